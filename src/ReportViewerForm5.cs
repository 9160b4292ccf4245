/*
 * Opens maximized and, on load, runs sp_gunluk_kasa_cetvel into the "Cetvel" table of a
 * ReportDataSet. It then binds that data to OzelGelirCetveli.rpt and shows it in a Crystal Reports
 * viewer. On any failure only the exception message is logged and the viewer stays empty.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportViewerForm5 : Form
{
    private IContainer components;
    private CrystalReportViewer reportViewer;

    public ReportViewerForm5()
    {
        InitializeComponent();
    }

    private void OzelgelirCetvμliMenu_Load(object sender, EventArgs e)
    {
        try
        {
            SqlConnection sqlConnection = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConnection.Open();
            // CommandType stays Text, and a command text made only of the procedure name runs that
            // procedure with no parameters.
            SqlCommand selectCommand = new SqlCommand("sp_gunluk_kasa_cetvel", sqlConnection);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
            ReportDataSet reportDataSet = new ReportDataSet();
            sqlDataAdapter.Fill(reportDataSet, "Cetvel");
            ReportDocument reportDocument = new ReportDocument();
            // The report file is looked up in the Report folder next to the running executable.
            reportDocument.Load(Application.StartupPath + "/Report/OzelGelirCetveli.rpt");
            reportDocument.SetDataSource(reportDataSet);
            this.reportViewer.ReportSource = reportDocument;
            sqlConnection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportViewerForm5));
        this.reportViewer = new CrystalReportViewer();
        base.SuspendLayout();
        this.reportViewer.ActiveViewIndex = -1;
        this.reportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.reportViewer.DisplayGroupTree = false;
        this.reportViewer.Dock = DockStyle.Fill;
        this.reportViewer.Location = new Point(0, 0);
        this.reportViewer.Name = "CrystalReportViewer1";
        this.reportViewer.SelectionFormula = "";
        this.reportViewer.Size = new Size(951, 571);
        this.reportViewer.TabIndex = 0;
        this.reportViewer.ViewTimeSelectionFormula = "";
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(951, 571);
        base.Controls.Add(this.reportViewer);
        base.Icon = (Icon)componentResourceManager.GetObject("icon");
        base.Name = "OzelgelirCetvμliMenu";
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Özel Gelir Tablosu";
        base.TopMost = true;
        base.WindowState = FormWindowState.Maximized;
        base.Load += new EventHandler(this.OzelgelirCetvμliMenu_Load);
        base.ResumeLayout(false);
    }
}
