/*
 * Runs the library end to end on one engine session. It logs in, creates linked records, reads one
 * back, updates and deletes, queries the PegaSys limits and adds a door, sends a controller
 * command, turns a failed Get into text and logs out. Records that point at one another are joined
 * by ids that Find looks up after each Add. So the order matters: the company comes before the
 * person, the person before the card and the visitor, and the day model before it is attached to
 * the time model. Each return code is printed, not checked, so later steps run even after a
 * failure.
 */
using System;

// Calls each part of the library once, against the stand-in for the engine (stubs/acxbase).
class Program
{
    /// <summary>
    /// One engine shared by every wrapper and query in Main, so all of them work inside the session
    /// that Login opens on it and Logout closes.
    /// </summary>
    static AccessEngine ace = new AccessEngine();

    // the first column of the first row a query finds
    static string Find(string column, string table, string where)
    {
        // The using block disposes the query once the value has been read, also when a call
        // throws.
        using (ACEQuery query = new ACEQuery(ace))
        {
            ACEColumnValue value = new ACEColumnValue();
            // Only the first row is fetched and none of the three return codes is checked. Find
            // returns whatever column 0 held after FetchNextRow, even when several rows match the
            // condition.
            query.Execute(column, table, where, "");
            query.FetchNextRow();
            query.GetColumnValue(0, value);
            return value.value;
        }
    }

    static void Main()
    {
        // Operands are evaluated left to right, so Login has returned before GetCurClientId is
        // called.
        Console.WriteLine("Login: " + ace.Login("operator", "secret", Environment.MachineName) + ", client " + ace.GetCurClientId());

        ACECompanies company = new ACECompanies(ace);
        company.COMPANYNO = "C-100";
        company.NAME = "Acme";
        Console.WriteLine("Add company: " + company.Add());
        // The new company's id is looked up by its number, because the person below needs it in
        // COMPANYID.
        string companyId = Find("COMPANYID", "COMPANIES", "COMPANYNO = 'C-100'");

        ACEPersons person = new ACEPersons(ace);
        person.LASTNAME = "Lovelace";
        person.FIRSTNAME = "Ada";
        person.PERSCODE = "4711";
        person.COMPANYID = companyId;
        person.RESERVE1 = "night shift";
        Console.WriteLine("Add person: " + person.Add());
        // The person's id, found by last name, is reused as the card's PERSID and the visitor's
        // VISITEDPID, so those Adds must come after this one.
        string persId = Find("PERSID", "PERSONS", "LASTNAME = 'Lovelace'");

        ACECards card = new ACECards(ace);
        card.CARDNO = "0815";
        card.PERSID = persId;
        Console.WriteLine("Add card: " + card.Add());

        ACEAuthorizations authorization = new ACEAuthorizations(ace);
        authorization.NAME = "Main gate";
        Console.WriteLine("Add authorization: " + authorization.Add() + ", number " + authorization.GetAuthorizationNumber());

        ACEDayModelsAC dayModel = new ACEDayModelsAC(ace);
        dayModel.NAME = "Office hours";
        dayModel.INTERVAL1B.Set(8, 0, 0);
        dayModel.INTERVAL1E.Set(17, 0, 0);
        Console.WriteLine("Add day model: " + dayModel.Add());

        ACETimeModels timeModel = new ACETimeModels(ace);
        timeModel.NAME = "Weekdays";
        // The day model is found by its NAME, which is why it is added first. AddDayModel runs
        // after timeModel.Add in this expression and, on success, rereads the time model's members
        // before GetPeriod is called.
        Console.WriteLine("Add time model: " + timeModel.Add() + ", with day model: "
                          + timeModel.AddDayModel(Find("DMID", "DAYMODELSAC", "NAME = 'Office hours'")) + ", period " + timeModel.GetPeriod());

        ACESpecialDays specialDay = new ACESpecialDays(ace);
        specialDay.DESCRIPTION = "Christmas";
        specialDay.SDATE.TriggerEveryYear(25, 12);
        Console.WriteLine("Add special day: " + specialDay.Add() + ", " + specialDay.SDATE.GetSDateString());

        ACEVisitors visitor = new ACEVisitors(ace);
        visitor.LASTNAME = "Babbage";
        visitor.VISITEDPID = persId;
        visitor.AUTHFROM = DateTime.Today;
        Console.WriteLine("Add visitor: " + visitor.Add());

        ACEPersons found = new ACEPersons(ace);
        // A fresh object is filled by Get, so the printed members show what was read back, not
        // what was set on the object used for Add.
        Console.WriteLine("Get person " + persId + ": " + found.Get(persId) + ", " + found.FIRSTNAME + " " + found.LASTNAME
                          + ", PIN " + found.PERSCODE + ", RESERVE1 " + found.RESERVE1);

        found.EMAIL = "ada@acme.test";
        // Update sends every column as loaded by Get, with only EMAIL changed.
        Console.WriteLine("Update person: " + found.Update() + ", updated " + found.GetDateUpdated());
        Console.WriteLine("Delete special day: " + specialDay.Delete());
        // PERSCODE is read after ClearPin has returned, since the concatenation runs left to
        // right.
        Console.WriteLine("RemoveAllCards: " + found.RemoveAllCards() + ", ClearPin: " + found.ClearPin() + ", PIN now '" + found.PERSCODE + "'");

        ACEPegaSys pegaSys = new ACEPegaSys(ace);
        Console.WriteLine("PegaSys " + pegaSys.GetPegaSystemId() + ": max LS doors " + pegaSys.GetSAMaxLSDoors()
                          + ", doors " + pegaSys.GetSAMaxDoors() + ", groups " + pegaSys.GetSAMaxGroups());
        ACEPegaSysDoor door = new ACEPegaSysDoor(ace);
        door.DOORNAME = "Lab";
        door.DOORNO = 1;
        Console.WriteLine("Add PegaSys door: " + door.Add() + ", id " + door.GetSaDoorId());

        ACECommands commands = new ACECommands(ace);
        Console.WriteLine("MAC 1 warm start: " + commands.RequestStartMAC(1, (int)ACECommands.Actions.MAC_WARM_START));

        // The code returned for an id that names no company is printed beside the text
        // GetErrorString gives for that same code.
        API_RETURN_CODES_CS result = new ACECompanies(ace).Get("NOSUCHID");
        Console.WriteLine("Get of an unknown id: " + result + ", \"" + ace.GetErrorString(result) + "\"");
        Console.WriteLine("Visitor-management licence: " + ace.IsVisitorManagementLicenseKey());
        // Logout comes last, after every wrapper has finished with the shared session.
        Console.WriteLine("Logout: " + ace.Logout());
    }
}
