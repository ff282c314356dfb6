/*
 * Entry point: it refuses to start a second copy of the same executable, and otherwise enables
 * visual styles and runs formMain until that form closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MISAFEN
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 二重起動チェック
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            foreach (Process p in processes)
            {
                // A match needs both the same process name and the same executable path, and the
                // running process itself is skipped by Id.
                if (p.Id != current.Id && string.Compare(p.MainModule.FileName, current.MainModule.FileName) == 0)
                {
                    string szMsg = Properties.Resources.msg013;
                    string szTitle = Properties.Resources.msg000;
                    MessageBox.Show(szMsg, szTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formMain());
        }
    }
}
