/*
 * Starts the Windows Forms app on a single-threaded apartment thread and runs frmMain as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace 网络状态mPing
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
