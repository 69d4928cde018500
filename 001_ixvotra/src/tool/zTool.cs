using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.data;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ixvotra.tool
{
    /// <summary>
    /// Helpers shared by every form: messages, conversions, input filters, alerts, export,
    /// backup and the customer display.
    /// </summary>
    public static class zTool
    {
        private static object jinLock = new object();

        #region 提示框
        /// <summary>
        /// Shows the message dialog. With cancel the dialog asks yes/no; true when the user
        /// answers OK.
        /// </summary>
        public static bool msg(string info, bool cancel)
        {
            Msg m = new Msg();
            m.Info = info;
            m.Btn_cancel_visable = cancel;
            m.ShowDialog();
            return m.DialogResult == DialogResult.OK;
        }

        public static bool msg(string info)
        {
            return msg(info, false);
        }
        #endregion

        #region 转换
        /// <summary>
        /// Lower-case hex MD5 of the UTF-8 text.
        /// </summary>
        public static string md5(string str)
        {
            using (MD5 m = MD5.Create())
            {
                byte[] hash = m.ComputeHash(Encoding.UTF8.GetBytes(str ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// The number in o, or 0 when it is not a number.
        /// </summary>
        public static double ConvertToDouble(object o)
        {
            try
            {
                double d = Convert.ToDouble(o);
                return double.IsNaN(d) || double.IsInfinity(d) ? 0 : d;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static int ConvertToInt(object o)
        {
            try
            {
                return Convert.ToInt32(o);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static string ConvertToStr(object o)
        {
            if (o == null) return "";
            return o.ToString();
        }

        /// <summary>
        /// "是" for true, "否" for false: the form the goods flags and settings are stored in.
        /// </summary>
        public static string TrueOrFalse(bool b)
        {
            return YesOrNo(b);
        }

        /// <summary>
        /// True for a stored "是".
        /// </summary>
        public static bool TrueOrFalse(string s)
        {
            return s == info.yes;
        }

        public static string YesOrNo(bool b)
        {
            if (b) { return info.yes; }
            return info.no;
        }

        /// <summary>
        /// Unix seconds of a local time.
        /// </summary>
        public static int dateToTimestamp(DateTime dt)
        {
            return (int)new DateTimeOffset(dt).ToUnixTimeSeconds();
        }

        /// <summary>
        /// Unix seconds of a date typed as text ("yyyy-MM-dd"); 0 when the text is no date.
        /// </summary>
        public static int dateToTimestamp(string str)
        {
            DateTime dt;
            if (DateTime.TryParse(str, out dt))
            {
                return dateToTimestamp(dt);
            }
            return 0;
        }

        public static DateTime timeStampToDate(int timeStamp)
        {
            return DateTimeOffset.FromUnixTimeSeconds(timeStamp).LocalDateTime;
        }

        /// <summary>
        /// Millimetres to hundredths of an inch, the unit of the printed page.
        /// </summary>
        public static int getYc(int mm)
        {
            return Convert.ToInt32(mm * 100 / 25.4);
        }

        /// <summary>
        /// Next stock-in id, counted on from the stored info.zCon.jinid.
        /// </summary>
        public static long getJinId()
        {
            lock (jinLock)
            {
                info.zCon.jinid = info.zCon.jinid + 1;
                return info.zCon.jinid;
            }
        }

        /// <summary>
        /// The name with its first character hidden, for printed slips: "张三" gives "*三".
        /// </summary>
        public static string ReplaceFirstLetter(string str)
        {
            if (string.IsNullOrEmpty(str)) return "";
            return "*" + str.Substring(1);
        }

        /// <summary>
        /// Drops the characters that could break out of a quoted SQL value.
        /// </summary>
        public static string clearSqlStr(string str)
        {
            if (str == null) return "";
            return str.Replace("'", "").Replace(";", "").Replace("--", "").Replace("\"", "");
        }

        public static string ReadText(string path)
        {
            try
            {
                return File.ReadAllText(path, Encoding.UTF8);
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region 拼音
        private static readonly int[] pyCode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private static readonly string pyLetter = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// Pinyin initials of the text: "可口可乐500ml" gives "KKKL500ML" (lower case when upper
        /// is false). Letters and digits are kept; other signs and characters outside the
        /// GB2312 first level are dropped.
        /// </summary>
        public static string ConvertPingYin(string str, bool upper)
        {
            if (str == null) return "";
            Encoding gb = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(c);
                    continue;
                }
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length < 2) continue;
                int code = b[0] * 256 + b[1];
                for (int i = 0; i < pyLetter.Length; i++)
                {
                    if (code >= pyCode[i] && code < pyCode[i + 1])
                    {
                        sb.Append(pyLetter[i]);
                        break;
                    }
                }
            }
            return upper ? sb.ToString().ToUpper() : sb.ToString().ToLower();
        }
        #endregion

        #region 输入限制
        /// <summary>
        /// KeyPress filter for number boxes: digits, editing keys and, unless intOnly, one point.
        /// </summary>
        public static void justInt(object sender, KeyPressEventArgs e, bool intOnly = false)
        {
            char c = e.KeyChar;
            if (char.IsDigit(c) || char.IsControl(c)) return;
            if (c == '.' && !intOnly)
            {
                System.Reflection.PropertyInfo p = sender == null ? null : sender.GetType().GetProperty("Text");
                string text = p == null ? "" : (p.GetValue(sender, null) as string ?? "");
                if (!text.Contains(".")) return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// KeyPress filter for account and password boxes: ASCII letters, digits and editing keys.
        /// </summary>
        public static void justIntChar(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsControl(c)) return;
            if (c < 128 && char.IsLetterOrDigit(c)) return;
            e.Handled = true;
        }
        #endregion

        #region 列表
        /// <summary>
        /// Index of the selected row, or -1 when none is selected.
        /// </summary>
        public static int getGdSeleted(DSkinGridList gd)
        {
            if (gd.SelectedItem == null) return -1;
            int i = 0;
            foreach (DSkinGridListRow row in gd.Rows)
            {
                if (row == gd.SelectedItem) return i;
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Saves the grid's columns and rows, as shown, to an Excel file the user picks.
        /// </summary>
        public static void outputList(DSkinGridList gd)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
            if (sfd.ShowDialog() != DialogResult.OK) return;
            try
            {
                saveGridToExcel(gd, sfd.FileName);
                msg("导出成功！", false);
            }
            catch (Exception ex)
            {
                msg("导出失败：" + ex.Message, false);
            }
        }

        private static void saveGridToExcel(DSkinGridList gd, string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow head = sheet.CreateRow(0);
            for (int i = 0; i < gd.Columns.Count; i++)
            {
                string name = gd.Columns[i].Item.Text;
                head.CreateCell(i).SetCellValue(string.IsNullOrEmpty(name) ? gd.Columns[i].Name : name);
            }
            int r = 1;
            foreach (DSkinGridListRow row in gd.Rows)
            {
                IRow xr = sheet.CreateRow(r++);
                for (int i = 0; i < gd.Columns.Count && i < row.Cells.Count; i++)
                {
                    xr.CreateCell(i).SetCellValue(row.Cells[i].Text ?? "");
                }
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
        #endregion

        #region 提醒
        /// <summary>
        /// Members whose birthday ("yyyy-MM-dd") falls on today's month and day.
        /// </summary>
        public static List<zUser> getBirthdayUsers()
        {
            string now = DateTime.Now.ToString("-MM-dd");
            List<zUser> list = new List<zUser>();
            foreach (zUser u in new SqlHepler().getUserList("select * from user"))
            {
                if (u.Birthday != null && u.Birthday.Contains(now))
                {
                    list.Add(u);
                }
            }
            return list;
        }

        /// <summary>
        /// At the till's start: lists today's birthdays when the reminder is on and there are any.
        /// </summary>
        public static void checkBirthdayUsers()
        {
            if (info.zCon.user_birthday_tishi && getBirthdayUsers().Count > 0)
            {
                new Form_User_Birthday_List().ShowDialog();
            }
        }

        /// <summary>
        /// At the back office's start: tells how many goods fall under the low-stock and
        /// near-expiry alerts that are on (库存预警 lists them).
        /// </summary>
        public static void kcYujing()
        {
            SqlHepler sql = new SqlHepler();
            string message = "";
            if (info.zCon.kc_yujing)
            {
                string where = info.zCon.mchType == "fuzhuang" ? " and b.sizekc<=@n" : " and a.kc<=@n";
                int n = sql.getGoodsList2(where, false, "@n", info.zCon.kc_yujing_sl).Count;
                if (n > 0) message += "有 " + n + " 种商品库存不足（预警数量 " + info.zCon.kc_yujing_sl + "）！\r\n";
            }
            if (info.zCon.kc_linqi)
            {
                int n = sql.getLinqiGoosList(info.zCon.kc_linqi_day).Count;
                if (n > 0) message += "有 " + n + " 种商品临近保质期！\r\n";
            }
            if (message != "")
            {
                msg(message + "请在“库存预警”中查看。", false);
            }
        }
        #endregion

        #region 备份
        private static string backupDir { get { return Path.Combine(Application.StartupPath, "backup"); } }

        /// <summary>
        /// Copies the database file to path.
        /// </summary>
        public static void BackupData(string path)
        {
            File.Copy(SqlHepler.DbPath, path, true);
        }

        /// <summary>
        /// Puts a backup in place of the database file; false when it cannot be copied.
        /// </summary>
        public static bool RestoreData(string path)
        {
            try
            {
                File.Copy(path, SqlHepler.DbPath, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The till's hourly backup: one file a day in the backup folder, replaced each hour.
        /// </summary>
        public static void autoBackupData()
        {
            try
            {
                Directory.CreateDirectory(backupDir);
                BackupData(Path.Combine(backupDir, DateTime.Now.ToString("yyyy-MM-dd") + ".jybak"));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 设备
        /// <summary>
        /// Shows a number on the customer display (when enabled) with its lamp: 1 price,
        /// 2 total, 3 received, 4 change.
        /// </summary>
        public static void sendCOM(string text, int type)
        {
            if (info.zCon.gx_enabled != info.yes || info.zCon.gx_port == "") return;
            try
            {
                using (SerialPort port = new SerialPort(info.zCon.gx_port, 2400, Parity.None, 8, StopBits.One))
                {
                    port.WriteTimeout = 500;
                    port.Open();
                    // ESC s n: lamp; ESC Q A ... CR: the number shown
                    port.Write("\x1Bs" + type.ToString());
                    port.Write("\x1BQA" + text + "\r");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hands a QR-code order to the shop's order server in the background.
        /// </summary>
        public static void sendOrder(zOrder order)
        {
            string data = JsonConvert.SerializeObject(new { shopId = info.zCon.shopId, orderId = order.OrderId, money = order.Money, url = order.WxPayUrl }) + "\n";
            Thread th = new Thread(delegate ()
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        if (!client.ConnectAsync(info.socketServerIP, info.socketServerPort).Wait(3000)) return;
                        byte[] bytes = Encoding.UTF8.GetBytes(data);
                        client.GetStream().Write(bytes, 0, bytes.Length);
                    }
                }
                catch (Exception)
                {
                }
            });
            th.IsBackground = true;
            th.Start();
        }
        #endregion
    }
}
