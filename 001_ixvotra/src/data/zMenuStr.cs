/*
 * Holds constant Chinese menu captions; each field name pairs an area prefix with a screen name.
 */
namespace ixvotra.data
{
    public class zMenuStr
    {
        //********商品浏览
        public const string Goods_ItemView = "商品浏览";

        //********会员明细
        public const string SaleReport_UserReport = "会员明细";


        //********入库记录
        public const string Goods_JinReport = "入库记录";
    }
}
