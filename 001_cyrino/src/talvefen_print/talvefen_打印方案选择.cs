using System;
using System.Windows.Forms;

namespace cyrino.talvefen_print
{
    /// <summary>
    /// 打印方案选择：列出单据类型 _DjLx 的打印方案（_is_one 为方案一，否则方案二），
    /// 确定(OK)返回 _PrintId、_Print_Name；_is_Admin 时可输入名称新建方案(Yes)
    /// </summary>
    internal class talvefen_打印方案选择 : cyrino_单据选择
    {
        private TextBox textBox_name = new TextBox();
        private Button button_new = new Button();
        private string _print_name = "";

        public talvefen_打印方案选择()
        {
            Text = "打印方案选择";
            _talvefen_zd = "ID";
            textBox_name.Location = new System.Drawing.Point(10, 8);
            textBox_name.Width = 200;
            button_new.Location = new System.Drawing.Point(220, 6);
            button_new.Text = "新建方案";
            button_new.Click += button_new_Click;
            panel1.Controls.Add(textBox_name);
            panel1.Controls.Add(button_new);
        }

        public string _DjLx
        {
            set { _talvefen_cs._Add("@系统标识", value); }
        }

        public bool _is_one { get; set; } = true;

        public bool _is_Admin { get; set; }

        public string _PrintId
        {
            get { return __Djbh; }
        }

        public string _Print_Name
        {
            get { return _talvefenRow == null ? _print_name : _talvefenRow["方案名称"].ToString(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            _sql_hz = (_is_one ? "exec Sp_cyrino_print1_id" : "exec Sp_cyrino_print2_id") + " @系统标识=@系统标识";
            textBox_name.Visible = button_new.Visible = _is_Admin;
            base.OnLoad(e);
        }

        private void button_new_Click(object sender, EventArgs e)
        {
            if (textBox_name.Text.Trim().Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请输入方案名称！");
                return;
            }
            _print_name = textBox_name.Text.Trim();
            DialogResult = DialogResult.Yes;
        }
    }
}
