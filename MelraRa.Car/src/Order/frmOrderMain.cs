/*
 * Order-entry form: the user picks a member, enters the amount due, the amount paid and a memo,
 * and saves one order through OrderApp.Add. The member list reloads when the form loads and each
 * time the dropdown opens. A save needs local shop info and two non-negative decimal amounts. On
 * success the inputs are cleared and, when the form sits in a frmMain MDI parent, today's summary
 * there is refreshed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Components.DBUtility;
using MelraRa.Car.Components.Entity;

namespace MelraRa.Car.Order
{
    /// <summary>
    /// 消费开单
    /// </summary>
    public class frmOrderMain : Form
    {
        public frmOrderMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入会员列表（打开时与每次下拉时），id 为 1 的是散客
        /// </summary>
        private void LoadUserList(object sender, EventArgs e)
        {
            // Rebinding DataSource resets the selection, so the current member id is kept here and
            // restored after the reload.
            object selected = cbUser.SelectedValue;
            DataTable dt = DbHelperOleDb.GetDataTable("select id,UserName,MobileTel from User_List order by id");
            dt.Columns.Add("DisplayName", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // Concatenating objects turns DBNull into an empty string; for example, name A
                // with no mobile shows as "A ".
                dr["DisplayName"] = dr["UserName"] + " " + dr["MobileTel"];
            }
            cbUser.DataSource = dt;
            cbUser.DisplayMember = "DisplayName";
            cbUser.ValueMember = "id";
            if (selected != null)
                cbUser.SelectedValue = selected;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (sys_ShopInfoApp.GetEnt() == null)
            {
                MessageBox.Show("您未设置商铺信息，无法开单！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            decimal orderSumMoney, payMoney;
            // Parsed with the current culture. Zero is accepted; negatives and non-numbers are
            // rejected, and focus returns to the field.
            if (!decimal.TryParse(txtOrderSumMoney.Text.Trim(), out orderSumMoney) || orderSumMoney < 0)
            {
                MessageBox.Show("请输入正确的应收金额！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtOrderSumMoney.Focus();
                return;
            }
            if (!decimal.TryParse(txtPayMoney.Text.Trim(), out payMoney) || payMoney < 0)
            {
                MessageBox.Show("请输入正确的实收金额！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPayMoney.Focus();
                return;
            }

            OrderEnt ent = new OrderEnt();
            // SelectedValue is the id column bound through ValueMember.
            ent.UserID = (int)cbUser.SelectedValue;
            ent.OrderSumMoney = orderSumMoney;
            ent.PayMoney = payMoney;
            // The whole payment is booked as cash, with card, times and points at zero.
            ent.PayMoneyCash = payMoney;
            ent.PayMoneyCard = 0;
            ent.OrderTimes = 0;
            ent.MemberPoints = 0;
            ent.OrderMemo = txtOrderMemo.Text.Trim();
            // UploadToServer later picks up orders dated after its stored marker, so this
            // timestamp decides which upload sends the order.
            ent.OrderDate = DateTime.Now;
            // Only a positive return from Add counts as saved. The member selection is kept for
            // the next order.
            if (OrderApp.Add(ent) > 0)
            {
                MessageBox.Show("开单成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtOrderSumMoney.Text = "";
                txtPayMoney.Text = "";
                txtOrderMemo.Text = "";
                frmMain main = this.MdiParent as frmMain;
                if (main != null)
                    main.ShowTodayInfo();
            }
            else
            {
                MessageBox.Show("数据保存失败，请重新提交保存！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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

        /// <summary>
        /// Wires LoadUserList to both the form's Load event and the combo box's DropDown event, and
        /// makes btnSave the AcceptButton so Enter saves.
        /// </summary>
        private void InitializeComponent()
        {
            this.label0 = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrderSumMoney = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPayMoney = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOrderMemo = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(30, 34);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(65, 12);
            this.label0.TabIndex = 0;
            this.label0.Text = "会    员：";
            // 
            // cbUser
            // 
            this.cbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUser.FormattingEnabled = true;
            this.cbUser.Location = new System.Drawing.Point(110, 30);
            this.cbUser.Name = "cbUser";
            this.cbUser.Size = new System.Drawing.Size(220, 20);
            this.cbUser.TabIndex = 1;
            this.cbUser.DropDown += new System.EventHandler(this.LoadUserList);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "应收金额：";
            // 
            // txtOrderSumMoney
            // 
            this.txtOrderSumMoney.Location = new System.Drawing.Point(110, 64);
            this.txtOrderSumMoney.MaxLength = 255;
            this.txtOrderSumMoney.Name = "txtOrderSumMoney";
            this.txtOrderSumMoney.Size = new System.Drawing.Size(220, 21);
            this.txtOrderSumMoney.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "实收金额：";
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.Location = new System.Drawing.Point(110, 98);
            this.txtPayMoney.MaxLength = 255;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Size = new System.Drawing.Size(220, 21);
            this.txtPayMoney.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "备    注：";
            // 
            // txtOrderMemo
            // 
            this.txtOrderMemo.Location = new System.Drawing.Point(110, 132);
            this.txtOrderMemo.MaxLength = 255;
            this.txtOrderMemo.Name = "txtOrderMemo";
            this.txtOrderMemo.Size = new System.Drawing.Size(220, 21);
            this.txtOrderMemo.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 176);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "开单";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmOrderMain
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtOrderSumMoney);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPayMoney);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOrderMemo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbUser);
            this.Controls.Add(this.label0);
            this.Name = "frmOrderMain";
            this.Text = "消费开单";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LoadUserList);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region 页面控件的对象实例
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOrderSumMoney;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPayMoney;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOrderMemo;
        private System.Windows.Forms.Button btnSave;
        #endregion
    }
}
