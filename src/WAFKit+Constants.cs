/*
 * Declares two enums whose values follow declaration order from zero, so inserting or reordering
 * members shifts every later value, including those passed through the eLicenseType binding.
 */
namespace Syromex.WAF
{
    #region WASAppFunctionAuthority
    public enum WAFLicenseType
    {
        WAFLicenseType_Unlimit,			// = 0
        WAFLicenseType_Expire,			// = 1
        WAFLicenseTypeDevices_LifeTime,	// = 2
        WAFLicenseTypeDevices_Expire,	// = 3
        WAFLicenseTypeTimes_LifeTime,	// = 4
        WAFLicenseTypeTimes_Expire		// = 5
    }
    #endregion

    #region WAFKit
    /// <summary>
    /// Implicitly numbered 0 to 7 in declaration order, with no explicit values set.
    /// </summary>
    public enum WAFKitAuthority
    {
        WAFKitAuthorityNone,
        WAFKitAuthorityAuthorited,
        WAFKitAuthorityTry,
        WAFKitAuthorityReject_Refund,
        WAFKitAuthorityReject_DeviceCount,
        WAFKitAuthorityReject_Expired,
        WAFKitAuthorityReject_UseCount,
        WAFKitAuthorityFailed_Especial
    };
    #endregion
}
