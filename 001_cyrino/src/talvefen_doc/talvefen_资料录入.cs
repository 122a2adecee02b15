using System;
using System.Windows.Forms;

namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 资料录入对话框：新增商品(talvefen_商品资料维护_添加)、新增与修改往来单位(talvefen_客户档案维护_添加_ADD、_添加)、
    /// 账务设置(fi_sys)和新建工程(cyrino_create_pro)共用。
    /// 按列名与标题生成输入框，保存成功后 DialogResult 为 OK。
    /// </summary>
    internal abstract partial class talvefen_资料录入 : Form
    {
        protected nxybcce.nxydll nxytab = new nxybcce.nxydll();
        readonly string[,] _fields;

        /// <param name="_text">窗口标题</param>
        /// <param name="_fields">列名与标题</param>
        /// <param name="_combos">以下拉框输入的列</param>
        protected talvefen_资料录入(string _text, string[,] _fields, params string[] _combos)
        {
            InitializeComponent();
            this.Text = _text;
            this._fields = _fields;
            for (int i = 0; i < _fields.GetLength(0); i++)
            {
                Control _box = Array.IndexOf(_combos, _fields[i, 0]) >= 0 ? (Control)new ComboBox() : new TextBox();
                _box.Name = _fields[i, 0];
                _box.Width = 200;
                _Add(_fields[i, 1], _box);
            }
        }

        /// <summary>
        /// 加一行：标题和输入框
        /// </summary>
        protected void _Add(string _text, Control _box)
        {
            int _row = tableLayoutPanel1.Controls.Count / 2;
            tableLayoutPanel1.Controls.Add(new Label() { Text = _text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, _row);
            tableLayoutPanel1.Controls.Add(_box, 1, _row);
        }

        /// <summary>
        /// 输入框
        /// </summary>
        protected Control this[string _name]
        {
            get { return tableLayoutPanel1.Controls[_name]; }
        }

        /// <summary>
        /// 把全部输入作为参数插入 _table；_names、_values 为另加的列和值。
        /// </summary>
        protected bool _Insert(string _table, cyrino_SqlParameter _cs, string _names, string _values)
        {
            for (int i = 0; i < _fields.GetLength(0); i++)
            {
                _names += "," + _fields[i, 0];
                _values += ",@" + _fields[i, 0];
                _cs._Add(_fields[i, 0], this[_fields[i, 0]].Text.Trim());
            }
            return nxytab.nxyinstr("insert into " + _table + "(" + _names + ") values (" + _values + ")", _cs._SqlParameter()) == "ok";
        }

        protected abstract void _Save();

        #region 保存、取消
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                _Save();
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
