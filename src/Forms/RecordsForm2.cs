/*
 * Lists, adds and deletes the measurement units in dbo.stok_birimleri. The grid loads on Load and
 * reloads after each add or delete. A cell click stores the row's hidden id in selectedId, which
 * the delete button uses. selectedId is cleared after each successful add or delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

// Units list of the product card (dbo.stok_birimleri): the counterpart of the groups list RecordsForm4.
public sealed class RecordsForm2 : Form
{
    private GroupBox groupBox1;
    private TextBox txtName;
    private Label lblName;
    private Button btnAdd;
    private Button btnDelete;
    private DataGridView dataGridView1;
    /// <summary>
    /// Id of the clicked row, as text; an empty value means nothing is chosen, and delete then only
    /// warns.
    /// </summary>
    string selectedId = string.Empty;

    public RecordsForm2()
    {
        InitializeComponent();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            // Only an empty box is refused; a name made of spaces is saved as typed.
            if (txtName.Text != string.Empty)
            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                SqlCommand command = new SqlCommand("INSERT INTO dbo.stok_birimleri (birim_adi) VALUES (@birim_adi)", connection);
                command.Parameters.AddWithValue("@birim_adi", txtName.Text);
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show("Birim kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The box is cleared and the list reloaded, so the new unit appears in its sorted
                // place.
                txtName.Text = string.Empty;
                LoadRecords();
                // Cleared so that a later delete needs a fresh selection.
                selectedId = string.Empty;
            }
            else
            {
                MessageBox.Show("Lütfen bir ad giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadRecords()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            // The id column is loaded only to carry the key: it is hidden below and read by
            // position in the cell click.
            SqlDataAdapter dataAdapter = new SqlDataAdapter("SELECT id, birim_adi FROM dbo.stok_birimleri ORDER BY birim_adi", connection);
            DataSet dataSet = new DataSet();
            // The table name is only a label; the grid binds to the first table.
            dataAdapter.Fill(dataSet, "RecordsForm2");
            dataGridView1.DataSource = dataSet.Tables[0];
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].HeaderText = "BİRİM ADI";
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
            if (selectedId != string.Empty)
            {
                SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
                connection.Open();
                SqlCommand command = new SqlCommand("DELETE FROM dbo.stok_birimleri WHERE id = @id", connection);
                // selectedId comes from the grid's id cell, so it converts to an integer.
                command.Parameters.AddWithValue("@id", Convert.ToInt32(selectedId));
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show("Birim silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadRecords();
                selectedId = string.Empty;
            }
            else
            {
                MessageBox.Show("Lütfen silinecek birimi seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            // A click on the header row gives RowIndex -1, and Rows[-1] throws. The catch logs the
            // exception, and selectedId keeps its earlier value.
            selectedId = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Builds the layout and, at its end, attaches LoadRecords to Load so the list fills when the
    /// form is shown.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox1 = new GroupBox();
        this.dataGridView1 = new DataGridView();
        this.btnDelete = new Button();
        this.btnAdd = new Button();
        this.txtName = new TextBox();
        this.lblName = new Label();
        this.groupBox1.Controls.Add(this.dataGridView1);
        this.groupBox1.Controls.Add(this.btnDelete);
        this.groupBox1.Controls.Add(this.btnAdd);
        this.groupBox1.Controls.Add(this.txtName);
        this.groupBox1.Controls.Add(this.lblName);
        this.groupBox1.Location = new Point(12, 12);
        this.groupBox1.Size = new Size(286, 357);
        this.groupBox1.Text = "Birimler";
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridView1.BackgroundColor = Color.White;
        this.dataGridView1.Location = new Point(6, 49);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersVisible = false;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(274, 270);
        this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        this.btnDelete.Location = new Point(9, 325);
        this.btnDelete.Size = new Size(271, 23);
        this.btnDelete.Text = "Sil";
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        this.btnAdd.Location = new Point(205, 20);
        this.btnAdd.Size = new Size(75, 23);
        this.btnAdd.Text = "Ekle";
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        this.txtName.Location = new Point(65, 22);
        this.txtName.Size = new Size(134, 20);
        this.lblName.AutoSize = true;
        this.lblName.Location = new Point(6, 25);
        this.lblName.Text = "Birim Adı";
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(310, 384);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Birimler";
        this.TopMost = true;
        this.Load += delegate { LoadRecords(); };
    }
}
