using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

public sealed partial class RecordBrowserForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordBrowserForm));
        this.grp_islemler = new System.Windows.Forms.GroupBox();
        this.btn_makbuzCikar = new System.Windows.Forms.Button();
        this.cboMusteriler = new System.Windows.Forms.ComboBox();
        this.rad_tumHareketler = new System.Windows.Forms.CheckBox();
        this.btn_makbuzlariGoster = new System.Windows.Forms.Button();
        this.dt_tarihBitis = new System.Windows.Forms.DateTimePicker();
        this.dt_tarihBaslangic = new System.Windows.Forms.DateTimePicker();
        this.grp_siparisler = new System.Windows.Forms.GroupBox();
        this.dgv_makbuzlar = new System.Windows.Forms.DataGridView();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.sipariyiGoruntuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.makbuzuDüzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.makbuzuEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.borçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.alacakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.grp_islemler.SuspendLayout();
        this.grp_siparisler.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_makbuzlar)).BeginInit();
        this.contextMenuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // grp_islemler
        // 
        this.grp_islemler.BackColor = System.Drawing.Color.Transparent;
        this.grp_islemler.Controls.Add(this.btn_makbuzCikar);
        this.grp_islemler.Controls.Add(this.cboMusteriler);
        this.grp_islemler.Controls.Add(this.rad_tumHareketler);
        this.grp_islemler.Controls.Add(this.btn_makbuzlariGoster);
        this.grp_islemler.Controls.Add(this.dt_tarihBitis);
        this.grp_islemler.Controls.Add(this.dt_tarihBaslangic);
        this.grp_islemler.Dock = System.Windows.Forms.DockStyle.Top;
        this.grp_islemler.Location = new System.Drawing.Point(0, 0);
        this.grp_islemler.Name = "grp_islemler";
        this.grp_islemler.Size = new System.Drawing.Size(968, 65);
        this.grp_islemler.TabIndex = 2;
        this.grp_islemler.TabStop = false;
        this.grp_islemler.Text = "İşlemler";
        // 
        // btn_makbuzCikar
        // 
        this.btn_makbuzCikar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_makbuzCikar.Location = new System.Drawing.Point(836, 23);
        this.btn_makbuzCikar.Name = "btn_makbuzCikar";
        this.btn_makbuzCikar.Size = new System.Drawing.Size(113, 25);
        this.btn_makbuzCikar.TabIndex = 12;
        this.btn_makbuzCikar.Text = "Makbuz Çıkar";
        this.btn_makbuzCikar.UseVisualStyleBackColor = true;
        this.btn_makbuzCikar.Click += new System.EventHandler(this.btn_makbuzCikar_Click);
        // 
        // cboMusteriler
        // 
        this.cboMusteriler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboMusteriler.Enabled = false;
        this.cboMusteriler.FormattingEnabled = true;
        this.cboMusteriler.Location = new System.Drawing.Point(99, 26);
        this.cboMusteriler.Name = "cboMusteriler";
        this.cboMusteriler.Size = new System.Drawing.Size(200, 21);
        this.cboMusteriler.TabIndex = 11;
        // 
        // rad_tumHareketler
        // 
        this.rad_tumHareketler.AutoSize = true;
        this.rad_tumHareketler.Checked = true;
        this.rad_tumHareketler.CheckState = System.Windows.Forms.CheckState.Checked;
        this.rad_tumHareketler.Location = new System.Drawing.Point(12, 28);
        this.rad_tumHareketler.Name = "rad_tumHareketler";
        this.rad_tumHareketler.Size = new System.Drawing.Size(81, 17);
        this.rad_tumHareketler.TabIndex = 10;
        this.rad_tumHareketler.Text = "Tüm Cariler";
        this.rad_tumHareketler.UseVisualStyleBackColor = true;
        this.rad_tumHareketler.CheckedChanged += new System.EventHandler(this.rad_tumMusteriler_CheckedChanged);
        // 
        // btn_makbuzlariGoster
        // 
        this.btn_makbuzlariGoster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_makbuzlariGoster.Location = new System.Drawing.Point(717, 23);
        this.btn_makbuzlariGoster.Name = "btn_makbuzlariGoster";
        this.btn_makbuzlariGoster.Size = new System.Drawing.Size(113, 25);
        this.btn_makbuzlariGoster.TabIndex = 9;
        this.btn_makbuzlariGoster.Text = "Makbuzları Göster";
        this.btn_makbuzlariGoster.UseVisualStyleBackColor = true;
        this.btn_makbuzlariGoster.Click += new System.EventHandler(this.btn_siparisleriGoster_Click);
        // 
        // dt_tarihBitis
        // 
        this.dt_tarihBitis.Location = new System.Drawing.Point(511, 26);
        this.dt_tarihBitis.Name = "dt_tarihBitis";
        this.dt_tarihBitis.Size = new System.Drawing.Size(200, 20);
        this.dt_tarihBitis.TabIndex = 1;
        // 
        // dt_tarihBaslangic
        // 
        this.dt_tarihBaslangic.Location = new System.Drawing.Point(305, 26);
        this.dt_tarihBaslangic.Name = "dt_tarihBaslangic";
        this.dt_tarihBaslangic.Size = new System.Drawing.Size(200, 20);
        this.dt_tarihBaslangic.TabIndex = 0;
        // 
        // grp_siparisler
        // 
        this.grp_siparisler.BackColor = System.Drawing.Color.Transparent;
        this.grp_siparisler.Controls.Add(this.dgv_makbuzlar);
        this.grp_siparisler.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grp_siparisler.Location = new System.Drawing.Point(0, 65);
        this.grp_siparisler.Name = "grp_siparisler";
        this.grp_siparisler.Size = new System.Drawing.Size(968, 371);
        this.grp_siparisler.TabIndex = 3;
        this.grp_siparisler.TabStop = false;
        this.grp_siparisler.Text = "Makbuzlar";
        // 
        // dgv_makbuzlar
        // 
        this.dgv_makbuzlar.AllowUserToAddRows = false;
        this.dgv_makbuzlar.AllowUserToResizeColumns = false;
        this.dgv_makbuzlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dgv_makbuzlar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.dgv_makbuzlar.BackgroundColor = System.Drawing.Color.White;
        this.dgv_makbuzlar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.dgv_makbuzlar.ColumnHeadersHeight = 40;
        this.dgv_makbuzlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dgv_makbuzlar.ContextMenuStrip = this.contextMenuStrip1;
        dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle.Padding = new System.Windows.Forms.Padding(0, 7, 0, 7);
        dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgv_makbuzlar.DefaultCellStyle = dataGridViewCellStyle;
        this.dgv_makbuzlar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgv_makbuzlar.GridColor = System.Drawing.Color.White;
        this.dgv_makbuzlar.Location = new System.Drawing.Point(3, 16);
        this.dgv_makbuzlar.MultiSelect = false;
        this.dgv_makbuzlar.Name = "dgv_makbuzlar";
        this.dgv_makbuzlar.ReadOnly = true;
        this.dgv_makbuzlar.RowHeadersVisible = false;
        this.dgv_makbuzlar.RowTemplate.Height = 35;
        this.dgv_makbuzlar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.dgv_makbuzlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgv_makbuzlar.Size = new System.Drawing.Size(962, 352);
        this.dgv_makbuzlar.TabIndex = 50;
        this.dgv_makbuzlar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_makbuzlarGS_CellFormatting);
        this.dgv_makbuzlar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_makbuzlar_CellClick);
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.sipariyiGoruntuleToolStripMenuItem,
        this.makbuzuDüzenleToolStripMenuItem,
        this.makbuzuEkleToolStripMenuItem});
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.Size = new System.Drawing.Size(297, 70);
        // 
        // sipariyiGoruntuleToolStripMenuItem
        // 
        this.sipariyiGoruntuleToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sipariyiGoruntuleToolStripMenuItem.BackgroundImage")));
        this.sipariyiGoruntuleToolStripMenuItem.Name = "sipariyiGoruntuleToolStripMenuItem";
        this.sipariyiGoruntuleToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
        this.sipariyiGoruntuleToolStripMenuItem.Text = "Makbuzu  Görüntüle";
        this.sipariyiGoruntuleToolStripMenuItem.Click += new System.EventHandler(this.sipariyiGoruntuleToolStripMenuItem_Click);
        // 
        // makbuzuDüzenleToolStripMenuItem
        // 
        this.makbuzuDüzenleToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("makbuzuDüzenleToolStripMenuItem.BackgroundImage")));
        this.makbuzuDüzenleToolStripMenuItem.Name = "makbuzuDüzenleToolStripMenuItem";
        this.makbuzuDüzenleToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
        this.makbuzuDüzenleToolStripMenuItem.Text = "Makbuzu Düzenle";
        this.makbuzuDüzenleToolStripMenuItem.Click += new System.EventHandler(this.makbuzuDüzenleToolStripMenuItem_Click);
        // 
        // makbuzuEkleToolStripMenuItem
        // 
        this.makbuzuEkleToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("makbuzuEkleToolStripMenuItem.BackgroundImage")));
        this.makbuzuEkleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.borçToolStripMenuItem,
        this.alacakToolStripMenuItem});
        this.makbuzuEkleToolStripMenuItem.Name = "makbuzuEkleToolStripMenuItem";
        this.makbuzuEkleToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
        this.makbuzuEkleToolStripMenuItem.Text = "Makbuz  Ekle";
        // 
        // borçToolStripMenuItem
        // 
        this.borçToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("borçToolStripMenuItem.BackgroundImage")));
        this.borçToolStripMenuItem.Name = "borçToolStripMenuItem";
        this.borçToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
        this.borçToolStripMenuItem.Text = "Borç";
        this.borçToolStripMenuItem.Click += new System.EventHandler(this.borçToolStripMenuItem_Click);
        // 
        // alacakToolStripMenuItem
        // 
        this.alacakToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("alacakToolStripMenuItem.BackgroundImage")));
        this.alacakToolStripMenuItem.Name = "alacakToolStripMenuItem";
        this.alacakToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
        this.alacakToolStripMenuItem.Text = "Alacak";
        this.alacakToolStripMenuItem.Click += new System.EventHandler(this.alacakToolStripMenuItem_Click);
        // 
        // RecordBrowserForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(968, 436);
        this.Controls.Add(this.grp_siparisler);
        this.Controls.Add(this.grp_islemler);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Makbuzlar";
        this.Text = "Makbuzlar";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.Makbuzlar_Load);
        this.grp_islemler.ResumeLayout(false);
        this.grp_islemler.PerformLayout();
        this.grp_siparisler.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgv_makbuzlar)).EndInit();
        this.contextMenuStrip1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox grp_islemler;
    private System.Windows.Forms.ComboBox cboMusteriler;
    private System.Windows.Forms.CheckBox rad_tumHareketler;
    private System.Windows.Forms.Button btn_makbuzlariGoster;
    private System.Windows.Forms.DateTimePicker dt_tarihBitis;
    private System.Windows.Forms.DateTimePicker dt_tarihBaslangic;
    private System.Windows.Forms.GroupBox grp_siparisler;
    private System.Windows.Forms.Button btn_makbuzCikar;
    private System.Windows.Forms.DataGridView dgv_makbuzlar;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem sipariyiGoruntuleToolStripMenuItem;
    private ToolStripMenuItem makbuzuDüzenleToolStripMenuItem;
    private ToolStripMenuItem makbuzuEkleToolStripMenuItem;
    private ToolStripMenuItem borçToolStripMenuItem;
    private ToolStripMenuItem alacakToolStripMenuItem;
}
