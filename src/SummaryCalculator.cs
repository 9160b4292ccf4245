using System;
using System.Data.SqlClient;

// Total shown in the shift summary (RecordsForm3): the balance of the account.
internal sealed class SummaryCalculator
{
    public decimal biw(string userCode)
    {
        decimal total = 0;
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
        connection.Open();
        SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183301346) + userCode + ResourceStrings.GetString(1183317804), connection);
        SqlDataReader reader = command.ExecuteReader();
        while (reader.Read())
            total = Convert.ToDecimal(reader[ResourceStrings.GetString(1183301174)]);
        connection.Close();
        return total;
    }
}
