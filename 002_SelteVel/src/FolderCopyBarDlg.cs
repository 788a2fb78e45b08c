/// <remarks>
/// フォルダコピーの進捗バーを表示するフォーム &lt;FolderCopyBarDlg.cs&gt;
/// </remarks>

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace SelteVel {
    public partial class FolderCopyBarDlg : Form {
		#region 外部から可変される定数の定義
		private FileAccLib m_pfm;
		private int m_TopPos = -1;					// -1なら表示位置はWindwsに任す
		private int m_LeftPos = -1;					// -1なら表示位置はWindwsに任す
		/// <summary>
		/// Passed unchanged to FileCopySw for every file; the setter only accepts 0 to 2.
		/// </summary>
		private int m_FileToolSw = 0;
		/// <summary>
		/// The setter only accepts 0 to 2, so 3 reaches FileCopySw only when FileOverSw was never
		/// set to a valid value.
		/// </summary>
		private int m_FileOverSw = 3;
		private string m_Spath = "";                // コピー元ファイル
		private string m_Dpath = "";                // コピー先ファイル
		/// <summary>
		/// Total source bytes supplied by the caller; it scales the file phase of the progress bar
		/// and is shown in Load.
		/// </summary>
		private long m_CopySize = 0;                // コピー対象のトータルファイルサイズ
		#endregion

		#region 返却値
		/// <summary>
		/// Stays FFDLG_CANCEL unless Shown stores FolderCopy's result.
		/// </summary>
		private int m_RetDlg = FileAccLib.RETSTS_FFDLG_CANCEL;
		#endregion

		#region 内部
		private bool m_Cancel = false;
		/// <summary>
		/// Counts folders created on the destination, including the root; it is reset at the start
		/// of each FolderCopy.
		/// </summary>
		private int m_MakeFolderCnt = 0;
		private int m_CopyFileCnt = 0;				// コピーしようとしたファイル数
		private int m_CopyFileErrorCnt = 0;			// コピー失敗のカウント
		private int m_CopyFileOkCnt = 0;			// コピー成功のカウント
		private int m_CopyFileNonCnt = 0;			// コピー対象外ファイルのカウント
		#endregion

		public FolderCopyBarDlg() {
			InitializeComponent();
		}

		#region 外部からの属性操作

		public FileAccLib pfm {
			set { m_pfm = value; }
		}

		public int TopPos {
			set {
				if(value >= 0) {
					m_TopPos = value;
				}
			}
		}
		public int LeftPos {
			set {
				if(value >= 0) {
					m_LeftPos = value;
				}
			}
		}

		public int FileToolSw {
			set {
				if(value >= 0 && value <= 2) {
					m_FileToolSw = value;
				}
			}
		}

		public int FileOverSw {
			set {
				if(value >= 0 && value <= 2) {
					m_FileOverSw = value;
				}
			}
		}

		// コピー元ファイル
		public string Spath {
			set { m_Spath = value; }
		}

		// コピー先ファイル
		public string Dpath {
			set { m_Dpath = value; }
		}

		public long CopySize {
			set { m_CopySize = value; }
		}

		public int RetDlg {
			get { return m_RetDlg; }
		}

		public int CopyFileCnt {
			get { return m_CopyFileCnt; }
		}

		public int CopyFileOkCnt {
			get { return m_CopyFileOkCnt; }
		}

		public int CopyFileNonCnt {
			get { return m_CopyFileNonCnt; }
		}

		public int CopyFileErrorCnt {
			get { return m_CopyFileErrorCnt; }
		}

		public int MakeFolderCnt {
			get { return m_MakeFolderCnt; }
		}

		#endregion

		#region ダイアログ初回表示直後の制御
		private void FolderCopyBarDlg_Load(object sender, EventArgs e) {
			laSorPath.Text = m_Spath;
			laDisPath.Text = m_Dpath;
			// The 0,000 pattern always prints at least four digits, so 5 bytes shows as 0,005.
			laCopySize.Text = String.Format("トータル ファイルサイズ(bytes): {0:0,000}",
												m_CopySize);
			if(m_LeftPos >= 0 && m_TopPos >= 0) {
				this.Left = m_LeftPos;
				this.Top = m_TopPos;
			}
		}
		#endregion

		#region 各種のイベントプロシージャ
		// この下のサブルーチンは各ボタンのイベントプロシージャです
		private void btCancel_Click(object sender, EventArgs e) {
			m_Cancel = true;
		}
		#endregion

		#region フォルダコピーの定義
		/// <summary>
		/// Runs in three phases: a breadth-first listing of every source subfolder as a path
		/// relative to spath, creation of the missing destination folders, and a per-file copy
		/// through m_pfm.FileCopySw. The counters reflect only the work done before any early
		/// return, and they are reset in phase three, so a failure in the first two phases leaves
		/// them at their previous values.
		/// </summary>
		private int FolderCopy(string spath, string dpath) {
			int sts = FileAccLib.RETSTS_NORMAL;
			List<string> folderQue = new List<string>();
			string _spath = "", _dpath;
			string workfolder = "", childfolder;
			int pos = 0, count = 0;

			m_MakeFolderCnt = 0;
			try {
				// 作成するフォルダがなければ、作る
				if(!Directory.Exists(dpath)) {
					Directory.CreateDirectory(dpath);
					m_MakeFolderCnt++;
				}

				// ステータスバーの最大値(フォルダ作成分10 + ファイルコピー分100)
				brCopySize.Maximum = 110;

				// 全階層のフォルダを割り出す(サブフォルダを持たないものも含める)
				_spath = spath;
				workfolder = "";
				// folderQue works as a queue: pos marks the next folder to scan and count the
				// number listed so far. Example: for a source with x, and y under x, the list
				// becomes \x and then \x\y, and the loop ends when pos reaches 2.
				while(true) {
					DirectoryInfo dInfo = new DirectoryInfo(_spath);
					DirectoryInfo[] subdirs = dInfo.GetDirectories();
					foreach(DirectoryInfo workdir in subdirs) {
						childfolder = workfolder + "\\" + workdir.Name;
						folderQue.Add(childfolder);
						count++;
					}

					if(pos >= count) {
						break;
					}
					workfolder = folderQue[pos];
					_spath = spath + workfolder;            // 取り出したワーク名を継ぎ足す
					pos++;
					Application.DoEvents();
				}

				// 割り出したサブフォルダを作成。すでに存在すれば何もしない
				// ただし、存在中のフォルダが実はファイルの場合はエラーコード。
				// というか、フォルダ一つでもエラーなら処理は失敗に終わる
				count = folderQue.Count;
				pos = 0;
				// The breadth-first order puts each parent before its children, so every Create
				// call finds its parent already present.
				while(pos < count) {
					_dpath = dpath + folderQue[pos];
					if(!Directory.Exists(_dpath)) {
						if(!File.Exists(_dpath)) {
							DirectoryInfo work = new DirectoryInfo(_dpath);
							work.Create();
							m_MakeFolderCnt++;
						} else {
							// A plain file at the target folder's name stops the whole copy before
							// any file is copied.
							sts = FileAccLib.RETSTS_DIRCPERR_FILENAME;	// ファイルとフォルダ名の重複
							return sts;		// ここで処理中順脈を強制的に抜ける
						}
					}
					pos++;
					Application.DoEvents();
				}
			} catch(Exception) {
				// Any exception from listing or creating folders ends the copy with no files
				// copied.
				sts = FileAccLib.RETSTS_SYSTEM_ERROR;
				return sts;
			}

			// folderQueがすべてのフォルダの入った配列
			// 次に各フォルダ内ファイルのコピーを行う
			try {
				brCopySize.Value = 10;
				long totalcopysize = 0;
				m_CopyFileCnt = 0;
				m_CopyFileErrorCnt = 0;
				m_CopyFileOkCnt = 0;
				m_CopyFileNonCnt = 0;
				count = folderQue.Count;
				pos = 0;
				// pos equal to count stands for the root folder itself, so files directly under
				// spath are copied last.
				while(pos < count + 1) {			// 最後にルートフォルダ("")を処理する
					if(pos < count) {
						workfolder = folderQue[pos];
					} else {
						workfolder = "";
					}
					_spath = m_pfm.CouplingPath(spath, workfolder);
					_dpath = m_pfm.CouplingPath(dpath, workfolder);

					// 各フォルダの直下にあるファイルを順次コピーする
					DirectoryInfo aInfo = new DirectoryInfo(_spath);
					foreach(FileInfo aFile in aInfo.GetFiles()) {
						string _sfile = m_pfm.CouplingPath(_spath, aFile.Name);     // フルパス転送元
						string _dfile = m_pfm.CouplingPath(_dpath, aFile.Name);     // フルパス転送先
						m_CopyFileCnt++;

						// FileCopySw is given this dialog's position through m_pfm, and the
						// caller's position is restored right after the call.
						int save_t = m_pfm.TopPos;
						int save_l = m_pfm.LeftPos;
						m_pfm.TopPos = this.Top;
						m_pfm.LeftPos = this.Left;
						laSorPath.Text = _sfile;	// 処理中のコピー元ファイル名を表示してもらおう
						laDisPath.Text = _dfile;	// 処理中のコピー先ファイル名を表示してもらおう
						bool retry = true;
						while(retry) {				// ファイルコピーのエラー再実行が可能とする
							retry = false;
							sts = m_pfm.FileCopySw(_sfile, _dfile, m_FileOverSw, m_FileToolSw);

							m_pfm.TopPos = save_t;
							m_pfm.LeftPos = save_l;

							string message = "";
							// Each outcome is counted once as ok, non or error. FFDLG_CANCEL and
							// every Cancel answer return at once; Yes repeats the same file
							// through retry.
							switch(sts) {
								case FileAccLib.RETSTS_FFDLG_NON:			// コピー対象無しダイアログからのコード
									m_CopyFileNonCnt++;
									break;
								case FileAccLib.RETSTS_FFDLG_CANCEL:		// 以後のコピーもキャンセル
									m_CopyFileNonCnt++;
									return sts;
								case FileAccLib.RETSTS_NORMAL:				// ファイルコピー完結#1ルート
									m_CopyFileOkCnt++;
									// The destination's size, not the source's, is added to the
									// progress total.
									totalcopysize += m_pfm.GetFileSize(_dfile);
									break;									// スイッチ文を抜けて次ファイルのコピーへ
								case FileAccLib.RETSTS_SYSTEM_ERROR:		// 恐らく、アクセス権限違反など
									message = m_pfm.mm_SystemErrorMessage + "\r\n\r\n";
									m_pfm.mm_SystemErrorMessage = "";
									message += "もう一度、試みますか?\r\n";
									message += "【   はい   】: もう一度試みる。\r\n";
									message += "【  いいえ  】: このコピーをスキップして次へ進む\r\n";
									message += "【キャンセル】: 以後のコピーもキャンセル\r\n\r\n";
									message += String.Format("コピー元: {0}\r\nコピー先: {1}\r\n\r\n", _sfile, _dfile);
									DialogResult dlgRes = MessageBox.Show(message,
														"File I/O Error (FolderCopyBarDlg)",
														MessageBoxButtons.YesNoCancel,
														MessageBoxIcon.Exclamation);
									if(dlgRes == DialogResult.Yes) {		// ファイルコピー再試行
										retry = true;
									} else if(dlgRes == DialogResult.Cancel) {	// currentファイルを含め、以降のファイルコピー辞退
										m_CopyFileErrorCnt++;
										sts = FileAccLib.RETSTS_FFDLG_CANCEL;
										return sts;
									} else if(dlgRes == DialogResult.No) {	// currentファイルをスキップして、処理を継続
										m_CopyFileErrorCnt++;
									}
									break;
								case FileAccLib.RETSTS_SYSTEM_COPYFILE_ERR2: // コピー完結時の検算の不具合
									message = "コピー結果のファイルサイズがコピー元のファイルサイズと異なります。\r\n\r\n";
									message += "もう一度、試みますか?\r\n";
									message += "【   はい   】: もう一度試みる。\r\n";
									message += "【  いいえ  】: このコピーをスキップして次へ進む\r\n";
									message += "【キャンセル】: 以後のコピーもキャンセル\r\n\r\n";
									message += String.Format("コピー元: {0}\r\nコピー先: {1}\r\n\r\n", _sfile, _dfile);
									dlgRes = MessageBox.Show(message,
														"File I/O Error (FolderCopyBarDlg)",
														MessageBoxButtons.YesNoCancel,
														MessageBoxIcon.Exclamation);
									if(dlgRes == DialogResult.Yes) {		// ファイルコピー再試行
										retry = true;
									} else if(dlgRes == DialogResult.Cancel) {	// currentファイルを含め、以降のファイルコピー辞退
										m_CopyFileErrorCnt++;
										sts = FileAccLib.RETSTS_FFDLG_CANCEL;
										return sts;
									} else if(dlgRes == DialogResult.No) {	// currentファイルをスキップして、処理を継続
										m_CopyFileErrorCnt++;
									}
									break;
								case FileAccLib.RETSTS_FFDLG_ATTR_LOCAL:	// コピー対象外ファイルダイアログからのコード
									m_CopyFileNonCnt++;
									break;
								case FileAccLib.RETSTS_FFDLG_OVERRIDE_NO:	// コピー対象外ファイルダイアログからのコード
									m_CopyFileErrorCnt++;
									break;
								case FileAccLib.RETSTS_FFDLG_REF:			// ファイルコピーダイアログからのコード
									m_CopyFileErrorCnt++;
									break;
								// Both answers count the file as non; only No stops the rest of
								// the folder copy.
								case FileAccLib.RETSTS_FOLDERCOPY_LackOfReceivingFolder:
									message =  "フォルダコピーを続けますか?\r\n";
									message += "【   はい   】: 先へ続ける\r\n";
									message += "【  いいえ  】: このフォルダコピーを終了する。\r\n";
									dlgRes = MessageBox.Show(message,
														"コピー先のファイルクリエイトに失敗",
														MessageBoxButtons.YesNo,
														MessageBoxIcon.Exclamation);
									if(dlgRes == DialogResult.No) {
										m_CopyFileNonCnt++;
										sts = FileAccLib.RETSTS_FFDLG_CANCEL;   // 全処理を終了するコード
										return sts;
									} else {				// 処理を継続
										m_CopyFileNonCnt++;
									}
									break;
								case FileAccLib.RETSTS_SYSTEM_FILECREATE_ERR: // FileCopySw内部でのファイルクリエイトエラー
									message = "もう一度、試みますか?\r\n";
									message += "【   はい   】: もう一度試みる\r\n";
									message += "【  いいえ  】: このコピーをスキップして次へ進む\r\n";
									message += "【キャンセル】: 以後のコピーもキャンセル\r\n\r\n";
									message += String.Format("コピー元: {0}\r\nコピー先: {1}\r\n", _sfile, _dfile);
									dlgRes = MessageBox.Show(message,
														"コピー先のファイルクリエイトに失敗",
														MessageBoxButtons.YesNoCancel,
														MessageBoxIcon.Exclamation);
									if(dlgRes == DialogResult.Yes) {
										retry = true;
									} else if(dlgRes == DialogResult.Cancel) {
										m_CopyFileErrorCnt++;
										sts = FileAccLib.RETSTS_FFDLG_CANCEL;
										return sts;
									} else if(dlgRes == DialogResult.No) {
										m_CopyFileErrorCnt++;
									}
									break;
								// An unlisted status ends the copy and is returned as is, without
								// adding to any counter.
								default:
									return sts;
							}
						}

						// 進捗表示の更新
						if(m_CopySize > 0) {
							// Example: with CopySize 2000 and 500 bytes copied so far, the value
							// is 25 + 10 = 35. CopySize must be at least the bytes actually
							// copied, because a value above the 110 maximum makes ProgressBar
							// throw, and the catch below then returns SYSTEM_ERROR.
							brCopySize.Value = (int)(((totalcopysize * 100) / m_CopySize)) + 10;
						}
						// The click is delivered by the DoEvents below, so it takes effect after
						// the next file.
						if(m_Cancel) {
							sts = FileAccLib.RETSTS_FFDLG_CANCEL;
							return sts;
						}
						Application.DoEvents();
					}// foreach(FileInfo aFile in aInfo.GetFiles())

					pos++;
				} // while(pos < count + 1)

				// ファイルのコピーステータスチェック
				if(m_CopyFileCnt == (m_CopyFileOkCnt + m_CopyFileNonCnt)) {
					sts = FileAccLib.RETSTS_NORMAL;
				} else {
					// コピー対象指定されたファイル数とコピー成功したファイル数が異なる。
					sts = FileAccLib.RETSTS_COPYFILE_ERROR3;
				}
			} catch(Exception) {
				sts = FileAccLib.RETSTS_SYSTEM_ERROR;
			}
			return sts;
		}
		#endregion

		#region フォームのShownイベント定義
		/// <summary>
		/// The copy runs here rather than in Load so that the progress bar is already visible; the
		/// form closes itself when FolderCopy returns.
		/// </summary>
		private void FolderCopyBarDlg_Shown(object sender, EventArgs e) {
			Application.DoEvents();
			// 進捗表示のためにプログレスバーを付けたので、Loadでは実処理を出来ないのです
			m_RetDlg = FolderCopy(m_Spath, m_Dpath);
			Close();
		}
		#endregion
	}
}
