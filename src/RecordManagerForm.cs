using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordManagerForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox;
    private System.Windows.Forms.Button deleteButton;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.DataGridView recordsGrid;
    /// <summary>
    /// Empty string means no row is selected. Both buttons reset it after a successful write.
    /// </summary>
    private string selectedId = string.Empty;

    public RecordManagerForm()
    {
        InitializeComponent();
    }

    void RecordManagerForm_Load(object sender, EventArgs e)

    {
        LoadRecords();
    }

    void LoadRecords()

    {
        try

        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183201770), connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183201598));
            recordsGrid.DataSource = dataSet.Tables[0];
            // Column 0 stays in the table for RecordsGrid_CellClick to read even though it is
            // hidden.
            recordsGrid.Columns[0].Visible = false;
            recordsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183201623);
        }

        catch (Exception ex)

        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void DeleteButton_Click(object sender, EventArgs e)

    {
        try

        {
            if (selectedId != string.Empty)

            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                // selectedId comes straight from the hidden column 0 of the clicked row.
                string query = ResourceStrings.GetString(1183201648) + selectedId + ResourceStrings.GetString(1183317804);
                SqlCommand command = new SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show(ResourceStrings.GetString(1183201408), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nameTextBox.Text = string.Empty;
                LoadRecords();
                // Cleared after the reload, so a stale id cannot be deleted twice. If
                // ExecuteNonQuery throws, the catch runs first and the id stays set.
                selectedId = string.Empty;
            }

            else

            {
                MessageBox.Show(ResourceStrings.GetString(1183201523), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        catch (Exception ex)

        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void AddButton_Click(object sender, EventArgs e)

    {
        try

        {
            // Only a fully empty box is rejected; whitespace-only names pass.
            if (nameTextBox.Text != string.Empty)

            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                // Single quotes are doubled so the name stays inside one SQL string literal, e.g.
                // O'Neil becomes O''Neil.
                string query = ResourceStrings.GetString(1183201300) + nameTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
                SqlCommand command = new SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show(ResourceStrings.GetString(1183201361), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nameTextBox.Text = string.Empty;
                LoadRecords();
                selectedId = string.Empty;
            }

            else

            {
                MessageBox.Show(ResourceStrings.GetString(1183202186), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        catch (Exception ex)

        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    void RecordsGrid_CellClick(object sender, DataGridViewCellEventArgs e)

    {
        try

        {
            // A header click gives RowIndex -1. The catch logs it and the earlier selection is
            // kept.
            selectedId = recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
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

    void InitializeComponent()

    {
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordManagerForm));
        this.groupBox = new System.Windows.Forms.GroupBox();
        this.recordsGrid = new System.Windows.Forms.DataGridView();
        this.deleteButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.groupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.recordsGrid).BeginInit();
        this.SuspendLayout();
        this.groupBox.BackColor = Color.Transparent;
        this.groupBox.Controls.Add(this.recordsGrid);
        this.groupBox.Controls.Add(this.deleteButton);
        this.groupBox.Controls.Add(this.addButton);
        this.groupBox.Controls.Add(this.nameTextBox);
        this.groupBox.Controls.Add(this.nameLabel);
        this.groupBox.Location = new System.Drawing.Point(12, 12);
        this.groupBox.Name = ResourceStrings.GetString(1183317222);
        this.groupBox.Size = new System.Drawing.Size(286, 357);
        this.groupBox.TabIndex = 3;
        this.groupBox.TabStop = false;
        this.groupBox.Text = ResourceStrings.GetString(1183202291);
        this.recordsGrid.AllowUserToAddRows = false;

        this.recordsGrid.AllowUserToResizeColumns = false;
        this.recordsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGrid.BackgroundColor = Color.White;
        this.recordsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGrid.ColumnHeadersHeight = 40;
        this.recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = Color.YellowGreen;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.recordsGrid.DefaultCellStyle = cellStyle;
        this.recordsGrid.GridColor = Color.White;
        this.recordsGrid.Location = new System.Drawing.Point(6, 49);
        this.recordsGrid.MultiSelect = false;
        this.recordsGrid.Name = ResourceStrings.GetString(1183202282);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RowHeadersVisible = false;
        this.recordsGrid.RowTemplate.Height = 35;
        this.recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new System.Drawing.Size(274, 270);
        this.recordsGrid.TabIndex = 50;
        this.recordsGrid.CellClick += new DataGridViewCellEventHandler(this.RecordsGrid_CellClick);
        this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.deleteButton.Location = new System.Drawing.Point(9, 325);
        this.deleteButton.Name = ResourceStrings.GetString(1183202055);
        this.deleteButton.Size = new System.Drawing.Size(271, 23);
        this.deleteButton.TabIndex = 37;
        this.deleteButton.Text = ResourceStrings.GetString(1183202111);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
        this.addButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.addButton.Location = new System.Drawing.Point(205, 20);
        this.addButton.Name = ResourceStrings.GetString(1183202152);
        this.addButton.Size = new System.Drawing.Size(75, 23);
        this.addButton.TabIndex = 2;
        this.addButton.Text = ResourceStrings.GetString(1183201922);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        this.nameTextBox.Location = new System.Drawing.Point(65, 22);
        this.nameTextBox.Name = ResourceStrings.GetString(1183201969);
        this.nameTextBox.Size = new System.Drawing.Size(134, 20);
        this.nameTextBox.TabIndex = 1;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(6, 25);
        this.nameLabel.Name = ResourceStrings.GetString(1183317917);
        this.nameLabel.Size = new System.Drawing.Size(60, 13);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = ResourceStrings.GetString(1183201962);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(304, 378);
        this.Controls.Add(this.groupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183202009);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183202291);
        this.TopMost = true;
        this.Load += new EventHandler(this.RecordManagerForm_Load);
        this.groupBox.ResumeLayout(false);
        this.groupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
        this.ResumeLayout(false);
    }
}

public sealed class ReportViewerForm3 : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
    public ReportViewerForm3()
    {
        InitializeComponent();
    }

    void ReportViewerForm3_Load(object sender, EventArgs e)

    {
        try

        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183189535), connection);
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            ReportDataSet dataSet = new ReportDataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183188113));
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            report.Load(Application.StartupPath + ResourceStrings.GetString(1183188102));
            // The report file is loaded from the application's startup folder. The typed dataset
            // must already be filled before it is bound here.
            report.SetDataSource(dataSet);
            reportViewer.ReportSource = report;
            connection.Close();
        }

        catch (Exception ex)

        {
            // Only the message is logged here, without the stack trace, and the viewer stays
            // empty.
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, DateTime.Now.ToString());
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

    void InitializeComponent()

    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm3));
        this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        this.SuspendLayout();
        this.reportViewer.ActiveViewIndex = -1;
        this.reportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.reportViewer.DisplayGroupTree = false;
        this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reportViewer.Location = new System.Drawing.Point(0, 0);
        this.reportViewer.Name = ResourceStrings.GetString(1183195572);
        this.reportViewer.SelectionFormula = string.Empty;
        this.reportViewer.Size = new System.Drawing.Size(951, 571);
        this.reportViewer.TabIndex = 0;
        this.reportViewer.ViewTimeSelectionFormula = string.Empty;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(951, 571);
        this.Controls.Add(this.reportViewer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.Name = ResourceStrings.GetString(1183188133);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183199919);
        this.TopMost = true;
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.ReportViewerForm3_Load);
        this.ResumeLayout(false);
    }
}
