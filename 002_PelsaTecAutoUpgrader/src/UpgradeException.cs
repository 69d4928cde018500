/*
 * Exception type for upgrade failures that carries only a message string.
 */
using System;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级异常
    /// </summary>
    public class UpgradeException : System.Exception
    {
        public UpgradeException(string message)
            : base(message)
        {
        }
    }

}
