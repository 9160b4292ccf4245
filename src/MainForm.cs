/*
 * Shows database rows that match the search text in a read-only grid and offers context-menu
 * actions on the chosen row. A cell click copies that row's two hidden leading columns into static
 * fields of MainForm11 and ImportProgressForm. The details, delete and import actions then read
 * that shared state, not the grid itself. The grid reloads on load, on every search text change,
 * after a delete, and on a timer tick when the public RefreshPending flag is 1. Handler errors are
 * written to the error log and otherwise swallowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class MainForm : Form
{
    #region field

    /// <summary>
    /// Polled by refreshTimer_Tick. Setting it to 1 requests one reload of the grid, and the tick
    /// resets it to 0.
    /// </summary>
    public static Int32 RefreshPending;

    private IContainer components;
    private GroupBox searchGroupBox;
    private TextBox searchTextBox;
    private Label searchLabel;
    private ContextMenuStrip gridContextMenu;
    private ToolStripMenuItem salesMenuItem;
    private ToolStripMenuItem detailsMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripMenuItem importMenuItem;

    private Timer refreshTimer;
    private DataGridView recordsGrid;

    #endregion

    #region constructor

    public MainForm()
    {
        InitializeComponent();
    }

    #endregion

    #region method

    private void MainForm_Load(Object sender, EventArgs e)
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

    /// <summary>
    /// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Neil becomes
    /// O''Neil. Null stays null, which the callers' string concatenation then treats as empty.
    /// </summary>
    private static string EscapeSqlLiteral(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    private void LoadRecords()
    {
        try
        {
            DataSet dataSet;

            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            // The search text goes between two fixed query fragments, so an empty box runs the
            // query with an empty filter value.
            string query = ResourceStrings.GetString(1183144114) + EscapeSqlLiteral(searchTextBox.Text) + ResourceStrings.GetString(1183276613);
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            dataSet = new DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183293585));
            // The column indexes below assume the result has at least eight columns. With fewer,
            // the indexer throws and the catch logs it, leaving the headers only partly set.
            recordsGrid.DataSource = dataSet.Tables[0];
            // Columns 0 and 1 are hidden but stay in the grid, because recordsGrid_CellClick reads
            // them as the selected id and qualifier.
            recordsGrid.Columns[0].Visible = false;
            recordsGrid.Columns[1].Visible = false;
            recordsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183275965);
            recordsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183224649);
            recordsGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183275972);
            recordsGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183275793);
            recordsGrid.Columns[6].HeaderText = ResourceStrings.GetString(1183275832);
            recordsGrid.Columns[7].HeaderText = ResourceStrings.GetString(1183224466);
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }


    }

    private void searchTextBox_TextChanged(Object sender, EventArgs e)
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

    private void salesMenuItem_Click(Object sender, EventArgs e)
    {
        try
        {
            // With no user code set, the name of the form wanted next is stored and SearchForm is
            // shown instead of the sales form.
            if (MainForm11.UserCode == string.Empty)
            {
                MainForm11.PendingFormName = ResourceStrings.GetString(1183317413);
                SearchForm searchForm = new SearchForm();
                searchForm.Show();
            }
            else
            {
                SalesForm2 salesForm = new SalesForm2();
                salesForm.Show();
            }
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void detailsMenuItem_Click(Object sender, EventArgs e)
    {
        try
        {
            // Acts on the id stored by recordsGrid_CellClick. An empty id shows a message instead
            // of opening a form.
            if (MainForm11.SelectedSalesInvoiceId != string.Empty)
            {
                MainForm8 detailsForm = new MainForm8();
                detailsForm.Show();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void deleteMenuItem_Click(Object sender, EventArgs e)
    {
        try
        {
            if (MainForm11.SelectedSalesInvoiceId != string.Empty)
            {
                // Only OK deletes; Cancel or closing the box does nothing.
                DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183294025), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (result == DialogResult.OK)
                {
                    // DeleteRecord rethrows on failure. The reload and ViewMode change below are
                    // then skipped, and this catch logs the error a second time.
                    DeleteRecord();
                    LoadRecords();
                    MainForm11.ViewMode = 1;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs three statements in order: a query keyed on the selected id that reads a related key, a
    /// statement keyed on the id, and one keyed on that related key. The key is read before the
    /// other two run because the third needs it.
    /// </summary>
    private void DeleteRecord()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183293065) + EscapeSqlLiteral(MainForm11.SelectedSalesInvoiceId) + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            string relatedKey = string.Empty;
            // If several rows match, the last row's value is kept. With no rows, relatedKey stays
            // empty and the third statement runs with an empty value.
            while (reader.Read())
            {
                relatedKey = reader[ResourceStrings.GetString(1183293148)].ToString();
            }
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            // The same connection and command objects are reused. The connection string is
            // assigned again before reopening because disposing the connection clears it.
            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            command.Connection = connection;
            query = ResourceStrings.GetString(1183293171) + EscapeSqlLiteral(MainForm11.SelectedSalesInvoiceId) + ResourceStrings.GetString(1183317804);
            command.CommandText = query;
            // Each statement commits on its own, with no transaction here, so a failure in the
            // third leaves the second one's effect in place.
            command.ExecuteNonQuery();
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();

            connection.ConnectionString = DatabaseConfig.ConnectionString;
            connection.Open();
            command.Connection = connection;
            query = ResourceStrings.GetString(1183292954) + EscapeSqlLiteral(relatedKey) + ResourceStrings.GetString(1183312224);
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Rethrown after logging and showing the message, so deleteMenuItem_Click does not
            // reload as if the delete had succeeded.
            throw;
        }

    }

    private void importMenuItem_Click(Object sender, EventArgs e)
    {
        try
        {
            // The import form reads its input through static fields, so they must be set before it
            // is created. SourceQualifier was already set by recordsGrid_CellClick.
            ImportProgressForm.SourceTableName = MainForm11.SelectedSalesInvoiceId;
            ImportProgressForm importForm = new ImportProgressForm();
            importForm.Show();
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }

    private void refreshTimer_Tick(Object sender, EventArgs e)
    {
        try
        {
            // The flag is reset before loading, so one request causes exactly one reload. No
            // Interval is set, so the timer ticks at the default 100 ms.
            if (RefreshPending == 1)
            {
                RefreshPending = 0;
                LoadRecords();
            }
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void recordsGrid_CellClick(Object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A header click gives RowIndex -1, and a null cell value makes ToString fail. Both
            // throw and are only logged, so the previous selection is kept. A row whose first
            // column is empty also keeps the previous selection.
            if (recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString() != string.Empty)
            {
                MainForm11.SelectedSalesInvoiceId = recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                ImportProgressForm.SourceQualifier = recordsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }

    private void recordsGrid_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // CellClick fires on the first click of a double-click, so the stored id is normally
            // that of the double-clicked row.
            if (MainForm11.SelectedSalesInvoiceId != string.Empty)
            {
                MainForm8 detailsForm = new MainForm8();
                detailsForm.Show();
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183293988), ResourceStrings.GetString(1183309886), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    #endregion

    #region designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) { components.Dispose(); }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The context menu is attached to the grid, and the timer is enabled here. Polling of
    /// RefreshPending therefore starts as soon as the form is created.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.searchGroupBox = new GroupBox();
        this.recordsGrid = new DataGridView();
        this.gridContextMenu = new ContextMenuStrip(this.components);
        this.salesMenuItem = new ToolStripMenuItem();
        this.detailsMenuItem = new ToolStripMenuItem();
        this.deleteMenuItem = new ToolStripMenuItem();
        this.importMenuItem = new ToolStripMenuItem();
        this.searchTextBox = new TextBox();
        this.searchLabel = new Label();
        this.refreshTimer = new Timer(this.components);
        this.searchGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
        this.gridContextMenu.SuspendLayout();
        this.SuspendLayout();

        this.searchGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.searchGroupBox.Controls.Add(this.recordsGrid);
        this.searchGroupBox.Controls.Add(this.searchTextBox);
        this.searchGroupBox.Controls.Add(this.searchLabel);
        this.searchGroupBox.Location = new System.Drawing.Point(12, 12);
        this.searchGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.searchGroupBox.Size = new System.Drawing.Size(999, 501);
        this.searchGroupBox.TabIndex = 0;
        this.searchGroupBox.TabStop = false;
        this.searchGroupBox.Text = ResourceStrings.GetString(1183144863);

        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToResizeColumns = false;
        this.recordsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGrid.BackgroundColor = System.Drawing.Color.White;
        this.recordsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGrid.ColumnHeadersHeight = 40;
        this.recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.recordsGrid.ContextMenuStrip = this.gridContextMenu;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(162)));
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.Padding = new Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.recordsGrid.DefaultCellStyle = cellStyle;
        this.recordsGrid.GridColor = System.Drawing.Color.White;
        this.recordsGrid.Location = new System.Drawing.Point(9, 47);
        this.recordsGrid.MultiSelect = false;
        this.recordsGrid.Name = ResourceStrings.GetString(1183144894);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RowHeadersVisible = false;
        this.recordsGrid.RowTemplate.Height = 35;
        this.recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new System.Drawing.Size(984, 448);
        this.recordsGrid.TabIndex = 49;
        this.recordsGrid.CellDoubleClick += new DataGridViewCellEventHandler(recordsGrid_CellDoubleClick);
        this.recordsGrid.CellClick += new DataGridViewCellEventHandler(recordsGrid_CellClick);

        this.gridContextMenu.BackColor = System.Drawing.Color.Transparent;
        this.gridContextMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.salesMenuItem, this.detailsMenuItem, this.deleteMenuItem, this.importMenuItem });
        this.gridContextMenu.Name = ResourceStrings.GetString(1183308520);
        this.gridContextMenu.ShowImageMargin = false;
        this.gridContextMenu.Size = new System.Drawing.Size(175, 92);

        this.salesMenuItem.BackColor = System.Drawing.Color.Transparent;
        this.salesMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183144917))));
        this.salesMenuItem.Name = ResourceStrings.GetString(1183144943);
        this.salesMenuItem.Size = new System.Drawing.Size(174, 22);
        this.salesMenuItem.Text = ResourceStrings.GetString(1183290901);
        this.salesMenuItem.Click += new EventHandler(salesMenuItem_Click);

        this.detailsMenuItem.BackColor = System.Drawing.Color.Transparent;
        this.detailsMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183144753))));
        this.detailsMenuItem.Name = ResourceStrings.GetString(1183144780);
        this.detailsMenuItem.Size = new System.Drawing.Size(174, 22);
        this.detailsMenuItem.Text = ResourceStrings.GetString(1183298196);
        this.detailsMenuItem.Click += new EventHandler(detailsMenuItem_Click);

        this.deleteMenuItem.BackColor = System.Drawing.Color.Transparent;
        this.deleteMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183144607))));
        this.deleteMenuItem.Name = ResourceStrings.GetString(1183144667);
        this.deleteMenuItem.Size = new System.Drawing.Size(174, 22);
        this.deleteMenuItem.Text = ResourceStrings.GetString(1183290946);
        this.deleteMenuItem.Click += new EventHandler(deleteMenuItem_Click);

        this.importMenuItem.BackColor = System.Drawing.Color.Transparent;
        this.importMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183144679))));
        this.importMenuItem.Name = ResourceStrings.GetString(1183144487);
        this.importMenuItem.Size = new System.Drawing.Size(174, 22);
        this.importMenuItem.Text = ResourceStrings.GetString(1183289741);
        this.importMenuItem.Click += new EventHandler(importMenuItem_Click);

        this.searchTextBox.Location = new System.Drawing.Point(55, 21);
        this.searchTextBox.Name = ResourceStrings.GetString(1183144567);
        this.searchTextBox.Size = new System.Drawing.Size(230, 20);
        this.searchTextBox.TabIndex = 45;
        this.searchTextBox.TextChanged += new EventHandler(searchTextBox_TextChanged);

        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(6, 24);
        this.searchLabel.Name = ResourceStrings.GetString(1183317917);
        this.searchLabel.Size = new System.Drawing.Size(43, 13);
        this.searchLabel.TabIndex = 44;
        this.searchLabel.Text = ResourceStrings.GetString(1183144554);

        this.refreshTimer.Enabled = true;
        this.refreshTimer.Tick += new EventHandler(refreshTimer_Tick);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(1023, 525);
        this.Controls.Add(this.searchGroupBox);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183143299);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183143347);
        this.TopMost = true;
        this.Load += new EventHandler(MainForm_Load);
        this.searchGroupBox.ResumeLayout(false);
        this.searchGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
        this.gridContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    #region static constructor

    /// <summary>
    /// Starts with no reload requested until some code sets the flag to 1.
    /// </summary>
    static MainForm()
    {
        RefreshPending = 0;
    }

    #endregion

}
