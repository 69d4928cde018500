using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ixvotra;
using ixvotra.data;
using ixvotra.tool;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The zTool rules and helpers the jobs rest on, called as the forms call them.
    /// </summary>
    public class ToolTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "tooltests-" + Guid.NewGuid().ToString("N"));
        private readonly string oldDb = SqlHepler.DbPath;
        private readonly SqlHepler zSqlite;

        public ToolTests()
        {
            Directory.CreateDirectory(dir);
            SqlHepler.DbPath = Path.Combine(dir, "pos.db");
            zSqlite = new SqlHepler();
        }

        public void Dispose()
        {
            SqlHepler.DbPath = oldDb;
            Directory.Delete(dir, true);
        }

        // Form_Main 数据备份 / 数据恢复 (btn_data_backup_Click, btn_data_restore_Click)
        [Fact]
        public void BackupThenRestore_BringsBackTheDatabase()
        {
            zSqlite.addUser(new zUser("8001", "张三", "13800000001", info.MRHUIYUAN));
            string bak = Path.Combine(dir, "1.jybak");
            zTool.BackupData(bak);

            zSqlite.addUser(new zUser("8002", "李四", "13800000002", info.MRHUIYUAN));
            zSqlite.doSql("delete from user where userid = '8001'");

            Assert.True(zTool.RestoreData(bak));
            Assert.Equal("张三", zSqlite.getUser("8001").Name);
            Assert.Equal("", zSqlite.getUser("8002").Userid);

            // a backup that cannot be read: the form reports 数据恢复失败 and the data stays
            Assert.False(zTool.RestoreData(Path.Combine(dir, "missing.jybak")));
            Assert.Equal("张三", zSqlite.getUser("8001").Name);
        }

        // Form_Goods_Add: the 拼音码 the till searches (a.pym like '%kw%')
        [Fact]
        public void ConvertPingYin_GivesInitials()
        {
            Assert.Equal("KKKL500ML", zTool.ConvertPingYin("可口可乐500ml", true));
            Assert.Equal("NFSQ", zTool.ConvertPingYin("农夫山泉", true));
        }

        // goods production date (Sdate) and the trial's firstTime are stored as timestamps
        [Fact]
        public void Timestamps_RoundTrip_BlankDateIsZero()
        {
            DateTime dt = new DateTime(2024, 3, 1, 9, 30, 15);
            Assert.Equal(dt, zTool.timeStampToDate(zTool.dateToTimestamp(dt)));
            Assert.Equal("2024-03-01", zTool.timeStampToDate(zTool.dateToTimestamp("2024-03-01")).ToString("yyyy-MM-dd"));
            Assert.Equal(0, zTool.dateToTimestamp(""));
        }

        // Form_Goods_Add stores dz/jf with TrueOrFalse; the till gives discount and points on "是"
        [Fact]
        public void GoodsFlags_AreStoredAsYesNo()
        {
            Assert.Equal("是", zTool.TrueOrFalse(true).ToString());
            Assert.Equal("否", zTool.TrueOrFalse(false).ToString());
            Assert.True(zTool.TrueOrFalse("是"));
            Assert.False(zTool.TrueOrFalse("否"));
        }

        // staff passwords are kept and sent as md5 text
        [Fact]
        public void Md5_IsLowerHex()
        {
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", zTool.md5("123456"));
        }

        // price and quantity boxes
        [Fact]
        public void JustInt_TakesDigitsAndOnePointUnlessIntOnly()
        {
            TextBox tb = new TextBox();
            tb.Text = "12";
            Assert.False(press(tb, '5', false));
            Assert.True(press(tb, 'a', false));
            Assert.False(press(tb, '.', false));
            Assert.True(press(tb, '.', true));
            tb.Text = "12.5";
            Assert.True(press(tb, '.', false));
        }

        private static bool press(object sender, char c, bool intOnly)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            zTool.justInt(sender, e, intOnly);
            return e.Handled;
        }

        // Form_Login.netLogin shows the network message when the answer is "error"
        [Fact]
        public void HttpHelper_FailedRequestGivesError()
        {
            Assert.Equal("error", new HttpHelper().GetHtml("http://127.0.0.1:1/user/login.php", "POST", "userId=a&pass=b"));
        }

        // Form_User_Import reads Sheet1 with its first row as the column names
        [Fact]
        public void ExcelHelper_ReadsSheetWithHeaderRow()
        {
            string xls = Path.Combine(dir, "users.xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow head = sheet.CreateRow(0);
            head.CreateCell(0).SetCellValue("卡号");
            head.CreateCell(1).SetCellValue("姓名");
            IRow row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue(8001);
            row.CreateCell(1).SetCellValue("张三");
            using (FileStream fs = new FileStream(xls, FileMode.Create)) { book.Write(fs); }

            DataTable table = new ExcelHelper(xls).ExcelToDataTable("Sheet1", true);
            Assert.Equal("姓名", table.Columns[1].ColumnName);
            Assert.Single(table.Rows);
            Assert.Equal("8001", table.Rows[0][0].ToString());
            Assert.Equal("张三", table.Rows[0][1].ToString());
        }

        // cash drawer (F8, 结算前弹出): the kick goes to the port named; a missing port is skipped
        [Fact]
        public void OpenMoneyBox_WritesKickToThePort()
        {
            string port = Path.Combine(dir, "lp0");
            File.WriteAllBytes(port, new byte[0]);
            PrintFactory.openLPTMoneyBox(port);
            Assert.Equal(new byte[] { 27, 112, 0, 60, 255 }, File.ReadAllBytes(port));

            PrintFactory.openLPTMoneyBox(Path.Combine(dir, "no-such-port"));
            Assert.False(File.Exists(Path.Combine(dir, "no-such-port")));
        }

        // the till's and the back office's birthday reminder: month and day match, any year
        [Fact]
        public void BirthdayUsers_AreThoseBornToday()
        {
            zUser today = new zUser("8001", "张三", "", info.MRHUIYUAN);
            today.Birthday = "1990" + DateTime.Now.ToString("-MM-dd");
            zUser other = new zUser("8002", "李四", "", info.MRHUIYUAN);
            other.Birthday = "1990" + DateTime.Now.AddDays(1).ToString("-MM-dd");
            zSqlite.addUser(today);
            zSqlite.addUser(other);

            var users = zTool.getBirthdayUsers();
            Assert.Single(users);
            Assert.Equal("8001", users[0].Userid);
        }
    }
}
