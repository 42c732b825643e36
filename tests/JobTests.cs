/*
 * Drives the launcher end to end, one test per feature. Each test writes settings, opens Form1
 * through the Ui helpers, and clicks menu items or raises mouse events by reflection. It then
 * checks what reached the screen, the file system or the dialogs that OnDialog collects. Results
 * are observed from outside the form: through files a started program writes, through pixel
 * colours, and through private fields read with Field. The Screen collection keeps these tests and
 * those in RuleTests from running in parallel, since they share one display, the process PATH and
 * the settings folder.
 */
using ClosedXML.Excel;
using DesktopMascot;
using Xunit;
using static Ui;

/// <summary>One test a job, through Form1 as the program starts it.</summary>
[Collection("Screen")]
public class JobTests
{
    /// <summary>
    /// Expected colour at pixel (5,5) of the normal mascot image; Blue is the same check for the
    /// grasp image shown while dragging.
    /// </summary>
    static readonly Color Pink = Color.FromArgb(255, 153, 204);
    static readonly Color Blue = Color.FromArgb(102, 170, 255);

    [Fact]
    public void StartShowsTheMascotAndEveryMenuEntry() => Run(() =>
    {
        // The section counts per file set the expected submenu sizes checked below: two shortcuts,
        // one web target, one application, two lists and one system tool.
        using var form = Start(
            ("shortcut_setting.ini", Sections("TargetName=Tmp\nTargetDirectory=/tmp", "TargetName=Etc\nTargetDirectory=/etc")),
            ("web_access_setting.ini", Sections("TargetName=Local\nTargetURL=http://127.0.0.1/")),
            ("application_run_setting.ini", Sections("TargetName=Date\nTargetApplication=/bin/date")),
            ("datalist_setting.ini", Sections("TargetName=List\nExcelName=a.xlsx\nExcelSheetName=S", "TargetName=List2\nExcelName=a.xlsx\nExcelSheetName=T")),
            ("system_tool_setting.ini", Sections("TargetName=Uptime\nTargetCmd=uptime")));
        var picture = Field<PictureBox>(form, "pcbMascot");

        Assert.Equal(new Size(150, 200), form.Size);
        Assert.Equal(new Size(150, 200), picture.Size);
        Assert.Equal(Pink.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
        Assert.NotNull(Field<NotifyIcon>(form, "notifyIcon").Icon);
        var menu = Field<ContextMenuStrip>(form, "cmsMainMenu");
        Assert.Equal(new[] { "ショートカット", "Webアクセス", "アプリ実行", "リスト", "システムツール", "ペンツール", "終了" },
            menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
        // Pen tool and exit open no submenu, so their counts are zero.
        Assert.Equal(new[] { 2, 1, 1, 2, 1, 0, 0 },
            menu.Items.Cast<ToolStripMenuItem>().Select(i => i.DropDownItems.Count));

        // A right-click on the mascot must open the main menu; it is closed afterwards so it does
        // not stay up into later tests.
        Call(picture, "OnClick", new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
        Pump();
        Assert.True(menu.Visible);
        menu.Close();
    });

    [Fact]
    public void StartWithABadSizeShowsTheErrorAndEnds() => Run(() =>
    {
        var dialogs = OnDialog();
        // Width 0 with height 200 must be rejected at start; Form1 is built directly rather than
        // through Start because startup is expected to end.
        Write("base_setting.ini", Sections(Base.Replace("SizeW=150", "SizeW=0")));
        using var form = new Form1();
        var icon = Field<NotifyIcon>(form, "notifyIcon");
        form.Show();
        Pump();

        // The dialog echoes both size values, and both the tray icon and the form end up hidden.
        Assert.Equal("サイズ設定が不正です。\nSizeW：0\nSizeH：200", Assert.Single(dialogs));
        Assert.False(icon.Visible);
        Assert.False(form.Visible);
    });

    [Fact]
    public void DragShowsTheGraspImageAndMovesTheMascot() => Run(() =>
    {
        using var form = Start();
        var picture = Field<PictureBox>(form, "pcbMascot");
        var start = form.Location;

        // Pressing at (10,20) and moving to (15,18) is an offset of +5,-2, so the form must move
        // by exactly that from its start location. The grasp image shows only between press and
        // release.
        Call(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
        Assert.Equal(Blue.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
        Call(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 15, 18, 0));
        Assert.Equal(new Point(start.X + 5, start.Y - 2), form.Location);
        Call(picture, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 15, 18, 0));
        Assert.Equal(Pink.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 5).ToArgb());
    });

    [Fact]
    public void FolderShortcutOpensTheFolderInExplorer() => Run(() =>
    {
        // A shell script named EXPLORER.EXE, made executable and put first on PATH, writes its
        // first argument to the file opened, showing which folder the shortcut asked to open.
        var bin = TempFolder();
        var explorer = Path.Combine(bin, "EXPLORER.EXE");
        File.WriteAllText(explorer, $"#!/bin/sh\necho \"$1\" > {bin}/opened\n");
        Shell("chmod", "+x " + explorer);
        Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        using var form = Start(("shortcut_setting.ini", Sections("TargetName=Home\nTargetDirectory=/usr/share")));

        Item(form, "ショートカット", "Home").PerformClick();

        Assert.True(WaitFor(Path.Combine(bin, "opened")));
        Assert.Equal("/usr/share", File.ReadAllText(Path.Combine(bin, "opened")).Trim());
    });

    [Fact]
    public void ApplicationRunStartsTheProgramWithItsArguments() => Run(() =>
    {
        var made = Path.Combine(TempFolder(), "made by app");
        // The path contains spaces, so the arguments are quoted to reach touch as one argument;
        // the second entry names a program that does not exist.
        using var form = Start(("application_run_setting.ini", Sections($"TargetName=Touch\nTargetApplication=/usr/bin/touch\nTargetArguments=\"{made}\"",
            "TargetName=Gone\nTargetApplication=/no/such/program")));
        var dialogs = OnDialog();

        Item(form, "アプリ実行", "Touch").PerformClick();
        Item(form, "アプリ実行", "Gone").PerformClick();

        Assert.True(WaitFor(made));
        // Only the start of the failure text is pinned: the message, then the program path, then
        // whatever follows.
        Assert.StartsWith("起動できませんでした。\n/no/such/program\n", Assert.Single(dialogs));
    });

    [Fact]
    public void SystemToolStartsTheCommandWithItsArguments() => Run(() =>
    {
        var made = Path.Combine(TempFolder(), "made-by-tool");
        // Unlike the application test, this path has no spaces and is passed unquoted.
        using var form = Start(("system_tool_setting.ini", Sections($"TargetName=Touch\nTargetCmd=touch\nTargetArguments={made}", "TargetName=Gone\nTargetCmd=no-such-command")));
        var dialogs = OnDialog();

        Item(form, "システムツール", "Touch").PerformClick();
        Item(form, "システムツール", "Gone").PerformClick();

        Assert.True(WaitFor(made));
        Assert.StartsWith("起動できませんでした。\nno-such-command\n", Assert.Single(dialogs));
    });

    [Fact]
    public void DataListShowsTheSheetInAGrid() => Run(() =>
    {
        // Writes a sheet with a header row and two data rows into the DataList folder, where the
        // list entry's ExcelName is looked up.
        using (var book = new XLWorkbook())
        {
            var sheet = book.AddWorksheet("Staff");
            sheet.Cell(1, 1).Value = "Name";
            sheet.Cell(1, 2).Value = "Age";
            sheet.Cell(2, 1).Value = "Ann";
            sheet.Cell(2, 2).Value = 30;
            sheet.Cell(3, 1).Value = "Bob";
            sheet.Cell(3, 2).Value = 41;
            book.SaveAs(Path.Combine(Folder, "DataList", "staff.xlsx"));
        }
        using var form = Start(("datalist_setting.ini", Sections("TargetName=Staff\nSizeW=400\nSizeH=300\nExcelName=staff.xlsx\nExcelSheetName=Staff")));
        string[] headers = { };
        string[][] cells = { };
        // The grid is read inside the dialog callback while the list window is open; every cell is
        // compared as text, so 30 becomes "30".
        OnDialog(dialog =>
        {
            var grid = Field<DataGridView>(dialog, "dtGridView");
            headers = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
            cells = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray()).ToArray();
        });

        Item(form, "リスト", "Staff").PerformClick();

        // The first sheet row becomes the column headers, not a data row.
        Assert.Equal(new[] { "Name", "Age" }, headers);
        Assert.Equal(new[] { new[] { "Ann", "30" }, new[] { "Bob", "41" } }, cells);
    });

    [Fact]
    public void PenToolDrawsOnTheScreenWhileCtrlIsHeld() => Run(() =>
    {
        using var form = Start();
        // Point (450,400) lies on the stroke from (300,400) to (600,400), so it must not already
        // be red before drawing.
        Assert.NotEqual(Color.Red.ToArgb(), ScreenPixel(450, 400).ToArgb());
        OnDialog(dialog =>
        {
            // With thickness 9, the cursor sweeps from (300,400) to (600,400) with Ctrl held, then
            // returns over the tool window before Ctrl is released. Pump between moves lets the
            // window see each position.
            Field<TextBox>(dialog, "txtThickness").Text = "9";
            var over = new Point(dialog.Left + 20, dialog.Top + 20);
            Cursor.Position = over;
            Pump();
            Shell("xdotool", "keydown ctrl");
            foreach (var point in new[] { new Point(300, 400), new Point(600, 400), over })
            {
                Pump();
                Cursor.Position = point;
            }
            Pump();
            Shell("xdotool", "keyup ctrl");
            Pump();
        });

        Item(form, "ペンツール").PerformClick();

        // Three pixels below the line is still inside a stroke of thickness 9, while ten below is
        // outside it.
        Assert.Equal(Color.Red.ToArgb(), ScreenPixel(450, 400).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), ScreenPixel(450, 403).ToArgb());
        Assert.NotEqual(Color.Red.ToArgb(), ScreenPixel(450, 410).ToArgb());
    });

