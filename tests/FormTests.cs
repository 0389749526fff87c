/*
 * Drives the member, main and updater forms by clicking and filling their controls, then checks
 * what they leave in the database, labels and dialog results. Each test starts with no card.xml;
 * the member form reads that file as the card on the reader. A Windows Forms timer answers every
 * message box, so modal prompts never stall a test. Private fields and methods are reached by
 * reflection where no control name exposes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MelraRa.Car;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Components.Entity;
using MelraRa.Car.User;
using Xunit;

namespace MelraRa.Tests
{
    /// <summary>The programs' forms, driven through their controls on the display that build.sh test gives; every message box is answered.</summary>
    public class FormTests : DatabaseTest, IDisposable
    {
        /// <summary>
        /// Random shop IDs and mobiles keep records sent to the service by different tests or runs
        /// from matching each other.
        /// </summary>
        private static readonly Random Numbers = new Random();
        private static readonly string CardFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.xml");
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and needs a message loop
        /// to fire.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 50 };

        public FormTests()
        {
            // A message box runs its own loop on this thread, where the timer closes it.
            answer.Tick += (sender, e) =>
            {
                // ToList copies the matches first, because closing a form changes
                // Application.OpenForms while it is being walked. Boxes are found by type name.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    box.Close();
            };
            answer.Start();
            File.Delete(CardFile);
        }

        /// <summary>
        /// The explicit implementation replaces the base class's IDisposable mapping, so xUnit
        /// calls this one. It stops the timer, removes the card file, and then calls the base
        /// Dispose to delete the database copy.
        /// </summary>
        void IDisposable.Dispose()
        {
            answer.Dispose();
            File.Delete(CardFile);
            Dispose();
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Passing true to Controls.Find searches nested containers too. A missing name throws
            // at the [0] index instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static int AddShop()
        {
            // Next's upper bound is exclusive, so IDs run from 1000 to 99999.
            int shopId = Numbers.Next(1000, 100000);
            sys_ShopInfoApp.Add(new sys_ShopInfoEnt { ShopName = "测试店", ShopID = shopId, LoginUserID = "", LoginPassword = "", Address = "", Tel = "" });
            return shopId;
        }

        /// <summary>Reads the blank card on the reader into a new member, types the mobile a digit at a time and saves without writing the card.</summary>
        private static frmUser_Add SaveMemberFromCard(string mobile)
        {
            frmUser_Add form = new frmUser_Add();
            form.Show();
            Find<RadioButton>(form, "rbReadMelraRa").PerformClick();
            Find<Button>(form, "btnReadCard").PerformClick();
            // Appending one character at a time raises a text change per digit, as typing would.
            // The form copies the mobile into the login account.
            foreach (char digit in mobile)
                Find<TextBox>(form, "MobileTel").Text += digit;
            Find<TextBox>(form, "UserName").Text = "读卡会员";
            // Unchecked so that saving does not write back to the card.
            Find<CheckBox>(form, "cbIsWriteCard").Checked = false;
            Find<Button>(form, "btnSave").PerformClick();
            return form;
        }

        [Fact]
        public void MemberFromACardTakesTheMobileAsAccountAndACardIsUsedOnce()
        {
            File.WriteAllText(CardFile, "<UserListEnt><CardID>8001</CardID><PersonType>0</PersonType></UserListEnt>");
            using (frmUser_Add form = SaveMemberFromCard("13900000001"))
            {
                Assert.Equal("13900000001", Find<TextBox>(form, "txtLoginUserID").Text);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            User_ListEnt member = User_ListApp.GetEntList("id<>1").Single();
            Assert.Equal("8001", member.MelraRaID);

            // card.xml still holds card 8001, so this second save is refused and the member count
            // stays at 1.
            using (frmUser_Add form = SaveMemberFromCard("13900000002"))
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal(1, User_ListApp.GetRecordCount("id<>1"));
        }

        [Fact]
        public void MemberFormFetchesARegisteredMemberWithBrandAndColour()
        {
            int shopId = AddShop();
            // 137 plus eight digits makes an 11-digit mobile.
            string mobile = "137" + Numbers.Next(10000000, 99999999);
            User_ListApp.Add(new User_ListEnt { MelraRaID = "", UserName = "钱七", ClassID = 2, MobileTel = mobile, Born = "1985-03-04",
                CarBrand = "宝马", CarColor = "红色", LoginUserID = mobile });
            // The member is sent to the service and then removed locally, so the form can only
            // find it on the service.
            WebService.UpLoadInfoToServer(shopId);
            User_ListApp.Delete(User_ListApp.GetEntList("id<>1").Single().id);
            sys_ShopInfoEnt shop = sys_ShopInfoApp.GetEnt();
            shop.ShopID = null;
            sys_ShopInfoApp.Update(shop);

            using (frmUser_Add form = new frmUser_Add())
            {
                form.Show();
                Find<RadioButton>(form, "rbReadMember").PerformClick();
                Find<TextBox>(form, "txtMobile").Text = mobile;
                // Fetching by mobile fills the brand and colour combo boxes from the registered
                // record.
                Find<Button>(form, "btnMobile").PerformClick();
                Assert.Equal("宝马", Find<ComboBox>(form, "CarBrand").Text);
                Assert.Equal("红色", Find<ComboBox>(form, "CarColor").Text);
                Find<Button>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            User_ListEnt member = User_ListApp.GetEntList("id<>1").Single();
            Assert.Equal("宝马", member.CarBrand);
            Assert.Equal("红色", member.CarColor);
            Assert.Equal(new DateTime(1985, 3, 4), member.Born);
        }

        [Fact]
        public void DataSyncUploadsTheMembersAndShowsTheNotices()
        {
            AddShop();
            User_ListApp.Add(new User_ListEnt { MelraRaID = "", UserName = "孙八", ClassID = 2, MobileTel = "13600000001", Born = "1990-01-01", LoginUserID = "13600000001" });
            using (frmMain main = new frmMain())
            {
                // Reading Handle creates the window without showing the form.
                IntPtr handle = main.Handle;
                ((ToolStripMenuItem)typeof(frmMain).GetField("tsmi_数据同步", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
                // The sync click uploads before returning, so no member is left pending.
                Assert.Equal(0, User_ListApp.GetRecordCount("id<>1 and IsUploadToServer=0"));

                // The notices come later, so messages are pumped for up to ten seconds until a
                // frmMsg opens.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!Application.OpenForms.OfType<frmMsg>().Any() && DateTime.Now < end)
                    Application.DoEvents();
                frmMsg notices = Application.OpenForms.OfType<frmMsg>().FirstOrDefault();
                Assert.NotNull(notices);
                notices.Close();
            }
        }

        [Fact]
        public void UpdatersStopWhenADownloadFails()
        {
            // A completed-download event carrying an error and not cancelled.
            AsyncCompletedEventArgs failed = new AsyncCompletedEventArgs(new WebException("连接中断"), false, null);
            using (CarUpdate.FrmUpdate updater = new CarUpdate.FrmUpdate())
            {
                // The handler is called directly with a null sender; each updater must show its
                // failure label.
                updater.client_DownloadFileCompleted(null, failed);
                Assert.Equal("更新失败", Find<Label>(updater, "lblname").Text);
            }
            // This updater takes a one-item list of version entries.
            using (MelraRa.Car.FrmUpdate updater = new MelraRa.Car.FrmUpdate(new List<string> { "1.1@v2" }))
            {
                updater.client_DownloadFileCompleted(null, failed);
                Assert.Equal("更新失败", Find<Label>(updater, "lblname").Text);
            }
        }

        [Fact]
        public void UpdaterMovesTheDownloadedFilesOrNoneWhenItsScriptFails()
        {
            string from = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string to = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // MoveFile is private, so it is invoked by reflection with source folder, target
            // folder and script name.
            MethodInfo moveFile = typeof(CarUpdate.FrmUpdate).GetMethod("MoveFile", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                using (CarUpdate.FrmUpdate updater = new CarUpdate.FrmUpdate())
                {
                    File.WriteAllText(Path.Combine(from, "a.txt"), "a");
                    // With no script file present, the move succeeds.
                    Assert.True((bool)moveFile.Invoke(updater, new object[] { from, to, "Script.sql" }));
                    Assert.True(File.Exists(Path.Combine(to, "a.txt")));

                    File.WriteAllText(Path.Combine(from, "b.txt"), "b");
                    File.WriteAllText(Path.Combine(from, "Script.sql"), "this is not sql;");
                    // The named script exists but cannot run, so MoveFile returns false and b.txt
                    // is not moved either.
                    Assert.False((bool)moveFile.Invoke(updater, new object[] { from, to, "Script.sql" }));
                    Assert.False(File.Exists(Path.Combine(to, "b.txt")));
                }
            }
            finally
            {
                // Both temp folders are removed even when an assertion fails.
                Directory.Delete(from, true);
                Directory.Delete(to, true);
            }
        }
    }
}
