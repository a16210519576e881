/*
 * Starts the program. It makes the temp folder under the program directory and creates the
 * database if its file is missing. It then shows the login dialog modally and runs the main window
 * only after a successful login; closing or cancelling the login ends the program.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.MasterPage;

namespace Selvetix.Finance.WinUI
{
    internal static class Program
    {
        /// <summary>
        /// 程序入口：建临时目录（打印用）、首次运行建数据库、登录、主窗口
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
            SqliteHelper.createDb();

            using (frmLogin login = new frmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new frmMain());
        }
    }
}
