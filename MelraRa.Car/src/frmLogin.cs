/*
 * Modal login dialog. It checks that both fields are filled, then passes the credentials to
 * Admin_UserApp.Login. It closes with DialogResult.OK only when Login returns "1". btnCancel
 * closes it with Cancel and needs no handler.
 */
using System;
using System.Windows.Forms;
using MelraRa.Car.Components.BusApp;

namespace MelraRa.Car
{
    public class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The user name is trimmed both for this check and for the Login call. The password is
            // never trimmed, so a password made only of spaces passes the check and is sent as
            // typed.
            if (txtLoginUserID.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLoginUserID.Focus();
                return;
            }
            if (txtLoginPassword.Text == "")
            {
                MessageBox.Show("请输入密码！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLoginPassword.Focus();
                return;
            }

            // Login 成功返回"1"，否则返回错误信息
            string result = Admin_UserApp.Login(txtLoginUserID.Text.Trim(), txtLoginPassword.Text);
            if (result == "1")
            {
                // Setting DialogResult on a form shown modally closes it and returns OK to the
                // ShowDialog caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Any result other than "1" is shown as the error text. The password is then
                // focused and fully selected so the next keystrokes replace it.
                MessageBox.Show(result, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLoginPassword.Focus();
                txtLoginPassword.SelectAll();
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLoginUserID = new System.Windows.Forms.TextBox();
            this.txtLoginPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            // 
            // txtLoginUserID
            // 
            this.txtLoginUserID.Location = new System.Drawing.Point(100, 29);
            this.txtLoginUserID.MaxLength = 50;
            this.txtLoginUserID.Name = "txtLoginUserID";
            this.txtLoginUserID.Size = new System.Drawing.Size(160, 21);
            this.txtLoginUserID.TabIndex = 1;
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.Location = new System.Drawing.Point(100, 65);
            this.txtLoginPassword.MaxLength = 50;
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.PasswordChar = '*';
            this.txtLoginPassword.Size = new System.Drawing.Size(160, 21);
            this.txtLoginPassword.TabIndex = 3;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(100, 108);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 155);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtLoginPassword);
            this.Controls.Add(this.txtLoginUserID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region 页面控件的对象实例
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLoginUserID;
        private System.Windows.Forms.TextBox txtLoginPassword;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        #endregion
    }
}
