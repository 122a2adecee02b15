using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.sys_set
{
    /// <summary>
    /// 操作日志：存储过程 cyrino_sysLog 写入 cyrino_sys_log 的记录，按日期查询。
    /// </summary>
    internal partial class cyrino_log : DockContent
    {
        #region 定义
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        #endregion

        public cyrino_log()
        {
            InitializeComponent();
        }

        #region 查询
        private void cyrino_log_Load(object sender, EventArgs e)
        {
            _Load_Log();
        }

        /// <summary>
        /// 列出开始日期至结束日期 (含当天) 的日志，时间新的在前。
        /// </summary>
        public void _Load_Log()
        {
            cyrino_SqlParameter _sp = new cyrino_SqlParameter("@ks", dateTimePicker1.Value.Date);
            _sp._Add("@js", dateTimePicker2.Value.Date.AddDays(1));
            dataGridView1.DataSource = nxytab.nxytable("select _log_time as 时间,_operator as 操作员,_process as 过程,_para_1 as 参数1,_para_2 as 参数2,"
                + "_client_ip as IP地址,_client_hostname as 计算机名,_comment as 备注 from cyrino_sys_log where _log_time>=@ks and _log_time<@js order by _log_time desc,nid desc", _sp._SqlParameter());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            _Load_Log();
        }
        #endregion
    }
}
