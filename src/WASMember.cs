/*
 * Binds a native member object to C# so each Export maps a C# property or method onto the matching
 * native selector, and Strong properties retain the objects assigned to them. Authority for one
 * function is read through wasAuthorityWithFunctionId, which returns the WASAppFunctionAuthority
 * binding.
 */
using ObjCRuntime;
using Foundation;

namespace Syromex.WAF
{
    [BaseType(typeof(NSObject), Name = "WASMember")]
    interface WASMember
    {
        [Export("appFunctionAuths", ArgumentSemantic.Strong)]
        NSDictionary appFunctionAuths { get; set; }

        /// <summary>
        /// The trailing colon in the selector marks its single argument, the function ID passed as
        /// an NSString.
        /// </summary>
        [Export("wasAuthorityWithFunctionId:")]
        WASAppFunctionAuthority wasAuthorityWithFunctionId(NSString strFunctionID);

        [Export("avatar", ArgumentSemantic.Strong)]
        NSString avatar { get; set; }

        [Export("email", ArgumentSemantic.Strong)]
        NSString email { get; set; }

        [Export("firstname", ArgumentSemantic.Strong)]
        NSString firstname { get; set; }

        /// <summary>
        /// Plain bool with no ArgumentSemantic, since value types are copied rather than retained.
        /// </summary>
        [Export("isLogined")]
        bool isLogined { get; set; }

        [Export("lastname", ArgumentSemantic.Strong)]
        NSString lastname { get; set; }

        [Export("localAuthRecords", ArgumentSemantic.Strong)]
        NSMutableArray localAuthRecords { get; set; }

        [Export("memberId", ArgumentSemantic.Strong)]
        NSString memberId { get; set; }

        [Export("nickname", ArgumentSemantic.Strong)]
        NSString nickname { get; set; }

        [Export("password", ArgumentSemantic.Strong)]
        NSString password { get; set; }

        [Export("sessionKey", ArgumentSemantic.Strong)]
        NSString sessionKey { get; set; }

        [Export("tempMemberId", ArgumentSemantic.Strong)]
        NSString tempMemberId { get; set; }

        [Export("username", ArgumentSemantic.Strong)]
        NSString username { get; set; }
    }
}
