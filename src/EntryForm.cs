/*
 * Provides a small fixed dialog for adding, editing or deleting one amount entry tied to an
 * account, and keeps that account's stored balance in step with each change. The action button's
 * caption also serves as the form's mode. EntryForm_Load copies it from PatientForm.OpenMode, and
 * both EntryForm_Load and actionButton_Click branch by comparing it to resource strings. Every
 * method that touches the database opens its own SqlConnection from
 * DatabaseConfig.ConnectionString and sends any exception to ErrorLogger. After a successful
 * write, UpdateAccountBalance adjusts balances, using the account and amount that LoadRecord kept
 * so the old entry can be taken back out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryForm : global::System.Windows.Forms.Form
{
    private IContainer components;

    private GroupBox groupBox;

    private ComboBox accountComboBox;

    private Label accountLabel;

    private ComboBox typeComboBox;

    private Label typeLabel;

    private DateTimePicker datePicker;

    private Label dateLabel;

    private Label currencyLabel;

    private TextBox amountTextBox;

    private Label amountLabel;

    private ComboBox paymentMethodComboBox;

    private Label paymentMethodLabel;

    private Label noteLabel;

    private TextBox noteTextBox;

    private Button cancelButton;

    private Button actionButton;

    /// <summary>
    /// Set to false at the start of InsertRecord, UpdateRecord and DeleteRecord, and to true only
    /// once ExecuteNonQuery has returned; actionButton_Click checks it before touching any balance.
    /// </summary>
    private bool saveSucceeded;

    /// <summary>
    /// Account value of the record as LoadRecord read it, kept so an edit or delete can reverse
    /// that record's effect on the old account even if the user picks another account.
    /// </summary>
    private object loadedAccount;

    /// <summary>
    /// Amount of the record as loaded; stays 0 when no record was loaded.
    /// </summary>
    private decimal loadedAmount;

    public EntryForm()
    {
        InitializeComponent();
    }

    private void EntryForm_Load(object sender, EventArgs e)
    {
        // Copied first, because the check below and every branch in actionButton_Click compare
        // this caption.
        actionButton.Text = PatientForm.OpenMode;
        // Must run before LoadRecord, since setting accountComboBox.SelectedValue only matches
        // once the table is bound with its ValueMember.
        LoadAccounts();
        // Defaults for a new entry; LoadRecord overwrites them when a record is read.
        typeComboBox.SelectedIndex = 0;
        paymentMethodComboBox.SelectedIndex = 0;
        base.ActiveControl = amountTextBox;
        // LoadRecord runs only for the two modes that act on an existing record; in the remaining
        // mode the fields keep their defaults.
        if (actionButton.Text == ResourceStrings.GetString(1183297257) || actionButton.Text == ResourceStrings.GetString(1183270089))
        {
            LoadRecord();
        }
    }

    private void LoadRecord()
    {
        try
        {
            SqlDataReader dr;
            // The record key is placed straight into the command text between two resource
            // strings, not passed as a parameter.
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string strsqlcom = ResourceStrings.GetString(1183202033) + PatientForm.SelectedLogId + ResourceStrings.GetString(1183317804);
            SqlCommand komut = new SqlCommand(strsqlcom, baglan);
            dr = komut.ExecuteReader();
            // If several rows come back, the last row's values win; if none do, the fields keep
            // their defaults, loadedAccount stays null and loadedAmount stays 0.
            while (dr.Read())
            {
                datePicker.Value = Convert.ToDateTime(dr[ResourceStrings.GetString(1183227526)]);
                typeComboBox.SelectedItem = dr[ResourceStrings.GetString(1183201870)].ToString();
                paymentMethodComboBox.SelectedItem = dr[ResourceStrings.GetString(1183297201)].ToString();
                accountComboBox.SelectedValue = Convert.ToInt32(dr[ResourceStrings.GetString(1183201918)]);
                amountTextBox.Text = dr[ResourceStrings.GetString(1183311346)].ToString();
                // Read back from the combo box after it has been set, so it holds whatever the
                // bound list actually selected.
                loadedAccount = accountComboBox.SelectedValue;
                loadedAmount = Convert.ToDecimal(dr[ResourceStrings.GetString(1183311346)]);
                noteTextBox.Text = dr[ResourceStrings.GetString(1183316492)].ToString();
            }
            baglan.Close();
        }
        catch (Exception hata)
        {
            // Only logged; the form stays open with whatever fields were filled before the
            // failure.
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), base.Text,
                Convert.ToString(DateTime.Now));
        }
    }

    private void LoadAccounts()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            SqlDataAdapter da = new SqlDataAdapter(ResourceStrings.GetString(1183301294), baglan);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // ValueMember and DisplayMember are set before DataSource so the binding uses them
            // from the start.
            accountComboBox.ValueMember = ResourceStrings.GetString(1183313426);
            accountComboBox.DisplayMember = ResourceStrings.GetString(1183301360);
            accountComboBox.DataSource = dt;
            baglan.Close();
        }
        catch (Exception hata)
        {
            // On failure the account list stays unbound and no message is shown.
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), base.Text,
                Convert.ToString(DateTime.Now));
        }
    }

    /// <summary>
    /// Dispatches on the caption: add, edit, delete, or close. Each of the three write paths ends
    /// by switching the caption to the close string and hiding cancelButton, so the next click
    /// closes the form.
    /// </summary>
    private void actionButton_Click(object sender, EventArgs e)
    {
        if (actionButton.Text == ResourceStrings.GetString(1183301283))
        {
            // Only emptiness is checked here; the text is parsed later by the database parameter
            // and by Convert.ToDecimal.
            if (amountTextBox.Text != string.Empty)
            {
                InsertRecord();
                if (saveSucceeded)
                {
                    // The new amount is subtracted from the chosen account, e.g. balance 500 and
                    // amount 120 give 380.
                    UpdateAccountBalance(accountComboBox.SelectedValue, Convert.ToDecimal(amountTextBox.Text));
                    actionButton.Text = ResourceStrings.GetString(1183304172);
                    cancelButton.Visible = false;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183201901), ResourceStrings.GetString(1183208446), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.ActiveControl = amountTextBox;
            }
        }
        else if (actionButton.Text == ResourceStrings.GetString(1183297257))
        {
            if (amountTextBox.Text != string.Empty)
            {
                UpdateRecord();
                if (saveSucceeded)
                {
                    // Reverses the old entry, then applies the new one. For example, balance 500,
                    // old amount 100, new amount 150 on the same account: 500 − (−100) = 600, then
                    // 600 − 150 = 450.
                    UpdateAccountBalance(loadedAccount, -loadedAmount);
                    UpdateAccountBalance(accountComboBox.SelectedValue, Convert.ToDecimal(amountTextBox.Text));
                }
                actionButton.Text = ResourceStrings.GetString(1183304172);
                cancelButton.Visible = false;
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183201901), ResourceStrings.GetString(1183208446), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.ActiveControl = amountTextBox;
            }
        }
        else if (actionButton.Text == ResourceStrings.GetString(1183270089))
        {
            // Deletion runs only after the user confirms with OK; Cancel leaves the caption
            // unchanged.
            DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183200684), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                DeleteRecord();
                if (saveSucceeded)
                    UpdateAccountBalance(loadedAccount, -loadedAmount);
                actionButton.Text = ResourceStrings.GetString(1183304172);
                cancelButton.Visible = false;
            }
        }
        else if (actionButton.Text == ResourceStrings.GetString(1183304172))
        {
            Close();
        }
        // Runs after every branch, including the empty-amount message and a cancelled delete.
        PatientForm.StartupState = ResourceStrings.GetString(1183317456);
    }

    /// <summary>
    /// Reads the account's current value into bakiye, then writes back bakiye − amount. A positive
    /// amount lowers it and a negative amount raises it, which is how callers undo an old entry.
    /// </summary>
    private void UpdateAccountBalance(object account, decimal amount)
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string strsqlcom = ResourceStrings.GetString(1183301346) + account + ResourceStrings.GetString(1183317804);
            SqlCommand komut = new SqlCommand(strsqlcom, baglan);
            SqlDataReader dr = komut.ExecuteReader();
            // If the account row is missing, the read loop never runs and the written value
            // becomes 0 − amount.
            decimal bakiye = 0m;
            while (dr.Read())
            {
                bakiye = Convert.ToDecimal(dr[ResourceStrings.GetString(1183301174)]);
            }
            baglan.Close();
            baglan.Dispose();
            komut.Dispose();
            dr.Dispose();
            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            komut.Connection = baglan;
            strsqlcom = ResourceStrings.GetString(1183301163) + account + ResourceStrings.GetString(1183317804);
            // For example, bakiye 600 and amount 150 give 450. The result goes into the decimal
            // parameter that the second command refers to.
            decimal cikarilcaktutar = bakiye - amount;
            komut.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183301224)].Value = cikarilcaktutar.ToString();
            komut.CommandText = strsqlcom;
            komut.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), base.Text,
                Convert.ToString(DateTime.Now));
            // Unlike the other database methods, a failure here is also shown to the user.
            MessageBox.Show(hata.Message, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Removes the record whose key is in PatientForm.SelectedLogId.
    /// </summary>
    private void DeleteRecord()
    {
        // Reset first, so a thrown exception leaves it false and the caller skips the balance
        // reversal.
        saveSucceeded = false;
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string strsqlcom = ResourceStrings.GetString(1183200569) + PatientForm.SelectedLogId + ResourceStrings.GetString(1183317804);
            SqlCommand komut = new SqlCommand(strsqlcom, baglan);
            komut.ExecuteNonQuery();
            saveSucceeded = true;
            baglan.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), base.Text,
                Convert.ToString(DateTime.Now));
        }
    }

    /// <summary>
    /// Writes the same fields as InsertRecord, minus the owner id, to the record keyed by
    /// PatientForm.SelectedLogId, which is placed in the command text.
    /// </summary>
    private void UpdateRecord()
    {
        saveSucceeded = false;
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string strsqlcom = ResourceStrings.GetString(1183200586) + PatientForm.SelectedLogId + ResourceStrings.GetString(1183317804);
            baglan.Open();
            SqlCommand komut = new SqlCommand(strsqlcom, baglan);
            komut.Parameters.Add(ResourceStrings.GetString(1183227011), SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183227011)].Value = datePicker.Value;
            komut.Parameters.Add(ResourceStrings.GetString(1183200262), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183200262)].Value = typeComboBox.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183309230)].Value = paymentMethodComboBox.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183200309), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183200309)].Value = accountComboBox.SelectedValue;
            komut.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            // The amount is passed as the raw text box string and converted by the parameter when
            // the command runs.
            komut.Parameters[ResourceStrings.GetString(1183310991)].Value = amountTextBox.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183316620)].Value = noteTextBox.Text;
            komut.CommandText = strsqlcom;
            komut.ExecuteNonQuery();
            saveSucceeded = true;
            baglan.Close();
        }
        catch (Exception hata)
        {
            // A failure is only logged, with no message box.
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), base.Text,
                Convert.ToString(DateTime.Now));
        }
    }

    /// <summary>
    /// Adds a new record owned by PatientForm.SelectedId, with every value passed as a typed
    /// parameter.
    /// </summary>
    private void InsertRecord()
    {
        saveSucceeded = false;
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string strsqlcom = ResourceStrings.GetString(1183200299);
            baglan.Open();
            SqlCommand komut = new SqlCommand(strsqlcom, baglan);
            komut.Parameters.Add(ResourceStrings.GetString(1183201040), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183201040)].Value = PatientForm.SelectedId;
            komut.Parameters.Add(ResourceStrings.GetString(1183227011), SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183227011)].Value = datePicker.Value;
            komut.Parameters.Add(ResourceStrings.GetString(1183200262), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183200262)].Value = typeComboBox.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183309230)].Value = paymentMethodComboBox.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183200309), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183200309)].Value = accountComboBox.SelectedValue;
            komut.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183310991)].Value = amountTextBox.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183316620)].Value = noteTextBox.Text;
            komut.CommandText = strsqlcom;
            komut.ExecuteNonQuery();
            saveSucceeded = true;
            baglan.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), base.Text,
                Convert.ToString(DateTime.Now));
            // The user sees the error, and saveSucceeded stays false, so the balance is left
            // untouched.
            MessageBox.Show(hata.Message, base.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Enter moves focus from the amount to the note and then to the action button, giving a
    /// keyboard path through the form.
    /// </summary>
    private void amountTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            base.ActiveControl = noteTextBox;
        }
    }

    private void noteTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            base.ActiveControl = actionButton;
        }
    }

    private void actionButton_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            base.ActiveControl = actionButton;
        }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Releases the designer container, if one exists, before the base form disposes its controls.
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
    /// Builds and places the controls and wires the Click, KeyPress and Load handlers. The items
    /// added to accountComboBox here come before LoadAccounts binds its DataSource, and
    /// typeComboBox starts with the same two item strings.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryForm));
        groupBox = new GroupBox();
        cancelButton = new Button();
        noteLabel = new Label();
        actionButton = new Button();
        noteTextBox = new TextBox();
        currencyLabel = new Label();
        amountTextBox = new TextBox();
        amountLabel = new Label();
        paymentMethodComboBox = new ComboBox();
        paymentMethodLabel = new Label();
        accountComboBox = new ComboBox();
        accountLabel = new Label();
        typeComboBox = new ComboBox();
        typeLabel = new Label();
        datePicker = new DateTimePicker();
        dateLabel = new Label();
        groupBox.SuspendLayout();
        SuspendLayout();
        groupBox.BackColor = Color.Transparent;
        groupBox.Controls.Add(cancelButton);
        groupBox.Controls.Add(noteLabel);
        groupBox.Controls.Add(actionButton);
        groupBox.Controls.Add(noteTextBox);
        groupBox.Controls.Add(currencyLabel);
        groupBox.Controls.Add(amountTextBox);
        groupBox.Controls.Add(amountLabel);
        groupBox.Controls.Add(paymentMethodComboBox);
        groupBox.Controls.Add(paymentMethodLabel);
        groupBox.Controls.Add(accountComboBox);
        groupBox.Controls.Add(accountLabel);
        groupBox.Controls.Add(typeComboBox);
        groupBox.Controls.Add(typeLabel);
        groupBox.Controls.Add(datePicker);
        groupBox.Controls.Add(dateLabel);
        groupBox.Location = new Point(12, 12);
        groupBox.Name = ResourceStrings.GetString(1183317222);
        groupBox.Size = new Size(289, 338);
        groupBox.TabIndex = 0;
        groupBox.TabStop = false;
        groupBox.Text = ResourceStrings.GetString(1183201030);
        cancelButton.BackgroundImageLayout = ImageLayout.Stretch;
        cancelButton.Font = new Font(ResourceStrings.GetString(1183302962), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.Location = new Point(114, 297);
        cancelButton.Name = ResourceStrings.GetString(1183226944);
        cancelButton.Size = new Size(79, 30);
        cancelButton.TabIndex = 19;
        cancelButton.Text = ResourceStrings.GetString(1183298250);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(cancelButton_Click);
        noteLabel.AutoSize = true;
        noteLabel.Location = new Point(6, 158);
        noteLabel.Name = ResourceStrings.GetString(1183306817);
        noteLabel.Size = new Size(50, 13);
        noteLabel.TabIndex = 12;
        noteLabel.Text = ResourceStrings.GetString(1183299218);
        actionButton.BackgroundImageLayout = ImageLayout.Stretch;
        actionButton.Font = new Font(ResourceStrings.GetString(1183302962), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        actionButton.Location = new Point(199, 297);
        actionButton.Name = ResourceStrings.GetString(1183201087);
        actionButton.Size = new Size(79, 30);
        actionButton.TabIndex = 18;
        actionButton.Text = ResourceStrings.GetString(1183201069);
        actionButton.UseVisualStyleBackColor = true;
        actionButton.Click += new EventHandler(actionButton_Click);
        actionButton.KeyPress += new KeyPressEventHandler(actionButton_KeyPress);
        noteTextBox.Location = new Point(6, 174);
        noteTextBox.Multiline = true;
        noteTextBox.Name = ResourceStrings.GetString(1183301945);
        noteTextBox.Size = new Size(272, 117);
        noteTextBox.TabIndex = 11;
        noteTextBox.KeyPress += new KeyPressEventHandler(noteTextBox_KeyPress);
        currencyLabel.AutoSize = true;
        currencyLabel.Location = new Point(152, 132);
        currencyLabel.Name = ResourceStrings.GetString(1183297960);
        currencyLabel.Size = new Size(20, 13);
        currencyLabel.TabIndex = 10;
        currencyLabel.Text = ResourceStrings.GetString(1183298122);
        amountTextBox.Location = new Point(78, 129);
        amountTextBox.Name = ResourceStrings.GetString(1183241602);
        amountTextBox.Size = new Size(71, 20);
        amountTextBox.TabIndex = 9;
        amountTextBox.Text = ResourceStrings.GetString(1183315360);
        amountTextBox.KeyPress += new KeyPressEventHandler(amountTextBox_KeyPress);
        amountLabel.AutoSize = true;
        amountLabel.Location = new Point(6, 132);
        amountLabel.Name = ResourceStrings.GetString(1183299303);
        amountLabel.Size = new Size(32, 13);
        amountLabel.TabIndex = 8;
        amountLabel.Text = ResourceStrings.GetString(1183300722);
        paymentMethodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        paymentMethodComboBox.FormattingEnabled = true;
        paymentMethodComboBox.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(1183227790),
            ResourceStrings.GetString(1183227834),
            ResourceStrings.GetString(1183227861),
            ResourceStrings.GetString(1183201113)
        });
        paymentMethodComboBox.Location = new Point(78, 102);
        paymentMethodComboBox.Name = ResourceStrings.GetString(1183299451);
        paymentMethodComboBox.Size = new Size(200, 21);
        paymentMethodComboBox.TabIndex = 7;
        paymentMethodLabel.AutoSize = true;
        paymentMethodLabel.Location = new Point(6, 105);
        paymentMethodLabel.Name = ResourceStrings.GetString(1183306782);
        paymentMethodLabel.Size = new Size(67, 13);
        paymentMethodLabel.TabIndex = 6;
        paymentMethodLabel.Text = ResourceStrings.GetString(1183299366);
        accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        accountComboBox.FormattingEnabled = true;
        accountComboBox.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(1183201093),
            ResourceStrings.GetString(1183201126)
        });
        accountComboBox.Location = new Point(78, 75);
        accountComboBox.Name = ResourceStrings.GetString(1183240622);
        accountComboBox.Size = new Size(200, 21);
        accountComboBox.TabIndex = 5;
        accountLabel.AutoSize = true;
        accountLabel.Location = new Point(6, 78);
        accountLabel.Name = ResourceStrings.GetString(1183307574);
        accountLabel.Size = new Size(51, 13);
        accountLabel.TabIndex = 4;
        accountLabel.Text = ResourceStrings.GetString(1183298675);
        typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        typeComboBox.FormattingEnabled = true;
        typeComboBox.Items.AddRange(new object[]
        {
            ResourceStrings.GetString(1183201093),
            ResourceStrings.GetString(1183201126)
        });
        typeComboBox.Location = new Point(78, 48);
        typeComboBox.Name = ResourceStrings.GetString(1183200922);
        typeComboBox.Size = new Size(200, 21);
        typeComboBox.TabIndex = 3;
        typeLabel.AutoSize = true;
        typeLabel.Location = new Point(6, 51);
        typeLabel.Name = ResourceStrings.GetString(1183307271);
        typeLabel.Size = new Size(56, 13);
        typeLabel.TabIndex = 2;
        typeLabel.Text = ResourceStrings.GetString(1183293841);
        datePicker.Location = new Point(78, 22);
        datePicker.Name = ResourceStrings.GetString(1183248067);
        datePicker.Size = new Size(200, 20);
        datePicker.TabIndex = 1;
        dateLabel.AutoSize = true;
        dateLabel.Location = new Point(6, 26);
        dateLabel.Name = ResourceStrings.GetString(1183317917);
        dateLabel.Size = new Size(60, 13);
        dateLabel.TabIndex = 0;
        dateLabel.Text = ResourceStrings.GetString(1183293838);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(312, 362);
        base.Controls.Add(groupBox);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon) resources.GetObject(ResourceStrings.GetString(1183317969));
        MaximizeBox = false;
        MinimizeBox = false;
        base.Name = ResourceStrings.GetString(1183206247);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = ResourceStrings.GetString(1183201030);
        TopMost = true;
        Load += new EventHandler(EntryForm_Load);
        groupBox.ResumeLayout(false);
        groupBox.PerformLayout();
        ResumeLayout(false);
        
    }
}
