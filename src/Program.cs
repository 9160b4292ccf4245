using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        LoginForm login = new LoginForm();
        ShowSplash(login);
        Application.Run(login);
    }

    // The two splash windows cover the start; the progress bar's own timer closes it (and the logo window with it)
    // at its next tick once the login window is shown (RunMode 0), or after its ten ticks.
    public static void ShowSplash(Form login)
    {
        SplashForm splash = new SplashForm();
        MarqueeSplashForm progress = new MarqueeSplashForm();
        progress.FormClosed += delegate { splash.Close(); };
        MarqueeSplashForm.RunMode = 1;
        login.Shown += delegate { MarqueeSplashForm.RunMode = 0; };
        splash.Show();
        progress.Show();
    }
}
