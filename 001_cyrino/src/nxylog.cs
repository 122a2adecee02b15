using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 启动画面: shown while the program connects and the user logs in; it owns the login
    /// dialog and is closed by the main form once the login succeeds.
    /// </summary>
    internal class nxylog : Form
    {
        private Label label1;
        private Label label2;

        #region 窗体设计
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(20, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(360, 40);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new Point(20, 130);
            this.label2.Name = "label2";
            this.label2.Size = new Size(360, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "正在启动，请稍候...";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nxylog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 180);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "nxylog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "启动";
            this.ResumeLayout(false);
        }
        #endregion

        public nxylog()
        {
            InitializeComponent();
            label1.Text = Application.ProductName + " " + Application.ProductVersion;
        }

        /// <summary>
        /// Called right after Show, before the connection is read: says what is going on and
        /// paints the window now, since the main form's start-up keeps the message loop busy.
        /// </summary>
        public void _update()
        {
            label2.Text = "正在连接数据库，请登录...";
            Refresh();
        }
    }
}
