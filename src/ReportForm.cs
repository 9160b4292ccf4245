/*
 * Fills a ReportDataSet table named hareket with muhasebe_cari rows whose tarih lies between the
 * static FromDate and ToDate. It binds that data set to rpt_hesapEkstreTarih.rpt from the startup
 * folder and shows it in the maximized viewer. FromDate and ToDate must be set before the form
 * loads, because only the Load handler reads them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

public sealed class ReportForm : Form
{
    public ReportForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// These are static, so one pair is shared by every instance, and both are bound as string
    /// parameters.
    /// </summary>
    public static string FromDate = "";
    public static string ToDate = "";

    private void ReportForm_Load(object sender, EventArgs e)
    {
        try
        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            SqlCommand MyCommand = new SqlCommand("select adres,binaNo,kapiNo,tarih,hesap_isim,aciklama,odenen,kalan from muhasebe_cari where tarih between @fromDate and @toDate", connection);
            MyCommand.Parameters.AddWithValue("@fromDate", FromDate);
            MyCommand.Parameters.AddWithValue("@toDate", ToDate);
            SqlDataAdapter MyDA = new SqlDataAdapter(MyCommand);
            ReportDataSet MyDS = new ReportDataSet();
            MyDA.Fill(MyDS, "hareket");
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument;
            reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            reportDocument.Load(Application.StartupPath + "\\rpt_hesapEkstreTarih.rpt");
            reportDocument.SetDataSource(MyDS);
            crystalReportViewer1.ReportSource = reportDocument;

            // The report works from the already filled data set, so the connection closes only
            // after binding.
            connection.Close();

        }
        catch (Exception hata)
        {
            // Only the message is logged here, without the stack trace.
            ErrorLogger.WriteErrorLog(hata.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        this.SuspendLayout();
        // 
        // crystalReportViewer1
        // 
        this.crystalReportViewer1.ActiveViewIndex = -1;
        this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.crystalReportViewer1.DisplayGroupTree = false;
        this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
        this.crystalReportViewer1.Name = "crystalReportViewer1";
        this.crystalReportViewer1.SelectionFormula = "";
        this.crystalReportViewer1.Size = new System.Drawing.Size(951, 571);
        this.crystalReportViewer1.TabIndex = 0;
        this.crystalReportViewer1.ViewTimeSelectionFormula = "";
        // 
        // ReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(951, 571);
        this.Controls.Add(this.crystalReportViewer1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "ReportForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "ReportForm";
        this.TopMost = true;
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ReportForm_Load);
        this.ResumeLayout(false);

    }



    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer generated code
    private System.ComponentModel.IContainer components = null;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    #endregion
}
