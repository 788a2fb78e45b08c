/*
 * Defines CKidou, one launch entry whose properties start as empty strings, zero and false. It
 * also defines CKidouList, which keeps entries in order in a List and starts processes. The list
 * methods add, remove, replace and move entries by index, and UpKidou and DownKidou return false
 * for a move that cannot be made. The two ProcessStart overloads catch start failures and return 0
 * when started, -2 for a missing file and -1 when starting throws. ControlStart returns -3 when
 * the SystemRoot variable is missing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DocStarterCS
{
    //
    // 起動する個々のものを管理するクラス
    //
    class CKidou
    {
        private bool m_KidouExeFlg;
        private string m_KidouSetName;
        private int m_KidouCount;
        private string m_KidouPath;
        private string m_KidouComment;
        private bool m_KidouStandbyFlg;
        private bool m_KidouUseFlg;
        private string m_KidouToolName;
        private string m_KidouToolPath;
        private string m_KidouSwitch;
        private int m_KidouWinKind;
        private string m_KidouWorkFolder;
        private string m_KidouKanrenFolder;
        private string m_KidouTestSwitch;

        //
        // このデータの２回目以降の開始を行うかどうか(ツール連携以外)
        //
        public bool KidouExeFlg
        {
            get { return m_KidouExeFlg; }
            set { m_KidouExeFlg = value; }
        }

        //
        // 起動名
        //
        public string KidouSetName
        {
            get { return m_KidouSetName; }
            set { m_KidouSetName = value; }
        }

        //
        // 起動数 (ツール連携以外)
        //
        public int KidouCount
        {
            get { return m_KidouCount; }
            set { m_KidouCount = value; }
        }

        //
        // 起動したいプログラムのパス (ツール連携以外)
        //
        public string KidouPath
        {
            get { return m_KidouPath; }
            set { m_KidouPath = value; }
        }

        //
        // 起動名に対する備考
        //
        public string KidouComment
        {
            get { return m_KidouComment; }
            set { m_KidouComment = value; }
        }

        // 
        // 最初の起動待ち時間か、終了待ち時間かの判断(ツール連携)
        //
        public bool KidouStandbyFlg
        {
            get { return m_KidouStandbyFlg; }
            set { m_KidouStandbyFlg = value; }
        }

        //
        // 単体利用時の有効(Use), 無効(Unuse)の選択記憶
        //
        public bool KidouUseFlg
        {
            get { return m_KidouUseFlg; }
            set { m_KidouUseFlg = value; }
        }

        //
        // ツール名(ツール連携)
        //
        public string KidouToolName
        {
            get { return m_KidouToolName; }
            set { m_KidouToolName = value; }
        }

        //
        // ツールのパス(ツール連携)
        //
        public string KidouToolPath
        {
            get { return m_KidouToolPath; }
            set { m_KidouToolPath = value; }
        }

        //
        // スイッチ文字列(ツール連携)
        //
        public string KidouSwitch
        {
            get { return m_KidouSwitch; }
            set { m_KidouSwitch = value; }
        }

        //
        //　起動時のウィンドウの種別(ツール連携)
        //
        public int KidouWinKind
        {
            get { return m_KidouWinKind; }
            set { m_KidouWinKind = value; }
        }

        //
        // 起動時のワークフォルダ名(ツール連携)
        //
        public string KidouWorkFolder
        {
            get { return m_KidouWorkFolder; }
            set { m_KidouWorkFolder = value; }
        }

        //
        // 起動時の関連フォルダ名(ツール連携)
        //
        public string KidouKanrenFolder
        {
            get { return m_KidouKanrenFolder; }
            set { m_KidouKanrenFolder = value; }
        }

        //
        // 起動時付加情報のスイッチ(ツール連携)
        //
        public string KidouTestSwitch
        {
            get { return m_KidouTestSwitch; }
            set { m_KidouTestSwitch = value; }
        }


        //
        // コンストラクタ
        //
        public CKidou()
        {
            m_KidouExeFlg = false;
            m_KidouSetName = "";
            m_KidouCount = 0;
            m_KidouPath = "";
            m_KidouComment = "";
            m_KidouStandbyFlg = false;
            m_KidouUseFlg = false;
            m_KidouToolName = "";
            m_KidouToolPath = "";
            m_KidouSwitch = "";
            m_KidouWinKind = 0;
            m_KidouWorkFolder = "";
            m_KidouKanrenFolder = "";
            m_KidouTestSwitch = "";
        }

        //
        // オーバーロード コンストラクタ
        //
        public CKidou(bool ExeFlg, int Count, string Path)
        {
            // Resets every field as the parameterless constructor does, then overrides only the
            // flag, count and path. The tool-link fields stay empty.
            m_KidouExeFlg = false;
            m_KidouSetName = "";
            m_KidouCount = 0;
            m_KidouPath = "";
            m_KidouComment = "";
            m_KidouStandbyFlg = false;
            m_KidouUseFlg = false;
            m_KidouToolName = "";
            m_KidouToolPath = "";
            m_KidouSwitch = "";
            m_KidouWinKind = 0;
            m_KidouWorkFolder = "";
            m_KidouKanrenFolder = "";
            m_KidouTestSwitch = "";

            m_KidouExeFlg = ExeFlg;
            m_KidouCount = Count;
            m_KidouPath = Path;
        }
    }

    //
    // CKidouを複数管理出来るCKidouListのクラス
    //
    class CKidouList
    {
        //
        // C#のList型テンプレートを使用して、CKidouインスタンスを管理する
        //
        private List<CKidou> Kidous;

        //
        // コンストラクタ 
        //
        public CKidouList()
        {
            // Listテンプレートを使用してKidousインスタンスを生成して、そのポインタをメンバ変数のKidousにコピー
            //
            Kidous = new List<CKidou>();
        }

        //
        // 保持されているリスト強制的に削除してしまう
        //
        public void ClearKidou()
        {
            Kidous.Clear();
        }

        //
        // CKidouインスタンスを保持するListに対して一つ追加
        //
        public bool AddKidou(CKidou kidou)
        {
            // C#のList用テンプレートクラスのメソッドを使用してリストに追加
            Kidous.Add(kidou);
            // Returns true in every case, so the value carries no failure information.
            return true;
        }

        //
        // CKidouインスタンスを保持するListから要素を一つ削除
        //
        public bool DeleteKidou(int index)
        {
            // C#のList用テンプレートクラスのメソッドを使用してリストから削除
            Kidous.RemoveAt(index);
            // An index outside 0..Count-1 makes RemoveAt throw ArgumentOutOfRangeException before
            // this line. So true only follows an actual removal.
            return true;
        }

        //
        // CKidouインスタンスを保持するListから要素を一つ上へ移動
        //
        public bool UpKidou(int index)
        {
            bool retCode = true;
            // Index 0 has nowhere to move, and out-of-range indexes are refused; both return false
            // with the list unchanged. For example, index 2 in [A,B,C] gives [A,C,B].
            if (index > 0 && index < Kidous.Count && Kidous.Count >= 2)
            {
                CKidou tempKidou = Kidous[index];
                Kidous.RemoveAt(index);
                Kidous.Insert(index - 1, tempKidou);
            }
            else
            {
                retCode = false;
            }
            return retCode;
        }

        //
        // CKidouインスタンスを保持するListから要素を一つ下へ移動
        //
        public bool DownKidou(int index)
        {
            bool retCode = true;
            // The last entry and out-of-range indexes are refused with false.
            if (index >= 0 && index < Kidous.Count - 1 && Kidous.Count >= 2)
            {
                CKidou tempKidou = Kidous[index];
                Kidous.RemoveAt(index);
                // After the removal the list is one shorter, so moving the second-to-last entry
                // lands past the end and needs Add. Index 1 in [A,B,C] becomes [A,C] and then
                // [A,C,B]. Index 0 is inserted at 1 and gives [B,A,C].
                if (index + 1 >= Kidous.Count)
                {
                    Kidous.Add(tempKidou);
                }
                else
                {
                    Kidous.Insert(index + 1, tempKidou);
                }
            }
            else
            {
                retCode = false;
            }
            return retCode;
        }

        //
        // CKidouインスタンスを保持するList要素数を返す
        //
        public int GetLength()
        {
            return Kidous.Count;
        }

        //
        // ListのCKidouインスタンスを返す
        //
        public CKidou GetKidou(int index)
        {
            // Listのポインタ経由でインスタンスを呼び出し
            return Kidous[index];
        }

        //
        // ListのCKidouに値をセットする
        //
        public void SetKidou(int index, CKidou kidou)
        {
            // Replaces the reference in that slot. An index outside the list throws.
            Kidous[index] = kidou;
        }

        //
        // ListそのものCKidouはヒントになるメソッドの例
        //
        public List<CKidou> GetKidous()
        {
            // Returns the internal list itself, not a copy, so changes made through it act on this
            // CKidouList.
            return Kidous;
        }


        //
        // 起動待ち時間を処理、Threadのスリープ待ち
        //
        public void ProcessSleep(int sleeptime)
        {
            // Zero or negative times skip the sleep. A positive value blocks the calling thread
            // for that many milliseconds.
            if (sleeptime > 0)
            {
                Thread.Sleep(sleeptime);
            }
        }


        //
        // 標準モードでの起動開始のメソッド
        //
        public int ProcessStart(string path)
        {
            // -10 is only a starting value, and every path below overwrites it.
            int retCode = -10;

            try
            {
                // Existence is checked first, so a missing file gives -2. Any exception thrown by
                // Process.Start gives -1.
                if (File.Exists(path) == true)
                {
                    // プロセス開始する
                    Process.Start(path);

                    retCode = 0;
                }
                else
                {
                    retCode = -2;
                }
            }
            catch (Exception)
            {
                // プロセスが起動されていない
                retCode = -1;
            }

            return retCode;
        }


        //
        // ツール連携指定子で指定された起動方法
        //
        public int ProcessStart(string path, bool wait)
        {
            int retCode = -10;

            // Unlike the one-argument overload, the existence check sits outside the try. The
            // Process object is disposed after the start whether or not it succeeded.
            if (File.Exists(path) == true)
            {
                // プロセス開始する
                Process p = new Process();
                p.StartInfo.FileName = path;
                try
                {
                    p.Start();
                    if (wait == true)
                    {
                        // When wait is true, this blocks the calling thread until the started
                        // program exits.
                        p.WaitForExit();
                    }

                    retCode = 0;
                }
                catch (Exception)
                {
                    retCode = -1;
                }
                p.Dispose();
            }
            else
            {
                retCode = -2;
            }

            return retCode;
        }


        //
        // コントロールパネル処理関数
        //
        public int ControlStart(string ControlFileName)
        {
            int retCode = -10;
            string s_path = "";

            // The Windows folder comes from the SystemRoot environment variable, and null here
            // gives -3.
            string psWindowsPath = System.Environment.GetEnvironmentVariable("SystemRoot");

            if (psWindowsPath != null)
            {
                s_path = psWindowsPath + @"\" + ControlFileName;
                // The file is looked for in the Windows folder first, then in its system32 folder.
                // The second path is kept even if it is also missing, which then gives -2.
                if (File.Exists(s_path) == false)
                {
                    s_path = psWindowsPath + @"\system32\" + ControlFileName;
                }
                if (File.Exists(s_path) == true)
                {
                    // rundll32 receives the control file by name only, not by the path found
                    // above. This Process.Start is not inside a try, so a failure to start reaches
                    // the caller as an exception.
                    string psParam = string.Format("shell32.dll,Control_RunDLL {0}", ControlFileName);
                    Process.Start("rundll32.exe", psParam);

                    retCode = 0;
                }
                else
                {
                    retCode = -2;
                }
            }
            else
            {
                retCode = -3;
            }

            return retCode;
        }
    }
}
