using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 用户登录：按操作员编号和密码 (nxydll.nxypassjm 加密后比对) 登录 cyrino_user_info。
    /// 登录成功返回操作员名称、编号、id 和菜单模式。
    /// </summary>
    public partial class nxylogin : Form
    {
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();

        #region 属性
        private string _nxyUSER = "";
        private string _nxyuser_Bh = "";
        private string __user_nid = "";
        private string __user_menu_nid = "";
        private bool __Is_Loing_R = false;

        /// <summary>操作员名称</summary>
        public string nxyUSER { get { return _nxyUSER; } }
        /// <summary>操作员编号</summary>
        public string nxyuser_Bh { get { return _nxyuser_Bh; } }
        /// <summary>操作员 id</summary>
        public string _user_nid { get { return __user_nid; } }
        /// <summary>操作员的菜单模式</summary>
        public string _user_menu_nid { get { return __user_menu_nid; } }
        /// <summary>切换用户时重新登录</summary>
        public bool _Is_Loing_R
        {
            get { return __Is_Loing_R; }
            set { __Is_Loing_R = value; Text = value ? "切换用户" : "用户登录"; }
        }
        #endregion

        public nxylogin()
        {
            InitializeComponent();
        }

        #region 登录
        /// <summary>
        /// 检查编号和密码，成功时记下操作员并返回 true。
        /// </summary>
        public bool _Login(string _user_bh, string _pass)
        {
            cyrino_SqlParameter _up = new cyrino_SqlParameter("@_userbh", _user_bh.Trim());
            DataTable dt = nxytab.nxytable("select nid,_userbh,_username,_pass,_user_munus from cyrino_user_info where _userbh=@_userbh", _up._SqlParameter());
            if (dt == null || dt.Rows.Count == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("操作员编号不存在！", "登录", 2);
                return false;
            }
            if (dt.Rows[0]["_pass"].ToString() != nxytab.nxypassjm(_pass))
            {
                __talvefenPublice.talvefenMessageBoxShow("密码错误！", "登录", 2);
                return false;
            }
            __user_nid = dt.Rows[0]["nid"].ToString().Trim();
            _nxyuser_Bh = dt.Rows[0]["_userbh"].ToString().Trim();
            _nxyUSER = dt.Rows[0]["_username"].ToString().Trim();
            __user_menu_nid = dt.Rows[0]["_user_munus"].ToString().Trim();
            // 操作日志记下本机名称和地址
            talvefen_System_Publice._HostName = __talvefenPublice._get_computer_name();
            talvefen_System_Publice._IpAddress = __talvefenPublice._get_computer_ipaddress();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtUser.Text.Trim().Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请输入操作员编号！", "登录", 2);
                txtUser.Focus();
                return;
            }
            bool _ok;
            try
            {
                _ok = _Login(txtUser.Text, txtPass.Text);
            }
            catch (Exception ex)
            {
                // 连接不上数据库时显示原因，留在登录窗口
                __talvefenPublice.talvefenMessageBoxShow_Error(ex, "登录");
                _ok = false;
            }
            if (_ok)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                txtPass.SelectAll();
                txtPass.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
