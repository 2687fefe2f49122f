/*
 * Helpers shared by the tests. LoggedOn returns a new engine whose login has been asserted, Rows
 * drains a query into string arrays, and IdOf narrows such a query to a single id.
 */
using System;
using System.Collections.Generic;
using Xunit;

// A logged-on session, and what a query returns
static class TestEngine
{
    public static AccessEngine LoggedOn()
    {
        AccessEngine ace = new AccessEngine();
        // Each call makes and logs in a separate engine, so a test that logs out affects only its
        // own session.
        Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, ace.Login("tester", "", "test"));
        return ace;
    }

    public static string Unique(string prefix)
    {
        // Returns the prefix followed by the first eight hex digits of a new GUID, so Unique("C")
        // gives "C" plus eight lowercase hex characters.
        return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    /// <summary>
    /// Reads every row after Execute. Each array holds GetNumColumns() strings, with null where the
    /// column value is null, and any code other than success fails the test.
    /// </summary>
    public static List<string[]> Rows(AccessEngine ace, string columns, string table, string where, string orderBy = "")
    {
        List<string[]> rows = new List<string[]>();
        // The using block disposes the query even when an assertion inside it throws.
        using (ACEQuery query = new ACEQuery(ace))
        {
            Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, query.Execute(columns, table, where, orderBy));
            while (query.FetchNextRow())
            {
                string[] row = new string[query.GetNumColumns()];
                for (int i = 0; i < row.Length; i++)
                {
                    ACEColumnValue value = new ACEColumnValue();
                    Assert.Equal(API_RETURN_CODES_CS.API_SUCCESS_CS, query.GetColumnValue(i, value));
                    row[i] = value.isNull ? null : value.value;
                }
                rows.Add(row);
            }
        }
        return rows;
    }

    public static string IdOf(AccessEngine ace, string idColumn, string table, string column, string value)
    {
        List<string[]> rows = Rows(ace, idColumn, table, column + " = '" + value + "'");
        // Exactly one match is required, so zero or several fail the test before rows[0] is
        // indexed.
        Assert.Single(rows);
        return rows[0][0];
    }
}
