/*
 * Main MDI window of the application. On load it shows the logged-in user in the status strip,
 * then opens either the order window or the settings window depending on whether any shop info row
 * exists, and fills the member count, today's takings and shop name labels. It starts a separate
 * thread that fetches notices from the web service and shows them through Invoke on the UI thread,
 * and a background worker that uploads data once and then starts a five-minute timer that repeats
 * the upload. The settings, member and order windows are kept in public fields and reused until
 * disposed, while reports, backup and about open as modal dialogs. A manual update check compares
 * the local Sort number with a downloaded version list and, when any entry is newer, launches the
 * updater and exits.
 */
using System;
using System.Windows.Forms;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Order;
using MelraRa.Car.Components.DBUtility;
using System.Diagnostics;
using MelraRa.Car.Report;
using System.Data;
using MelraRa.Car.Components.Entity;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using MelraRaCommon;
using MelraRa.Car.User;
using MelraRa.Car.sys;

namespace MelraRa.Car
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Win32 call that reads one value from an INI file; IniReadValue wraps it with a fixed
        /// buffer.
        /// </summary>
        [DllImport("kernel32")]
        static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Each child-window field holds at most one instance; the ShowForm_* methods create a new
        /// form when the field is null or the form has been disposed by closing, and otherwise
        /// reuse it.
        /// </summary>
        public frmSettings _frmSettings;
        public frmUserList _frmUserList;
        public frmOrderMain _frmOrderMain;
        public frmReportMain _frmReportMain;
        /// <summary>
        /// Set to false on load and to true just before the manual update check.
        /// </summary>
        public bool IsCheckVer;
        /// <summary>
        /// Returns the assembly's title attribute when present and non-empty; otherwise the file
        /// name of the assembly's CodeBase without its extension, so a CodeBase ending in "Car.exe"
        /// gives "Car".
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        private string ver = "V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
        /// <summary>
        /// Filled by CheckUpdate with one "Ver@FileName" entry per remote item whose Sort is higher
        /// than the local one; any entry here makes both RunWorkerCompleted and the manual check
        /// start the updater and exit.
        /// </summary>
        List<string> listver = new List<string>();
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // This text stays when nobody is logged in or when the login user entity comes back
            // null.
            tsLoginUser.Text = "[未登录]";
            if (LoginUserHelper.IsLogined)
            {
                Admin_UserEnt ent = Admin_UserApp.GetLoginUserEnt();
                if (ent != null)
                {
                    tsLoginUser.Text = "当前用户：" + ent.UserName;
                    tsLoginUser.Text += "，最近登录：" + ent.LastLoginDate;
                    tsLoginUser.Text += "，登录次数：" + ent.LoginTimes+"次";
                }
            }

            //打开窗口时判断是否存在门店信息，如果没有则先进入门店设置，有则进入消费开单界面
            String sql = "select count(1) from sys_ShopInfo";
            // The count query returns a single row, and the branch needs both that row and a count
            // above 0, so an empty shop table sends the user to settings first.
            DataTable dt = DbHelperOleDb.GetDataTable(sql);
            if (dt.Rows.Count > 0 && int.Parse(dt.Rows[0][0].ToString()) > 0)
            {
                ShowForm_OrderMain();
            }
            else
            {
                ShowForm_Setting();
            }
            ShowTodayInfo();
            IsCheckVer=false;
            // The notice fetch runs on its own thread so the web call does not block the window;
            // ShowMsg returns to the UI thread through Invoke before it creates any form.
            Thread thread = new Thread(new ThreadStart(ThreadMethod));
            thread.Start();
            // Both handlers must be attached before RunWorkerAsync, or DoWork would start with
            // nothing to run and the completion step would be skipped.
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.RunWorkerAsync();

        }

        //公告信息
        private void ShowMsg()
        {
            // Any exception from the service call, the parsing or the cast is swallowed, so a
            // failed notice fetch shows nothing and does not interrupt startup.
            try
            {
                WebService serv = new WebService();
                string result = serv.GetNotice();
                object definition = new { rows = "", total = "" };
                // Because definition is typed as object, the template gives no shape and Json.NET
                // returns a JToken; for a JSON object, Count is its number of properties, so a
                // reply with rows and total gives 2.
                definition = JsonConvert.DeserializeAnonymousType(result, definition);
                Newtonsoft.Json.Linq.JContainer data = (Newtonsoft.Json.Linq.JContainer)definition;
                if (data != null)
                {
                    if (data.Count > 0)
                    {
                        //公告窗口在界面线程中打开
                        this.Invoke(new MyDelegate(delegate
                        {
                            // The whole parsed container goes to the notice form, and the size
                            // limits are set before scrollshow displays it.
                            frmMsg msgfrm = new frmMsg(data);
                            msgfrm.Heightmax = 160;//显示框高度
                            msgfrm.Widthmax = 250;//显示框宽度
                            msgfrm.scrollshow();
                        }));
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns and acts only if listver already holds
        /// entries, announcing the update, starting CarUpdate.exe from the startup folder and
        /// exiting.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //更新提示
            if (this.listver.Count > 0)
            {
                MessageBox.Show("检测到有版本更新！", "更新提醒");
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "CarUpdate.exe"));
                Application.Exit();
            }
        }

        /// <summary>
        /// The local Sort defaults to "0" when LocalVersion.xml is absent, so every remote item
        /// with a positive Sort counts as newer.
        /// </summary>
        private void CheckUpdate()
        {
            string Ver = "0";
            if (System.IO.File.Exists(Application.StartupPath + @"\LocalVersion.xml"))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources referenced by the XML are not fetched while
                // loading.
                doc.XmlResolver = null;
                doc.Load(Application.StartupPath + @"\LocalVersion.xml");
                XmlNode xmlNo = doc.SelectSingleNode("VersionList/Item");
                // Only the first VersionList/Item of the local file supplies the installed Sort
                // number.
                Ver = xmlNo.Attributes["Sort"].Value;
            }

            // The remote version list is downloaded into a tmp folder under the startup path,
            // which is created on first use.
            string path = Application.StartupPath + @"\tmp";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            try
            {
                FTPClass ftpcs = new FTPClass(new Uri("ftp://203.0.113.10:1001/"), "<ftp-user>", "<ftp-password>");
                FileStruct filestruct = ftpcs.GetFileByName("CarVersion.xml");
                // The download and comparison go ahead only when the lookup returned a non-empty
                // file name.
                if (filestruct.Name != "")
                {
                    if (ftpcs.DownloadFile(filestruct.Name, path))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(path + @"\CarVersion.xml");
                        XmlNodeList nodelist = doc.SelectNodes("VersionList/Item");
                        for (int i = 0; i < nodelist.Count; i++)
                        {
                            XmlNode node = nodelist[i];
                            // Both sides are compared as integers, so a remote Sort of 10 beats a
                            // local 9, which a string comparison would not. For example, local 5
                            // and remote 4, 6 and 7 add two entries.
                            if (Int32.Parse(node.Attributes["Sort"].Value) > Int32.Parse(Ver))
                            {
                                this.listver.Add(node.Attributes["Ver"].Value + "@" + node.Attributes["FileName"].Value);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // A parse or network failure ends up here with a message box, but entries already
                // added to listver stay.
                MessageBox.Show(ex.Message + ",无法检测版本更新！", "错误提示");
            }

        }
        /// <summary>
        /// Runs on a worker thread: it uploads once if the service is reachable, then starts a
        /// System.Timers timer and returns at once, so RunWorkerCompleted fires while the timer
        /// keeps ticking.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (WebService.IsExistsWebService())
            {
                WebService.UploadToServer();
            }
            System.Timers.Timer t = new System.Timers.Timer(300000); //300000实例化Timer类，设置间隔时间为300000毫秒=300 秒（5分钟）
            t.Elapsed += new System.Timers.ElapsedEventHandler(Timer_TimesUp); //到达时间的时候执行事件；
            t.Enabled = true; //是否执行System.Timers.Timer.Elapsed事件；
            t.Start();
        }

        /// <summary>
        /// Raised on a thread-pool thread each interval; it checks reachability again, so an
        /// offline period only skips that tick's upload.
        /// </summary>
        private void Timer_TimesUp(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (WebService.IsExistsWebService())
            {
                WebService.UploadToServer();
            }
        }

        /// <summary>
        /// The "id&lt;&gt;1" filter leaves the record with id 1 out of the member count. The n0
        /// format adds group separators, so 1234 shows as "1,234", and c2 formats takings as
        /// currency with two decimals in the current culture.
        /// </summary>
        public void ShowTodayInfo()
        {
            this.lblUserRecordCounts.Text = string.Format("现有会员数：{0:n0}个", User_ListApp.GetRecordCount("id<>1"));
            this.lblTodaySumPayMoney.Text = string.Format("今日共收款：{0:c2} ", OrderApp.GetSumPayMoneyOfToday());

            sys_ShopInfoEnt ent = sys_ShopInfoApp.GetEnt();
            // The label turns red with a warning when no shop entity exists and blue with the shop
            // name when one does.
            if (ent == null)
            {
                lblShopName.Text = "提示：您未设置商铺信息，否则无法开单！";
                lblShopName.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblShopName.Text = "当前商铺：" + ent.ShopName;
                lblShopName.ForeColor = System.Drawing.Color.Blue;
            }
        }

        /// <summary>
        /// Entry point for the notice thread, started on load and again after a manual sync; it
        /// ends up in ShowMsg through DelegateMethod.
        /// </summary>
        private void ThreadMethod()
        {
            //取公告不占用界面线程
            DelegateMethod();
        }

        private void DelegateMethod()
        {
            ShowMsg();
        }

        /// <summary>
        /// Help.ShowHelp with a web address opens that page in the system's default handler.
        /// </summary>
        private void lbVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, "http://www.vendor.example/DownSoft.aspx");
        }

        private void tsmi_关于_Click(object sender, EventArgs e)
        {
            frmAboutBox about = new frmAboutBox();
            about.Owner = this;
            about.ShowDialog();
        }

        private void tsbSystemSetting_Click(object sender, EventArgs e)
        {
            ShowForm_Setting();
        }

        private void tsmi_系统设置_Click(object sender, EventArgs e)
        {
            ShowForm_Setting();
        }

        /// <summary>
        /// The same create-or-reuse pattern as ShowForm_UserList and ShowForm_OrderMain: a new MDI
        /// child when none is alive, otherwise activate and maximize the existing one.
        /// </summary>
        private void ShowForm_Setting()
        {
            if (_frmSettings == null || _frmSettings.IsDisposed)
            {
                _frmSettings = new frmSettings();
                _frmSettings.MdiParent = this;
                _frmSettings.Show();
            }
            else
            {
                this._frmSettings.Activate();
                this._frmSettings.WindowState = FormWindowState.Maximized;
            }
        }

        private void ShowForm_UserList()
        {
            if (_frmUserList == null || _frmUserList.IsDisposed)
            {
                _frmUserList = new frmUserList();
                _frmUserList.MdiParent = this;
                _frmUserList.Show();
            }
            else
            {
                this._frmUserList.Activate();
                this._frmUserList.WindowState = FormWindowState.Maximized;
            }
        }
        private void tsbExit_Click(object sender, EventArgs e)
        {
            // Both exit paths ask for confirmation, and only Yes ends the application.
            if (MessageBox.Show("是否确定退出系统？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void tsmi_退出_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否确定退出系统？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }
        private void tsbUserManage_Click(object sender, EventArgs e)
        {
            ShowForm_UserList();
        }

        private void tsmi_会员管理_Click(object sender, EventArgs e)
        {
            ShowForm_UserList();
        }

        private void tsbOrderAdd_Click(object sender, EventArgs e)
        {
            ShowForm_OrderMain();
        }

        private void ShowForm_OrderMain()
        {
            if (_frmOrderMain == null || _frmOrderMain.IsDisposed)
            {
                _frmOrderMain = new frmOrderMain();
                _frmOrderMain.MdiParent = this;
                _frmOrderMain.Show();
            }
            else
            {
                this._frmOrderMain.Activate();
                this._frmOrderMain.WindowState = FormWindowState.Maximized;
            }
        }
        private void tsmi_消费开单_Click(object sender, EventArgs e)
        {
            ShowForm_OrderMain();
        }

        private void tsbReport_Click(object sender, EventArgs e)
        {
            Open_Report();
        }

       
        /// <summary>
        /// 统计报表
        /// </summary>
        private void Open_Report()
        {
            {
                // A new report form is created on every call and shown modally. The IsDisposed
                // check only matters if the form disposed itself during construction.
                frmReportMain childForm = new frmReportMain();
                if (childForm.IsDisposed == false)
                {
                    childForm.Owner = this;
                    childForm.ShowDialog();
                }
            }
        }
        private void tsmi_统计报表_Click(object sender, EventArgs e)
        {
            Open_Report();
        }

        /// <summary>
        /// 系统数据备份
        /// </summary>
        private void tsmi_系统备份_Click(object sender, EventArgs e)
        {
            // Backup opens as a modal dialog owned by this window.
            frmDbBackup df = new frmDbBackup();
            df.Owner = this;
            df.ShowDialog();
        }
        /// <summary>
        /// 反馈意见
        /// </summary>
        private void tsmi_fankui_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "http://www.vendor.example/ContactUs.aspx");
        }
        /// <summary>
        /// 使用帮助
        /// </summary>
        private void tsmi_help_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "http://www.vendor.example/Video_List.aspx");
        }

        /// <summary>
        /// Sync needs a shop entity with a ShopID above zero, so a null, zero or negative ShopID is
        /// rejected before any network call.
        /// </summary>
        private void tsmi_数据同步_Click(object sender, EventArgs e)
        {
            sys_ShopInfoEnt ent= sys_ShopInfoApp.GetEnt();
            if (ent != null)
            {
                if (!ent.ShopID.HasValue || ent.ShopID<=0)
                {
                    MessageBox.Show("您需要设置商铺信息才能同步操作！", "错误：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (WebService.IsExistsWebService())
                {
                    // The upload runs on the UI thread, so the window waits for it. The notice
                    // thread is then restarted before the confirmation message is shown.
                    WebService.UploadToServer();
                    //开启新的线程
                    Thread thread = new Thread(new ThreadStart(ThreadMethod));
                    thread.Start();
                    MessageBox.Show("已经同步！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("无法连接到服务端！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("您没有设置相应的账号与商铺信息，无法同步！", "错误：", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs CheckUpdate synchronously on the UI thread. listver is not cleared first, so
        /// entries from an earlier check in the same session also count.
        /// </summary>
        private void tsmi_检查更新_Click(object sender, EventArgs e)
        {
            IsCheckVer = true;
            CheckUpdate();

            if (this.listver.Count > 0)
            {
                MessageBox.Show("检测到有版本更新！", "更新提醒");
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "CarUpdate.exe"));
                Application.Exit();
            }
            else
            {
                MessageBox.Show("已经是最新版本！", "更新提醒");
            }
        }

        private void tsmi_使用说明_Click(object sender, EventArgs e)
        {
            // Opens the help file whose path MelraRaPath provides.
            Help.ShowHelp(this, MelraRaPath.HelpWordFile);
        }

        /// <summary>
        /// Reads up to the 500-character buffer, so longer values come back cut short. A missing
        /// section or key returns the empty default.
        /// </summary>
        public string IniReadValue(string Section, string Key, string IniPath)
        {
            StringBuilder s = new StringBuilder(500);
            GetPrivateProfileString(Section, Key, "", s, 500, IniPath);
            return s.ToString();
        }
    }
}
