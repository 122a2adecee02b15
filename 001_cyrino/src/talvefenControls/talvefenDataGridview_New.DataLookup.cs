/*
 * Looks up one auxiliary data row for a grid entry, moves the grid cursor after an entry step, and
 * opens a product ledger from the grid's context menu. _talvefen_zlhq_ picks a query by the kind
 * text hsmc. For 单据类型, 货位资料 and 货位批次 it runs a fixed stored query. For 供应商, 货位 and 其它资料 it reads a
 * SQL text from select_cyrino_zdy by the bdslr key and binds only the parameters whose
 * placeholders appear in that text. Several result rows open a picker dialog, one row is returned
 * directly, and none gives null.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    partial class talvefenDataGridview_New : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 获取资料函数
        /// </summary>
        /// <param name="hsmc">核算名称，比如：商品，往来、客户、供应商等</param>
        /// <param name="bdslr">本单输入人，能获取强到该录入人的辅助资料选择器</param>
        /// <returns></returns>
        #region 获取资料 DataRow talvefen_zlhq(string hsmc, string bdslr, string where,string spid,string hw)

        DataRow _talvefen_zlhq_(string hsmc, string bdslr, string where, string spid, string hw)
        {
            // One parameter collection is shared by all steps of a branch, and values are added to
            // it by name. A branch that looks up its definition with @BiaoZhi removes that entry
            // before binding placeholders, so the custom SQL is not sent @BiaoZhi.
            cyrino.cyrino_SqlParameter jxc_jc = new cyrino.cyrino_SqlParameter();
            // RW starts as null and is also what the outer catch returns. A failure therefore
            // yields null unless a row was already chosen before it.
            DataRow RW = null;
            try
            {
                // hsmc is matched as exact text. 商品 and any unlisted kind return null without
                // running a query.
                switch (hsmc)
                {
                    case "商品":
                        RW = null;
                        break;
                    case "单据类型":
                        // The document type list is filtered only by spid. spid is bound even when
                        // it is empty, because this branch does not check it.
                        DataTable tyBc = new DataTable();
                        jxc_jc._Add("@spid", spid);
                        tyBc = nxytab.nxytable("select_nxydj_tyBc", jxc_jc._SqlParameter());
                        // Worked cases: three rows open the picker, one row is returned with no
                        // dialog, and zero rows return null. Cancelling the picker leaves RW at
                        // its initial null.
                        if (tyBc.Rows.Count > 1)
                        {
                            cyrino.talvefen_资料获取.talvefen_获取商品资料 talvefen_tyBc = new cyrino.talvefen_资料获取.talvefen_获取商品资料();
                            talvefen_tyBc._Tab = tyBc;
                            talvefen_tyBc.ShowDialog();
                            if (talvefen_tyBc.DialogResult == DialogResult.OK)
                            {
                                RW = talvefen_tyBc._talvefenRow;
                            }
                        }
                        else if (tyBc.Rows.Count == 1)
                        {
                            RW = tyBc.Rows[0];
                        }
                        else { RW = null; }
                        break;
                    case "供应商":
                        #region 供应商
                        // Both the input key and spid must be non-empty. A null string here throws
                        // at Length and ends in the outer catch. When either one is empty, the
                        // user sees the 没有选择商品 message and null is returned.
                        if (bdslr.Length > 0 && spid.Length > 0)
                        {
                            jxc_jc._Add("@BiaoZhi", bdslr);
                            // tab_fa and tab_data are not declared in this method, so each lookup
                            // overwrites their shared values.
                            tab_fa = nxytab.nxytable("select_cyrino_zdy", jxc_jc._SqlParameter());
                            // Only the first definition row is used. It supplies the SQL text, the
                            // dialog title, the width and height, jc_SqlReader and jc_YcZd.
                            if (tab_fa.Rows.Count > 0)
                            {
                                jxc_jc._Remove("@BiaoZhi");
                                // Each parameter is bound only if its placeholder occurs in the
                                // text, and the test is a plain substring match. For example, a
                                // text containing @hwbh also satisfies the @hw test, so @hw gets
                                // bound as well.
                                string fsms = tab_fa.Rows[0]["jc_SqlString"].ToString().Trim();
                                if (fsms.Contains("@where")) jxc_jc._Add("@where", where);
                                if (fsms.Contains("@spid")) jxc_jc._Add("@spid", spid);
                                if (fsms.Contains("@hw")) jxc_jc._Add("@hw", hw);

                                // The remaining fixed placeholders take their values from
                                // talvefen_System_Publice.user_Bh and from the control's __dwbh,
                                // __bm, __ywy, __djbs and __danjlx.
                                if (fsms.Contains("@czy")) jxc_jc._Add("@czy", talvefen_System_Publice.user_Bh);
                                if (fsms.Contains("@dwbh")) jxc_jc._Add("@dwbh", __dwbh);
                                if (fsms.Contains("@bmbh")) jxc_jc._Add("@bmbh", __bm);
                                if (fsms.Contains("@ywybh")) jxc_jc._Add("@ywybh", __ywy);
                                if (fsms.Contains("@djbs")) jxc_jc._Add("@djbs", __djbs);
                                if (fsms.Contains("@danjlx")) jxc_jc._Add("@danjlx", __danjlx);
                                // _cyrino_zdybl maps a placeholder name (key) to a grid column
                                // name (value). The value is read from the current row, so
                                // CurrentRow must not be null. A null cell value throws at
                                // ToString, and the outer handler then shows the error and returns
                                // null.
                                foreach (DictionaryEntry de in _cyrino_zdybl)
                                {
                                    // A map entry whose column is absent from the grid is skipped,
                                    // so its placeholder stays unbound.
                                    if (fsms.Contains(de.Key.ToString()) && talvefenDataGridView_Enter1.Columns.Contains(de.Value.ToString()))
                                    {
                                        jxc_jc._Add(de.Key.ToString(),
                                        talvefenDataGridView_Enter1.CurrentRow.Cells[de.Value.ToString()].Value.ToString());
                                    }
                                }
                                // @BiaoZhi was removed earlier, so the collection is empty when no
                                // placeholder matched, and the text then runs without parameters.
                                // Example: a text using only @spid gives a count of one and the
                                // parameter overload. A query failure is rethrown with the key,
                                // the message and the SQL text; the outer catch shows it and
                                // returns null.
                                try
                                {
                                    if (jxc_jc.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(fsms, jxc_jc._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(fsms);
                                    }
                                }
                                catch (Exception E)
                                { throw new Exception("辅助录入人：" + bdslr + "\n错误：" + E.Message + "SQL:" + fsms); }

                                // Several rows open nxyspxz_new, configured from the definition
                                // row. jc_WiscoW and jc_Height must convert to int, or Convert
                                // throws to the outer handler.
                                if (tab_data.Rows.Count > 1)
                                {
                                    cyrino.talvefen_xz.nxyspxz_new talvefen_spsl_zx = new talvefen_xz.nxyspxz_new();
                                    talvefen_spsl_zx.talvefen_spid = tab_data;
                                    talvefen_spsl_zx.StartPosition = FormStartPosition.CenterScreen;
                                    talvefen_spsl_zx.Text = tab_fa.Rows[0]["jc_Title"].ToString();
                                    talvefen_spsl_zx.Width = Convert.ToInt32(tab_fa.Rows[0]["jc_WiscoW"]);
                                    talvefen_spsl_zx.Height = Convert.ToInt32(tab_fa.Rows[0]["jc_Height"]);
                                    talvefen_spsl_zx.talvefen_Get_JszdName = tab_fa.Rows[0]["jc_SqlReader"].ToString();
                                    // jc_YcZd is split on the nxyfg separators into a string array
                                    // before it is handed to the dialog.
                                    talvefen_spsl_zx.talvefenSpYcZd = tab_fa.Rows[0]["jc_YcZd"].ToString().Split(nxyfg);

                                    talvefen_spsl_zx.ShowDialog();
                                    // Only an OK result returns the dialog's row. Closing the
                                    // dialog any other way returns null.
                                    if (talvefen_spsl_zx.DialogResult == DialogResult.OK)
                                    {
                                        RW = talvefen_spsl_zx._talvefenRow;
                                    }
                                    else
                                    {
                                        RW = null;
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    // A single result row is returned without asking the user.
                                    RW = tab_data.Rows[0];
                                }
                                else
                                {
                                    RW = null;
                                }
                            }
                            else
                            {
                                // A missing definition only shows a message, and RW stays null.
                                nxytab.talvefenMessageBoxShow("请联系售后录入辅助录入员:“" + bdslr + "”的自定义辅助资料选择器");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("没有选择商品");
                        }
                        break;
                        #endregion
                    case "货位":
                        #region 货位
                        // Same steps as the 供应商 branch, except hw must be non-empty instead of
                        // spid. The empty case still shows the 没有选择商品 message.
                        if (bdslr.Length > 0 && hw.Length > 0)
                        {
                            jxc_jc._Add("@BiaoZhi", bdslr);
                            // Like the 供应商 branch, this overwrites the shared tab_fa with the
                            // definition found for bdslr.
                            tab_fa = nxytab.nxytable("select_cyrino_zdy", jxc_jc._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                jxc_jc._Remove("@BiaoZhi");
                                string fsms = tab_fa.Rows[0]["jc_SqlString"].ToString().Trim();
                                if (fsms.Contains("@where")) jxc_jc._Add("@where", where);
                                if (fsms.Contains("@spid")) jxc_jc._Add("@spid", spid);
                                if (fsms.Contains("@hw")) jxc_jc._Add("@hw", hw);

                                if (fsms.Contains("@czy")) jxc_jc._Add("@czy", talvefen_System_Publice.user_Bh);
                                if (fsms.Contains("@dwbh")) jxc_jc._Add("@dwbh", __dwbh);
                                if (fsms.Contains("@bmbh")) jxc_jc._Add("@bmbh", __bm);
                                if (fsms.Contains("@ywybh")) jxc_jc._Add("@ywybh", __ywy);
                                if (fsms.Contains("@djbs")) jxc_jc._Add("@djbs", __djbs);
                                if (fsms.Contains("@danjlx")) jxc_jc._Add("@danjlx", __danjlx);
                                // As above, each mapped cell read needs a current row and a
                                // non-null cell value, or the exception reaches the outer catch.
                                foreach (DictionaryEntry de in _cyrino_zdybl)
                                {
                                    if (fsms.Contains(de.Key.ToString()) && talvefenDataGridView_Enter1.Columns.Contains(de.Value.ToString()))
                                    {
                                        jxc_jc._Add(de.Key.ToString(),
                                        talvefenDataGridView_Enter1.CurrentRow.Cells[de.Value.ToString()].Value.ToString());
                                    }
                                }
                                try
                                {
                                    // Same choice as above: the overload without parameters runs
                                    // only when no placeholder was bound.
                                    if (jxc_jc.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(fsms, jxc_jc._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(fsms);
                                    }
                                }
                                catch (Exception E)
                                { throw new Exception("辅助录入人：" + bdslr + "\n错误：" + E.Message + "SQL:" + fsms); }

                                // More than one row opens the same picker dialog, sized and titled
                                // from tab_fa and centered on the screen.
                                if (tab_data.Rows.Count > 1)
                                {
                                    cyrino.talvefen_xz.nxyspxz_new talvefen_spsl_zx = new talvefen_xz.nxyspxz_new();
                                    talvefen_spsl_zx.talvefen_spid = tab_data;
                                    talvefen_spsl_zx.StartPosition = FormStartPosition.CenterScreen;
                                    talvefen_spsl_zx.Text = tab_fa.Rows[0]["jc_Title"].ToString();
                                    talvefen_spsl_zx.Width = Convert.ToInt32(tab_fa.Rows[0]["jc_WiscoW"]);
                                    talvefen_spsl_zx.Height = Convert.ToInt32(tab_fa.Rows[0]["jc_Height"]);
                                    talvefen_spsl_zx.talvefen_Get_JszdName = tab_fa.Rows[0]["jc_SqlReader"].ToString();
                                    talvefen_spsl_zx.talvefenSpYcZd = tab_fa.Rows[0]["jc_YcZd"].ToString().Split(nxyfg);

                                    talvefen_spsl_zx.ShowDialog();
                                    // Only an OK result returns the picked row; any other close
                                    // gives null.
                                    if (talvefen_spsl_zx.DialogResult == DialogResult.OK)
                                    {
                                        RW = talvefen_spsl_zx._talvefenRow;
                                    }
                                    else
                                    {
                                        RW = null;
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    RW = tab_data.Rows[0];
                                }
                                else
                                {
                                    RW = null;
                                }
                            }
                            else
                            {
                                // No definition for bdslr shows a message, and null is returned.
                                nxytab.talvefenMessageBoxShow("请联系售后录入辅助录入员:“" + bdslr + "”的自定义辅助资料选择器");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("没有选择商品");
                        }
                        break;
                        #endregion 
                    case "货位资料":
                        #region 货位
                        // Runs a fixed query with no parameters and no input checks. Picking uses
                        // talvefen_获取货位资料, and cancelling leaves RW null.
                        DataTable hwzt = new DataTable();
                        hwzt = nxytab.nxytable("select_talvefen_cfhw_hz");
                        if (hwzt.Rows.Count > 1)
                        {
                            cyrino.talvefen_资料获取.talvefen_获取货位资料 ggxlhqzl = new cyrino.talvefen_资料获取.talvefen_获取货位资料();
                            ggxlhqzl._Tab = hwzt;
                            ggxlhqzl.ShowDialog();
                            if (ggxlhqzl.DialogResult == DialogResult.OK)
                            {
                                RW = ggxlhqzl._talvefenRow;
                            }
                        }
                        else if (hwzt.Rows.Count == 1)
                        {
                            RW = hwzt.Rows[0];
                        }
                        else { RW = null; }
                        break;
                        #endregion 货位
                    case "货位批次":
                        #region 货位批次
                        DataTable hwpc = new DataTable();
                        // Batches are filtered by spid, which is bound even when empty because
                        // this branch does not check it.
                        jxc_jc._Add("@spid", spid);
                        hwpc = nxytab.nxytable("select_talvefen_xzphwpc_js", jxc_jc._SqlParameter());
                        // Picking follows the same rule: more than one row opens the dialog, one
                        // row is returned directly, and none gives null.
                        if (hwpc.Rows.Count > 1)
                        {
                            cyrino.talvefen_资料获取.talvefen_获取货位批次 ggxlhqzl = new cyrino.talvefen_资料获取.talvefen_获取货位批次();
                            ggxlhqzl._Tab = hwpc;
                            ggxlhqzl.ShowDialog();
                            if (ggxlhqzl.DialogResult == DialogResult.OK)
                            {
                                RW = ggxlhqzl._talvefenRow;
                            }
                        }
                        else if (hwpc.Rows.Count == 1)
                        {
                            RW = hwpc.Rows[0];
                        }
                        else { RW = null; }
                        break;
                        #endregion
                    case "其它资料":
                        #region 自定义
                        // This branch needs only a non-empty bdslr. spid and hw are still bound
                        // when their placeholders appear, even if they are empty strings.
                        if (bdslr.Length > 0)
                        {
                            jxc_jc._Add("@BiaoZhi", bdslr);
                            tab_fa = nxytab.nxytable("select_cyrino_zdy", jxc_jc._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                jxc_jc._Remove("@BiaoZhi");
                                string fsms = tab_fa.Rows[0]["jc_SqlString"].ToString().Trim();

                                if (fsms.Contains("@where")) jxc_jc._Add("@where", where);
                                if (fsms.Contains("@spid")) jxc_jc._Add("@spid", spid);
                                if (fsms.Contains("@hw")) jxc_jc._Add("@hw", hw);

                                if (fsms.Contains("@czy")) jxc_jc._Add("@czy", talvefen_System_Publice.user_Bh);
                                if (fsms.Contains("@dwbh")) jxc_jc._Add("@dwbh", __dwbh);
                                if (fsms.Contains("@bmbh")) jxc_jc._Add("@bmbh", __bm);
                                if (fsms.Contains("@ywybh")) jxc_jc._Add("@ywybh", __ywy);
                                if (fsms.Contains("@djbs")) jxc_jc._Add("@djbs", __djbs);
                                if (fsms.Contains("@danjlx")) jxc_jc._Add("@danjlx", __danjlx);
                                // As in the other custom branches, placeholders mapped in
                                // _cyrino_zdybl are read from the current grid row.
                                foreach (DictionaryEntry de in _cyrino_zdybl)
                                {
                                    if (fsms.Contains(de.Key.ToString()) && talvefenDataGridView_Enter1.Columns.Contains(de.Value.ToString()))
                                    {
                                        jxc_jc._Add(de.Key.ToString(),
                                        talvefenDataGridView_Enter1.CurrentRow.Cells[de.Value.ToString()].Value.ToString());
                                    }
                                }
                                try
                                {
                                    // An empty collection means no placeholder matched, so the
                                    // text runs as is.
                                    if (jxc_jc.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(fsms, jxc_jc._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(fsms);
                                    }
                                }
                                catch (Exception E)
                                { throw new Exception("辅助录入人：" + bdslr + "\n错误：" + E.Message + "SQL:" + fsms); }

                                if (tab_data.Rows.Count > 1)
                                {
                                    cyrino.talvefen_xz.nxyspxz_new talvefen_spsl_zx = new talvefen_xz.nxyspxz_new();
                                    talvefen_spsl_zx.talvefen_spid = tab_data;
                                    // Unlike the 供应商 and 货位 branches, this picker is centered on
                                    // its parent instead of the screen.
                                    talvefen_spsl_zx.StartPosition = FormStartPosition.CenterParent;
                                    talvefen_spsl_zx.Text = tab_fa.Rows[0]["jc_Title"].ToString();
                                    talvefen_spsl_zx.Width = Convert.ToInt32(tab_fa.Rows[0]["jc_WiscoW"]);
                                    talvefen_spsl_zx.Height = Convert.ToInt32(tab_fa.Rows[0]["jc_Height"]);
                                    talvefen_spsl_zx.talvefen_Get_JszdName = tab_fa.Rows[0]["jc_SqlReader"].ToString();
                                    talvefen_spsl_zx.talvefenSpYcZd = tab_fa.Rows[0]["jc_YcZd"].ToString().Split(nxyfg);

                                    talvefen_spsl_zx.ShowDialog();
                                    if (talvefen_spsl_zx.DialogResult == DialogResult.OK)
                                    {
                                        RW = talvefen_spsl_zx._talvefenRow;
                                    }
                                    else
                                    {
                                        RW = null;
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    // A single row is returned directly and zero rows give null,
                                    // matching the other branches.
                                    RW = tab_data.Rows[0];
                                }
                                else
                                {
                                    RW = null;
                                }
                            }
                            else
                            {
                                nxytab.talvefenMessageBoxShow("请联系售后录入辅助录入员:“" + bdslr + "”的自定义辅助资料选择器");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("没有选择商品");
                        }
                        break;
                        #endregion
                    // Unknown kinds fall through to null, the same as 商品.
                    default:
                        RW = null;
                        break;
                }

                // Reaching this return means no exception occurred. Branches that only showed a
                // message still return null here.
                return RW;
            }
            catch (Exception E)
            {
                // Errors from any branch, including a rethrown query error, are shown together
                // with the method name, and the current RW is returned instead of propagating.
                __talvefenPublice.talvefenMessageBoxShow_Error(E, "_talvefen_zlhq_");
                return RW;
            }
        }

        #endregion

        #region talvefen_jjjjjjd
        /// <summary>
        /// Moves the grid's current cell after an entry step named by jdqc. 商品 and the empty string
        /// do nothing; 结束 moves to the next row; any other value is taken as a column name in row
        /// r.
        /// </summary>
        private void talvefen_jjjjjjd(string jdqc, int r, int c)
        {
            try
            {
                switch (jdqc)
                {
                    case "商品":
                    case "":
                        break;
                    // 结束 targets row r + 1. If r is the last row, the grid indexer throws, and the
                    // catch below shows the error.
                    case "结束":
                        // When a talvefenKHM column exists it becomes the target and the view is
                        // scrolled to talvefenGuiGe. Otherwise talvefenGuiGe itself is the target,
                        // with no scrolling.
                        if (talvefenDataGridView_Enter1.Columns.Contains("talvefenKHM"))
                        {
                            // The cursor moves only when _talvefen_is_RowValidating returns false.
                            if (!_talvefen_is_RowValidating())
                            {
                                talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1["talvefenKHM", r + 1];
                                // This scrolls so that the GuiGe column is the first one shown.
                                // Columns["talvefenGuiGe"] must exist, or this line throws.
                                talvefenDataGridView_Enter1.FirstDisplayedScrollingColumnIndex = talvefenDataGridView_Enter1.Columns["talvefenGuiGe"].Index;
                            }
                        }
                        else
                        {
                            if (!_talvefen_is_RowValidating()) talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1["talvefenGuiGe", r + 1];
                        }
                        break;
                    default:
                        // A name that is not a column of the grid does nothing.
                        if (talvefenDataGridView_Enter1.Columns.Contains(jdqc))
                        {
                            if (talvefenDataGridView_Enter1.Columns[jdqc].Visible)
                            {
                                talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1[jdqc, r];
                                // The target column is scrolled to the first position only when
                                // the new cell is off screen, so a view that already shows it does
                                // not jump.
                                if (!talvefenDataGridView_Enter1.CurrentCell.Displayed)
                                {
                                    talvefenDataGridView_Enter1.FirstDisplayedScrollingColumnIndex = talvefenDataGridView_Enter1.Columns[jdqc].Index;
                                }
                            }
                            else
                            {
                                // A DataGridView cannot make a hidden column's cell current, so
                                // the edit is ended and the user is told which column is hidden
                                // instead.
                                talvefenDataGridView_Enter1.EndEdit();
                                MessageBox.Show("回车进度：列名" + jdqc + " 不可见"
                                    , "导航", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        break;
                }

            }
            catch (Exception E)
            {
                // Any failure, such as a missing row or column, is shown here rather than reaching
                // the caller. A failure after CurrentCell was set leaves the cursor at its new
                // position.
                __talvefenPublice.talvefenMessageBoxShow_Error(E);
            }
        }

        #endregion

        public void ____talvefen_hj()
        {
        }

        #region ToolStripMenu
        /// <summary>
        /// Opens the product ledger for the current row's product. Nothing happens when there is no
        /// current cell or the talvefenShPID value is null or blank. A missing talvefenShPID column
        /// throws, and the catch shows the error.
        /// </summary>
        public void 商品帐页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (talvefenDataGridView_Enter1.CurrentCell != null)
                {
                    if (talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells["talvefenShPID"].Value != null)
                    {
                        if (talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells["talvefenShPID"].Value.ToString().Trim() != "")
                        {
                            telrozo.nxy商品帐页 nxy辅助资料 = new telrozo.nxy商品帐页();
                            // The product id is trimmed before it is passed, matching the blank
                            // test above; the ledger lists that product's rows of nxy_spzy.
                            nxy辅助资料.__spzy_spid = talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells["talvefenShPID"].Value.ToString().Trim();
                            nxy辅助资料.__spid = "nxy_spzy";
                            // The title keeps the ledger form's initial text and appends the
                            // talvefenShpMC value plus a space, then the talvefenGuiGe value.
                            // Example: initial text X with values A and B gives XA B. Each part is
                            // added only if its column exists, and a null cell in an existing
                            // column throws to the catch.
                            if (talvefenDataGridView_Enter1.Columns.Contains("talvefenShpMC"))
                            {
                                nxy辅助资料.__talvefenTitle = nxy辅助资料.__talvefenTitle
                                + talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells["talvefenShpMC"].Value.ToString().Trim()
                                + " ";
                            }
                            if (talvefenDataGridView_Enter1.Columns.Contains("talvefenGuiGe"))
                            {
                                nxy辅助资料.__talvefenTitle += talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells["talvefenGuiGe"].Value.ToString().Trim();
                            }

                            // The call blocks until the ledger closes, and its result is not read.
                            nxy辅助资料.ShowDialog();

                        }
                    }
                }
            }
            catch (Exception E)
            {
                // Errors from reading the row or opening the ledger are shown here, and the
                // handler returns normally.
                __talvefenPublice.talvefenMessageBoxShow_Error(E);
            }
        }
        #endregion
    }
}
