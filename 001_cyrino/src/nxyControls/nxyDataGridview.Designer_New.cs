/*
 * Builds the grid's columns from a field-configuration table and binds the grid to a DataTable.
 * The main overload adds a fixed "Del" column, then adds a hidden column for each data-source
 * column the grid lacks. It then applies each configuration row to a matching grid column, or
 * creates that column and a matching typed data column. Next it turns total formulas into
 * DataColumn expressions, collects validated columns into `_yz_sort` and `_yz_soft_arry`, binds
 * the table, stores it in `_nxytab_crkmx` and subscribes the grid event handlers. The
 * three-argument overload only adds data columns and binds.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.CompilerServices;

namespace cyrino.talvefenControls
{
    internal partial class talvefenDataGridview_New : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Configuration rows are read by fixed column names ("nxy_Mc", "nxy_Cap", "nxy_Isxs" and
        /// so on), so `tab_Ddbind` must contain all of them. Columns are set up before `DataSource`
        /// is assigned, and handlers are attached last. Each call subscribes the handlers again and
        /// does not remove earlier subscriptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nxyDataGridView_ZD_Bind_FieldList(System.Data.DataTable tab_Ddbind, System.Data.DataTable nxy_DataSource)
        {
            // The Contains check means repeated calls add the "Del" column only once; DisplayIndex
            // 0 places it first.
            if (!talvefenDataGridView_Enter1.Columns.Contains("Del"))
            {
                talvefenDataGridViewTextBoxColumn yz_del = new talvefenDataGridViewTextBoxColumn();
                yz_del.Name = "Del";
                yz_del.HeaderText = "删";
                yz_del.ReadOnly = true;
                yz_del.DataPropertyName = "Del";
                yz_del.Width = 60;
                yz_del.SortMode = DataGridViewColumnSortMode.NotSortable;
                yz_del.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                yz_del.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                yz_del.DisplayIndex = 0;
                talvefenDataGridView_Enter1.Columns.Add(yz_del);
                yz_del.Visible = true;
            }
            // Every data-source column gets a grid column, hidden by default. Only columns named
            // in the configuration table below are made visible.
            for (int i = 0; i < nxy_DataSource.Columns.Count; i++)
            {
                string ls_Columnname = nxy_DataSource.Columns[i].ColumnName;
                if (!talvefenDataGridView_Enter1.Columns.Contains(ls_Columnname))
                {
                    talvefenDataGridViewTextBoxColumn tab_case_col = new talvefenDataGridViewTextBoxColumn();
                    tab_case_col.Name = ls_Columnname;
                    tab_case_col.HeaderText = ls_Columnname;
                    tab_case_col.DataPropertyName = ls_Columnname;
                    tab_case_col.Visible = false;
                    tab_case_col._Type = talvefenConvert_.talvefenSqlTypeString2SqlType(nxy_DataSource.Columns[i].DataType);
                    // `MaxLength` is -1 for columns with no limit, so `MaxInputLength` is only set
                    // when a positive length is known.
                    tab_case_col._Zd_Dk = nxy_DataSource.Columns[i].MaxLength;
                    if (nxy_DataSource.Columns[i].MaxLength > 0)
                        tab_case_col.MaxInputLength = nxy_DataSource.Columns[i].MaxLength;
                    talvefenDataGridView_Enter1.Columns.Add(tab_case_col);
                }
            }
            for (int i = 0; i < tab_Ddbind.Rows.Count; i++)
            {
                // `nxy_Mc` is the field name that links a configuration row to a grid column and a
                // data-source column.
                string ls_ZD = tab_Ddbind.Rows[i]["nxy_Mc"].ToString().Trim();
                if (talvefenDataGridView_Enter1.Columns.Contains(ls_ZD))
                {
                    talvefenDataGridViewTextBoxColumn tab_case_col = talvefenDataGridView_Enter1.Columns[ls_ZD] as talvefenDataGridViewTextBoxColumn;
                    tab_case_col.HeaderText = tab_Ddbind.Rows[i]["nxy_Cap"].ToString().Trim();
                    tab_case_col.Visible = talvefenConvert_.talvefen_bool(tab_Ddbind.Rows[i]["nxy_Isxs"]);
                    // Editability in the configuration is the inverse of ReadOnly, so a true
                    // "nxy_Editalbe" makes the column writable.
                    tab_case_col.ReadOnly = !talvefenConvert_.talvefen_bool(tab_Ddbind.Rows[i]["nxy_Editalbe"]);
                    tab_case_col.Width = talvefenConvert_.talvefen_bool_int(tab_Ddbind.Rows[i]["nxy_ColWidth"]);
                    // A sort flag of 0 disables sorting; any other value leaves the column's
                    // existing SortMode as it is.
                    if (talvefenConvert_.talvefen_bool_int(tab_Ddbind.Rows[i]["nxy_IsSort"]) == 0)
                    {
                        tab_case_col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    tab_case_col._hsMc = tab_Ddbind.Rows[i]["nxy_CrkKpdz"].ToString().Trim();
                    tab_case_col._bdsLr = tab_Ddbind.Rows[i]["nxy_Jsgs"].ToString().Trim();
                    tab_case_col._zd_JdQx_ds = tab_Ddbind.Rows[i]["nxy_JdQx"].ToString().Trim();
                    tab_case_col._talvefenSum = tab_Ddbind.Rows[i]["nxy_Total"].ToString().Trim();
                    tab_case_col._Is_Yz = talvefenConvert_.talvefen_bool_int(tab_Ddbind.Rows[i]["nxy_IsYz"]);
                    tab_case_col._Yzbds = tab_Ddbind.Rows[i]["nxy_YzBds"].ToString().Trim();
                    tab_case_col._Yz_mess = tab_Ddbind.Rows[i]["nxy_YzMess"].ToString().Trim();
                    tab_case_col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // The codes L, M and R select left, centre and right alignment. Any other
                    // value, including an empty one, falls back to left.
                    switch (tab_Ddbind.Rows[i]["nxy_Align"].ToString().Trim())
                    {
                        case "L":
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                        case "M":
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        case "R":
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        default:
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                    }
                    tab_case_col.DisplayIndex = talvefenConvert_.talvefen_bool_int(tab_Ddbind.Rows[i]["nxy_ColIndex"]);
                    // If the grid column already exists but the data source lacks the field, the
                    // field is added through `Add(string)`, which creates a string-typed column.
                    if (!nxy_DataSource.Columns.Contains(ls_ZD))
                    {
                        nxy_DataSource.Columns.Add(ls_ZD);
                    }
                }
                else
                {
                    // No grid column has this name yet, so one is created from the configuration
                    // row alone and marked `_isBind = false`.
                    talvefenDataGridViewTextBoxColumn tab_case_col = new talvefenDataGridViewTextBoxColumn();
                    tab_case_col.Name = tab_Ddbind.Rows[i]["nxy_Mc"].ToString().Trim();
                    tab_case_col.DataPropertyName = tab_Ddbind.Rows[i]["nxy_Mc"].ToString().Trim();
                    tab_case_col.HeaderText = tab_Ddbind.Rows[i]["nxy_Cap"].ToString().Trim();
                    tab_case_col.Visible = talvefenConvert_.talvefen_bool(tab_Ddbind.Rows[i]["nxy_Isxs"]);
                    tab_case_col.ReadOnly = !talvefenConvert_.talvefen_bool(tab_Ddbind.Rows[i]["nxy_Editalbe"]);
                    tab_case_col.Width = talvefenConvert_.talvefen_bool_int(tab_Ddbind.Rows[i]["nxy_ColWidth"]);
                    if (talvefenConvert_.talvefen_bool_int(tab_Ddbind.Rows[i]["nxy_IsSort"]) == 0)
                    {
                        tab_case_col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    tab_case_col._hsMc = tab_Ddbind.Rows[i]["nxy_CrkKpdz"].ToString().Trim();
                    tab_case_col._bdsLr = tab_Ddbind.Rows[i]["nxy_Jsgs"].ToString().Trim();
                    tab_case_col._zd_JdQx_ds = tab_Ddbind.Rows[i]["nxy_JdQx"].ToString().Trim();
                    tab_case_col._talvefenSum = tab_Ddbind.Rows[i]["nxy_Total"].ToString().Trim();
                    tab_case_col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    tab_case_col._Is_Yz = talvefenConvert_.talvefen_bool_int(tab_Ddbind.Rows[i]["nxy_IsYz"]);
                    tab_case_col._Yzbds = tab_Ddbind.Rows[i]["nxy_YzBds"].ToString().Trim();
                    tab_case_col._Yz_mess = tab_Ddbind.Rows[i]["nxy_YzMess"].ToString().Trim();
                    switch (tab_Ddbind.Rows[i]["nxy_Align"].ToString().Trim())
                    {
                        case "L":
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                        case "M":
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        case "R":
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        default:
                            tab_case_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                    }
                    // This branch reads the display index with `Convert.ToInt32`, while the other
                    // branch uses `talvefen_bool_int`.
                    tab_case_col.DisplayIndex = System.Convert.ToInt32(tab_Ddbind.Rows[i]["nxy_ColIndex"]);
                    tab_case_col._isBind = false;
                    talvefenDataGridView_Enter1.Columns.Add(tab_case_col);
                    // The data type comes from the "nxy_Lx" text: it is mapped to a SQL type and
                    // then to a C# type. This lets computed expressions and totals work on typed
                    // values.
                    nxy_DataSource.Columns.Add(tab_Ddbind.Rows[i]["nxy_Mc"].ToString().Trim(), talvefenConvert_.talvefenSqlType2CsharpType(talvefenConvert_.talvefenSqlTypeString2SqlType(tab_Ddbind.Rows[i]["nxy_Lx"].ToString().Trim())));
                }
            }


            //修改小计功能
            foreach (talvefenDataGridViewTextBoxColumn yz_obj in talvefenDataGridView_Enter1.Columns)
            {
                if (yz_obj._talvefenSum.Trim().Length > 0)
                {
                    // A non-empty total formula becomes the DataColumn's `Expression`, so the data
                    // source computes the value and the column becomes read-only. The data source
                    // must hold a column with the grid column's name. The "TotalRow" tag marks
                    // these columns; clearing the tag on the others removes marks left by an
                    // earlier pass.
                    nxy_DataSource.Columns[yz_obj.Name].Expression = yz_obj._talvefenSum;
                    yz_obj.Tag = "TotalRow";
                }
                else
                {
                    yz_obj.Tag = null;
                }

                // Columns flagged for validation are keyed by DisplayIndex and mapped to their
                // column Index. If two such columns share a DisplayIndex, only the first one found
                // is kept.
                if (yz_obj._Is_Yz == 1)
                    if (!_yz_sort.ContainsKey(yz_obj.DisplayIndex))
                        _yz_sort.Add(yz_obj.DisplayIndex, yz_obj.Index);

            }
            // Sorting the keys gives validation order by on-screen position. For example, flagged
            // columns at display indexes 5 and 2 produce [2, 5].
            _yz_soft_arry = new ArrayList(_yz_sort.Keys);
            _yz_soft_arry.Sort();

            // Automatic column generation is turned off before binding. Otherwise, assigning
            // `DataSource` would create extra grid columns for data columns.
            talvefenDataGridView_Enter1.AutoGenerateColumns = false;
            talvefenDataGridView_Enter1.DataSource = nxy_DataSource;
            _nxytab_crkmx = nxy_DataSource;

            // Row post-validation runs once by hand, with null sender and args, after binding. The
            // handler must therefore accept null arguments.
            talvefenDataGridView_Enter1_RowValidated(null, null);

            // Handlers are attached after binding, so value changes made during setup do not reach
            // them.
            talvefenDataGridView_Enter1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_talvefen_CellValueChanged);
            talvefenDataGridView_Enter1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.talvefenDataGridView_Enter1_KeyUp);
            talvefenDataGridView_Enter1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.talvefenDataGridView_Enter1_PreviewKeyDown);
            talvefenDataGridView_Enter1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.talvefenDataGridView_Enter1_RowsRemoved);
            talvefenDataGridView_Enter1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.talvefenDataGridView_Enter1_UserAddedRow);
            // Row validation handlers are wired only when `_is_mx` is set.
            if (_is_mx)
            {
                talvefenDataGridView_Enter1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_RowValidated);
                talvefenDataGridView_Enter1.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.talvefenDataGridView_Enter1_RowValidating);
            }
        }

        /// <summary>
        /// Clears `_is_need_Validating` when focus leaves the grid, so later validation logic that
        /// checks this flag sees it as not needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nxyDataGridView_Enter1_Leave(object sender, EventArgs e)
        {
            this._is_need_Validating = false;
        }

        /// <summary>
        /// Makes sure the data source has a column for each configured field name, adding missing
        /// ones as string columns. It then binds the grid with automatic column generation off and
        /// stores the table in `_nxytab_crkmx`. It does not configure grid columns, totals,
        /// validation order or event handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nxyDataGridView_ZD_Bind_FieldList(System.Data.DataTable tab_Ddbind, System.Data.DataTable nxy_DataSource, bool lx)
        {
            foreach (DataRow row in tab_Ddbind.Rows)
            {
                string dg_name = row["nxy_Mc"].ToString().Trim();
                if (!nxy_DataSource.Columns.Contains(dg_name))
                {
                    nxy_DataSource.Columns.Add(dg_name);
                }
            }

            // `AutoGenerateColumns` is set to false before `DataSource` for the same reason as in
            // the main overload.
            talvefenDataGridView_Enter1.AutoGenerateColumns = false;
            talvefenDataGridView_Enter1.DataSource = nxy_DataSource;
            _nxytab_crkmx = nxy_DataSource;
        }
    }
}
