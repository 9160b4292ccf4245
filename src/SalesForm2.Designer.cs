partial class SalesForm2 : System.Windows.Forms.Form
{
    bool satisYetkisi = false;
    bool islemYetkisi = false;
    int kayitDurumu = 0;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.DateTimePicker dtFaturaTarihi;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox txtKargoAcik;
    private System.Windows.Forms.ComboBox cmbOdemeSekli;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label lblCari1;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label lblCari2;
    private System.Windows.Forms.Label lblCari3;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.TextBox txtGenelToplam;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Button btnEkle;
    private System.Windows.Forms.Button btnMalzemeSec;
    private System.Windows.Forms.TextBox txtIndirimTutari;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.TextBox txtIndirim;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ComboBox cmbKDV;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox txtKdvOrani;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox txtTutar;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.TextBox txtFiyat;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox txtMiktar;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtMalzemeAdi;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtBarkodNo;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label lblCari4;
    private System.Windows.Forms.Button btnKaydet;
    private System.Windows.Forms.Button btnIptal;
    private System.Windows.Forms.Button btnSatirSil;
    private System.Windows.Forms.Button btnSatirDuzenle;
    private System.Windows.Forms.ContextMenuStrip menu;
    private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem duzenleToolStripMenuItem;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label lblVadeTarihi;
    private System.Windows.Forms.ComboBox cmbCari;
    private System.Windows.Forms.DateTimePicker dtVadeTarihi;
    private System.Windows.Forms.Button btnYazdir;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.TextBox txtFaturaGenelToplam;
    private System.Windows.Forms.TextBox taxSumBox;
    private System.Windows.Forms.TextBox netTotalBox;
    private System.Windows.Forms.TextBox discountSumBox;
    private System.Windows.Forms.TextBox txtFaturaMalToplam;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.Label lblFirma1;
    private System.Windows.Forms.Label lblFirma2;
    private System.Windows.Forms.Label lblFirma3;
    private System.Windows.Forms.Label lblFirma4;
    private System.Windows.Forms.Label lblFirma5;
    private System.Windows.Forms.Label lblKullanici;
    private System.Windows.Forms.Label lblKargoEkle;
    private System.Windows.Forms.DataGridView dataGridView1;
    public SalesForm2()
    {
        InitializeComponent();
    }
    #region Değişken Tanımlamaları
    public static int RefreshRequested = 0;
    public static int ReloadRequested = 0;
    public static int TransactionId = 0;
    public static string SelectedDetailId = string.Empty;
    public static string PendingDraftId = ResourceStrings.GetString(1183315360);
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesForm2));
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.lblKargoEkle = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.lblVadeTarihi = new System.Windows.Forms.Label();
        this.cmbCari = new System.Windows.Forms.ComboBox();
        this.dtVadeTarihi = new System.Windows.Forms.DateTimePicker();
        this.label12 = new System.Windows.Forms.Label();
        this.dtFaturaTarihi = new System.Windows.Forms.DateTimePicker();
        this.label17 = new System.Windows.Forms.Label();
        this.txtKargoAcik = new System.Windows.Forms.TextBox();
        this.cmbOdemeSekli = new System.Windows.Forms.ComboBox();
        this.label18 = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label25 = new System.Windows.Forms.Label();
        this.lblCari4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.lblCari1 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.lblCari2 = new System.Windows.Forms.Label();
        this.lblCari3 = new System.Windows.Forms.Label();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.txtGenelToplam = new System.Windows.Forms.TextBox();
        this.label19 = new System.Windows.Forms.Label();
        this.btnEkle = new System.Windows.Forms.Button();
        this.btnMalzemeSec = new System.Windows.Forms.Button();
        this.txtIndirimTutari = new System.Windows.Forms.TextBox();
        this.label20 = new System.Windows.Forms.Label();
        this.txtIndirim = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.cmbKDV = new System.Windows.Forms.ComboBox();
        this.label21 = new System.Windows.Forms.Label();
        this.txtKdvOrani = new System.Windows.Forms.TextBox();
        this.label15 = new System.Windows.Forms.Label();
        this.txtTutar = new System.Windows.Forms.TextBox();
        this.label14 = new System.Windows.Forms.Label();
        this.txtFiyat = new System.Windows.Forms.TextBox();
        this.label13 = new System.Windows.Forms.Label();
        this.txtMiktar = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.txtMalzemeAdi = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.txtBarkodNo = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.duzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.btnKaydet = new System.Windows.Forms.Button();
        this.btnIptal = new System.Windows.Forms.Button();
        this.btnSatirSil = new System.Windows.Forms.Button();
        this.btnSatirDuzenle = new System.Windows.Forms.Button();
        this.btnYazdir = new System.Windows.Forms.Button();
        this.panel3 = new System.Windows.Forms.Panel();
        this.label22 = new System.Windows.Forms.Label();
        this.label27 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.label31 = new System.Windows.Forms.Label();
        this.label32 = new System.Windows.Forms.Label();
        this.txtFaturaGenelToplam = new System.Windows.Forms.TextBox();
        this.taxSumBox = new System.Windows.Forms.TextBox();
        this.netTotalBox = new System.Windows.Forms.TextBox();
        this.discountSumBox = new System.Windows.Forms.TextBox();
        this.txtFaturaMalToplam = new System.Windows.Forms.TextBox();
        this.label35 = new System.Windows.Forms.Label();
        this.label36 = new System.Windows.Forms.Label();
        this.label37 = new System.Windows.Forms.Label();
        this.label38 = new System.Windows.Forms.Label();
        this.label39 = new System.Windows.Forms.Label();
        this.lblFirma1 = new System.Windows.Forms.Label();
        this.lblFirma2 = new System.Windows.Forms.Label();
        this.lblFirma3 = new System.Windows.Forms.Label();
        this.lblFirma4 = new System.Windows.Forms.Label();
        this.lblFirma5 = new System.Windows.Forms.Label();
        this.lblKullanici = new System.Windows.Forms.Label();
        this.groupBox3.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.menu.SuspendLayout();
        this.panel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // groupBox3
        // 
        this.groupBox3.BackColor = System.Drawing.Color.Transparent;
        this.groupBox3.Controls.Add(this.lblKargoEkle);
        this.groupBox3.Controls.Add(this.label26);
        this.groupBox3.Controls.Add(this.lblVadeTarihi);
        this.groupBox3.Controls.Add(this.cmbCari);
        this.groupBox3.Controls.Add(this.dtVadeTarihi);
        this.groupBox3.Controls.Add(this.label12);
        this.groupBox3.Controls.Add(this.dtFaturaTarihi);
        this.groupBox3.Controls.Add(this.label17);
        this.groupBox3.Controls.Add(this.txtKargoAcik);
        this.groupBox3.Controls.Add(this.cmbOdemeSekli);
        this.groupBox3.Controls.Add(this.label18);
        this.groupBox3.Location = new System.Drawing.Point(426, 12);
        this.groupBox3.Name = ResourceStrings.GetString(1183298583);
        this.groupBox3.Size = new System.Drawing.Size(463, 128);
        this.groupBox3.TabIndex = 18;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = ResourceStrings.GetString(1183157633);
        // 
        // lblKargoEkle
        // 
        this.lblKargoEkle.AutoSize = true;
        this.lblKargoEkle.Cursor = System.Windows.Forms.Cursors.PanEast;
        this.lblKargoEkle.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblKargoEkle.Location = new System.Drawing.Point(6, 107);
        this.lblKargoEkle.Name = ResourceStrings.GetString(1183298620);
        this.lblKargoEkle.Size = new System.Drawing.Size(28, 13);
        this.lblKargoEkle.TabIndex = 20;
        this.lblKargoEkle.Text = ResourceStrings.GetString(1183298604);
        this.lblKargoEkle.Click += new System.EventHandler(this.lblKargoEkle_Click);
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.Location = new System.Drawing.Point(243, 25);
        this.label26.Name = ResourceStrings.GetString(1183298649);
        this.label26.Size = new System.Drawing.Size(51, 13);
        this.label26.TabIndex = 18;
        this.label26.Text = ResourceStrings.GetString(1183298675);
        // 
        // lblVadeTarihi
        // 
        this.lblVadeTarihi.AutoSize = true;
        this.lblVadeTarihi.Location = new System.Drawing.Point(243, 52);
        this.lblVadeTarihi.Name = ResourceStrings.GetString(1183298670);
        this.lblVadeTarihi.Size = new System.Drawing.Size(61, 13);
        this.lblVadeTarihi.TabIndex = 17;
        this.lblVadeTarihi.Text = ResourceStrings.GetString(1183299480);
        // 
        // cmbCari
        // 
        this.cmbCari.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCari.FormattingEnabled = true;
        this.cmbCari.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183309276),
            ResourceStrings.GetString(1183301111),
            ResourceStrings.GetString(1183299470)});
        this.cmbCari.Location = new System.Drawing.Point(307, 21);
        this.cmbCari.Name = ResourceStrings.GetString(1183299499);
        this.cmbCari.Size = new System.Drawing.Size(148, 21);
        this.cmbCari.TabIndex = 16;
        // 
        // dtVadeTarihi
        // 
        this.dtVadeTarihi.Location = new System.Drawing.Point(307, 48);
        this.dtVadeTarihi.Name = ResourceStrings.GetString(1183299544);
        this.dtVadeTarihi.Size = new System.Drawing.Size(148, 20);
        this.dtVadeTarihi.TabIndex = 15;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(6, 25);
        this.label12.Name = ResourceStrings.GetString(1183306817);
        this.label12.Size = new System.Drawing.Size(59, 13);
        this.label12.TabIndex = 7;
        this.label12.Text = ResourceStrings.GetString(1183299577);
        // 
        // dtFaturaTarihi
        // 
        this.dtFaturaTarihi.Location = new System.Drawing.Point(77, 21);
        this.dtFaturaTarihi.Name = ResourceStrings.GetString(1183157692);
        this.dtFaturaTarihi.Size = new System.Drawing.Size(160, 20);
        this.dtFaturaTarihi.TabIndex = 8;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(6, 51);
        this.label17.Name = ResourceStrings.GetString(1183299387);
        this.label17.Size = new System.Drawing.Size(67, 13);
        this.label17.TabIndex = 9;
        this.label17.Text = ResourceStrings.GetString(1183299366);
        // 
        // txtKargoAcik
        // 
        this.txtKargoAcik.Location = new System.Drawing.Point(77, 75);
        this.txtKargoAcik.Multiline = true;
        this.txtKargoAcik.Name = ResourceStrings.GetString(1183299393);
        this.txtKargoAcik.Size = new System.Drawing.Size(378, 45);
        this.txtKargoAcik.TabIndex = 12;
        // 
        // cmbOdemeSekli
        // 
        this.cmbOdemeSekli.FormattingEnabled = true;
        this.cmbOdemeSekli.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183309276),
            ResourceStrings.GetString(1183301111),
            ResourceStrings.GetString(1183299470)});
        this.cmbOdemeSekli.Location = new System.Drawing.Point(77, 48);
        this.cmbOdemeSekli.Name = ResourceStrings.GetString(1183299451);
        this.cmbOdemeSekli.Size = new System.Drawing.Size(160, 21);
        this.cmbOdemeSekli.TabIndex = 10;
        this.cmbOdemeSekli.SelectedIndexChanged += new System.EventHandler(this.cmbOdemeSekli_SelectedIndexChanged);
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(6, 78);
        this.label18.Name = ResourceStrings.GetString(1183307271);
        this.label18.Size = new System.Drawing.Size(50, 13);
        this.label18.TabIndex = 11;
        this.label18.Text = ResourceStrings.GetString(1183299218);
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = System.Drawing.Color.Transparent;
        this.groupBox1.Controls.Add(this.label25);
        this.groupBox1.Controls.Add(this.lblCari4);
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.label7);
        this.groupBox1.Controls.Add(this.lblCari1);
        this.groupBox1.Controls.Add(this.label9);
        this.groupBox1.Controls.Add(this.lblCari2);
        this.groupBox1.Controls.Add(this.lblCari3);
        this.groupBox1.Location = new System.Drawing.Point(12, 12);
        this.groupBox1.Name = ResourceStrings.GetString(1183299211);
        this.groupBox1.Size = new System.Drawing.Size(408, 127);
        this.groupBox1.TabIndex = 17;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = ResourceStrings.GetString(1183299259);
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.BackColor = System.Drawing.Color.Transparent;
        this.label25.Location = new System.Drawing.Point(6, 105);
        this.label25.Name = ResourceStrings.GetString(1183299264);
        this.label25.Size = new System.Drawing.Size(43, 13);
        this.label25.TabIndex = 6;
        this.label25.Text = ResourceStrings.GetString(1183306761);
        // 
        // lblCari4
        // 
        this.lblCari4.AutoSize = true;
        this.lblCari4.Location = new System.Drawing.Point(74, 105);
        this.lblCari4.Name = ResourceStrings.GetString(1183299314);
        this.lblCari4.Size = new System.Drawing.Size(16, 13);
        this.lblCari4.TabIndex = 7;
        this.lblCari4.Text = ResourceStrings.GetString(1183309136);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.Location = new System.Drawing.Point(6, 80);
        this.label5.Name = ResourceStrings.GetString(1183299303);
        this.label5.Size = new System.Drawing.Size(31, 13);
        this.label5.TabIndex = 4;
        this.label5.Text = ResourceStrings.GetString(1183299090);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Location = new System.Drawing.Point(6, 27);
        this.label7.Name = ResourceStrings.GetString(1183317917);
        this.label7.Size = new System.Drawing.Size(62, 13);
        this.label7.TabIndex = 0;
        this.label7.Text = ResourceStrings.GetString(1183299073);
        // 
        // lblCari1
        // 
        this.lblCari1.AutoSize = true;
        this.lblCari1.Location = new System.Drawing.Point(74, 27);
        this.lblCari1.Name = ResourceStrings.GetString(1183299132);
        this.lblCari1.Size = new System.Drawing.Size(16, 13);
        this.lblCari1.TabIndex = 1;
        this.lblCari1.Text = ResourceStrings.GetString(1183309136);
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.BackColor = System.Drawing.Color.Transparent;
        this.label9.Location = new System.Drawing.Point(6, 53);
        this.label9.Name = ResourceStrings.GetString(1183307574);
        this.label9.Size = new System.Drawing.Size(54, 13);
        this.label9.TabIndex = 2;
        this.label9.Text = ResourceStrings.GetString(1183299159);
        // 
        // lblCari2
        // 
        this.lblCari2.AutoSize = true;
        this.lblCari2.Location = new System.Drawing.Point(74, 53);
        this.lblCari2.Name = ResourceStrings.GetString(1183299184);
        this.lblCari2.Size = new System.Drawing.Size(16, 13);
        this.lblCari2.TabIndex = 3;
        this.lblCari2.Text = ResourceStrings.GetString(1183309136);
        // 
        // lblCari3
        // 
        this.lblCari3.AutoSize = true;
        this.lblCari3.Location = new System.Drawing.Point(74, 80);
        this.lblCari3.Name = ResourceStrings.GetString(1183299181);
        this.lblCari3.Size = new System.Drawing.Size(16, 13);
        this.lblCari3.TabIndex = 5;
        this.lblCari3.Text = ResourceStrings.GetString(1183309136);
        // 
        // groupBox2
        // 
        this.groupBox2.BackColor = System.Drawing.Color.Transparent;
        this.groupBox2.Controls.Add(this.txtGenelToplam);
        this.groupBox2.Controls.Add(this.label19);
        this.groupBox2.Controls.Add(this.btnEkle);
        this.groupBox2.Controls.Add(this.btnMalzemeSec);
        this.groupBox2.Controls.Add(this.txtIndirimTutari);
        this.groupBox2.Controls.Add(this.label20);
        this.groupBox2.Controls.Add(this.txtIndirim);
        this.groupBox2.Controls.Add(this.label4);
        this.groupBox2.Controls.Add(this.cmbKDV);
        this.groupBox2.Controls.Add(this.label21);
        this.groupBox2.Controls.Add(this.txtKdvOrani);
        this.groupBox2.Controls.Add(this.label15);
        this.groupBox2.Controls.Add(this.txtTutar);
        this.groupBox2.Controls.Add(this.label14);
        this.groupBox2.Controls.Add(this.txtFiyat);
        this.groupBox2.Controls.Add(this.label13);
        this.groupBox2.Controls.Add(this.txtMiktar);
        this.groupBox2.Controls.Add(this.label6);
        this.groupBox2.Controls.Add(this.txtMalzemeAdi);
        this.groupBox2.Controls.Add(this.label1);
        this.groupBox2.Controls.Add(this.txtBarkodNo);
        this.groupBox2.Controls.Add(this.label2);
        this.groupBox2.Location = new System.Drawing.Point(12, 146);
        this.groupBox2.Name = ResourceStrings.GetString(1183304231);
        this.groupBox2.Size = new System.Drawing.Size(877, 107);
        this.groupBox2.TabIndex = 16;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = ResourceStrings.GetString(1183297920);
        // 
        // txtGenelToplam
        // 
        this.txtGenelToplam.Location = new System.Drawing.Point(792, 41);
        this.txtGenelToplam.Name = ResourceStrings.GetString(1183297969);
        this.txtGenelToplam.ReadOnly = true;
        this.txtGenelToplam.Size = new System.Drawing.Size(75, 20);
        this.txtGenelToplam.TabIndex = 33;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(789, 25);
        this.label19.Name = ResourceStrings.GetString(1183297960);
        this.label19.Size = new System.Drawing.Size(70, 13);
        this.label19.TabIndex = 32;
        this.label19.Text = ResourceStrings.GetString(1183309432);
        // 
        // btnEkle
        // 
        this.btnEkle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnEkle.Location = new System.Drawing.Point(807, 67);
        this.btnEkle.Name = ResourceStrings.GetString(1183298011);
        this.btnEkle.Size = new System.Drawing.Size(62, 33);
        this.btnEkle.TabIndex = 31;
        this.btnEkle.Text = ResourceStrings.GetString(1183297998);
        this.btnEkle.UseVisualStyleBackColor = true;
        this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
        this.btnEkle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnEkle_KeyPress);
        // 
        // btnMalzemeSec
        // 
        this.btnMalzemeSec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnMalzemeSec.Location = new System.Drawing.Point(9, 67);
        this.btnMalzemeSec.Name = ResourceStrings.GetString(1183298043);
        this.btnMalzemeSec.Size = new System.Drawing.Size(62, 33);
        this.btnMalzemeSec.TabIndex = 0;
        this.btnMalzemeSec.Text = ResourceStrings.GetString(1183298031);
        this.btnMalzemeSec.UseVisualStyleBackColor = true;
        this.btnMalzemeSec.Click += new System.EventHandler(this.btnMalzemeSec_Click);
        // 
        // txtIndirimTutari
        // 
        this.txtIndirimTutari.Location = new System.Drawing.Point(705, 41);
        this.txtIndirimTutari.Name = ResourceStrings.GetString(1183297816);
        this.txtIndirimTutari.ReadOnly = true;
        this.txtIndirimTutari.Size = new System.Drawing.Size(75, 20);
        this.txtIndirimTutari.TabIndex = 30;
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Location = new System.Drawing.Point(702, 25);
        this.label20.Name = ResourceStrings.GetString(1183297844);
        this.label20.Size = new System.Drawing.Size(67, 13);
        this.label20.TabIndex = 29;
        this.label20.Text = ResourceStrings.GetString(1183297830);
        // 
        // txtIndirim
        // 
        this.txtIndirim.Location = new System.Drawing.Point(618, 41);
        this.txtIndirim.Name = ResourceStrings.GetString(1183297863);
        this.txtIndirim.Size = new System.Drawing.Size(75, 20);
        this.txtIndirim.TabIndex = 28;
        this.txtIndirim.TextChanged += new System.EventHandler(this.txtIndirim_TextChanged);
        this.txtIndirim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIndirim_KeyPress);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(615, 25);
        this.label4.Name = ResourceStrings.GetString(1183297917);
        this.label4.Size = new System.Drawing.Size(70, 13);
        this.label4.TabIndex = 27;
        this.label4.Text = ResourceStrings.GetString(1183297903);
        // 
        // cmbKDV
        // 
        this.cmbKDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbKDV.FormattingEnabled = true;
        this.cmbKDV.Items.AddRange(new object[] {
            ResourceStrings.GetString(1183311034),
            ResourceStrings.GetString(1183311066)});
        this.cmbKDV.Location = new System.Drawing.Point(531, 41);
        this.cmbKDV.Name = ResourceStrings.GetString(1183297678);
        this.cmbKDV.Size = new System.Drawing.Size(75, 21);
        this.cmbKDV.TabIndex = 26;
        this.cmbKDV.SelectedIndexChanged += new System.EventHandler(this.cmbKDV_SelectedIndexChanged);
        this.cmbKDV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbKDV_KeyPress);
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Location = new System.Drawing.Point(528, 26);
        this.label21.Name = ResourceStrings.GetString(1183297702);
        this.label21.Size = new System.Drawing.Size(60, 13);
        this.label21.TabIndex = 25;
        this.label21.Text = ResourceStrings.GetString(1183309384);
        // 
        // txtKdvOrani
        // 
        this.txtKdvOrani.Location = new System.Drawing.Point(444, 41);
        this.txtKdvOrani.Name = ResourceStrings.GetString(1183297744);
        this.txtKdvOrani.Size = new System.Drawing.Size(75, 20);
        this.txtKdvOrani.TabIndex = 24;
        this.txtKdvOrani.TextChanged += new System.EventHandler(this.txtKdvOrani_TextChanged);
        this.txtKdvOrani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKdvOrani_KeyPress);
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(441, 25);
        this.label15.Name = ResourceStrings.GetString(1183297738);
        this.label15.Size = new System.Drawing.Size(54, 13);
        this.label15.TabIndex = 23;
        this.label15.Text = ResourceStrings.GetString(1183297780);
        // 
        // txtTutar
        // 
        this.txtTutar.Location = new System.Drawing.Point(357, 41);
        this.txtTutar.Name = ResourceStrings.GetString(1183297555);
        this.txtTutar.ReadOnly = true;
        this.txtTutar.Size = new System.Drawing.Size(75, 20);
        this.txtTutar.TabIndex = 22;
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(354, 25);
        this.label14.Name = ResourceStrings.GetString(1183297550);
        this.label14.Size = new System.Drawing.Size(32, 13);
        this.label14.TabIndex = 21;
        this.label14.Text = ResourceStrings.GetString(1183300722);
        // 
        // txtFiyat
        // 
        this.txtFiyat.Location = new System.Drawing.Point(270, 41);
        this.txtFiyat.Name = ResourceStrings.GetString(1183297592);
        this.txtFiyat.Size = new System.Drawing.Size(75, 20);
        this.txtFiyat.TabIndex = 20;
        this.txtFiyat.TextChanged += new System.EventHandler(this.txtFiyat_TextChanged);
        this.txtFiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiyat_KeyPress);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(267, 25);
        this.label13.Name = ResourceStrings.GetString(1183297617);
        this.label13.Size = new System.Drawing.Size(29, 13);
        this.label13.TabIndex = 19;
        this.label13.Text = ResourceStrings.GetString(1183300678);
        // 
        // txtMiktar
        // 
        this.txtMiktar.Location = new System.Drawing.Point(183, 41);
        this.txtMiktar.Name = ResourceStrings.GetString(1183297603);
        this.txtMiktar.Size = new System.Drawing.Size(75, 20);
        this.txtMiktar.TabIndex = 18;
        this.txtMiktar.TextChanged += new System.EventHandler(this.txtMiktar_TextChanged);
        this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(180, 25);
        this.label6.Name = ResourceStrings.GetString(1183306976);
        this.label6.Size = new System.Drawing.Size(36, 13);
        this.label6.TabIndex = 17;
        this.label6.Text = ResourceStrings.GetString(1183300699);
        // 
        // txtMalzemeAdi
        // 
        this.txtMalzemeAdi.Location = new System.Drawing.Point(96, 41);
        this.txtMalzemeAdi.Name = ResourceStrings.GetString(1183297659);
        this.txtMalzemeAdi.ReadOnly = true;
        this.txtMalzemeAdi.Size = new System.Drawing.Size(75, 20);
        this.txtMalzemeAdi.TabIndex = 16;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(93, 25);
        this.label1.Name = ResourceStrings.GetString(1183297646);
        this.label1.Size = new System.Drawing.Size(47, 13);
        this.label1.TabIndex = 15;
        this.label1.Text = ResourceStrings.GetString(1183298457);
        // 
        // txtBarkodNo
        // 
        this.txtBarkodNo.Location = new System.Drawing.Point(9, 41);
        this.txtBarkodNo.Name = ResourceStrings.GetString(1183298482);
        this.txtBarkodNo.Size = new System.Drawing.Size(75, 20);
        this.txtBarkodNo.TabIndex = 14;
        this.txtBarkodNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkodNo_KeyPress);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(6, 25);
        this.label2.Name = ResourceStrings.GetString(1183306782);
        this.label2.Size = new System.Drawing.Size(57, 13);
        this.label2.TabIndex = 1;
        this.label2.Text = ResourceStrings.GetString(1183300651);
        // 
        // groupBox4
        // 
        this.groupBox4.BackColor = System.Drawing.Color.Transparent;
        this.groupBox4.Controls.Add(this.dataGridView1);
        this.groupBox4.Location = new System.Drawing.Point(12, 259);
        this.groupBox4.Name = ResourceStrings.GetString(1183317222);
        this.groupBox4.Size = new System.Drawing.Size(877, 244);
        this.groupBox4.TabIndex = 19;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = ResourceStrings.GetString(1183298468);
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToResizeColumns = false;
        this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
        this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.dataGridView1.ColumnHeadersHeight = 40;
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridView1.ContextMenuStrip = this.menu;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 7, 3, 7);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridView1.GridColor = System.Drawing.Color.White;
        this.dataGridView1.Location = new System.Drawing.Point(3, 16);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = ResourceStrings.GetString(1183298526);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersVisible = false;
        this.dataGridView1.RowTemplate.Height = 35;
        this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new System.Drawing.Size(871, 225);
        this.dataGridView1.TabIndex = 49;
        this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
        this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        // 
        // menu
        // 
        this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.silToolStripMenuItem,
            this.duzenleToolStripMenuItem});
        this.menu.Name = ResourceStrings.GetString(1183298549);
        this.menu.ShowImageMargin = false;
        this.menu.Size = new System.Drawing.Size(169, 48);
        // 
        // silToolStripMenuItem
        // 
        this.silToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183306222))));
        this.silToolStripMenuItem.Name = ResourceStrings.GetString(1183306023);
        this.silToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
        this.silToolStripMenuItem.Text = ResourceStrings.GetString(1183298324);
        this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
        // 
        // duzenleToolStripMenuItem
        // 
        this.duzenleToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183298354))));
        this.duzenleToolStripMenuItem.Name = ResourceStrings.GetString(1183298383);
        this.duzenleToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
        this.duzenleToolStripMenuItem.Text = ResourceStrings.GetString(1183298196);
        this.duzenleToolStripMenuItem.Click += new System.EventHandler(this.duzenleToolStripMenuItem_Click);
        // 
        // btnKaydet
        // 
        this.btnKaydet.BackColor = System.Drawing.Color.Transparent;
        this.btnKaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnKaydet.Location = new System.Drawing.Point(784, 625);
        this.btnKaydet.Name = ResourceStrings.GetString(1183296694);
        this.btnKaydet.Size = new System.Drawing.Size(105, 33);
        this.btnKaydet.TabIndex = 20;
        this.btnKaydet.Text = ResourceStrings.GetString(1183301283);
        this.btnKaydet.UseVisualStyleBackColor = false;
        this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
        // 
        // btnIptal
        // 
        this.btnIptal.BackColor = System.Drawing.Color.Transparent;
        this.btnIptal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1183298230))));
        this.btnIptal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnIptal.Location = new System.Drawing.Point(673, 625);
        this.btnIptal.Name = ResourceStrings.GetString(1183298260);
        this.btnIptal.Size = new System.Drawing.Size(105, 33);
        this.btnIptal.TabIndex = 21;
        this.btnIptal.Text = ResourceStrings.GetString(1183298250);
        this.btnIptal.UseVisualStyleBackColor = false;
        this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
        // 
        // btnSatirSil
        // 
        this.btnSatirSil.BackColor = System.Drawing.Color.Transparent;
        this.btnSatirSil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnSatirSil.Location = new System.Drawing.Point(12, 509);
        this.btnSatirSil.Name = ResourceStrings.GetString(1183298297);
        this.btnSatirSil.Size = new System.Drawing.Size(135, 27);
        this.btnSatirSil.TabIndex = 32;
        this.btnSatirSil.Text = ResourceStrings.GetString(1183298324);
        this.btnSatirSil.UseVisualStyleBackColor = false;
        this.btnSatirSil.Click += new System.EventHandler(this.btnSatirSil_Click);
        // 
        // btnSatirDuzenle
        // 
        this.btnSatirDuzenle.BackColor = System.Drawing.Color.Transparent;
        this.btnSatirDuzenle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnSatirDuzenle.Location = new System.Drawing.Point(153, 509);
        this.btnSatirDuzenle.Name = ResourceStrings.GetString(1183298284);
        this.btnSatirDuzenle.Size = new System.Drawing.Size(135, 27);
        this.btnSatirDuzenle.TabIndex = 33;
        this.btnSatirDuzenle.Text = ResourceStrings.GetString(1183298196);
        this.btnSatirDuzenle.UseVisualStyleBackColor = false;
        this.btnSatirDuzenle.Click += new System.EventHandler(this.btnSatirDuzenle_Click);
        // 
        // btnYazdir
        // 
        this.btnYazdir.BackColor = System.Drawing.Color.Transparent;
        this.btnYazdir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnYazdir.Location = new System.Drawing.Point(673, 625);
        this.btnYazdir.Name = ResourceStrings.GetString(1183298059);
        this.btnYazdir.Size = new System.Drawing.Size(105, 33);
        this.btnYazdir.TabIndex = 44;
        this.btnYazdir.TabStop = false;
        this.btnYazdir.Text = ResourceStrings.GetString(1183298104);
        this.btnYazdir.UseVisualStyleBackColor = false;
        this.btnYazdir.Visible = false;
        this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
        // 
        // panel3
        // 
        this.panel3.BackColor = System.Drawing.Color.Transparent;
        this.panel3.Controls.Add(this.label22);
        this.panel3.Controls.Add(this.label27);
        this.panel3.Controls.Add(this.label30);
        this.panel3.Controls.Add(this.label31);
        this.panel3.Controls.Add(this.label32);
        this.panel3.Controls.Add(this.txtFaturaGenelToplam);
        this.panel3.Controls.Add(this.taxSumBox);
        this.panel3.Controls.Add(this.netTotalBox);
        this.panel3.Controls.Add(this.discountSumBox);
        this.panel3.Controls.Add(this.txtFaturaMalToplam);
        this.panel3.Controls.Add(this.label35);
        this.panel3.Controls.Add(this.label36);
        this.panel3.Controls.Add(this.label37);
        this.panel3.Controls.Add(this.label38);
        this.panel3.Controls.Add(this.label39);
        this.panel3.Location = new System.Drawing.Point(701, 509);
        this.panel3.Name = ResourceStrings.GetString(1183298093);
        this.panel3.Size = new System.Drawing.Size(188, 110);
        this.panel3.TabIndex = 45;
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.Location = new System.Drawing.Point(159, 93);
        this.label22.Name = ResourceStrings.GetString(1183298136);
        this.label22.Size = new System.Drawing.Size(20, 13);
        this.label22.TabIndex = 58;
        this.label22.Text = ResourceStrings.GetString(1183298122);
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Location = new System.Drawing.Point(159, 71);
        this.label27.Name = ResourceStrings.GetString(1183298161);
        this.label27.Size = new System.Drawing.Size(20, 13);
        this.label27.TabIndex = 57;
        this.label27.Text = ResourceStrings.GetString(1183298122);
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.Location = new System.Drawing.Point(159, 49);
        this.label30.Name = ResourceStrings.GetString(1183298147);
        this.label30.Size = new System.Drawing.Size(20, 13);
        this.label30.TabIndex = 56;
        this.label30.Text = ResourceStrings.GetString(1183298122);
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.Location = new System.Drawing.Point(159, 27);
        this.label31.Name = ResourceStrings.GetString(1183298157);
        this.label31.Size = new System.Drawing.Size(20, 13);
        this.label31.TabIndex = 55;
        this.label31.Text = ResourceStrings.GetString(1183298122);
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.Location = new System.Drawing.Point(159, 5);
        this.label32.Name = ResourceStrings.GetString(1183296927);
        this.label32.Size = new System.Drawing.Size(20, 13);
        this.label32.TabIndex = 54;
        this.label32.Text = ResourceStrings.GetString(1183298122);
        // 
        // txtFaturaGenelToplam
        // 
        this.txtFaturaGenelToplam.Location = new System.Drawing.Point(81, 90);
        this.txtFaturaGenelToplam.Name = ResourceStrings.GetString(1183296905);
        this.txtFaturaGenelToplam.ReadOnly = true;
        this.txtFaturaGenelToplam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtFaturaGenelToplam.Size = new System.Drawing.Size(76, 20);
        this.txtFaturaGenelToplam.TabIndex = 53;
        // 
        // taxSumBox
        // 
        this.taxSumBox.Location = new System.Drawing.Point(81, 68);
        this.taxSumBox.Name = ResourceStrings.GetString(1183296928);
        this.taxSumBox.ReadOnly = true;
        this.taxSumBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.taxSumBox.Size = new System.Drawing.Size(76, 20);
        this.taxSumBox.TabIndex = 52;
        // 
        // netTotalBox
        // 
        this.netTotalBox.Location = new System.Drawing.Point(81, 46);
        this.netTotalBox.Name = ResourceStrings.GetString(1183296988);
        this.netTotalBox.ReadOnly = true;
        this.netTotalBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.netTotalBox.Size = new System.Drawing.Size(76, 20);
        this.netTotalBox.TabIndex = 51;
        // 
        // discountSumBox
        // 
        this.discountSumBox.Location = new System.Drawing.Point(81, 24);
        this.discountSumBox.Name = ResourceStrings.GetString(1183297016);
        this.discountSumBox.ReadOnly = true;
        this.discountSumBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.discountSumBox.Size = new System.Drawing.Size(76, 20);
        this.discountSumBox.TabIndex = 50;
        // 
        // txtFaturaMalToplam
        // 
        this.txtFaturaMalToplam.Location = new System.Drawing.Point(81, 2);
        this.txtFaturaMalToplam.Name = ResourceStrings.GetString(1183296792);
        this.txtFaturaMalToplam.ReadOnly = true;
        this.txtFaturaMalToplam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtFaturaMalToplam.Size = new System.Drawing.Size(76, 20);
        this.txtFaturaMalToplam.TabIndex = 49;
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.Location = new System.Drawing.Point(3, 93);
        this.label35.Name = ResourceStrings.GetString(1183296826);
        this.label35.Size = new System.Drawing.Size(73, 13);
        this.label35.TabIndex = 48;
        this.label35.Text = ResourceStrings.GetString(1183296804);
        // 
        // label36
        // 
        this.label36.AutoSize = true;
        this.label36.Location = new System.Drawing.Point(3, 71);
        this.label36.Name = ResourceStrings.GetString(1183296857);
        this.label36.Size = new System.Drawing.Size(56, 13);
        this.label36.TabIndex = 47;
        this.label36.Text = ResourceStrings.GetString(1183309395);
        // 
        // label37
        // 
        this.label37.AutoSize = true;
        this.label37.Location = new System.Drawing.Point(3, 49);
        this.label37.Name = ResourceStrings.GetString(1183296843);
        this.label37.Size = new System.Drawing.Size(61, 13);
        this.label37.TabIndex = 46;
        this.label37.Text = ResourceStrings.GetString(1183309372);
        // 
        // label38
        // 
        this.label38.AutoSize = true;
        this.label38.Location = new System.Drawing.Point(3, 27);
        this.label38.Name = ResourceStrings.GetString(1183296885);
        this.label38.Size = new System.Drawing.Size(72, 13);
        this.label38.TabIndex = 45;
        this.label38.Text = ResourceStrings.GetString(1183296871);
        // 
        // label39
        // 
        this.label39.AutoSize = true;
        this.label39.Location = new System.Drawing.Point(3, 5);
        this.label39.Name = ResourceStrings.GetString(1183296644);
        this.label39.Size = new System.Drawing.Size(70, 13);
        this.label39.TabIndex = 44;
        this.label39.Text = ResourceStrings.GetString(1183309432);
        // 
        // lblFirma1
        // 
        this.lblFirma1.AutoSize = true;
        this.lblFirma1.BackColor = System.Drawing.Color.Transparent;
        this.lblFirma1.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblFirma1.Location = new System.Drawing.Point(12, 594);
        this.lblFirma1.Name = ResourceStrings.GetString(1183296593);
        this.lblFirma1.Size = new System.Drawing.Size(38, 15);
        this.lblFirma1.TabIndex = 47;
        this.lblFirma1.Text = ResourceStrings.GetString(1183306770);
        this.lblFirma1.Visible = false;
        // 
        // lblFirma2
        // 
        this.lblFirma2.AutoSize = true;
        this.lblFirma2.BackColor = System.Drawing.Color.Transparent;
        this.lblFirma2.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblFirma2.Location = new System.Drawing.Point(279, 594);
        this.lblFirma2.Name = ResourceStrings.GetString(1183296572);
        this.lblFirma2.Size = new System.Drawing.Size(48, 15);
        this.lblFirma2.TabIndex = 48;
        this.lblFirma2.Text = ResourceStrings.GetString(1183306761);
        this.lblFirma2.Visible = false;
        // 
        // lblFirma3
        // 
        this.lblFirma3.AutoSize = true;
        this.lblFirma3.BackColor = System.Drawing.Color.Transparent;
        this.lblFirma3.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblFirma3.Location = new System.Drawing.Point(279, 616);
        this.lblFirma3.Name = ResourceStrings.GetString(1183296517);
        this.lblFirma3.Size = new System.Drawing.Size(27, 15);
        this.lblFirma3.TabIndex = 49;
        this.lblFirma3.Text = ResourceStrings.GetString(1183296566);
        this.lblFirma3.Visible = false;
        // 
        // lblFirma4
        // 
        this.lblFirma4.AutoSize = true;
        this.lblFirma4.BackColor = System.Drawing.Color.Transparent;
        this.lblFirma4.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblFirma4.Location = new System.Drawing.Point(12, 636);
        this.lblFirma4.Name = ResourceStrings.GetString(1183296740);
        this.lblFirma4.Size = new System.Drawing.Size(50, 15);
        this.lblFirma4.TabIndex = 50;
        this.lblFirma4.Text = ResourceStrings.GetString(1183296539);
        this.lblFirma4.Visible = false;
        // 
        // lblFirma5
        // 
        this.lblFirma5.AutoSize = true;
        this.lblFirma5.BackColor = System.Drawing.Color.Transparent;
        this.lblFirma5.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblFirma5.Location = new System.Drawing.Point(12, 616);
        this.lblFirma5.Name = ResourceStrings.GetString(1183296735);
        this.lblFirma5.Size = new System.Drawing.Size(42, 15);
        this.lblFirma5.TabIndex = 51;
        this.lblFirma5.Text = ResourceStrings.GetString(1183296717);
        this.lblFirma5.Visible = false;
        // 
        // lblKullanici
        // 
        this.lblKullanici.AutoSize = true;
        this.lblKullanici.BackColor = System.Drawing.Color.Transparent;
        this.lblKullanici.Font = new System.Drawing.Font(ResourceStrings.GetString(1183317031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblKullanici.Location = new System.Drawing.Point(279, 636);
        this.lblKullanici.Name = ResourceStrings.GetString(1183296683);
        this.lblKullanici.Size = new System.Drawing.Size(136, 15);
        this.lblKullanici.TabIndex = 52;
        this.lblKullanici.Text = ResourceStrings.GetString(1183299017);
        this.lblKullanici.Visible = false;
        // 
        // SalesForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(899, 670);
        this.Controls.Add(this.lblKullanici);
        this.Controls.Add(this.lblFirma5);
        this.Controls.Add(this.lblFirma4);
        this.Controls.Add(this.lblFirma3);
        this.Controls.Add(this.lblFirma2);
        this.Controls.Add(this.lblFirma1);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.btnYazdir);
        this.Controls.Add(this.btnSatirDuzenle);
        this.Controls.Add(this.btnSatirSil);
        this.Controls.Add(this.groupBox4);
        this.Controls.Add(this.btnIptal);
        this.Controls.Add(this.btnKaydet);
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.groupBox2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(1183317413);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183146508);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.SalesForm2_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesForm2_FormClosed);
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.menu.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
