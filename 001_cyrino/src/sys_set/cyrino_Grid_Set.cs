using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.sys_set
{
    /// <summary>
    /// 表格维护窗口：刷新、保存、关闭工具栏与一张经 nxybcce_UpDb 读写的表。
    /// 基本资料设置、字段字典、系统功能管理、用户管理、系统功能菜单设置由它派生，各自给出 SQL、关键列与列标题。
    /// </summary>
    internal partial class cyrino_Grid_Set : DockContent
    {
        #region 定义
        protected nxybcce.nxybcce_UpDb nxyUp = new nxybcce.nxybcce_UpDb();
        protected DataTable _table;
        /// <summary>
        /// 读取表格的 SQL
        /// </summary>
        protected string _sql = "";
        /// <summary>
        /// 不能为空、合起来不能重复的列
        /// </summary>
        protected string[] _key_columns = new string[0];
        /// <summary>
        /// 列名与中文标题
        /// </summary>
        protected string[,] _captions = new string[0, 0];
        #endregion

        public cyrino_Grid_Set()
        {
            InitializeComponent();
        }

        #region 读取
        private void cyrino_Grid_Set_Load(object sender, EventArgs e)
        {
            _Load_Data();
            _Mono_New_Row(dataGridView1);
        }

        /// <summary>
        /// 读取表格；新行的文字列默认为空串，数字列为 0。
        /// </summary>
        protected virtual void _Load_Data()
        {
            BindingSource _bs = nxyUp.nxytable_UP_BindingSource(_sql);
            _table = (DataTable)_bs.DataSource;
            foreach (DataColumn _c in _table.Columns)
            {
                _c.DefaultValue = _c.DataType == typeof(string) ? (object)"" : 0;
            }
            dataGridView1.DataSource = _bs;
            for (int i = 0; i < _captions.GetLength(0); i++)
            {
                dataGridView1.Columns[_captions[i, 0]].HeaderText = _captions[i, 1];
                _table.Columns[_captions[i, 0]].Caption = _captions[i, 1];
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 第一个关键列不能为空，关键列合起来不能重复；否则提示并返回 false。
        /// </summary>
        public static bool _Check_Keys(DataTable _dt, string[] _keys, string _title)
        {
            Hashtable _values = new Hashtable();
            foreach (DataRow _row in _dt.Rows)
            {
                if (_row.RowState == DataRowState.Deleted) continue;
                string _value = "";
                if (_row[_keys[0]].ToString().Trim().Length == 0)
                {
                    __talvefenPublice.talvefenMessageBoxShow(_dt.Columns[_keys[0]].Caption + "不能为空", _title, 2);
                    return false;
                }
                foreach (string _k in _keys)
                {
                    _value += _row[_k].ToString().Trim().ToLower() + "\n";
                }
                if (_values.ContainsKey(_value))
                {
                    __talvefenPublice.talvefenMessageBoxShow("重复：" + _value.Replace("\n", " "), _title, 2);
                    return false;
                }
                _values.Add(_value, null);
            }
            return true;
        }

        /// <summary>
        /// 结束表格的编辑并提交新行 (检查关键列之前)；光标停过的末尾空行去掉，不保存。
        /// </summary>
        protected static void _End_Edit(DataGridView _dgv)
        {
            _dgv.EndEdit();
            BindingSource _bs = (BindingSource)_dgv.DataSource;
            _bs.EndEdit();
            DataTable _dt = (DataTable)_bs.DataSource;
            foreach (DataRow _row in _dt.Select(null, null, DataViewRowState.Added))
            {
                if (_Is_Blank(_dgv, _row)) _dt.Rows.Remove(_row);
            }
        }

        /// <summary>
        /// 空行：显示的列都是默认值。
        /// </summary>
        private static bool _Is_Blank(DataGridView _dgv, DataRow _row)
        {
            foreach (DataGridViewColumn _c in _dgv.Columns)
            {
                if (_c.Visible && _row.Table.Columns.Contains(_c.DataPropertyName) && !Equals(_row[_c.DataPropertyName], _row.Table.Columns[_c.DataPropertyName].DefaultValue)) return false;
            }
            return true;
        }

        /// <summary>
        /// Mono 的表格在光标进入绑定表的新行时就向表加入一行 (AddNew)，并仍把它当作新行：第一格编辑结束时光标被移到又一个新行，
        /// 加入那一行时撤销了录入的行并删去光标所在的行 (ArgumentOutOfRangeException)，录入丢失。
        /// 所以在 Mono 上表格不用新行：表末尾留一行空行 (保存时去掉)，在它上面录入后再加一行空行。
        /// Mono 的 Tab 从最后一个显示的列移到其后隐藏的列时光标丢失：隐藏的列排到最前。
        /// </summary>
        protected static void _Mono_New_Row(DataGridView _dgv)
        {
            if (!talvefenDataGridView_Enter.talvefen_Mono) return;
            _dgv.AllowUserToAddRows = false;
            foreach (DataGridViewColumn _c in _dgv.Columns)
            {
                if (!_c.Visible) _c.DisplayIndex = 0;
            }
            _dgv.CellEndEdit -= _Mono_CellEndEdit;
            _dgv.CellEndEdit += _Mono_CellEndEdit;
            BindingSource _bs = (BindingSource)_dgv.DataSource;
            DataTable _dt = (DataTable)_bs.DataSource;
            if (_bs.Count == 0 || !_Is_Blank(_dgv, ((DataRowView)_bs[_bs.Count - 1]).Row)) _dt.Rows.Add(_dt.NewRow());
        }

        private static void _Mono_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            _Mono_New_Row((DataGridView)sender);
        }

        /// <summary>
        /// 检查关键列后保存表格的修改，成功返回 true。
        /// </summary>
        public virtual bool _Save()
        {
            _End_Edit(dataGridView1);
            if (!_Check_Keys(_table, _key_columns, Text)) return false;
            string _r = nxyUp.nxyDbUpdate_BindingSource();
            if (_r != "ok")
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(_r, Text);
                return false;
            }
            _Mono_New_Row(dataGridView1);
            __talvefenPublice.talvefenMessageBoxShow("保存成功", Text);
            return true;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _Load_Data();
            _Mono_New_Row(dataGridView1);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _Save();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
