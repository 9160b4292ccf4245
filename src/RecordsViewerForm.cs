/*
 * Shows database rows in a read-only grid, either all of them or only those matching the value
 * picked in a drop-down. On load the drop-down is filled first, then the grid. The check box and
 * the drop-down each call LoadRecords again, which picks its query from the check box state. The
 * check box starts checked, so the first load shows every row. Each method catches its own
 * exceptions and passes the message, stack trace, form title and time to ErrorLogger.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

#pragma warning disable 1591

public sealed class RecordsViewerForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBoxRecords;
    private System.Windows.Forms.ComboBox comboBoxFilter;
    private System.Windows.Forms.Label labelFilter;
    private System.Windows.Forms.CheckBox checkBoxAll;
    private System.Windows.Forms.DataGridView dataGridViewRecords;

    public RecordsViewerForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Checking the box disables the drop-down so the filter cannot change while all rows are
    /// shown. Either way the grid is reloaded to match the new state.
    /// </summary>
    private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
    {
        if (checkBoxAll.Checked)
        {
            comboBoxFilter.Enabled = false;
            LoadRecords();
            return;
        }
        if (!checkBoxAll.Checked)
        {
            comboBoxFilter.Enabled = true;
            LoadRecords();
        }
    }

    private void RecordsViewerForm_Load(object sender, EventArgs e)
    {
        try
        {
            // Runs before LoadRecords so that the drop-down is already bound when the filtered
            // branch reads its SelectedValue.
            LoadFilterItems();
            LoadRecords();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadRecords()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            string sql = string.Empty;
            // The selected value is placed between two fixed query parts. With no item selected,
            // SelectedValue is null, ToString throws, and the catch logs it, leaving the grid
            // unchanged.
            if (!checkBoxAll.Checked)
                sql = ResourceStrings.GetString(1183241332) + comboBoxFilter.SelectedValue.ToString() + ResourceStrings.GetString(1183241996);
            else if (checkBoxAll.Checked)
                sql = ResourceStrings.GetString(1183242068);
            SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
            DataSet dataset = new DataSet();
            // Fill opens the closed connection itself and closes it afterwards, so no explicit
            // Open is needed here.
            adapter.Fill(dataset, ResourceStrings.GetString(1183317161));
            dataGridViewRecords.DataSource = dataset.Tables[0];
            // Headers and widths are set by position, so the query must return at least four
            // columns. With fewer, the index fails and the exception is logged.
            dataGridViewRecords.Columns[0].HeaderText = ResourceStrings.GetString(1183241955);
            dataGridViewRecords.Columns[0].Width = 120;
            dataGridViewRecords.Columns[1].HeaderText = ResourceStrings.GetString(1183242853);
            dataGridViewRecords.Columns[2].HeaderText = ResourceStrings.GetString(1183241748);
            dataGridViewRecords.Columns[2].Width = 110;
            dataGridViewRecords.Columns[3].HeaderText = ResourceStrings.GetString(1183241785);
            dataGridViewRecords.Columns[3].Width = 110;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadFilterItems()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            // The connection is opened explicitly, so Fill leaves it open and the Close below is
            // what ends it.
            connection.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183301294), connection);
            DataTable table = new DataTable();
            adapter.Fill(table);

            // The value and display members are set before DataSource, so the binding uses them as
            // soon as the items appear.
            comboBoxFilter.ValueMember = ResourceStrings.GetString(1183313426);
            comboBoxFilter.DisplayMember = ResourceStrings.GetString(1183301360);
            comboBoxFilter.DataSource = table;

            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void comboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            LoadRecords();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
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

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsViewerForm));
        this.groupBoxRecords = new System.Windows.Forms.GroupBox();
        this.dataGridViewRecords = new System.Windows.Forms.DataGridView();
        this.checkBoxAll = new System.Windows.Forms.CheckBox();
        this.comboBoxFilter = new System.Windows.Forms.ComboBox();
        this.labelFilter = new System.Windows.Forms.Label();
        this.groupBoxRecords.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecords)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxRecords
        // 
        this.groupBoxRecords.BackColor = System.Drawing.Color.Transparent;
        this.groupBoxRecords.Controls.Add(this.dataGridViewRecords);
        this.groupBoxRecords.Controls.Add(this.checkBoxAll);
        this.groupBoxRecords.Controls.Add(this.comboBoxFilter);
        this.groupBoxRecords.Controls.Add(this.labelFilter);
        this.groupBoxRecords.Location = new System.Drawing.Point(12, 12);
        this.groupBoxRecords.Name = ResourceStrings.GetString(1183317222);
        this.groupBoxRecords.Size = new System.Drawing.Size(726, 431);
        this.groupBoxRecords.TabIndex = 0;
        this.groupBoxRecords.TabStop = false;
        this.groupBoxRecords.Text = ResourceStrings.GetString(1183241772);
        // 
        // dataGridViewRecords
        // 
        this.dataGridViewRecords.AllowUserToAddRows = false;
        this.dataGridViewRecords.AllowUserToResizeColumns = false;
        this.dataGridViewRecords.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridViewRecords.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.dataGridViewRecords.BackgroundColor = System.Drawing.Color.White;
        this.dataGridViewRecords.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.dataGridViewRecords.ColumnHeadersHeight = 40;
        this.dataGridViewRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewRecords.DefaultCellStyle = cellStyle;
        this.dataGridViewRecords.GridColor = System.Drawing.Color.White;
        this.dataGridViewRecords.Location = new System.Drawing.Point(6, 68);
        this.dataGridViewRecords.MultiSelect = false;
        this.dataGridViewRecords.Name = ResourceStrings.GetString(1183241802);
        this.dataGridViewRecords.ReadOnly = true;
        this.dataGridViewRecords.RowHeadersVisible = false;
        this.dataGridViewRecords.RowTemplate.Height = 35;
        this.dataGridViewRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewRecords.Size = new System.Drawing.Size(714, 357);
        this.dataGridViewRecords.TabIndex = 50;
        // 
        // checkBoxAll
        // 
        this.checkBoxAll.AutoSize = true;
        this.checkBoxAll.Checked = true;
        this.checkBoxAll.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkBoxAll.Location = new System.Drawing.Point(176, 43);
        this.checkBoxAll.Name = ResourceStrings.GetString(1183241828);
        this.checkBoxAll.Size = new System.Drawing.Size(121, 17);
        this.checkBoxAll.TabIndex = 38;
        this.checkBoxAll.Text = ResourceStrings.GetString(1183240579);
        this.checkBoxAll.UseVisualStyleBackColor = true;
        this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
        // 
        // comboBoxFilter
        // 
        this.comboBoxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxFilter.Enabled = false;
        this.comboBoxFilter.FormattingEnabled = true;
        this.comboBoxFilter.Location = new System.Drawing.Point(6, 41);
        this.comboBoxFilter.Name = ResourceStrings.GetString(1183240622);
        this.comboBoxFilter.Size = new System.Drawing.Size(164, 21);
        this.comboBoxFilter.TabIndex = 3;
        this.comboBoxFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilter_SelectedIndexChanged);
        // 
        // labelFilter
        // 
        this.labelFilter.AutoSize = true;
        this.labelFilter.Location = new System.Drawing.Point(3, 26);
        this.labelFilter.Name = ResourceStrings.GetString(1183307271);
        this.labelFilter.Size = new System.Drawing.Size(65, 13);
        this.labelFilter.TabIndex = 2;
        this.labelFilter.Text = ResourceStrings.GetString(1183240640);
        // 
        // RecordsViewerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(750, 455);
        this.Controls.Add(this.groupBoxRecords);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183240694);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183241772);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.RecordsViewerForm_Load);
        this.groupBoxRecords.ResumeLayout(false);
        this.groupBoxRecords.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecords)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
