// Stand-in for the native WAFKit framework's WASMember class, which can't be had here.
using Foundation;

namespace WAFKit
{
    public class WASMember : NSObject
    {
        [Export("wasAuthorityWithFunctionId:")]
        public object wasAuthorityWithFunctionId(NSString strFunctionID)
        {
            return (ValueForKey(new NSString("appFunctionAuths")) as NSDictionary)?.ValueForKey(strFunctionID);
        }
    }
}
