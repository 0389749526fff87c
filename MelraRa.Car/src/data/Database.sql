-- The shop's database (data\Database.mdb), in plain SQL with Jet-like column types.
CREATE TABLE Admin_User (ID INTEGER PRIMARY KEY AUTOINCREMENT, LoginUserID TEXT, LoginPassword TEXT, UserName TEXT,
  AddDate DATETIME, LoginTimes INTEGER DEFAULT 0, LastLoginDate DATETIME, CurrentLoginDate DATETIME, Salt TEXT,
  PrivilegeList TEXT, Status INTEGER DEFAULT 0);
CREATE TABLE User_Class (id INTEGER PRIMARY KEY AUTOINCREMENT, ClassName TEXT);
CREATE TABLE User_List (id INTEGER PRIMARY KEY AUTOINCREMENT, MelraRaID TEXT, UserName TEXT, Sex BIT DEFAULT 0,
  ClassID INTEGER, [Money] CURRENCY DEFAULT 0, MemberPoints INTEGER DEFAULT 0, Tel TEXT, MobileTel TEXT, Email TEXT,
  Address TEXT, Born DATETIME, UserMemo TEXT, CarNo TEXT, CarBrand TEXT, CarItem TEXT, CarColor TEXT,
  CarKm INTEGER DEFAULT 0, AddDate DATETIME DEFAULT (datetime('now','localtime')), Disabled BIT DEFAULT 0,
  UpdateTime DATETIME, IsUploadToServer BIT DEFAULT 0, LoginUserID TEXT);
CREATE TABLE Car_Brand (id INTEGER PRIMARY KEY AUTOINCREMENT, IndexPY TEXT, BrandName TEXT);
CREATE TABLE Car_Item (id INTEGER PRIMARY KEY AUTOINCREMENT, BrandID INTEGER, SubBrand TEXT, CarItemName TEXT);
CREATE TABLE [Order] (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserID INTEGER, OrderSumMoney CURRENCY, PayMoney CURRENCY,
  PayMoneyCard CURRENCY, PayMoneyCash CURRENCY, OrderTimes INTEGER, MemberPoints INTEGER, OrderMemo TEXT,
  OrderDate DATETIME);
CREATE TABLE sys_ShopInfo (LoginUserID TEXT, LoginPassword TEXT, ShopID INTEGER, ShopName TEXT, Address TEXT, Tel TEXT);
CREATE TABLE sys_UploadToServer_DelOrderID (DelOrderIDList TEXT);
CREATE TABLE sys_UploadToServerDate (Order_UpdateDate DATETIME, RechargeMoney_UpdateDate DATETIME);

-- The administrator admin, password admin (hashed as Admin_UserApp.Encrypt stores it).
INSERT INTO Admin_User (LoginUserID, LoginPassword, UserName, AddDate, LoginTimes, LastLoginDate, CurrentLoginDate, Salt, PrivilegeList, Status)
  VALUES ('admin', '50-3B-20-4C-C6-AE-2C-B3-DB-5B-F9-DF-F7-89-62-C3', '管理员', '2015-01-01 00:00:00', 0, '2015-01-01 00:00:00', '2015-01-01 00:00:00', 'c2FsdHNhbHQ=', '', 1);
-- Class 1 and member 1 are the walk-in customer.
INSERT INTO User_Class (id, ClassName) VALUES (1, '散客');
INSERT INTO User_Class (id, ClassName) VALUES (2, '普通会员');
INSERT INTO User_Class (id, ClassName) VALUES (3, 'VIP会员');
INSERT INTO User_List (id, MelraRaID, UserName, ClassID, IsUploadToServer) VALUES (1, '', '散客', 1, 1);
INSERT INTO Car_Brand (IndexPY, BrandName) VALUES ('A', '奥迪');
INSERT INTO Car_Brand (IndexPY, BrandName) VALUES ('B', '宝马');
INSERT INTO Car_Brand (IndexPY, BrandName) VALUES ('D', '大众');
INSERT INTO Car_Item (BrandID, SubBrand, CarItemName) VALUES (3, '一汽-大众', '速腾');
INSERT INTO Car_Item (BrandID, SubBrand, CarItemName) VALUES (3, '上汽大众', '帕萨特');
