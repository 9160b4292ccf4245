/*
 * Writes text entries to the database in two ways. SaveEntry adds one row per call with the text,
 * the date and time of dt, and a fixed 0. SaveEntryToDailyTable keeps one text per day. If
 * ReadTodayEntry finds text for today, it runs a command keyed by today's year, month and day with
 * the old and new text joined; otherwise it runs another fixed command. Errors are logged, never
 * rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;

internal sealed class SqlLogWriter
{
    public SqlLogWriter()
    {
    }

    public void SaveEntry(string str, DateTime dt)
    {
        try
        {
            SqlConnection baglanti = new SqlConnection(DatabaseConfig.ConnectionString);
            string sorgu = ResourceStrings.GetString(1183315974);
            baglanti.Open();
            SqlCommand cmd = new SqlCommand(sorgu, baglanti);
            cmd.Parameters.Add(ResourceStrings.GetString(1183316065), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316065)].Value = str;
            cmd.Parameters.Add(ResourceStrings.GetString(1183316883), SqlDbType.DateTime);
            // The DateTime parameter receives a short date string, so it carries midnight, and the
            // time goes separately as short time text. Both strings follow the current culture.
            cmd.Parameters[ResourceStrings.GetString(1183316883)].Value = dt.ToShortDateString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183316894), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316894)].Value = dt.ToShortTimeString();
            cmd.Parameters.Add(ResourceStrings.GetString(1183316874), SqlDbType.Int);
            cmd.Parameters[ResourceStrings.GetString(1183316874)].Value = 0;
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            baglanti.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message, ResourceStrings.GetString(1183316916), Convert.ToString(DateTime.Now)); //hata loglama...

        }

    }

    public void SaveEntryToDailyTable(string str, DateTime dt)
    {
        try
        {
            string sorgu = string.Empty;
            // ReadTodayEntry has no try block of its own, so its failures are caught below and
            // nothing is written.
            string bugunkudovizkuru = ReadTodayEntry(dt);
            SqlConnection baglan;
            if (bugunkudovizkuru != string.Empty)
            {
                // The day comes from DateTime.Now, as in ReadTodayEntry, not from dt, which only
                // feeds the date parameter. Month 3 and day 5 appear as 3 and 5, not 03 and 05.
                sorgu = ResourceStrings.GetString(1183316933) + DateTime.Now.Year + ResourceStrings.GetString(1183316789) + DateTime.Now.Month + ResourceStrings.GetString(1183316789) + DateTime.Now.Day + ResourceStrings.GetString(1183316797);
                // Existing text comes first: if today holds A and the new text is B, the stored
                // text is A, then the separator, then B.
                str = bugunkudovizkuru + ResourceStrings.GetString(1183316821) + str;
            }
            else
            {
                sorgu = ResourceStrings.GetString(1183316809);
            }

            baglan = new SqlConnection(DatabaseConfig.ConnectionString);
            baglan.Open();
            SqlCommand cmd = new SqlCommand(sorgu, baglan);
            cmd.Parameters.Add(ResourceStrings.GetString(1183316620), SqlDbType.VarChar);
            cmd.Parameters[ResourceStrings.GetString(1183316620)].Value = str;
            cmd.Parameters.Add(ResourceStrings.GetString(1183316883), SqlDbType.DateTime);
            cmd.Parameters[ResourceStrings.GetString(1183316883)].Value = dt.ToShortDateString();
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            baglan.Close();
        }
        catch (Exception hata)
        {
            ErrorLogger.WriteErrorLog(hata.Message, ResourceStrings.GetString(1183316668), Convert.ToString(DateTime.Now)); //hata loglama...

        }
    }

    private string ReadTodayEntry(DateTime dt)
    {
        SqlConnection baglan = new SqlConnection(DatabaseConfig.ConnectionString);
        baglan.Open();
        // Yields the last matching row's text, or an empty string when no row matches or the
        // column is DBNull.
        string strsqlcom = ResourceStrings.GetString(1183316681) + DateTime.Now.Year + ResourceStrings.GetString(1183316789) + DateTime.Now.Month + ResourceStrings.GetString(1183316789)
            + DateTime.Now.Day + ResourceStrings.GetString(1183316797);
        SqlCommand komut = new SqlCommand(strsqlcom, baglan);
        SqlDataReader dr;
        dr = komut.ExecuteReader();
        string bilgi = string.Empty;
        while (dr.Read())
        {
            bilgi = dr[ResourceStrings.GetString(1183316492)].ToString();
        }
        dr.Close();
        baglan.Close();
        return bilgi;
    }
}
