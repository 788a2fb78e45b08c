/*
 * Tests FileAccLib path and copy helpers: splitting a path into media, folder, name, extension and
 * kind; joining two paths; reading a file size; copying one file with an overwrite mode; and the
 * folder copy dialog that walks a tree. Each test works in its own temporary folder. The assembly
 * attribute runs all tests one at a time, since the tests change process-wide environment
 * variables and look up open forms through Application.OpenForms while modal dialogs run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelteVel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FileAccLibTests
{
    private readonly FileAccLib lib = new FileAccLib();

    private static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "sv_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    private FileAccLib.structSPLITPATH Split(string path)
    {
        FileAccLib.structSPLITPATH sp = new FileAccLib.structSPLITPATH(path);
        // The struct is filled through ref; the constructor only takes the raw path.
        lib.SplitPath(ref sp);
        return sp;
    }

    [Fact]
    public void SplitPath_FileFolderWildcardAndBareName()
    {
        string folder = NewFolder();
        string file = Path.Combine(folder, "memo.txt");
        File.WriteAllText(file, "x");

        FileAccLib.structSPLITPATH sp = Split(file);
        // For a Unix path like /tmp/sv_x/memo.txt, Media is "/" and Folder is the rest without its
        // leading slash but with a trailing one; Kind is 1 for an existing file.
        Assert.Equal("/", sp.Media);
        Assert.Equal(folder.Substring(1) + "/", sp.Folder);
        Assert.Equal("memo", sp.FileShi);
        Assert.Equal("txt", sp.Ext);
        Assert.Equal(1, sp.Kind);

        // Kind 2 for an existing folder, and 0 for the wildcard path below, which names nothing on
        // disk.
        Assert.Equal(2, Split(folder).Kind);

        // Backslash paths with a drive are split this way even when the tests run on Unix.
        sp = Split(@"C:\Tools\*.txt");
        Assert.Equal(@"C:\", sp.Media);
        Assert.Equal(@"Tools\", sp.Folder);
        Assert.Equal("*", sp.FileShi);
        Assert.Equal("txt", sp.Ext);
        Assert.Equal(0, sp.Kind);

        sp = Split("readme");
        Assert.Equal("", sp.Media + sp.Folder);
        Assert.Equal("readme", sp.FileShi);
        Assert.Equal("", sp.Ext);
    }

    [Fact]
    public void CouplingPath_JoinsWithOneSeparator()
    {
        // An empty second part returns the first unchanged, and a trailing separator on the first
        // part and a leading one on the second collapse into one.
        Assert.Equal(@"C:\data", lib.CouplingPath(@"C:\data", ""));
        Assert.Equal(@"C:\data\a.txt", lib.CouplingPath(@"C:\data", "a.txt"));
        Assert.Equal(@"C:\data\a\c", lib.CouplingPath(@"C:\data", @"\a\c"));
        Assert.Equal(@"C:\data\a\c", lib.CouplingPath(@"C:\data\", @"\a\c"));
        Assert.Equal("/tmp/a.txt", lib.CouplingPath("/tmp/", "a.txt"));
    }

    [Fact]
    public void GetFileSize_MissingFileIsMinusOne()
    {
        string file = Path.Combine(NewFolder(), "five.txt");
        // -1 for a missing file, otherwise the length in bytes.
        Assert.Equal(-1, lib.GetFileSize(file));
        File.WriteAllText(file, "12345");
        Assert.Equal(5, lib.GetFileSize(file));
    }

    [Fact]
    public void FileCopySw_OverwriteRules()
    {
        string folder = NewFolder();
        string src = Path.Combine(folder, "src.txt");
        string dst = Path.Combine(folder, "dst.txt");
        File.WriteAllText(src, "new");

        Assert.Equal(FileAccLib.RETSTS_FFDLG_NON, lib.FileCopySw(Path.Combine(folder, "none.txt"), dst, 0, 0));
        // A missing destination folder is reported, not created.
        Assert.Equal(FileAccLib.RETSTS_FOLDERCOPY_LackOfReceivingFolder, lib.FileCopySw(src, Path.Combine(folder, "no", "dst.txt"), 0, 0));

        // 0: 上書きする
        File.WriteAllText(dst, "old!");
        Assert.Equal(FileAccLib.RETSTS_NORMAL, lib.FileCopySw(src, dst, 0, 0));
        Assert.Equal("new", File.ReadAllText(dst));

        // 2: 上書きしない
        File.WriteAllText(dst, "old!");
        Assert.Equal(FileAccLib.RETSTS_FFDLG_OVERRIDE_NO, lib.FileCopySw(src, dst, 2, 0));
        Assert.Equal("old!", File.ReadAllText(dst));

        // 1: コピー元が新しい時だけ上書きする
        File.SetLastWriteTime(src, DateTime.Now.AddHours(-1));
        // An older source returns the same code as a missing source and leaves the destination
        // untouched.
        Assert.Equal(FileAccLib.RETSTS_FFDLG_NON, lib.FileCopySw(src, dst, 1, 0));
        Assert.Equal("old!", File.ReadAllText(dst));
        File.SetLastWriteTime(src, DateTime.Now.AddHours(1));
        Assert.Equal(FileAccLib.RETSTS_NORMAL, lib.FileCopySw(src, dst, 1, 0));
        Assert.Equal("new", File.ReadAllText(dst));

        // コピー中にコピー元が縮んだら、止まらずにサイズ不一致を返す(止まった時は20秒後にキャンセルする)
        string big = Path.Combine(folder, "big.bin");
        string copy = Path.Combine(folder, "copy.bin");
        // 5,000,000 bytes keep the copy running long enough for its progress dialog to be open
        // when the timer fires.
        File.WriteAllBytes(big, new byte[5000000]);
        DateTime cancelAt = DateTime.MaxValue;
        // A WinForms timer ticks on the UI thread inside the dialog's message loop. Once the
        // dialog is open and the copy has started, it shrinks the source to 1000 bytes, and it
        // clicks Cancel if the dialog is still open 20 s later.
        Timer timer = new Timer { Interval = 1 };
        timer.Tick += (sender, e) =>
        {
            Form bar = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form is FileCopyBarDlg);
            if (bar != null && cancelAt == DateTime.MaxValue && File.Exists(copy))
            {
                Process.Start("truncate", "-s 1000 " + big).WaitForExit();
                cancelAt = DateTime.Now.AddSeconds(20);
            }
            if (bar != null && DateTime.Now > cancelAt)
            {
                ((Button)bar.Controls.Find("btCancel", true)[0]).PerformClick();
            }
        };
        timer.Start();
        int ret = lib.FileCopySw(big, copy, 0, 0);
        timer.Dispose();
        // Proves the source was really shrunk during the copy.
        Assert.NotEqual(DateTime.MaxValue, cancelAt);
        Assert.Equal(FileAccLib.RETSTS_SYSTEM_COPYFILE_ERR2, ret);
    }

    private FolderCopyBarDlg CopyFolder(string src, string dst, long copySize, int overSw)
    {
        // All properties must be set before ShowDialog, which blocks until the dialog closes
        // itself after copying.
        FolderCopyBarDlg bar = new FolderCopyBarDlg();
        bar.pfm = lib;
        bar.Spath = src;
        bar.Dpath = dst;
        bar.CopySize = copySize;
        bar.FileOverSw = overSw;
        bar.ShowDialog();
        return bar;
    }

    [Fact]
    public void FolderCopyBarDlg_CopiesTreeAndCounts()
    {
        string folder = NewFolder();
        string src = Path.Combine(folder, "src");
        string dst = Path.Combine(folder, "dst");
        Directory.CreateDirectory(Path.Combine(src, "a", "c"));
        File.WriteAllText(Path.Combine(src, "root.txt"), "root");
        File.WriteAllBytes(Path.Combine(src, "a", "big.bin"), new byte[200000]);
        File.WriteAllText(Path.Combine(src, "a", "c", "deep.txt"), "deep");

        // 200008 is the total of the three files: 4 + 200000 + 4 bytes.
        FolderCopyBarDlg bar = CopyFolder(src, dst, 200008, 0);
        Assert.Equal(FileAccLib.RETSTS_NORMAL, bar.RetDlg);
        Assert.Equal(3, bar.CopyFileCnt);
        Assert.Equal(3, bar.CopyFileOkCnt);
        Assert.Equal(0, bar.CopyFileErrorCnt);
        // Three folders are made: dst itself, a, and a/c.
        Assert.Equal(3, bar.MakeFolderCnt);
        Assert.Equal("deep", File.ReadAllText(Path.Combine(dst, "a", "c", "deep.txt")));
        Assert.Equal(200000, new FileInfo(Path.Combine(dst, "a", "big.bin")).Length);

        // 上書きしない指定では全ファイルが失敗に数えられる
        bar = CopyFolder(src, dst, 200008, 2);
        Assert.Equal(FileAccLib.RETSTS_COPYFILE_ERROR3, bar.RetDlg);
        Assert.Equal(3, bar.CopyFileErrorCnt);
        Assert.Equal(0, bar.MakeFolderCnt);
    }

    [Fact]
    public void CVersionDlg_ShowsSelteVelVersion()
    {
        zallaLin.CVersionDlg dlg = new zallaLin.CVersionDlg();
        dlg.Show();
        // The label is expected to show the library file name followed by its version, exactly as
        // written.
        Assert.Equal("SelteVel.dll Version: 1.00.0.0", dlg.Controls["laFileAccLibVersion"].Text);
        dlg.Close();
    }
}
