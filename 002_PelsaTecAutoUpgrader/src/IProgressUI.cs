/*
 * Callbacks for a progress window: open it, report a file and index against a total, close it.
 */
namespace PelsaTec.AutoUpgrader
{
    public interface IProgressUI
    {
        void ShowCopyInfo(string filePath);//显示文件下载进度
        void ShowCopyIndex(int current, int total);//显示文件复制进度
        void ShowTotalInfo(int total);//显示文件复制进度
        void ShowUI();//显示复制进度UI
        void CloseUI();//关闭复制进度UI

    }
}
