/*
 * Lets a user view, add, edit and delete text notes tied to calendar dates, stored in SQL Server
 * through SqlClient. Selecting a date in mcTakvim calls HatirlatmaGetir, which loads that date's
 * note into txtNot and enables the buttons to match. TakvimHatirlatmalariniIsaretle bolds every
 * date returned by a query. The save and edit buttons work in two steps: their Text holds the
 * current mode, the first click unlocks txtNot and locks the calendar, and the second click writes
 * to the database and restores the view. Each data method opens its own connection and logs any
 * exception through ErrorLogger instead of rethrowing it.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class CalendarForm : Form
{
    private IContainer components;
    private GroupBox grpTakvim;
    private Label lblTakvimTarihi;
    private TextBox txtNot;
    /// <summary>
    /// The selected date decides which note is shown and written, and the bolded dates mirror the
    /// rows read by TakvimHatirlatmalariniIsaretle.
    /// </summary>
    private MonthCalendar mcTakvim;
    /// <summary>
    /// The Text of btnNotKaydet and btnNotDuzelt doubles as mode state, so changing their captions
    /// elsewhere would break the comparisons in NotYazmaIslemi and NotDuzeltmeIslemi.
    /// </summary>
    private Button btnNotSil;
    private Button btnNotDuzelt;
    private Button btnNotKaydet;

    public CalendarForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// On opening, the form shows the note for the current date and then bolds all stored dates.
    /// </summary>
    private void CalendarForm_Load(object sender, EventArgs e)
    {
        try
        {
            DateTime d = new DateTime();
            d = DateTime.Now;
            HatirlatmaGetir(d);
            TakvimHatirlatmalariniIsaretle();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    private void btnNotKaydet_Click(object sender, EventArgs e)
    {
        try
        {
            NotYazmaIslemi();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The first click, while the caption is the initial resource text, clears and unlocks txtNot
    /// and disables the calendar, so DateChanged cannot reload the box mid-entry. The second click
    /// inserts the note and restores the view.
    /// </summary>
    private void NotYazmaIslemi()
    {
        try
        {
            if (btnNotKaydet.Text == ResourceStrings.GetString(1183302710))
            {
                btnNotDuzelt.Enabled = false;
                btnNotSil.Enabled = false;
                mcTakvim.Enabled = false;
                txtNot.Enabled = true;
                txtNot.Text = String.Empty;
                btnNotKaydet.Text = ResourceStrings.GetString(1183302695);
            }
            else if (btnNotKaydet.Text == ResourceStrings.GetString(1183302695))
            {
                // NotEkle catches its own errors, so the controls below are reset even when the
                // insert failed.
                NotEkle();
                // Rebuilds the bold list from the database after NotEkle has already bolded the
                // date locally, so the display matches the stored rows.
                TakvimHatirlatmalariniIsaretle();

                // Kontroller

                btnNotKaydet.Enabled = false;
                btnNotDuzelt.Enabled = true;
                btnNotSil.Enabled = true;
                mcTakvim.Enabled = true;
                txtNot.Enabled = false;
                btnNotKaydet.Text = ResourceStrings.GetString(1183302710);
            }

        }
        catch (Exception ex)
        {

            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The note text goes in as a VarChar parameter and the selected date as a DateTime parameter.
    /// The parameter names come from ResourceStrings and must match the placeholders in the command
    /// text.
    /// </summary>
    private void NotEkle()
    {
        try
        {
            var con = new SqlConnection(DatabaseConfig.ConnectionString);
            var komutcumle = ResourceStrings.GetString(1183316809);
            con.Open();

            var cmd = new SqlCommand(komutcumle, con);
            cmd.Parameters.Add(ResourceStrings.GetString(1183316620), System.Data.SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316620)].Value = txtNot.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183316883), System.Data.SqlDbType.DateTime);
            cmd.Parameters[ResourceStrings.GetString(1183316883)].Value = mcTakvim.SelectionStart;
            cmd.CommandText = komutcumle;
            cmd.ExecuteNonQuery();
            con.Close();


            mcTakvim.AddBoldedDate(mcTakvim.SelectionStart);
            mcTakvim.UpdateBoldedDates();

            MessageBox.Show(ResourceStrings.GetString(1183302742), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Resets the controls to a no-note state first; if the query returns no rows that state stays.
    /// Each row read overwrites txtNot, so with several rows the last one is shown.
    /// </summary>
    private void HatirlatmaGetir(DateTime Tarih)
    {
        try
        {
            // Kontroller
            btnNotKaydet.Enabled = true;
            btnNotDuzelt.Enabled = false;
            btnNotSil.Enabled = false;
            btnNotSil.Enabled = false;
            txtNot.Text = ResourceStrings.GetString(1183303569);
            lblTakvimTarihi.Text = ResourceStrings.GetString(1183303555);

            Object[] H;
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();
            String tarihG = Tarih.Day.ToString();
            String tarihA = Tarih.Month.ToString();

            // Single-digit parts get a resource prefix and two-digit parts are used as they are.
            // For example, day 5 becomes the prefix followed by 5, while day 15 stays 15.
            if (Tarih.Day.ToString().Length == 1)
            {
                tarihG = ResourceStrings.GetString(1183315360) + Tarih.Day;
            }

            if (Tarih.Month.ToString().Length == 1)
            {
                tarihA = ResourceStrings.GetString(1183315360) + Tarih.Month;
            }

            // The seven pieces are concatenated in order: text, year, separator, month, separator,
            // day, closing text.
            H = new Object[7] { ResourceStrings.GetString(1183303642), Tarih.Year, ResourceStrings.GetString(1183316789), tarihA, ResourceStrings.GetString(1183316789), tarihG, ResourceStrings.GetString(1183316797) };

            SqlDataReader dr;
            String sorgF = String.Concat(H);

            SqlCommand cm = new SqlCommand(sorgF, con);

            dr = cm.ExecuteReader();

            while (dr.Read())
            {
                txtNot.Text = dr[ResourceStrings.GetString(1183316492)].ToString();
                lblTakvimTarihi.Text = Tarih.ToLongDateString();
                btnNotKaydet.Enabled = false;
                btnNotDuzelt.Enabled = true;
                btnNotSil.Enabled = true;
                btnNotSil.Enabled = true;
            }
            con.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Clears all bolded dates, then adds one for each row read. Convert.ToDateTime parses the
    /// column's string form with the current culture, so a value that will not parse throws and
    /// ends the loop through the catch.
    /// </summary>
    private void TakvimHatirlatmalariniIsaretle()
    {
        try
        {
            mcTakvim.RemoveAllBoldedDates();

            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();
            SqlDataReader dr;
            SqlCommand comm = new SqlCommand(ResourceStrings.GetString(1183303452), con);
            dr = comm.ExecuteReader();

            while (dr.Read())
            {

                DateTime time = new DateTime();
                time = Convert.ToDateTime(dr[ResourceStrings.GetString(1183303485)].ToString());

                mcTakvim.AddBoldedDate(time);
            }

            // AddBoldedDate only changes the list, and UpdateBoldedDates plus Refresh make the
            // calendar redraw it.
            mcTakvim.UpdateBoldedDates();
            mcTakvim.Refresh();

            con.Close();

        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fires whenever the selection changes; the edit modes disable the calendar so this cannot
    /// fire while a note is being typed.
    /// </summary>
    private void mcTakvim_DateChanged(object sender, DateRangeEventArgs e)
    {
        try
        {
            HatirlatmaGetir(mcTakvim.SelectionStart);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    private void btnNotDuzelt_Click(object sender, EventArgs e)
    {
        try
        {
            NotDuzeltmeIslemi();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Follows the same two-click pattern as NotYazmaIslemi: unlock txtNot and lock the calendar
    /// first, then save and relock. btnNotKaydet stays disabled in both states.
    /// </summary>
    private void NotDuzeltmeIslemi()
    {
        try
        {
            if (btnNotDuzelt.Text == ResourceStrings.GetString(1183303465))
            {

                btnNotKaydet.Enabled = false;
                btnNotSil.Enabled = false;
                mcTakvim.Enabled = false;
                txtNot.Enabled = true;
                btnNotDuzelt.Text = ResourceStrings.GetString(1183303519);
            }

            else if (btnNotDuzelt.Text == ResourceStrings.GetString(1183303519))
            {
                NotDuzelt();

                btnNotKaydet.Enabled = false;
                btnNotSil.Enabled = true;
                mcTakvim.Enabled = true;
                txtNot.Enabled = false;
                btnNotDuzelt.Text = ResourceStrings.GetString(1183303465);
            }

        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    private void NotDuzelt()
    {
        try
        {
            DateTime tarih;
            tarih = mcTakvim.SelectionStart;
            Object[] H;
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);

            // Unlike HatirlatmaGetir, month and day are inserted unpadded. For example, 5 March
            // gives year, 3 and 5 between the separators. Only the note text is passed as a
            // parameter.
            H = new Object[7] { ResourceStrings.GetString(1183316933), tarih.Year, ResourceStrings.GetString(1183316789), tarih.Month, ResourceStrings.GetString(1183316789), tarih.Day, ResourceStrings.GetString(1183316797) };

            String sorgF = String.Concat(H);

            con.Open();

            var cmd2 = new SqlCommand(sorgF, con);
            cmd2.Parameters.Add(ResourceStrings.GetString(1183316620), System.Data.SqlDbType.VarChar);
            cmd2.Parameters[ResourceStrings.GetString(1183316620)].Value = txtNot.Text;

            cmd2.CommandText = sorgF;
            cmd2.ExecuteNonQuery();
            con.Close();

            MessageBox.Show(ResourceStrings.GetString(1183303500), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Asks for confirmation and shows the date formatted with a resource format string. Only OK
    /// deletes, and after the delete the bold list is rebuilt.
    /// </summary>
    private void btnNotSil_Click(object sender, EventArgs e)
    {
        try
        {
            DialogResult r = MessageBox.Show(mcTakvim.SelectionStart.ToString(ResourceStrings.GetString(1183303311)) + ResourceStrings.GetString(1183303358), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (r == DialogResult.OK)
            {
                NotSilmeIslemi(mcTakvim.SelectionStart);

                TakvimHatirlatmalariniIsaretle();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    private void NotSilmeIslemi(DateTime Tarih)
    {
        try
        {
            Object[] H;
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);

            // The date pieces are built in the same unpadded way as in NotDuzelt; the command
            // takes no parameters.
            H = new Object[7] { ResourceStrings.GetString(1183303206), Tarih.Year, ResourceStrings.GetString(1183316789), Tarih.Month, ResourceStrings.GetString(1183316789), Tarih.Day, ResourceStrings.GetString(1183316797) };

            String sorgF = String.Concat(H);

            con.Open();

            SqlCommand cmd2 = new SqlCommand(sorgF, con);


            cmd2.CommandText = sorgF;
            cmd2.ExecuteNonQuery();
            con.Close();

            MessageBox.Show(ResourceStrings.GetString(1183303266), ResourceStrings.GetString(1183308440), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Only components is disposed here; the controls are released through base.Dispose because
    /// they belong to the form's Controls collection.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls. btnNotSil, btnNotDuzelt and txtNot start disabled until HatirlatmaGetir
    /// enables them. The calendar shows three months stacked vertically, and the form is
    /// fixed-size, topmost and kept out of the taskbar.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CalendarForm));
        this.grpTakvim = new GroupBox();
        this.btnNotSil = new Button();
        this.btnNotDuzelt = new Button();
        this.btnNotKaydet = new Button();
        this.lblTakvimTarihi = new Label();
        this.txtNot = new TextBox();
        this.mcTakvim = new MonthCalendar();
        this.grpTakvim.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpTakvim
        // 
        this.grpTakvim.BackColor = Color.Transparent;
        this.grpTakvim.Controls.Add(this.btnNotSil);
        this.grpTakvim.Controls.Add(this.btnNotDuzelt);
        this.grpTakvim.Controls.Add(this.btnNotKaydet);
        this.grpTakvim.Controls.Add(this.lblTakvimTarihi);
        this.grpTakvim.Controls.Add(this.txtNot);
        this.grpTakvim.Controls.Add(this.mcTakvim);
        this.grpTakvim.Location = new Point(12, 12);
        this.grpTakvim.Name = ResourceStrings.GetString(1183317222);
        this.grpTakvim.Size = new Size(849, 515);
        this.grpTakvim.TabIndex = 0;
        this.grpTakvim.TabStop = false;
        this.grpTakvim.Text = ResourceStrings.GetString(1183302079);
        // 
        // btnNotSil
        // 
        this.btnNotSil.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnNotSil.Enabled = false;
        this.btnNotSil.Location = new Point(510, 474);
        this.btnNotSil.Name = ResourceStrings.GetString(1183302058);
        this.btnNotSil.Size = new Size(123, 23);
        this.btnNotSil.TabIndex = 5;
        this.btnNotSil.Text = ResourceStrings.GetString(1183302108);
        this.btnNotSil.UseVisualStyleBackColor = true;
        this.btnNotSil.Click += new EventHandler(this.btnNotSil_Click);
        // 
        // btnNotDuzelt
        // 
        this.btnNotDuzelt.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnNotDuzelt.Enabled = false;
        this.btnNotDuzelt.Location = new Point(381, 474);
        this.btnNotDuzelt.Name = ResourceStrings.GetString(1183302137);
        this.btnNotDuzelt.Size = new Size(123, 23);
        this.btnNotDuzelt.TabIndex = 4;
        this.btnNotDuzelt.Text = ResourceStrings.GetString(1183303465);
        this.btnNotDuzelt.UseVisualStyleBackColor = true;
        this.btnNotDuzelt.Click += new EventHandler(this.btnNotDuzelt_Click);
        // 
        // btnNotKaydet
        // 
        this.btnNotKaydet.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnNotKaydet.Location = new Point(252, 474);
        this.btnNotKaydet.Name = ResourceStrings.GetString(1183301906);
        this.btnNotKaydet.Size = new Size(123, 23);
        this.btnNotKaydet.TabIndex = 3;
        this.btnNotKaydet.Text = ResourceStrings.GetString(1183302710);
        this.btnNotKaydet.UseVisualStyleBackColor = true;
        this.btnNotKaydet.Click += new EventHandler(this.btnNotKaydet_Click);
        // 
        // lblTakvimTarihi
        // 
        this.lblTakvimTarihi.AutoSize = true;
        this.lblTakvimTarihi.Location = new Point(254, 16);
        this.lblTakvimTarihi.Name = ResourceStrings.GetString(1183301894);
        this.lblTakvimTarihi.Size = new Size(16, 13);
        this.lblTakvimTarihi.TabIndex = 2;
        this.lblTakvimTarihi.Text = ResourceStrings.GetString(1183309136);
        // 
        // txtNot
        // 
        this.txtNot.BackColor = Color.White;
        this.txtNot.Enabled = false;
        this.txtNot.Location = new Point(252, 37);
        this.txtNot.Multiline = true;
        this.txtNot.Name = ResourceStrings.GetString(1183301945);
        this.txtNot.Size = new Size(591, 431);
        this.txtNot.TabIndex = 1;
        // 
        // mcTakvim
        // 
        this.mcTakvim.CalendarDimensions = new Size(1, 3);
        this.mcTakvim.Font = new Font(ResourceStrings.GetString(1183317031), 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.mcTakvim.ForeColor = SystemColors.WindowText;
        this.mcTakvim.Location = new Point(6, 37);
        this.mcTakvim.Name = ResourceStrings.GetString(1183301971);
        this.mcTakvim.TabIndex = 0;
        this.mcTakvim.TitleBackColor = Color.CornflowerBlue;
        this.mcTakvim.TitleForeColor = Color.White;
        this.mcTakvim.TrailingForeColor = Color.YellowGreen;
        this.mcTakvim.DateChanged += new DateRangeEventHandler(this.mcTakvim_DateChanged);
        // 
        // CalendarForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(873, 539);
        this.Controls.Add(this.grpTakvim);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183301962);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183302079);
        this.TopMost = true;
        this.Load += new EventHandler(this.CalendarForm_Load);
        this.grpTakvim.ResumeLayout(false);
        this.grpTakvim.PerformLayout();
        this.ResumeLayout(false);
    }
}
