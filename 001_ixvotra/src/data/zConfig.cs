/*
 * Keeps every application setting as a string in one dictionary, with a typed property per key
 * that reads and writes that entry. The constructor seeds each key the properties use with a
 * default, so reads on a fresh instance find a value. Yes/no flags are stored as "是" or "否", and
 * numbers are stored as text and parsed on every read. Two getters do more than read: Jf replaces
 * non-positive values with 1, and firstTime writes the current time into the dictionary on its
 * first read.
 */
using System;
using System.Collections.Generic;

using ixvotra.tool;

namespace ixvotra.data
{
    public class zConfig
    {
       /// <summary>
       /// This dictionary is the only store behind the named properties. If Str is replaced with a
       /// dictionary that lacks a key, that property's getter throws KeyNotFoundException, but its
       /// setter still works because the indexer adds missing keys.
       /// </summary>
       private Dictionary<string, string> str;
       public Dictionary<string, string> Str
       {
           get { return str; }
           set { str = value; }
       }

        /// <summary>
        /// This flag and several others below (tmc_enabled, wxPay, aliPay, gx_enabled, qx_enabled,
        /// print_pic_enabled) are exposed as raw strings. Callers compare the text themselves,
        /// unlike the bool properties that convert it.
        /// </summary>
        public string print_enable
        {
            get { return str["print_enable"]; }
            set { this.str["print_enable"] = value; }
        }
        public string print_name
        {
            get { return str["print_name"]; }
            set { this.str["print_name"] = value; }
        }
        public string print_tou
        {
            get { return str["print_tou"]; }
            set { this.str["print_tou"] = value; }
        }
        public string print_di
        {
            get { return str["print_di"]; }
            set { this.str["print_di"] = value; }
        }
        public string print_type
        {
            get { return str["print_type"]; }
            set { this.str["print_type"] = value; }
        }
        public string print_moban
        {
            get { return str["print_moban"]; }
            set { this.str["print_moban"] = value; }
        }
        public string print_zt_name
        {
            get { return str["print_zt_name"]; }
            set { this.str["print_zt_name"] = value; }
        }
        public bool print_zk
        {
            // Only the exact text "是" reads as true. "否", an empty string or any other text reads
            // as false, and the setter writes back only "是" or "否".
            get { if (str["print_zk"] == "是") { return true; } return false; }
            set { if (value) { this.str["print_zk"] = "是"; } else { this.str["print_zk"] = "否"; } }
        }
        public int print_zt_title
        {
            // Convert.ToInt32 throws FormatException if the stored text is not an integer, for
            // example "12.5" or "". Writing through the int setter always stores parseable text.
            get { return Convert.ToInt32(str["print_zt_title"]); }
            set { this.str["print_zt_title"] = value.ToString(); }
        }
        public int print_zt_all
        {
            get { return Convert.ToInt32(str["print_zt_all"]); }
            set { this.str["print_zt_all"] = value.ToString(); }
        }
        public int print_jl_right
        {
            get { return Convert.ToInt32(str["print_jl_right"]); }
            set { this.str["print_jl_right"] = value.ToString(); }
        }
        public int print_zt_list
        {
            get { return Convert.ToInt32(str["print_zt_list"]); }
            set { this.str["print_zt_list"] = value.ToString(); }
        }

        public string print_pic_enabled
        {
            get { return str["print_pic_enabled"]; }
            set { this.str["print_pic_enabled"] = value; }
        }
        /// <summary>
        /// The picture size is kept as a string even though its default "110" is numeric, so
        /// callers parse it themselves.
        /// </summary>
        public string print_pic_w
        {
            get { return str["print_pic_w"]; }
            set { this.str["print_pic_w"] = value; }
        }
        public string print_pic_h
        {
            get { return str["print_pic_h"]; }
            set { this.str["print_pic_h"] = value; }
        }
        public string print_pic_picname
        {
            get { return str["print_pic_picname"]; }
            set { this.str["print_pic_picname"] = value; }
        }
        
        public string tmc_tm
        {
            get { return str["tmc_tm"]; }
            set { this.str["tmc_tm"] = value; }
        }
        public string tmc_price_end
        {
            get { return str["tmc_price_end"]; }
            set { this.str["tmc_price_end"] = value; }
        }
        public string tmc_price_start
        {
            get { return str["tmc_price_start"]; }
            set { this.str["tmc_price_start"] = value; }
        }
        public string tmc_enabled
        {
            get { return str["tmc_enabled"]; }
            set { this.str["tmc_enabled"] = value; }
        }

