/*
 * Copies args[0] to args[1] with SelteVel after turning both into full paths. A source that is not
 * a folder goes to FileCopySw, and its code is printed. For a folder, an existing target must be
 * confirmed, then the size of all files is summed and FolderCopyBarDlg copies and reports its
 * counters.
 */
using System;
using System.IO;
using SelteVel;

namespace SelteVelExample {
	// 使い方: SelteVelExample.exe コピー元 コピー先 [上書きスイッチ 0-2]
	static class Program {
		[STAThread]
		static int Main(string[] args) {
			FileAccLib oFileAccLib = new FileAccLib();
			// Without a third argument overSw is 3, which FileCopySw handles by asking the user
			// about each existing target. A non-numeric argument makes int.Parse throw.
			int overSw = (args.Length > 2) ? int.Parse(args[2]) : 3;
			args[0] = Path.GetFullPath(args[0]);
			args[1] = Path.GetFullPath(args[1]);

			if(!Directory.Exists(args[0])) {
				Console.WriteLine("FileCopySw: {0}", oFileAccLib.FileCopySw(args[0], args[1], overSw, 0));
				return 0;
			}

			// 受け手側に同名フォルダがあれば確認する
			if(Directory.Exists(args[1])) {
				FolderCopyConfirmDlg confirm = new FolderCopyConfirmDlg();
				confirm.Pathname = args[1];
				confirm.ShowDialog();
				if(confirm.RetDlg != FileAccLib.RETSTS_FFDLG_YES) {
					// Exit code 1 means the user did not answer yes to copying into the existing
					// folder.
					return 1;
				}
			}

			long copySize = 0;
			foreach(string file in Directory.GetFiles(args[0], "*", SearchOption.AllDirectories)) {
				copySize += oFileAccLib.GetFileSize(file);
			}
			FolderCopyBarDlg bar = new FolderCopyBarDlg();
			bar.pfm = oFileAccLib;
			bar.Spath = args[0];
			bar.Dpath = args[1];
			bar.CopySize = copySize;
			bar.FileOverSw = overSw;
			bar.ShowDialog();
			Console.WriteLine("RetDlg: {0}  Files: {1}  Ok: {2}  Non: {3}  Error: {4}  Folders: {5}",
				bar.RetDlg, bar.CopyFileCnt, bar.CopyFileOkCnt, bar.CopyFileNonCnt, bar.CopyFileErrorCnt, bar.MakeFolderCnt);
			return 0;
		}
	}
}
