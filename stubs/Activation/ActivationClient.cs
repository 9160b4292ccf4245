// Stand-in for the client proxy of the maker's activation web service (a
// wsdl.exe SoapHttpClientProtocol proxy whose source, URL and namespace are
// missing). No network: every registration is refused.

public class ActivationClient
{
    // Returns 1 when the service accepts the registration, 0 when it refuses it.
    // The arguments arrive encrypted by the caller; they are not looked at.
    public int parExBas(string companyName, string contactName, string city, string phone,
        string diskSerial, string macAddress, string machineName, string productName,
        string executableName, string address, string email, string note,
        string productVersion, string licenceSetting, string hardwareId)
    {
        return 0;
    }
}
