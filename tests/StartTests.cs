using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheProgramStartsAtItsLoginWindowWithItsTexts()
    {
        TestProgram.Start();
        LoginForm login = TestProgram.ShowLogin();

        Assert.True(login.Visible);
        Assert.Equal("Kullanıcı Girişi", login.Text);
        // The control count pins the window's layout, so adding or removing a control breaks this
        // check.
        Assert.Equal(9, login.Controls.Count);
    }

    // The string table's escapes give the real characters; an id it lacks fails at once.
    [Fact]
    public void TheStringTableUnescapesItsTextsAndRefusesAnUnknownId()
    {
        // The stored escapes come back as real newline characters between the bars.
        Assert.Equal("|\n|\n|\n|\n|\n|", ResourceStrings.GetString(1183284051));
        Assert.Throws<KeyNotFoundException>(() => ResourceStrings.GetString(1));
    }

    // Every id that the sources ask the string table for has its text.
    [Fact]
    public void EveryIdTheSourcesUseHasItsText()
    {
        // Only literal GetString(digits) calls are found; an id passed through a variable is not
        // checked.
        List<string> missing = Directory.GetFiles(Path.Combine(TestProgram.Root, "src"), "*.cs", SearchOption.AllDirectories)
            .SelectMany(file => Regex.Matches(File.ReadAllText(file), @"GetString\((\d+)\)").Cast<Match>())
            .Select(match => match.Groups[1].Value).Distinct()
            .Where(id => { try { ResourceStrings.GetString(int.Parse(id)); return false; } catch (KeyNotFoundException) { return true; } })
            .ToList();
        // At most 50 missing ids are listed in the failure message.
        Assert.True(missing.Count == 0, missing.Count + " ids without a text: " + string.Join(", ", missing.Take(50)));
    }
}
