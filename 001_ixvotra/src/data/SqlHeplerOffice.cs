using Mono.Data.Sqlite;

namespace ixvotra.data
{
    /// <summary>
    /// Members the back-office dialogs need that SqlHepler lacks: suppliers, colour and size names,
    /// member levels, seller delete and the member edit. Called like SqlHepler's own members, so
    /// they can move into SqlHepler without touching a caller.
    /// </summary>
    static class SqlHeplerOffice
    {
        private static int run(SqlHepler s, string sql, params object[] p)
        {
            // Any SqlHepler call creates the tables of a fresh database first.
            s.getTagList(zTable.tag);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + SqlHepler.DbPath + ";Version=3;"))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i + 1 < p.Length; i += 2)
                    {
                        cmd.Parameters.Add(new SqliteParameter((string)p[i], p[i + 1] ?? ""));
                    }
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        private static object[] ghsParams(zGhs g, string name)
        {
            return new object[] { "@n", g.G_name, "@x", g.G_xm, "@p", g.G_phone, "@w", g.G_web, "@a", g.G_address, "@b", g.G_bank, "@i", g.G_info, "@old", name };
        }

        /// <summary>False when the name exists.</summary>
        internal static bool addGhs(this SqlHepler s, zGhs g)
        {
            return run(s, "insert or ignore into ghs (g_name,g_xm,g_phone,g_web,g_address,g_bank,g_info) values (@n,@x,@p,@w,@a,@b,@i)", ghsParams(g, "")) > 0;
        }

        /// <summary>Updates the supplier called name; false when the new name is another's.</summary>
        internal static bool editGhs(this SqlHepler s, string name, zGhs g)
        {
            return run(s, "update or ignore ghs set g_name=@n,g_xm=@x,g_phone=@p,g_web=@w,g_address=@a,g_bank=@b,g_info=@i where g_name=@old", ghsParams(g, name)) > 0;
        }

        public static void delGhs(this SqlHepler s, string name)
        {
            run(s, "delete from ghs where g_name=@n", "@n", name);
        }

        /// <summary>table is colors or sizes; false when the name exists.</summary>
        public static bool addColorSize(this SqlHepler s, string table, string name)
        {
            if (table != zTable.colors && table != zTable.sizes) return false;
            return run(s, "insert or ignore into " + table + " (" + table.TrimEnd('s') + ") values (@v)", "@v", name) > 0;
        }

        public static void delColorSize(this SqlHepler s, string table, string name)
        {
            if (table != zTable.colors && table != zTable.sizes) return;
            run(s, "delete from " + table + " where " + table.TrimEnd('s') + "=@v", "@v", name);
        }

        /// <summary>False when the level exists.</summary>
        public static bool addUserType(this SqlHepler s, uType t)
        {
            return run(s, "insert or ignore into usertype (typename,zk,jf,jfyes) values (@t,@z,@j,@y)",
                "@t", t.Typename, "@z", t.Zk, "@j", t.Jf, "@y", t.Jfyes ? 1 : 0) > 0;
        }

        /// <summary>Its members take the level's new discount, which the till reads from each member.</summary>
        public static bool editUserType(this SqlHepler s, uType t)
        {
            return run(s, "update usertype set zk=@z,jf=@j,jfyes=@y where typename=@t; update user set zk=@z where type=@t",
                "@t", t.Typename, "@z", t.Zk, "@j", t.Jf, "@y", t.Jfyes ? 1 : 0) > 0;
        }

        public static void delSeller(this SqlHepler s, string userid)
        {
            run(s, "delete from seller where userid=@u", "@u", userid);
        }

        /// <summary>editUser for a member: also its level, discount, birthday and remark.</summary>
        public static bool editMember(this SqlHepler s, zUser u)
        {
            return run(s, "update user set name=@n,pass=@p,phone=@ph,address=@a,type=@t,zk=@z,birthday=@b,bz=@bz where userid=@u",
                "@n", u.Name, "@p", u.Pass, "@ph", u.Phone, "@a", u.Address, "@t", u.Type, "@z", u.Zk, "@b", u.Birthday, "@bz", u.Bz, "@u", u.Userid) > 0;
        }
    }
}
