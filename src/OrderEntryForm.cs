/*
 * Edits one saved order line in a small dialog. On load it reads the record keyed by
 * PointOfSaleForm.SelectedRecordCode, or by PaymentForm.selectedItemId when that is empty, fills
 * the boxes and remembers the loaded quantity. Edits to quantity, unit price, tax rate, tax mode
 * or discount rate recompute total, net total and discount amount through PriceCalculator. On
 * save, a changed quantity is first pushed into stock through UpdateStock and ApplyAdjustment,
 * then SaveRecord writes the fields, both other forms are flagged to refresh and the dialog
 * closes. Closing clears both shared selection fields, so a caller must set one of them before
 * each show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

public sealed class OrderEntryForm : Form
{
    /// <summary>
    /// How far the quantity went down on save; ApplyAdjustment adds it back to stock, e.g. loaded
    /// 10, saved 7 gives 3.
    /// </summary>
    int returnedQuantity = 0;
    /// <summary>
    /// How far the quantity went up on save; ApplyAdjustment takes it off stock, e.g. loaded 10,
    /// saved 12 gives 2.
    /// </summary>
    int deductedQuantity = 0;
    /// <summary>
    /// Set to 1 by txtQuantity_TextChanged, which also fires when LoadRecord fills the quantity
    /// box, so the real test of an edit is the comparison with originalQuantity in btnSave_Click.
    /// </summary>
    int quantityChanged = 0;
    /// <summary>
    /// Quantity as loaded, captured in Form_Load; the baseline for the stock difference.
    /// </summary>
    int originalQuantity = 0;
    private IContainer components;
    private GroupBox grpEdit;
    private TextBox txtNetTotal;
    private Label lblNetTotal;
    private TextBox txtDiscountAmount;
    private Label lblDiscountAmount;
    private TextBox txtDiscountRate;
    private Label lblDiscountRate;
    private ComboBox cmbTaxMode;
    private Label lblTaxMode;
    private TextBox txtTaxRate;
    private Label lblTaxRate;
    private TextBox txtTotal;
    private Label lblTotal;
    private TextBox txtUnitPrice;
    private Label lblUnitPrice;
    private TextBox txtQuantity;
    private Label lblQuantity;
    private TextBox txtItemName;
    private Label lblItemName;
    private TextBox txtItemCode;
    private Label lblItemCode;
    private Button btnSave;
    public OrderEntryForm()
    {
        this.InitializeComponent();
    }
    private void btnSave_Click(object sender, EventArgs e)
    {
        try {
            // Both branches are skipped when the quantity equals the loaded value, so an unchanged
            // quantity saves without touching stock. Non-numeric quantity text throws here, which
            // is logged and leaves the dialog open unsaved.
            if (quantityChanged == 1) {
                if (originalQuantity > Convert.ToInt32(this.txtQuantity.Text)) {
                    returnedQuantity = originalQuantity - Convert.ToInt32(this.txtQuantity.Text);
                    this.UpdateStock();
                } else if (originalQuantity < Convert.ToInt32(this.txtQuantity.Text)) {
                    deductedQuantity = Convert.ToInt32(this.txtQuantity.Text) - originalQuantity;
                    this.UpdateStock();
                }
            }
            // UpdateStock and SaveRecord rethrow their errors, so the refresh flags and Close are
            // reached only when both finish.
            this.SaveRecord();
            PointOfSaleForm.RefreshRequested = 1;
            PaymentForm.refreshRequested = 1;
            this.Close();
        } catch (Exception x) {
            // Logs message, stack trace, the form title and the current time; the exception is not
            // rethrown from a click handler.
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    /// <summary>
    /// Reads the same record as LoadRecord and hands each returned row's item code, item name and
    /// quantity to ApplyAdjustment, so a record with several rows adjusts stock once per row.
    /// Errors are rethrown so btnSave_Click skips saving.
    /// </summary>
    private void UpdateStock()
    {
        try {
            string str = null;
            SqlDataReader reader = null;
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();
            // The point-of-sale selection wins whenever it is not empty; the payment selection is
            // only the fallback.
            str = ResourceStrings.GetString(1183274267) + (PointOfSaleForm.SelectedRecordCode != string.Empty ? PointOfSaleForm.SelectedRecordCode : PaymentForm.selectedItemId) + ResourceStrings.GetString(1183317804);
            SqlCommand cmd = new SqlCommand(str, con);
            reader = cmd.ExecuteReader();
            while (reader.Read()) {
                this.ApplyAdjustment(reader[ResourceStrings.GetString(1183312583)].ToString(), reader[ResourceStrings.GetString(1183313500)].ToString(), reader[ResourceStrings.GetString(1183312092)].ToString());
            }
            con.Close();
        } catch (Exception x) {
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
            throw;
        }
    }
    /// <summary>
    /// Reads the item's current stock with a first statement, then writes a new value with a second
    /// one built from the same code and name. Single quotes in both are doubled before they are
    /// spliced into the text. Example: stock 20 with deductedQuantity 2 writes 18; stock 20 with
    /// returnedQuantity 3 writes 23.
    /// </summary>
    public void ApplyAdjustment(string itemCode, string itemName, string quantity)
    {
        try {
            SqlCommand cmd = default(SqlCommand);
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            string insertQuery = null;
            insertQuery = ResourceStrings.GetString(1183312170) + itemCode.Replace("'", "''") + ResourceStrings.GetString(1183299590) + itemName.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            con.Open();
            cmd = new SqlCommand(insertQuery, con);
            SqlDataReader reader = cmd.ExecuteReader();
            Int32 currentStock = 0;
            // When several rows come back, the last one's value is kept; with none, currentStock
            // stays 0.
            while (reader.Read()) {
                currentStock = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
            }
            con.Dispose();
            cmd.Dispose();
            reader.Dispose();
            // The same connection and command objects are reused for the write, so the connection
            // string is set again before reopening.
            con.ConnectionString = DatabaseConfig.ConnectionString;
            cmd.Connection = con;
            insertQuery = ResourceStrings.GetString(1183299646) + itemCode.Replace("'", "''") + ResourceStrings.GetString(1183299590) + itemName.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            cmd.CommandText = insertQuery;
            con.Open();

            Int32 newStock = 0;
            // returnedQuantity is checked first; btnSave_Click sets only one of the two fields
            // before calling in.
            if (returnedQuantity != 0) {
                newStock = currentStock + returnedQuantity;
            } else if (deductedQuantity != 0) {
                newStock = currentStock - deductedQuantity;
            }
            cmd.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183299686)].Value = Convert.ToString(newStock);
            cmd.CommandText = insertQuery;
            cmd.ExecuteNonQuery();
            con.Close();
        } catch (Exception x) {
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    /// <summary>
    /// Writes every edited field of the selected record as typed parameters, with the record code
    /// taken the same way as in LoadRecord. The tax amount parameter is added only for the two
    /// known tax modes, from TaxAmount for the first and PercentageAmount for the second. Errors
    /// are logged and rethrown so the dialog stays open.
    /// </summary>
    private void SaveRecord()
    {
        try {
            SqlConnection con = new SqlConnection(DatabaseConfig.ConnectionString);
            string x = string.Empty;
            if (PointOfSaleForm.SelectedRecordCode != string.Empty) {
                x = ResourceStrings.GetString(1183275579) + PointOfSaleForm.SelectedRecordCode + ResourceStrings.GetString(1183317804);
            } else if (PaymentForm.selectedItemId != string.Empty) {
                x = ResourceStrings.GetString(1183275579) + PaymentForm.selectedItemId + ResourceStrings.GetString(1183317804);
            }
            con.Open();
            SqlCommand cmd = new SqlCommand(x, con);
            cmd.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311823)].Value = this.txtItemCode.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311871)].Value = this.txtItemName.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311005)].Value = this.txtQuantity.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311848)].Value = this.txtUnitPrice.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183310991)].Value = this.txtTotal.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311643)].Value = this.txtTaxRate.Text;
            // With no tax mode selected, SelectedItem is null and this line throws, which is
            // logged and rethrown.
            if (cmbTaxMode.SelectedItem.ToString() == ResourceStrings.GetString(1183311034)) {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(this.txtTotal.Text, this.txtTaxRate.Text);
            } else if (cmbTaxMode.SelectedItem.ToString() == ResourceStrings.GetString(1183311066)) {
                cmd.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                cmd.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(this.txtTotal.Text, this.txtTaxRate.Text);
            }
            cmd.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183311627)].Value = cmbTaxMode.SelectedItem.ToString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183311675)].Value = txtDiscountRate.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183311663)].Value = txtDiscountAmount.Text;
            cmd.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            cmd.Parameters[ResourceStrings.GetString(1183312685)].Value = txtNetTotal.Text;
            cmd.CommandText = x;
            cmd.ExecuteNonQuery();
            con.Close();
        } catch (Exception x) {
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
            throw;
        }
    }
    /// <summary>
    /// LoadRecord has to run first so originalQuantity reads the stored quantity. An empty or
    /// non-numeric quantity throws in Convert.ToInt32, which is logged; originalQuantity then stays
    /// 0 and focus is not moved.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        try {
            this.LoadRecord();
            originalQuantity = Convert.ToInt32(this.txtQuantity.Text);
            this.ActiveControl = this.txtQuantity;
        } catch (Exception x) {
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    /// <summary>
    /// Fills the boxes from the selected record; with several rows the last one wins. Assigning
    /// these boxes fires their TextChanged and SelectedIndexChanged handlers, so totals are
    /// recomputed as the fields fill in; the discount amount and net total, assigned last and with
    /// no handlers of their own, keep their stored values.
    /// </summary>
    private void LoadRecord()
    {
        try {
            SqlConnection con = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;
            con = new SqlConnection(DatabaseConfig.ConnectionString);
            con.Open();
            string x = string.Empty;
            if (PointOfSaleForm.SelectedRecordCode != string.Empty) {
                x = ResourceStrings.GetString(1183274267) + PointOfSaleForm.SelectedRecordCode + ResourceStrings.GetString(1183317804);
            } else if (PaymentForm.selectedItemId != string.Empty) {
                x = ResourceStrings.GetString(1183274267) + PaymentForm.selectedItemId + ResourceStrings.GetString(1183317804);
            }
            cmd = new SqlCommand(x, con);
            reader = cmd.ExecuteReader();
            while ((reader.Read() == true)) {
                this.txtItemCode.Text = reader[ResourceStrings.GetString(1183312583)].ToString();
                this.txtItemName.Text = reader[ResourceStrings.GetString(1183313500)].ToString();
                this.txtQuantity.Text = reader[ResourceStrings.GetString(1183312092)].ToString();
                this.txtUnitPrice.Text = reader[ResourceStrings.GetString(1183311302)].ToString();
                this.txtTotal.Text = reader[ResourceStrings.GetString(1183311346)].ToString();
                this.txtTaxRate.Text = reader[ResourceStrings.GetString(1183311343)].ToString();
                this.cmbTaxMode.SelectedItem = reader[ResourceStrings.GetString(1183311358)].ToString();
                this.txtDiscountRate.Text = reader[ResourceStrings.GetString(1183295560)].ToString();
                this.txtDiscountAmount.Text = reader[ResourceStrings.GetString(1183301713)].ToString();
                this.txtNetTotal.Text = reader[ResourceStrings.GetString(1183311985)].ToString();
            }
            con.Close();
        } catch (Exception x) {
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    /// <summary>
    /// Each input handler reruns the whole chain: total from quantity and price, net total from
    /// total and tax, then discount from net total.
    /// </summary>
    private void txtUnitPrice_TextChanged(object sender, EventArgs e)
    {
        this.CalculateTotal();
        this.RecalculateTotal();
        this.CalculateNetTotal();
        this.CalculateDiscount();
    }
    private void txtTaxRate_TextChanged(object sender, EventArgs e)
    {
        this.CalculateTotal();
        this.RecalculateTotal();
        this.CalculateNetTotal();
        this.CalculateDiscount();
    }
    private void cmbTaxMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.CalculateTotal();
        this.RecalculateTotal();
        this.CalculateNetTotal();
        this.CalculateDiscount();
    }
    private void txtDiscountRate_TextChanged(object sender, EventArgs e)
    {
        // CalculateDiscount runs before CalculateNetTotal here; a discount-rate edit changes
        // neither total nor tax, so the net total it reads is already current.
        this.CalculateTotal();
        this.RecalculateTotal();
        this.CalculateDiscount();
        this.CalculateNetTotal();
    }
    private void txtQuantity_TextChanged(object sender, EventArgs e)
    {
        // Marks the quantity as touched before recomputing; see quantityChanged.
        quantityChanged = 1;
        this.CalculateTotal();
        this.RecalculateTotal();
        this.CalculateNetTotal();
        this.CalculateDiscount();
    }
    /// <summary>
    /// Total is quantity times unit price in float, e.g. 3 and 2.5 give "7.5". An empty or
    /// non-numeric box throws, which is logged, and the total keeps its old text.
    /// </summary>
    private void CalculateTotal()
    {
        try {
            int n = default(int);
            float m = default(float);
            n = Convert.ToInt32(this.txtQuantity.Text);
            m = Convert.ToSingle(this.txtUnitPrice.Text);
            this.txtTotal.Text = Convert.ToString(m * n);
        } catch (Exception x) {
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    /// <summary>
    /// Repeats the quantity × unit price product; every handler calls it right after
    /// CalculateTotal.
    /// </summary>
    private void RecalculateTotal()
    {
        try {
            int n = default(int);
            float m = default(float);
            n = Convert.ToInt32(this.txtQuantity.Text);
            m = Convert.ToSingle(this.txtUnitPrice.Text);
            this.txtTotal.Text = Convert.ToString(m * n);
        } catch (Exception x) {
            ErrorLogger.WriteErrorLog(x.Message + Environment.NewLine + x.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    /// <summary>
    /// Derives the discount amount from the current net total and the rate. An empty rate is
    /// replaced by a default text; when that differs from the current text,
    /// txtDiscountRate_TextChanged fires and runs the calculations again with the filled-in rate.
    /// </summary>
    private void CalculateDiscount()
    {
        try {
            if (this.txtDiscountRate.Text != string.Empty) {
                this.txtDiscountAmount.Text = PriceCalculator.PercentageAmountReversed(this.txtNetTotal.Text, this.txtDiscountRate.Text).ToString();
            } else {
                this.txtDiscountRate.Text = ResourceStrings.GetString(1183315360);
            }
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    /// <summary>
    /// The first tax mode sets the net total with ExcludeTax, the second with RoundValue; with no
    /// selection SelectedItem is null, the throw is logged and the net total is left unchanged.
    /// </summary>
    private void CalculateNetTotal()
    {
        try {
            if (cmbTaxMode.SelectedItem.ToString() == ResourceStrings.GetString(1183311034)) {
                txtNetTotal.Text = PriceCalculator.ExcludeTax(this.txtTotal.Text, this.txtTaxRate.Text).ToString();
            } else if (cmbTaxMode.SelectedItem.ToString() == ResourceStrings.GetString(1183311066)) {
                txtNetTotal.Text = PriceCalculator.RoundValue(this.txtTotal.Text, this.txtTaxRate.Text).ToString();
            }
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, Convert.ToString(DateTime.Now));
        }
    }
    private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
    {
        // ENTER TUŞUNDAN SONRA FOCUS'UN ALACAĞI CONTROL
        if (e.KeyChar == '\r') {
            // Enter moves focus along quantity, unit price, tax rate, tax mode, discount rate and
            // finally the save button.
            this.ActiveControl = this.txtUnitPrice;
        }
    }
    private void txtUnitPrice_KeyPress(object sender, KeyPressEventArgs e)
    {
        // ENTER TUŞUNDAN SONRA FOCUS'UN ALACAĞI CONTROL
        if (e.KeyChar == '\r') {
            this.ActiveControl = this.txtTaxRate;
        }
    }
    private void txtTaxRate_KeyPress(object sender, KeyPressEventArgs e)
    {
        // ENTER TUŞUNDAN SONRA FOCUS'UN ALACAĞI CONTROL
        if (e.KeyChar == '\r') {
            this.ActiveControl = this.cmbTaxMode;
        }
    }
    private void cmbTaxMode_KeyPress(object sender, KeyPressEventArgs e)
    {
        // ENTER TUŞUNDAN SONRA FOCUS'UN ALACAĞI CONTROL
        if (e.KeyChar == '\r') {
            this.ActiveControl = this.txtDiscountRate;
        }
    }
    private void txtDiscountRate_KeyPress(object sender, KeyPressEventArgs e)
    {
        // ENTER TUŞUNDAN SONRA FOCUS'UN ALACAĞI CONTROL
        if (e.KeyChar == '\r') {
            this.ActiveControl = this.btnSave;
        }
    }
    /// <summary>
    /// Runs on every close, including after a save, so the next open starts with no selection from
    /// either form.
    /// </summary>
    private void Form_FormClosed(object sender, FormClosedEventArgs e)
    {
        PointOfSaleForm.SelectedRecordCode = string.Empty;
        PaymentForm.selectedItemId = string.Empty;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the dialog. The read-only AliceBlue boxes are derived or fixed fields; the others
    /// carry TextChanged and KeyPress handlers. cmbTaxMode is a DropDownList holding exactly the
    /// two mode strings that CalculateNetTotal and SaveRecord compare against, so the user can pick
    /// only those. The form is fixed-size, top-most and centred.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OrderEntryForm));
        this.grpEdit = new GroupBox();
        this.btnSave = new Button();
        this.txtNetTotal = new TextBox();
        this.lblNetTotal = new Label();
        this.txtDiscountAmount = new TextBox();
        this.lblDiscountAmount = new Label();
        this.txtDiscountRate = new TextBox();
        this.lblDiscountRate = new Label();
        this.cmbTaxMode = new ComboBox();
        this.lblTaxMode = new Label();
        this.txtTaxRate = new TextBox();
        this.lblTaxRate = new Label();
        this.txtTotal = new TextBox();
        this.lblTotal = new Label();
        this.txtUnitPrice = new TextBox();
        this.lblUnitPrice = new Label();
        this.txtQuantity = new TextBox();
        this.lblQuantity = new Label();
        this.txtItemName = new TextBox();
        this.lblItemName = new Label();
        this.txtItemCode = new TextBox();
        this.lblItemCode = new Label();
        this.grpEdit.SuspendLayout();
        this.SuspendLayout();
        this.grpEdit.BackColor = Color.Transparent;
        this.grpEdit.Controls.Add(this.btnSave);
        this.grpEdit.Controls.Add(this.txtNetTotal);
        this.grpEdit.Controls.Add(this.lblNetTotal);
        this.grpEdit.Controls.Add(this.txtDiscountAmount);
        this.grpEdit.Controls.Add(this.lblDiscountAmount);
        this.grpEdit.Controls.Add(this.txtDiscountRate);
        this.grpEdit.Controls.Add(this.lblDiscountRate);
        this.grpEdit.Controls.Add(this.cmbTaxMode);
        this.grpEdit.Controls.Add(this.lblTaxMode);
        this.grpEdit.Controls.Add(this.txtTaxRate);
        this.grpEdit.Controls.Add(this.lblTaxRate);
        this.grpEdit.Controls.Add(this.txtTotal);
        this.grpEdit.Controls.Add(this.lblTotal);
        this.grpEdit.Controls.Add(this.txtUnitPrice);
        this.grpEdit.Controls.Add(this.lblUnitPrice);
        this.grpEdit.Controls.Add(this.txtQuantity);
        this.grpEdit.Controls.Add(this.lblQuantity);
        this.grpEdit.Controls.Add(this.txtItemName);
        this.grpEdit.Controls.Add(this.lblItemName);
        this.grpEdit.Controls.Add(this.txtItemCode);
        this.grpEdit.Controls.Add(this.lblItemCode);
        this.grpEdit.Location = new Point(12, 12);
        this.grpEdit.Name = ResourceStrings.GetString(1183317222);
        this.grpEdit.Size = new Size(823, 100);
        this.grpEdit.TabIndex = 0;
        this.grpEdit.TabStop = false;
        this.grpEdit.Text = ResourceStrings.GetString(1183295613);
        this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnSave.Location = new Point(751, 58);
        this.btnSave.Name = ResourceStrings.GetString(1183296412);
        this.btnSave.Size = new Size(62, 33);
        this.btnSave.TabIndex = 54;
        this.btnSave.Text = ResourceStrings.GetString(1183297257);
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        this.txtNetTotal.BackColor = Color.AliceBlue;
        this.txtNetTotal.Location = new Point(738, 32);
        this.txtNetTotal.Name = ResourceStrings.GetString(1183297969);
        this.txtNetTotal.ReadOnly = true;
        this.txtNetTotal.Size = new Size(75, 20);
        this.txtNetTotal.TabIndex = 53;
        this.lblNetTotal.AutoSize = true;
        this.lblNetTotal.Location = new Point(735, 16);
        this.lblNetTotal.Name = ResourceStrings.GetString(1183297960);
        this.lblNetTotal.Size = new Size(70, 13);
        this.lblNetTotal.TabIndex = 52;
        this.lblNetTotal.Text = ResourceStrings.GetString(1183309432);
        this.txtDiscountAmount.BackColor = Color.AliceBlue;
        this.txtDiscountAmount.Location = new Point(657, 32);
        this.txtDiscountAmount.Name = ResourceStrings.GetString(1183297816);
        this.txtDiscountAmount.ReadOnly = true;
        this.txtDiscountAmount.Size = new Size(75, 20);
        this.txtDiscountAmount.TabIndex = 51;
        this.lblDiscountAmount.AutoSize = true;
        this.lblDiscountAmount.Location = new Point(654, 16);
        this.lblDiscountAmount.Name = ResourceStrings.GetString(1183297844);
        this.lblDiscountAmount.Size = new Size(67, 13);
        this.lblDiscountAmount.TabIndex = 50;
        this.lblDiscountAmount.Text = ResourceStrings.GetString(1183297830);
        this.txtDiscountRate.Location = new Point(576, 32);
        this.txtDiscountRate.Name = ResourceStrings.GetString(1183297863);
        this.txtDiscountRate.Size = new Size(75, 20);
        this.txtDiscountRate.TabIndex = 49;
        this.txtDiscountRate.TextChanged += new EventHandler(this.txtDiscountRate_TextChanged);
        this.txtDiscountRate.KeyPress += new KeyPressEventHandler(this.txtDiscountRate_KeyPress);
        this.lblDiscountRate.AutoSize = true;
        this.lblDiscountRate.Location = new Point(573, 16);
        this.lblDiscountRate.Name = ResourceStrings.GetString(1183297917);
        this.lblDiscountRate.Size = new Size(70, 13);
        this.lblDiscountRate.TabIndex = 48;
        this.lblDiscountRate.Text = ResourceStrings.GetString(1183297903);
        this.cmbTaxMode.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbTaxMode.FormattingEnabled = true;
        this.cmbTaxMode.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183311034),
            ResourceStrings.GetString(1183311066)
        });
        this.cmbTaxMode.Location = new Point(495, 32);
        this.cmbTaxMode.Name = ResourceStrings.GetString(1183297678);
        this.cmbTaxMode.Size = new Size(75, 21);
        this.cmbTaxMode.TabIndex = 47;
        this.cmbTaxMode.SelectedIndexChanged += new EventHandler(this.cmbTaxMode_SelectedIndexChanged);
        this.cmbTaxMode.KeyPress += new KeyPressEventHandler(this.cmbTaxMode_KeyPress);
        this.lblTaxMode.AutoSize = true;
        this.lblTaxMode.Location = new Point(492, 17);
        this.lblTaxMode.Name = ResourceStrings.GetString(1183297702);
        this.lblTaxMode.Size = new Size(60, 13);
        this.lblTaxMode.TabIndex = 46;
        this.lblTaxMode.Text = ResourceStrings.GetString(1183309384);
        this.txtTaxRate.Location = new Point(414, 32);
        this.txtTaxRate.Name = ResourceStrings.GetString(1183297744);
        this.txtTaxRate.Size = new Size(75, 20);
        this.txtTaxRate.TabIndex = 45;
        this.txtTaxRate.TextChanged += new EventHandler(this.txtTaxRate_TextChanged);
        this.txtTaxRate.KeyPress += new KeyPressEventHandler(this.txtTaxRate_KeyPress);
        this.lblTaxRate.AutoSize = true;
        this.lblTaxRate.Location = new Point(411, 16);
        this.lblTaxRate.Name = ResourceStrings.GetString(1183297738);
        this.lblTaxRate.Size = new Size(54, 13);
        this.lblTaxRate.TabIndex = 44;
        this.lblTaxRate.Text = ResourceStrings.GetString(1183297780);
        this.txtTotal.BackColor = Color.AliceBlue;
        this.txtTotal.Location = new Point(333, 32);
        this.txtTotal.Name = ResourceStrings.GetString(1183297555);
        this.txtTotal.ReadOnly = true;
        this.txtTotal.Size = new Size(75, 20);
        this.txtTotal.TabIndex = 43;
        this.lblTotal.AutoSize = true;
        this.lblTotal.Location = new Point(330, 16);
        this.lblTotal.Name = ResourceStrings.GetString(1183297550);
        this.lblTotal.Size = new Size(32, 13);
        this.lblTotal.TabIndex = 42;
        this.lblTotal.Text = ResourceStrings.GetString(1183300722);
        this.txtUnitPrice.Location = new Point(252, 32);
        this.txtUnitPrice.Name = ResourceStrings.GetString(1183297592);
        this.txtUnitPrice.Size = new Size(75, 20);
        this.txtUnitPrice.TabIndex = 41;
        this.txtUnitPrice.TextChanged += new EventHandler(this.txtUnitPrice_TextChanged);
        this.txtUnitPrice.KeyPress += new KeyPressEventHandler(this.txtUnitPrice_KeyPress);
        this.lblUnitPrice.AutoSize = true;
        this.lblUnitPrice.Location = new Point(249, 16);
        this.lblUnitPrice.Name = ResourceStrings.GetString(1183297617);
        this.lblUnitPrice.Size = new Size(29, 13);
        this.lblUnitPrice.TabIndex = 40;
        this.lblUnitPrice.Text = ResourceStrings.GetString(1183300678);
        this.txtQuantity.Location = new Point(171, 32);
        this.txtQuantity.Name = ResourceStrings.GetString(1183297603);
        this.txtQuantity.Size = new Size(75, 20);
        this.txtQuantity.TabIndex = 39;
        this.txtQuantity.TextChanged += new EventHandler(this.txtQuantity_TextChanged);
        this.txtQuantity.KeyPress += new KeyPressEventHandler(this.txtQuantity_KeyPress);
        this.lblQuantity.AutoSize = true;
        this.lblQuantity.Location = new Point(168, 16);
        this.lblQuantity.Name = ResourceStrings.GetString(1183306976);
        this.lblQuantity.Size = new Size(36, 13);
        this.lblQuantity.TabIndex = 38;
        this.lblQuantity.Text = ResourceStrings.GetString(1183300699);
        this.txtItemName.BackColor = Color.AliceBlue;
        this.txtItemName.Location = new Point(90, 32);
        this.txtItemName.Name = ResourceStrings.GetString(1183297659);
        this.txtItemName.ReadOnly = true;
        this.txtItemName.Size = new Size(75, 20);
        this.txtItemName.TabIndex = 37;
        this.lblItemName.AutoSize = true;
        this.lblItemName.Location = new Point(87, 16);
        this.lblItemName.Name = ResourceStrings.GetString(1183297646);
        this.lblItemName.Size = new Size(47, 13);
        this.lblItemName.TabIndex = 36;
        this.lblItemName.Text = ResourceStrings.GetString(1183298457);
        this.txtItemCode.BackColor = Color.AliceBlue;
        this.txtItemCode.Location = new Point(9, 32);
        this.txtItemCode.Name = ResourceStrings.GetString(1183298482);
        this.txtItemCode.ReadOnly = true;
        this.txtItemCode.Size = new Size(75, 20);
        this.txtItemCode.TabIndex = 35;
        this.lblItemCode.AutoSize = true;
        this.lblItemCode.Location = new Point(6, 16);
        this.lblItemCode.Name = ResourceStrings.GetString(1183306782);
        this.lblItemCode.Size = new Size(57, 13);
        this.lblItemCode.TabIndex = 34;
        this.lblItemCode.Text = ResourceStrings.GetString(1183300651);
        this.AutoScaleDimensions = new SizeF(6f,13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(849,125);
        this.Controls.Add(this.grpEdit);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183274165);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183295613);
        this.TopMost = true;
        this.Load += new EventHandler(this.Form_Load);
        this.FormClosed += new FormClosedEventHandler(this.Form_FormClosed);
        this.grpEdit.ResumeLayout(false);
        this.grpEdit.PerformLayout();
        this.ResumeLayout(false);
    }
}
