/*
 * Windows Forms dialog that either prepares a blank entry or shows one stored row, depending on
 * Mode when the form loads. Load fills the account and option lists from the database and resets
 * every input to defaults. In mode 1 it then calls LoadRecord, which overwrites those inputs from
 * a query built around reportTitle. Clicking save checks that code and name are filled, and
 * SaveRecord then sends all inputs as typed parameters of one command and closes the form. Each
 * handler catches its own exceptions and hands them to ErrorLogger rather than rethrowing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordEntryForm : Form
{
    /// <summary>
    /// Read only by the Load handler, so it must be set before the form is shown; any value other
    /// than 0 or 1 loads no lists and leaves the controls as InitializeComponent set them.
    /// </summary>
    public int Mode;
    private IContainer components;
    private GroupBox groupBox;
    private ComboBox accountComboBox;
    private CheckBox accountCheckBox;
    private TextBox nameTextBox;
    private Label nameLabel;
    private TextBox codeTextBox;
    private Label codeLabel;
    private ComboBox typeComboBox;
    private Label typeLabel;
    private ComboBox statusComboBox;
    private Label statusLabel;
    private Label timeLabel;
    private MaskedTextBox timeTextBox;
    private Label dateLabel;
    private DateTimePicker datePicker;
    private TextBox amountTextBox;
    private Label amountLabel;
    private ComboBox optionComboBox;
    private Label optionLabel;
    private TextBox field3TextBox;
    private Label field3Label;
    private TextBox field2TextBox;
    private Label field2Label;
    private TextBox field1TextBox;
    private Label field1Label;
    private TextBox field6TextBox;
    private Label field6Label;
    private TextBox field5TextBox;
    private Label field5Label;
    private TextBox field4TextBox;
    private Label field4Label;
    private Button saveButton;
    /// <summary>
    /// Public so a caller can replace it before showing the form; in mode 1 LoadRecord places it
    /// inside its query text.
    /// </summary>
    public string reportTitle = ResourceStrings.GetString(1183315360);

    public RecordEntryForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The lists are bound before the index and Text assignments below so those act on the loaded
    /// rows. A failure inside LoadAccounts or LoadOptions is logged there and Load carries on. If a
    /// combo box has fewer than two items, SelectedIndex = 1 throws, the catch below logs it and
    /// the remaining steps are skipped.
    /// </summary>
    private void RecordEntryForm_Load(object sender, EventArgs e)
    {
        try
        {
            if (Mode == 0)
            {
                LoadAccounts();
                LoadOptions();
                // Only mode 0 clears the code box; in mode 1 it keeps its value until LoadRecord
                // writes a row into it.
                codeTextBox.Text = string.Empty;
                nameTextBox.Text = string.Empty;
                datePicker.Value = DateTime.Now;
                timeTextBox.Text = string.Empty;
                amountTextBox.Text = string.Empty;
                field1TextBox.Text = string.Empty;
                field2TextBox.Text = string.Empty;
                field3TextBox.Text = string.Empty;
                field4TextBox.Text = string.Empty;
                field5TextBox.Text = string.Empty;
                field6TextBox.Text = string.Empty;
                typeComboBox.SelectedIndex = 1;
                statusComboBox.SelectedIndex = 1;
                optionComboBox.SelectedIndex = 1;
                optionComboBox.Text = ResourceStrings.GetString(1183271282);
                // Replaces the empty text set above with the current time in the culture's short
                // format, e.g. 14:05; the box's Mask decides how much of it is kept.
                timeTextBox.Text = DateTime.Now.ToShortTimeString();
            }
            else if (Mode == 1)
            {
                LoadAccounts();
                LoadOptions();
                nameTextBox.Text = string.Empty;
                datePicker.Value = DateTime.Now;
                timeTextBox.Text = string.Empty;
                amountTextBox.Text = string.Empty;
                field1TextBox.Text = string.Empty;
                field2TextBox.Text = string.Empty;
                field3TextBox.Text = string.Empty;
                field4TextBox.Text = string.Empty;
                field5TextBox.Text = string.Empty;
                field6TextBox.Text = string.Empty;
                typeComboBox.SelectedIndex = 1;
                statusComboBox.SelectedIndex = 1;
                optionComboBox.SelectedIndex = 1;
                optionComboBox.Text = ResourceStrings.GetString(1183271282);
                timeTextBox.Text = DateTime.Now.ToShortTimeString();
                // Runs last so values from the stored row override the defaults above; if the
                // query returns no rows, those defaults stay and the save button remains visible.
                LoadRecord();
            }
        }
        catch (Exception ex)
        {
            // The log entry is the exception message and stack trace on separate lines, tagged
            // with the form caption and the current time as text.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Concatenates two resource query fragments around reportTitle and reads every returned row.
    /// Each row overwrites all inputs, so with several rows the last one is shown. Each row also
    /// hides the save button and shrinks the group box and the form by 20 pixels, e.g. two rows
    /// shrink both by 40.
    /// </summary>
    private void LoadRecord()
    {
        try
        {
            SqlDataReader reader;
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            // A null title becomes empty and every single quote is doubled, e.g. O'Hara becomes
            // O''Hara, before it is joined between the two fragments.
            string query = ResourceStrings.GetString(1183207663) + (reportTitle ?? string.Empty).Replace("'", "''") + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                codeTextBox.Text = reader[ResourceStrings.GetString(1183272279)].ToString();
                nameTextBox.Text = reader[ResourceStrings.GetString(1183272285)].ToString();
                typeComboBox.Text = reader[ResourceStrings.GetString(1183272264)].ToString();
                statusComboBox.Text = reader[ResourceStrings.GetString(1183272116)].ToString();
                // A null column reads as an empty string, which Convert.ToDateTime cannot parse;
                // the FormatException goes to the catch below and the later fields keep their
                // defaults.
                datePicker.Value = Convert.ToDateTime(reader[ResourceStrings.GetString(1183208380)].ToString());
                timeTextBox.Text = reader[ResourceStrings.GetString(1183208364)].ToString();
                amountTextBox.Text = reader[ResourceStrings.GetString(1183310082)].ToString();
                optionComboBox.Text = reader[ResourceStrings.GetString(1183272107)].ToString();
                field1TextBox.Text = reader[ResourceStrings.GetString(1183310334)].ToString();
                field2TextBox.Text = reader[ResourceStrings.GetString(1183298987)].ToString();
                field3TextBox.Text = reader[ResourceStrings.GetString(1183299011)].ToString();
                field4TextBox.Text = reader[ResourceStrings.GetString(1183298974)].ToString();
                field5TextBox.Text = reader[ResourceStrings.GetString(1183310102)].ToString();
                field6TextBox.Text = reader[ResourceStrings.GetString(1183316492)].ToString();
                saveButton.Visible = false;
                groupBox.Height = groupBox.Height - 20;
                this.Height -= 20;
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the resource query into a DataTable and binds it to the account list. ValueMember and
    /// DisplayMember are set before DataSource so the binding uses those columns from the start;
    /// SaveRecord later reads the selected ValueMember cell.
    /// </summary>
    private void LoadAccounts()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183220868), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);
            accountComboBox.ValueMember = ResourceStrings.GetString(1183313426);
            accountComboBox.DisplayMember = ResourceStrings.GetString(1183220939);
            accountComboBox.DataSource = table;
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Keeps the account list enabled exactly when the box is unchecked; the designer starts with
    /// the box checked and the list disabled. SaveRecord reads the selected account whether or not
    /// the list is enabled.
    /// </summary>
    private void accountCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (accountCheckBox.Checked)
            {
                accountComboBox.Enabled = false;
            }
            else if (!accountCheckBox.Checked)
            {
                accountComboBox.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Only emptiness is checked, so a code or name made of spaces passes; when either is empty a
    /// message box is shown and nothing is written.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (codeTextBox.Text != string.Empty && nameTextBox.Text != string.Empty)
            {
                SaveRecord();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183208414), ResourceStrings.GetString(1183208446), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Adds each typed parameter, then sets its value by name. Type and status are sent as
    /// displayed text, while account and option are sent as their SelectedValue, the ValueMember
    /// column of the bound row. If no account is selected, SelectedValue.ToString() throws and the
    /// command never runs. On success a message box is shown and the form closes; on failure the
    /// error is logged and the form stays open.
    /// </summary>
    private void SaveRecord()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183208428);
            SqlCommand command = new SqlCommand(query, connection);
            command.Parameters.Add(ResourceStrings.GetString(1183222755), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183222755)].Value = accountComboBox.SelectedValue.ToString();
            command.Parameters.Add(ResourceStrings.GetString(1183273373), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183273373)].Value = codeTextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183273354), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183273354)].Value = nameTextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183273396), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183273396)].Value = typeComboBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183273451), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183273451)].Value = statusComboBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183207947), SqlDbType.DateTime);
            // Only the date part is sent, as culture-formatted text, for the DateTime parameter to
            // convert; the time travels separately as the time box text.
            command.Parameters[ResourceStrings.GetString(1183207947)].Value = datePicker.Value.ToShortDateString();
            command.Parameters.Add(ResourceStrings.GetString(1183207994), SqlDbType.NVarChar);
            command.Parameters[ResourceStrings.GetString(1183207994)].Value = timeTextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183273148), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183273148)].Value = amountTextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183273267), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183273267)].Value = optionComboBox.SelectedValue;
            command.Parameters.Add(ResourceStrings.GetString(1183272982), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183272982)].Value = field1TextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183272962), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183272962)].Value = field2TextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183272974), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183272974)].Value = field3TextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183272997), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183272997)].Value = field4TextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183273024), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183273024)].Value = field5TextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            command.Parameters[ResourceStrings.GetString(1183316620)].Value = field6TextBox.Text;
            command.Parameters.Add(ResourceStrings.GetString(1183207979), SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183207979)].Value = 0;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
            MessageBox.Show(ResourceStrings.GetString(1183208024), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same pattern as LoadAccounts for the option list; its SelectedValue becomes the option
    /// parameter in SaveRecord.
    /// </summary>
    private void LoadOptions()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183273771), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);
            optionComboBox.ValueMember = ResourceStrings.GetString(1183273847);
            optionComboBox.DisplayMember = ResourceStrings.GetString(1183273824);
            optionComboBox.DataSource = table;
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Releases the components container only when disposing explicitly; the base Form disposes the
    /// child controls through its Controls collection.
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
    /// Creates every control, places all of them except the group box inside the group box, and
    /// wires the save Click, checkbox CheckedChanged and form Load handlers. Layout is suspended
    /// while properties are set and resumed at the end, so positions are computed once. The form
    /// opens centered on screen and stays topmost.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEntryForm));
        groupBox = new GroupBox();
        saveButton = new Button();
        field6TextBox = new TextBox();
        field6Label = new Label();
        field5TextBox = new TextBox();
        field5Label = new Label();
        field4TextBox = new TextBox();
        field4Label = new Label();
        field3TextBox = new TextBox();
        field3Label = new Label();
        field2TextBox = new TextBox();
        field2Label = new Label();
        field1TextBox = new TextBox();
        field1Label = new Label();
        optionComboBox = new ComboBox();
        optionLabel = new Label();
        amountTextBox = new TextBox();
        amountLabel = new Label();
        timeLabel = new Label();
        timeTextBox = new MaskedTextBox();
        dateLabel = new Label();
        datePicker = new DateTimePicker();
        statusComboBox = new ComboBox();
        statusLabel = new Label();
        typeComboBox = new ComboBox();
        typeLabel = new Label();
        nameTextBox = new TextBox();
        nameLabel = new Label();
        codeTextBox = new TextBox();
        codeLabel = new Label();
        accountComboBox = new ComboBox();
        accountCheckBox = new CheckBox();
        groupBox.SuspendLayout();
        this.SuspendLayout();
        // groupBox
        groupBox.BackColor = Color.Transparent;
        groupBox.Controls.Add(saveButton);
        groupBox.Controls.Add(field6TextBox);
        groupBox.Controls.Add(field6Label);
        groupBox.Controls.Add(field5TextBox);
        groupBox.Controls.Add(field5Label);
        groupBox.Controls.Add(field4TextBox);
        groupBox.Controls.Add(field4Label);
        groupBox.Controls.Add(field3TextBox);
        groupBox.Controls.Add(field3Label);
        groupBox.Controls.Add(field2TextBox);
        groupBox.Controls.Add(field2Label);
        groupBox.Controls.Add(field1TextBox);
        groupBox.Controls.Add(field1Label);
        groupBox.Controls.Add(optionComboBox);
        groupBox.Controls.Add(optionLabel);
        groupBox.Controls.Add(amountTextBox);
        groupBox.Controls.Add(amountLabel);
        groupBox.Controls.Add(timeLabel);
        groupBox.Controls.Add(timeTextBox);
        groupBox.Controls.Add(dateLabel);
        groupBox.Controls.Add(datePicker);
        groupBox.Controls.Add(statusComboBox);
        groupBox.Controls.Add(statusLabel);
        groupBox.Controls.Add(typeComboBox);
        groupBox.Controls.Add(typeLabel);
        groupBox.Controls.Add(nameTextBox);
        groupBox.Controls.Add(nameLabel);
        groupBox.Controls.Add(codeTextBox);
        groupBox.Controls.Add(codeLabel);
        groupBox.Controls.Add(accountComboBox);
        groupBox.Controls.Add(accountCheckBox);
        groupBox.Location = new Point(12, 12);
        groupBox.Name = ResourceStrings.GetString(1183317222);
        groupBox.Size = new Size(400, 451);
        groupBox.TabIndex = 0;
        groupBox.TabStop = false;
        groupBox.Text = ResourceStrings.GetString(1183206793);
        // saveButton
        saveButton.BackgroundImageLayout = ImageLayout.Stretch;
        saveButton.Location = new Point(268, 420);
        saveButton.Name = ResourceStrings.GetString(1183296694);
        saveButton.Size = new Size(113, 25);
        saveButton.TabIndex = 42;
        saveButton.Text = ResourceStrings.GetString(1183301283);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Click += new EventHandler(saveButton_Click);
        // field6TextBox
        field6TextBox.Location = new Point(127, 384);
        field6TextBox.Multiline = true;
        field6TextBox.Name = ResourceStrings.GetString(1183301945);
        field6TextBox.Size = new Size(254, 30);
        field6TextBox.TabIndex = 41;
        // field6Label
        field6Label.AutoSize = true;
        field6Label.Location = new Point(18, 387);
        field6Label.Name = ResourceStrings.GetString(1183297702);
        field6Label.Size = new Size(50, 13);
        field6Label.TabIndex = 40;
        field6Label.Text = ResourceStrings.GetString(1183299218);
        // field5TextBox
        field5TextBox.Location = new Point(127, 344);
        field5TextBox.Multiline = true;
        field5TextBox.Name = ResourceStrings.GetString(1183306995);
        field5TextBox.Size = new Size(254, 30);
        field5TextBox.TabIndex = 39;
        // field5Label
        field5Label.AutoSize = true;
        field5Label.Location = new Point(18, 344);
        field5Label.Name = ResourceStrings.GetString(1183297738);
        field5Label.Size = new Size(34, 13);
        field5Label.TabIndex = 38;
        field5Label.Text = ResourceStrings.GetString(1183306770);
        // field4TextBox
        field4TextBox.Location = new Point(127, 318);
        field4TextBox.Name = ResourceStrings.GetString(1183249518);
        field4TextBox.Size = new Size(254, 20);
        field4TextBox.TabIndex = 37;
        // field4Label
        field4Label.AutoSize = true;
        field4Label.Location = new Point(18, 321);
        field4Label.Name = ResourceStrings.GetString(1183297550);
        field4Label.Size = new Size(44, 13);
        field4Label.TabIndex = 36;
        field4Label.Text = ResourceStrings.GetString(1183296539);
        // field3TextBox
        field3TextBox.Location = new Point(127, 292);
        field3TextBox.Name = ResourceStrings.GetString(1183247733);
        field3TextBox.Size = new Size(254, 20);
        field3TextBox.TabIndex = 35;
        // field3Label
        field3Label.AutoSize = true;
        field3Label.ForeColor = Color.Black;
        field3Label.Location = new Point(18, 295);
        field3Label.Name = ResourceStrings.GetString(1183297617);
        field3Label.Size = new Size(24, 13);
        field3Label.TabIndex = 34;
        field3Label.Text = ResourceStrings.GetString(1183296566);
        // field2TextBox
        field2TextBox.Location = new Point(127, 266);
        field2TextBox.Name = ResourceStrings.GetString(1183247716);
        field2TextBox.Size = new Size(254, 20);
        field2TextBox.TabIndex = 33;
        // field2Label
        field2Label.AutoSize = true;
        field2Label.ForeColor = Color.Black;
        field2Label.Location = new Point(18, 269);
        field2Label.Name = ResourceStrings.GetString(1183299387);
        field2Label.Size = new Size(52, 13);
        field2Label.TabIndex = 32;
        field2Label.Text = ResourceStrings.GetString(1183247514);
        // field1TextBox
        field1TextBox.Location = new Point(127, 240);
        field1TextBox.Name = ResourceStrings.GetString(1183247498);
        field1TextBox.Size = new Size(254, 20);
        field1TextBox.TabIndex = 31;
        // field1Label
        field1Label.AutoSize = true;
        field1Label.ForeColor = Color.Black;
        field1Label.Location = new Point(18, 243);
        field1Label.Name = ResourceStrings.GetString(1183306817);
        field1Label.Size = new Size(52, 13);
        field1Label.TabIndex = 30;
        field1Label.Text = ResourceStrings.GetString(1183247544);
        // optionComboBox
        optionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        optionComboBox.FormattingEnabled = true;
        optionComboBox.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183269182),
            ResourceStrings.GetString(1183269163)});
        optionComboBox.Location = new Point(127, 213);
        optionComboBox.Name = ResourceStrings.GetString(1183269142);
        optionComboBox.Size = new Size(254, 21);
        optionComboBox.TabIndex = 29;
        // optionLabel
        optionLabel.AutoSize = true;
        optionLabel.ForeColor = Color.Black;
        optionLabel.Location = new Point(18, 216);
        optionLabel.Name = ResourceStrings.GetString(1183306976);
        optionLabel.Size = new Size(41, 13);
        optionLabel.TabIndex = 28;
        optionLabel.Text = ResourceStrings.GetString(1183269129);
        // amountTextBox
        amountTextBox.Location = new Point(127, 187);
        amountTextBox.Name = ResourceStrings.GetString(1183206821);
        amountTextBox.Size = new Size(254, 20);
        amountTextBox.TabIndex = 27;
        // amountLabel
        amountLabel.AutoSize = true;
        amountLabel.ForeColor = Color.Black;
        amountLabel.Location = new Point(18, 190);
        amountLabel.Name = ResourceStrings.GetString(1183297960);
        amountLabel.Size = new Size(41, 13);
        amountLabel.TabIndex = 26;
        amountLabel.Text = ResourceStrings.GetString(1183223557);
        // timeLabel
        timeLabel.AutoSize = true;
        timeLabel.ForeColor = Color.Sienna;
        timeLabel.Location = new Point(297, 164);
        timeLabel.Name = ResourceStrings.GetString(1183299303);
        timeLabel.Size = new Size(29, 13);
        timeLabel.TabIndex = 25;
        timeLabel.Text = ResourceStrings.GetString(1183206873);
        // timeTextBox
        timeTextBox.Location = new Point(332, 161);
        timeTextBox.Mask = ResourceStrings.GetString(1183248121);
        timeTextBox.Name = ResourceStrings.GetString(1183206854);
        timeTextBox.Size = new Size(49, 20);
        timeTextBox.TabIndex = 24;
        timeTextBox.TextAlign = HorizontalAlignment.Center;
        timeTextBox.ValidatingType = typeof(DateTime);
        // dateLabel
        dateLabel.AutoSize = true;
        dateLabel.ForeColor = Color.Black;
        dateLabel.Location = new Point(18, 164);
        dateLabel.Name = ResourceStrings.GetString(1183307574);
        dateLabel.Size = new Size(98, 13);
        dateLabel.TabIndex = 23;
        dateLabel.Text = ResourceStrings.GetString(1183206910);
        // datePicker
        datePicker.Location = new Point(127, 161);
        datePicker.Name = ResourceStrings.GetString(1183206677);
        datePicker.Size = new Size(144, 20);
        datePicker.TabIndex = 22;
        // statusComboBox
        statusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        statusComboBox.FormattingEnabled = true;
        statusComboBox.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183269182),
            ResourceStrings.GetString(1183269163)});
        statusComboBox.Location = new Point(127, 134);
        statusComboBox.Name = ResourceStrings.GetString(1183269207);
        statusComboBox.Size = new Size(254, 21);
        statusComboBox.TabIndex = 21;
        // statusLabel
        statusLabel.AutoSize = true;
        statusLabel.ForeColor = Color.Black;
        statusLabel.Location = new Point(18, 137);
        statusLabel.Name = ResourceStrings.GetString(1183297646);
        statusLabel.Size = new Size(63, 13);
        statusLabel.TabIndex = 20;
        statusLabel.Text = ResourceStrings.GetString(1183269198);
        // typeComboBox
        typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        typeComboBox.FormattingEnabled = true;
        typeComboBox.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183268543),
            ResourceStrings.GetString(1183268526)});
        typeComboBox.Location = new Point(127, 107);
        typeComboBox.Name = ResourceStrings.GetString(1183268570);
        typeComboBox.Size = new Size(254, 21);
        typeComboBox.TabIndex = 19;
        // typeLabel
        typeLabel.AutoSize = true;
        typeLabel.ForeColor = Color.Black;
        typeLabel.Location = new Point(18, 110);
        typeLabel.Name = ResourceStrings.GetString(1183306782);
        typeLabel.Size = new Size(43, 13);
        typeLabel.TabIndex = 18;
        typeLabel.Text = ResourceStrings.GetString(1183268595);
        // nameTextBox
        nameTextBox.Location = new Point(127, 81);
        nameTextBox.Name = ResourceStrings.GetString(1183268604);
        nameTextBox.Size = new Size(254, 20);
        nameTextBox.TabIndex = 17;
        // nameLabel
        nameLabel.AutoSize = true;
        nameLabel.ForeColor = Color.Black;
        nameLabel.Location = new Point(18, 84);
        nameLabel.Name = ResourceStrings.GetString(1183307271);
        nameLabel.Size = new Size(39, 13);
        nameLabel.TabIndex = 16;
        nameLabel.Text = ResourceStrings.GetString(1183268368);
        // codeTextBox
        codeTextBox.Location = new Point(127, 55);
        codeTextBox.Name = ResourceStrings.GetString(1183268357);
        codeTextBox.Size = new Size(254, 20);
        codeTextBox.TabIndex = 15;
        // codeLabel
        codeLabel.AutoSize = true;
        codeLabel.Location = new Point(18, 58);
        codeLabel.Name = ResourceStrings.GetString(1183317917);
        codeLabel.Size = new Size(22, 13);
        codeLabel.TabIndex = 14;
        codeLabel.Text = ResourceStrings.GetString(1183278674);
        // accountComboBox
        accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        accountComboBox.Enabled = false;
        accountComboBox.FormattingEnabled = true;
        accountComboBox.Location = new Point(127, 28);
        accountComboBox.Name = ResourceStrings.GetString(1183220560);
        accountComboBox.Size = new Size(254, 21);
        accountComboBox.TabIndex = 13;
        // accountCheckBox
        accountCheckBox.AutoSize = true;
        accountCheckBox.CheckAlign = ContentAlignment.MiddleRight;
        accountCheckBox.Checked = true;
        accountCheckBox.CheckState = CheckState.Checked;
        accountCheckBox.Location = new Point(18, 30);
        accountCheckBox.Name = ResourceStrings.GetString(1183220552);
        accountCheckBox.Size = new Size(82, 17);
        accountCheckBox.TabIndex = 12;
        accountCheckBox.Text = ResourceStrings.GetString(1183206709);
        accountCheckBox.UseVisualStyleBackColor = true;
        accountCheckBox.CheckedChanged += new EventHandler(accountCheckBox_CheckedChanged);
        // RecordEntryForm
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(420, 474);
        this.Controls.Add(groupBox);
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183206693);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183206723);
        this.TopMost = true;
        this.Load += new EventHandler(RecordEntryForm_Load);
        groupBox.ResumeLayout(false);
        groupBox.PerformLayout();
        this.ResumeLayout(false);
    }
}
