/*
 * Lists depo_sayimlar rows whose onay and iptal are '0' and whose tarih is before today, shows the
 * depo_sayimlar_hareket lines of the clicked row, and sets onay to '1' for that row when the
 * approve button is clicked. Load fills recordsGrid. A cell click copies the row's hidden columns
 * into selectedId, selectedModule and selectedSlipId, then fills detailsGrid and the button
 * caption. Approving updates by selectedId, reloads the list and clears those fields. Every
 * handler and query method logs caught exceptions, with stack trace, form Text and current time,
 * through ErrorLogger.WriteErrorLog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordsForm : Form
{
    /// <summary>
    /// Holds hidden column 2 of the clicked row and serves as the fis_id filter in LoadDetails; it
    /// is reset to 0 after approval.
    /// </summary>
    private int selectedSlipId;
    private System.ComponentModel.IContainer components = null;
    private GroupBox listGroupBox;
    private GroupBox detailGroupBox;
    private DataGridView recordsGrid;
    private DataGridView detailsGrid;
    private Button approveButton;
    private Label closeLabel;

    public RecordsForm()
    {
        InitializeComponent();
    }

    string selectedId = "";
    /// <summary>
    /// Holds hidden column 1 (modul), which LoadDescription uses as the name of the table to read.
    /// </summary>
    string selectedModule = "";

    private void RecordsForm_Load(object sender, EventArgs e)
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


    private void LoadRecords()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            // id and modul are each selected twice, so columns 0 to 2 carry raw values for the
            // cell click while columns 3 and 4 are shown; the grid code below depends on this
            // column order. Month and day are joined without zero padding.
            SqlDataAdapter adapter = new SqlDataAdapter("select id,modul,id as fis_id,tarih,modul as modul_adi from depo_sayimlar where onay='0' and iptal='0' and tarih<'" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "' order by id desc", connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, "hareket");

            recordsGrid.DataSource = dataSet.Tables[0];
            recordsGrid.Columns[0].Visible = false;
            recordsGrid.Columns[1].Visible = false;
            recordsGrid.Columns[2].Visible = false;
            recordsGrid.Columns[3].HeaderText = "TARİH";
            recordsGrid.Columns[4].HeaderText = "MODUL";
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void recordsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Header clicks report a row index of -1 and carry no record.
            if (e.RowIndex < 0)
            {
                return;
            }
            selectedId = recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
            selectedModule = recordsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            selectedSlipId = Convert.ToInt32(recordsGrid.Rows[e.RowIndex].Cells[2].Value.ToString());
            // LoadDetails reads selectedSlipId, so that field must be assigned on the line above
            // first.
            LoadDetails();
            //Detayları seçili listele
            LoadDescription(selectedModule);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void LoadDescription(string tableName)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlDataReader reader;
            // QuoteTableName brackets each dot-separated part, so dbo.x becomes [dbo].[x].
            string query = "select * from " + QuoteTableName(tableName) + "";
            SqlCommand command = new SqlCommand(query, connection);
            reader = command.ExecuteReader();
            // Each row overwrites the caption, so the last row's aciklama wins, followed by a
            // trailing space; with no rows the caption keeps its previous text.
            while (reader.Read())
            {
                approveButton.Text = reader["aciklama"].ToString() + " ";
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    private static string QuoteTableName(string tableName)
    {
        using (SqlCommandBuilder builder = new SqlCommandBuilder())
        {
            string[] parts = tableName.Split('.');
            return string.Join(".", Array.ConvertAll(parts, builder.QuoteIdentifier));
        }
    }

    private void LoadDetails()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            SqlDataAdapter adapter = new SqlDataAdapter("select improd_isim,imza,depmik,saymik from depo_sayimlar_hareket where fis_id=" + selectedSlipId + " order by id  desc", connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, "hareket");

            // Columns 1 and 2 (imza, depmik) are hidden, leaving improd_isim and saymik visible
            // under their captions.
            detailsGrid.DataSource = dataSet.Tables[0];
            detailsGrid.Columns[0].HeaderText = "MALZEME ADI";
            detailsGrid.Columns[1].Visible = false;
            detailsGrid.Columns[2].Visible = false;
            detailsGrid.Columns[3].HeaderText = "SAYIM";
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void RecordsForm_ClientSizeChanged(object sender, EventArgs e)
    {
        try
        {
            // Sizes follow the form's Height, and on the detail side also its Width, minus fixed
            // margins. At Height 499 and Width 956, the list box is 454 high, its grid 381 high
            // and the button top 409, while the detail box is 659 wide and its grid 646 wide. The
            // list box keeps its designer width.
            listGroupBox.Height = this.Height - 45;
            recordsGrid.Height = this.Height - 118;
            approveButton.Top = this.Height - 90;
            detailGroupBox.Height = this.Height - 45;
            detailGroupBox.Width = this.Width - 297;
            detailsGrid.Height = this.Height - 70;
            detailsGrid.Width = this.Width - 310;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void approveButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Approval runs before the reload, so the updated row, now with onay '1', drops out of
            // the list. ApproveRecord logs its own errors, so the clearing below still runs when
            // the update fails.
            ApproveRecord();
            LoadRecords();
            approveButton.Text = "";
            selectedModule = "";
            selectedId = "";
            selectedSlipId = 0;
            detailsGrid.DataSource = null;
            detailsGrid.Refresh();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    private void ApproveRecord()
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string query = "update depo_sayimlar set onay='1' where id=@id";
            SqlCommand command = new SqlCommand(query, connection);
            command.Parameters.AddWithValue("@id", selectedId);
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void closeLabel_Click(object sender, EventArgs e)
    {
        try
        {
            // The form has no border or title bar, so this label in the top-left corner is how it
            // gets closed.
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Places the list box holding the approve button on the left and the detail box on the right,
    /// and sets names and texts from ResourceStrings. It wires the Load, ClientSizeChanged,
    /// CellClick and Click handlers, and makes the form borderless, topmost, maximized and hidden
    /// from the taskbar.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsForm));
        this.listGroupBox = new GroupBox();
        this.approveButton = new Button();
        this.recordsGrid = new DataGridView();
        this.detailGroupBox = new GroupBox();
        this.detailsGrid = new DataGridView();
        this.closeLabel = new Label();
        this.listGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
        this.detailGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // listGroupBox
        // 
        this.listGroupBox.BackColor = Color.Transparent;
        this.listGroupBox.Controls.Add(this.approveButton);
        this.listGroupBox.Controls.Add(this.recordsGrid);
        this.listGroupBox.Location = new Point(12, 12);
        this.listGroupBox.Name = ResourceStrings.GetString(1183317222);
        this.listGroupBox.Size = new Size(260, 475);
        this.listGroupBox.TabIndex = 0;
        this.listGroupBox.TabStop = false;
        this.listGroupBox.Text = ResourceStrings.GetString(1183304437);
        // 
        // approveButton
        // 
        this.approveButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.approveButton.Location = new Point(6, 431);
        this.approveButton.Name = ResourceStrings.GetString(1183304200);
        this.approveButton.Size = new Size(248, 38);
        this.approveButton.TabIndex = 50;
        this.approveButton.Text = ResourceStrings.GetString(1183309136);
        this.approveButton.UseVisualStyleBackColor = true;
        this.approveButton.Click += new EventHandler(this.approveButton_Click);
        // 
        // recordsGrid
        // 
        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToResizeColumns = false;
        this.recordsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGrid.BackgroundColor = Color.White;
        this.recordsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGrid.ColumnHeadersHeight = 40;
        this.recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Window;
        dataGridViewCellStyle1.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new Padding(10);
        dataGridViewCellStyle1.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = Color.Black;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        this.recordsGrid.DefaultCellStyle = dataGridViewCellStyle1;
        this.recordsGrid.GridColor = Color.White;
        this.recordsGrid.Location = new Point(6, 19);
        this.recordsGrid.MultiSelect = false;
        this.recordsGrid.Name = ResourceStrings.GetString(1183307553);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RowHeadersVisible = false;
        this.recordsGrid.RowTemplate.Height = 41;
        this.recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new Size(248, 406);
        this.recordsGrid.TabIndex = 49;
        this.recordsGrid.CellClick += new DataGridViewCellEventHandler(this.recordsGrid_CellClick);
        // 
        // detailGroupBox
        // 
        this.detailGroupBox.BackColor = Color.Transparent;
        this.detailGroupBox.Controls.Add(this.detailsGrid);
        this.detailGroupBox.Location = new Point(278, 12);
        this.detailGroupBox.Name = ResourceStrings.GetString(1183304231);
        this.detailGroupBox.Size = new Size(666, 475);
        this.detailGroupBox.TabIndex = 1;
        this.detailGroupBox.TabStop = false;
        this.detailGroupBox.Text = ResourceStrings.GetString(1183304279);
        // 
        // detailsGrid
        // 
        this.detailsGrid.AllowUserToAddRows = false;
        this.detailsGrid.AllowUserToResizeColumns = false;
        this.detailsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.detailsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.detailsGrid.BackgroundColor = Color.White;
        this.detailsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.detailsGrid.ColumnHeadersHeight = 40;
        this.detailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.Window;
        dataGridViewCellStyle2.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle2.Padding = new Padding(10);
        dataGridViewCellStyle2.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle2.SelectionForeColor = Color.Black;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        this.detailsGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.detailsGrid.GridColor = Color.White;
        this.detailsGrid.Location = new Point(6, 19);
        this.detailsGrid.MultiSelect = false;
        this.detailsGrid.Name = ResourceStrings.GetString(1183304300);
        this.detailsGrid.ReadOnly = true;
        this.detailsGrid.RowHeadersVisible = false;
        this.detailsGrid.RowTemplate.Height = 41;
        this.detailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.detailsGrid.Size = new Size(654, 450);
        this.detailsGrid.TabIndex = 49;
        // 
        // closeLabel
        // 
        this.closeLabel.BackColor = Color.Transparent;
        this.closeLabel.Cursor = Cursors.No;
        this.closeLabel.Font = new Font(ResourceStrings.GetString(1183317031), 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.closeLabel.Location = new Point(-3, -3);
        this.closeLabel.Name = ResourceStrings.GetString(1183306362);
        this.closeLabel.Size = new Size(16, 16);
        this.closeLabel.TabIndex = 7;
        this.closeLabel.Text = ResourceStrings.GetString(1183306344);
        this.closeLabel.Click += new EventHandler(this.closeLabel_Click);
        // 
        // RecordsForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(956, 499);
        this.Controls.Add(this.closeLabel);
        this.Controls.Add(this.detailGroupBox);
        this.Controls.Add(this.listGroupBox);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.Name = ResourceStrings.GetString(1183303055);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183303075);
        this.TopMost = true;
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.RecordsForm_Load);
        this.ClientSizeChanged += new EventHandler(this.RecordsForm_ClientSizeChanged);
        this.listGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
        this.detailGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
