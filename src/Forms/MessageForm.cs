using System;
using System.Windows.Forms;

// The program's message box: Title is the text shown, Message the window's caption.
public sealed class MessageForm : Form
{
    public static string Title = string.Empty, Message = string.Empty;

    public MessageForm()
    {
        StartPosition = FormStartPosition.CenterScreen;
        Button okButton = new Button { Text = "Tamam", Dock = DockStyle.Bottom };
        okButton.Click += delegate { Close(); };
        Controls.Add(new Label { Text = Title, Dock = DockStyle.Fill });
        Controls.Add(okButton);
        Text = Message;
    }
}
