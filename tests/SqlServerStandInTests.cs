/*
 * Exercises the DAL against a real database in the shared "database" collection. The static
 * constructor creates a table and a mode-switched procedure once. Each test then builds parameters
 * through Ship, writes with Update and reads back through SelectByPara, GetDataSet or
 * selecttablebyquery, checking column types and values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

/// <summary>
/// The program's own DAL against the SQL Server stand-in: procedures by name with parameters,
/// modes, several result sets, inline T-SQL and errors.
/// </summary>
[Collection("database")]
public class SqlServerStandInTests
{
    private static readonly BAL_GetPara para = new BAL_GetPara();

    /// <summary>
    /// Runs once before the first test in this class, so the table and the procedure exist before
    /// any test calls them.
    /// </summary>
    static SqlServerStandInTests()
    {
        DAL dal = new DAL();
        dal.Update("CREATE TABLE dal_ship (shipid int IDENTITY(1,1) PRIMARY KEY, vessel varchar(50), sailed datetime, tons decimal(18,3), insured bit)");
        dal.Update(@"CREATE PROCEDURE spdal_ship @mode varchar(50) = NULL, @vessel varchar(50) = NULL, @sailed datetime = NULL, @tons decimal(18,3) = NULL, @insured bit = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF @mode = 'insert_ship'
    BEGIN
        INSERT INTO dal_ship (vessel, sailed, tons, insured) VALUES (@vessel, @sailed, @tons, @insured)
    END
    IF @mode = 'select_ship_byvessel'
    BEGIN
        SELECT shipid, vessel, sailed, tons, insured FROM dal_ship WHERE vessel = @vessel
    END
    IF @mode = 'select_ship_and_count'
    BEGIN
        SELECT vessel FROM dal_ship ORDER BY shipid
        SELECT COUNT(*) AS ships FROM dal_ship
    END
END");
    }

    /// <summary>
    /// Always sends all five parameters, whatever the mode. The procedure ignores those its mode
    /// does not read, which is why select calls pass 0 for tons. The fixed sailed time and true
    /// insured flag let the first test compare exact values.
    /// </summary>
    private static SqlParameter[] Ship(string mode, string vessel, decimal tons)
    {
        return new SqlParameter[] { para.GetPara("@mode", mode), para.GetPara("@vessel", vessel),
            para.GetPara("@sailed", new DateTime(2026, 3, 31, 10, 30, 0)), para.GetPara("@tons", tons), para.GetPara("@insured", true) };
    }

    [Fact]
    public void Procedure_saves_then_its_select_mode_returns_typed_columns()
    {
        new DAL().Update("spdal_ship", Ship("insert_ship", "MV Kaveri", 25.125m));
        // The vessel is given in lower case, yet one row is expected, so the test depends on the
        // WHERE comparison ignoring case.
        DataTable dt = new DAL().SelectByPara("spdal_ship", Ship("select_ship_byvessel", "mv kaveri", 0));
        Assert.Equal(1, dt.Rows.Count);
        Assert.Equal("MV Kaveri", dt.Rows[0]["vessel"]);
        Assert.Equal(new DateTime(2026, 3, 31, 10, 30, 0), dt.Rows[0]["sailed"]);
        Assert.Equal(25.125m, dt.Rows[0]["tons"]);
        Assert.Equal(true, dt.Rows[0]["insured"]);
        Assert.IsType<int>(dt.Rows[0]["shipid"]);
    }

    [Fact]
    public void Data_set_holds_every_result_set_of_the_mode()
    {
        new DAL().Update("spdal_ship", Ship("insert_ship", "MV Godavari", 10m));
        DataSet ds = new DAL().GetDataSet("spdal_ship", Ship("select_ship_and_count", "", 0), true);
        Assert.Equal(2, ds.Tables.Count);
        // Both result sets read the same table, so the row count of the first must equal the count
        // in the second.
        Assert.Equal(ds.Tables[0].Rows.Count, Convert.ToInt32(ds.Tables[1].Rows[0]["ships"]));
    }

    [Fact]
    public void Inline_query_keeps_sql_server_meaning_of_top_convert_and_string_plus()
    {
        DataTable dt = new DAL().selecttablebyquery("select top 1 'DE/' + CONVERT(varchar(10), CAST('2026-03-31' AS datetime), 103) AS invoiceno, ISNULL(NULL, 5) AS n");
        // Style 103 renders the datetime as day/month/year, and + concatenates the strings.
        Assert.Equal("DE/31/03/2026", dt.Rows[0]["invoiceno"]);
        Assert.Equal(5, dt.Rows[0]["n"]);
    }

    [Fact]
    public void Failing_statement_reaches_the_program_as_sql_exception()
    {
        // Assert.Throws passes only if the exception is exactly SqlException, not a subclass or
        // wrapper.
        SqlException error = Assert.Throws<SqlException>(() => new DAL().selecttablebyquery("select * from no_such_table"));
        Assert.Contains("no_such_table", error.Message);
    }
}
