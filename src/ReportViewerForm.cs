/*
 * Shows a Crystal report loaded from a file beside the executable. Two queries filtered by the
 * static ReportFilter fill one dataset for the main report and one for its first subreport. Errors
 * are logged with the message only.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

public sealed partial class ReportViewerForm : Form
{
    /// <summary>
    /// The caller sets this before the form loads. It is static, so it is shared by every instance
    /// and spliced into both queries as text.
    /// </summary>
    public static string ReportFilter;

    public ReportViewerForm()
    {
        InitializeComponent();
    }

    // FORM YÜKLENİYOR //
    private void ReportViewerForm_Load(object sender, EventArgs e)
    {
        try
        {
            // SQL BAĞLANTISI //
            SqlConnection sqlConn = new SqlConnection(DatabaseConfig.ConnectionString);
            sqlConn.Open();

            // RAPOR SORGULAMASI //
            string query = ResourceStrings.GetString(1183191425) + ReportFilter + ResourceStrings.GetString(1183312224);
            SqlCommand command = new SqlCommand(query, sqlConn);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);

            // RAPOR CRYSTAL YAPISI //
            ReportDataSet dt = new ReportDataSet();
            ReportDocument mainReport;
            mainReport = new ReportDocument();
            mainReport.Load(Application.StartupPath + ResourceStrings.GetString(1183191158));
            sqlDataAdapter.Fill(dt, ResourceStrings.GetString(1183191961));

            // ALT RAPOR SORGULAMASI //
            query = ResourceStrings.GetString(1183191986) + ReportFilter + ResourceStrings.GetString(1183312224);
            // The adapter's select command is this same object, so changing its text makes the
            // second Fill run the subreport query.
            command.CommandText = query;
            command.Connection = sqlConn;

            // ALT RAPOR CRYSTAL YAPISI //
            ReportDataSet history = new ReportDataSet();
            sqlDataAdapter.Fill(history, ResourceStrings.GetString(1183191869));

            // KRİSTAL YAZDIR //
            mainReport.SetDataSource(dt);
            // The loaded template needs at least one subreport; otherwise this throws, and the
            // catch below logs it.
            mainReport.Subreports[0].SetDataSource(history);
            crystalReportViewer.ReportSource = mainReport;

            // BAĞLANTIYI KAPAT //
            sqlConn.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
}