        //微信支付宝部分
        public string shopName
        {
            get { return str["shopName"]; }
            set { this.str["shopName"] = value; }
        }
        public string shopId
        {
            get { return str["shopId"]; }
            set { this.str["shopId"] = value; }
        }
        public string wxPay
        {
            get { return str["wxPay"]; }
            set { this.str["wxPay"] = value; }
        }
        public string aliPay
        {
            get { return str["aliPay"]; }
            set { this.str["aliPay"] = value; }
        }
        public string webPayMethod
        {
            get { return str["webPayMethod"]; }
            set { this.str["webPayMethod"] = value; }
        }
        public string yzAppId
        {
            get { return str["yzAppId"]; }
            set { this.str["yzAppId"] = value; }
        }
        public string yzAppSec
        {
            get { return str["yzAppSec"]; }
            set { this.str["yzAppSec"] = value; }
        }
       
       
        public double Jf
        {
            get
            {
                // A stored value of 0 or below, such as "0" or "-2", reads as 1, so anything this
                // multiplies or divides never sees zero or a negative factor. The setter stores
                // the value as given, so the dictionary can still hold "0".
                double jfv = (zTool.ConvertToDouble(str["jf"]));
                if (jfv <= 0)
                {
                    jfv = 1;
                }
                return jfv;
            }
            set { this.str["jf"] = value.ToString(); }
        }
        public bool Jf_Wuma
        {
            get { if (str["jf_wuma"] == "是") { return true; } return false; }
            set { if (value) { this.str["jf_wuma"] = "是"; } else { this.str["jf_wuma"] = "否"; } }
        }

        public bool kc_min
        {
            get { if (str["kc_min"] == "是") { return true; } return false; }
            set { if (value) { this.str["kc_min"] = "是"; } else { this.str["kc_min"] = "否"; } }
        }
        public double kc_min_sl
        {
            // The double and int getters from here on parse through zTool.ConvertToDouble and
            // zTool.ConvertToInt rather than Convert.
            get { return zTool.ConvertToDouble(str["kc_min_sl"]); }
            set { this.str["kc_min_sl"] = value.ToString(); }
        }
        public bool kc_yujing
        {
            get { if (str["kc_yujing"] == "是") { return true; } return false; }
            set { if (value) { this.str["kc_yujing"] = "是"; } else { this.str["kc_yujing"] = "否"; } }
        }
        public int kc_yujing_sl
        {
            get { return zTool.ConvertToInt(str["kc_yujing_sl"]); }
            set { this.str["kc_yujing_sl"] = value.ToString(); }
        }
        public bool kc_linqi
        {
            get { if (str["kc_linqi"] == "是") { return true; } return false; }
            set { if (value) { this.str["kc_linqi"] = "是"; } else { this.str["kc_linqi"] = "否"; } }
        }
        public int kc_linqi_day
        {
            get { return zTool.ConvertToInt(str["kc_linqi_day"]); }
            set { this.str["kc_linqi_day"] = value.ToString(); }
        }
        public string gx_enabled
        {
            get { return str["gx_enabled"]; }
            set { this.str["gx_enabled"] = value; }
        }
        public string gx_port
        {
            get { return str["gx_port"]; }
            set { this.str["gx_port"] = value; }
        }
        public string qx_port
        {
            get { return str["qx_port"]; }
            set { this.str["qx_port"] = value; }
        }
        
        public string qx_tanchu
        {
            get { return str["qx_tanchu"]; }
            set { this.str["qx_tanchu"] = value; }
        }
        public string qx_enabled
        {
            get { return str["qx_enabled"]; }
            set { this.str["qx_enabled"] = value; }
        }
        public string qx_pass
        {
            get { return str["qx_pass"]; }
            set { this.str["qx_pass"] = value; }
        }
        public int cash_price_round
        {
            get { return zTool.ConvertToInt(str["cash_price_round"]); }
            set { this.str["cash_price_round"] = value.ToString(); }
        }
        public int cash_price_round_zj
        {
            get { return zTool.ConvertToInt(str["cash_price_round_zj"]); }
            set { this.str["cash_price_round_zj"] = value.ToString(); }
        }
        /// <summary>
        /// The dictionary key starts with a lowercase "login_" while the property name is
        /// capitalised, so code that uses Str directly must use the lowercase key. The same holds
        /// for Login_LastAdmin and Login_type.
        /// </summary>
        public string Login_LastCashier
        {
            get { return str["login_LastCashier"]; }
            set { str["login_LastCashier"] = value; }
        }
        public string Login_LastAdmin
        {
            get { return str["login_LastAdmin"]; }
            set { str["login_LastAdmin"] = value; }
        }
        public string Login_type
        {
            get { return str["login_type"]; }
            set { str["login_type"] = value; }
        }
        
