-- 日记本的数据库：目录(index)、文章(content)、设置(setting)三张表和默认数据。
-- 生成时若程序目录下还没有 daily.db，就用本文件建一个；已有的日记不会被覆盖。
CREATE TABLE "index" (编号 INTEGER PRIMARY KEY AUTOINCREMENT, 名称 TEXT NOT NULL, 上级 TEXT NOT NULL, 层级 SMALLINT NOT NULL, 类型 TINYINT NOT NULL);
CREATE TABLE content (编号 INTEGER PRIMARY KEY AUTOINCREMENT, 标题 TEXT NOT NULL, 目录 TEXT NOT NULL, 类型 TINYINT NOT NULL, 内容 TEXT NOT NULL, 创建日期 DATETIME NOT NULL, 最后修改日期 DATETIME NOT NULL);
CREATE TABLE setting (名称 TEXT PRIMARY KEY, 值 TEXT NOT NULL);
INSERT INTO "index" (名称, 上级, 层级, 类型) VALUES ('日记', 'root', 1, 1);
INSERT INTO "index" (名称, 上级, 层级, 类型) VALUES ('随笔', 'root', 1, 2);
INSERT INTO setting (名称, 值) VALUES ('bgColor', '');
INSERT INTO setting (名称, 值) VALUES ('productKey', '');
INSERT INTO setting (名称, 值) VALUES ('password', '');
