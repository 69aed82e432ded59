using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using Xunit;

// Starts the SQL Server stand-in (stubs/sqlserver, copied into the test output) on a free port
// and points SQL_works at it.
public class SqlStandIn : IDisposable
{
    /// <summary>
    /// Lives as long as the fixture; Dispose kills it.
    /// </summary>
    readonly Process server;

    public SqlStandIn()
    {
        server = Process.Start(new ProcessStartInfo("mono", "TdsStandIn.exe 0")
        {
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        string line = server.StandardOutput.ReadLine();
        SQL_works.DatabaseConnectionString = "Data Source=127.0.0.1," + line.Substring(line.LastIndexOf(':') + 1) + ";Encrypt=False";
    }

    public void Dispose()
    {
        server.Kill();
        server.Dispose();
    }
}

public class SQL_worksTests : IClassFixture<SqlStandIn>
{
    /// <summary>
    /// SqlReturn separates rows with Environment.NewLine, so expected strings are built from it.
    /// </summary>
    static readonly string NL = Environment.NewLine;

    [Fact]
    public void SqlExecute_creates_the_device_table_the_builder_writes()
    {
        SQL_works.SqlExecute(SQL_works.create_table_qurey_builder_for_new_device("device_a"));
        Assert.Equal("Done", SQL_works.command_stats);
        // Reading the table back confirms the builder's statement created every column.
        Assert.Equal(507, SQL_works.SqlDataTable("SELECT * FROM [dbo].[device_a]").Columns.Count);
    }

    [Fact]
    public void SqlExecute_reports_error_for_a_bad_statement()
    {
        // An unterminated statement makes SqlExecute set "error" rather than throw.
        SQL_works.SqlExecute("CREATE TABLE [dbo].[device_b] (");
        Assert.Equal("error", SQL_works.command_stats);
    }

    [Fact]
    public void Builder_keeps_a_closing_bracket_inside_the_table_name()
    {
        // A "]" in the name is doubled, as T-SQL bracket quoting needs, so "a]b" becomes [a]]b].
        Assert.StartsWith("CREATE TABLE [dbo].[a]]b]" + NL, SQL_works.create_table_qurey_builder_for_new_device("a]b"));
    }

    [Fact]
    public void Sql_INSERT_INTO_adds_a_row_to_a_device_table()
    {
        SQL_works.SqlExecute(SQL_works.create_table_qurey_builder_for_new_device("device_c"));
        SQL_works.Sql_INSERT_INTO("INSERT INTO [dbo].[device_c] ([stats]) VALUES ('ok')");
        Assert.Equal("Done", SQL_works.command_stats);
        // Every row, including the first, is preceded by a newline; the second argument matches
        // the number of selected columns.
        Assert.Equal(NL + "ok", SQL_works.SqlReturn("SELECT [stats] FROM [dbo].[device_c]", 1));
    }

    [Fact]
    public void Sql_INSERT_INTO_keeps_the_exception_message_as_status()
    {
        SQL_works.Sql_INSERT_INTO("INSERT INTO [dbo].[no_such_table] ([stats]) VALUES ('x')");
        // Unlike the other methods, this one keeps the exception's own message rather than
        // "error".
        Assert.Contains("no such table: no_such_table", SQL_works.command_stats);
    }

    [Fact]
    public void SqlReturn_joins_all_columns_with_commas_and_rows_with_newlines()
    {
        SQL_works.SqlExecute("CREATE TABLE [dbo].[joined] ([a] TEXT, [b] TEXT, [c] TEXT); INSERT INTO [dbo].[joined] VALUES ('a1', 'b1', 'c1'), ('a2', 'b2', 'c2')");
        // Two rows of three columns give NL + "a1,b1,c1" + NL + "a2,b2,c2"; ORDER BY fixes the row
        // order.
        Assert.Equal(NL + "a1,b1,c1" + NL + "a2,b2,c2", SQL_works.SqlReturn("SELECT [a], [b], [c] FROM [dbo].[joined] ORDER BY [a]", 3));
        Assert.Equal("Done", SQL_works.command_stats);
    }

    [Fact]
    public void SqlReturn_gives_error_for_a_bad_query()
    {
        // On failure the returned text and the status are both "error".
        Assert.Equal("error", SQL_works.SqlReturn("SELECT [x] FROM [dbo].[no_such_table]", 1));
        Assert.Equal("error", SQL_works.command_stats);
    }

    [Fact]
    public void SqlDataTable_loads_the_rows()
    {
        SQL_works.SqlExecute("CREATE TABLE [dbo].[loaded] ([name] TEXT, [value] TEXT); INSERT INTO [dbo].[loaded] VALUES ('ntu', '4.5')");
        DataTable table = SQL_works.SqlDataTable("SELECT [name], [value] FROM [dbo].[loaded]");
        Assert.Equal("Done", SQL_works.command_stats);
        Assert.Equal(1, table.Rows.Count);
        Assert.Equal(new object[] { "ntu", "4.5" }, table.Rows[0].ItemArray);
    }

    [Fact]
    public void SqlDataTable_gives_an_empty_table_and_error_for_a_bad_query()
    {
        // A failed query still returns a table, just one with no columns.
        Assert.Empty(SQL_works.SqlDataTable("SELECT [x] FROM [dbo].[no_such_table]").Columns);
        Assert.Equal("error", SQL_works.command_stats);
    }

    [Fact]
    public void SQLtype_date_time_gives_the_utc_time_in_sql_form()
    {
        // ParseExact throws unless the text is exactly "yyyy-MM-dd HH:mm:ss".
        DateTime time = DateTime.ParseExact(SQL_works.SQLtype_date_time(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        // Comparing against UtcNow, the value must be at most five seconds old and not in the
        // future.
        Assert.InRange((DateTime.UtcNow - time).TotalSeconds, 0, 5);
    }
}
