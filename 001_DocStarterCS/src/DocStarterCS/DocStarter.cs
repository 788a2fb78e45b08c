/*
 * Shows the CKidou items held in m_KidouList, lets the user add, edit, delete and reorder them
 * through CKidouDlg, and starts every item marked for execution in list order. Every change goes
 * to m_KidouList first, and ShowKidouList then rebuilds the view from it, so view row i always
 * shows list item i. Window bounds, the two minimize options and the history lists of the dialog
 * combo boxes are kept in m_Kankyou and written back when the form closes. Lists are saved to and
 * loaded from *.dstr files, whose binary layout DstrWrite and DstrRead must keep in step.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DocStarterCS
{
    //
    // 起動アイテムの一覧を表示し、順に起動するメインウィンドウ
    //
    public partial class DocStarter : Form
    {
        //
        // *.dstrファイルの先頭に書き込まれるヘッダー文字列(最後の3文字が書式番号)
        //
        private string m_DstrHeadCode = "DocStarterDstr_001";

        // DocStarter.cfgをDocStarter.exeと同じフォルダから読みだす
        internal CKankyou m_Kankyou = new CKankyou();
        /// <summary>
        /// DstrRead replaces this whole object after a successful load, so no code should keep a
        /// reference to the old list across a load.
        /// </summary>
        internal CKidouList m_KidouList = new CKidouList();

        public DocStarter()
        {
            InitializeComponent();
        }

        //
        // 環境のウィンドウ位置と大きさ、最小化の設定を反映
        //
        private void DocStarter_Load(object sender, EventArgs e)
        {
            // The designer sets StartPosition to Manual, so these stored bounds are used as they
            // are and Windows does not pick a position.
            this.Bounds = new Rectangle(m_Kankyou.LeftPos, m_Kankyou.TopPos, m_Kankyou.WinWidth, m_Kankyou.WinHeight);
            // Setting Checked raises CheckedChanged, which writes the same value back into
            // m_Kankyou, so these two lines change nothing in the settings.
            miToMiniTest.Checked = m_Kankyou.ToMiniTest;
            miToMiniExe.Checked = m_Kankyou.ToMiniExe;
        }

        //
        // ウィンドウの位置と大きさを環境に戻して、DocStarter.cfgに書き込む
        //
        private void DocStarter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 最小化・最大化中は元の位置と大きさを記憶する
            Rectangle rect = (this.WindowState == FormWindowState.Normal) ? this.Bounds : this.RestoreBounds;
            m_Kankyou.LeftPos = rect.Left;
            m_Kankyou.TopPos = rect.Top;
            m_Kankyou.WinWidth = rect.Width;
            m_Kankyou.WinHeight = rect.Height;
            // This runs on every close, so it also saves the minimize options and the history
            // buffers changed during the session.
            m_Kankyou.CfgWrite();
        }

        //
        // 一覧をCKidouListに合わせて表示し直し、index行を選択する
        //
        private void ShowKidouList(int index)
        {
            // BeginUpdate and EndUpdate stop redrawing while the view is rebuilt. The view is
            // always cleared and refilled, never patched, which keeps row indexes equal to list
            // indexes.
            lvKidou.BeginUpdate();
            lvKidou.Items.Clear();
            foreach (CKidou kidou in m_KidouList.GetKidous())
            {
                // The columns are filled in designer order. The path column shows the tool path
                // instead of the document path when KidouUseFlg is set.
                lvKidou.Items.Add(new ListViewItem(new string[] {
                    kidou.KidouExeFlg ? "○" : "",
                    kidou.KidouSetName,
                    kidou.KidouUseFlg ? kidou.KidouToolPath : kidou.KidouPath,
                    kidou.KidouCount.ToString(),
                    kidou.KidouComment }));
            }
            // An index out of range, such as -1 after the last item was deleted, leaves no row
            // selected.
            if (index >= 0 && index < lvKidou.Items.Count)
            {
                lvKidou.Items[index].Selected = true;
                lvKidou.Items[index].EnsureVisible();
            }
            lvKidou.EndUpdate();
        }

        //
        // 選択されている行 (無ければ -1)
        //
        private int SelectedKidou()
        {
            // MultiSelect is off in the designer, so at most one row can be selected.
            return (lvKidou.SelectedIndices.Count > 0) ? lvKidou.SelectedIndices[0] : -1;
        }

        #region 追加・編集・削除・移動

        //
        // 追加(operation 0) / 編集(operation 1) ダイアログを履歴付きで作る
        //
        internal CKidouDlg CreateKidouDlg(int operation, int index)
        {
            // btAdd_Click passes operation 0 and btEdit_Click passes 1. The dialog opens at the
            // main form's top-left corner.
            CKidouDlg dlg = new CKidouDlg();
            dlg.Operation = operation;
            dlg.FormClass = this;
            dlg.LeftPos = this.Left;
            dlg.TopPos = this.Top;
            if (index >= 0)
            {
                // For an add the index is -1, so KidouItem keeps whatever default the dialog gives
                // it.
                dlg.KidouItem = m_KidouList.GetKidou(index);
            }
            // The combo boxes are seeded from the history buffers, and EndKidouDlg copies them
            // back after OK, so entries typed here appear in later dialogs and are saved by
            // CfgWrite.
            dlg.cbKanrenFolder.Items.AddRange(m_Kankyou.KanrenFoldersBuffer);
            dlg.cbToolPath.Items.AddRange(m_Kankyou.ToolpathBuffer);
            return dlg;
        }

        //
        // OKで閉じたダイアログの履歴とアイテムを反映する (index -1 は追加)
        //
        internal void EndKidouDlg(CKidouDlg dlg, int index)
        {
            // New arrays sized to the combo contents replace the old buffers. CopyTo into a
            // string[] needs every combo item to be a string.
            m_Kankyou.KanrenFoldersBuffer = new string[dlg.cbKanrenFolder.Items.Count];
            dlg.cbKanrenFolder.Items.CopyTo(m_Kankyou.KanrenFoldersBuffer, 0);
            m_Kankyou.ToolpathBuffer = new string[dlg.cbToolPath.Items.Count];
            dlg.cbToolPath.Items.CopyTo(m_Kankyou.ToolpathBuffer, 0);

            // Example: with 3 items, an add appends at index 3 and GetLength()-1 = 3 selects the
            // new row. An edit replaces the item at its index and keeps that row selected.
            if (index < 0)
            {
                m_KidouList.AddKidou(dlg.KidouItem);
                index = m_KidouList.GetLength() - 1;
            }
            else
            {
                m_KidouList.SetKidou(index, dlg.KidouItem);
            }
            ShowKidouList(index);
        }

        private void ShowKidouDlg(int operation, int index)
        {
            CKidouDlg dlg = CreateKidouDlg(operation, index);
            // Only OK commits. Cancel drops both the item and any history entries typed in the
            // dialog, and the dialog is disposed in either case.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                EndKidouDlg(dlg, index);
            }
            dlg.Dispose();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            ShowKidouDlg(0, -1);
        }

        /// <summary>
        /// The designer also wires lvKidou.DoubleClick here, so double-clicking a row edits it.
        /// Nothing happens when no row is selected.
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e)
        {
            int index = SelectedKidou();
            if (index >= 0)
            {
                ShowKidouDlg(1, index);
            }
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            int index = SelectedKidou();
            if (index >= 0)
            {
                m_KidouList.DeleteKidou(index);
                // The selection stays at the same position, or moves up one when the last row was
                // removed. Deleting index 2 of 3 leaves 2 items and selects min(2, 1) = 1.
                // Deleting the only item gives -1, which clears the selection.
                ShowKidouList(Math.Min(index, m_KidouList.GetLength() - 1));
            }
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            int index = SelectedKidou();
            // With no selection, -1 is passed as it is. The view is rebuilt only when UpKidou
            // returns true, and the selection follows the moved item to index-1.
            if (m_KidouList.UpKidou(index))
            {
                ShowKidouList(index - 1);
            }
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            int index = SelectedKidou();
            // This mirrors btUp_Click, and the selection follows the item to index+1.
            if (m_KidouList.DownKidou(index))
            {
                ShowKidouList(index + 1);
            }
        }
        #endregion

        #region 起動

        //
        // フォルダをWindows Explorerで開く
        //
        public void StartOpenFolder(string folder)
        {
            // The quotes keep a folder path that contains spaces together as one argument to
            // explorer.exe.
            Process.Start("explorer.exe", "\"" + folder + "\"");
        }

        private void btKidou_Click(object sender, EventArgs e)
        {
            // An empty string means no executed item reported an error.
            string errMsg = KidouStart();
            if (errMsg.Length > 0)
            {
                MessageBox.Show("以下のアイテムを起動できませんでした。\r\n\r\n" + errMsg, "起動エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //
        // 実行対象のアイテムを順に起動し、起動できなかったアイテムの一覧を返す
        //
        internal string KidouStart()
        {
            string errMsg = "";
            // ToMiniTest minimizes before the first item starts. ToMiniExe minimizes after the
            // loop ends, even when some items failed.
            if (m_Kankyou.ToMiniTest)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            foreach (CKidou kidou in m_KidouList.GetKidous())
            {
                // Skipped items add no delay. For executed items the delay runs before the start,
                // e.g. KidouCount 15 passes 1500 to ProcessSleep.
                if (kidou.KidouExeFlg == false)
                {
                    continue;
                }
                // 遅延時間は1/10秒単位
                m_KidouList.ProcessSleep(kidou.KidouCount * 100);

                string reason = "";
                try
                {
                    // KidouItemStart returns 0 on success. Codes -1, -2 and -3 get fixed messages,
                    // and any other value counts as success. The catch turns an exception into
                    // that item's error line, so the loop goes on with the remaining items.
                    switch (KidouItemStart(kidou))
                    {
                        case -1:
                            reason = "起動処理でエラーが発生しました。";
                            break;
                        case -2:
                            reason = "ファイルが見つかりません。";
                            break;
                        case -3:
                            reason = "環境変数SystemRootがありません。";
                            break;
                    }
                }
                catch (Exception ex)
                {
                    reason = ex.Message;
                }
                if (reason.Length > 0)
                {
                    // Each failure adds one "name : reason" line ending in CRLF to the message box
                    // text.
                    errMsg += string.Format("{0} : {1}\r\n", kidou.KidouSetName, reason);
                }
            }
            if (m_Kankyou.ToMiniExe)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            return errMsg;
        }

        //
        // 一つのアイテムを起動する (待機フラグがあれば終了まで待つ)
        //
        private int KidouItemStart(CKidou kidou)
        {
            // In tool mode KidouToolPath is run with arguments built from KidouSwitch, and the
            // folder and .cpl checks below are not reached.
            if (kidou.KidouUseFlg)
            {
                // %2を関連フォルダに、%1(無ければ%)をドキュメントパスに置き換える
                string toolSwitch = kidou.KidouSwitch.Replace("%2", kidou.KidouKanrenFolder);
                // %2 is replaced first, because the bare-% fallback would otherwise also match the
                // % of %2. Example: the switch "/p %1 /d %2" with path a.doc and folder D:\f gives
                // "/p a.doc /d D:\f", and "-o %" with no %1 gives "-o a.doc".
                toolSwitch = toolSwitch.Contains("%1") ? toolSwitch.Replace("%1", kidou.KidouPath) : toolSwitch.Replace("%", kidou.KidouPath);

                Process exeProcess = new Process();
                exeProcess.StartInfo.FileName = kidou.KidouToolPath;
                exeProcess.StartInfo.Arguments = toolSwitch;
                // KidouWinKind 1 starts minimized, 2 starts maximized, and any other value starts
                // normal.
                exeProcess.StartInfo.WindowStyle = (kidou.KidouWinKind == 1) ? ProcessWindowStyle.Minimized
                    : (kidou.KidouWinKind == 2) ? ProcessWindowStyle.Maximized : ProcessWindowStyle.Normal;
                exeProcess.StartInfo.WorkingDirectory = kidou.KidouWorkFolder;
                exeProcess.Start();
                if (kidou.KidouStandbyFlg)
                {
                    // WaitForExit blocks this thread, so later items and their delays start only
                    // after the tool exits.
                    exeProcess.WaitForExit();
                }
                exeProcess.Dispose();
                return 0;
            }
            // A path that is an existing folder opens in Explorer, whatever KidouStandbyFlg says.
            if (Directory.Exists(kidou.KidouPath))
            {
                StartOpenFolder(kidou.KidouPath);
                return 0;
            }
            SelteVel.FileAccLib pFileAcc = new SelteVel.FileAccLib();
            SelteVel.FileAccLib.structSPLITPATH splitPath = new SelteVel.FileAccLib.structSPLITPATH(kidou.KidouPath);
            pFileAcc.SplitPath(ref splitPath);
            // The extension test ignores case. ControlStart receives only the name and extension,
            // without the folder: C:\tools\ABC.CPL gives "ABC.CPL".
            if (splitPath.Ext.ToLower() == "cpl")
            {
                return m_KidouList.ControlStart(splitPath.FileShi + "." + splitPath.Ext);
            }
            if (kidou.KidouStandbyFlg)
            {
                return m_KidouList.ProcessStart(kidou.KidouPath, true);
            }
            return m_KidouList.ProcessStart(kidou.KidouPath);
        }
        #endregion

        #region 保存・開く

        private void miSave_Click(object sender, EventArgs e)
        {
            // The dialog starts in the last folder used for a .dstr file. FileName is cleared so
            // the previous name is not offered.
            saveFileDialog1.InitialDirectory = m_Kankyou.DstrFolderPath;
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The folder is remembered even when the write then fails.
                m_Kankyou.DstrFolderPath = Path.GetDirectoryName(saveFileDialog1.FileName);
                if (DstrWrite(saveFileDialog1.FileName) != 0)
                {
                    string psMsg = string.Format("ファイル書き込み時でアクセスエラーが発生しました。\r\n[{0}]", saveFileDialog1.FileName);
                    MessageBox.Show(psMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void miOpen_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = m_Kankyou.DstrFolderPath;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                m_Kankyou.DstrFolderPath = Path.GetDirectoryName(openFileDialog1.FileName);
                // On failure the current list is kept, because DstrRead swaps lists only after a
                // complete read.
                if (DstrRead(openFileDialog1.FileName) != 0)
                {
                    string psMsg = string.Format("DocStarterのファイルではないか、壊れています。\r\n[{0}]", openFileDialog1.FileName);
                    MessageBox.Show(psMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //
        // 一覧を*.dstrファイルに書き込む (正常 0, エラー -1)
        //
        internal int DstrWrite(string filePath)
        {
            try
            {
                // FileMode.Create truncates an existing file of the same name.
                using (BinaryWriter file_W = new BinaryWriter(new FileStream(filePath, FileMode.Create)))
                {
                    // 書き込み順はDstrReadと一致させる
                    file_W.Write(m_DstrHeadCode);
                    // The Int32 count tells DstrRead how many records follow. No field names are
                    // stored, so each Write here must match the Read at the same position in
                    // DstrRead, both in order and in type (string, bool or Int32).
                    file_W.Write(m_KidouList.GetLength());
                    foreach (CKidou kidou in m_KidouList.GetKidous())
                    {
                        file_W.Write(kidou.KidouExeFlg);
                        file_W.Write(kidou.KidouSetName);
                        file_W.Write(kidou.KidouCount);
                        file_W.Write(kidou.KidouPath);
                        file_W.Write(kidou.KidouComment);
                        file_W.Write(kidou.KidouStandbyFlg);
                        file_W.Write(kidou.KidouUseFlg);
                        file_W.Write(kidou.KidouToolName);
                        file_W.Write(kidou.KidouToolPath);
                        file_W.Write(kidou.KidouSwitch);
                        file_W.Write(kidou.KidouWinKind);
                        file_W.Write(kidou.KidouWorkFolder);
                        file_W.Write(kidou.KidouKanrenFolder);
                        file_W.Write(kidou.KidouTestSwitch);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as an access error, becomes -1, and miSave_Click reports it.
                return -1;
            }
            return 0;
        }

        //
        // *.dstrファイルを読み込んで一覧を置き換える (正常 0, エラー -1 の時は一覧そのまま)
        //
        internal int DstrRead(string filePath)
        {
            // Records go into a new list, so a read that fails halfway leaves m_KidouList
            // unchanged.
            CKidouList kidouList = new CKidouList();
            try
            {
                using (BinaryReader file_R = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
                {
                    // A file without exactly this header, including one with another format
                    // number, is rejected before any record is read. Returning inside using still
                    // closes the stream.
                    if (file_R.ReadString() != m_DstrHeadCode)
                    {
                        return -1;
                    }
                    // A truncated file throws while reading the records, and the catch turns that
                    // into -1. A negative count reads no records.
                    int j = file_R.ReadInt32();
                    for (int i = 0; i < j; i++)
                    {
                        CKidou kidou = new CKidou();
                        kidou.KidouExeFlg = file_R.ReadBoolean();
                        kidou.KidouSetName = file_R.ReadString();
                        kidou.KidouCount = file_R.ReadInt32();
                        kidou.KidouPath = file_R.ReadString();
                        kidou.KidouComment = file_R.ReadString();
                        kidou.KidouStandbyFlg = file_R.ReadBoolean();
                        kidou.KidouUseFlg = file_R.ReadBoolean();
                        kidou.KidouToolName = file_R.ReadString();
                        kidou.KidouToolPath = file_R.ReadString();
                        kidou.KidouSwitch = file_R.ReadString();
                        kidou.KidouWinKind = file_R.ReadInt32();
                        kidou.KidouWorkFolder = file_R.ReadString();
                        kidou.KidouKanrenFolder = file_R.ReadString();
                        kidou.KidouTestSwitch = file_R.ReadString();
                        kidouList.AddKidou(kidou);
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            // The swap happens only after the whole file has been parsed. ShowKidouList(-1)
            // redraws the list with no row selected.
            m_KidouList = kidouList;
            ShowKidouList(-1);
            return 0;
        }
        #endregion

        #region 設定・バージョン情報

        private void miToMiniTest_CheckedChanged(object sender, EventArgs e)
        {
            // The value is stored only in m_Kankyou and reaches the file through CfgWrite on
            // closing.
            m_Kankyou.ToMiniTest = miToMiniTest.Checked;
        }

        private void miToMiniExe_CheckedChanged(object sender, EventArgs e)
        {
            m_Kankyou.ToMiniExe = miToMiniExe.Checked;
        }

        private void miVersion_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally at the main form's top-left corner and disposed after it
            // closes.
            zallaLin.CVersionDlg dlg = new zallaLin.CVersionDlg();
            dlg.ProgTitle = "ドキュメント スターター";
            dlg.ProgName = "DocStarter";
            dlg.Nendo = "2007";
            dlg.LeftPos = this.Left;
            dlg.TopPos = this.Top;
            dlg.ShowDialog(this);
            dlg.Dispose();
        }
        #endregion
    }
}
