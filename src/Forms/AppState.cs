using System;
using System.Data.SqlClient;
using System.Windows.Forms;

// Edits a document of the account's second document grid (MainForm11.DataGrid02, picked into MainForm11.SelectedPurchaseInvoiceId):
// SalesForm on the saved document instead of a new one. Its statics are the reload request of the product picker and
// the line reload of the line editor; the selected line is SalesForm's.
public sealed class AppState : SalesForm
{
    public static int ddn, reloadFlag;

    public AppState()
    {
        Text = "Alış Faturası Düzenle";
        StartPosition = FormStartPosition.CenterScreen;
    }

    // Reads the saved header instead of writing a new one; the document is kept when the window closes unsaved.
    protected override void CreateTransaction()
    {
        savedFlag = 1;
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            // Single quotes in the id are doubled so it stays one string literal. If no row
            // matches, every field keeps its default.
            SqlCommand command = new SqlCommand("SELECT * FROM dbo.faturalar WHERE id = '" + MainForm11.SelectedPurchaseInvoiceId.Replace("'", "''") + "'", connection);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                transactionId = Convert.ToInt32(reader["islem_no"]);
                invoiceDatePicker.Value = Convert.ToDateTime(reader["tarih"]);
                paymentOptionComboBox.SelectedItem = reader["odeme_sekli"].ToString();
                // A null due date leaves the picker on its current value.
                if (reader["vade_tarihi"] != DBNull.Value)
                    dueDatePicker.Value = Convert.ToDateTime(reader["vade_tarihi"]);
                descriptionTextBox.Text = reader["aciklama"].ToString();
            }
            connection.Close();
            // Set only after the header loaded without an exception; a failure is logged and
            // leaves it unset.
            reloadGridFlag = 1;
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
}
