-- 小助手数据库：表结构与初始数据（SQLite）
CREATE TABLE system (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  update_time VARCHAR(20) DEFAULT '',
  reg_num VARCHAR(50) DEFAULT '',
  jieshoumu VARCHAR(255) DEFAULT '',
  html TEXT
);
CREATE TABLE zyrz (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  zy_time VARCHAR(20),
  zy_class VARCHAR(255),
  zy_content TEXT,
  zy_xiangxi TEXT,
  zy_flase VARCHAR(20)
);
CREATE TABLE zyurl (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  rz_url VARCHAR(255)
);
CREATE TABLE swjuser (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  user_name VARCHAR(50),
  user_pwd VARCHAR(50)
);
INSERT INTO system (update_time, reg_num, jieshoumu, html) VALUES ('', '', '', '<html><head><meta http-equiv="Content-Type" content="text/html; charset=gb2312"><title>学校名称</title></head><body><h1>学校名称</h1></body></html>');
INSERT INTO swjuser (user_name, user_pwd) VALUES ('admin', 'admin');
