/*
 * Shows one record's details on a form and, once the user ticks a confirmation box and answers
 * Yes, runs a fixed chain of SQL statements keyed by that record's id. The caller passes the id to
 * LoadRecord, which fills six labels and keeps the id in recordId. btnDelete_Click later reads
 * that field and hands it to DeleteRecord. DeleteRecord reads ids of related rows and passes each
 * to a per-id helper, runs plain statements in between, and appends a progress line to txtLog
 * after each step. Every SQL text is a ResourceStrings prefix, the id with quotes doubled by
 * EscapeSql, and a ResourceStrings suffix.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;
using CrystalDecisions.Shared;

public sealed class RecordForm : System.Windows.Forms.Form
{
    #region Global Degiskenler

    private System.ComponentModel.IContainer components = null; // gerekli tasarımcı değişkeni. //
    private System.Windows.Forms.GroupBox grpRecordInfo;
    private System.Windows.Forms.Label lblInfo1;
    private System.Windows.Forms.Label lblInfo2;
    private System.Windows.Forms.Label lblInfo3;
    private System.Windows.Forms.Label lblInfo4;
    private System.Windows.Forms.Label lblInfo5;
    private System.Windows.Forms.Label lblInfo6;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label lblWarning;
    private System.Windows.Forms.CheckBox chkConfirm;
    private System.Windows.Forms.GroupBox grpLog;
    private System.Windows.Forms.TextBox txtLog;
    /// <summary>
    /// Empty until LoadRecord runs; btnDelete_Click passes whatever is stored here to DeleteRecord,
    /// so LoadRecord must be called first.
    /// </summary>
    private string recordId = string.Empty;

    #endregion

    public RecordForm()
    {
        InitializeComponent();
    }

    private void RecordForm_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Doubles each single quote so the id stays inside a quoted SQL literal, for example a'b
    /// becomes a''b. Null passes through as null, which string concatenation then treats as empty.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Called from outside after construction; it does nothing with the form's Load event. Errors
    /// are logged and not rethrown, so a failed load leaves the labels with their earlier text.
    /// </summary>
    public void LoadRecord(string id)
    {
        try
        {
            recordId = id;
            SqlDataReader reader;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183247068) + EscapeSql(id) + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            reader = command.ExecuteReader();
            // Each row overwrites the same six labels, so with several rows the last one is shown
            // and with none the labels stay unchanged.
            while (reader.Read())
            {
                lblInfo1.Text = ResourceStrings.GetString(1183246948) + reader[ResourceStrings.GetString(1183310082)].ToString();
                lblInfo2.Text = ResourceStrings.GetString(1183245699) + reader[ResourceStrings.GetString(1183301077)].ToString();
                lblInfo3.Text = ResourceStrings.GetString(1183245746) + reader[ResourceStrings.GetString(1183310334)].ToString();
                lblInfo4.Text = ResourceStrings.GetString(1183299024) + reader[ResourceStrings.GetString(1183299011)].ToString();
                // This label joins two columns with a separator string between them.
                lblInfo5.Text = ResourceStrings.GetString(1183245729) + reader[ResourceStrings.GetString(1183301067)].ToString() + ResourceStrings.GetString(1183300212) + reader[ResourceStrings.GetString(1183300194)].ToString();
                lblInfo6.Text = ResourceStrings.GetString(1183245760) + reader[ResourceStrings.GetString(1183271980)].ToString();
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            // Same logging pattern as every handler here: message plus stack trace, the form title
            // and the current time as text.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// btnDelete starts disabled in InitializeComponent, so ticking this box is the only way to
    /// reach the delete path.
    /// </summary>
    private void chkConfirm_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkConfirm.Checked)
            {
                btnDelete.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Two gates guard the delete: the checkbox enables the button and this Yes/No dialog must be
    /// answered Yes.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            DialogResult answer = MessageBox.Show(ResourceStrings.GetString(1183245814), ResourceStrings.GetString(1183303177), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (answer == DialogResult.Yes)
            {
                // DeleteRecord rethrows its errors. If it fails, the catch below logs the error
                // and none of the following steps run, so Cancel stays enabled and no success
                // message appears.
                DeleteRecord(recordId);
                btnCancel.Enabled = false;
                // Sets two static members on MainForm11 only after a completed delete.
                MainForm11.ViewMode = 1;
                MainForm11.PendingRefresh = true;
                // The client area is 346 high while grpLog sits at y 350 with height 146, ending
                // at 496. Growing the form to 533 brings the log text box into view.
                this.Height = 533;
                MessageBox.Show(ResourceStrings.GetString(1183245575), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs seven SQL steps in a fixed order. Steps one, four and seven read ids and delete each
    /// through a helper; the rest are single statements. Each statement uses the same escaped id
    /// and the same closing text.
    /// </summary>
    private void DeleteRecord(string id)
    {
        try
        {
            string safeId = EscapeSql(id);
            string closing = ResourceStrings.GetString(1183317804);

            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183245612) + safeId + closing;
            SqlCommand command = new SqlCommand(query, connection);
            // Rows are read here while each DeleteChildRecord call opens its own connection, so
            // this reader's connection stays busy only with the read.
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // DeleteChildRecord rethrows, so one failing child aborts the loop, and no later
                // step of this method runs.
                DeleteChildRecord(reader[ResourceStrings.GetString(1183297169)].ToString());
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            // From here on the same connection and command objects are reused: each step sets the
            // connection string again, reopens, and gives the command new text and connection.
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183245671) + safeId + closing;
            command.CommandText = query;
            command.Connection = connection;
            command.ExecuteNonQuery();
            connection.Close();
            // Each finished step appends its own line to txtLog, so the log shows how far the
            // sequence got before any failure.
            txtLog.Text += ResourceStrings.GetString(1183245491);
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183245546) + safeId + closing;
            command.CommandText = query;
            command.Connection = connection;
            // A second read-then-delete step. DeleteLinkedEntry swallows its errors, so a failing
            // id is logged and the loop goes on with the next one.
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                DeleteLinkedEntry(reader[ResourceStrings.GetString(1183312739)].ToString());
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183245347) + safeId + closing;
            command.CommandText = query;
            command.Connection = connection;
            command.ExecuteNonQuery();
            connection.Close();
            txtLog.Text += ResourceStrings.GetString(1183245390);
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183246251) + safeId + closing;
            command.CommandText = query;
            command.Connection = connection;
            command.ExecuteNonQuery();
            connection.Close();
            txtLog.Text += ResourceStrings.GetString(1183246322);
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183246115) + safeId + closing;
            command.CommandText = query;
            command.Connection = connection;
            command.ExecuteNonQuery();
            connection.Close();
            txtLog.Text += ResourceStrings.GetString(1183246159);
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183245986) + safeId + closing;
            command.CommandText = query;
            command.Connection = connection;
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Same pattern with DeleteLinkedMovement, which also swallows errors, so this step
                // never stops the sequence on a single id.
                DeleteLinkedMovement(reader[ResourceStrings.GetString(1183312739)].ToString());
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            query = ResourceStrings.GetString(1183246051) + safeId + closing;
            command.CommandText = query;
            command.Connection = connection;
            command.ExecuteNonQuery();
            connection.Close();
            txtLog.Text += ResourceStrings.GetString(1183245878);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // Rethrown after logging so btnDelete_Click skips its follow-up steps; the error is
            // therefore written to the log twice.
            throw;
        }
    }

    /// <summary>
    /// Deletes by one id taken from a row read in DeleteRecord, using a suffix different from the
    /// one DeleteRecord uses. Opens its own connection for each call.
    /// </summary>
    private void DeleteLinkedMovement(string id)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183244693) + EscapeSql(id) + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, connection);
            command.ExecuteNonQuery();
            connection.Close();
            txtLog.Text += ResourceStrings.GetString(1183244716);
        }
        catch (Exception ex)
        {
            // Not rethrown: a failure here is logged and DeleteRecord continues.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same shape as DeleteLinkedMovement with a different prefix and log line; errors are logged
    /// and swallowed.
    /// </summary>
    private void DeleteLinkedEntry(string id)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183306494) + EscapeSql(id) + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, connection);
            command.ExecuteNonQuery();
            connection.Close();
            txtLog.Text += ResourceStrings.GetString(1183244603);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same shape as the other per-id helpers, but errors propagate to DeleteRecord.
    /// </summary>
    private void DeleteChildRecord(string id)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183300507) + EscapeSql(id) + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, connection);
            command.ExecuteNonQuery();
            connection.Close();
            txtLog.Text += ResourceStrings.GetString(1183244440);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // Rethrowing ends DeleteRecord's first loop and every later step.
            throw;
        }
    }

    /// <summary>
    /// Frees the container components only on an explicit dispose, then lets the base form release
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Tasarımcısı ile oluşturulan kod

    /// <summary>
    /// Builds the controls, reads names, texts and fonts from ResourceStrings, and wires the Click,
    /// CheckedChanged and Load handlers. btnDelete starts disabled here, and the client size leaves
    /// grpLog below the visible area until btnDelete_Click enlarges the form.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordForm));
        this.grpRecordInfo = new System.Windows.Forms.GroupBox();
        this.lblInfo6 = new System.Windows.Forms.Label();
        this.lblInfo5 = new System.Windows.Forms.Label();
        this.lblInfo4 = new System.Windows.Forms.Label();
        this.lblInfo3 = new System.Windows.Forms.Label();
        this.lblInfo2 = new System.Windows.Forms.Label();
        this.lblInfo1 = new System.Windows.Forms.Label();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.lblWarning = new System.Windows.Forms.Label();
        this.chkConfirm = new System.Windows.Forms.CheckBox();
        this.grpLog = new System.Windows.Forms.GroupBox();
        this.txtLog = new System.Windows.Forms.TextBox();
        this.grpRecordInfo.SuspendLayout();
        this.grpLog.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpRecordInfo
        // 
        this.grpRecordInfo.BackColor = System.Drawing.Color.Transparent;
        this.grpRecordInfo.Controls.Add(this.lblInfo6);
        this.grpRecordInfo.Controls.Add(this.lblInfo5);
        this.grpRecordInfo.Controls.Add(this.lblInfo4);
        this.grpRecordInfo.Controls.Add(this.lblInfo3);
        this.grpRecordInfo.Controls.Add(this.lblInfo2);
        this.grpRecordInfo.Controls.Add(this.lblInfo1);
        this.grpRecordInfo.Location = new System.Drawing.Point(12, 12);
        this.grpRecordInfo.Name = ResourceStrings.GetString(1183317222);
        this.grpRecordInfo.Size = new System.Drawing.Size(382, 119);
        this.grpRecordInfo.TabIndex = 0;
        this.grpRecordInfo.TabStop = false;
        this.grpRecordInfo.Text = ResourceStrings.GetString(1183299259);
        // 
        // lblInfo6
        // 
        this.lblInfo6.AutoSize = true;
        this.lblInfo6.Location = new System.Drawing.Point(203, 72);
        this.lblInfo6.Name = ResourceStrings.GetString(1183244543);
        this.lblInfo6.Size = new System.Drawing.Size(16, 13);
        this.lblInfo6.TabIndex = 5;
        this.lblInfo6.Text = ResourceStrings.GetString(1183309136);
        // 
        // lblInfo5
        // 
        this.lblInfo5.AutoSize = true;
        this.lblInfo5.Location = new System.Drawing.Point(6, 72);
        this.lblInfo5.Name = ResourceStrings.GetString(1183244311);
        this.lblInfo5.Size = new System.Drawing.Size(16, 13);
        this.lblInfo5.TabIndex = 4;
        this.lblInfo5.Text = ResourceStrings.GetString(1183309136);
        // 
        // lblInfo4
        // 
        this.lblInfo4.AutoSize = true;
        this.lblInfo4.Location = new System.Drawing.Point(203, 48);
        this.lblInfo4.Name = ResourceStrings.GetString(1183244293);
        this.lblInfo4.Size = new System.Drawing.Size(16, 13);
        this.lblInfo4.TabIndex = 3;
        this.lblInfo4.Text = ResourceStrings.GetString(1183309136);
        // 
        // lblInfo3
        // 
        this.lblInfo3.AutoSize = true;
        this.lblInfo3.Location = new System.Drawing.Point(6, 48);
        this.lblInfo3.Name = ResourceStrings.GetString(1183244342);
        this.lblInfo3.Size = new System.Drawing.Size(16, 13);
        this.lblInfo3.TabIndex = 2;
        this.lblInfo3.Text = ResourceStrings.GetString(1183309136);
        // 
        // lblInfo2
        // 
        this.lblInfo2.AutoSize = true;
        this.lblInfo2.Location = new System.Drawing.Point(203, 24);
        this.lblInfo2.Name = ResourceStrings.GetString(1183283858);
        this.lblInfo2.Size = new System.Drawing.Size(16, 13);
        this.lblInfo2.TabIndex = 1;
        this.lblInfo2.Text = ResourceStrings.GetString(1183309136);
        // 
        // lblInfo1
        // 
        this.lblInfo1.AutoSize = true;
        this.lblInfo1.Location = new System.Drawing.Point(6, 24);
        this.lblInfo1.Name = ResourceStrings.GetString(1183283851);
        this.lblInfo1.Size = new System.Drawing.Size(16, 13);
        this.lblInfo1.TabIndex = 0;
        this.lblInfo1.Text = ResourceStrings.GetString(1183309136);
        // 
        // btnDelete
        // 
        this.btnDelete.BackColor = System.Drawing.Color.Transparent;
        this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.btnDelete.Enabled = false;
        this.btnDelete.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.btnDelete.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183244327));
        this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btnDelete.Location = new System.Drawing.Point(12, 252);
        this.btnDelete.Name = ResourceStrings.GetString(1183244354);
        this.btnDelete.Size = new System.Drawing.Size(185, 82);
        this.btnDelete.TabIndex = 1;
        this.btnDelete.Tag = ResourceStrings.GetString(1183244411);
        this.btnDelete.Text = ResourceStrings.GetString(1183244385);
        this.btnDelete.UseVisualStyleBackColor = false;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = System.Drawing.Color.Transparent;
        this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.btnCancel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.btnCancel.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183245279));
        this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btnCancel.Location = new System.Drawing.Point(209, 252);
        this.btnCancel.Name = ResourceStrings.GetString(1183304190);
        this.btnCancel.Size = new System.Drawing.Size(185, 82);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Tag = ResourceStrings.GetString(1183244411);
        this.btnCancel.Text = ResourceStrings.GetString(1183245303);
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // lblWarning
        // 
        this.lblWarning.AutoSize = true;
        this.lblWarning.BackColor = System.Drawing.Color.Transparent;
        this.lblWarning.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblWarning.ForeColor = System.Drawing.Color.DarkRed;
        this.lblWarning.Location = new System.Drawing.Point(12, 143);
        this.lblWarning.Name = ResourceStrings.GetString(1183317917);
        this.lblWarning.Size = new System.Drawing.Size(367, 45);
        this.lblWarning.TabIndex = 3;
        this.lblWarning.Text = ResourceStrings.GetString(1183245110);
        // 
        // chkConfirm
        // 
        this.chkConfirm.AutoSize = true;
        this.chkConfirm.BackColor = System.Drawing.Color.Transparent;
        this.chkConfirm.ForeColor = System.Drawing.Color.DarkRed;
        this.chkConfirm.Location = new System.Drawing.Point(60, 229);
        this.chkConfirm.Name = ResourceStrings.GetString(1183244879);
        this.chkConfirm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chkConfirm.Size = new System.Drawing.Size(288, 17);
        this.chkConfirm.TabIndex = 4;
        this.chkConfirm.Text = ResourceStrings.GetString(1183244924);
        this.chkConfirm.UseVisualStyleBackColor = false;
        this.chkConfirm.CheckedChanged += new System.EventHandler(this.chkConfirm_CheckedChanged);
        // 
        // grpLog
        // 
        this.grpLog.BackColor = System.Drawing.Color.Transparent;
        this.grpLog.Controls.Add(this.txtLog);
        this.grpLog.Location = new System.Drawing.Point(12, 350);
        this.grpLog.Name = ResourceStrings.GetString(1183304231);
        this.grpLog.Size = new System.Drawing.Size(382, 146);
        this.grpLog.TabIndex = 5;
        this.grpLog.TabStop = false;
        this.grpLog.Text = ResourceStrings.GetString(1183243763);
        // 
        // txtLog
        // 
        this.txtLog.BackColor = System.Drawing.Color.Azure;
        this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtLog.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.txtLog.Location = new System.Drawing.Point(3, 16);
        this.txtLog.Multiline = true;
        this.txtLog.Name = ResourceStrings.GetString(1183243520);
        this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtLog.Size = new System.Drawing.Size(376, 127);
        this.txtLog.TabIndex = 6;
        // 
        // RecordForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(406, 346);
        this.Controls.Add(this.grpLog);
        this.Controls.Add(this.chkConfirm);
        this.Controls.Add(this.lblWarning);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.grpRecordInfo);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183243573);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183243556);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.RecordForm_Load);
        this.grpRecordInfo.ResumeLayout(false);
        this.grpRecordInfo.PerformLayout();
        this.grpLog.ResumeLayout(false);
        this.grpLog.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
