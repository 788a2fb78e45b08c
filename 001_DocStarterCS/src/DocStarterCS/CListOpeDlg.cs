/*
 * Lets the user edit the item list of a ComboBox supplied by the caller. On Load, the combo's
 * items are copied into a ListBox, and the Add, Delete, Up, Down buttons and file drag-and-drop
 * change only that copy. OK writes the copy back into the combo and sets RetCodeDlg to 0. Any
 * other way of closing leaves the combo untouched and RetCodeDlg at -1. Cbox, Title, ListMax and
 * the position must be set before the dialog loads, since Load reads them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DocStarterCS
{
    //
    // コンボボックスリストを編集するためのダイヤログクラス
    //
    public partial class CListOpeDlg : Form
    {
        /// <summary>
        /// Stays -1 until OK is pressed. The caller reads it after the dialog closes to tell OK
        /// from any other way of closing.
        /// </summary>
        int m_RetCodeDlg = -1;

        string m_Title = "";
        /// <summary>
        /// -1 means unset. Load moves the dialog only when both coordinates are zero or more.
        /// </summary>
        int m_LeftPos = -1;
        int m_TopPos = -1;
        /// <summary>
        /// Upper limit on the number of items, enforced by Add and by drag-and-drop. It is 20
        /// unless the caller sets ListMax.
        /// </summary>
        int m_ListMax = 20;

        CKidouDlg m_pform = null;
        ComboBox m_Cbox = null;

        //
        // ダイヤログが閉じられる前に返却される値
        //
        public int RetCodeDlg
        {
            get { return m_RetCodeDlg; }
        }

        //
        // ダイヤログの左上座標
        //
        public int LeftPos
        {
            set { m_LeftPos = value; }
        }
        public int TopPos
        {
            set { m_TopPos = value; }
        }

        //
        // オプションダイヤログへのポインタ
        //
        public CKidouDlg pform
        {
            set { m_pform = value; }
        }

        //
        // コンボボックスリストの最大数
        //
        public int ListMax
        {
            set { m_ListMax = value; }
        }

        //
        // リストを編集するコンボボックス
        //
        public ComboBox Cbox
        {
            set { m_Cbox = value; }
        }

        //
        // ダイヤログタイトル
        //
        public string Title
        {
            set { m_Title = value; }
        }


        //
        // コンストラクタ
        //
        public CListOpeDlg()
        {
            InitializeComponent();
        }


        //
        // CListOpeDlg_Load イベントハンドラ
        //
        private void CListOpeDlg_Load(object sender, System.EventArgs e)
        {
            // ダイヤログ位置が指定されている場合は、その位置に視聴開始ダイヤログを移動します。
            // そうでない場合は指定されていないのでウィンドウズが判断した位置に表示されます。
            //
            if (m_LeftPos >= 0 && m_TopPos >= 0)
            {
                this.Left = m_LeftPos;
                this.Top = m_TopPos;
            }

            // ダイヤログタイトルを表示
            this.Text = m_Title;

            // リストボックスにコンポボックスのリストをコピー
            //
            int i, iMax;
            lbComboList.Items.Clear();
            iMax = m_Cbox.Items.Count;
            if (iMax > 0 && m_Cbox != null)
            {
                for (i = 0; i < iMax; i++)
                {
                    // Each item is cast to string, so the combo must hold only strings or the cast
                    // throws.
                    lbComboList.Items.Add((string)m_Cbox.Items[i]);
                }
            }
        }


        //
        // [キャンセル]ボタンがクリックされた
        //
        private void btCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }


        //
        // [OK]ボタンがクリックされた
        //
        private void btOk_Click(object sender, System.EventArgs e)
        {
            // リストを元の戻す
            //
            if (m_Cbox != null)
            {
                int i, iMax;
                // The combo's text is saved before the items are cleared and restored afterwards.
                // That way the value shown survives the rebuild even if it is no longer in the
                // list.
                string path = m_Cbox.Text;
                m_Cbox.Items.Clear();
                iMax = lbComboList.Items.Count;
                for (i = 0; i < iMax; i++)
                {
                    m_Cbox.Items.Add((string)lbComboList.Items[i]);
                }
                m_Cbox.Text = path;
            }
            m_RetCodeDlg = 0;

            Close();
        }


        //
        // [削除]ボタンがクリックされた
        //
        private void btDel_Click(object sender, EventArgs e)
        {
            int iMax, selectIndex;

            iMax = lbComboList.Items.Count;
            selectIndex = lbComboList.SelectedIndex;
            // With no selection (-1), nothing is removed.
            if (selectIndex >= 0 && selectIndex < iMax)
            {
                lbComboList.Items.RemoveAt(selectIndex);
            }
            iMax = lbComboList.Items.Count;
            if (iMax > 0)
            {
                // The selection stays at the same index, or moves to the new last item when the
                // last one was removed. For example, deleting index 2 of three items selects index
                // 1.
                if (selectIndex < iMax)
                {
                    lbComboList.SelectedIndex = selectIndex;
                }
                else
                {
                    lbComboList.SelectedIndex = iMax - 1;
                }
            }
        }


        //
        // [上へ]ボタンがクリックされた
        //
        private void btUp_Click(object sender, EventArgs e)
        {
            int iMax, selectIndex;

            iMax = lbComboList.Items.Count;
            selectIndex = lbComboList.SelectedIndex;
            if (iMax >= 2)
            {
                // Index 0 and no selection (-1) are ignored. The moved item stays selected at its
                // new place.
                if (selectIndex > 0)
                {
                    string text = (string)lbComboList.Items[selectIndex];
                    lbComboList.Items.RemoveAt(selectIndex);
                    lbComboList.Items.Insert(selectIndex - 1, text);
                    lbComboList.SelectedIndex = selectIndex - 1;
                }
            }
        }


        //
        // [下へ]ボタンがクリックされた
        //
        private void btDown_Click(object sender, EventArgs e)
        {
            int iMax, selectIndex;

            iMax = lbComboList.Items.Count;
            selectIndex = lbComboList.SelectedIndex;
            // Ignored for the last item or when nothing is selected. For example, index 0 of
            // [A,B,C] gives [B,A,C] with index 1 selected.
            if (selectIndex >= 0 && selectIndex < iMax - 1)
            {
                string text = (string)lbComboList.Items[selectIndex];
                lbComboList.Items.RemoveAt(selectIndex);
                lbComboList.Items.Insert(selectIndex + 1, text);
                lbComboList.SelectedIndex = selectIndex + 1;
            }
        }


        //
        // [追加]ボタンがクリックされた
        //
        private void btAdd_Click(object sender, EventArgs e)
        {
            int i, iMax;
            DialogResult result;
            string path = "";

            folderBrowserDialog1.Description = "アイテムを追加します";
            result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                path = folderBrowserDialog1.SelectedPath;

                iMax = lbComboList.Items.Count;
                // The limit is checked before the duplicate search, so a full list reports the
                // limit even for a path it already holds.
                if (m_ListMax > iMax)
                {
                    // 同じものは追加しない
                    //
                    for (i = 0; i < iMax; i++)
                    {
                        // The comparison is an exact, case-sensitive string match.
                        if ((string)lbComboList.Items[i] == path)
                        {
                            break;
                        }
                    }
                    // The loop ends with i equal to iMax only when no item matched.
                    if (i == iMax)
                    {
                        lbComboList.Items.Add(path);

                        lbComboList.SelectedIndex = lbComboList.Items.Count - 1;

                    }
                    else
                    {
                        string psMsg;
                        psMsg = string.Format("重複登録は控えています。\r\n[{0}]", path);
                        MessageBox.Show(psMsg, "操作エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    string psMsg;
                    psMsg = string.Format("登録できる最大数({0})を超えました。", m_ListMax);
                    MessageBox.Show(psMsg, "登録制限エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        //
        // リストへドロップされました
        //
        private void lbComboList_DragDrop(object sender, DragEventArgs e)
        {
            int i, j;
            int fileN, fileMax;
            int iLast;
            string psMsg;

            iLast = lbComboList.Items.Count;
            // FileDrop data lists dropped files and folders alike, and both are added as they are.
            string[] sArray = (string[])e.Data.GetData(DataFormats.FileDrop);
            fileMax = sArray.GetLength(0);
            // Each path is checked on its own: a duplicate shows a message and the loop moves on,
            // while reaching ListMax shows a message and stops. For example, with 18 items and
            // ListMax 20, dropping three new paths adds two and reports the limit for the third.
            for (fileN = 0; fileN < fileMax; fileN++)
            {
                // 同じものは追加しない
                //
                j = lbComboList.Items.Count;
                if (m_ListMax > j)
                {
                    for (i = 0; i < j; i++)
                    {
                        if ((string)lbComboList.Items[i] == sArray[fileN])
                        {
                            break;
                        }
                    }
                    if (i == j)
                    {
                        lbComboList.Items.Add(sArray[fileN]);
                    }
                    else
                    {
                        psMsg = "指定された中に重複するものがありました。";
                        MessageBox.Show(psMsg, "操作エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    psMsg = string.Format("登録できる最大数({0})を超えました。", m_ListMax);
                    MessageBox.Show(psMsg, "登録制限エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                }
            }

            // ファイル追加があった場合は、追加した最初のファイルを選択したようにする
            j = lbComboList.Items.Count;
            // iLast is the count before the drop, which is also the index of the first path added.
            if (j - iLast > 0)
            {
                lbComboList.SelectedIndex = iLast;
            }
        }


        //
        // リストへでのドラッグ開始
        //
        private void lbComboList_DragEnter(object sender, DragEventArgs e)
        {
            // ドラッグデータにファイルが含まれているかチェックする
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ドラッグドロップ操作をコピーに設定する
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                // 許可しないドラッグドロップ操作に設定する
                e.Effect = DragDropEffects.None;
            }
        }
    }
}
