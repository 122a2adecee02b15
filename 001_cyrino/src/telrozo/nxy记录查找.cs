using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// 查找: asks for the text to find; the caller runs the search with nxybcce.nxy记录查找.
    /// </summary>
    internal class nxy记录查找 : Form
    {
        private Label label1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;

        #region 窗体设计
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找内容：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(83, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(233, 21);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(160, 48);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(241, 48);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // nxy记录查找
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(328, 83);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nxy记录查找";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查找";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public nxy记录查找()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The last search text, shown selected so typing replaces it.
        /// </summary>
        public string _Set_TextBox
        {
            set
            {
                textBox1.Text = value;
                textBox1.SelectAll();
            }
        }
        /// <summary>
        /// The text entered, trimmed; empty when nothing was entered.
        /// </summary>
        public string _talvefenText
        {
            get { return textBox1.Text.Trim(); }
        }
    }
}
