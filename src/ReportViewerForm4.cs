/*
 * Shows one record's report in a Crystal Reports viewer when the form opens. The query wraps
 * MainForm11.SelectedKey in fixed text, so that key must be set before the form is shown. The rows
 * fill a ReportDataSet table, which becomes the data source of a report file loaded from the
 * application folder. Failures are logged with the message only, without a stack trace.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

#pragma warning disable 1591

public sealed class ReportViewerForm4 : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;

    public ReportViewerForm4()
    {
        InitializeComponent();
    }

    private void ReportViewerForm4_Load(object sender, EventArgs e)
    {
        try
        {
            SqlConnection cnx = new SqlConnection(DatabaseConfig.ConnectionString);

            cnx.Open();

            string query = ResourceStrings.GetString(1183200172) + MainForm11.SelectedKey + ResourceStrings.GetString(1183317804);
            SqlCommand cm = new SqlCommand(query, cnx);
            SqlDataAdapter da = new SqlDataAdapter(cm);

            ReportDataSet reportData = new ReportDataSet();

            da.Fill(reportData, ResourceStrings.GetString(1183200089));

            ReportDocument report = new ReportDocument();
            // The path is built from the executable's folder, so the report file must sit beside
            // the program.
            report.Load(Application.StartupPath + ResourceStrings.GetString(1183200113));
            report.SetDataSource(reportData);
            crystalReportViewer.ReportSource = report;

            cnx.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm4));
        this.crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        this.SuspendLayout();
        // 
        // crystalReportViewer
        // 
        this.crystalReportViewer.ActiveViewIndex = -1;
        this.crystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.crystalReportViewer.DisplayGroupTree = false;
        this.crystalReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.crystalReportViewer.Location = new System.Drawing.Point(0, 0);
        this.crystalReportViewer.Name = ResourceStrings.GetString(1183199899);
        this.crystalReportViewer.SelectionFormula = string.Empty;
        this.crystalReportViewer.ShowGroupTreeButton = false;
        this.crystalReportViewer.Size = new System.Drawing.Size(345, 563);
        this.crystalReportViewer.TabIndex = 0;
        this.crystalReportViewer.ViewTimeSelectionFormula = string.Empty;
        // 
        // ReportViewerForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(345, 563);
        this.Controls.Add(this.crystalReportViewer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.Name = ResourceStrings.GetString(1183199920);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183199919);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.ReportViewerForm4_Load);
        this.ResumeLayout(false);
    }
    #endregion
}
