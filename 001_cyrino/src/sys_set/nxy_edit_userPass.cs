using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino.sys_set
{
    /// <summary>
    /// 修改当前操作员的密码：旧密码、新密码、确认密码；密码按登录的核对方式 (nxydll.nxypassjm) 存入 cyrino_user_info._pass。
    /// </summary>
    internal partial class nxy_edit_userPass : Form
    {
        #region 定义
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private string _user = "";

        /// <summary>
        /// 操作员 nid
        /// </summary>
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        #endregion

        public nxy_edit_userPass()
        {
            InitializeComponent();
        }

        #region 保存密码
        /// <summary>
        /// 核对旧密码，两次新密码一致时写入；成功返回 true。
        /// </summary>
        public bool _Save_Pass()
        {
            if (textBox2.Text != textBox3.Text)
            {
                __talvefenPublice.talvefenMessageBoxShow("两次输入的新密码不一致", "修改密码", 2);
                return false;
            }
            cyrino_SqlParameter _sp = new cyrino_SqlParameter("@nid", _user);
            DataTable dt = nxytab.nxytable("select _pass from cyrino_user_info where nid=@nid", _sp._SqlParameter());
            if (dt.Rows.Count == 0 || dt.Rows[0]["_pass"].ToString() != nxytab.nxypassjm(textBox1.Text))
            {
                __talvefenPublice.talvefenMessageBoxShow("旧密码不正确", "修改密码", 2);
                return false;
            }
            _sp._Add("@pass", nxytab.nxypassjm(textBox2.Text));
            if (nxytab.nxyinstr("update cyrino_user_info set _pass=@pass where nid=@nid", _sp._SqlParameter()) != "ok") return false;
            __talvefenPublice.talvefenMessageBoxShow("密码已修改", "修改密码");
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (_Save_Pass())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
