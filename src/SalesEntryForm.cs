/*
 * Edits one stored sales line in a small fixed dialog. On load it reads the row chosen by
 * TransactionForm.selectedRecordNumber, or failing that MainForm10.SelectedDetailId, into the
 * controls. Every edit to the piece count, TBTL, vatTextBox, combo mode or amount recomputes the
 * read-only total and tax fields. Pressing the button first adjusts a stored quantity through
 * kntoplamhareketupdate and UpdateQuantity, but only when the piece count changed, by the
 * difference from the loaded count. It then writes all control values back with approachupdate,
 * and only after that write succeeds are the reload flags on the other two forms raised and the
 * dialog closed. The selected-record ids are shared static state: callers must set one before
 * showing the form, and closing clears both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class SalesEntryForm : Form
{
    /// <summary>
    /// Quantity-change bookkeeping shared by load, the piece-box handler and the update path.
    /// kntoplamhAzalt is the piece count read at load, and aptoplamhareketupdate becomes 1 once
    /// isPieceTextBox text changes. ptoplamhareket receives a decrease against that baseline and
    /// ctoplamhareket an increase; UpdateQuantity tests ptoplamhareket first.
    /// </summary>
    int ptoplamhareket = 0, ctoplamhareket = 0, aptoplamhareketupdate = 0, kntoplamhAzalt = 0;

    #region Form Denetim Nesneleri
    private IContainer components;
    private System.Windows.Forms.GroupBox approachGroupBox;
    /// <summary>
    /// Read-only; filled by isRemainingTextBoxText from toplamTextBox and vatTextBox according to
    /// the combo mode, then read by isVATTextBoxText and stored by approachupdate.
    /// </summary>
    private System.Windows.Forms.TextBox isVATTextBox;
    private System.Windows.Forms.Label isVATLabel;
    /// <summary>
    /// Read-only; filled by isVATTextBoxText from isVATTextBox and isAmountTextBox.
    /// </summary>
    private System.Windows.Forms.TextBox isRemainingTextBox;
    private System.Windows.Forms.Label isRemainingLabel;
    private System.Windows.Forms.TextBox isAmountTextBox;
    private System.Windows.Forms.Label isAmountLabel;
    private System.Windows.Forms.ComboBox transferToComboBox;
    private System.Windows.Forms.Label transferToLabel;
    private System.Windows.Forms.TextBox vatTextBox;
    private System.Windows.Forms.Label vatLabel;
    /// <summary>
    /// Read-only; holds TBTL times the piece count and is rewritten on every recalculation.
    /// </summary>
    private System.Windows.Forms.TextBox toplamTextBox;
    private System.Windows.Forms.Label toplamLabel;
    private System.Windows.Forms.TextBox isTBTLTextBox;
    private System.Windows.Forms.Label isTBTLLabel;
    private System.Windows.Forms.TextBox isPieceTextBox;
    private System.Windows.Forms.Label isPieceLabel;
    private System.Windows.Forms.TextBox isPriceTextBox;
    private System.Windows.Forms.Label isPriceLabel;
    private System.Windows.Forms.TextBox isDocumenNoTextBox;
    private System.Windows.Forms.Label isDocumentLabel;
    private System.Windows.Forms.Button isApproachButton;
    #endregion

    #region + Constructor +
    public SalesEntryForm()
    {
        InitializeComponent();
    }
    #endregion

    /// <summary>
    /// Save path bound to the button. When the piece count was edited and differs from the loaded
    /// count, one delta field is set and stored quantities are adjusted before the row itself is
    /// written; an equal count skips the adjustment. For example, loaded 10 and now 7 gives
    /// ptoplamhareket 3, while 10 to 12 gives ctoplamhareket 2.
    /// </summary>
    private void isUpdateButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (aptoplamhareketupdate == 1)
            {
                if (kntoplamhAzalt > Convert.ToInt32(isPieceTextBox.Text))
                {
                    ptoplamhareket = kntoplamhAzalt - Convert.ToInt32(isPieceTextBox.Text);
                    kntoplamhareketupdate();
                }
                else if (kntoplamhAzalt < Convert.ToInt32(isPieceTextBox.Text))
                {
                    ctoplamhareket = Convert.ToInt32(isPieceTextBox.Text) - kntoplamhAzalt;
                    kntoplamhareketupdate();
                }
            }
            // approachupdate rethrows its errors, so a failed write, like unparsable piece text
            // above, lands in the catch below: the reload flags and Close are skipped and the
            // dialog stays open.
            approachupdate();
            TransactionForm.reloadGridFlag = 1;
            MainForm10.GridReloadRequest = 1;
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Finds the rows tied to the edited record and passes each row's key columns to
    /// UpdateQuantity, so one piece-count change is applied to every matching row. The ids come
    /// from TransactionForm.editingRecordCode and currentEntryId, or from the MainForm10 ids when
    /// TransactionForm.selectedRecordNumber is empty. Errors are logged and swallowed, so
    /// approachupdate still runs after a failed adjustment.
    /// </summary>
    private void kntoplamhareketupdate()
    {
        try
        {
            SqlDataReader
                hreader;
            SqlConnection
                hconnect = new SqlConnection(DatabaseConfig.ConnectionString);
            hconnect.Open();
            string
                hquery = ResourceStrings.GetString(1183279006) + TransactionForm.editingRecordCode + ResourceStrings.GetString(1183279048) + TransactionForm.currentEntryId + ResourceStrings.GetString(1183312224);
            if (TransactionForm.selectedRecordNumber == String.Empty)
                hquery = ResourceStrings.GetString(1183279006) + MainForm10.SelectedDetailId + ResourceStrings.GetString(1183279048) + MainForm10.CurrentCustomerId + ResourceStrings.GetString(1183312224);
            SqlCommand
                hcommand = new SqlCommand(hquery, hconnect);
            hreader = hcommand.ExecuteReader();
            while (hreader.Read())
            {
                // These are the same three columns that approach() loads into isDocumenNoTextBox,
                // isPriceTextBox and isPieceTextBox.
                UpdateQuantity(hreader[ResourceStrings.GetString(1183312583)].ToString(), hreader[ResourceStrings.GetString(1183313500)].ToString(), hreader[ResourceStrings.GetString(1183312092)].ToString());
            }
            hconnect.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads the current integer for the row matched by firstKey and secondKey, then writes back
    /// that value moved by the pending delta. A decrease in pieces is added back and an increase is
    /// subtracted: stored 50 with ptoplamhareket 3 becomes 53, and with ctoplamhareket 2 becomes
    /// 48. Single quotes in the keys are doubled because the keys are spliced into the SQL text.
    /// </summary>
    public void UpdateQuantity(string firstKey, string secondKey, string quantity)
    {
        try
        {
            SqlCommand
                hcommand;
            SqlConnection
                hconnect = new SqlConnection(DatabaseConfig.ConnectionString);
            string
                hquery = ResourceStrings.GetString(1183312170) + firstKey.Replace("'", "''") + ResourceStrings.GetString(1183299590) + secondKey.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            hconnect.Open();
            hcommand = new SqlCommand(hquery, hconnect);
            SqlDataReader
                hreader = hcommand.ExecuteReader();
            int dkmdurum = 0;
            while (hreader.Read())
            {
                // If several rows match, the last one read wins; with none, dkmdurum stays 0 and
                // the write stores only the delta, e.g. 3 or -2.
                dkmdurum = Convert.ToInt32(hreader[ResourceStrings.GetString(1183312364)]);
            }
            // Disposing the connection first ends the read. The same connection and command
            // objects are then reused for the write, with the connection string assigned again and
            // the connection reopened.
            hconnect.Dispose();
            hcommand.Dispose();
            hreader.Dispose();
            hconnect.ConnectionString = DatabaseConfig.ConnectionString;
            hcommand.Connection = hconnect;
            hquery = ResourceStrings.GetString(1183299646) + firstKey.Replace("'", "''") + ResourceStrings.GetString(1183299590) + secondKey.Replace("'", "''") + ResourceStrings.GetString(1183312224);
            hcommand.CommandText = hquery;
            hconnect.Open();
            int yeniprevkntoplamh = 0;
            // If neither delta is set, the value written is 0.
            if (ptoplamhareket != 0)
            {
                yeniprevkntoplamh = dkmdurum + ptoplamhareket;
            }
            else if (ctoplamhareket != 0)
            {
                yeniprevkntoplamh = dkmdurum - ctoplamhareket;
            }
            hcommand.Parameters.Add(ResourceStrings.GetString(1183299686), SqlDbType.Int);
            // The value is given as a string and converted to the declared int type when the
            // command executes.
            hcommand.Parameters[ResourceStrings.GetString(1183299686)].Value = yeniprevkntoplamh.ToString();
            hcommand.CommandText = hquery;
            hcommand.ExecuteNonQuery();
            hconnect.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Writes every control value back to the selected row through named parameters, choosing the
    /// row id the same way as approach(). Values are passed as raw control text and converted to
    /// the declared SQL types at execution, so text that does not convert makes the write fail.
    /// Errors are logged and rethrown so the click handler keeps the dialog open.
    /// </summary>
    private void approachupdate()
    {
        try
        {
            SqlConnection
                hconnect = new SqlConnection(DatabaseConfig.ConnectionString);
            string
                hquery = String.Empty;
            if (TransactionForm.selectedRecordNumber != String.Empty)
            {
                hquery = ResourceStrings.GetString(1183275579) + TransactionForm.selectedRecordNumber + ResourceStrings.GetString(1183317804);
            }
            else if (MainForm10.SelectedDetailId != String.Empty)
            {
                hquery = ResourceStrings.GetString(1183275579) + MainForm10.SelectedDetailId + ResourceStrings.GetString(1183317804);
            }
            // When both ids are empty the command text stays empty and execution throws.
            hconnect.Open();
            SqlCommand
                incommand = new SqlCommand();
            incommand.Connection = hconnect;
            incommand.CommandText = hquery;
            incommand.Parameters.Add(ResourceStrings.GetString(1183311823), SqlDbType.VarChar);
            incommand.Parameters[ResourceStrings.GetString(1183311823)].Value = isDocumenNoTextBox.Text;
            incommand.Parameters.Add(ResourceStrings.GetString(1183311871), SqlDbType.VarChar);
            incommand.Parameters[ResourceStrings.GetString(1183311871)].Value = isPriceTextBox.Text;
            incommand.Parameters.Add(ResourceStrings.GetString(1183311005), SqlDbType.Int);
            incommand.Parameters[ResourceStrings.GetString(1183311005)].Value = isPieceTextBox.Text;
            incommand.Parameters.Add(ResourceStrings.GetString(1183311848), SqlDbType.Decimal);
            incommand.Parameters[ResourceStrings.GetString(1183311848)].Value = isTBTLTextBox.Text;
            incommand.Parameters.Add(ResourceStrings.GetString(1183310991), SqlDbType.Decimal);
            incommand.Parameters[ResourceStrings.GetString(1183310991)].Value = toplamTextBox.Text;
            incommand.Parameters.Add(ResourceStrings.GetString(1183311643), SqlDbType.Int);
            incommand.Parameters[ResourceStrings.GetString(1183311643)].Value = vatTextBox.Text;
            // The tax parameter comes from PriceCalculator.TaxAmount for KDV Dahil and
            // PercentageAmount for KDV Hariç, both fed toplamTextBox and vatTextBox; a null
            // SelectedItem throws here.
            if (transferToComboBox.SelectedItem.ToString() == "KDV Dahil")
            {
                incommand.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                incommand.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.TaxAmount(toplamTextBox.Text, vatTextBox.Text);
            }
            else if (transferToComboBox.SelectedItem.ToString() == "KDV Hariç")
            {
                incommand.Parameters.Add(ResourceStrings.GetString(1183311018), SqlDbType.Decimal);
                incommand.Parameters[ResourceStrings.GetString(1183311018)].Value = PriceCalculator.PercentageAmount(toplamTextBox.Text, vatTextBox.Text);
            }
            incommand.Parameters.Add(ResourceStrings.GetString(1183311627), SqlDbType.VarChar);
            incommand.Parameters[ResourceStrings.GetString(1183311627)].Value = transferToComboBox.SelectedItem.ToString();
            incommand.Parameters.Add(ResourceStrings.GetString(1183311675), SqlDbType.Int);
            incommand.Parameters[ResourceStrings.GetString(1183311675)].Value = isAmountTextBox.Text;
            incommand.Parameters.Add(ResourceStrings.GetString(1183311663), SqlDbType.Decimal);
            incommand.Parameters[ResourceStrings.GetString(1183311663)].Value = isRemainingTextBox.Text;
            incommand.Parameters.Add(ResourceStrings.GetString(1183312685), SqlDbType.Decimal);
            incommand.Parameters[ResourceStrings.GetString(1183312685)].Value = isVATTextBox.Text;
            incommand.CommandText = hquery;
            incommand.ExecuteNonQuery();
            hconnect.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
            throw;
        }
    }

    /// <summary>
    /// approach() fills the controls first, then the loaded piece count becomes the baseline the
    /// update compares against. With no matching row the piece box stays empty, Convert.ToInt32
    /// throws, and the error is logged with the baseline left at 0.
    /// </summary>
    private void isApproachForm_Load(object sender, EventArgs e)
    {
        try
        {
            approach();
            kntoplamhAzalt = Convert.ToInt32(isPieceTextBox.Text);
            ActiveControl = isPieceTextBox;
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    #region “TextBox” Veri Çekme
    /// <summary>
    /// Loads the selected row into the controls, preferring TransactionForm.selectedRecordNumber
    /// over MainForm10.SelectedDetailId; with several rows the last one wins. Each assignment
    /// raises the change handlers, so totals and tax fields are recalculated while loading.
    /// aptoplamhareketupdate can already be 1 before any user edit, but the update still compares
    /// against the baseline taken after loading.
    /// </summary>
    private void approach()
    {
        try
        {
            SqlDataReader
                receiver;
            SqlConnection
                hconnect = new SqlConnection(DatabaseConfig.ConnectionString);
            hconnect.Open();
            string
                hquery = String.Empty;
            if (TransactionForm.selectedRecordNumber != String.Empty)
            {
                hquery = ResourceStrings.GetString(1183274267) + TransactionForm.selectedRecordNumber + ResourceStrings.GetString(1183317804);
            }
            else if (MainForm10.SelectedDetailId != String.Empty)
            {
                hquery = ResourceStrings.GetString(1183274267) + MainForm10.SelectedDetailId + ResourceStrings.GetString(1183317804);
            }
            SqlCommand
                incommand = new SqlCommand(hquery, hconnect);
            receiver = incommand.ExecuteReader();
            while (receiver.Read())
            {
                isDocumenNoTextBox.Text = receiver[ResourceStrings.GetString(1183312583)].ToString();
                isPriceTextBox.Text = receiver[ResourceStrings.GetString(1183313500)].ToString();
                isPieceTextBox.Text = receiver[ResourceStrings.GetString(1183312092)].ToString();
                isTBTLTextBox.Text = receiver[ResourceStrings.GetString(1183311302)].ToString();
                toplamTextBox.Text = receiver[ResourceStrings.GetString(1183311346)].ToString();
                vatTextBox.Text = receiver[ResourceStrings.GetString(1183311343)].ToString();
                transferToComboBox.SelectedItem = receiver[ResourceStrings.GetString(1183311358)].ToString();
                isAmountTextBox.Text = receiver[ResourceStrings.GetString(1183295560)].ToString();
                isRemainingTextBox.Text = receiver[ResourceStrings.GetString(1183301713)].ToString();
                isVATTextBox.Text = receiver[ResourceStrings.GetString(1183311985)].ToString();
            }
            hconnect.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region Changed - TextLabel Ayarlamaları
    /// <summary>
    /// Every input handler runs the same four recalculations in this order: the total, the total
    /// again, then the two tax helpers, whose results depend on the total just written.
    /// </summary>
    private void isTBTLTextBox_TextChanged(object sender, EventArgs e)
    {
        totalIsApproachTextBox();
        isApproachTextBox();
        isVATTextBoxText();
        isRemainingTextBoxText();
    }

    private void vatTextBox_TextChanged(object sender, EventArgs e)
    {
        totalIsApproachTextBox();
        isApproachTextBox();
        isVATTextBoxText();
        isRemainingTextBoxText();
    }

    private void transferToComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        totalIsApproachTextBox();
        isApproachTextBox();
        isVATTextBoxText();
        isRemainingTextBoxText();
    }

    private void isAmountTextBox_TextChanged(object sender, EventArgs e)
    {
        totalIsApproachTextBox();
        isApproachTextBox();
        isVATTextBoxText();
        isRemainingTextBoxText();
    }

    private void isPieceTextBox_TextChanged(object sender, EventArgs e)
    {
        // Marks the piece count as edited so the click handler compares it with the baseline.
        aptoplamhareketupdate = 1;
        totalIsApproachTextBox();
        isApproachTextBox();
        isVATTextBoxText();
        isRemainingTextBoxText();
    }

    #region Toplam Tutar Satırı
    /// <summary>
    /// Sets toplamTextBox to TBTL times the piece count; 4 pieces with TBTL 2.5 give 10. Both
    /// values are parsed with the current culture, and empty or partial text throws and is logged,
    /// leaving the previous total in place.
    /// </summary>
    private void totalIsApproachTextBox()
    {
        try
        {
            int
                nIDAdet = Convert.ToInt32(isPieceTextBox.Text);
            float
                ıdNetH = Convert.ToSingle(isTBTLTextBox.Text);
            toplamTextBox.Text = Convert.ToString(ıdNetH * nIDAdet);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Writes the same product into toplamTextBox as totalIsApproachTextBox.
    /// </summary>
    private void isApproachTextBox()
    {
        try
        {
            int
                nIDAdet = Convert.ToInt32(isPieceTextBox.Text);
            float
                ıdNetH = Convert.ToSingle(isTBTLTextBox.Text);
            toplamTextBox.Text = Convert.ToString(ıdNetH * nIDAdet);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region KDV TextBox
    /// <summary>
    /// Refreshes isVATTextBox through isRemainingTextBoxText, then sets isRemainingTextBox from
    /// PriceCalculator.PercentageAmountReversed of isVATTextBox and isAmountTextBox. An empty
    /// amount is replaced with 0, which raises isAmountTextBox_TextChanged and reruns the whole
    /// chain with that value.
    /// </summary>
    private void isVATTextBoxText()
    {
        try
        {
            isRemainingTextBoxText();
            if (isAmountTextBox.Text != String.Empty)
            {
                isRemainingTextBox.Text = PriceCalculator.PercentageAmountReversed(isVATTextBox.Text, isAmountTextBox.Text).ToString();
            }
            else
            {
                isAmountTextBox.Text = "0";
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    #endregion

    #region Kalan Tutar
    /// <summary>
    /// Writes to isVATTextBox, not isRemainingTextBox: ExcludeTax for KDV Dahil and RoundValue for
    /// KDV Hariç, both from toplamTextBox and vatTextBox. With no combo selection SelectedItem is
    /// null, ToString throws and the error is logged.
    /// </summary>
    private void isRemainingTextBoxText()
    {
        try
        {
            if (transferToComboBox.SelectedItem.ToString() == "KDV Dahil")
            {
                isVATTextBox.Text = PriceCalculator.ExcludeTax(toplamTextBox.Text, vatTextBox.Text).ToString();
            }
            else if (transferToComboBox.SelectedItem.ToString() == "KDV Hariç")
            {
                isVATTextBox.Text = PriceCalculator.RoundValue(toplamTextBox.Text, vatTextBox.Text).ToString();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    #endregion
    #endregion

    #region -Enter Button-
    /// <summary>
    /// Enter moves focus along the entry order isPieceTextBox, isTBTLTextBox, vatTextBox,
    /// transferToComboBox, isAmountTextBox, then the button.
    /// </summary>
    private void isPieceTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = isTBTLTextBox;
        }
    }

    private void isTBTLTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                ActiveControl = vatTextBox;
            }
            // Only digits, backspace (8) and comma (44) pass, and Enter is suppressed too after
            // moving focus. Comma is the only separator accepted, so Convert.ToSingle reads it as
            // a decimal point only under a culture that uses comma.
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8 && e.KeyChar != (char)44))
            {
                e.Handled = true;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void vatTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = transferToComboBox;
        }
    }

    private void transferToComboBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = isAmountTextBox;
        }
    }

    private void isAmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            ActiveControl = isApproachButton;
        }
    }

    /// <summary>
    /// Clears both shared ids so a later opening does not reuse this selection; callers must set
    /// one again before showing the form.
    /// </summary>
    private void isApproachForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        TransactionForm.selectedRecordNumber = String.Empty;
        MainForm10.SelectedDetailId = String.Empty;
    }
    #endregion

    #region Disposed - Form İçë Çıkma
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Designer Form
    /// <summary>
    /// Builds the fixed layout and wires every handler: Load and FormClosed, the button's Click to
    /// isUpdateButton_Click, and TextChanged or SelectedIndexChanged plus KeyPress for each
    /// editable input. isDocumenNoTextBox, isPriceTextBox, toplamTextBox, isRemainingTextBox and
    /// isVATTextBox are read-only. transferToComboBox is a drop-down list holding only KDV Dahil
    /// and KDV Hariç, the strings the tax helpers compare against.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesEntryForm));
        this.approachGroupBox = new System.Windows.Forms.GroupBox();
        this.isApproachButton = new System.Windows.Forms.Button();
        this.isVATTextBox = new System.Windows.Forms.TextBox();
        this.isVATLabel = new System.Windows.Forms.Label();
        this.isRemainingTextBox = new System.Windows.Forms.TextBox();
        this.isRemainingLabel = new System.Windows.Forms.Label();
        this.isAmountTextBox = new System.Windows.Forms.TextBox();
        this.isAmountLabel = new System.Windows.Forms.Label();
        this.transferToComboBox = new System.Windows.Forms.ComboBox();
        this.transferToLabel = new System.Windows.Forms.Label();
        this.vatTextBox = new System.Windows.Forms.TextBox();
        this.vatLabel = new System.Windows.Forms.Label();
        this.toplamTextBox = new System.Windows.Forms.TextBox();
        this.toplamLabel = new System.Windows.Forms.Label();
        this.isTBTLTextBox = new System.Windows.Forms.TextBox();
        this.isTBTLLabel = new System.Windows.Forms.Label();
        this.isPieceTextBox = new System.Windows.Forms.TextBox();
        this.isPieceLabel = new System.Windows.Forms.Label();
        this.isPriceTextBox = new System.Windows.Forms.TextBox();
        this.isPriceLabel = new System.Windows.Forms.Label();
        this.isDocumenNoTextBox = new System.Windows.Forms.TextBox();
        this.isDocumentLabel = new System.Windows.Forms.Label();
        this.approachGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // approachGroupBox
        // 
        this.approachGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.approachGroupBox.Controls.Add(this.isApproachButton);
        this.approachGroupBox.Controls.Add(this.isVATTextBox);
        this.approachGroupBox.Controls.Add(this.isVATLabel);
        this.approachGroupBox.Controls.Add(this.isRemainingTextBox);
        this.approachGroupBox.Controls.Add(this.isRemainingLabel);
        this.approachGroupBox.Controls.Add(this.isAmountTextBox);
        this.approachGroupBox.Controls.Add(this.isAmountLabel);
        this.approachGroupBox.Controls.Add(this.transferToComboBox);
        this.approachGroupBox.Controls.Add(this.transferToLabel);
        this.approachGroupBox.Controls.Add(this.vatTextBox);
        this.approachGroupBox.Controls.Add(this.vatLabel);
        this.approachGroupBox.Controls.Add(this.toplamTextBox);
        this.approachGroupBox.Controls.Add(this.toplamLabel);
        this.approachGroupBox.Controls.Add(this.isTBTLTextBox);
        this.approachGroupBox.Controls.Add(this.isTBTLLabel);
        this.approachGroupBox.Controls.Add(this.isPieceTextBox);
        this.approachGroupBox.Controls.Add(this.isPieceLabel);
        this.approachGroupBox.Controls.Add(this.isPriceTextBox);
        this.approachGroupBox.Controls.Add(this.isPriceLabel);
        this.approachGroupBox.Controls.Add(this.isDocumenNoTextBox);
        this.approachGroupBox.Controls.Add(this.isDocumentLabel);
        this.approachGroupBox.Location = new System.Drawing.Point(12, 12);
        this.approachGroupBox.Name = "gTeklifGenel";
        this.approachGroupBox.Size = new System.Drawing.Size(823, 100);
        this.approachGroupBox.TabIndex = 0;
        this.approachGroupBox.TabStop = false;
        this.approachGroupBox.Text = "Veriler";
        // 
        // kntblmnButton
        // 
        this.isApproachButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.isApproachButton.Location = new System.Drawing.Point(751, 58);
        this.isApproachButton.Name = "kntblmnButton";
        this.isApproachButton.Size = new System.Drawing.Size(62, 33);
        this.isApproachButton.TabIndex = 54;
        this.isApproachButton.Text = "EKLE";
        this.isApproachButton.UseVisualStyleBackColor = true;
        this.isApproachButton.Click += new System.EventHandler(isUpdateButton_Click);
        // 
        // kntoplamTextBox
        // 
        this.isVATTextBox.BackColor = System.Drawing.Color.AliceBlue;
        this.isVATTextBox.Location = new System.Drawing.Point(738, 32);
        this.isVATTextBox.Name = "kntoplamTextBox";
        this.isVATTextBox.ReadOnly = true;
        this.isVATTextBox.Size = new System.Drawing.Size(75, 20);
        this.isVATTextBox.TabIndex = 53;
        // 
        // kntoplamLbl
        // 
        this.isVATLabel.AutoSize = true;
        this.isVATLabel.Location = new System.Drawing.Point(735, 16);
        this.isVATLabel.Name = "kntoplamLbl";
        this.isVATLabel.Size = new System.Drawing.Size(70, 13);
        this.isVATLabel.TabIndex = 52;
        this.isVATLabel.Text = "KDV - Tutar";
        // 
        // kntutarıTextBox
        // 
        this.isRemainingTextBox.BackColor = System.Drawing.Color.AliceBlue;
        this.isRemainingTextBox.Location = new System.Drawing.Point(657, 32);
        this.isRemainingTextBox.Name = "kntutarıTextBox";
        this.isRemainingTextBox.ReadOnly = true;
        this.isRemainingTextBox.Size = new System.Drawing.Size(75, 20);
        this.isRemainingTextBox.TabIndex = 51;
        // 
        // kntutarıLabel
        // 
        this.isRemainingLabel.AutoSize = true;
        this.isRemainingLabel.Location = new System.Drawing.Point(654, 16);
        this.isRemainingLabel.Name = "kntutarıLabel";
        this.isRemainingLabel.Size = new System.Drawing.Size(67, 13);
        this.isRemainingLabel.TabIndex = 50;
        this.isRemainingLabel.Text = "Kalan - Tutar";
        // 
        // gKasaNoTextBox
        // 
        this.isAmountTextBox.Location = new System.Drawing.Point(576, 32);
        this.isAmountTextBox.Name = "gKasaNoTextBox";
        this.isAmountTextBox.Size = new System.Drawing.Size(75, 20);
        this.isAmountTextBox.TabIndex = 49;
        this.isAmountTextBox.TextChanged += new System.EventHandler(isAmountTextBox_TextChanged);
        this.isAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(isAmountTextBox_KeyPress);
        // 
        // gKasaNoLabel
        // 
        this.isAmountLabel.AutoSize = true;
        this.isAmountLabel.Location = new System.Drawing.Point(573, 16);
        this.isAmountLabel.Name = "gKasaNoLabel";
        this.isAmountLabel.Size = new System.Drawing.Size(70, 13);
        this.isAmountLabel.TabIndex = 48;
        this.isAmountLabel.Text = "İşlem - Tutar";
        // 
        // gKasaHrktÖdmeCombo
        // 
        this.transferToComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.transferToComboBox.FormattingEnabled = true;
        this.transferToComboBox.Items.AddRange(new object[] {
        "KDV Dahil",
        "KDV Hariç"});
        this.transferToComboBox.Location = new System.Drawing.Point(495, 32);
        this.transferToComboBox.Name = "gKasaHrktÖdmeCombo";
        this.transferToComboBox.Size = new System.Drawing.Size(75, 21);
        this.transferToComboBox.TabIndex = 47;
        this.transferToComboBox.SelectedIndexChanged += new System.EventHandler(transferToComboBox_SelectedIndexChanged);
        this.transferToComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(transferToComboBox_KeyPress);
        // 
        // gKasaHrktÖdmeLabel
        // 
        this.transferToLabel.AutoSize = true;
        this.transferToLabel.Location = new System.Drawing.Point(492, 17);
        this.transferToLabel.Name = "gKasaHrktÖdmeLabel";
        this.transferToLabel.Size = new System.Drawing.Size(60, 13);
        this.transferToLabel.TabIndex = 46;
        this.transferToLabel.Text = "İşlem - Türü";
        // 
        // gKasaHrktTonajTextBox
        // 
        this.vatTextBox.Location = new System.Drawing.Point(414, 32);
        this.vatTextBox.Name = "gKasaHrktTonajTextBox";
        this.vatTextBox.Size = new System.Drawing.Size(75, 20);
        this.vatTextBox.TabIndex = 45;
        this.vatTextBox.TextChanged += new System.EventHandler(vatTextBox_TextChanged);
        this.vatTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(vatTextBox_KeyPress);
        // 
        // gKasaHrktTonajLabel
        // 
        this.vatLabel.AutoSize = true;
        this.vatLabel.Location = new System.Drawing.Point(411, 16);
        this.vatLabel.Name = "gKasaHrktTonajLabel";
        this.vatLabel.Size = new System.Drawing.Size(54, 13);
        this.vatLabel.TabIndex = 44;
        this.vatLabel.Text = "İşlem - Tonaj";
        // 
        // gMiktarTextBox
        // 
        this.toplamTextBox.BackColor = System.Drawing.Color.AliceBlue;
        this.toplamTextBox.Location = new System.Drawing.Point(333, 32);
        this.toplamTextBox.Name = "gMiktarTextBox";
        this.toplamTextBox.ReadOnly = true;
        this.toplamTextBox.Size = new System.Drawing.Size(75, 20);
        this.toplamTextBox.TabIndex = 43;
        // 
        // gMiktarLabel
        // 
        this.toplamLabel.AutoSize = true;
        this.toplamLabel.Location = new System.Drawing.Point(330, 16);
        this.toplamLabel.Name = "gMiktarLabel";
        this.toplamLabel.Size = new System.Drawing.Size(32, 13);
        this.toplamLabel.TabIndex = 42;
        this.toplamLabel.Text = "Tutar";
        // 
        // gIskTextBox
        // 
        this.isTBTLTextBox.Location = new System.Drawing.Point(252, 32);
        this.isTBTLTextBox.Name = "gIskTextBox";
        this.isTBTLTextBox.Size = new System.Drawing.Size(75, 20);
        this.isTBTLTextBox.TabIndex = 41;
        this.isTBTLTextBox.TextChanged += new System.EventHandler(isTBTLTextBox_TextChanged);
        this.isTBTLTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(isTBTLTextBox_KeyPress);
        // 
        // gIskLabel
        // 
        this.isTBTLLabel.AutoSize = true;
        this.isTBTLLabel.Location = new System.Drawing.Point(249, 16);
        this.isTBTLLabel.Name = "gIskLabel";
        this.isTBTLLabel.Size = new System.Drawing.Size(29, 13);
        this.isTBTLLabel.TabIndex = 40;
        this.isTBTLLabel.Text = "TBTL";
        // 
        // gNetHTextBox
        // 
        this.isPieceTextBox.Location = new System.Drawing.Point(171, 32);
        this.isPieceTextBox.Name = "gNetHTextBox";
        this.isPieceTextBox.Size = new System.Drawing.Size(75, 20);
        this.isPieceTextBox.TabIndex = 39;
        this.isPieceTextBox.TextChanged += new System.EventHandler(isPieceTextBox_TextChanged);
        this.isPieceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(isPieceTextBox_KeyPress);
        // 
        // gNetHLabel
        // 
        this.isPieceLabel.AutoSize = true;
        this.isPieceLabel.Location = new System.Drawing.Point(168, 16);
        this.isPieceLabel.Name = "gNetHLabel";
        this.isPieceLabel.Size = new System.Drawing.Size(36, 13);
        this.isPieceLabel.TabIndex = 38;
        this.isPieceLabel.Text = "Adet";
        // 
        // gMalFiyatıTextBox
        // 
        this.isPriceTextBox.BackColor = System.Drawing.Color.AliceBlue;
        this.isPriceTextBox.Location = new System.Drawing.Point(90, 32);
        this.isPriceTextBox.Name = "gMalFiyatıTextBox";
        this.isPriceTextBox.ReadOnly = true;
        this.isPriceTextBox.Size = new System.Drawing.Size(75, 20);
        this.isPriceTextBox.TabIndex = 37;
        // 
        // gMalFiyatıLabel
        // 
        this.isPriceLabel.AutoSize = true;
        this.isPriceLabel.Location = new System.Drawing.Point(87, 16);
        this.isPriceLabel.Name = "gMalFiyatıLabel";
        this.isPriceLabel.Size = new System.Drawing.Size(47, 13);
        this.isPriceLabel.TabIndex = 36;
        this.isPriceLabel.Text = "Mal - Fiyat";
        // 
        // gMalNoTextBox
        // 
        this.isDocumenNoTextBox.BackColor = System.Drawing.Color.AliceBlue;
        this.isDocumenNoTextBox.Location = new System.Drawing.Point(9, 32);
        this.isDocumenNoTextBox.Name = "gMalNoTextBox";
        this.isDocumenNoTextBox.ReadOnly = true;
        this.isDocumenNoTextBox.Size = new System.Drawing.Size(75, 20);
        this.isDocumenNoTextBox.TabIndex = 35;
        // 
        // gMalNoLabel
        // 
        this.isDocumentLabel.AutoSize = true;
        this.isDocumentLabel.Location = new System.Drawing.Point(6, 16);
        this.isDocumentLabel.Name = "gMalNoLabel";
        this.isDocumentLabel.Size = new System.Drawing.Size(57, 13);
        this.isDocumentLabel.TabIndex = 34;
        this.isDocumentLabel.Text = "Malzeme No";
        // 
        // gTeklifGirisiGenel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(849, 125);
        this.Controls.Add(this.approachGroupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "gTeklifGirisiGenel";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Veriler";
        this.TopMost = true;
        this.Load += new System.EventHandler(isApproachForm_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(isApproachForm_FormClosed);
        this.approachGroupBox.ResumeLayout(false);
        this.approachGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
}
