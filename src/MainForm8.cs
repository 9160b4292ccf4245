/*
 * Runs a Windows Forms screen that edits one stored record and its item lines in SQL Server. On
 * load it reads the user's two permission flags, the account labels, the header fields and totals,
 * the cash-box list and the lines. Product fields are filled from a typed code confirmed with
 * Enter or from a picker window, and every field change recomputes amount, discount and line
 * total. Adding a line inserts it, relists the grid and lowers stock, while a one-second timer
 * polls the public static reload flags and recomputes the five totals in a fixed order. Confirming
 * saves the header, adds the grand total to the chosen cash box's balance and turns the confirm
 * button into a close button; deleting first returns the line's quantity to stock, and every
 * database method logs exceptions instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class MainForm8 : Form
{
	//****************************************************************
	//Satır ekranına ürün bilgilerinin yeniden yüklenmesi gerektiğini bildirir
	//****************************************************************

	public static int needsEntryReload = 0;
	//****************************************************************
	//Satır tablosunun yeniden listelenmesi gerektiğini bildirir
	//****************************************************************
	public static int needsGridReload = 0;
	//****************************************************************
	//Açık olan faturanın numarası
	//****************************************************************

	public static int currentRecordId = 0;

	/// <summary>
	/// First-column value of the last clicked or double-clicked grid row. The detail button and
	/// detail menu item open SalesEntryForm2 only while it is non-empty. It is static, so every
	/// open instance of this form shares it.
	/// </summary>
	public static string selectedDetailKey = string.Empty;
	/// <summary>
	/// Key of the row marked for deletion, taken from column 0 on a cell click. It is reset to
	/// empty after each completed delete, so a second delete needs a new click.
	/// </summary>
	public static string selectedDeleteKey = string.Empty;

	/// <summary>
	/// Permission flags filled by FaturaKayitKontrol. They stay false when the user query returns
	/// no row. The handlers here test only yetki2, which gates loading, adding, confirming and
	/// deleting.
	/// </summary>
	private bool yetki1, yetki2;
	private int deger;
	/// <summary>
	/// Set false at the start of SatirEkle and FaturayiGuncelle and true only after their command
	/// executes. Callers check it to skip the stock decrease or the balance update after a failed
	/// write.
	/// </summary>
	private bool kayitBasarili;
	private IContainer components;
	/// <summary>
	/// Created in InitializeComponent with Enabled set and an interval of 1000 ms. Its Tick handler
	/// polls the reload flags and recomputes the totals.
	/// </summary>
	private Timer Timer1;
	private GroupBox groupBox1;
	private Label Label62;
	private DateTimePicker DateTimePickerAlisTarihi;
	private Label Label4;
	private TextBox TextBoxAciklama;
	private ComboBox ComboBoxVadeTipi;
	private Label Label3;
	private GroupBox groupBox2;
	private Label Label23;
	private Label Label22;
	private Label Label21;
	private Label Label20;
	private Label Label19;
	private Label Label18;
	private GroupBox groupBox3;
	private TextBox TextBoxSatirToplami;
	private Label Label38;
	private Button ButtonEkle;
	private Button ButtonUrunSec;
	private TextBox TextBoxIndirimTutari;
	private Label Label37;
	private TextBox TextBoxIndirimYuzdesi;
	private Label Label36;
	private ComboBox ComboBoxKDVTuru;
	private Label Label35;
	private TextBox TextBoxKDVYuzdesi;
	private Label Label34;
	private TextBox TextBoxTutar;
	private Label Label33;
	private TextBox TextBoxBirimFiyat;
	private Label Label32;
	private TextBox TextBoxMiktar;
	private Label Label31;
	private TextBox TextBoxUrunAdi;
	private Label Label28;
	private TextBox TextBoxUrunKodu;
	private Label Label27;
	private GroupBox groupBox4;
	private Label Label30;
	private Label Label29;
	private Button ButtonOnayla;
	private Button ButtonIptal;
	private Button ButtonSil;
	private Button ButtonDetay;
	private ContextMenuStrip ContextMenuStrip1;
	private ToolStripMenuItem SilToolStripMenuItem;
	private ToolStripMenuItem DetayToolStripMenuItem;
	private Label Label66;
	private Label Label65;
	/// <summary>
	/// After KasalariDoldur binds it to a table, SelectedValue names the account whose balance is
	/// raised on confirm.
	/// </summary>
	private ComboBox ComboBoxKasa;
	private DateTimePicker DateTimePickerVadeTarihi;
	private Panel Panel1;
	private Label Label55;
	private Label Label57;
	private Label Label58;
	private Label Label15;
	private Label Label8;
	private TextBox TextBoxFaturaToplami;
	private TextBox TextBoxKDV;
	private TextBox TextBoxNetToplam;
	private TextBox TextBoxIndirim;
	private TextBox TextBoxAraToplam;
	private Label Label16;
	private Label Label39;
	private Label Label40;
	private Label Label41;
	private Label Label42;
	private Button ButtonYazdir;
	private Label Label43;
	private Label Label44;
	private Label Label45;
	private Label Label46;
	private Label Label47;
	private Label Label48;
	private Label Label51;
	/// <summary>
	/// Lists the lines of currentRecordId. Column 0 is hidden but still holds the row key copied
	/// into selectedDeleteKey and selectedDetailKey.
	/// </summary>
	private DataGridView DataGridView1;

	public MainForm8()
	{
		// Builds every control and wires all event handlers; the Load handler fills them with data
		// afterwards.
		InitializeComponent();
	}

	//********************************************************
	//sorguya yazılacak metin degerlerindeki tırnaklar çiftlenir
	//********************************************************

	private static string SqlMetni(string deger)
	{
		// Null is returned unchanged. String concatenation in the callers treats null as empty, so
		// a missing value adds nothing to the query text.
		if (deger == null)
		{
			return null;
		}

		// Each single quote is doubled so the value stays inside a quoted SQL literal; for example
		// a'b becomes a''b.
		return deger.Replace("'", "''");
	}

	//********************************************************
	//ürün seçme penceresi açılır ve satır alanları temizlenir
	//********************************************************

	private void ButtonUrunSec_Click(object sender, EventArgs e)
	{
		// The picker is shown non-modally, so this method returns at once. DetaylariYaz later
		// reads MainForm11.SelectedProductId when the timer finds needsEntryReload set to 1.
		ItemPickerForm urunSec = new ItemPickerForm();
		urunSec.Show();
		// The line fields are emptied while the picker is still open, so no values from the
		// previous product remain beside the next one.
		TemizleSatiri();
	}

	//********************************************************
	//her saniye bekleyen yüklemeler yapılır ve toplamlar yeniden hesaplanır
	//********************************************************

	private void Timer1_Tick(object sender, EventArgs e)
	{
		// Each flag is compared with exactly 1 and reset to 0 before its reload runs, so one
		// request triggers one reload.
		if (needsEntryReload == 1)
		{
			needsEntryReload = 0;
			DetaylariYaz();
		}

		if (needsGridReload == 1)
		{
			needsGridReload = 0;
			SatirlariListele();
		}

		// The order matters. Subtotal and discount are read from the database, net subtracts those
		// two boxes, tax is read, and the grand total adds net and tax. Each step reads text
		// written earlier in the same tick; for example subtotal 100, discount 10 and tax 16.2
		// give net 90 and grand total 106.2.
		AraToplamHesapla();
		IndirimToplamiHesapla();
		NetToplamHesapla();
		KDVToplamiHesapla();
		GenelToplamHesapla();
	}

	/// <summary>
	/// Reads the tax total for currentRecordId into TextBoxKDV. The box is first set to a fixed
	/// resource text, so it keeps that text when no row comes back. With several rows, the last one
	/// read wins.
	/// </summary>
	private void KDVToplamiHesapla()
	{
		try
		{
			TextBoxKDV.Text = ResourceStrings.GetString(1183315360);
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			SqlDataReader dr;
			// currentRecordId is an int, so it is concatenated into the query text without
			// quoting.
			string sorgu = string.Concat(ResourceStrings.GetString(1183147254), currentRecordId, ResourceStrings.GetString(1183312224));
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				TextBoxKDV.Text = dr[ResourceStrings.GetString(1183301840)].ToString();
			}

			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Net equals subtotal minus discount, both parsed as float from their text boxes with the
	/// current culture; "100" and "10" give "90". If either value fails to parse, the box keeps the
	/// reset text and the error is logged.
	/// </summary>
	private void NetToplamHesapla()
	{
		try
		{
			TextBoxNetToplam.Text = ResourceStrings.GetString(1183315360);
			TextBoxNetToplam.Text = (Convert.ToSingle(TextBoxAraToplam.Text) - Convert.ToSingle(TextBoxIndirim.Text)).ToString();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Same pattern as KDVToplamiHesapla, applied to the discount total of currentRecordId.
	/// NetToplamHesapla reads the value left here.
	/// </summary>
	private void IndirimToplamiHesapla()
	{
		try
		{
			TextBoxIndirim.Text = ResourceStrings.GetString(1183315360);
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			SqlDataReader dr;
			string sorgu = string.Concat(ResourceStrings.GetString(1183147099), currentRecordId, ResourceStrings.GetString(1183312224));
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				TextBoxIndirim.Text = dr[ResourceStrings.GetString(1183301713)].ToString();
			}

			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Same pattern, applied to the subtotal. It runs first in each tick because both net and grand
	/// total are derived from it.
	/// </summary>
	private void AraToplamHesapla()
	{
		try
		{
			TextBoxAraToplam.Text = ResourceStrings.GetString(1183315360);
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			SqlDataReader dr;
			string sorgu = string.Concat(ResourceStrings.GetString(1183147943), currentRecordId, ResourceStrings.GetString(1183312224));
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				TextBoxAraToplam.Text = dr[ResourceStrings.GetString(1183311985)].ToString();
			}

			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//seçilen ürünün bilgileri satır alanlarına yazılır
	//********************************************************

	private void DetaylariYaz()
	{
		// Loads the product named by MainForm11.SelectedProductId into the line fields. The timer
		// calls it when needsEntryReload is 1.
		try
		{
			SqlDataReader dr;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			string KTurunde;
			string sorgu = ResourceStrings.GetString(1183312531) + SqlMetni(MainForm11.SelectedProductId) + ResourceStrings.GetString(1183317804);
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				TextBoxUrunKodu.Text = dr[ResourceStrings.GetString(1183312583)].ToString();
				TextBoxUrunAdi.Text = dr[ResourceStrings.GetString(1183313500)].ToString();
				TextBoxKDVYuzdesi.Text = dr[ResourceStrings.GetString(1183312614)].ToString();
				TextBoxBirimFiyat.Text = dr[ResourceStrings.GetString(1183312624)].ToString();
				KTurunde = dr[ResourceStrings.GetString(1183312620)].ToString();

				// The stored tax-kind value maps to a combo index. One resource value selects
				// index 0, another selects index 1, and any other value leaves the current
				// selection.
				if (KTurunde == ResourceStrings.GetString(1183317456))
				{
					ComboBoxKDVTuru.SelectedIndex = 0;
				}
				else if (KTurunde == ResourceStrings.GetString(1183315360))
				{
					ComboBoxKDVTuru.SelectedIndex = 1;
				}

				// Quantity and discount fields get fixed starting values. Each assignment fires a
				// TextChanged handler, which recomputes amount and line total from the fields just
				// filled.
				TextBoxMiktar.Text = ResourceStrings.GetString(1183317456);
				TextBoxIndirimYuzdesi.Text = ResourceStrings.GetString(1183315360);
				TextBoxIndirimTutari.Text = ResourceStrings.GetString(1183315360);
			}

			// Focus moves to quantity after the loop, whether or not a product row matched.
			this.ActiveControl = TextBoxMiktar;
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//satır alanlarından biri degiştiğinde satır tutarları yeniden hesaplanır
	//********************************************************

	private void TextBoxMiktar_TextChanged(object sender, EventArgs e)
	{
		// The quantity, unit price, discount percent and tax percent handlers and the tax-kind
		// combo all run the same chain: amount, amount again, discount amount (which computes the
		// line total first), then line total.
		LTutarHesapla();
		TutarTekrarHesapla();
		IndirimTutarHesapla();
		SatirToplamiHesapla();
	}

	private void LTutarHesapla()
	{
		try
		{
			// Quantity must parse as an int, so text such as "2,5" throws. The error is logged and
			// the amount box keeps its old value.
			int miktar = Convert.ToInt32(TextBoxMiktar.Text);
			float birimFiyat = Convert.ToSingle(TextBoxBirimFiyat.Text);
			// Amount equals unit price times quantity; for example quantity 3 and price 12.5 give
			// 37.5 when the culture uses a point as decimal separator.
			TextBoxTutar.Text = Convert.ToString(birimFiyat * miktar);
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void TextBoxBirimFiyat_TextChanged(object sender, EventArgs e)
	{
		LTutarHesapla();
		TutarTekrarHesapla();
		IndirimTutarHesapla();
		SatirToplamiHesapla();
	}

	private void TutarTekrarHesapla()
	{
		try
		{
			// Repeats LTutarHesapla's computation into the same box. Writing TextBoxTutar triggers
			// nothing further, because it has no TextChanged handler.
			int miktar = Convert.ToInt32(TextBoxMiktar.Text);
			float birimFiyat = Convert.ToSingle(TextBoxBirimFiyat.Text);
			TextBoxTutar.Text = Convert.ToString(birimFiyat * miktar);
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void TextBoxIndirimYuzdesi_TextChanged(object sender, EventArgs e)
	{
		LTutarHesapla();
		TutarTekrarHesapla();
		IndirimTutarHesapla();
		SatirToplamiHesapla();
	}

	//********************************************************
	//İndirim Tutarı
	//********************************************************

	private void IndirimTutarHesapla()
	{
		try
		{
			// The line total is refreshed first because the discount amount is derived from it.
			// PriceCalculator.PercentageAmountReversed receives the line total and the discount
			// percent as text, and its result replaces the discount box.
			SatirToplamiHesapla();
			TextBoxIndirimTutari.Text = PriceCalculator.PercentageAmountReversed(TextBoxSatirToplami.Text, TextBoxIndirimYuzdesi.Text).ToString();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void ComboBoxKDVTuru_SelectedIndexChanged(object sender, EventArgs e)
	{
		LTutarHesapla();
		TutarTekrarHesapla();
		IndirimTutarHesapla();
		SatirToplamiHesapla();
	}

	//********************************************************
	//KDV türüne göre satır toplamı
	//********************************************************

	private void SatirToplamiHesapla()
	{
		try
		{
			// The combo's item text is compared with the same resource strings that fill it. The
			// first kind passes amount and tax percent to PriceCalculator.ExcludeTax, and the
			// second passes them to PriceCalculator.RoundValue. With no selection, SelectedItem is
			// null, the call throws, and the line total stays as it was.
			if (ComboBoxKDVTuru.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
			{
				TextBoxSatirToplami.Text = PriceCalculator.ExcludeTax(TextBoxTutar.Text, TextBoxKDVYuzdesi.Text).ToString();
			}
			else if (ComboBoxKDVTuru.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
			{
				TextBoxSatirToplami.Text = PriceCalculator.RoundValue(TextBoxTutar.Text, TextBoxKDVYuzdesi.Text).ToString();
			}
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void TextBoxKDVYuzdesi_TextChanged(object sender, EventArgs e)
	{
		LTutarHesapla();
		TutarTekrarHesapla();
		IndirimTutarHesapla();
		SatirToplamiHesapla();
	}

	//********************************************************
	//pencere açılırken yetki okunur, fatura bilgileri ve satırlar yüklenir
	//********************************************************

	private void MainForm8_Load(object sender, EventArgs e)
	{
		try
		{
			// Permissions are read first, using the stored login values, because every later step
			// depends on yetki2. Without yetki2 only a message is shown and the fields stay at
			// their designer values.
			FaturaKayitKontrol(LoginForm.StoredUserName, LoginForm.StoredPassword);

			if (yetki2)
			{
				ComboBoxKasa.SelectedIndex = 0;
				HesapBilgileriniOku();
				// This call sets currentRecordId, which the query in SatirlariListele filters on,
				// so it has to run before that call.
				FaturaBilgileriniOku();
				KasalariDoldur();
				SatirlariListele();
				this.ActiveControl = TextBoxUrunKodu;

				// Without the edit right the form still loads for viewing, but the add and confirm
				// buttons are disabled and a notice is shown.
				if (!AccessRights.CanEdit)
				{
					ButtonEkle.Enabled = false;
					ButtonOnayla.Enabled = false;
					MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//kullanıcının yetkileri okunur
	//********************************************************

	private void FaturaKayitKontrol(string satici, string anaHesap)
	{
		// Looks up the user row that matches both the name value and the password value, each
		// quoted by SqlMetni. Convert.ToBoolean reads the two flag columns as text. A value that
		// does not parse throws and is logged, and a flag not yet assigned keeps its earlier
		// value, which is false on first load.
		try
		{
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);

			baglanti.Open();

			SqlDataReader dr;
			string sorgu = ResourceStrings.GetString(1183314335) + SqlMetni(satici) + ResourceStrings.GetString(1183314174) + SqlMetni(anaHesap) + ResourceStrings.GetString(1183313920);

			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				this.yetki1 = Convert.ToBoolean(dr[ResourceStrings.GetString(1183313961)].ToString());
				this.yetki2 = Convert.ToBoolean(dr[ResourceStrings.GetString(1183314009)].ToString());
			}

			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//faturanın üst bilgileri ve toplamları okunur
	//********************************************************

	private void FaturaBilgileriniOku()
	{
		// Reads the record that matches both MainForm11.SelectedSalesInvoiceId and
		// MainForm11.SelectedKey. If no row matches, the static currentRecordId keeps whatever
		// value it already had.
		try
		{
			SqlDataReader dr;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			string sorgu = ResourceStrings.GetString(1183146577) + SqlMetni(MainForm11.SelectedSalesInvoiceId) + ResourceStrings.GetString(1183297400) + SqlMetni(MainForm11.SelectedKey) + ResourceStrings.GetString(1183317804);
			baglanti.Open();
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				currentRecordId = Convert.ToInt32(dr[ResourceStrings.GetString(1183293148)]);
				DateTimePickerAlisTarihi.Value = Convert.ToDateTime(dr[ResourceStrings.GetString(1183162088)]);
				// When the stored text matches an item, the index change runs
				// ComboBoxVadeTipi_SelectedIndexChanged, which shows or hides the due-date picker.
				ComboBoxVadeTipi.SelectedItem = dr[ResourceStrings.GetString(1183297201)].ToString();
				DateTimePickerVadeTarihi.Value = Convert.ToDateTime(dr[ResourceStrings.GetString(1183297184)]);
				TextBoxAciklama.Text = dr[ResourceStrings.GetString(1183316492)].ToString();
				// The stored totals are shown at once. Timer ticks later overwrite them with
				// values recomputed from the database.
				TextBoxAraToplam.Text = dr[ResourceStrings.GetString(1183311985)].ToString();
				TextBoxIndirim.Text = dr[ResourceStrings.GetString(1183297239)].ToString();
				TextBoxNetToplam.Text = dr[ResourceStrings.GetString(1183297227)].ToString();
				TextBoxKDV.Text = dr[ResourceStrings.GetString(1183301840)].ToString();
				TextBoxFaturaToplami.Text = dr[ResourceStrings.GetString(1183297275)].ToString();
			}

			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//hesap bilgileri etiketlere yazılır
	//********************************************************

	private void HesapBilgileriniOku()
	{
		// Fills four display labels from the account row for MainForm11.SelectedKey. With no row,
		// the labels keep their designer text.
		try
		{
			SqlDataReader dr;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			string sorgu = ResourceStrings.GetString(1183302254) + SqlMetni(MainForm11.SelectedKey) + ResourceStrings.GetString(1183317804);
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				Label21.Text = dr[ResourceStrings.GetString(1183310082)].ToString();
				Label19.Text = dr[ResourceStrings.GetString(1183301077)].ToString();
				Label18.Text = dr[ResourceStrings.GetString(1183301067)].ToString();
				Label29.Text = dr[ResourceStrings.GetString(1183310334)].ToString();
			}

			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//vade tipine göre vade tarihi gösterilir ya da gizlenir
	//********************************************************

	private void ComboBoxVadeTipi_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			// Only one term-type item shows the due-date picker and its label; any other item
			// hides them. FaturayiGuncelle still saves the picker's value while it is hidden.
			if (ComboBoxVadeTipi.SelectedItem.ToString() == ResourceStrings.GetString(1183301111))
			{
				DateTimePickerVadeTarihi.Visible = true;
				Label65.Visible = true;
			}
			else
			{
				DateTimePickerVadeTarihi.Visible = false;
				Label65.Visible = false;
			}
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//satır faturaya eklenir, liste yenilenir ve stok düşülür
	//********************************************************

	private void ButtonEkle_Click(object sender, EventArgs e)
	{
		// The checks run in order: permission, then product code and name present, then unit price
		// present. Each failure shows a message and moves focus to the control that supplies the
		// missing value.
		if (yetki2)
		{
			if (TextBoxUrunKodu.Text != string.Empty && TextBoxUrunAdi.Text != string.Empty)
			{
				if (TextBoxBirimFiyat.Text != string.Empty)
				{
					// The grid is relisted even if the insert failed. Stock is lowered only when
					// kayitBasarili confirms the insert, so a failed insert never changes stock.
					SatirEkle();
					SatirlariListele();
					if (kayitBasarili)
					{
						StokDus();
					}
					// Clearing has to come after StokDus, which reads the product code and
					// quantity from the text boxes.
					TemizleSatiri();
					this.ActiveControl = TextBoxUrunKodu;
				}
				else
				{
					MessageBox.Show(ResourceStrings.GetString(1183301090), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.ActiveControl = TextBoxBirimFiyat;
				}
			}
			else
			{
				MessageBox.Show(ResourceStrings.GetString(1183300892), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.ActiveControl = ButtonUrunSec;
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private void StokDus()
	{
		try
		{
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();

			SqlCommand komut;
			int sayac;

			// Reads the product's current stock by code. If no row is read, the count stays 0.
			string sorgu = ResourceStrings.GetString(1183312170) + SqlMetni(TextBoxUrunKodu.Text) + ResourceStrings.GetString(1183312224);
			komut = new SqlCommand(sorgu, baglanti);
			SqlDataReader dr = komut.ExecuteReader();
			sayac = 0;

			while (dr.Read())
			{
				sayac = Convert.ToInt32(dr[ResourceStrings.GetString(1183312364)]);
			}

			// New count equals stored stock minus entered quantity; stock 20 and quantity 3 store
			// 17. A quantity that does not parse as an int throws here, before the update, so
			// stock is left unchanged.
			sayac -= Convert.ToInt32(TextBoxMiktar.Text);
			komut.Dispose();
			baglanti.Dispose();
			baglanti.ConnectionString = DatabaseConfig.ConnectionString;
			baglanti.Open();
			sorgu = ResourceStrings.GetString(1183312130) + sayac + ResourceStrings.GetString(1183300969) + SqlMetni(TextBoxUrunKodu.Text) + ResourceStrings.GetString(1183312224);
			komut.Connection = baglanti;
			komut.CommandText = sorgu;
			komut.ExecuteNonQuery();
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//satır alanlarını temizler
	//********************************************************

	private void TemizleSatiri()
	{
		// Empties each line field and resets the tax kind to its first item. Every change fires
		// that field's recalculation handler on the emptied text.
		try
		{
			TextBoxUrunKodu.Text = string.Empty;
			TextBoxUrunAdi.Text = string.Empty;
			TextBoxMiktar.Text = string.Empty;
			TextBoxBirimFiyat.Text = string.Empty;
			TextBoxTutar.Text = string.Empty;
			TextBoxKDVYuzdesi.Text = string.Empty;
			ComboBoxKDVTuru.SelectedIndex = 0;
			TextBoxIndirimYuzdesi.Text = string.Empty;
			TextBoxIndirimTutari.Text = string.Empty;
			TextBoxSatirToplami.Text = string.Empty;
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//DataGridView1 Gösterilecek Datalar
	//********************************************************

	private void SatirlariListele()
	{
		// Fills a new DataSet with the lines of currentRecordId and binds its first table to the
		// grid. SqlDataAdapter.Fill opens and closes the connection itself.
		try
		{
			DataSet ds;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			string sorgu = string.Concat(ResourceStrings.GetString(1183147611), currentRecordId, ResourceStrings.GetString(1183309517));
			SqlDataAdapter da = new SqlDataAdapter(sorgu, baglanti);
			ds = new DataSet();
			da.Fill(ds, ResourceStrings.GetString(1183317161));
			DataGridView1.DataSource = ds.Tables[0];
			// Column positions are fixed. The first two columns are hidden, and column 0 still
			// supplies the row key to the click handlers. Columns 2 to 11 get headers, so the
			// query must return at least twelve columns in this order, or indexing throws and the
			// remaining headers stay unset.
			DataGridView1.Columns[0].Visible = false;
			DataGridView1.Columns[1].Visible = false;
			DataGridView1.Columns[2].HeaderText = ResourceStrings.GetString(1183300651);
			DataGridView1.Columns[3].HeaderText = ResourceStrings.GetString(1183309547);
			DataGridView1.Columns[4].HeaderText = ResourceStrings.GetString(1183300699);
			DataGridView1.Columns[5].HeaderText = ResourceStrings.GetString(1183300678);
			DataGridView1.Columns[6].HeaderText = ResourceStrings.GetString(1183300722);
			DataGridView1.Columns[7].HeaderText = ResourceStrings.GetString(1183300734);
			DataGridView1.Columns[8].HeaderText = ResourceStrings.GetString(1183309384);
			DataGridView1.Columns[9].HeaderText = ResourceStrings.GetString(1183300718);
			DataGridView1.Columns[10].HeaderText = ResourceStrings.GetString(1183301517);
			DataGridView1.Columns[11].HeaderText = ResourceStrings.GetString(1183309432);
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//yeni satır tabloya eklenir
	//********************************************************

	private void SatirEkle()
	{
		// Inserts one line through a parameterized command. Text box values are passed as strings,
		// and SqlClient converts them to each parameter's declared type when the command runs. A
		// non-numeric quantity or price therefore fails at execution and is both shown and logged.
		try
		{
			kayitBasarili = false;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			string sorgu = ResourceStrings.GetString(1183146466);
			baglanti.Open();
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			komut.Parameters.Add(ResourceStrings.GetString(1183147752), SqlDbType.VarChar).Value = currentRecordId;
			komut.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar).Value = TextBoxUrunKodu.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar).Value = TextBoxUrunAdi.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int).Value = TextBoxMiktar.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal).Value = TextBoxBirimFiyat.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal).Value = TextBoxTutar.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int).Value = TextBoxKDVYuzdesi.Text;

			// The tax amount depends on the tax kind: the first kind uses
			// PriceCalculator.TaxAmount and the second uses PriceCalculator.PercentageAmount. Both
			// take the amount and tax percent text.
			if (ComboBoxKDVTuru.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
			{
				komut.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal).Value = PriceCalculator.TaxAmount(TextBoxTutar.Text, TextBoxKDVYuzdesi.Text);
			}
			else if (ComboBoxKDVTuru.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
			{
				komut.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal).Value = PriceCalculator.PercentageAmount(TextBoxTutar.Text, TextBoxKDVYuzdesi.Text);
			}

			komut.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar).Value = ComboBoxKDVTuru.SelectedItem.ToString();
			komut.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int).Value = TextBoxIndirimYuzdesi.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal).Value = TextBoxIndirimTutari.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal).Value = TextBoxSatirToplami.Text;
			komut.CommandText = sorgu;
			komut.ExecuteNonQuery();
			// Set only after ExecuteNonQuery returns. Any earlier exception leaves it false, and
			// ButtonEkle_Click then skips StokDus.
			kayitBasarili = true;
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			MessageBox.Show(hatakayit.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	//********************************************************
	//fatura onaylanır, toplam seçilen kasaya eklenir
	//onaylanmış faturada düğme pencereyi kapatır
	//********************************************************

	private void ButtonOnayla_Click(object sender, EventArgs e)
	{
		// The button's text tells its two states apart: the first state confirms the record, and
		// the second state closes the form.
		if (yetki2)
		{
			if (ButtonOnayla.Text == ResourceStrings.GetString(1183297257))
			{
				// The shared view mode is set before the save, so it stays 1 even when the save
				// fails and the method returns.
				MainForm11.ViewMode = 1;
				deger = 1;
				FaturayiGuncelle();
				// A failed save returns here, so the balance is not touched and the button stays
				// in its confirm state for another attempt.
				if (!kayitBasarili)
				{
					return;
				}
				// The grand total text, last written by the timer, is added to the balance of the
				// cash box chosen in ComboBoxKasa.
				AddToBalance(ComboBoxKasa.SelectedValue.ToString(), TextBoxFaturaToplami.Text);
				ButtonOnayla.Text = ResourceStrings.GetString(1183304172);
				// After confirming, the cancel, delete and detail buttons are hidden. The menu
				// delete also checks the button text, so lines can no longer be deleted from this
				// form.
				ButtonIptal.Visible = false;
				ButtonSil.Visible = false;
				ButtonDetay.Visible = false;
			}
			else if (ButtonOnayla.Text == ResourceStrings.GetString(1183304172))
			{
				Close();
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	private void KasalariDoldur()
	{
		try
		{
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			SqlDataAdapter da = new SqlDataAdapter(ResourceStrings.GetString(1183301294), baglanti);
			DataTable tablo = new DataTable();
			da.Fill(tablo);
			// ValueMember and DisplayMember are set before DataSource, so the binding uses them as
			// soon as the table is attached.
			ComboBoxKasa.ValueMember = ResourceStrings.GetString(1183313426);
			ComboBoxKasa.DisplayMember = ResourceStrings.GetString(1183301360);
			ComboBoxKasa.DataSource = tablo;
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//hesabın bakiyesine verilen tutar eklenir
	//********************************************************

	public void AddToBalance(string hesap, string tutar)
	{
		// Reads the account's balance, adds the given amount as a decimal and writes the sum back;
		// balance 250.00 plus "106.20" stores 356.20. With no matching row the balance starts at
		// 0.
		try
		{
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			string sorgu = ResourceStrings.GetString(1183301346) + SqlMetni(hesap) + ResourceStrings.GetString(1183317804);
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			SqlDataReader dr = komut.ExecuteReader();
			decimal bakiye = 0m;

			while (dr.Read())
			{
				bakiye = Convert.ToDecimal(dr[ResourceStrings.GetString(1183301174)]);
			}

			baglanti.Close();
			baglanti.Dispose();
			komut.Dispose();
			dr.Dispose();
			baglanti.ConnectionString = DatabaseConfig.ConnectionString;
			baglanti.Open();
			komut.Connection = baglanti;
			sorgu = ResourceStrings.GetString(1183301163) + SqlMetni(hesap) + ResourceStrings.GetString(1183317804);
			// The amount is parsed with Convert.ToDecimal in the current culture. A parse failure
			// throws before the update runs, so the stored balance is unchanged.
			decimal yeniBakiye = bakiye + Convert.ToDecimal(tutar);
			komut.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal).Value = yeniBakiye.ToString();
			komut.CommandText = sorgu;
			komut.ExecuteNonQuery();
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//faturanın üst bilgileri ve toplamları kaydedilir
	//********************************************************

	private void FaturayiGuncelle()
	{
		// Writes the header fields and the five totals on screen for currentRecordId. The time
		// parameter is the current short-time text, not a value taken from a picker.
		try
		{
			kayitBasarili = false;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			string sorgu = string.Concat(ResourceStrings.GetString(1183146231), currentRecordId, ResourceStrings.GetString(1183312224));
			baglanti.Open();
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			komut.Parameters.Add(ResourceStrings.GetString(1183147570), SqlDbType.DateTime).Value = DateTimePickerAlisTarihi.Value;
			komut.Parameters.Add(ResourceStrings.GetString(1183147558), SqlDbType.VarChar).Value = DateTime.Now.ToShortTimeString();
			// With no term type selected, SelectedItem is null and the call throws. The failure is
			// shown and logged, and kayitBasarili stays false, so ButtonOnayla_Click stops before
			// the balance step.
			komut.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar).Value = ComboBoxVadeTipi.SelectedItem.ToString();
			komut.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime).Value = DateTimePickerVadeTarihi.Value;
			komut.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar).Value = TextBoxAciklama.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal).Value = TextBoxAraToplam.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183299943), SqlDbType.Decimal).Value = TextBoxIndirim.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal).Value = TextBoxNetToplam.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal).Value = TextBoxKDV.Text;
			komut.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal).Value = TextBoxFaturaToplami.Text;
			komut.CommandText = sorgu;
			komut.ExecuteNonQuery();
			// Set only after the update executes, so the caller can tell a completed save from a
			// failed one.
			kayitBasarili = true;
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			MessageBox.Show(hatakayit.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	private void GenelToplamHesapla()
	{
		try
		{
			// Grand total equals net plus tax, both parsed as float from their boxes; net 90 and
			// tax 16.2 give 106.2. A parse failure leaves the reset text in the box.
			TextBoxFaturaToplami.Text = ResourceStrings.GetString(1183315360);
			float netToplam = Convert.ToSingle(TextBoxNetToplam.Text);
			float kdv = Convert.ToSingle(TextBoxKDV.Text);
			TextBoxFaturaToplami.Text = (netToplam + kdv).ToString();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void ButtonIptal_Click(object sender, EventArgs e)
	{
		// Only OK unbinds the grid and closes the form. Nothing is written, so lines already
		// inserted stay in the database.
		DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183297050), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

		if (sonuc == DialogResult.OK)
		{
			DataGridView1.DataSource = null;
			DataGridView1.DataMember = null;
			Close();
		}
	}

	//********************************************************
	//ürünün stok miktarına verilen miktar eklenir
	//********************************************************

	public void AdjustRecordBalance(string urunKodu, string urunAdi, string miktar)
	{
		// Adds a quantity to a product's stock, matching the product by both code and name; stock
		// 17 plus 3 stores 20. StokIadeEt uses it to put a deleted line's quantity back.
		try
		{
			SqlCommand komut;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			string sorgu = ResourceStrings.GetString(1183312170) + SqlMetni(urunKodu) + ResourceStrings.GetString(1183299590) + SqlMetni(urunAdi) + ResourceStrings.GetString(1183312224);
			baglanti.Open();
			komut = new SqlCommand(sorgu, baglanti);
			SqlDataReader dr = komut.ExecuteReader();
			int stok = 0;

			while (dr.Read())
			{
				stok = Convert.ToInt32(dr[ResourceStrings.GetString(1183312364)]);
			}

			baglanti.Dispose();
			komut.Dispose();
			dr.Dispose();
			baglanti.ConnectionString = DatabaseConfig.ConnectionString;
			komut.Connection = baglanti;
			sorgu = ResourceStrings.GetString(1183299646) + SqlMetni(urunKodu) + ResourceStrings.GetString(1183299590) + SqlMetni(urunAdi) + ResourceStrings.GetString(1183312224);
			komut.CommandText = sorgu;
			baglanti.Open();
			// The quantity is parsed as an int after the read. A failure is logged before the
			// update, so stock stays as it was.
			int yeniStok = stok + Convert.ToInt32(miktar);
			komut.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int).Value = yeniStok.ToString();
			komut.CommandText = sorgu;
			komut.ExecuteNonQuery();
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void MainForm8_FormClosed(object sender, FormClosedEventArgs e)
	{
		// Clearing the shared product id means a later DetaylariYaz call finds no product left
		// over from this window.
		MainForm11.SelectedProductId = string.Empty;
	}

	//********************************************************
	//seçilen satır onay alınarak silinir ve stok geri eklenir
	//********************************************************

	private void ButtonSil_Click(object sender, EventArgs e)
	{
		// Requires permission and a clicked row. After OK, stock is restored before the row is
		// deleted, because StokIadeEt reads the line's product and quantity from that row.
		if (yetki2 && selectedDeleteKey != string.Empty)
		{
			DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

			if (sonuc == DialogResult.OK)
			{
				StokIadeEt();
				SatiriSil();
				SatirlariListele();
				// The key is cleared so the next delete needs a new row click.
				selectedDeleteKey = string.Empty;
			}
		}
	}

	private void StokIadeEt()
	{
		try
		{
			SqlDataReader dr;
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			// Selects the line that matches selectedDeleteKey within currentRecordId. For each row
			// read, AdjustRecordBalance runs on its own connection while this reader stays open.
			string sorgu = ResourceStrings.GetString(1183146648) + SqlMetni(selectedDeleteKey) + ResourceStrings.GetString(1183146696) + currentRecordId + ResourceStrings.GetString(1183312224);
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			dr = komut.ExecuteReader();

			while (dr.Read())
			{
				AdjustRecordBalance(dr[ResourceStrings.GetString(1183312583)].ToString(), dr[ResourceStrings.GetString(1183313500)].ToString(), dr[ResourceStrings.GetString(1183312092)].ToString());
			}

			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void SatiriSil()
	{
		try
		{
			SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
			baglanti.Open();
			// Deletes with the same key and record filter that StokIadeEt used, so the stock
			// restored matches the row removed.
			string sorgu = ResourceStrings.GetString(1183146726) + SqlMetni(selectedDeleteKey) + ResourceStrings.GetString(1183146696) + currentRecordId + ResourceStrings.GetString(1183312224);
			SqlCommand komut = new SqlCommand(sorgu, baglanti);
			komut.ExecuteNonQuery();
			baglanti.Close();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void ButtonDetay_Click(object sender, EventArgs e)
	{
		// Opens the detail window non-modally, and only after a row has been clicked. The key
		// stays in the static selectedDetailKey.
		if (selectedDetailKey != string.Empty)
		{
			SalesEntryForm2 detay = new SalesEntryForm2();
			detay.Show();
		}
	}

	private void SilToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// Same flow as ButtonSil_Click, but it also requires the confirm button to still show its
		// confirm text, which blocks menu deletes once the record is confirmed.
		if (yetki2 && selectedDeleteKey != string.Empty && ButtonOnayla.Text == ResourceStrings.GetString(1183297257))
		{
			DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

			if (sonuc == DialogResult.OK)
			{
				StokIadeEt();
				SatiriSil();
				SatirlariListele();
				selectedDeleteKey = string.Empty;
			}
		}
	}

	private void DetayToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (selectedDetailKey != string.Empty)
		{
			SalesEntryForm2 detay = new SalesEntryForm2();
			detay.Show();
		}
	}

	//********************************************************
	//Enter tuşuyla bir sonraki alana geçilir
	//********************************************************

	private void TextBoxMiktar_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Enter moves focus along a fixed chain: quantity, unit price, tax percent, tax kind,
		// discount percent, add button, then picker button.
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = TextBoxBirimFiyat;
		}
	}

	private void TextBoxBirimFiyat_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			if (e.KeyChar == '\r')
			{
				this.ActiveControl = TextBoxKDVYuzdesi;
			}

			// Only digits, backspace and comma reach the unit price box; Enter is also swallowed
			// after focus moves. Pasted text does not go through KeyPress.
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void TextBoxKDVYuzdesi_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = ComboBoxKDVTuru;
		}
	}

	private void ComboBoxKDVTuru_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = TextBoxIndirimYuzdesi;
		}
	}

	private void TextBoxIndirimYuzdesi_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = ButtonEkle;
		}
	}

	private void ButtonEkle_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = ButtonUrunSec;
		}
	}

	//********************************************************
	//fatura raporu açılır
	//********************************************************

	private void ButtonYazdir_Click(object sender, EventArgs e)
	{
		// The record id is handed to the report window through the static SelectedReportName
		// before the window is created.
		try
		{
			SubreportViewerForm.SelectedReportName = currentRecordId.ToString();
			SubreportViewerForm rapor = new SubreportViewerForm();
			rapor.Show();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//ürün kodu girilip Enter'a basılınca ürün bilgileri getirilir
	//********************************************************

	private void TextBoxUrunKodu_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Enter looks up the typed code and fills the same fields as DetaylariYaz. On a match
		// focus goes to quantity. With no row, the code is cleared, a message is shown and focus
		// stays on the code box. With several rows, the last one wins.
		if (e.KeyChar == '\r')
		{
			try
			{
				SqlDataReader dr;
				SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
				baglanti.Open();
				bool UrunVarmi;
				string KTurunde;
				string sorgu = ResourceStrings.GetString(1183158213) + SqlMetni(TextBoxUrunKodu.Text) + ResourceStrings.GetString(1183312224);
				SqlCommand komut = new SqlCommand(sorgu, baglanti);
				dr = komut.ExecuteReader();
				UrunVarmi = false;

				while (dr.Read())
				{
					UrunVarmi = true;
					TextBoxUrunKodu.Text = dr[ResourceStrings.GetString(1183312583)].ToString();
					TextBoxUrunAdi.Text = dr[ResourceStrings.GetString(1183313500)].ToString();
					TextBoxKDVYuzdesi.Text = dr[ResourceStrings.GetString(1183312614)].ToString();
					TextBoxBirimFiyat.Text = dr[ResourceStrings.GetString(1183312624)].ToString();
					KTurunde = dr[ResourceStrings.GetString(1183312620)].ToString();

					if (KTurunde == ResourceStrings.GetString(1183317456))
					{
						ComboBoxKDVTuru.SelectedIndex = 0;
					}
					else if (KTurunde == ResourceStrings.GetString(1183315360))
					{
						ComboBoxKDVTuru.SelectedIndex = 1;
					}

					TextBoxMiktar.Text = ResourceStrings.GetString(1183317456);
					TextBoxIndirimYuzdesi.Text = ResourceStrings.GetString(1183315360);
					TextBoxIndirimTutari.Text = ResourceStrings.GetString(1183315360);
				}

				baglanti.Close();

				if (!UrunVarmi)
				{
					TextBoxUrunKodu.Text = string.Empty;
					MessageBox.Show(ResourceStrings.GetString(1183298939), ResourceStrings.GetString(1183298776), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.ActiveControl = TextBoxUrunKodu;
				}
				else if (UrunVarmi)
				{
					this.ActiveControl = TextBoxMiktar;
				}
			}
			catch (Exception hatakayit)
			{
				ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			}
		}
	}

	private void Label51_Click(object sender, EventArgs e)
	{
		try
		{
			// Each click appends the same fixed resource text to the description, so repeated
			// clicks append it again.
			TextBoxAciklama.Text += ResourceStrings.GetString(1183298785);
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//çift tıklanan satırın detayı açılır
	//********************************************************

	private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		try
		{
			// A double-click sets only the detail key. A header double-click has RowIndex -1, so
			// Rows[-1] throws and is logged, and no window opens.
			selectedDetailKey = DataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
			SalesEntryForm2 detay = new SalesEntryForm2();
			detay.Show();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	//********************************************************
	//tıklanan satırın anahtarı silme ve detay için saklanır
	//********************************************************

	private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		try
		{
			// Both keys come from hidden column 0. A header click gives RowIndex -1, which throws
			// and is logged, leaving the previous keys in place.
			selectedDeleteKey = DataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
			selectedDetailKey = DataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
		}
		catch (Exception hatakayit)
		{
			ErrorLogger.WriteErrorLog(hatakayit.Message + Environment.NewLine + hatakayit.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	protected override void Dispose(bool disposing)
	{
		// components owns the timer and the context menu, so disposing it also stops the
		// one-second polling.
		if (disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates and lays out every control, takes names and texts from ResourceStrings, enables the
	/// timer and attaches every handler the class relies on. Layout stays suspended until all
	/// controls are added. ButtonYazdir and ButtonIptal share one location, and ButtonIptal is
	/// hidden on confirm.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm8));
		this.Timer1 = new Timer(this.components);
		this.groupBox1 = new GroupBox();
		this.Label51 = new Label();
		this.Label66 = new Label();
		this.Label65 = new Label();
		this.ComboBoxKasa = new ComboBox();
		this.DateTimePickerVadeTarihi = new DateTimePicker();
		this.Label62 = new Label();
		this.DateTimePickerAlisTarihi = new DateTimePicker();
		this.Label4 = new Label();
		this.TextBoxAciklama = new TextBox();
		this.ComboBoxVadeTipi = new ComboBox();
		this.Label3 = new Label();
		this.groupBox2 = new GroupBox();
		this.Label30 = new Label();
		this.Label29 = new Label();
		this.Label23 = new Label();
		this.Label22 = new Label();
		this.Label21 = new Label();
		this.Label20 = new Label();
		this.Label19 = new Label();
		this.Label18 = new Label();
		this.groupBox3 = new GroupBox();
		this.TextBoxSatirToplami = new TextBox();
		this.Label38 = new Label();
		this.ButtonEkle = new Button();
		this.ButtonUrunSec = new Button();
		this.TextBoxIndirimTutari = new TextBox();
		this.Label37 = new Label();
		this.TextBoxIndirimYuzdesi = new TextBox();
		this.Label36 = new Label();
		this.ComboBoxKDVTuru = new ComboBox();
		this.Label35 = new Label();
		this.TextBoxKDVYuzdesi = new TextBox();
		this.Label34 = new Label();
		this.TextBoxTutar = new TextBox();
		this.Label33 = new Label();
		this.TextBoxBirimFiyat = new TextBox();
		this.Label32 = new Label();
		this.TextBoxMiktar = new TextBox();
		this.Label31 = new Label();
		this.TextBoxUrunAdi = new TextBox();
		this.Label28 = new Label();
		this.TextBoxUrunKodu = new TextBox();
		this.Label27 = new Label();
		this.groupBox4 = new GroupBox();
		this.DataGridView1 = new DataGridView();
		this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
		this.SilToolStripMenuItem = new ToolStripMenuItem();
		this.DetayToolStripMenuItem = new ToolStripMenuItem();
		this.ButtonOnayla = new Button();
		this.ButtonIptal = new Button();
		this.ButtonSil = new Button();
		this.ButtonDetay = new Button();
		this.Panel1 = new Panel();
		this.Label55 = new Label();
		this.Label57 = new Label();
		this.Label58 = new Label();
		this.Label15 = new Label();
		this.Label8 = new Label();
		this.TextBoxFaturaToplami = new TextBox();
		this.TextBoxKDV = new TextBox();
		this.TextBoxNetToplam = new TextBox();
		this.TextBoxIndirim = new TextBox();
		this.TextBoxAraToplam = new TextBox();
		this.Label16 = new Label();
		this.Label39 = new Label();
		this.Label40 = new Label();
		this.Label41 = new Label();
		this.Label42 = new Label();
		this.ButtonYazdir = new Button();
		this.Label43 = new Label();
		this.Label44 = new Label();
		this.Label45 = new Label();
		this.Label46 = new Label();
		this.Label47 = new Label();
		this.Label48 = new Label();
		this.groupBox1.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.groupBox3.SuspendLayout();
		this.groupBox4.SuspendLayout();
		((ISupportInitialize)(this.DataGridView1)).BeginInit();
		this.ContextMenuStrip1.SuspendLayout();
		this.Panel1.SuspendLayout();
		this.SuspendLayout();
		//
		// Timer1
		//
		this.Timer1.Enabled = true;
		this.Timer1.Interval = 1000;
		this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
		//
		// groupBox1
		//
		this.groupBox1.BackColor = Color.Transparent;
		this.groupBox1.Controls.Add(this.Label51);
		this.groupBox1.Controls.Add(this.Label66);
		this.groupBox1.Controls.Add(this.Label65);
		this.groupBox1.Controls.Add(this.ComboBoxKasa);
		this.groupBox1.Controls.Add(this.DateTimePickerVadeTarihi);
		this.groupBox1.Controls.Add(this.Label62);
		this.groupBox1.Controls.Add(this.DateTimePickerAlisTarihi);
		this.groupBox1.Controls.Add(this.Label4);
		this.groupBox1.Controls.Add(this.TextBoxAciklama);
		this.groupBox1.Controls.Add(this.ComboBoxVadeTipi);
		this.groupBox1.Controls.Add(this.Label3);
		this.groupBox1.Location = new Point(426, 12);
		this.groupBox1.Name = ResourceStrings.GetString(1183298583);
		this.groupBox1.Size = new Size(463, 128);
		this.groupBox1.TabIndex = 18;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = ResourceStrings.GetString(1183157633);
		//
		// Label51
		//
		this.Label51.AutoSize = true;
		this.Label51.Cursor = Cursors.PanEast;
		this.Label51.ForeColor = Color.SteelBlue;
		this.Label51.Location = new Point(6, 107);
		this.Label51.Name = ResourceStrings.GetString(1183298620);
		this.Label51.Size = new Size(28, 13);
		this.Label51.TabIndex = 20;
		this.Label51.Text = ResourceStrings.GetString(1183298604);
		this.Label51.Click += new EventHandler(this.Label51_Click);
		//
		// Label66
		//
		this.Label66.AutoSize = true;
		this.Label66.Location = new Point(243, 25);
		this.Label66.Name = ResourceStrings.GetString(1183298649);
		this.Label66.Size = new Size(51, 13);
		this.Label66.TabIndex = 18;
		this.Label66.Text = ResourceStrings.GetString(1183298675);
		//
		// Label65
		//
		this.Label65.AutoSize = true;
		this.Label65.Location = new Point(243, 52);
		this.Label65.Name = ResourceStrings.GetString(1183298670);
		this.Label65.Size = new Size(61, 13);
		this.Label65.TabIndex = 17;
		this.Label65.Text = ResourceStrings.GetString(1183299480);
		//
		// ComboBoxKasa
		//
		this.ComboBoxKasa.DropDownStyle = ComboBoxStyle.DropDownList;
		this.ComboBoxKasa.FormattingEnabled = true;
		this.ComboBoxKasa.Items.AddRange(new object[] {
			ResourceStrings.GetString(1183309276),
			ResourceStrings.GetString(1183301111),
			ResourceStrings.GetString(1183299470)});
		this.ComboBoxKasa.Location = new Point(307, 21);
		this.ComboBoxKasa.Name = ResourceStrings.GetString(1183299499);
		this.ComboBoxKasa.Size = new Size(148, 21);
		this.ComboBoxKasa.TabIndex = 16;
		//
		// DateTimePickerVadeTarihi
		//
		this.DateTimePickerVadeTarihi.Location = new Point(307, 48);
		this.DateTimePickerVadeTarihi.Name = ResourceStrings.GetString(1183299544);
		this.DateTimePickerVadeTarihi.Size = new Size(148, 20);
		this.DateTimePickerVadeTarihi.TabIndex = 15;
		//
		// Label62
		//
		this.Label62.AutoSize = true;
		this.Label62.Location = new Point(6, 25);
		this.Label62.Name = ResourceStrings.GetString(1183306817);
		this.Label62.Size = new Size(59, 13);
		this.Label62.TabIndex = 7;
		this.Label62.Text = ResourceStrings.GetString(1183299577);
		//
		// DateTimePickerAlisTarihi
		//
		this.DateTimePickerAlisTarihi.Location = new Point(77, 21);
		this.DateTimePickerAlisTarihi.Name = ResourceStrings.GetString(1183157692);
		this.DateTimePickerAlisTarihi.Size = new Size(160, 20);
		this.DateTimePickerAlisTarihi.TabIndex = 8;
		//
		// Label4
		//
		this.Label4.AutoSize = true;
		this.Label4.Location = new Point(6, 51);
		this.Label4.Name = ResourceStrings.GetString(1183299387);
		this.Label4.Size = new Size(67, 13);
		this.Label4.TabIndex = 9;
		this.Label4.Text = ResourceStrings.GetString(1183299366);
		//
		// TextBoxAciklama
		//
		this.TextBoxAciklama.Location = new Point(77, 75);
		this.TextBoxAciklama.Multiline = true;
		this.TextBoxAciklama.Name = ResourceStrings.GetString(1183299393);
		this.TextBoxAciklama.Size = new Size(378, 45);
		this.TextBoxAciklama.TabIndex = 12;
		//
		// ComboBoxVadeTipi
		//
		this.ComboBoxVadeTipi.FormattingEnabled = true;
		this.ComboBoxVadeTipi.Items.AddRange(new object[] {
			ResourceStrings.GetString(1183309276),
			ResourceStrings.GetString(1183301111),
			ResourceStrings.GetString(1183299470)});
		this.ComboBoxVadeTipi.Location = new Point(77, 48);
		this.ComboBoxVadeTipi.Name = ResourceStrings.GetString(1183299451);
		this.ComboBoxVadeTipi.Size = new Size(160, 21);
		this.ComboBoxVadeTipi.TabIndex = 10;
		this.ComboBoxVadeTipi.SelectedIndexChanged += new EventHandler(this.ComboBoxVadeTipi_SelectedIndexChanged);
		//
		// Label3
		//
		this.Label3.AutoSize = true;
		this.Label3.Location = new Point(6, 78);
		this.Label3.Name = ResourceStrings.GetString(1183307271);
		this.Label3.Size = new Size(50, 13);
		this.Label3.TabIndex = 11;
		this.Label3.Text = ResourceStrings.GetString(1183299218);
		//
		// groupBox2
		//
		this.groupBox2.BackColor = Color.Transparent;
		this.groupBox2.Controls.Add(this.Label30);
		this.groupBox2.Controls.Add(this.Label29);
		this.groupBox2.Controls.Add(this.Label23);
		this.groupBox2.Controls.Add(this.Label22);
		this.groupBox2.Controls.Add(this.Label21);
		this.groupBox2.Controls.Add(this.Label20);
		this.groupBox2.Controls.Add(this.Label19);
		this.groupBox2.Controls.Add(this.Label18);
		this.groupBox2.Location = new Point(12, 12);
		this.groupBox2.Name = ResourceStrings.GetString(1183299211);
		this.groupBox2.Size = new Size(408, 127);
		this.groupBox2.TabIndex = 17;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = ResourceStrings.GetString(1183299259);
		//
		// Label30
		//
		this.Label30.AutoSize = true;
		this.Label30.Location = new Point(6, 105);
		this.Label30.Name = ResourceStrings.GetString(1183299264);
		this.Label30.Size = new Size(43, 13);
		this.Label30.TabIndex = 6;
		this.Label30.Text = ResourceStrings.GetString(1183306761);
		//
		// Label29
		//
		this.Label29.AutoSize = true;
		this.Label29.Location = new Point(74, 105);
		this.Label29.Name = ResourceStrings.GetString(1183299314);
		this.Label29.Size = new Size(16, 13);
		this.Label29.TabIndex = 7;
		this.Label29.Text = ResourceStrings.GetString(1183309136);
		//
		// Label23
		//
		this.Label23.AutoSize = true;
		this.Label23.Location = new Point(6, 80);
		this.Label23.Name = ResourceStrings.GetString(1183299303);
		this.Label23.Size = new Size(31, 13);
		this.Label23.TabIndex = 4;
		this.Label23.Text = ResourceStrings.GetString(1183299090);
		//
		// Label22
		//
		this.Label22.AutoSize = true;
		this.Label22.Location = new Point(6, 27);
		this.Label22.Name = ResourceStrings.GetString(1183317917);
		this.Label22.Size = new Size(62, 13);
		this.Label22.TabIndex = 0;
		this.Label22.Text = ResourceStrings.GetString(1183299073);
		//
		// Label21
		//
		this.Label21.AutoSize = true;
		this.Label21.Location = new Point(74, 27);
		this.Label21.Name = ResourceStrings.GetString(1183299132);
		this.Label21.Size = new Size(16, 13);
		this.Label21.TabIndex = 1;
		this.Label21.Text = ResourceStrings.GetString(1183309136);
		//
		// Label20
		//
		this.Label20.AutoSize = true;
		this.Label20.Location = new Point(6, 53);
		this.Label20.Name = ResourceStrings.GetString(1183307574);
		this.Label20.Size = new Size(54, 13);
		this.Label20.TabIndex = 2;
		this.Label20.Text = ResourceStrings.GetString(1183299159);
		//
		// Label19
		//
		this.Label19.AutoSize = true;
		this.Label19.Location = new Point(74, 53);
		this.Label19.Name = ResourceStrings.GetString(1183299184);
		this.Label19.Size = new Size(16, 13);
		this.Label19.TabIndex = 3;
		this.Label19.Text = ResourceStrings.GetString(1183309136);
		//
		// Label18
		//
		this.Label18.AutoSize = true;
		this.Label18.Location = new Point(74, 80);
		this.Label18.Name = ResourceStrings.GetString(1183299181);
		this.Label18.Size = new Size(16, 13);
		this.Label18.TabIndex = 5;
		this.Label18.Text = ResourceStrings.GetString(1183309136);
		//
		// groupBox3
		//
		this.groupBox3.BackColor = Color.Transparent;
		this.groupBox3.Controls.Add(this.TextBoxSatirToplami);
		this.groupBox3.Controls.Add(this.Label38);
		this.groupBox3.Controls.Add(this.ButtonEkle);
		this.groupBox3.Controls.Add(this.ButtonUrunSec);
		this.groupBox3.Controls.Add(this.TextBoxIndirimTutari);
		this.groupBox3.Controls.Add(this.Label37);
		this.groupBox3.Controls.Add(this.TextBoxIndirimYuzdesi);
		this.groupBox3.Controls.Add(this.Label36);
		this.groupBox3.Controls.Add(this.ComboBoxKDVTuru);
		this.groupBox3.Controls.Add(this.Label35);
		this.groupBox3.Controls.Add(this.TextBoxKDVYuzdesi);
		this.groupBox3.Controls.Add(this.Label34);
		this.groupBox3.Controls.Add(this.TextBoxTutar);
		this.groupBox3.Controls.Add(this.Label33);
		this.groupBox3.Controls.Add(this.TextBoxBirimFiyat);
		this.groupBox3.Controls.Add(this.Label32);
		this.groupBox3.Controls.Add(this.TextBoxMiktar);
		this.groupBox3.Controls.Add(this.Label31);
		this.groupBox3.Controls.Add(this.TextBoxUrunAdi);
		this.groupBox3.Controls.Add(this.Label28);
		this.groupBox3.Controls.Add(this.TextBoxUrunKodu);
		this.groupBox3.Controls.Add(this.Label27);
		this.groupBox3.Location = new Point(12, 146);
		this.groupBox3.Name = ResourceStrings.GetString(1183304231);
		this.groupBox3.Size = new Size(877, 107);
		this.groupBox3.TabIndex = 16;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = ResourceStrings.GetString(1183297920);
		//
		// TextBoxSatirToplami
		//
		this.TextBoxSatirToplami.Location = new Point(792, 41);
		this.TextBoxSatirToplami.Name = ResourceStrings.GetString(1183297969);
		this.TextBoxSatirToplami.ReadOnly = true;
		this.TextBoxSatirToplami.Size = new Size(75, 20);
		this.TextBoxSatirToplami.TabIndex = 33;
		//
		// Label38
		//
		this.Label38.AutoSize = true;
		this.Label38.Location = new Point(789, 25);
		this.Label38.Name = ResourceStrings.GetString(1183297960);
		this.Label38.Size = new Size(70, 13);
		this.Label38.TabIndex = 32;
		this.Label38.Text = ResourceStrings.GetString(1183309432);
		//
		// ButtonEkle
		//
		this.ButtonEkle.BackgroundImageLayout = ImageLayout.Stretch;
		this.ButtonEkle.Location = new Point(807, 67);
		this.ButtonEkle.Name = ResourceStrings.GetString(1183298011);
		this.ButtonEkle.Size = new Size(62, 33);
		this.ButtonEkle.TabIndex = 31;
		this.ButtonEkle.Text = ResourceStrings.GetString(1183297998);
		this.ButtonEkle.UseVisualStyleBackColor = true;
		this.ButtonEkle.Click += new EventHandler(this.ButtonEkle_Click);
		this.ButtonEkle.KeyPress += new KeyPressEventHandler(this.ButtonEkle_KeyPress);
		//
		// ButtonUrunSec
		//
		this.ButtonUrunSec.BackgroundImageLayout = ImageLayout.Stretch;
		this.ButtonUrunSec.Location = new Point(9, 67);
		this.ButtonUrunSec.Name = ResourceStrings.GetString(1183298043);
		this.ButtonUrunSec.Size = new Size(62, 33);
		this.ButtonUrunSec.TabIndex = 0;
		this.ButtonUrunSec.Text = ResourceStrings.GetString(1183298031);
		this.ButtonUrunSec.UseVisualStyleBackColor = true;
		this.ButtonUrunSec.Click += new EventHandler(this.ButtonUrunSec_Click);
		//
		// TextBoxIndirimTutari
		//
		this.TextBoxIndirimTutari.Location = new Point(705, 41);
		this.TextBoxIndirimTutari.Name = ResourceStrings.GetString(1183297816);
		this.TextBoxIndirimTutari.ReadOnly = true;
		this.TextBoxIndirimTutari.Size = new Size(75, 20);
		this.TextBoxIndirimTutari.TabIndex = 30;
		//
		// Label37
		//
		this.Label37.AutoSize = true;
		this.Label37.Location = new Point(702, 25);
		this.Label37.Name = ResourceStrings.GetString(1183297844);
		this.Label37.Size = new Size(67, 13);
		this.Label37.TabIndex = 29;
		this.Label37.Text = ResourceStrings.GetString(1183297830);
		//
		// TextBoxIndirimYuzdesi
		//
		this.TextBoxIndirimYuzdesi.Location = new Point(618, 41);
		this.TextBoxIndirimYuzdesi.Name = ResourceStrings.GetString(1183297863);
		this.TextBoxIndirimYuzdesi.Size = new Size(75, 20);
		this.TextBoxIndirimYuzdesi.TabIndex = 28;
		this.TextBoxIndirimYuzdesi.TextChanged += new EventHandler(this.TextBoxIndirimYuzdesi_TextChanged);
		this.TextBoxIndirimYuzdesi.KeyPress += new KeyPressEventHandler(this.TextBoxIndirimYuzdesi_KeyPress);
		//
		// Label36
		//
		this.Label36.AutoSize = true;
		this.Label36.Location = new Point(615, 25);
		this.Label36.Name = ResourceStrings.GetString(1183297917);
		this.Label36.Size = new Size(70, 13);
		this.Label36.TabIndex = 27;
		this.Label36.Text = ResourceStrings.GetString(1183297903);
		//
		// ComboBoxKDVTuru
		//
		this.ComboBoxKDVTuru.DropDownStyle = ComboBoxStyle.DropDownList;
		this.ComboBoxKDVTuru.FormattingEnabled = true;
		this.ComboBoxKDVTuru.Items.AddRange(new object[] {
			ResourceStrings.GetString(1183311034),
			ResourceStrings.GetString(1183311066)});
		this.ComboBoxKDVTuru.Location = new Point(531, 41);
		this.ComboBoxKDVTuru.Name = ResourceStrings.GetString(1183297678);
		this.ComboBoxKDVTuru.Size = new Size(75, 21);
		this.ComboBoxKDVTuru.TabIndex = 26;
		this.ComboBoxKDVTuru.SelectedIndexChanged += new EventHandler(this.ComboBoxKDVTuru_SelectedIndexChanged);
		this.ComboBoxKDVTuru.KeyPress += new KeyPressEventHandler(this.ComboBoxKDVTuru_KeyPress);
		//
		// Label35
		//
		this.Label35.AutoSize = true;
		this.Label35.Location = new Point(528, 26);
		this.Label35.Name = ResourceStrings.GetString(1183297702);
		this.Label35.Size = new Size(60, 13);
		this.Label35.TabIndex = 25;
		this.Label35.Text = ResourceStrings.GetString(1183309384);
		//
		// TextBoxKDVYuzdesi
		//
		this.TextBoxKDVYuzdesi.Location = new Point(444, 41);
		this.TextBoxKDVYuzdesi.Name = ResourceStrings.GetString(1183297744);
		this.TextBoxKDVYuzdesi.Size = new Size(75, 20);
		this.TextBoxKDVYuzdesi.TabIndex = 24;
		this.TextBoxKDVYuzdesi.TextChanged += new EventHandler(this.TextBoxKDVYuzdesi_TextChanged);
		this.TextBoxKDVYuzdesi.KeyPress += new KeyPressEventHandler(this.TextBoxKDVYuzdesi_KeyPress);
		//
		// Label34
		//
		this.Label34.AutoSize = true;
		this.Label34.Location = new Point(441, 25);
		this.Label34.Name = ResourceStrings.GetString(1183297738);
		this.Label34.Size = new Size(54, 13);
		this.Label34.TabIndex = 23;
		this.Label34.Text = ResourceStrings.GetString(1183297780);
		//
		// TextBoxTutar
		//
		this.TextBoxTutar.Location = new Point(357, 41);
		this.TextBoxTutar.Name = ResourceStrings.GetString(1183297555);
		this.TextBoxTutar.ReadOnly = true;
		this.TextBoxTutar.Size = new Size(75, 20);
		this.TextBoxTutar.TabIndex = 22;
		//
		// Label33
		//
		this.Label33.AutoSize = true;
		this.Label33.Location = new Point(354, 25);
		this.Label33.Name = ResourceStrings.GetString(1183297550);
		this.Label33.Size = new Size(32, 13);
		this.Label33.TabIndex = 21;
		this.Label33.Text = ResourceStrings.GetString(1183300722);
		//
		// TextBoxBirimFiyat
		//
		this.TextBoxBirimFiyat.Location = new Point(270, 41);
		this.TextBoxBirimFiyat.Name = ResourceStrings.GetString(1183297592);
		this.TextBoxBirimFiyat.Size = new Size(75, 20);
		this.TextBoxBirimFiyat.TabIndex = 20;
		this.TextBoxBirimFiyat.TextChanged += new EventHandler(this.TextBoxBirimFiyat_TextChanged);
		this.TextBoxBirimFiyat.KeyPress += new KeyPressEventHandler(this.TextBoxBirimFiyat_KeyPress);
		//
		// Label32
		//
		this.Label32.AutoSize = true;
		this.Label32.Location = new Point(267, 25);
		this.Label32.Name = ResourceStrings.GetString(1183297617);
		this.Label32.Size = new Size(29, 13);
		this.Label32.TabIndex = 19;
		this.Label32.Text = ResourceStrings.GetString(1183300678);
		//
		// TextBoxMiktar
		//
		this.TextBoxMiktar.Location = new Point(183, 41);
		this.TextBoxMiktar.Name = ResourceStrings.GetString(1183297603);
		this.TextBoxMiktar.Size = new Size(75, 20);
		this.TextBoxMiktar.TabIndex = 18;
		this.TextBoxMiktar.TextChanged += new EventHandler(this.TextBoxMiktar_TextChanged);
		this.TextBoxMiktar.KeyPress += new KeyPressEventHandler(this.TextBoxMiktar_KeyPress);
		//
		// Label31
		//
		this.Label31.AutoSize = true;
		this.Label31.Location = new Point(180, 25);
		this.Label31.Name = ResourceStrings.GetString(1183306976);
		this.Label31.Size = new Size(36, 13);
		this.Label31.TabIndex = 17;
		this.Label31.Text = ResourceStrings.GetString(1183300699);
		//
		// TextBoxUrunAdi
		//
		this.TextBoxUrunAdi.Location = new Point(96, 41);
		this.TextBoxUrunAdi.Name = ResourceStrings.GetString(1183297659);
		this.TextBoxUrunAdi.ReadOnly = true;
		this.TextBoxUrunAdi.Size = new Size(75, 20);
		this.TextBoxUrunAdi.TabIndex = 16;
		//
		// Label28
		//
		this.Label28.AutoSize = true;
		this.Label28.Location = new Point(93, 25);
		this.Label28.Name = ResourceStrings.GetString(1183297646);
		this.Label28.Size = new Size(47, 13);
		this.Label28.TabIndex = 15;
		this.Label28.Text = ResourceStrings.GetString(1183298457);
		//
		// TextBoxUrunKodu
		//
		this.TextBoxUrunKodu.Location = new Point(9, 41);
		this.TextBoxUrunKodu.Name = ResourceStrings.GetString(1183298482);
		this.TextBoxUrunKodu.Size = new Size(75, 20);
		this.TextBoxUrunKodu.TabIndex = 14;
		this.TextBoxUrunKodu.KeyPress += new KeyPressEventHandler(this.TextBoxUrunKodu_KeyPress);
		//
		// Label27
		//
		this.Label27.AutoSize = true;
		this.Label27.Location = new Point(6, 25);
		this.Label27.Name = ResourceStrings.GetString(1183306782);
		this.Label27.Size = new Size(57, 13);
		this.Label27.TabIndex = 1;
		this.Label27.Text = ResourceStrings.GetString(1183300651);
		//
		// groupBox4
		//
		this.groupBox4.BackColor = Color.Transparent;
		this.groupBox4.Controls.Add(this.DataGridView1);
		this.groupBox4.Location = new Point(12, 259);
		this.groupBox4.Name = ResourceStrings.GetString(1183317222);
		this.groupBox4.Size = new Size(877, 244);
		this.groupBox4.TabIndex = 19;
		this.groupBox4.TabStop = false;
		this.groupBox4.Text = ResourceStrings.GetString(1183298468);
		//
		// DataGridView1
		//
		this.DataGridView1.AllowUserToAddRows = false;
		this.DataGridView1.AllowUserToResizeColumns = false;
		this.DataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.DataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		this.DataGridView1.BackgroundColor = Color.White;
		this.DataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
		this.DataGridView1.ColumnHeadersHeight = 40;
		this.DataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.DataGridView1.ContextMenuStrip = this.ContextMenuStrip1;
		dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = SystemColors.Window;
		dataGridViewCellStyle1.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
		dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
		dataGridViewCellStyle1.Padding = new Padding(3, 7, 3, 7);
		dataGridViewCellStyle1.SelectionBackColor = Color.YellowGreen;
		dataGridViewCellStyle1.SelectionForeColor = Color.Black;
		dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
		this.DataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
		this.DataGridView1.Dock = DockStyle.Fill;
		this.DataGridView1.GridColor = Color.White;
		this.DataGridView1.Location = new Point(3, 16);
		this.DataGridView1.MultiSelect = false;
		this.DataGridView1.Name = ResourceStrings.GetString(1183277160);
		this.DataGridView1.ReadOnly = true;
		this.DataGridView1.RowHeadersVisible = false;
		this.DataGridView1.RowTemplate.Height = 35;
		this.DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.DataGridView1.Size = new Size(871, 225);
		this.DataGridView1.TabIndex = 49;
		this.DataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
		this.DataGridView1.CellClick += new DataGridViewCellEventHandler(this.DataGridView1_CellClick);
		//
		// ContextMenuStrip1
		//
		this.ContextMenuStrip1.Items.AddRange(new ToolStripItem[] {
			this.SilToolStripMenuItem,
			this.DetayToolStripMenuItem});
		this.ContextMenuStrip1.Name = ResourceStrings.GetString(1183298549);
		this.ContextMenuStrip1.ShowImageMargin = false;
		this.ContextMenuStrip1.Size = new Size(169, 48);
		//
		// SilToolStripMenuItem
		//
		this.SilToolStripMenuItem.BackgroundImage = ((Image)(resources.GetObject(ResourceStrings.GetString(1183306222))));
		this.SilToolStripMenuItem.Name = ResourceStrings.GetString(1183306023);
		this.SilToolStripMenuItem.Size = new Size(168, 22);
		this.SilToolStripMenuItem.Text = ResourceStrings.GetString(1183298324);
		this.SilToolStripMenuItem.Click += new EventHandler(this.SilToolStripMenuItem_Click);
		//
		// DetayToolStripMenuItem
		//
		this.DetayToolStripMenuItem.BackgroundImage = ((Image)(resources.GetObject(ResourceStrings.GetString(1183298354))));
		this.DetayToolStripMenuItem.Name = ResourceStrings.GetString(1183298383);
		this.DetayToolStripMenuItem.Size = new Size(168, 22);
		this.DetayToolStripMenuItem.Text = ResourceStrings.GetString(1183298196);
		this.DetayToolStripMenuItem.Click += new EventHandler(this.DetayToolStripMenuItem_Click);
		//
		// ButtonOnayla
		//
		this.ButtonOnayla.BackColor = Color.Transparent;
		this.ButtonOnayla.BackgroundImageLayout = ImageLayout.Stretch;
		this.ButtonOnayla.Location = new Point(784, 625);
		this.ButtonOnayla.Name = ResourceStrings.GetString(1183296694);
		this.ButtonOnayla.Size = new Size(105, 33);
		this.ButtonOnayla.TabIndex = 20;
		this.ButtonOnayla.Text = ResourceStrings.GetString(1183297257);
		this.ButtonOnayla.UseVisualStyleBackColor = false;
		this.ButtonOnayla.Click += new EventHandler(this.ButtonOnayla_Click);
		//
		// ButtonIptal
		//
		this.ButtonIptal.Location = new Point(673, 625);
		this.ButtonIptal.Name = ResourceStrings.GetString(1183298260);
		this.ButtonIptal.Size = new Size(105, 33);
		this.ButtonIptal.TabIndex = 21;
		this.ButtonIptal.Text = ResourceStrings.GetString(1183298250);
		this.ButtonIptal.UseVisualStyleBackColor = true;
		this.ButtonIptal.Click += new EventHandler(this.ButtonIptal_Click);
		//
		// ButtonSil
		//
		this.ButtonSil.BackColor = Color.Transparent;
		this.ButtonSil.BackgroundImageLayout = ImageLayout.Stretch;
		this.ButtonSil.Location = new Point(12, 509);
		this.ButtonSil.Name = ResourceStrings.GetString(1183298297);
		this.ButtonSil.Size = new Size(135, 27);
		this.ButtonSil.TabIndex = 32;
		this.ButtonSil.Text = ResourceStrings.GetString(1183298324);
		this.ButtonSil.UseVisualStyleBackColor = false;
		this.ButtonSil.Click += new EventHandler(this.ButtonSil_Click);
		//
		// ButtonDetay
		//
		this.ButtonDetay.BackColor = Color.Transparent;
		this.ButtonDetay.BackgroundImageLayout = ImageLayout.Stretch;
		this.ButtonDetay.Location = new Point(153, 509);
		this.ButtonDetay.Name = ResourceStrings.GetString(1183298284);
		this.ButtonDetay.Size = new Size(135, 27);
		this.ButtonDetay.TabIndex = 33;
		this.ButtonDetay.Text = ResourceStrings.GetString(1183298196);
		this.ButtonDetay.UseVisualStyleBackColor = false;
		this.ButtonDetay.Click += new EventHandler(this.ButtonDetay_Click);
		//
		// Panel1
		//
		this.Panel1.BackColor = Color.Transparent;
		this.Panel1.Controls.Add(this.Label55);
		this.Panel1.Controls.Add(this.Label57);
		this.Panel1.Controls.Add(this.Label58);
		this.Panel1.Controls.Add(this.Label15);
		this.Panel1.Controls.Add(this.Label8);
		this.Panel1.Controls.Add(this.TextBoxFaturaToplami);
		this.Panel1.Controls.Add(this.TextBoxKDV);
		this.Panel1.Controls.Add(this.TextBoxNetToplam);
		this.Panel1.Controls.Add(this.TextBoxIndirim);
		this.Panel1.Controls.Add(this.TextBoxAraToplam);
		this.Panel1.Controls.Add(this.Label16);
		this.Panel1.Controls.Add(this.Label39);
		this.Panel1.Controls.Add(this.Label40);
		this.Panel1.Controls.Add(this.Label41);
		this.Panel1.Controls.Add(this.Label42);
		this.Panel1.Location = new Point(701, 509);
		this.Panel1.Name = ResourceStrings.GetString(1183298093);
		this.Panel1.Size = new Size(188, 110);
		this.Panel1.TabIndex = 46;
		//
		// Label55
		//
		this.Label55.AutoSize = true;
		this.Label55.Location = new Point(159, 93);
		this.Label55.Name = ResourceStrings.GetString(1183298136);
		this.Label55.Size = new Size(20, 13);
		this.Label55.TabIndex = 58;
		this.Label55.Text = ResourceStrings.GetString(1183298122);
		//
		// Label57
		//
		this.Label57.AutoSize = true;
		this.Label57.Location = new Point(159, 71);
		this.Label57.Name = ResourceStrings.GetString(1183298161);
		this.Label57.Size = new Size(20, 13);
		this.Label57.TabIndex = 57;
		this.Label57.Text = ResourceStrings.GetString(1183298122);
		//
		// Label58
		//
		this.Label58.AutoSize = true;
		this.Label58.Location = new Point(159, 49);
		this.Label58.Name = ResourceStrings.GetString(1183298147);
		this.Label58.Size = new Size(20, 13);
		this.Label58.TabIndex = 56;
		this.Label58.Text = ResourceStrings.GetString(1183298122);
		//
		// Label15
		//
		this.Label15.AutoSize = true;
		this.Label15.Location = new Point(159, 27);
		this.Label15.Name = ResourceStrings.GetString(1183298157);
		this.Label15.Size = new Size(20, 13);
		this.Label15.TabIndex = 55;
		this.Label15.Text = ResourceStrings.GetString(1183298122);
		//
		// Label8
		//
		this.Label8.AutoSize = true;
		this.Label8.Location = new Point(159, 5);
		this.Label8.Name = ResourceStrings.GetString(1183296927);
		this.Label8.Size = new Size(20, 13);
		this.Label8.TabIndex = 54;
		this.Label8.Text = ResourceStrings.GetString(1183298122);
		//
		// TextBoxFaturaToplami
		//
		this.TextBoxFaturaToplami.Location = new Point(81, 90);
		this.TextBoxFaturaToplami.Name = ResourceStrings.GetString(1183296905);
		this.TextBoxFaturaToplami.ReadOnly = true;
		this.TextBoxFaturaToplami.RightToLeft = RightToLeft.Yes;
		this.TextBoxFaturaToplami.Size = new Size(76, 20);
		this.TextBoxFaturaToplami.TabIndex = 53;
		//
		// TextBoxKDV
		//
		this.TextBoxKDV.Location = new Point(81, 68);
		this.TextBoxKDV.Name = ResourceStrings.GetString(1183296928);
		this.TextBoxKDV.ReadOnly = true;
		this.TextBoxKDV.RightToLeft = RightToLeft.Yes;
		this.TextBoxKDV.Size = new Size(76, 20);
		this.TextBoxKDV.TabIndex = 52;
		//
		// TextBoxNetToplam
		//
		this.TextBoxNetToplam.Location = new Point(81, 46);
		this.TextBoxNetToplam.Name = ResourceStrings.GetString(1183296988);
		this.TextBoxNetToplam.ReadOnly = true;
		this.TextBoxNetToplam.RightToLeft = RightToLeft.Yes;
		this.TextBoxNetToplam.Size = new Size(76, 20);
		this.TextBoxNetToplam.TabIndex = 51;
		//
		// TextBoxIndirim
		//
		this.TextBoxIndirim.Location = new Point(81, 24);
		this.TextBoxIndirim.Name = ResourceStrings.GetString(1183297016);
		this.TextBoxIndirim.ReadOnly = true;
		this.TextBoxIndirim.RightToLeft = RightToLeft.Yes;
		this.TextBoxIndirim.Size = new Size(76, 20);
		this.TextBoxIndirim.TabIndex = 50;
		//
		// TextBoxAraToplam
		//
		this.TextBoxAraToplam.Location = new Point(81, 2);
		this.TextBoxAraToplam.Name = ResourceStrings.GetString(1183296792);
		this.TextBoxAraToplam.ReadOnly = true;
		this.TextBoxAraToplam.RightToLeft = RightToLeft.Yes;
		this.TextBoxAraToplam.Size = new Size(76, 20);
		this.TextBoxAraToplam.TabIndex = 49;
		//
		// Label16
		//
		this.Label16.AutoSize = true;
		this.Label16.Location = new Point(3, 93);
		this.Label16.Name = ResourceStrings.GetString(1183296826);
		this.Label16.Size = new Size(73, 13);
		this.Label16.TabIndex = 48;
		this.Label16.Text = ResourceStrings.GetString(1183296804);
		//
		// Label39
		//
		this.Label39.AutoSize = true;
		this.Label39.Location = new Point(3, 71);
		this.Label39.Name = ResourceStrings.GetString(1183296857);
		this.Label39.Size = new Size(56, 13);
		this.Label39.TabIndex = 47;
		this.Label39.Text = ResourceStrings.GetString(1183309395);
		//
		// Label40
		//
		this.Label40.AutoSize = true;
		this.Label40.Location = new Point(3, 49);
		this.Label40.Name = ResourceStrings.GetString(1183296843);
		this.Label40.Size = new Size(61, 13);
		this.Label40.TabIndex = 46;
		this.Label40.Text = ResourceStrings.GetString(1183309372);
		//
		// Label41
		//
		this.Label41.AutoSize = true;
		this.Label41.Location = new Point(3, 27);
		this.Label41.Name = ResourceStrings.GetString(1183296885);
		this.Label41.Size = new Size(72, 13);
		this.Label41.TabIndex = 45;
		this.Label41.Text = ResourceStrings.GetString(1183296871);
		//
		// Label42
		//
		this.Label42.AutoSize = true;
		this.Label42.Location = new Point(3, 5);
		this.Label42.Name = ResourceStrings.GetString(1183296644);
		this.Label42.Size = new Size(70, 13);
		this.Label42.TabIndex = 44;
		this.Label42.Text = ResourceStrings.GetString(1183309432);
		//
		// ButtonYazdir
		//
		this.ButtonYazdir.BackColor = Color.Transparent;
		this.ButtonYazdir.BackgroundImageLayout = ImageLayout.Stretch;
		this.ButtonYazdir.Location = new Point(673, 625);
		this.ButtonYazdir.Name = ResourceStrings.GetString(1183298059);
		this.ButtonYazdir.Size = new Size(105, 33);
		this.ButtonYazdir.TabIndex = 47;
		this.ButtonYazdir.Text = ResourceStrings.GetString(1183298104);
		this.ButtonYazdir.UseVisualStyleBackColor = false;
		this.ButtonYazdir.Click += new EventHandler(this.ButtonYazdir_Click);
		//
		// Label43
		//
		this.Label43.AutoSize = true;
		this.Label43.BackColor = Color.Transparent;
		this.Label43.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
		this.Label43.Location = new Point(279, 635);
		this.Label43.Name = ResourceStrings.GetString(1183296683);
		this.Label43.Size = new Size(136, 15);
		this.Label43.TabIndex = 59;
		this.Label43.Text = ResourceStrings.GetString(1183299017);
		this.Label43.Visible = false;
		//
		// Label44
		//
		this.Label44.AutoSize = true;
		this.Label44.BackColor = Color.Transparent;
		this.Label44.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
		this.Label44.Location = new Point(12, 615);
		this.Label44.Name = ResourceStrings.GetString(1183296735);
		this.Label44.Size = new Size(42, 15);
		this.Label44.TabIndex = 58;
		this.Label44.Text = ResourceStrings.GetString(1183296717);
		this.Label44.Visible = false;
		//
		// Label45
		//
		this.Label45.AutoSize = true;
		this.Label45.BackColor = Color.Transparent;
		this.Label45.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
		this.Label45.Location = new Point(12, 635);
		this.Label45.Name = ResourceStrings.GetString(1183296740);
		this.Label45.Size = new Size(50, 15);
		this.Label45.TabIndex = 57;
		this.Label45.Text = ResourceStrings.GetString(1183296539);
		this.Label45.Visible = false;
		//
		// Label46
		//
		this.Label46.AutoSize = true;
		this.Label46.BackColor = Color.Transparent;
		this.Label46.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
		this.Label46.Location = new Point(279, 615);
		this.Label46.Name = ResourceStrings.GetString(1183296517);
		this.Label46.Size = new Size(27, 15);
		this.Label46.TabIndex = 56;
		this.Label46.Text = ResourceStrings.GetString(1183296566);
		this.Label46.Visible = false;
		//
		// Label47
		//
		this.Label47.AutoSize = true;
		this.Label47.BackColor = Color.Transparent;
		this.Label47.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
		this.Label47.Location = new Point(279, 593);
		this.Label47.Name = ResourceStrings.GetString(1183296572);
		this.Label47.Size = new Size(48, 15);
		this.Label47.TabIndex = 55;
		this.Label47.Text = ResourceStrings.GetString(1183306761);
		this.Label47.Visible = false;
		//
		// Label48
		//
		this.Label48.AutoSize = true;
		this.Label48.BackColor = Color.Transparent;
		this.Label48.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
		this.Label48.Location = new Point(12, 593);
		this.Label48.Name = ResourceStrings.GetString(1183296593);
		this.Label48.Size = new Size(38, 15);
		this.Label48.TabIndex = 54;
		this.Label48.Text = ResourceStrings.GetString(1183306770);
		this.Label48.Visible = false;
		//
		// MainForm8
		//
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.WhiteSmoke;
		this.ClientSize = new Size(899, 670);
		this.Controls.Add(this.Label43);
		this.Controls.Add(this.Label44);
		this.Controls.Add(this.Label45);
		this.Controls.Add(this.Label46);
		this.Controls.Add(this.Label47);
		this.Controls.Add(this.Label48);
		this.Controls.Add(this.Panel1);
		this.Controls.Add(this.ButtonDetay);
		this.Controls.Add(this.ButtonYazdir);
		this.Controls.Add(this.ButtonSil);
		this.Controls.Add(this.groupBox4);
		this.Controls.Add(this.ButtonIptal);
		this.Controls.Add(this.ButtonOnayla);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.groupBox2);
		this.Controls.Add(this.groupBox3);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = ((Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.GetString(1183145441);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.GetString(1183145237);
		this.TopMost = true;
		this.Load += new EventHandler(this.MainForm8_Load);
		this.FormClosed += new FormClosedEventHandler(this.MainForm8_FormClosed);
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		this.groupBox4.ResumeLayout(false);
		((ISupportInitialize)(this.DataGridView1)).EndInit();
		this.ContextMenuStrip1.ResumeLayout(false);
		this.Panel1.ResumeLayout(false);
		this.Panel1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
