// The database connection of the program: built from the program's INI file (IniConfig.ReadIniSettings),
// which DatabaseSetupForm writes; read anew on each use so that a changed setting takes effect at once.
internal static class DatabaseConfig
{
    public static string ExitReason;
    public static bool HasExited;

    public static string ConnectionString
    {
        get { return IniConfig.ReadIniSettings(); }
    }
}
