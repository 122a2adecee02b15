using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// 表格下拉框: 文本框加下拉按钮, 下拉时以表格列出 DataSource, 录入的文字按 sKeyWords 列筛选表格,
    /// 双击或回车选定一行后触发 AfterSelector, 选定行的各列由 GetDataProperty 取得.
    /// </summary>
    public class talvefenComBox_DataGridView_Win : UserControl
    {
        private readonly TextBox __talvefen_text = new TextBox();
        private readonly Button __talvefen_drop = new Button();
        private readonly TextBox __talvefen_filter = new TextBox();
        private readonly DataGridView __talvefen_grid = new DataGridView();
        private readonly ToolStripDropDown __talvefen_popup = new ToolStripDropDown();
        private readonly BindingSource __talvefen_source = new BindingSource();
        private DataRowView __talvefen_row;

        public talvefenComBox_DataGridView_Win()
        {
            __talvefen_text.Dock = DockStyle.Fill;
            __talvefen_text.TextChanged += delegate { talvefen_Filter(__talvefen_text.Text); OnTextChanged(EventArgs.Empty); };
            __talvefen_text.KeyDown += talvefen_KeyDown;
            __talvefen_drop.Dock = DockStyle.Right;
            __talvefen_drop.Width = 18;
            __talvefen_drop.Text = "▼";
            __talvefen_drop.TabStop = false;
            __talvefen_drop.Click += delegate { talvefen_ShowPopup(); };
            Controls.Add(__talvefen_text);
            Controls.Add(__talvefen_drop);

            __talvefen_filter.Dock = DockStyle.Top;
            __talvefen_filter.Visible = false;
            __talvefen_filter.TextChanged += delegate { talvefen_Filter(__talvefen_filter.Text); };
            __talvefen_filter.KeyDown += talvefen_KeyDown;
            __talvefen_grid.Dock = DockStyle.Fill;
            __talvefen_grid.ReadOnly = true;
            __talvefen_grid.AllowUserToAddRows = false;
            __talvefen_grid.AllowUserToDeleteRows = false;
            __talvefen_grid.RowHeadersVisible = false;
            __talvefen_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            __talvefen_grid.MultiSelect = false;
            __talvefen_grid.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) talvefen_Select(); };
            __talvefen_grid.KeyDown += talvefen_KeyDown;
            Panel _panel = new Panel();
            _panel.Controls.Add(__talvefen_grid);
            _panel.Controls.Add(__talvefen_filter);
            ToolStripControlHost _host = new ToolStripControlHost(_panel);
            _host.Margin = Padding.Empty;
            _host.Padding = Padding.Empty;
            __talvefen_popup.Padding = Padding.Empty;
            __talvefen_popup.Items.Add(_host);

            DropDownWidth = 300;
            DropDownHeight = 200;
            NullValue = "";
            sKeyWords = "";
            sValueMember = "";
            sDisplayField = "";
            sDisplayMember = "";
            SeparatorChar = "";
            Value = "";
            Height = __talvefen_text.PreferredHeight;
        }

        #region 属性
        /// <summary>下拉的表格, 调用方可加入列</summary>
        [Browsable(false)]
        public DataGridView DataGridView
        {
            get { return __talvefen_grid; }
        }

        /// <summary>下拉表格的数据(DataTable 或 DataView); DataTable 另建视图, 筛选不影响绑定同一表的其他控件</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return __talvefen_source.DataSource; }
            set
            {
                __talvefen_source.DataSource = value is DataTable ? new DataView((DataTable)value) : value;
                __talvefen_grid.DataSource = __talvefen_source;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return __talvefen_text.Text; }
            set { __talvefen_text.Text = value; }
        }

        /// <summary>供数据绑定的文本</summary>
        [Browsable(false)]
        public string talvefen_Text
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>下拉时是否另显示筛选框(否则按文本框的文字筛选)</summary>
        public bool RowFilterVisible { get; set; }
        /// <summary>下拉表格按列宽自动定宽高</summary>
        public bool PopupGridAutoSize { get; set; }
        public int DropDownWidth { get; set; }
        public int DropDownHeight { get; set; }
        /// <summary>与 ComboBox 同名的设计器设置, 只保存不使用</summary>
        public bool FormattingEnabled { get; set; }
        /// <summary>未选定行或列值为空时 GetDataProperty 返回的值</summary>
        public string NullValue { get; set; }
        /// <summary>筛选的列名, 多列以 SeparatorChar 分隔</summary>
        public string sKeyWords { get; set; }
        public string SeparatorChar { get; set; }
        /// <summary>选定行后写入 Text 的列名</summary>
        public string sDisplayMember { get; set; }
        /// <summary>选定行后写入 Value 的列名</summary>
        public string sDisplayField { get; set; }
        /// <summary>选定的值(调用方在 AfterSelector 中设置)</summary>
        public string sValueMember { get; set; }
        public string Value { get; set; }

        /// <summary>选定一行之后</summary>
        public event EventHandler AfterSelector;
        #endregion

        #region 选定行
        /// <summary>
        /// 选定行中列 _column 的值; 未选定或值为空时为 NullValue
        /// </summary>
        public string GetDataProperty(string _column)
        {
            if (__talvefen_row == null || !__talvefen_row.Row.Table.Columns.Contains(_column) || __talvefen_row[_column] == DBNull.Value)
                return NullValue;
            return __talvefen_row[_column].ToString();
        }

        void talvefen_Select()
        {
            __talvefen_row = __talvefen_grid.CurrentRow == null ? null : __talvefen_grid.CurrentRow.DataBoundItem as DataRowView;
            __talvefen_popup.Close();
            if (__talvefen_row == null) return;
            if (sDisplayField.Length > 0) Value = GetDataProperty(sDisplayField);
            if (sDisplayMember.Length > 0) Text = GetDataProperty(sDisplayMember);
            __talvefen_text.SelectAll();
            if (AfterSelector != null) AfterSelector(this, EventArgs.Empty);
        }
        #endregion

        #region 下拉与筛选
        void talvefen_ShowPopup()
        {
            if (__talvefen_popup.Visible) return;
            __talvefen_filter.Visible = RowFilterVisible;
            Size _size = new Size(Math.Max(DropDownWidth, Width), DropDownHeight);
            if (PopupGridAutoSize)
            {
                int _w = 2 + SystemInformation.VerticalScrollBarWidth;
                foreach (DataGridViewColumn _col in __talvefen_grid.Columns)
                    if (_col.Visible) _w += _col.Width;
                int _h = __talvefen_grid.ColumnHeadersHeight + __talvefen_grid.RowTemplate.Height * Math.Min(__talvefen_source.Count, 10) + 4;
                _size = new Size(Math.Max(_w, Width), _h + (RowFilterVisible ? __talvefen_filter.Height : 0));
            }
            __talvefen_popup.Items[0].Size = _size;
            __talvefen_popup.Show(this, new Point(0, Height));
            if (RowFilterVisible) __talvefen_filter.Focus(); else __talvefen_grid.Focus();
        }

        void talvefen_Filter(string _text)
        {
            if (!(__talvefen_source.List is DataView) || sKeyWords.Length == 0) return;
            string[] _columns = SeparatorChar.Length > 0 ? sKeyWords.Split(new string[] { SeparatorChar }, StringSplitOptions.RemoveEmptyEntries) : new string[] { sKeyWords };
            string _like = talvefen_Like(_text.Trim());
            string _filter = "";
            foreach (string _col in _columns)
            {
                if (_like.Length == 0) break;
                _filter += (_filter.Length > 0 ? " OR " : "") + "CONVERT([" + _col.Trim() + "], System.String) LIKE '%" + _like + "%'";
            }
            __talvefen_source.Filter = _filter;
        }

        /// <summary>
        /// LIKE 中的文字: 单引号加倍, 通配符放入方括号
        /// </summary>
        static string talvefen_Like(string _text)
        {
            System.Text.StringBuilder _sb = new System.Text.StringBuilder();
            foreach (char _c in _text)
            {
                if (_c == '\'') _sb.Append("''");
                else if (_c == '*' || _c == '%' || _c == '[' || _c == ']') _sb.Append('[').Append(_c).Append(']');
                else _sb.Append(_c);
            }
            return _sb.ToString();
        }

        void talvefen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && !__talvefen_popup.Visible)
            {
                talvefen_ShowPopup();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && __talvefen_popup.Visible)
            {
                talvefen_Select();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape && __talvefen_popup.Visible)
            {
                __talvefen_popup.Close();
                e.Handled = true;
            }
        }
        #endregion
    }
}
