sealed partial class MainForm6
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panelContainer;
    private System.Windows.Forms.PictureBox pictureboxAnasayfa;
    private System.Windows.Forms.Label labelAnasayfa0;
    private System.Windows.Forms.Label labelPlasiyerler0;
    private System.Windows.Forms.PictureBox pictureboxPlasiyerler;
    private System.Windows.Forms.Label labelPlasiyerler1;
    private System.Windows.Forms.Label labelCariler0;
    private System.Windows.Forms.PictureBox pictureboxCariler;
    private System.Windows.Forms.Label labelCariler1;
    private System.Windows.Forms.Label labelRaporlar1;
    private System.Windows.Forms.Label labelRaporlar0;
    private System.Windows.Forms.PictureBox pictureboxRaporlar;
    private System.Windows.Forms.Label labelPlasiyerUrunMgmnt2;
    private System.Windows.Forms.Label labelStokMgmnt1;
    private System.Windows.Forms.Label labelStokMgmnt0;
    private System.Windows.Forms.PictureBox pictureBox13;
    private System.Windows.Forms.Label labelAlarmlar1;
    private System.Windows.Forms.Label labelAlarmlar0;
    private System.Windows.Forms.PictureBox pictureBox12;
    private System.Windows.Forms.Label labelUrunMgmnt1;
    private System.Windows.Forms.Label labelUrunMgmnt0;
    private System.Windows.Forms.PictureBox pictureBox11;
    private System.Windows.Forms.Label labelArasFirma1;
    private System.Windows.Forms.Label labelArasFirma0;
    private System.Windows.Forms.PictureBox pictureboxArasFirma;
    private System.Windows.Forms.Label labelFinansal1;
    private System.Windows.Forms.Label labelFinansal0;
    private System.Windows.Forms.PictureBox pictureboxFinansal;
    private System.Windows.Forms.Label labelPlasiyerUrunMgmnt0;
    private System.Windows.Forms.PictureBox pictureBox28;
    private System.Windows.Forms.Label labelCikis1;
    private System.Windows.Forms.Timer emanetTimer;
    private System.Windows.Forms.Label labelCikis0;
    private System.Windows.Forms.PictureBox pictureBox29;
    [System.Runtime.InteropServices.DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
    [System.Runtime.InteropServices.DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);
    private string flag7 = string.Empty;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm6));
        statusStrip = new System.Windows.Forms.StatusStrip();
        panel1 = new System.Windows.Forms.Panel();
        labelCikis1 = new System.Windows.Forms.Label();
        labelCikis0 = new System.Windows.Forms.Label();
        pictureBox29 = new System.Windows.Forms.PictureBox();
        labelPlasiyerUrunMgmnt0 = new System.Windows.Forms.Label();
        pictureBox28 = new System.Windows.Forms.PictureBox();
        labelPlasiyerUrunMgmnt2 = new System.Windows.Forms.Label();
        labelStokMgmnt1 = new System.Windows.Forms.Label();
        labelStokMgmnt0 = new System.Windows.Forms.Label();
        pictureBox13 = new System.Windows.Forms.PictureBox();
        labelAlarmlar1 = new System.Windows.Forms.Label();
        labelAlarmlar0 = new System.Windows.Forms.Label();
        pictureBox12 = new System.Windows.Forms.PictureBox();
        labelUrunMgmnt1 = new System.Windows.Forms.Label();
        labelUrunMgmnt0 = new System.Windows.Forms.Label();
        pictureBox11 = new System.Windows.Forms.PictureBox();
        labelArasFirma1 = new System.Windows.Forms.Label();
        labelArasFirma0 = new System.Windows.Forms.Label();
        pictureboxArasFirma = new System.Windows.Forms.PictureBox();
        labelFinansal1 = new System.Windows.Forms.Label();
        labelFinansal0 = new System.Windows.Forms.Label();
        pictureboxFinansal = new System.Windows.Forms.PictureBox();
        labelRaporlar1 = new System.Windows.Forms.Label();
        labelRaporlar0 = new System.Windows.Forms.Label();
        pictureboxRaporlar = new System.Windows.Forms.PictureBox();
        labelCariler1 = new System.Windows.Forms.Label();
        labelCariler0 = new System.Windows.Forms.Label();
        pictureboxCariler = new System.Windows.Forms.PictureBox();
        labelPlasiyerler1 = new System.Windows.Forms.Label();
        labelPlasiyerler0 = new System.Windows.Forms.Label();
        pictureboxPlasiyerler = new System.Windows.Forms.PictureBox();
        labelAnasayfa0 = new System.Windows.Forms.Label();
        pictureboxAnasayfa = new System.Windows.Forms.PictureBox();
        panelContainer = new System.Windows.Forms.Panel();
        emanetTimer = new System.Windows.Forms.Timer(components);
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox29).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox28).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxArasFirma).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxFinansal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxRaporlar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxCariler).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxPlasiyerler).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxAnasayfa).BeginInit();
        SuspendLayout();
        // 
        // statusStrip
        // 
        statusStrip.Location = new System.Drawing.Point(0, 491);
        statusStrip.Name = ResourceStrings.GetString(1183284558);
        statusStrip.Size = new System.Drawing.Size(984, 22);
        statusStrip.TabIndex = 0;
        statusStrip.Text = ResourceStrings.GetString(1183284558);
        // 
        // panel1
        // 
        panel1.BackColor = System.Drawing.Color.WhiteSmoke;
        panel1.Controls.Add(labelCikis1);
        panel1.Controls.Add(labelCikis0);
        panel1.Controls.Add(pictureBox29);
        panel1.Controls.Add(labelPlasiyerUrunMgmnt0);
        panel1.Controls.Add(pictureBox28);
        panel1.Controls.Add(labelPlasiyerUrunMgmnt2);
        panel1.Controls.Add(labelStokMgmnt1);
        panel1.Controls.Add(labelStokMgmnt0);
        panel1.Controls.Add(pictureBox13);
        panel1.Controls.Add(labelAlarmlar1);
        panel1.Controls.Add(labelAlarmlar0);
        panel1.Controls.Add(pictureBox12);
        panel1.Controls.Add(labelUrunMgmnt1);
        panel1.Controls.Add(labelUrunMgmnt0);
        panel1.Controls.Add(pictureBox11);
        panel1.Controls.Add(labelArasFirma1);
        panel1.Controls.Add(labelArasFirma0);
        panel1.Controls.Add(pictureboxArasFirma);
        panel1.Controls.Add(labelFinansal1);
        panel1.Controls.Add(labelFinansal0);
        panel1.Controls.Add(pictureboxFinansal);
        panel1.Controls.Add(labelRaporlar1);
        panel1.Controls.Add(labelRaporlar0);
        panel1.Controls.Add(pictureboxRaporlar);
        panel1.Controls.Add(labelCariler1);
        panel1.Controls.Add(labelCariler0);
        panel1.Controls.Add(pictureboxCariler);
        panel1.Controls.Add(labelPlasiyerler1);
        panel1.Controls.Add(labelPlasiyerler0);
        panel1.Controls.Add(pictureboxPlasiyerler);
        panel1.Controls.Add(labelAnasayfa0);
        panel1.Controls.Add(pictureboxAnasayfa);
        panel1.Dock = System.Windows.Forms.DockStyle.Top;
        panel1.Location = new System.Drawing.Point(0, 0);
        panel1.Name = ResourceStrings.GetString(1183226347);
        panel1.Size = new System.Drawing.Size(984, 80);
        panel1.TabIndex = 1;
        // 
        // labelCikis1
        // 
        labelCikis1.AutoSize = true;
        labelCikis1.Location = new System.Drawing.Point(811, 28);
        labelCikis1.Name = ResourceStrings.GetString(1183298147);
        labelCikis1.Size = new System.Drawing.Size(22, 13);
        labelCikis1.TabIndex = 34;
        labelCikis1.Text = ResourceStrings.GetString(1183226132);
        labelCikis1.Visible = false;
        // 
        // labelCikis0
        // 
        labelCikis0.BackColor = System.Drawing.Color.Transparent;
        labelCikis0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelCikis0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelCikis0.Location = new System.Drawing.Point(825, 58);
        labelCikis0.Name = ResourceStrings.GetString(1183226112);
        labelCikis0.Size = new System.Drawing.Size(75, 15);
        labelCikis0.TabIndex = 33;
        labelCikis0.Text = ResourceStrings.GetString(1183304172);
        labelCikis0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelCikis0.Click += new System.EventHandler(labelCikis0MouseClick);
        // 
        // pictureBox29
        // 
        pictureBox29.BackColor = System.Drawing.Color.Transparent;
        pictureBox29.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureBox29.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226166));
        pictureBox29.Location = new System.Drawing.Point(839, 8);
        pictureBox29.Name = ResourceStrings.GetString(1183226193);
        pictureBox29.Size = new System.Drawing.Size(48, 48);
        pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        pictureBox29.TabIndex = 32;
        pictureBox29.TabStop = false;
        pictureBox29.Click += new System.EventHandler(cikisDugmelerMouseClick);
        // 
        // labelPlasiyerUrunMgmnt0
        // 
        labelPlasiyerUrunMgmnt0.BackColor = System.Drawing.Color.Transparent;
        labelPlasiyerUrunMgmnt0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelPlasiyerUrunMgmnt0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelPlasiyerUrunMgmnt0.Location = new System.Drawing.Point(743, 58);
        labelPlasiyerUrunMgmnt0.Name = ResourceStrings.GetString(1183296683);
        labelPlasiyerUrunMgmnt0.Size = new System.Drawing.Size(75, 15);
        labelPlasiyerUrunMgmnt0.TabIndex = 30;
        labelPlasiyerUrunMgmnt0.Text = ResourceStrings.GetString(1183289271);
        labelPlasiyerUrunMgmnt0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelPlasiyerUrunMgmnt0.Click += new System.EventHandler(labelPlasiyerUrunMgmnt0MouseClick);
        // 
        // pictureBox28
        // 
        pictureBox28.BackColor = System.Drawing.Color.Transparent;
        pictureBox28.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureBox28.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226186));
        pictureBox28.Location = new System.Drawing.Point(757, 8);
        pictureBox28.Name = ResourceStrings.GetString(1183226219);
        pictureBox28.Size = new System.Drawing.Size(48, 48);
        pictureBox28.TabIndex = 29;
        pictureBox28.TabStop = false;
        pictureBox28.Click += new System.EventHandler(plasiyerUrunDugmelerMouseClick);
        // 
        // labelPlasiyerUrunMgmnt2
        // 
        labelPlasiyerUrunMgmnt2.AutoSize = true;
        labelPlasiyerUrunMgmnt2.Location = new System.Drawing.Point(729, 28);
        labelPlasiyerUrunMgmnt2.Name = ResourceStrings.GetString(1183297844);
        labelPlasiyerUrunMgmnt2.Size = new System.Drawing.Size(22, 13);
        labelPlasiyerUrunMgmnt2.TabIndex = 28;
        labelPlasiyerUrunMgmnt2.Text = ResourceStrings.GetString(1183226132);
        labelPlasiyerUrunMgmnt2.Visible = false;
        // 
        // labelStokMgmnt1
        // 
        labelStokMgmnt1.AutoSize = true;
        labelStokMgmnt1.Location = new System.Drawing.Point(647, 28);
        labelStokMgmnt1.Name = ResourceStrings.GetString(1183296644);
        labelStokMgmnt1.Size = new System.Drawing.Size(22, 13);
        labelStokMgmnt1.TabIndex = 25;
        labelStokMgmnt1.Text = ResourceStrings.GetString(1183226132);
        labelStokMgmnt1.Visible = false;
        // 
        // labelStokMgmnt0
        // 
        labelStokMgmnt0.BackColor = System.Drawing.Color.Transparent;
        labelStokMgmnt0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelStokMgmnt0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelStokMgmnt0.Location = new System.Drawing.Point(661, 58);
        labelStokMgmnt0.Name = ResourceStrings.GetString(1183225986);
        labelStokMgmnt0.Size = new System.Drawing.Size(75, 15);
        labelStokMgmnt0.TabIndex = 24;
        labelStokMgmnt0.Text = ResourceStrings.GetString(1183226036);
        labelStokMgmnt0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelStokMgmnt0.Click += new System.EventHandler(labelStokMgmnt0MouseClick);
        // 
        // pictureBox13
        // 
        pictureBox13.BackColor = System.Drawing.Color.Transparent;
        pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureBox13.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226065));
        pictureBox13.Location = new System.Drawing.Point(675, 8);
        pictureBox13.Name = ResourceStrings.GetString(1183226096);
        pictureBox13.Size = new System.Drawing.Size(48, 48);
        pictureBox13.TabIndex = 23;
        pictureBox13.TabStop = false;
        pictureBox13.Click += new System.EventHandler(stokDugmelerMouseClick);
        // 
        // labelAlarmlar1
        // 
        labelAlarmlar1.AutoSize = true;
        labelAlarmlar1.Location = new System.Drawing.Point(565, 28);
        labelAlarmlar1.Name = ResourceStrings.GetString(1183297550);
        labelAlarmlar1.Size = new System.Drawing.Size(22, 13);
        labelAlarmlar1.TabIndex = 22;
        labelAlarmlar1.Text = ResourceStrings.GetString(1183226132);
        labelAlarmlar1.Visible = false;
        // 
        // labelAlarmlar0
        // 
        labelAlarmlar0.BackColor = System.Drawing.Color.Transparent;
        labelAlarmlar0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelAlarmlar0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelAlarmlar0.Location = new System.Drawing.Point(579, 58);
        labelAlarmlar0.Name = ResourceStrings.GetString(1183226093);
        labelAlarmlar0.Size = new System.Drawing.Size(75, 15);
        labelAlarmlar0.TabIndex = 21;
        labelAlarmlar0.Text = ResourceStrings.GetString(1183288860);
        labelAlarmlar0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelAlarmlar0.Click += new System.EventHandler(labelAlarmlar0MouseClick);
        // 
        // pictureBox12
        // 
        pictureBox12.BackColor = System.Drawing.Color.Transparent;
        pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureBox12.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183225857));
        pictureBox12.Location = new System.Drawing.Point(593, 8);
        pictureBox12.Name = ResourceStrings.GetString(1183225890);
        pictureBox12.Size = new System.Drawing.Size(48, 48);
        pictureBox12.TabIndex = 20;
        pictureBox12.TabStop = false;
        pictureBox12.Click += new System.EventHandler(alarmlarDugmelerMouseClick);
        // 
        // labelUrunMgmnt1
        // 
        labelUrunMgmnt1.AutoSize = true;
        labelUrunMgmnt1.Location = new System.Drawing.Point(483, 28);
        labelUrunMgmnt1.Name = ResourceStrings.GetString(1183297702);
        labelUrunMgmnt1.Size = new System.Drawing.Size(22, 13);
        labelUrunMgmnt1.TabIndex = 19;
        labelUrunMgmnt1.Text = ResourceStrings.GetString(1183226132);
        labelUrunMgmnt1.Visible = false;
        // 
        // labelUrunMgmnt0
        // 
        labelUrunMgmnt0.BackColor = System.Drawing.Color.Transparent;
        labelUrunMgmnt0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelUrunMgmnt0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelUrunMgmnt0.Location = new System.Drawing.Point(497, 58);
        labelUrunMgmnt0.Name = ResourceStrings.GetString(1183225945);
        labelUrunMgmnt0.Size = new System.Drawing.Size(75, 15);
        labelUrunMgmnt0.TabIndex = 18;
        labelUrunMgmnt0.Text = ResourceStrings.GetString(1183242564);
        labelUrunMgmnt0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelUrunMgmnt0.Click += new System.EventHandler(labelUrunMgmnt0MouseClick);
        // 
        // pictureBox11
        // 
        pictureBox11.BackColor = System.Drawing.Color.Transparent;
        pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureBox11.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183225934));
        pictureBox11.Location = new System.Drawing.Point(511, 8);
        pictureBox11.Name = ResourceStrings.GetString(1183225960);
        pictureBox11.Size = new System.Drawing.Size(48, 48);
        pictureBox11.TabIndex = 17;
        pictureBox11.TabStop = false;
        pictureBox11.Click += new System.EventHandler(urunDugmelerMouseClick);
        // 
        // labelArasFirma1
        // 
        labelArasFirma1.AutoSize = true;
        labelArasFirma1.Location = new System.Drawing.Point(401, 28);
        labelArasFirma1.Name = ResourceStrings.GetString(1183299387);
        labelArasFirma1.Size = new System.Drawing.Size(22, 13);
        labelArasFirma1.TabIndex = 16;
        labelArasFirma1.Text = ResourceStrings.GetString(1183226132);
        labelArasFirma1.Visible = false;
        // 
        // labelArasFirma0
        // 
        labelArasFirma0.BackColor = System.Drawing.Color.Transparent;
        labelArasFirma0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelArasFirma0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelArasFirma0.Location = new System.Drawing.Point(415, 58);
        labelArasFirma0.Name = ResourceStrings.GetString(1183226752);
        labelArasFirma0.Size = new System.Drawing.Size(75, 15);
        labelArasFirma0.TabIndex = 15;
        labelArasFirma0.Text = ResourceStrings.GetString(1183290227);
        labelArasFirma0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelArasFirma0.Click += new System.EventHandler(labelArasFirma0MouseClick);
        // 
        // pictureboxArasFirma
        // 
        pictureboxArasFirma.BackColor = System.Drawing.Color.Transparent;
        pictureboxArasFirma.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureboxArasFirma.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226805));
        pictureboxArasFirma.Location = new System.Drawing.Point(429, 8);
        pictureboxArasFirma.Name = ResourceStrings.GetString(1183226839);
        pictureboxArasFirma.Size = new System.Drawing.Size(48, 48);
        pictureboxArasFirma.TabIndex = 14;
        pictureboxArasFirma.TabStop = false;
        pictureboxArasFirma.Click += new System.EventHandler(arasFirmaDugmelerMouseClick);
        // 
        // labelFinansal1
        // 
        labelFinansal1.AutoSize = true;
        labelFinansal1.Location = new System.Drawing.Point(319, 28);
        labelFinansal1.Name = ResourceStrings.GetString(1183306976);
        labelFinansal1.Size = new System.Drawing.Size(22, 13);
        labelFinansal1.TabIndex = 13;
        labelFinansal1.Text = ResourceStrings.GetString(1183226132);
        labelFinansal1.Visible = false;
        // 
        // labelFinansal0
        // 
        labelFinansal0.BackColor = System.Drawing.Color.Transparent;
        labelFinansal0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelFinansal0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelFinansal0.Location = new System.Drawing.Point(333, 58);
        labelFinansal0.Name = ResourceStrings.GetString(1183226831);
        labelFinansal0.Size = new System.Drawing.Size(75, 15);
        labelFinansal0.TabIndex = 12;
        labelFinansal0.Text = ResourceStrings.GetString(1183226876);
        labelFinansal0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelFinansal0.Click += new System.EventHandler(labelFinansal0MouseClick);
        // 
        // pictureboxFinansal
        // 
        pictureboxFinansal.BackColor = System.Drawing.Color.Transparent;
        pictureboxFinansal.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureboxFinansal.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226861));
        pictureboxFinansal.Location = new System.Drawing.Point(347, 8);
        pictureboxFinansal.Name = ResourceStrings.GetString(1183226639);
        pictureboxFinansal.Size = new System.Drawing.Size(48, 48);
        pictureboxFinansal.TabIndex = 11;
        pictureboxFinansal.TabStop = false;
        pictureboxFinansal.Click += new System.EventHandler(finansalDugmelerMouseClick);
        // 
        // labelRaporlar1
        // 
        labelRaporlar1.AutoSize = true;
        labelRaporlar1.Location = new System.Drawing.Point(237, 28);
        labelRaporlar1.Name = ResourceStrings.GetString(1183297960);
        labelRaporlar1.Size = new System.Drawing.Size(22, 13);
        labelRaporlar1.TabIndex = 10;
        labelRaporlar1.Text = ResourceStrings.GetString(1183226132);
        labelRaporlar1.Visible = false;
        // 
        // labelRaporlar0
        // 
        labelRaporlar0.BackColor = System.Drawing.Color.Transparent;
        labelRaporlar0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelRaporlar0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelRaporlar0.Location = new System.Drawing.Point(251, 58);
        labelRaporlar0.Name = ResourceStrings.GetString(1183226663);
        labelRaporlar0.Size = new System.Drawing.Size(75, 15);
        labelRaporlar0.TabIndex = 9;
        labelRaporlar0.Text = ResourceStrings.GetString(1183226713);
        labelRaporlar0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelRaporlar0.Click += new System.EventHandler(labelRaporlar0MouseClick);
        // 
        // pictureboxRaporlar
        // 
        pictureboxRaporlar.BackColor = System.Drawing.Color.Transparent;
        pictureboxRaporlar.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureboxRaporlar.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226703));
        pictureboxRaporlar.Location = new System.Drawing.Point(265, 8);
        pictureboxRaporlar.Name = ResourceStrings.GetString(1183226734);
        pictureboxRaporlar.Size = new System.Drawing.Size(48, 48);
        pictureboxRaporlar.TabIndex = 8;
        pictureboxRaporlar.TabStop = false;
        pictureboxRaporlar.Click += new System.EventHandler(raporlarDugmelerMouseClick);
        // 
        // labelCariler1
        // 
        labelCariler1.AutoSize = true;
        labelCariler1.Location = new System.Drawing.Point(155, 28);
        labelCariler1.Name = ResourceStrings.GetString(1183306782);
        labelCariler1.Size = new System.Drawing.Size(22, 13);
        labelCariler1.TabIndex = 7;
        labelCariler1.Text = ResourceStrings.GetString(1183226132);
        labelCariler1.Visible = false;
        // 
        // labelCariler0
        // 
        labelCariler0.BackColor = System.Drawing.Color.Transparent;
        labelCariler0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelCariler0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelCariler0.Location = new System.Drawing.Point(169, 58);
        labelCariler0.Name = ResourceStrings.GetString(1183226507);
        labelCariler0.Size = new System.Drawing.Size(75, 15);
        labelCariler0.TabIndex = 6;
        labelCariler0.Text = ResourceStrings.GetString(1183226556);
        labelCariler0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelCariler0.Click += new System.EventHandler(labelCariler0MouseClick);
        // 
        // pictureboxCariler
        // 
        pictureboxCariler.BackColor = System.Drawing.Color.Transparent;
        pictureboxCariler.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureboxCariler.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226578));
        pictureboxCariler.Location = new System.Drawing.Point(183, 8);
        pictureboxCariler.Name = ResourceStrings.GetString(1183226608);
        pictureboxCariler.Size = new System.Drawing.Size(48, 48);
        pictureboxCariler.TabIndex = 5;
        pictureboxCariler.TabStop = false;
        pictureboxCariler.Click += new System.EventHandler(carilerDugmelerMouseClick);
        // 
        // labelPlasiyerler1
        // 
        labelPlasiyerler1.AutoSize = true;
        labelPlasiyerler1.Location = new System.Drawing.Point(73, 28);
        labelPlasiyerler1.Name = ResourceStrings.GetString(1183307574);
        labelPlasiyerler1.Size = new System.Drawing.Size(22, 13);
        labelPlasiyerler1.TabIndex = 4;
        labelPlasiyerler1.Text = ResourceStrings.GetString(1183226132);
        labelPlasiyerler1.Visible = false;
        // 
        // labelPlasiyerler0
        // 
        labelPlasiyerler0.BackColor = System.Drawing.Color.Transparent;
        labelPlasiyerler0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelPlasiyerler0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelPlasiyerler0.Location = new System.Drawing.Point(88, 58);
        labelPlasiyerler0.Name = ResourceStrings.GetString(1183226604);
        labelPlasiyerler0.Size = new System.Drawing.Size(75, 15);
        labelPlasiyerler0.TabIndex = 3;
        labelPlasiyerler0.Text = ResourceStrings.GetString(1183226374);
        labelPlasiyerler0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelPlasiyerler0.Click += new System.EventHandler(labelPlasiyerler0MouseClick);
        // 
        // pictureboxPlasiyerler
        // 
        pictureboxPlasiyerler.BackColor = System.Drawing.Color.Transparent;
        pictureboxPlasiyerler.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureboxPlasiyerler.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183226403));
        pictureboxPlasiyerler.Location = new System.Drawing.Point(101, 8);
        pictureboxPlasiyerler.Name = ResourceStrings.GetString(1183226434);
        pictureboxPlasiyerler.Size = new System.Drawing.Size(48, 48);
        pictureboxPlasiyerler.TabIndex = 2;
        pictureboxPlasiyerler.TabStop = false;
        pictureboxPlasiyerler.Click += new System.EventHandler(plasiyerlerDugmelerMouseClick);
        // 
        // labelAnasayfa0
        // 
        labelAnasayfa0.BackColor = System.Drawing.Color.Transparent;
        labelAnasayfa0.Cursor = System.Windows.Forms.Cursors.Hand;
        labelAnasayfa0.ForeColor = System.Drawing.Color.LightSlateGray;
        labelAnasayfa0.Location = new System.Drawing.Point(4, 58);
        labelAnasayfa0.Name = ResourceStrings.GetString(1183226495);
        labelAnasayfa0.Size = new System.Drawing.Size(75, 15);
        labelAnasayfa0.TabIndex = 1;
        labelAnasayfa0.Text = ResourceStrings.GetString(1183226477);
        labelAnasayfa0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelAnasayfa0.Click += new System.EventHandler(labelAnasayfa0MouseClick);
        // 
        // pictureboxAnasayfa
        // 
        pictureboxAnasayfa.BackColor = System.Drawing.Color.Transparent;
        pictureboxAnasayfa.Cursor = System.Windows.Forms.Cursors.Hand;
        pictureboxAnasayfa.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.GetString(1183225240));
        pictureboxAnasayfa.Location = new System.Drawing.Point(17, 8);
        pictureboxAnasayfa.Name = ResourceStrings.GetString(1183225275);
        pictureboxAnasayfa.Size = new System.Drawing.Size(48, 48);
        pictureboxAnasayfa.TabIndex = 0;
        pictureboxAnasayfa.TabStop = false;
        pictureboxAnasayfa.Click += new System.EventHandler(this.anasayfaDugmelerMouseClick);
        // 
        // panelContainer
        // 
        panelContainer.BackColor = System.Drawing.Color.Transparent;
        panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        panelContainer.Location = new System.Drawing.Point(0, 80);
        panelContainer.Name = ResourceStrings.GetString(1183225260);
        panelContainer.Size = new System.Drawing.Size(984, 411);
        panelContainer.TabIndex = 2;
        // 
        // emanetTimer
        // 
        emanetTimer.Enabled = true;
        emanetTimer.Interval = 1000;
        emanetTimer.Tick += new System.EventHandler(emanetTimerTick);
        // 
        // MainForm6
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.WhiteSmoke;
        BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        ClientSize = new System.Drawing.Size(984, 513);
        Controls.Add(panelContainer);
        Controls.Add(panel1);
        Controls.Add(statusStrip);
        DoubleBuffered = true;
        Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        Name = ResourceStrings.GetString(1183225309);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = ResourceStrings.GetString(1183225293);
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += new System.EventHandler(MainForm6Load);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox29).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox28).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxArasFirma).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxFinansal).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxRaporlar).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxCariler).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxPlasiyerler).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureboxAnasayfa).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
