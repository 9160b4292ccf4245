/*
 * A Windows Forms screen that builds one sales entry for a customer. On load it checks the user's
 * rights, draws a new currentEntryId and executes the entry command; after that, item rows keyed
 * by that id are added, deleted and totalled. Each change to an item field runs a chain that fills
 * the subtotal, line total and discount amount. A one-second timer reloads the picked product or
 * the grid when the static reload flags are 1, then refreshes the five totals from the database.
 * Adding an item lowers product stock, and deleting an item or abandoning the entry adds
 * quantities back through AdjustStock. Saving updates the entry, the chosen account balance and a
 * payment row and sets savedFlag; closing with edit permission while savedFlag is 0 removes the
 * entry and its items.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Form state lives in two places. Instance fields hold the permissions and the save result. Public
/// static fields hold the entry id, the selected grid row and the reload requests, so every open
/// instance shares the same static values.
/// </summary>
public sealed class TransactionForm : Form
{
    //Değişkenlerin Tanımlanması
    private bool viewPermission, editPermission;
    /// <summary>
    /// btnSave_Click sets this to 1 just before UpdateEntry, and UpdateEntry's catch block sets it
    /// back to 0. TransactionForm_FormClosed treats 0 as an unsaved entry and undoes its stock
    /// changes and records, so it must stay 0 until a save succeeds.
    /// </summary>
    private int savedFlag;
    /// <summary>
    /// tmrRefresh_Tick polls this once a second; a value of 1 makes the next tick reset it to 0 and
    /// refill the item fields through LoadSelectedProduct. Because it is public static, it can be
    /// set from outside this class.
    /// </summary>
    public static int reloadEntryFlag = 0;
    /// <summary>
    /// Uses the same polling pattern as reloadEntryFlag, but a value of 1 reloads the item grid
    /// through LoadItems instead.
    /// </summary>
    public static int reloadGridFlag = 0;
    /// <summary>
    /// CreateEntry assigns this when the form loads. It is concatenated into, or passed as a
    /// parameter to, every entry query, total lookup, item insert, delete and the print filter.
    /// Because the field is static, all of them act on whichever entry was created last.
    /// </summary>
    public static int currentEntryId = 0;
    /// <summary>
    /// Holds the first-column value of the last clicked or double-clicked grid row. The edit button
    /// and the edit menu item open SalesEntryForm only when it is not empty.
    /// </summary>
    public static string selectedRecordNumber = string.Empty;
    /// <summary>
    /// Holds the first-column value of the clicked grid row. Both delete handlers skip deletion
    /// while it still equals the resource string it starts with, so that value works as the
    /// nothing-selected marker.
    /// </summary>
    public static string editingRecordCode = ResourceStrings.GetString(1183315360);

    /// <summary>
    /// Owns the timer and the context menu created in InitializeComponent, and is disposed together
    /// with them in Dispose.
    /// </summary>
    private IContainer components;
    private GroupBox grpGeneralInfo;
    private Label lblDate;
    private DateTimePicker dtpDate;
    private Label lblPaymentType;
    private TextBox txtRemark;
    private ComboBox cmbPaymentType;
    private Label lblRemark;
    private GroupBox grpCustomerInfo;
    private Label lblCustomerDetail;
    private Label lblCustomerCode;
    private Label lblCustomerCodeValue;
    private Label lblCustomerName;
    private Label lblCustomerNameValue;
    private Label lblCustomerDetailValue;
    private GroupBox grpItemEntry;
    private TextBox txtLineTotal;
    private Label lblLineTotal;
    private Button btnAddItem;
    private Button btnPickItem;
    private TextBox txtDiscountAmount;
    private Label lblDiscountAmount;
    private TextBox txtDiscountRate;
    private Label lblDiscountRate;
    private ComboBox cmbTaxType;
    private Label lblTaxType;
    private TextBox txtTaxRate;
    private Label lblTaxRate;
    private TextBox txtSubtotal;
    private Label lblSubtotal;
    private TextBox txtPrice;
    private Label lblPrice;
    private TextBox txtQuantity;
    private Label lblQuantity;
    private TextBox txtProductName;
    private Label lblProductName;
    private TextBox txtProductCode;
    private Label lblProductCode;
    private GroupBox grpItems;
    private Label lblCustomerExtra;
    private Label lblCustomerExtraValue;
    private Button btnSave;
    private Button btnCancel;
    private Button btnDeleteItem;
    private Button btnEditItem;
    private ContextMenuStrip cmsItems;
    private ToolStripMenuItem tsmiDeleteItem;
    private ToolStripMenuItem tsmiEditItem;
    private Label lblAccount;
    private Label lblDueDate;
    private ComboBox cmbAccount;
    private DateTimePicker dtpDueDate;
    private Button btnPrint;
    private Panel pnlTotals;
    private Label lblCurrency1;
    private Label lblCurrency2;
    private Label lblCurrency3;
    private Label lblCurrency4;
    private Label lblCurrency5;
    private TextBox txtGrandTotal;
    private TextBox txtTaxTotal;
    private TextBox txtNetTotal;
    private TextBox txtDiscountTotal;
    private TextBox txtTotal;
    private Label lblGrandTotal;
    private Label lblTaxTotal;
    private Label lblNetTotal;
    private Label lblDiscountTotal;
    private Label lblTotal;
    private Label lblInfo1;
    private Label lblInfo2;
    private Label lblInfo3;
    private Label lblInfo4;
    private Label lblInfo5;
    private Label lblInfo6;
    private Label lblAddNote;
    /// <summary>
    /// Ticks every 1000 ms from creation because InitializeComponent enables it. Each tick can run
    /// up to five database reads: three totals, plus the product and the grid when their flags are
    /// set.
    /// </summary>
    private Timer tmrRefresh;
    /// <summary>
    /// Bound to the item rows of the current entry. Column 0 supplies the record code used by
    /// delete and edit, and LoadItems hides columns 0 and 1 without unbinding them.
    /// </summary>
    private DataGridView dgvItems;
    private Button btnPayment;

    public TransactionForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Show returns at once, so the item fields are cleared before any choice is made in the new
    /// window. LoadSelectedProduct, which refills them from MainForm11.SelectedProductId, runs only
    /// from the timer once reloadEntryFlag is 1.
    /// </summary>
    private void btnPickItem_Click(object sender, EventArgs e)
    {
        ItemPickerForm frm = new ItemPickerForm();
        frm.Show();
        ClearItemFields();
    }

    /// <summary>
    /// Runs once a second. Each reload flag is cleared before its load runs, so one request
    /// triggers exactly one load even if that load fails and is only logged.
    /// </summary>
    private void tmrRefresh_Tick(object sender, EventArgs e)
    {
        //Form yenilendiğinde bakılacak
        if (reloadEntryFlag == 1)
        {
            reloadEntryFlag = 0;
            LoadSelectedProduct();
        }
        if (reloadGridFlag == 1)
        {
            reloadGridFlag = 0;
            LoadItems();
        }
        // The totals refresh in dependency order. The net total reads the total and discount boxes
        // just filled, and the grand total reads net and tax. Calling CalculateNetTotal or
        // CalculateGrandTotal earlier would compute from the previous tick's values.
        LoadTotal();
        LoadDiscountTotal();
        CalculateNetTotal();
        LoadTaxTotal();
        CalculateGrandTotal();
    }

    /// <summary>
    /// First resets the tax total box to a resource default, then reads the tax total for
    /// currentEntryId. With no rows the default stays, and with several rows the last one wins. On
    /// any failure the default stays and the error is logged.
    /// </summary>
    private void LoadTaxTotal()
    {
        try
        {
            txtTaxTotal.Text = ResourceStrings.GetString(1183315360);
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            SqlDataReader oku;
            string komut = ResourceStrings.GetString(1183158690) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            oku = cmd.ExecuteReader();
            while (oku.Read())
            {
                txtTaxTotal.Text = oku[ResourceStrings.GetString(1183301840)].ToString();
            }
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Subtracts the discount total from the total, both parsed as float in the current culture,
    /// and formats the result with a resource format string; for example, 100 and 10 give 90. If
    /// either box does not parse, the default written on the first line stays and the exception is
    /// logged.
    /// </summary>
    private void CalculateNetTotal()
    {
        try
        {
            txtNetTotal.Text = ResourceStrings.GetString(1183315360);
            txtNetTotal.Text = (Convert.ToSingle(txtTotal.Text) - Convert.ToSingle(txtDiscountTotal.Text)).ToString(ResourceStrings.GetString(1183301824));
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Follows LoadTaxTotal's pattern for the discount total of currentEntryId. CalculateNetTotal
    /// reads this box right after it on each tick.
    /// </summary>
    private void LoadDiscountTotal()
    {
        try
        {
            txtDiscountTotal.Text = ResourceStrings.GetString(1183315360);
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            SqlDataReader oku;
            string komut = ResourceStrings.GetString(1183158530) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            oku = cmd.ExecuteReader();
            while (oku.Read())
            {
                txtDiscountTotal.Text = oku[ResourceStrings.GetString(1183301713)].ToString();
            }
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Follows LoadTaxTotal's pattern for the entry's total. It runs first on each tick because
    /// both derived totals start from it.
    /// </summary>
    private void LoadTotal()
    {
        try
        {
            txtTotal.Text = ResourceStrings.GetString(1183315360);
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            SqlDataReader oku;
            string komut = ResourceStrings.GetString(1183158633) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            oku = cmd.ExecuteReader();
            while (oku.Read())
            {
                txtTotal.Text = oku[ResourceStrings.GetString(1183311985)].ToString();
            }
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills the item fields from the product whose id is MainForm11.SelectedProductId. Each
    /// assignment to price, tax rate or quantity raises that box's TextChanged, so the subtotal,
    /// discount and line total are recalculated as the fields fill in.
    /// </summary>
    private void LoadSelectedProduct()
    {
        try
        {
            SqlDataReader oku;
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string vergiTuru;
            string komut = ResourceStrings.GetString(1183312531) + MainForm11.SelectedProductId + ResourceStrings.GetString(1183317804);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            oku = cmd.ExecuteReader();
            while (oku.Read())
            {
                txtProductCode.Text = oku[ResourceStrings.GetString(1183312583)].ToString();
                txtProductName.Text = oku[ResourceStrings.GetString(1183313500)].ToString();
                txtTaxRate.Text = oku[ResourceStrings.GetString(1183312614)].ToString();
                txtPrice.Text = oku[ResourceStrings.GetString(1183312624)].ToString();
                vergiTuru = oku[ResourceStrings.GetString(1183312620)].ToString();
                // The stored tax type selects index 0 or 1 of cmbTaxType. Any other value leaves
                // the current selection unchanged.
                if (vergiTuru == ResourceStrings.GetString(1183317456))
                {
                    cmbTaxType.SelectedIndex = 0;
                }
                else if (vergiTuru == ResourceStrings.GetString(1183315360))
                {
                    cmbTaxType.SelectedIndex = 1;
                }
                // Quantity, discount rate and discount amount are reset to resource defaults for
                // each row read, so a fresh pick does not carry over the previous item's numbers.
                txtQuantity.Text = ResourceStrings.GetString(1183317456);
                txtDiscountRate.Text = ResourceStrings.GetString(1183315360);
                txtDiscountAmount.Text = ResourceStrings.GetString(1183315360);
            }
            // Focus moves to the quantity box even when no product row was found.
            this.ActiveControl = txtQuantity;
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// All four item-field handlers run the same chain. The subtotal comes first because
    /// CalculateLineTotal reads txtSubtotal. Next comes the discount, which itself recomputes the
    /// line total before reading it, and then the line total once more.
    /// </summary>
    private void txtQuantity_TextChanged(object sender, EventArgs e)
    {
        CalculateSubtotal();
        RecalculateSubtotal();
        CalculateDiscount();
        CalculateLineTotal();
    }

    /// <summary>
    /// Multiplies price by quantity. Quantity must parse as a whole Int32, so an empty box or 2.5
    /// throws; the subtotal then keeps its previous text and the error is logged. Example: quantity
    /// 3 and price 12.5 give 37.5.
    /// </summary>
    private void CalculateSubtotal()
    {
        try
        {
            int miktar = Convert.ToInt32(txtQuantity.Text);
            float fiyat = Convert.ToSingle(txtPrice.Text);
            txtSubtotal.Text = Convert.ToString(fiyat * miktar);
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void txtPrice_TextChanged(object sender, EventArgs e)
    {
        CalculateSubtotal();
        RecalculateSubtotal();
        CalculateDiscount();
        CalculateLineTotal();
    }

    /// <summary>
    /// Produces the same price-times-quantity result as CalculateSubtotal, with the same parsing
    /// rules and logging.
    /// </summary>
    private void RecalculateSubtotal()
    {
        try
        {
            int miktar = Convert.ToInt32(txtQuantity.Text);
            float fiyat = Convert.ToSingle(txtPrice.Text);
            txtSubtotal.Text = Convert.ToString(fiyat * miktar);
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Changing the discount rate reruns the whole chain, so the discount amount follows the
    /// current line total.
    /// </summary>
    private void txtDiscountRate_TextChanged(object sender, EventArgs e)
    {
        CalculateSubtotal();
        RecalculateSubtotal();
        CalculateDiscount();
        CalculateLineTotal();
    }

    /// <summary>
    /// Refreshes the line total first, so PriceCalculator.PercentageAmountReversed receives the
    /// current line total text together with the discount rate text. Its result replaces the
    /// discount amount box.
    /// </summary>
    private void CalculateDiscount()
    {
        try
        {
            CalculateLineTotal();
            txtDiscountAmount.Text = PriceCalculator.PercentageAmountReversed(txtLineTotal.Text, txtDiscountRate.Text).ToString();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A different tax type changes which PriceCalculator method CalculateLineTotal uses, so the
    /// chain reruns. The event fires only when the index actually changes.
    /// </summary>
    private void cmbTaxType_SelectedIndexChanged(object sender, EventArgs e)
    {
        CalculateSubtotal();
        RecalculateSubtotal();
        CalculateDiscount();
        CalculateLineTotal();
    }

    //Vergi hesaplama
    private void CalculateLineTotal()
    {
        // Compares the selected tax type with the two strings loaded into cmbTaxType. The first
        // routes subtotal and tax rate to PriceCalculator.ExcludeTax, the second to
        // PriceCalculator.RoundValue. With no selection, SelectedItem is null, ToString throws,
        // and the line total keeps its old value.
        try
        {
            if (cmbTaxType.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                txtLineTotal.Text = PriceCalculator.ExcludeTax(txtSubtotal.Text, txtTaxRate.Text).ToString();
            }
            else if (cmbTaxType.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                txtLineTotal.Text = PriceCalculator.RoundValue(txtSubtotal.Text, txtTaxRate.Text).ToString();
            }
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Editing the tax rate reruns the chain, because both line-total methods take the rate as
    /// input.
    /// </summary>
    private void txtTaxRate_TextChanged(object sender, EventArgs e)
    {
        CalculateSubtotal();
        RecalculateSubtotal();
        CalculateDiscount();
        CalculateLineTotal();
    }

    /// <summary>
    /// Permissions are loaded first, and everything else runs only with edit permission. Without
    /// it, only a message is shown.
    /// </summary>
    private void TransactionForm_Load(object sender, EventArgs e)
    {
        try
        {
            LoadPermissions(LoginForm.StoredUserName, LoginForm.StoredPassword);

            if (editPermission)
            {
                LoadCustomerInfo();
                // Selecting the first payment type must come before CreateEntry, which reads
                // cmbPaymentType.SelectedItem. The change from index -1 also raises
                // SelectedIndexChanged, which sets due-date visibility.
                cmbPaymentType.SelectedIndex = 0;
                // CreateEntry sets currentEntryId, which the timer's total lookups and every later
                // item operation depend on.
                CreateEntry();
                LoadAccounts();
                this.ActiveControl = txtProductCode;

                // Without the CanSell right the entry still exists, but items cannot be added and
                // it cannot be saved. Because savedFlag stays 0, FormClosed removes it again.
                if (!AccessRights.CanSell)
                {
                    btnAddItem.Enabled = false;
                    btnSave.Enabled = false;
                    MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Looks up the permission row for the given pair of keys, doubling single quotes in both
    /// before they go into the query text. Convert.ToBoolean accepts True or False in any letter
    /// case; other text throws, leaving any flag not yet assigned at false. No row leaves both
    /// false, and several rows keep the last one's values.
    /// </summary>
    private void LoadPermissions(string firstKey, string secondKey)
    {
        // Kullanıcının izinleri ve yetkileri var mı?
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            string yaz = ResourceStrings.GetString(1183314335) + firstKey.Replace("'", "''") + ResourceStrings.GetString(1183314174) + secondKey.Replace("'", "''") + ResourceStrings.GetString(1183313920);
            SqlCommand ariza = new SqlCommand(yaz, baglanti);
            SqlDataReader oku = ariza.ExecuteReader();
            while (oku.Read())
            {
                viewPermission = Convert.ToBoolean(oku[ResourceStrings.GetString(1183313961)].ToString());
                editPermission = Convert.ToBoolean(oku[ResourceStrings.GetString(1183314009)].ToString());
            }
            baglanti.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Draws a new entry number from DatabaseHelper.NewDocumentNumber with a freshly seeded Random.
    /// It stores that number in the static currentEntryId before executing the command, so the id
    /// is replaced even if the command then fails and the failure is only logged.
    /// </summary>
    private void CreateEntry()
    {
        try
        {
            SqlCommand komut;
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string kmut = ResourceStrings.GetString(1183280069);
            baglan.Open();
            komut = new SqlCommand(kmut, baglan);
            Random rng = new Random();
            currentEntryId = DatabaseHelper.NewDocumentNumber(rng);
            // Each parameter is added by name and then given its value. The names come from
            // resource strings and must match the placeholders in the command text. The int id
            // goes in as VarChar, and the date goes in as a short date string that the DateTime
            // parameter converts on execution.
            komut.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183311832)].Value = currentEntryId;
            komut.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183158476);
            komut.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            komut.Parameters[ResourceStrings.GetString(1183309209)].Value = MainForm11.SelectedKey;
            komut.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183309195)].Value = dtpDate.Value.ToShortDateString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183309240)].Value = DateTime.Now.ToShortTimeString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183309230)].Value = cmbPaymentType.SelectedItem.ToString();
            komut.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            komut.Parameters[ResourceStrings.GetString(1183309299)].Value = dtpDueDate.Value;
            komut.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            komut.Parameters[ResourceStrings.GetString(1183316620)].Value = txtRemark.Text;
            // The total field starts from a resource default; UpdateEntry overwrites it with the
            // real totals on save.
            komut.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            komut.Parameters[ResourceStrings.GetString(1183312685)].Value = ResourceStrings.GetString(1183315360);
            komut.CommandText = kmut;
            komut.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills the four customer value labels from the row keyed by MainForm11.SelectedKey. With no
    /// row, the labels keep the texts set in InitializeComponent.
    /// </summary>
    private void LoadCustomerInfo()
    {
        try
        {
            SqlDataReader oku;
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string komut = ResourceStrings.GetString(1183302254) + MainForm11.SelectedKey + ResourceStrings.GetString(1183317804);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            oku = cmd.ExecuteReader();
            while (oku.Read())
            {
                lblCustomerCodeValue.Text = oku[ResourceStrings.GetString(1183310082)].ToString();
                lblCustomerNameValue.Text = oku[ResourceStrings.GetString(1183301077)].ToString();
                lblCustomerDetailValue.Text = oku[ResourceStrings.GetString(1183301067)].ToString();
                lblCustomerExtraValue.Text = oku[ResourceStrings.GetString(1183310334)].ToString();
            }
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The due-date picker and its label are shown only for the second of the three payment types.
    /// The check compares display text, so it and the item list must use the same resource string.
    /// </summary>
    private void cmbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (cmbPaymentType.SelectedItem.ToString() == ResourceStrings.GetString(1183301111))
            {
                dtpDueDate.Visible = true;
                lblDueDate.Visible = true;
            }
            else
            {
                dtpDueDate.Visible = false;
                lblDueDate.Visible = false;
            }
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Checks edit permission, then product code and name, then price. Each failed check shows a
    /// message and moves focus to the control that resolves it.
    /// </summary>
    private void btnAddItem_Click(object sender, EventArgs e)
    {
        if (editPermission)
        {
            if (txtProductCode.Text != string.Empty && txtProductName.Text != string.Empty)
            {
                if (txtPrice.Text != string.Empty)
                {
                    try
                    {
                        // InsertItem is the one helper that rethrows, so a failed insert returns
                        // here before the grid reload and the stock decrease.
                        InsertItem();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    LoadItems();
                    // DecreaseStock reads txtProductCode and txtQuantity, so it must run before
                    // ClearItemFields empties them.
                    DecreaseStock();
                    ClearItemFields();
                    this.ActiveControl = txtProductCode;
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(1183301090), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ActiveControl = txtPrice;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.GetString(1183300892), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ActiveControl = btnPickItem;
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Reads the stock of the product in txtProductCode, subtracts the entered quantity, and writes
    /// the result back as two separate statements; for example, stock 10 and quantity 3 store 7.
    /// With no matching row the stock starts at 0, so the stored value would be -3.
    /// </summary>
    private void DecreaseStock()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            SqlCommand cmd;
            int stok;
            string komut = ResourceStrings.GetString(1183312170) + txtProductCode.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd = new SqlCommand(komut, baglan);
            SqlDataReader oku = cmd.ExecuteReader();
            stok = 0;
            while (oku.Read())
            {
                stok = Convert.ToInt32(oku[ResourceStrings.GetString(1183312364)]);
            }
            stok -= Convert.ToInt32(txtQuantity.Text);
            // The command and connection are disposed and then reused. The connection string is
            // set again and the connection reopened, and the same command object is pointed at it
            // with new text for the write.
            cmd.Dispose();
            baglan.Dispose();
            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            baglan.Open();
            komut = ResourceStrings.GetString(1183312130) + stok + ResourceStrings.GetString(1183300969) + txtProductCode.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd.Connection = baglan;
            cmd.CommandText = komut;
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Each cleared box raises its TextChanged handler, so the calculation chain runs against empty
    /// text. The parse failures this causes are caught and logged rather than shown to the user.
    /// </summary>
    private void ClearItemFields()
    {
        try
        {
            txtProductCode.Text = string.Empty;
            txtProductName.Text = string.Empty;
            txtQuantity.Text = string.Empty;
            txtPrice.Text = string.Empty;
            txtSubtotal.Text = string.Empty;
            txtTaxRate.Text = string.Empty;
            // The assignment raises SelectedIndexChanged, and so reruns the chain, only when the
            // previous index was different.
            cmbTaxType.SelectedIndex = 0;
            txtDiscountRate.Text = string.Empty;
            txtDiscountAmount.Text = string.Empty;
            txtLineTotal.Text = string.Empty;
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills a new DataSet with the item rows of currentEntryId and binds its first table,
    /// replacing the previous binding. The captions assume at least twelve columns; fewer makes the
    /// indexer throw partway through, leaving the earlier captions set and logging the error.
    /// </summary>
    private void LoadItems()
    {
        try
        {
            DataSet veri;
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string komut = ResourceStrings.GetString(1183158509) + currentEntryId + ResourceStrings.GetString(1183309517);
            SqlDataAdapter adaptor = new SqlDataAdapter(komut, baglan);
            veri = new DataSet();
            adaptor.Fill(veri, ResourceStrings.GetString(1183317161));
            dgvItems.DataSource = veri.Tables[0];
            // The first two columns are hidden but still bound, which lets the click handlers read
            // column 0 as the row's record code.
            dgvItems.Columns[0].Visible = false;
            dgvItems.Columns[1].Visible = false;
            dgvItems.Columns[2].HeaderText = ResourceStrings.GetString(1183300651);
            dgvItems.Columns[3].HeaderText = ResourceStrings.GetString(1183309547);
            dgvItems.Columns[4].HeaderText = ResourceStrings.GetString(1183300699);
            dgvItems.Columns[5].HeaderText = ResourceStrings.GetString(1183300678);
            dgvItems.Columns[6].HeaderText = ResourceStrings.GetString(1183300722);
            dgvItems.Columns[7].HeaderText = ResourceStrings.GetString(1183300734);
            dgvItems.Columns[8].HeaderText = ResourceStrings.GetString(1183309384);
            dgvItems.Columns[9].HeaderText = ResourceStrings.GetString(1183300718);
            dgvItems.Columns[10].HeaderText = ResourceStrings.GetString(1183301517);
            dgvItems.Columns[11].HeaderText = ResourceStrings.GetString(1183309432);
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Passes the item fields as typed parameters. The numeric parameters receive text that is
    /// converted only when the command executes, so a value that does not convert fails the insert;
    /// the error is logged and rethrown to btnAddItem_Click.
    /// </summary>
    private void InsertItem()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string komut = ResourceStrings.GetString(1183311050);
            baglan.Open();
            SqlCommand cmd = new SqlCommand(komut, baglan);
            cmd.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311832)].Value = currentEntryId;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311823)].Value = txtProductCode.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311871)].Value = txtProductName.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311005)].Value = txtQuantity.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311848)].Value = txtPrice.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183310991)].Value = txtSubtotal.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311643)].Value = txtTaxRate.Text;
            // The tax amount comes from PriceCalculator.TaxAmount for the first tax type and from
            // PercentageAmount for the second, both given subtotal and tax rate. For any other
            // selection, no tax amount parameter is added.
            if (cmbTaxType.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
            {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(txtSubtotal.Text, txtTaxRate.Text);
            }
            else if (cmbTaxType.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
            {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(txtSubtotal.Text, txtTaxRate.Text);
            }
            cmd.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311627)].Value = cmbTaxType.SelectedItem.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311675)].Value = txtDiscountRate.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311663)].Value = txtDiscountAmount.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = txtLineTotal.Text;
            cmd.CommandText = komut;
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // Rethrowing after logging is what lets the caller skip the grid reload and the stock
            // decrease.
            throw;
        }
    }

    /// <summary>
    /// The button has two states, told apart by its text. The first state saves and switches the
    /// form to a view state; the second closes the form.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        if (editPermission)
        {
            if (btnSave.Text == ResourceStrings.GetString(1183301283))
            {
                // savedFlag is raised before UpdateEntry so that only UpdateEntry's catch block
                // can lower it. A 0 here means the update failed, and the balance and payment
                // steps are skipped.
                savedFlag = 1;
                UpdateEntry();
                if (savedFlag == 0)
                {
                    return;
                }
                // The grand total goes to UpdateBalance for the selected account, while
                // InsertPayment receives the tax total box. Failures in these two calls are only
                // logged and leave savedFlag at 1.
                UpdateBalance(cmbAccount.SelectedValue.ToString(), txtGrandTotal.Text);
                InsertPayment(txtTaxTotal.Text);
                // After a save, cancel, delete and edit are hidden and print and payment become
                // available, so the items can no longer be changed from this form.
                MainForm11.ViewMode = 1;
                btnSave.Text = ResourceStrings.GetString(1183304172);
                btnCancel.Visible = false;
                btnDeleteItem.Visible = false;
                btnEditItem.Visible = false;
                btnPrint.Visible = true;
                btnPayment.Enabled = true;
            }
            else if (btnSave.Text == ResourceStrings.GetString(1183304172))
            {
                Close();
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Records a payment line for the current customer and entry. It passes the given amount, the
    /// entry date, the current year and month as text for Int parameters, a fixed 1 and an empty
    /// remark.
    /// </summary>
    private void InsertPayment(string amount)
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string komut = ResourceStrings.GetString(1183308067);
            baglan.Open();
            SqlCommand cmd = new SqlCommand(komut, baglan);
            cmd.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183309209)].Value = MainForm11.SelectedKey;
            cmd.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183159223);
            cmd.Parameters.Add(ResourceStrings.GetString(1183311832), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311832)].Value = currentEntryId;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312702)].Value = amount;
            cmd.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            cmd.Parameters[ResourceStrings.GetString(1183309195)].Value = dtpDate.Value;
            cmd.Parameters.Add(ResourceStrings.GetString(1183307827), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183307827)].Value = DateTime.Now.Year.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183307838), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183307838)].Value = DateTime.Now.Month.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183307812), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183307812)].Value = 1;
            cmd.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316620)].Value = string.Empty;
            cmd.CommandText = komut;
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Binds the fetched table to cmbAccount. ValueMember and DisplayMember are set before
    /// DataSource, so SelectedValue yields the value column that btnSave_Click passes to
    /// UpdateBalance.
    /// </summary>
    private void LoadAccounts()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            SqlDataAdapter adaptor = new SqlDataAdapter(ResourceStrings.GetString(1183301294), baglan);
            DataTable tablo = new DataTable();
            adaptor.Fill(tablo);
            cmbAccount.ValueMember = ResourceStrings.GetString(1183313426);
            cmbAccount.DisplayMember = ResourceStrings.GetString(1183301360);
            cmbAccount.DataSource = tablo;
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads the balance of accountId, adds amount, and writes the sum back in a second statement;
    /// a balance of 250 and an amount of 106.2 store 356.2. With no row the balance starts at 0. An
    /// amount that Convert.ToDecimal cannot parse in the current culture stops before the write and
    /// is logged.
    /// </summary>
    public void UpdateBalance(string accountId, string amount)
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            baglanti.Open();
            string kodcaGitar = ResourceStrings.GetString(1183301346) + accountId + ResourceStrings.GetString(1183317804);
            SqlCommand ariza = new SqlCommand(kodcaGitar, baglanti);
            SqlDataReader oku = ariza.ExecuteReader();
            decimal tamsayi = 0;
            while (oku.Read())
            {
                tamsayi = Convert.ToDecimal(oku[ResourceStrings.GetString(1183301174)]);
            }
            baglanti.Close();
            // The connection, command and reader are disposed. The same connection and command are
            // then reopened and reused for the write, with new text and one added parameter.
            baglanti.Dispose();
            ariza.Dispose();
            oku.Dispose();
            baglanti.ConnectionString = DatabaseConfig.ConnectionString;
            baglanti.Open();
            ariza.Connection = baglanti;

            kodcaGitar = ResourceStrings.GetString(1183301163) + accountId + ResourceStrings.GetString(1183317804);
            decimal tamsayi2 = tamsayi + Convert.ToDecimal(amount);
            ariza.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
            ariza.Parameters[ResourceStrings.GetString(1183301224)].Value = tamsayi2.ToString();
            ariza.CommandText = kodcaGitar;
            ariza.ExecuteNonQuery();
            baglanti.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Writes the entry's date, time, payment type, due date, remark and the five totals as the
    /// text boxes show them, so it stores whatever the last timer tick displayed. Any failure sets
    /// savedFlag to 0, the signal btnSave_Click uses to stop the save.
    /// </summary>
    private void UpdateEntry()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string komut = ResourceStrings.GetString(1183159252) + currentEntryId + ResourceStrings.GetString(1183312224);
            baglan.Open();
            SqlCommand cmd = new SqlCommand(komut, baglan);
            cmd.Parameters.Add(ResourceStrings.GetString(1183309195), SqlDbType.DateTime);
            cmd.Parameters[ResourceStrings.GetString(1183309195)].Value = dtpDate.Value.ToShortDateString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183309240), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183309240)].Value = DateTime.Now.ToShortTimeString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183309230)].Value = cmbPaymentType.SelectedItem.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
            cmd.Parameters[ResourceStrings.GetString(1183309299)].Value = dtpDueDate.Value;
            cmd.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316620)].Value = txtRemark.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = txtTotal.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183299943), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183299943)].Value = txtDiscountTotal.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312706)].Value = txtNetTotal.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312702)].Value = txtTaxTotal.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312649)].Value = txtGrandTotal.Text;
            cmd.CommandText = komut;
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            savedFlag = 0;
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Adds the net and tax totals as floats and formats the sum with the same resource format as
    /// the net total; net 90 and tax 16.2 give 106.2 before formatting. A value that does not parse
    /// leaves the default written on the first line.
    /// </summary>
    private void CalculateGrandTotal()
    {
        try
        {
            txtGrandTotal.Text = ResourceStrings.GetString(1183315360);
            float netTutar = Convert.ToSingle(txtNetTotal.Text);
            float vergiTutar = Convert.ToSingle(txtTaxTotal.Text);
            txtGrandTotal.Text = (netTutar + vergiTutar).ToString(ResourceStrings.GetString(1183301824));
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// After confirmation, the entry is undone in the order stock, items, entry. RestoreStock reads
    /// the item rows to learn each quantity, so it must run before DeleteEntryItems removes them.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183299738), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        if (sonuc == DialogResult.OK)
        {
            RestoreStock();
            DeleteEntryItems();
            DeleteEntry();
            dgvItems.DataSource = null;
            dgvItems.DataMember = null;
            // Close raises FormClosed, which, with savedFlag still 0 and edit permission, runs the
            // three cleanup calls once more.
            Close();
        }
    }

    /// <summary>
    /// For each item row of currentEntryId, passes product code, name and quantity to AdjustStock.
    /// AdjustStock opens its own connection, so the reader on this connection stays open while each
    /// adjustment runs.
    /// </summary>
    private void RestoreStock()
    {
        try
        {
            SqlDataReader oku;
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string komut = ResourceStrings.GetString(1183158973) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            oku = cmd.ExecuteReader();
            while (oku.Read())
            {
                AdjustStock(oku[ResourceStrings.GetString(1183312583)].ToString(), oku[ResourceStrings.GetString(1183313500)].ToString(), oku[ResourceStrings.GetString(1183312092)].ToString());
            }
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Adds quantity back to the stock of the product that matches both code and name, reading
    /// first and writing second, with single quotes doubled in both values. Stock 7 with quantity 3
    /// becomes 10; with no matching row the count starts from 0. The method is public, so it can be
    /// called from outside this form.
    /// </summary>
    public void AdjustStock(string productCode, string productName, string quantity)
    {
        try
        {
            SqlCommand cmd;
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            string komut = ResourceStrings.GetString(1183312170) + productCode.Replace("'", "''") + ResourceStrings.GetString(1183299590) + productName.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            baglan.Open();
            cmd = new SqlCommand(komut, baglan);
            SqlDataReader oku = cmd.ExecuteReader();
            int stok = 0;
            while (oku.Read())
            {
                stok = Convert.ToInt32(oku[ResourceStrings.GetString(1183312364)]);
            }
            baglan.Dispose();
            cmd.Dispose();
            oku.Dispose();
            baglan.ConnectionString = DatabaseConfig.ConnectionString;
            cmd.Connection = baglan;
            komut = ResourceStrings.GetString(1183299646) + productCode.Replace("'", "''") + ResourceStrings.GetString(1183299590) + productName.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd.CommandText = komut;
            baglan.Open();
            int yeniStok = stok + Convert.ToInt32(quantity);
            cmd.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183299686)].Value = yeniStok.ToString();
            cmd.CommandText = komut;
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the delete command for currentEntryId. Failures are only logged, so callers carry on
    /// with their remaining steps regardless.
    /// </summary>
    private void DeleteEntry()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string komut = ResourceStrings.GetString(1183306494) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the item delete command for currentEntryId. As with DeleteEntry, failures are only
    /// logged.
    /// </summary>
    private void DeleteEntryItems()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string komut = ResourceStrings.GetString(1183278282) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs on every close, including the one started by Cancel. With edit permission it clears
    /// MainForm11.SelectedProductId and, while savedFlag is 0, restores stock and removes the entry
    /// and its items, rolling back an unsaved entry.
    /// </summary>
    private void TransactionForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (editPermission)
        {
            MainForm11.SelectedProductId = string.Empty;
            if (savedFlag == 0)
            {
                RestoreStock();
                DeleteEntry();
                DeleteEntryItems();
            }
        }
    }

    /// <summary>
    /// Deletes the last clicked grid row after confirmation. Its stock is restored first, because
    /// RestoreItemStock reads the row's quantity; then the row is removed and the grid reloaded.
    /// </summary>
    private void btnDeleteItem_Click(object sender, EventArgs e)
    {
        if (editingRecordCode != ResourceStrings.GetString(1183315360))
        {
            DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (sonuc == DialogResult.OK)
            {
                RestoreItemStock();
                DeleteItem();
                LoadItems();
                editingRecordCode = string.Empty;
            }
        }
    }

    /// <summary>
    /// Selects the item rows that match editingRecordCode within currentEntryId and hands each one
    /// to AdjustStock to put its quantity back.
    /// </summary>
    private void RestoreItemStock()
    {
        try
        {
            SqlDataReader oku;
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string komut = ResourceStrings.GetString(1183279006) + editingRecordCode + ResourceStrings.GetString(1183279048) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            oku = cmd.ExecuteReader();
            while (oku.Read())
            {
                AdjustStock(oku[ResourceStrings.GetString(1183312583)].ToString(), oku[ResourceStrings.GetString(1183313500)].ToString(), oku[ResourceStrings.GetString(1183312092)].ToString());
            }
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the delete for the row identified by editingRecordCode and currentEntryId, the same
    /// pair that RestoreItemStock reads.
    /// </summary>
    private void DeleteItem()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string komut = ResourceStrings.GetString(1183279079) + editingRecordCode + ResourceStrings.GetString(1183279048) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(komut, baglan);
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Opens SalesEntryForm without blocking, but only once a grid row has been clicked.
    /// selectedRecordNumber is left set as a public static value.
    /// </summary>
    private void btnEditItem_Click(object sender, EventArgs e)
    {
        if (selectedRecordNumber != string.Empty)
        {
            SalesEntryForm frm = new SalesEntryForm();
            frm.Show();
        }
    }

    /// <summary>
    /// Context-menu counterpart of btnDeleteItem_Click, with the same guard, confirmation and call
    /// order.
    /// </summary>
    private void tsmiDeleteItem_Click(object sender, EventArgs e)
    {
        if (editingRecordCode != ResourceStrings.GetString(1183315360))
        {
            DialogResult sonuc = MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (sonuc == DialogResult.OK)
            {
                RestoreItemStock();
                DeleteItem();
                LoadItems();
                editingRecordCode = ResourceStrings.GetString(1183315360);
            }
        }
    }

    /// <summary>
    /// Context-menu counterpart of btnEditItem_Click, with the same non-empty check on
    /// selectedRecordNumber.
    /// </summary>
    private void tsmiEditItem_Click(object sender, EventArgs e)
    {
        if (selectedRecordNumber != string.Empty)
        {
            SalesEntryForm frm = new SalesEntryForm();
            frm.Show();
        }
    }

    /// <summary>
    /// Enter moves focus along the entry fields: product code, quantity, price, tax rate, tax type,
    /// discount rate, add button, then back to the pick button.
    /// </summary>
    private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = txtPrice;
        }
    }

    /// <summary>
    /// Only digits, backspace and comma get through, so a period is rejected. Enter is not a digit
    /// either, so it both moves focus to the tax rate box and is marked handled.
    /// </summary>
    private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                this.ActiveControl = txtTaxRate;
            }
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void txtTaxRate_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = cmbTaxType;
        }
    }

    private void cmbTaxType_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = txtDiscountRate;
        }
    }

    private void txtDiscountRate_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = btnAddItem;
        }
    }

    private void btnAddItem_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ActiveControl = btnPickItem;
        }
    }

    /// <summary>
    /// The report filter is set to the entry id before the viewer form is created, so it is already
    /// in place when that form starts.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        try
        {
            ReportViewerForm.ReportFilter = currentEntryId.ToString();
            ReportViewerForm frm = new ReportViewerForm();
            frm.Show();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Enter looks up the typed product code, with single quotes doubled, and fills the item fields
    /// like LoadSelectedProduct; the TextChanged handlers then recompute the line. A missing
    /// product clears the code, shows a message and keeps focus there. A found product moves focus
    /// to quantity.
    /// </summary>
    private void txtProductCode_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            try
            {
                SqlDataReader oku;
                SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
                baglan.Open();
                bool urunBulundu;
                string bosluk;
                string komut = ResourceStrings.GetString(1183158807) + txtProductCode.Text.Replace("'", "''") + ResourceStrings.GetString(1183312224);
                SqlCommand cmd = new SqlCommand(komut, baglan);
                oku = cmd.ExecuteReader();
                // urunBulundu turns true on the first row read. With several rows, the last row's
                // values remain in the fields.
                urunBulundu = false;
                while (oku.Read())
                {
                    urunBulundu = true;
                    txtProductCode.Text = oku[ResourceStrings.GetString(1183312583)].ToString();
                    txtProductName.Text = oku[ResourceStrings.GetString(1183313500)].ToString();
                    txtTaxRate.Text = oku[ResourceStrings.GetString(1183312614)].ToString();
                    txtPrice.Text = oku[ResourceStrings.GetString(1183312624)].ToString();
                    bosluk = oku[ResourceStrings.GetString(1183302408)].ToString();
                    if (bosluk == ResourceStrings.GetString(1183317456))
                    {
                        cmbTaxType.SelectedIndex = 0;
                    }
                    else if (bosluk == ResourceStrings.GetString(1183315360))
                    {
                        cmbTaxType.SelectedIndex = 1;
                    }
                    txtQuantity.Text = ResourceStrings.GetString(1183317456);
                    txtDiscountRate.Text = ResourceStrings.GetString(1183315360);
                    txtDiscountAmount.Text = ResourceStrings.GetString(1183315360);
                }
                baglan.Close();

                if (!urunBulundu)
                {
                    txtProductCode.Text = string.Empty;
                    MessageBox.Show(ResourceStrings.GetString(1183298939), ResourceStrings.GetString(1183298776), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ActiveControl = txtProductCode;
                }
                else if (urunBulundu)
                {
                    this.ActiveControl = txtQuantity;
                }
            }
            catch (Exception kmt)
            {
                ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }

    /// <summary>
    /// Each click appends the same resource string to the remark text.
    /// </summary>
    private void lblAddNote_Click(object sender, EventArgs e)
    {
        try
        {
            txtRemark.Text += ResourceStrings.GetString(1183298785);
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A double-click on the header row gives RowIndex -1, so the Rows indexer throws and the error
    /// is logged without opening a form.
    /// </summary>
    private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            selectedRecordNumber = dgvItems.Rows[e.RowIndex].Cells[0].Value.ToString();
            SalesEntryForm frm = new SalesEntryForm();
            frm.Show();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Stores column 0 of the clicked row in both static selection fields, which the delete and
    /// edit handlers read. A header click throws on RowIndex -1 and is logged.
    /// </summary>
    private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            editingRecordCode = dgvItems.Rows[e.RowIndex].Cells[0].Value.ToString();
            selectedRecordNumber = dgvItems.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fills the payment form's code label and total box, with the grand total reformatted using
    /// the resource format plus a suffix. It sets MainForm11.SelectedRecordId before showing the
    /// form. The button is enabled only after a save.
    /// </summary>
    private void btnPayment_Click(object sender, EventArgs e)
    {
        try
        {
            MainForm4 frm = new MainForm4();
            frm.CodeLabel.Text = lblCustomerCodeValue.Text;
            frm.totalBox.Text = Convert.ToSingle(txtGrandTotal.Text).ToString(ResourceStrings.GetString(1183301824)) + ResourceStrings.GetString(1183309608);
            MainForm11.SelectedRecordId = GetEntryAccountId();
            frm.Show();
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads, for currentEntryId, the column named by the same resource string used as cmbAccount's
    /// ValueMember. The last row wins, and no row or an error returns an empty string.
    /// </summary>
    private string GetEntryAccountId()
    {
        try
        {
            SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            string kmut = ResourceStrings.GetString(1183158861) + currentEntryId + ResourceStrings.GetString(1183312224);
            SqlCommand cmd = new SqlCommand(kmut, baglan);
            SqlDataReader oku = cmd.ExecuteReader();
            string bolum = string.Empty;
            while (oku.Read())
            {
                bolum = oku[ResourceStrings.GetString(1183313426)].ToString();
            }
            return bolum;
        }
        catch (Exception kmt)
        {
            ErrorLogger.WriteErrorLog(kmt.Message + Environment.NewLine + kmt.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            return string.Empty;
        }
    }

    /// <summary>
    /// Disposes the components container, and with it the timer and context menu, before the base
    /// form disposes its controls.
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
    /// Creates and lays out the controls and wires their events. cmbTaxType gets the two strings
    /// that CalculateLineTotal and InsertItem compare against, and cmbPaymentType and cmbAccount
    /// get three items each. The refresh timer starts enabled at 1000 ms, print sits hidden at
    /// cancel's position, payment starts disabled, and the form stays on top.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TransactionForm));
        this.grpGeneralInfo = new GroupBox();
        this.lblAddNote = new Label();
        this.lblAccount = new Label();
        this.lblDueDate = new Label();
        this.cmbAccount = new ComboBox();
        this.dtpDueDate = new DateTimePicker();
        this.lblDate = new Label();
        this.dtpDate = new DateTimePicker();
        this.lblPaymentType = new Label();
        this.txtRemark = new TextBox();
        this.cmbPaymentType = new ComboBox();
        this.lblRemark = new Label();
        this.grpCustomerInfo = new GroupBox();
        this.lblCustomerExtra = new Label();
        this.lblCustomerExtraValue = new Label();
        this.lblCustomerDetail = new Label();
        this.lblCustomerCode = new Label();
        this.lblCustomerCodeValue = new Label();
        this.lblCustomerName = new Label();
        this.lblCustomerNameValue = new Label();
        this.lblCustomerDetailValue = new Label();
        this.grpItemEntry = new GroupBox();
        this.txtLineTotal = new TextBox();
        this.lblLineTotal = new Label();
        this.btnAddItem = new Button();
        this.btnPickItem = new Button();
        this.txtDiscountAmount = new TextBox();
        this.lblDiscountAmount = new Label();
        this.txtDiscountRate = new TextBox();
        this.lblDiscountRate = new Label();
        this.cmbTaxType = new ComboBox();
        this.lblTaxType = new Label();
        this.txtTaxRate = new TextBox();
        this.lblTaxRate = new Label();
        this.txtSubtotal = new TextBox();
        this.lblSubtotal = new Label();
        this.txtPrice = new TextBox();
        this.lblPrice = new Label();
        this.txtQuantity = new TextBox();
        this.lblQuantity = new Label();
        this.txtProductName = new TextBox();
        this.lblProductName = new Label();
        this.txtProductCode = new TextBox();
        this.lblProductCode = new Label();
        this.grpItems = new GroupBox();
        this.dgvItems = new DataGridView();
        this.cmsItems = new ContextMenuStrip(this.components);
        this.tsmiDeleteItem = new ToolStripMenuItem();
        this.tsmiEditItem = new ToolStripMenuItem();
        this.btnSave = new Button();
        this.btnCancel = new Button();
        this.btnDeleteItem = new Button();
        this.btnEditItem = new Button();
        this.btnPrint = new Button();
        this.pnlTotals = new Panel();
        this.lblCurrency1 = new Label();
        this.lblCurrency2 = new Label();
        this.lblCurrency3 = new Label();
        this.lblCurrency4 = new Label();
        this.lblCurrency5 = new Label();
        this.txtGrandTotal = new TextBox();
        this.txtTaxTotal = new TextBox();
        this.txtNetTotal = new TextBox();
        this.txtDiscountTotal = new TextBox();
        this.txtTotal = new TextBox();
        this.lblGrandTotal = new Label();
        this.lblTaxTotal = new Label();
        this.lblNetTotal = new Label();
        this.lblDiscountTotal = new Label();
        this.lblTotal = new Label();
        this.lblInfo1 = new Label();
        this.lblInfo2 = new Label();
        this.lblInfo3 = new Label();
        this.lblInfo4 = new Label();
        this.lblInfo5 = new Label();
        this.lblInfo6 = new Label();
        this.tmrRefresh = new Timer(this.components);
        this.btnPayment = new Button();
        this.grpGeneralInfo.SuspendLayout();
        this.grpCustomerInfo.SuspendLayout();
        this.grpItemEntry.SuspendLayout();
        this.grpItems.SuspendLayout();
        ((ISupportInitialize)(this.dgvItems)).BeginInit();
        this.cmsItems.SuspendLayout();
        this.pnlTotals.SuspendLayout();
        this.SuspendLayout();

        this.grpGeneralInfo.BackColor = Color.Transparent;
        this.grpGeneralInfo.Controls.Add(this.lblAddNote);
        this.grpGeneralInfo.Controls.Add(this.lblAccount);
        this.grpGeneralInfo.Controls.Add(this.lblDueDate);
        this.grpGeneralInfo.Controls.Add(this.cmbAccount);
        this.grpGeneralInfo.Controls.Add(this.dtpDueDate);
        this.grpGeneralInfo.Controls.Add(this.lblDate);
        this.grpGeneralInfo.Controls.Add(this.dtpDate);
        this.grpGeneralInfo.Controls.Add(this.lblPaymentType);
        this.grpGeneralInfo.Controls.Add(this.txtRemark);
        this.grpGeneralInfo.Controls.Add(this.cmbPaymentType);
        this.grpGeneralInfo.Controls.Add(this.lblRemark);
        this.grpGeneralInfo.Location = new Point(426, 12);
        this.grpGeneralInfo.Name = ResourceStrings.GetString(1183298583);
        this.grpGeneralInfo.Size = new Size(463, 128);
        this.grpGeneralInfo.TabIndex = 18;
        this.grpGeneralInfo.TabStop = false;
        this.grpGeneralInfo.Text = ResourceStrings.GetString(1183157633);

        this.lblAddNote.AutoSize = true;
        this.lblAddNote.Cursor = Cursors.PanEast;
        this.lblAddNote.ForeColor = Color.SteelBlue;
        this.lblAddNote.Location = new Point(6, 107);
        this.lblAddNote.Name = ResourceStrings.GetString(1183298620);
        this.lblAddNote.Size = new Size(28, 13);
        this.lblAddNote.TabIndex = 20;
        this.lblAddNote.Text = ResourceStrings.GetString(1183298604);
        this.lblAddNote.Click += new EventHandler(this.lblAddNote_Click);

        this.lblAccount.AutoSize = true;
        this.lblAccount.Location = new Point(243, 25);
        this.lblAccount.Name = ResourceStrings.GetString(1183298649);
        this.lblAccount.Size = new Size(51, 13);
        this.lblAccount.TabIndex = 18;
        this.lblAccount.Text = ResourceStrings.GetString(1183298675);

        this.lblDueDate.AutoSize = true;
        this.lblDueDate.Location = new Point(243, 52);
        this.lblDueDate.Name = ResourceStrings.GetString(1183298670);
        this.lblDueDate.Size = new Size(61, 13);
        this.lblDueDate.TabIndex = 17;
        this.lblDueDate.Text = ResourceStrings.GetString(1183299480);

        this.cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbAccount.FormattingEnabled = true;
        this.cmbAccount.Items.AddRange(new object[] {
        ResourceStrings.GetString(1183309276),
        ResourceStrings.GetString(1183301111),
        ResourceStrings.GetString(1183299470)});
        this.cmbAccount.Location = new Point(307, 21);
        this.cmbAccount.Name = ResourceStrings.GetString(1183299499);
        this.cmbAccount.Size = new Size(148, 21);
        this.cmbAccount.TabIndex = 16;

        this.dtpDueDate.Location = new Point(307, 48);
        this.dtpDueDate.Name = ResourceStrings.GetString(1183299544);
        this.dtpDueDate.Size = new Size(148, 20);
        this.dtpDueDate.TabIndex = 15;

        this.lblDate.AutoSize = true;
        this.lblDate.Location = new Point(6, 25);
        this.lblDate.Name = ResourceStrings.GetString(1183306817);
        this.lblDate.Size = new Size(59, 13);
        this.lblDate.TabIndex = 7;
        this.lblDate.Text = ResourceStrings.GetString(1183299577);

        this.dtpDate.Location = new Point(77, 21);
        this.dtpDate.Name = ResourceStrings.GetString(1183157692);
        this.dtpDate.Size = new Size(160, 20);
        this.dtpDate.TabIndex = 8;

        this.lblPaymentType.AutoSize = true;
        this.lblPaymentType.Location = new Point(6, 51);
        this.lblPaymentType.Name = ResourceStrings.GetString(1183299387);
        this.lblPaymentType.Size = new Size(67, 13);
        this.lblPaymentType.TabIndex = 9;
        this.lblPaymentType.Text = ResourceStrings.GetString(1183299366);

        this.txtRemark.Location = new Point(77, 75);
        this.txtRemark.Multiline = true;
        this.txtRemark.Name = ResourceStrings.GetString(1183299393);
        this.txtRemark.Size = new Size(378, 45);
        this.txtRemark.TabIndex = 12;

        this.cmbPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbPaymentType.FormattingEnabled = true;
        this.cmbPaymentType.Items.AddRange(new object[] {
        ResourceStrings.GetString(1183309276),
        ResourceStrings.GetString(1183301111),
        ResourceStrings.GetString(1183299470)});
        this.cmbPaymentType.Location = new Point(77, 48);
        this.cmbPaymentType.Name = ResourceStrings.GetString(1183299451);
        this.cmbPaymentType.Size = new Size(160, 21);
        this.cmbPaymentType.TabIndex = 10;
        this.cmbPaymentType.SelectedIndexChanged += new EventHandler(this.cmbPaymentType_SelectedIndexChanged);

        this.lblRemark.AutoSize = true;
        this.lblRemark.Location = new Point(6, 78);
        this.lblRemark.Name = ResourceStrings.GetString(1183307271);
        this.lblRemark.Size = new Size(50, 13);
        this.lblRemark.TabIndex = 11;
        this.lblRemark.Text = ResourceStrings.GetString(1183299218);

        this.grpCustomerInfo.BackColor = Color.Transparent;
        this.grpCustomerInfo.Controls.Add(this.lblCustomerExtra);
        this.grpCustomerInfo.Controls.Add(this.lblCustomerExtraValue);
        this.grpCustomerInfo.Controls.Add(this.lblCustomerDetail);
        this.grpCustomerInfo.Controls.Add(this.lblCustomerCode);
        this.grpCustomerInfo.Controls.Add(this.lblCustomerCodeValue);
        this.grpCustomerInfo.Controls.Add(this.lblCustomerName);
        this.grpCustomerInfo.Controls.Add(this.lblCustomerNameValue);
        this.grpCustomerInfo.Controls.Add(this.lblCustomerDetailValue);
        this.grpCustomerInfo.Location = new Point(12, 12);
        this.grpCustomerInfo.Name = ResourceStrings.GetString(1183299211);
        this.grpCustomerInfo.Size = new Size(408, 127);
        this.grpCustomerInfo.TabIndex = 17;
        this.grpCustomerInfo.TabStop = false;
        this.grpCustomerInfo.Text = ResourceStrings.GetString(1183299259);

        this.lblCustomerExtra.AutoSize = true;
        this.lblCustomerExtra.BackColor = Color.Transparent;
        this.lblCustomerExtra.Location = new Point(6, 105);
        this.lblCustomerExtra.Name = ResourceStrings.GetString(1183299264);
        this.lblCustomerExtra.Size = new Size(43, 13);
        this.lblCustomerExtra.TabIndex = 6;
        this.lblCustomerExtra.Text = ResourceStrings.GetString(1183306761);

        this.lblCustomerExtraValue.AutoSize = true;
        this.lblCustomerExtraValue.Location = new Point(74, 105);
        this.lblCustomerExtraValue.Name = ResourceStrings.GetString(1183299314);
        this.lblCustomerExtraValue.Size = new Size(16, 13);
        this.lblCustomerExtraValue.TabIndex = 7;
        this.lblCustomerExtraValue.Text = ResourceStrings.GetString(1183309136);

        this.lblCustomerDetail.AutoSize = true;
        this.lblCustomerDetail.BackColor = Color.Transparent;
        this.lblCustomerDetail.Location = new Point(6, 80);
        this.lblCustomerDetail.Name = ResourceStrings.GetString(1183299303);
        this.lblCustomerDetail.Size = new Size(31, 13);
        this.lblCustomerDetail.TabIndex = 4;
        this.lblCustomerDetail.Text = ResourceStrings.GetString(1183299090);

        this.lblCustomerCode.AutoSize = true;
        this.lblCustomerCode.BackColor = Color.Transparent;
        this.lblCustomerCode.Location = new Point(6, 27);
        this.lblCustomerCode.Name = ResourceStrings.GetString(1183317917);
        this.lblCustomerCode.Size = new Size(62, 13);
        this.lblCustomerCode.TabIndex = 0;
        this.lblCustomerCode.Text = ResourceStrings.GetString(1183299073);

        this.lblCustomerCodeValue.AutoSize = true;
        this.lblCustomerCodeValue.Location = new Point(74, 27);
        this.lblCustomerCodeValue.Name = ResourceStrings.GetString(1183299132);
        this.lblCustomerCodeValue.Size = new Size(16, 13);
        this.lblCustomerCodeValue.TabIndex = 1;
        this.lblCustomerCodeValue.Text = ResourceStrings.GetString(1183309136);

        this.lblCustomerName.AutoSize = true;
        this.lblCustomerName.BackColor = Color.Transparent;
        this.lblCustomerName.Location = new Point(6, 53);
        this.lblCustomerName.Name = ResourceStrings.GetString(1183307574);
        this.lblCustomerName.Size = new Size(54, 13);
        this.lblCustomerName.TabIndex = 2;
        this.lblCustomerName.Text = ResourceStrings.GetString(1183299159);

        this.lblCustomerNameValue.AutoSize = true;
        this.lblCustomerNameValue.Location = new Point(74, 53);
        this.lblCustomerNameValue.Name = ResourceStrings.GetString(1183299184);
        this.lblCustomerNameValue.Size = new Size(16, 13);
        this.lblCustomerNameValue.TabIndex = 3;
        this.lblCustomerNameValue.Text = ResourceStrings.GetString(1183309136);

        this.lblCustomerDetailValue.AutoSize = true;
        this.lblCustomerDetailValue.Location = new Point(74, 80);
        this.lblCustomerDetailValue.Name = ResourceStrings.GetString(1183299181);
        this.lblCustomerDetailValue.Size = new Size(16, 13);
        this.lblCustomerDetailValue.TabIndex = 5;
        this.lblCustomerDetailValue.Text = ResourceStrings.GetString(1183309136);

        this.grpItemEntry.BackColor = Color.Transparent;
        this.grpItemEntry.Controls.Add(this.txtLineTotal);
        this.grpItemEntry.Controls.Add(this.lblLineTotal);
        this.grpItemEntry.Controls.Add(this.btnAddItem);
        this.grpItemEntry.Controls.Add(this.btnPickItem);
        this.grpItemEntry.Controls.Add(this.txtDiscountAmount);
        this.grpItemEntry.Controls.Add(this.lblDiscountAmount);
        this.grpItemEntry.Controls.Add(this.txtDiscountRate);
        this.grpItemEntry.Controls.Add(this.lblDiscountRate);
        this.grpItemEntry.Controls.Add(this.cmbTaxType);
        this.grpItemEntry.Controls.Add(this.lblTaxType);
        this.grpItemEntry.Controls.Add(this.txtTaxRate);
        this.grpItemEntry.Controls.Add(this.lblTaxRate);
        this.grpItemEntry.Controls.Add(this.txtSubtotal);
        this.grpItemEntry.Controls.Add(this.lblSubtotal);
        this.grpItemEntry.Controls.Add(this.txtPrice);
        this.grpItemEntry.Controls.Add(this.lblPrice);
        this.grpItemEntry.Controls.Add(this.txtQuantity);
        this.grpItemEntry.Controls.Add(this.lblQuantity);
        this.grpItemEntry.Controls.Add(this.txtProductName);
        this.grpItemEntry.Controls.Add(this.lblProductName);
        this.grpItemEntry.Controls.Add(this.txtProductCode);
        this.grpItemEntry.Controls.Add(this.lblProductCode);
        this.grpItemEntry.Location = new Point(12, 146);
        this.grpItemEntry.Name = ResourceStrings.GetString(1183304231);
        this.grpItemEntry.Size = new Size(877, 107);
        this.grpItemEntry.TabIndex = 16;
        this.grpItemEntry.TabStop = false;
        this.grpItemEntry.Text = ResourceStrings.GetString(1183297920);

        this.txtLineTotal.Location = new Point(792, 41);
        this.txtLineTotal.Name = ResourceStrings.GetString(1183297969);
        this.txtLineTotal.ReadOnly = true;
        this.txtLineTotal.Size = new Size(75, 20);
        this.txtLineTotal.TabIndex = 33;

        this.lblLineTotal.AutoSize = true;
        this.lblLineTotal.Location = new Point(789, 25);
        this.lblLineTotal.Name = ResourceStrings.GetString(1183297960);
        this.lblLineTotal.Size = new Size(70, 13);
        this.lblLineTotal.TabIndex = 32;
        this.lblLineTotal.Text = ResourceStrings.GetString(1183309432);

        this.btnAddItem.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnAddItem.Location = new Point(807, 67);
        this.btnAddItem.Name = ResourceStrings.GetString(1183298011);
        this.btnAddItem.Size = new Size(62, 33);
        this.btnAddItem.TabIndex = 31;
        this.btnAddItem.Text = ResourceStrings.GetString(1183297998);
        this.btnAddItem.UseVisualStyleBackColor = true;
        this.btnAddItem.Click += new EventHandler(this.btnAddItem_Click);
        this.btnAddItem.KeyPress += new KeyPressEventHandler(this.btnAddItem_KeyPress);

        this.btnPickItem.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnPickItem.Location = new Point(9, 67);
        this.btnPickItem.Name = ResourceStrings.GetString(1183298043);
        this.btnPickItem.Size = new Size(62, 33);
        this.btnPickItem.TabIndex = 0;
        this.btnPickItem.Text = ResourceStrings.GetString(1183298031);
        this.btnPickItem.UseVisualStyleBackColor = true;
        this.btnPickItem.Click += new EventHandler(this.btnPickItem_Click);

        this.txtDiscountAmount.Location = new Point(705, 41);
        this.txtDiscountAmount.Name = ResourceStrings.GetString(1183297816);
        this.txtDiscountAmount.ReadOnly = true;
        this.txtDiscountAmount.Size = new Size(75, 20);
        this.txtDiscountAmount.TabIndex = 30;

        this.lblDiscountAmount.AutoSize = true;
        this.lblDiscountAmount.Location = new Point(702, 25);
        this.lblDiscountAmount.Name = ResourceStrings.GetString(1183297844);
        this.lblDiscountAmount.Size = new Size(67, 13);
        this.lblDiscountAmount.TabIndex = 29;
        this.lblDiscountAmount.Text = ResourceStrings.GetString(1183297830);

        this.txtDiscountRate.Location = new Point(618, 41);
        this.txtDiscountRate.Name = ResourceStrings.GetString(1183297863);
        this.txtDiscountRate.Size = new Size(75, 20);
        this.txtDiscountRate.TabIndex = 28;
        this.txtDiscountRate.TextChanged += new EventHandler(this.txtDiscountRate_TextChanged);
        this.txtDiscountRate.KeyPress += new KeyPressEventHandler(this.txtDiscountRate_KeyPress);

        this.lblDiscountRate.AutoSize = true;
        this.lblDiscountRate.Location = new Point(615, 25);
        this.lblDiscountRate.Name = ResourceStrings.GetString(1183297917);
        this.lblDiscountRate.Size = new Size(70, 13);
        this.lblDiscountRate.TabIndex = 27;
        this.lblDiscountRate.Text = ResourceStrings.GetString(1183297903);

        this.cmbTaxType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbTaxType.FormattingEnabled = true;
        this.cmbTaxType.Items.AddRange(new object[] {
        ResourceStrings.GetString(1183311034),
        ResourceStrings.GetString(1183311066)});
        this.cmbTaxType.Location = new Point(531, 41);
        this.cmbTaxType.Name = ResourceStrings.GetString(1183297678);
        this.cmbTaxType.Size = new Size(75, 21);
        this.cmbTaxType.TabIndex = 26;
        this.cmbTaxType.SelectedIndexChanged += new EventHandler(this.cmbTaxType_SelectedIndexChanged);
        this.cmbTaxType.KeyPress += new KeyPressEventHandler(this.cmbTaxType_KeyPress);

        this.lblTaxType.AutoSize = true;
        this.lblTaxType.Location = new Point(528, 26);
        this.lblTaxType.Name = ResourceStrings.GetString(1183297702);
        this.lblTaxType.Size = new Size(60, 13);
        this.lblTaxType.TabIndex = 25;
        this.lblTaxType.Text = ResourceStrings.GetString(1183309384);

        this.txtTaxRate.Location = new Point(444, 41);
        this.txtTaxRate.Name = ResourceStrings.GetString(1183297744);
        this.txtTaxRate.Size = new Size(75, 20);
        this.txtTaxRate.TabIndex = 24;
        this.txtTaxRate.TextChanged += new EventHandler(this.txtTaxRate_TextChanged);
        this.txtTaxRate.KeyPress += new KeyPressEventHandler(this.txtTaxRate_KeyPress);

        this.lblTaxRate.AutoSize = true;
        this.lblTaxRate.Location = new Point(441, 25);
        this.lblTaxRate.Name = ResourceStrings.GetString(1183297738);
        this.lblTaxRate.Size = new Size(54, 13);
        this.lblTaxRate.TabIndex = 23;
        this.lblTaxRate.Text = ResourceStrings.GetString(1183297780);

        this.txtSubtotal.Location = new Point(357, 41);
        this.txtSubtotal.Name = ResourceStrings.GetString(1183297555);
        this.txtSubtotal.ReadOnly = true;
        this.txtSubtotal.Size = new Size(75, 20);
        this.txtSubtotal.TabIndex = 22;

        this.lblSubtotal.AutoSize = true;
        this.lblSubtotal.Location = new Point(354, 25);
        this.lblSubtotal.Name = ResourceStrings.GetString(1183297550);
        this.lblSubtotal.Size = new Size(32, 13);
        this.lblSubtotal.TabIndex = 21;
        this.lblSubtotal.Text = ResourceStrings.GetString(1183300722);

        this.txtPrice.Location = new Point(270, 41);
        this.txtPrice.Name = ResourceStrings.GetString(1183297592);
        this.txtPrice.Size = new Size(75, 20);
        this.txtPrice.TabIndex = 20;
        this.txtPrice.TextChanged += new EventHandler(this.txtPrice_TextChanged);
        this.txtPrice.KeyPress += new KeyPressEventHandler(this.txtPrice_KeyPress);

        this.lblPrice.AutoSize = true;
        this.lblPrice.Location = new Point(267, 25);
        this.lblPrice.Name = ResourceStrings.GetString(1183297617);
        this.lblPrice.Size = new Size(29, 13);
        this.lblPrice.TabIndex = 19;
        this.lblPrice.Text = ResourceStrings.GetString(1183300678);

        this.txtQuantity.Location = new Point(183, 41);
        this.txtQuantity.Name = ResourceStrings.GetString(1183297603);
        this.txtQuantity.Size = new Size(75, 20);
        this.txtQuantity.TabIndex = 18;
        this.txtQuantity.TextChanged += new EventHandler(this.txtQuantity_TextChanged);
        this.txtQuantity.KeyPress += new KeyPressEventHandler(this.txtQuantity_KeyPress);

        this.lblQuantity.AutoSize = true;
        this.lblQuantity.Location = new Point(180, 25);
        this.lblQuantity.Name = ResourceStrings.GetString(1183306976);
        this.lblQuantity.Size = new Size(36, 13);
        this.lblQuantity.TabIndex = 17;
        this.lblQuantity.Text = ResourceStrings.GetString(1183300699);

        this.txtProductName.Location = new Point(96, 41);
        this.txtProductName.Name = ResourceStrings.GetString(1183297659);
        this.txtProductName.ReadOnly = true;
        this.txtProductName.Size = new Size(75, 20);
        this.txtProductName.TabIndex = 16;

        this.lblProductName.AutoSize = true;
        this.lblProductName.Location = new Point(93, 25);
        this.lblProductName.Name = ResourceStrings.GetString(1183297646);
        this.lblProductName.Size = new Size(47, 13);
        this.lblProductName.TabIndex = 15;
        this.lblProductName.Text = ResourceStrings.GetString(1183298457);

        this.txtProductCode.Location = new Point(9, 41);
        this.txtProductCode.Name = ResourceStrings.GetString(1183298482);
        this.txtProductCode.Size = new Size(75, 20);
        this.txtProductCode.TabIndex = 14;
        this.txtProductCode.KeyPress += new KeyPressEventHandler(this.txtProductCode_KeyPress);

        this.lblProductCode.AutoSize = true;
        this.lblProductCode.Location = new Point(6, 25);
        this.lblProductCode.Name = ResourceStrings.GetString(1183306782);
        this.lblProductCode.Size = new Size(57, 13);
        this.lblProductCode.TabIndex = 1;
        this.lblProductCode.Text = ResourceStrings.GetString(1183300651);

        this.grpItems.BackColor = Color.Transparent;
        this.grpItems.Controls.Add(this.dgvItems);
        this.grpItems.Location = new Point(12, 259);
        this.grpItems.Name = ResourceStrings.GetString(1183317222);
        this.grpItems.Size = new Size(877, 244);
        this.grpItems.TabIndex = 19;
        this.grpItems.TabStop = false;
        this.grpItems.Text = ResourceStrings.GetString(1183298468);

        this.dgvItems.AllowUserToAddRows = false;
        this.dgvItems.AllowUserToResizeColumns = false;
        this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dgvItems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dgvItems.BackgroundColor = Color.White;
        this.dgvItems.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.dgvItems.ColumnHeadersHeight = 40;
        this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dgvItems.ContextMenuStrip = this.cmsItems;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Window;
        dataGridViewCellStyle1.Font = new Font(ResourceStrings.GetString(1183317031), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new Padding(3, 7, 3, 7);
        dataGridViewCellStyle1.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = Color.Black;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
        this.dgvItems.Dock = DockStyle.Fill;
        this.dgvItems.GridColor = Color.White;
        this.dgvItems.Location = new Point(3, 16);
        this.dgvItems.MultiSelect = false;
        this.dgvItems.Name = ResourceStrings.GetString(1183298526);
        this.dgvItems.ReadOnly = true;
        this.dgvItems.RowHeadersVisible = false;
        this.dgvItems.RowTemplate.Height = 35;
        this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvItems.Size = new Size(871, 225);
        this.dgvItems.TabIndex = 49;
        this.dgvItems.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
        this.dgvItems.CellClick += new DataGridViewCellEventHandler(this.dgvItems_CellClick);

        this.cmsItems.BackgroundImageLayout = ImageLayout.Stretch;
        this.cmsItems.Items.AddRange(new ToolStripItem[] {
        this.tsmiDeleteItem,
        this.tsmiEditItem});
        this.cmsItems.Name = ResourceStrings.GetString(1183298549);
        this.cmsItems.ShowImageMargin = false;
        this.cmsItems.Size = new Size(169, 48);

        this.tsmiDeleteItem.BackgroundImage = (System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183306222)));
        this.tsmiDeleteItem.Name = ResourceStrings.GetString(1183306023);
        this.tsmiDeleteItem.Size = new Size(168, 22);
        this.tsmiDeleteItem.Text = ResourceStrings.GetString(1183298324);
        this.tsmiDeleteItem.Click += new EventHandler(this.tsmiDeleteItem_Click);

        this.tsmiEditItem.BackgroundImage = (System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183298354)));
        this.tsmiEditItem.Name = ResourceStrings.GetString(1183298383);
        this.tsmiEditItem.Size = new Size(168, 22);
        this.tsmiEditItem.Text = ResourceStrings.GetString(1183298196);
        this.tsmiEditItem.Click += new EventHandler(this.tsmiEditItem_Click);

        this.btnSave.BackColor = Color.Transparent;
        this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnSave.Location = new Point(784, 625);
        this.btnSave.Name = ResourceStrings.GetString(1183296694);
        this.btnSave.Size = new Size(105, 33);
        this.btnSave.TabIndex = 20;
        this.btnSave.Text = ResourceStrings.GetString(1183301283);
        this.btnSave.UseVisualStyleBackColor = false;
        this.btnSave.Click += new EventHandler(this.btnSave_Click);

        this.btnCancel.BackColor = Color.Transparent;
        this.btnCancel.BackgroundImage = (System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183298230)));
        this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnCancel.Location = new Point(673, 625);
        this.btnCancel.Name = ResourceStrings.GetString(1183298260);
        this.btnCancel.Size = new Size(105, 33);
        this.btnCancel.TabIndex = 21;
        this.btnCancel.Text = ResourceStrings.GetString(1183298250);
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

        this.btnDeleteItem.BackColor = Color.Transparent;
        this.btnDeleteItem.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnDeleteItem.Location = new Point(12, 509);
        this.btnDeleteItem.Name = ResourceStrings.GetString(1183298297);
        this.btnDeleteItem.Size = new Size(135, 27);
        this.btnDeleteItem.TabIndex = 32;
        this.btnDeleteItem.Text = ResourceStrings.GetString(1183298324);
        this.btnDeleteItem.UseVisualStyleBackColor = false;
        this.btnDeleteItem.Click += new EventHandler(this.btnDeleteItem_Click);

        this.btnEditItem.BackColor = Color.Transparent;
        this.btnEditItem.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnEditItem.Location = new Point(153, 509);
        this.btnEditItem.Name = ResourceStrings.GetString(1183298284);
        this.btnEditItem.Size = new Size(135, 27);
        this.btnEditItem.TabIndex = 33;
        this.btnEditItem.Text = ResourceStrings.GetString(1183298196);
        this.btnEditItem.UseVisualStyleBackColor = false;
        this.btnEditItem.Click += new EventHandler(this.btnEditItem_Click);

        this.btnPrint.BackColor = Color.Transparent;
        this.btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnPrint.Location = new Point(673, 625);
        this.btnPrint.Name = ResourceStrings.GetString(1183298059);
        this.btnPrint.Size = new Size(105, 33);
        this.btnPrint.TabIndex = 44;
        this.btnPrint.TabStop = false;
        this.btnPrint.Text = ResourceStrings.GetString(1183298104);
        this.btnPrint.UseVisualStyleBackColor = false;
        this.btnPrint.Visible = false;
        this.btnPrint.Click += new EventHandler(this.btnPrint_Click);

        this.pnlTotals.BackColor = Color.Transparent;
        this.pnlTotals.Controls.Add(this.lblCurrency1);
        this.pnlTotals.Controls.Add(this.lblCurrency2);
        this.pnlTotals.Controls.Add(this.lblCurrency3);
        this.pnlTotals.Controls.Add(this.lblCurrency4);
        this.pnlTotals.Controls.Add(this.lblCurrency5);
        this.pnlTotals.Controls.Add(this.txtGrandTotal);
        this.pnlTotals.Controls.Add(this.txtTaxTotal);
        this.pnlTotals.Controls.Add(this.txtNetTotal);
        this.pnlTotals.Controls.Add(this.txtDiscountTotal);
        this.pnlTotals.Controls.Add(this.txtTotal);
        this.pnlTotals.Controls.Add(this.lblGrandTotal);
        this.pnlTotals.Controls.Add(this.lblTaxTotal);
        this.pnlTotals.Controls.Add(this.lblNetTotal);
        this.pnlTotals.Controls.Add(this.lblDiscountTotal);
        this.pnlTotals.Controls.Add(this.lblTotal);
        this.pnlTotals.Location = new Point(701, 509);
        this.pnlTotals.Name = ResourceStrings.GetString(1183298093);
        this.pnlTotals.Size = new Size(188, 110);
        this.pnlTotals.TabIndex = 45;

        this.lblCurrency1.AutoSize = true;
        this.lblCurrency1.Location = new Point(159, 93);
        this.lblCurrency1.Name = ResourceStrings.GetString(1183298136);
        this.lblCurrency1.Size = new Size(20, 13);
        this.lblCurrency1.TabIndex = 58;
        this.lblCurrency1.Text = ResourceStrings.GetString(1183298122);

        this.lblCurrency2.AutoSize = true;
        this.lblCurrency2.Location = new Point(159, 71);
        this.lblCurrency2.Name = ResourceStrings.GetString(1183298161);
        this.lblCurrency2.Size = new Size(20, 13);
        this.lblCurrency2.TabIndex = 57;
        this.lblCurrency2.Text = ResourceStrings.GetString(1183298122);

        this.lblCurrency3.AutoSize = true;
        this.lblCurrency3.Location = new Point(159, 49);
        this.lblCurrency3.Name = ResourceStrings.GetString(1183298147);
        this.lblCurrency3.Size = new Size(20, 13);
        this.lblCurrency3.TabIndex = 56;
        this.lblCurrency3.Text = ResourceStrings.GetString(1183298122);

        this.lblCurrency4.AutoSize = true;
        this.lblCurrency4.Location = new Point(159, 27);
        this.lblCurrency4.Name = ResourceStrings.GetString(1183298157);
        this.lblCurrency4.Size = new Size(20, 13);
        this.lblCurrency4.TabIndex = 55;
        this.lblCurrency4.Text = ResourceStrings.GetString(1183298122);

        this.lblCurrency5.AutoSize = true;
        this.lblCurrency5.Location = new Point(159, 5);
        this.lblCurrency5.Name = ResourceStrings.GetString(1183296927);
        this.lblCurrency5.Size = new Size(20, 13);
        this.lblCurrency5.TabIndex = 54;
        this.lblCurrency5.Text = ResourceStrings.GetString(1183298122);

        this.txtGrandTotal.Location = new Point(81, 90);
        this.txtGrandTotal.Name = ResourceStrings.GetString(1183296905);
        this.txtGrandTotal.ReadOnly = true;
        this.txtGrandTotal.RightToLeft = RightToLeft.Yes;
        this.txtGrandTotal.Size = new Size(76, 20);
        this.txtGrandTotal.TabIndex = 53;

        this.txtTaxTotal.Location = new Point(81, 68);
        this.txtTaxTotal.Name = ResourceStrings.GetString(1183296928);
        this.txtTaxTotal.ReadOnly = true;
        this.txtTaxTotal.RightToLeft = RightToLeft.Yes;
        this.txtTaxTotal.Size = new Size(76, 20);
        this.txtTaxTotal.TabIndex = 52;

        this.txtNetTotal.Location = new Point(81, 46);
        this.txtNetTotal.Name = ResourceStrings.GetString(1183296988);
        this.txtNetTotal.ReadOnly = true;
        this.txtNetTotal.RightToLeft = RightToLeft.Yes;
        this.txtNetTotal.Size = new Size(76, 20);
        this.txtNetTotal.TabIndex = 51;

        this.txtDiscountTotal.Location = new Point(81, 24);
        this.txtDiscountTotal.Name = ResourceStrings.GetString(1183297016);
        this.txtDiscountTotal.ReadOnly = true;
        this.txtDiscountTotal.RightToLeft = RightToLeft.Yes;
        this.txtDiscountTotal.Size = new Size(76, 20);
        this.txtDiscountTotal.TabIndex = 50;

        this.txtTotal.Location = new Point(81, 2);
        this.txtTotal.Name = ResourceStrings.GetString(1183296792);
        this.txtTotal.ReadOnly = true;
        this.txtTotal.RightToLeft = RightToLeft.Yes;
        this.txtTotal.Size = new Size(76, 20);
        this.txtTotal.TabIndex = 49;

        this.lblGrandTotal.AutoSize = true;
        this.lblGrandTotal.Location = new Point(3, 93);
        this.lblGrandTotal.Name = ResourceStrings.GetString(1183296826);
        this.lblGrandTotal.Size = new Size(73, 13);
        this.lblGrandTotal.TabIndex = 48;
        this.lblGrandTotal.Text = ResourceStrings.GetString(1183296804);

        this.lblTaxTotal.AutoSize = true;
        this.lblTaxTotal.Location = new Point(3, 71);
        this.lblTaxTotal.Name = ResourceStrings.GetString(1183296857);
        this.lblTaxTotal.Size = new Size(56, 13);
        this.lblTaxTotal.TabIndex = 47;
        this.lblTaxTotal.Text = ResourceStrings.GetString(1183309395);

        this.lblNetTotal.AutoSize = true;
        this.lblNetTotal.Location = new Point(3, 49);
        this.lblNetTotal.Name = ResourceStrings.GetString(1183296843);
        this.lblNetTotal.Size = new Size(61, 13);
        this.lblNetTotal.TabIndex = 46;
        this.lblNetTotal.Text = ResourceStrings.GetString(1183309372);

        this.lblDiscountTotal.AutoSize = true;
        this.lblDiscountTotal.Location = new Point(3, 27);
        this.lblDiscountTotal.Name = ResourceStrings.GetString(1183296885);
        this.lblDiscountTotal.Size = new Size(72, 13);
        this.lblDiscountTotal.TabIndex = 45;
        this.lblDiscountTotal.Text = ResourceStrings.GetString(1183296871);

        this.lblTotal.AutoSize = true;
        this.lblTotal.Location = new Point(3, 5);
        this.lblTotal.Name = ResourceStrings.GetString(1183296644);
        this.lblTotal.Size = new Size(70, 13);
        this.lblTotal.TabIndex = 44;
        this.lblTotal.Text = ResourceStrings.GetString(1183309432);

        this.lblInfo1.AutoSize = true;
        this.lblInfo1.BackColor = Color.Transparent;
        this.lblInfo1.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblInfo1.Location = new Point(12, 594);
        this.lblInfo1.Name = ResourceStrings.GetString(1183296593);
        this.lblInfo1.Size = new Size(38, 15);
        this.lblInfo1.TabIndex = 47;
        this.lblInfo1.Text = ResourceStrings.GetString(1183306770);
        this.lblInfo1.Visible = false;

        this.lblInfo2.AutoSize = true;
        this.lblInfo2.BackColor = Color.Transparent;
        this.lblInfo2.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblInfo2.Location = new Point(279, 594);
        this.lblInfo2.Name = ResourceStrings.GetString(1183296572);
        this.lblInfo2.Size = new Size(48, 15);
        this.lblInfo2.TabIndex = 48;
        this.lblInfo2.Text = ResourceStrings.GetString(1183306761);
        this.lblInfo2.Visible = false;

        this.lblInfo3.AutoSize = true;
        this.lblInfo3.BackColor = Color.Transparent;
        this.lblInfo3.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblInfo3.Location = new Point(279, 616);
        this.lblInfo3.Name = ResourceStrings.GetString(1183296517);
        this.lblInfo3.Size = new Size(27, 15);
        this.lblInfo3.TabIndex = 49;
        this.lblInfo3.Text = ResourceStrings.GetString(1183296566);
        this.lblInfo3.Visible = false;

        this.lblInfo4.AutoSize = true;
        this.lblInfo4.BackColor = Color.Transparent;
        this.lblInfo4.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblInfo4.Location = new Point(12, 636);
        this.lblInfo4.Name = ResourceStrings.GetString(1183296740);
        this.lblInfo4.Size = new Size(50, 15);
        this.lblInfo4.TabIndex = 50;
        this.lblInfo4.Text = ResourceStrings.GetString(1183296539);
        this.lblInfo4.Visible = false;

        this.lblInfo5.AutoSize = true;
        this.lblInfo5.BackColor = Color.Transparent;
        this.lblInfo5.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblInfo5.Location = new Point(12, 616);
        this.lblInfo5.Name = ResourceStrings.GetString(1183296735);
        this.lblInfo5.Size = new Size(42, 15);
        this.lblInfo5.TabIndex = 51;
        this.lblInfo5.Text = ResourceStrings.GetString(1183296717);
        this.lblInfo5.Visible = false;

        this.lblInfo6.AutoSize = true;
        this.lblInfo6.BackColor = Color.Transparent;
        this.lblInfo6.Font = new Font(ResourceStrings.GetString(1183317031), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblInfo6.Location = new Point(279, 636);
        this.lblInfo6.Name = ResourceStrings.GetString(1183296683);
        this.lblInfo6.Size = new Size(136, 15);
        this.lblInfo6.TabIndex = 52;
        this.lblInfo6.Text = ResourceStrings.GetString(1183299017);
        this.lblInfo6.Visible = false;

        this.tmrRefresh.Enabled = true;
        this.tmrRefresh.Interval = 1000;
        this.tmrRefresh.Tick += new EventHandler(this.tmrRefresh_Tick);

        this.btnPayment.BackColor = Color.Transparent;
        this.btnPayment.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnPayment.Enabled = false;
        this.btnPayment.Location = new Point(581, 509);
        this.btnPayment.Name = ResourceStrings.GetString(1183157724);
        this.btnPayment.Size = new Size(116, 27);
        this.btnPayment.TabIndex = 61;
        this.btnPayment.Text = ResourceStrings.GetString(1183157757);
        this.btnPayment.UseVisualStyleBackColor = false;
        this.btnPayment.Click += new EventHandler(this.btnPayment_Click);

        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(899, 670);
        this.Controls.Add(this.btnPayment);
        this.Controls.Add(this.lblInfo6);
        this.Controls.Add(this.lblInfo5);
        this.Controls.Add(this.lblInfo4);
        this.Controls.Add(this.lblInfo3);
        this.Controls.Add(this.lblInfo2);
        this.Controls.Add(this.lblInfo1);
        this.Controls.Add(this.pnlTotals);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.btnEditItem);
        this.Controls.Add(this.btnDeleteItem);
        this.Controls.Add(this.grpItems);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.grpGeneralInfo);
        this.Controls.Add(this.grpCustomerInfo);
        this.Controls.Add(this.grpItemEntry);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969)));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183317404);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183157512);
        this.TopMost = true;
        this.Load += new EventHandler(this.TransactionForm_Load);
        this.FormClosed += new FormClosedEventHandler(this.TransactionForm_FormClosed);
        this.grpGeneralInfo.ResumeLayout(false);
        this.grpGeneralInfo.PerformLayout();
        this.grpCustomerInfo.ResumeLayout(false);
        this.grpCustomerInfo.PerformLayout();
        this.grpItemEntry.ResumeLayout(false);
        this.grpItemEntry.PerformLayout();
        this.grpItems.ResumeLayout(false);
        ((ISupportInitialize)(this.dgvItems)).EndInit();
        this.cmsItems.ResumeLayout(false);
        this.pnlTotals.ResumeLayout(false);
        this.pnlTotals.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
