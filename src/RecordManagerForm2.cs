/*
 * A Windows Forms dialog that lists, adds, renames and deletes name records in a SQL Server table,
 * with every query text drawn from ResourceStrings. Clicking a grid row stores that row's hidden
 * key in selectedId and loads its name into the edit box. Rename, delete and the duplicate check
 * then build their SQL from that key. Add, rename and delete each reload the grid through
 * LoadSizes afterwards. Most handlers catch exceptions and pass them to ErrorLogger instead of
 * showing them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class RecordManagerForm2 : System.Windows.Forms.Form
{
    /// <summary>
    /// Key of the clicked row, read from the hidden first grid column. It is set back to
    /// string.Empty after an add or delete, and DeleteButton_Click treats that as no selection.
    /// </summary>
    private string selectedId;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox;
    private System.Windows.Forms.Button deleteButton;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.TextBox newNameTextBox;
    private System.Windows.Forms.Label newNameLabel;
    private System.Windows.Forms.Button editButton;
    private System.Windows.Forms.TextBox editNameTextBox;
    private System.Windows.Forms.Label editNameLabel;
    private System.Windows.Forms.DataGridView sizesGrid;
    public RecordManagerForm2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Doubles each apostrophe so the text can sit inside a single-quoted SQL literal; for example
    /// O'Neil becomes O''Neil. Null is returned unchanged.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    private void Form_Load(object sender, System.EventArgs e)
    {
        try
        {
            LoadSizes();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Rebuilds the grid from a fresh query. The first column holds the key, which is hidden but
    /// still read by SizesGrid_CellClick, and the second column gets a header from resources.
    /// </summary>
    private void LoadSizes()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183240677), connection);
            DataSet dataSet = new DataSet();

            adapter.Fill(dataSet, ResourceStrings.GetString(1183240462));

            sizesGrid.DataSource = dataSet.Tables[0];
            sizesGrid.Columns[0].Visible = false;
            sizesGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183242638);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// An empty text box only shows a message and puts focus back on the box. Otherwise the name is
    /// inserted, the box is cleared and the grid is reloaded.
    /// </summary>
    private void AddButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            if (newNameTextBox.Text != string.Empty)
            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                string query = ResourceStrings.GetString(1183240504) + EscapeSqlText(newNameTextBox.Text) + ResourceStrings.GetString(1183240565);
                SqlCommand command = new SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183240546), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK,
    MessageBoxIcon.Information);
                newNameTextBox.Text = string.Empty;
                LoadSizes();
                // The reload leaves no row clicked, so the old key is dropped.
                selectedId = string.Empty;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183240353), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK,
    MessageBoxIcon.Information);
                this.ActiveControl = newNameTextBox;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills the edit box from the row matching selectedId. If several rows come back the last one
    /// wins, and if none come back the box keeps its previous text.
    /// </summary>
    private void LoadSelectedSize()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataReader reader;
            string query = ResourceStrings.GetString(1183240444) + EscapeSqlText(selectedId) + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            reader = command.ExecuteReader();
            while (reader.Read())
            {
                editNameTextBox.Text = reader[ResourceStrings.GetString(1183301360)].ToString();
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Works as a two-state toggle keyed on the button's own caption. The first click locks the
    /// grid, add and delete and unlocks the edit box. The second click saves and unlocks them
    /// again, but only when RecordExists finds no clash.
    /// </summary>
    private void EditButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            if (editButton.Text == ResourceStrings.GetString(1183240240))
            {
                editButton.Text = ResourceStrings.GetString(1183240263);
                sizesGrid.Enabled = false;
                addButton.Enabled = false;
                deleteButton.Enabled = false;
                editNameTextBox.Enabled = true;
            }
            else if (editButton.Text == ResourceStrings.GetString(1183240263))
            {

                // Exceptions from RecordExists or UpdateSize land in the catch below, so the
                // controls stay in edit mode.
                if (RecordExists(editNameTextBox.Text) == 0)
                {
                    UpdateSize();
                    LoadSizes();
                    System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183241108), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK,
        MessageBoxIcon.Information);
                    editButton.Text = ResourceStrings.GetString(1183240240);
                    sizesGrid.Enabled = true;
                    addButton.Enabled = true;
                    deleteButton.Enabled = true;
                    editNameTextBox.Enabled = false;
                }
                else
                {
                    // The caption shown here is the second-state text, because the button has not
                    // been reset yet.
                    System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183241179) + editButton.Text + ResourceStrings.GetString(1183241186), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK,
        MessageBoxIcon.Information);
                    this.ActiveControl = editNameTextBox;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Logs and rethrows, so EditButton_Click skips the reload and reset and logs the same error a
    /// second time.
    /// </summary>
    private void UpdateSize()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = ResourceStrings.GetString(1183240997) + EscapeSqlText(editNameTextBox.Text) + ResourceStrings.GetString(1183241032) + EscapeSqlText(selectedId) + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(query, connection);
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            throw;
        }
    }

    /// <summary>
    /// Returns 1 if the query built from the name and selectedId yields any row, else 0. Unlike the
    /// handlers it has no catch, so connection or query errors reach the caller.
    /// </summary>
    public int RecordExists(string name)
    {
        int result = 0;
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
        connection.Open();
        string query = ResourceStrings.GetString(1183241059) + EscapeSqlText(name) + ResourceStrings.GetString(1183240890) + EscapeSqlText(selectedId) + ResourceStrings.GetString(1183317804);
        SqlCommand command = new SqlCommand(query, connection);
        SqlDataReader reader = command.ExecuteReader();
        while (reader.Read())
        {
            result = 1;
        }

        connection.Close();
        return result;
    }

    private void DeleteButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Empty means no row has been clicked since the last add or delete.
            if (selectedId != string.Empty)
            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                string query = ResourceStrings.GetString(1183240877) + EscapeSqlText(selectedId) + ResourceStrings.GetString(1183317804);
                SqlCommand command = new SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183240950), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK,
    MessageBoxIcon.Information);
                LoadSizes();
                selectedId = string.Empty;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(1183240719), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK,
    MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A click on the header row gives RowIndex -1, and Rows then throws; the catch logs it and
    /// selectedId keeps its old value.
    /// </summary>
    private void SizesGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        try
        {
            // Column 0 is the hidden key column set up in LoadSizes.
            selectedId = sizesGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            LoadSelectedSize();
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

    /// <summary>
    /// Builds the layout: a single-select, read-only, full-row grid with the edit box and the edit
    /// and delete buttons below it, and the add box and button above it. It also wires the click
    /// handlers and Form_Load.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(this.GetType());
        this.groupBox = new System.Windows.Forms.GroupBox();
        this.sizesGrid = new System.Windows.Forms.DataGridView();
        this.editButton = new System.Windows.Forms.Button();
        this.editNameTextBox = new System.Windows.Forms.TextBox();
        this.editNameLabel = new System.Windows.Forms.Label();
        this.deleteButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.newNameTextBox = new System.Windows.Forms.TextBox();
        this.newNameLabel = new System.Windows.Forms.Label();
        this.groupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sizesGrid)).BeginInit();
        this.SuspendLayout();
        this.groupBox.BackColor = System.Drawing.Color.Transparent;
        this.groupBox.Controls.Add(this.sizesGrid);
        this.groupBox.Controls.Add(this.editButton);
        this.groupBox.Controls.Add(this.editNameTextBox);
        this.groupBox.Controls.Add(this.editNameLabel);
        this.groupBox.Controls.Add(this.deleteButton);
        this.groupBox.Controls.Add(this.addButton);
        this.groupBox.Controls.Add(this.newNameTextBox);
        this.groupBox.Controls.Add(this.newNameLabel);
        this.groupBox.Location = new System.Drawing.Point(12, 12);
        this.groupBox.Name = ResourceStrings.GetString(1183317222);
        this.groupBox.Size = new System.Drawing.Size(286, 357);
        this.groupBox.TabIndex = 3;
        this.groupBox.TabStop = false;
        this.groupBox.Text = ResourceStrings.GetString(1183240774);
        this.sizesGrid.AllowUserToAddRows = false;
        this.sizesGrid.AllowUserToResizeColumns = false;
        this.sizesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.sizesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.sizesGrid.BackgroundColor = System.Drawing.Color.White;
        this.sizesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.sizesGrid.ColumnHeadersHeight = 40;
        this.sizesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.sizesGrid.DefaultCellStyle = cellStyle;
        this.sizesGrid.GridColor = System.Drawing.Color.White;
        this.sizesGrid.Location = new System.Drawing.Point(6, 49);
        this.sizesGrid.MultiSelect = false;
        this.sizesGrid.Name = ResourceStrings.GetString(1183239571);
        this.sizesGrid.ReadOnly = true;
        this.sizesGrid.RowHeadersVisible = false;
        this.sizesGrid.RowTemplate.Height = 35;
        this.sizesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.sizesGrid.Size = new System.Drawing.Size(274, 213);
        this.sizesGrid.TabIndex = 50;
        this.sizesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SizesGrid_CellClick);
        this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.editButton.Location = new System.Drawing.Point(9, 296);
        this.editButton.Name = ResourceStrings.GetString(1183239561);
        this.editButton.Size = new System.Drawing.Size(271, 23);
        this.editButton.TabIndex = 41;
        this.editButton.Text = ResourceStrings.GetString(1183240240);
        this.editButton.UseVisualStyleBackColor = true;
        this.editButton.Click += new System.EventHandler(this.EditButton_Click);
        this.editNameTextBox.Enabled = false;
        this.editNameTextBox.Location = new System.Drawing.Point(43, 268);
        this.editNameTextBox.Name = ResourceStrings.GetString(1183239590);
        this.editNameTextBox.Size = new System.Drawing.Size(237, 20);
        this.editNameTextBox.TabIndex = 39;
        this.editNameLabel.AutoSize = true;
        this.editNameLabel.Location = new System.Drawing.Point(6, 271);
        this.editNameLabel.Name = ResourceStrings.GetString(1183307271);
        this.editNameLabel.Size = new System.Drawing.Size(31, 13);
        this.editNameLabel.TabIndex = 38;
        this.editNameLabel.Text = ResourceStrings.GetString(1183288796);
        this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.deleteButton.Location = new System.Drawing.Point(9, 325);
        this.deleteButton.Name = ResourceStrings.GetString(1183239641);
        this.deleteButton.Size = new System.Drawing.Size(271, 23);
        this.deleteButton.TabIndex = 37;
        this.deleteButton.Text = ResourceStrings.GetString(1183239666);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
        this.addButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.addButton.Location = new System.Drawing.Point(205, 20);
        this.addButton.Name = ResourceStrings.GetString(1183239427);
        this.addButton.Size = new System.Drawing.Size(75, 23);
        this.addButton.TabIndex = 2;
        this.addButton.Text = ResourceStrings.GetString(1183239478);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        this.newNameTextBox.Location = new System.Drawing.Point(65, 22);
        this.newNameTextBox.Name = ResourceStrings.GetString(1183239462);
        this.newNameTextBox.Size = new System.Drawing.Size(134, 20);
        this.newNameTextBox.TabIndex = 1;
        this.newNameLabel.AutoSize = true;
        this.newNameLabel.Location = new System.Drawing.Point(6, 25);
        this.newNameLabel.Name = ResourceStrings.GetString(1183317917);
        this.newNameLabel.Size = new System.Drawing.Size(55, 13);
        this.newNameLabel.TabIndex = 0;
        this.newNameLabel.Text = ResourceStrings.GetString(1183239512);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(309, 381);
        this.Controls.Add(this.groupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183240462);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183242564);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.Form_Load);
        this.groupBox.ResumeLayout(false);
        this.groupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sizesGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
