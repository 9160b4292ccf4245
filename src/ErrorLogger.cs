using System;
using System.IO;
using System.Windows.Forms;
sealed class ErrorLogger
{
    public ErrorLogger()
    {
    }
    public static void WriteErrorLog(string message, string source, string time)
    {
        // The size check has its own try, because FileInfo.Length throws when the file is missing
        // and the append below must still run.
        try

        {
            FileInfo logFile = new FileInfo(Application.StartupPath + ResourceStrings.GetString(1183316106));

            // Past 100000 bytes the log is deleted, so the append starts a fresh file.
            if (logFile.Length > 100000)

            {
                logFile.Delete();
            }
        }

        catch (Exception)

        {
        }

        // Write failures are swallowed, so logging never throws to callers.
        try

        {
            StreamWriter writer = File.AppendText(Application.StartupPath + ResourceStrings.GetString(1183316106));
            writer.WriteLine(ResourceStrings.GetString(1183316137) + time);
            writer.WriteLine(ResourceStrings.GetString(1183316188) + source);
            writer.WriteLine(ResourceStrings.GetString(1183316215) + message);
            writer.WriteLine(ResourceStrings.GetString(1183316202));
            writer.WriteLine(ResourceStrings.GetString(1183315998));
            writer.WriteLine(ResourceStrings.GetString(1183315998));
            writer.Close();
        }

        catch (Exception)

        {
        }
    }
}
