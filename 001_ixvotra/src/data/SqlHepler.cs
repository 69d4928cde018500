using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ixvotra.tool;
using Mono.Data.Sqlite;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ixvotra.Tests")]

namespace ixvotra.data
{
    /// <summary>
    /// The shop database: one SQLite file (DbPath), tables from the embedded schema.sql on first
    /// use, one connection per call.
    /// </summary>
    public partial class SqlHepler
    {
        /// <summary>
        /// The database file that zTool's backup and restore copy; tests point it elsewhere.
        /// </summary>
        public static string DbPath = Path.Combine(Application.StartupPath, "pos.db");

        /// <summary>
        /// initLock and initedPath make the schema script run once per database path per process;
        /// pointing DbPath at another file makes the next open run it again there.
        /// </summary>
        private static readonly object initLock = new object();
        private static string initedPath;

        public SqlHepler() { }

        #region connection
        /// <summary>
        /// Opens a new connection on whatever DbPath holds at call time; the caller owns the
        /// connection and disposes it.
        /// </summary>
        private static SqliteConnection open()
        {
            string path = DbPath;
            SqliteConnection c = new SqliteConnection("Data Source=" + path + ";Version=3;");
            c.Open();
            // The check and the script both run inside the lock, so two threads opening at once
            // cannot both run the schema. The script runs on this caller's connection before it is
            // returned.
            lock (initLock)
            {
                if (initedPath != path)
                {
                    using (Stream s = typeof(SqlHepler).Assembly.GetManifestResourceStream("ixvotra.data.schema.sql"))
                    using (StreamReader r = new StreamReader(s))
                    {
                        // The script runs on the first open of a path even when the file already
                        // exists, so every statement in it has to be safe to repeat.
                        exec(c, r.ReadToEnd());
                    }
                    // initedPath is set only after the script succeeds; if the script throws, the
                    // next open tries again.
                    initedPath = path;
                }
            }
            return c;
        }

        private static SqliteCommand command(SqliteConnection c, string sql, object[] p)
        {
            SqliteCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            // p holds name, value pairs. The test i + 1 < p.Length stops before a trailing name
            // with no value, so with an odd count the last entry is dropped.
            for (int i = 0; i + 1 < p.Length; i += 2)
            {
                // A null value is bound as an empty string, so a field left null on a model is
                // stored as ''.
                cmd.Parameters.Add(new SqliteParameter((string)p[i], p[i + 1] ?? ""));
            }
            return cmd;
        }

        private static int exec(SqliteConnection c, string sql, params object[] p)
        {
            using (SqliteCommand cmd = command(c, sql, p))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        private static object scalar(SqliteConnection c, string sql, params object[] p)
        {
            using (SqliteCommand cmd = command(c, sql, p))
            {
                object o = cmd.ExecuteScalar();
                // DBNull becomes null, so a missing row and a SQL NULL look the same to callers:
                // the ye == null check in editBalance covers both.
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>
        /// Every row as column name to value (the first column of a name wins).
        /// </summary>
        private static List<Dictionary<string, object>> rows(SqliteConnection c, string sql, params object[] p)
        {
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            using (SqliteCommand cmd = command(c, sql, p))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    // Keys compare without regard to case, so S(row, "saleCount") also finds a
                    // column returned as salecount.
                    Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        string name = r.GetName(i);
                        if (!row.ContainsKey(name))
                        {
                            // Mono.Data.Sqlite hands REAL columns back as float (17.4 -> 17.3999996).
                            row[name] = r.GetValue(i) is float ? r.GetDouble(i) : r.GetValue(i);
                        }
                    }
                    list.Add(row);
                }
            }
            return list;
        }

        /// <summary>
        /// query and run each open, use and close their own connection. Methods that need several
        /// statements or a transaction open one themselves and call rows, exec and scalar on it.
        /// </summary>
        private static List<Dictionary<string, object>> query(string sql, params object[] p)
        {
            using (SqliteConnection c = open())
            {
                return rows(c, sql, p);
            }
        }

        private static int run(string sql, params object[] p)
        {
            using (SqliteConnection c = open())
            {
                return exec(c, sql, p);
            }
        }

        private static bool has(Dictionary<string, object> row, string name)
        {
            // A column that is absent, null or DBNull counts as missing.
            return row.ContainsKey(name) && row[name] != null && row[name] != DBNull.Value;
        }

        private static string S(Dictionary<string, object> row, string name)
        {
            // Invariant culture keeps a number that is read as text written with a dot decimal
            // point, whatever the machine's locale.
            return has(row, name) ? Convert.ToString(row[name], CultureInfo.InvariantCulture) : "";
        }

        private static double D(Dictionary<string, object> row, string name)
        {
            if (!has(row, name)) return 0;
            // A value that does not convert to a number reads as 0 instead of throwing.
            try { return Convert.ToDouble(row[name], CultureInfo.InvariantCulture); }
            catch (Exception) { return 0; }
        }

        private static int I(Dictionary<string, object> row, string name)
        {
            // Math.Round rounds half to even by default: 2.5 gives 2 and 3.5 gives 4.
            return (int)Math.Round(D(row, name));
        }

        private static string now()
        {
            // Every stored time goes through info.timeType with invariant culture. The range
            // filters compare these strings, so they sort like times only if that format runs from
            // year down to seconds with fixed widths.
            return DateTime.Now.ToString(info.timeType, CultureInfo.InvariantCulture);
        }

        private static string time(DateTime t)
        {
            return t.ToString(info.timeType, CultureInfo.InvariantCulture);
        }

        private static string cashierId()
        {
            // With no cashier logged in, the record gets an empty cashier id.
            return info.loginCashier == null ? "" : info.loginCashier.Userid;
        }

        private static string rate(double maoli, double sales)
        {
            double r = maoli / sales * 100;
            // Zero sales makes the division NaN or infinite, which is shown as 0.00%. For example,
            // maoli 25 on sales 100 gives "25.00%".
            if (double.IsNaN(r) || double.IsInfinity(r)) r = 0;
            return r.ToString("0.00") + "%";
        }
        #endregion

        #region config and raw sql
        public Dictionary<string, string> getConfig(Dictionary<string, string> cur)
        {
            // Starts from a copy of cur, so keys missing from the config table keep their current
            // values while stored rows override theirs; cur itself is left unchanged.
            Dictionary<string, string> con = new Dictionary<string, string>(cur);
            foreach (Dictionary<string, object> row in query("select key,value from config"))
            {
                con[S(row, "key")] = S(row, "value");
            }
            return con;
        }

