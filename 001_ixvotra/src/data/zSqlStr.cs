/*
 * Holds base SQL select texts for goods queries as shared strings. Each one ends in an open where
 * clause with a trailing space, so further conditions can be appended with "and".
 */
namespace ixvotra.data
{
    /// <summary>
    /// The fields are static and not readonly, so any code can reassign them for the whole process.
    /// </summary>
    public class zSqlStr
    {
        /// <summary>
        /// Every member is static, so an instance carries no state.
        /// </summary>
        public zSqlStr() { }

        
        //商品查询sql
        public static string getGoodsList = @"select a.id,a.tm,a.title,a.hh,a.dw,a.gg,a.pym,a.tag,a.ghs,a.bz,a.price,a.price_in,a.price_vip,a.kc,a.bzq,a.dz,a.jf,a.cdate,a.sdate,a.jfforgood,a.scDate,a.saleCount saleCount from goods as a where a.id>=0 ";

        //属性商品查询
        public static string getGoodsList_Fu = @"select a.id,a.tm,a.title,a.hh,a.dw,a.gg,a.pym,a.tag,a.ghs,a.bz,a.price,a.price_in,a.price_vip,a.kc,a.bzq,a.dz,a.jf,a.cdate,a.sdate,a.jfforgood,a.scDate,b.saleCount saleCount,b.sizetm,b.size,b.color,b.sizekc,b.saleCount from goods as a,sizelist as b where b.goodstm = a.tm ";

        
    }
}
