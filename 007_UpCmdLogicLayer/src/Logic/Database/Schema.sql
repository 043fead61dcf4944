-- 主数据库的表结构（SQLite），InitMainDB 每次启动时执行


-- 系统设置（SystemConfig）


-- 短信（发送队列、历史、短信设置）


-- 指令（下发、上报、心跳）
-- cmddirect：1 上报，2 下发；state：0 待取/待发，1 已取/已发（门店队列即已删），2 已执行，3 失败；cmdtype：1 管理端，2 门店终端
CREATE TABLE IF NOT EXISTS DownCmd (id INTEGER PRIMARY KEY AUTOINCREMENT, guid TEXT, cmdclass TEXT, cmdparam TEXT,
    sender TEXT, receiver TEXT, cmdtype INTEGER, cmddirect INTEGER, state INTEGER DEFAULT 0, failmsg TEXT,
    createtime TEXT, gettime TEXT, exectime TEXT);
CREATE TABLE IF NOT EXISTS ShopHeart (shopcode TEXT, machinecode TEXT, hearttime TEXT, PRIMARY KEY (shopcode, machinecode));
CREATE TABLE IF NOT EXISTS TempCmd (id INTEGER PRIMARY KEY AUTOINCREMENT, guid TEXT, cmdclass TEXT, cmdparam TEXT,
    sender TEXT, cmddirect INTEGER, state INTEGER DEFAULT 0, createtime TEXT);


