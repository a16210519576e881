-- 家庭理财数据库：程序首次运行时按此脚本创建数据库文件
CREATE TABLE PerOrg (
    PerOrgID integer PRIMARY KEY AUTOINCREMENT,
    PerOrgName text NOT NULL UNIQUE,
    PerOrgType integer NOT NULL,
    Remark text
);

CREATE TABLE MoneyType (
    moneyId integer PRIMARY KEY AUTOINCREMENT,
    moneyName text NOT NULL,
    isDefault integer NOT NULL DEFAULT 0
);
INSERT INTO MoneyType (moneyName, isDefault) VALUES ('人民币', 1);

CREATE TABLE Account (
    accId integer PRIMARY KEY AUTOINCREMENT,
    accName text NOT NULL,
    accType integer NOT NULL,
    accFlag integer NOT NULL DEFAULT 0,
    beginDate datetime NOT NULL,
    ownerID text NOT NULL DEFAULT '',
    moneyId integer NOT NULL DEFAULT 1,
    balance decimal NOT NULL DEFAULT 0
);

CREATE TABLE CateInOut (
    cateId integer PRIMARY KEY AUTOINCREMENT,
    cateName text NOT NULL,
    parentID integer NOT NULL DEFAULT 0,
    cateLevel integer NOT NULL DEFAULT 1,
    cateType integer NOT NULL,
    sortNO integer NOT NULL DEFAULT 0
);
INSERT INTO CateInOut (cateId, cateName, parentID, cateLevel, cateType, sortNO) VALUES (201, '驰来悬账', 0, 1, 1, 0);

CREATE TABLE Record (
    recordId integer PRIMARY KEY AUTOINCREMENT,
    occuDate datetime NOT NULL,
    cateId integer NOT NULL,
    accId integer NOT NULL,
    occuPerId text NOT NULL DEFAULT '',
    recIn decimal,
    recOut decimal,
    recType integer NOT NULL DEFAULT 0,
    aboutId integer,
    remark text
);

CREATE TABLE Log (
    logId integer PRIMARY KEY AUTOINCREMENT,
    logTime datetime NOT NULL,
    logText text NOT NULL,
    userName text
);
