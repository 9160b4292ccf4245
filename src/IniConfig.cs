/*
 * Reads settings from an INI file whose path is the application's startup directory followed by a
 * resource string, using the Win32 profile-string functions. ReadIniSettings reads four keys from
 * one section and requires the first to be non-empty. It decrypts each value with RijndaelCrypto
 * and joins them between fixed resource-string fragments into one string. ReadIniSetting reads one
 * key from another section and returns it without decryption.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

internal sealed class IniConfig
{
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string filePath);

    public static string ReadIniSettings()
    {
        string startupPath = Application.StartupPath;
        StringBuilder stringBuilder = new StringBuilder(255);
        // Each read copies at most 254 characters plus the terminator into the 255-capacity
        // buffer. A missing key or missing file gives the empty default instead of an error.
        IniConfig.GetPrivateProfileString(ResourceStrings.GetString(1183282968), ResourceStrings.GetString(1183282953), string.Empty, stringBuilder, 255, startupPath + ResourceStrings.GetString(1183296494));
        StringBuilder stringBuilder2 = new StringBuilder(255);
        IniConfig.GetPrivateProfileString(ResourceStrings.GetString(1183282968), ResourceStrings.GetString(1183282996), string.Empty, stringBuilder2, 255, startupPath + ResourceStrings.GetString(1183296494));
        StringBuilder stringBuilder3 = new StringBuilder(255);
        IniConfig.GetPrivateProfileString(ResourceStrings.GetString(1183282968), ResourceStrings.GetString(1183282979), string.Empty, stringBuilder3, 255, startupPath + ResourceStrings.GetString(1183296494));
        StringBuilder stringBuilder4 = new StringBuilder(255);
        IniConfig.GetPrivateProfileString(ResourceStrings.GetString(1183282968), ResourceStrings.GetString(1183282990), string.Empty, stringBuilder4, 255, startupPath + ResourceStrings.GetString(1183296494));
        // An empty first value opens DatabaseSetupForm. After OK the method calls itself, so the
        // check repeats until the value is present. If the dialog closes any other way, the empty
        // values fall through to the join below.
        if (stringBuilder.ToString() == string.Empty)
        {
            MessageBox.Show(ResourceStrings.GetString(1183281077), ResourceStrings.GetString(1183310221), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            DatabaseSetupForm databaseSetupForm = new DatabaseSetupForm();
            if (databaseSetupForm.ShowDialog() == DialogResult.OK)
            {
                return IniConfig.ReadIniSettings();
            }
        }
        // The result alternates fragment and value in key order. Each value passes through Decrypt
        // with an empty second argument.
        return ResourceStrings.GetString(1183282890) + RijndaelCrypto.Decrypt(stringBuilder.ToString(), string.Empty) + ResourceStrings.GetString(1183282943) + RijndaelCrypto.Decrypt(stringBuilder2.ToString(), string.Empty) + ResourceStrings.GetString(1183280940) + RijndaelCrypto.Decrypt(stringBuilder3.ToString(), string.Empty) + ResourceStrings.GetString(1183282748) + RijndaelCrypto.Decrypt(stringBuilder4.ToString(), string.Empty);
    }

    /// <summary>
    /// Has no empty check and no decryption, so a missing key returns an empty string.
    /// </summary>
    public static string ReadIniSetting()
    {
        string startupPath = Application.StartupPath;
        StringBuilder stringBuilder = new StringBuilder(255);
        IniConfig.GetPrivateProfileString(ResourceStrings.GetString(1183280988), ResourceStrings.GetString(1183280972), string.Empty, stringBuilder, 255, startupPath + ResourceStrings.GetString(1183296494));
        return stringBuilder.ToString();
    }
}
