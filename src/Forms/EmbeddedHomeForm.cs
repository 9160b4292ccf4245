using System;
using System.Data.SqlClient;
using System.Windows.Forms;

// Home page embedded in MainForm6's panel; its statics hold the session: the user's name (bwz, bxa),
// the session key (bxd) and the login date and time (bxe, bxf). Its button opens the shift summary.
public sealed class EmbeddedHomeForm : Form
{
    public static string bwz = string.Empty, bxa = string.Empty, bxd = string.Empty;
    public static DateTime bxe = DateTime.Now, bxf = DateTime.Now;

    public EmbeddedHomeForm()
    {
        Text = "Ana Sayfa";
        FormBorderStyle = FormBorderStyle.None;
        Dock = DockStyle.Fill;
        Button summaryButton = new Button();
        summaryButton.Name = "summaryButton";
        summaryButton.Text = "Gün Sonu";
        summaryButton.SetBounds(20, 20, 160, 40);
        summaryButton.Click += delegate { new RecordsForm3().Show(); };
        Controls.Add(summaryButton);
    }

    // Called at a successful login: the user's session starts (a row in dbo.oturumlar).
    public static void StartSession(string userNumber, string fullName)
    {
        fullName = fullName.Trim();
        int space = fullName.LastIndexOf(' ');
        bwz = space < 0 ? fullName : fullName.Substring(0, space);
        bxa = space < 0 ? string.Empty : fullName.Substring(space + 1);
        bxe = bxf = DateTime.Now;
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlCommand command = new SqlCommand("INSERT INTO dbo.oturumlar (sicil_no, giris_tarihi, giris_saati) VALUES (@sicil_no, @giris_tarihi, @giris_saati); SELECT SCOPE_IDENTITY()", connection);
            command.Parameters.AddWithValue("@sicil_no", userNumber);
            command.Parameters.AddWithValue("@giris_tarihi", bxe);
            command.Parameters.AddWithValue("@giris_saati", bxf.ToShortTimeString());
            bxd = Convert.ToInt32(command.ExecuteScalar()).ToString();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), "Ana Sayfa", DateTime.Now.ToString());
        }
    }
}
