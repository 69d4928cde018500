using DSkin.Forms;

namespace ixvotra
{
    /// <summary>
    /// Base of the program's skinned windows: a DSkinForm with the program's icon. Each form sets
    /// its own caption, border and shadow.
    /// </summary>
    public class MyForm : DSkinForm
    {
        public MyForm()
        {
            this.Icon = info.ico;
        }
    }
}
