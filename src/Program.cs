/*
 * Starts the app with visual styles, keeps the main window in Define.FrmMain and runs its message
 * loop.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Define.FrmMain = new FormMain();
            Application.Run(Define.FrmMain);
        }
    }
}
