/*
 * Full-screen borderless form that lists records in a date range, either for every product or for
 * one product chosen in a drop-down. On load it fills the drop-down from the database and runs the
 * listing at once; the list button reruns it. The all-products check box is checked by default,
 * decides which query is built and keeps the drop-down disabled while checked. Every handler
 * catches its own exceptions and writes them to the error log with the stack trace and form title.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportFilterForm : Form
{
    private IContainer components;
    private GroupBox filterGroupBox;
    private DateTimePicker endDatePicker;
    private DateTimePicker startDatePicker;
    private Button listButton;
    /// <summary>
    /// This is bound to a DataTable in LoadProducts, and its SelectedValue supplies the product
    /// filter.
    /// </summary>
    private ComboBox productComboBox;
    private CheckBox allProductsCheckBox;
    private GroupBox resultGroupBox;
    private DataGridView resultGrid;

    public ReportFilterForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Products are loaded before the first listing runs. With the check box checked by default,
    /// that first listing does not read the drop-down.
    /// </summary>
    private void ReportFilterForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.LoadProducts();
            this.ListButton_Click(null, null);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadProducts()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183220868), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);
            // The value and display members are set before DataSource, so the binding uses them
            // from the start.
            this.productComboBox.ValueMember = ResourceStrings.GetString(1183313426);
            this.productComboBox.DisplayMember = ResourceStrings.GetString(1183220939);
            this.productComboBox.DataSource = table;
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void ListButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.LoadResults();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadResults()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            string query = string.Empty;
            // Both branches build the same range from only the year, month and day of the pickers,
            // so any time of day is dropped. The integers are concatenated without padding, so
            // month 3 appears as 3, not 03.
            if (this.allProductsCheckBox.Checked)
            {
                object[] allParts = new object[13]
                {
                    ResourceStrings.GetString(1183220980),
                    this.startDatePicker.Value.Year,
                    ResourceStrings.GetString(1183316789),
                    this.startDatePicker.Value.Month,
                    ResourceStrings.GetString(1183316789),
                    this.startDatePicker.Value.Day,
                    ResourceStrings.GetString(1183221330),
                    this.endDatePicker.Value.Year,
                    ResourceStrings.GetString(1183316789),
                    this.endDatePicker.Value.Month,
                    ResourceStrings.GetString(1183316789),
                    this.endDatePicker.Value.Day,
                    ResourceStrings.GetString(1183220127)
                };
                query = string.Concat(allParts);
            }
            else
            {
                object[] productParts = new object[15]
                {
                    ResourceStrings.GetString(1183220179),
                    this.productComboBox.SelectedValue.ToString().Replace("'", "''"),
                    ResourceStrings.GetString(1183220507),
                    this.startDatePicker.Value.Year,
                    ResourceStrings.GetString(1183316789),
                    this.startDatePicker.Value.Month,
                    ResourceStrings.GetString(1183316789),
                    this.startDatePicker.Value.Day,
                    ResourceStrings.GetString(1183221330),
                    this.endDatePicker.Value.Year,
                    ResourceStrings.GetString(1183316789),
                    this.endDatePicker.Value.Month,
                    ResourceStrings.GetString(1183316789),
                    this.endDatePicker.Value.Day,
                    ResourceStrings.GetString(1183220127)
                };
                query = string.Concat(productParts);
            }
            // Fill opens and closes the connection itself when it is closed, so no explicit Open
            // is needed.
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
            // Columns are generated when the table is bound, so the headers can only be set after
            // this line. The query must return at least seven columns, with the first one hidden,
            // or the indexing throws and is logged.
            this.resultGrid.DataSource = dataSet.Tables[0];
            this.resultGrid.Columns[0].Visible = false;
            this.resultGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183225483);
            this.resultGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183225508);
            this.resultGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183225549);
            this.resultGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183225596);
            this.resultGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183225363);
            this.resultGrid.Columns[6].HeaderText = ResourceStrings.GetString(1183225356);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void AllProductsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // The drop-down is usable only when a single product is to be filtered. The new filter
            // applies on the next list click.
            if (this.allProductsCheckBox.Checked)
                this.productComboBox.Enabled = false;
            else if (!this.allProductsCheckBox.Checked)
                this.productComboBox.Enabled = true;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: a filter bar docked at the top, above a read-only, full-row-select results
    /// grid that fills the rest. The check box starts checked and the drop-down starts disabled to
    /// match.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportFilterForm));
        this.filterGroupBox = new GroupBox();
        this.productComboBox = new ComboBox();
        this.allProductsCheckBox = new CheckBox();
        this.listButton = new Button();
        this.endDatePicker = new DateTimePicker();
        this.startDatePicker = new DateTimePicker();
        this.resultGroupBox = new GroupBox();
        this.resultGrid = new DataGridView();
        this.filterGroupBox.SuspendLayout();
        this.resultGroupBox.SuspendLayout();
        ((ISupportInitialize)this.resultGrid).BeginInit();
        this.SuspendLayout();
        this.filterGroupBox.BackColor = Color.Transparent;
        this.filterGroupBox.Controls.Add(this.productComboBox);
        this.filterGroupBox.Controls.Add(this.allProductsCheckBox);
        this.filterGroupBox.Controls.Add(this.listButton);
        this.filterGroupBox.Controls.Add(this.endDatePicker);
        this.filterGroupBox.Controls.Add(this.startDatePicker);
        this.filterGroupBox.Dock = DockStyle.Top;
        this.filterGroupBox.Location = new Point(0, 0);
        this.filterGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.filterGroupBox.Size = new Size(984, 65);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.filterGroupBox.Text = ResourceStrings.GetString(1183225389);
        this.productComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.productComboBox.Enabled = false;
        this.productComboBox.FormattingEnabled = true;
        this.productComboBox.Location = new Point(99, 26);
        this.productComboBox.Name = ResourceStrings.GetString(1183220560);
        this.productComboBox.Size = new Size(200, 21);
        this.productComboBox.TabIndex = 11;
        this.allProductsCheckBox.AutoSize = true;
        this.allProductsCheckBox.Checked = true;
        this.allProductsCheckBox.CheckState = CheckState.Checked;
        this.allProductsCheckBox.Location = new Point(12, 28);
        this.allProductsCheckBox.Name = ResourceStrings.GetString(1183220552);
        this.allProductsCheckBox.Size = new Size(81, 17);
        this.allProductsCheckBox.TabIndex = 10;
        this.allProductsCheckBox.Text = ResourceStrings.GetString(1183220576);
        this.allProductsCheckBox.UseVisualStyleBackColor = true;
        this.allProductsCheckBox.CheckedChanged += new EventHandler(this.AllProductsCheckBox_CheckedChanged);
        this.listButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.listButton.Location = new Point(717, 23);
        this.listButton.Name = ResourceStrings.GetString(1183224301);
        this.listButton.Size = new Size(113, 25);
        this.listButton.TabIndex = 9;
        this.listButton.Text = ResourceStrings.GetString(1183224065);
        this.listButton.UseVisualStyleBackColor = true;
        this.listButton.Click += new EventHandler(this.ListButton_Click);
        this.endDatePicker.Location = new Point(511, 26);
        this.endDatePicker.Name = ResourceStrings.GetString(1183220375);
        this.endDatePicker.Size = new Size(200, 20);
        this.endDatePicker.TabIndex = 1;
        this.startDatePicker.Location = new Point(305, 26);
        this.startDatePicker.Name = ResourceStrings.GetString(1183224115);
        this.startDatePicker.Size = new Size(200, 20);
        this.startDatePicker.TabIndex = 0;
        this.resultGroupBox.BackColor = Color.Transparent;
        this.resultGroupBox.Controls.Add(this.resultGrid);
        this.resultGroupBox.Dock = DockStyle.Fill;
        this.resultGroupBox.Location = new Point(0, 65);
        this.resultGroupBox.Name = ResourceStrings.GetString(1183304231);
        this.resultGroupBox.Size = new Size(984, 409);
        this.resultGroupBox.TabIndex = 1;
        this.resultGroupBox.TabStop = false;
        this.resultGroupBox.Text = ResourceStrings.GetString(1183224109);
        this.resultGrid.AllowUserToAddRows = false;
        this.resultGrid.AllowUserToResizeColumns = false;
        this.resultGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.resultGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.resultGrid.BackgroundColor = Color.White;
        this.resultGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.resultGrid.ColumnHeadersHeight = 40;
        this.resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new Padding(0, 7, 0, 7);
        cellStyle.SelectionBackColor = Color.YellowGreen;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.resultGrid.DefaultCellStyle = cellStyle;
        this.resultGrid.Dock = DockStyle.Fill;
        this.resultGrid.GridColor = Color.White;
        this.resultGrid.Location = new Point(3, 16);
        this.resultGrid.MultiSelect = false;
        this.resultGrid.Name = ResourceStrings.GetString(1183224128);
        this.resultGrid.ReadOnly = true;
        this.resultGrid.RowHeadersVisible = false;
        this.resultGrid.RowTemplate.Height = 35;
        this.resultGrid.ScrollBars = ScrollBars.Vertical;
        this.resultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.resultGrid.Size = new Size(978, 390);
        this.resultGrid.TabIndex = 49;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(984, 474);
        this.Controls.Add(this.resultGroupBox);
        this.Controls.Add(this.filterGroupBox);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.Name = ResourceStrings.GetString(1183223953);
        this.Text = ResourceStrings.GetString(1183223953);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.ReportFilterForm_Load);
        this.filterGroupBox.ResumeLayout(false);
        this.filterGroupBox.PerformLayout();
        this.resultGroupBox.ResumeLayout(false);
        ((ISupportInitialize)this.resultGrid).EndInit();
        this.ResumeLayout(false);
    }
}
