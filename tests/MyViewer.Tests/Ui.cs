using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MyViewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program as a user would: starts Main as Program does, clicks its menu items and
/// buttons, and answers the modal dialogs they open from a timer, since ShowDialog blocks.
/// </summary>
static class Ui
{
    /// <summary>Texts of the message boxes shown, in order; each is closed at once.</summary>
    public static List<string> Messages = new List<string>();
    /// <summary>Titles of the SyukuInfo forms shown, in order; each is closed at once.</summary>
    public static List<string> Infos = new List<string>();
    static Queue<Action<Form>> answers = new Queue<Action<Form>>();
    static Timer timer;

    public static Main Start(string dir)
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        Messages.Clear();
        Infos.Clear();
        Main m = new Main();
        m.Show();
        Application.DoEvents();
        return m;
    }

    public static string NewDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "tkd" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static T Get<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    public static string Text(Main m, string label)
    {
        return Get<Label>(m, label).Text;
    }

    public static DataRow Settings(Main m)
    {
        return m.tblPswd.Rows[0];
    }

    /// <summary>
    /// Clicks what opens the dialogs, then answers each dialog other than a message box or a
    /// SyukuInfo with the next answer, in the order they come up.
    /// </summary>
    public static void Run(Action open, params Action<Form>[] steps)
    {
        foreach (Action<Form> step in steps)
        {
            answers.Enqueue(step);
        }
        if (timer == null)
        {
            timer = new Timer();
            timer.Interval = 100;
            timer.Tick += Tick;
        }
        timer.Start();
        try
        {
            open();
            Application.DoEvents();
        }
        finally
        {
            timer.Stop();
            answers.Clear();
        }
    }

    public static void Menu(Main m, string item, params Action<Form>[] steps)
    {
        Run(() => Get<ToolStripMenuItem>(m, item).PerformClick(), steps);
    }

    static void Tick(object sender, EventArgs e)
    {
        List<Form> forms = new List<Form>();
        foreach (Form f in Application.OpenForms)
        {
            if (f.Visible && !(f is Main))
            {
                forms.Add(f);
            }
        }
        if (forms.Count == 0)
        {
            return;
        }
        Form top = forms[forms.Count - 1];
        if (top.GetType().Name == "MessageBoxForm")
        {
            Messages.Add(Get<string>(top, "msgbox_text"));
            top.Close();
        }
        else if (top is SyukuInfo)
        {
            Infos.Add(top.Text);
            top.Close();
        }
        else if (answers.Count > 0)
        {
            // Answered after this tick returns, since an answer may open a dialog in its turn.
            top.BeginInvoke(answers.Dequeue(), top);
        }
    }

    public static void Click(Control form, string text)
    {
        foreach (Control c in form.Controls)
        {
            if (c is Button && c.Text == text)
            {
                ((Button)c).PerformClick();
                return;
            }
        }
        throw new ArgumentException("no button " + text);
    }

    /// <summary>Answers a file dialog with the path, as typed into its file name box.</summary>
    public static Action<Form> File(string path)
    {
        return f =>
        {
            foreach (Control c in f.Controls)
            {
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    c.Text = path;
                }
            }
            Click(f, f.Text == "Open" ? "Open" : "Save");
        };
    }

    /// <summary>Answers Loc with the number.</summary>
    public static Action<Form> Number(int value)
    {
        return f =>
        {
            Get<NumericUpDown>(f, "numericUpDown1").Value = value;
            Click(f, "OK");
        };
    }

    /// <summary>Enters one day's run with the 走行データ入力 button.</summary>
    public static void Enter(Main m, string km, DateTime date, string memo = "")
    {
        Run(() => Get<Button>(m, "buttonDinput").PerformClick(), f =>
        {
            Get<DateTimePicker>(f, "dateTimePicker1").Value = date;
            Get<TextBox>(f, "textBoxDst").Text = km;
            Get<TextBox>(f, "textBoxMem").Text = memo;
            Click(f, "OK");
        });
    }
}
