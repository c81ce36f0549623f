/*
 * Binds a native NSObject subclass as read-only properties, each Export naming the native getter
 * it calls.
 */
using ObjCRuntime;
using Foundation;

namespace Syromex.WAF
{
    [BaseType(typeof(NSObject), Name = "WASAppFunctionAuthority")]
    interface WASAppFunctionAuthority
    {
        /// <summary>
        /// Surfaced as WAFLicenseType, so native values must match that enum's order.
        /// </summary>
        [Export("eLicenseType")]
        WAFLicenseType eLicenseType { get; }

        [Export("remainingDevices")]
        int remainingDevices { get; }

        [Export("usableDevices")]
        int usableDevices { get; }
    }
}
