-- 主数据库的表结构（SQLite），InitMainDB 每次启动时执行


-- 系统设置（SystemConfig）
-- 设置表：每行一项，name 是 SystemConfig（或 SoftFuncConfig）的同名成员，ReadSysConfig（GetFuncConfig）读入
CREATE TABLE IF NOT EXISTS sysconfig (
    name  TEXT PRIMARY KEY,
    value TEXT
);
INSERT OR IGNORE INTO sysconfig (name, value) VALUES
    ('shopcode', '001'),
    ('managershopcode', '000'),
    ('companyname', ''),
    ('unittype', '克'),
    ('precision', '2'),
    ('saleprecision', '2'),
    ('buyprecision', '2'),
    ('weightprecision', '3'),
    ('MoneyPrecision', '2'),
    ('cmdvaliddays', '7'),
    ('shopnetmode', '1'),
    ('Docking', '0'),
    ('webport', '8080'),
    ('dnsname', ''),
    ('autowarecode', ''),
    ('Version', '1.0'),
    ('dbversion', '1.0'),
    ('autobackup', '1'),
    ('dbbackpath', ''),
    ('backupcycle', '1'),
    ('backupdate', ''),
    ('dbdelmonths', '12'),
    -- 清理旧数据的表：逗号分隔的 表名:日期列名（日期为 yyyy-MM-dd HH:mm:ss 文本），早于 dbdelmonths 个月的行被删去
    ('cleartables', ''),
    ('AllowjrEnable', '1'),
    ('WareInDbEnable', '1'),
    ('SaleDataEnable', '1'),
    ('WareOrder', '1');
-- 各机器的软件与数据库版本（UpdateSoftVersion 写入）
CREATE TABLE IF NOT EXISTS sysversion (
    machineid  TEXT PRIMARY KEY,
    softver    TEXT,
    dbver      TEXT,
    updatetime TEXT
);


-- 短信（发送队列、历史、短信设置）
CREATE TABLE IF NOT EXISTS SmsConfig (account TEXT NOT NULL, password TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS SmsQueue (id INTEGER PRIMARY KEY AUTOINCREMENT, userid INTEGER NOT NULL DEFAULT 0, mobile TEXT NOT NULL, content TEXT NOT NULL, addtime TEXT DEFAULT CURRENT_TIMESTAMP, sendflag INTEGER NOT NULL DEFAULT 0, sendtime TEXT);
CREATE TABLE IF NOT EXISTS SmsHistory (id INTEGER PRIMARY KEY AUTOINCREMENT, smsid INTEGER NOT NULL, mobile TEXT, content TEXT, sendtime TEXT DEFAULT CURRENT_TIMESTAMP, success INTEGER NOT NULL, result TEXT);


-- 指令（下发、上报、心跳）
-- cmddirect：1 上报，2 下发；state：0 待取/待发，1 已取/已发（门店队列即已删），2 已执行，3 失败；cmdtype：1 管理端，2 门店终端
CREATE TABLE IF NOT EXISTS DownCmd (id INTEGER PRIMARY KEY AUTOINCREMENT, guid TEXT, cmdclass TEXT, cmdparam TEXT,
    sender TEXT, receiver TEXT, cmdtype INTEGER, cmddirect INTEGER, state INTEGER DEFAULT 0, failmsg TEXT,
    createtime TEXT, gettime TEXT, exectime TEXT);
CREATE TABLE IF NOT EXISTS ShopHeart (shopcode TEXT, machinecode TEXT, hearttime TEXT, PRIMARY KEY (shopcode, machinecode));
CREATE TABLE IF NOT EXISTS TempCmd (id INTEGER PRIMARY KEY AUTOINCREMENT, guid TEXT, cmdclass TEXT, cmdparam TEXT,
    sender TEXT, cmddirect INTEGER, state INTEGER DEFAULT 0, createtime TEXT);


