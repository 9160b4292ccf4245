using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

internal sealed class ReportPathResolver
{
    public ReportPathResolver()
    {
    }

    /// <summary>
    /// Returns the folder for reportKey, or an empty string after logging any failure.
    /// </summary>
    public static string ResolveReportFolder(string reportKey)

    {
        string folder = null;
        SqlConnection connection;
        string result;

        try

        {
            connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            // Single quotes are doubled so the key stays inside the quoted SQL literal; null
            // counts as empty.
            string query = ResourceStrings.GetString(1183315661) + (reportKey ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            // This default survives when no row matches; with several rows the last one wins.
            folder = ResourceStrings.GetString(1183315360);

            while (reader.Read())

            {
                folder = reader[ResourceStrings.GetString(1183315457)].ToString();
            }

            connection.Close();

            // Two stored values map to folders under the startup path; any other value is returned
            // as read.
            if (folder == ResourceStrings.GetString(1183317456))

            {
                folder = Application.StartupPath + ResourceStrings.GetString(1183315509);
            }

            else if (folder == ResourceStrings.GetString(1183315360))

            {
                folder = Application.StartupPath + ResourceStrings.GetString(1183315543);
            }

            result = folder;
        }

        catch (Exception ex)

        {
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183315599), DateTime.Now.ToString());
            result = string.Empty;
        }

        return result;
    }
}
