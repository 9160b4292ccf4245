/*
 * Edits one row of tbl_stoklar in a small dialog, and adjusts stock when the quantity changes. The
 * row id comes from a static field of SalesForm2, or from MainForm8 if that one is empty. Load
 * fills the text boxes from the row, records the starting quantity, and each edit of quantity,
 * purchase price, rate or currency re-derives the read-only price boxes. The button compares the
 * edited quantity with the starting one and, if they differ, moves the difference into
 * tbl_stoklar.miktar for each matching row of tbl_siparisler. It then rewrites the whole row,
 * raises reload flags on both other forms and closes. Closing clears both static ids, so callers
 * must set one again before the next Load.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
#endregion

public sealed class SalesEntryForm2 : System.Windows.Forms.Form
{
	private System.Windows.Forms.GroupBox grpOzellikler;
	private System.Windows.Forms.TextBox graBirinci;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox graKDV;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox graKDVOrani;
	private System.Windows.Forms.Label lblKDVOrani;
	private System.Windows.Forms.ComboBox graBirim;
	private System.Windows.Forms.Label lblBirim;
	private System.Windows.Forms.TextBox graBirinciFiyat;
	private System.Windows.Forms.Label lblBirinciFiyat;
	private System.Windows.Forms.TextBox graFaturaFiyat;
	private System.Windows.Forms.Label lblFaturaFiyat;
	private System.Windows.Forms.TextBox graStokGirisFiyat;
	private System.Windows.Forms.Label lblStokGirisFiyat;
	private System.Windows.Forms.TextBox graStokMiktar;
	private System.Windows.Forms.Label lblStokMiktar;
	private System.Windows.Forms.TextBox graStokAd;
	private System.Windows.Forms.Label lblStokAd;
	private System.Windows.Forms.TextBox graStokKodu;
	private System.Windows.Forms.Label lblStokKodu;
	private System.Windows.Forms.Button cmdTamam;
	
	/// <summary>
	/// Quantity difference set by the confirm handler when the edited quantity is below the
	/// starting one; AdjustStockQuantity adds it to the stored amount and checks it before
	/// cikisMiktari.
	/// </summary>
	private int girisMiktari = 0;
	/// <summary>
	/// Quantity difference set when the edited quantity is above the starting one;
	/// AdjustStockQuantity subtracts it. The two are set in exclusive branches, so at most one
	/// changes per click.
	/// </summary>
	private int cikisMiktari = 0;
	/// <summary>
	/// Set to 1 by the quantity box's TextChanged; the confirm handler adjusts stock only when it
	/// is 1. Filling the box during Load already raises TextChanged, so it is normally 1 by the
	/// time the button is clicked.
	/// </summary>
	private int miktar = 0;
	/// <summary>
	/// Quantity as loaded from the database, captured in Load after the fields are filled; it is
	/// the baseline the confirm handler subtracts against.
	/// </summary>
	private int ilkMiktar = 0;
	private System.ComponentModel.IContainer components;

	public SalesEntryForm2()
	{		
		InitializeComponents();
		
	}
	/// <summary>
	/// Turns the change in quantity into a stock adjustment, then saves the row. Example: loaded
	/// 10, edited to 7 gives girisMiktari = 3 and miktar goes up by 3; edited to 12 gives
	/// cikisMiktari = 2 and miktar goes down by 2; equal values skip the adjustment. A non-numeric
	/// quantity throws here, is logged, and leaves the form open.
	/// </summary>
	private void cmdTamam_Tikla(object sender, System.EventArgs e)
	{		
		try
		{
			if (miktar == 1)
			{
				if (ilkMiktar > Convert.ToInt32(graStokMiktar.Text))
				{
					this.girisMiktari = ilkMiktar -  Convert.ToInt32(graStokMiktar.Text);
					updateQuery();
				}
				else if (ilkMiktar < Convert.ToInt32(graStokMiktar.Text))
				{
					this.cikisMiktari =  Convert.ToInt32(graStokMiktar.Text) - ilkMiktar ;
					updateQuery();
				}
			}
			
			// Runs whether or not the quantity changed, so price, rate and currency edits are
			// saved on their own too.
			updateStok();
			
			// Reached only if updateStok did not throw (it rethrows its errors), so a failed save
			// neither signals a reload nor closes the form.
			SalesForm2.ReloadRequested = 1;
			MainForm8.needsGridReload = 1;
			Close();
		}		
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
		
	}
	
	/// <summary>
	/// Reads the order rows of one draft/transaction pair and calls AdjustStockQuantity once for
	/// every row whose code and name equal the shown item. Two matching rows apply the same
	/// difference twice.
	/// </summary>
	private void updateQuery()
	{
		
		try
		{
			SqlDataReader myReader;
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string myCommand = "SELECT stok_kodu, stok_ad, stok_miktar from tbl_siparisler" +
			" where siparis_taslakid = @taslakID AND siparis_islemid = @islemID";
			SqlCommand myCom = new SqlCommand(myCommand,myConnection);
			// Empty SalesForm2.SelectedDetailId selects MainForm8's keys for both parameters;
			// otherwise both come from SalesForm2's pending draft and transaction ids.
			bool duzenleme = SalesForm2.SelectedDetailId == string.Empty;
			myCom.Parameters.AddWithValue("@taslakID", duzenleme ? MainForm8.selectedDetailKey : Convert.ToString(SalesForm2.PendingDraftId) ?? string.Empty);
			myCom.Parameters.AddWithValue("@islemID", Convert.ToString(duzenleme ? MainForm8.currentRecordId : SalesForm2.TransactionId) ?? string.Empty);
			
			myReader = myCom.ExecuteReader () ;
			
			while (myReader.Read())
			{
				// Matching is by exact string equality on both code and name, taken from the
				// read-only boxes filled at Load.
				if (myReader["stok_kodu"].ToString() == graStokKodu.Text && myReader["stok_ad"].ToString() == graStokAd.Text)
				{
					AdjustStockQuantity(myReader["stok_kodu"].ToString(), myReader["stok_ad"].ToString(), myReader["stok_miktar"].ToString());
				}
			}
			myConnection.Close();

		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	
	}
	
	/// <summary>
	/// Reads the current miktar for a code/name pair, applies the pending difference and writes it
	/// back with the same command object. If no row matches, the read leaves the amount at 0; if
	/// several match, the last one read is used. From updateQuery it is reached only after one of
	/// the two difference fields has been set, so one branch below applies.
	/// </summary>
	public void AdjustStockQuantity(string stokKodu, string stokAd, string stokMiktar)
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string myCommand = "SELECT miktar from tbl_stoklar where stok_kodu=@stokKodu AND stok_ad=@stokAd";
			
			myConnection.Open();
			SqlCommand myCom = new SqlCommand(myCommand, myConnection);
			myCom.Parameters.Add("@stokKodu", SqlDbType.VarChar);
			myCom.Parameters["@stokKodu"].Value = stokKodu;
			myCom.Parameters.Add("@stokAd", SqlDbType.VarChar);
			myCom.Parameters["@stokAd"].Value = stokAd;
			
			SqlDataReader myReader = myCom.ExecuteReader();
			int mevcutMiktar = 0;
			while (myReader.Read())
			{
				mevcutMiktar = Convert.ToInt32(myReader["miktar"]);
			}
			// The reader must be closed before the same connection runs the UPDATE below.
			myReader.Close();
			
			int yeniMiktar = 0;
			if (girisMiktari != 0)
			{
				yeniMiktar = mevcutMiktar + girisMiktari;
			}
			else if (cikisMiktari != 0)
			{
				yeniMiktar = mevcutMiktar - cikisMiktari;
			}
			
			// Reusing myCom keeps the @stokKodu and @stokAd parameters already bound, so only
			// @miktar has to be added for the UPDATE.
			myCom.CommandText = "UPDATE tbl_stoklar SET miktar=@miktar where stok_kodu=@stokKodu AND stok_ad=@stokAd";
			myCom.Parameters.Add("@miktar", SqlDbType.Int);
			myCom.Parameters["@miktar"].Value = yeniMiktar.ToString();
			myCom.ExecuteNonQuery();
			
			myConnection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	
	/// <summary>
	/// Overwrites every editable column of the row identified as in Load, SalesForm2's id first,
	/// then MainForm8's, using the current box values. If both ids are empty the command text stays
	/// empty and execution throws. Errors are logged and rethrown so the confirm handler stops
	/// before closing.
	/// </summary>
	private void updateStok()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string guncellemeKomutu = "UPDATE tbl_stoklar SET stok_kodu=@stokKodu, stok_ad=@stokAd, stok_birim=@stokBirim," +
			" stok_miktar=@stokMiktar, stok_girisfiyat=@stokGirisFiyat, stok_kdv=@stokKDV, stok_birinci=@stokBirinci," +
			" stok_faturafiyat=@stokFaturaFiyat, stok_net=@stokNet, stok_kdvtutar=@stokKDVTutar, stok_sonfiyat=@stokSonFiyat WHERE stok_id=@stokID";
			string myCommand = string.Empty;
			string kayitID = string.Empty;
			if (SalesForm2.SelectedDetailId != string.Empty)
			{
				myCommand = guncellemeKomutu;
				kayitID = SalesForm2.SelectedDetailId;
			}
			else if (MainForm8.selectedDetailKey != string.Empty)
			{
				myCommand = guncellemeKomutu;
				kayitID = MainForm8.selectedDetailKey;
			}
			
			myConnection.Open();
			SqlCommand myCom = new SqlCommand(myCommand, myConnection);
			myCom.Parameters.Add("@stokKodu", SqlDbType.VarChar);
			myCom.Parameters["@stokKodu"].Value = graStokKodu.Text;
			myCom.Parameters.Add("@stokAd", SqlDbType.VarChar);
			myCom.Parameters["@stokAd"].Value = graStokAd.Text;
			myCom.Parameters.Add("@stokMiktar", SqlDbType.Int);
			// Text is bound to typed parameters, so a value that does not convert to Int or
			// Decimal fails at ExecuteNonQuery, not here.
			myCom.Parameters["@stokMiktar"].Value = graStokMiktar.Text;
			myCom.Parameters.Add("@stokGirisFiyat", SqlDbType.Decimal);
			myCom.Parameters["@stokGirisFiyat"].Value = graStokGirisFiyat.Text;
			myCom.Parameters.Add("@stokFaturaFiyat", SqlDbType.Decimal);
			myCom.Parameters["@stokFaturaFiyat"].Value = graFaturaFiyat.Text;
			myCom.Parameters.Add("@stokBirinci", SqlDbType.Int);
			myCom.Parameters["@stokBirinci"].Value = graBirinciFiyat.Text;
			
			
			// The combo list holds only "TL" and "€", so one branch adds @stokNet whenever an item
			// is selected; with no selection SelectedItem is null and this line throws.
			if (graBirim.SelectedItem.ToString() == "TL")
			{
				myCom.Parameters.Add("@stokNet", SqlDbType.Decimal);
				myCom.Parameters["@stokNet"].Value = PriceCalculator.TaxAmount(graFaturaFiyat.Text ,graBirinciFiyat.Text);
			}				
			else if (graBirim.SelectedItem.ToString() == "€")
			{
				myCom.Parameters.Add("@stokNet", SqlDbType.Decimal);
				myCom.Parameters["@stokNet"].Value = PriceCalculator.PercentageAmount(graFaturaFiyat.Text ,graBirinciFiyat.Text);
			}
				
			
			myCom.Parameters.Add("@stokBirim", SqlDbType.VarChar);
			myCom.Parameters["@stokBirim"].Value = graBirim.SelectedItem.ToString();
			myCom.Parameters.Add("@stokKDV", SqlDbType.Int);
			myCom.Parameters["@stokKDV"].Value = graKDVOrani.Text;
			myCom.Parameters.Add("@stokKDVTutar", SqlDbType.Decimal);
			myCom.Parameters["@stokKDVTutar"].Value = graKDV.Text;
			myCom.Parameters.Add("@stokSonFiyat", SqlDbType.Decimal);
			myCom.Parameters["@stokSonFiyat"].Value = graBirinci.Text;
			myCom.Parameters.AddWithValue("@stokID", kayitID ?? string.Empty);
			
			myCom.CommandText = myCommand;
			myCom.ExecuteNonQuery();
			
			myConnection.Close();
			
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			// Rethrows after logging so cmdTamam_Tikla's catch sees the failure and skips the
			// reload flags and Close.
			throw;
		}
		
	}
	
	/// <summary>
	/// Order matters: the fields must be filled before the starting quantity is read from the box.
	/// If no row was found the box is empty, Convert.ToInt32 throws, the error is logged, and focus
	/// is not moved.
	/// </summary>
	private void SalesEntryForm2_Load(object sender, System.EventArgs e)
	{
		try
		{
			stokBilgileriniGetir();
			this.ilkMiktar = Convert.ToInt32(graStokMiktar.Text);
			this.ActiveControl = graStokMiktar;
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	
	/// <summary>
	/// Copies one tbl_stoklar row into the boxes, choosing the id like updateStok. Each assignment
	/// raises that box's change event, so the price calculations run while later boxes are still
	/// empty; their parse errors are caught and logged inside each calculation.
	/// </summary>
	private void stokBilgileriniGetir()
	{			
		try
		{
            SqlDataReader myReader;
            SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string myCommand = string.Empty;
			string kayitID = string.Empty;
			if (SalesForm2.SelectedDetailId != string.Empty)
			{
				myCommand = "SELECT * from tbl_stoklar where stok_id=@stokID";
				kayitID = SalesForm2.SelectedDetailId;
			}
			else if (MainForm8.selectedDetailKey != string.Empty)
			{
				myCommand = "SELECT * from tbl_stoklar where stok_id=@stokID";
				kayitID = MainForm8.selectedDetailKey;
			}
            SqlCommand myCom = new SqlCommand(myCommand, myConnection);
			myCom.Parameters.AddWithValue("@stokID", kayitID ?? string.Empty);
			myReader = myCom.ExecuteReader();
			while (myReader.Read())
			{
				graStokKodu.Text = myReader["stok_kodu"].ToString();
				graStokAd.Text = myReader ["stok_ad"].ToString();
				graStokMiktar.Text = myReader["stok_miktar"].ToString();
				graStokGirisFiyat.Text = myReader["stok_girisfiyat"].ToString();
				graFaturaFiyat.Text = myReader["stok_faturafiyat"].ToString();
				graBirinciFiyat.Text = myReader["stok_birinci"].ToString();
				// Only the strings "TL" and "€" match an item in the drop-down list.
				graBirim.SelectedItem = myReader["stok_birim"].ToString();
				graKDVOrani.Text = myReader["stok_kdv"].ToString();
				graKDV.Text = myReader["stok_kdvtutar"].ToString();
				graBirinci.Text = myReader["stok_sonfiyat"].ToString();
				
			}					
			myConnection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	
	/// <summary>
	/// Handles TextChanged of graBirinciFiyat. All five change handlers run the same chain in the
	/// same order: invoice price, then tax from it, then final price from both, so each step reads
	/// values the previous one just wrote.
	/// </summary>
	private void hesapla_birinci(object sender, System.EventArgs e)
	{
		hesapla_birinciyatKarOrani();
		hesapla_birinciyatKarOrani_otomatik();
		hesapla_faturaFiyat();
		hesapla_Birinci();
	}
	
	/// <summary>
	/// Handles TextChanged of graKDVOrani.
	/// </summary>
	private void hesapla_faturaFiyat(object sender, System.EventArgs e)
	{
		hesapla_birinciyatKarOrani();
		hesapla_birinciyatKarOrani_otomatik();
		hesapla_faturaFiyat();
		hesapla_Birinci();
	}
	
	/// <summary>
	/// Handles SelectedIndexChanged of graBirim, so switching currency recomputes the final price.
	/// </summary>
	private void hesapla_Birinci(object sender, System.EventArgs e)
	{
		hesapla_birinciyatKarOrani();
		hesapla_birinciyatKarOrani_otomatik();
		hesapla_faturaFiyat();
		hesapla_Birinci();
	}
	
	/// <summary>
	/// Handles TextChanged of graStokGirisFiyat.
	/// </summary>
	private void hesapla_net(object sender, System.EventArgs e)
	{
		hesapla_birinciyatKarOrani();
		hesapla_birinciyatKarOrani_otomatik();
		hesapla_faturaFiyat();
		hesapla_Birinci();
	}
	
	/// <summary>
	/// Handles TextChanged of the quantity box; besides recomputing, it marks that the quantity was
	/// edited for the confirm handler.
	/// </summary>
	private void graStokMiktar_TextChanged(object sender, System.EventArgs e)
	{
		this.miktar = 1;
		hesapla_birinciyatKarOrani();
		hesapla_birinciyatKarOrani_otomatik();
		hesapla_faturaFiyat();
		hesapla_Birinci();
	}
	
	/// <summary>
	/// Writes quantity × purchase price into graFaturaFiyat, e.g. 4 × 2,5 = 10. Parsing uses the
	/// current culture; an empty or non-numeric box throws, is logged, and leaves the old invoice
	/// value.
	/// </summary>
	private void hesapla_birinciyatKarOrani()
	{
		try
		{
			int stokMiktar = Convert.ToInt32(graStokMiktar.Text);
			float  girisFiyat = Convert.ToSingle(graStokGirisFiyat.Text);
			graFaturaFiyat.Text = Convert.ToString(girisFiyat * stokMiktar);
			
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
		
	}
	
	/// <summary>
	/// Computes the same product from the same two boxes, so after it graFaturaFiyat holds the same
	/// value.
	/// </summary>
	private void hesapla_birinciyatKarOrani_otomatik()
	{
		try
		{
			int stokMiktar = Convert.ToInt32(graStokMiktar.Text);
			float girisFiyat = Convert.ToSingle(graStokGirisFiyat.Text);
			graFaturaFiyat.Text = Convert.ToString(girisFiyat * stokMiktar);					
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	
	/// <summary>
	/// Sets graKDV to invoice price × rate / 100, e.g. 10 with rate 18 gives 1,8. An empty rate box
	/// is set to "0", which raises its TextChanged and reruns the chain, this time writing graKDV =
	/// 0.
	/// </summary>
	private void hesapla_faturaFiyat()
	{
		try
		{
			if (graKDVOrani.Text != string.Empty)
			{
				float  kdvOrani = Convert.ToSingle(graKDVOrani.Text);
				float girisFiyat = Convert.ToSingle(graFaturaFiyat.Text);
				graKDV.Text = Convert.ToString((girisFiyat * kdvOrani) /100);			
			}
			else
			{
				graKDVOrani.Text = "0";
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
		
	}
	
	
	/// <summary>
	/// Derives the final price graBirinci from invoice price F, graBirinciFiyat p and tax. For TL
	/// it is F − F·p/100 − tax: F = 10, p = 5, tax = 1,8 gives 10 − 0,5 − 1,8 = 7,7. For € p is
	/// ignored and the result is 10 − 1,8 = 8,2. With no currency selected the null SelectedItem
	/// throws and is logged.
	/// </summary>
	private void hesapla_Birinci()
	{
		try
		{
			if (graBirim.SelectedItem.ToString() == "TL")
			{
				float kardingi = Convert.ToSingle(graBirinciFiyat.Text);
				float kdv = Convert.ToSingle(graFaturaFiyat.Text);
				float  kardingikdv = ((kdv * kardingi) / 100);
				graBirinci.Text =  (Convert.ToSingle(kdv - kardingikdv) - Convert.ToSingle (graKDV.Text )).ToString();

			}
			else if (graBirim.SelectedItem.ToString() == "€")
			{
				graBirinci.Text = (Convert.ToSingle(graFaturaFiyat.Text) - Convert.ToSingle(graKDV.Text )).ToString();

			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	
	/// <summary>
	/// Enter moves focus along quantity, purchase price, graBirinciFiyat, currency, rate, and
	/// finally the button. Focusing the button does not click it.
	/// </summary>
	private void graStokMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)13)
		{
			this.ActiveControl = graStokGirisFiyat;
		}
		
		
		
	}
	
	private void graStokGirisFiyat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
				
		
		try
		
		{
			if (e.KeyChar == (char)13)
			{
				this.ActiveControl = graBirinciFiyat;
			}
		
			// Only digits, backspace (8) and comma (44) reach the box. Enter is also marked
			// handled after moving focus, so it is not inserted. The other editable boxes have no
			// such filter.
			if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != 44))
			{
				e.Handled = true;
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	
	private void graBirinciFiyat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)13)
		{
			this.ActiveControl = graBirim;
		}
		
	}
	
	private void graBirim_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)13)
		{
			this.ActiveControl = graKDVOrani;
		}
		
		
	}
	
	private void graKDVOrani_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)13)
		{
			this.ActiveControl = cmdTamam;
		}
		
	}
	
	/// <summary>
	/// Runs after every close, including the one in the confirm handler, so the selected ids do not
	/// carry over to the next instance of this or the calling forms.
	/// </summary>
	private void SalesEntryForm2_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
	{
		SalesForm2.SelectedDetailId = string.Empty;
		MainForm8.selectedDetailKey = string.Empty;
	}
	/// <summary>
	/// Builds the controls and wires the handlers. The read-only boxes (code, name, invoice price,
	/// tax, final price) are filled only by Load and the calculations. Tab indices follow the
	/// left-to-right layout.
	/// </summary>
	private void InitializeComponents()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesEntryForm2));
        this.grpOzellikler = new System.Windows.Forms.GroupBox();
        this.cmdTamam = new System.Windows.Forms.Button();
        this.graBirinci = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.graKDV = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.graKDVOrani = new System.Windows.Forms.TextBox();
        this.lblKDVOrani = new System.Windows.Forms.Label();
        this.graBirim = new System.Windows.Forms.ComboBox();
        this.lblBirim = new System.Windows.Forms.Label();
        this.graBirinciFiyat = new System.Windows.Forms.TextBox();
        this.lblBirinciFiyat = new System.Windows.Forms.Label();
        this.graFaturaFiyat = new System.Windows.Forms.TextBox();
        this.lblFaturaFiyat = new System.Windows.Forms.Label();
        this.graStokGirisFiyat = new System.Windows.Forms.TextBox();
        this.lblStokGirisFiyat = new System.Windows.Forms.Label();
        this.graStokMiktar = new System.Windows.Forms.TextBox();
        this.lblStokMiktar = new System.Windows.Forms.Label();
        this.graStokAd = new System.Windows.Forms.TextBox();
        this.lblStokAd = new System.Windows.Forms.Label();
        this.graStokKodu = new System.Windows.Forms.TextBox();
        this.lblStokKodu = new System.Windows.Forms.Label();
        this.grpOzellikler.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpOzellikler
        // 
        this.grpOzellikler.BackColor = System.Drawing.Color.Transparent;
        this.grpOzellikler.Controls.Add(this.cmdTamam);
        this.grpOzellikler.Controls.Add(this.graBirinci);
        this.grpOzellikler.Controls.Add(this.label1);
        this.grpOzellikler.Controls.Add(this.graKDV);
        this.grpOzellikler.Controls.Add(this.label2);
        this.grpOzellikler.Controls.Add(this.graKDVOrani);
        this.grpOzellikler.Controls.Add(this.lblKDVOrani);
        this.grpOzellikler.Controls.Add(this.graBirim);
        this.grpOzellikler.Controls.Add(this.lblBirim);
        this.grpOzellikler.Controls.Add(this.graBirinciFiyat);
        this.grpOzellikler.Controls.Add(this.lblBirinciFiyat);
        this.grpOzellikler.Controls.Add(this.graFaturaFiyat);
        this.grpOzellikler.Controls.Add(this.lblFaturaFiyat);
        this.grpOzellikler.Controls.Add(this.graStokGirisFiyat);
        this.grpOzellikler.Controls.Add(this.lblStokGirisFiyat);
        this.grpOzellikler.Controls.Add(this.graStokMiktar);
        this.grpOzellikler.Controls.Add(this.lblStokMiktar);
        this.grpOzellikler.Controls.Add(this.graStokAd);
        this.grpOzellikler.Controls.Add(this.lblStokAd);
        this.grpOzellikler.Controls.Add(this.graStokKodu);
        this.grpOzellikler.Controls.Add(this.lblStokKodu);
        this.grpOzellikler.Location = new System.Drawing.Point(12, 12);
        this.grpOzellikler.Name = "grpOzellikler";
        this.grpOzellikler.Size = new System.Drawing.Size(823, 100);
        this.grpOzellikler.TabIndex = 0;
        this.grpOzellikler.TabStop = false;
        this.grpOzellikler.Text = "Ürün Ekle";
        // 
        // cmdTamam
        // 
        this.cmdTamam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.cmdTamam.Location = new System.Drawing.Point(751, 58);
        this.cmdTamam.Name = "cmdTamam";
        this.cmdTamam.Size = new System.Drawing.Size(62, 33);
        this.cmdTamam.TabIndex = 54;
        this.cmdTamam.Text = "Tamam";
        this.cmdTamam.UseVisualStyleBackColor = true;
        this.cmdTamam.Click += new System.EventHandler(this.cmdTamam_Tikla);
        // 
        // graBirinci
        // 
        this.graBirinci.BackColor = System.Drawing.Color.AliceBlue;
        this.graBirinci.Location = new System.Drawing.Point(738, 32);
        this.graBirinci.Name = "graBirinci";
        this.graBirinci.ReadOnly = true;
        this.graBirinci.Size = new System.Drawing.Size(75, 20);
        this.graBirinci.TabIndex = 53;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(735, 16);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(70, 13);
        this.label1.TabIndex = 52;
        this.label1.Text = "1.Fiyat";
        // 
        // graKDV
        // 
        this.graKDV.BackColor = System.Drawing.Color.AliceBlue;
        this.graKDV.Location = new System.Drawing.Point(657, 32);
        this.graKDV.Name = "graKDV";
        this.graKDV.ReadOnly = true;
        this.graKDV.Size = new System.Drawing.Size(75, 20);
        this.graKDV.TabIndex = 51;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(654, 16);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(67, 13);
        this.label2.TabIndex = 50;
        this.label2.Text = "KDV";
        // 
        // graKDVOrani
        // 
        this.graKDVOrani.Location = new System.Drawing.Point(576, 32);
        this.graKDVOrani.Name = "graKDVOrani";
        this.graKDVOrani.Size = new System.Drawing.Size(75, 20);
        this.graKDVOrani.TabIndex = 49;
        // The rate box's TextChanged runs the full calculation chain; setting it to "0" from
        // hesapla_faturaFiyat re-enters through here.
        this.graKDVOrani.TextChanged += new System.EventHandler(this.hesapla_faturaFiyat);
        this.graKDVOrani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.graKDVOrani_KeyPress);
        // 
        // lblKDVOrani
        // 
        this.lblKDVOrani.AutoSize = true;
        this.lblKDVOrani.Location = new System.Drawing.Point(573, 16);
        this.lblKDVOrani.Name = "lblKDVOrani";
        this.lblKDVOrani.Size = new System.Drawing.Size(70, 13);
        this.lblKDVOrani.TabIndex = 48;
        this.lblKDVOrani.Text = "KDV Oranı";
        // 
        // graBirim
        // 
        this.graBirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.graBirim.FormattingEnabled = true;
        this.graBirim.Items.AddRange(new object[] {
            "TL",
            "€"});
        this.graBirim.Location = new System.Drawing.Point(495, 32);
        this.graBirim.Name = "graBirim";
        this.graBirim.Size = new System.Drawing.Size(75, 21);
        this.graBirim.TabIndex = 47;
        this.graBirim.SelectedIndexChanged += new System.EventHandler(this.hesapla_Birinci);
        this.graBirim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.graBirim_KeyPress);
        // 
        // lblBirim
        // 
        this.lblBirim.AutoSize = true;
        this.lblBirim.Location = new System.Drawing.Point(492, 17);
        this.lblBirim.Name = "lblBirim";
        this.lblBirim.Size = new System.Drawing.Size(60, 13);
        this.lblBirim.TabIndex = 46;
        this.lblBirim.Text = "Para Birimi";
        // 
        // graBirinciFiyat
        // 
        this.graBirinciFiyat.Location = new System.Drawing.Point(414, 32);
        this.graBirinciFiyat.Name = "graBirinciFiyat";
        this.graBirinciFiyat.Size = new System.Drawing.Size(75, 20);
        this.graBirinciFiyat.TabIndex = 45;
        this.graBirinciFiyat.TextChanged += new System.EventHandler(this.hesapla_birinci);
        this.graBirinciFiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.graBirinciFiyat_KeyPress);
        // 
        // lblBirinciFiyat
        // 
        this.lblBirinciFiyat.AutoSize = true;
        this.lblBirinciFiyat.Location = new System.Drawing.Point(411, 16);
        this.lblBirinciFiyat.Name = "lblBirinciFiyat";
        this.lblBirinciFiyat.Size = new System.Drawing.Size(54, 13);
        this.lblBirinciFiyat.TabIndex = 44;
        this.lblBirinciFiyat.Text = "Fiyat (% 1)";
        // 
        // graFaturaFiyat
        // 
        this.graFaturaFiyat.BackColor = System.Drawing.Color.AliceBlue;
        this.graFaturaFiyat.Location = new System.Drawing.Point(333, 32);
        this.graFaturaFiyat.Name = "graFaturaFiyat";
        this.graFaturaFiyat.ReadOnly = true;
        this.graFaturaFiyat.Size = new System.Drawing.Size(75, 20);
        this.graFaturaFiyat.TabIndex = 43;
        // 
        // lblFaturaFiyat
        // 
        this.lblFaturaFiyat.AutoSize = true;
        this.lblFaturaFiyat.Location = new System.Drawing.Point(330, 16);
        this.lblFaturaFiyat.Name = "lblFaturaFiyat";
        this.lblFaturaFiyat.Size = new System.Drawing.Size(32, 13);
        this.lblFaturaFiyat.TabIndex = 42;
        this.lblFaturaFiyat.Text = "Fatura Fiyat";
        // 
        // graStokGirisFiyat
        // 
        this.graStokGirisFiyat.Location = new System.Drawing.Point(252, 32);
        this.graStokGirisFiyat.Name = "graStokGirisFiyat";
        this.graStokGirisFiyat.Size = new System.Drawing.Size(75, 20);
        this.graStokGirisFiyat.TabIndex = 41;
        this.graStokGirisFiyat.TextChanged += new System.EventHandler(this.hesapla_net);
        this.graStokGirisFiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.graStokGirisFiyat_KeyPress);
        // 
        // lblStokGirisFiyat
        // 
        this.lblStokGirisFiyat.AutoSize = true;
        this.lblStokGirisFiyat.Location = new System.Drawing.Point(249, 16);
        this.lblStokGirisFiyat.Name = "lblStokGirisFiyat";
        this.lblStokGirisFiyat.Size = new System.Drawing.Size(29, 13);
        this.lblStokGirisFiyat.TabIndex = 40;
        this.lblStokGirisFiyat.Text = "Alış Fiyatı";
        // 
        // graStokMiktar
        // 
        this.graStokMiktar.Location = new System.Drawing.Point(171, 32);
        this.graStokMiktar.Name = "graStokMiktar";
        this.graStokMiktar.Size = new System.Drawing.Size(75, 20);
        this.graStokMiktar.TabIndex = 39;
        this.graStokMiktar.TextChanged += new System.EventHandler(this.graStokMiktar_TextChanged);
        this.graStokMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.graStokMiktar_KeyPress);
        // 
        // lblStokMiktar
        // 
        this.lblStokMiktar.AutoSize = true;
        this.lblStokMiktar.Location = new System.Drawing.Point(168, 16);
        this.lblStokMiktar.Name = "lblStokMiktar";
        this.lblStokMiktar.Size = new System.Drawing.Size(36, 13);
        this.lblStokMiktar.TabIndex = 38;
        this.lblStokMiktar.Text = "Miktar";
        // 
        // graStokAd
        // 
        this.graStokAd.BackColor = System.Drawing.Color.AliceBlue;
        this.graStokAd.Location = new System.Drawing.Point(90, 32);
        this.graStokAd.Name = "graStokAd";
        this.graStokAd.ReadOnly = true;
        this.graStokAd.Size = new System.Drawing.Size(75, 20);
        this.graStokAd.TabIndex = 37;
        // 
        // lblStokAd
        // 
        this.lblStokAd.AutoSize = true;
        this.lblStokAd.Location = new System.Drawing.Point(87, 16);
        this.lblStokAd.Name = "lblStokAd";
        this.lblStokAd.Size = new System.Drawing.Size(47, 13);
        this.lblStokAd.TabIndex = 36;
        this.lblStokAd.Text = "Ürün Adı";
        // 
        // graStokKodu
        // 
        this.graStokKodu.BackColor = System.Drawing.Color.AliceBlue;
        this.graStokKodu.Location = new System.Drawing.Point(9, 32);
        this.graStokKodu.Name = "graStokKodu";
        this.graStokKodu.ReadOnly = true;
        this.graStokKodu.Size = new System.Drawing.Size(75, 20);
        this.graStokKodu.TabIndex = 35;
        // 
        // lblStokKodu
        // 
        this.lblStokKodu.AutoSize = true;
        this.lblStokKodu.Location = new System.Drawing.Point(6, 16);
        this.lblStokKodu.Name = "lblStokKodu";
        this.lblStokKodu.Size = new System.Drawing.Size(57, 13);
        this.lblStokKodu.TabIndex = 34;
        this.lblStokKodu.Text = "Ürün Kodu";
        // 
        // SalesEntryForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(849, 125);
        this.Controls.Add(this.grpOzellikler);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SalesEntryForm2";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Ürün Ekle";
        // Keeps the dialog above other windows while it is open.
        this.TopMost = true;
        this.Load += new System.EventHandler(this.SalesEntryForm2_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesEntryForm2_FormClosed);
        this.grpOzellikler.ResumeLayout(false);
        this.grpOzellikler.PerformLayout();
        this.ResumeLayout(false);

	}
	/// <summary>
	/// Disposes the designer container when disposing, then lets the base form release its own
	/// resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