    [Fact]
    public void ExitFromTheMainMenuAndFromTheTrayMenu() => Run(() =>
    {
        // The same exit check runs twice, once through the main menu entry and once through the
        // tray menu item, each time on a new form.
        foreach (var exit in new Func<Form1, ToolStripItem>[] { f => Item(f, "終了"), f => Field<ToolStripItem>(f, "終了ToolStripMenuItem") })
        {
            using var form = Start();
            var icon = Field<NotifyIcon>(form, "notifyIcon");

            exit(form).PerformClick();
            Pump();

            Assert.False(icon.Visible);
            Assert.False(form.Visible);
        }
    });

    [Fact]
    public void AboutShowsItsFourValues() => Run(() =>
    {
        using var form = Start();
        string[] values = { };
        // The four label texts are read while the About window is open; each begins with a
        // full-width colon.
        OnDialog(dialog => values = new[] { "lblAppName", "lblVersion", "lblDeveloper", "lblURL" }.Select(n => Field<Label>(dialog, n).Text).ToArray());

        Field<ToolStripItem>(form, "アプリについてToolStripMenuItem").PerformClick();

        Assert.Equal(new[] { "：デスクトップマスコット風ランチャー", "：v1.00", "：ヤマダ", "：https://author-blog.example/" }, values);
    });
}