        public void saveConfig(Dictionary<string, string> con)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                foreach (KeyValuePair<string, string> kv in con)
                {
                    // All keys are written in one transaction; if a write throws, the uncommitted
                    // transaction is disposed and no key is saved.
                    exec(c, "insert or replace into config (key,value) values (@k,@v)", "@k", kv.Key, "@v", kv.Value);
                }
                t.Commit();
            }
        }

        public int doSql(string sql)
        {
            // Runs the given statement text as it stands and returns the number of rows changed.
            return run(sql);
        }
        #endregion

        #region staff and members
        private static zUser mapUser(Dictionary<string, object> row)
        {
            zUser u = new zUser();
            u.Id = I(row, "id");
            u.Userid = S(row, "userid");
            u.Pass = S(row, "pass");
            u.Name = S(row, "name");
            u.Phone = S(row, "phone");
            u.Address = S(row, "address");
            // type and cdate, and zk further down, are assigned only when present, so they keep
            // their zUser defaults when the select leaves them out. Every other field becomes ""
            // or 0 instead.
            if (has(row, "type")) u.Type = S(row, "type");
            u.Birthday = S(row, "birthday");
            if (has(row, "cdate")) u.Cdate = S(row, "cdate");
            u.Gdate = S(row, "gdate");
            u.Bz = S(row, "bz");
            u.Jf = D(row, "jf");
            u.Ye = D(row, "ye");
            u.Enabled = D(row, "enabled");
            if (has(row, "zk")) u.Zk = D(row, "zk");
            return u;
        }

        private static void fillUtype(List<zUser> users)
        {
            // Loads every member type once per call and matches each user's Type by name; a user
            // whose type is not found keeps the Utype it had.
            List<uType> types = new SqlHepler().getUserTypeList();
            foreach (zUser u in users)
            {
                uType t = types.Find(x => x.Typename == u.Type);
                if (t != null) u.Utype = t;
            }
        }

        /// <summary>
        /// Runs a select on user or cashier as given; absent columns keep their defaults.
        /// </summary>
        public List<zUser> getUserList(string select)
        {
            List<zUser> list = query(select).ConvertAll(mapUser);
            fillUtype(list);
            return list;
        }

        public zUser loginCashier(string userid, string pass)
        {
            // The password is compared to the stored text exactly as given.
            List<Dictionary<string, object>> r = query("select * from cashier where userid=@u and pass=@p", "@u", userid, "@p", pass);
            // No match returns a new zUser with its defaults, not null.
            return r.Count > 0 ? mapUser(r[0]) : new zUser();
        }

        public zUser getCashier(string userid)
        {
            List<Dictionary<string, object>> r = query("select * from cashier where userid=@u", "@u", userid);
            return r.Count > 0 ? mapUser(r[0]) : new zUser();
        }

        public bool addCashier(zUser u)
        {
            // insert or ignore skips a row that breaks a unique constraint of the table, and the
            // method then returns false because no row was added.
            return run("insert or ignore into cashier (userid,pass,name,type,phone,address) values (@u,@p,@n,@t,@ph,@a)",
                "@u", u.Userid, "@p", u.Pass, "@n", u.Name, "@t", u.Type, "@ph", u.Phone, "@a", u.Address) > 0;
        }

        /// <summary>
        /// True when a back-office account other than the built-in admin was registered here.
        /// </summary>
        public bool adminExits()
        {
            return Convert.ToInt32(scalarOf("select count(*) from cashier where type=@t and userid<>'admin'", "@t", info.type_admin)) > 0;
        }

        /// <summary>
        /// The single-value counterpart of query, on its own connection.
        /// </summary>
        private static object scalarOf(string sql, params object[] p)
        {
            using (SqliteConnection c = open())
            {
                return scalar(c, sql, p);
            }
        }

        public bool editUser(zUser u, string table)
        {
            // The table name is built into the SQL text, so only the two known table names are let
            // through; any other name returns false without a query.
            if (table != zTable.cashier && table != zTable.user) return false;
            // Only name, password, phone and address change; other columns keep their values.
            return run("update " + table + " set name=@n,pass=@p,phone=@ph,address=@a where userid=@u",
                "@n", u.Name, "@p", u.Pass, "@ph", u.Phone, "@a", u.Address, "@u", u.Userid) > 0;
        }

        public zUser getUser(string userid)
        {
            // A null or empty userid returns an empty zUser without a query.
            if (string.IsNullOrEmpty(userid)) return new zUser();
            List<zUser> list = query("select * from user where userid=@u", "@u", userid).ConvertAll(mapUser);
            if (list.Count == 0) return new zUser();
            fillUtype(list);
            return list[0];
        }

        public bool addUser(zUser u)
        {
            return run("insert or ignore into user (userid,pass,name,phone,address,type,birthday,cdate,gdate,bz,jf,ye,enabled,zk) " +
                "values (@u,@p,@n,@ph,@a,@t,@b,@c,@g,@bz,@jf,@ye,@e,@zk)",
                "@u", u.Userid, "@p", u.Pass, "@n", u.Name, "@ph", u.Phone, "@a", u.Address, "@t", u.Type, "@b", u.Birthday,
                "@c", u.Cdate, "@g", u.Gdate, "@bz", u.Bz, "@jf", u.Jf, "@ye", u.Ye, "@e", u.Enabled, "@zk", u.Zk) > 0;
        }

        /// <summary>
        /// Adds money to the stored balance and logs it; returns the new balance, -1 when the
        /// member does not exist.
        /// </summary>
        public double editBalance(string userid, double money, double x, string type, string orderid, string bz)
        {
            // The read of ye, the update and the log row all run in one transaction on one
            // connection, so the balance and its record are stored together.
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                object ye = scalar(c, "select ye from user where userid=@u", "@u", userid);
                // Returning here disposes the transaction without a commit, and nothing has been
                // written yet.
                if (ye == null) return -1;
                // Rounded to cents: ye 100.10 plus a money of -30.05 stores 70.05. A negative
                // money is spending.
                double balance = Math.Round(Convert.ToDouble(ye) + money, 2);
                exec(c, "update user set ye=@y where userid=@u", "@y", balance, "@u", userid);
                exec(c, "insert into balance_record (userid,orderid,money,balance,cashier,type,bz,cdate) values (@u,@o,@m,@y,@c,@t,@bz,@d)",
                    "@u", userid, "@o", orderid, "@m", money, "@y", balance, "@c", cashierId(), "@t", type, "@bz", bz, "@d", now());
                t.Commit();
                return balance;
            }
        }

        /// <summary>
        /// Adds points and logs them; returns the new total, -1 when the member does not exist.
        /// </summary>
        public double editJf(string userid, double jf, string type, string orderid, string bz)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                object cur = scalar(c, "select jf from user where userid=@u", "@u", userid);
                if (cur == null) return -1;
                // Works like editBalance: 120 points plus a jf of 15.5 stores 135.5, and the log
                // row keeps 15.5 with the new total.
                double total = Math.Round(Convert.ToDouble(cur) + jf, 2);
                exec(c, "update user set jf=@j where userid=@u", "@j", total, "@u", userid);
                exec(c, "insert into jf_record (userid,orderid,jf,balance,cashier,type,bz,cdate) values (@u,@o,@j1,@j,@c,@t,@bz,@d)",
                    "@u", userid, "@o", orderid, "@j1", jf, "@j", total, "@c", cashierId(), "@t", type, "@bz", bz, "@d", now());
                t.Commit();
                return total;
            }
        }

        private static zJfItem mapJf(Dictionary<string, object> row)
        {
            zJfItem j = new zJfItem();
            j.Id = I(row, "id");
            j.Userid = S(row, "userid");
            j.Orderid = S(row, "orderid");
            j.Jf = D(row, "jf");
            j.Balance = D(row, "balance");
            j.Cashier = S(row, "cashier");
            j.Type = S(row, "type");
            j.Bz = S(row, "bz");
            j.Cdate = S(row, "cdate");
            return j;
        }

        private static zYeItem mapYe(Dictionary<string, object> row)
        {
            zYeItem y = new zYeItem();
            y.Id = I(row, "id");
            y.Userid = S(row, "userid");
            y.UserName = S(row, "username");
            y.Orderid = S(row, "orderid");
            // Point records carry jf instead of money, so one zYeItem type serves both logs.
            y.Money = has(row, "money") ? D(row, "money") : D(row, "jf");
            y.Balance = D(row, "balance");
            y.Cashier = S(row, "cashier");
            y.Type = S(row, "type");
            y.Bz = S(row, "bz");
            y.Cdate = S(row, "cdate");
            return y;
        }

        internal List<zJfItem> getJfRecord(string userid)
        {
            return query("select * from jf_record where userid=@u order by id desc", "@u", userid).ConvertAll(mapJf);
        }

        internal List<zYeItem> getYeRecord(string userid)
        {
            return query("select * from balance_record where userid=@u order by id desc", "@u", userid).ConvertAll(mapYe);
        }

        public double getUserBalance()
        {
            // SQLite's total() returns 0.0 rather than NULL when there are no rows, so Convert
            // never meets DBNull here or in the other total() sums.
            return Convert.ToDouble(scalarOf("select total(ye) from user"));
        }

        /// <summary>
        /// kind: 会员充值 (top-ups), 储值消费 (balance spending and returns) or 会员积分 (points,
        /// put into Money). sw matches card number or name; cashier "收银员" means all.
        /// </summary>
        internal List<zYeItem> getUserReport(DateTime start, DateTime end, string kind, string sw, string cashier)
        {
            // Any kind other than 会员积分 reads balance_record, and a kind matching none of the three
            // names adds no type filter.
            string table = kind == "会员积分" ? zTable.jf_record : zTable.balance_record;
            string sql = "select r.*, u.name as username from " + table + " r left join user u on u.userid=r.userid where r.cdate>=@s and r.cdate<@e";
            if (kind == "会员充值") sql += " and r.type in ('充值','赠送')";
            if (kind == "储值消费") sql += " and r.type in ('购物','退货')";
            // sw is matched as a substring of the card number or the member name. The left join
            // keeps records whose member row is gone, but a name match cannot find those.
            if (!string.IsNullOrEmpty(sw)) sql += " and (r.userid like '%'||@sw||'%' or u.name like '%'||@sw||'%')";
            if (!string.IsNullOrEmpty(cashier) && cashier != "收银员") sql += " and r.cashier=@c";
            sql += " order by r.id desc";
            // The range covers whole days: @s is start's midnight and @e the midnight after end,
            // so start on day 1 and end on day 3 covers days 1, 2 and 3 in full.
            return query(sql, "@s", time(start.Date), "@e", time(end.Date.AddDays(1)), "@sw", sw, "@c", cashier).ConvertAll(mapYe);
        }

        public List<uType> getUserTypeList()
        {
            List<uType> list = new List<uType>();
            foreach (Dictionary<string, object> row in query("select * from usertype order by id"))
            {
                uType t = new uType();
                t.Typename = S(row, "typename");
                t.Zk = D(row, "zk");
                t.Jf = D(row, "jf");
                // Any nonzero jfyes counts as true.
                t.Jfyes = D(row, "jfyes") != 0;
                list.Add(t);
            }
            return list;
        }

        /// <summary>
        /// Deletes a member type; its members become 普通会员, with its discount.
        /// </summary>
        public void delUserType(string typename)
        {
            // The type that members are moved to is itself never deleted.
            if (typename == info.MRHUIYUAN) return;
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                exec(c, "delete from usertype where typename=@t", "@t", typename);
                // The subquery copies the default type's discount into each member that is moved.
                exec(c, "update user set type=@m,zk=(select zk from usertype where typename=@m) where type=@t", "@m", info.MRHUIYUAN, "@t", typename);
                t.Commit();
            }
        }

        public void clearAllUsers()
        {
            // One command text carries three statements that clear the members and both of their
            // logs.
            run("delete from user; delete from jf_record; delete from balance_record;");
        }
        #endregion

        #region sellers
        /// <summary>
        /// Userid is set through the property after the rows are read, which loads the sales figures.
        /// </summary>
        private static zSeller mapSeller(Dictionary<string, object> row)
        {
            zSeller s = new zSeller();
            s.Id = I(row, "id");
            s.Name = S(row, "name");
            s.Phone = S(row, "phone");
            s.Address = S(row, "address");
            s.Tc = D(row, "tc");
            s.Tc2 = D(row, "tc2");
            // Set last, so the other fields are already filled when the Userid setter runs.
            s.Userid = S(row, "userid");
            return s;
        }

        public List<zSeller> getSellerList()
        {
            return query("select * from seller order by id").ConvertAll(mapSeller);
        }

        public zSeller getSeller(string userid)
        {
            List<Dictionary<string, object>> r = query("select * from seller where userid=@u", "@u", userid);
            // An unknown userid returns an empty zSeller.
            return r.Count > 0 ? mapSeller(r[0]) : new zSeller();
        }

        public bool addSeller(zSeller s)
        {
            return run("insert or ignore into seller (userid,name,phone,address,tc,tc2) values (@u,@n,@p,@a,@tc,@tc2)",
                "@u", s.Userid, "@n", s.Name, "@p", s.Phone, "@a", s.Address, "@tc", s.Tc, "@tc2", s.Tc2) > 0;
        }

        public double getSellerSales(string userid)
        {
            // Counts from DateTime.MinValue, which includes every stored sale.
            return getSellerSales(userid, DateTime.MinValue);
        }

        /// <summary>
        /// Net sales (after returns) of a seller since a time.
        /// </summary>
        public double getSellerSales(string userid, DateTime since)
        {
            // Each line adds price_now times the pieces kept: 3 sold at 20 with 1 returned adds
            // 40.
            return Math.Round(Convert.ToDouble(scalarOf("select total(price_now*(sl-refund)) from sale where seller=@u and time>=@t",
                "@u", userid, "@t", time(since))), 2);
        }

        /// <summary>
        /// Items sold (after returns) since a time; Tc2 is paid per item (元/件).
        /// </summary>
        public double getSellerSaleNums(string userid, DateTime since)
        {
            // A line of 5 sold with 2 returned counts as 3.
            return Convert.ToDouble(scalarOf("select total(sl-refund) from sale where seller=@u and time>=@t",
                "@u", userid, "@t", time(since)));
        }
        #endregion

        #region goods
        /// <summary>
        /// Reads a goods row; dz/jf written as "0"/"1" by the batch edit mean 是/否.
        /// </summary>
        private static zGood mapGood(Dictionary<string, object> row)
        {
            zGood g = new zGood();
            g.Id = I(row, "id");
            g.Tm = S(row, "tm");
            g.Title = S(row, "title");
            g.Hh = S(row, "hh");
            g.Dw = S(row, "dw");
            g.Gg = S(row, "gg");
            g.Pym = S(row, "pym");
            g.Tag = S(row, "tag");
            g.Ghs = S(row, "ghs");
            g.Bz = S(row, "bz");
            g.Price = D(row, "price");
            g.Price_in = D(row, "price_in");
            g.Price_vip = D(row, "price_vip");
            g.Kc = D(row, "kc");
            g.Bzq = I(row, "bzq");
            g.Dz = flag(S(row, "dz"));
            g.Jf = flag(S(row, "jf"));
            g.Cdate = S(row, "cdate");
            // sdate is read as a whole-number timestamp, which getLinqiGoosList turns back into a
            // date with zTool.timeStampToDate.
            g.Sdate = I(row, "sdate");
            g.Jfforgood = D(row, "jfforgood");
            g.SaleCount = D(row, "saleCount");
            return g;
        }

        /// <summary>
        /// Any value other than "0" or "1" passes through unchanged.
        /// </summary>
        private static string flag(string v)
        {
            if (v == "0") return info.yes;
            if (v == "1") return info.no;
            return v;
        }

        private static zYifu mapSize(Dictionary<string, object> row)
        {
            // sizekc is read through I, so a fractional stock is rounded to a whole number.
            zYifu y = new zYifu(S(row, "color"), S(row, "size"), I(row, "sizekc"));
            y.Tm = S(row, "sizetm");
            y.Id = I(row, "id");
            y.SaleCount = D(row, "saleCount");
            return y;
        }

        /// <summary>
        /// By product barcode, else by size barcode (the product of that size); not found: a new zGood.
        /// </summary>
        internal zGood getGoods(string tm)
        {
            using (SqliteConnection c = open())
            {
                List<Dictionary<string, object>> r = rows(c, "select * from goods where tm=@t", "@t", tm);
                if (r.Count == 0)
                {
                    // limit 1 takes a single owner if the same size barcode is listed under
                    // several products.
                    r = rows(c, "select * from goods where tm=(select goodstm from sizelist where sizetm=@t limit 1)", "@t", tm);
                }
                if (r.Count == 0) return new zGood();
                zGood g = mapGood(r[0]);
                // Sizes are always loaded by the product barcode, so a lookup by a size barcode
                // still returns every size of that product.
                g.Sizes.Items = rows(c, "select * from sizelist where goodstm=@t order by id", "@t", g.Tm).ConvertAll(mapSize);
                return g;
            }
        }

        /// <summary>
        /// zSqlStr.getGoodsList (or getGoodsList_Fu in a clothing shop) followed by tail. In a
        /// clothing shop, byGoods=true gives one zGood per product with its sizes, false one per
        /// size row (Tm = size barcode, Kc = its stock), as the till sells sizes. p: tail's parameters.
        /// </summary>
        internal List<zGood> getGoodsList2(string tail, bool byGoods, params object[] p)
        {
            // In a clothing shop each result row is read both as a goods row and as a size row
            // (color, size, sizekc, sizetm).
            bool fu = info.zCon.mchType == MchType.fuzhuang;
            List<Dictionary<string, object>> r = query((fu ? zSqlStr.getGoodsList_Fu : zSqlStr.getGoodsList) + tail, p);
            List<zGood> list = new List<zGood>();
            Dictionary<int, zGood> byId = new Dictionary<int, zGood>();
            foreach (Dictionary<string, object> row in r)
            {
                if (!fu)
                {
                    list.Add(mapGood(row));
                    continue;
                }
                zYifu size = mapSize(row);
                zGood g = null;
                // With byGoods, rows are grouped by goods id: the first row of an id creates the
                // zGood, and later rows only add their size. Without byGoods, every row makes its
                // own zGood. For example, a shirt in sizes S and M gives one zGood with two sizes,
                // or two zGoods whose Tm are the two size barcodes.
                if (!byGoods || !byId.TryGetValue(I(row, "id"), out g))
                {
                    g = mapGood(row);
                    byId[g.Id] = g;
                    if (!byGoods)
                    {
                        g.Tm = size.Tm;
                        g.Kc = D(row, "sizekc");
                    }
                    else
                    {
                        // The goods row's own saleCount is dropped and rebuilt below as the sum of
                        // its sizes' counts: sizes that sold 3 and 4 give 7.
                        g.SaleCount = 0;
                    }
                    list.Add(g);
                }
                if (byGoods) g.SaleCount += size.SaleCount;
                // In per-size mode, each zGood carries only its one size.
                g.Sizes.Items.Add(size);
            }
            return list;
        }

        private static void addTag(SqliteConnection c, string table, string name)
        {
            if (string.IsNullOrEmpty(name)) return;
            // The list is a single text value of {name} items, and instr keeps the same {name}
            // from being added twice. The statement only updates existing rows, so the table needs
            // a row before anything is stored.
            exec(c, "update " + table + " set t=t||@v where instr(t,@v)=0", "@v", "{" + name + "}");
        }

        private static void sumSizeKc(SqliteConnection c, string goodstm)
        {
            // The goods' stock becomes the sum of its sizes, and total() gives 0 once no sizes
            // remain.
            exec(c, "update goods set kc=(select total(sizekc) from sizelist where goodstm=@t) where tm=@t", "@t", goodstm);
        }

        private static void addSizes(SqliteConnection c, zGood g)
        {
            foreach (zYifu y in g.Sizes.Items)
            {
                // Inserts a size only when that goods and size barcode pair is absent, with its
                // stock taken from y.Sl and no sales; sizes already present keep their stock.
                exec(c, "insert into sizelist (goodstm,sizetm,size,color,sizekc,saleCount) select @g,@t,@s,@c,@k,0 " +
                    "where not exists (select 1 from sizelist where goodstm=@g and sizetm=@t)",
                    "@g", g.Tm, "@t", y.Tm, "@s", y.Size, "@c", y.Color, "@k", y.Sl);
            }
        }

        private static object[] goodsParams(zGood g)
        {
            // Stock is bound from g.Sl, not g.Kc. The insert names no id column, so @id only
            // matters to the update.
            return new object[] { "@id", g.Id, "@tm", g.Tm, "@title", g.Title, "@hh", g.Hh, "@dw", g.Dw, "@gg", g.Gg, "@pym", g.Pym,
                "@tag", g.Tag, "@ghs", g.Ghs, "@bz", g.Bz, "@price", g.Price, "@price_in", g.Price_in, "@price_vip", g.Price_vip,
                "@kc", g.Sl, "@bzq", g.Bzq, "@dz", g.Dz, "@jf", g.Jf, "@cdate", g.Cdate, "@sdate", g.Sdate, "@jfforgood", g.Jfforgood };
        }

        /// <summary>
        /// Inserts the goods with kc = g.Sl and its size rows with no stock; false when the barcode exists.
        /// </summary>
        internal bool addGoods(zGood g)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                // The existence check and the insert share one transaction; returning false
                // disposes it with nothing written.
                if (scalar(c, "select 1 from goods where tm=@t", "@t", g.Tm) != null) return false;
                exec(c, "insert into goods (tm,title,hh,dw,gg,pym,tag,ghs,bz,price,price_in,price_vip,kc,bzq,dz,jf,cdate,sdate,jfforgood,saleCount) " +
                    "values (@tm,@title,@hh,@dw,@gg,@pym,@tag,@ghs,@bz,@price,@price_in,@price_vip,@kc,@bzq,@dz,@jf,@cdate,@sdate,@jfforgood,0)", goodsParams(g));
                foreach (zYifu y in g.Sizes.Items)
                {
                    // New size rows start with 0 stock here, while addSizes and addSize take y.Sl;
                    // the goods' kc still comes from g.Sl.
                    exec(c, "insert into sizelist (goodstm,sizetm,size,color,sizekc,saleCount) values (@g,@t,@s,@c,0,0)",
                        "@g", g.Tm, "@t", y.Tm, "@s", y.Size, "@c", y.Color);
                }
                // Records the goods' category and unit in the tag and danwei lists.
                addTag(c, zTable.tag, g.Tag);
                addTag(c, zTable.danwei, g.Dw);
                t.Commit();
                return true;
            }
        }

        /// <summary>
        /// Updates the goods row by Id. Stock is g.Sl, except for goods with size rows, whose
        /// stock is the sum of their sizes (new sizes in g.Sizes are added).
        /// </summary>
        internal bool editGoods(zGood g)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                // n is 0 when no goods has g.Id; nothing else then runs, the empty transaction is
                // committed and false is returned.
                int n = exec(c, "update goods set tm=@tm,title=@title,hh=@hh,dw=@dw,gg=@gg,pym=@pym,tag=@tag,ghs=@ghs,bz=@bz,price=@price," +
                    "price_in=@price_in,price_vip=@price_vip,kc=@kc,bzq=@bzq,dz=@dz,jf=@jf,cdate=@cdate,sdate=@sdate,jfforgood=@jfforgood where id=@id", goodsParams(g));
                if (n > 0)
                {
                    addSizes(c, g);
                    // When the goods has any size rows, kc is recomputed from them: sizes holding
                    // 2 and 5 make kc 7, whatever g.Sl was.
                    if (scalar(c, "select 1 from sizelist where goodstm=@t", "@t", g.Tm) != null) sumSizeKc(c, g.Tm);
                    addTag(c, zTable.tag, g.Tag);
                    addTag(c, zTable.danwei, g.Dw);
                }
                t.Commit();
                return n > 0;
            }
        }

        /// <summary>
        /// Books sl into stock (tm is the goods or a size barcode), logs a jin row (type 'OUT' when sl
        /// is negative, else 'IN') and returns the new average cost; -1 when tm is unknown. A priceIn
        /// of 0 or less counts at the current cost.
        /// </summary>
        internal double editGoodsKucun(zGood g, string tm, double sl, double priceIn)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                // A size barcode resolves to its product, whose kc and cost are then read; a goods
                // barcode is used as it is.
                object goodstm = scalar(c, "select goodstm from sizelist where sizetm=@t limit 1", "@t", tm);
                string gtm = goodstm == null ? tm : goodstm.ToString();
                List<Dictionary<string, object>> r = rows(c, "select kc,price_in from goods where tm=@t", "@t", gtm);
                if (r.Count == 0) return -1;
                double kc = D(r[0], "kc");
                double cost = D(r[0], "price_in");
                if (priceIn <= 0) priceIn = cost;
                // Weighted average cost, rounded to cents: kc 10 at 5.00 plus sl 10 at 6.00 gives
                // (50 + 60) / 20 = 5.50. When there is no stock on hand, or when stock would fall
                // to 0 or below, the new cost is simply priceIn.
                double avg = kc > 0 && kc + sl > 0 ? Math.Round((kc * cost + sl * priceIn) / (kc + sl), 2) : priceIn;
                if (goodstm != null)
                {
                    // Size stock moves only for a size barcode, while the goods' kc always moves
                    // by sl.
                    exec(c, "update sizelist set sizekc=sizekc+@sl where sizetm=@t", "@sl", sl, "@t", tm);
                }
                exec(c, "update goods set kc=kc+@sl,price_in=@p where tm=@t", "@sl", sl, "@p", avg, "@t", gtm);
                // The jin row keeps the barcode as given (a size or a goods barcode) and priceIn
                // rather than the averaged cost. Its size, colour and remark come from g's Jin
                // fields.
                exec(c, "insert into jin (jinid,type,tm,title,dw,gg,tag,size,color,bz,sl,price_in,ghs,createTamp) " +
                    "values (@id,case when @sl<0 then 'OUT' else 'IN' end,@tm,@title,@dw,@gg,@tag,@size,@color,@bz,@sl,@p,@ghs,@ct)",
                    "@id", new zJinItem().Jinid, "@tm", tm, "@title", g.Title, "@dw", g.Dw, "@gg", g.Gg, "@tag", g.Tag,
                    "@size", g.JinSize, "@color", g.JinColor, "@bz", g.JinBz, "@sl", sl, "@p", priceIn, "@ghs", g.Ghs,
                    "@ct", zTool.dateToTimestamp(DateTime.Now));
                t.Commit();
                return avg;
            }
        }

        /// <summary>
        /// Adds delta to the stock of a goods or size barcode and takes it off the sales count.
        /// </summary>
        public void editKc(string tm, double delta)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                object goodstm = scalar(c, "select goodstm from sizelist where sizetm=@t limit 1", "@t", tm);
                if (goodstm != null)
                {
                    // saleCount moves opposite to stock: a delta of -2 (two sold) adds 2 to the
                    // sales count, and a return of +1 takes one off.
                    exec(c, "update sizelist set sizekc=sizekc+@d,saleCount=saleCount-@d where sizetm=@t", "@d", delta, "@t", tm);
                    // After a size row is updated, tm switches to the product barcode so that the
                    // goods row moves by the same delta.
                    tm = goodstm.ToString();
                }
                exec(c, "update goods set kc=kc+@d,saleCount=saleCount-@d where tm=@t", "@d", delta, "@t", tm);
                t.Commit();
            }
        }

        /// <summary>
        /// getTagList(): the category names. getTagList(table): the raw "{a}{b}" of tag or danwei.
        /// </summary>
        public List<string> getTagList()
        {
            List<string> list = new List<string>();
            // The non-greedy pattern splits "{a}{b}" into {a} and {b}, and empty {} items are
            // skipped.
            foreach (Match m in Regex.Matches(getTagList(zTable.tag), "\\{.*?\\}"))
            {
                string s = m.Value.Trim('{', '}');
                if (s != "") list.Add(s);
            }
            return list;
        }

        public string getTagList(string table)
        {
            // The table name is built into the SQL text, so any name other than tag or danwei
            // returns "" without a query.
            if (table != zTable.tag && table != zTable.danwei) return "";
            // Only the first row's t is read.
            object o = scalarOf("select t from " + table + " limit 1");
            return o == null ? "" : o.ToString();
        }

        internal List<zGhs> getGhsList()
        {
            List<zGhs> list = new List<zGhs>();
            foreach (Dictionary<string, object> row in query("select * from ghs order by id"))
            {
                zGhs g = new zGhs();
                g.G_name = S(row, "g_name");
                g.G_xm = S(row, "g_xm");
                g.G_phone = S(row, "g_phone");
                g.G_web = S(row, "g_web");
                g.G_address = S(row, "g_address");
                g.G_bank = S(row, "g_bank");
                g.G_info = S(row, "g_info");
                list.Add(g);
            }
            return list;
        }

        public List<string> getGhsNameList()
        {
            return getGhsList().ConvertAll(x => x.G_name);
        }

        /// <summary>
        /// Goods with a production date and shelf life that expire within days; Linqi = days left.
        /// </summary>
        internal List<zGood> getLinqiGoosList(int days)
        {
            List<zGood> list = new List<zGood>();
            foreach (zGood g in query("select * from goods where sdate>0 and bzq>0").ConvertAll(mapGood))
            {
                // Days left = production day plus bzq days minus today. Goods made 10 days ago
                // with a bzq of 30 give 20; goods already past their date give a negative number
                // and are listed too.
                g.Linqi = (int)(zTool.timeStampToDate(g.Sdate).Date.AddDays(g.Bzq) - DateTime.Today).TotalDays;
                if (g.Linqi <= days) list.Add(g);
            }
            // Sorted by days left, so the longest expired come first and the soonest to expire
            // follow.
            list.Sort((a, b) => a.Linqi.CompareTo(b.Linqi));
            return list;
        }

        public void clearAllGoods()
        {
            run("delete from goods; delete from sizelist;");
        }
        #endregion

        #region clothing sizes
        public List<string> getSizeList()
        {
            // Sizes, and colours below, come back in id order, which is the order they were
            // inserted.
            return query("select size from sizes order by id").ConvertAll(x => S(x, "size"));
        }

        public List<string> getColorList()
        {
            return query("select color from colors order by id").ConvertAll(x => S(x, "color"));
        }

        internal List<zYifu> getTmSizeList(string goodstm)
        {
            return query("select * from sizelist where goodstm=@t order by id", "@t", goodstm).ConvertAll(mapSize);
        }

        internal void addSize(string goodstm, zYifu s)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                exec(c, "insert into sizelist (goodstm,sizetm,size,color,sizekc,saleCount) values (@g,@t,@s,@c,@k,0)",
                    "@g", goodstm, "@t", s.Tm, "@s", s.Size, "@c", s.Color, "@k", s.Sl);
                // The size's stock is added, then the goods' kc is rebuilt from all its sizes in
                // the same transaction.
                sumSizeKc(c, goodstm);
                t.Commit();
            }
        }

        public void delSize(string sizetm)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                // The owner is looked up before the delete, because the size row is gone
                // afterwards.
                object goodstm = scalar(c, "select goodstm from sizelist where sizetm=@t limit 1", "@t", sizetm);
                exec(c, "delete from sizelist where sizetm=@t", "@t", sizetm);
                if (goodstm != null) sumSizeKc(c, goodstm.ToString());
                t.Commit();
            }
        }

        /// <summary>
        /// Sets the stock of one size (absolute) and the goods' total.
        /// </summary>
        public void editSizeKc(string sizetm, int sl)
        {
            using (SqliteConnection c = open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                exec(c, "update sizelist set sizekc=@k where sizetm=@t", "@k", sl, "@t", sizetm);
                // Looked up after the update; an unknown sizetm changes nothing and skips the sum.
                object goodstm = scalar(c, "select goodstm from sizelist where sizetm=@t limit 1", "@t", sizetm);
                if (goodstm != null) sumSizeKc(c, goodstm.ToString());
                t.Commit();
            }
        }
        #endregion

        #region sales
        public void addOrder(zOrder o)
        {
            // o.User and o.Seller are dereferenced, so both must be set; the order's time is taken
            // from the clock here.
            run("insert into orders (orderid,userid,money,shoukuan,zhaoling,paymethod,cashier,seller,jf,bz,time) " +
                "values (@o,@u,@m,@s,@z,@p,@c,@se,@jf,@bz,@t)",
                "@o", o.OrderId, "@u", o.User.Userid, "@m", o.Money, "@s", o.Shoukuan, "@z", o.Zhaoling, "@p", o.PayMethod,
                "@c", o.Cashier, "@se", o.Seller.Userid, "@jf", o.Jf, "@bz", o.Bz, "@t", now());
        }

        public void addSale(string orderid, string userid, string tm, string title, double price, double price_now, double price_in,
            double zk, double sl, double orderMoney, string payMethod, string cashier, string seller, string size, string color)
        {
            // refund starts at 0, and refundSale later records returns against this line's id.
            run("insert into sale (orderid,userid,tm,title,price,price_now,price_in,zk,sl,money,paymethod,cashier,seller,size,color,refund,time) " +
                "values (@o,@u,@tm,@title,@p,@pn,@pi,@zk,@sl,@m,@pay,@c,@se,@size,@color,0,@t)",
                "@o", orderid, "@u", userid, "@tm", tm, "@title", title, "@p", price, "@pn", price_now, "@pi", price_in, "@zk", zk,
                "@sl", sl, "@m", orderMoney, "@pay", payMethod, "@c", cashier, "@se", seller, "@size", size, "@color", color, "@t", now());
        }

        /// <summary>
        /// A sale line as a zGood; amounts are net of returns.
        /// </summary>
        private static zGood mapLine(Dictionary<string, object> row)
        {
            zGood g = new zGood();
            g.Id = I(row, "id");
            g.Orderid = S(row, "orderid");
            g.Tm = S(row, "tm");
            g.Title = S(row, "title");
            g.Price = D(row, "price");
            g.Price_now = D(row, "price_now");
            g.Price_in = D(row, "price_in");
            g.Zk = D(row, "zk");
            // A zk under 100 is shown as a percent, so 85 becomes "85%"; 100 or more leaves the
            // discount text empty.
            g.ZkString = g.Zk < 100 ? Math.Round(g.Zk, 2) + "%" : "";
            g.Sl = D(row, "sl");
            g.Refund = D(row, "refund");
            g.Tag = S(row, "tag");
            g.Ghs = S(row, "ghs");
            // The line's size and colour go into one zYifu, with the pieces sold truncated to an
            // int.
            zYifu y = new zYifu(S(row, "color"), S(row, "size"), (int)g.Sl);
            y.Tm = g.Tm;
            g.Sizes.Items.Add(y);
            // Amounts use the pieces kept: 3 at 20.00 with a cost of 12.00 and 1 returned gives
            // 40, a cost of 24, a profit of 16 and a rate of 40.00%.
            double all = Math.Round(g.Price_now * (g.Sl - g.Refund), 2);
            double cb = Math.Round(g.Price_in * (g.Sl - g.Refund), 2);
            g.Price_all = all;
            g.Chengben = cb.ToString();
            g.Maoli = Math.Round(all - cb, 2).ToString();
            g.ProfitRate = rate(all - cb, all);
            return g;
        }

        internal List<zGood> getOrderDetail(string orderid)
        {
            return query("select * from sale where orderid=@o order by id", "@o", orderid).ConvertAll(mapLine);
        }

        /// <summary>
        /// Marks how many of a sale line were returned.
        /// </summary>
        public void refundSale(int saleId, double refund, string tm)
        {
            // Overwrites refund with the given total rather than adding to it.
            run("update sale set refund=@r where id=@id", "@r", refund, "@id", saleId);
        }

        private static zOrder mapOrder(Dictionary<string, object> row)
        {
            zOrder o = new zOrder();
            o.OrderId = S(row, "orderid");
            o.Time = S(row, "time");
            o.UserId = S(row, "userid");
            o.SellerId = S(row, "seller");
            // Only the seller id is known here, so the other two zSeller arguments are left empty.
            o.Seller = new zSeller(o.SellerId, "", "");
            o.Money = D(row, "money");
            o.Shoukuan = D(row, "shoukuan");
            o.Zhaoling = D(row, "zhaoling");
            o.Jf = D(row, "jf");
            o.PayMethod = S(row, "paymethod");
            o.Cashier = S(row, "cashier");
            o.Bz = S(row, "bz");
            o.Refund = D(row, "refund");
            return o;
        }

        /// <summary>
        /// Orders of the last days (0 = all), newest first, matching keyword on order or card
        /// number; Refund is the sum of the lines' returns, the lines are left to getOrderDetail.
        /// </summary>
        public List<zOrder> findOrderList(int days, string keyword)
        {
            // refund is summed per order by a correlated subquery over its sale lines, and 1=1
            // lets every filter begin with and.
            string sql = "select o.*, (select total(refund) from sale s where s.orderid=o.orderid) as refund from orders o where 1=1";
            if (days > 0) sql += " and o.time>=@t";
            // The slip list's search box offers 订单号/条码/商品名称 (order, barcode, goods name).
            if (!string.IsNullOrEmpty(keyword)) sql += " and (o.orderid like '%'||@k||'%' or o.userid like '%'||@k||'%'" +
                " or o.orderid in (select orderid from sale where tm like '%'||@k||'%' or title like '%'||@k||'%'))";
            sql += " order by o.id desc";
            // days 1 starts at today's midnight and days 7 at the midnight six days back, so 7
            // covers today and the six days before it. With days 0 the @t parameter is still bound
            // but no clause uses it.
            return query(sql, "@t", time(DateTime.Today.AddDays(1 - days)), "@k", keyword).ConvertAll(mapOrder);
        }

        /// <summary>
        /// Orders in [start, end) with their totals taken from their lines (net of returns); null
        /// filters mean all; goodsType 1 = lines with a barcode, 2 = lines without.
        /// </summary>
        private static List<zOrder> salesOrders(DateTime start, DateTime end, string cashier, string seller, string payMethod, int goodsType)
        {
            // Money and maoli are rebuilt from the joined lines, replacing the money stored on the
            // orders row, and grouping by o.id gives one row per order.
            string sql = "select o.orderid,o.time,o.userid,o.seller,o.shoukuan,o.zhaoling,o.jf,o.paymethod,o.cashier,o.bz," +
                "total(s.sl) as itemcount, total(s.refund) as refund, total(s.price_now*(s.sl-s.refund)) as money," +
                "total((s.price_now-s.price_in)*(s.sl-s.refund)) as maoli from orders o join sale s on s.orderid=o.orderid " +
                "where o.time>=@s and o.time<@e";
            if (cashier != null) sql += " and o.cashier=@c";
            if (seller != null) sql += " and o.seller=@se";
            if (payMethod != null) sql += " and o.paymethod=@p";
            // With goodsType 1 or 2, only the matching lines count toward the totals, and an order
            // with no matching line drops out.
            if (goodsType == 1) sql += " and s.tm<>''";
            if (goodsType == 2) sql += " and s.tm=''";
            sql += " group by o.id order by o.id";
            List<zOrder> list = new List<zOrder>();
            foreach (Dictionary<string, object> row in query(sql, "@s", time(start), "@e", time(end), "@c", cashier, "@se", seller, "@p", payMethod))
            {
                zOrder o = mapOrder(row);
                // Sums are rounded to cents, so for example 19.999999 becomes 20.
                o.Money = Math.Round(D(row, "money"), 2);
                o.Maoli = Math.Round(D(row, "maoli"), 2);
                o.Itemcount = D(row, "itemcount");
                o.ProfitRate = rate(o.Maoli, o.Money);
                list.Add(o);
            }
            return list;
        }

        public List<zOrder> getDaySaleList(DateTime day, string cashier, string seller, string payMethod, int goodsType)
        {
            // One calendar day, from midnight to the next midnight.
            return salesOrders(day.Date, day.Date.AddDays(1), cashier, seller, payMethod, goodsType);
        }

        /// <summary>
        /// One row per day of the month that has sales.
        /// </summary>
        internal List<zDaySales> getMonSaleList(DateTime month, string cashier, string seller, string payMethod, int goodsType)
        {
            DateTime start = new DateTime(month.Year, month.Month, 1);
            List<zDaySales> list = new List<zDaySales>();
            foreach (zOrder o in salesOrders(start, start.AddMonths(1), cashier, seller, payMethod, goodsType))
            {
                // The first 10 characters of the stored time form the day key, which relies on the
                // time format beginning with the date.
                string day = o.Time.Length >= 10 ? o.Time.Substring(0, 10) : o.Time;
                // Orders arrive in id order, so the days appear in the order of each day's first
                // order.
                zDaySales d = list.Find(x => x.Day == day);
                if (d == null)
                {
                    d = new zDaySales();
                    d.Day = day;
                    list.Add(d);
                }
                d.Orders.Add(o);
                // Totals build up order by order and are rounded each time; the rate is recomputed
                // after every order, so it ends on the day's totals.
                d.Sales = Math.Round(d.Sales + o.Money, 2);
                d.Maoli = Math.Round(d.Maoli + o.Maoli, 2);
                d.Itemcount += o.Itemcount;
                d.Refund += o.Refund;
                d.ProfitRate = rate(d.Maoli, d.Sales);
            }
            return list;
        }

        /// <summary>
        /// The year's orders, net sales, gross profit, members who bought, and the returns:
        /// pieces, money (sale price) and cost (purchase price).
        /// </summary>
        public void getYearSaleList(DateTime year, out int orders, out double sales, out double maoli, out int users,
            out double refundnum, out double refundmoney, out double refundprice)
        {
            DateTime start = new DateTime(year.Year, 1, 1);
            object[] p = { "@s", time(start), "@e", time(start.AddYears(1)) };
            using (SqliteConnection c = open())
            {
                // The distinct count counts each member once and skips orders with an empty
                // userid.
                Dictionary<string, object> o = rows(c, "select count(*) as orders, count(distinct case when userid<>'' then userid end) as users " +
                    "from orders where time>=@s and time<@e", p)[0];
                // Sales and returns come from the sale lines by each line's own time, and the
                // order count from the orders table; both use the span from the start of this year
                // to the start of the next.
                Dictionary<string, object> s = rows(c, "select total(price_now*(sl-refund)) as sales, total((price_now-price_in)*(sl-refund)) as maoli, " +
                    "total(refund) as refundnum, total(refund*price_now) as refundmoney, total(refund*price_in) as refundprice " +
                    "from sale where time>=@s and time<@e", p)[0];
                orders = I(o, "orders");
                users = I(o, "users");
                sales = Math.Round(D(s, "sales"), 2);
                maoli = Math.Round(D(s, "maoli"), 2);
                refundnum = D(s, "refundnum");
                refundmoney = Math.Round(D(s, "refundmoney"), 2);
                refundprice = Math.Round(D(s, "refundprice"), 2);
            }
        }

        private static string saleItemWhere(string tm, string ghs)
        {
            // Joins each line to its goods row: a size barcode joins to the product that owns it,
            // any other barcode to itself. Lines whose goods row is gone get null tag and ghs.
            string sql = " from sale s left join goods g on g.tm=coalesce((select goodstm from sizelist where sizetm=s.tm limit 1),s.tm)" +
                " where s.time>=@s and s.time<@e";
            if (!string.IsNullOrEmpty(tm)) sql += " and s.tm like '%'||@tm||'%'";
            // The supplier filter is on the goods row, so lines whose goods no longer exist never
            // match a supplier.
            if (!string.IsNullOrEmpty(ghs) && ghs != zString.All_Ghs) sql += " and g.ghs=@ghs";
            return sql;
        }

        /// <summary>
        /// Sale lines of the days start..end; tm filters by barcode, ghs by supplier.
        /// </summary>
        internal List<zGood> getSaleItemList(DateTime start, DateTime end, string tm, string ghs)
        {
            return query("select s.*, g.tag as tag, g.ghs as ghs" + saleItemWhere(tm, ghs) + " order by s.id",
                "@s", time(start.Date), "@e", time(end.Date.AddDays(1)), "@tm", tm, "@ghs", ghs).ConvertAll(mapLine);
        }

        /// <summary>
        /// The same lines grouped by barcode, size and colour, best sellers first; Sl is net of returns.
        /// </summary>
        internal List<zGood> getSaleItemRanking(DateTime start, DateTime end, string tm, string ghs)
        {
            // Lines with the same barcode but a different size or colour stay in separate rows,
            // and max() picks one title and price per group.
            List<zGood> list = query("select s.tm, s.size, s.color, max(s.title) as title, max(s.price) as price, g.tag as tag, g.ghs as ghs," +
                " total(s.sl-s.refund) as sl, total(s.price_now*(s.sl-s.refund)) as price_all, total(s.price_in*(s.sl-s.refund)) as chengben" +
                saleItemWhere(tm, ghs) + " group by s.tm, s.size, s.color order by sl desc",
                "@s", time(start.Date), "@e", time(end.Date.AddDays(1)), "@tm", tm, "@ghs", ghs).ConvertAll(row =>
            {
                zGood g = new zGood();
                g.Tm = S(row, "tm");
                g.Title = S(row, "title");
                g.Price = D(row, "price");
                g.Tag = S(row, "tag");
                g.Ghs = S(row, "ghs");
                g.Sl = D(row, "sl");
                zYifu y = new zYifu(S(row, "color"), S(row, "size"), (int)g.Sl);
                y.Tm = g.Tm;
                g.Sizes.Items.Add(y);
                double all = Math.Round(D(row, "price_all"), 2);
                double cb = Math.Round(D(row, "chengben"), 2);
                g.Price_all = all;
                g.Chengben = cb.ToString();
                g.Maoli = Math.Round(all - cb, 2).ToString();
                g.ProfitRate = rate(all - cb, all);
                return g;
            });
            // Id becomes the rank, with 1 for the best seller.
            for (int i = 0; i < list.Count; i++) list[i].Id = i + 1;
            return list;
        }

        public void clearSales()
        {
            run("delete from sale; delete from orders;");
        }

        /// <summary>
        /// Stock-in rows of the days start..end; ghs "全部供货商" means all, sw matches barcode,
        /// name or number.
        /// </summary>
        internal List<zJinItem> getJinReport(DateTime start, DateTime end, string ghs, string sw)
        {
            string sql = "select * from jin where createTamp>=@s and createTamp<@e";
            if (!string.IsNullOrEmpty(ghs) && ghs != zString.All_Ghs) sql += " and ghs=@g";
            if (!string.IsNullOrEmpty(sw)) sql += " and (tm like '%'||@w||'%' or title like '%'||@w||'%' or jinid like '%'||@w||'%')";
            sql += " order by id desc";
            List<zJinItem> list = new List<zJinItem>();
            // The range runs by timestamps, from start's midnight to the midnight after end.
            foreach (Dictionary<string, object> row in query(sql, "@s", zTool.dateToTimestamp(start.Date), "@e", zTool.dateToTimestamp(end.Date.AddDays(1)), "@g", ghs, "@w", sw))
            {
                zJinItem j = new zJinItem(S(row, "tm"), D(row, "sl"), D(row, "price_in"));
                j.Id = I(row, "id");
                j.Jinid = S(row, "jinid");
                j.Type = S(row, "type");
                j.Title = S(row, "title");
                j.Dw = S(row, "dw");
                j.Gg = S(row, "gg");
                j.Tag = S(row, "tag");
                j.Size = S(row, "size");
                j.Color = S(row, "color");
                j.Bz = S(row, "bz");
                j.Ghs = S(row, "ghs");
                j.CreateTamp = I(row, "createTamp");
                list.Add(j);
            }
            return list;
        }
        #endregion
    }
}
