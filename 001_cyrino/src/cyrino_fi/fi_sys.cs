using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 账务设置(cyrino_fi_sys 的一行)：单位名称、会计年度、启用期间和科目编码结构，会计科目(cyrino_km)按编码结构分级。
    /// </summary>
    internal class fi_sys : talvefen_doc.talvefen_资料录入
    {
        public fi_sys()
            : base("账务设置", new string[,] { { "dwmc", "单位名称" }, { "nian", "会计年度" }, { "qjks", "启用期间" }, { "kmjg", "科目编码结构" } })
        {
            this.Load += new EventHandler(fi_sys_Load);
        }

        private void fi_sys_Load(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = nxytab.nxytable("select dwmc,nian,qjks,kmjg from cyrino_fi_sys where id=1").Rows[0];
                foreach (DataColumn _col in dr.Table.Columns)
                    this[_col.ColumnName].Text = dr[_col].ToString();
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }

        protected override void _Save()
        {
            int _nian, _qjks;
            if (!int.TryParse(this["nian"].Text.Trim(), out _nian) || !int.TryParse(this["qjks"].Text.Trim(), out _qjks) || _qjks < 1 || _qjks > 12)
            {
                __talvefenPublice.talvefenMessageBoxShow("会计年度和启用期间(1-12)须为数字！");
                return;
            }
            // 每级的位数，以 - 分隔，如 4-2-2
            if (!Regex.IsMatch(this["kmjg"].Text.Trim(), @"^[1-9](-[1-9])*$"))
            {
                __talvefenPublice.talvefenMessageBoxShow("科目编码结构应如 4-2-2！");
                return;
            }
            cyrino_SqlParameter _cs = new cyrino_SqlParameter("dwmc", this["dwmc"].Text.Trim());
            _cs._Add("nian", _nian);
            _cs._Add("qjks", _qjks);
            _cs._Add("kmjg", this["kmjg"].Text.Trim());
            if (nxytab.nxyinstr("update cyrino_fi_sys set dwmc=@dwmc,nian=@nian,qjks=@qjks,kmjg=@kmjg where id=1", _cs._SqlParameter()) == "ok")
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