        public bool user_birthday_tishi
        {
            get { if (str["user_birthday_tishi"] == "是") { return true; } return false; }
            set { if (value) { this.str["user_birthday_tishi"] = "是"; } else { this.str["user_birthday_tishi"] = "否"; } }
        }

        /// <summary>
        /// The default "-1" marks an unset time. The first read of any negative value replaces it
        /// with zTool.dateToTimestamp(DateTime.Now) and stores it, so every later read returns that
        /// same stamp. Because of this, reading the property can change the dictionary.
        /// </summary>
        public int firstTime { get {
            int v = zTool.ConvertToInt(str["firstTime"]);
            if (v < 0) { v = zTool.dateToTimestamp(System.DateTime.Now); str["firstTime"] = v.ToString(); }
            return v;
        } set { this.str["firstTime"] = value.ToString(); } }

        public string mchType
        {
            get { return str["mchType"]; }
            set { this.str["mchType"] = value; }
        }
        public long jinid
        {
            // Convert.ToInt64 throws on non-integer text, so a hand-edited entry that is not an
            // integer breaks every read of this property.
            get { return Convert.ToInt64(str["jinid"]); }
            set { this.str["jinid"] = value.ToString(); }
        }
       
        
        /// <summary>
        /// Each key read by a property above is added here with its default. Dictionary.Add throws
        /// ArgumentException on a repeated key, so a new property needs exactly one matching Add
        /// line.
        /// </summary>
        public zConfig()
        {
            str = new Dictionary<string, string>();
            str.Add("print_enable","是");
            str.Add("print_name", "");
            str.Add("print_tou", "");
            str.Add("print_di", "");
            str.Add("print_type", "58mm");
            str.Add("print_moban", "模板1");
            str.Add("print_zk", "否");
            str.Add("print_zt_name", "黑体");
            str.Add("print_zt_title", "12");
            str.Add("print_zt_all", "9");
            str.Add("print_zt_list", "7");
            str.Add("print_jl_right", "0");

            str.Add("print_pic_enabled", "否");
            str.Add("print_pic_picname", "");
            str.Add("print_pic_w", "110");
            str.Add("print_pic_h", "110");
            
            str.Add("tmc_enabled", "是");
            str.Add("tmc_tm", "7");
            str.Add("tmc_price_start", "8");
            str.Add("tmc_price_end", "12");
            
            //微信支付宝部分
            str.Add("shopName", "示例超市收银系统");
            str.Add("shopId", "");
            str.Add("wxPay", "否");
            str.Add("aliPay", "否");
            str.Add("webPayMethod", "yz");//yz ysb hlf
            str.Add("yzAppId", "");
            str.Add("yzAppSec", "");
           
            str.Add("jf", "1");//积分
            str.Add("jf_wuma", "是");
           
            str.Add("kc_min", "否");
            str.Add("kc_min_sl", "0");
            str.Add("kc_yujing", "否");
            str.Add("kc_yujing_sl", "10");
            str.Add("kc_linqi", "否");
            str.Add("kc_linqi_day", "30");
           
            str.Add("gx_enabled", "否");
            str.Add("gx_port", "");
            str.Add("qx_port", "LPT1");

            str.Add("qx_enabled", "是");
            str.Add("qx_tanchu", "结算前弹出");
            str.Add("qx_pass", "");

            // The two rounding settings default to 2 and 1 and are read back as ints through
            // cash_price_round and cash_price_round_zj.
            str.Add("cash_price_round", "2");
            str.Add("cash_price_round_zj", "1");

            str.Add("login_LastCashier", "cashier");
            str.Add("login_LastAdmin", "admin");
            str.Add("login_type", "后台管理");
            str.Add("user_birthday_tishi", "是");
            str.Add("firstTime", "-1");//正式使用时间

            str.Add("mchType", "chaoshi");
            str.Add("jinid", "20180101");
        }
    }
}
