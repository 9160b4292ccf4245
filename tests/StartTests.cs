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
}
