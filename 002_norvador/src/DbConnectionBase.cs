using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace norvador
{
    /// <summary>
    /// 前台(POS)数据库操作的基类: 连接取当前服务器(norvador_publice_setting._server_Current);
    /// DbUpdater 在此保存适配器、表及绑定源.
    /// </summary>
    internal class DbConnectionBase
    {
        #region 返回信息
        public const string nxybb_ok = "ok";
        public const string nxybb_false = "没有可更新的数据表";
        public const string nxybb_bindingsource_no_source = "绑定源没有数据表";
        public const string nxybb_false_需要更新的表 = "没有找到需要更新的表:";
        #endregion

        /// <summary>
        /// 前台当前使用的数据库连接
        /// </summary>
        public static string nxyconn
        {
            get { return norvador_publice_setting._server_Current; }
        }

        protected System.Data.DataTable dataTable;
        protected SqlDataAdapter dataAdapter;
        protected BindingSource talvefenBindSource;

        #region 执行
        /// <summary>
        /// 为SqlCommand加参数, 输入参数的 null 改为 DBNull
        /// </summary>
        public void _SqlParameter_Add(SqlCommand command, SqlParameter[] commandParameters)
        {
            if (commandParameters == null) return;
            foreach (SqlParameter p in commandParameters)
            {
                if (p == null) continue;
                if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) && p.Value == null)
                    p.Value = DBNull.Value;
                command.Parameters.Add(p);
            }
        }

        /// <summary>
        /// 执行SQL (后台 nxydll.nxyinstr, 前台当前连接), 成功返回 nxybb_ok, 失败提示并返回错误信息
        /// </summary>
        public string nxyinstr(string nxyins)
        {
            return new cyrino.nxybcce.nxydll().nxyinstr(nxyins, nxyconn);
        }
        #endregion

        #region 密码加密
        /// <summary>
        /// 登录密码加密, 与后台相同 (cyrino.nxybcce.nxydll.nxypassjm)
        /// </summary>
        public string nxypassjm(string _nxyString)
        {
            return new cyrino.nxybcce.nxydll().nxypassjm(_nxyString);
        }
        #endregion
    }
}
