/*
 * Shows a searchable list of items from a SQL database and passes the one the user picks back
 * through static fields on other forms. Loading the form, and each edit of the search box, reruns
 * the same query, and the grid is rebuilt from the result. A single click records the row's hidden
 * id. A double-click records it, sets a group of static flags to 1 and closes the form. The close
 * button sets the same flags but leaves the id as it was.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

    public sealed class ItemPickerForm : Form
    {
        private IContainer components;
        private GroupBox groupBox;
        private TextBox searchTextBox;
        private Label searchLabel;
        private DataGridView itemsGrid;
        private Button closeButton;
        public ItemPickerForm()
        {
            this.InitializeComponent();
        }

        private void ItemPickerForm_Load(object sender, EventArgs e)
        {
            this.LoadItems();
        }
        private void LoadItems()
        {
            try
            {
                var connection = new SqlConnection(DatabaseConfig.ConnectionString);
                // Doubles each single quote so typed text stays inside the query's string literal,
                // e.g. it's becomes it''s.
                string search = searchTextBox.Text.Replace("'", "''");
                // The search text goes into the query twice, between three fragments of query
                // text.
                var dataAdapter = new SqlDataAdapter(ResourceStrings.GetString(1183153973) + search + ResourceStrings.GetString(1183153864) + search + ResourceStrings.GetString(1183278830), connection);
                var objDataset1 = new DataSet();

                dataAdapter.Fill(objDataset1, ResourceStrings.GetString(1183313601));
                itemsGrid.DataSource = objDataset1.Tables[0];

                // Column 0 holds the id read by the click handlers. The query must return at least
                // five columns, or this block throws and the error is logged.
                itemsGrid.Columns[0].Visible = false;
                itemsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183300651);
                itemsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183298457);
                itemsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183153682);
                itemsGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183153670);
            }
            catch (Exception ex)
            {
                // Errors are logged with the form title and the time, not rethrown, so the grid
                // keeps its previous rows.
                ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }

        }


        /// <summary>
        /// Reruns the query on every keystroke.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.LoadItems();

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }

        }

        /// <summary>
        /// A header double-click gives RowIndex -1. Rows[-1] then throws, the error is logged and
        /// the form stays open.
        /// </summary>
        private void itemsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                MainForm11.SelectedProductId = itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                TransactionForm.reloadEntryFlag = 1;
                MainForm10.CustomerLookupRequest = 1;
                SalesForm.reloadItemsFlag = 1;
                AppState.ddn = 1;
                SalesForm2.RefreshRequested = 1;
                MainForm8.needsEntryReload = 1;

                this.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }

            
        }

        /// <summary>
        /// SelectedProductId is left as the last single click set it, or unchanged if no row was
        /// clicked.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            try
            {
                TransactionForm.reloadEntryFlag = 1;
                MainForm10.CustomerLookupRequest = 1;
                SalesForm.reloadItemsFlag = 1;
                AppState.ddn = 1;
                SalesForm2.RefreshRequested = 1;
                MainForm8.needsEntryReload = 1;

                this.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }


        }

        /// <summary>
        /// Records the row's id without closing, so closing afterwards still hands that id back.
        /// </summary>
        private void itemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                MainForm11.SelectedProductId = itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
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


        #region
        /// <summary>
        /// Load is wired here, so the first LoadItems runs with an empty search string.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ItemPickerForm));
            this.groupBox = new GroupBox();
            this.closeButton = new Button();
            this.itemsGrid = new DataGridView();
            this.searchTextBox = new TextBox();
            this.searchLabel = new Label();
            this.groupBox.SuspendLayout();
            ((ISupportInitialize)this.itemsGrid).BeginInit();
            base.SuspendLayout();
            this.groupBox.BackColor = Color.Transparent;
            this.groupBox.Controls.Add(this.closeButton);
            this.groupBox.Controls.Add(this.itemsGrid);
            this.groupBox.Controls.Add(this.searchTextBox);
            this.groupBox.Controls.Add(this.searchLabel);
            this.groupBox.Location = new Point(12, 12);
            this.groupBox.Name = ResourceStrings.GetString(1183317222);
            this.groupBox.Size = new Size(512, 487);
            this.groupBox.TabIndex = 1;
            this.groupBox.TabStop = false;
            this.groupBox.Text = ResourceStrings.GetString(1183298031);
            this.closeButton.Location = new Point(381, 458);
            this.closeButton.Name = ResourceStrings.GetString(1183153703);
            this.closeButton.Size = new Size(125, 23);
            this.closeButton.TabIndex = 50;
            this.closeButton.Text = ResourceStrings.GetString(1183153755);
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            this.itemsGrid.AllowUserToAddRows = false;
            this.itemsGrid.AllowUserToResizeColumns = false;
            this.itemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.itemsGrid.BackgroundColor = Color.White;
            this.itemsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.itemsGrid.ColumnHeadersHeight = 40;
            this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Window;
            dataGridViewCellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.Padding = new Padding(3, 7, 3, 7);
            dataGridViewCellStyle.SelectionBackColor = Color.YellowGreen;
            dataGridViewCellStyle.SelectionForeColor = Color.Black;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            this.itemsGrid.DefaultCellStyle = dataGridViewCellStyle;
            this.itemsGrid.GridColor = Color.White;
            this.itemsGrid.Location = new Point(6, 49);
            this.itemsGrid.MultiSelect = false;
            this.itemsGrid.Name = ResourceStrings.GetString(1183153766);
            this.itemsGrid.ReadOnly = true;
            this.itemsGrid.RowHeadersVisible = false;
            this.itemsGrid.RowTemplate.Height = 35;
            this.itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.itemsGrid.Size = new Size(500, 403);
            this.itemsGrid.TabIndex = 49;
            this.itemsGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.itemsGrid_CellDoubleClick);
            this.itemsGrid.CellClick += new DataGridViewCellEventHandler(this.itemsGrid_CellClick);
            this.searchTextBox.Location = new Point(60, 23);
            this.searchTextBox.Name = ResourceStrings.GetString(1183152540);
            this.searchTextBox.Size = new Size(446, 20);
            this.searchTextBox.TabIndex = 3;
            this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new Point(6, 26);
            this.searchLabel.Name = ResourceStrings.GetString(1183307271);
            this.searchLabel.Size = new Size(48, 13);
            this.searchLabel.TabIndex = 2;
            this.searchLabel.Text = ResourceStrings.GetString(1183277363);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(536, 511);
            base.Controls.Add(this.groupBox);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.GetString(1183317969));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = ResourceStrings.GetString(1183152564);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;

            this.Text = ResourceStrings.GetString(1183298031);
            base.TopMost = true;
            base.Load += new EventHandler(this.ItemPickerForm_Load);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((ISupportInitialize)this.itemsGrid).EndInit();
            base.ResumeLayout(false);
        }
        #endregion
    }
