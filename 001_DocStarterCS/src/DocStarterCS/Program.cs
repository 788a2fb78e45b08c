/*
 * Entry point: enables visual styles, turns off GDI+-compatible text rendering by default, then
 * runs the DocStarter form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DocStarterCS
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DocStarter());
        }
    }
}
