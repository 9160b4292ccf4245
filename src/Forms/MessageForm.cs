using System;
using System.Windows.Forms;

// The program's message box: Title is the text shown, Message the window's caption. The callers set both
// after creating the form, so they are read when it is shown.
public sealed class MessageForm : Form
{
    public static string Title = string.Empty, Message = string.Empty;
    readonly Label textLabel = new Label { Dock = DockStyle.Fill };

    public MessageForm()
    {
        StartPosition = FormStartPosition.CenterScreen;
        Button okButton = new Button { Text = "Tamam", Dock = DockStyle.Bottom };
        okButton.Click += delegate { Close(); };
        Controls.Add(textLabel);
        Controls.Add(okButton);
        Text = Message;
    }

    protected override void OnLoad(EventArgs e)
    {
        textLabel.Text = Title;
        Text = Message;
        base.OnLoad(e);
    }
}
