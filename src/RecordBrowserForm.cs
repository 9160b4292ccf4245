/*
 * Lists rows of Satışlar whose miktar is 0 within a chosen date range, for all firms or for one
 * picked in cboMusteriler, and lets the user act on the row last clicked. Clicking a grid cell
 * stores that row's hidden id and cari_id in secilimusteri and xclcari, and the context menu and
 * double-click handlers read those fields. The menu actions open other forms seeded with those
 * values or write the Silindi flag back to Satışlar. Every handler catches all exceptions and
 * passes the message, stack trace, form title and current time to ErrorLogger.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


public sealed partial class RecordBrowserForm : Form
{

    // tanımlamalar
    private string secilimusteri= "seçim_yok";
    /// <summary>
    /// secilimusteri holds column 0 (id) and xclcari column 1 (cari_id) of the last clicked row;
    /// until a click they keep their starting values, and an empty xclcari makes Convert.ToInt32 in
    /// makbuzuDüzenle throw, which is logged.
    /// </summary>
    private string xclcari = string.Empty;

    /// <summary>
    /// InitializeComponent creates the controls and wires every event handler below; the list
    /// itself is loaded later by the Load event.
    /// </summary>
    public RecordBrowserForm()
    {
        InitializeComponent();
    }

    private void Makbuzlar_Load(object sender, EventArgs e)
    {
        try
        {
             // Loads the grid before the firm list exists; this works because the designer starts
             // rad_tumHareketler checked, so Siparisler takes the all-firms query and never reads
             // cboMusteriler.SelectedValue.
             btn_siparisleriGoster_Click(null, null); // başlangıç tarihine göre sipareişlri getirmesi için
             musterileri_listele();
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// With ValueMember set to firmalar, SelectedValue is the firm name itself, which Siparisler
    /// matches against Satışlar.firmalar.
    /// </summary>
    private void musterileri_listele()
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString); baglanti.Open();
            SqlDataAdapter da = new SqlDataAdapter("SELECT id, firmalar FROM Müsteriler", baglanti);
            DataTable tablo = new DataTable();
            da.Fill(tablo);
            cboMusteriler.ValueMember = "firmalar";
            cboMusteriler.DisplayMember = "firmalar";
            cboMusteriler.DataSource = tablo;
            baglanti.Close();
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Rebuilds the grid on each call from the date pickers and, when the checkbox is cleared, the
    /// selected firm.
    /// </summary>
    private void Siparisler()
    {
        try
        {


            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string sorgu= "";
            if (rad_tumHareketler.Checked)
            {
                // B/A and Bakiye come from borc-alacak: borc 50 and alacak 80 give -30, so
                // 'Alacak' with Bakiye 30; a difference of 0 is labelled 'Borç' with Bakiye 0.
                sorgu = "SELECT id, cari_id, fisno as 'Fiş No', firmalar as Cari, tarih as Tarih, miktar as Miktar, ilgili as Açıklama ,(case when borc-alacak<0 then 'Alacak' else 'Borç' end ) as 'B/A', abs(borc-alacak) as Bakiye,fat FROM Satışlar  WHERE     (tarih BETWEEN @baslangic and @bitis) and (miktar=0) order by id DESC";

            }
            else
            {
                // Same columns as above plus a firmalar filter, so the column indexes set below
                // hold for both queries.
                sorgu = "SELECT id, cari_id, fisno as 'Fiş No', firmalar as Cari, tarih as Tarih, miktar as Miktar, ilgili as Açıklama ,(case when borc-alacak<0 then 'Alacak' else 'Borç' end ) as 'B/A', abs(borc-alacak) as Bakiye,fat FROM Satışlar  WHERE  (tarih BETWEEN @baslangic and @bitis) and (miktar=0) and (firmalar=@firma) order by id DESC";
            }

            // DataSet oluştur
            SqlDataAdapter adapter = new SqlDataAdapter(sorgu, baglanti);
            // Both bounds are cut to midnight with .Date, and BETWEEN includes both ends.
            adapter.SelectCommand.Parameters.AddWithValue("@baslangic", dt_tarihBaslangic.Value.Date);
            adapter.SelectCommand.Parameters.AddWithValue("@bitis", dt_tarihBitis.Value.Date);
            // @firma is added only when the query text contains it; with no firm selected,
            // SelectedValue is null and ToString throws, which the catch logs before the grid is
            // touched.
            if (!rad_tumHareketler.Checked)
            {
                adapter.SelectCommand.Parameters.AddWithValue("@firma", cboMusteriler.SelectedValue.ToString());
            }
            DataSet ds = new DataSet();
            adapter.Fill(ds, "Makbuzlar");
            // DataGridView Ayarları
            dgv_makbuzlar.DataSource = ds.Tables[0];
            // Column settings go by position and so depend on the SELECT column order; id and
            // cari_id are hidden but still read through Cells[0] and Cells[1] by the click
            // handlers.
            dgv_makbuzlar.Columns[0].Visible = false;
            dgv_makbuzlar.Columns[1].Visible = false;
            dgv_makbuzlar.Columns[2].HeaderText = "Fiş No";
            dgv_makbuzlar.Columns[3].HeaderText = "Cari";
            dgv_makbuzlar.Columns[4].HeaderText = "Tarih";
            dgv_makbuzlar.Columns[5].HeaderText = "Miktar";
            dgv_makbuzlar.Columns[6].HeaderText = "Açıklama";
            dgv_makbuzlar.Columns[7].HeaderText = "B/A";
            dgv_makbuzlar.Columns[8].HeaderText = "Bakiye";
            dgv_makbuzlar.Columns[9].HeaderText = ResourceStrings.GetString(1183208496);
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Only enables or disables the firm list; the grid is not reloaded until the show button is
    /// pressed.
    /// </summary>
    private void rad_tumMusteriler_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (rad_tumHareketler.Checked==true)
            {
                cboMusteriler.Enabled = false;
            }
            else if (rad_tumHareketler.Checked==false)
            {
                cboMusteriler.Enabled = true;
            }
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
       
    }

    /// <summary>
    /// Shared by the show button and by Load, which passes null for both arguments; neither
    /// argument is used.
    /// </summary>
    private void btn_siparisleriGoster_Click(object sender, EventArgs e)
    {
        try
        {
           
            Siparisler();
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void btn_makbuzCikar_Click(object sender, EventArgs e)
    {
        try
        {
            RecordEntryForm form = new RecordEntryForm();
            form.Show();
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads a record for the clicked row and hands its fields to a new RecordEditorForm through
    /// static fields.
    /// </summary>
    private void sipariyiGoruntuleToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString); baglanti.Open();
            // secilimusteri is appended to a stored query prefix with each single quote doubled
            // and the text closed by "')"; with no row clicked it is still 'seçim_yok'.
            string sorgu = ResourceStrings.GetString(1183208486) + secilimusteri.Replace("'", "''") + "')";
            SqlCommand komut = new SqlCommand(sorgu, baglanti);
            SqlDataReader okuyucu = komut.ExecuteReader();
            string firstName = string.Empty;
            string secondName = string.Empty;
            string gender = string.Empty;
            string type = string.Empty;
            string displayName = string.Empty;
            string doctor = string.Empty;
            string contactOne = string.Empty;
            string contactTwo = string.Empty;
            string address = string.Empty;
            string employer = string.Empty;
            string notes = string.Empty;
            string remarks = string.Empty;
            // Each row read overwrites the locals, so the last row wins; with no rows every field
            // stays empty.
            while (okuyucu.Read())
            {
                firstName = okuyucu[ResourceStrings.GetString(1183272279)].ToString();
                secondName = okuyucu[ResourceStrings.GetString(1183272285)].ToString();
                gender = okuyucu[ResourceStrings.GetString(1183272264)].ToString();
                type = okuyucu[ResourceStrings.GetString(1183272116)].ToString();
                displayName = okuyucu[ResourceStrings.GetString(1183310082)].ToString();
                doctor = okuyucu[ResourceStrings.GetString(1183272107)].ToString();
                contactOne = okuyucu[ResourceStrings.GetString(1183310334)].ToString();
                contactTwo = okuyucu[ResourceStrings.GetString(1183298987)].ToString();
                address = okuyucu[ResourceStrings.GetString(1183299011)].ToString();
                employer = okuyucu[ResourceStrings.GetString(1183298974)].ToString();
                notes = okuyucu[ResourceStrings.GetString(1183310102)].ToString();
                remarks = okuyucu[ResourceStrings.GetString(1183316492)].ToString();
            }
            baglanti.Close();
            RecordEditorForm form = new RecordEditorForm();
            // These statics are shared by every RecordEditorForm instance and are all set before
            // Show.
            RecordEditorForm.savedFirstName = firstName;
            RecordEditorForm.savedSecondName = secondName;
            RecordEditorForm.savedGender = gender;
            RecordEditorForm.savedType = type;
            RecordEditorForm.savedDisplayName = displayName;
            RecordEditorForm.savedDoctor = doctor;
            RecordEditorForm.savedContactOne = contactOne;
            RecordEditorForm.savedContactTwo = contactTwo;
            RecordEditorForm.savedAddress = address;
            RecordEditorForm.savedEmployer = employer;
            RecordEditorForm.savedNotes = notes;
            RecordEditorForm.savedRemarks = remarks;
            form.Show();
            // searchBox is filled only after Show, and pendingRestore is set last.
            form.searchBox.Text = firstName + ResourceStrings.GetString(1183315998) + secondName;
            RecordEditorForm.pendingRestore = 1;
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void dgv_makbuzlar_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A click on the header row gives RowIndex -1, so Rows[-1] throws and is logged,
            // leaving both fields unchanged.
            secilimusteri = dgv_makbuzlar.Rows[e.RowIndex].Cells[0].Value.ToString();
            xclcari = dgv_makbuzlar.Rows[e.RowIndex].Cells[1].Value.ToString();
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void makbuzuDüzenleToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            RecordListForm form = new RecordListForm();
            // If xclcari is not an integer, this throws before the form opens or Silindi is
            // written; otherwise RecordListForm opens with that cari_id and the row's Silindi is
            // then set to 1.
            form.UserId = Convert.ToInt32(xclcari);
            form.Show();
            bilgi_makbuzlar(1);
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Writes belgetype as text into Silindi of the Satışlar row whose id is secilimusteri; the
    /// grid is not reloaded afterwards.
    /// </summary>
    private void bilgi_makbuzlar(int belgetype)
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString); baglanti.Open();
            string sil = @"UPDATE Satışlar SET Silindi = @silindi WHERE (id = @id)";
            SqlCommand komut = new SqlCommand(sil, baglanti);
            komut.Parameters.AddWithValue("@silindi", belgetype.ToString());
            komut.Parameters.AddWithValue("@id", secilimusteri);
            komut.ExecuteNonQuery();
            baglanti.Close();
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void borçToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            // Borç sets Silindi to 1 and Alacak, below, sets it to 0.
            bilgi_makbuzlar(1);
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void alacakToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            bilgi_makbuzlar(0);
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Wired to CellDoubleClick: stores the row id and opens RecordEntryForm with reportTitle set
    /// to that id and Mode 1; a header double-click throws on Rows[-1] and is logged.
    /// </summary>
    private void dgv_makbuzlarGS_CellFormatting(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            secilimusteri = dgv_makbuzlar.Rows[e.RowIndex].Cells[0].Value.ToString();
            RecordEntryForm form = new RecordEntryForm();
            form.reportTitle = secilimusteri;
            form.Mode = 1;
            form.Show();
        }
        catch (Exception Hata)
        {
            ErrorLogger.WriteErrorLog(Hata.Message + System.Environment.NewLine + Hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
}
