/*
 * Takes companies and authorizations through add, lookup, read, update and delete. It also checks
 * that record calls report an invalid id when no record is loaded, and not logged on after logout.
 * Ids are found with TestEngine.IdOf by a unique field value and loaded into a second object, so
 * every read goes to storage.
 */
using System;
using Xunit;

public class RecordTests
{
    [Fact]
    public void CompanyIsAddedFoundReadUpdatedAndDeleted()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string number = TestEngine.Unique("C");
        ACECompanies company = new ACECompanies(ace);
        company.COMPANYNO = number;
        company.NAME = "Acme";
        company.CITY = "Springfield";
        company.EMAIL = "desk@acme.test";
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, company.Add());
        // Status is 0 after Add and 1 after Delete, which also sets a deletion date; a later Get
        // on the id reports an invalid id.
        Assert.Equal(0, company.GetStatus());
        // The creation time is compared with local DateTime.Now, allowing up to a minute of
        // difference.
        Assert.True(DateTime.Now - company.GetDateCreated() < TimeSpan.FromMinutes(1));

        string id = TestEngine.IdOf(ace, "COMPANYID", "COMPANIES", "COMPANYNO", number);
        ACECompanies read = new ACECompanies(ace);
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, read.Get(id));
        Assert.Equal(number, read.COMPANYNO);
        Assert.Equal("Acme", read.NAME);
        Assert.Equal("Springfield", read.CITY);
        Assert.Equal("desk@acme.test", read.EMAIL);
        // A field that was never set reads back as an empty string, not null.
        Assert.Equal("", read.FAX);
        Assert.Equal(company.GetDateCreated(), read.GetDateCreated());
        // With no update yet, the update date is default(DateTime); the Update below sets it.
        Assert.Equal(default(DateTime), read.GetDateUpdated());

        read.CITY = "Shelbyville";
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, read.Update());
        Assert.NotEqual(default(DateTime), read.GetDateUpdated());
        // Get reloads the first object, replacing its fields with the stored values.
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, company.Get(id));
        Assert.Equal("Shelbyville", company.CITY);

        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, company.Delete());
        Assert.Equal(1, company.GetStatus());
        Assert.NotEqual(default(DateTime), company.GetDateDeleted());
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, read.Get(id));
    }

    [Fact]
    public void AuthorizationsAreNumberedAndKeepTheirFields()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string name = TestEngine.Unique("A");
        ACEAuthorizations first = new ACEAuthorizations(ace);
        first.NAME = name;
        first.SHORTNAME = "day";
        first.TMID = "0000TM01";
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, first.Add());
        ACEAuthorizations second = new ACEAuthorizations(ace);
        second.NAME = name + "b";
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, second.Add());
        // Authorization numbers are assigned in sequence on Add. This holds only if no other add
        // comes between the two, which the assembly-wide ban on parallel tests ensures.
        Assert.Equal(first.GetAuthorizationNumber() + 1, second.GetAuthorizationNumber());

        ACEAuthorizations read = new ACEAuthorizations(ace);
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, read.Get(TestEngine.IdOf(ace, "AUTHID", "AUTHORIZATIONS", "NAME", name)));
        Assert.Equal(first.GetAuthorizationNumber(), read.GetAuthorizationNumber());
        Assert.Equal("day", read.SHORTNAME);
        Assert.Equal("0000TM01", read.TMID);
        Assert.Equal(first.GetDateCreated(), read.GetDateCreated());

        read.SHORTNAME = "night";
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, read.Update());
        // The update is checked through a query rather than another Get.
        Assert.Equal("night", TestEngine.Rows(ace, "SHORTNAME", "AUTHORIZATIONS", "NAME = '" + name + "'")[0][0]);
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, read.Delete());
        // Once deleted, the authorization no longer appears in a query at all.
        Assert.Empty(TestEngine.Rows(ace, "AUTHID", "AUTHORIZATIONS", "NAME = '" + name + "'"));
    }

    [Fact]
    public void RecordCallsFailWithoutARecordOrASession()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        ACECompanies company = new ACECompanies(ace);
        // On an object with no record loaded, Get with an absent id, Update and Delete all report
        // an invalid id, and the last one is kept as the last error.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, company.Get("FFFFFFF0"));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, company.Update());
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, company.Delete());
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, ace.GetLastErrorCode());

        // After logout, adding, getting and querying all return not logged on, through both
        // existing and new objects.
        ace.Logout();
        company.NAME = "Offline";
        Assert.Equal(API_RETURN_CODES_CS.API_NOT_LOGGED_ON_CS, company.Add());
        Assert.Equal(API_RETURN_CODES_CS.API_NOT_LOGGED_ON_CS, new ACEAuthorizations(ace).Get("00000001"));
        Assert.Equal(API_RETURN_CODES_CS.API_NOT_LOGGED_ON_CS, new ACEQuery(ace).Execute("*", "COMPANIES", "", ""));
    }
}
