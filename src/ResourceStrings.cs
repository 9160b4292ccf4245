/*
 * Looks up the program's texts by numeric id. The table is read from the embedded Strings.txt on
 * the first GetString call and kept for the rest of the run. Lines without a tab after at least
 * one character are skipped, and a later duplicate id replaces an earlier one. An unknown id
 * throws KeyNotFoundException.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

// The program's string table: src/Resources/Strings.txt, embedded, one line per id: id<TAB>text.
internal static class ResourceStrings
{
    static Dictionary<int, string> table;

    public static string GetString(int id)
    {
        // If loading throws, for example on a non-numeric id, table stays null and the next call
        // tries to load again.
        if (table == null)
            table = Load();
        string text;
        if (!table.TryGetValue(id, out text))
            throw new KeyNotFoundException("String " + id + " is missing from Strings.txt");
        return text;
    }

    static Dictionary<int, string> Load()
    {
        Dictionary<int, string> strings = new Dictionary<int, string>();
        using (Stream stream = typeof(ResourceStrings).Assembly.GetManifestResourceStream("Strings.txt"))
        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int tab = line.IndexOf('\t');
                // tab > 0 also skips a line that begins with a tab.
                if (tab > 0)
                    strings[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
            }
        }
        return strings;
    }

    static string Unescape(string text)
    {
        // Text with no backslash is returned as it is, without copying.
        if (text.IndexOf('\\') < 0)
            return text;
        StringBuilder result = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\\' && i + 1 < text.Length)
            {
                char next = text[++i];
                // Only \t, \n and \r are translated; any other escaped character stands for
                // itself, so a doubled backslash gives one backslash. A lone backslash at the very
                // end is kept.
                c = next == 't' ? '\t' : next == 'n' ? '\n' : next == 'r' ? '\r' : next;
            }
            result.Append(c);
        }
        return result.ToString();
    }
}
