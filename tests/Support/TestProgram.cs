using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SqlServerStub;

// Starts the SQL Server stand-in on a fresh database once per test run, points the program at it through
// its own settings window, and logs in as the program's start does.
static class TestProgram
{
    static SqlServerStandIn server;
    public static string Connection;

    public static string Root
    {
        get
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder to the checkout root, the first folder holding
            // src/Database/elleFen.sql. If none is found, the directory becomes null and
            // Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "src", "Database", "elleFen.sql")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    public static SqlServerStandIn StartServer(string name)
    {
        // A new GUID-named folder per call, so every server starts on an empty database file built
        // from elleFen.sql.
        string folder = Path.Combine(Path.GetTempPath(), "elleFen-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        SqlServerStandIn standIn = new SqlServerStandIn();
        standIn.Start(0, Path.Combine(folder, name + ".sqlite"), Path.Combine(Root, "src", "Database", "elleFen.sql"));
        return standIn;
    }

    public static void Start()
    {
        // The server starts once per test process; later calls only reset the program's state.
        if (server == null)
        {
            server = StartServer("elleFen");
            // The port is read back from the started server and written in SQL Server's
            // "host,port" form.
            Connection = "127.0.0.1," + server.Port;
            // the pictures that the build puts beside the program go beside the test host, the tests' program folder
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Resimler"));
            foreach (string picture in Directory.GetFiles(Path.Combine(Root, "src", "Resimler")))
                File.Copy(picture, Path.Combine(Application.StartupPath, "Resimler", Path.GetFileName(picture)), true);
        }
        // Windows are closed before the connection is rewritten, so every test begins with no open
        // form, a freshly saved connection, no stored login and no running main window.
        Ui.CloseAll();
        File.Delete(Path.Combine(Application.StartupPath, "Instance.ini"));
        WriteConnection(Connection);
        LoginForm.StoredUserName = LoginForm.StoredPassword = string.Empty;
        MainForm11.IsRunning = false;
        MainForm11.UserCode = string.Empty;
    }

    // Writes the connection as a user does: through DatabaseSetupForm.
    public static void WriteConnection(string serverName)
    {
        DatabaseSetupForm form = new DatabaseSetupForm();
        form.Show();
        Save(form, serverName);
    }

    public static void Save(DatabaseSetupForm form, string serverName)
    {
        Ui.Get<TextBox>(form, "serverTextBox").Text = serverName;
        Ui.Get<TextBox>(form, "databaseTextBox").Text = "elleFen";
        Ui.Get<TextBox>(form, "userTextBox").Text = "sa";
        Ui.Get<TextBox>(form, "passwordTextBox").Text = "sa";
        // The save handler may show a message box; answering it lets the call return.
        Ui.Answering(() => Ui.Call(form, "SaveButton_Click", null, EventArgs.Empty));
    }

    public static LoginForm ShowLogin()
    {
        LoginForm login = new LoginForm();
        Ui.Answering(() => login.Show());
        return login;
    }

    // Types the user number and password into the login window and presses its login picture.
    public static System.Collections.Generic.List<string> TypeLogin(LoginForm login, string number, string password)
    {
        Ui.Get<TextBox>(login, "slytxt_no").Text = number;
        Ui.Get<TextBox>(login, "slytxt_passwd").Text = password;
        return Ui.Answering(() => Ui.Click(login, "btn_giris"));
    }

    public static MainForm11 LogIn()
    {
        TypeLogin(ShowLogin(), "1001", "1234");
        MainForm11 main = Ui.Open<MainForm11>();
        // Messages are pumped inside Answering so boxes raised while the main window loads are
        // answered.
        Ui.Answering(() => Ui.Pump(300));
        return main;
    }

    public static object Scalar(string sql)
    {
        // Uses the program's own connection string, so checks see the database the program writes
        // to. A new connection is opened per call.
        using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
        {
            connection.Open();
            return new SqlCommand(sql, connection).ExecuteScalar();
        }
    }

    public static int Execute(string sql)
    {
        using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
        {
            connection.Open();
            // Returns the number of rows affected.
            return new SqlCommand(sql, connection).ExecuteNonQuery();
        }
    }
}
