/*
 * Starts the upgrader. It sets up WinForms rendering, switches Msg to log-only when the first
 * argument is non-empty, creates the upgrade folder, and passes every argument to the controller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Upgrader.Tests")]

namespace PelsaTec.AutoUpgrader
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //带参数运行时由主程序调用，无人值守，消息只写日志
            Msg.LogOnly = args.Length > 0 && args[0] != "";
            UpgraderController.CreateUpgradeFolder();
            UpgraderController.Run(args);
        }
    }
}
