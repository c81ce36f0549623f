/*
 * Builds a member from the first argument's email or a default, grants it authority only on
 * export, and prints that authority for export and sync, where sync shows none.
 */
#:project ../src/Syromex.WAF.csproj
#:property PublishAot=false
using Foundation;
using ObjCRuntime;
using Syromex.WAF;

var member = Runtime.Alloc<WASMember>();
member.email = new NSString(args.Length > 0 ? args[0] : "guest@example.com");
member.appFunctionAuths = new NSDictionary("export", new NSDictionary("eLicenseType", 3, "remainingDevices", 2, "usableDevices", 5));
foreach (var id in new[] { "export", "sync" })
{
    var authority = member.wasAuthorityWithFunctionId(new NSString(id));
    Console.WriteLine(authority == null
        ? $"{member.email} {id}: no authority"
        : $"{member.email} {id}: {authority.eLicenseType}, remaining devices {authority.remainingDevices}, usable devices {authority.usableDevices}");
}
