/*
 * Provides WinForms dialogs, a Crystal Reports class and a static data helper over a SQL Server
 * database. SearchForm lists accounts filtered by typed text. A grid click stores the hidden key
 * column in MainForm11.UserCode and SelectedKey, and confirming opens whichever form
 * MainForm11.PendingFormName names and hands the key to PointOfSaleForm or PaymentForm when their
 * refresh flag is set. CategoryForm lists, adds and deletes categories, keeping the clicked row's
 * key in a field, and ReportViewerForm6 reads its static SelectedKey on load to query data and
 * bind a report file. The data-touching methods catch exceptions and log them through
 * ErrorLogger.WriteErrorLog instead of rethrowing.
 */
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Account picker. The chosen key lives in MainForm11's static fields, not in this form, so the
/// forms opened or notified here read it from there after this one closes.
/// </summary>
public sealed class SearchForm : Form {
    private IContainer components;
    private GroupBox groupBox;
    private Label searchLabel;
    private TextBox searchTextBox;
    private Button selectButton;
    private DataGridView accountsGrid;

    public SearchForm() {
        this.InitializeComponent();
    }
    /// <summary>
    /// Confirms the selection made by a grid click. An empty UserCode means no row has been taken
    /// yet, so a message is shown and the form stays open. Otherwise at most one form opens, chosen
    /// by comparing PendingFormName with five resource strings in turn. PendingFormName is cleared
    /// first, so a later confirmation does not reopen it. If the name matches none of them, no form
    /// opens, but the flag handoffs below still run.
    /// </summary>
    private void SelectButton_Click(object sender, System.EventArgs e) {
        if (MainForm11.UserCode != string.Empty) {
            if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317399)) {
                MainForm11.PendingFormName = string.Empty;
                SalesForm salesForm = new SalesForm();
                salesForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317404)) {
                MainForm11.PendingFormName = string.Empty;
                TransactionForm transactionForm = new TransactionForm();
                transactionForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317384)) {
                MainForm11.PendingFormName = string.Empty;
                ItemForm itemForm = new ItemForm();
                itemForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317428)) {
                MainForm11.PendingFormName = string.Empty;
                CustomersForm customersForm = new CustomersForm();
                customersForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317413)) {
                MainForm11.PendingFormName = string.Empty;
                SalesForm2 salesForm2 = new SalesForm2();
                salesForm2.Show();
            }
            // Works as a two-state handshake: when the flag holds the first value, the key is
            // copied into CurrentCustomerId and the flag is switched to the second value, which
            // also stops a repeat copy on a later selection. Any other flag value leaves
            // PointOfSaleForm untouched.
            if (PointOfSaleForm.RefreshPending == ResourceStrings.GetString(1183317456)) {
                PointOfSaleForm.CurrentCustomerId = MainForm11.UserCode;
                PointOfSaleForm.RefreshPending = ResourceStrings.GetString(1183317464);
            }
            // Same handshake for PaymentForm, whose currentNumber receives the key. The two checks
            // are independent, so if both flags are set, both forms get the same key.
            if (PaymentForm.refreshPending == ResourceStrings.GetString(1183317456)) {
                PaymentForm.currentNumber = MainForm11.UserCode;
                PaymentForm.refreshPending = ResourceStrings.GetString(1183317464);
            }
            this.Close();
            return;
        }
        MessageBox.Show(ResourceStrings.GetString(1183317440), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    private void SearchForm_Load(object sender, System.EventArgs e) {
        this.LoadAccounts();
    }
    /// <summary>
    /// Rebuilds the grid from a query assembled from nine pieces: five resource fragments
    /// interleaved with the search text, so the same typed value fills four slots.
    /// SqlDataAdapter.Fill opens and closes a closed connection itself, which is why no Open call
    /// appears. On any failure the grid keeps its previous rows and the error is only logged.
    /// </summary>
    private void LoadAccounts() {
        try {
            string[] queryParts;
            System.Data.DataSet dataSet;

            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            // Doubling each single quote keeps an apostrophe inside a SQL string literal: O'Brien
            // becomes O''Brien, which SQL Server reads back as O'Brien.
            string searchText = this.searchTextBox.Text.Replace("'", "''");
            queryParts = new string[9];
            queryParts[0] = ResourceStrings.GetString(1183317279);
            queryParts[1] = searchText;
            queryParts[2] = ResourceStrings.GetString(1183317332);
            queryParts[3] = searchText;
            queryParts[4] = ResourceStrings.GetString(1183317361);
            queryParts[5] = searchText;
            queryParts[6] = ResourceStrings.GetString(1183317356);
            queryParts[7] = searchText;
            queryParts[8] = ResourceStrings.GetString(1183317171);
            string query = string.Concat(queryParts);
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            dataSet = new System.Data.DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
            // Column 0 holds the key that both click handlers read by index, so it must stay first
            // in the result even though it is hidden. Column 1 gets a resource header.
            this.accountsGrid.DataSource = dataSet.Tables[0];
            this.accountsGrid.Columns[0].Visible = false;
            this.accountsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183317211);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Queries again on every change to the text, one round trip per keystroke. An empty box still
    /// queries, with an empty string in all four slots.
    /// </summary>
    private void SearchTextBox_TextChanged(object sender, System.EventArgs e) {
        try {
            this.LoadAccounts();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Only records the selection; nothing opens until Select is pressed or a row is
    /// double-clicked. A header click gives RowIndex -1, which makes Rows throw, and an empty key
    /// cell gives a null Value. Both cases end in the log and leave UserCode unchanged.
    /// </summary>
    private void AccountsGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
        try {
            MainForm11.UserCode = MainForm11.SelectedKey = this.accountsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Combines a click with the Select button: it stores the key, then follows the same dispatch
    /// and handshakes, without the empty-key check because the key was just read from the row.
    /// Unlike the button path, any exception here, including one thrown while building a target
    /// form, is logged and the search form stays open.
    /// </summary>
    private void AccountsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
        try {
            MainForm11.UserCode = MainForm11.SelectedKey = this.accountsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317399)) {
                MainForm11.PendingFormName = string.Empty;
                SalesForm salesForm = new SalesForm();
                salesForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317404)) {
                MainForm11.PendingFormName = string.Empty;
                TransactionForm transactionForm = new TransactionForm();
                transactionForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317384)) {
                MainForm11.PendingFormName = string.Empty;
                ItemForm itemForm = new ItemForm();
                itemForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317428)) {
                MainForm11.PendingFormName = string.Empty;
                CustomersForm customersForm = new CustomersForm();
                customersForm.Show();
            } else if (MainForm11.PendingFormName == ResourceStrings.GetString(1183317413)) {
                MainForm11.PendingFormName = string.Empty;
                SalesForm2 salesForm2 = new SalesForm2();
                salesForm2.Show();
            }
            if (PointOfSaleForm.RefreshPending == ResourceStrings.GetString(1183317456)) {
                PointOfSaleForm.CurrentCustomerId = MainForm11.UserCode;
                PointOfSaleForm.RefreshPending = ResourceStrings.GetString(1183317464);
            }
            if (PaymentForm.refreshPending == ResourceStrings.GetString(1183317456)) {
                PaymentForm.currentNumber = MainForm11.UserCode;
                PaymentForm.refreshPending = ResourceStrings.GetString(1183317464);
            }
            this.Close();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Releases the designer container only on explicit disposal; the finalizer path runs just the
    /// base cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the layout and wires the events this form relies on: grid CellClick and
    /// CellDoubleClick, the button Click, TextChanged on the search box, and Load, which runs the
    /// first LoadAccounts. The grid is read-only with single, full-row selection, so clicking any
    /// cell picks one whole account row. TopMost with no taskbar entry keeps the picker above other
    /// non-topmost windows.
    /// </summary>
    private void InitializeComponent() {
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
        this.groupBox = new System.Windows.Forms.GroupBox();
        this.accountsGrid = new System.Windows.Forms.DataGridView();
        this.selectButton = new System.Windows.Forms.Button();
        this.searchLabel = new System.Windows.Forms.Label();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.groupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.accountsGrid)).BeginInit();
        this.SuspendLayout();
        this.groupBox.BackColor = System.Drawing.Color.Transparent;
        this.groupBox.Controls.Add(this.accountsGrid);
        this.groupBox.Controls.Add(this.selectButton);
        this.groupBox.Controls.Add(this.searchLabel);
        this.groupBox.Controls.Add(this.searchTextBox);
        this.groupBox.Location = new System.Drawing.Point(12, 12);
        this.groupBox.Name = ResourceStrings.GetString(1183317222);
        this.groupBox.Size = new System.Drawing.Size(409, 564);
        this.groupBox.TabIndex = 5;
        this.groupBox.TabStop = false;
        this.groupBox.Text = ResourceStrings.GetString(1183317014);
        this.accountsGrid.AllowUserToAddRows = false;
        this.accountsGrid.AllowUserToResizeColumns = false;
        this.accountsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.accountsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.accountsGrid.BackgroundColor = System.Drawing.Color.White;
        this.accountsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.accountsGrid.ColumnHeadersHeight = 40;
        this.accountsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.accountsGrid.DefaultCellStyle = cellStyle;
        this.accountsGrid.GridColor = System.Drawing.Color.White;
        this.accountsGrid.Location = new System.Drawing.Point(6, 45);
        this.accountsGrid.MultiSelect = false;
        this.accountsGrid.Name = ResourceStrings.GetString(1183317084);
        this.accountsGrid.ReadOnly = true;
        this.accountsGrid.RowHeadersVisible = false;
        this.accountsGrid.RowTemplate.Height = 35;
        this.accountsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.accountsGrid.Size = new System.Drawing.Size(397, 473);
        this.accountsGrid.TabIndex = 50;
        this.accountsGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.AccountsGrid_CellDoubleClick);
        this.accountsGrid.CellClick += new DataGridViewCellEventHandler(this.AccountsGrid_CellClick);
        this.selectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.selectButton.Location = new System.Drawing.Point(6, 524);
        this.selectButton.Name = ResourceStrings.GetString(1183317114);
        this.selectButton.Size = new System.Drawing.Size(397, 36);
        this.selectButton.TabIndex = 6;
        this.selectButton.Text = ResourceStrings.GetString(1183317102);
        this.selectButton.UseVisualStyleBackColor = true;
        this.selectButton.Click += new System.EventHandler(this.SelectButton_Click);
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(15, 22);
        this.searchLabel.Name = ResourceStrings.GetString(1183317917);
        this.searchLabel.Size = new System.Drawing.Size(44, 13);
        this.searchLabel.TabIndex = 4;
        this.searchLabel.Text = ResourceStrings.GetString(1183317896);
        this.searchTextBox.Location = new System.Drawing.Point(81, 19);
        this.searchTextBox.Name = ResourceStrings.GetString(1183317945);
        this.searchTextBox.Size = new System.Drawing.Size(322, 20);
        this.searchTextBox.TabIndex = 3;
        this.searchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(433, 584);
        this.Controls.Add(this.groupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183317952);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183318002);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.SearchForm_Load);
        this.groupBox.ResumeLayout(false);
        this.groupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.accountsGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
