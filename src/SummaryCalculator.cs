using System;
using System.Data.SqlClient;

// Total shown in the shift summary (RecordsForm3): the account's sales since the session's login day.
internal sealed class SummaryCalculator
{
    public decimal biw(string userCode)
    {
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
        connection.Open();
        SqlCommand command = new SqlCommand("SELECT ISNULL(SUM(genel_toplam), 0) FROM dbo.faturalar WHERE cari_id = @cari_id AND tarih >= @tarih", connection);
        command.Parameters.AddWithValue("@cari_id", userCode);
        command.Parameters.AddWithValue("@tarih", EmbeddedHomeForm.bxe.Date);
        decimal total = Convert.ToDecimal(command.ExecuteScalar());
        connection.Close();
        return total;
    }
}
