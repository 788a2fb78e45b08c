/*
 * Drives the DocStarter window through the same members its UI uses. Each test builds a window
 * whose settings object is pointed at a per-instance temporary folder. It adds launch items by
 * pushing them through the create/end dialog pair without showing the dialog, then checks the list
 * view, saved settings, launching or saved-file round trips. Two windows in one test share state
 * only through the files left in that folder, which is what the restart and round-trip tests rely
 * on. The launching test prepends a stub folder to PATH so that the programs started for folders
 * and control panel files only write what they were given into a log.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DocStarterCS;
using Xunit;

public class DocStarterTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each test gets an empty folder with no
    /// configuration file and starts from defaults.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "ds_" + Guid.NewGuid().ToString("N"));

    public DocStarterTests()
    {
        Directory.CreateDirectory(folder);
    }

    // DocStarter.cfg はテスト用のフォルダから読み書きする
    private DocStarter NewWindow()
    {
        DocStarter win = new DocStarter();
        // Replaced after construction but before Show; the restart test expects restored bounds,
        // so the settings are applied when the window is shown, not in the constructor.
        win.m_Kankyou = new CKankyou(folder);
        win.Show();
        return win;
    }

    private static CKidou Item(string name, string path)
    {
        // With these arguments the row is expected to read a mark, the name, the path, count 0 and
        // an empty comment.
        CKidou kidou = new CKidou(true, 0, path);
        kidou.KidouSetName = name;
        return kidou;
    }

    private static void Add(DocStarter win, CKidou kidou)
    {
        // An index of -1 on both calls means a new item appended at the end, which is why A, B, C
        // come out in that order; the dialog is never shown, the item is set on it directly.
        CKidouDlg dlg = win.CreateKidouDlg(0, -1);
        dlg.KidouItem = kidou;
        win.EndKidouDlg(dlg, -1);
    }

    private static string Names(DocStarter win)
    {
        string names = "";
        foreach (ListViewItem row in win.lvKidou.Items)
        {
            // Column 1 holds the set name; every name gets a trailing ";", so an empty list yields
            // an empty string.
            names += row.SubItems[1].Text + ";";
        }
        return names;
    }

    private static void Select(DocStarter win, int index)
    {
        // Cleared first because a ListView allows multiple selection, and setting Selected alone
        // would add to the old selection.
        win.lvKidou.SelectedIndices.Clear();
        win.lvKidou.Items[index].Selected = true;
    }

    [Fact]
    public void List_AddEditMoveDelete()
    {
        DocStarter win = NewWindow();
        Add(win, Item("A", "/a.txt"));
        Add(win, Item("B", "/b.txt"));
        Add(win, Item("C", "/c.txt"));
        Assert.Equal("A;B;C;", Names(win));
        ListViewItem row = win.lvKidou.Items[2];
        Assert.Equal("○|C|/c.txt|0|", string.Join("|", Enumerable.Range(0, 5).Select(i => row.SubItems[i].Text)));

        Select(win, 2);
        // The second Up click moves C again, so the selection must follow the moved row: C goes
        // from index 2 to 1 to 0, and Down brings it back to 1.
        win.btUp.PerformClick();
        Assert.Equal("A;C;B;", Names(win));
        win.btUp.PerformClick();
        Assert.Equal("C;A;B;", Names(win));
        win.btDown.PerformClick();
        Assert.Equal("A;C;B;", Names(win));

        // Loads row 1 (C) into the dialog; ending with the same index writes the edited item back
        // into that row, and column 4 shows the comment.
        CKidouDlg dlg = win.CreateKidouDlg(1, 1);
        dlg.KidouItem.KidouComment = "edited";
        win.EndKidouDlg(dlg, 1);
        Assert.Equal("edited", win.lvKidou.Items[1].SubItems[4].Text);

        // Deleting removes C, so the selection is still on row 1 after the edit.
        win.btDelete.PerformClick();
        Assert.Equal("A;B;", Names(win));

        // 選択が無ければ何もしない
        win.lvKidou.SelectedIndices.Clear();
        // With nothing selected, Up and Delete are expected to leave the list as it is.
        win.btUp.PerformClick();
        win.btDelete.PerformClick();
        Assert.Equal("A;B;", Names(win));
        win.Close();
    }

    [Fact]
    public void Settings_AndHistories_ComeBackAfterRestart()
    {
        DocStarter win = NewWindow();
        // 環境ファイルが無ければデフォルト
        Assert.Equal(new[] { 100, 20, 40 }, new[] { 0, 14, 29 }.Select(i => win.m_Kankyou.SizeView[i]));
        Assert.Equal(Application.StartupPath, win.m_Kankyou.DstrFolderPath);
        // Bounds and the menu check are set so that closing the window can store them in the
        // settings file.
        win.Bounds = new Rectangle(40, 30, 500, 320);
        win.miToMiniTest.Checked = true;
        CKidouDlg dlg = win.CreateKidouDlg(0, -1);
        // Entries added straight to the combo boxes; ending the dialog stores them as histories,
        // which a dialog in the restarted window must show in the same order.
        dlg.cbKanrenFolder.Items.Add("/kanren");
        dlg.cbToolPath.Items.Add("/tool1");
        dlg.cbToolPath.Items.Add("/tool2");
        win.EndKidouDlg(dlg, -1);
        win.Close();

        win = NewWindow();
        Assert.Equal(new Rectangle(40, 30, 500, 320), win.Bounds);
        Assert.True(win.miToMiniTest.Checked);
        Assert.False(win.miToMiniExe.Checked);
        dlg = win.CreateKidouDlg(0, -1);
        Assert.Equal(new object[] { "/kanren" }, dlg.cbKanrenFolder.Items.Cast<object>());
        Assert.Equal(new object[] { "/tool1", "/tool2" }, dlg.cbToolPath.Items.Cast<object>());
        win.Close();
    }

    /// <summary>
    /// Writes a shell script with a shebang and makes it executable with chmod, so this test needs
    /// a Unix-like system; it returns the full path.
    /// </summary>
    private string Script(string name, string body)
    {
        string path = Path.Combine(folder, name);
        File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
        Process.Start("chmod", "+x " + path).WaitForExit();
        return path;
    }

    [Fact]
    public void KidouStart_RunsMarkedItemsInOrder()
    {
        string log = Path.Combine(folder, "log.txt");
        // Four levels above the build output directory; putting it first on PATH, together with
        // SystemRoot, makes the stub explorer.exe and rundll32.exe run, and STUB_LOG tells them
        // where to append.
        string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
        Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("SystemRoot", Path.Combine(stubs, "Windows"));
        Environment.SetEnvironmentVariable("STUB_LOG", log);
        DocStarter win = NewWindow();

        CKidou tool = Item("Tool", "/doc.txt");
        tool.KidouUseFlg = true;
        tool.KidouStandbyFlg = true;
        tool.KidouToolPath = Script("tool.sh", "sleep 1; echo \"tool:$1|$2\" >> " + log);
        // The log line "tool:/doc.txt|/kanren dir" shows %1 becoming the item's path and %2 the
        // related folder, with the quotes keeping the space in the folder as one argument.
        tool.KidouSwitch = "\"%1\" \"%2\"";
        tool.KidouKanrenFolder = "/kanren dir";
        Add(win, tool);
        CKidou plain = Item("Plain", Script("plain.sh", "echo plain >> " + log));
        plain.KidouCount = 3;
        plain.KidouStandbyFlg = true;
        Add(win, plain);
        CKidou skipped = Item("Skipped", Script("skipped.sh", "echo skipped >> " + log));
        // Not marked for execution, so nothing from this script may appear in the log.
        skipped.KidouExeFlg = false;
        Add(win, skipped);
        // The missing file gives the one error message, while the items after it are still
        // started.
        Add(win, Item("Missing", Path.Combine(folder, "missing.sh")));
        Add(win, Item("Folder", folder));
        Add(win, Item("Control", "main.cpl"));

        Stopwatch watch = Stopwatch.StartNew();
        string errMsg = win.KidouStart();
        // The bound is above the tool's 1 s sleep, so KidouStart is expected to wait on the
        // standby item and spend longer than that sleep.
        Assert.True(watch.ElapsedMilliseconds >= 1300);
        // Each failure becomes "name : message" followed by CRLF.
        Assert.Equal("Missing : ファイルが見つかりません。\r\n", errMsg);

        // フォルダとコントロールパネルは待たずに起動される
        for (int i = 0; i < 50 && File.ReadAllLines(log).Length < 4; i++)
        {
            // Polls up to 50 times 100 ms, about 5 s, for all four log lines, since the last two
            // launches are not waited on.
            System.Threading.Thread.Sleep(100);
        }
        string[] lines = File.ReadAllLines(log);
        // Tool and plain are both waited on, so their lines come first and in list order.
        Assert.Equal(new[] { "tool:/doc.txt|/kanren dir", "plain" }, lines.Take(2));
        // Sorted because the folder and control panel launches may finish in either order.
        Assert.Equal(new[] { "explorer.exe: " + folder, "rundll32.exe: shell32.dll,Control_RunDLL main.cpl" }, lines.Skip(2).OrderBy(line => line));
        win.Close();
    }

    private static object[] Fields(CKidou k)
    {
        // All fields as one array, so Assert.Equal compares every field at once after the round
        // trip.
        return new object[] { k.KidouExeFlg, k.KidouSetName, k.KidouCount, k.KidouPath, k.KidouComment, k.KidouStandbyFlg, k.KidouUseFlg,
            k.KidouToolName, k.KidouToolPath, k.KidouSwitch, k.KidouWinKind, k.KidouWorkFolder, k.KidouKanrenFolder, k.KidouTestSwitch };
    }

    [Fact]
    public void Dstr_SaveAndOpen_RoundTrip()
    {
        DocStarter win = NewWindow();
        // Every field gets a non-default value, and Japanese text checks that the encoding
        // survives the file.
        CKidou kidou = Item("名前", "/doc.txt");
        kidou.KidouCount = 12;
        kidou.KidouComment = "コメント";
        kidou.KidouStandbyFlg = true;
        kidou.KidouUseFlg = true;
        kidou.KidouToolName = "tool";
        kidou.KidouToolPath = "/tool";
        kidou.KidouSwitch = "\"%1\"";
        kidou.KidouWinKind = 2;
        kidou.KidouWorkFolder = "/work";
        kidou.KidouKanrenFolder = "/kanren";
        kidou.KidouTestSwitch = "-t";
        Add(win, kidou);
        Add(win, Item("Second", "/second.txt"));
        string file = Path.Combine(folder, "set.dstr");
        Assert.Equal(0, win.DstrWrite(file));
        win.Close();

        win = NewWindow();
        // Zero means success for both write and read, and reading replaces the new window's empty
        // list.
        Assert.Equal(0, win.DstrRead(file));
        Assert.Equal("名前;Second;", Names(win));
        Assert.Equal(Fields(kidou), Fields(win.m_KidouList.GetKidou(0)));
        win.Close();
    }

    [Fact]
    public void Dstr_BadFile_LeavesListUnchanged()
    {
        DocStarter win = NewWindow();
        Add(win, Item("Keep", "/keep.txt"));
        string file = Path.Combine(folder, "cut.dstr");
        Assert.Equal(0, win.DstrWrite(file));
        byte[] bytes = File.ReadAllBytes(file);
        // Dropping the last 3 bytes gives a truncated file.
        File.WriteAllBytes(file, bytes.Take(bytes.Length - 3).ToArray());
        // Adding an item after writing makes the list differ from the file, so a partial load
        // would be visible.
        Add(win, Item("Later", "/later.txt"));

        Assert.Equal(-1, win.DstrRead(file));
        win.m_Kankyou.CfgWrite();
        // The configuration file is not a set file either; both failures must return -1 and keep
        // Keep;Later.
        Assert.Equal(-1, win.DstrRead(Path.Combine(folder, "DocStarter.cfg")));
        Assert.Equal("Keep;Later;", Names(win));
        win.Close();
    }
}
