/*
 * Checks ACEQuery, both directly and through TestEngine.Rows: where filters, ordering, null column
 * values, column descriptions, a custom field column, and the requests it refuses. Each test tags
 * its rows with a unique city or last name, so its queries see only the records it added.
 */
using System.Collections.Generic;
using Xunit;

public class QueryTests
{
    [Fact]
    public void QueryFiltersOrdersAndDescribesItsColumns()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string city = TestEngine.Unique("Q");
        // The names are added out of order, so only the NAME ordering below can put them in order.
        foreach (string name in new[] { "carol", "alice", "bob" })
        {
            ACECompanies company = new ACECompanies(ace);
            company.NAME = name;
            company.CITY = city;
            // Two of the three companies get an empty COMPANYNO.
            company.COMPANYNO = name == "bob" ? "B1" : "";
            Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, company.Add());
        }

        List<string[]> rows = TestEngine.Rows(ace, "NAME, COMPANYNO", "COMPANIES", "CITY = '" + city + "'", "NAME");
        Assert.Equal(new[] { "alice", "bob", "carol" }, rows.ConvertAll(row => row[0]));
        // The empty COMPANYNO values come back from the query as null, not as empty strings.
        Assert.Equal(new string[] { null, "B1", null }, rows.ConvertAll(row => row[1]));
        Assert.Single(TestEngine.Rows(ace, "NAME", "COMPANIES", "CITY = '" + city + "' AND NAME = 'bob'"));

        using (ACEQuery query = new ACEQuery(ace))
        {
            // With "*" every column is returned: column 0 is COMPANYID and not nullable, and
            // column 1 is nullable.
            Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, query.Execute("*", "COMPANIES", "CITY = '" + city + "'", ""));
            ACEColumnDescription id = new ACEColumnDescription();
            Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, query.GetColumnDescription(0, id));
            Assert.Equal("COMPANIES", id.tableName);
            Assert.Equal("COMPANYID", id.columnName);
            Assert.False(id.isNullable);
            ACEColumnDescription other = new ACEColumnDescription();
            Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, query.GetColumnDescription(1, other));
            Assert.True(other.isNullable);
            // No FetchNextRow has run yet, so no row is current and reading a value is refused.
            Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, query.GetColumnValue(0, new ACEColumnValue()));
            // Valid column indexes run from 0 to GetNumColumns() - 1, so the count itself is out
            // of range.
            Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, query.GetColumnDescription(query.GetNumColumns(), other));
        }
    }

    [Fact]
    public void QueryKeepsAColumnThatNoRecordHoldsAnyMore()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        string lastName = TestEngine.Unique("P");
        // A fresh custom field name, so no other record has ever held a value for it.
        string column = TestEngine.Unique("CF");
        ACEPersons person = new ACEPersons(ace);
        person.LASTNAME = lastName;
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, person.SetCustomFieldValue(column, "blue"));
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, person.Add());
        // Emptying the value and updating leaves the column queryable: no row matches 'blue', and
        // this person's value reads as null.
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, person.SetCustomFieldValue(column, ""));
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, person.Update());

        Assert.Empty(TestEngine.Rows(ace, "PERSID", "PERSONS", column + " = 'blue'"));
        Assert.Null(Assert.Single(TestEngine.Rows(ace, "LASTNAME, " + column, "PERSONS", "LASTNAME = '" + lastName + "'"))[1]);
    }

    [Fact]
    public void QueryRefusesWhatItCannotRun()
    {
        AccessEngine ace = TestEngine.LoggedOn();
        ACEQuery query = new ACEQuery(ace);
        // An unknown table, a LIKE condition, an unknown selected column and an unknown order
        // column are each refused as an invalid parameter.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, query.Execute("*", "NOSUCHTABLE", "", ""));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, query.Execute("*", "COMPANIES", "NAME LIKE 'a%'", ""));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, query.Execute("NOSUCHCOLUMN", "COMPANIES", "", ""));
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, query.Execute("*", "COMPANIES", "", "NOSUCHCOLUMN"));
        // The last refusal is also kept as the engine's last error, and the failed query has no
        // row to fetch.
        Assert.Equal(API_RETURN_CODES_CS.API_INVALID_PARAMETER_CS, ace.GetLastErrorCode());
        Assert.False(query.FetchNextRow());
        query.Dispose();
    }
}
