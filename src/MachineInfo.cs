using System;
using System.Security.Cryptography;
using System.Text;

internal static class MachineInfo
{
    // Hardware id sent with the activation request: a hash of what identifies this machine.
    public static string GetHardwareId()
    {
        string machine = Environment.MachineName + Environment.ProcessorCount + Environment.OSVersion + Environment.SystemDirectory;
        using (SHA1 sha = SHA1.Create())
            return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(machine))).Replace("-", string.Empty).Substring(0, 20);
    }
}
