/*
 * Static helpers for a SQL Server database, each opening its own connection from
 * DatabaseConfig.ConnectionString, with no state shared between calls. One reports whether a query
 * built around a value returns any row, one picks a random unused document number, and one inserts
 * a row built from an id and a value.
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
                // A null value becomes empty, and each single quote is doubled, so O'Brien is
                // embedded as O''Brien.
                string query = ResourceStrings.GetString(1183317987) + (value ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183317804);
                using (SqlCommand command = new SqlCommand(query, connection))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Stays false when the reader yields no rows; one or more rows set it true.
                    found = false;
                    while (reader.Read())
                        found = true;
                }
            }
            result = found;
        }
        catch (Exception)
        {
            // Any exception, including a failed connection, is reported as false, the same as no
            // match.
            result = false;
        }
        return result;
    }

    // A random document number (islem_no) that no document in dbo.faturalar holds yet.
    public static int NewDocumentNumber(Random random)
    {
        using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
        {
            connection.Open();
            SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM dbo.faturalar WHERE islem_no = @islem_no", connection);
            int number;
            do
            {
                // The upper bound is exclusive, so numbers run from 1 to 9999998.
                number = random.Next(1, 9999999);
                // Clearing first keeps each retry from adding a second @islem_no parameter.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@islem_no", number.ToString());
            }
            while (Convert.ToInt32(command.ExecuteScalar()) != 0);
            return number;
        }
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
            // Failures are logged and swallowed, so callers cannot tell whether the insert
            // happened.
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183317657), DateTime.Now.ToString());
        }
    }
}
