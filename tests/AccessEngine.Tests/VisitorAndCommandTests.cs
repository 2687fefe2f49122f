/*
 * Takes a visitor through add, read, card removal, photo deletion, update and delete, and checks
 * the MAC start command's parameter checks and its need for a login. The visitor's unique last
 * name doubles as the card number, so both records can be found with IdOf.
 */
using System;
using Xunit;

public class VisitorAndCommandTests
{
    const API_RETURN_CODES_CS Ok = API_RETURN_CODES_CS.API_SUCCESS_CS;

    [Fact]
    public void VisitorIsAddedFoundReadUpdatedAndDeleted()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string lastName = TestEngine.Unique("V");
        ACEVisitors visitor = new ACEVisitors(ace);
        visitor.LASTNAME = lastName;
        visitor.REASON = "audit";
        visitor.AUTHFROM = new DateTime(2026, 12, 10, 9, 0, 0);
        // AUTHUNTIL can be null; the null is stored and read back, and the update later sets a
        // real value.
        visitor.AUTHUNTIL = null;
        visitor.ARRIVALEXPECTED = new DateTime(2026, 12, 10, 8, 30, 0);
        visitor.GLOBALLYADMINISTERED.SetValue(false);
        visitor.RESERVE2 = "escorted";
        Assert.Equal(Ok, visitor.Add());
        string visitorId = TestEngine.IdOf(ace, "PERSID", "VISITORS", "LASTNAME", lastName);
        // A card is tied to the visitor through PERSID, so RemoveAllCards has a card to detach.
        ACECards card = new ACECards(ace);
        card.PERSID = visitorId;
        card.CARDNO = lastName;
        Assert.Equal(Ok, card.Add());
        string cardId = TestEngine.IdOf(ace, "CARDID", "CARDS", "CARDNO", lastName);

        ACEVisitors read = new ACEVisitors(ace);
        Assert.Equal(Ok, read.Get(visitorId));
        Assert.Equal("audit", read.REASON);
        Assert.Equal(new DateTime(2026, 12, 10, 9, 0, 0), read.AUTHFROM);
        Assert.Null(read.AUTHUNTIL);
        Assert.Equal(new DateTime(2026, 12, 10, 8, 30, 0), read.ARRIVALEXPECTED);
        Assert.False(read.GLOBALLYADMINISTERED.Value());
        // EXTOPENTIME was never set, so it reports IsNull, unlike GLOBALLYADMINISTERED, which was
        // set to false.
        Assert.True(read.EXTOPENTIME.IsNull());
        Assert.Equal("escorted", read.RESERVE2);
        Assert.Equal(0, read.GetStatus());
        Assert.Equal(visitor.GetDateCreated(), read.GetDateCreated());
        Assert.NotEqual(default(DateTime), read.GetDateCreated());

        // RemoveAllCards keeps the card but clears its PERSID to an empty string.
        Assert.Equal(Ok, read.RemoveAllCards());
        Assert.Equal(Ok, card.Get(cardId));
        Assert.Equal("", card.PERSID);
        Assert.Equal(Ok, read.DeletePhoto());

        read.AUTHUNTIL = new DateTime(2026, 12, 11, 18, 0, 0);
        Assert.Equal(Ok, read.Update());
        // The query returns the date as text in year-month-day hour:minute:second form.
        Assert.Equal("2026-12-11 18:00:00", TestEngine.Rows(ace, "AUTHUNTIL", "VISITORS", "PERSID = '" + visitorId + "'")[0][0]);
        Assert.Equal(Ok, read.Delete());
        // Status is 1 after Delete, and a later Get on the id reports an invalid id.
        Assert.Equal(1, read.GetStatus());
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, visitor.Get(visitorId));
        read.Dispose();
    }

    [Fact]
    public void MacStartIsCheckedAndAccepted()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        ACECommands commands = new ACECommands(ace);
        // A warm start for 1 is accepted, while action value 4, or 0 as the first argument, is
        // refused as an invalid parameter.
        Assert.Equal(Ok, commands.RequestStartMAC(1, (int)ACECommands.Actions.MAC_WARM_START));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, commands.RequestStartMAC(1, 4));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, commands.RequestStartMAC(0, (int)ACECommands.Actions.MAC_COLD_START));
        ace.Logout();
        // After logout the request returns not logged on even though its arguments are valid.
        Assert.Equal(API_RETURN_CODES_CS.API_NOT_LOGGED_ON_CS, commands.RequestStartMAC(1, (int)ACECommands.Actions.AMC_WARM_START));
        commands.Dispose();
    }
}
