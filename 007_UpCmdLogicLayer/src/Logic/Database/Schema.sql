-- 主数据库的表结构（SQLite），InitMainDB 每次启动时执行


-- 系统设置（SystemConfig）


-- 短信（发送队列、历史、短信设置）


-- 指令（下发、上报、心跳）


