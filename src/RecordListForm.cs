/*
 * Shows active STOK rows filtered by name and barcode, lets the user pick one, and on OK writes
 * the picked id into the Recete and Malzemeler rows whose ReceteID equals UserId. The caller sets
 * UserId before showing the form. Grid clicks set SelectedRecordId, and the OK button or a
 * double-click reads it. iEReceteEkle runs the actual updates according to the flags OK passes.
 * Errors are written through ErrorLogger and are not shown to the user, except that iEReceteEkle
 * rethrows so OK stops midway.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordListForm : Form
{
    /// <summary>
    /// Used as the ReceteID filter in every update, and passed to DatabaseHelper2 to pick which OK
    /// branch runs.
    /// </summary>
    public int UserId;
    /// <summary>
    /// Zero means nothing is chosen, and OkButton_Click refuses to continue in that case. It is
    /// filled from hidden column 0 of the clicked row.
    /// </summary>
    public int SelectedRecordId;
    private System.ComponentModel.IContainer components;
    private GroupBox filterGroupBox;
    private Button searchButton;
    private TextBox barcodeTextBox;
    private Label barcodeLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private GroupBox tableGroupBox;
    private DataGridView stockGrid;
    private Button okButton;
    private Button addButton;
    private Button cancelButton;
    private Label materialLabel;

    public RecordListForm()
    {
        InitializeComponent();
    }

    private void StokKartlari_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Queries STOK and rebinds the grid. With both boxes empty the patterns become "%%", which
    /// lists every row with StokDurumu = 1 whose Tanım and Barkod are not NULL.
    /// </summary>
    private void StokEkle()
    {
        try
        {
            SqlConnection sqlConnection = new SqlConnection(IniConfig.ReadIniSettings());
            string selectCommandText = "SELECT*  FROM STOK WHERE StokDurumu = 1 AND  Tanım Like @tanim And Barkod Like @barkod";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
            // The typed text goes in as a parameter wrapped in % on both sides, so "sut" becomes
            // "%sut%" and matches anywhere in the column. A % or _ the user types also acts as a
            // wildcard.
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tanim", "%" + this.nameTextBox.Text + "%");
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@barkod", "%" + this.barcodeTextBox.Text + "%");
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "STOK");
            // Tables[0] is the "STOK" table just filled. Rebinding replaces the previous results.
            this.stockGrid.DataSource = dataSet.Tables[0];
            // The column indexes assume the STOK column order. Column 0 is hidden but still read
            // as the row id by Grid_CellClick.
            this.stockGrid.Columns[0].Visible = false;
            this.stockGrid.Columns[1].HeaderText = "Ürün Adı";
            this.stockGrid.Columns[1].Width = 130;
            this.stockGrid.Columns[2].HeaderText = "Barkod";
            this.stockGrid.Columns[3].HeaderText = "Ölçü";
            this.stockGrid.Columns[4].HeaderText = "Miktar";
            this.stockGrid.Columns[5].HeaderText = "Kritik Miktar";
            this.stockGrid.Columns[6].HeaderText = "Maliyet";
            this.stockGrid.Columns[7].HeaderText = "Satış Fiyatı";
            this.stockGrid.Columns[8].HeaderText = "Un";
        }
        catch (Exception ex)
        {
            // Any failure is only logged, so the grid may be left bound with headers partly
            // renamed.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {
        try
        {
            // StokEkle catches its own exceptions, so this handler's catch only sees failures
            // outside it.
            this.StokEkle();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Zero is the "nothing chosen" value from SelectedRecordId.
            if (this.SelectedRecordId != 0)
            {
                if (DatabaseHelper2.HasRecords(this.UserId))
                {
                    // Flags (1,1,0) update the Recete row and set both MalzemeTipi and MalzemeID
                    // in Malzemeler. If it throws, the messages and Close below are skipped and
                    // control lands in the outer catch.
                    this.iEReceteEkle(1, 1, 0);
                    MainForm11.SelectedKey = this.SelectedRecordId.ToString();
                    DatabaseHelper2.InsertRecord("Recete Güncelleme", this.UserId);
                    MessageBox.Show("Recete Güncelleme Bitti", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    TransactionForm transactionForm = new TransactionForm();
                    transactionForm.Show();
                    // Both success paths set PendingPageSwitch to 1 before closing.
                    MainForm6.PendingPageSwitch = 1;
                    this.Close();
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show("Recetede olan Malzemenin Üretilecek Stokla", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    // Answering No writes nothing and leaves the form open.
                    if (DialogResult.Yes == dialogResult)
                    {
                        // Flags (1,0,1) update the Recete row and only MalzemeTipi in Malzemeler,
                        // leaving MalzemeID as it was.
                        this.iEReceteEkle(1, 0, 1);
                        DatabaseHelper2.UpdateStatus(this.UserId);
                        MessageBox.Show("Recete Güncelleme Bitti", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        MainForm6.PendingPageSwitch = 1;
                        this.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Malzeme Seçilmedi", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Each flag equal to 1 runs one update on its own connection, in the order Recete, Malzemeler
    /// with id, then Malzemeler type only. Any other value skips that update. The updates share no
    /// transaction, so ones that already ran stay written if a later one fails.
    /// </summary>
    private void iEReceteEkle(int updateRecipe, int setMaterial, int setMaterialType)
    {
        try
        {
            if (updateRecipe == 1)
            {
                SqlConnection sqlConnection = new SqlConnection(IniConfig.ReadIniSettings());
                // Sets the selected material, the current date and time, and IsSee = 1 on the
                // Recete row whose ReceteID equals UserId.
                string cmdText = "Update Recete Set MalzemeId = @Mal , Tarih = @tarih, Saat = @saat, IsSee = @sil WHERE ReceteID = @rid";
                sqlConnection.Open();
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                sqlCommand.Parameters.Add("@rid", SqlDbType.Int);
                sqlCommand.Parameters["@rid"].Value = this.UserId;
                sqlCommand.Parameters.Add("@mal", SqlDbType.Int);
                sqlCommand.Parameters["@mal"].Value = this.SelectedRecordId;
                sqlCommand.Parameters.Add("@tarih", SqlDbType.DateTime);
                // Date and time go to separate columns, Tarih from the short date text and Saat
                // from the short time text.
                sqlCommand.Parameters["@tarih"].Value = DateTime.Now.ToShortDateString();
                sqlCommand.Parameters.Add("@saat", SqlDbType.NVarChar);
                sqlCommand.Parameters["@saat"].Value = DateTime.Now.ToShortTimeString();
                sqlCommand.Parameters.Add("@sil", SqlDbType.Int);
                sqlCommand.Parameters["@sil"].Value = 1;
                sqlCommand.CommandText = cmdText;
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
            }
            if (setMaterial == 1)
            {
                SqlConnection sqlConnection2 = new SqlConnection(IniConfig.ReadIniSettings());
                // Every Malzemeler row with this ReceteID is updated, not just one.
                string cmdText2 = "UPDATE Malzemeler Set MalzemeTipi = @malt, MalzemeID = @mid WHERE ReceteID = " + this.UserId + "";
                sqlConnection2.Open();
                SqlCommand sqlCommand2 = new SqlCommand(cmdText2, sqlConnection2);
                sqlCommand2.Parameters.Add("@mid", SqlDbType.Int);
                sqlCommand2.Parameters["@mid"].Value = this.SelectedRecordId;
                sqlCommand2.Parameters.Add("@malt", SqlDbType.Int);
                sqlCommand2.Parameters["@malt"].Value = 1;
                sqlCommand2.ExecuteNonQuery();
                sqlConnection2.Close();
            }
            if (setMaterialType == 1)
            {
                SqlConnection sqlConnection3 = new SqlConnection(IniConfig.ReadIniSettings());
                string cmdText3 = "UPDATE Malzemeler Set MalzemeTipi = @malt WHERE ReceteID = " + this.UserId + "";
                sqlConnection3.Open();
                SqlCommand sqlCommand3 = new SqlCommand(cmdText3, sqlConnection3);
                sqlCommand3.Parameters.Add("@malt", SqlDbType.Int);
                sqlCommand3.Parameters["@malt"].Value = 1;
                sqlCommand3.ExecuteNonQuery();
                sqlConnection3.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // Rethrowing after logging lets OkButton_Click abort its remaining steps.
            throw;
        }
    }

    /// <summary>
    /// Clicking a column header gives RowIndex -1, and a NULL cell gives a null Value. Both throw
    /// here and are only logged, so the previous selection stays.
    /// </summary>
    private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            this.SelectedRecordId = Convert.ToInt32(this.stockGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
            this.materialLabel.Text = "Seçilen Malzeme Adı : " + this.stockGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void NameTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            // '\r' is the Enter key, so pressing Enter in either box runs the same search as the
            // button.
            if (e.KeyChar == '\r')
            {
                this.StokEkle();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void BarcodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                this.StokEkle();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The form's CancelButton is this button, so Esc also reaches this handler.
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A double-click also raises CellClick on its first click, so SelectedRecordId already
            // holds the double-clicked row when OK runs. Null arguments are fine because
            // OkButton_Click does not read them.
            this.OkButton_Click(null, null);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The editor opens without blocking, and this grid is not refreshed afterwards. A new
            // search is needed to see added rows.
            new RecordEditorForm().Show();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RecordListForm));
        this.filterGroupBox = new GroupBox();
        this.addButton = new Button();
        this.searchButton = new Button();
        this.barcodeTextBox = new TextBox();
        this.barcodeLabel = new Label();
        this.nameTextBox = new TextBox();
        this.nameLabel = new Label();
        this.tableGroupBox = new GroupBox();
        this.stockGrid = new DataGridView();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.materialLabel = new Label();
        this.filterGroupBox.SuspendLayout();
        this.tableGroupBox.SuspendLayout();
        ((ISupportInitialize)this.stockGrid).BeginInit();
        base.SuspendLayout();
        this.filterGroupBox.BackColor = Color.Transparent;
        this.filterGroupBox.Controls.Add(this.addButton);
        this.filterGroupBox.Controls.Add(this.searchButton);
        this.filterGroupBox.Controls.Add(this.barcodeTextBox);
        this.filterGroupBox.Controls.Add(this.barcodeLabel);
        this.filterGroupBox.Controls.Add(this.nameTextBox);
        this.filterGroupBox.Controls.Add(this.nameLabel);
        this.filterGroupBox.Location = new Point(12, 12);
        this.filterGroupBox.Name = "guna2GroupBox1";
        this.filterGroupBox.Size = new Size(671, 71);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.filterGroupBox.Text = "Stok Filtrele";
        this.addButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.addButton.Location = new Point(586, 25);
        this.addButton.Name = "STokBul";
        this.addButton.Size = new Size(79, 23);
        this.addButton.TabIndex = 7;
        this.addButton.Text = "&Ekle";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        this.searchButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.searchButton.Location = new Point(467, 26);
        this.searchButton.Name = "cmdBul";
        this.searchButton.Size = new Size(113, 22);
        this.searchButton.TabIndex = 6;
        this.searchButton.Text = "B&ul";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new EventHandler(this.SearchButton_Click);
        this.barcodeTextBox.Location = new Point(335, 28);
        this.barcodeTextBox.Name = "txtBarkod";
        this.barcodeTextBox.Size = new Size(126, 20);
        this.barcodeTextBox.TabIndex = 3;
        this.barcodeTextBox.KeyPress += new KeyPressEventHandler(this.BarcodeTextBox_KeyPress);
        this.barcodeLabel.AutoSize = true;
        this.barcodeLabel.Location = new Point(278, 31);
        this.barcodeLabel.Name = "label8";
        this.barcodeLabel.Size = new Size(51, 13);
        this.barcodeLabel.TabIndex = 2;
        this.barcodeLabel.Text = "Barkod";
        this.nameTextBox.Location = new Point(65, 28);
        this.nameTextBox.Name = "txtUrunAdi";
        this.nameTextBox.Size = new Size(126, 20);
        this.nameTextBox.TabIndex = 1;
        this.nameTextBox.KeyPress += new KeyPressEventHandler(this.NameTextBox_KeyPress);
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new Point(6, 31);
        this.nameLabel.Name = "label7";
        this.nameLabel.Size = new Size(53, 13);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = "Ürün Adı";
        this.tableGroupBox.BackColor = Color.Transparent;
        this.tableGroupBox.Controls.Add(this.stockGrid);
        this.tableGroupBox.Location = new Point(13, 89);
        this.tableGroupBox.Name = "Tablo";
        this.tableGroupBox.Size = new Size(665, 297);
        this.tableGroupBox.TabIndex = 1;
        this.tableGroupBox.TabStop = false;
        this.tableGroupBox.Text = "Toplam Stok Sayısı : 0";
        this.stockGrid.AllowUserToAddRows = false;
        this.stockGrid.AllowUserToResizeColumns = false;
        this.stockGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.stockGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.stockGrid.BackgroundColor = Color.White;
        this.stockGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.stockGrid.ColumnHeadersHeight = 40;
        this.stockGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = SystemColors.Window;
        dataGridViewCellStyle.Font = new Font("Calibri Light", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle.Padding = new Padding(0, 7, 0, 7);
        dataGridViewCellStyle.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle.SelectionForeColor = Color.Black;
        dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
        this.stockGrid.DefaultCellStyle = dataGridViewCellStyle;
        this.stockGrid.Dock = DockStyle.Fill;
        this.stockGrid.GridColor = Color.White;
        this.stockGrid.Location = new Point(3, 16);
        this.stockGrid.MultiSelect = false;
        this.stockGrid.Name = "TabloStok";
        this.stockGrid.ReadOnly = true;
        this.stockGrid.RowHeadersVisible = false;
        this.stockGrid.RowTemplate.Height = 35;
        this.stockGrid.ScrollBars = ScrollBars.Vertical;
        this.stockGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.stockGrid.Size = new Size(659, 278);
        this.stockGrid.TabIndex = 48;
        this.stockGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
        this.stockGrid.CellClick += new DataGridViewCellEventHandler(this.Grid_CellClick);
        this.okButton.BackgroundImage = (Image)componentResourceManager.GetObject("yeni");
        this.okButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.okButton.Location = new Point(442, 392);
        this.okButton.Name = "cmdTamam";
        this.okButton.Size = new Size(150, 26);
        this.okButton.TabIndex = 7;
        this.okButton.Text = "&Tamam";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.cancelButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(598, 392);
        this.cancelButton.Name = "cmdIptal";
        this.cancelButton.Size = new Size(77, 26);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = "İ&ptal";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.materialLabel.AutoSize = true;
        this.materialLabel.BackColor = Color.Transparent;
        this.materialLabel.Location = new Point(13, 399);
        this.materialLabel.Name = "lblMalzemeAdi";
        this.materialLabel.Size = new Size(16, 13);
        this.materialLabel.TabIndex = 9;
        this.materialLabel.Text = "......";
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        base.CancelButton = this.cancelButton;
        base.ClientSize = new Size(692, 430);
        base.Controls.Add(this.materialLabel);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.okButton);
        base.Controls.Add(this.tableGroupBox);
        base.Controls.Add(this.filterGroupBox);
        this.DoubleBuffered = true;
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)componentResourceManager.GetObject("icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "RecordListForm";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Stok Filtrele";
        base.TopMost = true;
        base.Load += new EventHandler(this.StokKartlari_Load);
        this.filterGroupBox.ResumeLayout(false);
        this.filterGroupBox.PerformLayout();
        this.tableGroupBox.ResumeLayout(false);
        ((ISupportInitialize)this.stockGrid).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
