using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Nephlometer_OEM;
using Xunit;

// The program keeps its state in statics (Public_Class) and one port: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs test code on one UI thread, where the program's forms, their timers and its
/// Application.DoEvents waits live, as they do in the running program.
/// </summary>
static class Ui
{
    static readonly Control invoker = StartUiThread();
    static Main_Form main;
    static bool frozen;

    /// <summary>The folder the program starts from: the one holding Devices/.</summary>
    public static readonly string ProgramDir = FindProgramDir();

    static Control StartUiThread()
    {
        Control control = null;
        var ready = new ManualResetEvent(false);
        var thread = new Thread(() =>
        {
            control = new Control();
            IntPtr handle = control.Handle;
            ready.Set();
            Application.Run();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.WaitOne();
        return control;
    }

    static string FindProgramDir()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "Nephlometer_OEM")))
            dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
        return Path.Combine(dir, "Nephlometer_OEM");
    }

    /// <summary>
    /// Runs the action on the UI thread. A UI thread that has not come back within the time limit
    /// is frozen: this and every later run fail instead of hanging the test run.
    /// </summary>
    public static void Run(Action action, int ms = 300000)
    {
        Assert.False(frozen, "The UI thread froze in an earlier test.");
        Exception error = null;
        IAsyncResult done = invoker.BeginInvoke((MethodInvoker)(() => { try { action(); } catch (Exception ex) { error = ex; } }));
        frozen = !done.AsyncWaitHandle.WaitOne(ms);
        Assert.False(frozen, "The UI thread froze.");
        if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
    }

    /// <summary>The main window, opened once from the program folder as the start command does.</summary>
    public static Main_Form Main
    {
        get
        {
            if (main == null)
            {
                Directory.SetCurrentDirectory(ProgramDir);
                main = new Main_Form();
                main.Show();
                Application.DoEvents();
            }
            return main;
        }
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }

    /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
    public static bool WaitFor(Func<bool> condition, int ms = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return condition();
    }

    /// <summary>
    /// Runs a handler while answering its modal dialogs in turn as a user would: a file dialog
    /// gets the file name typed in, then the named button of each dialog is clicked.
    /// </summary>
    public static void Answering(string file, string[] buttons, Action action)
    {
        var queue = new Queue<string>(buttons);
        var user = new System.Windows.Forms.Timer { Interval = 100 };
        user.Tick += (s, e) =>
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
            {
                if (queue.Count == 0) return;
                List<Control> all = All(dialog).ToList();
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name != null) name.Text = file;
                string answer = queue.Dequeue();
                all.OfType<Button>().First(b => b.Text == answer).PerformClick();
            }
        };
        user.Start();
        try { action(); }
        finally { user.Stop(); user.Dispose(); }
        Assert.Empty(queue);
    }

    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control inner in All(child)) yield return inner;
        }
    }
}
