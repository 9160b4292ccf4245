/*
 * Builds the path of kutuphane\logo\sirket.png under the application startup folder; on an
 * exception it logs the message and returns an empty string.
 */
using System;
using System.Windows.Forms;

internal sealed class ReportPathHelper
{
    public ReportPathHelper() { }

    public static string GetStartupFilePath()
    {
        string path = "";
        try
        {
            path = Application.StartupPath + "\\kutuphane\\logo\\sirket.png";
            return path;

        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message, "ReportPathHelper", DateTime.Now.ToString());
            return string.Empty;
        }
    }
}
