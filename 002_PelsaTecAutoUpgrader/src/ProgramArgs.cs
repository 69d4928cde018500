namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级工具执行参数,由主程序调用客户端升级控制台时传入参数
    /// </summary>
    public class ProgramArgs
    {
        /// <summary>
        /// 获取可升级包数量,需传入文件保存可升级包数文件名
        /// </summary>
        public const string CheckVersion = "CheckVersion";
        /// <summary>
        /// 下载包并直接升级
        /// </summary>
        public const string DirectDownload = "DirectDownload";
        /// <summary>
        /// 直接调用主程序的升级方式
        /// </summary>
        public const string MainEXECall = "MainEXECall"; 
    }
}
