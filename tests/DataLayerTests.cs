/*
 * Checks the data-access App classes against the scratch database copy that DatabaseTest gives
 * each test, so every test starts from the same seeded rows. The tests add records through the App
 * classes, read them back by key or filter, and compare fields, counts and logs. The filter
 * "id<>1" leaves out the row with id 1, so counts see only members a test added itself. The two
 * private helpers insert through the App classes and return the new key for later lookups.
 */
using System;
using System.Linq;
using MelraRa.Car.Components;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Components.DBUtility;
using MelraRa.Car.Components.Entity;
using Xunit;

namespace MelraRa.Tests
{
    public class DataLayerTests : DatabaseTest
    {
        /// <summary>
        /// Add's result is not used: the new ID is read back by login, so logins must be unique
        /// within a test. Status 1 lets a login through, while 0 and 2 are refused.
        /// </summary>
        private static int AddAdmin(string login, string password, int status)
        {
            Admin_UserApp.Add(new Admin_UserEnt { LoginUserID = login, LoginPassword = password, UserName = login, AddDate = DateTime.Now,
                LastLoginDate = DateTime.Now, CurrentLoginDate = DateTime.Now, PrivilegeList = "", Status = status });
            return Admin_UserApp.GetEntByLoginUserID(login).ID;
        }

        [Fact]
        public void LoginAcceptsTheSeededAdminAndCountsTheLogin()
        {
            // Login answers "1" on success and a message text otherwise, and records the session
            // in LoginUserHelper.
            Assert.Equal("1", Admin_UserApp.Login("admin", "admin"));
            Assert.True(LoginUserHelper.IsLogined);
            Assert.Equal("admin", LoginUserHelper.LoginAccount);
            Admin_UserEnt user = Admin_UserApp.GetLoginUserEnt();
            // One login brings LoginTimes to 1. CurrentLoginDate must equal DateTime.Today
            // exactly, so it is stored without a time part.
            Assert.Equal(1, user.LoginTimes);
            Assert.Equal(DateTime.Today, user.CurrentLoginDate);
        }

        [Fact]
        public void LoginRefusesWrongPasswordPendingDisabledAndUnknownUsers()
        {
            AddAdmin("pending", "pw", 0);
            AddAdmin("disabled", "pw", 2);
            // Each refusal has its own message: wrong password, status 0, status 2, and a login
            // with no user row.
            Assert.Equal("密码不正确！", Admin_UserApp.Login("admin", "wrong"));
            Assert.Equal("当前用户没有通过审核！", Admin_UserApp.Login("pending", "pw"));
            Assert.Equal("当前用户已经被禁用！", Admin_UserApp.Login("disabled", "pw"));
            Assert.Equal("没有当前用户！", Admin_UserApp.Login("nobody", "pw"));
        }

        [Fact]
        public void AdminUserRoundTrip()
        {
            int id = AddAdmin("clerk", "secret", 1);
            Assert.Equal("1", Admin_UserApp.Login("clerk", "secret"));
            Admin_UserEnt user = Admin_UserApp.GetEntByID(id);
            user.LoginPassword = "changed";
            user.UserName = "收银员";
            Assert.True(Admin_UserApp.Update(user));
            Assert.Equal("收银员", Admin_UserApp.GetEntByLoginUserID("clerk").UserName);
            // After the change only the new password logs in. The next update leaves LoginPassword
            // as read back, and that same login must still work afterwards.
            Assert.Equal("1", Admin_UserApp.Login("clerk", "changed"));
            user = Admin_UserApp.GetEntByID(id);
            user.UserName = "店长";
            Assert.True(Admin_UserApp.Update(user));
            Assert.Equal("1", Admin_UserApp.Login("clerk", "changed"));
            Assert.True(Admin_UserApp.Delete(id));
            Assert.Null(Admin_UserApp.GetEntByLoginUserID("clerk"));
        }

        [Fact]
        public void MemberRoundTrip()
        {
            // Born goes in as a string and comes back as a DateTime. LoginUserID is checked
            // straight from the table with SQL.
            Assert.True(User_ListApp.Add(new User_ListEnt { MelraRaID = "", UserName = "张三", Sex = true, ClassID = 2, MobileTel = "13800000001",
                Born = "1990-05-06", CarNo = "京A12345", CarKm = 1200, LoginUserID = "13800000001" }));
            Assert.Equal(1, User_ListApp.GetRecordCount("id<>1"));
            User_ListEnt member = User_ListApp.GetEntList("id<>1").Single();
            Assert.Equal("13800000001", DbHelperOleDb.GetSingle("select LoginUserID from User_List where id=" + member.id));
            Assert.Equal(new DateTime(1990, 5, 6), member.Born);
            Assert.True(member.Sex);
            Assert.False(member.IsUploadToServer);

            member.UserName = "张三丰";
            member.Disabled = true;
            Assert.True(User_ListApp.Update(member));
            User_ListEnt updated = User_ListApp.GetEntByID(member.id.ToString());
            Assert.Equal("张三丰", updated.UserName);
            Assert.True(updated.Disabled);
            // Update stamps UpdateTime with today's date, again with no time part.
            Assert.Equal(DateTime.Today, updated.UpdateTime);

            Assert.True(User_ListApp.Delete(member.id));
            Assert.Null(User_ListApp.GetEntByID(member.id.ToString()));
            // With no matching rows, GetEntList gives null rather than an empty list.
            Assert.Null(User_ListApp.GetEntList("id<>1"));
        }

