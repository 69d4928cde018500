namespace ixvotra
{
    using ixvotra.data;

    /// <summary>
    /// 新增会员: Form_User_Edit with the card number open. newUser is the member saved, or one
    /// with an empty Userid when the dialog closed without saving.
    /// </summary>
    public class Form_User_Add : Form_User_Edit
    {
        public Form_User_Add() : base(true)
        {
        }

        public zUser newUser
        {
            get { return this.User; }
        }
    }
}
