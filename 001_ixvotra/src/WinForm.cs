using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// Base of the plain (unskinned) windows built from standard controls, with the program's icon.
    /// </summary>
    public class WinForm : Form
    {
        public WinForm()
        {
            this.Icon = info.ico;
        }
    }
}
