/*
 * Starts the Windows Forms app on a single-threaded apartment thread and runs the settings form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace KoshienSetting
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
            Application.Run(new MainForm());
        }
    }
}
