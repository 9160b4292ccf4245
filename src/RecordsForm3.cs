using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class RecordsForm3 : System.Windows.Forms.Form
{
    public RecordsForm3()
    {
        this.InitializeComponent();
    }

    #region ######Private Kodlar######
    private void RecordsForm3_Load(object sender, EventArgs e)
    {
        try
        {
            // LoadUserInfo and LoadRecords catch and log their own errors, so the label text below
            // is still set when either of them fails.
            this.LoadUserInfo();
            this.LoadRecords();
            this.userLabel.Text = ResourceStrings.GetString(1183223940) + EmbeddedHomeForm.bwz + ResourceStrings.GetString(1183299005) + EmbeddedHomeForm.bxa;
            this.loginTimeLabel.Text = ResourceStrings.GetString(1183223993) + EmbeddedHomeForm.bxe.ToShortDateString() + ResourceStrings.GetString(1183315998) + EmbeddedHomeForm.bxf.ToShortTimeString();
            this.nowLabel.Text = ResourceStrings.GetString(1183224028) + DateTime.Now.ToShortDateString() + ResourceStrings.GetString(1183315998) + DateTime.Now.ToShortTimeString();
            SummaryCalculator calculator = new SummaryCalculator();
            this.summaryLabel.Text = ResourceStrings.GetString(1183224039) + EmbeddedHomeForm.bxe.ToShortDateString() + ResourceStrings.GetString(1183315998) + EmbeddedHomeForm.bxf.ToShortTimeString() + ResourceStrings.GetString(1183223824) + calculator.biw(MainForm11.UserCode).ToString() + ResourceStrings.GetString(1183309608);
            // Focus goes to the amount box so the user can type the amount straight away.
            ActiveControl = this.amountTextBox;
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadUserInfo()
    {
        try
        {
            SqlConnection Baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            Baglanti.Open();
            SqlDataReader reader;
            string sec = ResourceStrings.GetString(1183223853) + MainForm11.UserCode + ResourceStrings.GetString(1183317804);
            SqlCommand command = new SqlCommand(sec, Baglanti);

            reader = command.ExecuteReader();
            // If several rows come back, the last one sets the labels. If none come back, the
            // designer text stays in place.
            while (reader.Read())
            {
                this.nameLabel.Text = ResourceStrings.GetString(1183224728) + reader[ResourceStrings.GetString(1183224718)].ToString(); //adi
                this.companyLabel.Text = ResourceStrings.GetString(1183246948) + reader[ResourceStrings.GetString(1183310082)].ToString(); //sirket
            }
            Baglanti.Close();
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadRecords()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            string query = ResourceStrings.GetString(1183224760) + MainForm11.UserCode + ResourceStrings.GetString(1183306601);
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
            DataSet dataSet = new DataSet();
            // Fill opens and closes the connection itself, so it is never opened here.
            adapter.Fill(dataSet, ResourceStrings.GetString(1183293585));
            this.recordsGrid.DataSource = dataSet.Tables[0];
            // The indexes below assume the query returns at least six columns. If it returns
            // fewer, an exception is logged and the rest of the headers are left unset.
            this.recordsGrid.Columns[0].Visible = false;
            this.recordsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183224649);
            this.recordsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183275972);
            this.recordsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183275793);
            this.recordsGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183275832);
            this.recordsGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183224466);
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void UpdateSessionRecord()
    {
        try
        {
            SqlConnection Baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string query = ResourceStrings.GetString(1183224503) + EmbeddedHomeForm.bxd + ResourceStrings.GetString(1183224338) + MainForm11.UserCode + ResourceStrings.GetString(1183224328) + EmbeddedHomeForm.bxe.Year + ResourceStrings.GetString(1183316789) + EmbeddedHomeForm.bxe.Month + ResourceStrings.GetString(1183316789) + EmbeddedHomeForm.bxe.Day + ResourceStrings.GetString(1183316797);
            Baglanti.Open();
            SqlCommand Vt10Komut = new SqlCommand(query, Baglanti);
            Vt10Komut.Parameters.Add(ResourceStrings.GetString(1183224409), SqlDbType.DateTime);
            Vt10Komut.Parameters[ResourceStrings.GetString(1183224409)].Value = DateTime.Now.ToShortDateString();
            Vt10Komut.Parameters.Add(ResourceStrings.GetString(1183224399), SqlDbType.NVarChar);
            Vt10Komut.Parameters[ResourceStrings.GetString(1183224399)].Value = DateTime.Now.ToShortTimeString();
            Vt10Komut.CommandText = query;
            Vt10Komut.ExecuteNonQuery();
            Baglanti.Close();
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // The exception is rethrown after logging so the caller can stop its sequence.
            throw;
        }
    }

    private void ResetCounters()
    {
        try
        {
            SqlConnection Baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string query = ResourceStrings.GetString(1183224446) + EmbeddedHomeForm.bxd + ResourceStrings.GetString(1183317804);
            Baglanti.Open();
            SqlCommand Vt10Komut = new SqlCommand(query, Baglanti);
            Vt10Komut.Parameters.Add(ResourceStrings.GetString(1183223049), SqlDbType.Int);
            Vt10Komut.Parameters[ResourceStrings.GetString(1183223049)].Value = 0;
            Vt10Komut.Parameters.Add(ResourceStrings.GetString(1183314975), SqlDbType.Int);
            Vt10Komut.Parameters[ResourceStrings.GetString(1183314975)].Value = 0;
            Vt10Komut.Parameters.Add(ResourceStrings.GetString(1183223072), SqlDbType.Int);
            Vt10Komut.Parameters[ResourceStrings.GetString(1183223072)].Value = 0;
            Vt10Komut.Parameters.Add(ResourceStrings.GetString(1183248207), SqlDbType.Int);
            Vt10Komut.Parameters[ResourceStrings.GetString(1183248207)].Value = 0;
            Vt10Komut.Parameters.Add(ResourceStrings.GetString(1183315354), SqlDbType.Int);
            Vt10Komut.Parameters[ResourceStrings.GetString(1183315354)].Value = 0;
            Vt10Komut.CommandText = query;
            Vt10Komut.ExecuteNonQuery();
            Baglanti.Close();
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // The exception is rethrown after logging so the caller can stop its sequence.
            throw;
        }
    }

    private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                this.ActiveControl = this.amountTextBox;
            }
            // This lets through only digits, backspace (8) and comma. Every other key, including
            // Enter, is marked handled so the box ignores it.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void RecordsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Column 0 is the id column hidden in LoadRecords, so the selection is read from the
            // data even though it is not displayed. A header double-click gives RowIndex -1, and
            // an empty cell gives a null Value; either throws here, is logged, and no form opens.
            MainForm11.SelectedRecordId = this.recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            MainForm11.ExportPath = this.recordsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            // Both statics are set before MainForm10 is created so that it can read them once it
            // loads.
            MainForm10 form = new MainForm10();
            form.Show();
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void ActionButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The button's caption is its state. The first click opens CustomersForm and switches
            // the caption. The next click finalises and closes this form. A caption matching
            // neither does nothing.
            if (this.actionButton.Text == ResourceStrings.GetString(1183223124))
            {
                CustomersForm form = new CustomersForm();
                form.bmo.Text = this.amountTextBox.Text;
                form.bmn.Text = ResourceStrings.GetString(1183295425) + EmbeddedHomeForm.bwz + ResourceStrings.GetString(1183299005) + EmbeddedHomeForm.bxa + ResourceStrings.GetString(1183223114);
                form.Show();
                this.actionButton.Text = ResourceStrings.GetString(1183222985);
            }
            else if (this.actionButton.Text == ResourceStrings.GetString(1183222985))
            {
                // ResetCounters and UpdateSessionRecord rethrow their errors. If either fails, the
                // steps after it are skipped and this form stays open. The page switch flag and
                // the close therefore happen only after both writes succeed.
                this.ResetCounters();
                this.UpdateSessionRecord();
                MainForm6.PendingPageSwitch = 1;
                MessageBox.Show(ResourceStrings.GetString(1183223008), ResourceStrings.GetString(1183308576), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void RefreshButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The refresh repeats the whole Load sequence. The handler ignores both arguments, so
            // passing null is allowed.
            this.RecordsForm3_Load(null, null);
        }
        catch (Exception err)
        {
            ErrorLogger.WriteErrorLog(err.Message + Environment.NewLine + err.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region ######Dispose######
    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit Dispose, not from a finalizer.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region ######Windows Kodları######

    System.ComponentModel.IContainer components;
    System.Windows.Forms.GroupBox infoGroupBox;
    System.Windows.Forms.Label companyLabel;
    System.Windows.Forms.Label nameLabel;
    System.Windows.Forms.Label userLabel;
    System.Windows.Forms.Label nowLabel;
    System.Windows.Forms.Label loginTimeLabel;
    System.Windows.Forms.GroupBox recordsGroupBox;
    System.Windows.Forms.DataGridView recordsGrid;
    System.Windows.Forms.Label summaryLabel;
    System.Windows.Forms.TextBox amountTextBox;
    System.Windows.Forms.Button refreshButton;
    System.Windows.Forms.Button actionButton;
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsForm3));
        this.infoGroupBox = new System.Windows.Forms.GroupBox();
        this.nowLabel = new System.Windows.Forms.Label();
        this.loginTimeLabel = new System.Windows.Forms.Label();
        this.userLabel = new System.Windows.Forms.Label();
        this.companyLabel = new System.Windows.Forms.Label();
        this.nameLabel = new System.Windows.Forms.Label();
        this.recordsGroupBox = new System.Windows.Forms.GroupBox();
        this.recordsGrid = new System.Windows.Forms.DataGridView();
        this.summaryLabel = new System.Windows.Forms.Label();
        this.amountTextBox = new System.Windows.Forms.TextBox();
        this.refreshButton = new System.Windows.Forms.Button();
        this.actionButton = new System.Windows.Forms.Button();
        this.infoGroupBox.SuspendLayout();
        this.recordsGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
        this.SuspendLayout();

        // 
        // infoGroupBox
        // 
        this.infoGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.infoGroupBox.Controls.Add(this.nowLabel);
        this.infoGroupBox.Controls.Add(this.loginTimeLabel);
        this.infoGroupBox.Controls.Add(this.userLabel);
        this.infoGroupBox.Controls.Add(this.companyLabel);
        this.infoGroupBox.Controls.Add(this.nameLabel);
        this.infoGroupBox.Location = new System.Drawing.Point(12, 12);
        this.infoGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.infoGroupBox.Size = new System.Drawing.Size(733, 81);
        this.infoGroupBox.TabIndex = 0;
        this.infoGroupBox.TabStop = false;
        this.infoGroupBox.Text = ResourceStrings.GetString(1183222877);
        // 
        // label5
        // 
        this.nowLabel.AutoSize = true;
        this.nowLabel.Location = new System.Drawing.Point(278, 53);
        this.nowLabel.Name = ResourceStrings.GetString(1183222884);
        this.nowLabel.Size = new System.Drawing.Size(65, 13);
        this.nowLabel.TabIndex = 4;
        this.nowLabel.Text = ResourceStrings.GetString(1183223709);
        // 
        // label4
        // 
        this.loginTimeLabel.AutoSize = true;
        this.loginTimeLabel.Location = new System.Drawing.Point(278, 25);
        this.loginTimeLabel.Name = ResourceStrings.GetString(1183223736);
        this.loginTimeLabel.Size = new System.Drawing.Size(63, 13);
        this.loginTimeLabel.TabIndex = 3;
        this.loginTimeLabel.Text = ResourceStrings.GetString(1183223762);
        // 
        // label2
        // 
        this.userLabel.AutoSize = true;
        this.userLabel.Location = new System.Drawing.Point(512, 25);
        this.userLabel.Name = ResourceStrings.GetString(1183223757);
        this.userLabel.Size = new System.Drawing.Size(56, 13);
        this.userLabel.TabIndex = 2;
        this.userLabel.Text = ResourceStrings.GetString(1183223777);
        // 
        // label3
        // 
        this.companyLabel.AutoSize = true;
        this.companyLabel.Location = new System.Drawing.Point(13, 53);
        this.companyLabel.Name = ResourceStrings.GetString(1183223575);
        this.companyLabel.Size = new System.Drawing.Size(41, 13);
        this.companyLabel.TabIndex = 1;
        this.companyLabel.Text = ResourceStrings.GetString(1183223557);
        // 
        // label1
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(13, 25);
        this.nameLabel.Name = ResourceStrings.GetString(1183223610);
        this.nameLabel.Size = new System.Drawing.Size(53, 13);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = ResourceStrings.GetString(1183223599);
        // 
        // groupBox1
        // 
        this.recordsGroupBox.BackColor = System.Drawing.Color.Transparent;

        this.recordsGroupBox.Controls.Add(this.recordsGrid);
        this.recordsGroupBox.Location = new System.Drawing.Point(12, 99);
        this.recordsGroupBox.Name = ResourceStrings.GetString(1183304231);
        this.recordsGroupBox.Size = new System.Drawing.Size(733, 288);
        this.recordsGroupBox.TabIndex = 1;
        this.recordsGroupBox.TabStop = false;
        this.recordsGroupBox.Text = ResourceStrings.GetString(1183223640);
        // 
        // dataGridView1
        // 
        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToResizeColumns = false;
        this.recordsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGrid.BackgroundColor = System.Drawing.Color.White;
        this.recordsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGrid.ColumnHeadersHeight = 40;
        this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.recordsGrid.DefaultCellStyle = dataGridViewCellStyle1;
        this.recordsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.recordsGrid.GridColor = System.Drawing.Color.White;
        this.recordsGrid.Location = new System.Drawing.Point(3, 16);
        this.recordsGrid.MultiSelect = false;
        this.recordsGrid.Name = ResourceStrings.GetString(1183290821);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RowHeadersVisible = false;
        this.recordsGrid.RowTemplate.Height = 35;
        this.recordsGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new System.Drawing.Size(727, 269);
        this.recordsGrid.TabIndex = 45;
        this.recordsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RecordsGrid_CellDoubleClick);
        // 
        // label7
        // 
        this.summaryLabel.AutoSize = true;
        this.summaryLabel.BackColor = System.Drawing.Color.Transparent;
        this.summaryLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.summaryLabel.Location = new System.Drawing.Point(9, 435);
        this.summaryLabel.Name = ResourceStrings.GetString(1183223649);
        this.summaryLabel.Size = new System.Drawing.Size(92, 17);
        this.summaryLabel.TabIndex = 2;
        this.summaryLabel.Text = ResourceStrings.GetString(1183223451);
        // 
        // textBox1
        // 
        this.amountTextBox.Location = new System.Drawing.Point(567, 434);
        this.amountTextBox.Name = ResourceStrings.GetString(1183223432);
        this.amountTextBox.Size = new System.Drawing.Size(74, 20);
        this.amountTextBox.TabIndex = 3;
        this.amountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
        // 
        // yeniButton
        // 
        this.refreshButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.refreshButton.Location = new System.Drawing.Point(15, 393);
        this.refreshButton.Name = ResourceStrings.GetString(1183223458);
        this.refreshButton.Size = new System.Drawing.Size(95, 23);
        this.refreshButton.TabIndex = 10;
        this.refreshButton.Text = ResourceStrings.GetString(1183223511);
        this.refreshButton.UseVisualStyleBackColor = true;
        this.refreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
        // 
        // islemButton
        // 
        this.actionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.actionButton.Location = new System.Drawing.Point(647, 432);
        this.actionButton.Name = ResourceStrings.GetString(1183285868);
        this.actionButton.Size = new System.Drawing.Size(95, 23);
        this.actionButton.TabIndex = 11;
        this.actionButton.Text = ResourceStrings.GetString(1183223124);
        this.actionButton.UseVisualStyleBackColor = true;
        this.actionButton.Click += new System.EventHandler(this.ActionButton_Click);

        // 
        // f03_Yükleme
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(757, 509);

        this.Controls.Add(this.actionButton);
        this.Controls.Add(this.refreshButton);
        this.Controls.Add(this.amountTextBox);
        this.Controls.Add(this.summaryLabel);
        this.Controls.Add(this.recordsGroupBox);
        this.Controls.Add(this.infoGroupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183223490);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183223547);
        this.Load += new System.EventHandler(this.RecordsForm3_Load);
        this.infoGroupBox.ResumeLayout(false);
        this.infoGroupBox.PerformLayout();
        this.recordsGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
