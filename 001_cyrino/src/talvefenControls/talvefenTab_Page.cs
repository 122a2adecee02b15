/*
 * A tab page that splits itself horizontally into a summary grid on top and, when built with
 * is_zcx true, a detail grid below. In that mode, entering a summary row reads key values from
 * named columns of that row, binds them as parameters to the second SQL string and loads the
 * result into the detail grid. When is_zcx is false, the lower panel is collapsed, no detail grid
 * exists and no row handler is attached. The SQL strings and the custom variable list are set from
 * outside through properties and are read fresh on each row entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using cyrino.talvefen_kj;
using static cyrino.nxybcce;

namespace cyrino.talvefenControls
{
internal class talvefenTab_Page : TabPage
{
    public talvefenTab_Page(bool is_zcx)
    {
        _is_zcx = false;
        nxytab = new nxybcce_UpDb();
        djzdybl = new List<cyrino_jxdj_zdybl>();
        _str_sql = "";
        _str_sql_2 = "";
        _is_zcx = is_zcx;


        _splitc = new SplitContainer();
        _splitc.Orientation = Orientation.Horizontal;
        _splitc.Name = "_splitc";

        _splitc.BorderStyle = BorderStyle.Fixed3D;
        _splitc.Dock = DockStyle.Fill;

        _data_hz = new talvefen_djxc_d();
        _data_hz.Name = "_talvefenDataGridView_Enter1";
        _data_hz.Dock = DockStyle.Fill;
        _splitc.Panel1.Controls.Add(_data_hz);
        // The detail grid and the RowEnter hook exist only in this mode, so otherwise _data_mx
        // stays null and _talvefen_datagridview_enter_mx returns null.
        if (is_zcx == true)
        {
            _data_mx = new talvefen_djxc_d();
            _data_mx.Name = "_talvefenDataGridView_Enter2";
            _data_mx.Dock = DockStyle.Fill;
            _splitc.Panel2.Controls.Add(_data_mx);

            _data_hz._nxynxyDataGridView_Enter1.RowEnter += new DataGridViewCellEventHandler(_nxynxyDataGridView_Enter1_RowEnter);
        }
        else
        {
            _splitc.Panel2Collapsed = true;
        }
        this.Controls.Add(_splitc);
    }



   

    private void _nxynxyDataGridView_Enter1_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
        // With no second query set, nothing is loaded and the detail grid keeps whatever it showed
        // before.
        if (_Str_Sql_2.Length < 1)
            return;
        String _mkzd_bh = "";
        String _ywry_bh = "";
        String _bmyw_bh = "";
        String _spcj_bh = "";
        String _dwlx_bh = "";
        cyrino_SqlParameter hash = new cyrino_SqlParameter();
        // Each key stays "" when its column is absent, so a matching parameter is then bound to an
        // empty string.
        if (_data_hz._nxynxyDataGridView_Enter1.Columns.Contains("sl_mkzdbh_chaxun"))
        {
            _mkzd_bh = _data_hz._nxynxyDataGridView_Enter1.Rows[e.RowIndex].Cells["sl_mkzdbh_chaxun"].Value.ToString();
        }
        if (_data_hz._nxynxyDataGridView_Enter1.Columns.Contains("dwlx_bh_chaxun"))
        {
            _dwlx_bh = _data_hz._nxynxyDataGridView_Enter1.Rows[e.RowIndex].Cells["dwlx_bh_chaxun"].Value.ToString();
        }
        if (_data_hz._nxynxyDataGridView_Enter1.Columns.Contains("ywry_bh_chaxun"))
        {
            _ywry_bh = _data_hz._nxynxyDataGridView_Enter1.Rows[e.RowIndex].Cells["ywry_bh_chaxun"].Value.ToString();
        }
        if (_data_hz._nxynxyDataGridView_Enter1.Columns.Contains("cp_bh_chaxun"))
        {
            _bmyw_bh = _data_hz._nxynxyDataGridView_Enter1.Rows[e.RowIndex].Cells["cp_bh_chaxun"].Value.ToString();
        }
        if (_data_hz._nxynxyDataGridView_Enter1.Columns.Contains("spcj_bh_chaxun"))
        {
            _spcj_bh = _data_hz._nxynxyDataGridView_Enter1.Rows[e.RowIndex].Cells["spcj_bh_chaxun"].Value.ToString();
        }


        // A parameter is added only when the query text contains "?name". Source columns differ
        // from parameter names: for example, cp_bh_chaxun feeds ?cp_chaxun and sl_mkzdbh_chaxun
        // feeds ?jsfs_chaxun, while ?kehu_bh_chaxun takes the user number rather than a row value.
        if (_Str_Sql_2.Contains("?kehu_bh_chaxun")) hash._Add("kehu_bh_chaxun", talvefen_System_Publice.user_Bh);
        if (_Str_Sql_2.Contains("?ywry_chaxun")) hash._Add("ywry_chaxun", _ywry_bh);
        if (_Str_Sql_2.Contains("?cp_chaxun")) hash._Add("cp_chaxun", _bmyw_bh);
        if (_Str_Sql_2.Contains("?spcj_chaxun")) hash._Add("spcj_chaxun", _spcj_bh);
        if (_Str_Sql_2.Contains("?jsfs_chaxun")) hash._Add("jsfs_chaxun", _mkzd_bh);
        if (_Str_Sql_2.Contains("?dwlx_chaxun")) hash._Add("dwlx_chaxun", _dwlx_bh);

        // A custom variable whose column is missing keeps its earlier _column_value. The query is
        // matched on _name as written, with no "?" prefix added.
        foreach (cyrino_jxdj_zdybl _djzdybl_CX in djzdybl)
        {
            if (_data_hz._nxynxyDataGridView_Enter1.Columns.Contains(_djzdybl_CX._column_name))
            {
                _djzdybl_CX._column_value = _data_hz._nxynxyDataGridView_Enter1.Rows[e.RowIndex].Cells[_djzdybl_CX._column_name].Value.ToString();
            }
            if (_Str_Sql_2.Contains(_djzdybl_CX._name)) hash._Add(_djzdybl_CX._name, _djzdybl_CX._column_value);
        }
        try
        {
            // If no placeholder matched, the query runs without a parameter collection.
            if (hash.__Hashtable.Count > 0)
            {
                _data_mx._talvefenDataSource(nxytab.nxytable_UP_BindingSource_CX(_Str_Sql_2, hash._SqlParameter()));

            }
            else
            {
                _data_mx._talvefenDataSource(nxytab.nxytable_UP_BindingSource_CX(_Str_Sql_2));

            }
        }
        catch (Exception E)
        {
            // Load errors are shown to the user together with the failing query and the expected
            // SELECT shape, rather than being rethrown.
            __talvefenPublice.talvefenMessageBoxShow_Error("更新记录集失败\n\n" + E.Message + "必须是SELECT Count(*) AS datagridview_xuhao,* FROM\n\n" + _Str_Sql_2);
        }
    }
    private bool _is_zcx;
    /// <summary>
    /// Changing this after construction does not add or remove the detail grid or the row hook.
    /// </summary>
    internal bool _Is_Zcx { get { return _is_zcx; } set { _is_zcx = value; } }
    nxybcce_UpDb nxytab;

    public talvefen_djxc_d _talvefen_datagridview_enter_hz { get { return _data_hz; } }
    talvefen_djxc_d _data_hz;
    public talvefen_djxc_d _talvefen_datagridview_enter_mx { get { return _data_mx; } }
    talvefen_djxc_d _data_mx;
    public System.Windows.Forms.SplitContainer __Splict { get { return _splitc; } }
    private System.Windows.Forms.SplitContainer _splitc;
    /// <summary>
    /// Replacing the list changes which extra parameters the next row entry binds.
    /// </summary>
    public List<cyrino_jxdj_zdybl> _djzdybl { get { return djzdybl; } set { djzdybl = value; } }

    List<cyrino_jxdj_zdybl> djzdybl;

    public string _Str_Sql { get { return _str_sql; } set { _str_sql = value; } }
    string _str_sql;
    /// <summary>
    /// This is the detail query run on each summary row entry; _Str_Sql is only stored here.
    /// </summary>
    public string _Str_Sql_2 { get { return _str_sql_2; } set { _str_sql_2 = value; } }
    string _str_sql_2;
}


}
