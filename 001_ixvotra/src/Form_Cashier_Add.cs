namespace ixvotra
{
    /// <summary>
    /// 新增收银员: Form_Cashier_Edit opened without a User.
    /// </summary>
    public class Form_Cashier_Add : Form_Cashier_Edit
    {
    }
}
