/*
 * Covers logging an AccessEngine in and out, and the error code and text it keeps after a refused
 * call. The assembly attribute below makes every test in the project run one at a time, which the
 * sequence check on authorization numbers relies on.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SessionTests
{
    [Fact]
    public void UserLogsInAndOutThroughTheSession()
    {
        AccessEngine ace = new AccessEngine();
        Assert.False(ace.IsLogged());
        Assert.Equal("", ace.GetCurClientId());

        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, ace.Login("operator", "secret", "desk1"));
        Assert.True(ace.IsLogged());
        // These are the ids the session is expected to report once logged in; before login and
        // after logout the current client id is empty.
        Assert.Equal("00000001", ace.GetCurClientId());
        Assert.Equal("FFFFFFFF", ace.GetCommonClientId());
        // Stopping event message distribution returns true the first time and false when repeated.
        Assert.True(ace.StopEventMessageDistribution());
        Assert.False(ace.StopEventMessageDistribution());
        Assert.False(ace.IsVisitorManagementLicenseKey());

        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, ace.Logout());
        Assert.False(ace.IsLogged());
        Assert.Equal("", ace.GetCurClientId());
        // A second logout returns not logged on, which also becomes the last error code.
        Assert.Equal(API_RETURN_CODES_CS.API_NOT_LOGGED_ON_CS, ace.Logout());
        Assert.Equal(API_RETURN_CODES_CS.API_NOT_LOGGED_ON_CS, ace.GetLastErrorCode());
    }

    [Fact]
    public void EmptyUserNameIsRefusedWithItsErrorText()
    {
        AccessEngine ace = new AccessEngine();
        // An empty user name fails the login and leaves the session logged out.
        Assert.Equal(API_RETURN_CODES_CS.API_LOGON_FAILED_CS, ace.Login("", "secret", "desk1"));
        Assert.False(ace.IsLogged());
        Assert.Equal(API_RETURN_CODES_CS.API_LOGON_FAILED_CS, ace.GetLastErrorCode());
        Assert.Equal("logon failed", ace.GetErrorString(ace.GetLastErrorCode()));

        // SetErrorCode takes an API_RETURN_CODES value, returns the matching _CS value and stores
        // it as the last error.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, ace.SetErrorCode(API_RETURN_CODES.API_INVALID_ID));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, ace.GetLastErrorCode());
        Assert.Equal("invalid id", ace.GetErrorString(API_RETURN_CODES_CS.API_INVALID_ID_CS));
    }
}
