/*
 * Builds a Windows Forms screen that adds products to an invoice by barcode and keeps stock counts
 * in step. On save it writes the invoice totals and moves the change in total onto an account
 * balance. Loading reads the invoice and account keys through AccountBalanceForm.SelectedKey into
 * fatura_id and currentNumber, shows the lines in gv_faturafanatalar and records the opening total
 * in Toplam_Tutar. Each scan either inserts a line with quantity 1 or raises the existing line by
 * one, then lowers stock by one; deleting a line first returns its quantity to stock and skips the
 * delete if that fails. Public static fields, polled by a timer, carry refresh requests and
 * selected ids between this form and others, and most methods catch their exceptions and only log
 * them through ErrorLogger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

/// <summary>
/// Holds the invoice-editing state in instance fields and rereads the database after each change
/// rather than keeping lines in memory, so the grid and the total box show what the last query
/// returned.
/// </summary>
public sealed class PaymentForm : Form
{

    #region GENEL TANIMLAMALAR
    //  Barkoda karşılık gelen ürün ID'si
    string id_ul = string.Empty;
    /// <summary>
    /// Key of the invoice being edited, filled by musteriHesabi_Degistir during load and joined
    /// into the line, total and delete queries below; PaymentForm_Load calls that method first for
    /// this reason.
    /// </summary>
    string fatura_id = string.Empty;

    //   yeni kayıt ya da güncelleme ekleme
    string ekle_guncelle = ResourceStrings.GetString(1183315360);

    // Grid'de seçilen satırın ID'si
    string grid_id = string.Empty;

    // Stok geri alınamadıysa satır silinmez
    bool stok_hatasi = false;

    // Faturanın açılıştaki ve kaydetme anındaki toplamı
    float Toplam_Tutar;
    /// <summary>
    /// Total read back from txt_min_toplam at save time; btn_kaydet_Click compares it with
    /// Toplam_Tutar to find how far the account balance must move.
    /// </summary>
    float bakiye_suan;

    /// <summary>
    /// Shared key read with the invoice at load and joined into Guncelle, Fatura_Guncelle and
    /// Musteri_Hesabi_Getir; Temizle_Click and Temizle_Liste_Degistir reset it to its starting
    /// resource value. Being static, its value outlives this form instance.
    /// </summary>
    public static string currentNumber = ResourceStrings.GetString(1183315360);
    /// <summary>
    /// Refresh flag polled by zamanlayici_Tick; only the value that Temizle_Liste_Degistir writes
    /// makes the tick reload the account label, after which the tick puts it back to its starting
    /// value.
    /// </summary>
    public static string refreshPending = ResourceStrings.GetString(1183315360);
    /// <summary>
    /// Id of the grid row last clicked or double-clicked, published as a static field before
    /// OrderEntryForm is shown; btn_duzenle_Click and tsm_duzenle_Click open that form only while
    /// it is non-empty.
    /// </summary>
    public static string selectedItemId = string.Empty;
    /// <summary>
    /// Setting this to 1 asks for one grid reload: the next timer tick resets it to 0 and then
    /// calls Grid_Goster.
    /// </summary>
    public static int refreshRequested = 0;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox gb_urun_ara;
    private System.Windows.Forms.Label lbl_urun_ara;
    private System.Windows.Forms.TextBox txt_urun_ara;
    private System.Windows.Forms.GroupBox gb_fatura_ustunde;
    private System.Windows.Forms.Panel pnl_odeme;
    private System.Windows.Forms.TextBox txt_min_toplam;
    private System.Windows.Forms.Label lbl_toplam;
    private System.Windows.Forms.TextBox txt_odeme_fark;
    private System.Windows.Forms.Label lbl_fark;
    private System.Windows.Forms.TextBox txt_odemesi;
    private System.Windows.Forms.Label lbl_odeme;
    private System.Windows.Forms.Button btn_duzenle;
    private System.Windows.Forms.Button btn_sil;
    private System.Windows.Forms.TextBox txt_miktar;
    private System.Windows.Forms.Label lbl_miktar;
    private System.Windows.Forms.Button btn_kaydet;
    private System.Windows.Forms.Label lbl_kur1;
    private System.Windows.Forms.Label lbl_kur2;
    private System.Windows.Forms.Label lbl_kur3;
    /// <summary>
    /// Status icon shown when the typed barcode resolves to a product id; it has the same position
    /// and size as pb_aktif, and txt_urun_ara_TextChanged keeps at most one of the pair visible.
    /// </summary>
    private System.Windows.Forms.PictureBox pb_gizle;
    /// <summary>
    /// Status icon shown when text is typed but the lookup returns no product id.
    /// </summary>
    private System.Windows.Forms.PictureBox pb_aktif;
    /// <summary>
    /// Enabled in InitializeComponent with no interval set, so it ticks at the Timer default of 100
    /// ms and polls the static refresh flags.
    /// </summary>
    private System.Windows.Forms.Timer zamanlayici;
    private System.Windows.Forms.ContextMenuStrip cms_satir;
    private System.Windows.Forms.ToolStripMenuItem tsm_sil;
    private System.Windows.Forms.ToolStripMenuItem tsm_duzenle;
    private System.Windows.Forms.Button btn_musteri_sec;
    private System.Windows.Forms.Label lbl_musteri_hesabi;
    private System.Windows.Forms.Button btn_temizle;
    /// <summary>
    /// Shows either the invoice lines from Grid_Goster or the txt_miktar search results from
    /// Bagli_Tablo_Gor; in both layouts column 0 is hidden and supplies the id that row clicks
    /// store.
    /// </summary>
    private System.Windows.Forms.DataGridView gv_faturafanatalar;

    /// <summary>
    /// Only builds the controls; no data is read until the Load event runs PaymentForm_Load.
    /// </summary>
    public PaymentForm()
    {
        InitializeComponent();
    }

    #endregion

    #region BARKOD İLE ÜRÜN ARAMA

    /// <summary>
    /// Runs on every change to the barcode box, including the programmatic clears in ara and below,
    /// so each keystroke costs one product lookup and one grid reload.
    /// </summary>
    private void txt_urun_ara_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // id_ul is refreshed on every change so that pressing Enter in txt_urun_ara_KeyPress
            // acts on the text as it currently stands.
            id_ul = id_ul_al(txt_urun_ara.Text);
            // Three icon states: an empty box hides both icons, no matching product shows
            // pb_aktif, and a match shows pb_gizle; the last else-if is the complement of the one
            // before it, so exactly one branch runs.
            if (txt_urun_ara.Text == string.Empty)
            {
                pb_gizle.Visible = false;
                pb_aktif.Visible = false;
            }

            else if (id_ul == string.Empty)
            {
                pb_aktif.Visible = true;
                pb_gizle.Visible = false;
            }

            else if (id_ul != string.Empty)
            {
                pb_gizle.Visible = true;
                pb_aktif.Visible = false;
            }

            // Reloading here also switches the grid back from the Bagli_Tablo_Gor layout to the
            // invoice lines.
            Grid_Goster();

            // When the text equals this one resource string, it is taken as a command rather than
            // a barcode. Focus jumps to the save button and the box is cleared, which raises this
            // handler once more with empty text and hides both icons.
            if (txt_urun_ara.Text == ResourceStrings.GetString(1183279581))
            {
                this.ActiveControl = btn_kaydet;
                txt_urun_ara.Text = string.Empty;
            }
        }
        catch (Exception hata)
        {
            // Errors are only logged with the form title and time; the icons keep whatever state
            // they had before the failure.
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Returns the product id for a barcode as text. ExecuteScalar yields null with no row and
    /// DBNull for a null column, and Convert.ToString turns both into an empty string, which the
    /// caller treats as not found. There is no try here, so errors surface in the catch of
    /// txt_urun_ara_TextChanged.
    /// </summary>
    private string id_ul_al(string barkod)
    {
        SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
        baglanti.Open();
        // Single quotes in the barcode are doubled before the text is joined between the two query
        // parts.
        string ara_barkod = ResourceStrings.GetString(1183279557) + barkod.Replace("'", "''") + ResourceStrings.GetString(1183312224);
        SqlCommand komut_barkod = new SqlCommand(ara_barkod, baglanti);
        string cevir_id = Convert.ToString(komut_barkod.ExecuteScalar());
        baglanti.Close();
        return cevir_id;
    }

    /// <summary>
    /// Enter commits the id found by the last TextChanged rather than doing a fresh lookup; ara
    /// then clears the box, and focus returns to it for the next scan.
    /// </summary>
    private void txt_urun_ara_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ara(id_ul);
            this.ActiveControl = txt_urun_ara;
        }
    }

    #endregion

    #region URUN ARA

    // Ürünün bu faturada satırı olup olmadığını sorgular
    private bool UrunSorgusu(string urun_id)
    {
        // Answers whether the current invoice already has a line for the product: any row read
        // sets the result to true. A failed query counts as no line, which makes ara insert a new
        // line instead of raising a quantity.
        string Varmi_Yokmu;
        bool dondur;

        try
        {

            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();

            Varmi_Yokmu = ResourceStrings.GetString(1183312413) + fatura_id + ResourceStrings.GetString(1183312474) + urun_id + ResourceStrings.GetString(1183312224);
            SqlCommand komut = new SqlCommand(Varmi_Yokmu, baglanti);
            SqlDataReader okuyucu = komut.ExecuteReader();

            dondur = false;

            while (okuyucu.Read())
            {
                dondur = true;
            }

            baglanti.Close();

        }
        catch (Exception)
        {
            dondur = false;
        }

        return dondur;
    }

    /// <summary>
    /// Adds one unit of a product to the invoice. For each product row read, it either inserts a
    /// new line or bumps the existing line by one, then lowers stock by one; finally it reloads the
    /// grid and clears the search box. Its reader stays open while the helpers run, because each
    /// helper opens its own connection.
    /// </summary>
    private void ara(string id)
    {
        try
        {
            // Ürünün verilerini aldığımız kod parçacığı
            SqlDataReader dr;
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            string dtr = ResourceStrings.GetString(1183312531) + id + ResourceStrings.GetString(1183277821);
            SqlCommand cmd = new SqlCommand(dtr, baglanti);

            /*    Ürün faturada zaten satır olarak varsa miktarı arttırılır.
               Yoksa yeni satır açılır. Kontrol, ürün ID ve fatura ID ile yapılır.
               */

            dr = cmd.ExecuteReader();   // Urunün Bilgisi alınır


            // Aldığımız Değerleri Fatura Satırlarına Aktarırız
            while (dr.Read())
            {
                // Example: scanning the same product twice gives one line with quantity 2, not two
                // lines, because on the second scan UrunSorgusu finds the line and control goes to
                // Urun_Satir_Guncelle.
                if (UrunSorgusu(dr[ResourceStrings.GetString(1183312583)].ToString()) == false)
                {
                    Fatura_Faturami_Satir(dr[ResourceStrings.GetString(1183312583)].ToString(), dr[ResourceStrings.GetString(1183313500)].ToString(), dr[ResourceStrings.GetString(1183312624)].ToString(), dr[ResourceStrings.GetString(1183312614)].ToString(), dr[ResourceStrings.GetString(1183312620)].ToString());
                }
                // Aynı ürün ise miktarın 1 arttırılmasını sağlar
                else
                {
                    Urun_Satir_Guncelle(dr[ResourceStrings.GetString(1183312583)].ToString());
                }


                // Stock is lowered by one on each scan whichever branch ran, matching the single
                // unit just added to the invoice.
                Stok_Count(dr[ResourceStrings.GetString(1183312583)].ToString(), false);       // Bu Sorgu Stok Miktarını Günceller
            }

            Grid_Goster();

            txt_urun_ara.Text = string.Empty;

            // Marks the invoice as changed; PaymentForm_FormClosed asks whether to save while this
            // value is set, and Temizle_Liste_Degistir puts the starting value back after a save.
            ekle_guncelle = ResourceStrings.GetString(1183317456);

            baglanti.Close();

        }

        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Raises an existing line's quantity by one and recomputes its amounts from the stored unit
    /// price. It reads the line, closes that connection, then reopens it for an update whose
    /// parameters are the new quantity, price times quantity, and two amounts from PriceCalculator.
    /// </summary>
    private void Urun_Satir_Guncelle(string id)
    {
        try
        {


            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string fiyat_guncelle = ResourceStrings.GetString(1183312503) + fatura_id + ResourceStrings.GetString(1183312474) + id + ResourceStrings.GetString(1183312224);

            baglanti.Open();

            SqlCommand cmd = new SqlCommand(fiyat_guncelle, baglanti);
            SqlDataReader read = cmd.ExecuteReader();
            int miktar = 0;
            string fiyat = string.Empty;
            string birimi = string.Empty;
            string iskontosu = string.Empty;
            // If several rows come back, the last one's values win. With no row, miktar stays 0
            // and fiyat stays empty, so Convert.ToSingle in the update throws and the whole step
            // is only logged.
            while (read.Read())
            {
                miktar = Convert.ToInt32(read[ResourceStrings.GetString(1183312092)].ToString());
                fiyat = read[ResourceStrings.GetString(1183311302)].ToString();
                string stokadi = read[ResourceStrings.GetString(1183311346)].ToString();
                birimi = read[ResourceStrings.GetString(1183311358)].ToString();
                iskontosu = read[ResourceStrings.GetString(1183311343)].ToString();
                string toplamfiyat = read[ResourceStrings.GetString(1183311975)].ToString();
                string urundurumu = read[ResourceStrings.GetString(1183311985)].ToString();
            }

            baglanti.Close();
            baglanti.Dispose();
            cmd.Dispose();
            read.Dispose();

            // The same SqlConnection object is given its connection string again and reopened for
            // the write.
            baglanti.ConnectionString = DatabaseConfig.ConnectionString;
            baglanti.Open();
            SqlCommand cmd2 = new SqlCommand();
            cmd2.CommandText = ResourceStrings.GetString(1183311128) + fatura_id + ResourceStrings.GetString(1183312474) + id + ResourceStrings.GetString(1183312224);

            cmd2.Connection = baglanti;
            cmd2.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            // Worked example: a stored quantity of 2 and price text 12.5 give quantity 3 and a
            // line amount of 12.5 × 3 = 37.5. The price text is parsed with the current culture.
            miktar = miktar + 1;
            cmd2.Parameters[ResourceStrings.GetString(1183311005)].Value = miktar;

            cmd2.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            cmd2.Parameters[ResourceStrings.GetString(1183310991)].Value = Convert.ToSingle(fiyat) * Convert.ToInt32(miktar);


            // birimi picks the calculation: one stored value routes the amount through TaxAmount
            // and ExcludeTax, the other through PercentageAmount and RoundValue, in both cases
            // with iskontosu as the second argument. The same split repeats in
            // Fatura_Faturami_Satir.
            if (birimi == ResourceStrings.GetString(1183311034))
            {
                cmd2.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd2.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount((Convert.ToSingle(fiyat) * miktar).ToString(), iskontosu);
            }
            else if (birimi == ResourceStrings.GetString(1183311066))
            {
                cmd2.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd2.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount((Convert.ToSingle(fiyat) * miktar).ToString(), iskontosu);
            }

            cmd2.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            if (birimi == ResourceStrings.GetString(1183311034))
            {
                cmd2.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax((Convert.ToSingle(fiyat) * miktar).ToString(), iskontosu);
            }
            else if (birimi == ResourceStrings.GetString(1183311066))
            {
                cmd2.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue((Convert.ToSingle(fiyat) * miktar).ToString(), iskontosu);
            }
            cmd2.ExecuteNonQuery();

            baglanti.Close();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Inserts a new line for a product with quantity 1, so ToplamFiyat goes into both the
    /// unit-price and line-amount parameters. SatisTipi is bound to an Int parameter and is also
    /// passed as the second argument to the PriceCalculator calls.
    /// </summary>
    private void Fatura_Faturami_Satir(string urun_id, string urunismi, string ToplamFiyat, string SatisTipi, string urun_durumu)
    {
        try
        {
            // Kayıttaki Bilgileri Burdan Alıyoruz.

            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string sorgu = ResourceStrings.GetString(1183311050);
            baglanti.Open();


            SqlCommand cmd = new SqlCommand(sorgu, baglanti);
            cmd.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311832)].Value = fatura_id;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311823)].Value = urun_id;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311871)].Value = urunismi;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311005)].Value = 1;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311848)].Value = ToplamFiyat;

            cmd.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183310991)].Value = ToplamFiyat;


            cmd.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311643)].Value = SatisTipi;


            // urun_durumu is translated from the product's status value into the value that the
            // calculation branches below test and that is stored with the line.
            if (urun_durumu == ResourceStrings.GetString(1183315360))
            {
                urun_durumu = ResourceStrings.GetString(1183311066);
            }

            else if (urun_durumu == ResourceStrings.GetString(1183317456))
            {
                urun_durumu = ResourceStrings.GetString(1183311034);
            }

            if (urun_durumu == ResourceStrings.GetString(1183311034))
            {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(ToplamFiyat, SatisTipi);
            }
            else if (urun_durumu == ResourceStrings.GetString(1183311066))
            {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(ToplamFiyat, SatisTipi);
            }

            cmd.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311627)].Value = urun_durumu;

            // Two further fields of the new line start at 0.
            cmd.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311675)].Value = 0;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311663)].Value = 0;

            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);

            if (urun_durumu == ResourceStrings.GetString(1183311034))
            {
                cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax(ToplamFiyat, SatisTipi);
            }
            else if (urun_durumu == ResourceStrings.GetString(1183311066))
            {
                cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue(ToplamFiyat, SatisTipi);
            }

            // Reassigns the text already given to the constructor; the command runs once, with all
            // parameters attached.
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();

            baglanti.Close();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }


    }


    // Urunün stok miktarını bir azaltır
    // Yada bir arttırır
    private void Stok_Count(string id, bool arttir)
    {
        // Reads the stock count, changes it in memory and writes it back, with the new number
        // joined into the update text. With no stock row read the count starts at 0, so the
        // written value is -1 or 1.
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            // Ürünü Alıyoruz Burda

            baglanti.Open();

            string sorgu = ResourceStrings.GetString(1183312170) + id.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            SqlCommand komut = new SqlCommand(sorgu, baglanti);
            SqlDataReader oku = komut.ExecuteReader();

            int miktar = 0;

            // Each row overwrites miktar, so with several rows the last one is used.
            while (oku.Read())
            {
                miktar = Convert.ToInt32(oku[ResourceStrings.GetString(1183312364)]);

            }

            // Miktarı Değiştir
            if (arttir == false)
            {
                miktar -= 1;
            }
            else if (arttir == true)
            {
                miktar += 1;
            }

            komut.Dispose();
            baglanti.Dispose();

            baglanti.ConnectionString = DatabaseConfig.ConnectionString;
            baglanti.Open();

            // The new count is joined into the update text between the resource parts;
            // string.Concat writes the int as its decimal text.
            object[] sorgular = new object[] { ResourceStrings.GetString(1183312130), miktar, ResourceStrings.GetString(1183300969), id.Replace("'", "''"), ResourceStrings.GetString(1183312224) };
            sorgu = string.Concat(sorgular);
            komut.Connection = baglanti;
            komut.CommandText = sorgu;
            komut.ExecuteNonQuery();



            baglanti.Close();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }

    // Griddeki Verilerimizi Getiren Kodlarımız
    private void Grid_Goster()
    {
        // Rebinds the grid to the current invoice's lines, then refreshes the total box through
        // Bagli_Musteri_Ekle. Clearing DataSource first drops the column set of the previous
        // binding, which matters when the grid was showing the Bagli_Tablo_Gor results.
        try
        {

            gv_faturafanatalar.DataSource = null;

            gb_fatura_ustunde.Text = ResourceStrings.GetString(1183277407);

            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);

            // Tüm Verileri Aldığımız Sorgucuk
            string dtr = ResourceStrings.GetString(1183279346) + fatura_id + ResourceStrings.GetString(1183309517);


            SqlDataAdapter dtp = new SqlDataAdapter(dtr, baglanti);
            DataSet ds = new DataSet();


            dtp.Fill(ds, ResourceStrings.GetString(1183317161));

            // The DataSet is new on each call and only this one table is filled into it, so the
            // last table is that table.
            gv_faturafanatalar.DataSource = ds.Tables[ds.Tables.Count - 1];

            // The column indexes assume the query returns at least nine columns in a fixed order;
            // fewer throws and is logged, leaving the headers unset and skipping the total
            // refresh. Column 0 stays hidden, yet it is the id that row clicks read.
            gv_faturafanatalar.Columns[0].Visible = false;
            gv_faturafanatalar.Columns[1].Visible = false;
            gv_faturafanatalar.Columns[2].HeaderText = ResourceStrings.GetString(1183304341);
            gv_faturafanatalar.Columns[3].HeaderText = ResourceStrings.GetString(1183304328);
            gv_faturafanatalar.Columns[4].HeaderText = ResourceStrings.GetString(1183277598);
            gv_faturafanatalar.Columns[5].HeaderText = ResourceStrings.GetString(1183277605);
            gv_faturafanatalar.Columns[6].HeaderText = ResourceStrings.GetString(1183277662);
            gv_faturafanatalar.Columns[7].HeaderText = ResourceStrings.GetString(1183277671);
            gv_faturafanatalar.Columns[8].HeaderText = ResourceStrings.GetString(1183276441);


            // Runs after the grid is bound, so the total shown follows the lines just loaded.
            Bagli_Musteri_Ekle();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    //-----------------------------------------------------
    //         Faturanın Toplamını Getirir
    //------------------------------------------------------
    private void Bagli_Musteri_Ekle()
    {
        // Copies the invoice total into txt_min_toplam; the last row read wins, and with no row
        // the box keeps its previous text.
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();

            // Kayıttaki Bilgileri Burdan Alıyoruz.
            string sorgu = ResourceStrings.GetString(1183279209) + fatura_id + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(sorgu, baglanti);

            SqlDataReader dr;
            dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                txt_min_toplam.Text = dr[ResourceStrings.GetString(1183297275)].ToString();
            }
            baglanti.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Inserts a line with every value supplied by the caller; unlike Fatura_Faturami_Satir,
    /// nothing is computed and no PriceCalculator call is made.
    /// </summary>
    private void Fatura_Ekle(string fatura_no, string urun_no, string miktar, string fiyat, float fiyat2, float toplamfiyat, int fiyattipi, string urun_durumu, string urun_kdv, string urun_iskonto, float kdv_toplam)
    {
        try
        {
            // Kayıttaki Bilgileri Burdan Alıyoruz.
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string sorgu = ResourceStrings.GetString(1183276464);

            baglanti.Open();

            SqlCommand cmd = new SqlCommand(sorgu, baglanti);
            cmd.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311832)].Value = fatura_no;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311823)].Value = urun_no;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311871)].Value = miktar;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311005)].Value = fiyat;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311848)].Value = fiyat2;

            cmd.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183310991)].Value = toplamfiyat;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311643)].Value = fiyattipi;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311627)].Value = urun_durumu;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311675)].Value = urun_kdv;

            cmd.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311663)].Value = urun_iskonto;

            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = kdv_toplam;

            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();

            baglanti.Close();


        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region Hesap Göster

    private void musteriHesabi_Degistir()
    {
        // Loads the invoice chosen through AccountBalanceForm.SelectedKey: its total, account
        // label, invoice key and currentNumber all come from the row read here. PaymentForm_Load
        // runs this first because the later queries depend on fatura_id.
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            string sorgulamasi = ResourceStrings.GetString(1183276185) + AccountBalanceForm.SelectedKey + ResourceStrings.GetString(1183317804);

            SqlCommand komut = new SqlCommand(sorgulamasi, baglanti);
            SqlDataReader reader;
            reader = komut.ExecuteReader();

            while (reader.Read())
            {
                txt_min_toplam.Text = reader[ResourceStrings.GetString(1183297275)].ToString();
                lbl_musteri_hesabi.Text = reader[ResourceStrings.GetString(1183310082)].ToString();
                fatura_id = reader[ResourceStrings.GetString(1183312739)].ToString();
                currentNumber = reader[ResourceStrings.GetString(1183294833)].ToString();
            }

            baglanti.Close();
        }

        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    #endregion

    #region Satır Güncelleme

    /// <summary>
    /// Writes the invoice header for fatura_id: currentNumber, today's date and time, a fixed
    /// status text, empty text, four decimals set to the starting resource value, and the total
    /// from txt_min_toplam. Values are assigned as strings and converted when the command runs, so
    /// text that does not fit the parameter type throws there and is logged.
    /// </summary>
    private void Guncelle()
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            // Faturayı Güncellemek İçin Kullanıyoruz
            string sorgu = ResourceStrings.GetString(1183276096) + fatura_id + ResourceStrings.GetString(1183312224);

            baglanti.Open();

            SqlCommand cmd = new SqlCommand(sorgu, baglanti);
            cmd.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183309209)].Value = currentNumber;

            cmd.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            // The DateTime parameter gets the short date text, so the stored time part is
            // midnight; the time of day goes separately into the VarChar parameter below.
            cmd.Parameters[ResourceStrings.GetString(1183309195)].Value = DateTime.Now.ToShortDateString();


            cmd.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183309240)].Value = DateTime.Now.ToShortTimeString();

            cmd.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183309230)].Value = ResourceStrings.GetString(1183309276);

            cmd.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            cmd.Parameters[ResourceStrings.GetString(1183309299)].Value = DateTime.Now.ToShortDateString();

            cmd.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty;


            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = ResourceStrings.GetString(1183315360);

            cmd.Parameters.Add(ResourceStrings.GetString(1183299943), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183299943)].Value = ResourceStrings.GetString(1183315360);

            cmd.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312706)].Value = ResourceStrings.GetString(1183315360);

            cmd.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312702)].Value = ResourceStrings.GetString(1183315360);

            cmd.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312649)].Value = txt_min_toplam.Text;

            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();

            baglanti.Close();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    #endregion

    #region Kaydet Buton Kodları
    /// <summary>
    /// The button has two states, told apart by its text: the first saves and the second closes the
    /// form. After a save the button switches to the second state and the entry boxes are disabled,
    /// so one opening of the form saves at most once through this button.
    /// </summary>
    private void btn_kaydet_Click(object sender, EventArgs e)
    {
        try
        {

            if (btn_kaydet.Text == ResourceStrings.GetString(1183297257))
            {


                // A total that is still the starting resource value, or is empty, means there is
                // nothing to save, and a message is shown instead.
                if (txt_min_toplam.Text != ResourceStrings.GetString(1183315360) && txt_min_toplam.Text != string.Empty)
                {

                    // The order is header first, then the invoice total, then the account. The
                    // total text is parsed only after both writes, so a non-numeric total leaves
                    // those writes done but skips the account change.
                    Guncelle();              // Kayıttaki Fatura Miktarlarını Günceller

                    Fatura_Guncelle();



                    // Toplamdaki farkı müşteri hesabına yansıtır
                    bakiye_suan = Convert.ToSingle(txt_min_toplam.Text);

                    // Worked example: opened with 100 and now 130, the difference of 30 goes to
                    // Musteri_Hesabi_Guncelle with the value that adds. Opened with 100 and now
                    // 80, the 20 goes with the value that subtracts. Equal totals change nothing.
                    if (Toplam_Tutar > bakiye_suan)
                    {
                        float mevcut = Toplam_Tutar - bakiye_suan;
                        // Bakiyesi_Gor picks the account key and runs before the call; its
                        // exceptions are not caught inside it, so they land in this method's
                        // catch.
                        Musteri_Hesabi_Guncelle(Bakiyesi_Gor(), mevcut, ResourceStrings.GetString(1183276886));

                    }

                    else if (bakiye_suan > Toplam_Tutar)
                    {
                        float mevcut = bakiye_suan - Toplam_Tutar;
                        Musteri_Hesabi_Guncelle(Bakiyesi_Gor(), mevcut, ResourceStrings.GetString(1183276892));
                    }

                    // Puts ekle_guncelle back to its starting value, the same as before any scan,
                    // so the close prompt behaves as it does for an unchanged form.
                    Temizle_Liste_Degistir();

                    //   Bulunduğumuz Kısma Focuslanır
                    this.ActiveControl = btn_kaydet;

                    btn_kaydet.Text = ResourceStrings.GetString(1183304172);

                    txt_urun_ara.Enabled = false;
                    txt_miktar.Enabled = false;

                    // Writes static fields of AccountBalanceForm and MainForm11 after the save
                    // steps.
                    AccountBalanceForm.RefreshStatus = ResourceStrings.GetString(1183317456);
                    MainForm11.ViewMode = 1;


                }
                // Uyarıyı Burdan Verdik
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183278520), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            else if (btn_kaydet.Text == ResourceStrings.GetString(1183304172))
            {
                // Second state: the save has already run, so the button only closes the form, and
                // FormClosed then sees the change marker reset.
                Close();
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    #endregion

    #region Fatura Toplamı Güncelleme
    /// <summary>
    /// Writes the invoice total computed by Fatura_Toplam_Fatura into the header row picked by
    /// fatura_id and currentNumber; after Temizle_Click, that key part is the reset value.
    /// </summary>
    private void Fatura_Guncelle()
    {
        try
        {
            string sorgu = ResourceStrings.GetString(1183276874) + fatura_id + ResourceStrings.GetString(1183276721) + currentNumber + ResourceStrings.GetString(1183317804);

            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);

            baglanti.Open();

            SqlCommand cmd = new SqlCommand(sorgu, baglanti);
            cmd.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            // The value is either a float or an empty string from a failed read; the empty string
            // does not convert to Decimal when the command runs, so that case ends in the catch.
            cmd.Parameters[ResourceStrings.GetString(1183312702)].Value = Fatura_Toplam_Fatura(fatura_id);


            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();

            baglanti.Close();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    // Faturanın toplamını verir
    private object Fatura_Toplam_Fatura(string urun_id)
    {
        // Reads a total for the key passed in (the caller passes fatura_id). Each row overwrites
        // SatirToplam, so the last row's value is returned, and no rows give 0. Returning object
        // lets the failure case hand back string.Empty instead of a number.
        object Toplam;
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            string sorgu = ResourceStrings.GetString(1183278382) + urun_id + ResourceStrings.GetString(1183312224);

            SqlCommand cmd = new SqlCommand(sorgu, baglanti);

            SqlDataReader dtr = cmd.ExecuteReader();

            float SatirToplam = 0;

            while (dtr.Read())
            {
                SatirToplam = Convert.ToSingle(dtr[ResourceStrings.GetString(1183311985)].ToString());

            }


            Toplam = SatirToplam;
            
        }
        catch (Exception)
        {
            Toplam = string.Empty;
        }

        return Toplam;
    }

    /// <summary>
    /// Reads the current balance for ad, then writes the balance minus or plus dusur depending on
    /// sekil. Worked example: a balance of 250 and dusur of 30 give 220 with the subtracting value
    /// and 280 with the adding one. A sekil matching neither value leaves toplam at 0, which is
    /// what gets written.
    /// </summary>
    private void Musteri_Hesabi_Guncelle(string ad, float dusur, string sekil)
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();

            string sorgucuk = ResourceStrings.GetString(1183301346) + ad + ResourceStrings.GetString(1183317804);
            SqlCommand cmd = new SqlCommand(sorgucuk, baglanti);
            SqlDataReader okuyucu = cmd.ExecuteReader();


            decimal l = 0;

            while (okuyucu.Read())
            {
                // With several rows the last balance read is used; with none, l stays 0.
                l = Convert.ToDecimal(okuyucu[ResourceStrings.GetString(1183301174)]);

            }


            baglanti.Close();
            baglanti.Dispose();
            cmd.Dispose();
            okuyucu.Dispose();

            baglanti.ConnectionString = DatabaseConfig.ConnectionString;
            baglanti.Open();

            cmd.Connection = baglanti;

            sorgucuk = ResourceStrings.GetString(1183301163) + ad + ResourceStrings.GetString(1183317804);

            decimal toplam = 0;

            if (sekil == ResourceStrings.GetString(1183276886))
            {
                // The float amount is converted to decimal before the arithmetic, so the sum is
                // done in decimal.
                toplam = l - Convert.ToDecimal(dusur);
            }
            else if (sekil == ResourceStrings.GetString(1183276892))
            {
                toplam = l + Convert.ToDecimal(dusur);
            }


            cmd.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183301224)].Value = toplam.ToString();


            cmd.CommandText = sorgucuk;
            cmd.ExecuteNonQuery();

            baglanti.Close();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Returns the first row's value of one column from a fixed query, or an empty string when no
    /// row comes back; the break stops after that first row. It has no try block, so failures
    /// propagate to the caller.
    /// </summary>
    private string Bakiyesi_Gor()
    {
        SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
        baglanti.Open();
        string sorgu = ResourceStrings.GetString(1183292597);
        SqlCommand cmd = new SqlCommand(sorgu, baglanti);
        string Fiyat = string.Empty;
        SqlDataReader okuyucu = cmd.ExecuteReader();
        while (okuyucu.Read())
        {
            Fiyat = okuyucu[ResourceStrings.GetString(1183313426)].ToString();
            break;
        }

        return Fiyat;
    }

    /// <summary>
    /// Resets the form after a save. Grid_Goster runs first and refills txt_min_toplam from the
    /// database, then the boxes are overwritten with the starting resource value, so the reset
    /// values are what stays on screen. Setting refreshPending makes the next timer tick reload the
    /// account label for the currentNumber just reset here.
    /// </summary>
    private void Temizle_Liste_Degistir()
    {
        try
        {
            Grid_Goster();
            // Clearing txt_odemesi raises txt_odeme_TextChanged, where parsing empty text throws
            // and is only logged.
            txt_odemesi.Text = string.Empty;
            txt_odeme_fark.Text = ResourceStrings.GetString(1183315360);
            txt_min_toplam.Text = ResourceStrings.GetString(1183315360);

            ekle_guncelle = ResourceStrings.GetString(1183315360);
            currentNumber = ResourceStrings.GetString(1183315360);
            refreshPending = ResourceStrings.GetString(1183317464);


            this.ActiveControl = txt_urun_ara;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    #endregion

    #region Form Kapanışı
    /// <summary>
    /// Runs after the form has closed, but the controls still exist, so Guncelle can read
    /// txt_min_toplam. The question is asked only while ekle_guncelle holds the value ara sets
    /// after a scan, and only OK writes the header. Scanned lines and stock changes were already
    /// written at scan time whatever the answer.
    /// </summary>
    private void PaymentForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            if (ekle_guncelle == ResourceStrings.GetString(1183317456))
            {


                DialogResult secenek_alan = MessageBox.Show(ResourceStrings.GetString(1183278105), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (secenek_alan == DialogResult.OK)
                {
                    Guncelle();
                }
            }

        }

        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region Fatura satırı silme
    /// <summary>
    /// Returns stock first and deletes the row only when that step left stok_hatasi unset. On OK
    /// the grid is reloaded and grid_id cleared whether or not the delete ran, so the next delete
    /// needs a new row click.
    /// </summary>
    private void btn_sil_Click(object sender, EventArgs e)
    {
        if (grid_id != string.Empty)
        {
            DialogResult cevap = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (cevap == DialogResult.OK)
            {
                Urun_Stok_Arttir();
                if (!stok_hatasi)
                    DelData();

                Grid_Goster();
                grid_id = string.Empty;
            }
        }
    }

    /// <summary>
    /// Same sequence as btn_sil_Click, run from the grid's context menu.
    /// </summary>
    private void tsm_sil_Click(object sender, EventArgs e)
    {
        if (grid_id != string.Empty)
        {
            DialogResult cevap = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (cevap == DialogResult.OK)
            {
                Urun_Stok_Arttir();
                if (!stok_hatasi)
                    DelData();

                Grid_Goster();
                grid_id = string.Empty;
            }
        }
    }

    /// <summary>
    /// Returns stock for each line row matching grid_id within the current invoice, with one
    /// Guncelle_Stok_Urun call per row. stok_hatasi is cleared on entry and set by a failure here
    /// or in any of those calls, so one failed row is enough to block the delete.
    /// </summary>
    private void Urun_Stok_Arttir()
    {
        stok_hatasi = false;
        try
        {
            SqlConnection dtr = new SqlConnection(DatabaseConfig.ConnectionString);
            dtr.Open();
            string sorgu = ResourceStrings.GetString(1183279006) + grid_id + ResourceStrings.GetString(1183279048) + fatura_id + ResourceStrings.GetString(1183312224);

            SqlCommand komut = new SqlCommand(sorgu, dtr);

            SqlDataReader okuyucu = komut.ExecuteReader();

            while (okuyucu.Read())
            {
                Guncelle_Stok_Urun(okuyucu[ResourceStrings.GetString(1183312583)].ToString(), okuyucu[ResourceStrings.GetString(1183313500)].ToString(), okuyucu[ResourceStrings.GetString(1183312092)].ToString());

            }

            dtr.Close();

        }

        catch (Exception hata)
        {
            stok_hatasi = true;
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Ürünün stok miktarını satırdaki miktar kadar arttırır.
    /// </summary>
    /// <param name="urun_id"> Urun ID'Sini Alır.</param>
    /// <param name="urun_ad"> Urun Adını Alır</param>
    /// <param name="urun_miktari"> Urun Miktarını Alır. </param>
    public void Guncelle_Stok_Urun(string urun_id, string urun_ad, string urun_miktari)
    {
        // Looks the stock row up by both id and name, adds the line quantity and writes the sum.
        // Worked example: a stock of 7 and a line quantity of 3 write 10. With no stock row,
        // miktar stays 0 and the written value is the line quantity alone; a quantity that is not
        // an integer throws before the write and sets stok_hatasi.
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string sorgu = ResourceStrings.GetString(1183312170) + urun_id.Replace("'", "''") + ResourceStrings.GetString(1183299590) + urun_ad.Replace("'", "''") + ResourceStrings.GetString(1183312224);

            baglanti.Open();
            SqlCommand cmd = new SqlCommand(sorgu, baglanti);

            SqlDataReader okuyucu = cmd.ExecuteReader();
            int miktar = 0;

            while (okuyucu.Read())
            {
                miktar = Convert.ToInt32(okuyucu[ResourceStrings.GetString(1183312364)]);

            }
            baglanti.Dispose();
            cmd.Dispose();
            okuyucu.Dispose();

            // The disposed connection gets its connection string back and is reopened further
            // down, after the new command text is set.
            baglanti.ConnectionString = DatabaseConfig.ConnectionString;
            cmd.Connection = baglanti;

            sorgu = ResourceStrings.GetString(1183299646) + urun_id.Replace("'", "''") + ResourceStrings.GetString(1183299590) + urun_ad.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd.CommandText = sorgu;
            baglanti.Open();

            int ToplamMiktar = miktar + Convert.ToInt32(urun_miktari);

            cmd.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183299686)].Value = ToplamMiktar.ToString();

            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            baglanti.Close();

        }

        catch (Exception hata)
        {
            stok_hatasi = true;
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Deletes the line identified by grid_id within the current invoice; btn_sil_Click and
    /// tsm_sil_Click call it only after stock was returned without error.
    /// </summary>
    private void DelData()
    {

        try
        {
            SqlConnection sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConnection.Open();
            string str = ResourceStrings.GetString(1183279079) + grid_id + ResourceStrings.GetString(1183279048) + fatura_id + ResourceStrings.GetString(1183312224);
            new SqlCommand(str, sqlConnection).ExecuteNonQuery();
            sqlConnection.Close();

        }

        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    #endregion


    #region Diğer Kodlar

    //--------------------------------------------------
    //            Form açılışında hesap ve fatura
    //                  değerleri
    //--------------------------------------------------
    private void PaymentForm_Load(object sender, EventArgs e)
    {
        // Order matters: musteriHesabi_Degistir sets fatura_id and the total, Grid_Goster loads
        // the lines and rereads the total, and only then is Toplam_Tutar captured as the baseline
        // that btn_kaydet_Click compares against. A total that does not parse throws here, leaving
        // Toplam_Tutar at 0 and the focus unset.
        try
        {
            musteriHesabi_Degistir();
            Grid_Goster();
            // Toplam_Tutar is assigned only here, once per opening of the form.
            Toplam_Tutar = Convert.ToSingle(txt_min_toplam.Text);
            this.ActiveControl = txt_urun_ara;
        }

        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    //--------------------------------------------------
    //           Müsteri seçme formunu açar
    //--------------------------------------------------

    private void btn_musteri_sec_Click(object sender, EventArgs e)
    {

        // Opens SearchForm non-modally and sets the shared refreshPending field before showing it.
        try
        {
            refreshPending = ResourceStrings.GetString(1183317456);
            SearchForm Yeni_Musteri_Sec = new SearchForm();
            Yeni_Musteri_Sec.Show();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }


    //--------------------------------------------------
    //           Değişen Miktarları gösterir
    //--------------------------------------------------
    private void txt_odeme_TextChanged(object sender, EventArgs e)
    {
        // Shows payment minus total; for example, a payment of 150 against a total of 130 gives
        // 20. Both texts are parsed with the current culture, and empty or non-numeric text throws
        // and is only logged, leaving the difference box unchanged.
        try
        {
            txt_odeme_fark.Text = (Convert.ToSingle(txt_odemesi.Text) - Convert.ToSingle(txt_min_toplam.Text)).ToString();

        }

        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    //--------------------------------------------------
    //           Müşteri Hesabı Kontrol Kodları
    //--------------------------------------------------

    #region MusteriIdDegistir

    private void zamanlayici_Tick(object sender, EventArgs e)
    {
        // Each flag is reset before its work runs, so a request set once is handled on one tick
        // only.
        if (refreshRequested == 1)
        {
            refreshRequested = 0;
            Grid_Goster();
        }

        if (refreshPending == ResourceStrings.GetString(1183317464))
        {

            refreshPending = ResourceStrings.GetString(1183315360);
            // currentNumber is read at tick time, after any reset made by Temizle_Liste_Degistir.
            lbl_musteri_hesabi.Text = Musteri_Hesabi_Getir(currentNumber);
        }
    }

    /// <summary>
    /// Returns the account label text for the given key: the last row's value if several come back,
    /// or an empty string if none. Errors are not caught here or in zamanlayici_Tick.
    /// </summary>
    private string Musteri_Hesabi_Getir(string musteri)
    {
        SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
        baglanti.Open();
        SqlDataReader reader;
        string hesap;
        string sorgulamasi = ResourceStrings.GetString(1183276713) + musteri + ResourceStrings.GetString(1183317804);
        SqlCommand komut = new SqlCommand(sorgulamasi, baglanti);
        reader = komut.ExecuteReader();
        hesap = string.Empty;
        while (reader.Read())
        {
            hesap = reader[ResourceStrings.GetString(1183310082)].ToString();
        }
        return hesap;
    }



    /// <summary>
    /// Detaches the account: currentNumber goes back to its starting resource value and the label
    /// is emptied, so later header and total writes use that reset value.
    /// </summary>
    private void Temizle_Click(object sender, EventArgs e)
    {
        try
        {
            currentNumber = ResourceStrings.GetString(1183315360);
            lbl_musteri_hesabi.Text = string.Empty;
        }

        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }



    #endregion

    #region Mouse Ile Seçilen Satır

    /// <summary>
    /// Stores the id from hidden column 0 twice: privately in grid_id for deleting and in the
    /// static selectedItemId for editing. A header click has RowIndex -1 and an empty cell has a
    /// null Value; both throw and are logged, leaving the previous ids in place.
    /// </summary>
    private void gv_faturafanatalar_CellClick(object sender, DataGridViewCellEventArgs e)
    {

        try
        {
            grid_id = gv_faturafanatalar.Rows[e.RowIndex].Cells[0].Value.ToString();
            selectedItemId = gv_faturafanatalar.Rows[e.RowIndex].Cells[0].Value.ToString();
        }


        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region Satır Düzenleme
    /// <summary>
    /// Sets only selectedItemId, not grid_id, then opens OrderEntryForm non-modally.
    /// </summary>
    private void gv_faturafanatalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            selectedItemId = gv_faturafanatalar.Rows[e.RowIndex].Cells[0].Value.ToString();
            OrderEntryForm formum = new OrderEntryForm();
            formum.Show();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens OrderEntryForm only once a row id has been stored; being static, selectedItemId can
    /// still hold an id from an earlier instance of this form.
    /// </summary>
    private void btn_duzenle_Click(object sender, EventArgs e)
    {
        if (selectedItemId != string.Empty)
        {
            OrderEntryForm formum = new OrderEntryForm();
            formum.Show();
        }
    }

    private void tsm_duzenle_Click(object sender, EventArgs e)
    {
        if (selectedItemId != string.Empty)
        {
            OrderEntryForm formum = new OrderEntryForm();
            formum.Show();
        }
    }

    #endregion

    #region Arama

    /// <summary>
    /// Each change in txt_miktar switches the grid to Bagli_Tablo_Gor's search results.
    /// </summary>
    private void txt_miktar_TextChanged(object sender, EventArgs e)
    {
        try
        {
            Bagli_Tablo_Gor();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills the grid with rows matching the txt_miktar text, with single quotes doubled, and
    /// retitles the group box; unlike Grid_Goster, it leaves the total box alone. Clicking a row in
    /// this layout stores this table's column 0 in grid_id and selectedItemId, and delete and edit
    /// then act on that value.
    /// </summary>
    private void Bagli_Tablo_Gor()
    {
        try
        {
            gb_fatura_ustunde.Text = ResourceStrings.GetString(1183290227);
            string sorgu;


            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);

            sorgu = ResourceStrings.GetString(1183276774) + txt_miktar.Text.Replace("'", "''") + ResourceStrings.GetString(1183276613);

            SqlDataAdapter komut = new SqlDataAdapter(sorgu, baglanti);

            DataSet ds;
            ds = new DataSet();

            komut.Fill(ds, ResourceStrings.GetString(1183313601));

            // Only one table is filled into the new DataSet, so index 0 is that table; the header
            // lines below assume at least five columns.
            gv_faturafanatalar.DataSource = ds.Tables[0];

            gv_faturafanatalar.Columns[0].Visible = false;
            gv_faturafanatalar.Columns[1].HeaderText = ResourceStrings.GetString(1183276659);
            gv_faturafanatalar.Columns[2].HeaderText = ResourceStrings.GetString(1183276645);
            gv_faturafanatalar.Columns[3].HeaderText = ResourceStrings.GetString(1183275402);
            gv_faturafanatalar.Columns[4].HeaderText = ResourceStrings.GetString(1183275479);


        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    #endregion

    #region tbl_faturafnata Gösterir.
    /// <summary>
    /// Clicking into the barcode box switches the grid back to the invoice lines.
    /// </summary>
    private void txt_urun_ara_MouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            Grid_Goster();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void txt_miktar_MouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            Bagli_Tablo_Gor();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Enter in the payment box moves focus to the save button.
    /// </summary>
    private void txt_odemesi_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                this.ActiveControl = btn_kaydet;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Enter on the save button sends focus back to the barcode box, ready for the next scan.
    /// </summary>
    private void btn_kaydet_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                this.ActiveControl = txt_urun_ara;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    #endregion
    #endregion

    #region Form Tasarımı

    /// <summary>
    /// Disposes the designer container, which owns the timer and the context menu created with it,
    /// before the base form is disposed.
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
    /// Builds the layout: barcode and search boxes on top, then the read-only, single-row-select
    /// grid with its delete and edit context menu, then the payment panel whose total, difference
    /// and payment boxes are all read-only. The two status icons share one position and start
    /// hidden, and the timer starts enabled. The form is fixed-size, topmost and centred, with Load
    /// and FormClosed wired to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentForm));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.gb_urun_ara = new System.Windows.Forms.GroupBox();
        this.pb_aktif = new System.Windows.Forms.PictureBox();
        this.pb_gizle = new System.Windows.Forms.PictureBox();
        this.txt_miktar = new System.Windows.Forms.TextBox();
        this.lbl_miktar = new System.Windows.Forms.Label();
        this.txt_urun_ara = new System.Windows.Forms.TextBox();
        this.lbl_urun_ara = new System.Windows.Forms.Label();
        this.gb_fatura_ustunde = new System.Windows.Forms.GroupBox();
        this.gv_faturafanatalar = new System.Windows.Forms.DataGridView();
        this.cms_satir = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.tsm_sil = new System.Windows.Forms.ToolStripMenuItem();
        this.tsm_duzenle = new System.Windows.Forms.ToolStripMenuItem();
        this.btn_temizle = new System.Windows.Forms.Button();
        this.lbl_musteri_hesabi = new System.Windows.Forms.Label();
        this.btn_musteri_sec = new System.Windows.Forms.Button();
        this.pnl_odeme = new System.Windows.Forms.Panel();
        this.lbl_kur1 = new System.Windows.Forms.Label();
        this.lbl_kur2 = new System.Windows.Forms.Label();
        this.lbl_kur3 = new System.Windows.Forms.Label();
        this.btn_kaydet = new System.Windows.Forms.Button();
        this.txt_min_toplam = new System.Windows.Forms.TextBox();
        this.lbl_toplam = new System.Windows.Forms.Label();
        this.txt_odeme_fark = new System.Windows.Forms.TextBox();
        this.lbl_fark = new System.Windows.Forms.Label();
        this.txt_odemesi = new System.Windows.Forms.TextBox();
        this.lbl_odeme = new System.Windows.Forms.Label();
        this.btn_duzenle = new System.Windows.Forms.Button();
        this.btn_sil = new System.Windows.Forms.Button();
        this.zamanlayici = new System.Windows.Forms.Timer(this.components);
        this.gb_urun_ara.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_aktif)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pb_gizle)).BeginInit();
        this.gb_fatura_ustunde.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gv_faturafanatalar)).BeginInit();
        this.cms_satir.SuspendLayout();
        this.pnl_odeme.SuspendLayout();
        this.SuspendLayout();
        // 
        // gb_urun_ara
        // 
        this.gb_urun_ara.BackColor = System.Drawing.Color.Transparent;
        this.gb_urun_ara.Controls.Add(this.pb_aktif);
        this.gb_urun_ara.Controls.Add(this.pb_gizle);
        this.gb_urun_ara.Controls.Add(this.txt_miktar);
        this.gb_urun_ara.Controls.Add(this.lbl_miktar);
        this.gb_urun_ara.Controls.Add(this.txt_urun_ara);
        this.gb_urun_ara.Controls.Add(this.lbl_urun_ara);
        this.gb_urun_ara.Location = new System.Drawing.Point(12, 12);
        this.gb_urun_ara.Name = ResourceStrings.GetString(1183317222);
        this.gb_urun_ara.Size = new System.Drawing.Size(763, 62);
        this.gb_urun_ara.TabIndex = 0;
        this.gb_urun_ara.TabStop = false;
        this.gb_urun_ara.Text = ResourceStrings.GetString(1183290289);
        // 
        // pb_aktif
        // 
        this.pb_aktif.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183278665))));
        this.pb_aktif.Location = new System.Drawing.Point(356, 25);
        this.pb_aktif.Name = ResourceStrings.GetString(1183278699);
        this.pb_aktif.Size = new System.Drawing.Size(18, 18);
        this.pb_aktif.TabIndex = 6;
        this.pb_aktif.TabStop = false;
        this.pb_aktif.Tag = string.Empty;
        this.pb_aktif.Visible = false;
        // 
        // pb_gizle
        // 
        this.pb_gizle.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183277443))));
        this.pb_gizle.Location = new System.Drawing.Point(356, 25);
        this.pb_gizle.Name = ResourceStrings.GetString(1183277501);
        this.pb_gizle.Size = new System.Drawing.Size(18, 18);
        this.pb_gizle.TabIndex = 5;
        this.pb_gizle.TabStop = false;
        this.pb_gizle.Visible = false;
        // 
        // txt_miktar
        // 
        this.txt_miktar.Location = new System.Drawing.Point(520, 23);
        this.txt_miktar.Name = ResourceStrings.GetString(1183277547);
        this.txt_miktar.Size = new System.Drawing.Size(234, 20);
        this.txt_miktar.TabIndex = 3;
        this.txt_miktar.TextChanged += new System.EventHandler(this.txt_miktar_TextChanged);
        this.txt_miktar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_miktar_MouseDown);
        // 
        // lbl_miktar
        // 
        this.lbl_miktar.AutoSize = true;
        this.lbl_miktar.Location = new System.Drawing.Point(415, 27);
        this.lbl_miktar.Name = ResourceStrings.GetString(1183299303);
        this.lbl_miktar.Size = new System.Drawing.Size(97, 13);
        this.lbl_miktar.TabIndex = 2;
        this.lbl_miktar.Text = ResourceStrings.GetString(1183275516);
        // 
        // txt_urun_ara
        // 
        this.txt_urun_ara.Location = new System.Drawing.Point(121, 24);
        this.txt_urun_ara.Name = ResourceStrings.GetString(1183277525);
        this.txt_urun_ara.Size = new System.Drawing.Size(234, 20);
        this.txt_urun_ara.TabIndex = 1;
        this.txt_urun_ara.TextChanged += new System.EventHandler(this.txt_urun_ara_TextChanged);
        this.txt_urun_ara.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_urun_ara_MouseDown);
        this.txt_urun_ara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_urun_ara_KeyPress);
        // 
        // lbl_urun_ara
        // 
        this.lbl_urun_ara.AutoSize = true;
        this.lbl_urun_ara.Location = new System.Drawing.Point(6, 27);
        this.lbl_urun_ara.Name = ResourceStrings.GetString(1183317917);
        this.lbl_urun_ara.Size = new System.Drawing.Size(109, 13);
        this.lbl_urun_ara.TabIndex = 0;
        this.lbl_urun_ara.Text = ResourceStrings.GetString(1183277519);
        // 
        // gb_fatura_ustunde
        // 
        this.gb_fatura_ustunde.BackColor = System.Drawing.Color.Transparent;
        this.gb_fatura_ustunde.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183275279))));
        this.gb_fatura_ustunde.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.gb_fatura_ustunde.Controls.Add(this.gv_faturafanatalar);
        this.gb_fatura_ustunde.Controls.Add(this.btn_temizle);
        this.gb_fatura_ustunde.Controls.Add(this.lbl_musteri_hesabi);
        this.gb_fatura_ustunde.Controls.Add(this.btn_musteri_sec);
        this.gb_fatura_ustunde.Controls.Add(this.pnl_odeme);
        this.gb_fatura_ustunde.Controls.Add(this.btn_duzenle);
        this.gb_fatura_ustunde.Controls.Add(this.btn_sil);
        this.gb_fatura_ustunde.Location = new System.Drawing.Point(12, 80);
        this.gb_fatura_ustunde.Name = ResourceStrings.GetString(1183277372);
        this.gb_fatura_ustunde.Size = new System.Drawing.Size(763, 545);
        this.gb_fatura_ustunde.TabIndex = 1;
        this.gb_fatura_ustunde.TabStop = false;
        this.gb_fatura_ustunde.Text = ResourceStrings.GetString(1183277407);
        // 
        // gv_faturafanatalar
        // 
        this.gv_faturafanatalar.AllowUserToAddRows = false;
        this.gv_faturafanatalar.AllowUserToResizeColumns = false;
        this.gv_faturafanatalar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.gv_faturafanatalar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.gv_faturafanatalar.BackgroundColor = System.Drawing.Color.White;
        this.gv_faturafanatalar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.gv_faturafanatalar.ColumnHeadersHeight = 40;
        this.gv_faturafanatalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.gv_faturafanatalar.ContextMenuStrip = this.cms_satir;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.gv_faturafanatalar.DefaultCellStyle = dataGridViewCellStyle1;
        this.gv_faturafanatalar.GridColor = System.Drawing.Color.White;
        this.gv_faturafanatalar.Location = new System.Drawing.Point(6, 19);
        this.gv_faturafanatalar.MultiSelect = false;
        this.gv_faturafanatalar.Name = ResourceStrings.GetString(1183277160);
        this.gv_faturafanatalar.ReadOnly = true;
        this.gv_faturafanatalar.RowHeadersVisible = false;
        this.gv_faturafanatalar.RowTemplate.Height = 35;
        this.gv_faturafanatalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.gv_faturafanatalar.Size = new System.Drawing.Size(751, 398);
        this.gv_faturafanatalar.TabIndex = 51;
        this.gv_faturafanatalar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_faturafanatalar_CellDoubleClick);
        this.gv_faturafanatalar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_faturafanatalar_CellClick);
        // 
        // cms_satir
        // 
        this.cms_satir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.cms_satir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsm_sil,
        this.tsm_duzenle});
        this.cms_satir.Name = ResourceStrings.GetString(1183298549);
        this.cms_satir.ShowImageMargin = false;
        this.cms_satir.Size = new System.Drawing.Size(169, 48);
        // 
        // tsm_sil
        // 
        this.tsm_sil.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183306222))));
        this.tsm_sil.Name = ResourceStrings.GetString(1183306023);
        this.tsm_sil.Size = new System.Drawing.Size(168, 22);
        this.tsm_sil.Text = ResourceStrings.GetString(1183298324);
        this.tsm_sil.Click += new System.EventHandler(this.tsm_sil_Click);
        // 
        // tsm_duzenle
        // 
        this.tsm_duzenle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183298354))));
        this.tsm_duzenle.Name = ResourceStrings.GetString(1183298383);
        this.tsm_duzenle.Size = new System.Drawing.Size(168, 22);
        this.tsm_duzenle.Text = ResourceStrings.GetString(1183298196);
        this.tsm_duzenle.Click += new System.EventHandler(this.tsm_duzenle_Click);
        // 
        // btn_temizle
        // 
        this.btn_temizle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_temizle.Location = new System.Drawing.Point(147, 472);
        this.btn_temizle.Name = ResourceStrings.GetString(1183277268);
        this.btn_temizle.Size = new System.Drawing.Size(135, 27);
        this.btn_temizle.TabIndex = 50;
        this.btn_temizle.Text = ResourceStrings.GetString(1183277298);
        this.btn_temizle.UseVisualStyleBackColor = true;
        this.btn_temizle.Click += new System.EventHandler(this.Temizle_Click);
        // 
        // lbl_musteri_hesabi
        // 
        this.lbl_musteri_hesabi.AutoSize = true;
        this.lbl_musteri_hesabi.Location = new System.Drawing.Point(6, 505);
        this.lbl_musteri_hesabi.Name = ResourceStrings.GetString(1183277219);
        this.lbl_musteri_hesabi.Size = new System.Drawing.Size(16, 13);
        this.lbl_musteri_hesabi.TabIndex = 48;
        this.lbl_musteri_hesabi.Text = ResourceStrings.GetString(1183309136);
        // 
        // btn_musteri_sec
        // 
        this.btn_musteri_sec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_musteri_sec.Location = new System.Drawing.Point(6, 472);
        this.btn_musteri_sec.Name = ResourceStrings.GetString(1183317114);
        this.btn_musteri_sec.Size = new System.Drawing.Size(135, 27);
        this.btn_musteri_sec.TabIndex = 47;
        this.btn_musteri_sec.Text = ResourceStrings.GetString(1183277418);
        this.btn_musteri_sec.UseVisualStyleBackColor = true;
        this.btn_musteri_sec.Click += new System.EventHandler(this.btn_musteri_sec_Click);
        // 
        // pnl_odeme
        // 
        this.pnl_odeme.Controls.Add(this.lbl_kur1);
        this.pnl_odeme.Controls.Add(this.lbl_kur2);
        this.pnl_odeme.Controls.Add(this.lbl_kur3);
        this.pnl_odeme.Controls.Add(this.btn_kaydet);
        this.pnl_odeme.Controls.Add(this.txt_min_toplam);
        this.pnl_odeme.Controls.Add(this.lbl_toplam);
        this.pnl_odeme.Controls.Add(this.txt_odeme_fark);
        this.pnl_odeme.Controls.Add(this.lbl_fark);
        this.pnl_odeme.Controls.Add(this.txt_odemesi);
        this.pnl_odeme.Controls.Add(this.lbl_odeme);
        this.pnl_odeme.Location = new System.Drawing.Point(468, 423);
        this.pnl_odeme.Name = ResourceStrings.GetString(1183298093);
        this.pnl_odeme.Size = new System.Drawing.Size(289, 116);
        this.pnl_odeme.TabIndex = 46;
        // 
        // lbl_kur1
        // 
        this.lbl_kur1.AutoSize = true;
        this.lbl_kur1.Location = new System.Drawing.Point(266, 7);
        this.lbl_kur1.Name = ResourceStrings.GetString(1183299387);
        this.lbl_kur1.Size = new System.Drawing.Size(20, 13);
        this.lbl_kur1.TabIndex = 10;
        this.lbl_kur1.Text = ResourceStrings.GetString(1183298122);
        // 
        // lbl_kur2
        // 
        this.lbl_kur2.AutoSize = true;
        this.lbl_kur2.Location = new System.Drawing.Point(266, 33);
        this.lbl_kur2.Name = ResourceStrings.GetString(1183306817);
        this.lbl_kur2.Size = new System.Drawing.Size(20, 13);
        this.lbl_kur2.TabIndex = 9;
        this.lbl_kur2.Text = ResourceStrings.GetString(1183298122);
        // 
        // lbl_kur3
        // 
        this.lbl_kur3.AutoSize = true;
        this.lbl_kur3.Location = new System.Drawing.Point(266, 59);
        this.lbl_kur3.Name = ResourceStrings.GetString(1183297960);
        this.lbl_kur3.Size = new System.Drawing.Size(20, 13);
        this.lbl_kur3.TabIndex = 8;
        this.lbl_kur3.Text = ResourceStrings.GetString(1183298122);
        // 
        // btn_kaydet
        // 
        this.btn_kaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_kaydet.Location = new System.Drawing.Point(180, 82);
        this.btn_kaydet.Name = ResourceStrings.GetString(1183278009);
        this.btn_kaydet.Size = new System.Drawing.Size(80, 31);
        this.btn_kaydet.TabIndex = 6;
        this.btn_kaydet.Text = ResourceStrings.GetString(1183297257);
        this.btn_kaydet.UseVisualStyleBackColor = true;
        this.btn_kaydet.Click += new System.EventHandler(this.btn_kaydet_Click);
        this.btn_kaydet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btn_kaydet_KeyPress);
        // 
        // txt_min_toplam
        // 
        this.txt_min_toplam.Location = new System.Drawing.Point(94, 56);
        this.txt_min_toplam.Name = ResourceStrings.GetString(1183297969);
        this.txt_min_toplam.ReadOnly = true;
        this.txt_min_toplam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txt_min_toplam.Size = new System.Drawing.Size(166, 20);
        this.txt_min_toplam.TabIndex = 5;
        this.txt_min_toplam.Text = ResourceStrings.GetString(1183315360);
        // 
        // lbl_toplam
        // 
        this.lbl_toplam.AutoSize = true;
        this.lbl_toplam.Location = new System.Drawing.Point(18, 59);
        this.lbl_toplam.Name = ResourceStrings.GetString(1183306782);
        this.lbl_toplam.Size = new System.Drawing.Size(70, 13);
        this.lbl_toplam.TabIndex = 4;
        this.lbl_toplam.Text = ResourceStrings.GetString(1183309432);
        // 
        // txt_odeme_fark
        // 
        this.txt_odeme_fark.Location = new System.Drawing.Point(94, 30);
        this.txt_odeme_fark.Name = ResourceStrings.GetString(1183278027);
        this.txt_odeme_fark.ReadOnly = true;
        this.txt_odeme_fark.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txt_odeme_fark.Size = new System.Drawing.Size(166, 20);
        this.txt_odeme_fark.TabIndex = 3;
        // 
        // lbl_fark
        // 
        this.lbl_fark.AutoSize = true;
        this.lbl_fark.Location = new System.Drawing.Point(18, 33);
        this.lbl_fark.Name = ResourceStrings.GetString(1183307574);
        this.lbl_fark.Size = new System.Drawing.Size(54, 13);
        this.lbl_fark.TabIndex = 2;
        this.lbl_fark.Text = ResourceStrings.GetString(1183278077);
        // 
        // txt_odemesi
        // 
        this.txt_odemesi.Location = new System.Drawing.Point(94, 4);
        this.txt_odemesi.Name = ResourceStrings.GetString(1183278061);
        this.txt_odemesi.ReadOnly = true;
        this.txt_odemesi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txt_odemesi.Size = new System.Drawing.Size(166, 20);
        this.txt_odemesi.TabIndex = 1;
        this.txt_odemesi.TextChanged += new System.EventHandler(this.txt_odeme_TextChanged);
        this.txt_odemesi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_odemesi_KeyPress);
        // 
        // lbl_odeme
        // 
        this.lbl_odeme.AutoSize = true;
        this.lbl_odeme.Location = new System.Drawing.Point(18, 7);
        this.lbl_odeme.Name = ResourceStrings.GetString(1183307271);
        this.lbl_odeme.Size = new System.Drawing.Size(67, 13);
        this.lbl_odeme.TabIndex = 0;
        this.lbl_odeme.Text = ResourceStrings.GetString(1183277828);
        // 
        // btn_duzenle
        // 
        this.btn_duzenle.BackColor = System.Drawing.Color.Transparent;
        this.btn_duzenle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_duzenle.Location = new System.Drawing.Point(147, 423);
        this.btn_duzenle.Name = ResourceStrings.GetString(1183298284);
        this.btn_duzenle.Size = new System.Drawing.Size(135, 27);
        this.btn_duzenle.TabIndex = 45;
        this.btn_duzenle.Text = ResourceStrings.GetString(1183298196);
        this.btn_duzenle.UseVisualStyleBackColor = false;
        this.btn_duzenle.Click += new System.EventHandler(this.btn_duzenle_Click);
        // 
        // btn_sil
        // 
        this.btn_sil.BackColor = System.Drawing.Color.Transparent;
        this.btn_sil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_sil.Location = new System.Drawing.Point(6, 423);
        this.btn_sil.Name = ResourceStrings.GetString(1183298297);
        this.btn_sil.Size = new System.Drawing.Size(135, 27);
        this.btn_sil.TabIndex = 44;
        this.btn_sil.Text = ResourceStrings.GetString(1183298324);
        this.btn_sil.UseVisualStyleBackColor = false;
        this.btn_sil.Click += new System.EventHandler(this.btn_sil_Click);
        // 
        // zamanlayici
        // 
        this.zamanlayici.Enabled = true;
        this.zamanlayici.Tick += new System.EventHandler(this.zamanlayici_Tick);
        // 
        // PaymentForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(787, 636);
        this.Controls.Add(this.gb_fatura_ustunde);
        this.Controls.Add(this.gb_urun_ara);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183275354);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183275383);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.PaymentForm_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PaymentForm_FormClosed);
        this.gb_urun_ara.ResumeLayout(false);
        this.gb_urun_ara.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_aktif)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pb_gizle)).EndInit();
        this.gb_fatura_ustunde.ResumeLayout(false);
        this.gb_fatura_ustunde.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gv_faturafanatalar)).EndInit();
        this.cms_satir.ResumeLayout(false);
        this.pnl_odeme.ResumeLayout(false);
        this.pnl_odeme.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
