/*
 * Starts the Windows Forms message loop with frmMain as the main window; the process ends when
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace IXNETEC
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：主窗体先显示闪屏，再登录。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
