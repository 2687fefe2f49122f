/*
 * xUnit tests that drive the C# wrappers against a logged-on engine through whole record
 * lifecycles: add, read back through a second wrapper, update, cross-check the stored table rows,
 * and delete. Each test builds its key with TestEngine.Unique and uses that same value to find the
 * new record's id through TestEngine.IdOf. Results are compared with API_RETURN_CODES_CS values.
 * An assertion that fails before Delete leaves the record behind.
 */
using System;
using Xunit;

public class CSWrapperTests
{
    const API_RETURN_CODES_CS Ok = API_RETURN_CODES_CS.API_SUCCESS_CS;

    [Fact]
    public void CardIsAddedFoundReadUpdatedAndDeleted()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string number = TestEngine.Unique("K");
        ACECards card = new ACECards(ace);
        card.CARDNO = number;
        card.PERSID = "00PERS01";
        card.CODEDATA = "A1B2";
        // Flag fields are set with SetValue and read with Value rather than assigned, unlike the
        // string and number fields.
        card.PINLOCKED.SetValue(true);
        card.NOPRODUCED = 2;
        card.DATEPRINTED = new DateTime(2026, 3, 4, 5, 6, 7);
        card.CODETYPE = (ACECardTypeT)3;
        card.CODELEN = 32;
        Assert.Equal(Ok, card.Add());

