/*
 * Two enum cases, valued 0 and 1 by declaration order.
 */
using ObjCRuntime;
using Foundation;

namespace Syromex.WAF
{
    public enum BuyClickedType
    {
        BuyClickedType_Buy,
        BuyClickedType_Renew
    }
}
