CREATE TABLE Course (Course_id TEXT PRIMARY KEY, Course_name TEXT);
CREATE TABLE Teacher_Course (TC_id TEXT PRIMARY KEY, Course_id TEXT, Course_name TEXT, Te_id TEXT, Te_name TEXT,
    Mode TEXT, Number INTEGER, Time TEXT, Place TEXT, Remark TEXT);
INSERT INTO Course VALUES ('C01', '数据库原理'), ('C02', '操作系统'), ('C03', '计算机网络');
