/*
 * Holds the application's environment settings and saves them to a binary file named
 * DocStarter.cfg. The settings are window position and size, per-count Explorer view sizes, two
 * minimize flags, two path lists, the *.dstr folder and one tool-link record. Each constructor
 * fills defaults through SetDefault, picks the config folder, then calls CfgRead, so any field the
 * file lacks keeps its default. CfgWrite writes every field in a fixed order after the header
 * string m_HeadCode. CfgRead reads them back in the same order, reading each appended group only
 * if the version number parsed from the header is high enough. Failures in either method show a
 * message box and return -1 instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DocStarterCS
{
    //
    // 環境設定管理クラス
    //
    class CKankyou
    {
        /// <summary>
        /// Tool-link record stored as the last group of the file, read only from version 6 files.
        /// Because it is a struct, the ToolFileMg property hands out a copy, so a caller changes a
        /// member by reading the struct, editing the copy and assigning the whole value back.
        /// </summary>
        public struct structTOOL
        {
            public bool SwFlg;
            public string Name;
            public int Mado;
            public string ToolPath;
            public string ToolParaSw;

            /// <summary>
            /// A struct constructor must assign every field, so all five are set here. Only SwFlg
            /// comes from the argument, and ToolParaSw starts as a double-quoted percent sign.
            /// </summary>
            public structTOOL(bool flg)
            {
                SwFlg = flg;
                Name = "";
                Mado = 0;
                ToolPath = "";
                ToolParaSw = "\"%\"";
            }
        }

        /// <summary>
        /// Written first in the file. Its last three characters are the format version that CfgRead
        /// parses, here 6. A field appended to the file needs this number raised and a matching
        /// headerNo block added in CfgRead.
        /// </summary>
        private string m_HeadCode = "DocStarterCS_006";
        private int m_LeftPos = 0;
        private int m_TopPos = 0;
        /// <summary>
        /// These size and position values stay in effect when no config file exists, or when an
        /// older file stops before the group that holds them.
        /// </summary>
        private int m_WinWidth = 455;
        private int m_WinHeight = 250;
        /// <summary>
        /// Always 30 entries, because CfgWrite and CfgRead both loop exactly 30 times. An array
        /// assigned through SizeView must hold at least 30, or the write fails into its catch.
        /// </summary>
        private int[] m_SizeView = new int[30];
        private bool m_ToMiniTest = false;
        private bool m_ToMiniExe = false;

        /// <summary>
        /// Both lists start empty, so CfgWrite writes a count of 0 and no strings until they are
        /// filled. CfgRead replaces them with new arrays when reading version 3 and version 4
        /// files.
        /// </summary>
        public string[] KanrenFoldersBuffer = new string[0];
        public string[] ToolpathBuffer = new string[0];

        private string m_CfgFolder = "";
        private string m_CfgFileName = "DocStarter.cfg";
        private string m_DstrFolderPath = "";
        private structTOOL m_ToolFileMg = new structTOOL(false);

        //
        // テスト起動を開始と同時に小さい表示にするか
        //
        public bool ToMiniTest
        {
            get { return m_ToMiniTest; }
            set { m_ToMiniTest = value; }
        }


        //
        // 環境設定ファイルのファイル名
        //
        public string CfgFileName
        {
            get { return m_CfgFileName; }
        }

        //
        // 環境設定ファイルを配置するフォルダ
        //
        public string CfgFolder
        {
            get { return m_CfgFolder; }
            // A path that does not exist is ignored without any message, and the previous folder
            // stays in use for CfgRead and CfgWrite.
            set
            {
                if (Directory.Exists(value) == true)
                {
                    m_CfgFolder = value;
                }
            }
        }

        //
        // ファイルの先頭に書き込まれているヘッジャー文字列
        //
        public string HeadCode
        {
            get { return m_HeadCode; }
        }

        //
        // ウィンドウの位置と大きさ
        //
        public int LeftPos
        {
            get { return m_LeftPos; }
            set { m_LeftPos = value; }
        }

        public int TopPos
        {
            get { return m_TopPos; }
            set { m_TopPos = value; }
        }

        public int WinWidth
        {
            get { return m_WinWidth; }
            set { m_WinWidth = value; }
        }

        public int WinHeight
        {
            get { return m_WinHeight; }
            set { m_WinHeight = value; }
        }


        //
        // 「起動始めに開くWindows Explorerの数」ごとに開始するWindows Explorerウィンドウのサイズ指定
        //
        public int[] SizeView
        {
            get { return m_SizeView; }
            // Stores the caller's array reference itself, so later changes the caller makes to
            // that array show up here and are saved.
            set { m_SizeView = value; }
        }

        //
        // DocStarterで抽出対象とするサフィックスファイル(*.dstr)を置いてあるフォルダ
        //
        public string DstrFolderPath
        {
            get { return m_DstrFolderPath; }
            set { m_DstrFolderPath = value; }
        }

        //
        // ツール連携起動設定情報の保持
        //
        public structTOOL ToolFileMg
        {
            get { return m_ToolFileMg; }
            set { m_ToolFileMg = value; }
        }


        //
        // 環境データ確保
        //
        public CKankyou()
        {
            // SetDefault must run before CfgRead. Then a missing file, or an older one that lacks
            // later groups, leaves these defaults in place.
            SetDefault();

            // 起動時の基準フォルダ指定のデフォルトを作る
            //
            m_CfgFolder = Application.StartupPath;

            // DocStarter.cfgをDocStarter.exeと同じフォルダから読みだす
            CfgRead();
        }

        //
        // Explorer画面サイズと*.dstrファイルのフォルダのデフォルト(両方のコンストラクタで共通)
        //
        private void SetDefault()
        {
            // Explorer同時起動数毎のExplorer画面サイズ
            //
            int iMax;
            int i;
            // Fifteen preset sizes cover the first fifteen slots, and slots 15 to 29 keep the 40
            // from the first loop. For example m_SizeView[0] is 100, [14] is 20 and [15] is 40.
            int[] TempSize = { 100, 40, 100, 100, 50, 40, 40, 40, 100, 70, 50, 40, 70, 70, 20 };
            for (i = 0; i < 30; i++)
            {
                m_SizeView[i] = 40;
            }
            iMax = TempSize.GetLength(0);
            // The bound keeps the copy inside the 30-slot array if the preset table is ever
            // lengthened.
            if (iMax > 0 && iMax <= 30)
            {
                for (i = 0; i < iMax; i++)
                {
                    m_SizeView[i] = TempSize[i];
                }
            }

            // *.dstrファイルを見つけるためのフォルダを作る
            //
            m_DstrFolderPath = Application.StartupPath;
        }

        //
        // 環境設定ファイル読みだし用
        //
        // [引数]
        // FolderName   : 環境ファイルがあるフォルダ名
        //                環境ファイルはDocStarter.cfgというデフォルトファイル名だけに対応
        //
        public CKankyou(string FolderName)
        {
            // 環境設定を読み出す際に参照するフォルダ
            if (Directory.Exists(FolderName) == true)
            {
                m_CfgFolder = FolderName;
            }
            else
            {
                // A folder that does not exist falls back to the executable's folder rather than
                // failing.
                m_CfgFolder = Application.StartupPath;
            }

            // Explorer画面サイズと*.dstrファイルのフォルダは引数なしの場合と同じデフォルトにする
            SetDefault();

            // DocStarter.cfgをDocStarter.exeと同じフォルダから読みだす
            CfgRead();
        }

        //
        // 反映された環境をCfgFileNameに従って書き込む
        //
        public int CfgWrite()
        {
            int retCode = -1;

            int i, j;
            string filePath = "";
            FileStream fs = null;
            BinaryWriter file_W = null;

            // A backslash is added only when the folder lacks one, so both forms of the folder
            // give the same full path to DocStarter.cfg.
            if (m_CfgFolder.EndsWith(@"\") == true)
            {
                filePath = m_CfgFolder + m_CfgFileName;
            }
            else
            {
                filePath = m_CfgFolder + @"\" + m_CfgFileName;
            }

            try
            {
                // FileMode.Create replaces any existing file, so the whole layout is rewritten on
                // each call.
                fs = new FileStream(filePath, System.IO.FileMode.Create);
                file_W = new BinaryWriter(fs);

                // BinaryWriter stores each string with a length prefix, which is how ReadString in
                // CfgRead finds where each string ends. The order of every Write below must match
                // the reads in CfgRead exactly.
                file_W.Write(m_HeadCode);

                file_W.Write(m_LeftPos);
                file_W.Write(m_TopPos);
                file_W.Write(m_WinWidth);
                file_W.Write(m_WinHeight);
                for (i = 0; i < 30; i++)
                {
                    file_W.Write(m_SizeView[i]);
                }
                file_W.Write(m_ToMiniTest);
                file_W.Write(m_ToMiniExe);

                // 関連フォルダのバッファ数
                j = KanrenFoldersBuffer.Length;
                // The count is written before the strings so the reader can size its array first.
                // A zero count writes no strings.
                file_W.Write(j);
                // 関連フォルダのバッファを書き込みます
                for (i = 0; i < j; i++)
                {
                    file_W.Write(KanrenFoldersBuffer[i]);
                }

                // ツールパスのバッファ数
                j = ToolpathBuffer.Length;
                file_W.Write(j);
                // ツールパスのバッファを書き込みます
                for (i = 0; i < j; i++)
                {
                    file_W.Write(ToolpathBuffer[i]);
                }

                // アウトプットフォルダの最終パス
                file_W.Write(m_DstrFolderPath);

                //　ツール連携情報データ
                file_W.Write(m_ToolFileMg.SwFlg);
                file_W.Write(m_ToolFileMg.Name);
                file_W.Write(m_ToolFileMg.Mado);
                file_W.Write(m_ToolFileMg.ToolPath);
                file_W.Write(m_ToolFileMg.ToolParaSw);

                // 正常終了
                retCode = 0;
            }
            catch (Exception)
            {
                string psMsg;

                psMsg = "環境ファイル書き込み時でアクセスエラーが発生しました。";
                MessageBox.Show(psMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The writer is closed before the stream so its buffered bytes reach the file. This
            // cleanup runs after both success and failure.
            if (file_W != null)
            {
                file_W.Close();
            }
            if (fs != null)
            {
                fs.Close();
            }

            return retCode;
        }

        //
        // 環境をCfgFileNameに従って読み込んで、環境に反映する
        //
        public int CfgRead()
        {
            int retCode = -1;

            int i, j;
            string filePath = "";
            FileStream fs = null;
            BinaryReader file_R = null;

            if (m_CfgFolder.EndsWith(@"\") == true)
            {
                filePath = m_CfgFolder + m_CfgFileName;
            }
            else
            {
                filePath = m_CfgFolder + @"\" + m_CfgFileName;
            }

            try
            {
                // A missing file is not treated as an error: the method returns 1, and every field
                // keeps its default.
                if (File.Exists(filePath) == true)
                {
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    file_R = new BinaryReader(fs);

                    string header;
                    int headerNo;

                    header = file_R.ReadString();
                    // The version is the three characters starting at index 13. For
                    // "DocStarterCS_006" that is "006", which gives 6. A header shorter than 16
                    // characters, or with non-digits there, throws and lands in the catch below.
                    headerNo = Convert.ToInt32(header.Substring(13, 3));
                    // Each block reads only the group that its version added. A version 3 file
                    // fills the window, size, flag and folder-list fields, while the tool paths,
                    // the *.dstr folder and the tool record keep their defaults.
                    if (headerNo >= 1)
                    {
                        m_LeftPos = file_R.ReadInt32();
                        m_TopPos = file_R.ReadInt32();
                        m_WinWidth = file_R.ReadInt32();
                        m_WinHeight = file_R.ReadInt32();
                        for (i = 0; i < 30; i++)
                        {
                            m_SizeView[i] = file_R.ReadInt32();
                        }
                    }
                    if (headerNo >= 2)
                    {
                        m_ToMiniTest = file_R.ReadBoolean();
                        m_ToMiniExe = file_R.ReadBoolean();
                    }
                    if (headerNo >= 3)
                    {
                        j = file_R.ReadInt32();
                        // The field gets a new array sized by the stored count, and whatever it
                        // held before is dropped.
                        KanrenFoldersBuffer = new string[j];
                        for (i = 0; i < j; i++)
                        {
                            KanrenFoldersBuffer[i] = file_R.ReadString();
                        }
                    }
                    if (headerNo >= 4)
                    {
                        j = file_R.ReadInt32();
                        ToolpathBuffer = new string[j];
                        for (i = 0; i < j; i++)
                        {
                            ToolpathBuffer[i] = file_R.ReadString();
                        }
                    }
                    if (headerNo >= 5)
                    {
                        m_DstrFolderPath = file_R.ReadString();
                    }
                    if (headerNo >= 6)
                    {
                        m_ToolFileMg.SwFlg = file_R.ReadBoolean();
                        m_ToolFileMg.Name = file_R.ReadString();
                        m_ToolFileMg.Mado = file_R.ReadInt32();
                        m_ToolFileMg.ToolPath = file_R.ReadString();
                        m_ToolFileMg.ToolParaSw = file_R.ReadString();
                    }

                    // Any header that differs from the current one, older or newer, shows the
                    // update notice. The read still counts as a success.
                    if (m_HeadCode != header)
                    {
                        string psMsg;
                        // (注意メッセージ)
                        psMsg = "環境ファイルが追加変更(バージョンアップ)されました。\r\n";
                        psMsg += "追加変更された箇所は初期状態になっています。\r\n環境設定を確認し必要に応じて再設定してください。";
                        MessageBox.Show(psMsg, "バージョンアップ お知らせメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }

                    retCode = 0;
                }
                else
                {
                    retCode = 1;
                }
            }
            catch (Exception)
            {
                // Reached on an open, read or parse failure. Fields read before the failure keep
                // the values already read, and the return code stays -1.
                string psMsg;

                psMsg = "環境ファイル読み込み時でアクセスエラーが発生しました。";
                MessageBox.Show(psMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (file_R != null)
            {
                file_R.Close();
            }
            if (fs != null)
            {
                fs.Close();
            }

            return retCode;
        }

        //
        // テスト起動完了と同時に小さい表示にするか
        //
        public bool ToMiniExe
        {
            get { return m_ToMiniExe; }
            set { m_ToMiniExe = value; }
        }
    }
}
