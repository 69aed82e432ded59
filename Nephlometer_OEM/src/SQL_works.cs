/*
 * Static helpers that run SQL text against one SQL Server database and report each outcome through
 * the shared command_stats field instead of throwing. Every query method sets command_stats to
 * "Done" first. It then opens its own SqlConnection from DatabaseConnectionString inside a using
 * block and overwrites the status if an exception is caught. Callers must read command_stats right
 * after a call, because the next call resets it. The class also builds CREATE TABLE text for a
 * per-device table and formats the current UTC time as text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public class SQL_works
{
    /// <summary>
    /// Shared by all methods and callers: "Done" or "error" after most calls, but the exception
    /// message after Sql_INSERT_INTO.
    /// </summary>
    public static string command_stats = "";
    public static string DatabaseConnectionString = @"Data Source=203.0.113.10;Initial Catalog=device_ms_sql;Persist Security Info=True;User ID=device_ms_user;Password=<password>";
    public static void SqlExecute(string sql)
    {
        // Set before the attempt, so it stays "Done" unless opening or executing throws; the
        // exception itself is discarded.
        command_stats = "Done";
        try
        {
            using (SqlConnection cns = new SqlConnection(DatabaseConnectionString))
            {
                SqlCommand _myCMD = new SqlCommand(sql, cns);
                _myCMD.CommandType = CommandType.Text;
                _myCMD.Connection.Open();
                _myCMD.ExecuteNonQuery();
            }
        }
        catch { command_stats = "error"; }

    }
    /// <summary>
    /// Each row adds a newline followed by columns 0 to number_of_return_items - 1, joined by
    /// commas. The Substring then drops the trailing comma. For example, with 3 items and a row (a,
    /// b, c), the row adds "a,b,c". A value of 0 or less reads no columns, so the Substring removes
    /// that row's newline instead.
    /// </summary>
    public static string SqlReturn(string sql, int number_of_return_items)
    {
        string result = "";
        command_stats = "Done";
        try
        {
            using (SqlConnection cns = new SqlConnection(DatabaseConnectionString))
            {
                cns.Open();
                SqlCommand cmdSQL = new SqlCommand(sql, cns);
                SqlDataReader myreader = cmdSQL.ExecuteReader();
                while (myreader.Read())
                {
                    // Each row starts with a newline, so two rows of two items give "\na,b\nc,d",
                    // and no rows leaves "".
                    result = result + System.Environment.NewLine;

                    for (int i = 0; i < number_of_return_items; i++)
                    {
                        result = result + myreader[i].ToString() + ",";
                    }
                    result = result.Substring(0, result.Length - 1);

                }
                cns.Close();
            }
        }
        catch (Exception)
        {
            result = "error";
            command_stats = "error";
        }

        return result;
    }

    public static DataTable SqlDataTable(string sql)
    {
        command_stats = "Done";
        // Returned empty only when an exception is caught, so an error and an empty result look
        // alike except through command_stats.
        DataTable dt = new DataTable();
        try
        {
            using (SqlConnection cns = new SqlConnection(DatabaseConnectionString))
            {
                SqlCommand cmdSQL = new SqlCommand(sql, cns);
                cmdSQL.Connection.Open();
                SqlDataReader myReader = cmdSQL.ExecuteReader();
                {
                    DataTable list = new DataTable();
                    list.Load(myReader);
                    // Load reads every row before the return leaves the using block and disposes
                    // the connection.
                    return list;
                }
            }
        }
        catch { command_stats = "error"; }
        return dt;
    }

    public static void Sql_INSERT_INTO(string StoredProcedure)
    {

        command_stats = "Done";
        try
        {
            using (SqlConnection cns = new SqlConnection(DatabaseConnectionString))
            {
                cns.Open();
                SqlCommand myCMD = new SqlCommand(StoredProcedure, cns);
                myCMD.CommandType = CommandType.Text;
                myCMD.ExecuteNonQuery();
            }
        }
        catch (Exception ex)
        {
            // Callers that test for "error" will not match here, because the status holds the
            // message text.
            command_stats = ex.Message.ToString();
        }
    }

    public static string create_table_qurey_builder_for_new_device(string table_name)
    {
        string qurey = "";
        // Doubling closing brackets keeps the whole name inside the bracket-quoted identifier;
        // null becomes an empty name.
        string device_table_name = (table_name ?? "").Replace("]", "]]");
        qurey += "CREATE TABLE " + "[dbo].[" + device_table_name + "]" + System.Environment.NewLine;
        qurey += "(" + System.Environment.NewLine;
        qurey += "    [Id]                    INT  IDENTITY (1, 1) NOT NULL, " + System.Environment.NewLine;
        qurey += "    [time_stamp] TEXT NULL, " + System.Environment.NewLine;
        qurey += "    [stats] TEXT NULL," + System.Environment.NewLine;
        qurey += "    [device_config_info] TEXT NULL," + System.Environment.NewLine;
        qurey += "    [device_config_info_update] TEXT NULL, " + System.Environment.NewLine;
        qurey += "    [display_config_info] TEXT NULL, " + System.Environment.NewLine;
        qurey += "    [gps] TEXT NULL," + System.Environment.NewLine;

        // Adds three columns for each of 100 parameters (para_0 to para_99); with the seven fixed
        // columns and the 200 stats columns below, that makes 507 columns.
        for (int x = 0; x < 100; x++)
        {
            qurey += "    [para_" + x + "_value] TEXT NULL, " + System.Environment.NewLine;
            qurey += "    [para_" + x + "_unit] TEXT NULL," + System.Environment.NewLine;
            qurey += "    [para_" + x + "_additional-info] TEXT NULL, " + System.Environment.NewLine;
        }

        for (int y = 0; y < 100; y++)
        {
            qurey += "    [stats_" + y + "_value] TEXT NULL, " + System.Environment.NewLine;
            qurey += "    [stats_" + y + "_config] TEXT NULL, " + System.Environment.NewLine;
        }
        // Every column line ends with a comma, so the key constraint follows as the last table
        // element.
        qurey += "PRIMARY KEY CLUSTERED ([Id] ASC)" + System.Environment.NewLine;
        qurey += ");" + System.Environment.NewLine;
        return qurey;
    }

    public static string SQLtype_date_time()
    {
        // ToString and Parse both use the current culture; the final format gives 24-hour text to
        // the second.
        string today = System.DateTime.UtcNow.ToString();
        DateTime SQLtype_ = DateTime.Parse(today);
        string a = SQLtype_.ToString("yyyy-MM-dd HH:mm:ss");
        return a;
    }
}
