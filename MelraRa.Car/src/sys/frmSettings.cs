/*
 * Edits the single shop-information record: shop name, address, phone, shop number, and platform
 * account and password. Load fills the text boxes from sys_ShopInfoApp.GetEnt. Save validates the
 * input, builds a new entity, and then either adds or updates it depending on whether a record is
 * stored at that moment. On success it refreshes the MDI parent's summary.
 */
using System;
using System.Windows.Forms;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Components.Entity;

namespace MelraRa.Car.sys
{
    /// <summary>
    /// 系统设置：商铺信息与电商平台账号
    /// </summary>
    public class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            sys_ShopInfoEnt ent = sys_ShopInfoApp.GetEnt();
            // GetEnt returns null when no record has been stored yet, and the boxes then stay
            // empty.
            if (ent != null)
            {
                txtShopName.Text = ent.ShopName;
                txtAddress.Text = ent.Address;
                txtTel.Text = ent.Tel;
                // ShopID is nullable (see the assignment in btnSave_Click). ToString on a nullable
                // without a value gives "", so a stored null shows as an empty box and saves back
                // as null.
                txtShopID.Text = ent.ShopID.ToString();
                txtLoginUserID.Text = ent.LoginUserID;
                txtLoginPassword.Text = ent.LoginPassword;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtShopName.Text.Trim() == "")
            {
                MessageBox.Show("请输入商铺名称！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtShopName.Focus();
                return;
            }
            int shopId = 0;
            // An empty shop number is allowed. Any other text must parse as an int: " 42 " becomes
            // 42, while "12a" or a value beyond int's range is rejected.
            if (txtShopID.Text.Trim() != "" && !int.TryParse(txtShopID.Text.Trim(), out shopId))
            {
                MessageBox.Show("商铺编号必须是数字！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtShopID.Focus();
                return;
            }

            sys_ShopInfoEnt ent = new sys_ShopInfoEnt();
            ent.ShopName = txtShopName.Text.Trim();
            ent.Address = txtAddress.Text.Trim();
            ent.Tel = txtTel.Text.Trim();
            // shopId is still 0 only when the box was empty, and that case is stored as null
            // rather than 0.
            ent.ShopID = txtShopID.Text.Trim() == "" ? (int?)null : shopId;
            ent.LoginUserID = txtLoginUserID.Text.Trim();
            // Unlike the other fields, the password is stored without trimming, so leading and
            // trailing spaces are kept.
            ent.LoginPassword = txtLoginPassword.Text;
            // 只有一条商铺信息：没有时新增，有则修改
            bool saved = sys_ShopInfoApp.GetEnt() == null ? sys_ShopInfoApp.Add(ent) : sys_ShopInfoApp.Update(ent);
            if (saved)
            {
                MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // As in the member list, the summary refresh is skipped when the MDI parent is
                // missing or is not a frmMain.
                frmMain main = this.MdiParent as frmMain;
                if (main != null)
                    main.ShowTodayInfo();
            }
            else
            {
                // The form stays open with every input intact, so saving again needs no retyping.
                MessageBox.Show("数据保存失败，请重新保存！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 页面控件
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtShopID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLoginUserID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLoginPassword = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商铺名称：";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(110, 30);
            this.txtShopName.MaxLength = 255;
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(220, 21);
            this.txtShopName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "商铺地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(110, 64);
            this.txtAddress.MaxLength = 255;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(220, 21);
            this.txtAddress.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "联系电话：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(110, 98);
            this.txtTel.MaxLength = 255;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(220, 21);
            this.txtTel.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "商铺编号：";
            // 
            // txtShopID
            // 
            this.txtShopID.Location = new System.Drawing.Point(110, 132);
            this.txtShopID.MaxLength = 255;
            this.txtShopID.Name = "txtShopID";
            this.txtShopID.Size = new System.Drawing.Size(220, 21);
            this.txtShopID.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "平台账号：";
            // 
            // txtLoginUserID
            // 
            this.txtLoginUserID.Location = new System.Drawing.Point(110, 166);
            this.txtLoginUserID.MaxLength = 255;
            this.txtLoginUserID.Name = "txtLoginUserID";
            this.txtLoginUserID.Size = new System.Drawing.Size(220, 21);
            this.txtLoginUserID.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "平台密码：";
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.Location = new System.Drawing.Point(110, 200);
            this.txtLoginPassword.MaxLength = 255;
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.PasswordChar = '*';
            this.txtLoginPassword.Size = new System.Drawing.Size(220, 21);
            this.txtLoginPassword.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(200, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtShopName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtShopID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLoginUserID);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtLoginPassword);
            this.Controls.Add(this.label6);
            this.Name = "frmSettings";
            this.Text = "系统设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region 页面控件的对象实例
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtShopID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLoginUserID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLoginPassword;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        #endregion
    }
}
