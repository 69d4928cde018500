/*
 * Sets one font in the constructor, so every form derived from it starts with that font.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class frmBase : Form
    {
        public frmBase()
        {
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
