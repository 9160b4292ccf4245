/*
 * Shows a grid of records and a summed amount for a year and month typed into two text boxes, both
 * loaded from the database through the connection string in DatabaseConfig. On load, and whenever
 * either box or the checkbox changes, HesapMak fills the grid and then OdemeSorgula totals one
 * field over a similar query. Both methods build their SQL by joining resource strings with the
 * box texts, and they skip querying unless both texts are all digits. Exceptions go to ErrorLogger
 * instead of reaching the user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class TotalsForm : Form
{
    private IContainer components;
    private GroupBox grpFaturalar;
    private Label lblFaturaTutari;
    private Label lblYil;
    private Label lblAy;
    private TextBox txtYil;
    /// <summary>
    /// Month entry. Its text is checked by SayisalMi before each query and is overwritten by
    /// chkTumu.
    /// </summary>
    private TextBox cmbAy;
    private CheckBox chkTumu;
    private DataGridView dgFaturaListesi;

    public TotalsForm()
    {
        InitializeComponent();
    }

    private void frmMoneyTransaction_Load(object sender, EventArgs e)
    {
        try
        {
            // Each assignment raises TextChanged, so both queries run from the handlers before the
            // explicit calls below run them again.
            txtYil.Text = DateTime.Now.Year.ToString();
            cmbAy.Text = DateTime.Now.Month.ToString();
            HesapMak();
            OdemeSorgula();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// True only for a non-empty string of ASCII digits: "2024" passes, "" and "-1" fail. It sets
    /// no length limit, so "99999" passes too.
    /// </summary>
    private static bool SayisalMi(string deger)
    {
        if (String.IsNullOrEmpty(deger))
        {
            return false;
        }

        foreach (char c in deger)
        {
            if (c < '0' || c > '9')
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// This method has no catch, so a failure here goes to the caller's handler and leaves the
    /// label at the text set on the first line.
    /// </summary>
    private void OdemeSorgula()
    {
        lblFaturaTutari.Text = ResourceStrings.GetString(1183154480);
        if (!SayisalMi(txtYil.Text) || !SayisalMi(cmbAy.Text))
        {
            return;
        }
        string[] S;
        SqlConnection conM = new SqlConnection(DatabaseConfig.ConnectionString);
        String sorguT = String.Empty;
        // If the month text equals the value chkTumu writes when checked, the query is built from
        // the year alone. Otherwise year 2024 and month 5 become prefix + "2024" + middle + "5" +
        // suffix.
        if (cmbAy.Text != ResourceStrings.GetString(1183315360))
        {
            S = new String[5] { ResourceStrings.GetString(1183154559), txtYil.Text, ResourceStrings.GetString(1183154200), cmbAy.Text, ResourceStrings.GetString(1183317804) };
            sorguT = String.Concat(S);
        }
        else
        {
            sorguT = ResourceStrings.GetString(1183154559) + txtYil.Text + ResourceStrings.GetString(1183317804);
        }
        conM.Open();

        SqlDataReader dr;
        SqlCommand cmmd = new SqlCommand(sorguT, conM);
        dr = cmmd.ExecuteReader();

        decimal Top = 0m;

        while (dr.Read())
        {
            // Each value goes through ToString before conversion, so a DBNull becomes "" and
            // Convert.ToDecimal throws FormatException, ending the sum.
            Top += Convert.ToDecimal(dr[ResourceStrings.GetString(1183301840)].ToString());
        }

        // The total goes between two resource strings, formatted with the current culture.
        lblFaturaTutari.Text = ResourceStrings.GetString(1183154233) + Top.ToString() + ResourceStrings.GetString(1183309608);
        conM.Close();

    }

    private void HesapMak()
    {
        try
        {
            if (!SayisalMi(txtYil.Text) || !SayisalMi(cmbAy.Text))
            {
                return;
            }

            DataTable adt;
            SqlDataReader reader;
            DataRow row;
            string[] S;
            SqlConnection baglantı = new SqlConnection(DatabaseConfig.ConnectionString);

            baglantı.Open();
            String sorguS = String.Empty;

            // This uses the same month test as OdemeSorgula, so the grid and the total cover the
            // same period.
            if (cmbAy.Text != ResourceStrings.GetString(1183315360))
            {
                S = new String[5] { ResourceStrings.GetString(1183154298), txtYil.Text, ResourceStrings.GetString(1183154200), cmbAy.Text, ResourceStrings.GetString(1183154978) };
                sorguS = String.Concat(S);
            }
            else
            {
                sorguS = ResourceStrings.GetString(1183154298) + txtYil.Text + ResourceStrings.GetString(1183154978);
            }

            SqlCommand cmd = new SqlCommand(sorguS, baglantı);
            reader = cmd.ExecuteReader();
            adt = new DataTable();

            // The six columns are filled by position below, so row[0] to row[5] must keep this
            // order.
            adt.Columns.Add(ResourceStrings.GetString(1183313426));
            adt.Columns.Add(ResourceStrings.GetString(1183299073));
            adt.Columns.Add(ResourceStrings.GetString(1183155013));
            adt.Columns.Add(ResourceStrings.GetString(1183155040));
            adt.Columns.Add(ResourceStrings.GetString(1183293838));
            adt.Columns.Add(ResourceStrings.GetString(1183154845));

            while (reader.Read())
            {

                row = adt.NewRow();
                row[0] = reader[ResourceStrings.GetString(1183313426)];

                // An empty field, including DBNull, whose ToString is "", is replaced with a fixed
                // resource string.
                if (reader[ResourceStrings.GetString(1183310082)].ToString() == String.Empty)
                {
                    row[1] = ResourceStrings.GetString(1183275863);
                }
                else
                {
                    row[1] = reader[ResourceStrings.GetString(1183310082)];
                }

                row[2] = reader[ResourceStrings.GetString(1183275850)];
                row[3] = reader[ResourceStrings.GetString(1183312739)];
                row[4] = reader[ResourceStrings.GetString(1183275897)];
                // This is the same reader field OdemeSorgula sums, so the grid shows the amounts
                // behind the total.
                row[5] = reader[ResourceStrings.GetString(1183301840)];
                adt.Rows.Add(row);
            }
            dgFaturaListesi.DataSource = adt;
            // The first column stays in the table but is hidden from view.
            dgFaturaListesi.Columns[0].Visible = false;

            //kapatıyoruz...

            baglantı.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    private void txtYil_TextChanged(object sender, EventArgs e)
    {
        try
        {
            HesapMak();
            OdemeSorgula();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    private void cmbAy_TextChanged(object sender, EventArgs e)
    {
        try
        {
            HesapMak();
            OdemeSorgula();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    private void chkTumu_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // Changing cmbAy.Text raises cmbAy_TextChanged, which reloads the grid and total.
            // Unchecking restores the current month.
            if (chkTumu.Checked)
            {
                cmbAy.Text = ResourceStrings.GetString(1183315360);
            }
            else
            {
                cmbAy.Text = DateTime.Now.Month.ToString();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only when disposing is true and it was created.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets up the grid, labels, boxes and checkbox. It also wires the TextChanged, CheckedChanged
    /// and Load handlers that drive every reload. Layout is suspended until all controls are added,
    /// then resumed.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle hucreStili = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TotalsForm));
        this.grpFaturalar = new GroupBox();
        this.dgFaturaListesi = new DataGridView();
        this.lblFaturaTutari = new Label();
        this.lblYil = new Label();
        this.lblAy = new Label();
        this.txtYil = new TextBox();
        this.cmbAy = new TextBox();
        this.chkTumu = new CheckBox();
        this.grpFaturalar.SuspendLayout();
        ((ISupportInitialize)(this.dgFaturaListesi)).BeginInit();
        this.SuspendLayout();
        // 
        // grpFaturalar
        // 
        this.grpFaturalar.BackColor = Color.Transparent;
        this.grpFaturalar.Controls.Add(this.dgFaturaListesi);
        this.grpFaturalar.Location = new Point(12, 12);
        this.grpFaturalar.Name = ResourceStrings.GetString(1183317222);
        this.grpFaturalar.Size = new Size(914, 496);
        this.grpFaturalar.TabIndex = 0;
        this.grpFaturalar.TabStop = false;
        this.grpFaturalar.Text = ResourceStrings.GetString(1183154869);
        // 
        // dgFaturaListesi
        // 
        this.dgFaturaListesi.AllowUserToAddRows = false;
        this.dgFaturaListesi.AllowUserToResizeColumns = false;
        this.dgFaturaListesi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dgFaturaListesi.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dgFaturaListesi.BackgroundColor = Color.White;
        this.dgFaturaListesi.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.dgFaturaListesi.ColumnHeadersHeight = 40;
        this.dgFaturaListesi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        hucreStili.Alignment = DataGridViewContentAlignment.MiddleLeft;
        hucreStili.BackColor = SystemColors.Window;
        hucreStili.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        hucreStili.ForeColor = SystemColors.ControlText;
        hucreStili.Padding = new Padding(3, 7, 3, 7);
        hucreStili.SelectionBackColor = Color.YellowGreen;
        hucreStili.SelectionForeColor = Color.Black;
        hucreStili.WrapMode = DataGridViewTriState.False;
        this.dgFaturaListesi.DefaultCellStyle = hucreStili;
        this.dgFaturaListesi.Dock = DockStyle.Fill;
        this.dgFaturaListesi.GridColor = Color.White;
        this.dgFaturaListesi.Location = new Point(3, 16);
        this.dgFaturaListesi.MultiSelect = false;
        this.dgFaturaListesi.Name = ResourceStrings.GetString(1183154940);
        this.dgFaturaListesi.ReadOnly = true;
        this.dgFaturaListesi.RowHeadersVisible = false;
        this.dgFaturaListesi.RowTemplate.Height = 35;
        this.dgFaturaListesi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgFaturaListesi.Size = new Size(908, 477);
        this.dgFaturaListesi.TabIndex = 49;
        // 
        // lblFaturaTutari
        // 
        this.lblFaturaTutari.AutoSize = true;
        this.lblFaturaTutari.BackColor = Color.Transparent;
        this.lblFaturaTutari.Location = new Point(714, 512);
        this.lblFaturaTutari.Name = ResourceStrings.GetString(1183154714);
        this.lblFaturaTutari.Size = new Size(181, 13);
        this.lblFaturaTutari.TabIndex = 1;
        this.lblFaturaTutari.Text = ResourceStrings.GetString(1183154743);
        // 
        // lblYil
        // 
        this.lblYil.AutoSize = true;
        this.lblYil.BackColor = Color.Transparent;
        this.lblYil.Location = new Point(483, 512);
        this.lblYil.Name = ResourceStrings.GetString(1183307271);
        this.lblYil.Size = new Size(41, 13);
        this.lblYil.TabIndex = 2;
        this.lblYil.Text = ResourceStrings.GetString(1183154783);
        // 
        // lblAy
        // 
        this.lblAy.AutoSize = true;
        this.lblAy.BackColor = Color.Transparent;
        this.lblAy.Location = new Point(578, 512);
        this.lblAy.Name = ResourceStrings.GetString(1183307574);
        this.lblAy.Size = new Size(19, 13);
        this.lblAy.TabIndex = 3;
        this.lblAy.Text = ResourceStrings.GetString(1183154763);
        // 
        // txtYil
        // 
        this.txtYil.Location = new Point(530, 509);
        this.txtYil.Name = ResourceStrings.GetString(1183154802);
        this.txtYil.Size = new Size(40, 20);
        this.txtYil.TabIndex = 4;
        this.txtYil.Text = ResourceStrings.GetString(1183315360);
        this.txtYil.TextAlign = HorizontalAlignment.Center;
        this.txtYil.TextChanged += new EventHandler(this.txtYil_TextChanged);
        // 
        // cmbAy
        // 
        this.cmbAy.Location = new Point(603, 509);
        this.cmbAy.Name = ResourceStrings.GetString(1183154791);
        this.cmbAy.Size = new Size(26, 20);
        this.cmbAy.TabIndex = 5;
        this.cmbAy.Text = ResourceStrings.GetString(1183315360);
        this.cmbAy.TextAlign = HorizontalAlignment.Center;
        this.cmbAy.TextChanged += new EventHandler(this.cmbAy_TextChanged);
        // 
        // chkTumu
        // 
        this.chkTumu.AutoSize = true;
        this.chkTumu.BackColor = Color.Transparent;
        this.chkTumu.Font = new Font(ResourceStrings.GetString(1183317031), 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.chkTumu.Location = new Point(636, 509);
        this.chkTumu.Name = ResourceStrings.GetString(1183153559);
        this.chkTumu.Size = new Size(42, 22);
        this.chkTumu.TabIndex = 6;
        this.chkTumu.Text = ResourceStrings.GetString(1183153544);
        this.chkTumu.UseVisualStyleBackColor = false;
        this.chkTumu.CheckedChanged += new EventHandler(this.chkTumu_CheckedChanged);
        // 
        // TotalsForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(938, 533);
        this.Controls.Add(this.chkTumu);
        this.Controls.Add(this.cmbAy);
        this.Controls.Add(this.txtYil);
        this.Controls.Add(this.lblAy);
        this.Controls.Add(this.lblYil);
        this.Controls.Add(this.lblFaturaTutari);
        this.Controls.Add(this.grpFaturalar);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183153599);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183153581);
        this.TopMost = true;
        this.Load += new EventHandler(this.frmMoneyTransaction_Load);
        this.grpFaturalar.ResumeLayout(false);
        ((ISupportInitialize)(this.dgFaturaListesi)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
