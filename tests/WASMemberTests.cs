/*
 * Exercises members made by Runtime.Alloc: unset values read back as defaults, values set on the
 * member read back, and a function's authority comes back from a nested dictionary as a bound
 * object.
 */
using Foundation;
using ObjCRuntime;
using Syromex.WAF;
using Xunit;

public class WASMemberTests
{
    [Fact]
    public void MemberKeepsItsAccount()
    {
        var member = Runtime.Alloc<WASMember>();
        // An unset bool reads as false because the runtime turns a missing value into the return
        // type's default.
        Assert.False(member.isLogined);
        Assert.Null(member.email);
        var records = new NSMutableArray();
        member.username = new NSString("ann");
        member.isLogined = true;
        member.localAuthRecords = records;
        Assert.Equal("ann", member.username.ToString());
        Assert.True(member.isLogined);
        Assert.Same(records, member.localAuthRecords);
    }

    [Fact]
    public void MemberGivesItsAuthorityOnAFunction()
    {
        var member = Runtime.Alloc<WASMember>();
        member.appFunctionAuths = new NSDictionary("pro", new NSDictionary("eLicenseType", 3, "remainingDevices", 2, "usableDevices", 5));
        var authority = member.wasAuthorityWithFunctionId(new NSString("pro"));
        Assert.Equal(WAFLicenseType.WAFLicenseTypeDevices_Expire, authority.eLicenseType);
        Assert.Equal(2, authority.remainingDevices);
        Assert.Equal(5, authority.usableDevices);
        // A function id with no entry in appFunctionAuths gives null rather than an empty
        // authority.
        Assert.Null(member.wasAuthorityWithFunctionId(new NSString("free")));
    }
}
