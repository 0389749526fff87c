/*
 * Sends members, orders and deletions to a running web service and reads them back, checking the
 * local flags, logs and timestamps each upload clears or sets. Every test has a fresh database
 * copy, but mobiles and shop IDs are random so records from other tests or runs do not match.
 * Uploads depend on a shop row carrying an ID; the test without one shows nothing leaving.
 */
using System;
using System.Configuration;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Components.DBUtility;
using MelraRa.Car.Components.Entity;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelraRa.Tests
{
    /// <summary>Against the service stand-in that build.sh test starts.</summary>
    public class WebServiceTests : DatabaseTest
    {
        private static readonly Random Numbers = new Random();

        private static string AddMember(string name)
        {
            // 139 plus eight digits makes an 11-digit mobile that also serves as the login
            // account.
            string mobile = "139" + Numbers.Next(10000000, 99999999);
            User_ListApp.Add(new User_ListEnt { MelraRaID = "", UserName = name, ClassID = 2, MobileTel = mobile, Born = "1988-08-08", LoginUserID = mobile });
            return mobile;
        }

        private static int AddShop(int? shopId)
        {
            sys_ShopInfoApp.Add(new sys_ShopInfoEnt { ShopName = "测试店", ShopID = shopId, LoginUserID = "", LoginPassword = "", Address = "", Tel = "" });
            // A shop added without an ID reports 0.
            return shopId ?? 0;
        }

        private static int Pending()
        {
            // Counts members still waiting to be sent, leaving out the row with id 1.
            return User_ListApp.GetRecordCount("id<>1 and IsUploadToServer=0");
        }

        [Fact]
        public void UploadToServerSendsMembersOrdersAndDeletionsOnce()
        {
            int shopId = AddShop(Numbers.Next(1000, 100000));
            string mobile = AddMember("李四");
            int member = User_ListApp.GetEntList("id<>1")[0].id;
            OrderApp.Add(new OrderEnt { UserID = member, OrderSumMoney = 80, PayMoney = 80, OrderDate = DateTime.Now });
            // An order is added and deleted at once, so the deletion log holds an ID for the
            // upload.
            OrderApp.Delete(OrderApp.Add(new OrderEnt { UserID = 1, PayMoney = 5, OrderDate = DateTime.Now }));
            // Allows one second of slack when comparing with the stamp the service stores.
            DateTime before = DateTime.Now.AddSeconds(-1);

            WebService.UploadToServer();

            JObject uploaded = JObject.Parse(WebService.GetMemberInfo(mobile));
            Assert.Equal("李四", (string)uploaded["UserName"]);
            Assert.Equal(mobile, (string)uploaded["LoginUserID"]);
            Assert.Equal(0, Pending());
            // A successful upload clears the pending flags and empties the deletion log.
            Assert.Equal("", OrderApp.GetDelOrderIDList());
            DateTime served = sys_UploadToServerDateApp.GetServiceDate(shopId).Order_UpdateDate;
            Assert.True(served >= before);

            // Waiting over a second means a second upload that sent anything would leave a
            // different stamp. An unchanged stamp shows nothing was sent.
            System.Threading.Thread.Sleep(1100);
            WebService.UploadToServer();
            Assert.Equal(served, sys_UploadToServerDateApp.GetServiceDate(shopId).Order_UpdateDate);
        }

        [Fact]
        public void NothingIsSentWithoutAShopId()
        {
            AddShop(null);
            string mobile = AddMember("王五");
            // Without a shop ID the member stays pending, and the service answers an empty string
            // for the mobile.
            WebService.UploadToServer();
            Assert.Equal(1, Pending());
            Assert.Equal("", WebService.GetMemberInfo(mobile));
        }

        [Fact]
        public void UpLoadInfoToServerSendsPendingMembersByMobile()
        {
            string mobile = AddMember("赵六");
            // The shop ID is passed in rather than read from the shop row.
            WebService.UpLoadInfoToServer(AddShop(Numbers.Next(1000, 100000)));
            Assert.Equal(0, Pending());
            Assert.Equal("赵六", (string)JObject.Parse(WebService.GetMemberInfo(mobile))["UserName"]);
        }

        [Fact]
        public void IsExistsWebServiceAnswersWhetherTheServiceListens()
        {
            Assert.True(WebService.IsExistsWebService());
            // The CarMelraRaService setting in the exe's config file is pointed at port 9 on the
            // local host, where nothing answers. The finally block restores it so later tests
            // still reach the service.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement setting = config.AppSettings.Settings["CarMelraRaService"];
            string url = setting.Value;
            setting.Value = "http://127.0.0.1:9/CarMelraRaService.asmx";
            config.Save();
            try
            {
                Assert.False(WebService.IsExistsWebService());
            }
            finally
            {
                setting.Value = url;
                config.Save();
            }
        }

        [Fact]
        public void NoticesHaveRowsAndTotal()
        {
            // GetNotice returns JSON whose total equals the number of rows. The first row must
            // have a non-empty Title.
            JObject notices = JObject.Parse(new WebService().GetNotice());
            Assert.Equal((int)notices["total"], ((JArray)notices["rows"]).Count);
            Assert.NotEmpty((string)notices["rows"][0]["Title"]);
        }
    }
}
