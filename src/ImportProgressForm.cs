/*
 * Reads rows from a source table whose names sit in the static SourceTableName and
 * SourceQualifier, and writes the values through several insert methods when the form loads. The
 * order is Insert_fProfileHaupt_BigTable, then Insert_fProfil_Tbl, which calls
 * Insert_fProfile_BigTable once per matching row, then InsertfProfilHaupt_Tbl.
 * InsertfProfilHauptTbl runs only if both earlier big-table inserts set their flags. Every method
 * catches and logs its own exceptions through ErrorLogger, so a failed step does not stop the
 * later ones, but it leaves its flag at 0. After the database work, a timer advances a progress
 * bar and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class ImportProgressForm : Form
{
    /// <summary>
    /// flag1 becomes 1 only after Insert_fProfileHaupt_BigTable's command succeeds. flag2 becomes 1
    /// after any single Insert_fProfile_BigTable call succeeds. Neither flag is ever reset, so one
    /// successful row is enough for flag2.
    /// </summary>
    private int flag1 = 0, flag2 = 0;
    /// <summary>
    /// Counts timer ticks. It starts at 0 and rises to 10, and the form closes on the tick that
    /// finds it at 10.
    /// </summary>
    private int i;
    private IContainer components;
    private Label label1;
    private ProgressBar progressBar1;
    private Timer timer1;

    public ImportProgressForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Both names start from the same resource string. Because they are public static, other code
    /// can change them before the form loads, and check splices them straight into its query text.
    /// </summary>
    public static string SourceTableName = ResourceStrings.GetString(1183315360);
    public static string SourceQualifier = ResourceStrings.GetString(1183315360);

    /// <summary>
    /// The database work in check runs on the UI thread before the timer starts. The progress bar
    /// therefore only moves after every insert has finished or failed.
    /// </summary>
    private void ImportProgressForm_Load(object sender, EventArgs e)
    {
        try
        {
            check();
            // Maximum 6 against a close at i == 10 means the bar is full after the sixth tick and
            // stays full for the last four ticks.
            progressBar1.Maximum = 6;
            timer1.Start();
        }
        catch (Exception ex)
        {
            // The logged entry holds the message, the stack trace, the form caption and the local
            // time.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the whole import: it reads the source rows, writes them out, and runs the final step
    /// only when both flags are set. A failure anywhere in this method, including in the reader, is
    /// logged and skips everything after it here.
    /// </summary>
    private void check()
    {
        try
        {
            SqlDataReader SqlDr;

            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);
            // The two static names are concatenated into the statement text rather than passed as
            // parameters.
            string cmdText = ResourceStrings.GetString(1183145895) + SourceTableName + ResourceStrings.GetString(1183297400) + SourceQualifier + ResourceStrings.GetString(1183317804);

            cn.Open();

            SqlCommand cmd = new SqlCommand(cmdText, cn);

            SqlDr = cmd.ExecuteReader();

            string sSb = string.Empty;
            string sTelephone = string.Empty;
            string sTel = string.Empty;
            string sOrt = string.Empty;
            string sEmail = string.Empty;
            string sStrasse = string.Empty;
            string sPLZ = string.Empty;
            string sMobil = string.Empty;
            string sFax = string.Empty;
            string sInternet = string.Empty;
            string sEmailHauptzentrale = string.Empty;
            string sFilialnummer = string.Empty;

            // Each row overwrites all twelve variables, so only the last row's values reach the
            // inserts below. With no rows, every value stays an empty string and the inserts still
            // run with those empty strings.
            while (SqlDr.Read())
            {
                sSb = SqlDr[ResourceStrings.GetString(1183293148)].ToString();
                sStrasse = SqlDr[ResourceStrings.GetString(1183294833)].ToString();
                sPLZ = SqlDr[ResourceStrings.GetString(1183162088)].ToString();
                sOrt = SqlDr[ResourceStrings.GetString(1183145834)].ToString();
                sTel = SqlDr[ResourceStrings.GetString(1183297201)].ToString();
                sMobil = SqlDr[ResourceStrings.GetString(1183297184)].ToString();
                sEmail = SqlDr[ResourceStrings.GetString(1183316492)].ToString();
                sFax = SqlDr[ResourceStrings.GetString(1183311985)].ToString();
                sInternet = SqlDr[ResourceStrings.GetString(1183297239)].ToString();
                sEmailHauptzentrale = SqlDr[ResourceStrings.GetString(1183297227)].ToString();
                sTelephone = SqlDr[ResourceStrings.GetString(1183301840)].ToString();
                sFilialnummer = SqlDr[ResourceStrings.GetString(1183297275)].ToString();
            }

            cn.Close();

            // The order matters. The first call can set flag1, and Insert_fProfil_Tbl can set
            // flag2, before the test below reads them. sSb is passed as the name and sTelephone as
            // the value to InsertfProfilHaupt_Tbl.
            Insert_fProfileHaupt_BigTable(sSb, sStrasse, sPLZ, sOrt, sTel, sMobil, sEmail, sFax, sInternet, sEmailHauptzentrale, sTelephone, sFilialnummer);
            Insert_fProfil_Tbl(sSb);
            InsertfProfilHaupt_Tbl(sTelephone, sSb);

            // If an insert threw, its flag is still 0 and this last step is skipped. The failure
            // is known only from the error log.
            if (flag1 == 1 && flag2 == 1)
            {
                InsertfProfilHauptTbl(sSb);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Writes one row from fixed values: MainForm11.UserCode, a fixed resource string, the given
    /// name, aValue as a Decimal, today's date, the current year and month, the constant 1 and an
    /// empty string. SqlClient converts each value to its declared SqlDbType at execution. If a
    /// value does not convert, ExecuteNonQuery throws and the catch logs it.
    /// </summary>
    private void InsertfProfilHaupt_Tbl(string aValue, string aFilialName)
    {
        try
        {
            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);
            string cmdText = ResourceStrings.GetString(1183308067);
            cn.Open();
            SqlCommand cmd = new SqlCommand(cmdText, cn);
            cmd.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183309209)].Value = MainForm11.UserCode;
            cmd.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183158476);
            cmd.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311832)].Value = aFilialName;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312702)].Value = aValue;
            cmd.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            // The current date is sent as short-date text, so the time of day is dropped before
            // conversion to DateTime.
            cmd.Parameters[ResourceStrings.GetString(1183309195)].Value = DateTime.Now.ToShortDateString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183307827), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183307827)].Value = DateTime.Now.Year.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183307838), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183307838)].Value = DateTime.Now.Month.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183307812), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183307812)].Value = 1;
            cmd.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty;
            cmd.CommandText = cmdText;
            cmd.ExecuteNonQuery();
            cn.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs two statements in turn. The first is built around SourceTableName. The second embeds
    /// Name in the text. The same connection and command objects are opened and pointed at each
    /// statement one after the other.
    /// </summary>
    private void InsertfProfilHauptTbl(string Name)
    {
        try
        {
            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);
            cn.Open();
            string cmdText = ResourceStrings.GetString(1183293171) + SourceTableName + ResourceStrings.GetString(1183317804);
            SqlCommand cmd = new SqlCommand(cmdText, cn);
            cmd.ExecuteNonQuery();
            cn.Close();
            cn.Dispose();
            cmd.Dispose();

            // The connection string is assigned again before the same connection object is
            // reopened for the second statement.
            cn.ConnectionString = DatabaseConfig.ConnectionString;
            cn.Open();
            cmd.Connection = cn;
            // Null becomes empty and each single quote is doubled before the name is spliced in.
            // For example, O'Neil becomes O''Neil.
            cmdText = ResourceStrings.GetString(1183292954) + (Name ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd.CommandText = cmdText;
            cmd.ExecuteNonQuery();
            cn.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Unlike check, this method writes every matching row instead of only the last. It reads rows
    /// whose filter value is the given name and calls Insert_fProfile_BigTable for each one. With
    /// no matching rows, nothing is written and flag2 stays 0.
    /// </summary>
    private void Insert_fProfil_Tbl(string aFilialName)
    {
        try
        {
            SqlDataReader SqlDr;

            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);
            // The same quote doubling as in InsertfProfilHauptTbl protects the name spliced into
            // this query.
            string cmdText = ResourceStrings.GetString(1183145624) + (aFilialName ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183312224);

            cn.Open();

            SqlCommand cmd = new SqlCommand(cmdText, cn);

            SqlDr = cmd.ExecuteReader();

            string sSb = string.Empty;
            string sTelephone = string.Empty;
            string sTel = string.Empty;
            string sOrt = string.Empty;
            string sEmail = string.Empty;
            string sStrasse = string.Empty;
            string sPLZ = string.Empty;
            string sMobil = string.Empty;
            string sFax = string.Empty;
            string sInternet = string.Empty;
            string sEmailHauptzentrale = string.Empty;
            string sFilialnummer = string.Empty;

            while (SqlDr.Read())
            {
                sSb = SqlDr[ResourceStrings.GetString(1183293148)].ToString();
                sStrasse = SqlDr[ResourceStrings.GetString(1183312583)].ToString();
                sPLZ = SqlDr[ResourceStrings.GetString(1183313500)].ToString();
                sOrt = SqlDr[ResourceStrings.GetString(1183312092)].ToString();
                sTel = SqlDr[ResourceStrings.GetString(1183311302)].ToString();
                sMobil = SqlDr[ResourceStrings.GetString(1183311346)].ToString();
                sEmail = SqlDr[ResourceStrings.GetString(1183311343)].ToString();
                sFax = SqlDr[ResourceStrings.GetString(1183311975)].ToString();
                sInternet = SqlDr[ResourceStrings.GetString(1183311358)].ToString();
                sEmailHauptzentrale = SqlDr[ResourceStrings.GetString(1183295560)].ToString();
                sTelephone = SqlDr[ResourceStrings.GetString(1183301713)].ToString();
                sFilialnummer = SqlDr[ResourceStrings.GetString(1183311985)].ToString();

                // The insert runs right away for each row on the callee's own connection, while
                // this reader is still open on cn.
                Insert_fProfile_BigTable(sSb, sStrasse, sPLZ, sOrt, sTel, sMobil, sEmail, sFax, sInternet, sEmailHauptzentrale, sTelephone, sFilialnummer);
            }

            cn.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Binds the twelve values to parameters and inserts one row. Several string values go into Int
    /// or Decimal parameters, so an empty or non-numeric value makes the command throw. flag2 is
    /// then not set, and that row is only logged.
    /// </summary>
    private void Insert_fProfile_BigTable(string aName, string aStrasse, string aPLZ, string aOrt, string aTel, string aMobil, string aEmail, string aFax, string aInternet, string sEmailHauptzentrale, string sTelephone, string aFilialsnummer)
    {
        try
        {
            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);

            string cmdText = ResourceStrings.GetString(1183311050);
            cn.Open();
            SqlCommand SqlCm = new SqlCommand(cmdText, cn);
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            SqlCm.Parameters[ResourceStrings.GetString(1183311832)].Value = aName;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            SqlCm.Parameters[ResourceStrings.GetString(1183311823)].Value = aStrasse;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            SqlCm.Parameters[ResourceStrings.GetString(1183311871)].Value = aPLZ;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            SqlCm.Parameters[ResourceStrings.GetString(1183311005)].Value = aOrt;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            SqlCm.Parameters[ResourceStrings.GetString(1183311848)].Value = aTel;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            SqlCm.Parameters[ResourceStrings.GetString(1183310991)].Value = aMobil;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            SqlCm.Parameters[ResourceStrings.GetString(1183311643)].Value = aEmail;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
            SqlCm.Parameters[ResourceStrings.GetString(1183311018)].Value = aFax;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            SqlCm.Parameters[ResourceStrings.GetString(1183311627)].Value = aInternet;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            SqlCm.Parameters[ResourceStrings.GetString(1183311675)].Value = sEmailHauptzentrale;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            SqlCm.Parameters[ResourceStrings.GetString(1183311663)].Value = sTelephone;
            SqlCm.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            SqlCm.Parameters[ResourceStrings.GetString(1183312685)].Value = aFilialsnummer;
            SqlCm.CommandText = cmdText;
            SqlCm.ExecuteNonQuery();
            cn.Close();
            // Reached only when ExecuteNonQuery returned, so flag2 records at least one successful
            // row.
            flag2 = 1;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Inserts one row from the values check read. Two of them, PLZ1 and Mobil, are parsed with
    /// Convert.ToDateTime before the command runs. An empty or non-date string throws
    /// FormatException there, so nothing is written and flag1 stays 0.
    /// </summary>
    private void Insert_fProfileHaupt_BigTable(string Name, string Strasse, string PLZ1, string Ort, string Tel, string Mobil, string Email, string Fax, string Internet, string Hauptzentrale, string Telefon, string FilialNummer)
    {
        try
        {
            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);
            string cmdText = ResourceStrings.GetString(1183145513);
            cn.Open();
            SqlCommand cmd = new SqlCommand(cmdText, cn);
            cmd.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311832)].Value = Name;
            cmd.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
            // The same parameter name and fixed resource value as in InsertfProfilHaupt_Tbl.
            cmd.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183158476);
            cmd.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183309209)].Value = Strasse;
            cmd.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            // The parsed date is turned back into short-date text, so any time part in PLZ1 is
            // lost.
            cmd.Parameters[ResourceStrings.GetString(1183309195)].Value = Convert.ToDateTime(PLZ1).ToShortDateString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar);
            // The current time of day goes in as short-time text.
            cmd.Parameters[ResourceStrings.GetString(1183309240)].Value = DateTime.Now.ToShortTimeString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183309230)].Value = Tel;
            cmd.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            cmd.Parameters[ResourceStrings.GetString(1183309299)].Value = Convert.ToDateTime(Mobil);
            cmd.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316620)].Value = Email;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = Fax;
            cmd.Parameters.Add(ResourceStrings.GetString(1183299943), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183299943)].Value = Internet;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312706)].Value = Hauptzentrale;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312702)].Value = Telefon;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312649)].Value = FilialNummer;
            cmd.CommandText = cmdText;
            cmd.ExecuteNonQuery();
            cn.Close();
            // Set only after the insert succeeded. check reads it together with flag2 to decide
            // whether InsertfProfilHauptTbl runs.
            flag1 = 1;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Tick trace: ticks 1 to 10 raise i from 0 to 10, and the bar reaches 6 on tick 6 and then
    /// holds there. Tick 11 finds i == 10 and closes the form. Any exception here is logged and the
    /// timer keeps ticking.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        try
        {
            if (i == 10)
            {
                // MainForm11.ViewMode is set before Close so that code reacting to the close
                // already sees the new value.
                MainForm11.ViewMode = 1;
                Close();
            }
            else
            {
                i++;
                progressBar1.Value = Math.Min(i, progressBar1.Maximum);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Disposing components also disposes timer1, because the timer was created inside that
    /// container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the label, progress bar and timer and wires the Load and Tick handlers. The timer is
    /// neither enabled nor given an interval here. It runs only after Load calls Start, at the
    /// WinForms default of 100 ms per tick, so the form closes after about 1.1 seconds.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportProgressForm));
        this.label1 = new System.Windows.Forms.Label();
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Location = new System.Drawing.Point(12, 28);
        this.label1.Name = ResourceStrings.GetString(1183317917);
        this.label1.Size = new System.Drawing.Size(145, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = ResourceStrings.GetString(1183144278);
        this.progressBar1.Location = new System.Drawing.Point(12, 61);
        this.progressBar1.Name = ResourceStrings.GetString(1183243590);
        this.progressBar1.Size = new System.Drawing.Size(410, 23);
        this.progressBar1.TabIndex = 1;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(434, 103);
        this.Controls.Add(this.progressBar1);
        this.Controls.Add(this.label1);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183144091);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183287498);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.ImportProgressForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
