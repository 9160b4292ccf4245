/*
 * Edits one saved line through a fixed-size dialog. On Load it reads the row chosen by
 * SalesForm.selectedRecordId, or else AppState.selectedRecordId, into the text boxes and keeps the
 * loaded quantity in kayitliAdet. As the user edits txtadet, txtbfy, txtkdv, CmbParBr or txtkdvt,
 * change handlers recompute txtbtt, then txtgt, then txtkdvd, and Enter moves focus along the
 * fields up to btnTamam. Pressing btnTamam compares the new quantity with kayitliAdet, shifts
 * every row returned for SalesForm.pendingRecordId and transactionId by the difference, writes all
 * fields back, raises reload flags and closes. Closing resets both static selected ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

/// <summary>
/// Shares state with SalesForm and AppState only through their static fields: it reads the selected
/// and pending ids and writes the reload flags and the cleared ids.
/// </summary>
public sealed class InventoryAdjustmentForm : Form
{
    #region Değişkenler

    int artisMiktari; // adet azaldığında stoğa eklenecek miktar
    int azalisMiktari;// adet arttığında stoktan düşülecek miktar

    int ids; //Adet texti değiştirildiğinde 1 olur; stok güncellemesi yalnızca bu durumda yapılır.
    int kayitliAdet; //Kayıttaki adet; yeni girilen adetle karşılaştırmak için...

    #endregion

    public InventoryAdjustmentForm()
    {
        InitializeComponent();
    }

    #region Tamam Tuşuna Basıldığında

    /// <summary>
    /// Tamam tuşuna basılmıştır.
    /// Adet değiştirildiyse aradaki fark kadar stok güncellenir,
    /// ardından kayıt yeni bilgilerle güncellenir ve form kapatılır.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tamamTusu(object sender, EventArgs e)
    {
        try
        {
            // Example: kayitliAdet 10 and txtadet "7" set azalisMiktari to 3, which UpdateQuantity
            // subtracts; txtadet "12" sets artisMiktari to 2, which it adds. Equal values touch no
            // stock. A non-numeric txtadet throws here, so the catch logs it and nothing is saved
            // or closed.
            if (ids == 1)
            {
                if (kayitliAdet > System.Convert.ToInt32(txtadet.Text))
                {
                    azalisMiktari = kayitliAdet - System.Convert.ToInt32(txtadet.Text);
                    stoguygula();
                }
                else if (kayitliAdet < System.Convert.ToInt32(txtadet.Text))
                {
                    artisMiktari = System.Convert.ToInt32(txtadet.Text) - kayitliAdet;
                    stoguygula();
                }
            }
            // Runs whether or not stock changed; if stoguygula or guncelle rethrows, control jumps
            // to the catch, so the flags are not raised and the form stays open.
            guncelle();
            SalesForm.reloadGridFlag = 1;
            AppState.reloadFlag = 1;
            this.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens its own connection, builds the query from the static pendingRecordId and
    /// transactionId, and calls UpdateQuantity once per returned row with three columns, under the
    /// same keys bilgileridoldur loads into txtpu, txtur and txtadet. Every row is shifted by the
    /// same artisMiktari or azalisMiktari. It rethrows after logging, so tamamTusu skips guncelle
    /// and logs the error a second time.
    /// </summary>
    private void stoguygula()
    {
        try
        {
            SqlDataReader dr;

            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);

            cn.Open();
            string sorgu = ResourceStrings.GetString(1183300420) + SalesForm.pendingRecordId + ResourceStrings.GetString(1183300272) + SalesForm.transactionId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(sorgu, cn);
            dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                // UpdateQuantity opens a separate connection for each row while this reader is
                // still open on cn.
                UpdateQuantity(dr[ResourceStrings.GetString(1183312583)].ToString(), dr[ResourceStrings.GetString(1183313500)].ToString(), dr[ResourceStrings.GetString(1183312092)].ToString());

            }

            cn.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            throw;
        }



    }

    /// <summary>
    /// Reads a count for the gelenid and gelenben pair, adds artisMiktari or subtracts
    /// azalisMiktari, and writes the result back through an update keyed the same way. It logs and
    /// swallows its own errors, so one failing row does not stop the loop in stoguygula.
    /// </summary>
    public void UpdateQuantity(string gelenid, string gelenben, string gonderensaticitur)
    {
        try
        {
            #region Nesneler

            SqlCommand _nesne;
            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);

            // Each single quote in gelenid and gelenben is doubled before the value is spliced
            // between the literals; the update query below repeats this.
            string sorgu1 = ResourceStrings.GetString(1183312170) + gelenid.Replace("'", "''") + ResourceStrings.GetString(1183299590) + gelenben.Replace("'", "''") + ResourceStrings.GetString(1183312224);

            #endregion

            //verilen id ye ait kaydın adedi okunuyor.
            cn.Open();

            _nesne = new SqlCommand(sorgu1, cn);

            SqlDataReader dr1 = _nesne.ExecuteReader(); ;


            // If several rows come back the last value wins; if none, sayi stays 0 and the new
            // total starts from 0.
            int sayi = 0;
            while (dr1.Read())
            {
                sayi = System.Convert.ToInt32(dr1[ResourceStrings.GetString(1183312364)]);

            }

            #region Diğer Nesneler Oluşturlup doldurulması
            // The first connection, command and reader are disposed, then the same connection and
            // command objects get the connection string and connection again and are reused for
            // the update.
            cn.Dispose();
            _nesne.Dispose();
            dr1.Dispose();

            cn.ConnectionString = DatabaseConfig.ConnectionString;
            _nesne.Connection = cn;

            string sorgu = ResourceStrings.GetString(1183299646) + gelenid.Replace("'", "''") + ResourceStrings.GetString(1183299590) + gelenben.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            _nesne.CommandText = sorgu;
            #endregion


            cn.Open();

            int sonuc = 0;
            // artisMiktari is checked first. Example: sayi 50 with azalisMiktari 3 gives 47; with
            // artisMiktari 2 it gives 52. If both are 0, sonuc stays 0 and 0 is written.
            if (artisMiktari != 0)
            {
                sonuc = sayi + artisMiktari;
            }
            else if (azalisMiktari != 0)
            {
                sonuc = sayi - azalisMiktari;
            }

            // Only the new total travels as an Int parameter; the key values are part of the
            // command text.
            _nesne.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            _nesne.Parameters[ResourceStrings.GetString(1183299686)].Value = sonuc.ToString();
            _nesne.CommandText = sorgu;
            _nesne.ExecuteNonQuery();

            cn.Close();

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Kaydın ekrandaki yeni bilgilerle güncellenmesi.
    /// </summary>
    private void guncelle()
    {
        try
        {
            // Prefers SalesForm.selectedRecordId and falls back to AppState.selectedRecordId, each
            // compared with the resource string frmclosed resets them to. If neither differs,
            // sorgu stays empty and ExecuteNonQuery throws; the error is logged, rethrown, and the
            // form stays open.
            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);

            string sorgu = string.Empty;
            if (SalesForm.selectedRecordId != ResourceStrings.GetString(1183315360))
            {
                sorgu = ResourceStrings.GetString(1183295986) + SalesForm.selectedRecordId + ResourceStrings.GetString(1183317804);
            }
            else if (AppState.selectedRecordId != ResourceStrings.GetString(1183315360))
            {
                sorgu = ResourceStrings.GetString(1183295986) + AppState.selectedRecordId + ResourceStrings.GetString(1183317804);
            }
            cn.Open();
            SqlCommand cmd = new SqlCommand(sorgu, cn);
            // Text box strings are stored as values of typed parameters, so conversion to Int or
            // Decimal happens when the command runs; a value that does not convert makes
            // ExecuteNonQuery fail.
            cmd.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311823)].Value = txtpu.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311871)].Value = txtur.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311005)].Value = txtadet.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311848)].Value = txtbfy.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183310991)].Value = txtbtt.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311643)].Value = txtkdv.Text;
            // The tax parameter is added only for the two combo entries; both derive it from
            // txtbtt and txtkdv but through different PriceCalculator methods.
            if (CmbParBr.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(txtbtt.Text, txtkdv.Text);
            }
            else if (CmbParBr.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(txtbtt.Text, txtkdv.Text);
            }
            cmd.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311627)].Value = CmbParBr.SelectedItem.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311675)].Value = txtkdvt.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311663)].Value = txtkdvd.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = txtgt.Text;
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            cn.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            throw;
        }
    }

    #endregion

    #region Open
    /// <summary>
    /// Form açıldığında kayda ait bilgiler textlere yazılır ve kayıtlı adet saklanır.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmDuzBil(object sender, EventArgs e)
    {
        try
        {
            // Must run before kayitliAdet is read, since the stored quantity arrives through
            // txtadet. If loading fails it only logs, and an empty txtadet then makes ToInt32
            // throw, leaving kayitliAdet at 0.
            bilgileridoldur();

            kayitliAdet = System.Convert.ToInt32(txtadet.Text);
            this.ActiveControl = txtadet;
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads the selected row with the same id preference as guncelle and copies its columns into
    /// the fields; with several rows the last one wins. Each assignment fires the recalculation
    /// handlers, and txtadet's handler sets ids to 1, so ids is already 1 once loading changes the
    /// quantity text. txtkdvd and txtgt have no handlers and are written last, so they keep the
    /// stored values, while txtbtt is overwritten by the later handler runs.
    /// </summary>
    private void bilgileridoldur()
    {
        try
        {
            SqlDataReader dr;

            SqlConnection cn = new SqlConnection(DatabaseConfig.ConnectionString);

            cn.Open();

            string sorgu = string.Empty;
            if (SalesForm.selectedRecordId != ResourceStrings.GetString(1183315360))
            {
                sorgu = ResourceStrings.GetString(1183295660) + SalesForm.selectedRecordId + ResourceStrings.GetString(1183317804);
            }
            else if (AppState.selectedRecordId != ResourceStrings.GetString(1183315360))
            {
                sorgu = ResourceStrings.GetString(1183295660) + AppState.selectedRecordId + ResourceStrings.GetString(1183317804);
            }
            SqlCommand cmd = new SqlCommand(sorgu, cn);
            dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                txtpu.Text = dr[ResourceStrings.GetString(1183312583)].ToString();
                txtur.Text = dr[ResourceStrings.GetString(1183313500)].ToString();
                txtadet.Text = dr[ResourceStrings.GetString(1183312092)].ToString();
                txtbfy.Text = dr[ResourceStrings.GetString(1183311302)].ToString();
                txtbtt.Text = dr[ResourceStrings.GetString(1183311346)].ToString();
                txtkdv.Text = dr[ResourceStrings.GetString(1183311343)].ToString();
                CmbParBr.SelectedItem = dr[ResourceStrings.GetString(1183311358)].ToString();
                txtkdvt.Text = dr[ResourceStrings.GetString(1183295560)].ToString();
                txtkdvd.Text = dr[ResourceStrings.GetString(1183301713)].ToString();
                txtgt.Text = dr[ResourceStrings.GetString(1183311985)].ToString();
            }
            cn.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    #endregion

    #region Text Changed
    // Alanlardan biri değiştiğinde tutarlar yeniden hesaplanır.
    private void Degisim(object sender, EventArgs e)
    {
        // The order matters: AyarlarBirimi and KdvDahilAlan set txtbtt, KdvAraTopGtKdv derives
        // txtgt from txtbtt, and KdvHaricAlan derives txtkdvd from txtgt. The four other change
        // handlers run the same chain.
        AyarlarBirimi();
        KdvDahilAlan();
        KdvAraTopGtKdv();
        KdvHaricAlan();
    }

    private void txtbfydegisim(object sender, EventArgs e)
    {
        AyarlarBirimi();
        KdvDahilAlan();
        KdvAraTopGtKdv();
        KdvHaricAlan();
    }

    private void txtkdvdegisim(object sender, EventArgs e)
    {
        AyarlarBirimi();
        KdvDahilAlan();
        KdvAraTopGtKdv();
        KdvHaricAlan();
    }

    private void txtkdvtdegisim(object sender, EventArgs e)
    {
        AyarlarBirimi();
        KdvDahilAlan();
        KdvAraTopGtKdv();
        KdvHaricAlan();
    }

    private void txtadetdegisim(object sender, EventArgs e)
    {
        // Set before recalculating and never cleared in this form; programmatic writes from
        // bilgileridoldur also trigger it.
        ids = 1;
        AyarlarBirimi();
        KdvDahilAlan();
        KdvAraTopGtKdv();
        KdvHaricAlan();
    }



    private void AyarlarBirimi()
    {
        try
        {
            // Example: txtadet "4" and txtbfy "3" give txtbtt "12". Values parse with the current
            // culture; a blank or non-numeric field throws, is logged, and txtbtt keeps its old
            // text.
            int adet = System.Convert.ToInt32(txtadet.Text);
            float bfy = System.Convert.ToSingle(txtbfy.Text);
            txtbtt.Text = System.Convert.ToString(bfy * adet);

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    private void KdvDahilAlan()
    {
        try
        {
            // Computes the same txtbtt as AyarlarBirimi, so each chain run writes it twice with
            // one result.
            int adet = System.Convert.ToInt32(txtadet.Text);
            float bfy = System.Convert.ToSingle(txtbfy.Text);
            txtbtt.Text = System.Convert.ToString(bfy * adet);
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void KdvHaricAlan()
    {
        try
        {
            // When txtkdvt is empty it is filled with a resource string instead of computing
            // txtkdvd; if that changes the text, txtkdvtdegisim runs the whole chain again.
            if (txtkdvt.Text != string.Empty)
            {
                txtkdvd.Text = PriceCalculator.PercentageAmountReversed(txtgt.Text, txtkdvt.Text).ToString();
            }
            else
            {
                txtkdvt.Text = ResourceStrings.GetString(1183315360);
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }


    }

    private void KdvAraTopGtKdv()
    {
        try
        {
            // The two compared strings are the only items InitializeComponent puts in CmbParBr,
            // and each picks a different PriceCalculator method for txtgt. SelectedItem is null
            // until something is selected, so ToString throws and the error is logged.
            if (CmbParBr.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                txtgt.Text = PriceCalculator.ExcludeTax(txtbtt.Text, txtkdv.Text).ToString();
            }
            else if (CmbParBr.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                txtgt.Text = PriceCalculator.RoundValue(txtbtt.Text, txtkdv.Text).ToString();
            }

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }



    #region KeyPress işlemleri
    /// <summary>
    /// Enter (char 13) moves focus along txtadet, txtbfy, txtkdv, CmbParBr, txtkdvt and btnTamam;
    /// each KeyPress handler does one step.
    /// </summary>
    private void Adet(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            this.ActiveControl = txtbfy;
        }
    }
    private void BirimFiyat(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == (char)13)
            {
                this.ActiveControl = txtkdv;
            }
            // Only digits, Backspace and ',' reach txtbfy; Enter is also marked handled after
            // focus has moved. Pasted text does not pass through KeyPress.
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != ','))
            {
                e.Handled = true;
            }
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void KdvUret(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            this.ActiveControl = CmbParBr;
        }
    }

    private void BirimUret(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            this.ActiveControl = txtkdvt;
        }

    }

    private void KdvdTut(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            this.ActiveControl = btnTamam;
        }

    }

    private void frmclosed(object sender, FormClosedEventArgs e)
    {
        // Both statics get the resource string that bilgileridoldur and guncelle compare against,
        // so neither id passes those checks until a caller sets it again.
        SalesForm.selectedRecordId = ResourceStrings.GetString(1183315360);
        AppState.selectedRecordId = ResourceStrings.GetString(1183315360);
    }
    #endregion
    #endregion

    #region Tasarım

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox grpBilgi;
    private System.Windows.Forms.TextBox txtgt;
    private System.Windows.Forms.Label lblgt;
    private System.Windows.Forms.TextBox txtkdvd;
    private System.Windows.Forms.Label lblkdvd;
    private System.Windows.Forms.TextBox txtkdvt;
    private System.Windows.Forms.Label lblkdvt;
    private System.Windows.Forms.ComboBox CmbParBr;
    private System.Windows.Forms.Label lblParBr;
    private System.Windows.Forms.TextBox txtkdv;
    private System.Windows.Forms.Label lblkdv;
    private System.Windows.Forms.TextBox txtbtt;
    private System.Windows.Forms.Label lblbtt;
    private System.Windows.Forms.TextBox txtbfy;
    private System.Windows.Forms.Label lblbfy;
    private System.Windows.Forms.TextBox txtadet;
    private System.Windows.Forms.Label lbladet;
    private System.Windows.Forms.TextBox txtur;
    private System.Windows.Forms.Label lblur;
    private System.Windows.Forms.TextBox txtpu;
    private System.Windows.Forms.Label lblpu;
    private System.Windows.Forms.Button btnTamam;

    protected override void Dispose(bool disposing)
    {
        // Disposes components when disposing and it is set, then lets Form dispose its controls.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires the events: TextChanged on txtadet, txtbfy, txtkdv and txtkdvt
    /// and SelectedIndexChanged on CmbParBr feed the recalculation chain, KeyPress handlers drive
    /// Enter navigation, btnTamam.Click runs tamamTusu, Load fills the fields and FormClosed clears
    /// the ids. txtpu, txtur, txtbtt, txtkdvd and txtgt are read-only, so only code writes them.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryAdjustmentForm));
        this.grpBilgi = new System.Windows.Forms.GroupBox();
        this.btnTamam = new System.Windows.Forms.Button();
        this.txtgt = new System.Windows.Forms.TextBox();
        this.lblgt = new System.Windows.Forms.Label();
        this.txtkdvd = new System.Windows.Forms.TextBox();
        this.lblkdvd = new System.Windows.Forms.Label();
        this.txtkdvt = new System.Windows.Forms.TextBox();
        this.lblkdvt = new System.Windows.Forms.Label();
        this.CmbParBr = new System.Windows.Forms.ComboBox();
        this.lblParBr = new System.Windows.Forms.Label();
        this.txtkdv = new System.Windows.Forms.TextBox();
        this.lblkdv = new System.Windows.Forms.Label();
        this.txtbtt = new System.Windows.Forms.TextBox();
        this.lblbtt = new System.Windows.Forms.Label();
        this.txtbfy = new System.Windows.Forms.TextBox();
        this.lblbfy = new System.Windows.Forms.Label();
        this.txtadet = new System.Windows.Forms.TextBox();
        this.lbladet = new System.Windows.Forms.Label();
        this.txtur = new System.Windows.Forms.TextBox();
        this.lblur = new System.Windows.Forms.Label();
        this.txtpu = new System.Windows.Forms.TextBox();
        this.lblpu = new System.Windows.Forms.Label();
        this.grpBilgi.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpBilgi
        // 
        this.grpBilgi.BackColor = System.Drawing.Color.Transparent;
        this.grpBilgi.Controls.Add(this.btnTamam);
        this.grpBilgi.Controls.Add(this.txtgt);
        this.grpBilgi.Controls.Add(this.lblgt);
        this.grpBilgi.Controls.Add(this.txtkdvd);
        this.grpBilgi.Controls.Add(this.lblkdvd);
        this.grpBilgi.Controls.Add(this.txtkdvt);
        this.grpBilgi.Controls.Add(this.lblkdvt);
        this.grpBilgi.Controls.Add(this.CmbParBr);
        this.grpBilgi.Controls.Add(this.lblParBr);
        this.grpBilgi.Controls.Add(this.txtkdv);
        this.grpBilgi.Controls.Add(this.lblkdv);
        this.grpBilgi.Controls.Add(this.txtbtt);
        this.grpBilgi.Controls.Add(this.lblbtt);
        this.grpBilgi.Controls.Add(this.txtbfy);
        this.grpBilgi.Controls.Add(this.lblbfy);
        this.grpBilgi.Controls.Add(this.txtadet);
        this.grpBilgi.Controls.Add(this.lbladet);
        this.grpBilgi.Controls.Add(this.txtur);
        this.grpBilgi.Controls.Add(this.lblur);
        this.grpBilgi.Controls.Add(this.txtpu);
        this.grpBilgi.Controls.Add(this.lblpu);
        this.grpBilgi.Location = new System.Drawing.Point(12, 12);
        this.grpBilgi.Name = ResourceStrings.GetString(1183317222);
        this.grpBilgi.Size = new System.Drawing.Size(823, 100);
        this.grpBilgi.TabIndex = 0;
        this.grpBilgi.TabStop = false;
        this.grpBilgi.Text = ResourceStrings.GetString(1183295613);
        // 
        // btnTamam
        // 
        this.btnTamam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnTamam.Location = new System.Drawing.Point(751, 58);
        this.btnTamam.Name = ResourceStrings.GetString(1183296412);
        this.btnTamam.Size = new System.Drawing.Size(62, 33);
        this.btnTamam.TabIndex = 54;
        this.btnTamam.Text = ResourceStrings.GetString(1183297257);
        this.btnTamam.UseVisualStyleBackColor = true;
        this.btnTamam.Click += new System.EventHandler(this.tamamTusu);
        // 
        // txtgt
        // 
        this.txtgt.BackColor = System.Drawing.Color.AliceBlue;
        this.txtgt.Location = new System.Drawing.Point(738, 32);
        this.txtgt.Name = ResourceStrings.GetString(1183297969);
        this.txtgt.ReadOnly = true;
        this.txtgt.Size = new System.Drawing.Size(75, 20);
        this.txtgt.TabIndex = 53;
        // 
        // lblgt
        // 
        this.lblgt.AutoSize = true;
        this.lblgt.Location = new System.Drawing.Point(735, 16);
        this.lblgt.Name = ResourceStrings.GetString(1183297960);
        this.lblgt.Size = new System.Drawing.Size(70, 13);
        this.lblgt.TabIndex = 52;
        this.lblgt.Text = ResourceStrings.GetString(1183309432);
        // 
        // txtkdvd
        // 
        this.txtkdvd.BackColor = System.Drawing.Color.AliceBlue;
        this.txtkdvd.Location = new System.Drawing.Point(657, 32);
        this.txtkdvd.Name = ResourceStrings.GetString(1183297816);
        this.txtkdvd.ReadOnly = true;
        this.txtkdvd.Size = new System.Drawing.Size(75, 20);
        this.txtkdvd.TabIndex = 51;
        // 
        // lblkdvd
        // 
        this.lblkdvd.AutoSize = true;
        this.lblkdvd.Location = new System.Drawing.Point(654, 16);
        this.lblkdvd.Name = ResourceStrings.GetString(1183297844);
        this.lblkdvd.Size = new System.Drawing.Size(67, 13);
        this.lblkdvd.TabIndex = 50;
        this.lblkdvd.Text = ResourceStrings.GetString(1183297830);
        // 
        // txtkdvt
        // 
        this.txtkdvt.Location = new System.Drawing.Point(576, 32);
        this.txtkdvt.Name = ResourceStrings.GetString(1183297863);
        this.txtkdvt.Size = new System.Drawing.Size(75, 20);
        this.txtkdvt.TabIndex = 49;
        this.txtkdvt.TextChanged += new System.EventHandler(this.txtkdvtdegisim);
        this.txtkdvt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KdvdTut);
        // 
        // lblkdvt
        // 
        this.lblkdvt.AutoSize = true;
        this.lblkdvt.Location = new System.Drawing.Point(573, 16);
        this.lblkdvt.Name = ResourceStrings.GetString(1183297917);
        this.lblkdvt.Size = new System.Drawing.Size(70, 13);
        this.lblkdvt.TabIndex = 48;
        this.lblkdvt.Text = ResourceStrings.GetString(1183297903);
        // 
        // CmbParBr
        // 
        this.CmbParBr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbParBr.FormattingEnabled = true;
        this.CmbParBr.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183311034),
            ResourceStrings.GetString(1183311066)});
        this.CmbParBr.Location = new System.Drawing.Point(495, 32);
        this.CmbParBr.Name = ResourceStrings.GetString(1183297678);
        this.CmbParBr.Size = new System.Drawing.Size(75, 21);
        this.CmbParBr.TabIndex = 47;
        this.CmbParBr.SelectedIndexChanged += new System.EventHandler(this.Degisim);
        this.CmbParBr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BirimUret);
        // 
        // lblParBr
        // 
        this.lblParBr.AutoSize = true;
        this.lblParBr.Location = new System.Drawing.Point(492, 17);
        this.lblParBr.Name = ResourceStrings.GetString(1183297702);
        this.lblParBr.Size = new System.Drawing.Size(60, 13);
        this.lblParBr.TabIndex = 46;
        this.lblParBr.Text = ResourceStrings.GetString(1183309384);
        // 
        // txtkdv
        // 
        this.txtkdv.Location = new System.Drawing.Point(414, 32);
        this.txtkdv.Name = ResourceStrings.GetString(1183297744);
        this.txtkdv.Size = new System.Drawing.Size(75, 20);
        this.txtkdv.TabIndex = 45;
        this.txtkdv.TextChanged += new System.EventHandler(this.txtkdvdegisim);
        this.txtkdv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KdvUret);
        // 
        // lblkdv
        // 
        this.lblkdv.AutoSize = true;
        this.lblkdv.Location = new System.Drawing.Point(411, 16);
        this.lblkdv.Name = ResourceStrings.GetString(1183297738);
        this.lblkdv.Size = new System.Drawing.Size(54, 13);
        this.lblkdv.TabIndex = 44;
        this.lblkdv.Text = ResourceStrings.GetString(1183297780);
        // 
        // txtbtt
        // 
        this.txtbtt.BackColor = System.Drawing.Color.AliceBlue;
        this.txtbtt.Location = new System.Drawing.Point(333, 32);
        this.txtbtt.Name = ResourceStrings.GetString(1183297555);
        this.txtbtt.ReadOnly = true;
        this.txtbtt.Size = new System.Drawing.Size(75, 20);
        this.txtbtt.TabIndex = 43;
        // 
        // lblbtt
        // 
        this.lblbtt.AutoSize = true;
        this.lblbtt.Location = new System.Drawing.Point(330, 16);
        this.lblbtt.Name = ResourceStrings.GetString(1183297550);
        this.lblbtt.Size = new System.Drawing.Size(32, 13);
        this.lblbtt.TabIndex = 42;
        this.lblbtt.Text = ResourceStrings.GetString(1183300722);
        // 
        // txtbfy
        // 
        this.txtbfy.Location = new System.Drawing.Point(252, 32);
        this.txtbfy.Name = ResourceStrings.GetString(1183297592);
        this.txtbfy.Size = new System.Drawing.Size(75, 20);
        this.txtbfy.TabIndex = 41;
        this.txtbfy.TextChanged += new System.EventHandler(this.txtbfydegisim);
        this.txtbfy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BirimFiyat);
        // 
        // lblbfy
        // 
        this.lblbfy.AutoSize = true;
        this.lblbfy.Location = new System.Drawing.Point(249, 16);
        this.lblbfy.Name = ResourceStrings.GetString(1183297617);
        this.lblbfy.Size = new System.Drawing.Size(29, 13);
        this.lblbfy.TabIndex = 40;
        this.lblbfy.Text = ResourceStrings.GetString(1183300678);
        // 
        // txtadet
        // 
        this.txtadet.Location = new System.Drawing.Point(171, 32);
        this.txtadet.Name = ResourceStrings.GetString(1183297603);
        this.txtadet.Size = new System.Drawing.Size(75, 20);
        this.txtadet.TabIndex = 39;
        this.txtadet.TextChanged += new System.EventHandler(this.txtadetdegisim);
        this.txtadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Adet);
        // 
        // lbladet
        // 
        this.lbladet.AutoSize = true;
        this.lbladet.Location = new System.Drawing.Point(168, 16);
        this.lbladet.Name = ResourceStrings.GetString(1183306976);
        this.lbladet.Size = new System.Drawing.Size(36, 13);
        this.lbladet.TabIndex = 38;
        this.lbladet.Text = ResourceStrings.GetString(1183300699);
        // 
        // txtur
        // 
        this.txtur.BackColor = System.Drawing.Color.AliceBlue;
        this.txtur.Location = new System.Drawing.Point(90, 32);
        this.txtur.Name = ResourceStrings.GetString(1183297659);
        this.txtur.ReadOnly = true;
        this.txtur.Size = new System.Drawing.Size(75, 20);
        this.txtur.TabIndex = 37;
        // 
        // lblur
        // 
        this.lblur.AutoSize = true;
        this.lblur.Location = new System.Drawing.Point(87, 16);
        this.lblur.Name = ResourceStrings.GetString(1183297646);
        this.lblur.Size = new System.Drawing.Size(47, 13);
        this.lblur.TabIndex = 36;
        this.lblur.Text = ResourceStrings.GetString(1183298457);
        // 
        // txtpu
        // 
        this.txtpu.BackColor = System.Drawing.Color.AliceBlue;
        this.txtpu.Location = new System.Drawing.Point(9, 32);
        this.txtpu.Name = ResourceStrings.GetString(1183298482);
        this.txtpu.ReadOnly = true;
        this.txtpu.Size = new System.Drawing.Size(75, 20);
        this.txtpu.TabIndex = 35;
        // 
        // lblpu
        // 
        this.lblpu.AutoSize = true;
        this.lblpu.Location = new System.Drawing.Point(6, 16);
        this.lblpu.Name = ResourceStrings.GetString(1183306782);
        this.lblpu.Size = new System.Drawing.Size(57, 13);
        this.lblpu.TabIndex = 34;
        this.lblpu.Text = ResourceStrings.GetString(1183300651);
        // 
        // InventoryAdjustmentForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(849, 125);
        this.Controls.Add(this.grpBilgi);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183296443);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183295613);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.frmDuzBil);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmclosed);
        this.grpBilgi.ResumeLayout(false);
        this.grpBilgi.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

}
