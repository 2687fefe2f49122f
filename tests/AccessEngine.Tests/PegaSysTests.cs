/*
 * Drives the PegaSys record classes against a logged-on engine: the system settings, cards, doors,
 * groups, three link records, and the card status stored alongside each card. The links tie doors
 * to groups, groups to authorizations, and persons to doors or groups. Each test adds records,
 * reads them into a separate object by the id the add was given or assigned, updates through one
 * object and re-reads through the other, and then deletes them. A passing read therefore shows the
 * value came from storage and not from the writer's own fields.
 */
using System;
using Xunit;

public class PegaSysTests
{
    /// <summary>
    /// Short alias for the success code, which every call result in this class is compared against.
    /// </summary>
    const API_RETURN_CODES_CS Ok = API_RETURN_CODES_CS.API_SUCCESS_CS;

    [Fact]
    public void SettingsHoldThePegaSysSystem()
    {
        ACEPegaSys pegaSys = new ACEPegaSys(TestEngine.LoggedOn());
        // These are the id and limits the logged-on session's PegaSys settings are expected to
        // report, and deleting the settings object is expected to succeed.
        Assert.Equal("PEGASYS1", pegaSys.GetPegaSystemId());
        Assert.Equal(16, pegaSys.GetSAMaxLSDoors());
        Assert.Equal(256, pegaSys.GetSAMaxDoors());
        Assert.Equal(64, pegaSys.GetSAMaxGroups());
        Assert.Equal(Ok, pegaSys.Delete());
        pegaSys.Dispose();
    }

    [Fact]
    public void CardKeepsTheIdItWasGiven()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        // Unique keeps the id distinct across runs, which matters because the second Add below is
        // refused for an id that already exists.
        string saCardId = TestEngine.Unique("SC");
        ACEPegaSysCard card = new ACEPegaSysCard(ace);
        card.SACARDID = saCardId;
        card.PERSID = "00PERS01";
        card.TOGGLE = 1;
        card.DURATION = 30;
        card.VALIDFROM = new DateTime(2026, 6, 1, 0, 0, 0);
        Assert.Equal(Ok, card.Add());
        // Adding the same object again with the same SACARDID fails as an invalid parameter, so
        // card ids must not repeat.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, card.Add());

