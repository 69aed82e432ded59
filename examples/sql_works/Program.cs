// Runs SQL_works against the SQL Server stand-in (stubs/sqlserver) listening on 127.0.0.1 at the
// port given as the first argument.
using System;
using System.Data;

class Program
{
    static void Main(string[] args)
    {
        // args[0] must hold the port, or indexing throws; Encrypt=False suits a server whose
        // prelogin answer declines encryption.
        SQL_works.DatabaseConnectionString = "Data Source=127.0.0.1," + args[0] + ";Encrypt=False";

        // The generated T-SQL is rewritten server-side into SQLite syntax before the table is
        // created.
        SQL_works.SqlExecute(SQL_works.create_table_qurey_builder_for_new_device("sensor_1"));
        Console.WriteLine("create table: " + SQL_works.command_stats);
        SQL_works.Sql_INSERT_INTO("INSERT INTO [dbo].[sensor_1] ([time_stamp], [stats]) VALUES ('2024-01-01 10:00:00', 'ok')");
        SQL_works.Sql_INSERT_INTO("INSERT INTO [dbo].[sensor_1] ([time_stamp], [stats]) VALUES ('2024-01-01 10:05:00', 'check')");
        Console.WriteLine("insert: " + SQL_works.command_stats);

        Console.WriteLine("SqlReturn:" + SQL_works.SqlReturn("SELECT [Id], [time_stamp], [stats] FROM [dbo].[sensor_1]", 3));
        // Every column is returned as NVARCHAR, so each ItemArray value, Id included, prints as
        // text.
        DataTable table = SQL_works.SqlDataTable("SELECT [Id], [time_stamp], [stats] FROM [dbo].[sensor_1]");
        foreach (DataRow row in table.Rows)
            Console.WriteLine("SqlDataTable: " + string.Join(", ", row.ItemArray));

        // Both statements fail in SQLite and come back as class 16 ERROR tokens, showing
        // command_stats after a failure.
        SQL_works.SqlReturn("SELECT [no_such_column] FROM [dbo].[sensor_1]", 1);
        Console.WriteLine("bad select: " + SQL_works.command_stats);
        SQL_works.Sql_INSERT_INTO("INSERT INTO [dbo].[no_such_table] ([stats]) VALUES ('x')");
        Console.WriteLine("bad insert: " + SQL_works.command_stats);
    }
}
