/*
 * Asks whether missing subfolders may be created under an existing destination folder, and records
 * the answer in RetDlg as FFDLG_YES or FFDLG_NO before closing. The caller may replace the message
 * and path text and set the position before showing it.
 */
using System;
using System.Windows.Forms;

namespace SelteVel {
	public partial class FolderCopyConfirmDlg : Form {
		#region 返却値
		/// <summary>
		/// Keeps its default of 0 if the form is closed without either button.
		/// </summary>
		private int m_RetDlg;
		#endregion

		public FolderCopyConfirmDlg() {
			InitializeComponent();
		}

		#region 表示位置
		int m_LeftPos = -1;                 // -1なら表示位置はWindwsに任す
		int m_TopPos  = -1;					// -1なら表示位置はWindwsに任す
		#endregion

		#region その他の外部アクセス実装部
		string m_Msg = "";                  // メッセージ文字列
		string m_Pathname = "";

		public string Msg {
			set {
				// An empty string is ignored, so the designer's message stays in place.
				if(value.Length > 0) {
					m_Msg = value;
				}
			}
		}

		public string Pathname {
			set {
				if(value.Length > 0) {
					m_Pathname = value;
				}
			}
		}

		public int RetDlg {
			get { return m_RetDlg; }
		}

		public int LeftPos {
			set {
				if(value >= 0) {
					m_LeftPos = value;
				}
			}
		}

		public int TopPos {
			set {
				if(value >= 0) {
					m_TopPos = value;
				}
			}
		}
		#endregion

		#region 各種のイベントプロシージャ
		// 初回ダイアログ起動直後にプロシージャに埋め込まれた文字列を代入します
		private void FolderCopyConfirmDlg_Load(object sender, EventArgs e) {
			// 表示文字列のセット
			if(m_Msg.Length > 0) {
				laMsg.Text = m_Msg;
			}
			laPath.Text = m_Pathname;
			if(m_LeftPos >= 0 && m_TopPos >= 0) {
				this.Left = m_LeftPos;
				this.Top = m_TopPos;
			}
		}

		private void btYes_Click(object sender, EventArgs e) {
			EndProc(FileAccLib.RETSTS_FFDLG_YES);
		}

		private void btNo_Click(object sender, EventArgs e) {
			EndProc(FileAccLib.RETSTS_FFDLG_NO);
		}

		private void EndProc(int retcode) {
			m_RetDlg = retcode;
			Close();
		}
		#endregion
	}
}
