using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static cyrino.nxybcce;

namespace cyrino.talvefen_bom
{
    /// <summary>
    /// BOM 组件(bom_mx)：一个商品由哪些商品、各多少数量组成。由 bom_set 打开，先给出商品的各字段。
    /// 在组件编号列输入商品编号即带出名称、规格、单位；组件不能是商品本身，也不能重复。
    /// </summary>
    internal partial class bom_set_edit : Form
    {
        #region 商品字段
        public string _Spid { get; set; }
        public string _Spbh { get; set; }
        public string _Spmch { get; set; }
        public string _Spgg { get; set; }
        public string _Spdw { get; set; }
        public string _Spchd { get; set; }
        public string _Sptm { get; set; }
        public string _Spzjm { get; set; }
        public string _Shengccj { get; set; }
        #endregion

        nxybcce_UpDb nxytab = new nxybcce_UpDb();
        BindingSource nxybindsour;

        public bom_set_edit()
        {
            InitializeComponent();
        }

        private void bom_set_edit_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Properties.Resources.config, 25, 25);
                nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                this.Text = "BOM 组件：" + _Spbh + " " + _Spmch;
                label1.Text = "商品：" + _Spbh + "  " + _Spmch + "  规格：" + _Spgg + "  单位：" + _Spdw
                    + "  产地：" + _Spchd + "  厂家：" + _Shengccj + "  条码：" + _Sptm + "  助记码：" + _Spzjm;
                nxybindsour = nxytab.nxytable_UP_BindingSource("select spid,zj_spid,zj_spbh,zj_spmch,zj_shpgg,zj_dw,shl,beizhu from bom_mx where spid=@spid",
                    new cyrino_SqlParameter("spid", _Spid)._SqlParameter());
                ((DataTable)nxybindsour.DataSource).Columns["spid"].DefaultValue = _Spid;
                talvefenDataGridView_Enter1.DataSource = nxybindsour;
                string[] _captions = { "", "", "组件编号", "组件名称", "规格", "单位", "数量", "备注" };
                for (int i = 0; i < _captions.Length; i++)
                {
                    talvefenDataGridView_Enter1.Columns[i].HeaderText = _captions[i];
                    talvefenDataGridView_Enter1.Columns[i].Visible = i > 1;
                    talvefenDataGridView_Enter1.Columns[i].ReadOnly = i > 2 && i < 6;
                }
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }

        //组件编号变化时带出商品
        private void talvefenDataGridView_Enter1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || talvefenDataGridView_Enter1.Columns[e.ColumnIndex].Name != "zj_spbh") return;
            DataGridViewRow _row = talvefenDataGridView_Enter1.Rows[e.RowIndex];
            string _bh = Convert.ToString(_row.Cells["zj_spbh"].Value).Trim();
            if (_bh.Length == 0) return;
            DataTable _tab = nxytab.nxytable("select spid,spbh,spmch,shpgg,dw from cyrino_edt_sp where spbh=@spbh", new cyrino_SqlParameter("spbh", _bh)._SqlParameter());
            DataRow _sp = null;
            if (_tab.Rows.Count == 1) _sp = _tab.Rows[0];
            else if (_tab.Rows.Count > 1)
            {
                bom_sp_select _select = new bom_sp_select();
                _select._Tab = _tab;
                if (_select.ShowDialog() == DialogResult.OK) _sp = _select._talvefenRow;
            }
            if (_sp == null || _sp["spid"].ToString() == _Spid)
            {
                _row.Cells["zj_spbh"].Value = "";
                __talvefenPublice.talvefenMessageBoxShow(_sp == null ? "找不到商品：" + _bh : "组件不能是商品本身！");
                return;
            }
            _row.Cells["zj_spid"].Value = _sp["spid"];
            _row.Cells["zj_spmch"].Value = _sp["spmch"];
            _row.Cells["zj_shpgg"].Value = _sp["shpgg"];
            _row.Cells["zj_dw"].Value = _sp["dw"];
        }

        #region 保存、退出
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                talvefenDataGridView_Enter1.EndEdit();
                nxybindsour.EndEdit();
                List<string> _zj = new List<string>();
                foreach (DataRow dr in ((DataTable)nxybindsour.DataSource).Select())
                {
                    // 未填组件编号的新行是空行，不保存
                    if (dr.RowState == DataRowState.Added && dr["zj_spbh"].ToString().Length == 0)
                    {
                        dr.Delete();
                        continue;
                    }
                    decimal _shl;
                    if (dr["zj_spid"].ToString().Length == 0 || !decimal.TryParse(dr["shl"].ToString(), out _shl) || _shl <= 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("每个组件须有商品和大于 0 的数量！");
                        return;
                    }
                    if (_zj.Contains(dr["zj_spid"].ToString()))
                    {
                        __talvefenPublice.talvefenMessageBoxShow("组件重复：" + dr["zj_spbh"]);
                        return;
                    }
                    _zj.Add(dr["zj_spid"].ToString());
                }
                string nx_jsgl = nxytab.nxyDbUpdate_BindingSource();
                __talvefenPublice.talvefenMessageBoxShow(nx_jsgl == "ok" ? "数据保存成功！" : nx_jsgl);
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
