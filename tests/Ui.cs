/*
 * Sets up Windows Forms tests: Start writes the settings files into a SettingFiles folder beside
 * the test executable, then shows Form1 and pumps messages so it can load. Run executes each test
 * body on its own STA thread and rethrows its exception there. OnDialog must be armed before the
 * action that opens a modal window, since its timer only ticks while that thread pumps messages.
 * Field, Call and Item reach private members through reflection.
 */
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using DesktopMascot;
using Xunit;

/// <summary>
/// Runs the program's forms in the test: settings files beside the test exe, a UI thread per
/// test, and modal windows closed once the test has looked at them.
/// </summary>
static class Ui
{
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static readonly string Folder = Path.GetDirectoryName(Application.ExecutablePath)!;

    static readonly string[] IniFiles = { "shortcut_setting.ini", "web_access_setting.ini",
        "application_run_setting.ini", "datalist_setting.ini", "system_tool_setting.ini" };

    public const string Base = "SizeW=150\nSizeH=200\nMascotImage=mascot.png\nMascotGraspImage=mascot_grasp.png\nMascotIcon=mascot.ico";

    /// <summary>Numbers the bodies as section-001, section-002, ...</summary>
    public static string Sections(params string[] bodies) =>
        string.Concat(bodies.Select((body, i) => $"[section-{i + 1:000}]\n{body}\n"));

    public static void Write(string file, string text) =>
        File.WriteAllText(Path.Combine(Folder, "SettingFiles", file), text);

    /// <summary>Writes base_setting.ini and the given files, empties the other menus, and shows Form1.</summary>
    public static Form1 Start(params (string file, string text)[] files)
    {
        // Sections(Base) yields "[section-001]\n" followed by Base and "\n".
        Write("base_setting.ini", Sections(Base));
        // These files are emptied first and the caller's files are written after, so a passed file
        // replaces its empty default.
        foreach (var file in IniFiles)
            Write(file, "");
        foreach (var (file, text) in files)
            Write(file, text);
        var form = new Form1();
        form.Show();
        Pump();
        return form;
    }

    /// <summary>Runs the body on a thread of its own, as a Windows Forms main thread, and rethrows what it throws.</summary>
    public static void Run(Action body)
    {
        Exception? error = null;
        var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
        // Windows Forms needs a single-threaded apartment for dialogs, the clipboard and
        // drag-and-drop.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        // Capture keeps the original stack trace, so the failure points into the body and not into
        // Run.
        if (error != null)
            ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static void Pump(int milliseconds = 300)
    {
        // Calls DoEvents about every 10 ms until the deadline, which is 300 ms by default.
        var until = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>Hands each modal window that opens, the newest first, to inspect, then closes it.</summary>
    public static List<string> OnDialog(Action<Form>? inspect = null)
    {
        var seen = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            // The newest visible modal form is the last match, because OpenForms lists forms in
            // the order they opened.
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialog == null)
                return;
            // The timer pauses so the tick cannot re-enter while inspect runs or the dialog
            // closes.
            timer.Stop();
            // The message box text field is used when the form has one, and the title otherwise.
            seen.Add(Field<string>(dialog, "msgbox_text") ?? dialog.Text);
            inspect?.Invoke(dialog);
            dialog.Close();
            timer.Start();
        };
        timer.Start();
        // The list fills in later as dialogs appear, so the caller reads it after the triggering
        // action.
        return seen;
    }

    public static T Field<T>(object target, string name)
    {
        // Base types are walked because GetField does not return private fields declared in a base
        // class. If no type has the field, default is returned.
        for (var type = target.GetType(); type != null; type = type.BaseType)
            if (type.GetField(name, Members) is FieldInfo field)
                return (T)field.GetValue(target);
        return default!;
    }

    /// <summary>
    /// Looks only at the runtime type. A missing method fails at the null-forgiven Invoke.
    /// </summary>
    public static object Call(object target, string name, params object[] args) =>
        target.GetType().GetMethod(name, Members)!.Invoke(target, args);

    public static ToolStripItem Item(Form1 form, string root, string? child = null)
    {
        // First throws when no item's text matches.
        var item = Field<ContextMenuStrip>(form, "cmsMainMenu").Items.Cast<ToolStripItem>().First(i => i.Text == root);
        return child == null ? item : ((ToolStripMenuItem)item).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == child);
    }

    public static Color ScreenPixel(int x, int y)
    {
        using var bitmap = new Bitmap(1, 1);
        using (var graphics = Graphics.FromImage(bitmap))
            graphics.CopyFromScreen(x, y, 0, 0, new Size(1, 1));
        return bitmap.GetPixel(0, 0);
    }

    /// <summary>
    /// The command runs directly without the shell, and the call blocks until it exits.
    /// </summary>
    public static void Shell(string command, string arguments) =>
        Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false })!.WaitForExit();

    public static bool WaitFor(string file)
    {
        // Polls up to 50 times at 100 ms, so it waits about 5 seconds at most.
        for (var i = 0; i < 50 && !File.Exists(file); i++)
            Thread.Sleep(100);
        return File.Exists(file);
    }

    public static string TempFolder()
    {
        var folder = Path.Combine(Path.GetTempPath(), "mascot-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }
}
