using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelraRa.Car.Components;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Components.DBUtility;
using MelraRa.Components;
using MelraRa.Components.Entity;
using MelraRa.Car.Components.Entity;
using umfDLL = MelraRa.Components.umfDLL;
using etokenAPI = MelraRa.Components.etokenAPI;

namespace MelraRa.Car.User
{
    public class frmUser_Add : Form
    {
        #region 变量定义
        /// <summary>
        /// Key list returned by etokenAPI.GetUKey. It is loaded only while it is empty; once it
        /// holds entries, both connect methods and ReadCard reuse it for every later card operation
        /// on this form.
        /// </summary>
        private ArrayList KeyList = new ArrayList();
        /// <summary>
        /// Reader handle from umfDLL.fw_init. A value above zero is treated as an open device. It
        /// is closed with fw_exit before each reconnect and again in Dispose, then reset to 0.
        /// </summary>
        private int ihdev;
        private int state;
        //读取卡片临时存储信息
        private string ReadMobile = string.Empty;
        //读取卡片临时存储信息
        private string ReadCardNo = string.Empty;
        #endregion

        public frmUser_Add()
        {
            // InitializeComponent creates the controls and wires their events. The lists that need
            // the database are filled later, in the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Allows digits, backspace and the decimal point; every other key is swallowed.
        /// </summary>
        private void Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '\b':
                    break;
                case '.':
                    break;
                default:
                    // Any character outside '0'..'9' that is not backspace or '.' is swallowed.
                    // For example, 'a' is above '9', so Handled is set and the character never
                    // reaches the box.
                    if (e.KeyChar < '0' || e.KeyChar > '9')
                    {
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Mileage accepts only digits and backspace, with no decimal point, because it is parsed
        /// as an integer on save.
        /// </summary>
        private void CarKm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')		//不是删除键
            {
                // Typing '5' passes through. '-' or '.' sets Handled, so the character is dropped
                // before it reaches the text box.
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        private void frmUser_Add_Load(object sender, EventArgs e)
        {
            // Index 0 of each list is the "-请选择-" placeholder.
            CarColor.SelectedIndex = 0;
            // 1900-1-1 equals the picker's MinDate, so it is the earliest date the field can hold.
            Born.Text = "1900-01-01";    
         
            // The class with id 1 is never offered for a new member.
            ClassID.DataSource = DbHelperOleDb.GetDataTable("select id,ClassName from User_Class where id<>1 order by id");
            // DisplayMember shows the class name, while SelectedValue yields the id. btnSave_Click
            // parses that id with int.Parse, and the card writer sends it as text.
            ClassID.DisplayMember = "ClassName";
            ClassID.ValueMember = "id";
            ClassID.SelectedIndex = 0;

            // Filling the brand list ends by selecting the placeholder. That selection raises
            // CarBrand_SelectedIndexChanged, which also loads the model list, for BrandID 0.
            Show_CarBrand();

            // The form opens in no-card mode (rbNoCard is checked by default), so writing to a
            // card starts off and locked.
            cbIsWriteCard.Checked = false; //默认不写卡
            cbIsWriteCard.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose also carries DialogResult.Cancel and is the form's CancelButton, so
            // pressing Escape ends the dialog the same way.
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All steps below run inside one try. A failure in parsing the class id or mileage, in
            // a database call or in the device is reported as a failed save, and the form stays
            // open.
            try
            {
                // In read-card mode, the placeholder text or an empty box means no card has been
                // read yet, so the save stops. In the other modes this check lets the save
                // continue.
                if (MelraRaID.Text.Trim() == "[自动从卡中读取]" || MelraRaID.Text.Trim() == "")
                {
                    if (rbReadMelraRa.Checked)
                    {
                        ShowErrorInfo("请将易施卡放置在读卡器上，点击读取易施卡按钮！");
                        MelraRaID.Focus();
                        return;
                    }
                }

                // The mobile number is mandatory in every mode because it also becomes the default
                // login account.
                if (MobileTel.Text.Trim() == "")
                {
                    ShowErrorInfo("手机号码必须填写！");
                    MobileTel.Focus();
                    return;
                }

                if (!rbNoCard.Checked && MelraRaID.Text == "" && MobileTel.Text.Trim()=="")
                {
                    ShowErrorInfo("请读入会员卡号！");
                    MelraRaID.Focus();
                    return;
                }

                if (UserName.Text.Trim() == "")
                {
                    ShowErrorInfo("请输入会员姓名！");
                    UserName.Focus();
                    return;
                }

                if (MobileTel.Text.Trim() == "" && Email.Text.Trim() == "")
                {
                    ShowErrorInfo("联系方式(手机和邮箱)必须输入一个！");
                    MobileTel.Focus();
                    return;
                }

                //检验手机登录账户是否已经存在
                string checkSql = "select ID from User_List where  LoginUserID='"+SqlQuote(txtLoginUserID.Text)+"'";
                // Any existing row with the same login account blocks the insert, so one account
                // maps to at most one member.
                DataTable checkdt = DbHelperOleDb.GetDataTable(checkSql);
                // Existing-account check. It runs before any card is written, so a duplicate
                // account never consumes a card.
                if (checkdt.Rows.Count > 0)
                {
                    MessageBox.Show("会员信息已存在!", "提示",
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            #region
                User_ListEnt ent = new User_ListEnt();
                ent.MelraRaID = MelraRaID.Text.Trim();
                ent.UserName = UserName.Text.Trim();
                ent.Sex = Sex1.Checked;
                ent.LoginUserID = txtLoginUserID.Text;
                // When no class is selected, SelectedValue is null and the entity's ClassID is
                // left unassigned.
                if(ClassID.SelectedValue!=null)
                {
                  ent.ClassID= int.Parse(ClassID.SelectedValue.ToString());
                }

                // A new member always starts with no balance and no points, whatever the source of
                // the data.
                ent.Money = 0;
                ent.MemberPoints = 0;

                ent.Tel = Tel.Text.Trim();
                ent.MobileTel = MobileTel.Text.Trim();
                ent.Email = Email.Text.Trim();
                ent.Address = Address.Text.Trim();
                ent.Born = Born.Text;
                // Born uses the custom format yyyy-MM-dd, so this is a plain string comparison
                // with the picker's minimum. A picker left at 1900-01-01 makes the entity hold
                // DBNull.Value, and no birth date is stored.
                if (ent.Born.ToString() == "1900-01-01")
                {//为空就不保存
                    ent.Born = DBNull.Value;
                }

                ent.UserMemo = UserMemo.Text.Trim();
                ent.CarNo = CarNo.Text.Trim();

                ent.CarBrand = CarBrand.Text.Trim();
                // The placeholder entry of each list is stored as an empty string, not as its
                // display text.
                if (ent.CarBrand == "-请选择-") ent.CarBrand = "";

                ent.CarItem = CarItem.Text.Trim();
                if (ent.CarItem == "-请选择-") ent.CarItem = "";

                ent.CarColor = CarColor.Text.Trim();
                if (ent.CarColor == "-请选择-") ent.CarColor = "";

                // An empty or non-numeric mileage makes Convert.ToInt32 throw here. The catch
                // below reports it and nothing is saved.
                ent.CarKm = Convert.ToInt32(CarKm.Text.Trim());

                
    #endregion

                #region 写卡
                // eCard starts as the number in the form, which may have been typed, read from a
                // card or fetched. ConnectDeviceAndWriteCard can replace it by ref with the serial
                // of the card on the reader.
                string eCard = ent.MelraRaID;
                bool connState = true;//写卡时是否连接设备成功
                // Write-card mode turns the card's serial into the member card number. Otherwise
                // the typed or read number is saved as it stands.
                if (cbIsWriteCard.Checked)
                {
                    // For a member fetched from the store service, writing is skipped when that
                    // member has no card number, and connState stays true so the record is still
                    // saved without a card.
                    if (lblflag.Text == "ReadMember")//从已注册会员中读入，只是赋给新卡
                    {
                        if (!string.IsNullOrEmpty(eCard))
                        {
                            connState = ConnectDeviceAndWriteCard(ref eCard);
                        }
                    }
                    else//自主写卡
                    {
                        // Own-card writing always goes to the device, so the saved number becomes
                        // the serial of whatever card is on the reader.
                        connState = ConnectDeviceAndWriteCard(ref eCard);
                    }
                }
                else//只检验库中卡号是否存在卡号登录账户，会员卡号是否已经存在
                {
                    // The extra MelraRaID<>'' condition means an empty number never matches, so
                    // members saved without a card number pass this check.
                    DataRow dr1 = DbHelperOleDb.GetTableRow("select id from User_List where MelraRaID='" + SqlQuote(eCard) + "' and MelraRaID<>''");
                    // A DBNull in the first column of the returned row is treated as meaning no
                    // member holds this number.
                    if (dr1[0] != DBNull.Value)
                    {
                        ShowErrorInfo("当前会员卡号已经在库中，请更换会员卡！");
                        return;
                    }
                }
                #endregion
                // The number is written back to the entity after the card step, so a serial
                // obtained while writing is the one that gets stored.
                ent.MelraRaID = eCard;
                // The member is added only when the card step succeeded or was skipped. A failed
                // write has already shown its own message.
                if (connState)
                {
                    // Add reports success as a bool. On false, the retry message is shown and the
                    // form stays open with its data.
                    if (User_ListApp.Add(ent))
                    {
                        #region 更新会员数据到电商平台
                        // Members fetched by phone number are pushed back to the store service
                        // after the local insert. A non-empty lbleasycardid means the fetched
                        // member already had a physical card number.
                        if (lblflag.Text == "ReadMember")
                        {//此时为临时数据时上传
                            //上传会员资料
                            sys_ShopInfoEnt shopent = sys_ShopInfoApp.GetEnt();
                            // The shop id falls back to 0 when there is no shop record or its
                            // ShopID is null. Only the non-physical-card upload uses it.
                            int shopid = shopent == null ? 0 : shopent.ShopID ?? 0;
                            if (lbleasycardid.Text != "")//是实体会员卡
                            {
                                WebService.UploadToServer();//上传实体卡资料
                            }
                            else//虚拟卡
                            {
                                WebService.UpLoadInfoToServer(shopid);//上传非实体卡资料
                            }
                            #endregion
                        }
                        MessageBox.Show("保存成功！", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // When the form was opened with ShowDialog, setting OK closes it and tells
                        // the caller that a member was added.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("数据保存失败，请重新提交保存！", "错误",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended, so a bad mileage or a database error shows its
                // own message in the same box.
                MessageBox.Show("数据保存失败！" + ex.Message, "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This handler is also wired to rbNoCard.Click, so it runs for both the "no card" and the
        /// "read card" options.
        /// </summary>
        private void rbReadMelraRa_Click(object sender, EventArgs e)
        {
            // The login account is cleared first so that the check at the end refills it from the
            // mobile number in read-card mode.
            txtLoginUserID.Text = ""; //默认登录帐户
            // The number box is disabled in both card modes. Only the no-card branch below enables
            // it again.
            MelraRaID.Enabled = false;

            // Because this handler is shared, clicking rbNoCard first takes the else branch and
            // sets the placeholder text. The rbNoCard block below then replaces that text with an
            // empty string.
            if (rbReadMelraRa.Checked)
            {
                cbIsWriteCard.Checked = true;
                cbIsWriteCard.Enabled = true;
                btnReadCard.Visible = true;
            }
            else
            {
                MelraRaID.Text = "[自动从卡中读取]";
                btnReadCard.Visible = false;
            }
            if (rbNoCard.Checked)
            {
                cbIsWriteCard.Checked = false;
                cbIsWriteCard.Enabled = false;
                MelraRaID.Text = "";
                MelraRaID.Enabled = true;
            }
            // While "read registered member" is chosen, the login account comes from the fetched
            // member and is not overwritten here.
            if (!rbReadMember.Checked)//新增 ：15-07-30
            {
                // The account was cleared at the top, so the empty test always holds here. In any
                // of the three modes, the account therefore becomes the current mobile number.
                if ((rbReadMelraRa.Checked && txtLoginUserID.Text == "") || rbNoCard.Checked ||
                    rbNewMelraRa.Checked)
                {
                    txtLoginUserID.Text = MobileTel.Text;
                }
            }
        }

        #region 加载汽车品牌型号
        /// <summary>
        /// The brand list has a placeholder, then one header per index letter, followed by that
        /// letter's brands. Headers and the placeholder carry ID "0"; brands carry their database
        /// id.
        /// </summary>
        private void Show_CarBrand()
        {
            CarBrand.Items.Clear();
            CarBrand.Items.Add(new ListItem("0", "-请选择-"));
            // Grouping by IndexPY yields one row per distinct index letter, in ascending order.
            // Each row becomes one header in the list.
            string sql = "select IndexPY from Car_Brand group by IndexPY order by IndexPY asc";
            DataTable dt1 = DbHelperOleDb.GetDataTable(sql);
            foreach (DataRow dr1 in dt1.Rows)
            {
                // Example: for the letter B, the header reads "      [ B ]" with ID "0". The
                // indent and brackets set it apart from the brand names listed under it.
                CarBrand.Items.Add(new ListItem("0", "      [ " + dr1[0].ToString() + " ]"));
                // A separate query runs for each index letter, so the list is built with one query
                // per letter plus one.
                sql = "select id,BrandName from Car_Brand where IndexPY='" + SqlQuote(dr1[0].ToString()) + "' order by BrandName";
                DataTable CarTable = DbHelperOleDb.GetDataTable(sql);
                foreach (DataRow dr in CarTable.Rows)
                {
                    // A brand item keeps its database id as text. Show_CarItem and
                    // btnCarItemSave_Click put that id straight into their Car_Item SQL.
                    CarBrand.Items.Add(new ListItem(dr[0].ToString(), dr[1].ToString()));
                }
            }

            // Clear left the selection at -1, so selecting index 0 raises SelectedIndexChanged and
            // reloads the models for the placeholder.
            CarBrand.SelectedIndex = 0;
        }

        private void CarBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem li = (ListItem)CarBrand.Items[CarBrand.SelectedIndex];
            // Choosing a header or the placeholder snaps back to the placeholder and disables
            // adding a model, because only real brands have a usable id.
            if (li.ID == "0")
            {
                // Changing the index here raises this handler again for the placeholder before the
                // outer call finishes. Both calls end with the add-model button disabled and the
                // models reloaded for BrandID 0.
                CarBrand.SelectedIndex = 0;

                btnCarItemAdd.Enabled = false;
            }
            else
            {
                btnCarItemAdd.Enabled = true;
            }
            // The model list is rebuilt on every brand change, so picking a brand always resets
            // the model choice to the placeholder.
            Show_CarItem();
        }

        /// <summary>
        /// Mirrors Show_CarBrand for models: sub-brand headers carry ID "0", and models use their
        /// own name as ID. With the placeholder brand selected, the query uses BrandID 0.
        /// </summary>
        private void Show_CarItem()
        {
            ListItem li = (ListItem)CarBrand.SelectedItem;
            // li.ID is placed unquoted as a number. It is "0" for the placeholder, in which case
            // the query uses BrandID 0.
            string sql = "select SubBrand from Car_Item where BrandID=" + li.ID + " group by SubBrand";
            DataTable dt = DbHelperOleDb.GetDataTable(sql);

            CarItem.Items.Clear();
            CarItem.Items.Add(new ListItem("0", "-请选择-"));
            foreach (DataRow dr in dt.Rows)
            {
                // Sub-brand headers get ID "0", so CarItem_SelectedIndexChanged will not let them
                // stay selected.
                CarItem.Items.Add(new ListItem("0", "      [ " + dr[0].ToString() + " ]"));
                sql = "select CarItemName from Car_Item where BrandID=" + li.ID + " and SubBrand='" + SqlQuote(dr[0].ToString()) + "'";
                DataTable CarTable = DbHelperOleDb.GetDataTable(sql);
                foreach (DataRow dr1 in CarTable.Rows)
                {
                    // A model uses its name as both ID and Name, so btnSave_Click stores the
                    // display text as the model.
                    CarItem.Items.Add(new ListItem(dr1[0].ToString(), dr1[0].ToString()));
                }
            }

            // Selecting the placeholder raises CarItem_SelectedIndexChanged, which finds ID "0"
            // and leaves index 0 in place.
            CarItem.SelectedIndex = 0;
        }

        private void CarItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem li = (ListItem)CarItem.Items[CarItem.SelectedIndex];
            // A sub-brand header cannot stay selected; the selection falls back to the
            // placeholder.
            if (li.ID == "0")
            {
                CarItem.SelectedIndex = 0;
            }
        }
        #endregion

        private void btnCarBrandCancel_Click(object sender, EventArgs e)
        {
            panelCarBrandAdd.Visible = false;
        }

        private void btnCarBrandAdd_Click(object sender, EventArgs e)
        {
            // The panel only collects the name. Nothing is stored until btnCarBrandSave_Click
            // runs.
            panelCarBrandAdd.Visible = true;
        }

        private void btnCarBrandSave_Click(object sender, EventArgs e)
        {
            if (txtCarBrand.Text.Trim() == "")
            {
                MessageBox.Show("请输入品牌名称！", "错误",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCarBrand.Focus();
                return;
            }
            // The trimmed name is written back into the box, so the search after the reload
            // compares against exactly the text that was inserted.
            txtCarBrand.Text = txtCarBrand.Text.Trim();
            // The brand's index letter comes from the first character of its name and is
            // upper-cased, so the brand sorts under the same letter header as the others.
            string pychar = MelraRa.Car.Components.Common.GetPYChar(txtCarBrand.Text.Substring(0, 1));
            pychar=pychar.ToUpper();
            // ExecuteSql returns the number of affected rows, and any count above zero is taken as
            // success. SqlQuote doubles single quotes in both values.
            int count = DbHelperOleDb.ExecuteSql(string.Format("insert into Car_Brand (IndexPY,BrandName) values ('{0}','{1}')", SqlQuote(pychar), SqlQuote(txtCarBrand.Text)));
            if (count > 0)
            {
                MessageBox.Show("保存成功！", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Rebuilding the list resets the selection to the placeholder and reloads the
                // models. The loop below then moves the selection to the new brand.
                Show_CarBrand();
                // After the list is rebuilt, the new brand is found again by its display name;
                // with duplicate names the first match wins.
                for (int i = 0; i < CarBrand.Items.Count; i++)
                {
                    ListItem li = (ListItem)CarBrand.Items[i];
                    if (li.Name == txtCarBrand.Text)
                    {
                        CarBrand.SelectedIndex = i;
                        break;
                    }
                }
                // The name box is cleared only after the loop, because the loop matches against
                // its text.
                txtCarBrand.Text = "";
                panelCarBrandAdd.Visible = false;
            }
            else
            {
                MessageBox.Show("数据保存失败，请重新保存！", "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnCarItemCancel_Click(object sender, EventArgs e)
        {
            panelCarItemAdd.Visible = false;
        }

        private void btnCarItemAdd_Click(object sender, EventArgs e)
        {
            panelCarItemAdd.Visible = true;
            // A real brand is selected here, because this button is enabled only when the chosen
            // item's ID is not "0".
            ListItem li = (ListItem)CarBrand.SelectedItem;
            txtCarBrandName.Text = li.Name;
            // The brand's existing sub-brands are offered in the editable cbSubBrand. The user can
            // pick one or type a new name.
            string sql = "select SubBrand from Car_Item where BrandID=" + li.ID + " group by SubBrand";
            DataTable dt = DbHelperOleDb.GetDataTable(sql);
            cbSubBrand.Items.Clear();
            // Clearing the text keeps a sub-brand from an earlier opening of the panel out of the
            // new entry.
            cbSubBrand.Text = "";
            foreach (DataRow dr in dt.Rows)
            {
                cbSubBrand.Items.Add(new ListItem(dr[0].ToString(), dr[0].ToString()));
            }
        }

        private void btnCarItemSave_Click(object sender, EventArgs e)
        {
            if (cbSubBrand.Text == "")
            {
                MessageBox.Show("请输入子品牌名称！", "错误",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbSubBrand.Focus();
                return;
            }

            if (txtCarItem.Text.Trim() == "")
            {
                MessageBox.Show("请输入车系名称！", "错误",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCarItem.Focus();
                return;
            }

            // The sub-brand is taken as typed. A new name appears as its own header once
            // Show_CarItem reloads the list.
            string SubBrand = cbSubBrand.Text;
            txtCarItem.Text = txtCarItem.Text.Trim();
            ListItem li = (ListItem)CarBrand.SelectedItem;
            // li.ID is a brand id from the database, because the add-model button is enabled only
            // for real brands.
            int count = DbHelperOleDb.ExecuteSql(string.Format("insert into Car_Item(BrandID,SubBrand,CarItemName) values ({0},'{1}','{2}')", li.ID, SqlQuote(SubBrand), SqlQuote(txtCarItem.Text)));
            if (count > 0)
            {
                MessageBox.Show("保存成功！", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reload uses the brand that is still selected, so the new model appears under
                // its sub-brand header.
                Show_CarItem();
                // The new model is reselected by name after the reload, the same way as for
                // brands.
                for (int i = 0; i < CarItem.Items.Count; i++)
                {
                    ListItem li1 = (ListItem)CarItem.Items[i];
                    if (li1.Name == txtCarItem.Text)
                    {
                        CarItem.SelectedIndex = i;
                        break;
                    }
                }
                // The model name is cleared after the reselect loop, which compares against it.
                txtCarItem.Text = "";
                panelCarItemAdd.Visible = false;
            }
            else
            {
                MessageBox.Show("数据保存失败，请重新保存！", "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Reading fills the form from the card but saves nothing. The member is stored only by
            // btnSave_Click.
            ConnectDeviceAndReadCard();
        }

        #region 读取易施卡
        /// <summary>
        /// 采集设备加载Ukey并读卡
        /// </summary>
        public void ConnectDeviceAndReadCard()
        {
            // GetUKey reports failure through errstr. Any non-empty text stops the read before the
            // device is touched.
            string errstr = "";

            //加载密钥
            if (KeyList.Count <= 0)
            {
                string strSN = "";
                KeyList = etokenAPI.GetUKey(ref errstr, ref strSN, "YOUR_UKEY_PASSWORD");
                if (errstr != "")
                {
                    MessageBox.Show("加载密钥失败！\n\n" + errstr, "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            //加载设备
            if (ihdev > 0)
            {
                // Any handle from an earlier read or write is closed first, so repeated clicks do
                // not keep several handles open.
                umfDLL.fw_exit(ihdev);
            }
            ihdev = 0;

            // A handle greater than zero means the device opened; anything else is reported and no
            // card is read.
            ihdev = umfDLL.fw_init(100, 0);//采集设备驱动是否载入
            if (ihdev > 0)
            {
                // ReadCard uses the handle just opened together with the cached KeyList.
                ReadCard();
            }
            else
            {
                MessageBox.Show("打开设备失败，请检查设备连接！",
                    "错误：无法采集易施卡", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 采集设备加载Ukey并写卡
        /// </summary>
        bool ConnectDeviceAndWriteCard(ref string CardNumber)
        {
            try
            {
                // In no-card mode nothing is written and the card number passed in comes back
                // unchanged, so the caller still saves the member.
                if (rbNoCard.Checked)//无卡模式下不处理
                {
                    return true;
                }

                string errstr = "";
                string strSN = "";

                #region 加载密钥
                // The security key is loaded once and cached in KeyList; later reads and writes on
                // this form reuse it.
                if (KeyList.Count <= 0)
                {
                    KeyList = etokenAPI.GetUKey(ref errstr, ref strSN, "YOUR_UKEY_PASSWORD");
                    if (errstr != "")
                    {
                        MessageBox.Show("加载密钥失败！\n\n" + errstr, "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                #endregion
                //加载设备
                if (ihdev > 0)
                {
                    // The previous handle is released here too, because the read and write paths
                    // share ihdev.
                    umfDLL.fw_exit(ihdev);
                }
                ihdev = 0;

                #region 设备加载
                // fw_init is called with the same arguments as in the read path, and the result is
                // tested the same way.
                ihdev = umfDLL.fw_init(100, 0);//采集设备驱动是否载入
                if (ihdev > 0)
                {
                    string mobileNo = "";//存储登录手机账户

                    // A result of zero means no card could be loaded. mobileNo receives the login
                    // account already stored on the card, or stays empty for a blank card.
                    ulong CardNo = umfDLL.LoadCard(ihdev, 0, KeyList, ref mobileNo);
                    // A non-zero serial means a card is present. Zero beeps and reports a loading
                    // error below.
                    if (CardNo != 0)
                    {
                        //验证存储的手机号是否为当前注册会员手机，不为当前会员手机的新卡不能读入
                        if (mobileNo != "" && mobileNo!=txtLoginUserID.Text.Trim())
                        {
                            // Example: a card that stores an account different from the form's
                            // login account is refused. A blank card, or one holding the same
                            // account, continues.
                            ShowErrorInfo("当前卡已绑定会员，请更换新卡绑定！");
                            return false;
                        }
                        // The caller's card number is set before the database check, but the
                        // caller saves nothing when this method returns false.
                        CardNumber = CardNo.ToString();

                        //读取数据库中是否存在该会员卡卡号
                        DataRow dr = DbHelperOleDb.GetTableRow("select id from User_List where MelraRaID='" + CardNumber + "'");
                        if (dr[0] != DBNull.Value)
                        {
                            ShowErrorInfo("当前会员卡号已经在库中，请更换会员卡！");
                            return false;
                        }

                        #region 写卡
                        //写卡
                        UserListEnt user = umfDLL.GetEmptyCard();

                        user.UserName = UserName.Text;
                        user.Tel = Tel.Text;
                        user.MobileTel = MobileTel.Text;
                        user.Address = Address.Text;
                        user.email = Email.Text;

                        user.Sex = Sex1.Checked;
                        // If no class is selected, SelectedValue is null and this line throws. The
                        // catch below reports it and returns false, so nothing is saved.
                        user.MemberClass = ClassID.SelectedValue.ToString();

                        user.CarNo = CarNo.Text;
                        user.LoginUserID = txtLoginUserID.Text;

                        // Index 0 is the placeholder, so the brand and colour are written only
                        // when a real entry is chosen.
                        if (CarBrand.SelectedIndex > 0)
                        {
                            user.CarType = CarBrand.Text;
                        }
                        if (CarColor.SelectedIndex > 0)
                        {
                            user.CarColor = CarColor.Text;
                        }
                        // WriteCardOfVIP returns an empty string on success. Any other text is
                        // shown and makes the caller skip the insert.
                        errstr = umfDLL.WriteCardOfVIP(ihdev, user, KeyList);
                        if (errstr != "")
                        {
                            ShowErrorInfo("写卡错误！\n\n" + errstr);
                            return false;
                        }
                        #endregion
                        return true;

                    }
                    else
                    {
                        // fw_beep is called with 100 on each failure path in this file and with 10
                        // after a successful read.
                        state = umfDLL.fw_beep(ihdev, 100);
                        ShowErrorInfo("卡片加载错误，请尝试将卡片完整放置在设备上面！");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("打开设备失败，请检查设备连接！",
                        "错误：无法采集易施卡", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Every exception here, including one from the database lookup, is reported as a
                // read failure and returns false, so btnSave_Click stores nothing.
                MessageBox.Show("读卡失败！" + ex.Message, "错误：无法采集易施卡",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region 直接读卡
        /// <summary>
        /// 直接读入卡上会员信息
        /// </summary>
        void ReadCard()
        {
            // This LoadCard overload takes no key list or account. It returns the card serial, or
            // 0 when no card could be loaded.
            ulong CardNo = umfDLL.LoadCard(ihdev, 0);
            if (CardNo != 0)
            {
                string errstr = "";
                // ReadCardOfVIP reads the stored member record using KeyList. Any text in errstr
                // marks a failed read.
                UserListEnt user = umfDLL.ReadCardOfVIP(ihdev, ref errstr, KeyList);
                // The serial is attached before errstr is checked, but it is used only on the
                // success path.
                user.CardID = CardNo.ToString();
                if (errstr == "")
                {
                    // A PersonType of -1 is rejected before any field is copied to the form.
                    if (user.PersonType == -1)//黑卡不支持
                    {
                        state = umfDLL.fw_beep(ihdev, 100);
                        ShowErrorInfo("当前卡片不是易施名片卡！");
                        return;
                    }
                    else
                    {
                        MelraRaID.Text = user.CardID;
                        // For a fetched member only the card number is taken from the card; the
                        // store-service data shown on the form is kept.
                        if (lblflag.Text == "ReadMember")//显示来自电商平台的会员资料时不把卡号和姓名读入
                        {
                            MelraRaID.Text = user.CardID;
                            return;
                        }
                        else//否则，读入卡上所有资料
                        {
                            #region 保存读取卡片数据
                            // Card fields can be padded with NUL characters, which are stripped
                            // before the values are used as text.
                            ReadMobile = user.MobileTel.Replace("\0", "");
                            ReadCardNo = user.CardID;

                            MobileTel.Text = user.MobileTel.Replace("\0", "");
                            // Setting MobileTel on the line above raises MobileTel_TextChanged,
                            // which may copy the mobile into the account. This line runs
                            // afterwards, so the account stored on the card wins.
                            txtLoginUserID.Text = user.LoginUserID.Replace("\0", "");

                            Tel.Text = user.Tel;
                            Email.Text = user.email;
                            Address.Text = user.Address;

                            // Only the first character of the name is kept, followed by a neutral
                            // form of address. Names of one character or less leave the name box
                            // unchanged.
                            if (user.UserName.Length > 1)
                            {
                                UserName.Text = user.UserName.Substring(0, 1) + "先生/女士";
                            }

                            CarNo.Text = user.CarNo;

                            // The card stores sex as a bool. True selects Sex1 and false selects
                            // Sex0, the same mapping btnSave_Click uses when it saves
                            // Sex1.Checked.
                            if (user.Sex)
                            {
                                Sex1.Checked = true;
                            }
                            else
                            {
                                Sex0.Checked = true;
                            }
                            // The short beep marks a successful read and is given only after every
                            // field has been copied.
                            state = umfDLL.fw_beep(ihdev, 10);
                            #endregion
                        }
                    }
                }
                else
                {
                    state = umfDLL.fw_beep(ihdev, 100);
                    ShowErrorInfo("易施卡读取错误！");
                }
            }
            else
            {
                state = umfDLL.fw_beep(ihdev, 100);
                ShowErrorInfo("卡片加载错误，请尝试将卡片完整放置在设备上面！");
            }
        }
        #endregion
        #endregion

        #region 输出提示信息
        private void ShowErrorInfo(string err)
        {
            // Every validation and device error goes through this one modal box titled 错误. The
            // caller decides whether to return afterwards.
            MessageBox.Show(err, "错误",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region SQL字符串转义
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal; null becomes an empty
        /// string. Example: O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 从手机登录账户读取会员信息方法
        private void btnMobile_Click(object sender, EventArgs e)
        {
            if (txtMobile.Text.Trim() == "")
            {
                MessageBox.Show("请输入会员手机号！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMobile.Focus();
                return;
            }

            #region 从接口下载已经存在的会员资料
            // GetMemberInfo returns the member as JSON text, looked up by the phone number entered
            // in the panel.
            string memberStr = WebService.GetMemberInfo(txtMobile.Text.Trim());
            // A null result is treated as "member not found". Fields are copied only after that
            // check, so a failed lookup leaves the form unchanged.
            User_ListEnt user = Newtonsoft.Json.JsonConvert.DeserializeObject<User_ListEnt>(memberStr);
            if (user == null)
            {
                MessageBox.Show("找不到会员信息！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion
            #region 把会员资料读取到卡新增页面
            // The flag is set first. Because this panel is shown only while rbReadMember is
            // checked, the MobileTel change below does not overwrite the account, and the account
            // is set at the end.
            lblflag.Text = "ReadMember";
            UserName.Text = user.UserName;
            if (user.Sex)
            {
                Sex1.Checked = true;
            }
            else
            {
                Sex0.Checked = true;
            }
            Tel.Text = user.Tel;
            MobileTel.Text = user.MobileTel;
            Email.Text = user.Email;
            Address.Text = user.Address;
            ClassID.SelectedValue = user.ClassID;
            // FindStringExact matches the displayed text and returns -1 when nothing matches.
            // Math.Max turns -1 into the placeholder, so an unknown brand leaves the list on
            // "-请选择-".
            CarBrand.SelectedIndex = Math.Max(0, CarBrand.FindStringExact(user.CarBrand));
            // A birth date that is missing or before the picker's earliest date leaves the default.
            DateTime born;
            if (user.Born != null && DateTime.TryParse(user.Born.ToString(), out born) && born >= Born.MinDate)
                Born.Value = born;
            CarColor.SelectedIndex = Math.Max(0, CarColor.FindStringExact(user.CarColor));
            // The fetched mileage is shown as a number, so the later Convert.ToInt32 on save can
            // parse it.
            CarKm.Text = user.CarKm.ToString();
            CarNo.Text = user.CarNo;
            UserMemo.Text = user.UserMemo;
            MelraRaID.Text = user.MelraRaID;
            // The fetched number is kept apart from MelraRaID. A later card read can change the
            // visible number, while btnSave_Click still knows whether the member came with a
            // physical card.
            lbleasycardid.Text = user.MelraRaID;
            txtLoginUserID.Text = user.LoginUserID;
            #endregion

            //清空数据并隐藏界面
            txtMobile.Text = "";
            // Closing the panel keeps the fetched data in the form. Switching away from this
            // option is what clears the flags.
            pnlMobile.Visible = false;
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            // Cancelling only hides the panel. Any data fetched earlier stays in the form.
            pnlMobile.Visible = false;
        }

        /// <summary>
        /// CheckedChanged fires both when this option is selected and when it is left. Leaving it
        /// clears the card number and the hidden flag labels, so a later save no longer takes the
        /// fetched-member path.
        /// </summary>
        private void rbReadMember_CheckedChanged(object sender, EventArgs e)
        {
            // Writing is switched on both when this option is entered and when it is left. When
            // another option is clicked, that option's Click handler runs afterwards and sets the
            // box for its own mode.
            cbIsWriteCard.Checked = true;
            cbIsWriteCard.Enabled = true;
            txtLoginUserID.Text = "";
            //隐藏手机录入界面
            pnlMobile.Visible = rbReadMember.Checked;
            // In fetched-member mode the read button authorises a new card for that member.
            // ReadCard then takes only the card number.
            btnReadCard.Visible = rbReadMember.Checked;//显示新卡授权按钮
            if (!rbReadMember.Checked)
            {
                //切换选项后清空会员卡号：此处仅是虚拟卡情况下，实体卡会员注册时，选择“新建易施卡”或“无易施卡”选项时，亦应清空会员卡号
                MelraRaID.Text = "";
                // lblflag and lbleasycardid are hidden labels that hold form state. "ReadMember"
                // in lblflag marks a member fetched from the store service.
                lblflag.Text = "";
                lbleasycardid.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// New-card mode always writes the card, so the write option is checked and locked.
        /// </summary>
        private void rbNewMelraRa_Click(object sender, EventArgs e)
        {
            txtLoginUserID.Text = ""; //默认登录账户
            // This handler is wired only to rbNewMelraRa, so after the click this branch normally
            // runs, and the write box is checked and locked.
            if (rbNewMelraRa.Checked)
            {
                btnReadCard.Visible = true;
                cbIsWriteCard.Checked = true;
                cbIsWriteCard.Enabled = false;
            }
            else
            {
                MelraRaID.Text = "[自动从卡中读取]";
                btnReadCard.Visible = false;
                cbIsWriteCard.Enabled = true;
            }
            if (rbNoCard.Checked)
            {
                MelraRaID.Text = "";
            }
            txtMobile.Focus();
            if (!rbReadMember.Checked)//新增 ：15-07-30
            {
                // The account was cleared at the start, so in new-card mode it is always refilled
                // from the current mobile number.
                if ((rbReadMelraRa.Checked && txtLoginUserID.Text == "") || rbNoCard.Checked ||
                    rbNewMelraRa.Checked)
                {
                    txtLoginUserID.Text = MobileTel.Text;
                }
            }
        }
        /// <summary>
        /// 手机账户改动时赋值
        /// </summary>
        private void MobileTel_TextChanged(object sender, EventArgs e)
        {
            if (!rbReadMember.Checked)//新增 ：15-07-30
            {
                //读卡模式下，卡上没有会员手机时登录账户随手机号改动
                if ((rbReadMelraRa.Checked && (txtLoginUserID.Text == "" || ReadMobile == "")) || rbNoCard.Checked ||
                    rbNewMelraRa.Checked)
                {
                    txtLoginUserID.Text = MobileTel.Text;
                }
            }
        }

        #region 下拉列表项
        /// <summary>
        /// Drop-down entry. ToString returns the name, which is what the combo boxes display.
        /// </summary>
        public class ListItem
        {
            /// <summary>
            /// id is "0" for the placeholder and header entries, a database id for brands, and the
            /// model name for models.
            /// </summary>
            private string id = string.Empty;
            private string name = string.Empty;

            public ListItem(string sid, string sname)
            {
                id = sid;
                name = sname;
            }

            /// <summary>
            /// The combo boxes hold these objects without a DisplayMember, so they show ToString.
            /// FindStringExact in btnMobile_Click also matches against this name.
            /// </summary>
            public override string ToString()
            {
                return name;
            }

            public string ID
            {
                get { return id; }
                set { id = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }
        }
        #endregion

        #region 页面控件
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on a managed dispose. The reader handle below is
            // released on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            //释放读卡设备
            if (ihdev > 0)
            {
                // Releasing the reader when the form is disposed leaves no open handle after the
                // dialog closes.
                umfDLL.fw_exit(ihdev);
                ihdev = 0;
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.MelraRaID = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rbNewMelraRa = new System.Windows.Forms.RadioButton();
            this.rbReadMelraRa = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtLoginUserID = new System.Windows.Forms.TextBox();
            this.pnlMobile = new System.Windows.Forms.Panel();
            this.lbleasycardid = new System.Windows.Forms.Label();
            this.lblflag = new System.Windows.Forms.Label();
            this.btncancel = new System.Windows.Forms.Button();
            this.btnMobile = new System.Windows.Forms.Button();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.rbReadMember = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Sex0 = new System.Windows.Forms.RadioButton();
            this.Sex1 = new System.Windows.Forms.RadioButton();
            this.Born = new System.Windows.Forms.DateTimePicker();
            this.btnReadCard = new System.Windows.Forms.Button();
            this.rbNoCard = new System.Windows.Forms.RadioButton();
            this.Email = new System.Windows.Forms.TextBox();
            this.Tel = new System.Windows.Forms.TextBox();
            this.UserName = new System.Windows.Forms.TextBox();
            this.UserMemo = new System.Windows.Forms.TextBox();
            this.Address = new System.Windows.Forms.TextBox();
            this.MobileTel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelCarBrandAdd = new System.Windows.Forms.Panel();
            this.btnCarBrandCancel = new System.Windows.Forms.Button();
            this.btnCarBrandSave = new System.Windows.Forms.Button();
            this.txtCarBrand = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.CarItem = new System.Windows.Forms.ComboBox();
            this.btnCarItemAdd = new System.Windows.Forms.Button();
            this.btnCarBrandAdd = new System.Windows.Forms.Button();
            this.CarColor = new System.Windows.Forms.ComboBox();
            this.CarBrand = new System.Windows.Forms.ComboBox();
            this.ClassID = new System.Windows.Forms.ComboBox();
            this.CarNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CarKm = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panelCarItemAdd = new System.Windows.Forms.Panel();
            this.cbSubBrand = new System.Windows.Forms.ComboBox();
            this.btnCarItemCancel = new System.Windows.Forms.Button();
            this.btnCarItemSave = new System.Windows.Forms.Button();
            this.txtCarBrandName = new System.Windows.Forms.TextBox();
            this.txtCarItem = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cbIsWriteCard = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.pnlMobile.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelCarBrandAdd.SuspendLayout();
            this.panelCarItemAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(23, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员卡号：";
            // 
            // MelraRaID
            // 
            this.MelraRaID.Location = new System.Drawing.Point(85, 122);
            this.MelraRaID.MaxLength = 50;
            this.MelraRaID.Name = "MelraRaID";
            this.MelraRaID.ReadOnly = true;
            this.MelraRaID.Size = new System.Drawing.Size(159, 21);
            this.MelraRaID.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(226, 482);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(327, 482);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rbNewMelraRa
            // 
            this.rbNewMelraRa.AutoSize = true;
            this.rbNewMelraRa.Location = new System.Drawing.Point(95, 25);
            this.rbNewMelraRa.Name = "rbNewMelraRa";
            this.rbNewMelraRa.Size = new System.Drawing.Size(83, 16);
            this.rbNewMelraRa.TabIndex = 8;
            this.rbNewMelraRa.Text = "新建易施卡";
            this.rbNewMelraRa.UseVisualStyleBackColor = true;
            this.rbNewMelraRa.Click += new System.EventHandler(this.rbNewMelraRa_Click);
            // 
            // rbReadMelraRa
            // 
            this.rbReadMelraRa.AutoSize = true;
            this.rbReadMelraRa.Location = new System.Drawing.Point(178, 25);
            this.rbReadMelraRa.Name = "rbReadMelraRa";
            this.rbReadMelraRa.Size = new System.Drawing.Size(83, 16);
            this.rbReadMelraRa.TabIndex = 8;
            this.rbReadMelraRa.Text = "读入易施卡";
            this.rbReadMelraRa.UseVisualStyleBackColor = true;
            this.rbReadMelraRa.Click += new System.EventHandler(this.rbReadMelraRa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtLoginUserID);
            this.groupBox1.Controls.Add(this.pnlMobile);
            this.groupBox1.Controls.Add(this.rbReadMember);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.Born);
            this.groupBox1.Controls.Add(this.btnReadCard);
            this.groupBox1.Controls.Add(this.rbNoCard);
            this.groupBox1.Controls.Add(this.rbReadMelraRa);
            this.groupBox1.Controls.Add(this.rbNewMelraRa);
            this.groupBox1.Controls.Add(this.Email);
            this.groupBox1.Controls.Add(this.Tel);
            this.groupBox1.Controls.Add(this.UserName);
            this.groupBox1.Controls.Add(this.UserMemo);
            this.groupBox1.Controls.Add(this.Address);
            this.groupBox1.Controls.Add(this.MobileTel);
            this.groupBox1.Controls.Add(this.MelraRaID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(23, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 257);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "联系资料";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(20, 94);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 24;
            this.label25.Text = "会员帐号：";
            // 
            // txtLoginUserID
            // 
            this.txtLoginUserID.Location = new System.Drawing.Point(85, 89);
            this.txtLoginUserID.MaxLength = 11;
            this.txtLoginUserID.Name = "txtLoginUserID";
            this.txtLoginUserID.ReadOnly = true;
            this.txtLoginUserID.Size = new System.Drawing.Size(159, 21);
            this.txtLoginUserID.TabIndex = 23;
            // 
            // pnlMobile
            // 
            this.pnlMobile.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.pnlMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMobile.Controls.Add(this.lbleasycardid);
            this.pnlMobile.Controls.Add(this.lblflag);
            this.pnlMobile.Controls.Add(this.btncancel);
            this.pnlMobile.Controls.Add(this.btnMobile);
            this.pnlMobile.Controls.Add(this.txtMobile);
            this.pnlMobile.Controls.Add(this.label23);
            this.pnlMobile.Location = new System.Drawing.Point(206, 111);
            this.pnlMobile.Name = "pnlMobile";
            this.pnlMobile.Size = new System.Drawing.Size(225, 100);
            this.pnlMobile.TabIndex = 22;
            this.pnlMobile.Visible = false;
            // 
            // lbleasycardid
            // 
            this.lbleasycardid.AutoSize = true;
            this.lbleasycardid.Location = new System.Drawing.Point(100, 72);
            this.lbleasycardid.Name = "lbleasycardid";
            this.lbleasycardid.Size = new System.Drawing.Size(0, 12);
            this.lbleasycardid.TabIndex = 23;
            this.lbleasycardid.Visible = false;
            // 
            // lblflag
            // 
            this.lblflag.AutoSize = true;
            this.lblflag.Location = new System.Drawing.Point(23, 78);
            this.lblflag.Name = "lblflag";
            this.lblflag.Size = new System.Drawing.Size(0, 12);
            this.lblflag.TabIndex = 22;
            this.lblflag.Visible = false;
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(170, 70);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(49, 23);
            this.btncancel.TabIndex = 21;
            this.btncancel.Text = "取消";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnMobile
            // 
            this.btnMobile.Location = new System.Drawing.Point(113, 70);
            this.btnMobile.Name = "btnMobile";
            this.btnMobile.Size = new System.Drawing.Size(49, 23);
            this.btnMobile.TabIndex = 20;
            this.btnMobile.Text = "确定";
            this.btnMobile.UseVisualStyleBackColor = true;
            this.btnMobile.Click += new System.EventHandler(this.btnMobile_Click);
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(5, 40);
            this.txtMobile.MaxLength = 50;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(217, 21);
            this.txtMobile.TabIndex = 19;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Maroon;
            this.label23.Location = new System.Drawing.Point(3, 2);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 19);
            this.label23.TabIndex = 0;
            this.label23.Text = "请输入手机号";
            // 
            // rbReadMember
            // 
            this.rbReadMember.AutoSize = true;
            this.rbReadMember.Location = new System.Drawing.Point(263, 25);
            this.rbReadMember.Name = "rbReadMember";
            this.rbReadMember.Size = new System.Drawing.Size(107, 16);
            this.rbReadMember.TabIndex = 14;
            this.rbReadMember.Text = "读入已注册会员";
            this.rbReadMember.UseVisualStyleBackColor = true;
            this.rbReadMember.CheckedChanged += new System.EventHandler(this.rbReadMember_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(459, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(209, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "提示：若无易施卡，请选择无易施卡。";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Sex0);
            this.panel1.Controls.Add(this.Sex1);
            this.panel1.Location = new System.Drawing.Point(404, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 33);
            this.panel1.TabIndex = 12;
            // 
            // Sex0
            // 
            this.Sex0.AutoSize = true;
            this.Sex0.Checked = true;
            this.Sex0.Location = new System.Drawing.Point(4, 9);
            this.Sex0.Name = "Sex0";
            this.Sex0.Size = new System.Drawing.Size(35, 16);
            this.Sex0.TabIndex = 3;
            this.Sex0.TabStop = true;
            this.Sex0.Text = "男";
            this.Sex0.UseVisualStyleBackColor = true;
            // 
            // Sex1
            // 
            this.Sex1.AutoSize = true;
            this.Sex1.Location = new System.Drawing.Point(54, 9);
            this.Sex1.Name = "Sex1";
            this.Sex1.Size = new System.Drawing.Size(35, 16);
            this.Sex1.TabIndex = 4;
            this.Sex1.Text = "女";
            this.Sex1.UseVisualStyleBackColor = true;
            // 
            // Born
            // 
            this.Born.CustomFormat = "yyyy-MM-dd";
            this.Born.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Born.Location = new System.Drawing.Point(366, 158);
            this.Born.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.Born.Name = "Born";
            this.Born.Size = new System.Drawing.Size(159, 21);
            this.Born.TabIndex = 8;
            // 
            // btnReadCard
            // 
            this.btnReadCard.ForeColor = System.Drawing.Color.DarkRed;
            this.btnReadCard.Location = new System.Drawing.Point(378, 20);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 10;
            this.btnReadCard.Text = "读取易施卡";
            this.btnReadCard.UseVisualStyleBackColor = true;
            this.btnReadCard.Visible = false;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // rbNoCard
            // 
            this.rbNoCard.AutoSize = true;
            this.rbNoCard.Checked = true;
            this.rbNoCard.Location = new System.Drawing.Point(22, 25);
            this.rbNoCard.Name = "rbNoCard";
            this.rbNoCard.Size = new System.Drawing.Size(71, 16);
            this.rbNoCard.TabIndex = 8;
            this.rbNoCard.TabStop = true;
            this.rbNoCard.Text = "无易施卡";
            this.rbNoCard.UseVisualStyleBackColor = true;
            this.rbNoCard.Click += new System.EventHandler(this.rbReadMelraRa_Click);
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(381, 123);
            this.Email.MaxLength = 96;
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(159, 21);
            this.Email.TabIndex = 7;
            // 
            // Tel
            // 
            this.Tel.Location = new System.Drawing.Point(89, 155);
            this.Tel.MaxLength = 50;
            this.Tel.Name = "Tel";
            this.Tel.Size = new System.Drawing.Size(159, 21);
            this.Tel.TabIndex = 5;
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(381, 57);
            this.UserName.MaxLength = 50;
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(159, 21);
            this.UserName.TabIndex = 2;
            // 
            // UserMemo
            // 
            this.UserMemo.Location = new System.Drawing.Point(89, 221);
            this.UserMemo.MaxLength = 192;
            this.UserMemo.Name = "UserMemo";
            this.UserMemo.Size = new System.Drawing.Size(458, 21);
            this.UserMemo.TabIndex = 10;
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(89, 188);
            this.Address.MaxLength = 192;
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(458, 21);
            this.Address.TabIndex = 9;
            // 
            // MobileTel
            // 
            this.MobileTel.Location = new System.Drawing.Point(85, 57);
            this.MobileTel.MaxLength = 11;
            this.MobileTel.Name = "MobileTel";
            this.MobileTel.Size = new System.Drawing.Size(159, 21);
            this.MobileTel.TabIndex = 6;
            this.MobileTel.TextChanged += new System.EventHandler(this.MobileTel_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(319, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "会员姓名：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(319, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Email：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(27, 227);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "会员备注：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(27, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "联系电话：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(27, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "详细地址：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(304, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "出生日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(23, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "手机号码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(342, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "性别：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelCarBrandAdd);
            this.groupBox2.Controls.Add(this.CarItem);
            this.groupBox2.Controls.Add(this.btnCarItemAdd);
            this.groupBox2.Controls.Add(this.btnCarBrandAdd);
            this.groupBox2.Controls.Add(this.CarColor);
            this.groupBox2.Controls.Add(this.CarBrand);
            this.groupBox2.Controls.Add(this.ClassID);
            this.groupBox2.Controls.Add(this.CarNo);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.CarKm);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(23, 289);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(664, 146);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员信息";
            // 
            // panelCarBrandAdd
            // 
            this.panelCarBrandAdd.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panelCarBrandAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCarBrandAdd.Controls.Add(this.btnCarBrandCancel);
            this.panelCarBrandAdd.Controls.Add(this.btnCarBrandSave);
            this.panelCarBrandAdd.Controls.Add(this.txtCarBrand);
            this.panelCarBrandAdd.Controls.Add(this.label17);
            this.panelCarBrandAdd.Controls.Add(this.label16);
            this.panelCarBrandAdd.Location = new System.Drawing.Point(70, 41);
            this.panelCarBrandAdd.Name = "panelCarBrandAdd";
            this.panelCarBrandAdd.Size = new System.Drawing.Size(225, 100);
            this.panelCarBrandAdd.TabIndex = 11;
            this.panelCarBrandAdd.Visible = false;
            // 
            // btnCarBrandCancel
            // 
            this.btnCarBrandCancel.Location = new System.Drawing.Point(170, 70);
            this.btnCarBrandCancel.Name = "btnCarBrandCancel";
            this.btnCarBrandCancel.Size = new System.Drawing.Size(49, 23);
            this.btnCarBrandCancel.TabIndex = 21;
            this.btnCarBrandCancel.Text = "取消";
            this.btnCarBrandCancel.UseVisualStyleBackColor = true;
            this.btnCarBrandCancel.Click += new System.EventHandler(this.btnCarBrandCancel_Click);
            // 
            // btnCarBrandSave
            // 
            this.btnCarBrandSave.Location = new System.Drawing.Point(113, 70);
            this.btnCarBrandSave.Name = "btnCarBrandSave";
            this.btnCarBrandSave.Size = new System.Drawing.Size(49, 23);
            this.btnCarBrandSave.TabIndex = 20;
            this.btnCarBrandSave.Text = "保存";
            this.btnCarBrandSave.UseVisualStyleBackColor = true;
            this.btnCarBrandSave.Click += new System.EventHandler(this.btnCarBrandSave_Click);
            // 
            // txtCarBrand
            // 
            this.txtCarBrand.Location = new System.Drawing.Point(3, 45);
            this.txtCarBrand.MaxLength = 50;
            this.txtCarBrand.Name = "txtCarBrand";
            this.txtCarBrand.Size = new System.Drawing.Size(217, 21);
            this.txtCarBrand.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Maroon;
            this.label17.Location = new System.Drawing.Point(3, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 19);
            this.label17.TabIndex = 0;
            this.label17.Text = "添加汽车品牌";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "品牌名称：";
            // 
            // CarItem
            // 
            this.CarItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CarItem.FormattingEnabled = true;
            this.CarItem.Location = new System.Drawing.Point(376, 66);
            this.CarItem.Name = "CarItem";
            this.CarItem.Size = new System.Drawing.Size(159, 20);
            this.CarItem.TabIndex = 14;
            this.CarItem.SelectedIndexChanged += new System.EventHandler(this.CarItem_SelectedIndexChanged);
            // 
            // btnCarItemAdd
            // 
            this.btnCarItemAdd.Enabled = false;
            this.btnCarItemAdd.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCarItemAdd.Location = new System.Drawing.Point(541, 66);
            this.btnCarItemAdd.Name = "btnCarItemAdd";
            this.btnCarItemAdd.Size = new System.Drawing.Size(41, 23);
            this.btnCarItemAdd.TabIndex = 10;
            this.btnCarItemAdd.Text = "新增";
            this.btnCarItemAdd.UseVisualStyleBackColor = true;
            this.btnCarItemAdd.Click += new System.EventHandler(this.btnCarItemAdd_Click);
            // 
            // btnCarBrandAdd
            // 
            this.btnCarBrandAdd.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCarBrandAdd.Location = new System.Drawing.Point(254, 64);
            this.btnCarBrandAdd.Name = "btnCarBrandAdd";
            this.btnCarBrandAdd.Size = new System.Drawing.Size(41, 23);
            this.btnCarBrandAdd.TabIndex = 10;
            this.btnCarBrandAdd.Text = "新增";
            this.btnCarBrandAdd.UseVisualStyleBackColor = true;
            this.btnCarBrandAdd.Click += new System.EventHandler(this.btnCarBrandAdd_Click);
            // 
            // CarColor
            // 
            this.CarColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CarColor.FormattingEnabled = true;
            this.CarColor.Items.AddRange(new object[] {
            "-请选择-",
            "黑色",
            "白色",
            "红色",
            "黄色",
            "蓝色",
            "绿色",
            "灰色",
            "银色",
            "紫色",
            "青色",
            "深红色",
            "紫红色",
            "浅绿色",
            "浅蓝色",
            "橄榄色",
            "藏青色"});
            this.CarColor.Location = new System.Drawing.Point(89, 101);
            this.CarColor.Name = "CarColor";
            this.CarColor.Size = new System.Drawing.Size(159, 20);
            this.CarColor.TabIndex = 15;
            // 
            // CarBrand
            // 
            this.CarBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CarBrand.FormattingEnabled = true;
            this.CarBrand.Location = new System.Drawing.Point(89, 65);
            this.CarBrand.Name = "CarBrand";
            this.CarBrand.Size = new System.Drawing.Size(159, 20);
            this.CarBrand.TabIndex = 13;
            this.CarBrand.SelectedIndexChanged += new System.EventHandler(this.CarBrand_SelectedIndexChanged);
            // 
            // ClassID
            // 
            this.ClassID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClassID.FormattingEnabled = true;
            this.ClassID.Location = new System.Drawing.Point(89, 30);
            this.ClassID.Name = "ClassID";
            this.ClassID.Size = new System.Drawing.Size(159, 20);
            this.ClassID.TabIndex = 11;
            // 
            // CarNo
            // 
            this.CarNo.Location = new System.Drawing.Point(376, 31);
            this.CarNo.MaxLength = 50;
            this.CarNo.Name = "CarNo";
            this.CarNo.Size = new System.Drawing.Size(159, 21);
            this.CarNo.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(314, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "行驶里程：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(314, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "汽车型号：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(314, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "车牌号码：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(27, 104);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "车辆颜色：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(27, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "汽车品牌：";
            // 
            // CarKm
            // 
            this.CarKm.Location = new System.Drawing.Point(376, 101);
            this.CarKm.MaxLength = 50;
            this.CarKm.Name = "CarKm";
            this.CarKm.Size = new System.Drawing.Size(159, 21);
            this.CarKm.TabIndex = 16;
            this.CarKm.Text = "0";
            this.CarKm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CarKm_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(27, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "会员级别：";
            // 
            // panelCarItemAdd
            // 
            this.panelCarItemAdd.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.panelCarItemAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCarItemAdd.Controls.Add(this.cbSubBrand);
            this.panelCarItemAdd.Controls.Add(this.btnCarItemCancel);
            this.panelCarItemAdd.Controls.Add(this.btnCarItemSave);
            this.panelCarItemAdd.Controls.Add(this.txtCarBrandName);
            this.panelCarItemAdd.Controls.Add(this.txtCarItem);
            this.panelCarItemAdd.Controls.Add(this.label18);
            this.panelCarItemAdd.Controls.Add(this.label20);
            this.panelCarItemAdd.Controls.Add(this.label21);
            this.panelCarItemAdd.Controls.Add(this.label19);
            this.panelCarItemAdd.Location = new System.Drawing.Point(397, 278);
            this.panelCarItemAdd.Name = "panelCarItemAdd";
            this.panelCarItemAdd.Size = new System.Drawing.Size(231, 192);
            this.panelCarItemAdd.TabIndex = 12;
            this.panelCarItemAdd.Visible = false;
            // 
            // cbSubBrand
            // 
            this.cbSubBrand.FormattingEnabled = true;
            this.cbSubBrand.Location = new System.Drawing.Point(5, 92);
            this.cbSubBrand.Name = "cbSubBrand";
            this.cbSubBrand.Size = new System.Drawing.Size(215, 20);
            this.cbSubBrand.TabIndex = 23;
            // 
            // btnCarItemCancel
            // 
            this.btnCarItemCancel.Location = new System.Drawing.Point(173, 159);
            this.btnCarItemCancel.Name = "btnCarItemCancel";
            this.btnCarItemCancel.Size = new System.Drawing.Size(49, 23);
            this.btnCarItemCancel.TabIndex = 26;
            this.btnCarItemCancel.Text = "取消";
            this.btnCarItemCancel.UseVisualStyleBackColor = true;
            this.btnCarItemCancel.Click += new System.EventHandler(this.btnCarItemCancel_Click);
            // 
            // btnCarItemSave
            // 
            this.btnCarItemSave.Location = new System.Drawing.Point(116, 159);
            this.btnCarItemSave.Name = "btnCarItemSave";
            this.btnCarItemSave.Size = new System.Drawing.Size(49, 23);
            this.btnCarItemSave.TabIndex = 25;
            this.btnCarItemSave.Text = "保存";
            this.btnCarItemSave.UseVisualStyleBackColor = true;
            this.btnCarItemSave.Click += new System.EventHandler(this.btnCarItemSave_Click);
            // 
            // txtCarBrandName
            // 
            this.txtCarBrandName.Enabled = false;
            this.txtCarBrandName.Location = new System.Drawing.Point(7, 46);
            this.txtCarBrandName.MaxLength = 50;
            this.txtCarBrandName.Name = "txtCarBrandName";
            this.txtCarBrandName.Size = new System.Drawing.Size(217, 21);
            this.txtCarBrandName.TabIndex = 22;
            // 
            // txtCarItem
            // 
            this.txtCarItem.Location = new System.Drawing.Point(6, 134);
            this.txtCarItem.MaxLength = 50;
            this.txtCarItem.Name = "txtCarItem";
            this.txtCarItem.Size = new System.Drawing.Size(217, 21);
            this.txtCarItem.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Maroon;
            this.label18.Location = new System.Drawing.Point(3, 2);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 19);
            this.label18.TabIndex = 0;
            this.label18.Text = "添加汽车型号";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 117);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "型号/车系：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 31);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "汽车品牌：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 73);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "子品牌：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(26, 447);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(257, 12);
            this.label24.TabIndex = 19;
            this.label24.Text = "注：会员帐号默认为手机号，默认密码为手机号";
            // 
            // cbIsWriteCard
            // 
            this.cbIsWriteCard.AutoSize = true;
            this.cbIsWriteCard.Checked = true;
            this.cbIsWriteCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIsWriteCard.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsWriteCard.ForeColor = System.Drawing.Color.Blue;
            this.cbIsWriteCard.Location = new System.Drawing.Point(28, 475);
            this.cbIsWriteCard.Name = "cbIsWriteCard";
            this.cbIsWriteCard.Size = new System.Drawing.Size(89, 16);
            this.cbIsWriteCard.TabIndex = 20;
            this.cbIsWriteCard.Text = "写入易施卡";
            this.cbIsWriteCard.UseVisualStyleBackColor = true;
            // 
            // frmUser_Add
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(699, 525);
            this.Controls.Add(this.cbIsWriteCard);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.panelCarItemAdd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUser_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加会员";
            this.Load += new System.EventHandler(this.frmUser_Add_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlMobile.ResumeLayout(false);
            this.pnlMobile.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelCarBrandAdd.ResumeLayout(false);
            this.panelCarBrandAdd.PerformLayout();
            this.panelCarItemAdd.ResumeLayout(false);
            this.panelCarItemAdd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region 页面控件的对象实例
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only in the designer, so its text changes only from code: mode switches, card
        /// reads, card writes and the member fetch.
        /// </summary>
        private System.Windows.Forms.TextBox MelraRaID;

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RadioButton rbNewMelraRa;
        private System.Windows.Forms.RadioButton rbReadMelraRa;
        private System.Windows.Forms.GroupBox groupBox1;        
        private System.Windows.Forms.RadioButton Sex1;
        private System.Windows.Forms.RadioButton Sex0;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.TextBox Tel;
        private System.Windows.Forms.TextBox UserName;
        private System.Windows.Forms.TextBox Address;
        /// <summary>
        /// Limited to 11 characters. Its TextChanged handler keeps the login account in step with
        /// it outside fetched-member mode.
        /// </summary>
        private System.Windows.Forms.TextBox MobileTel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox ClassID;
        private System.Windows.Forms.TextBox CarNo;
     
        private System.Windows.Forms.Label label8;
    
        private System.Windows.Forms.ComboBox CarItem;
        private System.Windows.Forms.ComboBox CarColor;
        private System.Windows.Forms.ComboBox CarBrand;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Starts at "0", so saving without touching mileage stores zero rather than failing to
        /// parse.
        /// </summary>
        private System.Windows.Forms.TextBox CarKm;
       
        private System.Windows.Forms.Button btnReadCard;
      
        /// <summary>
        /// Custom format yyyy-MM-dd with MinDate 1900-01-01. btnSave_Click relies on both to
        /// recognise an unset date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Born;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox UserMemo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnCarItemAdd;
        private System.Windows.Forms.Button btnCarBrandAdd;
        private System.Windows.Forms.Panel panelCarBrandAdd;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnCarBrandCancel;
        private System.Windows.Forms.Button btnCarBrandSave;
        private System.Windows.Forms.TextBox txtCarBrand;
        private System.Windows.Forms.Panel panelCarItemAdd;
        private System.Windows.Forms.Button btnCarItemCancel;
        private System.Windows.Forms.Button btnCarItemSave;
        private System.Windows.Forms.TextBox txtCarItem;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtCarBrandName;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Editable drop-down, so a sub-brand can be chosen from the list or typed new.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSubBrand;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Checked by default and wired to rbReadMelraRa_Click, so the form opens in no-card mode.
        /// </summary>
        private System.Windows.Forms.RadioButton rbNoCard;
        /// <summary>
        /// Besides the phone entry, this panel hosts the hidden lblflag and lbleasycardid labels,
        /// which hold the fetched-member state.
        /// </summary>
        private System.Windows.Forms.Panel pnlMobile;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.Button btnMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton rbReadMember;
        /// <summary>
        /// Hidden label whose text "ReadMember" switches btnSave_Click and ReadCard to the
        /// fetched-member path.
        /// </summary>
        private Label lblflag;
        /// <summary>
        /// Hidden label that holds the card number of a fetched member. Non-empty selects the
        /// physical-card upload after saving.
        /// </summary>
        private Label lbleasycardid;
        private Label label24;
        /// <summary>
        /// Checked in the designer but unchecked and locked by the Load handler. The mode handlers
        /// then set it for each option.
        /// </summary>
        private CheckBox cbIsWriteCard;
        /// <summary>
        /// Read-only and limited to 11 characters. Its text is set only from code: from the mobile
        /// number, the card or the fetched member.
        /// </summary>
        private TextBox txtLoginUserID;
        private Label label25;
        #endregion
    }
}
