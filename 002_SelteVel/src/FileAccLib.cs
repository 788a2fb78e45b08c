/// <remarks>
/// ファイルアクセスの共通ライブラリ &lt;FileAccLib.cs&gt;
/// </remarks>

using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SelteVel {
	public class FileAccLib {
		#region 返却コード
		/// <summary>
		/// Negative codes are failures, and positive codes are outcomes of a dialog or copy
		/// decision. FileCopySw returns these codes or the dialog's RetDlg.
		/// </summary>
		public const int RETSTS_NORMAL = 0;							// 正常終了
		public const int RETSTS_SYSTEM_ERROR = -1;					// I/Oなどのシステムエラー
		public const int RETSTS_SYSTEM_COPYFILE_ERR2 = -2;			// コピー前後のサイズ不一致
		public const int RETSTS_SYSTEM_FILECREATE_ERR = -3;			// コピー先のファイルクリエイトエラー
		public const int RETSTS_FFDLG_YES = 1;						// 確認ダイアログで[はい]
		public const int RETSTS_FFDLG_NO = 2;						// 確認ダイアログで[いいえ]
		public const int RETSTS_FFDLG_CANCEL = 3;					// 以後のコピーもキャンセル
		public const int RETSTS_FFDLG_NON = 4;						// コピー対象無し
		public const int RETSTS_FFDLG_OVERRIDE_NO = 5;				// 上書きしない
		public const int RETSTS_FFDLG_ATTR_LOCAL = 6;				// 属性によるコピー対象外
		public const int RETSTS_FFDLG_REF = 7;						// ファイルコピーダイアログからの拒否
		public const int RETSTS_FOLDERCOPY_LackOfReceivingFolder = 8;	// コピー先フォルダが無い
		public const int RETSTS_DIRCPERR_FILENAME = 9;				// ファイルとフォルダ名の重複
		public const int RETSTS_COPYFILE_ERROR3 = 10;				// コピー成功数の不足
		#endregion

		#region 外部アクセス可能な変数
		public string mm_SystemErrorMessage = "";					// 最後のI/Oエラーの文字列
		/// <summary>
		/// FileCopySw passes this position and LeftPos on to FileCopyBarDlg.
		/// </summary>
		private int m_TopPos = -1;									// -1なら表示位置をWindwsに任す
		private int m_LeftPos = -1;									// -1なら表示位置をWindwsに任す

		public int TopPos {
			get { return m_TopPos; }
			set { m_TopPos = value; }
		}
		public int LeftPos {
			get { return m_LeftPos; }
			set { m_LeftPos = value; }
		}
		#endregion

		#region パス分割の構造体
		public struct structSPLITPATH {
			public string Path;			// 分割するパス
			public string Media;		// ルート ("C:\" や "/")
			public string Folder;		// ルートと名前の間のフォルダ (区切り文字で終わる)
			public string FileShi;		// 拡張子を除くファイル名
			public string Ext;			// ドット無しの拡張子
			public int Kind;			// 1:ファイル 2:フォルダ 0:実在しない

			/// <summary>
			/// All parts stay empty and Kind stays 0 until SplitPath fills them.
			/// </summary>
			public structSPLITPATH(string path) {
				Path = path;
				Media = "";
				Folder = "";
				FileShi = "";
				Ext = "";
				Kind = 0;
			}
		}
		#endregion

		#region パス操作メソッド
		// ファイルサイズ (ファイルが無ければ -1)
		public long GetFileSize(string path) {
			if(!File.Exists(path)) {
				return -1;
			}
			return new FileInfo(path).Length;
		}

		// フォルダと名前を一つの区切り文字で連結する
		public string CouplingPath(string folder, string name) {
			// Example: ("C:\a\", "\b") drops one separator and gives "C:\a\b"; ("C:\a", "b") adds
			// a backslash and gives "C:\a\b"; an empty name returns the folder unchanged.
			if(name.Length == 0) {
				return folder;
			}
			bool folderSep = folder.EndsWith("\\") || folder.EndsWith("/");
			bool nameSep = name.StartsWith("\\") || name.StartsWith("/");
			if(folderSep && nameSep) {
				return folder + name.Substring(1);
			}
			if(folderSep || nameSep) {
				return folder + name;
			}
			return folder + "\\" + name;
		}

		// パスをメディア，フォルダ，ファイル名，拡張子に分割 ('\' と '/' のどちらも区切る)
		public void SplitPath(ref structSPLITPATH sp) {
			string path = sp.Path;
			int pos = 0;
			// Example: for "C:\dir\a.txt", pos goes to 2 after the colon and to 3 after the
			// backslash, so Media is "C:\", Folder is "dir\", FileShi is "a" and Ext is "txt".
			if(path.Length >= 2 && path[1] == ':') {
				pos = 2;
			}
			if(path.Length > pos && (path[pos] == '\\' || path[pos] == '/')) {
				pos++;
			}
			sp.Media = path.Substring(0, pos);

			string rest = path.Substring(pos);
			// With no separator sep is -1, so Folder is empty and the whole rest becomes the name.
			// A name with no dot gets an empty Ext, and "a.tar.gz" splits at the last dot into
			// "a.tar" and "gz".
			int sep = rest.LastIndexOfAny(new char[] { '\\', '/' });
			sp.Folder = rest.Substring(0, sep + 1);

			string name = rest.Substring(sep + 1);
			int dot = name.LastIndexOf('.');
			if(dot >= 0) {
				sp.FileShi = name.Substring(0, dot);
				sp.Ext = name.Substring(dot + 1);
			} else {
				sp.FileShi = name;
				sp.Ext = "";
			}

			sp.Kind = 0;
			// Kind comes from the disk, not from the text, so a path that does not exist keeps 0.
			if(File.Exists(path)) {
				sp.Kind = 1;
			} else if(Directory.Exists(path)) {
				sp.Kind = 2;
			}
		}

		// SelteVel.dll のバージョン
		public void GetVersion(ref int major, ref int minor, ref int subMinor) {
			int generation = 0;
			GetVersion(ref major, ref minor, ref subMinor, ref generation);
		}

		public void GetVersion(ref int major, ref int minor, ref int subMinor, ref int generation) {
			Version ver = Assembly.GetExecutingAssembly().GetName().Version;
			major = ver.Major;
			minor = ver.Minor;
			// Build goes to subMinor and Revision to generation. The three-argument overload
			// discards generation.
			subMinor = ver.Build;
			generation = ver.Revision;
		}
		#endregion

		#region ファイルコピー
		// 一つのファイルをプログレスバー付きでコピーし、FileCopyBarDlg の RetDlg を返す。
		// コピー元が無ければ RETSTS_FFDLG_NON、コピー先フォルダが無ければ
		// RETSTS_FOLDERCOPY_LackOfReceivingFolder。コピー先が既にある場合は overSw に従う:
		// 0 は上書き、1 はコピー元が新しい時だけ上書き(そうでなければ RETSTS_FFDLG_NON)、
		// 2 は上書きせず RETSTS_FFDLG_OVERRIDE_NO、それ以外は はい/いいえ/キャンセル で問い合わせ、
		// いいえは RETSTS_FFDLG_OVERRIDE_NO、キャンセルは RETSTS_FFDLG_CANCEL。
		// toolSw は受け取るだけで意味を持たない。
		public int FileCopySw(string spath, string dpath, int overSw, int toolSw) {
			// The checks run in this order: source exists, target folder exists, then the
			// overwrite rule. Each check can end the call before any dialog opens.
			if(!File.Exists(spath)) {
				return RETSTS_FFDLG_NON;
			}
			structSPLITPATH dsplit = new structSPLITPATH(dpath);
			SplitPath(ref dsplit);
			string dfolder = dsplit.Media + dsplit.Folder;
			// A bare file name with no folder part gives an empty dfolder, so this check is
			// skipped.
			if(dfolder.Length > 0 && !Directory.Exists(dfolder)) {
				return RETSTS_FOLDERCOPY_LackOfReceivingFolder;
			}

			if(File.Exists(dpath)) {
				switch(overSw) {
					case 0:
						break;
					case 1:
						// Equal timestamps also skip the copy, so only a strictly newer source
						// overwrites.
						if(File.GetLastWriteTime(spath) <= File.GetLastWriteTime(dpath)) {
							return RETSTS_FFDLG_NON;
						}
						break;
					case 2:
						return RETSTS_FFDLG_OVERRIDE_NO;
					default:
						string message = String.Format("コピー先に同名のファイルがあります。上書きしますか?\r\n\r\nコピー元: {0}\r\nコピー先: {1}\r\n", spath, dpath);
						DialogResult dlgRes = MessageBox.Show(message,
											"上書きの確認",
											MessageBoxButtons.YesNoCancel,
											MessageBoxIcon.Question);
						if(dlgRes == DialogResult.No) {
							return RETSTS_FFDLG_OVERRIDE_NO;
						}
						if(dlgRes == DialogResult.Cancel) {
							return RETSTS_FFDLG_CANCEL;
						}
						break;
				}
			}

			// The modal dialog does the copy, and its RetDlg is returned as the result after the
			// dialog is disposed.
			FileCopyBarDlg dlg = new FileCopyBarDlg();
			dlg.pfm = this;
			dlg.Spath = spath;
			dlg.Dpath = dpath;
			dlg.TopPos = m_TopPos;
			dlg.LeftPos = m_LeftPos;
			dlg.ShowDialog();
			int ret = dlg.RetDlg;
			dlg.Dispose();
			return ret;
		}
		#endregion
	}
}
