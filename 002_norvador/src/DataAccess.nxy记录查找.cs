using System;
using System.Windows.Forms;
namespace norvador
{
    partial class DataAccess
    {
        internal static class nxy记录查找
        {
            /// <summary>
            /// The resume row is shared by every grid searched, so switching grids keeps the old
            /// position.
            /// </summary>
            public static int RowCount = 0;

            public static int SetGetRow
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return RowCount; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (RowCount != value)
                    {
                        RowCount = value;
                    }
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void Find_Grid(string _FindName, DataGridView _Gr)
            {
                int rowscout = _Gr.Rows.Count;
                int cellscout = _Gr.Columns.Count;
                int nLens = _FindName.Trim().Length;
                // The search resumes at the row after the last match. Repeated calls therefore
                // step through the matches.
                for (int i = SetGetRow; i < rowscout; i++)
                {
                    for (int j = 0; j < cellscout; j++)
                    {
                        if (_Gr.Columns[j].Visible && _Gr.Rows[i].Cells[j].Value != null)
                        {
                            if (_FindName.Trim() == _Gr.Rows[i].Cells[j].Value.ToString().Trim())
                            {
                                _Gr.CurrentCell = _Gr[j, i];
                                _Gr.Rows[i].Selected = true;
                                SetGetRow = i + 1;
                                return;
                            }
                            else
                            {
                                // When a cell does not equal the search text exactly, it tries
                                // each start offset for a substring equal to the text. For
                                // example, "AB" is found in "XABY" at k = 1.
                                for (int k = 0; k < _Gr.Rows[i].Cells[j].Value.ToString().Trim().Length; k++)
                                {
                                    if (nLens > 0 && nLens <= _Gr.Rows[i].Cells[j].Value.ToString().Trim().Length - k)
                                    {
                                        if (_FindName.Trim().Substring(0, 1) == _Gr.Rows[i].Cells[j].Value.ToString().Trim().Substring(k, 1))
                                        {
                                            if (_FindName.Trim() == _Gr.Rows[i].Cells[j].Value.ToString().Trim().Substring(k, nLens))
                                            {
                                                _Gr.CurrentCell = _Gr[j, i];
                                                _Gr.Rows[i].Selected = true;
                                                SetGetRow = i + 1;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // After the last row the position wraps to 0, so the next search starts from the
                // top.
                SetGetRow = 0;
                MessageBox.Show("谢谢！ 没有查询到记录，重新查询吧。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
