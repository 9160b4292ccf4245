/*
 * Runs a Windows Forms point-of-sale screen that keeps the current sale as database rows keyed by
 * the static TicketNumber. On Load a ticket number is generated, a ticket header row is inserted
 * by CreateTicket and the product list is filled. A barcode typed or scanned into barcodeTextBox
 * is looked up on every change, and Enter passes the found code to AddProduct. AddProduct inserts
 * a new ticket line or bumps an existing one, lowers stock by one and reloads the ticket grid and
 * total. Completing a sale saves the totals, credits a cash account, records a cash movement and
 * then starts a fresh ticket. Static fields act as flags shared with other forms and are polled by
 * refreshTimer; most methods open their own SqlConnection and log failures through ErrorLogger
 * instead of rethrowing.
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
/// Satış Arayüzü 
/// </summary> 
public sealed class PointOfSaleForm : Form 
{ 
#region Controls 

    /// <summary>
    /// Container passed to the ContextMenuStrip and Timer constructors in InitializeComponent, so
    /// Dispose releases the menus and stops refreshTimer through it.
    /// </summary>
    private System.ComponentModel.IContainer components; 
    private System.Windows.Forms.Label barcodeLabel; 
    private System.Windows.Forms.TextBox barcodeTextBox; 
    private System.Windows.Forms.GroupBox ticketGroupBox; 
    private System.Windows.Forms.Panel paymentPanel; 
    private System.Windows.Forms.TextBox totalTextBox; 
    private System.Windows.Forms.Label totalLabel; 
    private System.Windows.Forms.TextBox changeTextBox; 
    private System.Windows.Forms.Label changeLabel; 
    private System.Windows.Forms.TextBox receivedTextBox; 
    private System.Windows.Forms.Label receivedLabel; 
    private System.Windows.Forms.Button openRecordButton; 
    private System.Windows.Forms.Button deleteLineButton; 
    private System.Windows.Forms.TextBox searchTextBox; 
    private System.Windows.Forms.Label searchLabel; 
    private System.Windows.Forms.Button completeButton; 
    private System.Windows.Forms.Label currencyLabel1; 
    private System.Windows.Forms.Label currencyLabel2; 
    private System.Windows.Forms.Label currencyLabel3; 
    /// <summary>
    /// Shown when the current barcode text matched a product; it sits at the same location as
    /// barcodeNotFoundPictureBox, and BarcodeTextBox_TextChanged keeps at most one of the two
    /// visible.
    /// </summary>
    private System.Windows.Forms.PictureBox barcodeFoundPictureBox; 
    /// <summary>
    /// Shown when barcodeTextBox holds text that LookupBarcode could not match.
    /// </summary>
    private System.Windows.Forms.PictureBox barcodeNotFoundPictureBox; 
    /// <summary>
    /// Enabled in the designer with no Interval set, so it ticks at the WinForms default of 100 ms
    /// and polls the static refresh flags.
    /// </summary>
    private System.Windows.Forms.Timer refreshTimer; 
    private System.Windows.Forms.ToolStripMenuItem deleteLineMenuItem; 
    private System.Windows.Forms.ToolStripMenuItem openRecordMenuItem; 
    private System.Windows.Forms.Button selectCustomerButton; 
    private System.Windows.Forms.Label customerNameLabel; 
    private System.Windows.Forms.Button clearCustomerButton; 
    /// <summary>
    /// Bound to the ticket lines; column 0 is hidden and holds the row code that
    /// TicketGrid_CellClick copies into selectedRowCode and SelectedRecordCode.
    /// </summary>
    private System.Windows.Forms.DataGridView ticketGrid; 
    private System.Windows.Forms.ContextMenuStrip ticketContextMenu; 
    private System.Windows.Forms.GroupBox productsGroupBox; 
    /// <summary>
    /// Bound to the product search result; hidden column 0 holds the code handed to AddProduct on
    /// double-click or through the context menu.
    /// </summary>
    private System.Windows.Forms.DataGridView productsGrid; 
    private System.Windows.Forms.ContextMenuStrip productsContextMenu; 
    private System.Windows.Forms.ToolStripMenuItem addProductMenuItem; 
    private System.Windows.Forms.Label hintLabel; 
    private System.Windows.Forms.Panel actionsPanel; 

#endregion 

#region Variables 
 
    /// <summary>
    /// Result of the most recent LookupBarcode call; it stays empty when the barcode text is empty
    /// or unmatched, and the Enter key handler passes it to AddProduct as is.
    /// </summary>
    string scannedProductCode = string.Empty; 
    /// <summary>
    /// Sale state compared in FormClosed: AddProduct sets it to resource string 1183317456, which
    /// makes closing ask whether to save. NewTicketNumber and ResetSale put it back to resource
    /// string 1183315360, which makes closing cancel the ticket.
    /// </summary>
    string saleState = ResourceStrings.GetString(1183315360); 
    /// <summary>
    /// Row code of the ticket line last clicked; the delete handlers act only while it is non-empty
    /// and clear it after a delete.
    /// </summary>
    string selectedRowCode = string.Empty; 
    /// <summary>
    /// Product code from the last click in productsGrid; AddProductMenuItem_Click adds whatever it
    /// holds, including an empty string if no row was clicked yet.
    /// </summary>
    string selectedProductCode = string.Empty; 
    /// <summary>
    /// Public static customer id; it is sent as an Int parameter in CreateTicket, SaveTicket and
    /// InsertCashMovement, and it is used to look up the name shown in customerNameLabel.
    /// </summary>
    public static string CurrentCustomerId = ResourceStrings.GetString(1183315360); 
    /// <summary>
    /// Public static string flag polled by RefreshTimer_Tick; only the value resource string
    /// 1183317464, assigned by ResetSale, makes the timer reload the customer name, after which the
    /// flag returns to resource string 1183315360.
    /// </summary>
    public static string RefreshPending = ResourceStrings.GetString(1183315360); 
    /// <summary> 
    /// Satış Fişi Seri Numarası 
    /// </summary> 
    public static string TicketNumber = ResourceStrings.GetString(1183315360); 
    /// <summary>
    /// Public static copy of the clicked ticket row code; the open-record handlers open
    /// OrderEntryForm only when it is non-empty.
    /// </summary>
    public static string SelectedRecordCode = string.Empty; 
    /// <summary>
    /// Public static int flag; when it equals 1, the next timer tick sets it back to 0 and reloads
    /// the ticket grid.
    /// </summary>
    public static int RefreshRequested = 0; 
 
#endregion 
 
    /// <summary>
    /// Only builds the controls; ticket creation and data loading wait for the Load event.
    /// </summary>
    public PointOfSaleForm() 
    { 
        InitializeComponent(); 
    } 
 
    /// <summary> 
    /// Stok Kodu Barkod Okuyucu İle Alınıyor 
    /// </summary> 
    private void BarcodeTextBox_TextChanged(object sender, EventArgs e) 
    { 
        try 
        { 
            // Runs a database lookup on every text change, so each typed or scanned character
            // issues a query.
            scannedProductCode = LookupBarcode(barcodeTextBox.Text); 
 
            // Three icon states: empty text hides both icons, an empty lookup result shows the
            // not-found icon, and any other result shows the found icon.
            if (barcodeTextBox.Text == string.Empty) 
            { 
                barcodeFoundPictureBox.Visible = false; 
                barcodeNotFoundPictureBox.Visible = false; 
            } 
            else if (scannedProductCode == string.Empty) 
            { 
                barcodeNotFoundPictureBox.Visible = true; 
                barcodeFoundPictureBox.Visible = false; 
            } 
            else if (scannedProductCode != string.Empty) 
            { 
                barcodeFoundPictureBox.Visible = true; 
                barcodeNotFoundPictureBox.Visible = false; 
            } 
            // Reloads the ticket grid and total on every text change, not only after an item is
            // added.
            LoadTicketLines(); 
            // When the text equals resource string 1183279581, focus jumps to the received-amount
            // box and the barcode is cleared; clearing re-enters this handler with empty text,
            // which hides both icons.
            if (barcodeTextBox.Text == ResourceStrings.GetString(1183279581)) 
            { 
                ActiveControl = receivedTextBox; 
                barcodeTextBox.Text = string.Empty; 
            } 
        } 
        catch (Exception ex) 
        { 
            // Errors are logged with the form caption and the current time and are not rethrown,
            // so the text box keeps working after a failed lookup.
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Barkod Okuma Sonucunda Kayıtlı Barkod Yoksa Boş Döndürür 
    /// </summary> 
    private string LookupBarcode(string barcode) 
    { 
        // Has no try/catch, so a connection or query failure goes to the caller's catch block.
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
        connection.Open(); 
        // The barcode passes through EscapeSql before it is placed between two resource-string
        // fragments of the query text.
        string query = ResourceStrings.GetString(1183279557) + EscapeSql(barcode) + ResourceStrings.GetString(1183312224); 
        SqlCommand command = new SqlCommand(query, connection); 
        // Convert.ToString turns a null result or DBNull into an empty string, which callers treat
        // as "not found".
        string result = Convert.ToString(command.ExecuteScalar()); 
        connection.Close(); 
        return result; 
    } 
 
    private static string EscapeSql(string value) 
    { 
        // Doubles each single quote so the value can sit inside a quoted T-SQL literal, for
        // example O'Brien becomes O''Brien; null is returned unchanged.
        return value == null ? null : value.Replace("'", "''"); 
    } 
 
    /// <summary> 
    /// Barkod Okuma 
    /// </summary> 
    private void BarcodeTextBox_KeyPress(object sender, KeyPressEventArgs e) 
    { 
        // Enter adds whatever the last lookup found; when the lookup was empty, AddProduct
        // receives an empty code.
        if (e.KeyChar == '\r') 
        { 
            AddProduct(scannedProductCode); 
            // Keeps focus on the barcode box so the next scan can follow at once.
            ActiveControl = barcodeTextBox; 
        }  
    } 
 
    /// <summary> 
    /// Belirtilen Stok Kodunun Daha Arkaya Eklendiği Kontrol Ediliyor 
    /// </summary> 
    private bool IsOnTicket(string productCode) 
    { 
        // Returns true when the ticket query for TicketNumber and the given code yields at least
        // one row.
        SqlConnection connection; 
        bool found; 
 
        try 
        { 
            //Aynı stok kodundan daha önceden eklenip eklenmediği kontrol ediliyor 
            connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            string query = ResourceStrings.GetString(1183312413) + TicketNumber + ResourceStrings.GetString(1183312474) + productCode + ResourceStrings.GetString(1183312224); 
            SqlCommand command = new SqlCommand(query, connection); 
            SqlDataReader reader = command.ExecuteReader(); 
            found = false; 
            // The loop only detects whether any row exists; no column is read.
            while (reader.Read()) 
            { 
                found = true; 
            } 
            connection.Close(); 
            return found; 
        } 
        catch (Exception) 
        { 
            // Any exception reports false, which makes AddProduct insert a new line instead of
            // incrementing an existing one.
            return false; 
        } 
    } 
 
    /// <summary> 
    /// Ürünün satış fişine eklenmesi 
    /// </summary> 
    private void AddProduct(string productCode) 
    { 
        // For each row returned for the product code, either inserts a quantity-1 line or
        // increments the existing one, and then lowers stock by one.
        try 
        { 
            SqlDataReader reader; 
 
            //Üretim No ile ilgili bilgiler okunuyor 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            // The product code is placed between resource-string fragments of the query text.
            string query = ResourceStrings.GetString(1183312531) + productCode + ResourceStrings.GetString(1183317804); 
            SqlCommand command = new SqlCommand(query, connection); 
            reader = command.ExecuteReader(); 
            // The column named by resource string 1183312583 identifies the line in all four calls
            // below, so the duplicate check, insert, increment and stock update agree on one key.
            while (reader.Read()) 
            { 
                // Each helper opens its own connection while this reader is still open, so two
                // connections are in use during the loop.
                if (IsOnTicket(reader[ResourceStrings.GetString(1183312583)].ToString()) == false) //Önceden bu ürüne ait bir kayıt eklenmemiş 
                { 
                    InsertTicketLine(reader[ResourceStrings.GetString(1183312583)].ToString(), 
                       reader[ResourceStrings.GetString(1183313500)].ToString(), 
                       reader[ResourceStrings.GetString(1183312624)].ToString(), 
                       reader[ResourceStrings.GetString(1183312614)].ToString(), 
                       reader[ResourceStrings.GetString(1183312620)].ToString()); 
                } 
                else //Önceden bu ürüne ait kayıt eklenmiş 
                { 
                    IncrementTicketLine(reader[ResourceStrings.GetString(1183312583)].ToString()); 
                } 
                // Runs in both branches, so each added unit lowers stock by exactly one; for
                // example, a stock of 5 becomes 4.
                UpdateStock(reader[ResourceStrings.GetString(1183312583)].ToString(), false); 
            } 
            // Runs even when no row matched, so the grid is reloaded and the barcode cleared
            // either way.
            LoadTicketLines(); 
            // Clearing the barcode re-fires BarcodeTextBox_TextChanged, which looks up the empty
            // text and hides both icons.
            barcodeTextBox.Text = string.Empty; 
            // Marks the sale with resource string 1183317456 so that closing the form prompts to
            // save or cancel.
            saleState = ResourceStrings.GetString(1183317456); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Fişte bulunan ürünün adedi artırılıyor 
    /// </summary> 
    private void IncrementTicketLine(string productCode) 
    { 
        // Reads the current line for TicketNumber and the product code, adds one to its count and
        // rewrites its amounts; for example, a unit price of 2.5 and a count of 3 become a count
        // of 4 and an amount of 10.
        try 
        { 
            //Önceden bu Üretim Nosundan fişe eklenmiş, birim değeri güncellenmeli 
            int count; 
 
            //Fiş içeriği tablosundan okunuyor eklenilen üründen daha önce kaç adet eklenmiş 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            string query = ResourceStrings.GetString(1183312503) + TicketNumber + ResourceStrings.GetString(1183312474) + productCode + ResourceStrings.GetString(1183312224); 
            connection.Open(); 
            SqlCommand command = new SqlCommand(query, connection); 
            SqlDataReader reader = command.ExecuteReader(); 
            count = 0; 
            string category = string.Empty; 
            string unitPrice = string.Empty; 
            string taxRate = string.Empty; 
            // If several rows match, the values of the last row win.
            while (reader.Read()) 
            { 
                // If no row matches, count stays 0 and unitPrice stays empty, so Convert.ToSingle
                // below throws, the update is skipped and the error is logged.
                count = Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)].ToString()); 
                unitPrice = reader[ResourceStrings.GetString(1183311302)].ToString(); 
                reader[ResourceStrings.GetString(1183311346)].ToString(); 
                category = reader[ResourceStrings.GetString(1183311358)].ToString(); 
                taxRate = reader[ResourceStrings.GetString(1183311343)].ToString(); 
                reader[ResourceStrings.GetString(1183311975)].ToString(); 
                reader[ResourceStrings.GetString(1183311985)].ToString(); 
            } 
            connection.Close(); 
 
            // The same connection and command objects are used again after Dispose, with
            // ConnectionString assigned again before the second Open.
            connection.Dispose(); 
            command.Dispose(); 
            reader.Dispose(); 
 
            //Fiş içeriği tablosu güncelleniyor 
            connection.ConnectionString = DatabaseConfig.ConnectionString; 
            connection.Open(); 
            command.CommandText = ResourceStrings.GetString(1183311128) + TicketNumber + ResourceStrings.GetString(1183312474) + productCode + ResourceStrings.GetString(1183312224); 
            command.Connection = connection; 
            // Parameters are added only now; the read above used a plain concatenated command.
            command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);    //Stok Sayısı 
            count++; 
            command.Parameters[ResourceStrings.GetString(1183311005)].Value = count; 
            //Stok Tutarı = Birim Fiyat * Stok Sayısı 
            command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal); 
            // The amount is unit price times the new count, calculated in float and parsed with
            // the current culture.
            command.Parameters[ResourceStrings.GetString(1183310991)].Value = Convert.ToSingle(unitPrice) * Convert.ToInt32(count); 
            // Category resource string 1183311034 takes its tax from TaxAmount and its last value
            // from ExcludeTax; category resource string 1183311066 uses PercentageAmount and
            // RoundValue instead. Any other category adds no tax parameter and leaves the resource
            // string 1183312685 parameter without a value.
            if (category == ResourceStrings.GetString(1183311034)) 
            { 
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal); 
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount((Convert.ToSingle(unitPrice) * count).ToString(), taxRate); 
            } 
            else if (category == ResourceStrings.GetString(1183311066)) 
            { 
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal); 
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount((Convert.ToSingle(unitPrice) * count).ToString(), taxRate); 
            } 
            // The parameter is added in every case; only its Value depends on the category.
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal); 
            if (category == ResourceStrings.GetString(1183311034)) 
            { 
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax((Convert.ToSingle(unitPrice) * count).ToString(), taxRate); 
            } 
            else if (category == ResourceStrings.GetString(1183311066)) 
            { 
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue((Convert.ToSingle(unitPrice) * count).ToString(), taxRate); 
            } 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Ürünün fiş içerisindeki "satış listesine" eklenmesi 
    /// </summary> 
    private void InsertTicketLine(string barcode, string productCode, string unitPrice, string taxRate, string category) 
    { 
        // Inserts a new ticket line with quantity 1 and an amount equal to the unit price; the
        // command text is a value from AccessRights followed by a resource-string fragment.
        try 
        { 
            #region Satış Fişi İçerisine Ekleme 
 
            //Üretim No'ya ait mal "Satış Fişi içerisine" ekleniyor 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            string query = AccessRights.ajq + ResourceStrings.GetString(1183279382); 
            connection.Open(); 
            SqlCommand command = new SqlCommand(query, connection); 
            command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);//Fiş Serisi 
            command.Parameters[ResourceStrings.GetString(1183311832)].Value = TicketNumber; 
            command.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183311823)].Value = barcode; 
            command.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183311871)].Value = productCode; 
            command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);    //Stok Sayısı 
            // New lines always start at quantity 1; later scans of the same product go through
            // IncrementTicketLine.
            command.Parameters[ResourceStrings.GetString(1183311005)].Value = 1; 
            command.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);    //Birim Para 
            // unitPrice and taxRate arrive as strings and are assigned to Decimal and Int
            // parameters, so SqlClient converts them when the command runs.
            command.Parameters[ResourceStrings.GetString(1183311848)].Value = unitPrice; 
            command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal); 
            command.Parameters[ResourceStrings.GetString(1183310991)].Value = unitPrice; 
            command.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int); 
            command.Parameters[ResourceStrings.GetString(1183311643)].Value = taxRate; 
            // Maps the incoming category first: resource string 1183315360 becomes category
            // resource string 1183311066, and resource string 1183317456 becomes category resource
            // string 1183311034. Other values pass through unchanged, and the mapped value is what
            // gets stored.
            if (category == ResourceStrings.GetString(1183315360)) 
            { 
                category = ResourceStrings.GetString(1183311066); 
            } 
            else if (category == ResourceStrings.GetString(1183317456)) 
            { 
                category = ResourceStrings.GetString(1183311034); 
            } 
            // Same formula choice as in IncrementTicketLine, applied to a single unit; here the
            // tax parameter is typed VarChar in the second branch and Decimal in the first.
            if (category == ResourceStrings.GetString(1183311034)) 
            { 
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal); 
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(unitPrice, taxRate); 
            } 
            else if (category == ResourceStrings.GetString(1183311066)) 
            { 
                command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.VarChar); 
                command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(unitPrice, taxRate); 
            } 
            command.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);   //Kategori 
            command.Parameters[ResourceStrings.GetString(1183311627)].Value = category; 
            // Both of these fields start at 0 for every new line.
            command.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int); 
            command.Parameters[ResourceStrings.GetString(1183311675)].Value = 0; 
            command.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal); 
            command.Parameters[ResourceStrings.GetString(1183311663)].Value = 0; 
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal); 
            if (category == ResourceStrings.GetString(1183311034)) 
            { 
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.ExcludeTax(unitPrice, taxRate); 
            } 
            else if (category == ResourceStrings.GetString(1183311066)) 
            { 
                command.Parameters[ResourceStrings.GetString(1183312685)].Value = PriceCalculator.RoundValue(unitPrice, taxRate); 
            } 
            command.ExecuteNonQuery(); 
            connection.Close(); 
 
            #endregion 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Reyonun güncellenmesi 
    /// </summary> 
    private void UpdateStock(string productCode, bool increase) 
    { 
        // Reads the stock for the product code and writes it back one higher or lower; for
        // example, 5 with increase false becomes 4, and with increase true becomes 6.
        try 
        { 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
 
            string query = ResourceStrings.GetString(1183312170) + EscapeSql(productCode) + ResourceStrings.GetString(1183312224); 
            SqlCommand command = new SqlCommand(query, connection); 
            SqlDataReader reader = command.ExecuteReader(); 
            // With no matching row, stock starts at 0, so the update writes -1 or 1.
            int stock = 0; 
            while (reader.Read()) 
            { 
                // If several rows match, the value of the last row is used.
                stock = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);//stoksayısı 
            } 
            if (increase == false) 
            { 
                stock--;    //çıkart 
            } 
            else if (increase == true) 
            { 
                stock++;    //arttır 
            } 
 
            // The disposed objects are reused, with ConnectionString set again before reopening.
            command.Dispose(); 
            connection.Dispose(); 
 
            connection.ConnectionString = DatabaseConfig.ConnectionString; 
            connection.Open(); 
            // The new stock value is concatenated into the update text as an integer literal.
            query = ResourceStrings.GetString(1183312130) + stock + ResourceStrings.GetString(1183300969) + EscapeSql(productCode) + ResourceStrings.GetString(1183312224); 
            command.Connection = connection; 
            command.CommandText = query; 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Fiş içeriğinin listelenmesi 
    /// </summary> 
    private void LoadTicketLines() 
    { 
        try 
        { 
            // Clearing DataSource first makes the grid rebuild its columns from the new table.
            ticketGrid.DataSource = null; 
            DataSet dataSet; 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            // Lists only the lines of the current TicketNumber.
            string query = ResourceStrings.GetString(1183279346) + TicketNumber + ResourceStrings.GetString(1183309517); 
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection); 
            dataSet = new DataSet(); 
            // Fill opens and closes the connection itself, which is why no Open call appears here.
            adapter.Fill(dataSet, ResourceStrings.GetString(1183317161)); 
            ticketGrid.DataSource = dataSet.Tables[0]; 
            // Assumes the query returns at least nine columns; with fewer, the index throws, the
            // error is logged and LoadTicketTotal is skipped.
            ticketGrid.Columns[0].Visible = false; 
            ticketGrid.Columns[1].Visible = false; 
            ticketGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183309547); 
            ticketGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183309332); 
            ticketGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183309313); 
            ticketGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183309372); 
            ticketGrid.Columns[6].HeaderText = ResourceStrings.GetString(1183309395); 
            ticketGrid.Columns[7].HeaderText = ResourceStrings.GetString(1183309384); 
            ticketGrid.Columns[8].HeaderText = ResourceStrings.GetString(1183309432); 
            // The total is refreshed after every grid reload, so totalTextBox follows the grid.
            LoadTicketTotal(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Fiş toplamının okunması 
    /// </summary> 
    private void LoadTicketTotal() 
    { 
        try 
        { 
            // Copies the ticket total into totalTextBox; when no row is returned, the box keeps
            // its previous text.
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            SqlDataReader reader; 
            string query = ResourceStrings.GetString(1183279209) + TicketNumber + ResourceStrings.GetString(1183312224); 
            SqlCommand command = new SqlCommand(query, connection); 
            reader = command.ExecuteReader(); 
            while (reader.Read()) 
            { 
                // totalTextBox has no change handler, so changeTextBox is recalculated only when
                // receivedTextBox changes.
                totalTextBox.Text = reader[ResourceStrings.GetString(1183297275)].ToString(); 
            } 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Yeni satış fişinin oluşturulması 
    /// </summary> 
    private void CreateTicket() 
    { 
        // Generates a new TicketNumber and inserts the ticket header row for it.
        try 
        { 
            SqlCommand command; 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            string query = ResourceStrings.GetString(1183280069); 
            connection.Open(); 
            command = new SqlCommand(query, connection); 
            Random random = new Random(); 
            // Overwrites any number set earlier by NewTicketNumber, so the header and any later
            // lines use this value.
            TicketNumber = DatabaseHelper.NewDocumentNumber(random).ToString(); 
            command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183311832)].Value = TicketNumber; 
            command.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183279810); 
            command.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int); 
            // CurrentCustomerId is a string assigned to an Int parameter, so SqlClient converts it
            // at execution.
            command.Parameters[ResourceStrings.GetString(1183309209)].Value = CurrentCustomerId; 
            command.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime); 
            // The date goes in as a short date string to a DateTime parameter and the time as a
            // separate string, while another parameter receives the full DateTime.Now.
            command.Parameters[ResourceStrings.GetString(1183309195)].Value = DateTime.Now.ToShortDateString(); 
            command.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183309240)].Value = DateTime.Now.ToShortTimeString(); 
            command.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183309230)].Value = ResourceStrings.GetString(1183309276); 
            command.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime); 
            command.Parameters[ResourceStrings.GetString(1183309299)].Value = DateTime.Now; 
            command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty; 
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal); 
            // The Decimal parameter starts with resource string 1183315360 as its value.
            command.Parameters[ResourceStrings.GetString(1183312685)].Value = ResourceStrings.GetString(1183315360); 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Satış fişinin kaydedilmesi 
    /// </summary> 
    private void SaveTicket() 
    { 
        // Reads the ticket's net and tax totals and writes them back with the customer id.
        try 
        { 
            SqlCommand command; 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            SqlDataReader reader; 
            float netTotal, taxTotal; 
            string query = ResourceStrings.GetString(1183312101) + TicketNumber + ResourceStrings.GetString(1183312224); 
            command = new SqlCommand(query, connection); 
            reader = command.ExecuteReader(); 
            netTotal = 0f; 
            taxTotal = 0f; 
            while (reader.Read()) 
            { 
                // Rows whose net column is empty are skipped, so both totals stay 0 when every row
                // is empty; otherwise the last non-empty row wins.
                if (reader[ResourceStrings.GetString(1183311985)].ToString() != string.Empty) 
                { 
                    netTotal = Convert.ToSingle(reader[ResourceStrings.GetString(1183311985)].ToString()); 
                    taxTotal = Convert.ToSingle(reader[ResourceStrings.GetString(1183311975)].ToString()); 
                } 
            } 
            connection.Close(); 
            connection.Dispose(); 
            command.Dispose(); 
            reader.Dispose(); 
 
            // The connection and command are reused after Dispose, as in the other read-then-write
            // methods.
            connection.ConnectionString = DatabaseConfig.ConnectionString; 
            connection.Open(); 
            command.CommandText = ResourceStrings.GetString(1183279633) + TicketNumber + ResourceStrings.GetString(1183312224); 
            command.Connection = connection; 
            command.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int); 
            command.Parameters[ResourceStrings.GetString(1183309209)].Value = CurrentCustomerId; 
            command.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.VarChar); 
            // The gross total is net plus tax, for example 100 + 18 = 118, passed as a float to a
            // VarChar parameter.
            command.Parameters[ResourceStrings.GetString(1183312649)].Value = netTotal + taxTotal; 
            command.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal); 
            command.Parameters[ResourceStrings.GetString(1183312702)].Value = taxTotal; 
            command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal); 
            // The net total is written to two parameters.
            command.Parameters[ResourceStrings.GetString(1183312685)].Value = netTotal; 
            command.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal); 
            command.Parameters[ResourceStrings.GetString(1183312706)].Value = netTotal; 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Satışın tamamlanması 
    /// </summary> 
    private void CompleteButton_Click(object sender, EventArgs e) 
    { 
        // Completes the sale only when a received amount has been entered and the total is neither
        // empty nor resource string 1183315360.
        try 
        { 
            if (receivedTextBox.Text != string.Empty) 
            { 
                if (totalTextBox.Text != ResourceStrings.GetString(1183315360) && totalTextBox.Text != string.Empty) 
                { 
                    // Order matters: the save, balance and cash-movement steps need the current
                    // TicketNumber and CurrentCustomerId, which ResetSale replaces.
                    SaveTicket(); 
                    // Credits the first account returned by GetCashAccountCode with the total
                    // text; GetCashAccountCode has no catch, so a failure there ends the sequence
                    // here with only SaveTicket done.
                    AddToBalance(GetCashAccountCode(), totalTextBox.Text); 
                    InsertCashMovement(); 
                    // ResetSale sets a new number, and CreateTicket then generates another and
                    // inserts its header, so the next sale runs under the number from
                    // CreateTicket.
                    ResetSale(); 
                    // Reloads the product list so the grid reflects stock lowered during the sale.
                    LoadProducts(); 
                    CreateTicket(); 
                    // Sets the static ViewMode on MainForm11 to 1 after each completed sale.
                    MainForm11.ViewMode = 1; 
                } 
                else 
                { 
                    MessageBox.Show(ResourceStrings.GetString(1183278520), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                } 
            } 
            else 
            { 
                MessageBox.Show(ResourceStrings.GetString(1183278571), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                // Sends the cashier back to the received-amount box when it was left empty.
                ActiveControl = receivedTextBox; 
            } 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Kasa hareketinin eklenmesi 
    /// </summary> 
    private void InsertCashMovement() 
    { 
        // Inserts a cash movement row for the current ticket, with its amount taken from
        // GetTicketTotal.
        try 
        { 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            string query = ResourceStrings.GetString(1183308067); 
            connection.Open(); 
            SqlCommand command = new SqlCommand(query, connection); 
            command.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int); 
            command.Parameters[ResourceStrings.GetString(1183309209)].Value = CurrentCustomerId; 
            command.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183290289); 
            command.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183311832)].Value = TicketNumber; 
            command.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.VarChar); 
            // Must run before ResetSale changes TicketNumber, or the total of the new empty ticket
            // would be used.
            command.Parameters[ResourceStrings.GetString(1183312702)].Value = GetTicketTotal(TicketNumber.ToString()); 
            command.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime); 
            command.Parameters[ResourceStrings.GetString(1183309195)].Value = DateTime.Now.ToShortDateString(); 
            command.Parameters.Add(ResourceStrings.GetString(1183307827), SqlDbType.Int); 
            // Year and month are passed as strings to Int parameters, and the parameter after them
            // is fixed at 1.
            command.Parameters[ResourceStrings.GetString(1183307827)].Value = DateTime.Now.Year.ToString(); 
            command.Parameters.Add(ResourceStrings.GetString(1183307838), SqlDbType.Int); 
            command.Parameters[ResourceStrings.GetString(1183307838)].Value = DateTime.Now.Month.ToString(); 
            command.Parameters.Add(ResourceStrings.GetString(1183307812), SqlDbType.Int); 
            command.Parameters[ResourceStrings.GetString(1183307812)].Value = 1; 
            command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar); 
            command.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty; 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary>
    /// Returns a boxed float from the last row, or 0 when there are no rows, and an empty string if
    /// anything throws; the finally block closes the connection in every case.
    /// </summary>
    private object GetTicketTotal(string ticketNumber) 
    { 
        SqlConnection connection = null; 
        SqlDataReader reader; 
        float total; 
        object result; 
        try 
        { 
            connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            string query = ResourceStrings.GetString(1183278382) + ticketNumber + ResourceStrings.GetString(1183312224); 
            SqlCommand command = new SqlCommand(query, connection); 
            reader = command.ExecuteReader(); 
            total = 0f; 
            while (reader.Read()) 
            { 
                total = Convert.ToSingle(reader[ResourceStrings.GetString(1183311985)].ToString()); 
            } 
            result = total; 
        } 
        catch (Exception) 
        { 
            result = string.Empty; 
        } 
        finally 
        { 
            if (connection != null) 
            { 
                connection.Close(); 
            } 
        } 
        return result; 
    } 
 
    /// <summary>
    /// Returns the code from the first row only, because the loop breaks after one read, or an
    /// empty string when there are no rows.
    /// </summary>
    private string GetCashAccountCode() 
    { 
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
        connection.Open(); 
        SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183292597), connection); 
        string code = string.Empty; 
        SqlDataReader reader = command.ExecuteReader(); 
        while (reader.Read()) 
        { 
            code = reader[ResourceStrings.GetString(1183313426)].ToString(); 
            break; 
        } 
        reader.Close(); 
        connection.Close(); 
        return code; 
    } 
 
    /// <summary>
    /// Adds amount to the stored balance of the account and writes the sum back; for example, a
    /// balance of 250.00 plus "118" gives 368.00.
    /// </summary>
    public void AddToBalance(string accountCode, string amount) 
    { 
        try 
        { 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            string query = ResourceStrings.GetString(1183301346) + accountCode + ResourceStrings.GetString(1183317804); 
            SqlCommand command = new SqlCommand(query, connection); 
            SqlDataReader reader = command.ExecuteReader(); 
            decimal balance = 0m; 
            while (reader.Read()) 
            { 
                // If several rows match, the balance of the last row is used.
                balance = Convert.ToDecimal(reader[ResourceStrings.GetString(1183301174)]); 
            } 
            connection.Close(); 
            connection.Dispose(); 
            command.Dispose(); 
            reader.Dispose(); 
 
            connection.ConnectionString = DatabaseConfig.ConnectionString; 
            connection.Open(); 
            command.Connection = connection; 
            query = ResourceStrings.GetString(1183301163) + accountCode + ResourceStrings.GetString(1183317804); 
            // Convert.ToDecimal uses the current culture; text it cannot parse throws before the
            // update runs, and the error is logged.
            decimal newBalance = balance + Convert.ToDecimal(amount); 
            command.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.VarChar); 
            // The new balance is sent as a string in a VarChar parameter.
            command.Parameters[ResourceStrings.GetString(1183301224)].Value = newBalance.ToString(); 
            command.CommandText = query; 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// "Satış Listesi" ve "Temizle" 
    /// </summary> 
    private void ResetSale() 
    { 
        // Clears the finished sale from the screen and the shared flags before the next ticket
        // starts.
        try 
        { 
            // A new number comes first, so the LoadTicketLines call below shows the empty line
            // list of that number.
            NewTicketNumber(); 
            LoadTicketLines(); 
            receivedTextBox.Text = string.Empty; 
            changeTextBox.Text = ResourceStrings.GetString(1183315360); 
            totalTextBox.Text = ResourceStrings.GetString(1183315360); 
            // With saleState back at resource string 1183315360, closing the form now cancels the
            // ticket instead of prompting.
            saleState = ResourceStrings.GetString(1183315360); 
            CurrentCustomerId = ResourceStrings.GetString(1183315360); 
            // Asks the next timer tick to reload customerNameLabel for the reset
            // CurrentCustomerId.
            RefreshPending = ResourceStrings.GetString(1183317464); 
            ActiveControl = barcodeTextBox; 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Satış Ekranının Açılması 
    /// </summary> 
    private void PointOfSaleForm_Load(object sender, EventArgs e) 
    {  
        // Prepares a new sale when the form opens: a number, a header row, the product list and
        // focus on the barcode box.
        try 
        { 
            NewTicketNumber(); 
            // CreateTicket generates its own number, so the one from NewTicketNumber is replaced
            // right away.
            CreateTicket(); 
            LoadProducts(); 
            ActiveControl = barcodeTextBox; 
            // When AccessRights.ajf is false, the sale can be built but the complete button is
            // disabled and a message is shown.
            if (AccessRights.ajf == false) 
            { 
                completeButton.Enabled = false; 
                MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            } 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Fiş ID'si oluşturma 
    /// </summary> 
    private void NewTicketNumber() 
    { 
        // Only assigns a new number and resets saleState; no row is written, and CreateTicket
        // inserts the header.
        try 
        { 
            Random random = new Random(); 
            TicketNumber = DatabaseHelper.NewDocumentNumber(random).ToString(); 
            saleState = ResourceStrings.GetString(1183315360); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Para Üstü Hesaplaması 
    /// </summary> 
    private void ReceivedTextBox_TextChanged(object sender, EventArgs e) 
    { 
        try 
        { 
            // Change is received minus total, for example 200 - 118 = 82; text that does not parse
            // throws, is logged, and leaves changeTextBox unchanged.
            changeTextBox.Text = (Convert.ToSingle(receivedTextBox.Text) - Convert.ToSingle(totalTextBox.Text)).ToString(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Satışın silinmesi 
    /// </summary> 
    private void CancelTicket() 
    { 
        // Returns each line's quantity to stock, then runs two delete statements keyed on
        // TicketNumber.
        try 
        { 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            string query = ResourceStrings.GetString(1183278220) + TicketNumber + ResourceStrings.GetString(1183312224); 
            SqlCommand command = new SqlCommand(query, connection); 
            SqlDataReader reader = command.ExecuteReader(); 
            while (reader.Read()) //Ürünleri Ekle 
            { 
                int quantity = Convert.ToInt32(reader[ResourceStrings.GetString(1183312092)].ToString()); 
                // Restocks one unit per UpdateStock call, so a quantity of 3 means three
                // read-and-write round trips.
                for (int i = 0; i < quantity; i++) 
                { 
                    // UpdateStock opens its own connection while this reader is still open.
                    UpdateStock(reader[ResourceStrings.GetString(1183312583)].ToString(), true); 
                } 
            } 
            connection.Close(); 
            connection.Dispose(); 
            command.Dispose(); 
            // The disposed connection and command are reused for each of the two delete statements
            // that follow.
            connection.ConnectionString = DatabaseConfig.ConnectionString; 
            connection.Open(); 
            query = ResourceStrings.GetString(1183306494) + TicketNumber + ResourceStrings.GetString(1183312224); 
            command.CommandText = query; 
            command.Connection = connection; 
            command.ExecuteNonQuery(); 
            connection.Close(); 
            connection.Dispose(); 
            command.Dispose(); 
            connection.ConnectionString = DatabaseConfig.ConnectionString; 
            connection.Open(); 
            query = ResourceStrings.GetString(1183278282) + TicketNumber + ResourceStrings.GetString(1183312224); 
            command.CommandText = query; 
            command.Connection = connection; 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Form Kapandığında Yapılacaklar 
    /// </summary> 
    private void PointOfSaleForm_FormClosed(object sender, FormClosedEventArgs e) 
    { 
        // FormClosed fires after the form has closed, so the choice here decides what happens to
        // the ticket rows, not whether the form closes.
        try 
        { 
            // After an item has been added, the user chooses: Yes saves the totals, any other
            // answer cancels the ticket and restocks its lines.
            if (saleState == ResourceStrings.GetString(1183317456)) 
            { 
                DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183278105), ResourceStrings.GetString(1183303177), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk); 
                if (result == DialogResult.Yes) 
                { 
                    SaveTicket(); 
                } 
                else 
                { 
                    CancelTicket(); 
                } 
            } 
            else if (saleState == ResourceStrings.GetString(1183315360)) 
            { 
                CancelTicket(); 
            } 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary> 
    /// Seçili satırı silme butonu 
    /// </summary> 
    private void DeleteLineButton_Click(object sender, EventArgs e) 
    { 
        // Works only after a ticket row was clicked and the user confirms with OK.
        if (selectedRowCode != string.Empty) 
        { 
            DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk); 
            if (result == DialogResult.OK) 
            { 
                // Restocking must come before the delete, because RestoreSelectedLineStock reads
                // the line that DeleteSelectedLine removes.
                RestoreSelectedLineStock(); 
                DeleteSelectedLine(); 
                LoadTicketLines(); 
                selectedRowCode = string.Empty; 
            } 
        } 
    } 
 
    /// <summary> 
    /// Silinen satırdaki ürünlerin stoğa geri eklenmesi 
    /// </summary> 
    private void RestoreSelectedLineStock() 
    { 
        // Reads the selected line of the current ticket and returns its whole quantity to stock in
        // one AddQuantity call per row, unlike CancelTicket, which restocks one unit at a time.
        try 
        { 
            SqlDataReader reader; 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            string query = ResourceStrings.GetString(1183279006) + selectedRowCode + ResourceStrings.GetString(1183279048) + TicketNumber + ResourceStrings.GetString(1183312224); 
            SqlCommand command = new SqlCommand(query, connection); 
            reader = command.ExecuteReader(); 
            while (reader.Read()) 
            { 
                AddQuantity(reader[ResourceStrings.GetString(1183312583)].ToString(), 
                          reader[ResourceStrings.GetString(1183313500)].ToString(), 
                          reader[ResourceStrings.GetString(1183312092)].ToString()); 
            } 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary>
    /// Adds quantity to the stock row that matches both keys and writes the sum back; for example,
    /// stock 7 plus "3" gives 10.
    /// </summary>
    public void AddQuantity(string productCode, string batchNumber, string quantity) 
    { 
        try 
        { 
            SqlCommand command; 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            string query = ResourceStrings.GetString(1183312170) + EscapeSql(productCode) + ResourceStrings.GetString(1183299590) + EscapeSql(batchNumber) + ResourceStrings.GetString(1183312224); 
            connection.Open(); 
            command = new SqlCommand(query, connection); 
            SqlDataReader reader = command.ExecuteReader(); 
            // When no row matches, stock starts at 0, so the written value equals the quantity.
            int stock = 0; 
            while (reader.Read()) 
            { 
                stock = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]); 
            } 
 
            // The connection is disposed without an explicit Close and then reopened with the
            // connection string set again.
            connection.Dispose(); 
            command.Dispose(); 
            reader.Dispose(); 
 
            connection.ConnectionString = DatabaseConfig.ConnectionString; 
            command.Connection = connection; 
            query = ResourceStrings.GetString(1183299646) + EscapeSql(productCode) + ResourceStrings.GetString(1183299590) + EscapeSql(batchNumber) + ResourceStrings.GetString(1183312224); 
            command.CommandText = query; 
            connection.Open(); 
            // Convert.ToInt32 throws on a non-integer quantity, which skips the update and logs
            // the error.
            int total = stock + Convert.ToInt32(quantity); 
            command.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);//eklenen stok sayısı 
            command.Parameters[ResourceStrings.GetString(1183299686)].Value = total.ToString(); 
            command.CommandText = query; 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary>
    /// Deletes the line identified by selectedRowCode within the current TicketNumber.
    /// </summary>
    private void DeleteSelectedLine() 
    { 
        try 
        { 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            connection.Open(); 
            string query = ResourceStrings.GetString(1183279079) + selectedRowCode + ResourceStrings.GetString(1183279048) + TicketNumber + ResourceStrings.GetString(1183312224); 
            SqlCommand command = new SqlCommand(query, connection); 
            command.ExecuteNonQuery(); 
            connection.Close(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    /// <summary>
    /// Lets other forms trigger refreshes by setting the static flags; each flag is reset before
    /// its reload, so the work runs once per request.
    /// </summary>
    private void RefreshTimer_Tick(object sender, EventArgs e) 
    { 
        if (RefreshRequested == 1) 
        { 
            RefreshRequested = 0; 
            LoadTicketLines(); 
        } 
        if (RefreshPending == ResourceStrings.GetString(1183317464)) 
        { 
            RefreshPending = ResourceStrings.GetString(1183315360); 
            // GetCustomerName has no catch of its own, so a query failure here escapes the Tick
            // handler.
            customerNameLabel.Text = GetCustomerName(CurrentCustomerId); 
        } 
    } 
 
    /// <summary>
    /// Returns the name from the last matching row, or an empty string when there is none.
    /// </summary>
    private string GetCustomerName(string customerId) 
    { 
        SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
        connection.Open(); 
        SqlDataReader reader; 
        string name; 
        string query = ResourceStrings.GetString(1183310845) + customerId + ResourceStrings.GetString(1183317804); 
        SqlCommand command = new SqlCommand(query, connection); 
        reader = command.ExecuteReader(); 
        name = string.Empty; 
        while (reader.Read()) 
        { 
            name = reader[ResourceStrings.GetString(1183310082)].ToString(); 
        } 
        reader.Close(); 
        connection.Close(); 
        return name; 
    } 
 
    /// <summary>
    /// Opens a new non-modal OrderEntryForm on each click; the form receives no argument, and the
    /// record code is available in the static SelectedRecordCode.
    /// </summary>
    private void OpenRecordButton_Click(object sender, EventArgs e) 
    { 
        if (SelectedRecordCode != string.Empty) 
        { 
            OrderEntryForm form = new OrderEntryForm(); 
            form.Show(); 
        } 
    } 
 
    /// <summary>
    /// Same confirm, restock, delete and reload sequence as DeleteLineButton_Click, started from
    /// the ticket grid's context menu.
    /// </summary>
    private void DeleteLineMenuItem_Click(object sender, EventArgs e) 
    { 
        if (selectedRowCode != string.Empty) 
        { 
            DialogResult result = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk); 
            if (result == DialogResult.OK) 
            { 
                RestoreSelectedLineStock(); 
                DeleteSelectedLine(); 
                LoadTicketLines(); 
                selectedRowCode = string.Empty; 
            } 
        } 
    } 
 
    /// <summary>
    /// Context-menu twin of OpenRecordButton_Click.
    /// </summary>
    private void OpenRecordMenuItem_Click(object sender, EventArgs e) 
    { 
        if (SelectedRecordCode != string.Empty) 
        { 
            OrderEntryForm form = new OrderEntryForm(); 
            form.Show(); 
        } 
    } 
 
    private void SearchTextBox_TextChanged(object sender, EventArgs e) 
    { 
        try 
        { 
            // Every keystroke in the search box runs the product query again.
            LoadProducts(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void LoadProducts() 
    { 
        try 
        { 
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString); 
            string query; 
            DataSet dataSet; 
            // The escaped search text is placed into the query twice, between three
            // resource-string fragments.
            query = ResourceStrings.GetString(1183278862) + EscapeSql(searchTextBox.Text) + ResourceStrings.GetString(1183278797) + EscapeSql(searchTextBox.Text) + ResourceStrings.GetString(1183278830); 
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection); 
            dataSet = new DataSet(); 
            adapter.Fill(dataSet, ResourceStrings.GetString(1183313601)); 
            productsGrid.DataSource = dataSet.Tables[0]; 
            // Assumes at least six columns; the hidden column 0 holds the code read by the
            // product-grid click handlers.
            productsGrid.Columns[0].Visible = false; 
            productsGrid.Columns[1].HeaderText = ResourceStrings.GetString(1183278629); 
            productsGrid.Columns[1].Width = 45; 
            productsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183278674); 
            productsGrid.Columns[2].Width = 163; 
            productsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183278685); 
            productsGrid.Columns[3].Width = 85; 
            productsGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183300699); 
            productsGrid.Columns[4].Width = 45; 
            productsGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183300678); 
            productsGrid.Columns[5].Width = 45; 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void SearchTextBox_MouseDown(object sender, MouseEventArgs e) 
    { 
        try 
        { 
            // Clicking into the search box refreshes the product list, for example to show stock
            // changed by earlier sales.
            LoadProducts(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void BarcodeTextBox_MouseDown(object sender, MouseEventArgs e) 
    { 
        try 
        { 
            // Clicking into the barcode box reloads the ticket lines and total.
            LoadTicketLines(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void ReceivedTextBox_KeyPress(object sender, KeyPressEventArgs e) 
    { 
        try 
        { 
            if (e.KeyChar == '\r') 
            { 
                // Enter in the received-amount box moves focus to the complete button, so the next
                // keystroke goes to the button.
                ActiveControl = completeButton; 
            } 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void CompleteButton_KeyPress(object sender, KeyPressEventArgs e) 
    { 
        try 
        { 
            if (e.KeyChar == '\r') 
            { 
                // Enter on the complete button sends focus back to the barcode box for the next
                // sale.
                ActiveControl = barcodeTextBox; 
            } 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void SelectCustomerButton_Click(object sender, EventArgs e) 
    { 
        try 
        { 
            // Sets RefreshPending to resource string 1183317456 and opens SearchForm without
            // waiting for it to close.
            RefreshPending = ResourceStrings.GetString(1183317456); 
            SearchForm form = new SearchForm(); 
            form.Show(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void ClearCustomerButton_Click(object sender, EventArgs e) 
    { 
        try 
        { 
            // Resets the customer locally, without a query, and clears the shown name at once.
            CurrentCustomerId = ResourceStrings.GetString(1183315360); 
            customerNameLabel.Text = string.Empty; 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void PointOfSaleForm_ClientSizeChanged(object sender, EventArgs e) 
    { 
        try 
        { 
            // Enforces a minimum width of 1022; setting Width raises this event again, and the
            // second pass finds the width already at the minimum.
            if (Width < 1022) 
            { 
                Width = 1022; 
            } 
            // Layout follows the form size; for example, width 1280 and height 800 give products
            // group left 880, ticket grid 845 by 530, and both panels' top 600.
            productsGroupBox.Left = Width - 400; 
            productsGroupBox.Height = Height - 70; 
            productsGrid.Height = Height - 130; 
            ticketGroupBox.Width = Width - 420; 
            ticketGroupBox.Height = Height - 70; 
            ticketGrid.Width = Width - 435; 
            ticketGrid.Height = Height - 270; 
            paymentPanel.Left = Width - 730; 
            paymentPanel.Top = Height - 200; 
            actionsPanel.Left = 10; 
            actionsPanel.Top = Height - 200; 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void TicketGrid_CellClick(object sender, DataGridViewCellEventArgs e) 
    { 
        try 
        { 
            // Clicking a header row gives RowIndex -1, so Rows[-1] throws and the error is logged,
            // leaving both fields unchanged.
            selectedRowCode = ticketGrid.Rows[e.RowIndex].Cells[0].Value.ToString(); 
            SelectedRecordCode = ticketGrid.Rows[e.RowIndex].Cells[0].Value.ToString(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 

    private void TicketGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) 
    { 
        try 
        { 
            // Unlike the button and menu handlers, this one opens OrderEntryForm without checking
            // whether the code is empty.
            SelectedRecordCode = ticketGrid.Rows[e.RowIndex].Cells[0].Value.ToString(); 
            OrderEntryForm form = new OrderEntryForm(); 
            form.Show(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void ProductsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) 
    { 
        try 
        { 
            // Double-clicking a product stores its code and adds one unit of it to the ticket.
            selectedProductCode = productsGrid.Rows[e.RowIndex].Cells[0].Value.ToString(); 
            AddProduct(selectedProductCode); 
            ActiveControl = barcodeTextBox; 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void AddProductMenuItem_Click(object sender, EventArgs e) 
    { 
        try 
        { 
            // Adds the product from the last productsGrid click.
            AddProduct(selectedProductCode); 
            ActiveControl = barcodeTextBox; 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    } 
 
    private void ProductsGrid_CellClick(object sender, DataGridViewCellEventArgs e) 
    { 
        try 
        { 
            // Only records the code; adding happens on double-click or through the context menu.
            selectedProductCode = productsGrid.Rows[e.RowIndex].Cells[0].Value.ToString(); 
        } 
        catch (Exception ex) 
        { 
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); 
        } 
    }


    /// <summary> 
    /// Clean up any resources being used. 
    /// </summary> 
    protected override void Dispose(bool disposing) 
    { 
        // Disposing components also disposes refreshTimer and both context menus, which were
        // created with this container.
        if (disposing && (components != null)) 
        { 
            components.Dispose(); 
        } 
        base.Dispose(disposing); 
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointOfSaleForm));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.barcodeNotFoundPictureBox = new System.Windows.Forms.PictureBox();
        this.barcodeFoundPictureBox = new System.Windows.Forms.PictureBox();
        this.barcodeTextBox = new System.Windows.Forms.TextBox();
        this.barcodeLabel = new System.Windows.Forms.Label();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.searchLabel = new System.Windows.Forms.Label();
        this.ticketGroupBox = new System.Windows.Forms.GroupBox();
        this.actionsPanel = new System.Windows.Forms.Panel();
        this.selectCustomerButton = new System.Windows.Forms.Button();
        this.deleteLineButton = new System.Windows.Forms.Button();
        this.openRecordButton = new System.Windows.Forms.Button();
        this.customerNameLabel = new System.Windows.Forms.Label();
        this.clearCustomerButton = new System.Windows.Forms.Button();
        this.hintLabel = new System.Windows.Forms.Label();
        this.ticketGrid = new System.Windows.Forms.DataGridView();
        this.ticketContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.deleteLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openRecordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.paymentPanel = new System.Windows.Forms.Panel();
        this.currencyLabel1 = new System.Windows.Forms.Label();
        this.currencyLabel2 = new System.Windows.Forms.Label();
        this.currencyLabel3 = new System.Windows.Forms.Label();
        this.completeButton = new System.Windows.Forms.Button();
        this.totalTextBox = new System.Windows.Forms.TextBox();
        this.totalLabel = new System.Windows.Forms.Label();
        this.changeTextBox = new System.Windows.Forms.TextBox();
        this.changeLabel = new System.Windows.Forms.Label();
        this.receivedTextBox = new System.Windows.Forms.TextBox();
        this.receivedLabel = new System.Windows.Forms.Label();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.productsGroupBox = new System.Windows.Forms.GroupBox();
        this.productsGrid = new System.Windows.Forms.DataGridView();
        this.productsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.addProductMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(this.barcodeNotFoundPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodeFoundPictureBox)).BeginInit();
        this.ticketGroupBox.SuspendLayout();
        this.actionsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ticketGrid)).BeginInit();
        this.ticketContextMenu.SuspendLayout();
        this.paymentPanel.SuspendLayout();
        this.productsGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).BeginInit();
        this.productsContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // barcodeNotFoundPictureBox
        // 
        this.barcodeNotFoundPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("cgu.Image")));
        this.barcodeNotFoundPictureBox.Location = new System.Drawing.Point(356, 26);
        this.barcodeNotFoundPictureBox.Name = "barcodeNotFoundPictureBox";
        this.barcodeNotFoundPictureBox.Size = new System.Drawing.Size(18, 18);
        this.barcodeNotFoundPictureBox.TabIndex = 6;
        this.barcodeNotFoundPictureBox.TabStop = false;
        this.barcodeNotFoundPictureBox.Tag = "";
        this.barcodeNotFoundPictureBox.Visible = false;
        // 
        // barcodeFoundPictureBox
        // 
        this.barcodeFoundPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("cgt.Image")));
        this.barcodeFoundPictureBox.Location = new System.Drawing.Point(356, 26);
        this.barcodeFoundPictureBox.Name = "barcodeFoundPictureBox";
        this.barcodeFoundPictureBox.Size = new System.Drawing.Size(18, 18);
        this.barcodeFoundPictureBox.TabIndex = 5;
        this.barcodeFoundPictureBox.TabStop = false;
        this.barcodeFoundPictureBox.Visible = false;
        // 
        // barcodeTextBox
        // 
        this.barcodeTextBox.Location = new System.Drawing.Point(121, 25);
        this.barcodeTextBox.Name = "barcodeTextBox";
        this.barcodeTextBox.Size = new System.Drawing.Size(234, 20);
        this.barcodeTextBox.TabIndex = 1;
        this.barcodeTextBox.TextChanged += new System.EventHandler(this.BarcodeTextBox_TextChanged);
        this.barcodeTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BarcodeTextBox_MouseDown);
        this.barcodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarcodeTextBox_KeyPress);
        // 
        // barcodeLabel
        // 
        this.barcodeLabel.AutoSize = true;
        this.barcodeLabel.Location = new System.Drawing.Point(6, 28);
        this.barcodeLabel.Name = "barcodeLabel";
        this.barcodeLabel.Size = new System.Drawing.Size(109, 13);
        this.barcodeLabel.TabIndex = 0;
        this.barcodeLabel.Text = "Barkod Numarası :";
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(60, 26);
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Size = new System.Drawing.Size(299, 20);
        this.searchTextBox.TabIndex = 3;
        this.searchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
        this.searchTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SearchTextBox_MouseDown);
        // 
        // searchLabel
        // 
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(6, 29);
        this.searchLabel.Name = "searchLabel";
        this.searchLabel.Size = new System.Drawing.Size(48, 13);
        this.searchLabel.TabIndex = 2;
        this.searchLabel.Text = "Personel :";
        // 
        // ticketGroupBox
        // 
        this.ticketGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.ticketGroupBox.Controls.Add(this.actionsPanel);
        this.ticketGroupBox.Controls.Add(this.hintLabel);
        this.ticketGroupBox.Controls.Add(this.ticketGrid);
        this.ticketGroupBox.Controls.Add(this.barcodeNotFoundPictureBox);
        this.ticketGroupBox.Controls.Add(this.barcodeFoundPictureBox);
        this.ticketGroupBox.Controls.Add(this.barcodeTextBox);
        this.ticketGroupBox.Controls.Add(this.barcodeLabel);
        this.ticketGroupBox.Controls.Add(this.paymentPanel);
        this.ticketGroupBox.Location = new System.Drawing.Point(12, 12);
        this.ticketGroupBox.Name = "ticketGroupBox";
        this.ticketGroupBox.Size = new System.Drawing.Size(613, 569);
        this.ticketGroupBox.TabIndex = 1;
        this.ticketGroupBox.TabStop = false;
        this.ticketGroupBox.Text = "Satılanlar";
        // 
        // actionsPanel
        // 
        this.actionsPanel.Controls.Add(this.selectCustomerButton);
        this.actionsPanel.Controls.Add(this.deleteLineButton);
        this.actionsPanel.Controls.Add(this.openRecordButton);
        this.actionsPanel.Controls.Add(this.customerNameLabel);
        this.actionsPanel.Controls.Add(this.clearCustomerButton);
        this.actionsPanel.Location = new System.Drawing.Point(6, 442);
        this.actionsPanel.Name = "actionsPanel";
        this.actionsPanel.Size = new System.Drawing.Size(302, 121);
        this.actionsPanel.TabIndex = 51;
        // 
        // selectCustomerButton
        // 
        this.selectCustomerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.selectCustomerButton.Location = new System.Drawing.Point(3, 52);
        this.selectCustomerButton.Name = "selectCustomerButton";
        this.selectCustomerButton.Size = new System.Drawing.Size(135, 27);
        this.selectCustomerButton.TabIndex = 47;
        this.selectCustomerButton.Text = "Yazdır";
        this.selectCustomerButton.UseVisualStyleBackColor = true;
        this.selectCustomerButton.Click += new System.EventHandler(this.SelectCustomerButton_Click);
        // 
        // deleteLineButton
        // 
        this.deleteLineButton.BackColor = System.Drawing.Color.Transparent;
        this.deleteLineButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.deleteLineButton.Location = new System.Drawing.Point(3, 7);
        this.deleteLineButton.Name = "deleteLineButton";
        this.deleteLineButton.Size = new System.Drawing.Size(135, 27);
        this.deleteLineButton.TabIndex = 44;
        this.deleteLineButton.Text = "Satışı Sil";
        this.deleteLineButton.UseVisualStyleBackColor = false;
        this.deleteLineButton.Click += new System.EventHandler(this.DeleteLineButton_Click);
        // 
        // openRecordButton
        // 
        this.openRecordButton.BackColor = System.Drawing.Color.Transparent;
        this.openRecordButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.openRecordButton.Location = new System.Drawing.Point(144, 7);
        this.openRecordButton.Name = "openRecordButton";
        this.openRecordButton.Size = new System.Drawing.Size(135, 27);
        this.openRecordButton.TabIndex = 45;
        this.openRecordButton.Text = "Yeni";
        this.openRecordButton.UseVisualStyleBackColor = false;
        this.openRecordButton.Click += new System.EventHandler(this.OpenRecordButton_Click);
        // 
        // customerNameLabel
        // 
        this.customerNameLabel.AutoSize = true;
        this.customerNameLabel.Location = new System.Drawing.Point(3, 89);
        this.customerNameLabel.Name = "customerNameLabel";
        this.customerNameLabel.Size = new System.Drawing.Size(16, 13);
        this.customerNameLabel.TabIndex = 48;
        this.customerNameLabel.Text = "Satı";
        // 
        // clearCustomerButton
        // 
        this.clearCustomerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.clearCustomerButton.Location = new System.Drawing.Point(144, 52);
        this.clearCustomerButton.Name = "clearCustomerButton";
        this.clearCustomerButton.Size = new System.Drawing.Size(135, 27);
        this.clearCustomerButton.TabIndex = 49;
        this.clearCustomerButton.Text = "Kopyala";
        this.clearCustomerButton.UseVisualStyleBackColor = true;
        this.clearCustomerButton.Click += new System.EventHandler(this.ClearCustomerButton_Click);
        // 
        // hintLabel
        // 
        this.hintLabel.AutoSize = true;
        this.hintLabel.ForeColor = System.Drawing.Color.DimGray;
        this.hintLabel.Location = new System.Drawing.Point(393, 28);
        this.hintLabel.Name = "hintLabel";
        this.hintLabel.Size = new System.Drawing.Size(254, 13);
        this.hintLabel.TabIndex = 7;
        this.hintLabel.Text = "Seçili Satırdaki Ürünü Silmek için Ürünü Sağ Click Yapın";
        // 
        // ticketGrid
        // 
        this.ticketGrid.AllowUserToAddRows = false;
        this.ticketGrid.AllowUserToResizeColumns = false;
        this.ticketGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.ticketGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.ticketGrid.BackgroundColor = System.Drawing.Color.White;
        this.ticketGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.ticketGrid.ColumnHeadersHeight = 40;
        this.ticketGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.ticketGrid.ContextMenuStrip = this.ticketContextMenu;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.ticketGrid.DefaultCellStyle = dataGridViewCellStyle1;
        this.ticketGrid.GridColor = System.Drawing.Color.White;
        this.ticketGrid.Location = new System.Drawing.Point(6, 51);
        this.ticketGrid.MultiSelect = false;
        this.ticketGrid.Name = "ticketGrid";
        this.ticketGrid.ReadOnly = true;
        this.ticketGrid.RowHeadersVisible = false;
        this.ticketGrid.RowTemplate.Height = 35;
        this.ticketGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.ticketGrid.Size = new System.Drawing.Size(597, 385);
        this.ticketGrid.TabIndex = 50;
        this.ticketGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TicketGrid_CellDoubleClick);
        this.ticketGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TicketGrid_CellClick);
        // 
        // ticketContextMenu
        // 
        this.ticketContextMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ticketContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.deleteLineMenuItem,
        this.openRecordMenuItem});
        this.ticketContextMenu.Name = "ticketContextMenu";
        this.ticketContextMenu.ShowImageMargin = false;
        this.ticketContextMenu.Size = new System.Drawing.Size(169, 48);
        // 
        // deleteLineMenuItem
        // 
        this.deleteLineMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cgw.BackgroundImage")));
        this.deleteLineMenuItem.Name = "deleteLineMenuItem";
        this.deleteLineMenuItem.Size = new System.Drawing.Size(168, 22);
        this.deleteLineMenuItem.Text = "Satışı Sil";
        this.deleteLineMenuItem.Click += new System.EventHandler(this.DeleteLineMenuItem_Click);
        // 
        // openRecordMenuItem
        // 
        this.openRecordMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cgx.BackgroundImage")));
        this.openRecordMenuItem.Name = "openRecordMenuItem";
        this.openRecordMenuItem.Size = new System.Drawing.Size(168, 22);
        this.openRecordMenuItem.Text = "Yeni";
        this.openRecordMenuItem.Click += new System.EventHandler(this.OpenRecordMenuItem_Click);
        // 
        // paymentPanel
        // 
        this.paymentPanel.Controls.Add(this.currencyLabel1);
        this.paymentPanel.Controls.Add(this.currencyLabel2);
        this.paymentPanel.Controls.Add(this.currencyLabel3);
        this.paymentPanel.Controls.Add(this.completeButton);
        this.paymentPanel.Controls.Add(this.totalTextBox);
        this.paymentPanel.Controls.Add(this.totalLabel);
        this.paymentPanel.Controls.Add(this.changeTextBox);
        this.paymentPanel.Controls.Add(this.changeLabel);
        this.paymentPanel.Controls.Add(this.receivedTextBox);
        this.paymentPanel.Controls.Add(this.receivedLabel);
        this.paymentPanel.Location = new System.Drawing.Point(314, 442);
        this.paymentPanel.Name = "paymentPanel";
        this.paymentPanel.Size = new System.Drawing.Size(289, 121);
        this.paymentPanel.TabIndex = 46;
        // 
        // currencyLabel1
        // 
        this.currencyLabel1.AutoSize = true;
        this.currencyLabel1.Location = new System.Drawing.Point(266, 7);
        this.currencyLabel1.Name = "currencyLabel1";
        this.currencyLabel1.Size = new System.Drawing.Size(20, 13);
        this.currencyLabel1.TabIndex = 10;
        this.currencyLabel1.Text = "TL";
        // 
        // currencyLabel2
        // 
        this.currencyLabel2.AutoSize = true;
        this.currencyLabel2.Location = new System.Drawing.Point(266, 33);
        this.currencyLabel2.Name = "currencyLabel2";
        this.currencyLabel2.Size = new System.Drawing.Size(20, 13);
        this.currencyLabel2.TabIndex = 9;
        this.currencyLabel2.Text = "TL";
        // 
        // currencyLabel3
        // 
        this.currencyLabel3.AutoSize = true;
        this.currencyLabel3.Location = new System.Drawing.Point(266, 59);
        this.currencyLabel3.Name = "currencyLabel3";
        this.currencyLabel3.Size = new System.Drawing.Size(20, 13);
        this.currencyLabel3.TabIndex = 8;
        this.currencyLabel3.Text = "TL";
        // 
        // completeButton
        // 
        this.completeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.completeButton.Location = new System.Drawing.Point(180, 82);
        this.completeButton.Name = "completeButton";
        this.completeButton.Size = new System.Drawing.Size(80, 31);
        this.completeButton.TabIndex = 6;
        this.completeButton.Text = "T&amam";
        this.completeButton.UseVisualStyleBackColor = true;
        this.completeButton.Click += new System.EventHandler(this.CompleteButton_Click);
        this.completeButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CompleteButton_KeyPress);
        // 
        // totalTextBox
        // 
        this.totalTextBox.Location = new System.Drawing.Point(94, 56);
        this.totalTextBox.Name = "totalTextBox";
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.totalTextBox.Size = new System.Drawing.Size(166, 20);
        this.totalTextBox.TabIndex = 5;
        this.totalTextBox.Text = "0";
        // 
        // totalLabel
        // 
        this.totalLabel.AutoSize = true;
        this.totalLabel.Location = new System.Drawing.Point(18, 59);
        this.totalLabel.Name = "totalLabel";
        this.totalLabel.Size = new System.Drawing.Size(70, 13);
        this.totalLabel.TabIndex = 4;
        this.totalLabel.Text = "Para Üstü :";
        // 
        // changeTextBox
        // 
        this.changeTextBox.Location = new System.Drawing.Point(94, 30);
        this.changeTextBox.Name = "changeTextBox";
        this.changeTextBox.ReadOnly = true;
        this.changeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.changeTextBox.Size = new System.Drawing.Size(166, 20);
        this.changeTextBox.TabIndex = 3;
        // 
        // changeLabel
        // 
        this.changeLabel.AutoSize = true;
        this.changeLabel.Location = new System.Drawing.Point(18, 33);
        this.changeLabel.Name = "changeLabel";
        this.changeLabel.Size = new System.Drawing.Size(54, 13);
        this.changeLabel.TabIndex = 2;
        this.changeLabel.Text = "Alınan Ücret :";
        // 
        // receivedTextBox
        // 
        this.receivedTextBox.Location = new System.Drawing.Point(94, 4);
        this.receivedTextBox.Name = "receivedTextBox";
        this.receivedTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.receivedTextBox.Size = new System.Drawing.Size(166, 20);
        this.receivedTextBox.TabIndex = 1;
        this.receivedTextBox.TextChanged += new System.EventHandler(this.ReceivedTextBox_TextChanged);
        this.receivedTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReceivedTextBox_KeyPress);
        // 
        // receivedLabel
        // 
        this.receivedLabel.AutoSize = true;
        this.receivedLabel.Location = new System.Drawing.Point(18, 7);
        this.receivedLabel.Name = "receivedLabel";
        this.receivedLabel.Size = new System.Drawing.Size(67, 13);
        this.receivedLabel.TabIndex = 0;
        this.receivedLabel.Text = "Satış Tutarı :";
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
        // 
        // productsGroupBox
        // 
        this.productsGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.productsGroupBox.Controls.Add(this.productsGrid);
        this.productsGroupBox.Controls.Add(this.searchTextBox);
        this.productsGroupBox.Controls.Add(this.searchLabel);
        this.productsGroupBox.Location = new System.Drawing.Point(631, 12);
        this.productsGroupBox.Name = "productsGroupBox";
        this.productsGroupBox.Size = new System.Drawing.Size(365, 569);
        this.productsGroupBox.TabIndex = 2;
        this.productsGroupBox.TabStop = false;
        this.productsGroupBox.Text = "Satılanlar Listesi";
        // 
        // productsGrid
        // 
        this.productsGrid.AllowUserToAddRows = false;
        this.productsGrid.AllowUserToResizeColumns = false;
        this.productsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.productsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.productsGrid.BackgroundColor = System.Drawing.Color.White;
        this.productsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.productsGrid.ColumnHeadersHeight = 40;
        this.productsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.productsGrid.ContextMenuStrip = this.productsContextMenu;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.productsGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.productsGrid.GridColor = System.Drawing.Color.White;
        this.productsGrid.Location = new System.Drawing.Point(6, 52);
        this.productsGrid.MultiSelect = false;
        this.productsGrid.Name = "productsGrid";
        this.productsGrid.ReadOnly = true;
        this.productsGrid.RowHeadersVisible = false;
        this.productsGrid.RowTemplate.Height = 35;
        this.productsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.productsGrid.Size = new System.Drawing.Size(353, 506);
        this.productsGrid.TabIndex = 50;
        this.productsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProductsGrid_CellDoubleClick);
        this.productsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProductsGrid_CellClick);
        // 
        // productsContextMenu
        // 
        this.productsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.addProductMenuItem});
        this.productsContextMenu.Name = "productsContextMenu";
        this.productsContextMenu.Size = new System.Drawing.Size(155, 26);
        // 
        // addProductMenuItem
        // 
        this.addProductMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chg.BackgroundImage")));
        this.addProductMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.addProductMenuItem.Name = "addProductMenuItem";
        this.addProductMenuItem.Size = new System.Drawing.Size(154, 22);
        this.addProductMenuItem.Text = "Seçili Satışı Göster";
        this.addProductMenuItem.Click += new System.EventHandler(this.AddProductMenuItem_Click);
        // 
        // PointOfSaleForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(1006, 593);
        this.Controls.Add(this.ticketGroupBox);
        this.Controls.Add(this.productsGroupBox);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "PointOfSaleForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Satış Ekranı";
        this.TopMost = true;
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.PointOfSaleForm_Load);
        this.ClientSizeChanged += new System.EventHandler(this.PointOfSaleForm_ClientSizeChanged);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PointOfSaleForm_FormClosed);
        ((System.ComponentModel.ISupportInitialize)(this.barcodeNotFoundPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodeFoundPictureBox)).EndInit();
        this.ticketGroupBox.ResumeLayout(false);
        this.ticketGroupBox.PerformLayout();
        this.actionsPanel.ResumeLayout(false);
        this.actionsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ticketGrid)).EndInit();
        this.ticketContextMenu.ResumeLayout(false);
        this.paymentPanel.ResumeLayout(false);
        this.paymentPanel.PerformLayout();
        this.productsGroupBox.ResumeLayout(false);
        this.productsGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).EndInit();
        this.productsContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion
} 
