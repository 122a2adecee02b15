using System;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 属性文本编辑：在多行文本框里编辑属性值（SQL 等长文本），确定后 _Text 为编辑后的文本
    /// </summary>
    internal partial class cyrino_PropGrid_Text_Edit : Form
    {
        public cyrino_PropGrid_Text_Edit(string text)
        {
            InitializeComponent();
            textBox1.Text = text;
            cyrino_TextBox_SqlEdit_contextMenuStrip._TextBox_SqlEdit_contextMenuStrip(textBox1);
        }

        public string _Text
        {
            get { return textBox1.Text; }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
