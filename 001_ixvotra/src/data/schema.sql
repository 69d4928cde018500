-- Tables of the shop database (SQLite). SqlHepler runs this on first use; every statement may run again.
-- Times are text "yyyy-MM-dd HH:mm:ss" (info.timeType); sdate and createTamp are unix seconds.

CREATE TABLE IF NOT EXISTS config (key TEXT PRIMARY KEY, value TEXT);

CREATE TABLE IF NOT EXISTS goods (
  id INTEGER PRIMARY KEY AUTOINCREMENT, tm TEXT UNIQUE, title TEXT DEFAULT '', hh TEXT DEFAULT '',
  dw TEXT DEFAULT '', gg TEXT DEFAULT '', pym TEXT DEFAULT '', tag TEXT DEFAULT '', ghs TEXT DEFAULT '',
  bz TEXT DEFAULT '', price REAL DEFAULT 0, price_in REAL DEFAULT 0, price_vip REAL DEFAULT 0,
  kc REAL DEFAULT 0, bzq INTEGER DEFAULT 0, dz TEXT DEFAULT '是', jf TEXT DEFAULT '是', cdate TEXT DEFAULT '',
  sdate INTEGER DEFAULT 0, jfforgood REAL DEFAULT 0, scDate TEXT DEFAULT '', saleCount REAL DEFAULT 0);

-- colour/size variants of clothing goods; goods.kc of such goods is the sum of their sizekc
CREATE TABLE IF NOT EXISTS sizelist (
  id INTEGER PRIMARY KEY AUTOINCREMENT, goodstm TEXT, sizetm TEXT, size TEXT DEFAULT '',
  color TEXT DEFAULT '', sizekc REAL DEFAULT 0, saleCount REAL DEFAULT 0);
CREATE TABLE IF NOT EXISTS sizes (id INTEGER PRIMARY KEY AUTOINCREMENT, size TEXT UNIQUE);
CREATE TABLE IF NOT EXISTS colors (id INTEGER PRIMARY KEY AUTOINCREMENT, color TEXT UNIQUE);

-- one row each, holding "{a}{b}..."
CREATE TABLE IF NOT EXISTS tag (t TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS danwei (t TEXT DEFAULT '');

-- suppliers (zGhs)
CREATE TABLE IF NOT EXISTS ghs (
  id INTEGER PRIMARY KEY AUTOINCREMENT, g_name TEXT UNIQUE, g_xm TEXT DEFAULT '', g_phone TEXT DEFAULT '',
  g_web TEXT DEFAULT '', g_address TEXT DEFAULT '', g_bank TEXT DEFAULT '', g_info TEXT DEFAULT '');

-- stock-in log (zJinItem)
CREATE TABLE IF NOT EXISTS jin (
  id INTEGER PRIMARY KEY AUTOINCREMENT, jinid TEXT, type TEXT DEFAULT 'IN', tm TEXT, title TEXT DEFAULT '',
  dw TEXT DEFAULT '', gg TEXT DEFAULT '', tag TEXT DEFAULT '', size TEXT DEFAULT '', color TEXT DEFAULT '',
  bz TEXT DEFAULT '', sl REAL DEFAULT 0, price_in REAL DEFAULT 0, ghs TEXT DEFAULT '', createTamp INTEGER DEFAULT 0);

-- members
CREATE TABLE IF NOT EXISTS user (
  id INTEGER PRIMARY KEY AUTOINCREMENT, userid TEXT UNIQUE, pass TEXT DEFAULT '', name TEXT DEFAULT '',
  phone TEXT DEFAULT '', address TEXT DEFAULT '', type TEXT DEFAULT '普通会员', birthday TEXT DEFAULT '',
  cdate TEXT DEFAULT '', gdate TEXT DEFAULT '', bz TEXT DEFAULT '', jf REAL DEFAULT 0, ye REAL DEFAULT 0,
  enabled REAL DEFAULT 0, zk REAL DEFAULT 100);
-- member types (uType)
CREATE TABLE IF NOT EXISTS usertype (
  id INTEGER PRIMARY KEY AUTOINCREMENT, typename TEXT UNIQUE, zk REAL DEFAULT 100, jf REAL DEFAULT 0,
  jfyes INTEGER DEFAULT 1);
CREATE TABLE IF NOT EXISTS jf_record (
  id INTEGER PRIMARY KEY AUTOINCREMENT, userid TEXT, orderid TEXT DEFAULT '', jf REAL DEFAULT 0,
  balance REAL DEFAULT 0, cashier TEXT DEFAULT '', type TEXT DEFAULT '', bz TEXT DEFAULT '', cdate TEXT);
CREATE TABLE IF NOT EXISTS balance_record (
  id INTEGER PRIMARY KEY AUTOINCREMENT, userid TEXT, orderid TEXT DEFAULT '', money REAL DEFAULT 0,
  balance REAL DEFAULT 0, cashier TEXT DEFAULT '', type TEXT DEFAULT '', bz TEXT DEFAULT '', cdate TEXT);

-- staff: type is 前台收银 (till) or 后台管理 (back office); pass is the md5 text
CREATE TABLE IF NOT EXISTS cashier (
  id INTEGER PRIMARY KEY AUTOINCREMENT, userid TEXT UNIQUE, pass TEXT DEFAULT '', name TEXT DEFAULT '',
  type TEXT DEFAULT '前台收银', phone TEXT DEFAULT '', address TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS seller (
  id INTEGER PRIMARY KEY AUTOINCREMENT, userid TEXT UNIQUE, name TEXT DEFAULT '', phone TEXT DEFAULT '',
  address TEXT DEFAULT '', tc REAL DEFAULT 0, tc2 REAL DEFAULT 0);

-- sales: one orders row per paid order, one sale row per line
CREATE TABLE IF NOT EXISTS orders (
  id INTEGER PRIMARY KEY AUTOINCREMENT, orderid TEXT UNIQUE, userid TEXT DEFAULT '', money REAL DEFAULT 0,
  shoukuan REAL DEFAULT 0, zhaoling REAL DEFAULT 0, paymethod TEXT DEFAULT '', cashier TEXT DEFAULT '',
  seller TEXT DEFAULT '', jf REAL DEFAULT 0, bz TEXT DEFAULT '', time TEXT);
CREATE TABLE IF NOT EXISTS sale (
  id INTEGER PRIMARY KEY AUTOINCREMENT, orderid TEXT, userid TEXT DEFAULT '', tm TEXT DEFAULT '',
  title TEXT DEFAULT '', price REAL DEFAULT 0, price_now REAL DEFAULT 0, price_in REAL DEFAULT 0,
  zk REAL DEFAULT 100, sl REAL DEFAULT 0, money REAL DEFAULT 0, paymethod TEXT DEFAULT '',
  cashier TEXT DEFAULT '', seller TEXT DEFAULT '', size TEXT DEFAULT '', color TEXT DEFAULT '',
  refund REAL DEFAULT 0, time TEXT);

-- what a fresh database needs
INSERT INTO tag (t) SELECT '' WHERE NOT EXISTS (SELECT 1 FROM tag);
INSERT INTO danwei (t) SELECT '' WHERE NOT EXISTS (SELECT 1 FROM danwei);
INSERT OR IGNORE INTO usertype (typename, zk, jf, jfyes) VALUES ('普通会员', 100, 0, 1);