/// <summary>
/// Category maintenance. selectedId is the only link between a grid click and the Delete button.
/// </summary>
public sealed class CategoryForm : Form {
    private System.ComponentModel.IContainer components;
    private GroupBox groupBox;
    private Button deleteButton;
    private Button addButton;
    private TextBox categoryNameTextBox;
    private Label categoryLabel;
    private DataGridView categoriesGrid;
    /// <summary>
    /// Key from column 0 of the last clicked row; empty means nothing is selected. Add and Delete
    /// both reset it to empty after success, so a fresh click is needed before each delete.
    /// </summary>
    private string selectedId = string.Empty;

    public CategoryForm() {
        this.InitializeComponent();
    }
    private void MaintenanceForm_Load(object sender, System.EventArgs e) {
        this.LoadCategories();
    }
    /// <summary>
    /// Fills the grid from one fixed resource query and hides column 0, the key that
    /// CategoriesGrid_CellClick reads. Fill manages the connection, and a failed load leaves the
    /// old rows and is only logged.
    /// </summary>
    private void LoadCategories() {
        try {
            SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(ResourceStrings.GetString(1183206772), connection);
            System.Data.DataSet dataSet = new System.Data.DataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183206530));
            this.categoriesGrid.DataSource = dataSet.Tables[0];
            this.categoriesGrid.Columns[0].Visible = false;
            this.categoriesGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183206577);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Inserts the text box content. Only an exactly empty string is rejected, so a name made of
    /// spaces is still sent. Quotes are doubled as in the search form. After the command the box is
    /// cleared, the grid reloaded and the selection reset.
    /// </summary>
    private void AddButton_Click(object sender, System.EventArgs e) {
        try {
            if (this.categoryNameTextBox.Text != string.Empty) {
                SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                string query = ResourceStrings.GetString(1183206568) + this.categoryNameTextBox.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
                SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show(ResourceStrings.GetString(1183206655), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.categoryNameTextBox.Text = string.Empty;
                this.LoadCategories();
                this.selectedId = string.Empty;
            } else {
                MessageBox.Show(ResourceStrings.GetString(1183206440), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Deletes the row whose key the last grid click stored, splicing that key between two resource
    /// fragments. With no selection, a message is shown and no command runs. If ExecuteNonQuery
    /// throws, the success message, reload and reset are all skipped and the error is logged.
    /// </summary>
    private void DeleteButton_Click(object sender, System.EventArgs e) {
        try {
            if (this.selectedId != string.Empty) {
                SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                string query = ResourceStrings.GetString(1183206507) + this.selectedId + ResourceStrings.GetString(1183317804);
                SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show(ResourceStrings.GetString(1183207345), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.categoryNameTextBox.Text = string.Empty;
                this.LoadCategories();
                this.selectedId = string.Empty;
            } else {
                MessageBox.Show(ResourceStrings.GetString(1183207412), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// A header click (RowIndex -1) throws inside Rows and is logged, leaving the previous
    /// selectedId in place.
    /// </summary>
    private void CategoriesGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
        try {
            this.selectedId = this.categoriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Lays out the category controls and wires CellClick, both button Clicks, and Load, which
    /// calls LoadCategories. The grid allows only single, full-row selection, matching the single
    /// key kept in selectedId.
    /// </summary>
    private void InitializeComponent() {
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryForm));
        this.groupBox = new System.Windows.Forms.GroupBox();
        this.categoriesGrid = new System.Windows.Forms.DataGridView();
        this.deleteButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.categoryNameTextBox = new System.Windows.Forms.TextBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.groupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.categoriesGrid)).BeginInit();
        this.SuspendLayout();
        this.groupBox.BackColor = System.Drawing.Color.Transparent;
        this.groupBox.Controls.Add(this.categoriesGrid);
        this.groupBox.Controls.Add(this.deleteButton);
        this.groupBox.Controls.Add(this.addButton);
        this.groupBox.Controls.Add(this.categoryNameTextBox);
        this.groupBox.Controls.Add(this.categoryLabel);
        this.groupBox.Location = new System.Drawing.Point(12, 12);
        this.groupBox.Name = ResourceStrings.GetString(1183317222);
        this.groupBox.Size = new System.Drawing.Size(286, 357);
        this.groupBox.TabIndex = 2;
        this.groupBox.TabStop = false;
        this.groupBox.Text = ResourceStrings.GetString(1183207193);
        this.categoriesGrid.AllowUserToAddRows = false;
        this.categoriesGrid.AllowUserToResizeColumns = false;
        this.categoriesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.categoriesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.categoriesGrid.BackgroundColor = System.Drawing.Color.White;
        this.categoriesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.categoriesGrid.ColumnHeadersHeight = 40;
        this.categoriesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.categoriesGrid.DefaultCellStyle = cellStyle;
        this.categoriesGrid.GridColor = System.Drawing.Color.White;
        this.categoriesGrid.Location = new System.Drawing.Point(6, 48);
        this.categoriesGrid.MultiSelect = false;
        this.categoriesGrid.Name = ResourceStrings.GetString(1183207183);
        this.categoriesGrid.ReadOnly = true;
        this.categoriesGrid.RowHeadersVisible = false;
        this.categoriesGrid.RowTemplate.Height = 35;
        this.categoriesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.categoriesGrid.Size = new System.Drawing.Size(274, 271);
        this.categoriesGrid.TabIndex = 50;
        this.categoriesGrid.CellClick += new DataGridViewCellEventHandler(this.CategoriesGrid_CellClick);
        this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.deleteButton.Location = new System.Drawing.Point(9, 325);
        this.deleteButton.Name = ResourceStrings.GetString(1183207210);
        this.deleteButton.Size = new System.Drawing.Size(271, 23);
        this.deleteButton.TabIndex = 37;
        this.deleteButton.Text = ResourceStrings.GetString(1183207239);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
        this.addButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.addButton.Location = new System.Drawing.Point(205, 20);
        this.addButton.Name = ResourceStrings.GetString(1183207048);
        this.addButton.Size = new System.Drawing.Size(75, 23);
        this.addButton.TabIndex = 2;
        this.addButton.Text = ResourceStrings.GetString(1183207077);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        this.categoryNameTextBox.Location = new System.Drawing.Point(65, 22);
        this.categoryNameTextBox.Name = ResourceStrings.GetString(1183207125);
        this.categoryNameTextBox.Size = new System.Drawing.Size(134, 20);
        this.categoryNameTextBox.TabIndex = 1;
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.Location = new System.Drawing.Point(6, 25);
        this.categoryLabel.Name = ResourceStrings.GetString(1183317917);
        this.categoryLabel.Size = new System.Drawing.Size(53, 13);
        this.categoryLabel.TabIndex = 0;
        this.categoryLabel.Text = ResourceStrings.GetString(1183207153);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(306, 380);
        this.Controls.Add(this.groupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183206530);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183207193);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.MaintenanceForm_Load);
        this.groupBox.ResumeLayout(false);
        this.groupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.categoriesGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
/// <summary>
/// Crystal Reports class. ResourceName and FullResourceName return resource strings and ignore
/// assignments, and NewGenerator always returns true. The five section accessors return
/// ReportDefinition.Sections at fixed positions 0 through 4, so they depend on the layout keeping
/// that section order.
/// </summary>
public sealed class SummaryReport4 : ReportClass {
    public SummaryReport4() {
    }
    public override string ResourceName {
        get {
            return ResourceStrings.GetString(1183189161);
        }
        set {
        }
    }
    public override bool NewGenerator {
        get {
            return true;
        }
        set {
        }
    }
    public override string FullResourceName {
        get {
            return ResourceStrings.GetString(1183189194);
        }
        set {
        }
    }
    public Section HeaderSection() {
        return this.ReportDefinition.Sections[0];
    }
    public Section DetailSection() {
        return this.ReportDefinition.Sections[1];
    }
    public Section GroupFooterSection() {
        return this.ReportDefinition.Sections[2];
    }
    public Section ReportFooterSection() {
        return this.ReportDefinition.Sections[3];
    }
    public Section PageFooterSection() {
        return this.ReportDefinition.Sections[4];
    }
}
/// <summary>
/// Static helpers. Each database method opens its own connection from IniConfig.ReadIniSettings
/// rather than DatabaseConfig.ConnectionString, and each method logs an exception with a resource
/// caption instead of letting it escape.
/// </summary>
internal sealed class DatabaseHelper2 {
    public DatabaseHelper2() {
    }
    /// <summary>
    /// The id is joined into the command text between two resource fragments; for id 7 the text is
    /// the first fragment, then 7, then the second. The value is bound to a parameter declared as
    /// SqlDbType.Int, so a value that does not convert to an integer fails at execution and is only
    /// logged.
    /// </summary>
    public static void InsertRecord(string value, int id) {
        try {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(IniConfig.ReadIniSettings());
            string query = string.Concat(ResourceStrings.GetString(1183316572), id, ResourceStrings.GetString(1183317804));
            connection.Open();
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
            command.Parameters.Add(ResourceStrings.GetString(1183315354), System.Data.SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183315354)].Value = value;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183315338), System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Maps a key to a path under the startup folder by comparing it with seven resource strings in
    /// order; the first match wins. A key that matches none is returned unchanged, so callers get
    /// either a full path or their own input back. An exception yields an empty string.
    /// </summary>
    public static string ResolveReportPath(string key) {
        try {
            if (key == ResourceStrings.GetString(1183315360)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315368);
            } else if (key == ResourceStrings.GetString(1183317456)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315397);
            } else if (key == ResourceStrings.GetString(1183317464)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315425);
            } else if (key == ResourceStrings.GetString(1183315228)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315204);
            } else if (key == ResourceStrings.GetString(1183315237)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315245);
            } else if (key == ResourceStrings.GetString(1183315278)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315318);
            } else if (key == ResourceStrings.GetString(1183315103)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315079);
            }
            return key;
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183315338), System.DateTime.Now.ToString());
            return string.Empty;
        }
    }
    /// <summary>
    /// Same pattern as InsertRecord, but the bound parameter always gets the fixed value 2 and only
    /// the id in the command text varies.
    /// </summary>
    public static void UpdateStatus(int id) {
        try {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(IniConfig.ReadIniSettings());
            string query = string.Concat(ResourceStrings.GetString(1183315115), id, ResourceStrings.GetString(1183317804));
            connection.Open();
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
            command.Parameters.Add(ResourceStrings.GetString(1183314975), System.Data.SqlDbType.Int);
            command.Parameters[ResourceStrings.GetString(1183314975)].Value = 2;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183315002), System.DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Like ResolveReportPath but with three keys and a fallback. Any unmatched key, including null
    /// or empty, gets the same suffix as the first key, so the result is always a startup-folder
    /// path unless an exception returns empty.
    /// </summary>
    public static string ResolveDefaultPath(string key) {
        try {
            if (key == ResourceStrings.GetString(1183315360)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315030);
            } else if (key == ResourceStrings.GetString(1183317456)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315070);
            } else if (key == ResourceStrings.GetString(1183317464)) {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315846);
            } else {
                key = System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315030);
            }
            return key;
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183315338), System.DateTime.Now.ToString());
            return string.Empty;
        }
    }
    /// <summary>
    /// Returns true when the keyed query yields at least one row; the loop reads every row,
    /// although the first already decides the answer. A connection or query failure is logged and
    /// reported as false, so callers cannot tell an error from an empty result.
    /// </summary>
    public static bool HasRecords(int id) {
        System.Data.SqlClient.SqlConnection connection;
        bool found, result;
        try {
            connection = new System.Data.SqlClient.SqlConnection(IniConfig.ReadIniSettings());
            connection.Open();
            string query = string.Concat(ResourceStrings.GetString(1183315881), id, ResourceStrings.GetString(1183315962));
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
            System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
            found = false;
            while (reader.Read()) {
                found = true;
            }
            connection.Close();
            result = found;
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183315807), System.DateTime.Now.ToString());
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Startup folder plus one resource suffix; the catch returns an empty string.
    /// </summary>
    public static string GetBasePath() {
        try {
            return System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183315784);
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, ResourceStrings.GetString(1183315338), System.DateTime.Now.ToString());
            return string.Empty;
        }
    }
}
/// <summary>
/// Report preview. The caller must assign the static SelectedKey before showing the form, because
/// the load handler reads it once.
/// </summary>
public sealed class ReportViewerForm6 : Form {
    /// <summary>
    /// Shared by all instances. Its value is spliced into the query text on load, and a null key
    /// concatenates as an empty string.
    /// </summary>
    public static string SelectedKey;
    private System.ComponentModel.IContainer components;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;

