using System.Security.Cryptography;
using System.Text;

internal static class ChecksumHelper
{
    // Checksum written between the header and the body of the daily XML export (MainForm7).
    public static string ComputeChecksum(string body)
    {
        using (MD5 md5 = MD5.Create())
        {
            byte[] hash = md5.ComputeHash(Encoding.GetEncoding(28599).GetBytes(body));
            StringBuilder text = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
                text.Append(b.ToString("X2"));
            return text.ToString();
        }
    }
}