        ACEPegaSysCard read = new ACEPegaSysCard(ace);
        Assert.Equal(Ok, read.Get(saCardId));
        Assert.Equal(saCardId, read.GetSaCardId());
        Assert.Equal("00PERS01", read.GetPersId());
        Assert.Equal(1, read.TOGGLE);
        Assert.Equal(30, read.DURATION);
        Assert.Equal(new DateTime(2026, 6, 1, 0, 0, 0), read.VALIDFROM);
        // The update is made through the reader and checked by re-reading with the original
        // object, so it must have reached storage.
        read.DURATION = 60;
        Assert.Equal(Ok, read.Update());
        Assert.Equal(Ok, card.Get(saCardId));
        Assert.Equal(60, card.DURATION);
        Assert.Equal(Ok, card.Delete());
        // Once the card is deleted, Get on its id reports an invalid id.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, read.Get(saCardId));
    }

    [Fact]
    public void DoorAndGroupAreGivenTheirIdsAndLinked()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        // The door gets no id before Add; Add assigns one, which is then read through GetSaDoorId.
        ACEPegaSysDoor door = new ACEPegaSysDoor(ace);
        door.DOORNAME = "Lab";
        door.DOORNO = 7;
        door.TMONCARD.SetValue(true);
        door.LASTCODED = new DateTime(2026, 5, 4, 3, 2, 1);
        Assert.Equal(Ok, door.Add());
        Assert.NotEqual("", door.GetSaDoorId());
        ACEPegaSysDoor readDoor = new ACEPegaSysDoor(ace);
        Assert.Equal(Ok, readDoor.Get(door.GetSaDoorId()));
        Assert.Equal("Lab", readDoor.DOORNAME);
        Assert.Equal(7, readDoor.GetSaDoorNo());
        Assert.True(readDoor.TMONCARD.Value());
        // TOGGLE was never set and reads back as false.
        Assert.False(readDoor.TOGGLE.Value());
        Assert.Equal(new DateTime(2026, 5, 4, 3, 2, 1), readDoor.LASTCODED);

        ACEPegaSysGroup group = new ACEPegaSysGroup(ace);
        group.GROUPNAME = "Labs";
        group.GROUPNO = 2;
        Assert.Equal(Ok, group.Add());
        ACEPegaSysGroup readGroup = new ACEPegaSysGroup(ace);
        Assert.Equal(Ok, readGroup.Get(group.GetSaGroupId()));
        Assert.Equal(2, readGroup.GetSaGroupNo());
        readGroup.ORGANIZATION = "R&D";
        Assert.Equal(Ok, readGroup.Update());

        // The link records refer to the door and group by their assigned ids, so both must be
        // added first.
        ACEPegaSysDoorGroup doorGroup = new ACEPegaSysDoorGroup(ace);
        doorGroup.SADOORID = door.GetSaDoorId();
        doorGroup.SAGROUPID = group.GetSaGroupId();
        Assert.Equal(Ok, doorGroup.Add());
        ACEPegaSysGroupsPerAuth groupsPerAuth = new ACEPegaSysGroupsPerAuth(ace);
        groupsPerAuth.AUTHID = "0000AU01";
        groupsPerAuth.SAGROUPID = group.GetSaGroupId();
        Assert.Equal(Ok, groupsPerAuth.Add());
        ACEPegaSysAuthPerPerson authPerPerson = new ACEPegaSysAuthPerPerson(ace);
        authPerPerson.PERSID = "00PERS01";
        authPerPerson.SADOORORGROUPID = door.GetSaDoorId();
        Assert.Equal(Ok, authPerPerson.Add());

        ACEPegaSysDoorGroup readDoorGroup = new ACEPegaSysDoorGroup(ace);
        Assert.Equal(Ok, readDoorGroup.Get(doorGroup.GetSaDoorGroupId()));
        Assert.Equal(group.GetSaGroupId(), readDoorGroup.GetSaGroupId());
        ACEPegaSysGroupsPerAuth readGroupsPerAuth = new ACEPegaSysGroupsPerAuth(ace);
        Assert.Equal(Ok, readGroupsPerAuth.Get(groupsPerAuth.GetSaGroupPerAuthId()));
        Assert.Equal("0000AU01", readGroupsPerAuth.GetAuthId());
        ACEPegaSysAuthPerPerson readAuthPerPerson = new ACEPegaSysAuthPerPerson(ace);
        Assert.Equal(Ok, readAuthPerPerson.Get(authPerPerson.GetSaAuthPerPersonId()));
        Assert.Equal(door.GetSaDoorId(), readAuthPerPerson.GetSaDoorOrGroupId());

        // The links are deleted before the door and group they refer to, and each delete succeeds.
        Assert.Equal(Ok, readDoorGroup.Delete());
        Assert.Equal(Ok, readGroupsPerAuth.Delete());
        Assert.Equal(Ok, readAuthPerPerson.Delete());
        Assert.Equal(Ok, readGroup.Delete());
        Assert.Equal(Ok, readDoor.Delete());
        // The original objects also get an invalid id after deletion, for both the door and the
        // link.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, door.Get(door.GetSaDoorId()));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, doorGroup.Get(doorGroup.GetSaDoorGroupId()));
    }

    [Fact]
    public void CardStatusIsKeptWithTheCard()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        ACEPegaSysCard card = new ACEPegaSysCard(ace);
        card.PERSID = "00PERS01";
        // No SACARDID is set here, so Add assigns one.
        card.CARDNO = TestEngine.Unique("NO");
        card.DURATION = 30;
        card.VALIDUNTIL = new DateTime(2027, 6, 30, 18, 0, 0);
        Assert.Equal(Ok, card.Add());
        ACEPegaSysCardStatus status = new ACEPegaSysCardStatus(ace);
        // The status is read by the card's id and reports that same id as its own, so the card and
        // its status share one id.
        Assert.Equal(Ok, status.Get(card.GetSaCardId()));
        Assert.Equal(card.GetSaCardId(), status.GetSaCardStatusId());
        // LASTVALIDUNTIL mirrors the card's VALIDUNTIL, and Add sets LASTMODIFIED. LASTCODED stays
        // at default(DateTime).
        Assert.Equal(new DateTime(2027, 6, 30, 18, 0, 0), status.LASTVALIDUNTIL);
        Assert.NotEqual(default(DateTime), status.LASTMODIFIED);
        Assert.Equal(default(DateTime), status.LASTCODED);

        card.VALIDUNTIL = new DateTime(2027, 12, 31, 18, 0, 0);
        // Updating the card also refreshes its status's LASTVALIDUNTIL.
        Assert.Equal(Ok, card.Update());
        Assert.Equal(Ok, status.Get(card.GetSaCardId()));
        Assert.Equal(new DateTime(2027, 12, 31, 18, 0, 0), status.LASTVALIDUNTIL);
        Assert.Equal(Ok, card.Delete());
        // Deleting the card also removes its status.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_ID_CS, status.Get(card.GetSaCardId()));
        status.Dispose();
    }
}