    public ReportViewerForm6() {
        this.InitializeComponent();
    }
    /// <summary>
    /// Queries rows for SelectedKey and fills the typed ReportDataSet under a resource table name.
    /// It then loads the layout file from the startup folder, binds the dataset and hands the
    /// report to the viewer. Any failure leaves the viewer empty and is only logged.
    /// </summary>
    private void ReportViewerForm6_Load(object sender, System.EventArgs e) {
        try {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            ReportDocument report;
            ReportDataSet dataSet;
            string query = ResourceStrings.GetString(1183188946) + ReportViewerForm6.SelectedKey + ResourceStrings.GetString(1183317804);
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection);
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(command);
            dataSet = new ReportDataSet();
            adapter.Fill(dataSet, ResourceStrings.GetString(1183187346));
            report = new ReportDocument();
            report.Load(System.Windows.Forms.Application.StartupPath + ResourceStrings.GetString(1183187336));
            report.SetDataSource(dataSet);
            this.reportViewer.ReportSource = report;
            connection.Close();
        } catch (System.Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Docks a single report viewer to fill the maximized window and wires Load. The viewer shows
    /// nothing until the load handler assigns ReportSource.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm6));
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
        this.Name = ResourceStrings.GetString(1183187408);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183199919);
        this.TopMost = true;
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ReportViewerForm6_Load);
        this.ResumeLayout(false);
    }
}
