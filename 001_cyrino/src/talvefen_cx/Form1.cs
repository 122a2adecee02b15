/*
 * A small form that builds strings from machine data and typed input. button1 joins the CPU ID,
 * the disk volume serial number and the two upper-cased inputs into textBox3, and puts
 * talvefen_str_Reg of the same two inputs into textBox4. button3 checks that textBox5 holds a
 * number from 1 to 999.
 */
using System;
using System.Windows.Forms;

namespace cyrino.talvefen_cx
{
    class Form1 : System.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components = null;
        System.Windows.Forms.Button button1;
        System.Windows.Forms.TextBox textBox1;
        System.Windows.Forms.TextBox textBox2;
        System.Windows.Forms.Button button2;
        System.Windows.Forms.TextBox textBox3;
        System.Windows.Forms.Button button3;
        System.Windows.Forms.TextBox textBox4;
        System.Windows.Forms.TextBox textBox5;
        talvefenReg_Get_reg talvefenReg;
        public Form1()
        {
            talvefenReg = new talvefenReg_Get_reg();
            components = null;          
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            textBox3.Text = this.talvefenReg.talvefenGetCpuID() + this.talvefenReg.talvefenGetDiskVolumeSerialNumber() + textBox1.Text.Trim() + textBox2.Text.Trim();
            textBox4.Text = this.talvefenReg.talvefen_str_Reg(textBox1.Text.Trim(), textBox2.Text.Trim());
        }

        /// <summary>
        /// Shifts each character up by 8 (10 - 2), so 'A' (65) becomes 'I' (73). decode shifts down
        /// by 8, and the char cast wraps in both, so decode(encode(s)) returns s.
        /// </summary>
        public string encode(string str)
        {
            string s = "";
            for (int i = 0; i < str.Length; i++)
            {
                s = s + (char)(str[i] + 10 - 2);
            }
            return s;
        }
        public string decode(string str)
        {
            string s = "";
            for (int i = 0; i < str.Length; i++)
            {
                s = s + (char)(str[i] - 10 + 2);
            }
            return s;
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }
        private void button3_Click(object sender, EventArgs e)
        {
            nxybcce.nxydll a = new nxybcce.nxydll();
            string s=textBox5.Text.Trim();
            // An empty entry, a non-numeric entry and a number outside 1 to 999 each show their
            // own message; a valid number leads to no further action.
            if (s.Length < 1)
            {
                MessageBox.Show("序列号不能为空");
                return;
            }
            else if (!a.nxyisNumber(s))
            {
                MessageBox.Show("序列号需要数字格式");
                return;
            }
            else if (Convert.ToInt32(s) < 1 || Convert.ToInt32(s) > 999)
            {
                MessageBox.Show("序列号应该是1到999");
                return;
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(93, 246);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox1.Location = new System.Drawing.Point(38, 31);
            this.textBox1.MaxLength = 5;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(130, 21);
            this.textBox1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox2.Location = new System.Drawing.Point(38, 71);
            this.textBox2.MaxLength = 3;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(130, 21);
            this.textBox2.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(38, 298);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(38, 113);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(361, 21);
            this.textBox3.TabIndex = 4;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(233, 246);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(38, 149);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(361, 21);
            this.textBox4.TabIndex = 6;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(38, 185);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(361, 21);
            this.textBox5.TabIndex = 7;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 349);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