        ACECards read = new ACECards(ace);
        string cardId = TestEngine.IdOf(ace, "CARDID", "CARDS", "CARDNO", number);
        Assert.Equal(Ok, read.Get(cardId));
        Assert.Equal("00PERS01", read.PERSID);
        Assert.Equal("A1B2", read.CODEDATA);
        Assert.True(read.PINLOCKED.Value());
        Assert.Equal(2, read.NOPRODUCED);
        Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), read.DATEPRINTED);
        // A date never set reads back as default(DateTime), 0001-01-01 00:00.
        Assert.Equal(default(DateTime), read.COLLECT);
        Assert.Equal((ACECardTypeT)3, read.CODETYPE);
        Assert.Equal(32, read.CODELEN);
        // GetStatus is 0 for a card just read and 1 after Delete.
        Assert.Equal(0, read.GetStatus());

        read.PINLOCKED.SetValue(false);
        Assert.Equal(Ok, read.Update());
        // Rows returns values as strings, so the cleared flag reads "0" straight from the CARDS
        // table.
        Assert.Equal("0", TestEngine.Rows(ace, "PINLOCKED", "CARDS", "CARDNO = '" + number + "'")[0][0]);
        Assert.Equal(Ok, read.Delete());
        Assert.Equal(1, read.GetStatus());
        read.Dispose();
        // After deletion the first wrapper can no longer load the id and gets API_INVALID_ID_CS.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, card.Get(cardId));
    }

    [Fact]
    public void SpecialDayKeepsItsDatesAndDayOfWeek()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string description = TestEngine.Unique("S");
        ACESpecialDays day = new ACESpecialDays(ace);
        day.DESCRIPTION = description;
        // The day comes before the month: TriggerEveryYear(24, 12) reads back as "2412****", day
        // 24 then month 12, followed by four asterisks.
        day.SDATE.TriggerEveryYear(24, 12);
        day.DAYOFWEEK.SetDay(ACEEnumDayT.ACE_E_SUNDAY, true);
        day.VALIDFROM.Set(1, 1, 2026);
        day.PRIORITY = 3;
        Assert.Equal(Ok, day.Add());
        // GetType here is the wrapper's own int-returning method, not object.GetType, and its
        // value follows the last trigger set on SDATE.
        Assert.Equal((int)ACESpecialDateType.ACE_SPECIALDATE_EVERYYEAR, day.GetType());

        ACESpecialDays read = new ACESpecialDays(ace);
        Assert.Equal(Ok, read.Get(TestEngine.IdOf(ace, "SDID", "SPECIALDAYS", "DESCRIPTION", description)));
        Assert.Equal("2412****", read.SDATE.GetSDateString());
        Assert.Equal((int)ACESpecialDateType.ACE_SPECIALDATE_EVERYYEAR, read.SDATE.GetType());
        Assert.Equal((int)ACESpecialDateType.ACE_SPECIALDATE_EVERYYEAR, read.GetType());
        // Setting only Sunday reads back as "+su".
        Assert.Equal("+su", read.DAYOFWEEK.GetDayOfWeek());
        // ACEDateT equality is checked by calling op_Equality by name.
        Assert.True(read.VALIDFROM.op_Equality(new ACEDateT(1, 1, 2026)));
        Assert.False(read.VALIDUNTIL.IsSet());
        Assert.Equal(3, read.PRIORITY);

        // Switching the trigger to Easter changes the type to BASED_ON_EASTER. Once re-read
        // through the first wrapper, the evaluation function becomes "easter".
        read.SDATE.TriggerBasedOnEaster();
        read.VALIDUNTIL.Set(31, 12, 2027);
        Assert.Equal(Ok, read.Update());
        Assert.Equal((int)ACESpecialDateType.ACE_SPECIALDATE_BASED_ON_EASTER, read.GetType());
        Assert.Equal(Ok, day.Get(TestEngine.IdOf(ace, "SDID", "SPECIALDAYS", "DESCRIPTION", description)));
        Assert.Equal("easter", day.SDATE.GetEvalFunc());
        Assert.True(day.VALIDUNTIL.op_Equality(new ACEDateT(31, 12, 2027)));
        Assert.Equal(Ok, day.Delete());
    }

    [Fact]
    public void TimeModelCountsItsDayModels()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string name = TestEngine.Unique("D");
        ACEDayModelsAC dayModel = new ACEDayModelsAC(ace);
        dayModel.NAME = name;
        // Set takes hour, minute and second; GetString formats them as "08:00:00", and an interval
        // never set gives "00:00:00".
        dayModel.INTERVAL1B.Set(8, 0, 0);
        dayModel.INTERVAL1E.Set(12, 30, 0);
        Assert.Equal(Ok, dayModel.Add());
        string dmId = TestEngine.IdOf(ace, "DMID", "DAYMODELSAC", "NAME", name);
        ACEDayModelsAC readDayModel = new ACEDayModelsAC(ace);
        Assert.Equal(Ok, readDayModel.Get(dmId));
        Assert.Equal("08:00:00", readDayModel.INTERVAL1B.GetString());
        Assert.Equal("12:30:00", readDayModel.INTERVAL1E.GetString());
        Assert.Equal("00:00:00", readDayModel.INTERVAL2B.GetString());

        ACETimeModels timeModel = new ACETimeModels(ace);
        timeModel.NAME = name;
        timeModel.REFDATE.Set(5, 1, 2026);
        timeModel.IGNORESPECDAYS.SetValue(true);
        Assert.Equal(Ok, timeModel.Add());
        Assert.True(timeModel.GetTimeModelNumber() > 0);
        Assert.Equal(0, timeModel.GetPeriod());
        // The same day model may be added twice, and GetPeriod counts both, giving 2.
        Assert.Equal(Ok, timeModel.AddDayModel(dmId));
        Assert.Equal(Ok, timeModel.AddDayModel(dmId));
        Assert.Equal(2, timeModel.GetPeriod());
        // An unknown id is refused with API_INVALID_ID_CS and leaves the period at 2, as the
        // re-read below confirms.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, timeModel.AddDayModel("NODAYMOD"));
        Assert.Equal(Ok, timeModel.Update());

        ACETimeModels read = new ACETimeModels(ace);
        Assert.Equal(Ok, read.Get(TestEngine.IdOf(ace, "TMID", "TIMEMODELS", "NAME", name)));
        Assert.Equal(2, read.GetPeriod());
        Assert.Equal(timeModel.GetTimeModelNumber(), read.GetTimeModelNumber());
        Assert.True(read.REFDATE.op_Equality(new ACEDateT(5, 1, 2026)));
        Assert.True(read.IGNORESPECDAYS.Value());
        Assert.Equal(Ok, read.RemoveLastDayModel());
        Assert.Equal(1, read.GetPeriod());
        Assert.Equal(Ok, read.Update());
        // With one day model left, the DAYMODELS column holds exactly that model's id.
        Assert.Equal(dmId, TestEngine.Rows(ace, "DAYMODELS", "TIMEMODELS", "NAME = '" + name + "'")[0][0]);
        Assert.Equal(Ok, read.RemoveLastDayModel());
        // The second removal empties the list, so a third returns API_INVALID_PARAMETER_CS.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, read.RemoveLastDayModel());
        Assert.Equal(Ok, read.Delete());
        // The day model is deleted only after the time model that used it.
        Assert.Equal(Ok, readDayModel.Delete());
    }

    [Fact]
    public void PersonKeepsCustomFieldsAndLosesPinAndCards()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string lastName = TestEngine.Unique("P");
        ACEPersons person = new ACEPersons(ace);
        person.LASTNAME = lastName;
        person.FIRSTNAME = "Ada";
        person.PERSCODE = "1234";
        person.DATEOFBIRTH.Set(10, 12, 1990);
        person.SEX = (ACESexT)2;
        person.HEIGHT = 170;
        person.AUTHFROM = new DateTime(2026, 1, 1, 8, 0, 0);
        person.VIP.SetValue(true);
        person.RESERVE1 = "blue badge";
        Assert.Equal(Ok, person.Add());
        string persId = TestEngine.IdOf(ace, "PERSID", "PERSONS", "LASTNAME", lastName);
        ACECards card = new ACECards(ace);
        card.PERSID = persId;
        card.CARDNO = lastName;
        Assert.Equal(Ok, card.Add());
        string cardId = TestEngine.IdOf(ace, "CARDID", "CARDS", "CARDNO", lastName);

        ACEPersons read = new ACEPersons(ace);
        Assert.Equal(Ok, read.Get(persId));
        Assert.Equal("Ada", read.FIRSTNAME);
        Assert.Equal("1234", read.PERSCODE);
        Assert.True(read.DATEOFBIRTH.op_Equality(new ACEDateT(10, 12, 1990)));
        Assert.Equal((ACESexT)2, read.SEX);
        Assert.Equal(170, read.HEIGHT);
        Assert.Equal(new DateTime(2026, 1, 1, 8, 0, 0), read.AUTHFROM);
        Assert.True(read.VIP.Value());
        // HASTICKET, never set, reads as null, while RESERVE2, also never set, reads back as the
        // empty string.
        Assert.True(read.HASTICKET.IsNull());
        Assert.Equal("blue badge", read.RESERVE1);
        Assert.Equal("", read.RESERVE2);

        // ClearPin empties PERSCODE both in this wrapper and in the stored record, and the other
        // wrapper sees this after Get.
        Assert.Equal(Ok, read.ClearPin());
        Assert.Equal("", read.PERSCODE);
        Assert.Equal(Ok, person.Get(persId));
        Assert.Equal("", person.PERSCODE);
        // The card is still linked to the person here; after RemoveAllCards its PERSID reads
        // empty.
        Assert.Equal(persId, TestEngine.Rows(ace, "PERSID", "CARDS", "CARDID = '" + cardId + "'")[0][0]);
        Assert.Equal(Ok, read.RemoveAllCards());
        Assert.Equal(Ok, card.Get(cardId));
        Assert.Equal("", card.PERSID);
        Assert.Equal(Ok, read.DeletePhoto());

        read.RESERVE1 = "red badge";
        Assert.Equal(Ok, read.Update());
        Assert.Equal("red badge", TestEngine.Rows(ace, "RESERVE1", "PERSONS", "PERSID = '" + persId + "'")[0][0]);
        Assert.Equal(Ok, read.Delete());
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, person.Get(persId));
        // A fresh wrapper that never loaded a person gets API_INVALID_ID_CS from RemoveAllCards.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, new ACEPersons(ace).RemoveAllCards());
    }
}
