/*
 * Checks the rules under the features: how setting sections are read, which keys are required, and
 * how bad sizes and missing files become zero or null. It also covers the errors shown by the
 * menus, the grid window and the pen tool's thickness box. Some tests go through Form1, while
 * others build readSettingFile, settingBaseInfo, GridViewForm or ScreenAppDraw directly. Setting
 * files are written first each time, so the readers see only what the test wrote.
 */
using ClosedXML.Excel;
using DesktopMascot;
using DesktopMascot.settingInfo;
using Xunit;
using static Ui;

/// <summary>The rules and error paths that the jobs rest on.</summary>
[Collection("Screen")]
public class RuleTests
{
    [Fact]
    public void SectionsAreNumberedWithThreeDigitsAndReadingStopsAtTheFirstGap() => Run(() =>
    {
        // Twelve entries with the eleventh blanked: only T1 to T10 appear, so T12 is never read
        // even though its section exists.
        var entries = Enumerable.Range(1, 12).Select(i => $"TargetName=T{i}\nTargetDirectory=/tmp").ToArray();
        entries[10] = "";
        using var form = Start(("shortcut_setting.ini", Sections(entries)));

        var items = ((ToolStripMenuItem)Item(form, "ショートカット")).DropDownItems.Cast<ToolStripItem>();
        Assert.Equal(Enumerable.Range(1, 10).Select(i => "T" + i), items.Select(i => i.Text));
    });

    [Fact]
    public void RequiredKeysGiveNullAndMissingArgumentsGiveEmptyText()
    {
        // Replacing the line with nothing drops MascotIcon from the base settings, which must make
        // readBaseInfo return null.
        Write("base_setting.ini", Sections(Base.Replace("MascotIcon=mascot.ico", "")));
        // The shortcut lacks TargetDirectory and the web entry lacks TargetName. The second
        // application and system tool entries lack their program, and the second list lacks
        // ExcelSheetName; each of these must read as null.
        Write("shortcut_setting.ini", Sections("TargetName=A"));
        Write("web_access_setting.ini", Sections("TargetURL=http://127.0.0.1/"));
        Write("application_run_setting.ini", Sections("TargetName=A\nTargetApplication=/bin/date", "TargetName=B"));
        Write("system_tool_setting.ini", Sections("TargetName=A\nTargetCmd=uptime", "TargetCmd=uptime"));
        Write("datalist_setting.ini", Sections("ExcelName=a.xlsx\nExcelSheetName=S", "TargetName=A\nExcelName=a.xlsx"));
        var read = new readSettingFile();

        Assert.Null(read.readBaseInfo(1));
        Assert.Null(read.readShortcutInfo(1));
        Assert.Null(read.readWebAccessInfo(1));
        // TargetArguments is optional and reads as empty text; in the first list entry TargetName,
        // SizeW and SizeH are optional too, giving "" and 0.
        Assert.Equal("", read.readApplicationRunInfo(1).getTargetArguments());
        Assert.Null(read.readApplicationRunInfo(2));
        Assert.Equal("", read.readSystemToolInfo(1).getTargetArguments());
        Assert.Null(read.readSystemToolInfo(2));
        var list = read.readDataListInfo(1);
        Assert.Equal(("", 0, 0), (list.getTargetName(), list.getSizeW(), list.getSizeH()));
        Assert.Null(read.readDataListInfo(2));
    }

    [Fact]
    public void BaseSettersGiveZeroForBadSizesAndNullForMissingFiles()
    {
        var info = new settingBaseInfo();
        // "abc" is not a number and 99999999999 does not fit an int, so both sizes fall back to 0;
        // of the image files only mascot_grasp.png is expected to exist.
        info.setSizeW("abc");
        info.setSizeH("99999999999");
        info.setMascotImage("missing.png");
        info.setMascotGraspImage("mascot_grasp.png");
        info.setMascotIcon("missing.ico");

        Assert.Equal((0, 0), (info.getSizeW(), info.getSizeH()));
        Assert.Null(info.getMascotImage());
        Assert.NotNull(info.getMascotGraspImage());
        Assert.Null(info.getMascotIcon());
    }

    [Fact]
    public void MenuErrorsShowAMessageAndOpenNothing() => Run(() =>
    {
        // Three failures in order: a missing folder, a list with width 0, and a list whose
        // workbook is missing. Each must add exactly one dialog and open nothing else.
        using var form = Start(
            ("shortcut_setting.ini", Sections("TargetName=Gone\nTargetDirectory=/no/such/folder")),
            ("datalist_setting.ini", Sections("TargetName=Small\nSizeW=0\nSizeH=300\nExcelName=sample.xlsx\nExcelSheetName=S",
                "TargetName=Gone\nSizeW=400\nSizeH=300\nExcelName=gone.xlsx\nExcelSheetName=S")));
        var dialogs = OnDialog();

        Item(form, "ショートカット", "Gone").PerformClick();
        Item(form, "リスト", "Small").PerformClick();
        Item(form, "リスト", "Gone").PerformClick();

        Assert.Equal(new[] {
            "フォルダが存在しませんでした。\n/no/such/folder",
            "サイズ設定が不正です。\nSizeW：0\nSizeH：300",
            "ファイルが存在しません。\nファイル名：" + Path.Combine(Folder, "DataList", "gone.xlsx") }, dialogs);
    });

    [Fact]
    public void GridShowsAnErrorForAMissingOrEmptySheet() => Run(() =>
    {
        var file = Path.Combine(Folder, "DataList", "empty.xlsx");
        using (var book = new XLWorkbook())
        {
            book.AddWorksheet("Empty");
            book.SaveAs(file);
        }
        var dialogs = OnDialog();
        // A sheet name absent from the workbook and a sheet with no cells both leave the grid
        // without a data source and show an error naming the sheet.
        foreach (var sheet in new[] { "Missing", "Empty" })
        {
            using var grid = new GridViewForm("List", 400, 300, file, sheet);
            grid.Show();
            Pump();

            Assert.Null(Field<DataGridView>(grid, "dtGridView").DataSource);
        }
        Assert.Equal(2, dialogs.Count);
        Assert.All(dialogs, text => Assert.StartsWith("エラーが発生しました。", text));
        Assert.Contains("シート名：Missing", dialogs[0]);
        Assert.Contains("シート名：Empty", dialogs[1]);
    });

    [Fact]
    public void ThicknessBoxTakesDigitsAndBackspaceOnlyAndRefillsWhenEmpty() => Run(() =>
    {
        using var draw = new ScreenAppDraw();
        draw.Show();
        var box = Field<TextBox>(draw, "txtThickness");

        // Calls the key handler directly; a key counts as accepted when the handler leaves Handled
        // false.
        bool Typed(char key)
        {
            var e = new KeyPressEventArgs(key);
            Call(draw, "txtThickness_KeyPress", box, e);
            return !e.Handled;
        }

        // Digits and backspace pass, while letters and the minus sign are refused.
        Assert.Equal(new[] { true, true, false, false, true }, new[] { '0', '9', 'a', '-', '\b' }.Select(Typed));
        // The handler never inserts the key itself, so the text "5" after emptying the box shows
        // it was refilled with that value rather than taking the typed 7.
        box.Text = "";
        Assert.True(Typed('7'));
        Assert.Equal("5", box.Text);
    });
}
