/*
 * Sums genel_toplam per month for the year typed in the box and paints twelve bars scaled to the
 * largest month. LoadTotals runs on Load and on every change of the year text. It refills
 * monthTotals and invalidates the panel, whose Paint handler draws from that array.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

// Chart window of the main menu ("Grafikler"): the year's sales invoice totals month by month, as bars.
// The invoices are those of TotalsForm's yearly list (the same statement).
public sealed class RecordEditorForm3 : Form
{
    private TextBox yearBox;
    private Panel chartPanel;
    /// <summary>
    /// Index 0 is January; the array always has twelve entries.
    /// </summary>
    private decimal[] monthTotals = new decimal[12];

    public RecordEditorForm3()
    {
        Text = "Grafik";
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(800, 480);
        yearBox = new TextBox { Text = DateTime.Now.Year.ToString(), Location = new Point(50, 8), Width = 50 };
        yearBox.TextChanged += delegate { LoadTotals(); };
        Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
        top.Controls.Add(new Label { Text = "Yıl :", Location = new Point(10, 11), AutoSize = true });
        top.Controls.Add(yearBox);
        chartPanel = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        chartPanel.Paint += DrawChart;
        Controls.Add(chartPanel);
        Controls.Add(top);
        Load += delegate { LoadTotals(); };
    }

    private void LoadTotals()
    {
        try
        {
            // Reset first, so text that does not parse as a year (for example an empty box while
            // typing) draws an empty chart rather than the previous year's bars.
            monthTotals = new decimal[12];
            int year;
            if (int.TryParse(yearBox.Text, out year))
            {
                using (SqlConnection connection = new SqlConnection(DatabaseConfig.ConnectionString))
                {
                    connection.Open();
                    // The year is placed between two parts of the statement taken from the string
                    // table. The reader below needs tarih and genel_toplam columns in its result.
                    SqlCommand command = new SqlCommand(ResourceStrings.GetString(1183154298) + year + ResourceStrings.GetString(1183154978), connection);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each row adds its amount to its month; for example, an invoice dated
                            // 14 March adds to monthTotals[2].
                            monthTotals[Convert.ToDateTime(reader["tarih"]).Month - 1] += Convert.ToDecimal(reader["genel_toplam"]);
                        }
                    }
                }
            }
            chartPanel.Invalidate();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void DrawChart(object sender, PaintEventArgs e)
    {
        // Starting at 1 avoids a division by zero when every month is zero, and all bars then have
        // zero height.
        decimal max = 1;
        foreach (decimal total in monthTotals)
        {
            max = Math.Max(max, total);
        }
        int width = chartPanel.ClientSize.Width / 12, height = chartPanel.ClientSize.Height - 50;
        for (int month = 0; month < 12; month++)
        {
            // Bar height is proportional to the total. With max 2000 and a drawing height of 400
            // pixels, a month of 500 gets 500 / 2000 * 400 = 100 pixels. Because the top is 20 +
            // height - bar, all bars stand on the same baseline.
            int bar = (int)(monthTotals[month] / max * height);
            e.Graphics.FillRectangle(Brushes.SteelBlue, month * width + 8, 20 + height - bar, width - 16, bar);
            // Month names come from the current culture's abbreviated names.
            e.Graphics.DrawString(CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedMonthNames[month], Font, Brushes.Black, month * width + 8, height + 24);
            e.Graphics.DrawString(monthTotals[month].ToString("N2"), Font, Brushes.Black, month * width + 4, 4 + height - bar);
        }
    }
}
