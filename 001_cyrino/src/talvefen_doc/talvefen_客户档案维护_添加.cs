using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 修改往来单位：编辑调用方列表的当前行(__nxybinds)，每列一个输入框。
    /// 修改只进入列表的数据表，由列表的保存写入数据库；取消则撤销本次修改。
    /// </summary>
    internal class talvefen_客户档案维护_添加 : talvefen_资料录入
    {
        BindingSource _nxybinds;
        DataRow _row;
        object[] _old;
        DataRowState _state;
        public BindingSource __nxybinds
        {
            get { return _nxybinds; }
            set { _nxybinds = value; }
        }

        public talvefen_客户档案维护_添加()
            : base("修改往来单位", new string[0, 2])
        {
            this.Load += new EventHandler(talvefen_客户档案维护_添加_Load);
            this.FormClosing += new FormClosingEventHandler(talvefen_客户档案维护_添加_FormClosing);
        }

        private void talvefen_客户档案维护_添加_Load(object sender, EventArgs e)
        {
            _row = ((DataRowView)_nxybinds.Current).Row;
            _old = _row.ItemArray;
            _state = _row.RowState;
            // 列表的列名就是标题(往来档案以中文别名查询)
            foreach (DataColumn _col in ((DataTable)_nxybinds.DataSource).Columns)
            {
                TextBox _box = new TextBox() { Name = _col.ColumnName, Width = 200 };
                _box.DataBindings.Add("Text", _nxybinds, _col.ColumnName, false, DataSourceUpdateMode.OnPropertyChanged);
                _Add(_col.ColumnName, _box);
            }
        }

        protected override void _Save()
        {
            _nxybinds.EndEdit();
            this.DialogResult = DialogResult.OK;
        }

        private void talvefen_客户档案维护_添加_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK) return;
            _nxybinds.CancelEdit();
            _row.ItemArray = _old;
            // 打开前未改动的行恢复后仍算未改动，列表关闭时不再提示保存
            if (_state == DataRowState.Unchanged) _row.AcceptChanges();
        }
    }
}
