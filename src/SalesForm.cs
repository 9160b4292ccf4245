/*
 * Runs one sales invoice from start to finish. On load it reads the user's rights, fills the
 * customer labels and creates an invoice header row under a random document number kept in the
 * static transactionId, which every later query keys on. Lines are added by typing an item code or
 * through a picker form. Edits to the item fields drive a recalculation chain (amount, discount,
 * line total) through PriceCalculator, and adding a line inserts it, reloads the grid and adjusts
 * the item's stored quantity. A one-second timer polls two static flags and reloads the invoice
 * totals from the database. Saving rewrites the header and charges the selected account;
 * cancelling, or closing unsaved, restores stock and deletes the header and lines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Form for a single invoice. Instances share the static fields below with each other and with
/// other forms, so the invoice being edited is whatever transactionId currently holds.
/// </summary>
public class SalesForm : Form
{
	// Fields
	private bool canAddRecord;
	/// <summary>
	/// Stays false unless the rights query returns a row whose column parses as true. While false,
	/// Load only shows a message, add and save refuse to run, and FormClosed skips its cleanup.
	/// </summary>
	private bool canEditRecord;
	/// <summary>
	/// Set to 1 once SaveInvoice has succeeded. While it is 0, FormClosed restores stock and
	/// deletes the invoice rows, so an unsaved invoice leaves nothing behind.
	/// </summary>
	protected int savedFlag;
	/// <summary>
	/// InsertSaleLine and SaveInvoice catch their own exceptions, so this flag is how their callers
	/// learn of a failure. Each caller sets it to false just before the call and reads it just
	/// after.
	/// </summary>
	private bool commandFailed;
	private IContainer components;
	/// <summary>
	/// Enabled with a 1000 ms interval in InitializeComponent, so it ticks every second for the
	/// form's lifetime and re-queries the totals on each tick.
	/// </summary>
	private Timer refreshTimer;
	private GroupBox invoiceGroupBox;
	private Label invoiceDateLabel;
	protected DateTimePicker invoiceDatePicker;
	private Label paymentOptionLabel;
	protected TextBox descriptionTextBox;
	protected ComboBox paymentOptionComboBox;
	private Label descriptionLabel;
	private GroupBox customerGroupBox;
	private Label addressLabel;
	private Label customerCodeLabel;
	private Label customerCodeValueLabel;
	private Label customerNameLabel;
	private Label customerNameValueLabel;
	private Label addressValueLabel;
	private GroupBox itemGroupBox;
	/// <summary>
	/// Read-only. Holds the CalculateLineTotal result, which CalculateDiscount reads and
	/// InsertSaleLine stores as the line's total.
	/// </summary>
	private TextBox lineTotalTextBox;
	private Label lineTotalLabel;
	private Button addItemButton;
	private Button pickItemButton;
	private TextBox discountAmountTextBox;
	private Label discountAmountLabel;
	private TextBox discountRateTextBox;
	private Label discountRateLabel;
	private ComboBox taxModeComboBox;
	private Label taxModeLabel;
	private TextBox taxRateTextBox;
	private Label taxRateLabel;
	/// <summary>
	/// Read-only. Holds quantity times unit price, written by CalculateAmount and
	/// RecalculateAmount.
	/// </summary>
	private TextBox amountTextBox;
	private Label amountLabel;
	private TextBox unitPriceTextBox;
	private Label unitPriceLabel;
	private TextBox quantityTextBox;
	private Label quantityLabel;
	private TextBox itemNameTextBox;
	private Label itemNameLabel;
	private TextBox itemCodeTextBox;
	private Label itemCodeLabel;
	private GroupBox itemsGroupBox;
	private Label phoneLabel;
	private Label phoneValueLabel;
	private Button cancelButton;
	private Button deleteLineButton;
	private Button editLineButton;
	private ContextMenuStrip gridContextMenu;
	private ToolStripMenuItem deleteMenuItem;
	private ToolStripMenuItem editMenuItem;
	private Label accountLabel;
	private Label dueDateLabel;
	private ComboBox accountComboBox;
	protected DateTimePicker dueDatePicker;
	private Button printButton;
	private Panel totalsPanel;
	private Label currencyLabel1;
	private Label currencyLabel2;
	private Label currencyLabel3;
	private Label currencyLabel4;
	private Label currencyLabel5;
	/// <summary>
	/// This and the next four boxes are overwritten on every timer tick, so any text placed in them
	/// lasts at most one second. SaveInvoice stores whatever they show at the moment of the click.
	/// </summary>
	private TextBox grandTotalTextBox;
	private TextBox taxTotalTextBox;
	private TextBox subtotalTextBox;
	private TextBox discountTotalTextBox;
	private TextBox totalTextBox;
	private Label grandTotalLabel;
	private Label taxTotalLabel;
	private Label subtotalLabel;
	private Label discountTotalLabel;
	private Label totalLabel;
	private Button saveButton;
	private Label userLabel;
	private Label companyAddressLabel;
	private Label companyPhoneLabel;
	private Label companyEmailLabel;
	private Label companyPhoneFaxLabel;
	private Label companyNameLabel;
	private Label addNoteLabel;
	/// <summary>
	/// Bound to the lines of the current transaction by LoadItemsGrid. Its first, hidden column is
	/// the line id that the click handlers copy into pendingRecordId and selectedRecordId.
	/// </summary>
	private DataGridView itemsGrid;

	public SalesForm()
	{
		// The timer is created enabled in here, so ticks begin as soon as the form's message loop
		// runs, even before Load finishes.
		this.InitializeComponent();
	}

	/// <summary>
	/// Polled by refreshTimer_Tick. When it equals 1, the tick sets it back to 0 and reloads the
	/// item fields from MainForm11.SelectedProductId; any other value is ignored.
	/// </summary>
	public static int reloadItemsFlag = 0;
	/// <summary>
	/// Polled like reloadItemsFlag. A value of 1 makes the next tick reset it and rebind the lines
	/// grid.
	/// </summary>
	public static int reloadGridFlag = 0;
	/// <summary>
	/// Written by CreateTransaction and read by every header, line, total, delete and print step.
	/// Because it is static, whichever instance ran CreateTransaction last sets the number all
	/// instances use.
	/// </summary>
	public static int transactionId = 0;
	/// <summary>
	/// Starts at a resource string that editLineButton_Click treats as nothing selected. A cell
	/// click or double click replaces it with the row's first-column value.
	/// </summary>
	public static string selectedRecordId = ResourceStrings.GetString(1183315360);
	/// <summary>
	/// Empty means no line is chosen for deletion. A cell click fills it, and it is cleared again
	/// after each confirmed delete, so every delete needs a fresh row click.
	/// </summary>
	public static string pendingRecordId = string.Empty;

	/// <summary>
	/// Show does not block, so no item comes back through this method. The fields are cleared at
	/// once and refilled only when reloadItemsFlag is raised and the next tick calls
	/// LoadSelectedItem.
	/// </summary>
	private void pickItemButton_Click(object sender, EventArgs e)
	{
		ItemPickerForm itemPicker = new ItemPickerForm();
		itemPicker.Show();
		this.ClearItemFields();
	}

	/// <summary>
	/// Runs once a second. The flags are reset before their reload runs, so each raise triggers
	/// exactly one reload. The five total steps are ordered by their inputs. LoadTotal and
	/// LoadDiscountTotal fill the boxes CalculateSubtotal reads, and CalculateGrandTotal needs both
	/// the subtotal and LoadTaxTotal's result. For example, total 250 and discount 25 give subtotal
	/// 225, and tax 45 then gives grand total 270. Reordering these steps would mix in values from
	/// the previous tick.
	/// </summary>
	private void refreshTimer_Tick(object sender, EventArgs e)
	{
		if (SalesForm.reloadItemsFlag == 1)
		{
			SalesForm.reloadItemsFlag = 0;
			this.LoadSelectedItem();
		}
		if (SalesForm.reloadGridFlag == 1)
		{
			SalesForm.reloadGridFlag = 0;
			this.LoadItemsGrid();
		}
		// Order matters here: each step below reads text boxes filled by the steps before it.
		this.LoadTotal();
		this.LoadDiscountTotal();
		this.CalculateSubtotal();
		this.LoadTaxTotal();
		this.CalculateGrandTotal();
	}

	/// <summary>
	/// The box is reset to a resource string first, so a query with no rows does not leave an older
	/// figure showing. With several rows the last one read wins. On an exception the reset value
	/// stays and the error is logged.
	/// </summary>
	private void LoadTaxTotal()
	{
		try
		{
			this.taxTotalTextBox.Text = ResourceStrings.GetString(1183315360);
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = string.Concat(ResourceStrings.GetString(1183302005), SalesForm.transactionId, ResourceStrings.GetString(1183312224));
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.taxTotalTextBox.Text = reader[ResourceStrings.GetString(1183301840)].ToString();
			}
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Subtracts the discount total from the total as floats and formats the result with a resource
	/// format string. Convert.ToSingle parses with the current culture. If either box does not
	/// parse, the catch logs the error and the box keeps the reset value from the first line.
	/// </summary>
	private void CalculateSubtotal()
	{
		try
		{
			// Reset first so a failed parse on the next line shows this value rather than the
			// previous tick's result.
			this.subtotalTextBox.Text = ResourceStrings.GetString(1183315360);
			this.subtotalTextBox.Text = (Convert.ToSingle(this.totalTextBox.Text) - Convert.ToSingle(this.discountTotalTextBox.Text)).ToString(ResourceStrings.GetString(1183301824));
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Same pattern as LoadTaxTotal: reset, query by transactionId, keep the last row's value, and
	/// log any exception.
	/// </summary>
	private void LoadDiscountTotal()
	{
		try
		{
			this.discountTotalTextBox.Text = ResourceStrings.GetString(1183315360);
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = string.Concat(ResourceStrings.GetString(1183301839), SalesForm.transactionId, ResourceStrings.GetString(1183312224));
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.discountTotalTextBox.Text = reader[ResourceStrings.GetString(1183301713)].ToString();
			}
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Same pattern again. Its result is the minuend that CalculateSubtotal reads on the same tick.
	/// </summary>
	private void LoadTotal()
	{
		try
		{
			this.totalTextBox.Text = ResourceStrings.GetString(1183315360);
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = string.Concat(ResourceStrings.GetString(1183301701), SalesForm.transactionId, ResourceStrings.GetString(1183312224));
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.totalTextBox.Text = reader[ResourceStrings.GetString(1183311985)].ToString();
			}
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Looks the product up by MainForm11.SelectedProductId and copies code, name, tax rate and
	/// price into the item fields. The tax mode column picks combo index 0 or 1; any other value
	/// leaves the current selection alone. Each Text assignment to tax rate, unit price, quantity
	/// or discount rate raises that box's TextChanged handler, so the amount, discount and line
	/// total are recomputed several times here. Calls made before quantity is filled may fail to
	/// parse and are only logged.
	/// </summary>
	private void LoadSelectedItem()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string taxMode;
			string cmdText = ResourceStrings.GetString(1183302571) + MainForm11.SelectedProductId + ResourceStrings.GetString(1183317804);
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.itemCodeTextBox.Text = reader[ResourceStrings.GetString(1183312583)].ToString();
				this.itemNameTextBox.Text = reader[ResourceStrings.GetString(1183313500)].ToString();
				this.taxRateTextBox.Text = reader[ResourceStrings.GetString(1183312614)].ToString();
				this.unitPriceTextBox.Text = reader[ResourceStrings.GetString(1183302425)].ToString();
				taxMode = reader[ResourceStrings.GetString(1183302408)].ToString();
				// Only these two resource strings are mapped. A tax mode matching neither keeps
				// whatever mode the combo already had.
				if (taxMode == ResourceStrings.GetString(1183317456))
				{
					this.taxModeComboBox.SelectedIndex = 0;
				}
				else if (taxMode == ResourceStrings.GetString(1183315360))
				{
					this.taxModeComboBox.SelectedIndex = 1;
				}
				this.quantityTextBox.Text = ResourceStrings.GetString(1183317456);
				this.discountRateTextBox.Text = ResourceStrings.GetString(1183315360);
				this.discountAmountTextBox.Text = ResourceStrings.GetString(1183315360);
			}
			// Focus moves to quantity even when the query returned no row.
			this.ActiveControl = this.quantityTextBox;
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Each of the four item inputs runs this same chain. Amount comes first because the discount
	/// and line-total steps read amountTextBox. CalculateDiscount computes a line total itself
	/// before using it, and the line total is computed once more at the end.
	/// </summary>
	private void quantityTextBox_TextChanged(object sender, EventArgs e)
	{
		this.CalculateAmount();
		this.RecalculateAmount();
		this.CalculateDiscount();
		this.CalculateLineTotal();
	}

	/// <summary>
	/// Quantity is parsed as Int32, so a fractional quantity such as 1.5 throws and is only logged,
	/// leaving the previous amount in place. Price is parsed as float. For example, quantity 3 and
	/// price 12,5 give 37,5 under a comma-decimal culture. The result is formatted with the current
	/// culture.
	/// </summary>
	private void CalculateAmount()
	{
		try
		{
			int quantity = Convert.ToInt32(this.quantityTextBox.Text);
			float unitPrice = Convert.ToSingle(this.unitPriceTextBox.Text);
			this.amountTextBox.Text = Convert.ToString(unitPrice * quantity);
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void unitPriceTextBox_TextChanged(object sender, EventArgs e)
	{
		this.CalculateAmount();
		this.RecalculateAmount();
		this.CalculateDiscount();
		this.CalculateLineTotal();
	}

	/// <summary>
	/// Computes the same product from the same two boxes as CalculateAmount, with the same parse
	/// rules and the same error handling.
	/// </summary>
	private void RecalculateAmount()
	{
		try
		{
			int quantity = Convert.ToInt32(this.quantityTextBox.Text);
			float unitPrice = Convert.ToSingle(this.unitPriceTextBox.Text);
			this.amountTextBox.Text = Convert.ToString(unitPrice * quantity);
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void discountRateTextBox_TextChanged(object sender, EventArgs e)
	{
		this.CalculateAmount();
		this.RecalculateAmount();
		this.CalculateDiscount();
		this.CalculateLineTotal();
	}

	/// <summary>
	/// Recomputes the line total first and then passes it, not the amount, to
	/// PriceCalculator.PercentageAmountReversed together with the discount rate text. The result
	/// becomes the discount amount. Parse or calculation errors are logged and leave the previous
	/// discount amount showing.
	/// </summary>
	private void CalculateDiscount()
	{
		try
		{
			this.CalculateLineTotal();
			this.discountAmountTextBox.Text = PriceCalculator.PercentageAmountReversed(this.lineTotalTextBox.Text, this.discountRateTextBox.Text).ToString();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void taxModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.CalculateAmount();
		this.RecalculateAmount();
		this.CalculateDiscount();
		this.CalculateLineTotal();
	}

	/// <summary>
	/// Compares the selected tax mode text with the two strings InitializeComponent put into the
	/// combo. The first one routes the amount and tax rate through PriceCalculator.ExcludeTax; the
	/// second routes them through PriceCalculator.RoundValue. With nothing selected, SelectedItem
	/// is null, so the exception is logged and the line total keeps its old value.
	/// </summary>
	private void CalculateLineTotal()
	{
		try
		{
			if (this.taxModeComboBox.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
			{
				this.lineTotalTextBox.Text = PriceCalculator.ExcludeTax(this.amountTextBox.Text, this.taxRateTextBox.Text).ToString();
			}
			else if (this.taxModeComboBox.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
			{
				this.lineTotalTextBox.Text = PriceCalculator.RoundValue(this.amountTextBox.Text, this.taxRateTextBox.Text).ToString();
			}
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void taxRateTextBox_TextChanged(object sender, EventArgs e)
	{
		this.CalculateAmount();
		this.RecalculateAmount();
		this.CalculateDiscount();
		this.CalculateLineTotal();
	}

	/// <summary>
	/// Rights are loaded first because canEditRecord gates everything else. Payment index 0 is set
	/// before CreateTransaction, which reads paymentOptionComboBox.SelectedItem; with no selection
	/// the header insert would fail and only be logged. When AccessRights.CanSave is false, the
	/// header row has already been created by the time add and save are disabled.
	/// </summary>
	private void SalesForm_Load(object sender, EventArgs e)
	{
		try
		{
			this.LoadUserRights(LoginForm.StoredUserName, LoginForm.StoredPassword);
			if (this.canEditRecord)
			{
				this.LoadCustomer();
				// Must precede CreateTransaction. Setting it also raises
				// paymentOptionComboBox_SelectedIndexChanged, which sets the due date controls'
				// visibility.
				this.paymentOptionComboBox.SelectedIndex = 0;
				this.CreateTransaction();
				this.LoadAccounts();
				this.ActiveControl = this.itemCodeTextBox;
				if (!AccessRights.CanSave)
				{
					this.addItemButton.Enabled = false;
					this.saveButton.Enabled = false;
					MessageBox.Show(ResourceStrings.GetString(1183310093), ResourceStrings.GetString(1183309966), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Doubles every single quote, the way SQL writes a quote inside a quoted literal. For example,
	/// O'Neil becomes O''Neil. Null is passed through as null.
	/// </summary>
	private static string EscapeSqlText(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}

	/// <summary>
	/// Builds the rights query from the user name and password, both run through EscapeSqlText.
	/// Convert.ToBoolean accepts the text True or False in any case. With no rows both flags stay
	/// false. With several rows the last row wins. A column that does not parse throws, leaving the
	/// flags as already set, and the error is logged.
	/// </summary>
	private void LoadUserRights(string userName, string password)
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string[] strArray1 = new string[5];
			strArray1[0] = ResourceStrings.GetString(1183314335);
			strArray1[1] = EscapeSqlText(userName);
			strArray1[2] = ResourceStrings.GetString(1183314174);
			strArray1[3] = EscapeSqlText(password);
			strArray1[4] = ResourceStrings.GetString(1183313920);
			string cmdText = string.Concat(strArray1);
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.canAddRecord = Convert.ToBoolean(reader[ResourceStrings.GetString(1183313994)].ToString());
				this.canEditRecord = Convert.ToBoolean(reader[ResourceStrings.GetString(1183302458)].ToString());
			}
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Assigns a new document number to the static transactionId before the insert runs, so even
	/// when the insert fails and is logged, the form goes on using that number. The header is
	/// stored with the invoice date as a short date string, the current time as a short time
	/// string, the payment option, the due date, the description and a resource-string starting
	/// amount. The user parameter comes from MainForm11.UserCode. The method is virtual, so a
	/// derived form can replace how the header is created.
	/// </summary>
	protected virtual void CreateTransaction()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string cmdText = ResourceStrings.GetString(1183302436);
			myConnection.Open();
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			Random random = new Random();
			// From here on, every query in this form targets the number generated on this line.
			SalesForm.transactionId = DatabaseHelper.NewDocumentNumber(random);
			command.Parameters.Add(ResourceStrings.GetString(1183302200), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183302200)].Value = SalesForm.transactionId;
			command.Parameters.Add(ResourceStrings.GetString(1183310426), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183310426)].Value = ResourceStrings.GetString(1183302184);
			command.Parameters.Add(ResourceStrings.GetString(1183309209), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183309209)].Value = MainForm11.UserCode;
			command.Parameters.Add(ResourceStrings.GetString(1183302217), SqlDbType.DateTime);
			command.Parameters[ResourceStrings.GetString(1183302217)].Value = this.invoiceDatePicker.Value.ToShortDateString();
			command.Parameters.Add(ResourceStrings.GetString(1183302271), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183302271)].Value = DateTime.Now.ToShortTimeString();
			command.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183309230)].Value = this.paymentOptionComboBox.SelectedItem.ToString();
			command.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
			command.Parameters[ResourceStrings.GetString(1183309299)].Value = this.dueDatePicker.Value;
			command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183316620)].Value = this.descriptionTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312685)].Value = ResourceStrings.GetString(1183315360);
			command.CommandText = cmdText;
			command.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Keyed on MainForm11.UserCode, the same value CreateTransaction stores as the invoice's user
	/// parameter. Fills the four customer labels; with no row they keep their design-time text.
	/// </summary>
	private void LoadCustomer()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = ResourceStrings.GetString(1183302254) + MainForm11.UserCode + ResourceStrings.GetString(1183317804);
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.customerCodeValueLabel.Text = reader[ResourceStrings.GetString(1183310082)].ToString();
				this.customerNameValueLabel.Text = reader[ResourceStrings.GetString(1183301077)].ToString();
				this.addressValueLabel.Text = reader[ResourceStrings.GetString(1183301067)].ToString();
				this.phoneValueLabel.Text = reader[ResourceStrings.GetString(1183310334)].ToString();
			}
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// The due date controls are shown only when the selected option equals the second payment item
	/// added in InitializeComponent. A hidden picker still supplies its value to CreateTransaction
	/// and SaveInvoice.
	/// </summary>
	private void paymentOptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			if (this.paymentOptionComboBox.SelectedItem.ToString() == ResourceStrings.GetString(1183301111))
			{
				this.dueDatePicker.Visible = true;
				this.dueDateLabel.Visible = true;
			}
			else
			{
				this.dueDatePicker.Visible = false;
				this.dueDateLabel.Visible = false;
			}
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Checks run in this order: edit rights, then code and name, then unit price. Quantity is not
	/// checked here. A non-integer quantity fails inside InsertSaleLine, sets commandFailed and
	/// stops the method before the grid reload and stock change, so the fields keep their values
	/// for correction.
	/// </summary>
	private void addItemButton_Click(object sender, EventArgs e)
	{
		if (this.canEditRecord)
		{
			if ((this.itemCodeTextBox.Text != string.Empty) && (this.itemNameTextBox.Text != string.Empty))
			{
				if (this.unitPriceTextBox.Text != string.Empty)
				{
					// Reset because the field still holds the outcome of the previous insert or
					// save.
					this.commandFailed = false;
					this.InsertSaleLine();
					if (this.commandFailed)
					{
						return;
					}
					this.LoadItemsGrid();
					// Must run before ClearItemFields, because it reads the item code and quantity
					// text boxes that the clear empties.
					this.UpdateStockQuantity();
					this.ClearItemFields();
					this.ActiveControl = this.itemCodeTextBox;
				}
				else
				{
					MessageBox.Show(ResourceStrings.GetString(1183301090), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.ActiveControl = this.unitPriceTextBox;
				}
			}
			else
			{
				MessageBox.Show(ResourceStrings.GetString(1183300892), ResourceStrings.GetString(1183317500), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.ActiveControl = this.pickItemButton;
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// Reads the item's stored quantity by code; with no row the start is 0. It adds the line's
	/// quantity and runs a second command on the same connection and command objects to write the
	/// sum back. For example, a stored 40 plus a line quantity of 3 writes 43. A non-integer
	/// quantity throws before the write and is only logged.
	/// </summary>
	private void UpdateStockQuantity()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = ResourceStrings.GetString(1183312170) + EscapeSqlText(this.itemCodeTextBox.Text) + ResourceStrings.GetString(1183312224);
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			int quantity = 0;
			while (reader.Read())
			{
				quantity = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
			}
			quantity += Convert.ToInt32(this.quantityTextBox.Text);
			command.Dispose();
			myConnection.Dispose();
			// The connection string is assigned again before the same connection object is
			// reopened for the write.
			myConnection.ConnectionString = DatabaseConfig.ConnectionString;
			myConnection.Open();
			object[] textArray1 = new object[] { ResourceStrings.GetString(1183312130), quantity, ResourceStrings.GetString(1183300969), EscapeSqlText(this.itemCodeTextBox.Text), ResourceStrings.GetString(1183312224) };
			cmdText = string.Concat(textArray1);
			command.Connection = myConnection;
			command.CommandText = cmdText;
			command.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Each Text assignment raises that box's TextChanged handler. With emptied inputs, those
	/// handlers' conversions throw and are logged, so clearing produces error-log entries but
	/// leaves the fields empty. The tax mode goes back to the first combo item.
	/// </summary>
	private void ClearItemFields()
	{
		try
		{
			this.itemCodeTextBox.Text = string.Empty;
			this.itemNameTextBox.Text = string.Empty;
			this.quantityTextBox.Text = string.Empty;
			this.unitPriceTextBox.Text = string.Empty;
			this.amountTextBox.Text = string.Empty;
			this.taxRateTextBox.Text = string.Empty;
			this.taxModeComboBox.SelectedIndex = 0;
			this.discountRateTextBox.Text = string.Empty;
			this.discountAmountTextBox.Text = string.Empty;
			this.lineTotalTextBox.Text = string.Empty;
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// SqlDataAdapter.Fill opens and closes the connection itself, which is why no Open call
	/// appears here. Columns are addressed by index: 0 and 1 are hidden, and 2 to 11 get headers.
	/// If the query returns fewer than 12 columns, the exception is logged after binding, and later
	/// headers keep their column names.
	/// </summary>
	private void LoadItemsGrid()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string cmdText = string.Concat(ResourceStrings.GetString(1183300742), SalesForm.transactionId, ResourceStrings.GetString(1183309517));
			SqlDataAdapter adapter = new SqlDataAdapter(cmdText, myConnection);
			DataSet dataSet = new DataSet();
			adapter.Fill(dataSet, ResourceStrings.GetString(1183317161));
			this.itemsGrid.DataSource = dataSet.Tables[0];
			// Column 0 stays in the table while hidden, because both cell click handlers read it
			// as the line id.
			this.itemsGrid.Columns[0].Visible = false;
			this.itemsGrid.Columns[1].Visible = false;
			this.itemsGrid.Columns[2].HeaderText = ResourceStrings.GetString(1183300651);
			this.itemsGrid.Columns[3].HeaderText = ResourceStrings.GetString(1183309547);
			this.itemsGrid.Columns[4].HeaderText = ResourceStrings.GetString(1183300699);
			this.itemsGrid.Columns[5].HeaderText = ResourceStrings.GetString(1183300678);
			this.itemsGrid.Columns[6].HeaderText = ResourceStrings.GetString(1183300722);
			this.itemsGrid.Columns[7].HeaderText = ResourceStrings.GetString(1183300734);
			this.itemsGrid.Columns[8].HeaderText = ResourceStrings.GetString(1183309384);
			this.itemsGrid.Columns[9].HeaderText = ResourceStrings.GetString(1183300718);
			this.itemsGrid.Columns[10].HeaderText = ResourceStrings.GetString(1183301517);
			this.itemsGrid.Columns[11].HeaderText = ResourceStrings.GetString(1183309432);
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Every value comes from the item text boxes. The Int and Decimal parameters receive strings,
	/// so conversion happens at execution: a quantity or rate that does not convert fails the
	/// insert here. The tax amount uses PriceCalculator.TaxAmount for the first tax mode and
	/// PercentageAmount for the second. Any exception, including a null tax mode selection, is
	/// logged and sets commandFailed.
	/// </summary>
	private void InsertSaleLine()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string cmdText = ResourceStrings.GetString(1183301586);
			myConnection.Open();
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			command.Parameters.Add(ResourceStrings.GetString(1183302200), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183302200)].Value = SalesForm.transactionId;
			command.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311823)].Value = this.itemCodeTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311871)].Value = this.itemNameTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183311005)].Value = this.quantityTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183311848)].Value = this.unitPriceTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183310991)].Value = this.amountTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183311643)].Value = this.taxRateTextBox.Text;
			if (this.taxModeComboBox.SelectedItem.ToString() == ResourceStrings.GetString(1183311034))
			{
				command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
				command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(this.amountTextBox.Text, this.taxRateTextBox.Text);
			}
			else if (this.taxModeComboBox.SelectedItem.ToString() == ResourceStrings.GetString(1183311066))
			{
				command.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
				command.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(this.amountTextBox.Text, this.taxRateTextBox.Text);
			}
			command.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183311627)].Value = this.taxModeComboBox.SelectedItem.ToString();
			command.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
			command.Parameters[ResourceStrings.GetString(1183311675)].Value = this.discountRateTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183311663)].Value = this.discountAmountTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312685)].Value = this.lineTotalTextBox.Text;
			command.CommandText = cmdText;
			command.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			// This is the only failure signal addItemButton_Click receives, since the exception
			// does not propagate.
			this.commandFailed = true;
		}
	}

	/// <summary>
	/// The button's text acts as the form's state. The design-time text means not yet saved. After
	/// a successful save it becomes the second resource string, and the next click closes the form.
	/// savedFlag goes to 1 before SaveInvoice and back to 0 on failure, so FormClosed still cleans
	/// up a failed save. The balance is charged only after the header update succeeds, and a
	/// failure in UpdateBalance is only logged; the save is not undone.
	/// </summary>
	private void saveButton_Click(object sender, EventArgs e)
	{
		if (this.canEditRecord)
		{
			if (this.saveButton.Text == ResourceStrings.GetString(1183301283))
			{
				this.savedFlag = 1;
				this.commandFailed = false;
				this.SaveInvoice();
				if (this.commandFailed)
				{
					this.savedFlag = 0;
					return;
				}
				this.UpdateBalance(this.accountComboBox.SelectedValue.ToString(), this.grandTotalTextBox.Text);
				MainForm11.ViewMode = 1;
				this.saveButton.Text = ResourceStrings.GetString(1183304172);
				this.cancelButton.Visible = false;
				this.deleteLineButton.Visible = false;
				this.editLineButton.Visible = false;
				// The print button sits at the cancel button's location, so after saving it takes
				// the cancel button's place.
				this.printButton.Visible = true;
			}
			else if (this.saveButton.Text == ResourceStrings.GetString(1183304172))
			{
				this.Close();
			}
		}
		else
		{
			MessageBox.Show(ResourceStrings.GetString(1183309913), ResourceStrings.GetString(1183314722), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// Sets ValueMember and DisplayMember before DataSource, so the binding uses those columns from
	/// the start. saveButton_Click later reads SelectedValue, taken from the ValueMember column, as
	/// the account id.
	/// </summary>
	private void LoadAccounts()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			SqlDataAdapter adapter = new SqlDataAdapter(ResourceStrings.GetString(1183301294), myConnection);
			DataTable table = new DataTable();
			adapter.Fill(table);
			this.accountComboBox.ValueMember = ResourceStrings.GetString(1183313426);
			this.accountComboBox.DisplayMember = ResourceStrings.GetString(1183301360);
			this.accountComboBox.DataSource = table;
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reads the account's balance (0 when no row matches) and writes back the balance minus amount
	/// through a decimal parameter. For example, balance 500 and amount 270,00 give 230,00. The
	/// amount is parsed with the current culture; empty or bad text throws before any write and is
	/// only logged.
	/// </summary>
	public void UpdateBalance(string accountId, string amount)
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = ResourceStrings.GetString(1183301346) + accountId + ResourceStrings.GetString(1183317804);
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			decimal balance = 0m;
			while (reader.Read())
			{
				balance = Convert.ToDecimal(reader[ResourceStrings.GetString(1183301174)]);
			}
			myConnection.Close();
			myConnection.Dispose();
			command.Dispose();
			reader.Dispose();
			myConnection.ConnectionString = DatabaseConfig.ConnectionString;
			myConnection.Open();
			command.Connection = myConnection;
			cmdText = ResourceStrings.GetString(1183301163) + accountId + ResourceStrings.GetString(1183317804);
			decimal newBalance = balance - Convert.ToDecimal(amount);
			command.Parameters.Add(ResourceStrings.GetString(1183301224), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183301224)].Value = newBalance.ToString();
			command.CommandText = cmdText;
			command.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Rewrites the header row for transactionId with the current dates, payment option and
	/// description, plus the five totals as the text boxes show them, which is the last timer
	/// tick's values. Any exception is logged and sets commandFailed, which saveButton_Click
	/// checks.
	/// </summary>
	private void SaveInvoice()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string cmdText = string.Concat(ResourceStrings.GetString(1183299996), SalesForm.transactionId, ResourceStrings.GetString(1183312224));
			myConnection.Open();
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			command.Parameters.Add(ResourceStrings.GetString(1183302217), SqlDbType.DateTime);
			command.Parameters[ResourceStrings.GetString(1183302217)].Value = this.invoiceDatePicker.Value.ToShortDateString();
			command.Parameters.Add(ResourceStrings.GetString(1183302271), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183302271)].Value = DateTime.Now.ToShortTimeString();
			command.Parameters.Add(ResourceStrings.GetString(1183309230), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183309230)].Value = this.paymentOptionComboBox.SelectedItem.ToString();
			command.Parameters.Add(ResourceStrings.GetString(1183309299), SqlDbType.DateTime);
			command.Parameters[ResourceStrings.GetString(1183309299)].Value = this.dueDatePicker.Value.ToShortDateString();
			command.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
			command.Parameters[ResourceStrings.GetString(1183316620)].Value = this.descriptionTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312685)].Value = this.totalTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183299943), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183299943)].Value = this.discountTotalTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183312706), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312706)].Value = this.subtotalTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183312702), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312702)].Value = this.taxTotalTextBox.Text;
			command.Parameters.Add(ResourceStrings.GetString(1183312649), SqlDbType.Decimal);
			command.Parameters[ResourceStrings.GetString(1183312649)].Value = this.grandTotalTextBox.Text;
			command.CommandText = cmdText;
			command.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			this.commandFailed = true;
		}
	}

	/// <summary>
	/// Adds the tax total to the subtotal as floats and formats the sum with the same resource
	/// format as CalculateSubtotal; for example, 225 + 45 gives 270. A parse failure is logged and
	/// leaves the reset value from the first line.
	/// </summary>
	private void CalculateGrandTotal()
	{
		try
		{
			this.grandTotalTextBox.Text = ResourceStrings.GetString(1183315360);
			float subtotal = Convert.ToSingle(this.subtotalTextBox.Text);
			float taxTotal = Convert.ToSingle(this.taxTotalTextBox.Text);
			this.grandTotalTextBox.Text = (subtotal + taxTotal).ToString(ResourceStrings.GetString(1183301824));
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// RestoreStock runs first because it reads rows for this transactionId that the two deletes
	/// then remove. The grid is unbound before Close. Close raises FormClosed, which, with
	/// savedFlag still 0 and edit rights held, runs RestoreStock and both deletes again for the
	/// same transactionId.
	/// </summary>
	private void cancelButton_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(ResourceStrings.GetString(1183299738), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
		{
			this.RestoreStock();
			this.DeleteInvoiceLines();
			this.DeleteInvoiceRecord();
			this.itemsGrid.DataSource = null;
			this.itemsGrid.DataMember = null;
			this.Close();
		}
	}

	/// <summary>
	/// Each row returned for transactionId is handed to InsertLedgerEntry with its code, name and
	/// quantity columns. InsertLedgerEntry opens its own connection on every call, so its commands
	/// can run while this reader is still open on this connection.
	/// </summary>
	private void RestoreStock()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = string.Concat(ResourceStrings.GetString(1183299793), SalesForm.transactionId, ResourceStrings.GetString(1183312224));
			SqlCommand command = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.InsertLedgerEntry(reader[ResourceStrings.GetString(1183312583)].ToString(), reader[ResourceStrings.GetString(1183313500)].ToString(), reader[ResourceStrings.GetString(1183312092)].ToString());
			}
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Reads the stored quantity for the matching code and name (0 when no row matches). A second
	/// command then runs with the sum of that quantity and the given quantity as its parameter. For
	/// example, stored 43 and quantity 3 send 46. Code and name go through EscapeSqlText. A
	/// quantity that is not an integer throws before the second command and is only logged.
	/// </summary>
	public void InsertLedgerEntry(string itemCode, string itemName, string quantity)
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			string[] textArray1 = new string[5] { ResourceStrings.GetString(1183312170), EscapeSqlText(itemCode), ResourceStrings.GetString(1183299590), EscapeSqlText(itemName), ResourceStrings.GetString(1183312224) };
			string cmdText = string.Concat(textArray1);
			myConnection.Open();
			SqlCommand command1 = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command1.ExecuteReader();
			int num1 = 0;
			while (reader.Read())
			{
				num1 = Convert.ToInt32(reader[ResourceStrings.GetString(1183312364)]);
			}
			myConnection.Dispose();
			command1.Dispose();
			reader.Dispose();
			myConnection.ConnectionString = DatabaseConfig.ConnectionString;
			command1.Connection = myConnection;
			string[] textArray2 = new string[5] { ResourceStrings.GetString(1183299646), EscapeSqlText(itemCode), ResourceStrings.GetString(1183299590), EscapeSqlText(itemName), ResourceStrings.GetString(1183312224) };
			cmdText = string.Concat(textArray2);
			command1.CommandText = cmdText;
			myConnection.Open();
			// The sum is computed before the parameter is added. Its string form is converted back
			// to Int when the command executes.
			int num4 = num1 + Convert.ToInt32(quantity);
			command1.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
			command1.Parameters[ResourceStrings.GetString(1183299686)].Value = num4.ToString();
			command1.CommandText = cmdText;
			command1.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Runs a single command keyed on transactionId. An exception is logged, and the caller carries
	/// on with its next step.
	/// </summary>
	private void DeleteInvoiceRecord()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = string.Concat(ResourceStrings.GetString(1183300507), SalesForm.transactionId, ResourceStrings.GetString(1183312224));
			SqlCommand command1 = new SqlCommand(cmdText, myConnection);
			command1.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Same single-command shape as DeleteInvoiceRecord. It is called before it in
	/// cancelButton_Click and after it in FormClosed.
	/// </summary>
	private void DeleteInvoiceLines()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			string cmdText = string.Concat(ResourceStrings.GetString(1183300516), SalesForm.transactionId, ResourceStrings.GetString(1183312224));
			SqlCommand command1 = new SqlCommand(cmdText, myConnection);
			command1.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Skipped entirely without edit rights. Otherwise it clears MainForm11.SelectedProductId and,
	/// while nothing has been saved, restores stock before the deletes remove the rows it reads.
	/// </summary>
	private void SalesForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		if (this.canEditRecord)
		{
			MainForm11.SelectedProductId = string.Empty;
			if (this.savedFlag == 0)
			{
				this.RestoreStock();
				this.DeleteInvoiceRecord();
				this.DeleteInvoiceLines();
			}
		}
	}

	/// <summary>
	/// Needs a line picked by a cell click. Stock is restored from the line before it is deleted,
	/// the grid is reloaded, and the id is cleared so another delete needs a new click.
	/// </summary>
	private void deleteLineButton_Click(object sender, EventArgs e)
	{
		if (SalesForm.pendingRecordId != string.Empty)
		{
			if (MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
			{
				this.RestoreLineStock();
				this.DeleteSelectedLine();
				this.LoadItemsGrid();
				SalesForm.pendingRecordId = string.Empty;
			}
		}
	}

	/// <summary>
	/// The query combines pendingRecordId with transactionId, so only a line of the current invoice
	/// can match. Each matching row goes through InsertLedgerEntry.
	/// </summary>
	private void RestoreLineStock()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			object[] objArray1 = new object[5] { ResourceStrings.GetString(1183300420), SalesForm.pendingRecordId, ResourceStrings.GetString(1183300272), SalesForm.transactionId, ResourceStrings.GetString(1183312224) };
			string cmdText = string.Concat(objArray1);
			SqlCommand command1 = new SqlCommand(cmdText, myConnection);
			SqlDataReader reader = command1.ExecuteReader();
			while (reader.Read())
			{
				this.InsertLedgerEntry(reader[ResourceStrings.GetString(1183312583)].ToString(), reader[ResourceStrings.GetString(1183313500)].ToString(), reader[ResourceStrings.GetString(1183312092)].ToString());
			}
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Keyed on the same pendingRecordId and transactionId pair as RestoreLineStock, so it removes
	/// the rows whose stock was just restored.
	/// </summary>
	private void DeleteSelectedLine()
	{
		try
		{
			SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
			myConnection.Open();
			object[] objArray1 = new object[5] { ResourceStrings.GetString(1183300264), SalesForm.pendingRecordId, ResourceStrings.GetString(1183300272), SalesForm.transactionId, ResourceStrings.GetString(1183312224) };
			string cmdText = string.Concat(objArray1);
			SqlCommand command1 = new SqlCommand(cmdText, myConnection);
			command1.ExecuteNonQuery();
			myConnection.Close();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Opens the adjustment form only after a row click has replaced the initial resource string.
	/// The form is shown non-modally, and the grid is not reloaded here.
	/// </summary>
	private void editLineButton_Click(object sender, EventArgs e)
	{
		if (SalesForm.selectedRecordId != ResourceStrings.GetString(1183315360))
		{
			InventoryAdjustmentForm adjustmentForm = new InventoryAdjustmentForm();
			adjustmentForm.Show();
		}
	}

	/// <summary>
	/// Same steps as deleteLineButton_Click, reached from the grid's context menu.
	/// </summary>
	private void deleteMenuItem_Click(object sender, EventArgs e)
	{
		if (SalesForm.pendingRecordId != string.Empty)
		{
			if (MessageBox.Show(ResourceStrings.GetString(1183300597), ResourceStrings.GetString(1183303177), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
			{
				this.RestoreLineStock();
				this.DeleteSelectedLine();
				this.LoadItemsGrid();
				SalesForm.pendingRecordId = string.Empty;
			}
		}
	}

	/// <summary>
	/// Tests selectedRecordId against string.Empty rather than the initial resource string that
	/// editLineButton_Click uses.
	/// </summary>
	private void editMenuItem_Click(object sender, EventArgs e)
	{
		if (SalesForm.selectedRecordId != string.Empty)
		{
			InventoryAdjustmentForm adjustmentForm = new InventoryAdjustmentForm();
			adjustmentForm.Show();
		}
	}

	/// <summary>
	/// Enter moves focus down a fixed chain: item code, quantity, unit price, tax rate, tax mode,
	/// discount rate, add button, then pick button. Each box's KeyPress handler sets the next step.
	/// </summary>
	private void quantityTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = this.unitPriceTextBox;
		}
	}

	/// <summary>
	/// Enter first moves focus to the tax rate box. Any key other than a digit, backspace or comma
	/// is then swallowed, including Enter and the period, so fractions must be typed with a comma.
	/// Convert.ToSingle then parses that comma according to the current culture.
	/// </summary>
	private void unitPriceTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			if (e.KeyChar == '\r')
			{
				this.ActiveControl = this.taxRateTextBox;
			}
			if ((!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b')) && (e.KeyChar != ','))
			{
				e.Handled = true;
			}
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void taxRateTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = this.taxModeComboBox;
		}
	}

	private void taxModeComboBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = this.discountRateTextBox;
		}
	}

	private void discountRateTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = this.addItemButton;
		}
	}

	private void addItemButton_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			this.ActiveControl = this.pickItemButton;
		}
	}

	/// <summary>
	/// The static ReportCriteria is assigned before the viewer is created and shown, carrying the
	/// current transactionId as text.
	/// </summary>
	private void printButton_Click(object sender, EventArgs e)
	{
		try
		{
			ReportViewerWithSubreport.ReportCriteria = SalesForm.transactionId.ToString();
			ReportViewerWithSubreport reportViewer = new ReportViewerWithSubreport();
			reportViewer.Show();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Enter looks up the typed code, run through EscapeSqlText, and fills the item fields the same
	/// way LoadSelectedItem does, with the same TextChanged chain. found records whether any row
	/// was read. With no match the code is cleared, a message is shown and focus stays on the code.
	/// With a match, focus moves to quantity.
	/// </summary>
	private void itemCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			try
			{
				SqlConnection myConnection = new SqlConnection(DatabaseConfig.ConnectionString);
				myConnection.Open();
				bool found;
				string taxMode;
				string cmdText = ResourceStrings.GetString(1183298844) + EscapeSqlText(this.itemCodeTextBox.Text) + ResourceStrings.GetString(1183312224);
				SqlCommand command = new SqlCommand(cmdText, myConnection);
				SqlDataReader reader = command.ExecuteReader();
				found = false;
				while (reader.Read())
				{
					found = true;
					this.itemCodeTextBox.Text = reader[ResourceStrings.GetString(1183312583)].ToString();
					this.itemNameTextBox.Text = reader[ResourceStrings.GetString(1183313500)].ToString();
					this.taxRateTextBox.Text = reader[ResourceStrings.GetString(1183312614)].ToString();
					this.unitPriceTextBox.Text = reader[ResourceStrings.GetString(1183302425)].ToString();
					taxMode = reader[ResourceStrings.GetString(1183302408)].ToString();
					if (taxMode == ResourceStrings.GetString(1183317456))
					{
						this.taxModeComboBox.SelectedIndex = 0;
					}
					else if (taxMode == ResourceStrings.GetString(1183315360))
					{
						this.taxModeComboBox.SelectedIndex = 1;
					}
					this.quantityTextBox.Text = ResourceStrings.GetString(1183317456);
					this.discountRateTextBox.Text = ResourceStrings.GetString(1183315360);
					this.discountAmountTextBox.Text = ResourceStrings.GetString(1183315360);
				}
				myConnection.Close();
				if (!found)
				{
					this.itemCodeTextBox.Text = string.Empty;
					MessageBox.Show(ResourceStrings.GetString(1183298939), ResourceStrings.GetString(1183298776), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.ActiveControl = this.itemCodeTextBox;
				}
				else if (found)
				{
					this.ActiveControl = this.quantityTextBox;
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
			}
		}
	}

	/// <summary>
	/// Appends a resource string to the description on every click, so repeated clicks append it
	/// again.
	/// </summary>
	private void addNoteLabel_Click(object sender, EventArgs e)
	{
		try
		{
			this.descriptionTextBox.Text += ResourceStrings.GetString(1183298785);
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// A header double click gives RowIndex -1, so the row lookup throws, is logged, and no form
	/// opens. The CellClick handler also runs for the same row, so pendingRecordId is set as well.
	/// </summary>
	private void itemsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		try
		{
			SalesForm.selectedRecordId = this.itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
			InventoryAdjustmentForm adjustmentForm = new InventoryAdjustmentForm();
			adjustmentForm.Show();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Both ids are copied from the hidden first column. A header click (RowIndex -1) or a null
	/// cell throws, is logged, and leaves both ids unchanged.
	/// </summary>
	private void itemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		try
		{
			SalesForm.pendingRecordId = this.itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
			SalesForm.selectedRecordId = this.itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
		}
		catch (Exception exception)
		{
			ErrorLogger.WriteErrorLog(exception.Message + Environment.NewLine + exception.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Disposes the designer container, which owns the timer and context menu, then the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and wires the designer layout. The timer is enabled at 1000 ms. The tax mode combo
	/// receives the two strings that CalculateLineTotal and InsertSaleLine compare against. The
	/// amount, line total, discount amount and item name boxes are read-only. The print button
	/// starts hidden at the cancel button's location. The account combo gets design-time items
	/// before LoadAccounts binds it. All event handlers, including Load and FormClosed, are
	/// attached here.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		DataGridViewCellStyle style1 = new DataGridViewCellStyle();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesForm));
		this.refreshTimer = new Timer(this.components);
		this.invoiceGroupBox = new GroupBox();
		this.addNoteLabel = new Label();
		this.accountLabel = new Label();
		this.dueDateLabel = new Label();
		this.accountComboBox = new ComboBox();
		this.dueDatePicker = new DateTimePicker();
		this.invoiceDateLabel = new Label();
		this.invoiceDatePicker = new DateTimePicker();
		this.paymentOptionLabel = new Label();
		this.descriptionTextBox = new TextBox();
		this.paymentOptionComboBox = new ComboBox();
		this.descriptionLabel = new Label();
		this.customerGroupBox = new GroupBox();
		this.phoneLabel = new Label();
		this.phoneValueLabel = new Label();
		this.addressLabel = new Label();
		this.customerCodeLabel = new Label();
		this.customerCodeValueLabel = new Label();
		this.customerNameLabel = new Label();
		this.customerNameValueLabel = new Label();
		this.addressValueLabel = new Label();
		this.itemGroupBox = new GroupBox();
		this.lineTotalTextBox = new TextBox();
		this.lineTotalLabel = new Label();
		this.addItemButton = new Button();
		this.pickItemButton = new Button();
		this.discountAmountTextBox = new TextBox();
		this.discountAmountLabel = new Label();
		this.discountRateTextBox = new TextBox();
		this.discountRateLabel = new Label();
		this.taxModeComboBox = new ComboBox();
		this.taxModeLabel = new Label();
		this.taxRateTextBox = new TextBox();
		this.taxRateLabel = new Label();
		this.amountTextBox = new TextBox();
		this.amountLabel = new Label();
		this.unitPriceTextBox = new TextBox();
		this.unitPriceLabel = new Label();
		this.quantityTextBox = new TextBox();
		this.quantityLabel = new Label();
		this.itemNameTextBox = new TextBox();
		this.itemNameLabel = new Label();
		this.itemCodeTextBox = new TextBox();
		this.itemCodeLabel = new Label();
		this.itemsGroupBox = new GroupBox();
		this.itemsGrid = new DataGridView();
		this.gridContextMenu = new ContextMenuStrip(this.components);
		this.deleteMenuItem = new ToolStripMenuItem();
		this.editMenuItem = new ToolStripMenuItem();
		this.cancelButton = new Button();
		this.deleteLineButton = new Button();
		this.editLineButton = new Button();
		this.printButton = new Button();
		this.totalsPanel = new Panel();
		this.currencyLabel1 = new Label();
		this.currencyLabel2 = new Label();
		this.currencyLabel3 = new Label();
		this.currencyLabel4 = new Label();
		this.currencyLabel5 = new Label();
		this.grandTotalTextBox = new TextBox();
		this.taxTotalTextBox = new TextBox();
		this.subtotalTextBox = new TextBox();
		this.discountTotalTextBox = new TextBox();
		this.totalTextBox = new TextBox();
		this.grandTotalLabel = new Label();
		this.taxTotalLabel = new Label();
		this.subtotalLabel = new Label();
		this.discountTotalLabel = new Label();
		this.totalLabel = new Label();
		this.saveButton = new Button();
		this.userLabel = new Label();
		this.companyAddressLabel = new Label();
		this.companyPhoneLabel = new Label();
		this.companyEmailLabel = new Label();
		this.companyPhoneFaxLabel = new Label();
		this.companyNameLabel = new Label();
		this.invoiceGroupBox.SuspendLayout();
		this.customerGroupBox.SuspendLayout();
		this.itemGroupBox.SuspendLayout();
		this.itemsGroupBox.SuspendLayout();
		((ISupportInitialize) this.itemsGrid).BeginInit();
		this.gridContextMenu.SuspendLayout();
		this.totalsPanel.SuspendLayout();
		this.SuspendLayout();
		this.refreshTimer.Enabled = true;
		this.refreshTimer.Interval = 1000;
		this.refreshTimer.Tick += new EventHandler(this.refreshTimer_Tick);
		this.invoiceGroupBox.BackColor = Color.Transparent;
		this.invoiceGroupBox.Controls.Add(this.addNoteLabel);
		this.invoiceGroupBox.Controls.Add(this.accountLabel);
		this.invoiceGroupBox.Controls.Add(this.dueDateLabel);
		this.invoiceGroupBox.Controls.Add(this.accountComboBox);
		this.invoiceGroupBox.Controls.Add(this.dueDatePicker);
		this.invoiceGroupBox.Controls.Add(this.invoiceDateLabel);
		this.invoiceGroupBox.Controls.Add(this.invoiceDatePicker);
		this.invoiceGroupBox.Controls.Add(this.paymentOptionLabel);
		this.invoiceGroupBox.Controls.Add(this.descriptionTextBox);
		this.invoiceGroupBox.Controls.Add(this.paymentOptionComboBox);
		this.invoiceGroupBox.Controls.Add(this.descriptionLabel);
		this.invoiceGroupBox.Location = new Point(426, 12);
		this.invoiceGroupBox.Name = ResourceStrings.GetString(1183298583);
		this.invoiceGroupBox.Size = new Size(463, 128);
		this.invoiceGroupBox.TabIndex = 18;
		this.invoiceGroupBox.TabStop = false;
		this.invoiceGroupBox.Text = ResourceStrings.GetString(1183298567);
		this.addNoteLabel.AutoSize = true;
		this.addNoteLabel.Cursor = Cursors.PanEast;
		this.addNoteLabel.ForeColor = Color.SteelBlue;
		this.addNoteLabel.Location = new Point(6, 107);
		this.addNoteLabel.Name = ResourceStrings.GetString(1183298620);
		this.addNoteLabel.Size = new Size(28, 13);
		this.addNoteLabel.TabIndex = 20;
		this.addNoteLabel.Text = ResourceStrings.GetString(1183298604);
		this.addNoteLabel.Click += new EventHandler(this.addNoteLabel_Click);
		this.accountLabel.AutoSize = true;
		this.accountLabel.Location = new Point(243, 25);
		this.accountLabel.Name = ResourceStrings.GetString(1183298649);
		this.accountLabel.Size = new Size(51, 13);
		this.accountLabel.TabIndex = 18;
		this.accountLabel.Text = ResourceStrings.GetString(1183298675);
		this.dueDateLabel.AutoSize = true;
		this.dueDateLabel.Location = new Point(243, 52);
		this.dueDateLabel.Name = ResourceStrings.GetString(1183298670);
		this.dueDateLabel.Size = new Size(61, 13);
		this.dueDateLabel.TabIndex = 17;
		this.dueDateLabel.Text = ResourceStrings.GetString(1183299480);
		this.accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.accountComboBox.FormattingEnabled = true;
		object[] accountItems = new object[] { ResourceStrings.GetString(1183309276), ResourceStrings.GetString(1183301111), ResourceStrings.GetString(1183299470) };
		this.accountComboBox.Items.AddRange(accountItems);
		this.accountComboBox.Location = new Point(307, 21);
		this.accountComboBox.Name = ResourceStrings.GetString(1183299499);
		this.accountComboBox.Size = new Size(148, 21);
		this.accountComboBox.TabIndex = 16;
		this.dueDatePicker.Location = new Point(307, 48);
		this.dueDatePicker.Name = ResourceStrings.GetString(1183299544);
		this.dueDatePicker.Size = new Size(148, 20);
		this.dueDatePicker.TabIndex = 15;
		this.invoiceDateLabel.AutoSize = true;
		this.invoiceDateLabel.Location = new Point(6, 25);
		this.invoiceDateLabel.Name = ResourceStrings.GetString(1183306817);
		this.invoiceDateLabel.Size = new Size(59, 13);
		this.invoiceDateLabel.TabIndex = 7;
		this.invoiceDateLabel.Text = ResourceStrings.GetString(1183299577);
		this.invoiceDatePicker.Location = new Point(77, 21);
		this.invoiceDatePicker.Name = ResourceStrings.GetString(1183299354);
		this.invoiceDatePicker.Size = new Size(160, 20);
		this.invoiceDatePicker.TabIndex = 8;
		this.paymentOptionLabel.AutoSize = true;
		this.paymentOptionLabel.Location = new Point(6, 51);
		this.paymentOptionLabel.Name = ResourceStrings.GetString(1183299387);
		this.paymentOptionLabel.Size = new Size(67, 13);
		this.paymentOptionLabel.TabIndex = 9;
		this.paymentOptionLabel.Text = ResourceStrings.GetString(1183299366);
		this.descriptionTextBox.Location = new Point(77, 75);
		this.descriptionTextBox.Multiline = true;
		this.descriptionTextBox.Name = ResourceStrings.GetString(1183299393);
		this.descriptionTextBox.Size = new Size(378, 45);
		this.descriptionTextBox.TabIndex = 12;
		this.paymentOptionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.paymentOptionComboBox.FormattingEnabled = true;
		object[] paymentItems = new object[] { ResourceStrings.GetString(1183309276), ResourceStrings.GetString(1183301111), ResourceStrings.GetString(1183299470) };
		this.paymentOptionComboBox.Items.AddRange(paymentItems);
		this.paymentOptionComboBox.Location = new Point(77, 48);
		this.paymentOptionComboBox.Name = ResourceStrings.GetString(1183299451);
		this.paymentOptionComboBox.Size = new Size(160, 21);
		this.paymentOptionComboBox.TabIndex = 10;
		this.paymentOptionComboBox.SelectedIndexChanged += new EventHandler(this.paymentOptionComboBox_SelectedIndexChanged);
		this.descriptionLabel.AutoSize = true;
		this.descriptionLabel.Location = new Point(6, 78);
		this.descriptionLabel.Name = ResourceStrings.GetString(1183307271);
		this.descriptionLabel.Size = new Size(50, 13);
		this.descriptionLabel.TabIndex = 11;
		this.descriptionLabel.Text = ResourceStrings.GetString(1183299218);
		this.customerGroupBox.BackColor = Color.Transparent;
		this.customerGroupBox.Controls.Add(this.phoneLabel);
		this.customerGroupBox.Controls.Add(this.phoneValueLabel);
		this.customerGroupBox.Controls.Add(this.addressLabel);
		this.customerGroupBox.Controls.Add(this.customerCodeLabel);
		this.customerGroupBox.Controls.Add(this.customerCodeValueLabel);
		this.customerGroupBox.Controls.Add(this.customerNameLabel);
		this.customerGroupBox.Controls.Add(this.customerNameValueLabel);
		this.customerGroupBox.Controls.Add(this.addressValueLabel);
		this.customerGroupBox.Location = new Point(12, 12);
		this.customerGroupBox.Name = ResourceStrings.GetString(1183299211);
		this.customerGroupBox.Size = new Size(408, 127);
		this.customerGroupBox.TabIndex = 17;
		this.customerGroupBox.TabStop = false;
		this.customerGroupBox.Text = ResourceStrings.GetString(1183299259);
		this.phoneLabel.AutoSize = true;
		this.phoneLabel.BackColor = Color.Transparent;
		this.phoneLabel.Location = new Point(6, 105);
		this.phoneLabel.Name = ResourceStrings.GetString(1183299264);
		this.phoneLabel.Size = new Size(43, 13);
		this.phoneLabel.TabIndex = 6;
		this.phoneLabel.Text = ResourceStrings.GetString(1183306761);
		this.phoneValueLabel.AutoSize = true;
		this.phoneValueLabel.Location = new Point(74, 105);
		this.phoneValueLabel.Name = ResourceStrings.GetString(1183299314);
		this.phoneValueLabel.Size = new Size(16, 13);
		this.phoneValueLabel.TabIndex = 7;
		this.phoneValueLabel.Text = ResourceStrings.GetString(1183309136);
		this.addressLabel.AutoSize = true;
		this.addressLabel.BackColor = Color.Transparent;
		this.addressLabel.Location = new Point(6, 80);
		this.addressLabel.Name = ResourceStrings.GetString(1183299303);
		this.addressLabel.Size = new Size(31, 13);
		this.addressLabel.TabIndex = 4;
		this.addressLabel.Text = ResourceStrings.GetString(1183299090);
		this.customerCodeLabel.AutoSize = true;
		this.customerCodeLabel.BackColor = Color.Transparent;
		this.customerCodeLabel.Location = new Point(6, 27);
		this.customerCodeLabel.Name = ResourceStrings.GetString(1183317917);
		this.customerCodeLabel.Size = new Size(62, 13);
		this.customerCodeLabel.TabIndex = 0;
		this.customerCodeLabel.Text = ResourceStrings.GetString(1183299073);
		this.customerCodeValueLabel.AutoSize = true;
		this.customerCodeValueLabel.Location = new Point(74, 27);
		this.customerCodeValueLabel.Name = ResourceStrings.GetString(1183299132);
		this.customerCodeValueLabel.Size = new Size(16, 13);
		this.customerCodeValueLabel.TabIndex = 1;
		this.customerCodeValueLabel.Text = ResourceStrings.GetString(1183309136);
		this.customerNameLabel.AutoSize = true;
		this.customerNameLabel.BackColor = Color.Transparent;
		this.customerNameLabel.Location = new Point(6, 53);
		this.customerNameLabel.Name = ResourceStrings.GetString(1183307574);
		this.customerNameLabel.Size = new Size(54, 13);
		this.customerNameLabel.TabIndex = 2;
		this.customerNameLabel.Text = ResourceStrings.GetString(1183299159);
		this.customerNameValueLabel.AutoSize = true;
		this.customerNameValueLabel.Location = new Point(74, 53);
		this.customerNameValueLabel.Name = ResourceStrings.GetString(1183299184);
		this.customerNameValueLabel.Size = new Size(16, 13);
		this.customerNameValueLabel.TabIndex = 3;
		this.customerNameValueLabel.Text = ResourceStrings.GetString(1183309136);
		this.addressValueLabel.AutoSize = true;
		this.addressValueLabel.Location = new Point(74, 80);
		this.addressValueLabel.Name = ResourceStrings.GetString(1183299181);
		this.addressValueLabel.Size = new Size(16, 13);
		this.addressValueLabel.TabIndex = 5;
		this.addressValueLabel.Text = ResourceStrings.GetString(1183309136);
		this.itemGroupBox.BackColor = Color.Transparent;
		this.itemGroupBox.Controls.Add(this.lineTotalTextBox);
		this.itemGroupBox.Controls.Add(this.lineTotalLabel);
		this.itemGroupBox.Controls.Add(this.addItemButton);
		this.itemGroupBox.Controls.Add(this.pickItemButton);
		this.itemGroupBox.Controls.Add(this.discountAmountTextBox);
		this.itemGroupBox.Controls.Add(this.discountAmountLabel);
		this.itemGroupBox.Controls.Add(this.discountRateTextBox);
		this.itemGroupBox.Controls.Add(this.discountRateLabel);
		this.itemGroupBox.Controls.Add(this.taxModeComboBox);
		this.itemGroupBox.Controls.Add(this.taxModeLabel);
		this.itemGroupBox.Controls.Add(this.taxRateTextBox);
		this.itemGroupBox.Controls.Add(this.taxRateLabel);
		this.itemGroupBox.Controls.Add(this.amountTextBox);
		this.itemGroupBox.Controls.Add(this.amountLabel);
		this.itemGroupBox.Controls.Add(this.unitPriceTextBox);
		this.itemGroupBox.Controls.Add(this.unitPriceLabel);
		this.itemGroupBox.Controls.Add(this.quantityTextBox);
		this.itemGroupBox.Controls.Add(this.quantityLabel);
		this.itemGroupBox.Controls.Add(this.itemNameTextBox);
		this.itemGroupBox.Controls.Add(this.itemNameLabel);
		this.itemGroupBox.Controls.Add(this.itemCodeTextBox);
		this.itemGroupBox.Controls.Add(this.itemCodeLabel);
		this.itemGroupBox.Location = new Point(12, 146);
		this.itemGroupBox.Name = ResourceStrings.GetString(1183304231);
		this.itemGroupBox.Size = new Size(877, 107);
		this.itemGroupBox.TabIndex = 16;
		this.itemGroupBox.TabStop = false;
		this.itemGroupBox.Text = ResourceStrings.GetString(1183297920);
		this.lineTotalTextBox.Location = new Point(792, 41);
		this.lineTotalTextBox.Name = ResourceStrings.GetString(1183297969);
		this.lineTotalTextBox.ReadOnly = true;
		this.lineTotalTextBox.Size = new Size(75, 20);
		this.lineTotalTextBox.TabIndex = 33;
		this.lineTotalLabel.AutoSize = true;
		this.lineTotalLabel.Location = new Point(789, 25);
		this.lineTotalLabel.Name = ResourceStrings.GetString(1183297960);
		this.lineTotalLabel.Size = new Size(70, 13);
		this.lineTotalLabel.TabIndex = 32;
		this.lineTotalLabel.Text = ResourceStrings.GetString(1183309432);
		this.addItemButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.addItemButton.Location = new Point(807, 67);
		this.addItemButton.Name = ResourceStrings.GetString(1183298011);
		this.addItemButton.Size = new Size(62, 33);
		this.addItemButton.TabIndex = 31;
		this.addItemButton.Text = ResourceStrings.GetString(1183297998);
		this.addItemButton.UseVisualStyleBackColor = true;
		this.addItemButton.Click += new EventHandler(this.addItemButton_Click);
		this.addItemButton.KeyPress += new KeyPressEventHandler(this.addItemButton_KeyPress);
		this.pickItemButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.pickItemButton.Location = new Point(9, 67);
		this.pickItemButton.Name = ResourceStrings.GetString(1183298043);
		this.pickItemButton.Size = new Size(62, 33);
		this.pickItemButton.TabIndex = 0;
		this.pickItemButton.Text = ResourceStrings.GetString(1183298031);
		this.pickItemButton.UseVisualStyleBackColor = true;
		this.pickItemButton.Click += new EventHandler(this.pickItemButton_Click);
		this.discountAmountTextBox.Location = new Point(705, 41);
		this.discountAmountTextBox.Name = ResourceStrings.GetString(1183297816);
		this.discountAmountTextBox.ReadOnly = true;
		this.discountAmountTextBox.Size = new Size(75, 20);
		this.discountAmountTextBox.TabIndex = 30;
		this.discountAmountLabel.AutoSize = true;
		this.discountAmountLabel.Location = new Point(702, 25);
		this.discountAmountLabel.Name = ResourceStrings.GetString(1183297844);
		this.discountAmountLabel.Size = new Size(67, 13);
		this.discountAmountLabel.TabIndex = 29;
		this.discountAmountLabel.Text = ResourceStrings.GetString(1183297830);
		this.discountRateTextBox.Location = new Point(618, 41);
		this.discountRateTextBox.Name = ResourceStrings.GetString(1183297863);
		this.discountRateTextBox.Size = new Size(75, 20);
		this.discountRateTextBox.TabIndex = 28;
		this.discountRateTextBox.TextChanged += new EventHandler(this.discountRateTextBox_TextChanged);
		this.discountRateTextBox.KeyPress += new KeyPressEventHandler(this.discountRateTextBox_KeyPress);
		this.discountRateLabel.AutoSize = true;
		this.discountRateLabel.Location = new Point(615, 25);
		this.discountRateLabel.Name = ResourceStrings.GetString(1183297917);
		this.discountRateLabel.Size = new Size(70, 13);
		this.discountRateLabel.TabIndex = 27;
		this.discountRateLabel.Text = ResourceStrings.GetString(1183297903);
		this.taxModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.taxModeComboBox.FormattingEnabled = true;
		object[] taxModeItems = new object[] { ResourceStrings.GetString(1183311034), ResourceStrings.GetString(1183311066) };
		this.taxModeComboBox.Items.AddRange(taxModeItems);
		this.taxModeComboBox.Location = new Point(531, 41);
		this.taxModeComboBox.Name = ResourceStrings.GetString(1183297678);
		this.taxModeComboBox.Size = new Size(75, 21);
		this.taxModeComboBox.TabIndex = 26;
		this.taxModeComboBox.SelectedIndexChanged += new EventHandler(this.taxModeComboBox_SelectedIndexChanged);
		this.taxModeComboBox.KeyPress += new KeyPressEventHandler(this.taxModeComboBox_KeyPress);
		this.taxModeLabel.AutoSize = true;
		this.taxModeLabel.Location = new Point(528, 26);
		this.taxModeLabel.Name = ResourceStrings.GetString(1183297702);
		this.taxModeLabel.Size = new Size(60, 13);
		this.taxModeLabel.TabIndex = 25;
		this.taxModeLabel.Text = ResourceStrings.GetString(1183309384);
		this.taxRateTextBox.Location = new Point(444, 41);
		this.taxRateTextBox.Name = ResourceStrings.GetString(1183297744);
		this.taxRateTextBox.Size = new Size(75, 20);
		this.taxRateTextBox.TabIndex = 24;
		this.taxRateTextBox.TextChanged += new EventHandler(this.taxRateTextBox_TextChanged);
		this.taxRateTextBox.KeyPress += new KeyPressEventHandler(this.taxRateTextBox_KeyPress);
		this.taxRateLabel.AutoSize = true;
		this.taxRateLabel.Location = new Point(441, 25);
		this.taxRateLabel.Name = ResourceStrings.GetString(1183297738);
		this.taxRateLabel.Size = new Size(54, 13);
		this.taxRateLabel.TabIndex = 23;
		this.taxRateLabel.Text = ResourceStrings.GetString(1183297780);
		this.amountTextBox.Location = new Point(357, 41);
		this.amountTextBox.Name = ResourceStrings.GetString(1183297555);
		this.amountTextBox.ReadOnly = true;
		this.amountTextBox.Size = new Size(75, 20);
		this.amountTextBox.TabIndex = 22;
		this.amountLabel.AutoSize = true;
		this.amountLabel.Location = new Point(354, 25);
		this.amountLabel.Name = ResourceStrings.GetString(1183297550);
		this.amountLabel.Size = new Size(32, 13);
		this.amountLabel.TabIndex = 21;
		this.amountLabel.Text = ResourceStrings.GetString(1183300722);
		this.unitPriceTextBox.Location = new Point(270, 41);
		this.unitPriceTextBox.Name = ResourceStrings.GetString(1183297592);
		this.unitPriceTextBox.Size = new Size(75, 20);
		this.unitPriceTextBox.TabIndex = 20;
		this.unitPriceTextBox.TextChanged += new EventHandler(this.unitPriceTextBox_TextChanged);
		this.unitPriceTextBox.KeyPress += new KeyPressEventHandler(this.unitPriceTextBox_KeyPress);
		this.unitPriceLabel.AutoSize = true;
		this.unitPriceLabel.Location = new Point(267, 25);
		this.unitPriceLabel.Name = ResourceStrings.GetString(1183297617);
		this.unitPriceLabel.Size = new Size(29, 13);
		this.unitPriceLabel.TabIndex = 19;
		this.unitPriceLabel.Text = ResourceStrings.GetString(1183300678);
		this.quantityTextBox.Location = new Point(183, 41);
		this.quantityTextBox.Name = ResourceStrings.GetString(1183297603);
		this.quantityTextBox.Size = new Size(75, 20);
		this.quantityTextBox.TabIndex = 18;
		this.quantityTextBox.TextChanged += new EventHandler(this.quantityTextBox_TextChanged);
		this.quantityTextBox.KeyPress += new KeyPressEventHandler(this.quantityTextBox_KeyPress);
		this.quantityLabel.AutoSize = true;
		this.quantityLabel.Location = new Point(180, 25);
		this.quantityLabel.Name = ResourceStrings.GetString(1183306976);
		this.quantityLabel.Size = new Size(36, 13);
		this.quantityLabel.TabIndex = 17;
		this.quantityLabel.Text = ResourceStrings.GetString(1183300699);
		this.itemNameTextBox.Location = new Point(96, 41);
		this.itemNameTextBox.Name = ResourceStrings.GetString(1183297659);
		this.itemNameTextBox.ReadOnly = true;
		this.itemNameTextBox.Size = new Size(75, 20);
		this.itemNameTextBox.TabIndex = 16;
		this.itemNameLabel.AutoSize = true;
		this.itemNameLabel.Location = new Point(93, 25);
		this.itemNameLabel.Name = ResourceStrings.GetString(1183297646);
		this.itemNameLabel.Size = new Size(47, 13);
		this.itemNameLabel.TabIndex = 15;
		this.itemNameLabel.Text = ResourceStrings.GetString(1183298457);
		this.itemCodeTextBox.Location = new Point(9, 41);
		this.itemCodeTextBox.Name = ResourceStrings.GetString(1183298482);
		this.itemCodeTextBox.Size = new Size(75, 20);
		this.itemCodeTextBox.TabIndex = 14;
		this.itemCodeTextBox.KeyPress += new KeyPressEventHandler(this.itemCodeTextBox_KeyPress);
		this.itemCodeLabel.AutoSize = true;
		this.itemCodeLabel.Location = new Point(6, 25);
		this.itemCodeLabel.Name = ResourceStrings.GetString(1183306782);
		this.itemCodeLabel.Size = new Size(57, 13);
		this.itemCodeLabel.TabIndex = 1;
		this.itemCodeLabel.Text = ResourceStrings.GetString(1183300651);
		this.itemsGroupBox.BackColor = Color.Transparent;
		this.itemsGroupBox.Controls.Add(this.itemsGrid);
		this.itemsGroupBox.Location = new Point(12, 259);
		this.itemsGroupBox.Name = ResourceStrings.GetString(1183317222);
		this.itemsGroupBox.Size = new Size(877, 244);
		this.itemsGroupBox.TabIndex = 19;
		this.itemsGroupBox.TabStop = false;
		this.itemsGroupBox.Text = ResourceStrings.GetString(1183298468);
		this.itemsGrid.AllowUserToAddRows = false;
		this.itemsGrid.AllowUserToResizeColumns = false;
		this.itemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.itemsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		this.itemsGrid.BackgroundColor = Color.White;
		this.itemsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
		this.itemsGrid.ColumnHeadersHeight = 40;
		this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.itemsGrid.ContextMenuStrip = this.gridContextMenu;
		style1.Alignment = DataGridViewContentAlignment.MiddleLeft;
		style1.BackColor = SystemColors.Window;
		style1.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
		style1.ForeColor = SystemColors.ControlText;
		style1.Padding = new Padding(3, 7, 3, 7);
		style1.SelectionBackColor = Color.YellowGreen;
		style1.SelectionForeColor = Color.Black;
		style1.WrapMode = DataGridViewTriState.False;
		this.itemsGrid.DefaultCellStyle = style1;
		this.itemsGrid.Dock = DockStyle.Fill;
		this.itemsGrid.GridColor = Color.White;
		this.itemsGrid.Location = new Point(3, 16);
		this.itemsGrid.MultiSelect = false;
		this.itemsGrid.Name = ResourceStrings.GetString(1183298526);
		this.itemsGrid.ReadOnly = true;
		this.itemsGrid.RowHeadersVisible = false;
		this.itemsGrid.RowTemplate.Height = 35;
		this.itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.itemsGrid.Size = new Size(871, 225);
		this.itemsGrid.TabIndex = 48;
		this.itemsGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.itemsGrid_CellDoubleClick);
		this.itemsGrid.CellClick += new DataGridViewCellEventHandler(this.itemsGrid_CellClick);
		this.gridContextMenu.Items.AddRange(new ToolStripItem[] { this.deleteMenuItem, this.editMenuItem });
		this.gridContextMenu.Name = ResourceStrings.GetString(1183298549);
		this.gridContextMenu.ShowImageMargin = false;
		this.gridContextMenu.Size = new Size(169, 48);
		this.deleteMenuItem.BackgroundImage = (Image) resources.GetObject(ResourceStrings.GetString(1183306222));
		this.deleteMenuItem.Name = ResourceStrings.GetString(1183306023);
		this.deleteMenuItem.Size = new Size(168, 22);
		this.deleteMenuItem.Text = ResourceStrings.GetString(1183298324);
		this.deleteMenuItem.Click += new EventHandler(this.deleteMenuItem_Click);
		this.editMenuItem.BackgroundImage = (Image) resources.GetObject(ResourceStrings.GetString(1183298354));
		this.editMenuItem.Name = ResourceStrings.GetString(1183298383);
		this.editMenuItem.Size = new Size(168, 22);
		this.editMenuItem.Text = ResourceStrings.GetString(1183298196);
		this.editMenuItem.Click += new EventHandler(this.editMenuItem_Click);
		this.cancelButton.BackColor = Color.Transparent;
		this.cancelButton.BackgroundImage = (Image) resources.GetObject(ResourceStrings.GetString(1183298230));
		this.cancelButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.cancelButton.Location = new Point(673, 625);
		this.cancelButton.Name = ResourceStrings.GetString(1183298260);
		this.cancelButton.Size = new Size(105, 33);
		this.cancelButton.TabIndex = 21;
		this.cancelButton.Text = ResourceStrings.GetString(1183298250);
		this.cancelButton.UseVisualStyleBackColor = false;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		this.deleteLineButton.BackColor = Color.Transparent;
		this.deleteLineButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.deleteLineButton.Location = new Point(12, 509);
		this.deleteLineButton.Name = ResourceStrings.GetString(1183298297);
		this.deleteLineButton.Size = new Size(135, 27);
		this.deleteLineButton.TabIndex = 32;
		this.deleteLineButton.Text = ResourceStrings.GetString(1183298324);
		this.deleteLineButton.UseVisualStyleBackColor = false;
		this.deleteLineButton.Click += new EventHandler(this.deleteLineButton_Click);
		this.editLineButton.BackColor = Color.Transparent;
		this.editLineButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.editLineButton.Location = new Point(153, 509);
		this.editLineButton.Name = ResourceStrings.GetString(1183298284);
		this.editLineButton.Size = new Size(135, 27);
		this.editLineButton.TabIndex = 33;
		this.editLineButton.Text = ResourceStrings.GetString(1183298196);
		this.editLineButton.UseVisualStyleBackColor = false;
		this.editLineButton.Click += new EventHandler(this.editLineButton_Click);
		this.printButton.BackColor = Color.Transparent;
		this.printButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.printButton.Location = new Point(673, 625);
		this.printButton.Name = ResourceStrings.GetString(1183298059);
		this.printButton.Size = new Size(105, 33);
		this.printButton.TabIndex = 44;
		this.printButton.TabStop = false;
		this.printButton.Text = ResourceStrings.GetString(1183298104);
		this.printButton.UseVisualStyleBackColor = false;
		this.printButton.Visible = false;
		this.printButton.Click += new EventHandler(this.printButton_Click);
		this.totalsPanel.BackColor = Color.Transparent;
		this.totalsPanel.Controls.Add(this.currencyLabel1);
		this.totalsPanel.Controls.Add(this.currencyLabel2);
		this.totalsPanel.Controls.Add(this.currencyLabel3);
		this.totalsPanel.Controls.Add(this.currencyLabel4);
		this.totalsPanel.Controls.Add(this.currencyLabel5);
		this.totalsPanel.Controls.Add(this.grandTotalTextBox);
		this.totalsPanel.Controls.Add(this.taxTotalTextBox);
		this.totalsPanel.Controls.Add(this.subtotalTextBox);
		this.totalsPanel.Controls.Add(this.discountTotalTextBox);
		this.totalsPanel.Controls.Add(this.totalTextBox);
		this.totalsPanel.Controls.Add(this.grandTotalLabel);
		this.totalsPanel.Controls.Add(this.taxTotalLabel);
		this.totalsPanel.Controls.Add(this.subtotalLabel);
		this.totalsPanel.Controls.Add(this.discountTotalLabel);
		this.totalsPanel.Controls.Add(this.totalLabel);
		this.totalsPanel.Location = new Point(701, 509);
		this.totalsPanel.Name = ResourceStrings.GetString(1183298093);
		this.totalsPanel.Size = new Size(188, 110);
		this.totalsPanel.TabIndex = 45;
		this.currencyLabel1.AutoSize = true;
		this.currencyLabel1.Location = new Point(159, 93);
		this.currencyLabel1.Name = ResourceStrings.GetString(1183298136);
		this.currencyLabel1.Size = new Size(20, 13);
		this.currencyLabel1.TabIndex = 58;
		this.currencyLabel1.Text = ResourceStrings.GetString(1183298122);
		this.currencyLabel2.AutoSize = true;
		this.currencyLabel2.Location = new Point(159, 71);
		this.currencyLabel2.Name = ResourceStrings.GetString(1183298161);
		this.currencyLabel2.Size = new Size(20, 13);
		this.currencyLabel2.TabIndex = 57;
		this.currencyLabel2.Text = ResourceStrings.GetString(1183298122);
		this.currencyLabel3.AutoSize = true;
		this.currencyLabel3.Location = new Point(159, 49);
		this.currencyLabel3.Name = ResourceStrings.GetString(1183298147);
		this.currencyLabel3.Size = new Size(20, 13);
		this.currencyLabel3.TabIndex = 56;
		this.currencyLabel3.Text = ResourceStrings.GetString(1183298122);
		this.currencyLabel4.AutoSize = true;
		this.currencyLabel4.Location = new Point(159, 27);
		this.currencyLabel4.Name = ResourceStrings.GetString(1183298157);
		this.currencyLabel4.Size = new Size(20, 13);
		this.currencyLabel4.TabIndex = 55;
		this.currencyLabel4.Text = ResourceStrings.GetString(1183298122);
		this.currencyLabel5.AutoSize = true;
		this.currencyLabel5.Location = new Point(159, 5);
		this.currencyLabel5.Name = ResourceStrings.GetString(1183296927);
		this.currencyLabel5.Size = new Size(20, 13);
		this.currencyLabel5.TabIndex = 54;
		this.currencyLabel5.Text = ResourceStrings.GetString(1183298122);
		this.grandTotalTextBox.Location = new Point(81, 90);
		this.grandTotalTextBox.Name = ResourceStrings.GetString(1183296905);
		this.grandTotalTextBox.ReadOnly = true;
		this.grandTotalTextBox.RightToLeft = RightToLeft.Yes;
		this.grandTotalTextBox.Size = new Size(76, 20);
		this.grandTotalTextBox.TabIndex = 53;
		this.taxTotalTextBox.Location = new Point(81, 68);
		this.taxTotalTextBox.Name = ResourceStrings.GetString(1183296928);
		this.taxTotalTextBox.ReadOnly = true;
		this.taxTotalTextBox.RightToLeft = RightToLeft.Yes;
		this.taxTotalTextBox.Size = new Size(76, 20);
		this.taxTotalTextBox.TabIndex = 52;
		this.subtotalTextBox.Location = new Point(81, 46);
		this.subtotalTextBox.Name = ResourceStrings.GetString(1183296988);
		this.subtotalTextBox.ReadOnly = true;
		this.subtotalTextBox.RightToLeft = RightToLeft.Yes;
		this.subtotalTextBox.Size = new Size(76, 20);
		this.subtotalTextBox.TabIndex = 51;
		this.discountTotalTextBox.Location = new Point(81, 24);
		this.discountTotalTextBox.Name = ResourceStrings.GetString(1183297016);
		this.discountTotalTextBox.ReadOnly = true;
		this.discountTotalTextBox.RightToLeft = RightToLeft.Yes;
		this.discountTotalTextBox.Size = new Size(76, 20);
		this.discountTotalTextBox.TabIndex = 50;
		this.totalTextBox.Location = new Point(81, 2);
		this.totalTextBox.Name = ResourceStrings.GetString(1183296792);
		this.totalTextBox.ReadOnly = true;
		this.totalTextBox.RightToLeft = RightToLeft.Yes;
		this.totalTextBox.Size = new Size(76, 20);
		this.totalTextBox.TabIndex = 49;
		this.grandTotalLabel.AutoSize = true;
		this.grandTotalLabel.Location = new Point(3, 93);
		this.grandTotalLabel.Name = ResourceStrings.GetString(1183296826);
		this.grandTotalLabel.Size = new Size(73, 13);
		this.grandTotalLabel.TabIndex = 48;
		this.grandTotalLabel.Text = ResourceStrings.GetString(1183296804);
		this.taxTotalLabel.AutoSize = true;
		this.taxTotalLabel.Location = new Point(3, 71);
		this.taxTotalLabel.Name = ResourceStrings.GetString(1183296857);
		this.taxTotalLabel.Size = new Size(56, 13);
		this.taxTotalLabel.TabIndex = 47;
		this.taxTotalLabel.Text = ResourceStrings.GetString(1183309395);
		this.subtotalLabel.AutoSize = true;
		this.subtotalLabel.Location = new Point(3, 49);
		this.subtotalLabel.Name = ResourceStrings.GetString(1183296843);
		this.subtotalLabel.Size = new Size(61, 13);
		this.subtotalLabel.TabIndex = 46;
		this.subtotalLabel.Text = ResourceStrings.GetString(1183309372);
		this.discountTotalLabel.AutoSize = true;
		this.discountTotalLabel.Location = new Point(3, 27);
		this.discountTotalLabel.Name = ResourceStrings.GetString(1183296885);
		this.discountTotalLabel.Size = new Size(72, 13);
		this.discountTotalLabel.TabIndex = 45;
		this.discountTotalLabel.Text = ResourceStrings.GetString(1183296871);
		this.totalLabel.AutoSize = true;
		this.totalLabel.Location = new Point(3, 5);
		this.totalLabel.Name = ResourceStrings.GetString(1183296644);
		this.totalLabel.Size = new Size(70, 13);
		this.totalLabel.TabIndex = 44;
		this.totalLabel.Text = ResourceStrings.GetString(1183309432);
		this.saveButton.BackColor = Color.Transparent;
		this.saveButton.BackgroundImageLayout = ImageLayout.Stretch;
		this.saveButton.Location = new Point(784, 625);
		this.saveButton.Name = ResourceStrings.GetString(1183296694);
		this.saveButton.Size = new Size(105, 33);
		this.saveButton.TabIndex = 20;
		this.saveButton.Text = ResourceStrings.GetString(1183301283);
		this.saveButton.UseVisualStyleBackColor = false;
		this.saveButton.Click += new EventHandler(this.saveButton_Click);
		this.userLabel.AutoSize = true;
		this.userLabel.BackColor = Color.Transparent;
		this.userLabel.Font = new Font(ResourceStrings.GetString(1183317031), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.userLabel.Location = new Point(279, 636);
		this.userLabel.Name = ResourceStrings.GetString(1183296683);
		this.userLabel.Size = new Size(136, 15);
		this.userLabel.TabIndex = 59;
		this.userLabel.Text = ResourceStrings.GetString(1183299017);
		this.userLabel.Visible = false;
		this.companyAddressLabel.AutoSize = true;
		this.companyAddressLabel.BackColor = Color.Transparent;
		this.companyAddressLabel.Font = new Font(ResourceStrings.GetString(1183317031), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.companyAddressLabel.Location = new Point(12, 616);
		this.companyAddressLabel.Name = ResourceStrings.GetString(1183296735);
		this.companyAddressLabel.Size = new Size(42, 15);
		this.companyAddressLabel.TabIndex = 58;
		this.companyAddressLabel.Text = ResourceStrings.GetString(1183296717);
		this.companyAddressLabel.Visible = false;
		this.companyPhoneLabel.AutoSize = true;
		this.companyPhoneLabel.BackColor = Color.Transparent;
		this.companyPhoneLabel.Font = new Font(ResourceStrings.GetString(1183317031), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.companyPhoneLabel.Location = new Point(12, 636);
		this.companyPhoneLabel.Name = ResourceStrings.GetString(1183296740);
		this.companyPhoneLabel.Size = new Size(50, 15);
		this.companyPhoneLabel.TabIndex = 57;
		this.companyPhoneLabel.Text = ResourceStrings.GetString(1183296539);
		this.companyPhoneLabel.Visible = false;
		this.companyEmailLabel.AutoSize = true;
		this.companyEmailLabel.BackColor = Color.Transparent;
		this.companyEmailLabel.Font = new Font(ResourceStrings.GetString(1183317031), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.companyEmailLabel.Location = new Point(279, 616);
		this.companyEmailLabel.Name = ResourceStrings.GetString(1183296517);
		this.companyEmailLabel.Size = new Size(27, 15);
		this.companyEmailLabel.TabIndex = 56;
		this.companyEmailLabel.Text = ResourceStrings.GetString(1183296566);
		this.companyEmailLabel.Visible = false;
		this.companyPhoneFaxLabel.AutoSize = true;
		this.companyPhoneFaxLabel.BackColor = Color.Transparent;
		this.companyPhoneFaxLabel.Font = new Font(ResourceStrings.GetString(1183317031), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.companyPhoneFaxLabel.Location = new Point(279, 594);
		this.companyPhoneFaxLabel.Name = ResourceStrings.GetString(1183296572);
		this.companyPhoneFaxLabel.Size = new Size(48, 15);
		this.companyPhoneFaxLabel.TabIndex = 55;
		this.companyPhoneFaxLabel.Text = ResourceStrings.GetString(1183306761);
		this.companyPhoneFaxLabel.Visible = false;
		this.companyNameLabel.AutoSize = true;
		this.companyNameLabel.BackColor = Color.Transparent;
		this.companyNameLabel.Font = new Font(ResourceStrings.GetString(1183317031), 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.companyNameLabel.Location = new Point(12, 594);
		this.companyNameLabel.Name = ResourceStrings.GetString(1183296593);
		this.companyNameLabel.Size = new Size(38, 15);
		this.companyNameLabel.TabIndex = 54;
		this.companyNameLabel.Text = ResourceStrings.GetString(1183306770);
		this.companyNameLabel.Visible = false;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.WhiteSmoke;
		this.ClientSize = new Size(899, 670);
		this.Controls.Add(this.userLabel);
		this.Controls.Add(this.companyAddressLabel);
		this.Controls.Add(this.companyPhoneLabel);
		this.Controls.Add(this.companyEmailLabel);
		this.Controls.Add(this.companyPhoneFaxLabel);
		this.Controls.Add(this.companyNameLabel);
		this.Controls.Add(this.totalsPanel);
		this.Controls.Add(this.editLineButton);
		this.Controls.Add(this.printButton);
		this.Controls.Add(this.deleteLineButton);
		this.Controls.Add(this.itemsGroupBox);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.saveButton);
		this.Controls.Add(this.invoiceGroupBox);
		this.Controls.Add(this.customerGroupBox);
		this.Controls.Add(this.itemGroupBox);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = (Icon) resources.GetObject(ResourceStrings.GetString(1183317969));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.GetString(1183317399);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.GetString(1183296576);
		this.TopMost = true;
		this.Load += new EventHandler(this.SalesForm_Load);
		this.FormClosed += new FormClosedEventHandler(this.SalesForm_FormClosed);
		this.invoiceGroupBox.ResumeLayout(false);
		this.invoiceGroupBox.PerformLayout();
		this.customerGroupBox.ResumeLayout(false);
		this.customerGroupBox.PerformLayout();
		this.itemGroupBox.ResumeLayout(false);
		this.itemGroupBox.PerformLayout();
		this.itemsGroupBox.ResumeLayout(false);
		((ISupportInitialize) this.itemsGrid).EndInit();
		this.gridContextMenu.ResumeLayout(false);
		this.totalsPanel.ResumeLayout(false);
		this.totalsPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
