/*
 * Sends user messages either to modal message boxes or, when LogOnly is set, to the upgrader log,
 * so unattended runs never wait on a dialog. Errors, warnings and information all pass through one
 * private Show method that picks the caption and icon. Questions count as answered No when only
 * logging.
 */
using System;
using System.Windows.Forms;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 消息提示
    /// </summary>
    public static class Msg
    {
        /// <summary>
        /// 为 true 时不弹出对话框，只写日志 (无人值守运行和测试)
        /// </summary>
        public static bool LogOnly { get; set; }

        public static void ShowException(Exception ex)
        {
            // Only the exception message is shown, not its type or stack trace.
            Show(ex.Message, "错误", MessageBoxIcon.Error);
        }

        public static void Warning(string msg)
        {
            Show(msg, "警告", MessageBoxIcon.Warning);
        }

        public static void ShowInformation(string msg)
        {
            Show(msg, "提示", MessageBoxIcon.Information);
        }

        /// <summary>
        /// 询问，选"是"返回 true；只写日志时返回 false
        /// </summary>
        public static bool AskQuestion(string msg)
        {
            if (LogOnly)
            {
                UpgraderLog.AddLog(msg);
                return false;
            }
            return MessageBox.Show(msg, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private static void Show(string msg, string caption, MessageBoxIcon icon)
        {
            if (LogOnly)
                UpgraderLog.AddLog(msg);
            else
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, icon);
        }
    }
}
