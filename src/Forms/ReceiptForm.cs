/*
 * Shows the message of one reminder. The caller creates the form and calls LoadReceipt with the
 * reminder's id, which reads dbo.hatirlatmalar.mesaj into a label filling the window.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

// Reminder shown by MainForm11's clock for each reminder that falls due now.
public sealed class ReceiptForm : Form
{
    Label messageLabel = new Label();

    public ReceiptForm()
    {
        Text = "Hatırlatma";
        StartPosition = FormStartPosition.CenterScreen;
        messageLabel.Dock = DockStyle.Fill;
        Controls.Add(messageLabel);
    }

    public void LoadReceipt(int id)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlCommand command = new SqlCommand("SELECT mesaj FROM dbo.hatirlatmalar WHERE id = @id", connection);
            command.Parameters.AddWithValue("@id", id);
            // Convert.ToString turns a missing row (a null result) or a DBNull message into an
            // empty string, so the label is left blank.
            messageLabel.Text = Convert.ToString(command.ExecuteScalar());
            connection.Close();
        }
        catch (Exception hata)
        {
            // On a database error the label keeps its text and the error is logged.
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
}
