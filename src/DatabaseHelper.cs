/*
 * Looks up and inserts single values in a SQL Server table, using SQL text built from resource
 * strings placed around the caller's value. Each call opens its own connection from
 * DatabaseConfig.ConnectionString. Neither method throws, so on failure callers get false or
 * nothing.
 */
using System;
using System.Data.SqlClient;

internal sealed class DatabaseHelper
{
    public DatabaseHelper()
    {
    }

    public static bool RecordExists(string value)
    {
        SqlConnection connection;
        bool found, result;
        try
        {
            using (connection = new SqlConnection(DatabaseConfig.ConnectionString))
            {
                connection.Open();
                // Each single quote is doubled so the value can sit inside a quoted SQL literal;
                // for example, it's becomes it''s. A null value is treated as empty.
                string query = ResourceStrings.GetString(1183317987) + (value ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183317804);
                using (SqlCommand command = new SqlCommand(query, connection))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    found = false;
                    // Any returned row sets found, so zero rows gives false.
                    while (reader.Read())
                        found = true;
                }
            }
            result = found;
        }
        catch (Exception)
        {
            // A connection or query error also returns false, so the caller cannot tell it apart
            // from a missing record.
            result = false;
        }
        return result;
    }

    public static void InsertRecord(int id, string value)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183317844) + id + ResourceStrings.GetString(1183317861) + (value ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            // The failure is logged and not rethrown, so the caller gets no signal.
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183317657), DateTime.Now.ToString());
        }
    }
}
