/*
 * Shows a progress dialog while one file is copied in chunks, then closes itself and leaves the
 * outcome in RetDlg, SorSize and DisSize. The caller sets pfm, Spath, Dpath and optionally the
 * position before showing it. Load reads the source size through pfm and fills the labels, and
 * Shown runs FileCopy on the UI thread. Between chunks FileCopy calls Application.DoEvents so the
 * cancel button's Click and key handlers can set m_Cancel and m_Shift, which the loop reads to
 * stop early.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SelteVel {
	public partial class FileCopyBarDlg : Form {
		#region 初期値が装備されている外部アクセス可能な変数
		/// <summary>
		/// Must be set before the form is shown, because Load and FileCopy call its GetFileSize;
		/// when it is set, a copy exception's text goes to its mm_SystemErrorMessage instead of a
		/// message box.
		/// </summary>
		private FileAccLib m_pfm;
		private int m_TopPos = -1;			// -1なら表示位置をWindwsに任す
		private int m_LeftPos = -1;			// -1なら表示位置をWindwsに任す

		private string m_Spath = "";		// コピー元ファイル
		private string m_Dpath = "";		// コピー先ファイル
		#endregion

		#region コピーの返却値
		private int m_RetDlg = FileAccLib.RETSTS_NORMAL;
		/// <summary>
		/// Set in Load from GetFileSize; a negative value makes Shown skip the copy, otherwise it
		/// is the byte count to copy and the divisor for the progress percentage.
		/// </summary>
		private long m_SorSize;
		private long m_DisSize;
		#endregion

		#region コピー実行系の変数
		private bool m_Cancel = false;
		/// <summary>
		/// Follows the Shift state reported by the cancel button's KeyDown and KeyUp, and picks
		/// which status a cancel returns.
		/// </summary>
		private bool m_Shift = false;
		#endregion

		public FileCopyBarDlg() {
			InitializeComponent();
		}

		#region 外部アクセス系メソッド
		public FileAccLib pfm {
			set { m_pfm = value; }
		}

		/// <summary>
		/// Negative values are ignored so the -1 default stays, and Load moves the form only when
		/// both TopPos and LeftPos are given.
		/// </summary>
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

		// コピー元ファイル
		public string Spath {
			set { m_Spath = value; }
		}

		// コピー先ファイル
		public string Dpath {
			set { m_Dpath = value; }
		}

		public int RetDlg {
			get { return m_RetDlg; }
		}

		public long SorSize {
			get { return m_SorSize; }
		}

		public long DisSize {
			get { return m_DisSize; }
		}
		#endregion

		#region 内部メソッド
		// ファイル単位のコピー
		private int FileCopy(string spath, string dpath) {
			int sts = FileAccLib.RETSTS_FOLDERCOPY_LackOfReceivingFolder;
			FileStream sfs = null;
			FileStream dfs = null;
			BinaryReader sRead = null;
			BinaryWriter dWrite = null;

			// 一回に読み書きするバイト数は、ファイルサイズの1/100を1024単位に切り捨てた値
			// (最小1024、最大51200)
			long MaxByteCnt = m_SorSize / 100;
			// Example: a 3,000,000 byte file gives 30000, rounded down to 29696; a 10,000,000 byte
			// file gives 100000, capped at 51200; a file under 102400 bytes, or an empty one, uses
			// 1024.
			if(MaxByteCnt > 51200) {			// 51200 = 1024 * 50
				MaxByteCnt = 51200;
			} else {
				MaxByteCnt = (MaxByteCnt / 1024) * 1024;
				if(MaxByteCnt == 0) {
					MaxByteCnt = 1024;
				}
			}
			byte[] rBytes = new byte[MaxByteCnt];

			// ストリーム処理を実行
			try {
				sfs = new FileStream(spath, FileMode.Open, FileAccess.Read);
				sRead = new BinaryReader(sfs);

				if(File.Exists(dpath)) {
					// Clearing a ReadOnly attribute lets FileMode.Create truncate the existing
					// target; if this fails, the error surfaces when the stream is opened and ends
					// in the catch.
					try {							// ReadOnly属性を解除
						File.SetAttributes(dpath,
							FileAttributes.Normal);
					} catch(Exception) {
					}
				}
				dfs = new FileStream(dpath, FileMode.Create);
				dWrite = new BinaryWriter(dfs);

				long sfileSize = m_SorSize;
				long bytecnt = 0;
				bool canceled = false;
				brCopySize.Maximum = 100;		// ProgressBarは百分率で表示する
				while(sfileSize > 0) {
					int ReadCount;
					if(sfileSize >= rBytes.LongLength) {	// 残りがバッファサイズ以上なら
						ReadCount = rBytes.Length;			// バッファサイズ分を読む
					} else {								// 未満なら残り分を読む
						ReadCount = (int)sfileSize;
					}

					// ReadBytes returns a new array that can be shorter at the end of the stream.
					// It is written but not kept, so the chunk size stays the buffer size.
					dWrite.Write(sRead.ReadBytes(ReadCount));

					sfileSize -= ReadCount;
					bytecnt += ReadCount;

					// 全比済率を出しておく
					brCopySize.Value = (int)((bytecnt * 100) / m_SorSize);

					// A click is only delivered during the DoEvents below, so a cancel takes
					// effect after the following chunk has been written.
					if(m_Cancel) {
						// Shiftキー押下中のキャンセルは以後のコピーも中止
						if(m_Shift) {
							sts = FileAccLib.RETSTS_FFDLG_CANCEL;
						} else {
							sts = FileAccLib.RETSTS_FOLDERCOPY_LackOfReceivingFolder;
						}
						canceled = true;
						break;
					}
					Application.DoEvents();
				}

				// 正常完了を示す準備実施
				if(!canceled) {
					sts = FileAccLib.RETSTS_NORMAL;
				}
			} catch(Exception ex) {
				if(m_pfm == null) {
					MessageBox.Show(ex.Message,
									"I/O Error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
				} else {
					m_pfm.mm_SystemErrorMessage = ex.Message;
				}
				sts = FileAccLib.RETSTS_SYSTEM_ERROR;
			}

			// ストリームを閉じる
			if(sRead != null) {
				// The writers are closed before the size check so that all written bytes are on
				// disk when GetFileSize reads the target's length.
				sRead.Close();
			}
			if(dWrite != null) {
				dWrite.Close();
			}
			if(sfs != null) {
				sfs.Close();
			}
			if(dfs != null) {
				dfs.Close();
			}
			if(sts == FileAccLib.RETSTS_NORMAL) {
				m_DisSize = m_pfm.GetFileSize(dpath);
				if(m_SorSize != m_DisSize) {
					sts = FileAccLib.RETSTS_SYSTEM_COPYFILE_ERR2; // コピー前後のサイズ不一致
				}
			}

			// Attributes are copied only after the data is written and verified, so a ReadOnly
			// source cannot block the write.
			if(sts == FileAccLib.RETSTS_NORMAL) {
				// ファイルコピー完了時にファイル属性をコピーしてみる
				try {
					FileAttributes fa = File.GetAttributes(spath);
					File.SetAttributes(dpath, fa);
				} catch(Exception) {
					// 属性にアクセスする権限がない場合は、属性のコピーを諦める
				}
			}

			return sts;
		}
		#endregion

		#region 各種のイベントプロシージャ
		// この下のサブルーチンは各ボタンのイベントプロシージャです
		// 初回ダイアログ起動直後にプロシージャに埋め込まれた文字列を代入します
		private void FileCopyBarDlg_Load(object sender, EventArgs e) {
			// 表示場所の決定
			if(m_LeftPos >= 0 && m_TopPos >= 0) {
				this.Left = m_LeftPos;
				this.Top = m_TopPos;
			}

			// ディレクトリ・ファイルのサイズ検査&未存在判定(m_SorSize == -1)
			if((m_SorSize = m_pfm.GetFileSize(m_Spath)) >= 0) {
				// 表示文字列のセット
				laSorPath.Text = m_Spath;
				laDisPath.Text = m_Dpath;
				laCopySize.Text = String.Format("ファイルサイズ(bytes): {0:#,0}", m_SorSize);
			} else {
				laSorPath.Text = "";
				laDisPath.Text = "";
				laCopySize.Text = "";
			}
		}

		private void btCancel_Click(object sender, EventArgs e) {
			m_Cancel = true;	// プログレスバー上にある本ボタンを押下するとイベントが戻るまで
								// 判定用変数のm_Cancelがセットされる
		}
		#endregion

		#region フォームのShownイベント定義
		/// <summary>
		/// The DoEvents lets the form paint before the blocking copy starts; Close runs on every
		/// path, so the caller reads the result once ShowDialog returns. A missing source reports
		/// SYSTEM_ERROR with both sizes zeroed.
		/// </summary>
		private void FileCopyBarDlg_Shown(object sender, EventArgs e) {
			Application.DoEvents();
			if(m_SorSize >= 0) {
				m_RetDlg = FileCopy(m_Spath, m_Dpath);
			} else {
				m_DisSize = 0;
				m_SorSize = 0;
				m_RetDlg = FileAccLib.RETSTS_SYSTEM_ERROR;
			}
			Close();
		}
		#endregion

		private void btCancel_KeyDown(object sender, KeyEventArgs e) {
			m_Shift = e.Shift;
		}
		private void btCancel_KeyUp(object sender, KeyEventArgs e) {
			m_Shift = e.Shift;
		}
	}
}
