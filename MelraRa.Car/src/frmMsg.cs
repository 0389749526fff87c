/*
 * Notice popup. The constructor lists each entry of the JSON "rows" array. scrollshow places the
 * window at zero height on the bottom edge of the primary screen's working area, and a 20 ms timer
 * then grows it upward until it reaches Heightmax. Callers must set Widthmax and Heightmax before
 * calling scrollshow, because both values drive its size and position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace MelraRa.Car
{
    /// <summary>
    /// 公告提示框：从屏幕右下角升起，列出公告
    /// </summary>
    public class frmMsg : Form
    {
        /// <summary>
        /// 显示框高度
        /// </summary>
        public int Heightmax;
        /// <summary>
        /// 显示框宽度
        /// </summary>
        public int Widthmax;

        /// <param name="data">{"rows":[{"Title":..,"Content":..}],"total":n}</param>
        public frmMsg(JContainer data)
        {
            InitializeComponent();
            // data must contain an enumerable "rows" entry. Each row becomes one list line in the
            // form 【Title】Content.
            foreach (JToken row in data["rows"])
            {
                lstNotice.Items.Add("【" + row["Title"] + "】" + row["Content"]);
            }
        }

        /// <summary>
        /// 在屏幕右下角显示，并逐步升到 Heightmax 的高度
        /// </summary>
        public void scrollshow()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Size = new Size(Widthmax, 0);
            // The right edge lines up with the working area's right edge. The top starts at the
            // working area's bottom because the height is still 0.
            this.Location = new Point(area.Right - Widthmax, area.Bottom);
            this.Show();
            timerShow.Start();
        }

        private void timerShow_Tick(object sender, EventArgs e)
        {
            // Each tick grows the window by at most 10 and never past Heightmax, and Top moves up
            // by the same step so the bottom edge stays put. For example, with Heightmax 205 and a
            // current height of 200, the step is 5.
            int step = Math.Min(10, Heightmax - this.Height);
            this.SetBounds(this.Left, this.Top - step, Widthmax, this.Height + step);
            if (this.Height >= Heightmax)
                timerShow.Stop();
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
            this.components = new System.ComponentModel.Container();
            this.lstNotice = new System.Windows.Forms.ListBox();
            this.timerShow = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lstNotice
            // 
            this.lstNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNotice.HorizontalScrollbar = true;
            this.lstNotice.ItemHeight = 12;
            this.lstNotice.Name = "lstNotice";
            this.lstNotice.TabIndex = 0;
            // 
            // timerShow
            // 
            this.timerShow.Interval = 20;
            this.timerShow.Tick += new System.EventHandler(this.timerShow_Tick);
            // 
            // frmMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstNotice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "公告";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region 页面控件的对象实例
        private System.Windows.Forms.ListBox lstNotice;
        private System.Windows.Forms.Timer timerShow;
        #endregion
    }
}
