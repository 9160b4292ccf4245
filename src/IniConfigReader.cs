using System;
using System.Text;
using System.Windows.Forms;

internal sealed class IniConfigReader
{
    public IniConfigReader()
    {
    }

    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, Int32 size, string filePath);
    /// <summary>
    /// Tries three profile lookups and keeps the last non-empty value, so the third overrides the
    /// second, which overrides the first. Any exception returns an encrypted fallback instead of
    /// propagating.
    /// </summary>
    public static string ReadSetting()
    {
        try
        {
            // Each buffer holds 255 characters, so longer values come back truncated.
            StringBuilder returnValue = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.GetString(1183282968), ResourceStrings.GetString(1183282953), String.Empty, returnValue, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
            StringBuilder returnValue2 = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.GetString(1183280988), ResourceStrings.GetString(1183280972), String.Empty, returnValue2, 255, Application.StartupPath + ResourceStrings.GetString(1183296494));
            StringBuilder returnValue3 = new StringBuilder(255);
            // Same section and key as above, read from a different file.
            GetPrivateProfileString(ResourceStrings.GetString(1183280988), ResourceStrings.GetString(1183280972), String.Empty, returnValue3, 255, Application.StartupPath + ResourceStrings.GetString(1183229274));
            String setting = string.Empty;
            if (returnValue.Length > 0)
            {
                setting = returnValue.ToString();
            }
            if (returnValue2.Length > 0)
            {
                setting = returnValue2.ToString();
            }
            if (returnValue3.Length > 0)
            {
                setting = returnValue3.ToString();
            }
            // An empty result, or one containing the marker string, is replaced by a freshly
            // encrypted default.
            if (setting.IndexOf(ResourceStrings.GetString(1183229302)) != -1 || setting == String.Empty)
            {
                AccessRights rights = new AccessRights();
                setting = RijndaelCrypto.Encrypt(rights.fvy() + ResourceStrings.GetString(1183229283), String.Empty);
            }
            return setting;
        }
        catch (Exception)
        {
            AccessRights rights = new AccessRights();
            return RijndaelCrypto.Encrypt(rights.fvy() + ResourceStrings.GetString(1183229293), String.Empty);
        }
    }
}
