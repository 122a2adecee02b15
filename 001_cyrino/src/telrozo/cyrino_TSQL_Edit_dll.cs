using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// SQL 编辑: a large editor for the SQL text of a text box; the caller takes the text back
    /// only on 确定.
    /// </summary>
    internal class cyrino_TSQL_Edit_dll : Form
    {
        private TextBox textBox1;
        private Button button1;
        private Button button2;

        #region 窗体设计
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(1, 1);
            this.textBox1.MaxLength = 0;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Size = new Size(622, 400);
            this.textBox1.TabIndex = 0;
            this.textBox1.WordWrap = false;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(455, 408);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(536, 408);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // cyrino_TSQL_Edit_dll
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(624, 438);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.MinimizeBox = false;
            this.Name = "cyrino_TSQL_Edit_dll";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SQL 编辑";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public cyrino_TSQL_Edit_dll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The SQL text: set before the dialog is shown, read after 确定.
        /// </summary>
        public string _SQL_Text
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }
    }
}
