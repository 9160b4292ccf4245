/*
 * Builds a fixed-size, always-on-top report menu of eight titled panels, each with an icon, a
 * description and a button; five panels also have a totals check box. Each button's Click handler
 * opens a report window without blocking this menu. Five handlers open a ConfigurableViewForm:
 * before showing it they set its static ReportKey from ResourceStrings and its static ShowTotals
 * from the panel's check box. The other three open ReportViewerForm2, ReportViewerForm3 or
 * ReportViewerForm5 directly. Any exception while opening a window is caught and written through
 * ErrorLogger with this form's title and the current time, so a failing report never closes the
 * menu.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


/// <summary>
/// The controls are internal fields, so other code in the same assembly can read them, for example
/// a check box state.
/// </summary>
public sealed class MainMenuForm : Form {
#region " Windows Form Designer generated code "

    public MainMenuForm()
        : base() {
        // Every control field stays null until this runs, so it must come before any handler can
        // fire.
        InitializeComponent();
    }

    // Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    internal System.Windows.Forms.GroupBox reportsGroupBox;
    internal System.Windows.Forms.GroupBox generalLedgerGroupBox;
    internal System.Windows.Forms.Label generalLedgerLabel;
    internal System.Windows.Forms.Button generalLedgerButton;
    internal System.Windows.Forms.PictureBox generalLedgerPictureBox;
    internal System.Windows.Forms.Label copyrightLabel;
    internal System.Windows.Forms.GroupBox purchaseSalesStockGroupBox;
    internal System.Windows.Forms.Label purchaseSalesStockLabel;
    internal System.Windows.Forms.Button purchaseSalesStockButton;
    internal System.Windows.Forms.PictureBox purchaseSalesStockPictureBox;
    internal System.Windows.Forms.GroupBox purchaseInvoicesGroupBox;
    internal System.Windows.Forms.Label purchaseInvoicesLabel;
    internal System.Windows.Forms.Button purchaseInvoicesButton;
    internal System.Windows.Forms.PictureBox purchaseInvoicesPictureBox;
    internal System.Windows.Forms.GroupBox salesInvoicesGroupBox;
    internal System.Windows.Forms.Label salesInvoicesLabel;
    internal System.Windows.Forms.Button salesInvoicesButton;
    internal System.Windows.Forms.PictureBox salesInvoicesPictureBox;
    internal System.Windows.Forms.GroupBox currentAccountGroupBox;
    internal System.Windows.Forms.Label currentAccountLabel;
    internal System.Windows.Forms.Button currentAccountButton;
    internal System.Windows.Forms.PictureBox currentAccountPictureBox;
    internal System.Windows.Forms.GroupBox paymentsGroupBox;
    internal System.Windows.Forms.Label paymentsLabel;
    internal System.Windows.Forms.Button paymentsButton;
    internal System.Windows.Forms.PictureBox paymentsPictureBox;
    internal System.Windows.Forms.CheckBox purchaseInvoicesTotalsCheckBox;
    internal System.Windows.Forms.CheckBox salesInvoicesTotalsCheckBox;
    internal System.Windows.Forms.CheckBox paymentsTotalsCheckBox;
    internal System.Windows.Forms.GroupBox stockGroupBox;
    internal System.Windows.Forms.CheckBox stockTotalsCheckBox;
    internal System.Windows.Forms.Label stockLabel;
    internal System.Windows.Forms.Button stockButton;
    internal System.Windows.Forms.PictureBox stockPictureBox;
    internal System.Windows.Forms.GroupBox salesGroupBox;
    internal System.Windows.Forms.Label salesLabel;
    internal System.Windows.Forms.Button salesButton;
    internal System.Windows.Forms.PictureBox salesPictureBox;
    internal System.Windows.Forms.CheckBox salesTotalsCheckBox;
    /// <summary>
    /// Layout is suspended and picture boxes are put in BeginInit first, then properties are set,
    /// then everything is resumed, so the controls are laid out once at the end and not after every
    /// change. Panels are 250 by 139 and sit on a grid: columns at x 30, 324 and 618 (250 wide plus
    /// a 44 gap) and rows at y 37, 182 and 327. Each button's Click event is wired to its handler
    /// here.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenuForm));
        this.reportsGroupBox = new System.Windows.Forms.GroupBox();
        this.salesGroupBox = new System.Windows.Forms.GroupBox();
        this.salesTotalsCheckBox = new System.Windows.Forms.CheckBox();
        this.salesLabel = new System.Windows.Forms.Label();
        this.salesButton = new System.Windows.Forms.Button();
        this.salesPictureBox = new System.Windows.Forms.PictureBox();
        this.stockGroupBox = new System.Windows.Forms.GroupBox();
        this.stockTotalsCheckBox = new System.Windows.Forms.CheckBox();
        this.stockLabel = new System.Windows.Forms.Label();
        this.stockButton = new System.Windows.Forms.Button();
        this.stockPictureBox = new System.Windows.Forms.PictureBox();
        this.generalLedgerGroupBox = new System.Windows.Forms.GroupBox();
        this.generalLedgerLabel = new System.Windows.Forms.Label();
        this.generalLedgerButton = new System.Windows.Forms.Button();
        this.generalLedgerPictureBox = new System.Windows.Forms.PictureBox();
        this.copyrightLabel = new System.Windows.Forms.Label();
        this.purchaseSalesStockGroupBox = new System.Windows.Forms.GroupBox();
        this.purchaseSalesStockLabel = new System.Windows.Forms.Label();
        this.purchaseSalesStockButton = new System.Windows.Forms.Button();
        this.purchaseSalesStockPictureBox = new System.Windows.Forms.PictureBox();
        this.purchaseInvoicesGroupBox = new System.Windows.Forms.GroupBox();
        this.purchaseInvoicesTotalsCheckBox = new System.Windows.Forms.CheckBox();
        this.purchaseInvoicesLabel = new System.Windows.Forms.Label();
        this.purchaseInvoicesButton = new System.Windows.Forms.Button();
        this.purchaseInvoicesPictureBox = new System.Windows.Forms.PictureBox();
        this.salesInvoicesGroupBox = new System.Windows.Forms.GroupBox();
        this.salesInvoicesTotalsCheckBox = new System.Windows.Forms.CheckBox();
        this.salesInvoicesLabel = new System.Windows.Forms.Label();
        this.salesInvoicesButton = new System.Windows.Forms.Button();
        this.salesInvoicesPictureBox = new System.Windows.Forms.PictureBox();
        this.currentAccountGroupBox = new System.Windows.Forms.GroupBox();
        this.currentAccountLabel = new System.Windows.Forms.Label();
        this.currentAccountButton = new System.Windows.Forms.Button();
        this.currentAccountPictureBox = new System.Windows.Forms.PictureBox();
        this.paymentsGroupBox = new System.Windows.Forms.GroupBox();
        this.paymentsTotalsCheckBox = new System.Windows.Forms.CheckBox();
        this.paymentsLabel = new System.Windows.Forms.Label();
        this.paymentsButton = new System.Windows.Forms.Button();
        this.paymentsPictureBox = new System.Windows.Forms.PictureBox();
        this.reportsGroupBox.SuspendLayout();
        this.salesGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.salesPictureBox)).BeginInit();
        this.stockGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stockPictureBox)).BeginInit();
        this.generalLedgerGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.generalLedgerPictureBox)).BeginInit();
        this.purchaseSalesStockGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.purchaseSalesStockPictureBox)).BeginInit();
        this.purchaseInvoicesGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.purchaseInvoicesPictureBox)).BeginInit();
        this.salesInvoicesGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.salesInvoicesPictureBox)).BeginInit();
        this.currentAccountGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.currentAccountPictureBox)).BeginInit();
        this.paymentsGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsPictureBox)).BeginInit();
        this.SuspendLayout();
        this.reportsGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.reportsGroupBox.Controls.Add(this.salesGroupBox);
        this.reportsGroupBox.Controls.Add(this.stockGroupBox);
        this.reportsGroupBox.Controls.Add(this.generalLedgerGroupBox);
        this.reportsGroupBox.Controls.Add(this.copyrightLabel);
        this.reportsGroupBox.Controls.Add(this.purchaseSalesStockGroupBox);
        this.reportsGroupBox.Controls.Add(this.purchaseInvoicesGroupBox);
        this.reportsGroupBox.Controls.Add(this.salesInvoicesGroupBox);
        this.reportsGroupBox.Controls.Add(this.currentAccountGroupBox);
        this.reportsGroupBox.Controls.Add(this.paymentsGroupBox);
        this.reportsGroupBox.Location = new System.Drawing.Point(12, 12);
        this.reportsGroupBox.Name = "bog";
        this.reportsGroupBox.Size = new System.Drawing.Size(892, 528);
        this.reportsGroupBox.TabIndex = 9;
        this.reportsGroupBox.TabStop = false;
        this.reportsGroupBox.Text = "RAPORLAR";
        this.salesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.salesGroupBox.Controls.Add(this.salesTotalsCheckBox);
        this.salesGroupBox.Controls.Add(this.salesLabel);
        this.salesGroupBox.Controls.Add(this.salesButton);
        this.salesGroupBox.Controls.Add(this.salesPictureBox);
        this.salesGroupBox.Location = new System.Drawing.Point(324, 327);
        this.salesGroupBox.Name = "bpo";
        this.salesGroupBox.Size = new System.Drawing.Size(250, 139);
        this.salesGroupBox.TabIndex = 9;
        this.salesGroupBox.TabStop = false;
        this.salesGroupBox.Text = "SATIŞ";
        this.salesTotalsCheckBox.AutoSize = true;
        this.salesTotalsCheckBox.Location = new System.Drawing.Point(85, 106);
        this.salesTotalsCheckBox.Name = "bps";
        this.salesTotalsCheckBox.Size = new System.Drawing.Size(147, 17);
        this.salesTotalsCheckBox.TabIndex = 10;
        this.salesTotalsCheckBox.Text = "Genel Toplamları Göster";
        this.salesTotalsCheckBox.UseVisualStyleBackColor = true;
        this.salesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.salesLabel.Location = new System.Drawing.Point(85, 32);
        this.salesLabel.Name = "bpp";
        this.salesLabel.Size = new System.Drawing.Size(159, 93);
        this.salesLabel.TabIndex = 2;
        this.salesLabel.Text = "Satış yapan/yapmayan mecralar,kullanıcılarin  raporu";
        this.salesButton.Location = new System.Drawing.Point(15, 102);
        this.salesButton.Name = "bpq";
        this.salesButton.Size = new System.Drawing.Size(64, 23);
        this.salesButton.TabIndex = 1;
        this.salesButton.Text = "Gör";
        this.salesButton.UseVisualStyleBackColor = true;
        this.salesButton.Click += new System.EventHandler(this.SalesButton_Click);
        this.salesPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bpr.Image")));
        this.salesPictureBox.Location = new System.Drawing.Point(15, 32);
        this.salesPictureBox.Name = "bpr";
        this.salesPictureBox.Size = new System.Drawing.Size(64, 64);
        this.salesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.salesPictureBox.TabIndex = 0;
        this.salesPictureBox.TabStop = false;
        this.stockGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.stockGroupBox.Controls.Add(this.stockTotalsCheckBox);
        this.stockGroupBox.Controls.Add(this.stockLabel);
        this.stockGroupBox.Controls.Add(this.stockButton);
        this.stockGroupBox.Controls.Add(this.stockPictureBox);
        this.stockGroupBox.Location = new System.Drawing.Point(30, 327);
        this.stockGroupBox.Name = "bpj";
        this.stockGroupBox.Size = new System.Drawing.Size(250, 139);
        this.stockGroupBox.TabIndex = 8;
        this.stockGroupBox.TabStop = false;
        this.stockGroupBox.Text = "STOK";
        this.stockTotalsCheckBox.AutoSize = true;
        this.stockTotalsCheckBox.Location = new System.Drawing.Point(85, 106);
        this.stockTotalsCheckBox.Name = "bpk";
        this.stockTotalsCheckBox.Size = new System.Drawing.Size(147, 17);
        this.stockTotalsCheckBox.TabIndex = 5;
        this.stockTotalsCheckBox.Text = "Genel Toplamları Göster";
        this.stockTotalsCheckBox.UseVisualStyleBackColor = true;
        this.stockLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.stockLabel.Location = new System.Drawing.Point(85, 32);
        this.stockLabel.Name = "bpl";
        this.stockLabel.Size = new System.Drawing.Size(159, 93);
        this.stockLabel.TabIndex = 2;
        this.stockLabel.Text = "Muhasebe fişleri anlık  olarak stoklarla uyumun kontrolü.";
        this.stockButton.Location = new System.Drawing.Point(15, 102);
        this.stockButton.Name = "bpm";
        this.stockButton.Size = new System.Drawing.Size(64, 23);
        this.stockButton.TabIndex = 1;
        this.stockButton.Text = "Gör";
        this.stockButton.UseVisualStyleBackColor = true;
        this.stockButton.Click += new System.EventHandler(this.StockButton_Click);
        this.stockPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bpn.Image")));
        this.stockPictureBox.Location = new System.Drawing.Point(15, 32);
        this.stockPictureBox.Name = "bpn";
        this.stockPictureBox.Size = new System.Drawing.Size(64, 64);
        this.stockPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.stockPictureBox.TabIndex = 0;
        this.stockPictureBox.TabStop = false;
        this.generalLedgerGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.generalLedgerGroupBox.Controls.Add(this.generalLedgerLabel);
        this.generalLedgerGroupBox.Controls.Add(this.generalLedgerButton);
        this.generalLedgerGroupBox.Controls.Add(this.generalLedgerPictureBox);
        this.generalLedgerGroupBox.Location = new System.Drawing.Point(30, 37);
        this.generalLedgerGroupBox.Name = "boh";
        this.generalLedgerGroupBox.Size = new System.Drawing.Size(250, 139);
        this.generalLedgerGroupBox.TabIndex = 1;
        this.generalLedgerGroupBox.TabStop = false;
        this.generalLedgerGroupBox.Text = "GENEL MUHASEBE";
        this.generalLedgerLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.generalLedgerLabel.Location = new System.Drawing.Point(85, 32);
        this.generalLedgerLabel.Name = "boi";
        this.generalLedgerLabel.Size = new System.Drawing.Size(159, 93);
        this.generalLedgerLabel.TabIndex = 2;
        this.generalLedgerLabel.Text = "Muhasebe fişlerinin raporlarını gösterir.";
        this.generalLedgerButton.Location = new System.Drawing.Point(15, 102);
        this.generalLedgerButton.Name = "boj";
        this.generalLedgerButton.Size = new System.Drawing.Size(64, 23);
        this.generalLedgerButton.TabIndex = 1;
        this.generalLedgerButton.Text = "Gör";
        this.generalLedgerButton.UseVisualStyleBackColor = true;
        this.generalLedgerButton.Click += new System.EventHandler(this.GeneralLedgerButton_Click);
        this.generalLedgerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bok.Image")));
        this.generalLedgerPictureBox.Location = new System.Drawing.Point(15, 32);
        this.generalLedgerPictureBox.Name = "bok";
        this.generalLedgerPictureBox.Size = new System.Drawing.Size(64, 64);
        this.generalLedgerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.generalLedgerPictureBox.TabIndex = 0;
        this.generalLedgerPictureBox.TabStop = false;
        this.copyrightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.copyrightLabel.AutoSize = true;
        this.copyrightLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.copyrightLabel.ForeColor = System.Drawing.Color.DimGray;
        this.copyrightLabel.Location = new System.Drawing.Point(395, 496);
        this.copyrightLabel.Name = "bol";
        this.copyrightLabel.Size = new System.Drawing.Size(473, 13);
        this.copyrightLabel.TabIndex = 7;
        this.copyrightLabel.Text = "Ticari Set v3 © 2003-2022 E-Ticaret Hizmetleri Limited Şirketi. Tüm hakları sakli" +
            "dır.";
        this.purchaseSalesStockGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.purchaseSalesStockGroupBox.Controls.Add(this.purchaseSalesStockLabel);
        this.purchaseSalesStockGroupBox.Controls.Add(this.purchaseSalesStockButton);
        this.purchaseSalesStockGroupBox.Controls.Add(this.purchaseSalesStockPictureBox);
        this.purchaseSalesStockGroupBox.Location = new System.Drawing.Point(618, 37);
        this.purchaseSalesStockGroupBox.Name = "bom";
        this.purchaseSalesStockGroupBox.Size = new System.Drawing.Size(250, 139);
        this.purchaseSalesStockGroupBox.TabIndex = 4;
        this.purchaseSalesStockGroupBox.TabStop = false;
        this.purchaseSalesStockGroupBox.Text = "Alış/Satış Stok Listesi";
        this.purchaseSalesStockLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.purchaseSalesStockLabel.Location = new System.Drawing.Point(85, 32);
        this.purchaseSalesStockLabel.Name = "bon";
        this.purchaseSalesStockLabel.Size = new System.Drawing.Size(159, 93);
        this.purchaseSalesStockLabel.TabIndex = 2;
        this.purchaseSalesStockLabel.Text = "Alış ve satış ardışık no ların  raporu";
        this.purchaseSalesStockButton.Location = new System.Drawing.Point(15, 102);
        this.purchaseSalesStockButton.Name = "boo";
        this.purchaseSalesStockButton.Size = new System.Drawing.Size(64, 23);
        this.purchaseSalesStockButton.TabIndex = 1;
        this.purchaseSalesStockButton.Text = "Gör";
        this.purchaseSalesStockButton.UseVisualStyleBackColor = true;
        this.purchaseSalesStockButton.Click += new System.EventHandler(this.PurchaseSalesStockButton_Click);
        this.purchaseSalesStockPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bop.Image")));
        this.purchaseSalesStockPictureBox.Location = new System.Drawing.Point(15, 32);
        this.purchaseSalesStockPictureBox.Name = "bop";
        this.purchaseSalesStockPictureBox.Size = new System.Drawing.Size(64, 64);
        this.purchaseSalesStockPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.purchaseSalesStockPictureBox.TabIndex = 0;
        this.purchaseSalesStockPictureBox.TabStop = false;
        this.purchaseInvoicesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.purchaseInvoicesGroupBox.Controls.Add(this.purchaseInvoicesTotalsCheckBox);
        this.purchaseInvoicesGroupBox.Controls.Add(this.purchaseInvoicesLabel);
        this.purchaseInvoicesGroupBox.Controls.Add(this.purchaseInvoicesButton);
        this.purchaseInvoicesGroupBox.Controls.Add(this.purchaseInvoicesPictureBox);
        this.purchaseInvoicesGroupBox.Location = new System.Drawing.Point(30, 182);
        this.purchaseInvoicesGroupBox.Name = "boq";
        this.purchaseInvoicesGroupBox.Size = new System.Drawing.Size(250, 139);
        this.purchaseInvoicesGroupBox.TabIndex = 5;
        this.purchaseInvoicesGroupBox.TabStop = false;
        this.purchaseInvoicesGroupBox.Text = "GELEN ALIŞ FATURALARI";
        this.purchaseInvoicesTotalsCheckBox.AutoSize = true;
        this.purchaseInvoicesTotalsCheckBox.Location = new System.Drawing.Point(88, 106);
        this.purchaseInvoicesTotalsCheckBox.Name = "bpg";
        this.purchaseInvoicesTotalsCheckBox.Size = new System.Drawing.Size(147, 17);
        this.purchaseInvoicesTotalsCheckBox.TabIndex = 3;
        this.purchaseInvoicesTotalsCheckBox.Text = "Genel Toplamları Göster";
        this.purchaseInvoicesTotalsCheckBox.UseVisualStyleBackColor = true;
        this.purchaseInvoicesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.purchaseInvoicesLabel.Location = new System.Drawing.Point(85, 32);
        this.purchaseInvoicesLabel.Name = "bor";
        this.purchaseInvoicesLabel.Size = new System.Drawing.Size(159, 93);
        this.purchaseInvoicesLabel.TabIndex = 2;
        this.purchaseInvoicesLabel.Text = "Alış faturalarının raporları.";
        this.purchaseInvoicesButton.Location = new System.Drawing.Point(15, 102);
        this.purchaseInvoicesButton.Name = "bos";
        this.purchaseInvoicesButton.Size = new System.Drawing.Size(64, 23);
        this.purchaseInvoicesButton.TabIndex = 1;
        this.purchaseInvoicesButton.Text = "Gör";
        this.purchaseInvoicesButton.UseVisualStyleBackColor = true;
        this.purchaseInvoicesButton.Click += new System.EventHandler(this.PurchaseInvoicesButton_Click);
        this.purchaseInvoicesPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bot.Image")));
        this.purchaseInvoicesPictureBox.Location = new System.Drawing.Point(15, 32);
        this.purchaseInvoicesPictureBox.Name = "bot";
        this.purchaseInvoicesPictureBox.Size = new System.Drawing.Size(64, 64);
        this.purchaseInvoicesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.purchaseInvoicesPictureBox.TabIndex = 0;
        this.purchaseInvoicesPictureBox.TabStop = false;
        this.salesInvoicesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.salesInvoicesGroupBox.Controls.Add(this.salesInvoicesTotalsCheckBox);
        this.salesInvoicesGroupBox.Controls.Add(this.salesInvoicesLabel);
        this.salesInvoicesGroupBox.Controls.Add(this.salesInvoicesButton);
        this.salesInvoicesGroupBox.Controls.Add(this.salesInvoicesPictureBox);
        this.salesInvoicesGroupBox.Location = new System.Drawing.Point(324, 182);
        this.salesInvoicesGroupBox.Name = "bou";
        this.salesInvoicesGroupBox.Size = new System.Drawing.Size(250, 139);
        this.salesInvoicesGroupBox.TabIndex = 3;
        this.salesInvoicesGroupBox.TabStop = false;
        this.salesInvoicesGroupBox.Text = "GİDEN SATIŞ FATURALARI";
        this.salesInvoicesTotalsCheckBox.AutoSize = true;
        this.salesInvoicesTotalsCheckBox.Location = new System.Drawing.Point(88, 106);
        this.salesInvoicesTotalsCheckBox.Name = "bph";
        this.salesInvoicesTotalsCheckBox.Size = new System.Drawing.Size(147, 17);
        this.salesInvoicesTotalsCheckBox.TabIndex = 4;
        this.salesInvoicesTotalsCheckBox.Text = "Genel Toplamları Göster";
        this.salesInvoicesTotalsCheckBox.UseVisualStyleBackColor = true;
        this.salesInvoicesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.salesInvoicesLabel.Location = new System.Drawing.Point(85, 32);
        this.salesInvoicesLabel.Name = "bov";
        this.salesInvoicesLabel.Size = new System.Drawing.Size(159, 93);
        this.salesInvoicesLabel.TabIndex = 2;
        this.salesInvoicesLabel.Text = "Satış faturalarının raporları.";
        this.salesInvoicesButton.Location = new System.Drawing.Point(15, 102);
        this.salesInvoicesButton.Name = "bow";
        this.salesInvoicesButton.Size = new System.Drawing.Size(64, 23);
        this.salesInvoicesButton.TabIndex = 1;
        this.salesInvoicesButton.Text = "Gör";
        this.salesInvoicesButton.UseVisualStyleBackColor = true;
        this.salesInvoicesButton.Click += new System.EventHandler(this.SalesInvoicesButton_Click);
        this.salesInvoicesPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("box.Image")));
        this.salesInvoicesPictureBox.Location = new System.Drawing.Point(15, 32);
        this.salesInvoicesPictureBox.Name = "box";
        this.salesInvoicesPictureBox.Size = new System.Drawing.Size(64, 64);
        this.salesInvoicesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.salesInvoicesPictureBox.TabIndex = 0;
        this.salesInvoicesPictureBox.TabStop = false;
        this.currentAccountGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.currentAccountGroupBox.Controls.Add(this.currentAccountLabel);
        this.currentAccountGroupBox.Controls.Add(this.currentAccountButton);
        this.currentAccountGroupBox.Controls.Add(this.currentAccountPictureBox);
        this.currentAccountGroupBox.Location = new System.Drawing.Point(324, 37);
        this.currentAccountGroupBox.Name = "boy";
        this.currentAccountGroupBox.Size = new System.Drawing.Size(250, 139);
        this.currentAccountGroupBox.TabIndex = 3;
        this.currentAccountGroupBox.TabStop = false;
        this.currentAccountGroupBox.Text = "CARİ HESAP";
        this.currentAccountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.currentAccountLabel.Location = new System.Drawing.Point(85, 32);
        this.currentAccountLabel.Name = "boz";
        this.currentAccountLabel.Size = new System.Drawing.Size(159, 93);
        this.currentAccountLabel.TabIndex = 2;
        this.currentAccountLabel.Text = "Cari hesapların detayılı kartları.";
        this.currentAccountButton.Location = new System.Drawing.Point(15, 102);
        this.currentAccountButton.Name = "bpa";
        this.currentAccountButton.Size = new System.Drawing.Size(64, 23);
        this.currentAccountButton.TabIndex = 1;
        this.currentAccountButton.Text = "Gör";
        this.currentAccountButton.UseVisualStyleBackColor = true;
        this.currentAccountButton.Click += new System.EventHandler(this.CurrentAccountButton_Click);
        this.currentAccountPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bpb.Image")));
        this.currentAccountPictureBox.Location = new System.Drawing.Point(15, 32);
        this.currentAccountPictureBox.Name = "bpb";
        this.currentAccountPictureBox.Size = new System.Drawing.Size(64, 64);
        this.currentAccountPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.currentAccountPictureBox.TabIndex = 0;
        this.currentAccountPictureBox.TabStop = false;
        this.paymentsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
        this.paymentsGroupBox.Controls.Add(this.paymentsTotalsCheckBox);
        this.paymentsGroupBox.Controls.Add(this.paymentsLabel);
        this.paymentsGroupBox.Controls.Add(this.paymentsButton);
        this.paymentsGroupBox.Controls.Add(this.paymentsPictureBox);
        this.paymentsGroupBox.Location = new System.Drawing.Point(618, 182);
        this.paymentsGroupBox.Name = "bpc";
        this.paymentsGroupBox.Size = new System.Drawing.Size(250, 139);
        this.paymentsGroupBox.TabIndex = 6;
        this.paymentsGroupBox.TabStop = false;
        this.paymentsGroupBox.Text = "ÖDEME & TAHSLAT";
        this.paymentsTotalsCheckBox.AutoSize = true;
        this.paymentsTotalsCheckBox.Location = new System.Drawing.Point(85, 106);
        this.paymentsTotalsCheckBox.Name = "bpi";
        this.paymentsTotalsCheckBox.Size = new System.Drawing.Size(147, 17);
        this.paymentsTotalsCheckBox.TabIndex = 5;
        this.paymentsTotalsCheckBox.Text = "Genel Toplamları Göster";
        this.paymentsTotalsCheckBox.UseVisualStyleBackColor = true;
        this.paymentsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.paymentsLabel.Location = new System.Drawing.Point(85, 32);
        this.paymentsLabel.Name = "bpd";
        this.paymentsLabel.Size = new System.Drawing.Size(159, 93);
        this.paymentsLabel.TabIndex = 2;
        this.paymentsLabel.Text = "Ödeme, Tahsilat raporları.";
        this.paymentsButton.Location = new System.Drawing.Point(15, 102);
        this.paymentsButton.Name = "bpe";
        this.paymentsButton.Size = new System.Drawing.Size(64, 23);
        this.paymentsButton.TabIndex = 1;
        this.paymentsButton.Text = "Gör";
        this.paymentsButton.UseVisualStyleBackColor = true;
        this.paymentsButton.Click += new System.EventHandler(this.PaymentsButton_Click);
        this.paymentsPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bpf.Image")));
        this.paymentsPictureBox.Location = new System.Drawing.Point(15, 32);
        this.paymentsPictureBox.Name = "bpf";
        this.paymentsPictureBox.Size = new System.Drawing.Size(64, 64);
        this.paymentsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.paymentsPictureBox.TabIndex = 0;
        this.paymentsPictureBox.TabStop = false;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(921, 552);
        this.Controls.Add(this.reportsGroupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "cg";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Raporlar";
        this.TopMost = true;
        this.reportsGroupBox.ResumeLayout(false);
        this.reportsGroupBox.PerformLayout();
        this.salesGroupBox.ResumeLayout(false);
        this.salesGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.salesPictureBox)).EndInit();
        this.stockGroupBox.ResumeLayout(false);
        this.stockGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stockPictureBox)).EndInit();
        this.generalLedgerGroupBox.ResumeLayout(false);
        this.generalLedgerGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.generalLedgerPictureBox)).EndInit();
        this.purchaseSalesStockGroupBox.ResumeLayout(false);
        this.purchaseSalesStockGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.purchaseSalesStockPictureBox)).EndInit();
        this.purchaseInvoicesGroupBox.ResumeLayout(false);
        this.purchaseInvoicesGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.purchaseInvoicesPictureBox)).EndInit();
        this.salesInvoicesGroupBox.ResumeLayout(false);
        this.salesInvoicesGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.salesInvoicesPictureBox)).EndInit();
        this.currentAccountGroupBox.ResumeLayout(false);
        this.currentAccountGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.currentAccountPictureBox)).EndInit();
        this.paymentsGroupBox.ResumeLayout(false);
        this.paymentsGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsPictureBox)).EndInit();
        this.ResumeLayout(false);
    }

#endregion

    private void GeneralLedgerButton_Click(object sender, EventArgs e) {
        try {
            // Each click creates a new window, so repeated clicks open several copies.
            ReportViewerForm2 form = new ReportViewerForm2();
            form.Show();
        } catch (Exception ex) {
            // Only the message is logged here, not the stack trace.
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void CurrentAccountButton_Click(object sender, EventArgs e) {
        try {
            ReportViewerForm5 form = new ReportViewerForm5();
            form.Show();
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void PurchaseInvoicesButton_Click(object sender, EventArgs e) {
        try {
            ConfigurableViewForm form = new ConfigurableViewForm();
            // ReportKey and ShowTotals are static, so every ConfigurableViewForm shares them. Both
            // are set after the constructor runs and before Show. Each of these handlers must set
            // both values, or the window would keep the previous click's settings.
            ConfigurableViewForm.ReportKey = ResourceStrings.GetString(1183199386);
            if (purchaseInvoicesTotalsCheckBox.Checked) {
                // ShowTotals is an integer flag: 1 when the box is ticked and 0 when it is not.
                ConfigurableViewForm.ShowTotals = 1;

            } else {
                ConfigurableViewForm.ShowTotals = 0;
            }

            form.Show();
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void SalesInvoicesButton_Click(object sender, EventArgs e) {
        try {
            ConfigurableViewForm form = new ConfigurableViewForm();
            // This is the same pattern as the purchase invoices handler, with its own resource id
            // and check box.
            ConfigurableViewForm.ReportKey = ResourceStrings.GetString(1183199373);

            if (salesInvoicesTotalsCheckBox.Checked) {
                ConfigurableViewForm.ShowTotals = 1;

            } else {
                ConfigurableViewForm.ShowTotals = 0;
            }

            form.Show();
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void PaymentsButton_Click(object sender, EventArgs e) {
        try {
            ConfigurableViewForm form = new ConfigurableViewForm();
            // Payments uses its own check box, so ticking totals on another panel has no effect
            // here.
            ConfigurableViewForm.ReportKey = ResourceStrings.GetString(1183199399);

            if (paymentsTotalsCheckBox.Checked) {
                ConfigurableViewForm.ShowTotals = 1;

            } else {
                ConfigurableViewForm.ShowTotals = 0;
            }
            form.Show();
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void StockButton_Click(object sender, EventArgs e) {
        try {
            ConfigurableViewForm form = new ConfigurableViewForm();
            // The stock report takes its key and totals setting the same way.
            ConfigurableViewForm.ReportKey = ResourceStrings.GetString(1183199449);

            if (stockTotalsCheckBox.Checked) {
                ConfigurableViewForm.ShowTotals = 1;
            } else {
                ConfigurableViewForm.ShowTotals = 0;
            }

            form.Show();
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void SalesButton_Click(object sender, EventArgs e) {
        try {
            ConfigurableViewForm form = new ConfigurableViewForm();
            ConfigurableViewForm.ReportKey = ResourceStrings.GetString(1183199472);

            if (salesTotalsCheckBox.Checked) {
                ConfigurableViewForm.ShowTotals = 1;
            } else {
                ConfigurableViewForm.ShowTotals = 0;
            }

            form.Show();
        } catch (Exception ex) {
            // Unlike the other handlers, this one appends the stack trace to the logged message,
            // on a new line.
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void PurchaseSalesStockButton_Click(object sender, EventArgs e) {
        try {
            // This window opens the same way as the general ledger window, with no shared settings
            // passed to it.
            ReportViewerForm3 form = new ReportViewerForm3();
            form.Show();
        } catch (Exception ex) {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
}
