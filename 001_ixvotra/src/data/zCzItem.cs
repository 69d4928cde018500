namespace ixvotra.data
{
    /// <summary>
    /// One top-up of a member's stored balance, as printed on the slip.
    /// </summary>
    public class zCzItem
    {
        private zUser user = new zUser();
        private double money = 0;
        private double gift = 0;
        private double ye = 0;

        public zUser User { get => user; set => user = value; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public double Money { get => money; set => money = value; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public double Gift { get => gift; set => gift = value; }
        /// <summary>
        /// 充值后余额
        /// </summary>
        public double Ye { get => ye; set => ye = value; }
    }
}
