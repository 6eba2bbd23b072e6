-- 数据库结构: DropDownBind 与 Detection 读取的表
CREATE TABLE NewsCategory (
    InfoColumnPKID INT PRIMARY KEY,
    InfoColumnName NVARCHAR(50) NOT NULL,
    InfoColumnIsPost BIT NOT NULL,
    InfoColumnTypeID INT NOT NULL
);

CREATE TABLE Professional (
    P_Id INT PRIMARY KEY,
    P_Name NVARCHAR(50) NOT NULL,
    P_IsPost BIT NOT NULL,
    P_TypeId INT NOT NULL,
    P_Order INT NOT NULL,
    P_Template BIT NOT NULL
);

CREATE TABLE School (
    S_Id INT PRIMARY KEY,
    S_Name NVARCHAR(50) NOT NULL,
    S_IsPost BIT NOT NULL,
    S_Order INT NOT NULL
);

CREATE TABLE Teacher (
    T_ID INT PRIMARY KEY,
    T_Name NVARCHAR(50) NOT NULL,
    T_IsPost BIT NOT NULL,
    T_Orders INT NOT NULL
);

-- 屏蔽词
CREATE TABLE FilterWord (
    F_Id INT PRIMARY KEY,
    F_Word NVARCHAR(50) NOT NULL
);
