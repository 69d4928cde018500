/*
 * Runs each item that implements IMyCommand, in list order, and logs its type name with success or
 * failure. Other items are skipped, and a false result does not stop the rest.
 */
using System.Collections.Generic;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 执行命令包
    /// </summary>
    public static class PackageCommand
    {
        public static void Execute(List<PackageFileItem> files)
        {
            foreach (PackageFileItem item in files)
            {
                IMyCommand cmd = item as IMyCommand;
                if (cmd == null) continue;
                bool ok = cmd.Execute();
                UpgraderLog.AddLog("执行命令" + item.GetType().Name + (ok ? "成功" : "失败"));
            }
        }
    }
}
