using Mono.Data.Sqlite;

namespace ixvotra.data
{
    /// <summary>
    /// The back-office dialogs' members: suppliers, colour and size names, member levels, seller
    /// delete and the member edit.
    /// </summary>
    public partial class SqlHepler
    {
        private static object[] ghsParams(zGhs g, string name)
        {
            return new object[] { "@n", g.G_name, "@x", g.G_xm, "@p", g.G_phone, "@w", g.G_web, "@a", g.G_address, "@b", g.G_bank, "@i", g.G_info, "@old", name };
        }

        /// <summary>False when the name exists.</summary>
        internal bool addGhs(zGhs g)
        {
            return run("insert or ignore into ghs (g_name,g_xm,g_phone,g_web,g_address,g_bank,g_info) values (@n,@x,@p,@w,@a,@b,@i)", ghsParams(g, "")) > 0;
        }

        /// <summary>Updates the supplier called name; false when the new name is another's.</summary>
        internal bool editGhs(string name, zGhs g)
        {
            return run("update or ignore ghs set g_name=@n,g_xm=@x,g_phone=@p,g_web=@w,g_address=@a,g_bank=@b,g_info=@i where g_name=@old", ghsParams(g, name)) > 0;
        }

        public void delGhs(string name)
        {
            run("delete from ghs where g_name=@n", "@n", name);
        }

        /// <summary>table is colors or sizes; false when the name exists.</summary>
        public bool addColorSize(string table, string name)
        {
            if (table != zTable.colors && table != zTable.sizes) return false;
            return run("insert or ignore into " + table + " (" + table.TrimEnd('s') + ") values (@v)", "@v", name) > 0;
        }

        public void delColorSize(string table, string name)
        {
            if (table != zTable.colors && table != zTable.sizes) return;
            run("delete from " + table + " where " + table.TrimEnd('s') + "=@v", "@v", name);
        }

        /// <summary>False when the level exists.</summary>
        public bool addUserType(uType t)
        {
            return run("insert or ignore into usertype (typename,zk,jf,jfyes) values (@t,@z,@j,@y)",
                "@t", t.Typename, "@z", t.Zk, "@j", t.Jf, "@y", t.Jfyes ? 1 : 0) > 0;
        }

        /// <summary>Its members take the level's new discount, which the till reads from each member.</summary>
        public bool editUserType(uType t)
        {
            return run("update usertype set zk=@z,jf=@j,jfyes=@y where typename=@t; update user set zk=@z where type=@t",
                "@t", t.Typename, "@z", t.Zk, "@j", t.Jf, "@y", t.Jfyes ? 1 : 0) > 0;
        }

        public void delSeller(string userid)
        {
            run("delete from seller where userid=@u", "@u", userid);
        }

        /// <summary>editUser for a member: also its level, discount, birthday and remark.</summary>
        public bool editMember(zUser u)
        {
            return run("update user set name=@n,pass=@p,phone=@ph,address=@a,type=@t,zk=@z,birthday=@b,bz=@bz where userid=@u",
                "@n", u.Name, "@p", u.Pass, "@ph", u.Phone, "@a", u.Address, "@t", u.Type, "@z", u.Zk, "@b", u.Birthday, "@bz", u.Bz, "@u", u.Userid) > 0;
        }
    }
}
