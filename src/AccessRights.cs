// Licence state of the program. The flags are set only by a valid licence; nothing in this build
// has one, so they stay false and the program runs in its demo mode (save, sell and edit closed).
internal sealed class AccessRights
{
    public static bool ajf, CanSell, CanSave, CanWrite, CanEdit, CanTakeReceipt, HasProductAccess;

    // Start of the statement that adds a line to a sales ticket.
    public static string ajq = "INSERT INTO ";

    // Suffix of the activation key's name in the system INI file.
    public static string ajh = "_v3";

    // Seed of the default activation string: this machine's hardware id.
    public string fvy()
    {
        return MachineInfo.GetHardwareId();
    }
}
