using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

public sealed class SubreportViewerForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Must be set before the form loads; null is queried as empty.
    /// </summary>
    public static string SelectedReportName;
    private System.ComponentModel.IContainer components;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
    public SubreportViewerForm()
    {
        InitializeComponent();
    }

    void SubreportViewerForm_Load(object sender, EventArgs e)

    {
        try

        {
            SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString);
            connection.Open();
            string reportName = (SelectedReportName ?? string.Empty).Replace("'", "''");
            string query = ResourceStrings.GetString(1183187650) + reportName + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            ReportDataSet mainDataSet = new ReportDataSet();
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // The report file is loaded from the startup folder.
            report.Load(Application.StartupPath + ResourceStrings.GetString(1183186100));
            adapter.Fill(mainDataSet, ResourceStrings.GetString(1183186132));
            // The adapter keeps this same command, so changing its text makes the next Fill run
            // the subreport query on the open connection.
            query = ResourceStrings.GetString(1183186122) + reportName + ResourceStrings.GetString(1183312224);
            command.CommandText = query;
            command.Connection = connection;
            ReportDataSet subreportDataSet = new ReportDataSet();
            adapter.Fill(subreportDataSet, ResourceStrings.GetString(1183186043));
            report.SetDataSource(mainDataSet);
            // The report must contain at least one subreport; the first one gets the second
            // dataset.
            report.Subreports[0].SetDataSource(subreportDataSet);
            reportViewer.ReportSource = report;
            connection.Close();
        }

        catch (Exception ex)

        {
            // Failures are logged under the window title and leave the viewer empty.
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

    void InitializeComponent()

    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubreportViewerForm));
        this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        this.SuspendLayout();
        this.reportViewer.ActiveViewIndex = -1;
        this.reportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.reportViewer.DisplayGroupTree = false;
        this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reportViewer.Location = new System.Drawing.Point(0, 0);
        this.reportViewer.Name = ResourceStrings.GetString(1183195572);
        this.reportViewer.SelectionFormula = string.Empty;
        this.reportViewer.Size = new System.Drawing.Size(951, 571);
        this.reportViewer.TabIndex = 0;
        this.reportViewer.ViewTimeSelectionFormula = string.Empty;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(951, 571);
        this.Controls.Add(this.reportViewer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1183317969))));
        this.Name = ResourceStrings.GetString(1183186029);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.GetString(1183199919);
        this.TopMost = true;
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.SubreportViewerForm_Load);
        this.ResumeLayout(false);
    }
}
