/*
 * A sales invoice is entered and kept in a SQL Server database through a WinForms screen, with
 * each action opening its own SqlConnection from DatabaseConfig.ConnectionString and building
 * query text from ResourceStrings fragments. On load the user's flags are read, then an invoice
 * header row is inserted under a newly generated TransactionId, which every later invoice query is
 * keyed by. Item lines are filled by barcode or by the picker, computed in text boxes, inserted,
 * and stock is lowered per line, while a timer keeps re-reading the invoice totals. Saving sets
 * kayitDurumu to 1 and writes totals and the customer balance; cancelling, or closing while
 * kayitDurumu is 0, puts stock back and deletes lines and header. Most handlers log exceptions
 * through ErrorLogger and carry on instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public sealed partial class SalesForm2 : Form
{
    /// <summary>
    /// Returns null for null, otherwise doubles every single quote, so "a'b" becomes "a''b" and
    /// stays one literal when spliced between quotes in SQL text. TransactionId and numeric keys
    /// are concatenated into queries without going through this.
    /// </summary>
    private static string SqlMetni(string deger)
    {
        return deger == null ? null : deger.Replace("'", "''");
    }

    #region Hızlı Stok Ekle Formunu Açma
    /// <summary>
    /// Show does not block, so ClearItemFields runs right away. The chosen item reaches the fields
    /// later, when timer1_Tick sees RefreshRequested equal to 1 and calls LoadSelectedItem.
    /// </summary>
    private void btnMalzemeSec_Click(object sender, EventArgs e)
    {
        ItemPickerForm hse = new ItemPickerForm();
        hse.Show();
        ClearItemFields();
    }
    #endregion

    #region Fatura Toplamlarını Sürekli Yeniler
    /// <summary>
    /// Each flag is reset to 0 before its work, so a request is served once per tick even if that
    /// work fails. The totals then run in dependency order: goods total and discount sum from the
    /// database, net computed from those two boxes, tax from the database, grand total from net and
    /// tax. Reordering them would make a step read values from the previous tick. Every tick opens
    /// three database connections.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        if (RefreshRequested == 1)
        {
            RefreshRequested = 0;
            LoadSelectedItem();
        }
        if (ReloadRequested == 1)
        {
            ReloadRequested = 0;
            LoadInvoiceLines();
        }
        LoadGoodsTotal();
        LoadDiscountSum();
        CalculateNetTotal();
        LoadTaxSum();
        CalculateGrandTotal();
    }

    /// <summary>
    /// Resets the box first so that when the query returns no row, or throws, the box does not keep
    /// an old invoice's figure. If several rows come back, the last one read wins.
    /// </summary>
    private void LoadTaxSum()
    {
        try
        {
            taxSumBox.Text = ResourceStrings.GetString(1183315360);
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            // The TransactionId is placed between two fixed fragments, so the result is filtered
            // to the current invoice.
            string q1 = string.Concat(ResourceStrings.GetString(1183147254), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut2 = new SqlCommand(q1, gs);
            SqlDataReader oku2 = komut2.ExecuteReader();
            while (oku2.Read())
            {
                taxSumBox.Text = oku2[ResourceStrings.GetString(1183301840)].ToString();
            }
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Both boxes are parsed as float with the current culture; for example a goods total of 250
    /// and discount of 25 give 225. If either text does not parse, the exception is logged and the
    /// box keeps the reset value written just before.
    /// </summary>
    private void CalculateNetTotal()
    {
        try
        {
            netTotalBox.Text = ResourceStrings.GetString(1183315360);
            netTotalBox.Text = (Convert.ToSingle(txtFaturaMalToplam.Text) - Convert.ToSingle(discountSumBox.Text)).ToString();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Same pattern as LoadTaxSum with its own query and column: reset, query by TransactionId,
    /// last row wins, nothing on no rows.
    /// </summary>
    private void LoadDiscountSum()
    {
        try
        {
            discountSumBox.Text = ResourceStrings.GetString(1183315360);
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = string.Concat(ResourceStrings.GetString(1183147099), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut2 = new SqlCommand(q1, gs);
            SqlDataReader oku2 = komut2.ExecuteReader();
            while (oku2.Read())
            {
                discountSumBox.Text = oku2[ResourceStrings.GetString(1183301713)].ToString();
            }
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Same pattern again for the goods total; CalculateNetTotal reads this box, so it must run
    /// before that method in each tick.
    /// </summary>
    private void LoadGoodsTotal()
    {
        try
        {
            txtFaturaMalToplam.Text = ResourceStrings.GetString(1183315360);
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = string.Concat(ResourceStrings.GetString(1183147943), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut2 = new SqlCommand(q1, gs);
            SqlDataReader oku2 = komut2.ExecuteReader();
            while (oku2.Read())
            {
                txtFaturaMalToplam.Text = oku2[ResourceStrings.GetString(1183311985)].ToString();
            }
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Seçilen Malzemeyi Forma Aktarır
    /// <summary>
    /// Looks up the product by MainForm11.SelectedProductId and copies barcode, name, tax rate and
    /// price into the item boxes; the last row read wins. Quantity and both discount boxes are
    /// reset to fixed resource texts for a new line. Focus moves to the quantity box even when no
    /// row matched, in which case the boxes keep what they had.
    /// </summary>
    private void LoadSelectedItem()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string kdvDurumu;
            string q1 = ResourceStrings.GetString(1183312531) + SqlMetni(MainForm11.SelectedProductId) + ResourceStrings.GetString(1183317804);
            SqlCommand komut2 = new SqlCommand(q1, gs);
            SqlDataReader oku2 = komut2.ExecuteReader();
            while (oku2.Read())
            {
                txtBarkodNo.Text = oku2[ResourceStrings.GetString(1183312583)].ToString();
                txtMalzemeAdi.Text = oku2[ResourceStrings.GetString(1183313500)].ToString();
                txtKdvOrani.Text = oku2[ResourceStrings.GetString(1183312614)].ToString();
                txtFiyat.Text = oku2[ResourceStrings.GetString(1183312624)].ToString();
                kdvDurumu = oku2[ResourceStrings.GetString(1183312620)].ToString();
                // The tax status column is mapped to combo index 0 or 1 by comparing with two
                // fixed resource texts; any other value leaves the combo where it was.
                if (kdvDurumu == ResourceStrings.GetString(1183317456))
                {
                    cmbKDV.SelectedIndex = 0;
                }
                else if (kdvDurumu == ResourceStrings.GetString(1183315360))
                {
                    cmbKDV.SelectedIndex = 1;
                }
                // Setting Text raises TextChanged on each box, so any handler attached to these
                // boxes reruns the line calculations with the fresh values.
                txtMiktar.Text = ResourceStrings.GetString(1183317456);
                txtIndirim.Text = ResourceStrings.GetString(1183315360);
                txtIndirimTutari.Text = ResourceStrings.GetString(1183315360);
            }
            ActiveControl = txtMiktar;
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Satır Tutarlarını Hesaplar
    /// <summary>
    /// Same four-step chain used by every line input handler: amount from quantity and price, the
    /// same amount once more, discount amount (which first refreshes the line total), then the line
    /// total. The discount step needs txtTutar current, so the amount steps must come first.
    /// </summary>
    private void txtMiktar_TextChanged(object sender, EventArgs e)
    {
        CalculateLineAmount();
        RecalculateLineAmount();
        CalculateDiscountAmount();
        CalculateLineTotal();
    }

    /// <summary>
    /// Quantity is parsed as Int32 and price as float; quantity 3 and price 12.5 give 37.5. A
    /// fractional or empty quantity, as right after ClearItemFields, makes Convert throw, the error
    /// is logged and txtTutar keeps its earlier value.
    /// </summary>
    private void CalculateLineAmount()
    {
        try
        {
            int i1 = Convert.ToInt32(txtMiktar.Text);
            float i2 = Convert.ToSingle(txtFiyat.Text);
            txtTutar.Text = Convert.ToString(i2 * i1);
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Price edits rerun the full line chain so amount, discount and total follow the new price.
    /// </summary>
    private void txtFiyat_TextChanged(object sender, EventArgs e)
    {
        CalculateLineAmount();
        RecalculateLineAmount();
        CalculateDiscountAmount();
        CalculateLineTotal();
    }

    /// <summary>
    /// Computes the same product from the same two boxes as CalculateLineAmount, so within a chain
    /// it writes the value that is already there.
    /// </summary>
    private void RecalculateLineAmount()
    {
        try
        {
            int i1 = Convert.ToInt32(txtMiktar.Text);
            float i2 = Convert.ToSingle(txtFiyat.Text);
            txtTutar.Text = Convert.ToString(i2 * i1);
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Discount rate edits rerun the chain; only the last two steps actually depend on the rate.
    /// </summary>
    private void txtIndirim_TextChanged(object sender, EventArgs e)
    {
        CalculateLineAmount();
        RecalculateLineAmount();
        CalculateDiscountAmount();
        CalculateLineTotal();
    }

    /// <summary>
    /// CalculateLineTotal runs first so the percentage is taken from the current line total rather
    /// than one left from a previous edit. PriceCalculator.PercentageAmountReversed receives that
    /// total and the rate as raw strings.
    /// </summary>
    private void CalculateDiscountAmount()
    {
        try
        {
            CalculateLineTotal();
            txtIndirimTutari.Text = PriceCalculator.PercentageAmountReversed(txtGenelToplam.Text, txtIndirim.Text).ToString();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Switching the tax mode reruns the chain, which picks the other branch in CalculateLineTotal.
    /// </summary>
    private void cmbKDV_SelectedIndexChanged(object sender, EventArgs e)
    {
        CalculateLineAmount();
        RecalculateLineAmount();
        CalculateDiscountAmount();
        CalculateLineTotal();
    }

    /// <summary>
    /// The branch is chosen by the combo's item text against two fixed resource texts: one uses
    /// PriceCalculator.ExcludeTax, the other PriceCalculator.RoundValue, both on amount and tax
    /// rate. If neither text matches, txtGenelToplam keeps its previous value; a null SelectedItem
    /// throws and is logged.
    /// </summary>
    private void CalculateLineTotal()
    {
        try
        {
            if (cmbKDV.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                txtGenelToplam.Text = PriceCalculator.ExcludeTax(txtTutar.Text, txtKdvOrani.Text).ToString();
            }
            else if (cmbKDV.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                txtGenelToplam.Text = PriceCalculator.RoundValue(txtTutar.Text, txtKdvOrani.Text).ToString();
            }
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Tax rate edits rerun the chain so the line total follows the new rate.
    /// </summary>
    private void txtKdvOrani_TextChanged(object sender, EventArgs e)
    {
        CalculateLineAmount();
        RecalculateLineAmount();
        CalculateDiscountAmount();
        CalculateLineTotal();
    }
    #endregion

    #region Load
    /// <summary>
    /// The permission lookup must run first because islemYetkisi gates all further setup. Payment
    /// type index 0 is set before CreateInvoiceHeader, which reads cmbOdemeSekli.SelectedItem. When
    /// islemYetkisi is false, no header row is created and only a message is shown; the form stays
    /// open.
    /// </summary>
    private void SalesForm2_Load(object sender, EventArgs e)
    {
        try
        {
            LoadUserPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);
            if (islemYetkisi)
            {
                LoadCustomerInfo();
                cmbOdemeSekli.SelectedIndex = 0;
                CreateInvoiceHeader();
                LoadCustomers();
                ActiveControl = txtBarkodNo;
                // AccessRights.CanSell is checked separately from the flags just loaded; when
                // false the add and save buttons are disabled, but the header row already exists.
                if (!AccessRights.CanSell)
                {
                    btnEkle.Enabled = false;
                    btnKaydet.Enabled = false;
                    MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Gelen Bilgilere Göre Çalışıp Yapabilme Sinyali Saglar
    /// <summary>
    /// Looks up the user by the two given values, each passed through SqlMetni, and reads two
    /// boolean columns. Convert.ToBoolean accepts "True" or "False" in any case; other text throws,
    /// is logged and leaves both flags at their prior values. With no matching row the flags also
    /// stay unchanged, and with several the last row wins.
    /// </summary>
    private void LoadUserPermissions(string deger1, string deger2)
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string baglanti = string.Concat(ResourceStrings.GetString(1183314335), SqlMetni(deger1), ResourceStrings.GetString(1183314174), SqlMetni(deger2), ResourceStrings.GetString(1183313920));
            SqlCommand komut = new SqlCommand(baglanti, gs);
            SqlDataReader oku = komut.ExecuteReader();
            while (oku.Read())
            {
                satisYetkisi = Convert.ToBoolean(oku[ResourceStrings.GetString(1183313961)].ToString());
                islemYetkisi = Convert.ToBoolean(oku[ResourceStrings.GetString(1183314009)].ToString());
            }
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Fatura Tarihi, Vade, Fiş Seri NO Tablosuna Kaydeder
    /// <summary>
    /// TransactionId is assigned before the insert runs, so even if the insert fails the form keeps
    /// using the new number for every later query. Values are passed as typed parameters: the id, a
    /// fixed resource text, customer key, invoice date, current time, payment type, due date, cargo
    /// text and a total set to a fixed resource default.
    /// </summary>
    private void CreateInvoiceHeader()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            string q1 = ResourceStrings.GetString(1183147791);
            gs.Open();
            SqlCommand komut = new SqlCommand(q1, gs);
            // A new Random is built per call and handed to DatabaseHelper.NewDocumentNumber, which
            // produces the id.
            Random r1 = new Random();
            TransactionId = DatabaseHelper.NewDocumentNumber(r1);
            komut.Parameters.Add(ResourceStrings.GetString(1183147752), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183147752)].Value = TransactionId;
            komut.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183147550);
            komut.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183309209)].Value = MainForm11.SelectedKey;
            komut.Parameters.Add(ResourceStrings.GetString(1183147570), SqlDbType.DateTime);
            // The date goes in as a short date string, so the time of day is dropped; SqlClient
            // converts the string to DateTime when the command executes.
            komut.Parameters[ResourceStrings.GetString(1183147570)].Value = dtFaturaTarihi.Value.ToShortDateString();
            komut.Parameters.Add(ResourceStrings.GetString(1183147558), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183147558)].Value = DateTime.Now.ToShortTimeString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183309230)].Value = cmbOdemeSekli.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183309299)].Value = dtVadeTarihi.Value;
            komut.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183316620)].Value = txtKargoAcik.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183312685)].Value = ResourceStrings.GetString(1183315360);
            // Assigns the same text the constructor already set, so the command runs the insert
            // unchanged.
            komut.CommandText = q1;
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Cari Bilgilerini Çeker
    /// <summary>
    /// Reads the customer row keyed by MainForm11.SelectedKey, concatenated directly, into four
    /// labels; the last row read wins and no row leaves the labels as designed.
    /// </summary>
    private void LoadCustomerInfo()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = ResourceStrings.GetString(1183302254) + MainForm11.SelectedKey + ResourceStrings.GetString(1183317804);
            SqlCommand komut2 = new SqlCommand(q1, gs);
            SqlDataReader oku2 = komut2.ExecuteReader();
            while (oku2.Read())
            {
                lblCari1.Text = oku2[ResourceStrings.GetString(1183310082)].ToString();
                lblCari2.Text = oku2[ResourceStrings.GetString(1183301077)].ToString();
                lblCari3.Text = oku2[ResourceStrings.GetString(1183301067)].ToString();
                lblCari4.Text = oku2[ResourceStrings.GetString(1183310334)].ToString();
            }
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Odeme Secildiginde Gözükecek Özellikler
    /// <summary>
    /// Due date controls are shown only when the payment type text equals one fixed resource text.
    /// Setting SelectedIndex on load also fires this handler, so visibility is right from the
    /// start.
    /// </summary>
    private void cmbOdemeSekli_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (cmbOdemeSekli.SelectedItem.ToString() == ResourceStrings.GetString(1183301111))
            {
                dtVadeTarihi.Visible = true;
                lblVadeTarihi.Visible = true;
            }
            else
            {
                dtVadeTarihi.Visible = false;
                lblVadeTarihi.Visible = false;
            }
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Sepetteki Malzemeyi Tabloya Ekliyor
    /// <summary>
    /// Checks in order: permission flag, barcode and name present, price present; each failure
    /// shows its own message and moves focus to the control to fix.
    /// </summary>
    private void btnEkle_Click(object sender, EventArgs e)
    {
        if (islemYetkisi)
        {
            if (txtBarkodNo.Text != string.Empty && txtMalzemeAdi.Text != string.Empty)
            {
                if (txtFiyat.Text != string.Empty)
                {
                    // SaveInvoiceLine logs its own exceptions, so this early return is reached
                    // only when an exception escapes that handler.
                    try
                    {
                        SaveInvoiceLine();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    // Stock is lowered while txtBarkodNo and txtMiktar still hold the line's
                    // values; ClearItemFields must come after, or DecreaseStock would read empty
                    // boxes.
                    LoadInvoiceLines();
                    DecreaseStock();
                    ClearItemFields();
                    ActiveControl = txtBarkodNo;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183301090), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ActiveControl = txtFiyat;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183300892), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ActiveControl = btnMalzemeSec;
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
    #endregion

    #region Satılan Miktarı Stoktan Düşer
    /// <summary>
    /// Reads the current stock for the barcode (0 if no row, last row if several), subtracts the
    /// quantity and writes the number back; stock 10 and quantity 3 give 7. Nothing checks the
    /// result, so 2 minus 5 writes -3.
    /// </summary>
    private void DecreaseStock()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = ResourceStrings.GetString(1183312170) + SqlMetni(txtBarkodNo.Text) + ResourceStrings.GetString(1183312224);
            SqlCommand komut = new SqlCommand(q1, gs);
            SqlDataReader oku = komut.ExecuteReader();
            int i = 0;
            while (oku.Read())
            {
                i = Convert.ToInt32(oku[ResourceStrings.GetString(1183312364)]);
            }
            i = i - Convert.ToInt32(txtMiktar.Text);
            // The same connection and command objects are reused after Dispose; ConnectionString
            // is assigned again before Open so the second query can run.
            komut.Dispose();
            gs.Dispose();

            gs.ConnectionString = DatabaseConfig.ConnectionString;
            gs.Open();
            q1 = string.Concat(ResourceStrings.GetString(1183312130), i, ResourceStrings.GetString(1183300969), SqlMetni(txtBarkodNo.Text), ResourceStrings.GetString(1183312224));
            komut.Connection = gs;
            komut.CommandText = q1;
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Bir Sonraki Malzeme Için Alanları Temizler
    /// <summary>
    /// Empties every item input and puts the tax combo back to index 0. Each assignment raises
    /// change events, so the line chain runs on partly cleared boxes and its parse failures get
    /// logged.
    /// </summary>
    private void ClearItemFields()
    {
        try
        {
            txtBarkodNo.Text = string.Empty;
            txtMalzemeAdi.Text = string.Empty;
            txtMiktar.Text = string.Empty;
            txtFiyat.Text = string.Empty;
            txtTutar.Text = string.Empty;
            txtKdvOrani.Text = string.Empty;
            cmbKDV.SelectedIndex = 0;
            txtIndirim.Text = string.Empty;
            txtIndirimTutari.Text = string.Empty;
            txtGenelToplam.Text = string.Empty;
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Fatura Satırlarını Listeler
    /// <summary>
    /// SqlDataAdapter.Fill opens and closes the connection by itself, which is why there is no Open
    /// here. The layout needs at least 12 columns in this order; column 0 holds the row id that the
    /// grid click handlers read, and columns 0 and 1 are hidden. With fewer columns, the grid is
    /// still bound and the header text step throws and is logged.
    /// </summary>
    private void LoadInvoiceLines()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            string q1 = string.Concat(ResourceStrings.GetString(1183147611), TransactionId, ResourceStrings.GetString(1183309517));
            SqlDataAdapter da = new SqlDataAdapter(q1, gs);
            DataSet ds = new DataSet();
            da.Fill(ds, ResourceStrings.GetString(1183317161));
            dataGridView1.DataSource = ds.Tables[0];
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].Visible = false;
            dataGridView1.Columns[2].HeaderText = ResourceStrings.GetString(1183300651);
            dataGridView1.Columns[3].HeaderText = ResourceStrings.GetString(1183309547);
            dataGridView1.Columns[4].HeaderText = ResourceStrings.GetString(1183300699);
            dataGridView1.Columns[5].HeaderText = ResourceStrings.GetString(1183300678);
            dataGridView1.Columns[6].HeaderText = ResourceStrings.GetString(1183300722);
            dataGridView1.Columns[7].HeaderText = ResourceStrings.GetString(1183300734);
            dataGridView1.Columns[8].HeaderText = ResourceStrings.GetString(1183309384);
            dataGridView1.Columns[9].HeaderText = ResourceStrings.GetString(1183300718);
            dataGridView1.Columns[10].HeaderText = ResourceStrings.GetString(1183301517);
            dataGridView1.Columns[11].HeaderText = ResourceStrings.GetString(1183309432);
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Fatura Satırını Tabloya Kaydeder
    /// <summary>
    /// Inserts one line with typed parameters. Text box strings bound to Int or Decimal parameters
    /// are converted only at ExecuteNonQuery, so non-numeric text fails there and the error is
    /// logged.
    /// </summary>
    private void SaveInvoiceLine()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            string q1 = ResourceStrings.GetString(1183146466);
            gs.Open();
            SqlCommand komut = new SqlCommand(q1, gs);
            komut.Parameters.Add(ResourceStrings.GetString(1183147752), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183147752)].Value = TransactionId;
            komut.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183311823)].Value = txtBarkodNo.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183311871)].Value = txtMalzemeAdi.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183311005)].Value = txtMiktar.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183311848)].Value = txtFiyat.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183310991)].Value = txtTutar.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183311643)].Value = txtKdvOrani.Text;
            // The tax amount parameter follows the same two-way choice as CalculateLineTotal,
            // using PriceCalculator.TaxAmount or PercentageAmount. If the combo text matches
            // neither, that parameter is not added at all.
            if (cmbKDV.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                komut.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                komut.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(txtTutar.Text, txtKdvOrani.Text);
            }
            else if (cmbKDV.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                komut.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                komut.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(txtTutar.Text, txtKdvOrani.Text);
            }
            komut.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183311627)].Value = cmbKDV.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183311675)].Value = txtIndirim.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183311663)].Value = txtIndirimTutari.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183312685)].Value = txtGenelToplam.Text;
            komut.CommandText = q1;
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Fiş normal şekilde kayıt ediliyor
    /// <summary>
    /// The button has two states, told apart by its Text. In the first, kayitDurumu is set to 1
    /// before anything else so FormClosed will not roll the invoice back; then the header is
    /// updated and the grand total is added to the selected customer's balance. The button then
    /// switches to its second text, line editing and cancel are hidden and print is shown. In the
    /// second state it just closes the form. cmbCari.SelectedValue is dereferenced outside any try,
    /// so a missing selection throws from this handler.
    /// </summary>
    private void btnKaydet_Click(object sender, EventArgs e)
    {
        if (islemYetkisi)
        {
            if (btnKaydet.Text == ResourceStrings.GetString(1183301283))
            {
                kayitDurumu = 1;
                UpdateInvoiceHeader();
                UpdateCustomerBalance(cmbCari.SelectedValue.ToString(), txtFaturaGenelToplam.Text);
                MainForm11.ViewMode = 1;
                btnKaydet.Text = ResourceStrings.GetString(1183304172);
                btnIptal.Visible = false;
                btnSatirSil.Visible = false;
                btnSatirDuzenle.Visible = false;
                btnYazdir.Visible = true;
            }
            else if (btnKaydet.Text == ResourceStrings.GetString(1183304172))
            {
                Close();
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
    #endregion

    #region Cari Listesini Doldurur
    /// <summary>
    /// ValueMember and DisplayMember are set before DataSource so binding uses them from the start;
    /// SelectedValue then gives the key column passed to UpdateCustomerBalance.
    /// </summary>
    private void LoadCustomers()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            SqlDataAdapter oku1 = new SqlDataAdapter(ResourceStrings.GetString(1183301294), gs);
            DataTable tablo = new DataTable();
            oku1.Fill(tablo);
            cmbCari.ValueMember = ResourceStrings.GetString(1183313426);
            cmbCari.DisplayMember = ResourceStrings.GetString(1183301360);
            cmbCari.DataSource = tablo;
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Cari Bakiyesini Günceller
    /// <summary>
    /// Reads the balance for the given code (0 if no row, last row if several), adds the amount
    /// parsed with Convert.ToDecimal in the current culture and writes it back through a parameter;
    /// 100 plus 37.5 gives 137.5. A non-numeric amount throws before the update, so the balance is
    /// left unchanged.
    /// </summary>
    public void UpdateCustomerBalance(string cariKodu, string tutar)
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = ResourceStrings.GetString(1183301346) + SqlMetni(cariKodu) + ResourceStrings.GetString(1183317804);
            SqlCommand komut = new SqlCommand(q1, gs);
            SqlDataReader oku = komut.ExecuteReader();
            decimal bakiye = 0m;
            while (oku.Read())
            {
                bakiye = Convert.ToDecimal(oku[ResourceStrings.GetString(1183301174)]);
            }
            gs.Close();
            // The same objects are reused after Dispose, with ConnectionString set again before
            // Open.
            gs.Dispose();
            komut.Dispose();
            oku.Dispose();

            gs.ConnectionString = DatabaseConfig.ConnectionString;
            gs.Open();
            komut.Connection = gs;
            q1 = ResourceStrings.GetString(1183301163) + SqlMetni(cariKodu) + ResourceStrings.GetString(1183317804);
            decimal yeniBakiye = bakiye + Convert.ToDecimal(tutar);
            komut.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183301224)].Value = yeniBakiye.ToString();
            komut.CommandText = q1;
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Fatura Bilgilerini Günceller
    /// <summary>
    /// Updates the header row keyed by TransactionId with the date fields, payment, due date and
    /// cargo text, so edits made after load are stored. The totals are copied from the boxes the
    /// timer maintains, so they reflect the last tick.
    /// </summary>
    private void UpdateInvoiceHeader()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            string q1 = string.Concat(ResourceStrings.GetString(1183146231), TransactionId, ResourceStrings.GetString(1183312224));
            gs.Open();
            SqlCommand komut = new SqlCommand(q1, gs);
            komut.Parameters.Add(ResourceStrings.GetString(1183147570), SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183147570)].Value = dtFaturaTarihi.Value.ToShortDateString();
            komut.Parameters.Add(ResourceStrings.GetString(1183147558), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183147558)].Value = DateTime.Now.ToShortTimeString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183309230)].Value = cmbOdemeSekli.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183309299)].Value = dtVadeTarihi.Value;
            komut.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183316620)].Value = txtKargoAcik.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183312685)].Value = txtFaturaMalToplam.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183299943), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183299943)].Value = discountSumBox.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183312706)].Value = netTotalBox.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183312702)].Value = taxSumBox.Text;
            komut.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183312649)].Value = txtFaturaGenelToplam.Text;
            komut.CommandText = q1;
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Formdaki Genel Toplamı Hesaplar
    /// <summary>
    /// Grand total is net plus tax as floats; net 225 and tax 40.5 give 265.5. A parse failure is
    /// logged and the box keeps the reset value.
    /// </summary>
    private void CalculateGrandTotal()
    {
        try
        {
            txtFaturaGenelToplam.Text = ResourceStrings.GetString(1183315360);
            float i1 = Convert.ToSingle(netTotalBox.Text);
            float i2 = Convert.ToSingle(taxSumBox.Text);
            txtFaturaGenelToplam.Text = (i1 + i2).ToString();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Faturayı Iptal Eder
    /// <summary>
    /// After confirmation, stock is restored first because RestoreStock reads the lines that
    /// DeleteInvoiceLines removes. Close then raises FormClosed, which with kayitDurumu still 0
    /// runs the rollback again; with the lines already deleted, its stock restore normally finds no
    /// rows.
    /// </summary>
    private void btnIptal_Click(object sender, EventArgs e)
    {
        DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183299738), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        if (sonuc == DialogResult.OK)
        {
            RestoreStock();
            DeleteInvoiceLines();
            DeleteInvoiceHeader();
            dataGridView1.DataSource = null;
            dataGridView1.DataMember = null;
            Close();
        }
    }

    /// <summary>
    /// For each line of the invoice, its barcode, name and quantity go to AdjustStockQuantity. That
    /// method opens its own connection, so the reader here stays usable for the next row.
    /// </summary>
    private void RestoreStock()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = string.Concat(ResourceStrings.GetString(1183146975), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut = new SqlCommand(q1, gs);
            SqlDataReader oku = komut.ExecuteReader();
            while (oku.Read())
            {
                AdjustStockQuantity(oku[ResourceStrings.GetString(1183312583)].ToString(), oku[ResourceStrings.GetString(1183313500)].ToString(), oku[ResourceStrings.GetString(1183312092)].ToString());
            }
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Reads stock for the product matching both barcode and name, adds the quantity back and
    /// writes it through a parameter; stock 7 plus 3 gives 10. A non-integer quantity throws, is
    /// logged, and only that product is skipped because the catch is local.
    /// </summary>
    public void AdjustStockQuantity(string barkodNo, string malzemeAdi, string miktar)
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            string q1 = string.Concat(ResourceStrings.GetString(1183312170), SqlMetni(barkodNo), ResourceStrings.GetString(1183299590), SqlMetni(malzemeAdi), ResourceStrings.GetString(1183312224));
            gs.Open();
            SqlCommand komut = new SqlCommand(q1, gs);
            SqlDataReader oku = komut.ExecuteReader();
            int stok = 0;
            while (oku.Read())
            {
                stok = Convert.ToInt32(oku[ResourceStrings.GetString(1183312364)]);
            }
            // Disposed objects are reused again: ConnectionString is reassigned before the
            // connection is reopened for the update.
            gs.Dispose();
            komut.Dispose();
            oku.Dispose();

            gs.ConnectionString = DatabaseConfig.ConnectionString;
            komut.Connection = gs;
            q1 = string.Concat(ResourceStrings.GetString(1183299646), SqlMetni(barkodNo), ResourceStrings.GetString(1183299590), SqlMetni(malzemeAdi), ResourceStrings.GetString(1183312224));
            komut.CommandText = q1;
            gs.Open();
            int yeniStok = stok + Convert.ToInt32(miktar);
            komut.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183299686)].Value = yeniStok.ToString();
            komut.CommandText = q1;
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Removes the header row for TransactionId; the query is fixed text with TransactionId
    /// inserted.
    /// </summary>
    private void DeleteInvoiceHeader()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = string.Concat(ResourceStrings.GetString(1183146806), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut = new SqlCommand(q1, gs);
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Removes every line row of the current invoice in one statement.
    /// </summary>
    private void DeleteInvoiceLines()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = string.Concat(ResourceStrings.GetString(1183146827), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut = new SqlCommand(q1, gs);
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Runs only when islemYetkisi is true, since without it no header row was created. While
    /// kayitDurumu is 0 (not saved), stock is restored before the lines are deleted, because the
    /// restore reads them; the header is deleted in between.
    /// </summary>
    private void SalesForm2_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (islemYetkisi)
        {
            MainForm11.SelectedProductId = string.Empty;
            if (kayitDurumu == 0)
            {
                RestoreStock();
                DeleteInvoiceHeader();
                DeleteInvoiceLines();
            }
        }
    }
    #endregion

    #region Fatura Satırını Silme ve Düzenleme
    private void btnSatirSil_Click(object sender, EventArgs e)
    {
        // PendingDraftId is compared with the same resource default it is reset to after a delete,
        // so a second click without selecting a new row does nothing.
        if (PendingDraftId != ResourceStrings.GetString(1183315360))
        {
            DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (sonuc == DialogResult.OK)
            {
                // The line's stock is restored before the line is deleted, because
                // RestoreLineStock reads the line row.
                RestoreLineStock();
                DeleteInvoiceLine();
                LoadInvoiceLines();
                PendingDraftId = ResourceStrings.GetString(1183315360);
            }
        }
    }

    /// <summary>
    /// Selects the line by both PendingDraftId and TransactionId, so an id that belongs to another
    /// invoice matches nothing and no stock changes.
    /// </summary>
    private void RestoreLineStock()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = string.Concat(ResourceStrings.GetString(1183146648), SqlMetni(PendingDraftId), ResourceStrings.GetString(1183146696), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut = new SqlCommand(q1, gs);
            SqlDataReader oku = komut.ExecuteReader();
            while (oku.Read())
            {
                AdjustStockQuantity(oku[ResourceStrings.GetString(1183312583)].ToString(), oku[ResourceStrings.GetString(1183313500)].ToString(), oku[ResourceStrings.GetString(1183312092)].ToString());
            }
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Deletes with the same two-part key as RestoreLineStock, so it affects only the row whose
    /// stock was just restored.
    /// </summary>
    private void DeleteInvoiceLine()
    {
        try
        {
            SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
            gs.Open();
            string q1 = string.Concat(ResourceStrings.GetString(1183146726), SqlMetni(PendingDraftId), ResourceStrings.GetString(1183146696), TransactionId, ResourceStrings.GetString(1183312224));
            SqlCommand komut = new SqlCommand(q1, gs);
            komut.ExecuteNonQuery();
            gs.Close();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// The edit form is shown modelessly; this form reloads its grid only when the timer sees
    /// ReloadRequested equal to 1.
    /// </summary>
    private void btnSatirDuzenle_Click(object sender, EventArgs e)
    {
        if (SelectedDetailId != string.Empty)
        {
            SalesEntryForm2 duzenle = new SalesEntryForm2();
            duzenle.Show();
        }
    }

    /// <summary>
    /// Context menu copy of btnSatirSil_Click, with the same check, confirmation and order.
    /// </summary>
    private void silToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (PendingDraftId != ResourceStrings.GetString(1183315360))
        {
            DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (sonuc == DialogResult.OK)
            {
                RestoreLineStock();
                DeleteInvoiceLine();
                LoadInvoiceLines();
                PendingDraftId = ResourceStrings.GetString(1183315360);
            }
        }
    }

    /// <summary>
    /// Context menu copy of btnSatirDuzenle_Click.
    /// </summary>
    private void duzenleToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (SelectedDetailId != string.Empty)
        {
            SalesEntryForm2 duzenle = new SalesEntryForm2();
            duzenle.Show();
        }
    }
    #endregion

    #region Enter Tuşu Ile Alanlar Arası Geçiş
    /// <summary>
    /// Enter moves focus along the entry order: quantity, price, tax rate, tax mode, discount, add
    /// button, picker button.
    /// </summary>
    private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = txtFiyat;
        }
    }

    private void txtFiyat_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                ActiveControl = txtKdvOrani;
            }
            // Only digits, backspace (8) and comma get through; a period is rejected, so decimals
            // must be typed with a comma. Enter is not a digit either, so it is marked handled
            // after focus has moved.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Enter in the tax rate box moves on to the tax mode combo.
    /// </summary>
    private void txtKdvOrani_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = cmbKDV;
        }
    }

    /// <summary>
    /// Enter in the tax mode combo moves on to the discount box.
    /// </summary>
    private void cmbKDV_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = txtIndirim;
        }
    }

    /// <summary>
    /// Enter in the discount box moves to the add button, so a second Enter can press it.
    /// </summary>
    private void txtIndirim_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = btnEkle;
        }
    }

    /// <summary>
    /// Enter on the add button moves focus to the picker button for the next item.
    /// </summary>
    private void btnEkle_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = btnMalzemeSec;
        }
    }
    #endregion

    #region Fatura Yazdırma
    /// <summary>
    /// The static report name is assigned before the viewer is created and shown.
    /// </summary>
    private void btnYazdir_Click(object sender, EventArgs e)
    {
        try
        {
            SubreportViewerForm.SelectedReportName = TransactionId.ToString();
            SubreportViewerForm rapor = new SubreportViewerForm();
            rapor.Show();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Barkod Ile Malzeme Arama
    /// <summary>
    /// On Enter, looks up the product by the typed barcode and fills the line as LoadSelectedItem
    /// does, reading the tax status from its own column name. bulundu records whether any row was
    /// read; if none, the barcode is cleared, a message shown and focus kept here. Unlike the other
    /// handlers, the catch logs and then rethrows.
    /// </summary>
    private void txtBarkodNo_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            try
            {
                SqlConnection gs = new SqlConnection(DatabaseConfig.ConnectionString);
                gs.Open();
                bool bulundu;
                string kdvDurumu;
                string q1 = ResourceStrings.GetString(1183158807) + SqlMetni(txtBarkodNo.Text) + ResourceStrings.GetString(1183312224);
                SqlCommand komut = new SqlCommand(q1, gs);
                SqlDataReader oku = komut.ExecuteReader();
                bulundu = false;
                while (oku.Read())
                {
                    bulundu = true;
                    txtBarkodNo.Text = oku[ResourceStrings.GetString(1183312583)].ToString();
                    txtMalzemeAdi.Text = oku[ResourceStrings.GetString(1183313500)].ToString();
                    txtKdvOrani.Text = oku[ResourceStrings.GetString(1183312614)].ToString();
                    txtFiyat.Text = oku[ResourceStrings.GetString(1183312624)].ToString();
                    kdvDurumu = oku[ResourceStrings.GetString(1183302408)].ToString();
                    if (kdvDurumu == ResourceStrings.GetString(1183317456))
                    {
                        cmbKDV.SelectedIndex = 0;
                    }
                    else if (kdvDurumu == ResourceStrings.GetString(1183315360))
                    {
                        cmbKDV.SelectedIndex = 1;
                    }
                    txtMiktar.Text = ResourceStrings.GetString(1183317456);
                    txtIndirim.Text = ResourceStrings.GetString(1183315360);
                    txtIndirimTutari.Text = ResourceStrings.GetString(1183315360);
                }
                gs.Close();
                if (!bulundu)
                {
                    txtBarkodNo.Text = string.Empty;
                    MessageBox.Show(ResourceStrings.GetString(1183298939), ResourceStrings.GetString(1183298776), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ActiveControl = txtBarkodNo;
                }
                else
                {
                    ActiveControl = txtMiktar;
                }
            }
            catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); throw; }
        }
    }
    #endregion

    #region Açıklamaya Hazır Metin Ekler
    private void lblKargoEkle_Click(object sender, EventArgs e)
    {
        try
        {
            // Each click appends the fixed text again, so repeated clicks add it repeatedly.
            txtKargoAcik.Text += ResourceStrings.GetString(1183298785);
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion

    #region Tablodan Satır Seçimi
    /// <summary>
    /// Column 0 is the hidden row id set up by LoadInvoiceLines. Double-clicking a header cell
    /// gives RowIndex -1, so Rows throws and the error is logged without opening the form.
    /// </summary>
    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            SelectedDetailId = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            SalesEntryForm2 duzenle = new SalesEntryForm2();
            duzenle.Show();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Both ids get the same hidden column 0 value, one used by delete and one by edit. A cell with
    /// a null Value throws, is logged, and leaves the earlier selection in place.
    /// </summary>
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            PendingDraftId = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            SelectedDetailId = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception ex) { ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
    }
    #endregion
}
