/*
 * Plans, previews, saves and deletes a schedule of installments for the record picked by the
 * static MainForm11.SelectedRecordId and SelectedKey. The total, count, interval and start date
 * come from the controls. The preview lists the computed schedule, and save writes one row per
 * installment through InsertInstallment, after an optional confirmed delete. LoadInstallments
 * rebinds the grid after each change. A grid click stores that row's values, and the context menu
 * passes them to CustomersForm. A timer polls the static RefreshFlag so other code can trigger a
 * reload. Every handler logs exceptions through ErrorLogger with the form title and current time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainForm4 : Form
{
    private IContainer components;

    private GroupBox infoGroupBox;

    private Label codeTitleLabel;

    private Label totalTitleLabel;

    public Label CodeLabel;

    private GroupBox installmentGroupBox;

    private Label intervalTitleLabel;

    private Button previewButton;

    private Label countTitleLabel;

    private TextBox countBox;

    private DataGridView installmentGrid;

    private ContextMenuStrip gridMenu;

    private ToolStripMenuItem detailMenuItem;

    private Button saveButton;

    private Label intervalUnitLabel;

    private TextBox intervalBox;

    private ListBox previewList;

    private DateTimePicker startDatePicker;

    private Label startDateLabel;

    private Button deleteButton;

    private CheckBox logCheckBox;

    private CheckBox dailyLogCheckBox;

    private Timer refreshTimer;

    private Button reportButton;

    public TextBox totalBox;

    /// <summary>
    /// Shared by all instances: refreshTimer_Tick reloads the grid when this is 1 and sets it back
    /// to 0.
    /// </summary>
    public static int RefreshFlag;

    /// <summary>
    /// These four hold the cells of the last clicked grid row and stay empty until a row is
    /// clicked. detailMenuItem_Click reads them.
    /// </summary>
    private string selectedId = string.Empty;

    private string selectedNumber = string.Empty;

    private string selectedDate = string.Empty;

    private string selectedAmount = string.Empty;

    public MainForm4()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Binds the grid for the current record, then gives focus to the save button.
    /// </summary>
    private void MainForm4_Load(object sender, EventArgs e)
    {
        try
        {
            this.LoadInstallments();
            base.ActiveControl = this.saveButton;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void previewButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.previewList.Visible = true;
            // A resource string is stripped from the total before parsing. If any of the three
            // inputs is empty or non-numeric, this throws and is only logged, so the old list
            // items stay shown.
            float num = Convert.ToSingle(this.totalBox.Text.Replace(ResourceStrings.GetString(1183309608), string.Empty));
            int num2 = Convert.ToInt32(this.countBox.Text);
            int days = Convert.ToInt32(this.intervalBox.Text);
            // Every installment gets the floored share, and the first also takes the remainder, so
            // the amounts add up to the total. For example, 1000 over 3 gives num3 = 333 and num4
            // = 1, so the amounts are 334, 333, 333. A count of 0 runs the loop zero times.
            float num3 = Convert.ToSingle(Math.Floor((double)(num / (float)num2)));
            float num4 = num - num3 * (float)num2;
            DateTime value = default(DateTime);
            value = this.startDatePicker.Value;
            this.previewList.Items.Clear();
            for (int i = 0; i < num2; i++)
            {
                if (i != 0)
                {
                    // Each date advances from the previous, possibly shifted, date, so a day shift
                    // carries into all later due dates. The first installment falls on the picker
                    // date itself.
                    value = value.AddDays((double)days);
                }
                // The day name is compared with two resource strings: a match on the first moves
                // the date one day back, and a match on the second moves it one day forward.
                if (value.DayOfWeek.ToString() == ResourceStrings.GetString(1183157909))
                {
                    value = value.AddDays(-1.0);
                }
                else if (value.DayOfWeek.ToString() == ResourceStrings.GetString(1183157894))
                {
                    value = value.AddDays(1.0);
                }
                if (i == 0)
                {
                    this.previewList.Items.Add(ResourceStrings.GetString(1183157937) + (num3 + num4).ToString(ResourceStrings.GetString(1183157922)) + ResourceStrings.GetString(1183157930) + value.ToShortDateString());
                }
                else
                {
                    this.previewList.Items.Add(ResourceStrings.GetString(1183157937) + num3.ToString(ResourceStrings.GetString(1183157922)) + ResourceStrings.GetString(1183157930) + value.ToShortDateString());
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        try
        {
            // HasInstallments returns false when its own query fails, so in that case saving goes
            // ahead without asking. Answering No keeps the existing rows and writes nothing.
            if (this.HasInstallments())
            {
                DialogResult dialogResult = MessageBox.Show(ResourceStrings.GetString(1183157962), ResourceStrings.GetString(1183156526), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Yes)
                {
                    // DeleteInstallments rethrows on failure, so the save below is skipped and
                    // this handler logs the error.
                    this.DeleteInstallments();
                    this.SaveInstallments();
                }
            }
            else
            {
                this.SaveInstallments();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Removes the rows matching both MainForm11 values, using a command built from resource-string
    /// fragments and the two values converted to int. A non-integer value throws FormatException.
    /// Failures are logged and rethrown to the caller.
    /// </summary>
    private void DeleteInstallments()
    {
        try
        {
            SqlConnection sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConnection.Open();
            string cmdText = ResourceStrings.GetString(1183292529) + Convert.ToInt32(MainForm11.SelectedRecordId) + ResourceStrings.GetString(1183297400) + Convert.ToInt32(MainForm11.SelectedKey) + ResourceStrings.GetString(1183317804);
            SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
            sqlCommand.ExecuteNonQuery();
            sqlConnection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            throw;
        }
    }

    /// <summary>
    /// Reports whether the record-and-key query returns at least one row; the loop stops after the
    /// first row. Any failure is logged and returned as false.
    /// </summary>
    private bool HasInstallments()
    {
        try
        {
            SqlConnection sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConnection.Open();
            string cmdText = ResourceStrings.GetString(1183156595) + Convert.ToInt32(MainForm11.SelectedRecordId) + ResourceStrings.GetString(1183297400) + Convert.ToInt32(MainForm11.SelectedKey) + ResourceStrings.GetString(1183317804);
            SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            bool flag = false;
            while (sqlDataReader.Read())
            {
                flag = true;
                break;
            }
            sqlDataReader.Close();
            sqlConnection.Close();
            return flag;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            return false;
        }
    }

    /// <summary>
    /// Recomputes the same schedule as previewButton_Click from the current inputs, so the preview
    /// need not be run first. Each installment is inserted separately, numbered from 1, with
    /// today's date as its created date.
    /// </summary>
    private void SaveInstallments()
    {
        try
        {
            float num = Convert.ToSingle(this.totalBox.Text.Replace(ResourceStrings.GetString(1183309608), string.Empty));
            int num2 = Convert.ToInt32(this.countBox.Text);
            int days = Convert.ToInt32(this.intervalBox.Text);
            float num3 = Convert.ToSingle(Math.Floor((double)(num / (float)num2)));
            float num4 = num - num3 * (float)num2;
            DateTime value = default(DateTime);
            value = this.startDatePicker.Value;
            this.previewList.Items.Clear();
            for (int i = 0; i < num2; i++)
            {
                if (i != 0)
                {
                    value = value.AddDays((double)days);
                }
                if (value.DayOfWeek.ToString() == ResourceStrings.GetString(1183157909))
                {
                    value = value.AddDays(-1.0);
                }
                else if (value.DayOfWeek.ToString() == ResourceStrings.GetString(1183157894))
                {
                    value = value.AddDays(1.0);
                }
                if (i == 0)
                {
                    // InsertInstallment rethrows, so a failing insert stops the loop. Rows already
                    // written stay, the rest are not written, the catch below logs and shows the
                    // message, and the grid is not reloaded.
                    this.InsertInstallment(MainForm11.SelectedRecordId, MainForm11.SelectedKey, i + 1, DateTime.Now.ToShortDateString(), value.ToShortDateString(), num3 + num4);
                }
                else
                {
                    this.InsertInstallment(MainForm11.SelectedRecordId, MainForm11.SelectedKey, i + 1, DateTime.Now.ToShortDateString(), value.ToShortDateString(), num3);
                }
            }
            // Hides the preview list, which lies over the grid, so the reloaded grid shows.
            this.previewList.Visible = false;
            this.LoadInstallments();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Builds the query from the two MainForm11 values as ints and binds the grid to a new DataSet
    /// on every call. The column setup expects at least five columns in this order. Column 0 stays
    /// hidden, and installmentGrid_CellClick reads columns 0 to 3 by the same positions.
    /// </summary>
    private void LoadInstallments()
    {
        try
        {
            SqlConnection sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            string selectCommandText = ResourceStrings.GetString(1183156401) + Convert.ToInt32(MainForm11.SelectedRecordId) + ResourceStrings.GetString(1183297400) + Convert.ToInt32(MainForm11.SelectedKey) + ResourceStrings.GetString(1183156288);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
            this.installmentGrid.DataSource = dataSet.Tables[0];
            this.installmentGrid.Columns[0].Visible = false;
            this.installmentGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183156340);
            this.installmentGrid.Columns[1].Width = 50;
            this.installmentGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183156325);
            this.installmentGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183300722);
            this.installmentGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183310221);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Inserts one row with a parameterized command whose text and parameter names are resource
    /// strings. String ids and date strings go into Int and DateTime parameters, so SqlClient
    /// converts them when the command runs, and a value that does not convert makes ExecuteNonQuery
    /// throw. The last two parameters are always 0.
    /// </summary>
    private void InsertInstallment(string recordId, string key, int number, string createdDate, string dueDate, float amount)
    {
        try
        {
            SqlConnection sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            string text = ResourceStrings.GetString(1183157151);
            sqlConnection.Open();
            SqlCommand sqlCommand = new SqlCommand(text, sqlConnection);
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183157113), SqlDbType.Int);
            sqlCommand.Parameters[ResourceStrings.GetString(1183157113)].Value = recordId;
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            sqlCommand.Parameters[ResourceStrings.GetString(1183309209)].Value = key;
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183157098), SqlDbType.Int);
            sqlCommand.Parameters[ResourceStrings.GetString(1183157098)].Value = number;
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183156888), SqlDbType.DateTime);
            sqlCommand.Parameters[ResourceStrings.GetString(1183156888)].Value = createdDate;
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183156914), SqlDbType.DateTime);
            sqlCommand.Parameters[ResourceStrings.GetString(1183156914)].Value = dueDate;
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            sqlCommand.Parameters[ResourceStrings.GetString(1183310991)].Value = amount;
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183156900), SqlDbType.Int);
            sqlCommand.Parameters[ResourceStrings.GetString(1183156900)].Value = 0;
            sqlCommand.Parameters.Add(ResourceStrings.GetString(1183307812), SqlDbType.Int);
            sqlCommand.Parameters[ResourceStrings.GetString(1183307812)].Value = 0;
            sqlCommand.CommandText = text;
            sqlCommand.ExecuteNonQuery();
            sqlConnection.Close();
            // Each checked box writes the same message, with dueDate parsed back as the entry
            // date. Both run when both boxes are checked, and only after the row is inserted.
            if (this.logCheckBox.Checked)
            {
                SqlLogWriter sqlLogWriter = new SqlLogWriter();
                sqlLogWriter.SaveEntry(ResourceStrings.GetString(1183156954) + this.CodeLabel.Text + ResourceStrings.GetString(1183156763) + dueDate + ResourceStrings.GetString(1183156770) + number + ResourceStrings.GetString(1183156816) + amount + ResourceStrings.GetString(1183156809), Convert.ToDateTime(dueDate));
            }
            if (this.dailyLogCheckBox.Checked)
            {
                SqlLogWriter dailyLogWriter = new SqlLogWriter();
                dailyLogWriter.SaveEntryToDailyTable(ResourceStrings.GetString(1183156954) + this.CodeLabel.Text + ResourceStrings.GetString(1183156763) + dueDate + ResourceStrings.GetString(1183156770) + number + ResourceStrings.GetString(1183156816) + amount + ResourceStrings.GetString(1183156809), Convert.ToDateTime(dueDate));
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            throw;
        }
    }

    private void deleteButton_Click(object sender, EventArgs e)
    {
        try
        {
            // After confirmation, deletes every row for the current record and key, then reloads.
            // A delete failure lands in the catch below, so the grid is not reloaded.
            DialogResult dialogResult = MessageBox.Show(ResourceStrings.GetString(1183155598), ResourceStrings.GetString(1183156526), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dialogResult == DialogResult.Yes)
            {
                this.DeleteInstallments();
                this.LoadInstallments();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void detailMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            // If no row was clicked, selectedDate is empty. Convert.ToDateTime then throws
            // FormatException, and the form is never shown.
            CustomersForm customersForm = new CustomersForm();
            customersForm.bmo.Text = this.selectedAmount;
            customersForm.blr = this.selectedId;
            customersForm.bmn.Text = ResourceStrings.GetString(1183155427) + Convert.ToDateTime(this.selectedDate).ToShortDateString() + ResourceStrings.GetString(1183155262) + this.selectedNumber + ResourceStrings.GetString(1183156816) + this.selectedAmount + ResourceStrings.GetString(1183155282);
            customersForm.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void installmentGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A click on the header row arrives with RowIndex -1 and throws at once, so the
            // previous selection is kept. A null cell stops partway and leaves the earlier fields
            // already updated.
            this.selectedId = this.installmentGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            this.selectedNumber = this.installmentGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            this.selectedDate = this.installmentGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
            this.selectedAmount = this.installmentGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void refreshTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            // Runs every 1000 ms. The flag is cleared before reloading, so each request causes one
            // reload.
            if (MainForm4.RefreshFlag == 1)
            {
                MainForm4.RefreshFlag = 0;
                this.LoadInstallments();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void reportButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The report range ends interval times count days after the start date; an interval of
            // 30 and a count of 3 gives 90 days. The weekend shifts are not applied here. Both
            // static fields are set before ReportForm is created.
            ReportForm.ToDate = startDatePicker.Value.AddDays(Convert.ToInt32(intervalBox.Text) * Convert.ToInt32(countBox.Text)).ToShortDateString();
            ReportForm.FromDate = startDatePicker.Value.ToShortDateString();
            ReportForm reportForm = new ReportForm();
            reportForm.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The timer starts enabled at 1000 ms, so polling begins as soon as the form is constructed.
    /// previewList has nearly the same position and size as installmentGrid and starts hidden, so
    /// showing it covers the grid.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm4));
        this.infoGroupBox = new GroupBox();
        this.totalBox = new TextBox();
        this.totalTitleLabel = new Label();
        this.codeTitleLabel = new Label();
        this.CodeLabel = new Label();
        this.installmentGroupBox = new GroupBox();
        this.dailyLogCheckBox = new CheckBox();
        this.logCheckBox = new CheckBox();
        this.startDatePicker = new DateTimePicker();
        this.startDateLabel = new Label();
        this.previewList = new ListBox();
        this.intervalUnitLabel = new Label();
        this.intervalBox = new TextBox();
        this.installmentGrid = new DataGridView();
        this.gridMenu = new ContextMenuStrip(this.components);
        this.detailMenuItem = new ToolStripMenuItem();
        this.previewButton = new Button();
        this.intervalTitleLabel = new Label();
        this.countTitleLabel = new Label();
        this.countBox = new TextBox();
        this.saveButton = new Button();
        this.deleteButton = new Button();
        this.refreshTimer = new Timer(this.components);
        this.reportButton = new Button();
        this.infoGroupBox.SuspendLayout();
        this.installmentGroupBox.SuspendLayout();
        ((ISupportInitialize)this.installmentGrid).BeginInit();
        this.gridMenu.SuspendLayout();
        base.SuspendLayout();
        this.infoGroupBox.BackColor = Color.Transparent;
        this.infoGroupBox.Controls.Add(this.totalBox);
        this.infoGroupBox.Controls.Add(this.totalTitleLabel);
        this.infoGroupBox.Controls.Add(this.codeTitleLabel);
        this.infoGroupBox.Controls.Add(this.CodeLabel);
        this.infoGroupBox.Location = new Point(12, 12);
        this.infoGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.infoGroupBox.Size = new Size(446, 52);
        this.infoGroupBox.TabIndex = 0;
        this.infoGroupBox.TabStop = false;
        this.infoGroupBox.Text = ResourceStrings.GetString(1183155311);
        this.totalBox.BackColor = Color.AliceBlue;
        this.totalBox.Location = new Point(363, 20);
        this.totalBox.Name = ResourceStrings.GetString(1183296905);
        this.totalBox.Size = new Size(72, 20);
        this.totalBox.TabIndex = 5;
        this.totalTitleLabel.AutoSize = true;
        this.totalTitleLabel.Location = new Point(288, 23);
        this.totalTitleLabel.Name = ResourceStrings.GetString(1183317917);
        this.totalTitleLabel.Size = new Size(73, 13);
        this.totalTitleLabel.TabIndex = 4;
        this.totalTitleLabel.Text = ResourceStrings.GetString(1183296804);
        this.codeTitleLabel.AutoSize = true;
        this.codeTitleLabel.Location = new Point(7, 23);
        this.codeTitleLabel.Name = ResourceStrings.GetString(1183307271);
        this.codeTitleLabel.Size = new Size(62, 13);
        this.codeTitleLabel.TabIndex = 2;
        this.codeTitleLabel.Text = ResourceStrings.GetString(1183299073);
        this.CodeLabel.AutoSize = true;
        this.CodeLabel.Location = new Point(75, 23);
        this.CodeLabel.Name = ResourceStrings.GetString(1183299132);
        this.CodeLabel.Size = new Size(16, 13);
        this.CodeLabel.TabIndex = 3;
        this.CodeLabel.Text = ResourceStrings.GetString(1183309136);
        this.installmentGroupBox.BackColor = Color.Transparent;
        this.installmentGroupBox.Controls.Add(this.dailyLogCheckBox);
        this.installmentGroupBox.Controls.Add(this.logCheckBox);
        this.installmentGroupBox.Controls.Add(this.startDatePicker);
        this.installmentGroupBox.Controls.Add(this.startDateLabel);
        this.installmentGroupBox.Controls.Add(this.previewList);
        this.installmentGroupBox.Controls.Add(this.intervalUnitLabel);
        this.installmentGroupBox.Controls.Add(this.intervalBox);
        this.installmentGroupBox.Controls.Add(this.installmentGrid);
        this.installmentGroupBox.Controls.Add(this.previewButton);
        this.installmentGroupBox.Controls.Add(this.intervalTitleLabel);
        this.installmentGroupBox.Controls.Add(this.countTitleLabel);
        this.installmentGroupBox.Controls.Add(this.countBox);
        this.installmentGroupBox.Location = new Point(12, 70);
        this.installmentGroupBox.Name = ResourceStrings.GetString(1183304231);
        this.installmentGroupBox.Size = new Size(446, 431);
        this.installmentGroupBox.TabIndex = 1;
        this.installmentGroupBox.TabStop = false;
        this.installmentGroupBox.Text = ResourceStrings.GetString(1183156146);
        this.dailyLogCheckBox.AutoSize = true;
        this.dailyLogCheckBox.Location = new Point(163, 50);
        this.dailyLogCheckBox.Name = ResourceStrings.GetString(1183228010);
        this.dailyLogCheckBox.Size = new Size(97, 17);
        this.dailyLogCheckBox.TabIndex = 57;
        this.dailyLogCheckBox.Text = ResourceStrings.GetString(1183156130);
        this.dailyLogCheckBox.UseVisualStyleBackColor = true;
        this.logCheckBox.AutoSize = true;
        this.logCheckBox.Location = new Point(11, 50);
        this.logCheckBox.Name = ResourceStrings.GetString(1183228841);
        this.logCheckBox.Size = new Size(97, 17);
        this.logCheckBox.TabIndex = 56;
        this.logCheckBox.Text = ResourceStrings.GetString(1183214655);
        this.logCheckBox.UseVisualStyleBackColor = true;
        this.startDatePicker.Format = DateTimePickerFormat.Short;
        this.startDatePicker.Location = new Point(352, 19);
        this.startDatePicker.Name = ResourceStrings.GetString(1183156182);
        this.startDatePicker.Size = new Size(83, 20);
        this.startDatePicker.TabIndex = 55;
        this.startDateLabel.AutoSize = true;
        this.startDateLabel.Location = new Point(288, 23);
        this.startDateLabel.Name = ResourceStrings.GetString(1183299303);
        this.startDateLabel.Size = new Size(58, 13);
        this.startDateLabel.TabIndex = 54;
        this.startDateLabel.Text = ResourceStrings.GetString(1183156213);
        this.previewList.BorderStyle = BorderStyle.None;
        this.previewList.Font = new Font(ResourceStrings.GetString(1183317031), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.previewList.FormattingEnabled = true;
        this.previewList.ItemHeight = 18;
        this.previewList.Location = new Point(11, 82);
        this.previewList.Name = ResourceStrings.GetString(1183155990);
        this.previewList.Size = new Size(432, 342);
        this.previewList.TabIndex = 53;
        this.previewList.Visible = false;
        this.intervalUnitLabel.AutoSize = true;
        this.intervalUnitLabel.Location = new Point(105, 23);
        this.intervalUnitLabel.Name = ResourceStrings.GetString(1183297960);
        this.intervalUnitLabel.Size = new Size(60, 13);
        this.intervalUnitLabel.TabIndex = 52;
        this.intervalUnitLabel.Text = ResourceStrings.GetString(1183155981);
        this.intervalBox.Location = new Point(81, 20);
        this.intervalBox.Name = ResourceStrings.GetString(1183156008);
        this.intervalBox.Size = new Size(23, 20);
        this.intervalBox.TabIndex = 51;
        this.intervalBox.Text = ResourceStrings.GetString(1183156033);
        this.intervalBox.TextAlign = HorizontalAlignment.Center;
        this.installmentGrid.AllowUserToResizeColumns = false;
        this.installmentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.installmentGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.installmentGrid.BackgroundColor = Color.White;
        this.installmentGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.installmentGrid.ColumnHeadersHeight = 30;
        this.installmentGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.installmentGrid.ContextMenuStrip = this.gridMenu;
        dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = SystemColors.Window;
        dataGridViewCellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle.Padding = new Padding(3);
        dataGridViewCellStyle.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle.SelectionForeColor = Color.Black;
        dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
        this.installmentGrid.DefaultCellStyle = dataGridViewCellStyle;
        this.installmentGrid.GridColor = Color.White;
        this.installmentGrid.Location = new Point(10, 81);
        this.installmentGrid.MultiSelect = false;
        this.installmentGrid.Name = ResourceStrings.GetString(1183156040);
        this.installmentGrid.ReadOnly = true;
        this.installmentGrid.RowHeadersVisible = false;
        this.installmentGrid.RowTemplate.Height = 27;
        this.installmentGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.installmentGrid.Size = new Size(434, 344);
        this.installmentGrid.TabIndex = 50;
        this.installmentGrid.CellClick += new DataGridViewCellEventHandler(this.installmentGrid_CellClick);
        this.gridMenu.BackColor = Color.AliceBlue;
        this.gridMenu.Items.AddRange(new ToolStripItem[]
        {
            this.detailMenuItem
        });
        this.gridMenu.Name = ResourceStrings.GetString(1183156068);
        this.gridMenu.ShowImageMargin = false;
        this.gridMenu.Size = new Size(114, 26);
        this.detailMenuItem.Name = ResourceStrings.GetString(1183155845);
        this.detailMenuItem.Size = new Size(113, 22);
        this.detailMenuItem.Text = ResourceStrings.GetString(1183155882);
        this.detailMenuItem.Click += new EventHandler(this.detailMenuItem_Click);
        this.previewButton.Location = new Point(357, 46);
        this.previewButton.Name = ResourceStrings.GetString(1183155935);
        this.previewButton.Size = new Size(83, 23);
        this.previewButton.TabIndex = 3;
        this.previewButton.Text = ResourceStrings.GetString(1183155958);
        this.previewButton.UseVisualStyleBackColor = true;
        this.previewButton.Click += new EventHandler(this.previewButton_Click);
        this.intervalTitleLabel.AutoSize = true;
        this.intervalTitleLabel.Location = new Point(7, 23);
        this.intervalTitleLabel.Name = ResourceStrings.GetString(1183307574);
        this.intervalTitleLabel.Size = new Size(75, 13);
        this.intervalTitleLabel.TabIndex = 0;
        this.intervalTitleLabel.Text = ResourceStrings.GetString(1183155947);
        this.countTitleLabel.AutoSize = true;
        this.countTitleLabel.Location = new Point(190, 22);
        this.countTitleLabel.Name = ResourceStrings.GetString(1183306782);
        this.countTitleLabel.Size = new Size(63, 13);
        this.countTitleLabel.TabIndex = 2;
        this.countTitleLabel.Text = ResourceStrings.GetString(1183155722);
        this.countBox.Location = new Point(163, 19);
        this.countBox.Name = ResourceStrings.GetString(1183155775);
        this.countBox.Size = new Size(23, 20);
        this.countBox.TabIndex = 1;
        this.countBox.Text = ResourceStrings.GetString(1183315103);
        this.countBox.TextAlign = HorizontalAlignment.Center;
        this.saveButton.Location = new Point(317, 507);
        this.saveButton.Name = ResourceStrings.GetString(1183296694);
        this.saveButton.Size = new Size(141, 23);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = ResourceStrings.GetString(1183155799);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new EventHandler(this.saveButton_Click);
        this.deleteButton.Location = new Point(169, 507);
        this.deleteButton.Name = ResourceStrings.GetString(1183155814);
        this.deleteButton.Size = new Size(141, 23);
        this.deleteButton.TabIndex = 3;
        this.deleteButton.Text = ResourceStrings.GetString(1183154563);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Tick += new EventHandler(this.refreshTimer_Tick);
        this.reportButton.Location = new Point(22, 507);
        this.reportButton.Name = ResourceStrings.GetString(1183154600);
        this.reportButton.Size = new Size(141, 23);
        this.reportButton.TabIndex = 4;
        this.reportButton.Text = ResourceStrings.GetString(1183154634);
        this.reportButton.UseVisualStyleBackColor = true;
        this.reportButton.Click += new EventHandler(this.reportButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        base.ClientSize = new Size(470, 542);
        base.Controls.Add(this.reportButton);
        base.Controls.Add(this.deleteButton);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.installmentGroupBox);
        base.Controls.Add(this.infoGroupBox);
        base.DoubleBuffered = true;
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.GetString(1183317969));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = ResourceStrings.GetString(1183154457);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183157757);
        base.TopMost = true;
        base.Load += new EventHandler(this.MainForm4_Load);
        this.infoGroupBox.ResumeLayout(false);
        this.infoGroupBox.PerformLayout();
        this.installmentGroupBox.ResumeLayout(false);
        this.installmentGroupBox.PerformLayout();
        ((ISupportInitialize)this.installmentGrid).EndInit();
        this.gridMenu.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
