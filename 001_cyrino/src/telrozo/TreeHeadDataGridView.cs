using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// 多层表头表格: HeadSource 的节点树画在列标题中, 叶节点依次对应各列, 上层节点横跨其下各列.
    /// ColumnDeep 为表头层数, 每层高度为 ColumnHeadersHeight / ColumnDeep.
    /// </summary>
    class TreeHeadDataGridView : DataGridView
    {
        readonly TreeNode __talvefen_root = new TreeNode();

        public TreeHeadDataGridView(IContainer container)
        {
            container.Add(this);
            ColumnDeep = 1;
        }

        #region 表头设置
        /// <summary>表头节点</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeNodeCollection HeadSource
        {
            get { return __talvefen_root.Nodes; }
        }

        /// <summary>表头层数</summary>
        [DefaultValue(1)]
        public int ColumnDeep { get; set; }
        #endregion

        #region 画表头
        List<TreeNode> talvefen_Leaves()
        {
            List<TreeNode> _leaves = new List<TreeNode>();
            talvefen_Leaves(__talvefen_root.Nodes, _leaves);
            return _leaves;
        }

        static void talvefen_Leaves(TreeNodeCollection _nodes, List<TreeNode> _leaves)
        {
            foreach (TreeNode _node in _nodes)
            {
                if (_node.Nodes.Count == 0) _leaves.Add(_node);
                else talvefen_Leaves(_node.Nodes, _leaves);
            }
        }

        /// <summary>
        /// 节点横跨的各列在屏幕上的左右范围
        /// </summary>
        Rectangle talvefen_Span(TreeNode _node, List<TreeNode> _leaves)
        {
            Rectangle _span = Rectangle.Empty;
            for (int i = 0; i < _leaves.Count && i < Columns.Count; i++)
            {
                TreeNode _up = _leaves[i];
                while (_up != null && _up != _node) _up = _up.Parent;
                if (_up == null || !Columns[i].Visible) continue;
                Rectangle _col = GetColumnDisplayRectangle(i, false);
                if (_col.Width == 0) continue;
                _span = _span.IsEmpty ? _col : Rectangle.Union(_span, _col);
            }
            return _span;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            List<TreeNode> _leaves = e.RowIndex == -1 && e.ColumnIndex >= 0 && ColumnDeep > 0 ? talvefen_Leaves() : null;
            if (_leaves == null || e.ColumnIndex >= _leaves.Count)
            {
                base.OnCellPainting(e);
                return;
            }
            e.PaintBackground(e.CellBounds, false);
            int _h = e.CellBounds.Height / ColumnDeep;
            Region _clip = e.Graphics.Clip;
            e.Graphics.SetClip(e.CellBounds);
            using (Pen _line = new Pen(GridColor))
            {
                for (TreeNode _node = _leaves[e.ColumnIndex]; _node != null && _node != __talvefen_root; _node = _node.Parent)
                {
                    Rectangle _span = talvefen_Span(_node, _leaves);
                    int _top = e.CellBounds.Top + (_node.Level - 1) * _h;
                    int _bottom = _node.Nodes.Count == 0 ? e.CellBounds.Bottom : _top + _h;
                    Rectangle _r = new Rectangle(_span.Left, _top, _span.Width, _bottom - _top);
                    e.Graphics.DrawRectangle(_line, _r.Left - 1, _r.Top, _r.Width, _r.Height - 1);
                    TextRenderer.DrawText(e.Graphics, _node.Text, e.CellStyle.Font, _r, e.CellStyle.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                }
            }
            e.Graphics.Clip = _clip;
            e.Handled = true;
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Invalidate();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            Invalidate();
        }
        #endregion
    }
}
