using System;
using System.Windows.Forms;
using ixvotra.data;

namespace ixvotra
{
    static class Program
    {
        /// <summary>
        /// Loads the stored settings, logs in, then runs the till (前台收银) or the back office
        /// (后台管理). Closing the login window ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            info.zCon.Str = new SqlHepler().getConfig(info.zCon.Str);

            Form_Login login = new Form_Login();
            if (login.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (login.LoginType == info.type_cashier)
            {
                Application.Run(new Form_Pos());
            }
            else if (login.LoginType == info.type_admin)
            {
                Application.Run(new Form_Main());
            }
        }
    }
}
