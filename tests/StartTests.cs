using System.Collections.Generic;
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
        Assert.Equal(9, login.Controls.Count);
    }

    // The string table's escapes give the real characters; an id it lacks fails at once.
    [Fact]
    public void TheStringTableUnescapesItsTextsAndRefusesAnUnknownId()
    {
        Assert.Equal("|\n|\n|\n|\n|\n|", ResourceStrings.GetString(1183284051));
        Assert.Throws<KeyNotFoundException>(() => ResourceStrings.GetString(1));
    }
}
