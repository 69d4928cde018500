/*
 * Collects database table names as constants; each value matches its field name, so SQL can name
 * tables through fields instead of repeated literals.
 */
namespace ixvotra.data
{
    /// <summary>
    /// Because these are const, their values are compiled into every assembly that uses them, so a
    /// renamed table needs those assemblies rebuilt, not just this one.
    /// </summary>
    public class zTable
    {
        //商品颜色表
        public const string colors = "colors";
        //商品尺码表
        public const string sizes = "sizes";
        //商品尺码清单表
        public const string sizelist = "sizelist";
        //用户权限表
        public const string user = "user";
        //销售单据表
        public const string sale = "sale";
        //会员表
        public const string seller = "seller";
        //商品表
        public const string goods = "goods";
        //收银组设置
        public const string cashier = "cashier";
        //结算记录表
        public const string balance_record = "balance_record";
        //积分记录表
        public const string jf_record = "jf_record";
        //商品单位表
        public const string danwei = "danwei";
        //商品标签表
        public const string tag = "tag";
        //入库明细表
        public const string jin = "jin";
        //标签清单表
        public const string lablist = "lablist";
        //订货记录表
        public const string orderlist = "orderlist";


    }
}