        private static int AddOrder(decimal pay, DateTime date)
        {
            return OrderApp.Add(new OrderEnt { UserID = 1, OrderSumMoney = pay, PayMoney = pay, PayMoneyCash = pay, OrderMemo = "洗车", OrderDate = date });
        }

        [Fact]
        public void OrderAddAndTodaysTakings()
        {
            int id = AddOrder(30m, DateTime.Now);
            AddOrder(45.5m, DateTime.Now);
            AddOrder(100m, DateTime.Now.AddDays(-1));
            // Add returns the new key, which is the highest ID. This order has no PayMoney and
            // falls on tomorrow.
            int tomorrow = OrderApp.Add(new OrderEnt { UserID = 1, OrderDate = DateTime.Now.AddDays(1) });
            Assert.Equal(OrderApp.GetMaxID(), tomorrow);
            OrderEnt order = OrderApp.GetEntByID(id);
            Assert.Equal(30m, order.PayMoney);
            Assert.Equal("洗车", order.OrderMemo);
            // Only today's orders count: 30 + 45.5 = 75.5. Yesterday's 100 and tomorrow's empty
            // order stay out.
            Assert.Equal(75.5, OrderApp.GetSumPayMoneyOfToday());
        }

        [Fact]
        public void OrderDeleteRecordsTheDeletedIds()
        {
            int first = AddOrder(10m, DateTime.Now);
            int second = AddOrder(20m, DateTime.Now);
            // Deleted IDs are logged as a comma-joined string in delete order, empty before any
            // delete. Deleting the same ID again returns false.
            Assert.Equal("", OrderApp.GetDelOrderIDList());
            Assert.True(OrderApp.Delete(first));
            Assert.Equal(first.ToString(), OrderApp.GetDelOrderIDList());
            Assert.True(OrderApp.Delete(second));
            Assert.Equal(first + "," + second, OrderApp.GetDelOrderIDList());
            Assert.Null(OrderApp.GetEntByID(first));
            Assert.False(OrderApp.Delete(first));
        }

        [Fact]
        public void ReportListsTheOrdersOfTheWholeDaysBetweenTwoDates()
        {
            AddOrder(10m, new DateTime(2026, 3, 1, 23, 59, 59));
            AddOrder(20m, new DateTime(2026, 3, 2, 0, 0, 0));
            AddOrder(30m, new DateTime(2026, 3, 3, 23, 59, 30));
            AddOrder(40m, new DateTime(2026, 3, 4, 0, 0, 1));
            // Only the date parts of the bounds matter. A start at 15:00 and an end at 08:00 the
            // next day still take in both whole days. So 20 at midnight and 30 at 23:59:30 are
            // listed, while 10 one second earlier and 40 one second later are not.
            System.Data.DataTable orders = OrderApp.GetListByOrderDate(new DateTime(2026, 3, 2, 15, 0, 0), new DateTime(2026, 3, 3, 8, 0, 0));
            // Columns carry display headers, the amount column holds decimals, and rows come in
            // date order.
            Assert.Equal(new[] { 20m, 30m }, orders.Rows.Cast<System.Data.DataRow>().Select(r => (decimal)r["实收金额"]));
            Assert.Equal("散客", orders.Rows[0]["会员"]);
        }

        [Fact]
        public void ShopInfoAddGetUpdate()
        {
            Assert.Null(sys_ShopInfoApp.GetEnt());
            Assert.True(sys_ShopInfoApp.Add(new sys_ShopInfoEnt { ShopName = "一号店", ShopID = 7, LoginUserID = "shop", LoginPassword = "pw", Address = "", Tel = "" }));
            sys_ShopInfoEnt shop = sys_ShopInfoApp.GetEnt();
            Assert.Equal(7, shop.ShopID);
            shop.ShopName = "二号店";
            // ShopID is nullable, and Update writes the null through instead of keeping 7.
            shop.ShopID = null;
            Assert.True(sys_ShopInfoApp.Update(shop));
            Assert.Equal("二号店", sys_ShopInfoApp.GetEnt().ShopName);
            Assert.False(sys_ShopInfoApp.GetEnt().ShopID.HasValue);
        }

        [Fact]
        public void UploadTimeIsInsertedThenUpdated()
        {
            Assert.Null(sys_UploadToServerDateApp.GetEnt());
            // With no row yet, UpdateTime_Order inserts one stamped with the current time.
            Assert.True(sys_UploadToServerDateApp.UpdateTime_Order());
            DateTime first = sys_UploadToServerDateApp.GetEnt().Order_UpdateDate;
            Assert.InRange(first, DateTime.Now.AddMinutes(-1), DateTime.Now.AddSeconds(1));
            // Moving the stamp back with an Access date literal makes the next update visible. The
            // count staying at 1 shows it updated rather than inserted.
            DbHelperOleDb.ExecuteSql("update sys_UploadToServerDate set Order_UpdateDate=#2020-01-01 00:00#");
            Assert.True(sys_UploadToServerDateApp.UpdateTime_Order());
            Assert.Equal(1, sys_UploadToServerDateApp.GetRecordCount(""));
            Assert.True(sys_UploadToServerDateApp.GetEnt().Order_UpdateDate > new DateTime(2020, 1, 2));
        }

        [Fact]
        public void PinyinInitials()
        {
            // GetPYChar gives the lower-case pinyin initial of a Chinese character and returns
            // other characters unchanged, keeping their case.
            Assert.Equal("b", Common.GetPYChar("宝"));
            Assert.Equal("d", Common.GetPYChar("大"));
            Assert.Equal("z", Common.GetPYChar("众"));
            Assert.Equal("V", Common.GetPYChar("V"));
        }
    }
}
