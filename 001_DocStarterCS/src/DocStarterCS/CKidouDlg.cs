/*
 * Edits one launch entry held in a CKidou object. On load it either resets the entry to defaults
 * (Operation 0) or shows the entry the caller passed through KidouItem (Operation 1), copying each
 * of its properties into the controls. The user fills in a document path, an optional tool with
 * its switch string, a work folder and a related path, helped by file and folder dialogs, drag and
 * drop, and two combo lists that UpdateCombo keeps most-recent-first and capped. OK copies the
 * controls back into the same CKidou object, which the caller reads from KidouItem afterwards. The
 * trial button checks the paths and starts a Process with the current settings without storing
 * them in the entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace DocStarterCS
{
    public partial class CKidouDlg : Form
    {
        #region フィールド
        /// <summary>
        /// Left screen position for the dialog; -1 means unset, and Load applies the position only
        /// when both this and m_TopPos are 0 or more.
        /// </summary>
        private int m_LeftPos = -1;                                         // 計算書処理フレームフォーム表示位置左ポジション
        /// <summary>
        /// Top position paired with m_LeftPos; while either stays at the default -1, the form keeps
        /// its own start position.
        /// </summary>
        private int m_TopPos = -1;                                          // 計算書処理フレームフォーム表示位置上ポジション
        /// <summary>
        /// Parent DocStarter, used only for StartOpenFolder by the open buttons; it stays null
        /// until FormClass is set.
        /// </summary>
        private DocStarter m_FormClass = null;                              // フレームフォームクラスのポインタ
        /// <summary>
        /// 0 adds, 1 edits, and any other value makes Load show an error and cancel; as an int
        /// field it is 0 when Operation is never set, so the dialog then starts in add mode.
        /// </summary>
        private int m_Operation;                                            // 操作ID (0追加/1編集)
        /// <summary>
        /// The entry being edited; OK writes the controls into this same object, so the caller
        /// reads the result through KidouItem once the dialog returns OK.
        /// </summary>
        private CKidou m_kidouItem = new CKidou();                          // 編集するアイテムのクラス変数
        /// <summary>
        /// Cap on the related-path combo list, passed both to UpdateCombo and to the list editing
        /// dialog.
        /// </summary>
        private int m_KanrenFolderMax = 20;                                 // 登録できる関連フォルダボックスのリストサイズ
        /// <summary>
        /// Cap on the tool path combo list, used the same two ways for cbToolPath.
        /// </summary>
        private int m_ToolpathMax = 20;                                     // 登録できるツールパスボックスのリストサイズ
        #endregion
        #region プロパティー

        #region FormClass
        /// <summary>
        /// Write-only; it must be set before the work, related, document or tool open buttons are
        /// used, as each of them calls into it.
        /// </summary>
        public DocStarter FormClass
        {
            set
            {
                //  DocStarterクラスのポインタを親より継承
                m_FormClass = value;
            }
        }
        #endregion
        #region LeftPos
        /// <summary>
        /// Write-only; it takes effect only in Load and only together with a non-negative TopPos.
        /// </summary>
        public int LeftPos
        {
            set
            {
                // 計算書処理フレームフォーム表示位置の左を親より継承
                m_LeftPos = value;
            }
        }
        #endregion
        #region TopPos
        public int TopPos
        {
            set
            {
                // 計算書処理フレームフォーム表示位置の上を親より継承
                m_TopPos = value;
            }
        }
        #endregion
        #region Operation
        /// <summary>
        /// Write-only and read once in Load, so it must be set before the form is shown.
        /// </summary>
        public int Operation
        {
            set
            {
                // 操作IDを親より継承
                m_Operation = value;
            }
        }
        #endregion
        #region KidouItem
        /// <summary>
        /// The caller may pass an existing entry in for editing; in add mode Load resets every
        /// field it shows, so values passed in that way are discarded.
        /// </summary>
        internal CKidou KidouItem
        {
            get
            {
                return m_kidouItem;
            }
            set
            {
                // The setter replaces the object itself, so OK then writes into the caller's
                // instance rather than the one created with the field.
                m_kidouItem = value;
            }
        }

        #endregion

        #endregion

        public CKidouDlg()
        {
            // Only builds the controls; the entry is not copied into them until the Load event,
            // after the caller has set the properties.
            InitializeComponent();
        }

        #region イベント処理メソッド

        #region フォームのイベント処理メソッド
        // ***********************************************************
        // * ロード利時の処理
        // ***********************************************************
        private void CKidouDlg_Load(object sender, EventArgs e)
        {
            //  操作IDが追加の場合
            switch (m_Operation)
            {
                // Add mode: each shown field is reset, so the switch default below is the only
                // non-empty value a new entry starts with.
                case 0:
                    // 変数の初期化
                    m_kidouItem.KidouExeFlg = false;
                    m_kidouItem.KidouSetName = "";
                    m_kidouItem.KidouCount = 0;
                    m_kidouItem.KidouPath = "";
                    m_kidouItem.KidouComment = "";
                    m_kidouItem.KidouStandbyFlg = false;
                    m_kidouItem.KidouUseFlg = false;
                    m_kidouItem.KidouToolName = "";
                    m_kidouItem.KidouToolPath = "";
                    // The %1 placeholder wrapped in double quotes; once copied into the trial
                    // switch, %1 becomes the document path, and the quotes keep a path with spaces
                    // together as one argument.
                    m_kidouItem.KidouSwitch = "\"%1\"";
                    // 0 is the first item of cbWinKind, the normal window.
                    m_kidouItem.KidouWinKind = 0;
                    m_kidouItem.KidouWorkFolder = "";
                    m_kidouItem.KidouKanrenFolder = "";
                    m_kidouItem.KidouTestSwitch = "";
                    break;
                // Edit mode keeps the values the caller passed in through KidouItem.
                case 1:
                    //  操作IDが編集の場合
                    break;
                // Any other Operation value: the error is shown, Cancel becomes the result and the
                // form is closed.
                default:
                    //  操作IDが不正の場合
                    MessageBox.Show("CKidouDlg:オペレーション番号が不当です。");
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }

            // 各変数データをフォームの各アイテムにセット
            ckExeFlg.Checked = m_kidouItem.KidouExeFlg;
            txSetName.Text = m_kidouItem.KidouSetName;
            // NumericUpDown throws if the stored count lies outside 0 to 36000 (its designer
            // limits); 36000 tenths of a second, the unit on its label, is one hour.
            nuDelayCount.Value = m_kidouItem.KidouCount;
            txDocPath.Text = m_kidouItem.KidouPath;
            txComment.Text = m_kidouItem.KidouComment;
            ckStandbyFlg.Checked = m_kidouItem.KidouStandbyFlg;
            ckUseFlg.Checked = m_kidouItem.KidouUseFlg;
            txToolName.Text = m_kidouItem.KidouToolName;
            // Setting this raises TextChanged, which, when the text names an existing file, fills
            // the tool name if it is empty and overwrites the work folder with the tool's folder.
            cbToolPath.Text = m_kidouItem.KidouToolPath;
            txSwitch.Text = m_kidouItem.KidouSwitch;
            txTestSwitch.Text = m_kidouItem.KidouTestSwitch;
            //	ウィンドウの種類が0未満か3以上の場合
            if (m_kidouItem.KidouWinKind < 0 || m_kidouItem.KidouWinKind >= 3)
            {
                //	ウィンドウの種類を0に設定
                m_kidouItem.KidouWinKind = 0;
            }
            // Clamped just above, so a stored 5 becomes 0; indexes 0, 1 and 2 match the items
            // normal, minimized and maximized in cbWinKind.
            cbWinKind.SelectedIndex = m_kidouItem.KidouWinKind;
            // Must stay after the tool path line above: the work folder restored here replaces the
            // one TextChanged derived from the tool path, so the saved value is what shows.
            txWorkFolder.Text = m_kidouItem.KidouWorkFolder;
            // Only the combo's text is restored; its list items are not filled from the entry
            // here.
            cbKanrenFolder.Text = m_kidouItem.KidouKanrenFolder;

            //	ウィンドウの位置の左と上が０以上の場合
            if (m_LeftPos >= 0 && m_TopPos >= 0)
            {
                //	表示位置の左と上に指定位置
                this.Left = m_LeftPos;
                // Applied only when the caller gave both coordinates.
                this.Top = m_TopPos;
            }

            // ツール専用スイッチメンバーの利用可否をツール使用可否の状態に合わせる
            txTestSwitch.Enabled = ckUseFlg.Checked;
            // Done here as well as in ckUseFlg_CheckedChanged, because assigning Checked the value
            // it already has (false in add mode) raises no CheckedChanged.
            btSwitchCopy.Enabled = ckUseFlg.Checked;


        }
        #endregion

        #region 各種ボタンイベント
        // ***********************************************************
        // * OKボタンクリックイベント
        // ***********************************************************
        private void btOk_Click(object sender, EventArgs e)
        {
            //  イベントを継承したコントロールのデータを変数にセットし
            //  親クラスのリスト変数に追加又は更新する
            m_kidouItem.KidouExeFlg = ckExeFlg.Checked;
            // Writes the controls into m_kidouItem in place; the designer gives btOk the OK dialog
            // result, so the caller sees OK when this handler closes the form.
            m_kidouItem.KidouSetName = txSetName.Text;
            // Value stays within the control's 0 to 36000 range, so the cast to int cannot
            // overflow.
            m_kidouItem.KidouCount = (int)nuDelayCount.Value;
            m_kidouItem.KidouPath = txDocPath.Text;
            m_kidouItem.KidouComment = txComment.Text;
            m_kidouItem.KidouStandbyFlg = ckStandbyFlg.Checked;
            m_kidouItem.KidouUseFlg = ckUseFlg.Checked;
            m_kidouItem.KidouToolName = txToolName.Text;
            m_kidouItem.KidouToolPath = cbToolPath.Text;
            m_kidouItem.KidouSwitch = txSwitch.Text;
            m_kidouItem.KidouTestSwitch = txTestSwitch.Text;

            //	ウィンドウの種類が最小化の場合は1
            m_kidouItem.KidouWinKind = 0;
            // The kind comes from the item text, not SelectedIndex; any text other than the two
            // compared here, such as a typed value, leaves 0.
            if (cbWinKind.Text == "最小化")
            {
                m_kidouItem.KidouWinKind = 1;
            }
            //	ウィンドウの種類が最大化の場合は2
            if (cbWinKind.Text == "最大化")
            {
                m_kidouItem.KidouWinKind = 2;
            }

            m_kidouItem.KidouWorkFolder = txWorkFolder.Text;
            // The combo's text is saved whether or not it was ever filed in the list.
            m_kidouItem.KidouKanrenFolder = cbKanrenFolder.Text;
            //	ダイアログを閉じる
            Close();
        }
        // ***********************************************************
        // * キャンセルボタンクリックイベント
        // ***********************************************************
        private void btCancel_Click(object sender, EventArgs e)
        {
            //	ダイアログを閉じる
            Close();
        }
        // ***********************************************************
        // *  ドキュメント・テキストボックスへのドラッグ＆ドロップ処理
        // ***********************************************************
        private void txDocPath_DragDrop(object sender, DragEventArgs e)
        {
            //	ドラッグ＆ドロップされたアイテムのネームを取得
            string[] dropFilePaths = (string[])e.Data.GetData
                                     (DataFormats.FileDrop);
            //	ドラッグ＆ドロップされたアイテムの要素数を取得
            int max = dropFilePaths.GetLength(0);
            //	要素数が１以上有る場合
            if (max >= 1)
            {
                // DragEnter allows a drop only for file-drop data, so the array read above is
                // present; only the first of several dropped items is used, and CommonSetDocPath
                // fills the set name and may fill the tool fields too.
                CommonSetDocPath(dropFilePaths[0]);
            }

        }
        // ***********************************************************
        // *  ドキュメント・テキストボックスへのドラッグ開始処理
        // ***********************************************************
        private void txDocPath_DragEnter(object sender, DragEventArgs e)
        {
            //	ドラッグアイテムがＯＫの場合
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //	ドラッグ時のマウス形状をコピーにする
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                //	ドラッグ時のマウス形状を禁止にする
                e.Effect = DragDropEffects.None;
            }


        }
        // ***********************************************************
        // *  作業フォルダ・テキストボックスへのドラッグ＆ドロップ処理
        // ***********************************************************
        private void txWorkFolder_DragDrop(object sender, DragEventArgs e)
        {
            //	ドラッグ＆ドロップされたアイテムのネームを取得
            string[] dropFilePaths = (string[])e.Data.GetData
                                     (DataFormats.FileDrop);
            //	ドラッグ＆ドロップされたアイテムの要素数を取得
            int max = dropFilePaths.GetLength(0);
            //	要素数が１以上有る場合
            if (max >= 1)
            {
                //  アイテムの実態存在チェック
                if (Directory.Exists(dropFilePaths[0]))
                {
                    //	ドロップされたアイテムのネームを記入
                    txWorkFolder.Text = dropFilePaths[0];
                }
                else
                {
                    // Files dropped here are refused; only an existing folder is taken as the work
                    // folder.
                    string msg = string.Format("以下の指定されたアイテムはフォルダではありません。\r\n[{0}]", dropFilePaths[0]);

                    // 異常を知らせる
                    MessageBox.Show(msg, "操作エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        }
        // ***********************************************************
        // *  作業フォルダ・テキストボックスへのドラッグ開始処理
        // ***********************************************************
        private void txWorkFolder_DragEnter(object sender, DragEventArgs e)
        {
            //	ドラッグアイテムがＯＫの場合
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //	ドラッグ時のマウス形状をコピーにする
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                //	ドラッグ時のマウス形状を禁止にする
                e.Effect = DragDropEffects.None;
            }
        }
        // ***********************************************************
        // *  お試し起動ボタンクリックイベント
        // ***********************************************************
        private void btTestStart_Click(object sender, EventArgs e)
        {
            // Tries the current settings without storing them: first the document or tool must
            // exist, then the work folder if one is given, then the tool path when the tool box is
            // checked, and only then is a Process started. With a tool the arguments come from the
            // trial switch, not the saved one: %2 becomes the related path, then %1 the document
            // path, or, when no %1 is left, each bare % does; e.g. "%1" -o %2 with document
            // doc.txt and related out gives "doc.txt" -o out. Messages collect here and are shown
            // at the end instead of launching.
            string errMsg = "";
            //	登録ドキュメントが空欄の場合
            if (txDocPath.Text.Length == 0)
            {
                //  ツール使用フラグがチェックされている場合
                if (ckUseFlg.Checked)
                {
                    //  ファイルの存在確認
                    if (System.IO.File.Exists(cbToolPath.Text) == false)
                    {
                        //	終了メッセージにファイルが無い場合の文言を記入
                        errMsg += "指定のツールが空欄もしくは見つかりません。\r\n";
                    }
                }
                else
                {
                    //	ツール実行でない場合
                    errMsg += "登録ドキュメントファイルが空欄でツールの使用が指定されていません。\r\n";
                }

            }
            else
            {
                //  登録ドキュメントの存在チェック
                if (System.IO.File.Exists(txDocPath.Text) == false
                 && System.IO.Directory.Exists(txDocPath.Text) == false)
                {
                    //		登録ドキュメントに直接アクセスできない場合
                    SelteVel.FileAccLib pFileAcc =
                        new SelteVel.FileAccLib();

                    //  パスをメディア，フォルダ，シートショート形名，拡張子に分割
                    SelteVel.FileAccLib.structSPLITPATH spltPath =
                        new SelteVel.FileAccLib.structSPLITPATH(txDocPath.Text);
                    // A path that is neither file nor folder is split so its parent folder and
                    // name can be checked for a wildcard pattern.
                    pFileAcc.SplitPath(ref spltPath);

                    //  メディア
                    string sMedia = spltPath.Media + spltPath.Folder;

                    //  ファイル名
                    string sName = "";
                    //  拡張子が存在する場合
                    if (spltPath.Ext.Length > 0)
                    {
                        // FileShi holds the name without its extension, so the dot is put back
                        // only when SplitPath found an extension.
                        sName = spltPath.FileShi + "." + spltPath.Ext;
                    }
                    else
                    {
                        sName = spltPath.FileShi;
                    }

                    //  フォルダが実在しないか、ワイルドカード指定でない場合
                    if (!Directory.Exists(sMedia) ||
                        (!sName.Contains("*") && !sName.Contains("?")))
                    {
                        // Accepted only when the folder exists and the name holds * or ?; e.g.
                        // *.log in an existing folder passes, while a plain name that does not
                        // exist, or a pattern in a missing folder, fails.
                        errMsg += "登録ドキュメントにアクセスできません。\r\n";
                    }

                }
            }

            //	ここまででエラーが無い場合
            if (errMsg.Length == 0)
            {
                //  作業フォルダが指定されていて空欄でも無く、フォルダが存在しない場合
                if (txWorkFolder.Text.Length > 0
                 && System.IO.Directory.Exists(txWorkFolder.Text) == false)
                {

                    //	終了メッセージにフォルダが無い場合の文言を記入
                    errMsg = "指定されている作業フォルダが見つかりません。";
                }
                else
                {
                    //  ツール使用フラグがチェックされている場合
                    if (ckUseFlg.Checked)
                    {
                        //	ツール名が空欄であれば
                        if (cbToolPath.Text.Length == 0)
                        {
                            //	終了メッセージにツール名未記入の文言を記入
                            errMsg = "ツールパス名が指定されていません。";
                        }
                        //  ファイルの存在確認
                        else if (System.IO.File.Exists(cbToolPath.Text) == false)
                        {
                            //	終了メッセージにファイルが無い場合の文言を記入
                            errMsg = "ツールパスのファイルが見つかりません。";
                        }

                    }

                    //	ツールの確認でエラーが無い場合
                    if (errMsg.Length == 0)
                    {
                        //	窓種が通常の場合
                        ProcessWindowStyle winStyle = ProcessWindowStyle.Normal;
                        //	窓種が最小化の場合
                        if (cbWinKind.Text == "最小化")
                        {
                            // Compared by text as in btOk_Click, so a typed value falls back to
                            // Normal.
                            winStyle = ProcessWindowStyle.Minimized;
                        }
                        //	窓種が最大化の場合
                        if (cbWinKind.Text == "最大化")
                        {
                            winStyle = ProcessWindowStyle.Maximized;
                        }

                        //	プロセスクラスを生成
                        Process exeProcess = new Process();

                        //	ツール使用フラグが未チェックの場合
                        if (ckUseFlg.Checked == false)
                        {
                            //	実行ファイルにドキュメントファイルのパスを記入
                            exeProcess.StartInfo.FileName = txDocPath.Text;
                            //	出力ウィンドウのスタイルを指定
                            exeProcess.StartInfo.WindowStyle = winStyle;
                            //	作業用ディレクトリを指定
                            exeProcess.StartInfo.WorkingDirectory = txWorkFolder.Text;
                        }
                        else
                        {
                            //	ツール使用フラグがチェックされている場合

                            //	実行ファイルにツールファイルのパスを記入
                            exeProcess.StartInfo.FileName = cbToolPath.Text;
                            //	スイッチ文字列をテンポラリ変数に記入
                            string toolSwitch = txTestSwitch.Text;
                            //	引数文字列の中に第２引数文字列が含まれている場合
                            if (toolSwitch.IndexOf("%2") != -1)
                            {
                                //	引数文字列の中に第２引数文字列を第２引数に置き換える
                                toolSwitch =
                                    toolSwitch.Replace("%2", cbKanrenFolder.Text);
                            }
                            //	引数文字列の中に第１引数文字列が含まれている場合
                            if (toolSwitch.IndexOf("%1") != -1)
                            {
                                //	引数文字列の中に第１引数文字列を第１引数に置き換える
                                toolSwitch =
                                    toolSwitch.Replace("%1", txDocPath.Text);
                            }
                            else
                            {
                                //	引数文字列の中に％が含まれている場合
                                if (toolSwitch.IndexOf("%") != -1)
                                {
                                    //	引数文字列の中に%を第１引数に置き換える
                                    toolSwitch =
                                        toolSwitch.Replace("%", txDocPath.Text);
                                }
                            }
                            //	引数に引数文字列を代入
                            exeProcess.StartInfo.Arguments = toolSwitch;
                            //	出力ウィンドウのスタイルを指定
                            exeProcess.StartInfo.WindowStyle = winStyle;
                            //	作業用ディレクトリを指定
                            exeProcess.StartInfo.WorkingDirectory = txWorkFolder.Text;
                        }

                        //	例外処理
                        try
                        {

                            //	プロセスを起動する
                            exeProcess.Start();
                        }
                        catch (Exception)
                        {
                            //	終了メッセージに起動エラーの文言を記入
                            errMsg = string.Format("起動処理でエラーが発生しました。\r\n >> {0}\r\n\r\n", exeProcess.StartInfo.FileName);

                            // Without a tool the document itself was started, so the extra note
                            // points to a missing file-type association.
                            if (ckUseFlg.Checked == false)
                            {
                                errMsg += "指定の拡張子は\r\nウィンドウズ標準で関連付けがなされていない可能性があります。";
                            }

                        }
                        // Disposing releases this Process object only; the started program keeps
                        // running.
                        exeProcess.Dispose();
                    }
                }
            }

            //	エラーメッセージが有る場合
            if (errMsg.Length != 0)
            {
                //	問い合わせ画面に終了メッセージを表示
                MessageBox.Show(errMsg, "設定エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        // ***********************************************************
        // *  「ファイル参照」ボタン
        // ***********************************************************
        private void btDocPath_Click(object sender, EventArgs e)
        {
            // 設定ダイアログ
            this.openFileDialog1.CheckFileExists = true;
            // Reset on each use because btKanrenFile_Click leaves the shared dialog with
            // CheckFileExists off; the filter here allows any file.
            this.openFileDialog1.Filter = "ドキュメントファイル全て(*.*)|*.*";
            // Clears the name left by the previous use of the shared dialog.
            this.openFileDialog1.FileName = "";
            DialogResult ret = openFileDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                // A chosen file goes through the same path as a dropped one.
                CommonSetDocPath(openFileDialog1.FileName);
            }

        }
        // ***********************************************************
        // *  共有化ドキュメントパス設定処理
        // ***********************************************************
        private void CommonSetDocPath(string docpath)
        {

            // Sets the document path and derives other fields from it. When SplitPath reports Kind
            // 1 with an exe extension (compared in lower case) and both tool fields are empty, the
            // program also becomes the tool with an empty switch; the tool name is set before the
            // tool path, so the TextChanged handler, which fills the name only when empty, keeps
            // it, though that handler still sets the work folder to the program's folder.
            SelteVel.FileAccLib pFileAcc =
                new SelteVel.FileAccLib();
            //	SplitPath構造体
            SelteVel.FileAccLib.structSPLITPATH splitPath =
                new SelteVel.FileAccLib.structSPLITPATH();


            //	文字列変換
            splitPath.Path = docpath;
            // The set name gains the file name without extension: an empty name becomes e.g.
            // report, while an existing Weekly becomes Weekly report, and each further pick
            // appends again.
            pFileAcc.SplitPath(ref splitPath);

            //	ドキュメントパスを記入
            txDocPath.Text = docpath;

            //	設定名が空欄の場合
            if (txSetName.Text.Length == 0)
            {
                //	設定名にファイル名を記入
                txSetName.Text = splitPath.FileShi;
            }
            else
            {
                //	設定名の後に空白とファイル名を追加
                txSetName.Text = txSetName.Text + " " + splitPath.FileShi;
            }

            //	拡張子にEXEが記入されていて、ツール名が空欄の場合
            if (splitPath.Kind == 1
            && splitPath.Ext.Length > 0
            && splitPath.Ext.ToLower() == "exe"
            && txToolName.Text.Length == 0
            && cbToolPath.Text.Length == 0)
            {
                //	ファイル名
                txToolName.Text = splitPath.FileShi;
                //	ツールパスにドキュメントパスを記入
                cbToolPath.Text = docpath;
                //	ツール使用フラグを図示する
                ckUseFlg.Checked = true;
                //	スイッチに空白を記入
                txSwitch.Text = "";
            }
            // Any document set this way, by dialog or drop, turns the run flag on.
            if (!ckExeFlg.Checked)
            {
                //	実行対象フラグを図示
                ckExeFlg.Checked = true;
            }
        }
        // ***********************************************************
        // *  「ツール参照」ボタン
        // ***********************************************************
        private void btToolPath_Click(object sender, EventArgs e)
        {
            // 設定ダイアログ
            this.openFileDialog1.CheckFileExists = true;
            // Same shared dialog, filtered to .exe with an all-files option; CheckFileExists is
            // turned on for the reason given in btDocPath_Click.
            this.openFileDialog1.Filter =
                "実行ファイル(*.exe)|*.exe|全て(*.*)|*.*";
            this.openFileDialog1.FileName = "";
            DialogResult ret = openFileDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                //  アイテムの実態存在チェック
                if (System.IO.File.Exists(openFileDialog1.FileName))
                {
                    // Skipped when the path is unchanged, so choosing the current tool again
                    // neither reruns the TextChanged work nor reorders the list.
                    if (cbToolPath.Text != openFileDialog1.FileName)
                    {
                        //	選択されたアイテムのネームを記入
                        cbToolPath.Text = openFileDialog1.FileName;
                        // The text is set first because UpdateCombo files whatever the combo's
                        // text is; the assignment also raises TextChanged, which fills the tool
                        // name and work folder.
                        UpdateCombo(cbToolPath, m_ToolpathMax);
                    }
                }
                else
                {
                    // The dialog itself requires an existing file, so this branch is reached only
                    // if that file cannot be found at this check.
                    string msg = string.Format("指定された実行ファイルには現在アクセスできません。\r\n[{0}]", openFileDialog1.FileName);

                    // 異常を知らせる
                    MessageBox.Show(msg, "操作エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }

        }
        // ***********************************************************
        // *  共有化ツールパス設定処理
        // ***********************************************************
        private void CommonSetToolPath(string toolpath)
        {

            // Called only from cbToolPath_TextChanged for an existing file: it fills the tool name
            // from the file name when that is empty, and always replaces the work folder with
            // Media plus Folder from SplitPath, dropping any folder entered earlier.
            SelteVel.FileAccLib pFileAcc =
                new SelteVel.FileAccLib();
            //	SplitPath構造体
            SelteVel.FileAccLib.structSPLITPATH splitPath =
                new SelteVel.FileAccLib.structSPLITPATH();


            //	文字列変換
            splitPath.Path = toolpath ;
            pFileAcc.SplitPath(ref splitPath);

            //	ツール名が空欄の場合
            if (txToolName.Text.Length == 0)
            {
                //  ファイル名
                txToolName.Text = splitPath.FileShi;
            }
            //	ツールパスの親フォルダを記入
            txWorkFolder.Text = splitPath.Media + splitPath.Folder;

        }
        // ***********************************************************
        // *  「作業フォルダ参照」ボタン
        // ***********************************************************
        private void btWorkFolder_Click(object sender, EventArgs e)
        {
            // 設定フォルダダイアログ
            this.folderBrowserDialog1.Description =
                "ツールプログラムが作業領域に使用するフォルダを指定してください。\r\n" +
                "通常はツールのインストールフォルダが一般的なようです。";

            //	ダイアログ表示
            DialogResult ret = folderBrowserDialog1.ShowDialog();
            // The folder dialog is shared by four buttons, so each one sets its own description
            // before showing it.
            if (ret == DialogResult.OK)
            {
                //  アイテムの実態存在チェック
                if (Directory.Exists(folderBrowserDialog1.SelectedPath))
                {
                    //	選択されたフォルダのネームを記入
                    txWorkFolder.Text = folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    // Only a folder that exists is taken; anything else leaves the work folder as
                    // it was.
                    string msg = string.Format("以下の指定されたアイテムはフォルダではありません。\r\n[{0}]", folderBrowserDialog1.SelectedPath);

                    // 異常を知らせる
                    MessageBox.Show(msg, "操作エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        // ***********************************************************
        // *  「フォルダ参照」ボタン
        // ***********************************************************
        private void btDocFolderPath_Click(object sender, EventArgs e)
        {
            // 設定フォルダダイアログ

            this.folderBrowserDialog1.Description = "登録ドキュメントとしてフォルダを指定するダイアログです。";
            //	ダイアログ表示
            DialogResult ret = folderBrowserDialog1.ShowDialog();

            //	OKボタンが押された場合
            if (ret == DialogResult.OK)
            {
                // A folder chosen as the document goes through CommonSetDocPath as well, so its
                // name is appended to the set name and the run flag is set.
                CommonSetDocPath(folderBrowserDialog1.SelectedPath);
            }
        }
        // ***********************************************************
        // *  「関連フォルダ参照」ボタン
        // ***********************************************************
        private void btKanrenFolder_Click(object sender, EventArgs e)
        {
            // 設定フォルダダイアログ
            folderBrowserDialog1.Description = "関連フォルダを指定してください。";
            DialogResult ret = this.folderBrowserDialog1.ShowDialog();

            //	OKボタンが押された場合
            if (ret == DialogResult.OK)
            {
                //	フォルダパス名をテキストボックスに記入
                cbKanrenFolder.Text = folderBrowserDialog1.SelectedPath;
                // The text is filled even for a missing folder; only an existing one is filed in
                // the list, while a missing one draws a notice instead.
                if (Directory.Exists(folderBrowserDialog1.SelectedPath))
                {
                    UpdateCombo(cbKanrenFolder, m_KanrenFolderMax);
                }
                else
                {
                    string msg = string.Format("指定されたフォルダには現在アクセスできません。\r\n[{0}]", folderBrowserDialog1.SelectedPath);

                    // 異常を知らせる
                    MessageBox.Show(msg, "注意", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }

        // ***********************************************************
        // *  関連フォルダ・テキストボックスへのドラッグ＆ドロップ処理
        // ***********************************************************
        private void cbKanrenFolder_DragDrop(object sender, DragEventArgs e)
        {
            //	ドラッグ＆ドロップされたアイテムのネームを取得
            string[] dropFilePaths = (string[])e.Data.GetData
                                     (DataFormats.FileDrop);
            //	ドラッグ＆ドロップされたアイテムの要素数を取得
            int max = dropFilePaths.GetLength(0);
            //	要素数が１以上有る場合
            if (max >= 1)
            {
                //  アイテムの実態存在チェック
                if (Directory.Exists(dropFilePaths[0]) ||
                    System.IO.File.Exists(dropFilePaths[0]))
                {

                    // Unlike the work folder box, this accepts a file or a folder.
                    cbKanrenFolder.Text = dropFilePaths[0];
                    // Files the dropped path at the top of the list, capped at m_KanrenFolderMax.
                    UpdateCombo(cbKanrenFolder, m_KanrenFolderMax);
                }
                else
                {
                    // Neither file nor folder: the text is left as it was.
                    string msg = string.Format("指定されたドキュメントにアクセスできません。\r\n[{0}]", dropFilePaths[0]);

                    // 異常を知らせる
                    MessageBox.Show(msg, "操作エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        // ***********************************************************
        // *  関連フォルダ・テキストボックスへのドラッグ開始処理
        // ***********************************************************
        private void cbKanrenFolder_DragEnter(object sender, DragEventArgs e)
        {
            //	ドラッグアイテムがＯＫの場合
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //	ドラッグ時のマウス形状をコピーにする
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                //	ドラッグ時のマウス形状を禁止にする
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion

        #endregion

        #region 汎用メソッド
        // ***********************************************************
        // * コンボボックスの更新
        // ***********************************************************
        /// <summary>
        /// コンボボックスの入力値をリストの先頭に登録する
        /// </summary>
        /// <param name="combo">指定コンボボックス変数</param>
        /// <param name="ListMax">コンボボックスに登録するリストの最大数</param>
        private void UpdateCombo(ComboBox combo, int ListMax)
        {
            // Moves the combo's current text to the top of its list and trims the list to ListMax.
            // With items A, B, C and ListMax 3: text B gives B, A, C; text A leaves the list as
            // is; new text D is inserted to give D, A, B, C, then the one item past the cap is
            // removed to leave D, A, B. Empty text is filed like any other value.
            int i, j;
            //  コンボボックスのテキスト入力値を変数に記入
            string inputStr = combo.Text;
            //  リストに登録されているキャプションの最初から繰返し処理
            for (i = 0; i < combo.Items.Count; i++)
            {
                //	入力値と登録値とが一致の時
                if ((string)combo.Items[i] == inputStr)
                {
                    //	比較処理終了
                    break;
                }
            }
            //  一致項目が見つかった場合
            if (i != combo.Items.Count)
            {
                //  一番目の項目でない場合
                if (i > 0)
                {
                    // 一致項目を消去し，一番目に入力値整列型で登録
                    combo.Items.RemoveAt(i);
                    combo.Items.Insert(0, inputStr);
                    // The text is assigned again after the list change so the box keeps showing
                    // the input.
                    combo.Text = inputStr;
                }
            }
            else
            {
                // 一致が見つからないので，一番目に入力値で登録
                combo.Items.Insert(0, inputStr);
            }

            //	リストの項目数が最大数を超えた場合
            if (combo.Items.Count > ListMax)
            {
                //	最大数を超えた項目の数を変数に記入
                j = combo.Items.Count - ListMax;
                // Always removes at index ListMax, since each removal shifts the next surplus item
                // into that slot; j counts how many to remove.
                for (i = 0; i < j; i++)
                {
                    //	リストの中から最大数を超えた項目を削除
                    combo.Items.RemoveAt(ListMax);
                }
                //	テキストに入力値を再設定
                combo.Text = inputStr;
            }
        }

        #endregion

        #region 他ダイアログ表示メソッド
        // ***********************************************************
        // * 関連パスリスト編集ダイアログ表示 
        // ***********************************************************
        private void btKanrenEdit_Click(object sender, EventArgs e)
        {

            //	フレームフォームを表示
            CListOpeDlg listOpeForm = new CListOpeDlg();
            // Hands the list editor this form, its position, the combo box and the same cap
            // UpdateCombo uses; ShowDialog blocks until the editor closes.
            listOpeForm.pform = this;
            //	位置関連
            listOpeForm.LeftPos = this.Left;
            listOpeForm.TopPos = this.Top;

            listOpeForm.ListMax = m_KanrenFolderMax;
            listOpeForm.Cbox = cbKanrenFolder;
            listOpeForm.Title = "関連パス名 コンボリスト編集";

            listOpeForm.ShowDialog();

        }
        #endregion

        #region 開くボタン関連メソッド

        // ***********************************************************
        // *  「開く」ボタン 作業フォルダ の例外発生時処理
        // ***********************************************************
        private void btOpenWorkFolder_Click(object sender, EventArgs e)
        {
            // Does nothing for text that is not an existing folder; the catch shows the path when
            // StartOpenFolder throws.
            try
            {
                //  作業フォルダのフォルダ存在チェック
                if (Directory.Exists(txWorkFolder.Text))
                {
                    m_FormClass.StartOpenFolder(txWorkFolder.Text);
                }
            }
            catch (Exception)
            {
                string msg = string.Format("作業フォルダへのアクセスエラーが生じました。\r\n・・・ {0}\r\n", txWorkFolder.Text);
                //	問い合わせ画面に終了メッセージを表示
                MessageBox.Show(msg, "エラー・確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        // ***********************************************************
        // *  「開く」ボタン 関連フォルダ の例外発生時
        // ***********************************************************
        private void btOpenKanrenFolder_Click(object sender, EventArgs e)
        {
            // Opens the related path itself when it is a folder; otherwise, for text longer than 3
            // characters, it tries the folder built from SplitPath's Media and Folder, and opens
            // nothing if that does not exist either.
            try
            {
                //  関連フォルダのフォルダ存在チェック　処理用変数初期化
                string workFolder = "";
                //  関連フォルダのフォルダ存在チェック
                if (Directory.Exists(cbKanrenFolder.Text))
                {
                    workFolder = cbKanrenFolder.Text;
                }
                //  あやふや処理必要チェック
                else
                {
                    //  ３文字を超える場合
                    if (cbKanrenFolder.Text.Length > 3)
                    {
                        // Text of 3 characters or fewer that is not a folder is not split, so
                        // nothing is opened for it.
                        SelteVel.FileAccLib pFileAcc =
                            new SelteVel.FileAccLib();
                        //	SplitPath構造体
                        SelteVel.FileAccLib.structSPLITPATH splitPath =
                            new SelteVel.FileAccLib.structSPLITPATH();

                        //	文字列変換
                        splitPath.Path = cbKanrenFolder.Text;
                        pFileAcc.SplitPath(ref splitPath);

                        workFolder = splitPath.Media + "\\" + splitPath.Folder;
                        if (Directory.Exists(workFolder) == false)
                        {
                            // Cleared so the length check below skips opening.
                            workFolder = "";
                        }
                    }
                }
                //  文字列がある場合
                if (workFolder.Length > 0)
                {
                    m_FormClass.StartOpenFolder(workFolder);
                }

            }
            catch (Exception)
            {
                // Exceptions from the split or from StartOpenFolder land here.
                string msg = string.Format("関連パスへのアクセスエラーが生じました。\r\n・・・ {0}\r\n", cbKanrenFolder.Text);
                //	問い合わせ画面に終了メッセージを表示
                MessageBox.Show(msg, "エラー・確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        // ***********************************************************
        // *  登録ラベル欄の「開く」ボタンがクリックされた時処理
        // ***********************************************************
        private void btOpenDocPathFolder_Click(object sender, EventArgs e)
        {
            //  フォルダのフォルダ存在チェック
            if (Directory.Exists(txDocPath.Text))
            {
                // A folder registered as the document is opened itself.
                m_FormClass.StartOpenFolder(txDocPath.Text);
            }
            else
            {
                // For a file, or a path that does not exist, the parent taken from SplitPath is
                // opened instead; if that folder is missing too, only a sound plays.
                SelteVel.FileAccLib pFileAcc =
                    new SelteVel.FileAccLib();
                //	SplitPath構造体
                SelteVel.FileAccLib.structSPLITPATH splitPath =
                    new SelteVel.FileAccLib.structSPLITPATH();

                //	文字列変換
                splitPath.Path = txDocPath.Text;
                pFileAcc.SplitPath(ref splitPath);

                string path = splitPath.Media + splitPath.Folder;
                //  フォルダのフォルダ存在チェック
                if (Directory.Exists(path))
                {
                    m_FormClass.StartOpenFolder(path);
                }
                else
                {
                    System.Media.SystemSounds.Question.Play();
                }
            }
        }

        // ***********************************************************
        // *  ツールパス名欄の「開く」ボタンがクリックされた時処理
        // ***********************************************************
        private void btOpenToolPathFolder_Click(object sender, EventArgs e)
        {
            //  ツールパス名のファイル又はフォルダ存在チェック
            if (System.IO.File.Exists(cbToolPath.Text) ||
                System.IO.Directory.Exists(cbToolPath.Text))
            {
                // Runs only when the tool path exists as a file or folder, and opens its parent
                // built from Media plus Folder, even when the path itself is a folder.
                SelteVel.FileAccLib pFileAcc =
                    new SelteVel.FileAccLib();
                //	SplitPath構造体
                SelteVel.FileAccLib.structSPLITPATH splitPath =
                    new SelteVel.FileAccLib.structSPLITPATH();

                //	文字列変換
                splitPath.Path = cbToolPath.Text;
                pFileAcc.SplitPath(ref splitPath);

                string path = splitPath.Media + splitPath.Folder;
                try
                {
                    m_FormClass.StartOpenFolder(path);
                }
                catch (Exception)
                {
                    string msg = string.Format("ツールパス・親フォルダへのアクセスエラーが生じました。\r\n・・・ {0}\r\n", path);
                    //	問い合わせ画面に終了メッセージを表示
                    MessageBox.Show(msg, "エラー・確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }

        }
        #endregion

        #region スイッチ文字列関係
        // ***********************************************************
        // * ツール起動設定ボタンクリック
        // ***********************************************************
        private void btSwitchCopy_Click(object sender, EventArgs e)
        {
            //	テストスイッチの記入文字列にスイッチの記入文字列を記入
            txTestSwitch.Text = txSwitch.Text;
        }
        // ***********************************************************
        // * 関連ファイル参照ボタンクリック
        // ***********************************************************
        private void btKanrenFile_Click(object sender, EventArgs e)
        {
            // Off so that a related file that does not exist yet can be named; btDocPath_Click and
            // btToolPath_Click turn it back on.
            openFileDialog1.CheckFileExists = false;

            // 設定ダイアログ
            this.openFileDialog1.Filter = "ツール関連ファイル全て(*.*)|*.*";
            this.openFileDialog1.FileName = "";

            //	ダイアログ表示
            DialogResult ret = openFileDialog1.ShowDialog();
            // The text is filled regardless; only an existing file is added to the list, while a
            // missing one draws a notice.
            if (ret == DialogResult.OK)
            {
                //	ファイルパス名をテキストボックスに記入
                cbKanrenFolder.Text = openFileDialog1.FileName;


                //  アイテムの実態存在チェック
                if (System.IO.File.Exists(openFileDialog1.FileName))
                {
                    //  関連パス名リスト更新
                    UpdateCombo(cbKanrenFolder, m_KanrenFolderMax);
                }
                else
                {
                    string msg = string.Format("指定されたファイルには現在アクセスできません。\r\n[{0}]", openFileDialog1.FileName);

                    // 異常を知らせる
                    MessageBox.Show(msg, "注意", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }
        #endregion

        #region ツール使用可否チェックイベント関連
        // ***********************************************************
        // * ツール使用フラグを切り替えた時処理
        // ***********************************************************
        private void ckUseFlg_CheckedChanged(object sender, EventArgs e)
        {
            // ツール専用スイッチメンバーの利用可否をツール使用可否の状態に合わせる
            txTestSwitch.Enabled = ckUseFlg.Checked;
            // Keeps the trial switch and its copy button usable only while a tool is in use, since
            // the trial launch ignores the switch when the document is started directly.
            btSwitchCopy.Enabled = ckUseFlg.Checked;
        }

        #endregion

        #region ツールパス名可搬ボックスイベント関連
        // ***********************************************************
        // *  ツールパス名・テキストボックスへのドラッグ＆ドロップ処理
        // ***********************************************************
        private void cbToolPath_DragDrop(object sender, DragEventArgs e)
        {
            //	ドラッグ＆ドロップされたアイテムのネームを取得
            string[] dropFilePaths = (string[])e.Data.GetData
                                     (DataFormats.FileDrop);
            //	ドラッグ＆ドロップされたアイテムの要素数を取得
            int max = dropFilePaths.GetLength(0);
            //	要素数が１以上有る場合
            if (max >= 1)
            {

                //  アイテムの実態存在チェック
                if (System.IO.File.Exists(dropFilePaths[0]))
                {
                    // Same rule as btToolPath_Click: an unchanged path is neither set again nor
                    // refiled, while setting a new one raises TextChanged.
                    if (cbToolPath.Text != dropFilePaths[0])
                    {
                        //	ドロップされたアイテムのネームを記入
                        cbToolPath.Text = dropFilePaths[0];
                        UpdateCombo(cbToolPath, m_ToolpathMax);
                    }
                }
                else
                {
                    // A dropped folder is refused here, as only an existing file counts as a tool.
                    string msg = string.Format("指定された実行ファイルにアクセスできません。\r\n[{0}]", dropFilePaths[0]);

                    // 異常を知らせる
                    MessageBox.Show(msg, "操作エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        // ***********************************************************
        // *  ツールパス名・テキストボックスへのドラッグ開始処理
        // ***********************************************************
        private void cbToolPath_DragEnter(object sender, DragEventArgs e)
        {
            //	ドラッグアイテムがＯＫの場合
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //	ドラッグ時のマウス形状をコピーにする
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                //	ドラッグ時のマウス形状を禁止にする
                e.Effect = DragDropEffects.None;
            }
        }
        // ***********************************************************
        // * ツールパスリスト編集ダイアログ表示 
        // ***********************************************************
        private void btToolPathEdit_Click(object sender, EventArgs e)
        {
            //	フレームフォームを表示
            CListOpeDlg listOpeForm = new CListOpeDlg();
            // Same list editor as for related paths, given cbToolPath and m_ToolpathMax instead.
            listOpeForm.pform = this;
            //	位置関連
            listOpeForm.LeftPos = this.Left;
            listOpeForm.TopPos = this.Top;

            listOpeForm.ListMax = m_ToolpathMax;
            listOpeForm.Cbox = cbToolPath;
            listOpeForm.Title = "ツールパス名 コンボリスト編集";

            listOpeForm.ShowDialog();
        }

        #endregion
        // ***********************************************************
        // * ツールパス名を変更した時の処理
        // ***********************************************************
        private void cbToolPath_TextChanged(object sender, EventArgs e)
        {
            //  ファイルの存在確認
            if (System.IO.File.Exists(cbToolPath.Text) == true)
            {
                 // Runs on every text change, typed or set in code (including Load, list picks and
                 // the browse and drop handlers), whenever the text names an existing file, so
                 // each such change rewrites the work folder.
                 CommonSetToolPath(cbToolPath.Text);
            }
        }


    }
}
