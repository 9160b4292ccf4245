/*
 * A small window where the user types a note, picks a date and a time, and saves them to a SQL
 * Server table through a parameterized insert. Pressing Enter in the date picker moves focus to
 * the time box, and Enter there moves it to the save button. On save, the note row is inserted
 * first. Only if TableName differs from its resource default does a second statement run against
 * the table it names. Callers can preset LastText and TableName before showing the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

public sealed class NoteEntryForm : Form
{
    private IContainer components;
    private TextBox txtmesaj;
    private DateTimePicker txttarih;
    private Button button1;
    private MaskedTextBox txtsaat;

    public NoteEntryForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Read in Form_Load, where a non-empty value prefills the note box. It is static, so every
    /// instance shares it.
    /// </summary>
    public static string LastText = string.Empty;
    /// <summary>
    /// Compared with the same resource string in SaveButton_Click. Any other value makes a save
    /// also run UpdateTableFlag on the table named here.
    /// </summary>
    public static string TableName = ResourceStrings.GetString(1183315360);

    /// <summary>
    /// An empty note is refused with a message, and focus goes back to the note box. Otherwise the
    /// steps run in order: SaveNote, the optional flag update, setting MainForm6.PendingPageSwitch
    /// to 1, then Close.
    /// </summary>
    void SaveButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtmesaj.Text != string.Empty)
            {
                // SaveNote rethrows on failure, so the remaining steps are skipped and the form
                // stays open. The error is logged twice, once there and once in the catch below.
                SaveNote();
                if (TableName != ResourceStrings.GetString(1183315360))
                {
                    UpdateTableFlag();
                }
                MainForm6.PendingPageSwitch = 1;
                Close();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183248350), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ActiveControl = txtmesaj;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Builds the SQL by placing TableName between two resource fragments and binds one Int
    /// parameter to 1. Errors are logged and not rethrown, so a failed update still lets the form
    /// close.
    /// </summary>
    void UpdateTableFlag()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string sql = ResourceStrings.GetString(1183248139) + TableName + ResourceStrings.GetString(1183317804);

            baglan.Open();
            SqlCommand andComType = new SqlCommand(sql, baglan);

            andComType.Parameters.Add(ResourceStrings.GetString(1183248207), SqlDbType.Int);
            andComType.Parameters[ResourceStrings.GetString(1183248207)].Value = 1;

            andComType.CommandText = sql;
            andComType.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Binds four parameters: the note text, the picked date, the time box text, and a fixed Int 0.
    /// Only after the insert succeeds does it set AuditForm.doe to 1 and show a confirmation.
    /// </summary>
    void SaveNote()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string sql = ResourceStrings.GetString(1183315974);
            baglan.Open();
            SqlCommand andComType = new SqlCommand(sql, baglan);

            andComType.Parameters.Add(ResourceStrings.GetString(1183316065), SqlDbType.VarChar);
            andComType.Parameters[ResourceStrings.GetString(1183316065)].Value = txtmesaj.Text;
            andComType.Parameters.Add(ResourceStrings.GetString(1183316883), SqlDbType.DateTime);
            // Only the date part of the picker is passed. The time of day travels separately as
            // the time box text.
            andComType.Parameters[ResourceStrings.GetString(1183316883)].Value = txttarih.Value.ToShortDateString();
            andComType.Parameters.Add(ResourceStrings.GetString(1183316894), SqlDbType.VarChar);
            andComType.Parameters[ResourceStrings.GetString(1183316894)].Value = txtsaat.Text;
            andComType.Parameters.Add(ResourceStrings.GetString(1183316874), SqlDbType.Int);
            andComType.Parameters[ResourceStrings.GetString(1183316874)].Value = 0;

            andComType.CommandText = sql;
            andComType.ExecuteNonQuery();
            baglan.Close();
            AuditForm.doe = 1;
            MessageBox.Show(ResourceStrings.GetString(1183248226), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            throw;
        }
    }
    #region KeyPress
    void TimeBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Key code 13 is Enter. It moves focus to the save button but does not click it.
        if (e.KeyChar == 13)
        {
            this.ActiveControl = button1;
        }
    }
    void DatePicker_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            this.ActiveControl = txtsaat;
        }
    }
    #endregion
    void Form_Load(object sender, EventArgs e)
    {
        try
        {
            // Runs after InitializeComponent, so the current time replaces the designer's default
            // text in the time box.
            txtsaat.Text = DateTime.Now.ToShortTimeString();
            if (LastText != string.Empty)
            {
                txtmesaj.Text= LastText;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout that wires both Enter-key handlers, the save click and Form_Load, and makes
    /// the time box validate as a DateTime.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(NoteEntryForm));
        this.txtmesaj = new TextBox();
        this.txttarih = new DateTimePicker();
        this.button1 = new Button();
        this.txtsaat = new MaskedTextBox();
        this.SuspendLayout();
        // 
        // txtmesaj
        // 
        this.txtmesaj.BackColor = Color.AliceBlue;
        this.txtmesaj.BorderStyle = BorderStyle.FixedSingle;
        this.txtmesaj.Location = new Point(12, 12);
        this.txtmesaj.Multiline = true;
        this.txtmesaj.Name = ResourceStrings.GetString(1183248043);
        this.txtmesaj.Size = new Size(291, 193);
        this.txtmesaj.TabIndex = 0;
        // 
        // txttarih
        // 
        this.txttarih.Location = new Point(12, 211);
        this.txttarih.Name = ResourceStrings.GetString(1183248067);
        this.txttarih.Size = new Size(172, 20);
        this.txttarih.TabIndex = 1;
        this.txttarih.KeyPress += new KeyPressEventHandler(this.DatePicker_KeyPress);
        // 
        // button1
        // 
        this.button1.BackColor = Color.Transparent;
        this.button1.BackgroundImageLayout = ImageLayout.Stretch;
        this.button1.ImageAlign = ContentAlignment.TopLeft;
        this.button1.Location = new Point(228, 208);
        this.button1.Name = ResourceStrings.GetString(1183296694);
        this.button1.Size = new Size(75, 23);
        this.button1.TabIndex = 2;
        this.button1.Text = ResourceStrings.GetString(1183301283);
        this.button1.UseVisualStyleBackColor = false;
        this.button1.Click += new EventHandler(this.SaveButton_Click);
        // 
        // txtsaat
        // 
        this.txtsaat.BorderStyle = BorderStyle.FixedSingle;
        this.txtsaat.Location = new Point(190, 211);
        this.txtsaat.Mask = ResourceStrings.GetString(1183248121);
        this.txtsaat.Name = ResourceStrings.GetString(1183248101);
        this.txtsaat.Size = new Size(32, 20);
        this.txtsaat.TabIndex = 4;
        this.txtsaat.Text = ResourceStrings.GetString(1183247901);
        this.txtsaat.ValidatingType = typeof(DateTime);
        this.txtsaat.KeyPress += new KeyPressEventHandler(this.TimeBox_KeyPress);
        // 
        // NoteEntryForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(313, 241);
        this.Controls.Add(this.txtsaat);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.txttarih);
        this.Controls.Add(this.txtmesaj);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183247882);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183247933);
        this.TopMost = true;
        this.Load += new EventHandler(this.Form_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
