/*
 * Shows database records in a fixed-size, always-on-top window, where the user can add a record by
 * typed name or delete the row last clicked in the grid. LoadRecords runs on Load and after each
 * successful add or delete, rebinding the grid to a freshly filled DataSet. A grid click stores
 * the hidden first-column value in selectedId, which the delete handler places into its command
 * text. Exceptions in each handler are written through ErrorLogger and nothing is shown to the
 * user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class RecordsForm4 : Form
{
    private IContainer components;
    private GroupBox groupBox1;
    private TextBox txtName;
    private Label lblName;
    private Button btnAdd;
    private Button btnDelete;
    private DataGridView dataGridView1;
    /// <summary>
    /// Holds the first-column value of the last clicked row; an empty string means no row is chosen
    /// and makes delete show a notice instead.
    /// </summary>
    string selectedId = string.Empty;

    public RecordsForm4()
    {
        InitializeComponent();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            // Only an exactly empty box is refused; a name of spaces passes and is stored.
            if (txtName.Text != string.Empty)
            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                // Each apostrophe in the typed name is doubled before the name is placed between
                // the two resource strings.
                string query = ResourceStrings.GetString(1183152157) + txtName.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);

                SqlCommand command = new SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();

                MessageBox.Show(ResourceStrings.GetString(1183152210), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Text = string.Empty;
                LoadRecords();
                // Cleared after the reload, so a delete needs a fresh click on the new grid rows.
                selectedId = string.Empty;
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183206440), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            // Logs the message, stack trace, window title and current time; the form stays open
            // with no error shown.
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void RecordsForm4_Load(object sender, EventArgs e)
    {
        LoadRecords();
    }

    private void LoadRecords()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            SqlDataAdapter dataAdapter = new SqlDataAdapter(ResourceStrings.GetString(1183153053), connection);
            DataSet dataSet = new DataSet();

            dataAdapter.Fill(dataSet, ResourceStrings.GetString(1183153112));
            // Binds the first table of the DataSet, which the Fill call above has just created.
            dataGridView1.DataSource = dataSet.Tables[0];
            // The hidden first column is the one CellClick reads as the row id; if the result has
            // fewer than two columns, the exception lands in the catch.
            dataGridView1.Columns[0].Visible = false;

            dataGridView1.Columns[1].HeaderText = ResourceStrings.GetString(1183153101);
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            // Guards against deleting when no row has been clicked since load, add or delete.
            if (selectedId != string.Empty)
            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                string query = ResourceStrings.GetString(1183152920) + selectedId + ResourceStrings.GetString(1183317804);

                SqlCommand command = new SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();

                MessageBox.Show(ResourceStrings.GetString(1183152932), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Text = string.Empty;
                LoadRecords();
                selectedId = string.Empty;
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183153001), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A header click gives RowIndex -1, so Rows throws and selectedId keeps its old value;
            // the catch only logs it.
            selectedId = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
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

    private void InitializeComponent()
    {
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordsForm4));
        this.groupBox1 = new GroupBox();
        this.dataGridView1 = new DataGridView();
        this.btnDelete = new Button();
        this.btnAdd = new Button();
        this.txtName = new TextBox();
        this.lblName = new Label();
        this.groupBox1.SuspendLayout();
        ((ISupportInitialize)this.dataGridView1).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = Color.Transparent;
        this.groupBox1.Controls.Add(this.dataGridView1);
        this.groupBox1.Controls.Add(this.btnDelete);
        this.groupBox1.Controls.Add(this.btnAdd);
        this.groupBox1.Controls.Add(this.txtName);
        this.groupBox1.Controls.Add(this.lblName);
        this.groupBox1.Location = new Point(12, 12);
        this.groupBox1.Name = ResourceStrings.GetString(1183317222);
        this.groupBox1.Size = new Size(286, 357);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = ResourceStrings.GetString(1183152783);
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToResizeColumns = false;
        this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dataGridView1.BackgroundColor = Color.White;
        this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.dataGridView1.ColumnHeadersHeight = 40;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new Padding(3, 7, 3, 7);
        cellStyle.SelectionBackColor = Color.YellowGreen;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.dataGridView1.DefaultCellStyle = cellStyle;
        this.dataGridView1.GridColor = Color.White;
        this.dataGridView1.Location = new Point(6, 49);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = ResourceStrings.GetString(1183152814);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersVisible = false;
        this.dataGridView1.RowTemplate.Height = 35;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(274, 270);
        this.dataGridView1.TabIndex = 49;
        this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        // 
        // btnDelete
        // 
        this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnDelete.Location = new Point(9, 325);
        this.btnDelete.Name = ResourceStrings.GetString(1183152844);
        this.btnDelete.Size = new Size(271, 23);
        this.btnDelete.TabIndex = 37;
        this.btnDelete.Text = ResourceStrings.GetString(1183152869);
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnAdd.Location = new Point(205, 20);
        this.btnAdd.Name = ResourceStrings.GetString(1183152680);
        this.btnAdd.Size = new Size(75, 23);
        this.btnAdd.TabIndex = 2;
        this.btnAdd.Text = ResourceStrings.GetString(1183152707);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        // 
        // txtName
        // 
        this.txtName.Location = new Point(65, 22);
        this.txtName.Name = ResourceStrings.GetString(1183152755);
        this.txtName.Size = new Size(134, 20);
        this.txtName.TabIndex = 1;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new Point(6, 25);
        this.lblName.Name = ResourceStrings.GetString(1183317917);
        this.lblName.Size = new Size(54, 13);
        this.lblName.TabIndex = 0;
        this.lblName.Text = ResourceStrings.GetString(1183152745);
        // 
        // RecordsForm4
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(310, 384);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183153112);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183152783);
        this.TopMost = true;
        this.Load += new EventHandler(this.RecordsForm4_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((ISupportInitialize)this.dataGridView1).EndInit();
        this.ResumeLayout(false);
    }
}
