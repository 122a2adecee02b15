/*
 * Loads a saved voucher into one DataSet and binds it to the grid. One batched query fetches the
 * header and, when lines are shown, the lines too. The lines table is then given default values,
 * an auto-increment table_xh seeded above the stored maximum, and computed sum columns. The header
 * goes into a fresh BindingSource for the header bindings. Other methods build grid columns from a
 * field-list table, run a caller's lines query, and handle the context menu, row deletion and
 * renumbering after a user adds a row. Row-changing handlers end by calling ____talvefen_hj, and
 * loading or binding failures are shown in a message box, not thrown to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace cyrino.talvefenControls
{
    internal partial class talvefenDataGridview_New:System.Windows.Forms.UserControl
    {
        /// <summary>
        /// ___djbh selects the stored header and lines. ___xgdjbh only becomes the xgdjbh default
        /// for new lines. Calling this again replaces nxyda_edit, nxyds_edit and _dj_hz_tab with
        /// new objects.
        /// </summary>
        public void talvefenDataBind_edit(string ___xgdjbh, string ___djbh)
        {
            string ___str;
            long ___maxid;
            try
            {
                // With lines, two SELECT statements go in one batch separated by a newline. Fill
                // then returns the header as Tables[0] and the lines as Tables[1]; without lines
                // there is only Tables[0].
                if (_is_mx == true)
                {
                    ___str = "SELECT     * FROM   " + talvefen_table_hz + "  WHERE     (djbh =@djbh) ";
                    ___str += Environment.NewLine;
                    string okm = ___str;
                    ___str = okm + "SELECT     * FROM   " + talvefen_table_mx + "  WHERE     (djbh =@djbh) ";
                }
                else
                {
                    ___str = "SELECT     * FROM   " + talvefen_table_hz + "   WHERE     (djbh =@djbh) ";
                }

                nxyda_edit = new SqlDataAdapter(___str, this.nxytab.nxyconn);
                // The one @djbh parameter serves both statements in the batch. A null number is
                // sent as an empty string, which matches no stored djbh but still yields empty
                // tables with their columns.
                nxyda_edit.SelectCommand.Parameters.AddWithValue("@djbh", ___djbh ?? "");
                nxyds_edit = new DataSet();
                nxyda_edit.Fill(nxyds_edit);
                // Tables are renamed right after Fill, because every later step looks them up as
                // djhz_edit and djmx_edit.
                nxyds_edit.Tables[0].TableName = "djhz_edit";
                if (_is_mx == true)
                {
                    // The highest stored table_xh seeds table_xh, so a document whose highest saved
                    // table_xh is 5 gives new rows 6, 7, ... in this session, and new values do not
                    // repeat stored ones under the Unique constraint below.
                    ___maxid = System.Convert.ToInt64(this.nxytab.nxytable("SELECT  ISNULL(MAX(table_xh), 0) FROM   " + talvefen_table_mx + "  WHERE     (djbh =@djbh) ", new SqlParameter[] { new SqlParameter("@djbh", ___djbh ?? "") }).Rows[0][0]);

                    nxyds_edit.Tables[1].TableName = "djmx_edit";
                    // The key spans djbh, table_xh and mxid together. Adding a line whose three
                    // values all repeat an existing line throws a ConstraintException.
                    nxyds_edit.Tables["djmx_edit"].PrimaryKey = new DataColumn[] { nxyds_edit.Tables["djmx_edit"].Columns["djbh"], nxyds_edit.Tables["djmx_edit"].Columns["table_xh"], nxyds_edit.Tables["djmx_edit"].Columns["mxid"] };
                    nxyds_edit.Tables["djmx_edit"].Columns["xgdjbh"].DefaultValue = ___xgdjbh;
                    // This default is overwritten by the assignment to ___djbh a few lines below,
                    // so new lines end up with djbh = ___djbh.
                    nxyds_edit.Tables["djmx_edit"].Columns["djbh"].DefaultValue = ___xgdjbh;
                    nxyds_edit.Tables["djmx_edit"].Columns["ck_shl"].DefaultValue = 0;
                    nxyds_edit.Tables["djmx_edit"].Columns["wc_shl"].DefaultValue = 0;
                    nxyds_edit.Tables["djmx_edit"].Columns["rk_shl"].DefaultValue = 0;

                    // These optional columns get defaults only when the lines query returned them,
                    // so tables without them load without a missing-column error.
                    if (nxyds_edit.Tables["djmx_edit"].Columns.Contains("bzsl") == true) { nxyds_edit.Tables["djmx_edit"].Columns["bzsl"].DefaultValue = 0; }
                    if (nxyds_edit.Tables["djmx_edit"].Columns.Contains("ck_bzsl") == true) { nxyds_edit.Tables["djmx_edit"].Columns["ck_bzsl"].DefaultValue = 0; }
                    if (nxyds_edit.Tables["djmx_edit"].Columns.Contains("rk_bzsl") == true) { nxyds_edit.Tables["djmx_edit"].Columns["rk_bzsl"].DefaultValue = 0; }

                    // This is the djbh default that stays in force: new lines get the voucher's
                    // own number, while xgdjbh keeps ___xgdjbh.
                    nxyds_edit.Tables["djmx_edit"].Columns["djbh"].DefaultValue = ___djbh;
                    nxyds_edit.Tables["djmx_edit"].Columns["is_zk"].DefaultValue = "1";
                    if (nxyds_edit.Tables["djmx_edit"].Columns.Contains("bzxs") == true) { nxyds_edit.Tables["djmx_edit"].Columns["bzxs"].DefaultValue = "1"; }
                    nxyds_edit.Tables["djmx_edit"].Columns["table_xh"].AutoIncrement = true;
                    nxyds_edit.Tables["djmx_edit"].Columns["table_xh"].AutoIncrementSeed = ___maxid+ 1;
                    nxyds_edit.Tables["djmx_edit"].Columns["table_xh"].Unique = true;


                    if (nxyds_edit.Tables["djmx_edit"].Columns.Contains("data_type") == true) { nxyds_edit.Tables["djmx_edit"].Columns["data_type"].DefaultValue = 0; }
                    if (nxyds_edit.Tables["djmx_edit"].Columns.Contains("yjid") == true) { nxyds_edit.Tables["djmx_edit"].Columns["yjid"].DefaultValue = ""; }
                    if (nxyds_edit.Tables["djmx_edit"].Columns.Contains("yjbh") == true) { nxyds_edit.Tables["djmx_edit"].Columns["yjbh"].DefaultValue = ""; }

                    // Every grid column is cast to talvefenDataGridViewTextBoxColumn, so a column
                    // of any other type throws here and the whole load ends in the catch below. A
                    // column with a non-empty _talvefenSum becomes a computed DataColumn; one the
                    // lines table does not have is added first, as the new voucher's binding does.
                    foreach (object dg in talvefenDataGridView_Enter1.Columns)
                    {
                        talvefenDataGridViewTextBoxColumn dgv = ((talvefenDataGridViewTextBoxColumn)dg);
                        // A sum column missing from the table is added as a plain string column
                        // first; its type comes from the expression set next.
                        if (dgv._talvefenSum.Length > 0 && !nxyds_edit.Tables["djmx_edit"].Columns.Contains(dgv.Name)) nxyds_edit.Tables["djmx_edit"].Columns.Add(dgv.Name);
                        if (dgv._talvefenSum.Length > 0) { nxyds_edit.Tables["djmx_edit"].Columns[dgv.Name].Expression = dgv._talvefenSum; }

                    }




                    // The grid is bound only after defaults, the seed and expression columns are
                    // set, so it shows the computed columns from the start.
                    talvefenDataGridView_Enter1.DataSource = nxyds_edit.Tables["djmx_edit"];

                }




                // _dj_hz_tab must point at the header table before nxydjhz_databindings_edit runs,
                // since that call follows it here.
                _dj_hz_tab = new BindingSource();
                _dj_hz_tab.DataSource = nxyds_edit.Tables["djhz_edit"];


                nxydjhz_databindings_edit();
            }
            catch (Exception ex)
            {
                // Any failure lands here, including a failed cast of a grid column. nxyds_edit and
                // nxyda_edit may already hold the new objects when the message appears.
                MessageBox.Show("出现异常" + ex.ToString() + " 错误方法:" + ex.TargetSite.ToString() + "  错误对象:" + ex.Source, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Nothing runs unless _is_mx is true; only the djmx query text and _sqlparamt_cs are used,
        /// and djhz is not read.
        /// </summary>
        public void talvefenDataBind_djzx(string djhz, string djmx, SqlParameter[] _sqlparamt_cs)
        {
            DataTable nxytable;
            Exception ex;
            try
            {
                if (_is_mx == true)
                {
                    try
                    {
                        // An empty parameter array runs the query without parameters. A null array
                        // throws here and is rewrapped with the SQL text like any query error,
                        // then shown by the outer catch.
                        if (_sqlparamt_cs.Length > 0)
                        {
                            nxytable = nxytab.nxytable(djmx, _sqlparamt_cs);
                        }
                        else
                        {
                            nxytable = nxytab.nxytable(djmx);
                        }

                    }
                    catch (Exception nxyx)
                    { ex = nxyx; throw new System.Exception("请检查SQL语句" + ex.Message + "  " + djmx); }






                    // The grid is configured from nxytab_字段表 and the returned table before that
                    // table's defaults are set below.
                    this.nxyDataGridView_ZD_Bind_FieldList(nxytab_字段表, nxytable);

                    // __djbh takes the current nxyis_zx value rather than a voucher number.
                    __djbh = nxyis_zx;
                    // The query must return ck_shl, wc_shl, rk_shl and is_zk. If one is missing,
                    // the column indexer gives null, the assignment throws, and the outer catch
                    // reports it.
                    nxytable.Columns["ck_shl"].DefaultValue = 0;
                    nxytable.Columns["wc_shl"].DefaultValue = 0;
                    nxytable.Columns["rk_shl"].DefaultValue = 0;
                    nxytable.Columns["is_zk"].DefaultValue = "1";
                    ____talvefen_hj();



                }



            }
            catch (System.Exception ex1)
            {
                ex = ex1;
                MessageBox.Show("出现异常" + ex.ToString() + " 错误方法:" + ex.TargetSite.ToString() + "  错误对象:" + ex.Source, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Only disables add and delete. Opening the menu later can re-enable delete, but never
        /// add.
        /// </summary>
        public void _talvefen_dj_yj_menu()
        {
            this.添加空行ToolStripMenuItem.Enabled = false;
            this.删除此行ToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// Each field-list row needs field_Name, field_desc, is_view, view_width, sort_type and
        /// sort_xh. Names are trimmed, so " sl " matches column "sl". A DBNull is_view fails the
        /// bool cast and ends the loop, though earlier rows stay applied.
        /// </summary>
        public void talvefenDataGridView_ZD_Bind(DataTable tab_Ddbind)
        {
            try
            {
                // The read-only 行号 column is added once, so repeated calls do not duplicate it.
                // UserAddedRow writes row numbers into it.
                if (!this.talvefenDataGridView_Enter1.Columns.Contains("行号"))
                {
                    DataGridViewTextBoxColumn col_xh = new DataGridViewTextBoxColumn();
                    col_xh.Name = "行号";
                    col_xh.HeaderText = "序号";
                    col_xh.ReadOnly = true;
                    col_xh.DataPropertyName = "行号";
                    col_xh.Width = 60;

                    col_xh.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col_xh.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col_xh.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col_xh.DisplayIndex = 0;
                    this.talvefenDataGridView_Enter1.Columns.Add(col_xh);
                    col_xh.Visible = true;
                }
                for (int intc = 0; intc < tab_Ddbind.Rows.Count; intc++)
                {
                    string fieldname = tab_Ddbind.Rows[intc]["field_Name"].ToString().Trim();
                    if (talvefenDataGridView_Enter1.Columns.Contains(fieldname))
                    {
                        talvefenDataGridView_Enter1.Columns[fieldname].HeaderText = tab_Ddbind.Rows[intc]["field_desc"].ToString().Trim();
                        talvefenDataGridView_Enter1.Columns[fieldname].Visible = (bool)tab_Ddbind.Rows[intc]["is_view"];
                        talvefenDataGridView_Enter1.Columns[fieldname].Width = System.Convert.ToInt32(tab_Ddbind.Rows[intc]["view_width"]);
                        // sort_type is honoured only for columns that already exist; new columns
                        // keep the default sort mode.
                        if (System.Convert.ToInt32(tab_Ddbind.Rows[intc]["sort_type"]) == 0)
                        {
                            talvefenDataGridView_Enter1.Columns[fieldname].SortMode = DataGridViewColumnSortMode.NotSortable;
                        }




                        talvefenDataGridView_Enter1.Columns[fieldname].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {

                        DataGridViewTextBoxColumn col_kcsl = new DataGridViewTextBoxColumn();
                        col_kcsl.Name = tab_Ddbind.Rows[intc]["field_Name"].ToString().Trim();
                        col_kcsl.DataPropertyName = tab_Ddbind.Rows[intc]["field_Name"].ToString().Trim();
                        col_kcsl.HeaderText = tab_Ddbind.Rows[intc]["field_desc"].ToString().Trim();
                        col_kcsl.Visible = (bool)tab_Ddbind.Rows[intc]["is_view"];
                        col_kcsl.Width = System.Convert.ToInt32(tab_Ddbind.Rows[intc]["view_width"]);
                        col_kcsl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        // sort_xh positions only newly created columns; existing ones keep their
                        // current display order.
                        col_kcsl.DisplayIndex = System.Convert.ToInt32(tab_Ddbind.Rows[intc]["sort_xh"]);



                        talvefenDataGridView_Enter1.Columns.Add(col_kcsl);

                    }

                }


            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }




        }

        public void 删除此行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-row placeholder cannot be deleted, and neither can anything when there
                // is no current row.
                if (talvefenDataGridView_Enter1.CurrentRow != null && talvefenDataGridView_Enter1.CurrentRow.Index != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    if (System.Windows.Forms.MessageBox.Show("是否要删除此行?", "删除提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The current row is removed, which may not be the selected one the menu
                        // checked. The totals are recomputed right after.
                        talvefenDataGridView_Enter1.Rows.Remove(this.talvefenDataGridView_Enter1.CurrentRow);
                        ____talvefen_hj();
                    }
                }



            }
            catch (System.Exception ex)
            {
                MessageBox.Show("出现异常" + ex.Message + " 错误方法:" + ex.TargetSite.ToString() + "  错误对象:" + ex.Source, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // __is_edit == 2 disables both add and delete. Otherwise only delete is toggled, and
            // add keeps whatever state it already had, including being disabled by
            // _talvefen_dj_yj_menu.
            if (__is_edit != 2)
            {
                // Delete is enabled only when the grid has rows, at least one is selected, and
                // nxyis_zx is "0".
                if (this.talvefenDataGridView_Enter1.Rows.Count > 0 && talvefenDataGridView_Enter1.SelectedRows.Count > 0 && nxyis_zx == "0")
                {
                    删除此行ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    删除此行ToolStripMenuItem.Enabled = false;
                }
            }
            else
            {
                删除此行ToolStripMenuItem.Enabled = false;
                添加空行ToolStripMenuItem.Enabled = false;
            }


        }

        private void 添加空行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // __jlx records the row count, placeholder included, before focus moves.
                __jlx = talvefenDataGridView_Enter1.Rows.Count;

                    // Focus goes to the mxid cell of the last grid row. An empty grid makes the
                    // index -1 and throws, which is caught below; a grid without an mxid column
                    // throws too.
                    talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells["mxid"];






            }
            catch (System.Exception ex)
            {
                MessageBox.Show("出现异常 " + ex.Message + " 错误方法:" + ex.TargetSite.ToString() + "  错误对象:" + ex.Source, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        private void talvefenDataGridView_Enter1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void talvefenDataGridView_Enter1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            //明细自动编号

            try
            {
                // With three saved rows plus the placeholder, rows 0, 1 and 2 get 1, 2 and 3 and
                // the placeholder is skipped. The 行号 column must exist, or the cell lookup throws
                // into the catch.
                for (int intc = 0; intc < talvefenDataGridView_Enter1.Rows.Count; intc++)
                {
                    if (!talvefenDataGridView_Enter1.Rows[intc].IsNewRow)
                    {
                        talvefenDataGridView_Enter1.Rows[intc].Cells["行号"].Value = intc + 1;
                        // the print line number, as a removal renumbers it (GetDgvToTable prints numbered lines)
                        if (talvefenDataGridView_Enter1.Columns.Contains(nxycc.talvefen_DY_LINENO)) talvefenDataGridView_Enter1.Rows[intc].Cells[nxycc.talvefen_DY_LINENO].Value = intc + 1;
                    }

                }
                // Totals are recomputed after renumbering, once per added row.
                ____talvefen_hj();


            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }



        }

        /// <summary>
        /// The context-menu save just delegates to talvefen_dj_save.
        /// </summary>
        private void 保存单据AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            talvefen_dj_save();
        }









    }
}
