using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Drives the program's forms from the tests: pumps the message loop, answers message boxes,
// reaches private controls and handlers.
static class Ui
{
    /// <summary>
    /// NonPublic lets tests reach private controls, fields and handlers.
    /// </summary>
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static void Pump(int milliseconds = 150)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        // A do-while, so messages are processed at least once even for zero milliseconds.
        do
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        } while (DateTime.Now < end);
    }

    // Runs the action; each message box it opens is answered with the button named (the first one by default)
    // and its text is returned.
    public static List<string> Answering(Action action, string button = null)
    {
        List<string> texts = new List<string>();
        // A Forms timer ticks on the UI thread, so it fires inside a message box's modal loop
        // while the action waits there.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                string text = (string)box.GetType().GetField("msgbox_text", Members).GetValue(box);
                // An answered box can stay in OpenForms, hidden, for a tick; skipping it keeps its
                // text from being recorded twice.
                if (texts.Count > 0 && texts[texts.Count - 1] == text && !box.Visible)
                    continue;
                texts.Add(text);
                // Buttons are ordered left to right, so the default answer is the leftmost. An
                // unknown name also falls back to it.
                Button[] buttons = box.Controls.OfType<Button>().OrderBy(b => b.Left).ToArray();
                Button answer = buttons.FirstOrDefault(b => b.Text == button) ?? buttons.First();
                answer.PerformClick();
            }
        };
        timer.Start();
        try
        {
            action();
            // Catches boxes opened just after the action returns.
            Pump(100);
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        return texts;
    }

    public static T Get<T>(object owner, string name)
    {
        // A Type as owner reaches static members, read with a null instance.
        Type type = owner as Type ?? owner.GetType();
        FieldInfo field = type.GetField(name, Members);
        for (Type b = type.BaseType; field == null && b != null; b = b.BaseType)
            field = b.GetField(name, Members); // a window built on another keeps its controls there
        if (field != null)
            return (T)field.GetValue(owner is Type ? null : owner);
        // Properties are searched only on the type itself; if nothing matches, this throws
        // NullReferenceException.
        return (T)type.GetProperty(name, Members).GetValue(owner is Type ? null : owner);
    }

    public static void Set(object owner, string name, object value)
    {
        Type type = owner as Type ?? owner.GetType();
        type.GetField(name, Members).SetValue(owner is Type ? null : owner, value);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        Type type = owner as Type ?? owner.GetType();
        MethodInfo info = null;
        // Matches by name and argument count only, taking the first match. An unknown name ends in
        // a NullReferenceException once the base types run out.
        for (Type b = type; info == null; b = b.BaseType)
            info = b.GetMethods(Members).FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
        try
        {
            return info.Invoke(owner is Type ? null : owner, args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the handler's own exception so tests can assert on it.
            throw e.InnerException;
        }
    }

    // Clicks the handler wired to a control or menu item as the user would.
    public static void Click(object owner, string name)
    {
        object control = Get<object>(owner, name);
        if (control is ToolStripItem item)
            item.PerformClick();
        else
            ((Control)control).GetType().GetMethod("OnClick", Members).Invoke(control, new object[] { EventArgs.Empty });
        Pump(50);
    }

    public static T Open<T>() where T : Form
    {
        // Returns the most recently opened form of that type, or null if none is open.
        return Application.OpenForms.OfType<T>().LastOrDefault();
    }

    public static void CloseAll()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Hide();
            form.Dispose();
        }
        Pump(50);
    }
}
