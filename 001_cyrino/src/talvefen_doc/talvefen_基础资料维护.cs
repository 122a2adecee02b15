using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static cyrino.nxybcce;

namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 基础资料维护：货位、部门、人员、商品类型、商品分类共用的列表窗口。
    /// 每张表有编号列、名称列和启用列(beactive，'是'/'否')；有 jianpin/quanpin 列时保存前由名称生成。
    /// </summary>
    internal partial class talvefen_基础资料维护 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量
        nxybcce_UpDb nxytab = new nxybcce_UpDb();
        BindingSource nxybindsour;
        readonly string _sql;
        readonly string _key;
        readonly string _name;
        readonly string[] _captions;
        #endregion

        /// <param name="_text">窗口标题</param>
        /// <param name="_sql">查询语句，列的次序与 _captions 相同</param>
        /// <param name="_key">编号列</param>
        /// <param name="_name">名称列</param>
        /// <param name="_captions">各列标题</param>
        protected talvefen_基础资料维护(string _text, string _sql, string _key, string _name, params string[] _captions)
        {
            InitializeComponent();
            this.Text = _text;
            this._sql = _sql;
            this._key = _key;
            this._name = _name;
            this._captions = _captions;
        }

        #region 加载
        private void talvefen_基础资料维护_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Properties.Resources.config, 25, 25);
                nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                toolStripButton5_Click(null, null);
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }

        //刷新
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            nxybindsour = nxytab.nxytable_UP_BindingSource(_sql);
            DataTable _tab = (DataTable)nxybindsour.DataSource;
            _tab.Columns["beactive"].DefaultValue = "是";
            talvefenDataGridView_Enter1.DataSource = nxybindsour;
            for (int i = 0; i < _captions.Length && i < talvefenDataGridView_Enter1.Columns.Count; i++)
            {
                talvefenDataGridView_Enter1.Columns[i].HeaderText = _captions[i];
            }
            // 简拼、全拼在保存时由名称生成
            foreach (DataGridViewColumn _col in talvefenDataGridView_Enter1.Columns)
                _col.ReadOnly = _col.Name == "jianpin" || _col.Name == "quanpin";
        }
        #endregion

        #region 新增、停用
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // 新行直接加入数据表：Mono 下 AddNew 的行在提交时会再报一次新增，表格多出一行空行
            DataTable _tab = (DataTable)nxybindsour.DataSource;
            _tab.Rows.Add(_tab.NewRow());
            talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells[_key];
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentRow == null)
            {
                __talvefenPublice.talvefenMessageBoxShow("请先选择要停用的行！");
                return;
            }
            // 只改界面上的值，保存后才写入数据库。
            talvefenDataGridView_Enter1.CurrentRow.Cells["beactive"].Value = "否";
            talvefenDataGridView_Enter1.CurrentRow.DefaultCellStyle.BackColor = Color.Red;
        }
        #endregion

        #region 保存
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                talvefenDataGridView_Enter1.EndEdit();
                nxybindsour.EndEdit();
                DataTable _tab = (DataTable)nxybindsour.DataSource;
                System.Collections.Generic.List<string> _bh_list = new System.Collections.Generic.List<string>();
                foreach (DataRow dr in _tab.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    string _bh = dr[_key].ToString().Trim();
                    string _mc = dr[_name].ToString().Trim();
                    if (_bh.Length == 0 || _mc.Length == 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("编号和名称不能为空！");
                        return;
                    }
                    if (_bh_list.Contains(_bh))
                    {
                        __talvefenPublice.talvefenMessageBoxShow("编号重复：" + _bh);
                        return;
                    }
                    _bh_list.Add(_bh);
                    if (dr.RowState == DataRowState.Unchanged) continue;
                    if (_tab.Columns.Contains("jianpin")) dr["jianpin"] = talvefen_ChineseCap_第一个大写字母.talvefen_Get_Chinese_one(_mc);
                    if (_tab.Columns.Contains("quanpin")) dr["quanpin"] = talvefen_ChineseCap_全拼.talvefen_Get_Chinese_all(_mc);
                }
                string nx_jsgl = nxytab.nxyDbUpdate_BindingSource();
                if (nx_jsgl == "ok")
                {
                    toolStripButton5_Click(null, null);
                    __talvefenPublice.talvefenMessageBoxShow("数据保存成功！");
                }
                else { __talvefenPublice.talvefenMessageBoxShow(nx_jsgl); }
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }
        #endregion

        //退出
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
