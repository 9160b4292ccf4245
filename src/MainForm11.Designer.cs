using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

public sealed partial class MainForm11 : Form
{
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm11));
        DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
        statusGroup = new GroupBox();
        DataGrid05 = new DataGridView();
        ContextMenu04 = new ContextMenuStrip(components);
        MenuItem37 = new ToolStripMenuItem();
        MenuItem38 = new ToolStripMenuItem();
        MenuItem39 = new ToolStripMenuItem();
        DataGrid04 = new DataGridView();
        ContextMenu03 = new ContextMenuStrip(components);
        MenuItem10 = new ToolStripMenuItem();
        MenuItem11 = new ToolStripMenuItem();
        MenuItem12 = new ToolStripMenuItem();
        DataGrid03 = new DataGridView();
        ContextMenu02 = new ContextMenuStrip(components);
        MenuItem07 = new ToolStripMenuItem();
        MenuItem83 = new ToolStripMenuItem();
        MenuItem84 = new ToolStripMenuItem();
        MenuItem08 = new ToolStripMenuItem();
        MenuItem86 = new ToolStripMenuItem();
        MenuItem09 = new ToolStripMenuItem();
        DataGrid02 = new DataGridView();
        ContextMenu01 = new ContextMenuStrip(components);
        MenuItem04 = new ToolStripMenuItem();
        MenuItem05 = new ToolStripMenuItem();
        MenuItem06 = new ToolStripMenuItem();
        DataGrid01 = new DataGridView();
        ContextMenu06 = new ContextMenuStrip(components);
        MenuItem71 = new ToolStripMenuItem();
        MenuItem72 = new ToolStripMenuItem();
        MenuItem73 = new ToolStripMenuItem();
        MenuItem74 = new ToolStripMenuItem();
        RefreshTimer = new Timer(components);
        ModuleButton02 = new Button();
        MainMenuStrip = new MenuStrip();
        MenuItem01 = new ToolStripMenuItem();
        MenuItem15 = new ToolStripMenuItem();
        MenuItem16 = new ToolStripMenuItem();
        MenuItem17 = new ToolStripMenuItem();
        MenuItem18 = new ToolStripMenuItem();
        MenuItem49 = new ToolStripMenuItem();
        MenuItem76 = new ToolStripMenuItem();
        MenuItem75 = new ToolStripMenuItem();
        MenuItem19 = new ToolStripMenuItem();
        MenuItem20 = new ToolStripMenuItem();
        MenuItem21 = new ToolStripMenuItem();
        MenuItem22 = new ToolStripMenuItem();
        MenuItem23 = new ToolStripMenuItem();
        MenuItem24 = new ToolStripMenuItem();
        MenuItem50 = new ToolStripMenuItem();
        MenuItem25 = new ToolStripMenuItem();
        MenuItem26 = new ToolStripMenuItem();
        MenuItem44 = new ToolStripMenuItem();
        MenuItem45 = new ToolStripMenuItem();
        MenuItem46 = new ToolStripMenuItem();
        MenuItem47 = new ToolStripMenuItem();
        MenuItem48 = new ToolStripMenuItem();
        MenuItem31 = new ToolStripMenuItem();
        MenuItem32 = new ToolStripMenuItem();
        MenuItem35 = new ToolStripMenuItem();
        MenuItem42 = new ToolStripMenuItem();
        MenuItem43 = new ToolStripMenuItem();
        MenuItem33 = new ToolStripMenuItem();
        MenuItem82 = new ToolStripMenuItem();
        MenuItem87 = new ToolStripMenuItem();
        MenuItem34 = new ToolStripMenuItem();
        MenuItem77 = new ToolStripMenuItem();
        MenuItem78 = new ToolStripMenuItem();
        MenuItem79 = new ToolStripMenuItem();
        MenuItem80 = new ToolStripMenuItem();
        MenuItem81 = new ToolStripMenuItem();
        MenuItem91 = new ToolStripMenuItem();
        MenuItem92 = new ToolStripMenuItem();
        MenuItem93 = new ToolStripMenuItem();
        MenuItem94 = new ToolStripMenuItem();
        MenuItem36 = new ToolStripMenuItem();
        MenuItem40 = new ToolStripMenuItem();
        MenuItem02 = new ToolStripMenuItem();
        MenuItem03 = new ToolStripMenuItem();
        MenuItem13 = new ToolStripMenuItem();
        MenuItem70 = new ToolStripMenuItem();
        MenuItem41 = new ToolStripMenuItem();
        MenuItem89 = new ToolStripMenuItem();
        MenuItem51 = new ToolStripMenuItem();
        MenuItem52 = new ToolStripMenuItem();
        MenuItem53 = new ToolStripMenuItem();
        MenuItem60 = new ToolStripMenuItem();
        MenuItem63 = new ToolStripMenuItem();
        MenuItem62 = new ToolStripMenuItem();
        MenuItem54 = new ToolStripMenuItem();
        MenuItem55 = new ToolStripMenuItem();
        MenuItem56 = new ToolStripMenuItem();
        MenuItem57 = new ToolStripMenuItem();
        MenuItem58 = new ToolStripMenuItem();
        MenuItem59 = new ToolStripMenuItem();
        MenuItem61 = new ToolStripMenuItem();
        MenuItem64 = new ToolStripMenuItem();
        MenuItem27 = new ToolStripMenuItem();
        MenuItem28 = new ToolStripMenuItem();
        MenuItem29 = new ToolStripMenuItem();
        MenuItem30 = new ToolStripMenuItem();
        MenuItem88 = new ToolStripMenuItem();
        MenuItem14 = new ToolStripMenuItem();
        MenuItem90 = new ToolStripMenuItem();
        MenuItem85 = new ToolStripMenuItem();
        ModuleButton03 = new Button();
        ModuleButton04 = new Button();
        ModuleButton05 = new Button();
        ModuleButton06 = new Button();
        ModuleButton07 = new Button();
        ModuleButton08 = new Button();
        MainStatusStrip = new StatusStrip();
        StatusLabel = new ToolStripStatusLabel();
        SearchGroup = new GroupBox();
        SearchResultsGrid = new DataGridView();
        ContextMenu05 = new ContextMenuStrip(components);
        MenuItem65 = new ToolStripMenuItem();
        MenuItem66 = new ToolStripMenuItem();
        MenuItem67 = new ToolStripMenuItem();
        MenuItem68 = new ToolStripMenuItem();
        MenuItem69 = new ToolStripMenuItem();
        SearchTextBox = new TextBox();
        InfoLabel01 = new Label();
        ModuleButton09 = new Button();
        ModuleButton10 = new Button();
        ModuleButton11 = new Button();
        ModuleButton12 = new Button();
        ModuleButton01 = new Button();
        ModuleButton14 = new Button();
        ModuleGroup02 = new GroupBox();
        ButtonPanel = new Panel();
        InfoLabel22 = new Label();
        InfoLabel21 = new Label();
        InfoLabel16 = new Label();
        InfoLabel17 = new Label();
        InfoLabel18 = new Label();
        InfoLabel19 = new Label();
        InfoLabel20 = new Label();
        InfoLabel12 = new Label();
        InfoLabel13 = new Label();
        InfoLabel14 = new Label();
        InfoLabel15 = new Label();
        InfoLabel10 = new Label();
        InfoLabel11 = new Label();
        InfoLabel09 = new Label();
        HelpLinkLabel = new LinkLabel();
        InfoLabel08 = new Label();
        InfoLabel04 = new Label();
        InfoLabel05 = new Label();
        InfoLabel06 = new Label();
        InfoLabel07 = new Label();
        InfoLabel02 = new Label();
        InfoLabel03 = new Label();
        ModuleButton13 = new Button();
        ClockTimer = new Timer(components);
        ButtonPanel2 = new Panel();
        ModuleButton15 = new Button();
        ModuleButton16 = new Button();
        ModuleButton17 = new Button();
        ModuleButton18 = new Button();
        ModuleButton19 = new Button();
        ModuleButton20 = new Button();
        ModuleButton21 = new Button();
        ModuleButton22 = new Button();
        statusGroup.SuspendLayout();
        ((ISupportInitialize)DataGrid05).BeginInit();
        ContextMenu04.SuspendLayout();
        ((ISupportInitialize)DataGrid04).BeginInit();
        ContextMenu03.SuspendLayout();
        ((ISupportInitialize)DataGrid03).BeginInit();
        ContextMenu02.SuspendLayout();
        ((ISupportInitialize)DataGrid02).BeginInit();
        ContextMenu01.SuspendLayout();
        ((ISupportInitialize)DataGrid01).BeginInit();
        ContextMenu06.SuspendLayout();
        MainMenuStrip.SuspendLayout();
        MainStatusStrip.SuspendLayout();
        SearchGroup.SuspendLayout();
        ((ISupportInitialize)SearchResultsGrid).BeginInit();
        ContextMenu05.SuspendLayout();
        ModuleGroup02.SuspendLayout();
        ButtonPanel.SuspendLayout();
        ButtonPanel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // statusGroup
        // 
        statusGroup.BackColor = Color.Transparent;
        statusGroup.Controls.Add(DataGrid05);
        statusGroup.Controls.Add(DataGrid04);
        statusGroup.Controls.Add(DataGrid03);
        statusGroup.Controls.Add(DataGrid02);
        statusGroup.Controls.Add(DataGrid01);
        statusGroup.Location = new Point(275, 128);
        statusGroup.Name = ResourceStrings.GetString(1183292164);
        statusGroup.Size = new Size(720, 424);
        statusGroup.TabIndex = 10;
        statusGroup.TabStop = false;
        statusGroup.Text = ResourceStrings.GetString(1183292195);
        // 
        // DataGrid05
        // 
        DataGrid05.AllowUserToAddRows = false;
        DataGrid05.AllowUserToResizeColumns = false;
        DataGrid05.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        DataGrid05.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        DataGrid05.BackgroundColor = Color.White;
        DataGrid05.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        DataGrid05.ColumnHeadersHeight = 40;
        DataGrid05.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        DataGrid05.ContextMenuStrip = ContextMenu04;
        cellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle1.BackColor = SystemColors.Window;
        cellStyle1.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        cellStyle1.ForeColor = SystemColors.ControlText;
        cellStyle1.Padding = new Padding(3, 7, 3, 7);
        cellStyle1.SelectionBackColor = Color.YellowGreen;
        cellStyle1.SelectionForeColor = Color.Black;
        cellStyle1.WrapMode = DataGridViewTriState.False;
        DataGrid05.DefaultCellStyle = cellStyle1;
        DataGrid05.Dock = DockStyle.Fill;
        DataGrid05.GridColor = Color.White;
        DataGrid05.Location = new Point(3, 16);
        DataGrid05.MultiSelect = false;
        DataGrid05.Name = ResourceStrings.GetString(1183292242);
        DataGrid05.ReadOnly = true;
        DataGrid05.RowHeadersVisible = false;
        DataGrid05.RowTemplate.Height = 35;
        DataGrid05.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DataGrid05.Size = new Size(714, 405);
        DataGrid05.TabIndex = 46;
        DataGrid05.Visible = false;
        DataGrid05.CellDoubleClick += new DataGridViewCellEventHandler(OpenSubGroupClick);
        DataGrid05.CellClick += new DataGridViewCellEventHandler(SelectSubGroupCell);
        // 
        // ContextMenu04
        // 
        ContextMenu04.BackColor = SystemColors.Control;
        ContextMenu04.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183292272));
        ContextMenu04.BackgroundImageLayout = ImageLayout.Stretch;
        ContextMenu04.Items.AddRange(new ToolStripItem[] {
            MenuItem37,
            MenuItem38,
            MenuItem39});
        ContextMenu04.Name = ResourceStrings.GetString(1183308520);
        ContextMenu04.ShowImageMargin = false;
        ContextMenu04.Size = new Size(169, 70);
        // 
        // MenuItem37
        // 
        MenuItem37.Name = ResourceStrings.GetString(1183292033);
        MenuItem37.Size = new Size(168, 22);
        MenuItem37.Text = ResourceStrings.GetString(1183292088);
        MenuItem37.Click += new EventHandler(OpenPaymentRecordOrAccount);
        // 
        // MenuItem38
        // 
        MenuItem38.Name = ResourceStrings.GetString(1183292119);
        MenuItem38.Size = new Size(168, 22);
        MenuItem38.Text = ResourceStrings.GetString(1183292110);
        MenuItem38.Click += new EventHandler(OpenContractRecord);
        // 
        // MenuItem39
        // 
        MenuItem39.Name = ResourceStrings.GetString(1183292136);
        MenuItem39.Size = new Size(168, 22);
        MenuItem39.Text = ResourceStrings.GetString(1183291911);
        MenuItem39.Click += new EventHandler(ConfirmRemoveContract);
        // 
        // DataGrid04
        // 
        DataGrid04.AllowUserToAddRows = false;
        DataGrid04.AllowUserToResizeColumns = false;
        DataGrid04.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        DataGrid04.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        DataGrid04.BackgroundColor = Color.White;
        DataGrid04.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        DataGrid04.ColumnHeadersHeight = 40;
        DataGrid04.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        DataGrid04.ContextMenuStrip = ContextMenu03;
        cellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle2.BackColor = SystemColors.Window;
        cellStyle2.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        cellStyle2.ForeColor = SystemColors.ControlText;
        cellStyle2.Padding = new Padding(3, 7, 3, 7);
        cellStyle2.SelectionBackColor = Color.YellowGreen;
        cellStyle2.SelectionForeColor = Color.Black;
        cellStyle2.WrapMode = DataGridViewTriState.False;
        DataGrid04.DefaultCellStyle = cellStyle2;
        DataGrid04.Dock = DockStyle.Fill;
        DataGrid04.GridColor = Color.White;
        DataGrid04.Location = new Point(3, 16);
        DataGrid04.MultiSelect = false;
        DataGrid04.Name = ResourceStrings.GetString(1183291938);
        DataGrid04.ReadOnly = true;
        DataGrid04.RowHeadersVisible = false;
        DataGrid04.RowTemplate.Height = 35;
        DataGrid04.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DataGrid04.Size = new Size(714, 405);
        DataGrid04.TabIndex = 45;
        DataGrid04.Visible = false;
        DataGrid04.CellDoubleClick += new DataGridViewCellEventHandler(OpenGroupClick);
        DataGrid04.CellClick += new DataGridViewCellEventHandler(SelectGroupCell);
        // 
        // ContextMenu03
        // 
        ContextMenu03.BackColor = SystemColors.Control;
        ContextMenu03.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183291994));
        ContextMenu03.BackgroundImageLayout = ImageLayout.Stretch;
        ContextMenu03.Items.AddRange(new ToolStripItem[] {
            MenuItem10,
            MenuItem11,
            MenuItem12});
        ContextMenu03.Name = ResourceStrings.GetString(1183308520);
        ContextMenu03.ShowImageMargin = false;
        ContextMenu03.Size = new Size(169, 70);
        // 
        // MenuItem10
        // 
        MenuItem10.Name = ResourceStrings.GetString(1183292006);
        MenuItem10.Size = new Size(168, 22);
        MenuItem10.Text = ResourceStrings.GetString(1183290781);
        MenuItem10.Click += new EventHandler(OpenMainRecord);
        // 
        // MenuItem11
        // 
        MenuItem11.Name = ResourceStrings.GetString(1183290807);
        MenuItem11.Size = new Size(168, 22);
        MenuItem11.Text = ResourceStrings.GetString(1183292110);
        MenuItem11.Click += new EventHandler(OpenReceiptReport);
        // 
        // MenuItem12
        // 
        MenuItem12.Name = ResourceStrings.GetString(1183290798);
        MenuItem12.Size = new Size(168, 22);
        MenuItem12.Text = ResourceStrings.GetString(1183291911);
        MenuItem12.Click += new EventHandler(ConfirmRemoveReceipt);
        // 
        // DataGrid03
        // 
        DataGrid03.AllowUserToAddRows = false;
        DataGrid03.AllowUserToResizeColumns = false;
        DataGrid03.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        DataGrid03.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        DataGrid03.BackgroundColor = Color.White;
        DataGrid03.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        DataGrid03.ColumnHeadersHeight = 40;
        DataGrid03.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        DataGrid03.ContextMenuStrip = ContextMenu02;
        cellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle3.BackColor = SystemColors.Window;
        cellStyle3.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        cellStyle3.ForeColor = SystemColors.ControlText;
        cellStyle3.Padding = new Padding(3, 7, 3, 7);
        cellStyle3.SelectionBackColor = Color.YellowGreen;
        cellStyle3.SelectionForeColor = Color.Black;
        cellStyle3.WrapMode = DataGridViewTriState.False;
        DataGrid03.DefaultCellStyle = cellStyle3;
        DataGrid03.Dock = DockStyle.Fill;
        DataGrid03.GridColor = Color.White;
        DataGrid03.Location = new Point(3, 16);
        DataGrid03.MultiSelect = false;
        DataGrid03.Name = ResourceStrings.GetString(1183290821);
        DataGrid03.ReadOnly = true;
        DataGrid03.RowHeadersVisible = false;
        DataGrid03.RowTemplate.Height = 35;
        DataGrid03.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DataGrid03.Size = new Size(714, 405);
        DataGrid03.TabIndex = 44;
        DataGrid03.Visible = false;
        DataGrid03.CellDoubleClick += new DataGridViewCellEventHandler(OpenItemDetailClick);
        DataGrid03.CellClick += new DataGridViewCellEventHandler(SelectItemDetailCell);
        // 
        // ContextMenu02
        // 
        ContextMenu02.BackColor = SystemColors.Control;
        ContextMenu02.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183290854));
        ContextMenu02.BackgroundImageLayout = ImageLayout.Stretch;
        ContextMenu02.Items.AddRange(new ToolStripItem[] {
            MenuItem07,
            MenuItem83,
            MenuItem84,
            MenuItem08,
            MenuItem86,
            MenuItem09});
        ContextMenu02.Name = ResourceStrings.GetString(1183308520);
        ContextMenu02.ShowImageMargin = false;
        ContextMenu02.Size = new Size(174, 136);
        // 
        // MenuItem07
        // 
        MenuItem07.Name = ResourceStrings.GetString(1183290674);
        MenuItem07.Size = new Size(173, 22);
        MenuItem07.Text = ResourceStrings.GetString(1183290665);
        MenuItem07.Click += new EventHandler(OnNewOrderClick);
        // 
        // MenuItem83
        // 
        MenuItem83.Name = ResourceStrings.GetString(1183290700);
        MenuItem83.Size = new Size(173, 22);
        MenuItem83.Text = ResourceStrings.GetString(1183290520);
        MenuItem83.Click += new EventHandler(OpenItemListAltClick);
        // 
        // MenuItem84
        // 
        MenuItem84.Name = ResourceStrings.GetString(1183290579);
        MenuItem84.Size = new Size(173, 22);
        MenuItem84.Text = ResourceStrings.GetString(1183290622);
        MenuItem84.Click += new EventHandler(OpenSettingsClick);
        // 
        // MenuItem08
        // 
        MenuItem08.Name = ResourceStrings.GetString(1183290423);
        MenuItem08.Size = new Size(173, 22);
        MenuItem08.Text = ResourceStrings.GetString(1183292110);
        MenuItem08.Click += new EventHandler(OnViewItemClick);
        // 
        // MenuItem86
        // 
        MenuItem86.Name = ResourceStrings.GetString(1183290414);
        MenuItem86.Size = new Size(173, 22);
        MenuItem86.Text = ResourceStrings.GetString(1183290488);
        MenuItem86.Click += new EventHandler(OpenPrintClick);
        // 
        // MenuItem09
        // 
        MenuItem09.Name = ResourceStrings.GetString(1183291288);
        MenuItem09.Size = new Size(173, 22);
        MenuItem09.Text = ResourceStrings.GetString(1183291911);
        MenuItem09.Click += new EventHandler(ConfirmRemoveOrder);
        // 
        // DataGrid02
        // 
        DataGrid02.AllowUserToAddRows = false;
        DataGrid02.AllowUserToResizeColumns = false;
        DataGrid02.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        DataGrid02.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        DataGrid02.BackgroundColor = Color.White;
        DataGrid02.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        DataGrid02.ColumnHeadersHeight = 40;
        DataGrid02.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        DataGrid02.ContextMenuStrip = ContextMenu01;
        cellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle4.BackColor = SystemColors.Window;
        cellStyle4.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        cellStyle4.ForeColor = SystemColors.ControlText;
        cellStyle4.Padding = new Padding(3, 7, 3, 7);
        cellStyle4.SelectionBackColor = Color.YellowGreen;
        cellStyle4.SelectionForeColor = Color.Black;
        cellStyle4.WrapMode = DataGridViewTriState.False;
        DataGrid02.DefaultCellStyle = cellStyle4;
        DataGrid02.Dock = DockStyle.Fill;
        DataGrid02.GridColor = Color.White;
        DataGrid02.Location = new Point(3, 16);
        DataGrid02.MultiSelect = false;
        DataGrid02.Name = ResourceStrings.GetString(1183291319);
        DataGrid02.ReadOnly = true;
        DataGrid02.RowHeadersVisible = false;
        DataGrid02.RowTemplate.Height = 35;
        DataGrid02.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DataGrid02.Size = new Size(714, 405);
        DataGrid02.TabIndex = 43;
        DataGrid02.Visible = false;
        DataGrid02.CellDoubleClick += new DataGridViewCellEventHandler(OpenItemEditClick);
        DataGrid02.CellClick += new DataGridViewCellEventHandler(SelectItemCell);
        // 
        // ContextMenu01
        // 
        ContextMenu01.BackColor = SystemColors.Control;
        ContextMenu01.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183291345));
        ContextMenu01.BackgroundImageLayout = ImageLayout.Stretch;
        ContextMenu01.Items.AddRange(new ToolStripItem[] {
            MenuItem04,
            MenuItem05,
            MenuItem06});
        ContextMenu01.Name = ResourceStrings.GetString(1183308520);
        ContextMenu01.ShowImageMargin = false;
        ContextMenu01.Size = new Size(169, 70);
        // 
        // MenuItem04
        // 
        MenuItem04.Name = ResourceStrings.GetString(1183291362);
        MenuItem04.Size = new Size(168, 22);
        MenuItem04.Text = ResourceStrings.GetString(1183291166);
        MenuItem04.Click += new EventHandler(OnNewRecordClick);
        // 
        // MenuItem05
        // 
        MenuItem05.Name = ResourceStrings.GetString(1183291171);
        MenuItem05.Size = new Size(168, 22);
        MenuItem05.Text = ResourceStrings.GetString(1183292110);
        MenuItem05.Click += new EventHandler(OnEditClick);
        // 
        // MenuItem06
        // 
        MenuItem06.Name = ResourceStrings.GetString(1183291228);
        MenuItem06.Size = new Size(168, 22);
        MenuItem06.Text = ResourceStrings.GetString(1183291262);
        MenuItem06.Click += new EventHandler(OnDeleteClick);
        // 
        // DataGrid01
        // 
        DataGrid01.AllowUserToAddRows = false;
        DataGrid01.AllowUserToResizeColumns = false;
        DataGrid01.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        DataGrid01.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        DataGrid01.BackgroundColor = Color.White;
        DataGrid01.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        DataGrid01.ColumnHeadersHeight = 40;
        DataGrid01.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        DataGrid01.ContextMenuStrip = ContextMenu06;
        cellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle5.BackColor = SystemColors.Window;
        cellStyle5.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        cellStyle5.ForeColor = SystemColors.ControlText;
        cellStyle5.Padding = new Padding(3, 7, 3, 7);
        cellStyle5.SelectionBackColor = Color.YellowGreen;
        cellStyle5.SelectionForeColor = Color.Black;
        cellStyle5.WrapMode = DataGridViewTriState.False;
        DataGrid01.DefaultCellStyle = cellStyle5;
        DataGrid01.Dock = DockStyle.Fill;
        DataGrid01.GridColor = Color.White;
        DataGrid01.Location = new Point(3, 16);
        DataGrid01.MultiSelect = false;
        DataGrid01.Name = ResourceStrings.GetString(1183291059);
        DataGrid01.ReadOnly = true;
        DataGrid01.RowHeadersVisible = false;
        DataGrid01.RowTemplate.Height = 35;
        DataGrid01.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DataGrid01.Size = new Size(714, 405);
        DataGrid01.TabIndex = 42;
        DataGrid01.Visible = false;
        DataGrid01.CellDoubleClick += new DataGridViewCellEventHandler(OpenDetailFromCategoryClick);
        DataGrid01.CellClick += new DataGridViewCellEventHandler(SelectCategoryCell);
        // 
        // ContextMenu06
        // 
        ContextMenu06.BackColor = SystemColors.Control;
        ContextMenu06.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183291055));
        ContextMenu06.BackgroundImageLayout = ImageLayout.Stretch;
        ContextMenu06.Items.AddRange(new ToolStripItem[] {
            MenuItem71,
            MenuItem72,
            MenuItem73,
            MenuItem74});
        ContextMenu06.Name = ResourceStrings.GetString(1183308520);
        ContextMenu06.ShowImageMargin = false;
        ContextMenu06.Size = new Size(175, 92);
        // 
        // MenuItem71
        // 
        MenuItem71.Name = ResourceStrings.GetString(1183291135);
        MenuItem71.Size = new Size(174, 22);
        MenuItem71.Text = ResourceStrings.GetString(1183290901);
        MenuItem71.Click += new EventHandler(OpenDetail);
        // 
        // MenuItem72
        // 
        MenuItem72.Name = ResourceStrings.GetString(1183290894);
        MenuItem72.Size = new Size(174, 22);
        MenuItem72.Text = ResourceStrings.GetString(1183298196);
        MenuItem72.Click += new EventHandler(OpenArchive);
        // 
        // MenuItem73
        // 
        MenuItem73.Name = ResourceStrings.GetString(1183290916);
        MenuItem73.Size = new Size(174, 22);
        MenuItem73.Text = ResourceStrings.GetString(1183290946);
        MenuItem73.Click += new EventHandler(ConfirmRecalculateInvoice);
        // 
        // MenuItem74
        // 
        MenuItem74.Name = ResourceStrings.GetString(1183289751);
        MenuItem74.Size = new Size(174, 22);
        MenuItem74.Text = ResourceStrings.GetString(1183289741);
        MenuItem74.Click += new EventHandler(OpenPrintReport);
        // 
        // RefreshTimer
        // 
        RefreshTimer.Enabled = true;
        RefreshTimer.Tick += new EventHandler(OnFormLoad2);
        // 
        // ModuleButton02
        // 
        ModuleButton02.BackColor = Color.Transparent;
        ModuleButton02.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183289800));
        ModuleButton02.BackgroundImageLayout = ImageLayout.None;
        ModuleButton02.FlatAppearance.BorderColor = Color.Black;
        ModuleButton02.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton02.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton02.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton02.Location = new Point(5, 27);
        ModuleButton02.Name = ResourceStrings.GetString(1183289617);
        ModuleButton02.Size = new Size(110, 50);
        ModuleButton02.TabIndex = 0;
        ModuleButton02.Text = ResourceStrings.GetString(1183289610);
        ModuleButton02.UseVisualStyleBackColor = false;
        ModuleButton02.Click += new EventHandler(OpenAccountsForm);
        // 
        // MainMenuStrip
        // 
        MainMenuStrip.BackgroundImageLayout = ImageLayout.Stretch;
        MainMenuStrip.Items.AddRange(new ToolStripItem[] {
            MenuItem01,
            MenuItem19,
            MenuItem22,
            MenuItem25,
            MenuItem31,
            MenuItem35,
            MenuItem33,
            MenuItem34,
            MenuItem91,
            MenuItem36,
            MenuItem02,
            MenuItem51,
            MenuItem27,
            MenuItem30,
            MenuItem14,
            MenuItem85});
        MainMenuStrip.Location = new Point(0, 0);
        MainMenuStrip.Name = ResourceStrings.GetString(1183289661);
        MainMenuStrip.Size = new Size(1001, 24);
        MainMenuStrip.TabIndex = 1;
        MainMenuStrip.Text = ResourceStrings.GetString(1183289680);
        // 
        // MenuItem01
        // 
        MenuItem01.BackColor = Color.Transparent;
        MenuItem01.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem15,
            MenuItem16,
            MenuItem17,
            MenuItem18,
            MenuItem49,
            MenuItem76,
            MenuItem75});
        MenuItem01.Name = ResourceStrings.GetString(1183289671);
        MenuItem01.Size = new Size(60, 20);
        MenuItem01.Text = ResourceStrings.GetString(1183289699);
        // 
        // MenuItem15
        // 
        MenuItem15.BackColor = Color.WhiteSmoke;
        MenuItem15.Name = ResourceStrings.GetString(1183289492);
        MenuItem15.Size = new Size(175, 22);
        MenuItem15.Text = ResourceStrings.GetString(1183289520);
        MenuItem15.Click += new EventHandler(OpenOrderRecord);
        // 
        // MenuItem16
        // 
        MenuItem16.BackColor = Color.WhiteSmoke;
        MenuItem16.Name = ResourceStrings.GetString(1183289555);
        MenuItem16.Size = new Size(175, 22);
        MenuItem16.Text = ResourceStrings.GetString(1183289550);
        MenuItem16.Click += new EventHandler(OpenInvoiceRecord);
        // 
        // MenuItem17
        // 
        MenuItem17.BackColor = Color.WhiteSmoke;
        MenuItem17.Name = ResourceStrings.GetString(1183289583);
        MenuItem17.Size = new Size(175, 22);
        MenuItem17.Text = ResourceStrings.GetString(1183289354);
        MenuItem17.Click += new EventHandler(OpenItemRecord);
        // 
        // MenuItem18
        // 
        MenuItem18.BackColor = Color.WhiteSmoke;
        MenuItem18.Name = ResourceStrings.GetString(1183289387);
        MenuItem18.Size = new Size(175, 22);
        MenuItem18.Text = ResourceStrings.GetString(1183289419);
        MenuItem18.Click += new EventHandler(OpenPaymentRecord);
        // 
        // MenuItem49
        // 
        MenuItem49.BackColor = Color.WhiteSmoke;
        MenuItem49.Name = ResourceStrings.GetString(1183289454);
        MenuItem49.Size = new Size(175, 22);
        MenuItem49.Text = ResourceStrings.GetString(1183290289);
        MenuItem49.Click += new EventHandler(OpenBackup);
        // 
        // MenuItem76
        // 
        MenuItem76.BackColor = Color.WhiteSmoke;
        MenuItem76.Name = ResourceStrings.GetString(1183290326);
        MenuItem76.Size = new Size(175, 22);
        MenuItem76.Text = ResourceStrings.GetString(1183290365);
        MenuItem76.Click += new EventHandler(OpenSecondaryMenuClick);
        // 
        // MenuItem75
        // 
        MenuItem75.BackColor = Color.WhiteSmoke;
        MenuItem75.Name = ResourceStrings.GetString(1183290120);
        MenuItem75.Size = new Size(175, 22);
        MenuItem75.Text = ResourceStrings.GetString(1183308012);
        MenuItem75.Click += new EventHandler(OpenItemListClick);
        // 
        // MenuItem19
        // 
        MenuItem19.BackColor = Color.Transparent;
        MenuItem19.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem20,
            MenuItem21});
        MenuItem19.Name = ResourceStrings.GetString(1183290194);
        MenuItem19.Size = new Size(55, 20);
        MenuItem19.Text = ResourceStrings.GetString(1183290227);
        // 
        // MenuItem20
        // 
        MenuItem20.BackColor = Color.WhiteSmoke;
        MenuItem20.Name = ResourceStrings.GetString(1183290237);
        MenuItem20.Size = new Size(144, 22);
        MenuItem20.Text = ResourceStrings.GetString(1183290013);
        MenuItem20.Click += new EventHandler(OpenCustomerList);
        // 
        // MenuItem21
        // 
        MenuItem21.BackColor = Color.WhiteSmoke;
        MenuItem21.Name = ResourceStrings.GetString(1183290018);
        MenuItem21.Size = new Size(144, 22);
        MenuItem21.Text = ResourceStrings.GetString(1183290051);
        MenuItem21.Click += new EventHandler(OpenSupplierList);
        // 
        // MenuItem22
        // 
        MenuItem22.BackColor = Color.Transparent;
        MenuItem22.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem23,
            MenuItem24,
            MenuItem50});
        MenuItem22.Name = ResourceStrings.GetString(1183290097);
        MenuItem22.Size = new Size(53, 20);
        MenuItem22.Text = ResourceStrings.GetString(1183289874);
        // 
        // MenuItem23
        // 
        MenuItem23.BackColor = Color.WhiteSmoke;
        MenuItem23.Name = ResourceStrings.GetString(1183289884);
        MenuItem23.Size = new Size(194, 22);
        MenuItem23.Text = ResourceStrings.GetString(1183289918);
        MenuItem23.Click += new EventHandler(OpenStockList);
        // 
        // MenuItem24
        // 
        MenuItem24.BackColor = Color.WhiteSmoke;
        MenuItem24.Name = ResourceStrings.GetString(1183289923);
        MenuItem24.Size = new Size(194, 22);
        MenuItem24.Text = ResourceStrings.GetString(1183318002);
        MenuItem24.Click += new EventHandler(OpenAccountList);
        // 
        // MenuItem50
        // 
        MenuItem50.BackColor = Color.WhiteSmoke;
        MenuItem50.Name = ResourceStrings.GetString(1183289980);
        MenuItem50.Size = new Size(194, 22);
        MenuItem50.Text = ResourceStrings.GetString(1183288710);
        MenuItem50.Click += new EventHandler(OpenReportViewer);
        // 
        // MenuItem25
        // 
        MenuItem25.BackColor = Color.Transparent;
        MenuItem25.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem26,
            MenuItem44,
            MenuItem45,
            MenuItem46,
            MenuItem47,
            MenuItem48});
        MenuItem25.Name = ResourceStrings.GetString(1183288736);
        MenuItem25.Size = new Size(43, 20);
        MenuItem25.Text = ResourceStrings.GetString(1183288796);
        // 
        // MenuItem26
        // 
        MenuItem26.BackColor = Color.WhiteSmoke;
        MenuItem26.Name = ResourceStrings.GetString(1183288777);
        MenuItem26.Size = new Size(214, 22);
        MenuItem26.Text = ResourceStrings.GetString(1183288810);
        MenuItem26.Click += new EventHandler(OpenProductList);
        // 
        // MenuItem44
        // 
        MenuItem44.BackColor = Color.WhiteSmoke;
        MenuItem44.Name = ResourceStrings.GetString(1183288591);
        MenuItem44.Size = new Size(214, 22);
        MenuItem44.Text = ResourceStrings.GetString(1183288658);
        MenuItem44.Click += new EventHandler(OpenTax);
        // 
        // MenuItem45
        // 
        MenuItem45.BackColor = Color.WhiteSmoke;
        MenuItem45.Name = ResourceStrings.GetString(1183288685);
        MenuItem45.Size = new Size(214, 22);
        MenuItem45.Text = ResourceStrings.GetString(1183288503);
        MenuItem45.Click += new EventHandler(OpenBudget);
        // 
        // MenuItem46
        // 
        MenuItem46.BackColor = Color.WhiteSmoke;
        MenuItem46.Name = ResourceStrings.GetString(1183288495);
        MenuItem46.Size = new Size(214, 22);
        MenuItem46.Text = ResourceStrings.GetString(1183288562);
        MenuItem46.Click += new EventHandler(OpenEmployee);
        // 
        // MenuItem47
        // 
        MenuItem47.BackColor = Color.WhiteSmoke;
        MenuItem47.Name = ResourceStrings.GetString(1183288347);
        MenuItem47.Size = new Size(214, 22);
        MenuItem47.Text = ResourceStrings.GetString(1183288377);
        MenuItem47.Click += new EventHandler(OpenLeave);
        // 
        // MenuItem48
        // 
        MenuItem48.BackColor = Color.WhiteSmoke;
        MenuItem48.Name = ResourceStrings.GetString(1183288367);
        MenuItem48.Size = new Size(214, 22);
        MenuItem48.Text = ResourceStrings.GetString(1183288434);
        MenuItem48.Click += new EventHandler(OpenSettings);
        // 
        // MenuItem31
        // 
        MenuItem31.BackColor = Color.Transparent;
        MenuItem31.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem32});
        MenuItem31.Name = ResourceStrings.GetString(1183289239);
        MenuItem31.Size = new Size(64, 20);
        MenuItem31.Text = ResourceStrings.GetString(1183289271);
        // 
        // MenuItem32
        // 
        MenuItem32.BackColor = Color.WhiteSmoke;
        MenuItem32.Name = ResourceStrings.GetString(1183289248);
        MenuItem32.Size = new Size(166, 22);
        MenuItem32.Text = ResourceStrings.GetString(1183289295);
        MenuItem32.Click += new EventHandler(OpenShippingList);
        // 
        // MenuItem35
        // 
        MenuItem35.BackColor = Color.Transparent;
        MenuItem35.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem42,
            MenuItem43});
        MenuItem35.Name = ResourceStrings.GetString(1183289108);
        MenuItem35.Size = new Size(75, 20);
        MenuItem35.Text = ResourceStrings.GetString(1183289146);
        // 
        // MenuItem42
        // 
        MenuItem42.BackColor = Color.WhiteSmoke;
        MenuItem42.Name = ResourceStrings.GetString(1183289129);
        MenuItem42.Size = new Size(208, 22);
        MenuItem42.Text = ResourceStrings.GetString(1183289165);
        MenuItem42.Click += new EventHandler(OpenReceipt);
        // 
        // MenuItem43
        // 
        MenuItem43.BackColor = Color.WhiteSmoke;
        MenuItem43.Name = ResourceStrings.GetString(1183288990);
        MenuItem43.Size = new Size(208, 22);
        MenuItem43.Text = ResourceStrings.GetString(1183288997);
        MenuItem43.Click += new EventHandler(OpenAudit);
        // 
        // MenuItem33
        // 
        MenuItem33.BackColor = Color.Transparent;
        MenuItem33.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem82,
            MenuItem87});
        MenuItem33.Name = ResourceStrings.GetString(1183289084);
        MenuItem33.Size = new Size(63, 20);
        MenuItem33.Text = ResourceStrings.GetString(1183288860);
        // 
        // MenuItem82
        // 
        MenuItem82.BackColor = Color.WhiteSmoke;
        MenuItem82.Name = ResourceStrings.GetString(1183288845);
        MenuItem82.Size = new Size(215, 22);
        MenuItem82.Text = ResourceStrings.GetString(1183288914);
        MenuItem82.Click += new EventHandler(OpenLogClick);
        // 
        // MenuItem87
        // 
        MenuItem87.BackColor = Color.WhiteSmoke;
        MenuItem87.BackgroundImageLayout = ImageLayout.Stretch;
        MenuItem87.Name = ResourceStrings.GetString(1183288931);
        MenuItem87.Size = new Size(215, 22);
        MenuItem87.Text = ResourceStrings.GetString(1183287693);
        MenuItem87.Click += new EventHandler(OpenHelpClick);
        // 
        // MenuItem34
        // 
        MenuItem34.BackColor = Color.Transparent;
        MenuItem34.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem77,
            MenuItem78,
            MenuItem79,
            MenuItem80,
            MenuItem81});
        MenuItem34.Name = ResourceStrings.GetString(1183287748);
        MenuItem34.Size = new Size(48, 20);
        MenuItem34.Text = ResourceStrings.GetString(1183287782);
        // 
        // MenuItem77
        // 
        MenuItem77.BackColor = Color.WhiteSmoke;
        MenuItem77.Name = ResourceStrings.GetString(1183287569);
        MenuItem77.Size = new Size(184, 22);
        MenuItem77.Text = ResourceStrings.GetString(1183287607);
        MenuItem77.Click += new EventHandler(OpenReportClick);
        // 
        // MenuItem78
        // 
        MenuItem78.BackColor = Color.WhiteSmoke;
        MenuItem78.Name = ResourceStrings.GetString(1183287589);
        MenuItem78.Size = new Size(184, 22);
        MenuItem78.Text = ResourceStrings.GetString(1183287622);
        MenuItem78.Click += new EventHandler(OpenDetailClick);
        // 
        // MenuItem79
        // 
        MenuItem79.BackColor = Color.WhiteSmoke;
        MenuItem79.Name = ResourceStrings.GetString(1183287673);
        MenuItem79.Size = new Size(184, 22);
        MenuItem79.Text = ResourceStrings.GetString(1183287453);
        MenuItem79.Click += new EventHandler(ResetSelectionClick);
        // 
        // MenuItem80
        // 
        MenuItem80.BackColor = Color.WhiteSmoke;
        MenuItem80.Name = ResourceStrings.GetString(1183287484);
        MenuItem80.Size = new Size(184, 22);
        MenuItem80.Text = ResourceStrings.GetString(1183287498);
        MenuItem80.Click += new EventHandler(OpenConfigClick);
        // 
        // MenuItem81
        // 
        MenuItem81.BackColor = Color.WhiteSmoke;
        MenuItem81.Name = ResourceStrings.GetString(1183287323);
        MenuItem81.Size = new Size(184, 22);
        MenuItem81.Text = ResourceStrings.GetString(1183287359);
        MenuItem81.Click += new EventHandler(OpenEntryClick);
        // 
        // MenuItem91
        // 
        MenuItem91.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem92,
            MenuItem93,
            MenuItem94});
        MenuItem91.Name = ResourceStrings.GetString(1183287387);
        MenuItem91.Size = new Size(41, 20);
        MenuItem91.Text = ResourceStrings.GetString(1183287415);
        // 
        // MenuItem92
        // 
        MenuItem92.BackColor = Color.WhiteSmoke;
        MenuItem92.BackgroundImageLayout = ImageLayout.Stretch;
        MenuItem92.Name = ResourceStrings.GetString(1183287420);
        MenuItem92.Size = new Size(263, 22);
        MenuItem92.Text = ResourceStrings.GetString(1183288201);
        MenuItem92.Click += new EventHandler(OpenBackupClick);
        // 
        // MenuItem93
        // 
        MenuItem93.BackColor = Color.WhiteSmoke;
        MenuItem93.BackgroundImageLayout = ImageLayout.Stretch;
        MenuItem93.Name = ResourceStrings.GetString(1183288310);
        MenuItem93.Size = new Size(263, 22);
        MenuItem93.Text = ResourceStrings.GetString(1183288094);
        MenuItem93.Click += new EventHandler(OpenImportClick);
        // 
        // MenuItem94
        // 
        MenuItem94.BackColor = Color.WhiteSmoke;
        MenuItem94.Name = ResourceStrings.GetString(1183288101);
        MenuItem94.Size = new Size(263, 22);
        MenuItem94.Text = ResourceStrings.GetString(1183288137);
        MenuItem94.Click += new EventHandler(OpenExportClick);
        // 
        // MenuItem36
        // 
        MenuItem36.BackColor = Color.Transparent;
        MenuItem36.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem40});
        MenuItem36.Name = ResourceStrings.GetString(1183288188);
        MenuItem36.Size = new Size(56, 20);
        MenuItem36.Text = ResourceStrings.GetString(1183302079);
        // 
        // MenuItem40
        // 
        MenuItem40.BackColor = Color.WhiteSmoke;
        MenuItem40.Name = ResourceStrings.GetString(1183287966);
        MenuItem40.Size = new Size(128, 22);
        MenuItem40.Text = ResourceStrings.GetString(1183287998);
        MenuItem40.Click += new EventHandler(OpenSchedule);
        // 
        // MenuItem02
        // 
        MenuItem02.BackColor = Color.Transparent;
        MenuItem02.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem03,
            MenuItem13,
            MenuItem70,
            MenuItem41,
            MenuItem89});
        MenuItem02.Name = ResourceStrings.GetString(1183287982);
        MenuItem02.Size = new Size(56, 20);
        MenuItem02.Text = ResourceStrings.GetString(1183288015);
        // 
        // MenuItem03
        // 
        MenuItem03.BackColor = Color.WhiteSmoke;
        MenuItem03.Name = ResourceStrings.GetString(1183288057);
        MenuItem03.Size = new Size(208, 22);
        MenuItem03.Text = ResourceStrings.GetString(1183287860);
        MenuItem03.Click += new EventHandler(OpenQuickEntryForm);
        // 
        // MenuItem13
        // 
        MenuItem13.BackColor = Color.WhiteSmoke;
        MenuItem13.Name = ResourceStrings.GetString(1183287877);
        MenuItem13.Size = new Size(208, 22);
        MenuItem13.Text = ResourceStrings.GetString(1183287908);
        MenuItem13.Click += new EventHandler(OpenHelp);
        // 
        // MenuItem70
        // 
        MenuItem70.BackColor = Color.WhiteSmoke;
        MenuItem70.Name = ResourceStrings.GetString(1183286711);
        MenuItem70.Size = new Size(208, 22);
        MenuItem70.Text = ResourceStrings.GetString(1183286744);
        MenuItem70.Click += new EventHandler(OpenUser);
        // 
        // MenuItem41
        // 
        MenuItem41.BackColor = Color.WhiteSmoke;
        MenuItem41.Name = ResourceStrings.GetString(1183286551);
        MenuItem41.Size = new Size(208, 22);
        MenuItem41.Text = ResourceStrings.GetString(1183286618);
        MenuItem41.Click += new EventHandler(OpenChart);
        // 
        // MenuItem89
        // 
        MenuItem89.BackColor = Color.WhiteSmoke;
        MenuItem89.BackgroundImageLayout = ImageLayout.Stretch;
        MenuItem89.Name = ResourceStrings.GetString(1183286653);
        MenuItem89.Size = new Size(208, 22);
        MenuItem89.Text = ResourceStrings.GetString(1183286427);
        MenuItem89.Click += new EventHandler(OpenAboutClick);
        // 
        // MenuItem51
        // 
        MenuItem51.BackColor = Color.Transparent;
        MenuItem51.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem52,
            MenuItem53,
            MenuItem60,
            MenuItem63,
            MenuItem62,
            MenuItem54,
            MenuItem55,
            MenuItem56,
            MenuItem57,
            MenuItem58,
            MenuItem59,
            MenuItem61,
            MenuItem64});
        MenuItem51.Name = ResourceStrings.GetString(1183286408);
        MenuItem51.Size = new Size(56, 20);
        MenuItem51.Text = ResourceStrings.GetString(1183286441);
        // 
        // MenuItem52
        // 
        MenuItem52.BackColor = Color.WhiteSmoke;
        MenuItem52.Name = ResourceStrings.GetString(1183286491);
        MenuItem52.Size = new Size(198, 22);
        MenuItem52.Text = ResourceStrings.GetString(1183286526);
        MenuItem52.Click += new EventHandler(OpenLinkOne);
        // 
        // MenuItem53
        // 
        MenuItem53.BackColor = Color.WhiteSmoke;
        MenuItem53.Name = ResourceStrings.GetString(1183286289);
        MenuItem53.Size = new Size(198, 22);
        MenuItem53.Text = ResourceStrings.GetString(1183286323);
        MenuItem53.Click += new EventHandler(OpenLinkTwo);
        // 
        // MenuItem60
        // 
        MenuItem60.BackColor = Color.WhiteSmoke;
        MenuItem60.Name = ResourceStrings.GetString(1183286334);
        MenuItem60.Size = new Size(198, 22);
        MenuItem60.Text = ResourceStrings.GetString(1183286367);
        MenuItem60.Click += new EventHandler(OpenLinkNine);
        // 
        // MenuItem63
        // 
        MenuItem63.BackColor = Color.WhiteSmoke;
        MenuItem63.Name = ResourceStrings.GetString(1183286344);
        MenuItem63.Size = new Size(198, 22);
        MenuItem63.Text = ResourceStrings.GetString(1183286377);
        MenuItem63.Click += new EventHandler(OpenLinkTwelve);
        // 
        // MenuItem62
        // 
        MenuItem62.BackColor = Color.WhiteSmoke;
        MenuItem62.Name = ResourceStrings.GetString(1183287194);
        MenuItem62.Size = new Size(198, 22);
        MenuItem62.Text = ResourceStrings.GetString(1183287221);
        MenuItem62.Click += new EventHandler(OpenLinkEleven);
        // 
        // MenuItem54
        // 
        MenuItem54.BackColor = Color.WhiteSmoke;
        MenuItem54.Name = ResourceStrings.GetString(1183287201);
        MenuItem54.Size = new Size(198, 22);
        MenuItem54.Text = ResourceStrings.GetString(1183287233);
        MenuItem54.Click += new EventHandler(OpenLinkThree);
        // 
        // MenuItem55
        // 
        MenuItem55.BackColor = Color.WhiteSmoke;
        MenuItem55.Name = ResourceStrings.GetString(1183287266);
        MenuItem55.Size = new Size(198, 22);
        MenuItem55.Text = ResourceStrings.GetString(1183287045);
        MenuItem55.Click += new EventHandler(OpenLinkFour);
        // 
        // MenuItem56
        // 
        MenuItem56.BackColor = Color.WhiteSmoke;
        MenuItem56.Name = ResourceStrings.GetString(1183287096);
        MenuItem56.Size = new Size(198, 22);
        MenuItem56.Text = ResourceStrings.GetString(1183287132);
        MenuItem56.Click += new EventHandler(OpenLinkFive);
        // 
        // MenuItem57
        // 
        MenuItem57.BackColor = Color.WhiteSmoke;
        MenuItem57.Name = ResourceStrings.GetString(1183287152);
        MenuItem57.Size = new Size(198, 22);
        MenuItem57.Text = ResourceStrings.GetString(1183286942);
        MenuItem57.Click += new EventHandler(OpenLinkSix);
        // 
        // MenuItem58
        // 
        MenuItem58.BackColor = Color.WhiteSmoke;
        MenuItem58.Name = ResourceStrings.GetString(1183286964);
        MenuItem58.Size = new Size(198, 22);
        MenuItem58.Text = ResourceStrings.GetString(1183287005);
        MenuItem58.Click += new EventHandler(OpenLinkSeven);
        // 
        // MenuItem59
        // 
        MenuItem59.BackColor = Color.WhiteSmoke;
        MenuItem59.Name = ResourceStrings.GetString(1183287030);
        MenuItem59.Size = new Size(198, 22);
        MenuItem59.Text = ResourceStrings.GetString(1183286787);
        MenuItem59.Click += new EventHandler(OpenLinkEight);
        // 
        // MenuItem61
        // 
        MenuItem61.BackColor = Color.WhiteSmoke;
        MenuItem61.Name = ResourceStrings.GetString(1183286828);
        MenuItem61.Size = new Size(198, 22);
        MenuItem61.Text = ResourceStrings.GetString(1183286902);
        MenuItem61.Click += new EventHandler(OpenLinkTen);
        // 
        // MenuItem64
        // 
        MenuItem64.BackColor = Color.WhiteSmoke;
        MenuItem64.Name = ResourceStrings.GetString(1183285657);
        MenuItem64.Size = new Size(198, 22);
        MenuItem64.Text = ResourceStrings.GetString(1183285692);
        MenuItem64.Click += new EventHandler(OpenLinkThirteen);
        // 
        // MenuItem27
        // 
        MenuItem27.BackColor = Color.Transparent;
        MenuItem27.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem28,
            MenuItem29});
        MenuItem27.Name = ResourceStrings.GetString(1183285697);
        MenuItem27.Size = new Size(69, 20);
        MenuItem27.Text = ResourceStrings.GetString(1183285528);
        // 
        // MenuItem28
        // 
        MenuItem28.BackColor = Color.WhiteSmoke;
        MenuItem28.Name = ResourceStrings.GetString(1183285553);
        MenuItem28.Size = new Size(173, 22);
        MenuItem28.Text = ResourceStrings.GetString(1183285594);
        MenuItem28.Click += new EventHandler(OpenExportTool);
        // 
        // MenuItem29
        // 
        MenuItem29.BackColor = Color.WhiteSmoke;
        MenuItem29.Name = ResourceStrings.GetString(1183285603);
        MenuItem29.Size = new Size(173, 22);
        MenuItem29.Text = ResourceStrings.GetString(1183285381);
        MenuItem29.Click += new EventHandler(OpenUserGuide);
        // 
        // MenuItem30
        // 
        MenuItem30.BackColor = Color.Transparent;
        MenuItem30.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem88});
        MenuItem30.Name = ResourceStrings.GetString(1183285433);
        MenuItem30.Size = new Size(51, 20);
        MenuItem30.Text = ResourceStrings.GetString(1183285471);
        // 
        // MenuItem88
        // 
        MenuItem88.BackColor = Color.WhiteSmoke;
        MenuItem88.BackgroundImageLayout = ImageLayout.Stretch;
        MenuItem88.Name = ResourceStrings.GetString(1183285450);
        MenuItem88.Size = new Size(153, 22);
        MenuItem88.Text = ResourceStrings.GetString(1183285267);
        MenuItem88.Click += new EventHandler(OpenProductClick);
        // 
        // MenuItem14
        // 
        MenuItem14.BackColor = Color.Transparent;
        MenuItem14.DropDownItems.AddRange(new ToolStripItem[] {
            MenuItem90});
        MenuItem14.Image = (Image)resources.GetObject(ResourceStrings.GetString(1183285300));
        MenuItem14.Name = ResourceStrings.GetString(1183285357);
        MenuItem14.Size = new Size(77, 20);
        MenuItem14.Text = ResourceStrings.GetString(1183286234);
        MenuItem14.Click += new EventHandler(OnPlaceholderClick);
        // 
        // MenuItem90
        // 
        MenuItem90.BackColor = Color.WhiteSmoke;
        MenuItem90.BackgroundImageLayout = ImageLayout.Stretch;
        MenuItem90.Name = ResourceStrings.GetString(1183286213);
        MenuItem90.Size = new Size(162, 22);
        MenuItem90.Text = ResourceStrings.GetString(1183286252);
        MenuItem90.Click += new EventHandler(LogoutClick);
        // 
        // MenuItem85
        // 
        MenuItem85.BackColor = Color.Transparent;
        MenuItem85.Image = (Image)resources.GetObject(ResourceStrings.GetString(1183286073));
        MenuItem85.Name = ResourceStrings.GetString(1183286110);
        MenuItem85.Size = new Size(60, 20);
        MenuItem85.Text = ResourceStrings.GetString(1183304172);
        MenuItem85.Click += new EventHandler(ExitClick);
        // 
        // ModuleButton03
        // 
        ModuleButton03.BackColor = Color.Transparent;
        ModuleButton03.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183286137));
        ModuleButton03.BackgroundImageLayout = ImageLayout.None;
        ModuleButton03.FlatAppearance.BorderColor = Color.Black;
        ModuleButton03.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton03.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton03.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton03.Location = new Point(115, 27);
        ModuleButton03.Name = ResourceStrings.GetString(1183285917);
        ModuleButton03.Size = new Size(110, 50);
        ModuleButton03.TabIndex = 2;
        ModuleButton03.Text = ResourceStrings.GetString(1183285937);
        ModuleButton03.UseVisualStyleBackColor = false;
        ModuleButton03.Click += new EventHandler(OpenReportsForm);
        // 
        // ModuleButton04
        // 
        ModuleButton04.BackColor = Color.Transparent;
        ModuleButton04.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183285931));
        ModuleButton04.BackgroundImageLayout = ImageLayout.None;
        ModuleButton04.FlatAppearance.BorderColor = Color.Black;
        ModuleButton04.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton04.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton04.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton04.Location = new Point(225, 27);
        ModuleButton04.Name = ResourceStrings.GetString(1183285962);
        ModuleButton04.Size = new Size(110, 50);
        ModuleButton04.TabIndex = 3;
        ModuleButton04.Text = ResourceStrings.GetString(1183286009);
        ModuleButton04.UseVisualStyleBackColor = false;
        ModuleButton04.Click += new EventHandler(OpenSettingsForm);
        // 
        // ModuleButton05
        // 
        ModuleButton05.BackColor = Color.Transparent;
        ModuleButton05.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183285780));
        ModuleButton05.BackgroundImageLayout = ImageLayout.None;
        ModuleButton05.FlatAppearance.BorderColor = Color.Black;
        ModuleButton05.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton05.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton05.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton05.Location = new Point(335, 27);
        ModuleButton05.Name = ResourceStrings.GetString(1183285818);
        ModuleButton05.Size = new Size(110, 50);
        ModuleButton05.TabIndex = 4;
        ModuleButton05.Text = ResourceStrings.GetString(1183285800);
        ModuleButton05.UseVisualStyleBackColor = false;
        ModuleButton05.Click += new EventHandler(OpenItemsForm);
        // 
        // ModuleButton06
        // 
        ModuleButton06.BackColor = Color.Transparent;
        ModuleButton06.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183285833));
        ModuleButton06.BackgroundImageLayout = ImageLayout.None;
        ModuleButton06.FlatAppearance.BorderColor = Color.Black;
        ModuleButton06.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton06.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton06.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton06.Location = new Point(555, 27);
        ModuleButton06.Name = ResourceStrings.GetString(1183285868);
        ModuleButton06.Size = new Size(110, 50);
        ModuleButton06.TabIndex = 5;
        ModuleButton06.Text = ResourceStrings.GetString(1183284615);
        ModuleButton06.UseVisualStyleBackColor = false;
        ModuleButton06.Click += new EventHandler(OpenCustomersForm);
        // 
        // ModuleButton07
        // 
        ModuleButton07.BackColor = Color.Transparent;
        ModuleButton07.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183284671));
        ModuleButton07.BackgroundImageLayout = ImageLayout.None;
        ModuleButton07.FlatAppearance.BorderColor = Color.Black;
        ModuleButton07.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton07.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton07.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton07.Location = new Point(775, 27);
        ModuleButton07.Name = ResourceStrings.GetString(1183284675);
        ModuleButton07.Size = new Size(110, 50);
        ModuleButton07.TabIndex = 6;
        ModuleButton07.Text = ResourceStrings.GetString(1183284727);
        ModuleButton07.UseVisualStyleBackColor = false;
        ModuleButton07.Click += new EventHandler(OpenMessages);
        // 
        // ModuleButton08
        // 
        ModuleButton08.BackColor = Color.Transparent;
        ModuleButton08.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183284714));
        ModuleButton08.BackgroundImageLayout = ImageLayout.None;
        ModuleButton08.FlatAppearance.BorderColor = Color.Black;
        ModuleButton08.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton08.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton08.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton08.Location = new Point(445, 27);
        ModuleButton08.Name = ResourceStrings.GetString(1183284488);
        ModuleButton08.Size = new Size(110, 50);
        ModuleButton08.TabIndex = 7;
        ModuleButton08.Text = ResourceStrings.GetString(1183284542);
        ModuleButton08.UseVisualStyleBackColor = false;
        ModuleButton08.Click += new EventHandler(OpenOrdersForm);
        // 
        // MainStatusStrip
        // 
        MainStatusStrip.Items.AddRange(new ToolStripItem[] {
            StatusLabel});
        MainStatusStrip.Location = new Point(0, 663);
        MainStatusStrip.Name = ResourceStrings.GetString(1183284560);
        MainStatusStrip.Size = new Size(1001, 22);
        MainStatusStrip.TabIndex = 8;
        MainStatusStrip.Text = ResourceStrings.GetString(1183284558);
        // 
        // StatusLabel
        // 
        StatusLabel.BackColor = Color.Transparent;
        StatusLabel.Name = ResourceStrings.GetString(1183284579);
        StatusLabel.Size = new Size(16, 17);
        StatusLabel.Text = ResourceStrings.GetString(1183309136);
        // 
        // SearchGroup
        // 
        SearchGroup.BackColor = Color.Transparent;
        SearchGroup.Controls.Add(SearchResultsGrid);
        SearchGroup.Controls.Add(SearchTextBox);
        SearchGroup.Controls.Add(InfoLabel01);
        SearchGroup.Location = new Point(12, 83);
        SearchGroup.Name = ResourceStrings.GetString(1183308510);
        SearchGroup.Size = new Size(257, 574);
        SearchGroup.TabIndex = 9;
        SearchGroup.TabStop = false;
        SearchGroup.Text = ResourceStrings.GetString(1183289874);
        // 
        // SearchResultsGrid
        // 
        SearchResultsGrid.AllowUserToAddRows = false;
        SearchResultsGrid.AllowUserToResizeColumns = false;
        SearchResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        SearchResultsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        SearchResultsGrid.BackgroundColor = Color.White;
        SearchResultsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        SearchResultsGrid.ColumnHeadersHeight = 40;
        SearchResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        SearchResultsGrid.ContextMenuStrip = ContextMenu05;
        cellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle6.BackColor = SystemColors.Window;
        cellStyle6.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        cellStyle6.ForeColor = SystemColors.ControlText;
        cellStyle6.Padding = new Padding(3, 7, 3, 7);
        cellStyle6.SelectionBackColor = Color.YellowGreen;
        cellStyle6.SelectionForeColor = Color.Black;
        cellStyle6.WrapMode = DataGridViewTriState.False;
        SearchResultsGrid.DefaultCellStyle = cellStyle6;
        SearchResultsGrid.GridColor = Color.White;
        SearchResultsGrid.Location = new Point(3, 45);
        SearchResultsGrid.MultiSelect = false;
        SearchResultsGrid.Name = ResourceStrings.GetString(1183317084);
        SearchResultsGrid.ReadOnly = true;
        SearchResultsGrid.RowHeadersVisible = false;
        SearchResultsGrid.RowTemplate.Height = 35;
        SearchResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        SearchResultsGrid.Size = new Size(248, 522);
        SearchResultsGrid.TabIndex = 47;
        SearchResultsGrid.CellClick += new DataGridViewCellEventHandler(SelectRowClick);
        // 
        // ContextMenu05
        // 
        ContextMenu05.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183284352));
        ContextMenu05.BackgroundImageLayout = ImageLayout.Stretch;
        ContextMenu05.Items.AddRange(new ToolStripItem[] {
            MenuItem65,
            MenuItem66,
            MenuItem67,
            MenuItem68,
            MenuItem69});
        ContextMenu05.Name = ResourceStrings.GetString(1183284438);
        ContextMenu05.ShowImageMargin = false;
        ContextMenu05.Size = new Size(138, 114);
        // 
        // MenuItem65
        // 
        MenuItem65.Name = ResourceStrings.GetString(1183284468);
        MenuItem65.Size = new Size(137, 22);
        MenuItem65.Text = ResourceStrings.GetString(1183284248);
        MenuItem65.Click += new EventHandler(ApplyPrimaryAction);
        // 
        // MenuItem66
        // 
        MenuItem66.Name = ResourceStrings.GetString(1183284287);
        MenuItem66.Size = new Size(137, 22);
        MenuItem66.Text = ResourceStrings.GetString(1183284290);
        MenuItem66.Click += new EventHandler(ApplySecondaryAction);
        // 
        // MenuItem67
        // 
        MenuItem67.Name = ResourceStrings.GetString(1183284327);
        MenuItem67.Size = new Size(137, 22);
        MenuItem67.Text = ResourceStrings.GetString(1183285130);
        MenuItem67.Click += new EventHandler(ApplyTertiaryAction);
        // 
        // MenuItem68
        // 
        MenuItem68.Name = ResourceStrings.GetString(1183285181);
        MenuItem68.Size = new Size(137, 22);
        MenuItem68.Text = ResourceStrings.GetString(1183285212);
        MenuItem68.Click += new EventHandler(ApplyQuaternaryAction);
        // 
        // MenuItem69
        // 
        MenuItem69.Name = ResourceStrings.GetString(1183285236);
        MenuItem69.Size = new Size(137, 22);
        MenuItem69.Text = ResourceStrings.GetString(1183285013);
        MenuItem69.Click += new EventHandler(SaveClick);
        // 
        // SearchTextBox
        // 
        SearchTextBox.Location = new Point(56, 19);
        SearchTextBox.Name = ResourceStrings.GetString(1183306877);
        SearchTextBox.Size = new Size(195, 20);
        SearchTextBox.TabIndex = 37;
        SearchTextBox.TextChanged += new EventHandler(OnPrimaryActionClick);
        // 
        // InfoLabel01
        // 
        InfoLabel01.AutoSize = true;
        InfoLabel01.Location = new Point(6, 22);
        InfoLabel01.Name = ResourceStrings.GetString(1183317917);
        InfoLabel01.Size = new Size(44, 13);
        InfoLabel01.TabIndex = 36;
        InfoLabel01.Text = ResourceStrings.GetString(1183317896);
        // 
        // ModuleButton09
        // 
        ModuleButton09.BackColor = Color.Transparent;
        ModuleButton09.BackgroundImageLayout = ImageLayout.None;
        ModuleButton09.ContextMenuStrip = ContextMenu01;
        ModuleButton09.Image = (Image)resources.GetObject(ResourceStrings.GetString(1183285007));
        ModuleButton09.ImageAlign = ContentAlignment.BottomLeft;
        ModuleButton09.Location = new Point(278, 87);
        ModuleButton09.Name = ResourceStrings.GetString(1183285033);
        ModuleButton09.Size = new Size(127, 39);
        ModuleButton09.TabIndex = 11;
        ModuleButton09.Text = ResourceStrings.GetString(1183285057);
        ModuleButton09.TextAlign = ContentAlignment.MiddleLeft;
        ModuleButton09.UseVisualStyleBackColor = false;
        ModuleButton09.Click += new EventHandler(OnShowSummaryClick);
        // 
        // ModuleButton10
        // 
        ModuleButton10.BackColor = Color.Transparent;
        ModuleButton10.BackgroundImageLayout = ImageLayout.None;
        ModuleButton10.ContextMenuStrip = ContextMenu02;
        ModuleButton10.Image = (Image)resources.GetObject(ResourceStrings.GetString(1183284894));
        ModuleButton10.ImageAlign = ContentAlignment.MiddleLeft;
        ModuleButton10.Location = new Point(413, 87);
        ModuleButton10.Name = ResourceStrings.GetString(1183284927);
        ModuleButton10.Size = new Size(132, 39);
        ModuleButton10.TabIndex = 12;
        ModuleButton10.Text = ResourceStrings.GetString(1183284950);
        ModuleButton10.TextAlign = ContentAlignment.MiddleLeft;
        ModuleButton10.UseVisualStyleBackColor = false;
        ModuleButton10.Click += new EventHandler(OnShowDetailClick);
        // 
        // ModuleButton11
        // 
        ModuleButton11.BackColor = Color.Transparent;
        ModuleButton11.BackgroundImageLayout = ImageLayout.None;
        ModuleButton11.ContextMenuStrip = ContextMenu03;
        ModuleButton11.Image = (Image)resources.GetObject(ResourceStrings.GetString(1183284753));
        ModuleButton11.ImageAlign = ContentAlignment.MiddleLeft;
        ModuleButton11.Location = new Point(554, 87);
        ModuleButton11.Name = ResourceStrings.GetString(1183284785);
        ModuleButton11.Size = new Size(144, 39);
        ModuleButton11.TabIndex = 13;
        ModuleButton11.Text = ResourceStrings.GetString(1183284783);
        ModuleButton11.TextAlign = ContentAlignment.MiddleLeft;
        ModuleButton11.UseVisualStyleBackColor = false;
        ModuleButton11.Click += new EventHandler(OnShowHistoryClick);
        // 
        // ModuleButton12
        // 
        ModuleButton12.BackColor = Color.Transparent;
        ModuleButton12.BackgroundImageLayout = ImageLayout.None;
        ModuleButton12.ContextMenuStrip = ContextMenu04;
        ModuleButton12.Image = (Image)resources.GetObject(ResourceStrings.GetString(1183284813));
        ModuleButton12.ImageAlign = ContentAlignment.BottomLeft;
        ModuleButton12.Location = new Point(706, 87);
        ModuleButton12.Name = ResourceStrings.GetString(1183283602);
        ModuleButton12.Size = new Size(150, 39);
        ModuleButton12.TabIndex = 14;
        ModuleButton12.Text = ResourceStrings.GetString(1183283597);
        ModuleButton12.TextAlign = ContentAlignment.MiddleLeft;
        ModuleButton12.UseVisualStyleBackColor = false;
        ModuleButton12.Click += new EventHandler(OnShowArchiveClick);
        // 
        // ModuleButton01
        // 
        ModuleButton01.BackColor = Color.Transparent;
        ModuleButton01.BackgroundImageLayout = ImageLayout.None;
        ModuleButton01.ContextMenuStrip = ContextMenu06;
        ModuleButton01.Image = (Image)resources.GetObject(ResourceStrings.GetString(1183283664));
        ModuleButton01.ImageAlign = ContentAlignment.BottomLeft;
        ModuleButton01.Location = new Point(863, 87);
        ModuleButton01.Name = ResourceStrings.GetString(1183283700);
        ModuleButton01.Size = new Size(127, 39);
        ModuleButton01.TabIndex = 43;
        ModuleButton01.Text = ResourceStrings.GetString(1183283478);
        ModuleButton01.TextAlign = ContentAlignment.MiddleLeft;
        ModuleButton01.UseVisualStyleBackColor = false;
        ModuleButton01.Click += new EventHandler(ApplyReloadAction);
        // 
        // ModuleButton14
        // 
        ModuleButton14.BackColor = Color.Transparent;
        ModuleButton14.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183283515));
        ModuleButton14.BackgroundImageLayout = ImageLayout.None;
        ModuleButton14.FlatAppearance.BorderColor = Color.Black;
        ModuleButton14.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton14.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton14.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton14.ForeColor = SystemColors.ControlText;
        ModuleButton14.Location = new Point(665, 27);
        ModuleButton14.Name = ResourceStrings.GetString(1183283521);
        ModuleButton14.Size = new Size(110, 50);
        ModuleButton14.TabIndex = 23;
        ModuleButton14.Text = ResourceStrings.GetString(1183283583);
        ModuleButton14.UseVisualStyleBackColor = false;
        ModuleButton14.Click += new EventHandler(OpenReturnAndHideMenu);
        // 
        // ModuleGroup02
        // 
        ModuleGroup02.BackColor = Color.Transparent;
        ModuleGroup02.Controls.Add(ButtonPanel);
        ModuleGroup02.Controls.Add(InfoLabel09);
        ModuleGroup02.Controls.Add(HelpLinkLabel);
        ModuleGroup02.Controls.Add(InfoLabel08);
        ModuleGroup02.Controls.Add(InfoLabel04);
        ModuleGroup02.Controls.Add(InfoLabel05);
        ModuleGroup02.Controls.Add(InfoLabel06);
        ModuleGroup02.Controls.Add(InfoLabel07);
        ModuleGroup02.Controls.Add(InfoLabel02);
        ModuleGroup02.Controls.Add(InfoLabel03);
        ModuleGroup02.Location = new Point(275, 558);
        ModuleGroup02.Name = ResourceStrings.GetString(1183283328);
        ModuleGroup02.Size = new Size(720, 99);
        ModuleGroup02.TabIndex = 42;
        ModuleGroup02.TabStop = false;
        ModuleGroup02.Text = ResourceStrings.GetString(1183283384);
        // 
        // ButtonPanel
        // 
        ButtonPanel.BackColor = Color.Transparent;
        ButtonPanel.Controls.Add(InfoLabel22);
        ButtonPanel.Controls.Add(InfoLabel21);
        ButtonPanel.Controls.Add(InfoLabel16);
        ButtonPanel.Controls.Add(InfoLabel17);
        ButtonPanel.Controls.Add(InfoLabel18);
        ButtonPanel.Controls.Add(InfoLabel19);
        ButtonPanel.Controls.Add(InfoLabel20);
        ButtonPanel.Controls.Add(InfoLabel12);
        ButtonPanel.Controls.Add(InfoLabel13);
        ButtonPanel.Controls.Add(InfoLabel14);
        ButtonPanel.Controls.Add(InfoLabel15);
        ButtonPanel.Controls.Add(InfoLabel10);
        ButtonPanel.Controls.Add(InfoLabel11);
        ButtonPanel.Location = new Point(364, 14);
        ButtonPanel.Name = ResourceStrings.GetString(1183283375);
        ButtonPanel.Size = new Size(350, 85);
        ButtonPanel.TabIndex = 15;
        // 
        // InfoLabel22
        // 
        InfoLabel22.AutoSize = true;
        InfoLabel22.Font = new Font(ResourceStrings.GetString(1183317031), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
        InfoLabel22.ForeColor = Color.SteelBlue;
        InfoLabel22.Location = new Point(64, 65);
        InfoLabel22.Name = ResourceStrings.GetString(1183283393);
        InfoLabel22.Size = new Size(19, 13);
        InfoLabel22.TabIndex = 12;
        InfoLabel22.Text = ResourceStrings.GetString(1183309136);
        InfoLabel22.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // InfoLabel21
        // 
        InfoLabel21.AutoSize = true;
        InfoLabel21.Location = new Point(161, 44);
        InfoLabel21.Name = ResourceStrings.GetString(1183283448);
        InfoLabel21.Size = new Size(16, 13);
        InfoLabel21.TabIndex = 11;
        InfoLabel21.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel16
        // 
        InfoLabel16.AutoSize = true;
        InfoLabel16.Location = new Point(12, 44);
        InfoLabel16.Name = ResourceStrings.GetString(1183283437);
        InfoLabel16.Size = new Size(16, 13);
        InfoLabel16.TabIndex = 10;
        InfoLabel16.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel17
        // 
        InfoLabel17.AutoSize = true;
        InfoLabel17.Location = new Point(259, 19);
        InfoLabel17.Name = ResourceStrings.GetString(1183283200);
        InfoLabel17.Size = new Size(16, 13);
        InfoLabel17.TabIndex = 9;
        InfoLabel17.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel18
        // 
        InfoLabel18.AutoSize = true;
        InfoLabel18.Location = new Point(245, 2);
        InfoLabel18.Name = ResourceStrings.GetString(1183283235);
        InfoLabel18.Size = new Size(16, 13);
        InfoLabel18.TabIndex = 8;
        InfoLabel18.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel19
        // 
        InfoLabel19.AutoSize = true;
        InfoLabel19.Location = new Point(98, 19);
        InfoLabel19.Name = ResourceStrings.GetString(1183283289);
        InfoLabel19.Size = new Size(16, 13);
        InfoLabel19.TabIndex = 7;
        InfoLabel19.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel20
        // 
        InfoLabel20.AutoSize = true;
        InfoLabel20.Location = new Point(80, 2);
        InfoLabel20.Name = ResourceStrings.GetString(1183283319);
        InfoLabel20.Size = new Size(16, 13);
        InfoLabel20.TabIndex = 6;
        InfoLabel20.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel12
        // 
        InfoLabel12.AutoSize = true;
        InfoLabel12.BackColor = Color.Transparent;
        InfoLabel12.Location = new Point(158, 31);
        InfoLabel12.Name = ResourceStrings.GetString(1183297550);
        InfoLabel12.Size = new Size(103, 13);
        InfoLabel12.TabIndex = 5;
        InfoLabel12.Text = ResourceStrings.GetString(1183283310);
        // 
        // InfoLabel13
        // 
        InfoLabel13.AutoSize = true;
        InfoLabel13.BackColor = Color.Transparent;
        InfoLabel13.Location = new Point(3, 31);
        InfoLabel13.Name = ResourceStrings.GetString(1183297617);
        InfoLabel13.Size = new Size(103, 13);
        InfoLabel13.TabIndex = 4;
        InfoLabel13.Text = ResourceStrings.GetString(1183284103);
        // 
        // InfoLabel14
        // 
        InfoLabel14.AutoSize = true;
        InfoLabel14.Location = new Point(161, 19);
        InfoLabel14.Name = ResourceStrings.GetString(1183306976);
        InfoLabel14.Size = new Size(99, 13);
        InfoLabel14.TabIndex = 3;
        InfoLabel14.Text = ResourceStrings.GetString(1183284159);
        // 
        // InfoLabel15
        // 
        InfoLabel15.AutoSize = true;
        InfoLabel15.Location = new Point(161, 2);
        InfoLabel15.Name = ResourceStrings.GetString(1183297646);
        InfoLabel15.Size = new Size(85, 13);
        InfoLabel15.TabIndex = 2;
        InfoLabel15.Text = ResourceStrings.GetString(1183284180);
        // 
        // InfoLabel10
        // 
        InfoLabel10.AutoSize = true;
        InfoLabel10.Location = new Point(3, 19);
        InfoLabel10.Name = ResourceStrings.GetString(1183299387);
        InfoLabel10.Size = new Size(96, 13);
        InfoLabel10.TabIndex = 1;
        InfoLabel10.Text = ResourceStrings.GetString(1183284195);
        // 
        // InfoLabel11
        // 
        InfoLabel11.AutoSize = true;
        InfoLabel11.Location = new Point(3, 2);
        InfoLabel11.Name = ResourceStrings.GetString(1183306817);
        InfoLabel11.Size = new Size(78, 13);
        InfoLabel11.TabIndex = 0;
        InfoLabel11.Text = ResourceStrings.GetString(1183283995);
        // 
        // InfoLabel09
        // 
        InfoLabel09.AutoSize = true;
        InfoLabel09.ForeColor = SystemColors.AppWorkspace;
        InfoLabel09.Location = new Point(336, 14);
        InfoLabel09.Name = ResourceStrings.GetString(1183284028);
        InfoLabel09.Size = new Size(9, 78);
        InfoLabel09.TabIndex = 8;
        InfoLabel09.Text = ResourceStrings.GetString(1183284051);
        // 
        // HelpLinkLabel
        // 
        HelpLinkLabel.AutoSize = true;
        HelpLinkLabel.Location = new Point(76, 71);
        HelpLinkLabel.Name = ResourceStrings.GetString(1183284036);
        HelpLinkLabel.Size = new Size(16, 13);
        HelpLinkLabel.TabIndex = 7;
        HelpLinkLabel.TabStop = true;
        HelpLinkLabel.Text = ResourceStrings.GetString(1183309136);
        HelpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnProfileLinkClicked);
        // 
        // InfoLabel08
        // 
        InfoLabel08.AutoSize = true;
        InfoLabel08.Location = new Point(7, 71);
        InfoLabel08.Name = ResourceStrings.GetString(1183297960);
        InfoLabel08.Size = new Size(44, 13);
        InfoLabel08.TabIndex = 6;
        InfoLabel08.Text = ResourceStrings.GetString(1183296539);
        // 
        // InfoLabel04
        // 
        InfoLabel04.AutoSize = true;
        InfoLabel04.Location = new Point(76, 54);
        InfoLabel04.Name = ResourceStrings.GetString(1183284094);
        InfoLabel04.Size = new Size(16, 13);
        InfoLabel04.TabIndex = 5;
        InfoLabel04.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel05
        // 
        InfoLabel05.AutoSize = true;
        InfoLabel05.Location = new Point(7, 54);
        InfoLabel05.Name = ResourceStrings.GetString(1183299303);
        InfoLabel05.Size = new Size(43, 13);
        InfoLabel05.TabIndex = 4;
        InfoLabel05.Text = ResourceStrings.GetString(1183306761);
        // 
        // InfoLabel06
        // 
        InfoLabel06.AutoSize = true;
        InfoLabel06.Location = new Point(76, 37);
        InfoLabel06.Name = ResourceStrings.GetString(1183283858);
        InfoLabel06.Size = new Size(16, 13);
        InfoLabel06.TabIndex = 3;
        InfoLabel06.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel07
        // 
        InfoLabel07.AutoSize = true;
        InfoLabel07.Location = new Point(7, 37);
        InfoLabel07.Name = ResourceStrings.GetString(1183306782);
        InfoLabel07.Size = new Size(54, 13);
        InfoLabel07.TabIndex = 2;
        InfoLabel07.Text = ResourceStrings.GetString(1183299159);
        // 
        // InfoLabel02
        // 
        InfoLabel02.AutoSize = true;
        InfoLabel02.Location = new Point(76, 20);
        InfoLabel02.Name = ResourceStrings.GetString(1183283851);
        InfoLabel02.Size = new Size(16, 13);
        InfoLabel02.TabIndex = 1;
        InfoLabel02.Text = ResourceStrings.GetString(1183309136);
        // 
        // InfoLabel03
        // 
        InfoLabel03.AutoSize = true;
        InfoLabel03.Location = new Point(7, 20);
        InfoLabel03.Name = ResourceStrings.GetString(1183307271);
        InfoLabel03.Size = new Size(62, 13);
        InfoLabel03.TabIndex = 0;
        InfoLabel03.Text = ResourceStrings.GetString(1183283901);
        // 
        // ModuleButton13
        // 
        ModuleButton13.BackColor = Color.Transparent;
        ModuleButton13.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183283928));
        ModuleButton13.BackgroundImageLayout = ImageLayout.None;
        ModuleButton13.FlatAppearance.BorderColor = Color.Black;
        ModuleButton13.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton13.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton13.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton13.Location = new Point(885, 27);
        ModuleButton13.Name = ResourceStrings.GetString(1183283966);
        ModuleButton13.Size = new Size(110, 50);
        ModuleButton13.TabIndex = 15;
        ModuleButton13.Text = ResourceStrings.GetString(1183283948);
        ModuleButton13.UseVisualStyleBackColor = false;
        ModuleButton13.Click += new EventHandler(ToggleMenuPanel);
        // 
        // ClockTimer
        // 
        ClockTimer.Enabled = true;
        ClockTimer.Interval = 1000;
        ClockTimer.Tick += new EventHandler(OnClockTick);
        // 
        // ButtonPanel2
        // 
        ButtonPanel2.BackColor = Color.Transparent;
        ButtonPanel2.Controls.Add(ModuleButton15);
        ButtonPanel2.Controls.Add(ModuleButton16);
        ButtonPanel2.Controls.Add(ModuleButton17);
        ButtonPanel2.Controls.Add(ModuleButton18);
        ButtonPanel2.Controls.Add(ModuleButton19);
        ButtonPanel2.Controls.Add(ModuleButton20);
        ButtonPanel2.Controls.Add(ModuleButton21);
        ButtonPanel2.Controls.Add(ModuleButton22);
        ButtonPanel2.Location = new Point(885, 79);
        ButtonPanel2.Name = ResourceStrings.GetString(1183283713);
        ButtonPanel2.Size = new Size(110, 399);
        ButtonPanel2.TabIndex = 44;
        ButtonPanel2.Visible = false;
        // 
        // ModuleButton15
        // 
        ModuleButton15.BackColor = Color.Transparent;
        ModuleButton15.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183283768));
        ModuleButton15.BackgroundImageLayout = ImageLayout.None;
        ModuleButton15.FlatAppearance.BorderColor = Color.Black;
        ModuleButton15.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton15.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton15.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton15.Location = new Point(0, 150);
        ModuleButton15.Name = ResourceStrings.GetString(1183283776);
        ModuleButton15.Size = new Size(110, 50);
        ModuleButton15.TabIndex = 24;
        ModuleButton15.Text = ResourceStrings.GetString(1183283832);
        ModuleButton15.UseVisualStyleBackColor = false;
        ModuleButton15.Click += new EventHandler(OpenCalendar);
        // 
        // ModuleButton16
        // 
        ModuleButton16.BackColor = Color.Transparent;
        ModuleButton16.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183282583));
        ModuleButton16.BackgroundImageLayout = ImageLayout.None;
        ModuleButton16.FlatAppearance.BorderColor = Color.Black;
        ModuleButton16.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton16.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton16.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton16.Location = new Point(0, 350);
        ModuleButton16.Name = ResourceStrings.GetString(1183282616);
        ModuleButton16.Size = new Size(110, 46);
        ModuleButton16.TabIndex = 23;
        ModuleButton16.Text = ResourceStrings.GetString(1183282641);
        ModuleButton16.UseVisualStyleBackColor = false;
        ModuleButton16.Click += new EventHandler(OpenReportViewerAndHideMenu);
        // 
        // ModuleButton17
        // 
        ModuleButton17.BackColor = Color.Transparent;
        ModuleButton17.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183282682));
        ModuleButton17.BackgroundImageLayout = ImageLayout.None;
        ModuleButton17.FlatAppearance.BorderColor = Color.Black;
        ModuleButton17.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton17.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton17.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton17.Location = new Point(0, 300);
        ModuleButton17.Name = ResourceStrings.GetString(1183282463);
        ModuleButton17.Size = new Size(110, 50);
        ModuleButton17.TabIndex = 22;
        ModuleButton17.Text = ResourceStrings.GetString(1183282444);
        ModuleButton17.UseVisualStyleBackColor = false;
        ModuleButton17.Click += new EventHandler(OpenScheduleAndHideMenu);
        // 
        // ModuleButton18
        // 
        ModuleButton18.BackColor = Color.Transparent;
        ModuleButton18.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183282469));
        ModuleButton18.BackgroundImageLayout = ImageLayout.None;
        ModuleButton18.FlatAppearance.BorderColor = Color.Black;
        ModuleButton18.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton18.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton18.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton18.Location = new Point(0, 250);
        ModuleButton18.Name = ResourceStrings.GetString(1183282510);
        ModuleButton18.Size = new Size(110, 50);
        ModuleButton18.TabIndex = 21;
        ModuleButton18.Text = ResourceStrings.GetString(1183282535);
        ModuleButton18.UseVisualStyleBackColor = false;
        ModuleButton18.Click += new EventHandler(OpenReceiptAndHideMenu);
        // 
        // ModuleButton19
        // 
        ModuleButton19.BackColor = Color.Transparent;
        ModuleButton19.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183282318));
        ModuleButton19.BackgroundImageLayout = ImageLayout.None;
        ModuleButton19.FlatAppearance.BorderColor = Color.Black;
        ModuleButton19.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton19.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton19.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton19.Location = new Point(0, 200);
        ModuleButton19.Name = ResourceStrings.GetString(1183282391);
        ModuleButton19.Size = new Size(110, 50);
        ModuleButton19.TabIndex = 20;
        ModuleButton19.Text = ResourceStrings.GetString(1183282376);
        ModuleButton19.UseVisualStyleBackColor = false;
        ModuleButton19.Click += new EventHandler(OnReportMenuClick);
        // 
        // ModuleButton20
        // 
        ModuleButton20.BackColor = Color.Transparent;
        ModuleButton20.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183282401));
        ModuleButton20.BackgroundImageLayout = ImageLayout.None;
        ModuleButton20.FlatAppearance.BorderColor = Color.Black;
        ModuleButton20.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton20.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton20.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton20.Location = new Point(0, 100);
        ModuleButton20.Name = ResourceStrings.GetString(1183282182);
        ModuleButton20.Size = new Size(110, 50);
        ModuleButton20.TabIndex = 19;
        ModuleButton20.Text = ResourceStrings.GetString(1183282235);
        ModuleButton20.UseVisualStyleBackColor = false;
        ModuleButton20.Click += new EventHandler(OpenMember);
        // 
        // ModuleButton21
        // 
        ModuleButton21.BackColor = Color.Transparent;
        ModuleButton21.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183282223));
        ModuleButton21.BackgroundImageLayout = ImageLayout.None;
        ModuleButton21.FlatAppearance.BorderColor = Color.Black;
        ModuleButton21.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton21.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton21.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton21.Location = new Point(0, 50);
        ModuleButton21.Name = ResourceStrings.GetString(1183282290);
        ModuleButton21.Size = new Size(110, 50);
        ModuleButton21.TabIndex = 17;
        ModuleButton21.Text = ResourceStrings.GetString(1183282277);
        ModuleButton21.UseVisualStyleBackColor = false;
        ModuleButton21.Click += new EventHandler(OnHelpMenuClick);
        // 
        // ModuleButton22
        // 
        ModuleButton22.BackColor = Color.Transparent;
        ModuleButton22.BackgroundImage = (Image)resources.GetObject(ResourceStrings.GetString(1183283100));
        ModuleButton22.BackgroundImageLayout = ImageLayout.None;
        ModuleButton22.FlatAppearance.BorderColor = Color.Black;
        ModuleButton22.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
        ModuleButton22.FlatAppearance.MouseOverBackColor = Color.YellowGreen;
        ModuleButton22.Font = new Font(ResourceStrings.GetString(1183302962), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
        ModuleButton22.Location = new Point(0, 0);
        ModuleButton22.Name = ResourceStrings.GetString(1183283111);
        ModuleButton22.Size = new Size(110, 50);
        ModuleButton22.TabIndex = 16;
        ModuleButton22.Text = ResourceStrings.GetString(1183283162);
        ModuleButton22.UseVisualStyleBackColor = false;
        ModuleButton22.Click += new EventHandler(OnSummaryMenuClick);
        // 
        // MainForm11
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(1001, 685);
        this.Controls.Add(ButtonPanel2);
        this.Controls.Add(ModuleGroup02);
        this.Controls.Add(SearchGroup);
        this.Controls.Add(MainStatusStrip);
        this.Controls.Add(ModuleButton02);
        this.Controls.Add(MainMenuStrip);
        this.Controls.Add(ModuleButton03);
        this.Controls.Add(ModuleButton09);
        this.Controls.Add(ModuleButton04);
        this.Controls.Add(ModuleButton05);
        this.Controls.Add(ModuleButton08);
        this.Controls.Add(ModuleButton06);
        this.Controls.Add(ModuleButton14);
        this.Controls.Add(ModuleButton07);
        this.Controls.Add(ModuleButton10);
        this.Controls.Add(ModuleButton11);
        this.Controls.Add(ModuleButton12);
        this.Controls.Add(ModuleButton13);
        this.Controls.Add(statusGroup);
        this.Controls.Add(ModuleButton01);
        this.DoubleBuffered = true;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1183317969));
        base.MainMenuStrip = MainMenuStrip;
        this.Name = ResourceStrings.GetString(1183283186);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183283171);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(OnFormLoad);
        this.ClientSizeChanged += new EventHandler(OnFormResize);
        this.FormClosed += new FormClosedEventHandler(OnFormClosed);
        statusGroup.ResumeLayout(false);
        ((ISupportInitialize)DataGrid05).EndInit();
        ContextMenu04.ResumeLayout(false);
        ((ISupportInitialize)DataGrid04).EndInit();
        ContextMenu03.ResumeLayout(false);
        ((ISupportInitialize)DataGrid03).EndInit();
        ContextMenu02.ResumeLayout(false);
        ((ISupportInitialize)DataGrid02).EndInit();
        ContextMenu01.ResumeLayout(false);
        ((ISupportInitialize)DataGrid01).EndInit();
        ContextMenu06.ResumeLayout(false);
        MainMenuStrip.ResumeLayout(false);
        MainMenuStrip.PerformLayout();
        MainStatusStrip.ResumeLayout(false);
        MainStatusStrip.PerformLayout();
        SearchGroup.ResumeLayout(false);
        SearchGroup.PerformLayout();
        ((ISupportInitialize)SearchResultsGrid).EndInit();
        ContextMenu05.ResumeLayout(false);
        ModuleGroup02.ResumeLayout(false);
        ModuleGroup02.PerformLayout();
        ButtonPanel.ResumeLayout(false);
        ButtonPanel.PerformLayout();
        ButtonPanel2.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
