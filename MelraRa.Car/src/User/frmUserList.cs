/*
 * Shows club members in a read-only grid and lets the user add or delete them. LoadUserList runs
 * one SQL query and binds the returned table straight to the grid, so the column aliases become
 * the grid headers. After a successful add, or after any confirmed delete, RefreshMain reloads the
 * grid and asks the MDI parent form to refresh its summary.
 */
using System;
using System.Windows.Forms;
using MelraRa.Car.Components.BusApp;
using MelraRa.Car.Components.DBUtility;

namespace MelraRa.Car.User
{
    /// <summary>
    /// 会员管理
    /// </summary>
    public class frmUserList : Form
    {
        public frmUserList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入会员（不含散客）
        /// </summary>
        private void LoadUserList()
        {
            // The left join keeps members whose ClassID matches no User_Class row, leaving their
            // level blank. The row with id 1 is always left out. btnDelete_Click reads the grid by
            // column position, so the select order must keep u.id first and UserName third.
            dgvUser.DataSource = DbHelperOleDb.GetDataTable("select u.id as [编号],u.MelraRaID as [会员卡号],u.UserName as [姓名],u.MobileTel as [手机],c.ClassName as [会员等级]," +
                "u.CarNo as [车牌号],u.CarBrand as [品牌],u.CarItem as [车型],u.AddDate as [登记日期] from User_List u left join User_Class c on u.ClassID=c.id where u.id<>1 order by u.id");
        }

        private void RefreshMain()
        {
            LoadUserList();
            // The as cast yields null when the form has no MDI parent, or when that parent is not
            // a frmMain. In that case only the grid is reloaded.
            frmMain main = this.MdiParent as frmMain;
            if (main != null)
                main.ShowTodayInfo();
        }

        private void frmUserList_Load(object sender, EventArgs e)
        {
            LoadUserList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmUser_Add frm = new frmUser_Add();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                RefreshMain();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的会员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Cells[0] holds 编号 (u.id) and Cells[2] holds 姓名, following the select column order.
            // The unboxing cast needs the id column to arrive as an Int32.
            int id = (int)dgvUser.CurrentRow.Cells[0].Value;
            string name = dgvUser.CurrentRow.Cells[2].Value.ToString();
            if (MessageBox.Show("确定删除会员“" + name + "”吗？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!User_ListApp.Delete(id))
                {
                    MessageBox.Show("删除失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The grid is reloaded even when Delete returns false, so it always shows what is
                // in the database.
                RefreshMain();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 40);
            this.panel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增会员";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(100, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除会员";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.Location = new System.Drawing.Point(0, 40);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(800, 410);
            this.dgvUser.TabIndex = 1;
            // 
            // frmUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvUser);
            this.Controls.Add(this.panel1);
            this.Name = "frmUserList";
            this.Text = "会员管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmUserList_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region 页面控件的对象实例
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvUser;
        #endregion
    }
}
