using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Net.Sockets;
using Stimulsoft.Report;
using System.Runtime.CompilerServices;
using WeifenLuo.WinFormsUI.Docking;
using static cyrino.nxybcce;
using cyrino.telrozo;
using cyrino.talvefenControls;
using cyrino.talvefen_资料获取;
using cyrino.talvefen_xz;
using cyrino.sys_set;
using System.Drawing.Design;

namespace cyrino.talvefen_dj
{    
    //进销系统总单据
    partial class talvefen__进销单据_New : DockContent
    {
        /// <summary>
        /// 将值转为SQL字符串常量内容(单引号成对转义)
        /// </summary>
        private static string __sql_zfc(object value)
        {
            // A null value becomes an empty string. Anything else goes through ToString and has
            // each single quote doubled, so ab'c turns into ab''c and reads back as ab'c once the
            // caller wraps it in quotes. Nothing else in the text is changed, so every caller
            // below still supplies the surrounding quotes in the delete and insert statements it
            // builds for nx_jxc_shrz.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 系统获取资料和执行相关事件[回车事件调用]
        /// </summary>
        /// <param name="textbox">调用相关事件的TEXTBOX</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void talvefen__事件(talvefenTextBox textbox)
        {
            // One parameter collection serves whichever branch runs. The scheme branches first put
            // @fa_bh in it to find the scheme row, then remove it before adding the scheme's own
            // parameters. The 单据执行 branch replaces it with a fresh instance. Only one case runs
            // per call, so nothing carries over between branches.
            cyrino_SqlParameter __talvefen_cs = new cyrino_SqlParameter();   //构建组合参数类
            // hsmc selects the action. talvefen_Run.None, and any value without a case below,
            // leaves the box, the grid and the focus untouched.
            switch (textbox.hsmc)
            {
                case talvefen_Run.None:
                    break;
                case talvefen_Run.获取日期:
                    {
                        // The dialog's _rq is seeded with the box's trimmed text before it opens.
                        // Only an OK result copies the dialog's _rq back into the box, so
                        // cancelling never overwrites what was typed with the dialog's value.
                        talvefenGet_Date date_list = new talvefenGet_Date();
                        date_list._rq = textbox.Text.Trim();        //初始化日期
                        if (date_list.ShowDialog() == DialogResult.OK)
                        {
                            textbox.Text = date_list._rq;
                            // Only the field bound to 开票日期 also pushes the chosen date into the
                            // grid as the bill date.
                            if (textbox.zdmc == "开票日期") talvefenDataGridview_New1.__Kprq = date_list._rq;       //获取开票日期
                            // SendKeys queues a TAB to whichever control has focus, so focus moves
                            // on to the next control in tab order once the Enter handling returns.
                            // Most branches end this way after a successful fill. The paths that
                            // clear the box or only show a message send no TAB, so the user stays
                            // on the field.
                            SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                        }
                        else
                        {
                            //判断是否是日期格式
                            try
                            {
                                // On cancel the typed text is kept only if Convert.ToDateTime can
                                // parse it. Text it rejects, including an empty box, throws
                                // FormatException and is replaced by today's date in yyyy-MM-dd
                                // form. Text that parses stays exactly as typed and is not
                                // reformatted. TAB is sent in both cases, and __Kprq is not
                                // updated on this path even for the 开票日期 field.
                                Convert.ToDateTime(textbox.Text.Trim());
                            }
                            catch
                            {
                                textbox.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                            }
                            SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                        }
                    }
                    break;
                // Product lookup by the typed code or name.
                case talvefen_Run.获取商品__根据商品编号或名称:
                    {
                        DataTable dt_829 = new DataTable();
                        // The trimmed text is bound once to @xgsp, which the query compares with
                        // both sp_mc and sp_bh among rows with sp_zt=0. A code that equals another
                        // product's name therefore returns two rows and opens the picker.
                        __talvefen_cs._Add("@xgsp", textbox.Text.Trim()); //拼接条码查询原商品编号
                        dt_829 = nxytab.nxytable("select * from nx_jxc_sp_zd where sp_zt=0 and ((sp_mc=@xgsp or sp_bh=@xgsp))", __talvefen_cs._SqlParameter());

                        // The row count picks the path. More than one row shows talvefen_获取商品资料
                        // for a choice, exactly one fills the form directly, and none clears the
                        // box and __SpId.
                        if (dt_829.Rows.Count > 1)
                        {
                            // The picker receives the whole result in _Tab, and its choice comes
                            // back as _talvefenRow. The columns of that row's Table decide which
                            // boxes are filled below.
                            talvefen_获取商品资料 zl_form = new cyrino.talvefen_资料获取.talvefen_获取商品资料();
                            zl_form._Tab = dt_829;
                            zl_form.ShowDialog();
                            if (zl_form.DialogResult == DialogResult.OK)
                            {
                                // __SpId changes only when the chosen row has an sp_id column.
                                // Without that column it keeps whatever an earlier lookup stored.
                                if (zl_form._talvefenRow.Table.Columns.Contains("sp_id")) talvefenDataGridview_New1.__SpId = zl_form._talvefenRow["sp_id"].ToString().Trim();
                                // this.Controls lists only the form's direct children, so boxes
                                // placed inside panels or tab pages are not filled. Each
                                // talvefenTextBox whose trimmed zdmc names a column of the chosen
                                // row gets that column's trimmed value, and this includes the
                                // triggering box. Every talvefenTextBox ends with Modified false,
                                // whether it matched or not.
                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        string zdmc = bd.zdmc.Trim();
                                        if (zl_form._talvefenRow.Table.Columns.Contains(zdmc))
                                        {
                                            bd.Text = zl_form._talvefenRow[zdmc].ToString().Trim();
                                        }
                                        bd.Modified = false;
                                    }
                                }
                                SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                            }
                            else
                            {
                                // Cancelling the picker keeps the typed text but clears Modified
                                // and __SpId, so no product id from an earlier lookup is left
                                // behind.
                                textbox.Modified = false;
                                talvefenDataGridview_New1.__SpId = "";
                            }
                        }
                        else if (dt_829.Rows.Count == 1)
                        {
                            // A single match skips the picker and fills the form straight from row
                            // 0, with the same column-matching rule as the picker path.
                            if (dt_829.Columns.Contains("sp_id")) talvefenDataGridview_New1.__SpId =dt_829.Rows[0]["sp_id"].ToString().Trim();
                            foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                            {
                                if (jc is talvefenTextBox)
                                {
                                    talvefenTextBox bd = jc as talvefenTextBox;
                                    string zdmc = bd.zdmc.Trim();
                                    if (dt_829.Columns.Contains(zdmc))
                                    {
                                        bd.Text =dt_829.Rows[0][zdmc].ToString().Trim();
                                    }
                                    bd.Modified = false;
                                }
                            }
                            SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                        }
                        else
                        {
                            // With no match the typed text is discarded along with Modified and
                            // __SpId, and no TAB is sent, so the user can retype.
                            textbox.Text = "";
                            textbox.Modified = false;
                            talvefenDataGridview_New1.__SpId = "";
                        }
                    }
                    break;
                // Scheme-driven product lookup. The SQL to run is stored in nx_jxc_xzfa rather
                // than written here.
                case talvefen_Run.获取商品__根据方案号:
                    {
                        // The scheme number comes from the box's bdslr, not from its text. An
                        // empty or blank bdslr only shows a message.
                        if (textbox.bdslr.Trim().Length > 0)
                        {
                            __talvefen_cs._Add("@fa_bh", textbox.bdslr.Trim());
                            // tab_fa is a class member, so the scheme row found here stays after
                            // this call until the next scheme lookup replaces it. If several rows
                            // share the fa_bh, only row 0 is used.
                            tab_fa = nxytab.nxytable("select * from nx_jxc_xzfa where fa_bh=@fa_bh",__talvefen_cs._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                // @fa_bh is dropped so that the scheme SQL receives only the
                                // parameters collected next. It also lets the Count check before
                                // the query reach zero when none of them apply.
                                __talvefen_cs._Remove("@fa_bh");
                                // yj_zd holds the SQL to run. Each known placeholder is found by
                                // plain substring search and bound to the current user or to a
                                // value on talvefenDataGridview_New1. For example, SQL containing
                                // @dwbh and @ywy gets only __DwBh and __Ywy, and @czy is bound to
                                // __Bm. A longer name that starts with a known one, such as
                                // @dwbhx, also triggers the shorter parameter.
                                string __hszd = tab_fa.Rows[0]["yj_zd"].ToString().Trim();
                                if (__hszd.Contains("@dqry")) __talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                if (__hszd.Contains("@dwbh")) __talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                if (__hszd.Contains("@czy")) __talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                if (__hszd.Contains("@ywy")) __talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                if (__hszd.Contains("@djbs")) __talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                if (__hszd.Contains("@djlx")) __talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                // @mkbs takes the box's own trimmed text, so a scheme can filter
                                // by what was just typed.
                                if (__hszd.Contains("@mkbs")) __talvefen_cs._Add("@mkbs", textbox.Text.Trim());

                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        // Boxes whose Talvefen_Text is empty or blank are skipped
                                        // before the first character is read, so Substring(0, 1)
                                        // always has a character. The @ test uses the untrimmed
                                        // value, so a name with leading spaces is not added.
                                        if (bd.Talvefen_Text.Trim().Length > 0)
                                        {
                                            // Text boxes whose Talvefen_Text starts with @ add
                                            // their current text as a parameter under that name.
                                            // This lets the scheme SQL refer to other header
                                            // fields.
                                            if (bd.Talvefen_Text.Substring(0, 1) == "@")     //参与单据事件的参数+ztktj=@wldw进行参数获取
                                            {
                                                __talvefen_cs._Add(bd.Talvefen_Text, bd.Text.Trim());
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    // When no parameter was collected, the SQL runs through the
                                    // overload without a parameter list.
                                    if (__talvefen_cs.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(__hszd, __talvefen_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(__hszd);
                                    }
                                }
                                catch (Exception l_ex)
                                {
                                    // Any failure of the scheme query is rethrown as a new
                                    // Exception whose message carries the original message and the
                                    // SQL text. Nothing in this method catches it, so it reaches
                                    // the caller and the rest of the branch is skipped.
                                    throw new Exception("执行商品下载函数错误:" + l_ex.Message + "查询SQL语句" + __hszd);           //进行异常处理
                                }

                                // Several rows open nxyspxz_new, which is configured from the
                                // scheme row: fa_mc for the title, bd_w and bd_h as its pixel
                                // width and height, hs_zd, and the bcz_zd list. A NULL in bd_w or
                                // bd_h makes Convert.ToInt32 throw before the picker appears.
                                if (tab_data.Rows.Count > 1)
                                {
                                    nxyspxz_new xz_form = new cyrino.talvefen_xz.nxyspxz_new();
                                    xz_form.talvefen_spid =tab_data;
                                    xz_form.StartPosition = FormStartPosition.CenterScreen;
                                    xz_form.Text =tab_fa.Rows[0]["fa_mc"].ToString();
                                    xz_form.Width = Convert.ToInt32(tab_fa.Rows[0]["bd_w"]);
                                    xz_form.Height = Convert.ToInt32(tab_fa.Rows[0]["bd_h"]);
                                    xz_form.talvefen_Get_JszdName = tab_fa.Rows[0]["hs_zd"].ToString();
                                    // bcz_zd is split on nxyfg. An empty bcz_zd still yields a
                                    // one-element array holding an empty string.
                                    xz_form.talvefenSpYcZd = tab_fa.Rows[0]["bcz_zd"].ToString().Split(nxyfg);
                                    xz_form.ShowDialog();
                                    if (xz_form.DialogResult == DialogResult.OK)
                                    {
                                        // Only sp_id is copied back to the grid here. Other id
                                        // columns the scheme result may carry are ignored by this
                                        // branch.
                                        if (xz_form._talvefenRow.Table.Columns.Contains("sp_id")) talvefenDataGridview_New1.__SpId = xz_form._talvefenRow["sp_id"].ToString().Trim();
                                        foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                        {
                                            if (jc is talvefenTextBox)
                                            {
                                                talvefenTextBox bd = new cyrino.talvefenControls.talvefenTextBox();
                                                bd = (talvefenTextBox)jc;
                                                string zdmc = bd.zdmc.Trim();
                                                if (xz_form._talvefenRow.Table.Columns.Contains(zdmc))
                                                {
                                                    bd.Text = xz_form._talvefenRow[zdmc].ToString().Trim();
                                                }
                                                bd.Modified = false;
                                            }
                                        }
                                        SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                    }
                                    else
                                    {
                                        // Cancelling the scheme picker also clears the typed text,
                                        // unlike cancelling the name lookup above, which keeps it.
                                        textbox.Text = "";
                                        textbox.Modified = false;
                                        talvefenDataGridview_New1.__SpId = "";
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    // A single row fills the form without a picker and takes sp_id
                                    // into __SpId when that column exists.
                                    if (tab_data.Columns.Contains("sp_id")) talvefenDataGridview_New1.__SpId = tab_data.Rows[0]["sp_id"].ToString().Trim();
                                    foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                    {
                                        if (jc is talvefenTextBox)
                                        {
                                            talvefenTextBox bd = (talvefenTextBox)jc;
                                            string zdmc = bd.zdmc.Trim();
                                            if (tab_data.Columns.Contains(zdmc))
                                            {
                                                bd.Text = tab_data.Rows[0][zdmc].ToString().Trim();
                                            }
                                            bd.Modified = false;
                                        }
                                    }
                                    SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                }
                                else
                                {
                                    // An empty result clears the box, Modified and __SpId, and
                                    // sends no TAB.
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    talvefenDataGridview_New1.__SpId = "";
                                }
                            }
                            else
                            {
                                // An fa_bh with no nx_jxc_xzfa row only shows a message. The box
                                // keeps both its text and its Modified flag.
                                nxytab.talvefenMessageBoxShow("候选方案:【"+textbox.bdslr.Trim()+ "】未设置！");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("候选方案号为空!");
                        }
                    }
                    break;
                // Same three-way pattern as the product lookup, against nx_jxc_dw_zd rows with
                // dw_zt=0 matched on dw_mc or dw_bh. The chosen dw_id goes into __DwBh, which
                // later scheme queries bind to @dwbh.
                case talvefen_Run.获取单位__根据编号或名称:
                    {
                        DataTable dt_829x = new DataTable();
                        __talvefen_cs._Add("@xgsp", textbox.Text.Trim());
                        dt_829x = nxytab.nxytable("select * from nx_jxc_dw_zd where dw_zt=0 and ((dw_mc=@xgsp  or dw_bh=@xgsp))", __talvefen_cs._SqlParameter());
                        if (dt_829x.Rows.Count > 1)
                        {
                            // The picker here is talvefen_获取单位资料. It is fed and read the same way
                            // as the product picker.
                            talvefen_获取单位资料 zl_form = new cyrino.talvefen_资料获取.talvefen_获取单位资料();
                            zl_form._Tab = dt_829x;
                            zl_form.ShowDialog();
                            if (zl_form.DialogResult == DialogResult.OK)
                            {
                                // __DwBh is updated before the boxes are filled, and only when the
                                // chosen row has a dw_id column.
                                if (zl_form._talvefenRow.Table.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = zl_form._talvefenRow["dw_id"].ToString().Trim();
                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        string zdmc = bd.zdmc.Trim();
                                        if (zl_form._talvefenRow.Table.Columns.Contains(zdmc))
                                        {
                                            bd.Text = zl_form._talvefenRow[zdmc].ToString().Trim();
                                        }
                                        bd.Modified = false;
                                    }
                                }
                                SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                            }
                            else
                            {
                                // Cancel keeps the typed text, clears Modified and empties __DwBh,
                                // so any later scheme query using @dwbh is bound to an empty
                                // string.
                                textbox.Modified = false;
                                talvefenDataGridview_New1.__DwBh = "";
                            }
                        }
                        else if (dt_829x.Rows.Count == 1)
                        {
                            // A single match sets __DwBh from dw_id when present and fills the
                            // boxes without a dialog.
                            if (dt_829x.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = dt_829x.Rows[0]["dw_id"].ToString().Trim();
                            foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                            {
                                if (jc is talvefenTextBox)
                                {
                                    talvefenTextBox bd = jc as talvefenTextBox;
                                    string zdmc = bd.zdmc.Trim();
                                    if (dt_829x.Columns.Contains(zdmc))
                                    {
                                        bd.Text = dt_829x.Rows[0][zdmc].ToString().Trim();
                                    }
                                    bd.Modified = false;
                                }
                            }
                            SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                        }
                        else
                        {
                            // No match clears the text, Modified and __DwBh.
                            textbox.Text = "";
                            textbox.Modified = false;
                            talvefenDataGridview_New1.__DwBh = "";
                        }
                    }
                    break;
                // Scheme-driven 单位 lookup. The flow is the same as the product scheme case, but
                // the chosen row's dw_id lands in __DwBh instead of __SpId.
                case talvefen_Run.获取单位__根据方案号:
                    {
                        if (textbox.bdslr.Trim().Length > 0)
                        {
                            __talvefen_cs._Add("@fa_bh", textbox.bdslr.Trim());
                            tab_fa = nxytab.nxytable("select * from nx_jxc_xzfa where fa_bh=@fa_bh",__talvefen_cs._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                __talvefen_cs._Remove("@fa_bh");
                                string __hszd = tab_fa.Rows[0]["yj_zd"].ToString().Trim();
                                if (__hszd.Contains("@dqry")) __talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                // If the scheme SQL itself uses @dwbh, it is bound to the __DwBh
                                // left by an earlier lookup, before this lookup replaces it.
                                if (__hszd.Contains("@dwbh")) __talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                if (__hszd.Contains("@czy")) __talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                if (__hszd.Contains("@ywy")) __talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                if (__hszd.Contains("@djbs")) __talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                if (__hszd.Contains("@djlx")) __talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                if (__hszd.Contains("@mkbs")) __talvefen_cs._Add("@mkbs", textbox.Text.Trim());

                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        if (bd.Talvefen_Text.Trim().Length > 0)
                                        {
                                            if (bd.Talvefen_Text.Substring(0, 1) == "@")     //参与单据事件的参数+ztktj=@wldw进行参数获取
                                            {
                                                __talvefen_cs._Add(bd.Talvefen_Text, bd.Text.Trim());
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    if (__talvefen_cs.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(__hszd, __talvefen_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(__hszd);
                                    }
                                }
                                catch (Exception l_ex)
                                {
                                    throw new Exception("执行商品下载函数错误:" + l_ex.Message + "查询SQL语句" + __hszd);           //进行异常处理
                                }

                                // Several rows open the same nxyspxz_new picker, sized and titled
                                // from tab_fa.
                                if (tab_data.Rows.Count > 1)
                                {
                                    nxyspxz_new xz_form = new cyrino.talvefen_xz.nxyspxz_new();
                                    xz_form.talvefen_spid = tab_data;
                                    xz_form.StartPosition = FormStartPosition.CenterScreen;
                                    xz_form.Text = tab_fa.Rows[0]["fa_mc"].ToString();
                                    xz_form.Width = Convert.ToInt32(tab_fa.Rows[0]["bd_w"]);
                                    xz_form.Height = Convert.ToInt32(tab_fa.Rows[0]["bd_h"]);
                                    xz_form.talvefen_Get_JszdName = tab_fa.Rows[0]["hs_zd"].ToString();
                                    xz_form.talvefenSpYcZd = tab_fa.Rows[0]["bcz_zd"].ToString().Split(nxyfg);
                                    xz_form.ShowDialog();
                                    if (xz_form.DialogResult == DialogResult.OK)
                                    {
                                        // On OK, __DwBh follows the picked row's dw_id when that
                                        // column exists, and the boxes are refilled from the row.
                                        if (xz_form._talvefenRow.Table.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = xz_form._talvefenRow["dw_id"].ToString().Trim();
                                        foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                        {
                                            if (jc is talvefenTextBox)
                                            {
                                                talvefenTextBox bd = new cyrino.talvefenControls.talvefenTextBox();
                                                bd = (talvefenTextBox)jc;
                                                string zdmc = bd.zdmc.Trim();
                                                if (xz_form._talvefenRow.Table.Columns.Contains(zdmc))
                                                {
                                                    bd.Text = xz_form._talvefenRow[zdmc].ToString().Trim();
                                                }
                                                bd.Modified = false;
                                            }
                                        }
                                        SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                    }
                                    else
                                    {
                                        // Cancel clears the typed text, Modified and __DwBh.
                                        textbox.Text = "";
                                        textbox.Modified = false;
                                        talvefenDataGridview_New1.__DwBh = "";
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    // A single row sets __DwBh from dw_id before filling the
                                    // boxes. With no dw_id column the old value stays.
                                    if (tab_data.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = tab_data.Rows[0]["dw_id"].ToString().Trim();
                                    foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                    {
                                        if (jc is talvefenTextBox)
                                        {
                                            talvefenTextBox bd = (talvefenTextBox)jc;
                                            string zdmc = bd.zdmc.Trim();
                                            if (tab_data.Columns.Contains(zdmc))
                                            {
                                                bd.Text = tab_data.Rows[0][zdmc].ToString().Trim();
                                            }
                                            bd.Modified = false;
                                        }
                                    }
                                    SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                }
                                else
                                {
                                    // An empty result clears the box, Modified and __DwBh.
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    talvefenDataGridview_New1.__DwBh = "";
                                }
                            }
                            else
                            {
                                nxytab.talvefenMessageBoxShow("候选方案:【" + textbox.bdslr.Trim() + "】未设置！");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("候选方案号为空!");
                        }
                    }
                    break;
                // Scheme-driven 业务员 lookup. The chosen row's ywy_id goes into __Ywy, which later
                // scheme queries bind to @ywy.
                case talvefen_Run.获取业务员__根据方案号:
                    {
                        if (textbox.bdslr.Trim().Length > 0)
                        {
                            __talvefen_cs._Add("@fa_bh", textbox.bdslr.Trim());
                            tab_fa = nxytab.nxytable("select * from nx_jxc_xzfa where fa_bh=@fa_bh",__talvefen_cs._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                __talvefen_cs._Remove("@fa_bh");
                                string __hszd = tab_fa.Rows[0]["yj_zd"].ToString().Trim();
                                if (__hszd.Contains("@dqry")) __talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                if (__hszd.Contains("@dwbh")) __talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                if (__hszd.Contains("@czy")) __talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                if (__hszd.Contains("@ywy")) __talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                if (__hszd.Contains("@djbs")) __talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                if (__hszd.Contains("@djlx")) __talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                if (__hszd.Contains("@mkbs")) __talvefen_cs._Add("@mkbs", textbox.Text.Trim());

                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        if (bd.Talvefen_Text.Trim().Length > 0)
                                        {
                                            if (bd.Talvefen_Text.Substring(0, 1) == "@")     //参与单据事件的参数+ztktj=@wldw进行参数获取
                                            {
                                                __talvefen_cs._Add(bd.Talvefen_Text, bd.Text.Trim());
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    if (__talvefen_cs.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(__hszd, __talvefen_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(__hszd);
                                    }
                                }
                                catch (Exception l_ex)
                                {
                                    throw new Exception("执行商品下载函数错误:" + l_ex.Message + "查询SQL语句" + __hszd);           //进行异常处理
                                }

                                if (tab_data.Rows.Count > 1)
                                {
                                    nxyspxz_new xz_form = new cyrino.talvefen_xz.nxyspxz_new();
                                    xz_form.talvefen_spid = tab_data;
                                    xz_form.StartPosition = FormStartPosition.CenterScreen;
                                    xz_form.Text = tab_fa.Rows[0]["fa_mc"].ToString();
                                    xz_form.Width = Convert.ToInt32(tab_fa.Rows[0]["bd_w"]);
                                    xz_form.Height = Convert.ToInt32(tab_fa.Rows[0]["bd_h"]);
                                    xz_form.talvefen_Get_JszdName = tab_fa.Rows[0]["hs_zd"].ToString();
                                    xz_form.talvefenSpYcZd = tab_fa.Rows[0]["bcz_zd"].ToString().Split(nxyfg);
                                    xz_form.ShowDialog();
                                    if (xz_form.DialogResult == DialogResult.OK)
                                    {
                                        // On OK, __Ywy follows the picked row's ywy_id when
                                        // present.
                                        if (xz_form._talvefenRow.Table.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = xz_form._talvefenRow["ywy_id"].ToString().Trim();
                                        foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                        {
                                            if (jc is talvefenTextBox)
                                            {
                                                talvefenTextBox bd = new cyrino.talvefenControls.talvefenTextBox();
                                                bd = (talvefenTextBox)jc;
                                                string zdmc = bd.zdmc.Trim();
                                                if (xz_form._talvefenRow.Table.Columns.Contains(zdmc))
                                                {
                                                    bd.Text = xz_form._talvefenRow[zdmc].ToString().Trim();
                                                }
                                                bd.Modified = false;
                                            }
                                        }
                                        SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                    }
                                    else
                                    {
                                        textbox.Text = "";
                                        textbox.Modified = false;
                                        // Cancel clears the text and __Ywy, so @ywy in later
                                        // schemes becomes empty.
                                        talvefenDataGridview_New1.__Ywy = "";
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    // A single row sets __Ywy from ywy_id when that column exists.
                                    if (tab_data.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy =tab_data.Rows[0]["ywy_id"].ToString().Trim();
                                    foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                    {
                                        if (jc is talvefenTextBox)
                                        {
                                            talvefenTextBox bd = (talvefenTextBox)jc;
                                            string zdmc = bd.zdmc.Trim();
                                            if (tab_data.Columns.Contains(zdmc))
                                            {
                                                // This single-row fill copies values without Trim,
                                                // unlike the other fills, so any leading or trailing
                                                // spaces in the data stay in the boxes.
                                                bd.Text =tab_data.Rows[0][zdmc].ToString();
                                            }
                                            bd.Modified = false;
                                        }
                                    }
                                    SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                }
                                else
                                {
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    // An empty result clears the box, Modified and __Ywy.
                                    talvefenDataGridview_New1.__Ywy = "";
                                }
                            }
                            else
                            {
                                nxytab.talvefenMessageBoxShow("候选方案:【" + textbox.bdslr.Trim() + "】未设置！");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("候选方案号为空!");
                        }
                    }
                    break;
                // Looks up v_zd_users rows with user_zt=0 by user_bh or user_mc. The id is read
                // from a ywy_id column, so __Ywy changes only when the view returns that column.
                case talvefen_Run.获取业务员__根据编号或名称:
                    {
                        DataTable dt_829 = new DataTable();
                        __talvefen_cs._Add("@xgsp", textbox.Text.Trim());
                        dt_829 = nxytab.nxytable("select * from v_zd_users where user_zt=0 and ((user_bh=@xgsp or user_mc=@xgsp))", __talvefen_cs._SqlParameter());
                        if (dt_829.Rows.Count > 1)
                        {
                            // The picker here is talvefen_获取用户资料, fed with the whole result table.
                            talvefen_获取用户资料 zl_form = new cyrino.talvefen_资料获取.talvefen_获取用户资料();
                            zl_form._Tab = dt_829;
                            zl_form.ShowDialog();
                            if (zl_form.DialogResult == DialogResult.OK)
                            {
                                if (zl_form._talvefenRow.Table.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = zl_form._talvefenRow["ywy_id"].ToString().Trim();
                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        string zdmc = bd.zdmc.Trim();
                                        if (zl_form._talvefenRow.Table.Columns.Contains(zdmc))
                                        {
                                            bd.Text = zl_form._talvefenRow[zdmc].ToString().Trim();
                                        }
                                        bd.Modified = false;
                                    }
                                }
                                SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                            }
                            else
                            {
                                // Unlike the product and 单位 name lookups, cancelling this picker
                                // also clears the typed text.
                                textbox.Text = "";
                                textbox.Modified = false;
                                talvefenDataGridview_New1.__Ywy = "";
                            }
                        }
                        else if (dt_829.Rows.Count == 1)
                        {
                            // A single match sets __Ywy from ywy_id when present and fills the
                            // boxes directly.
                            if (dt_829.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = dt_829.Rows[0]["ywy_id"].ToString().Trim();
                            foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                            {
                                if (jc is talvefenTextBox)
                                {
                                    talvefenTextBox bd = jc as talvefenTextBox;
                                    string zdmc = bd.zdmc.Trim();
                                    if (dt_829.Columns.Contains(zdmc))
                                    {
                                        bd.Text = dt_829.Rows[0][zdmc].ToString().Trim();
                                    }
                                    bd.Modified = false;
                                }
                            }
                            SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                        }
                        else
                        {
                            // No match clears the text, Modified and __Ywy.
                            textbox.Text = "";
                            textbox.Modified = false;
                            talvefenDataGridview_New1.__Ywy = "";
                        }
                    }
                    break;
                // Scheme-driven 部门 lookup. The chosen row's bm_id is stored in __Bm, which is the
                // value later bound to @czy.
                case talvefen_Run.获取部门__根据方案号:
                    {
                        if (textbox.bdslr.Trim().Length > 0)
                        {
                            __talvefen_cs._Add("@fa_bh", textbox.bdslr.Trim());
                            tab_fa = nxytab.nxytable("select * from nx_jxc_xzfa where fa_bh=@fa_bh",__talvefen_cs._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                __talvefen_cs._Remove("@fa_bh");
                                string __hszd = tab_fa.Rows[0]["yj_zd"].ToString().Trim();
                                if (__hszd.Contains("@dqry")) __talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                if (__hszd.Contains("@dwbh")) __talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                if (__hszd.Contains("@czy")) __talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                if (__hszd.Contains("@ywy")) __talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                if (__hszd.Contains("@djbs")) __talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                if (__hszd.Contains("@djlx")) __talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                if (__hszd.Contains("@mkbs")) __talvefen_cs._Add("@mkbs", textbox.Text.Trim());

                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        if (bd.Talvefen_Text.Trim().Length > 0)
                                        {
                                            if (bd.Talvefen_Text.Substring(0, 1) == "@")     //参与单据事件的参数+ztktj=@wldw进行参数获取
                                            {
                                                __talvefen_cs._Add(bd.Talvefen_Text, bd.Text.Trim());
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    if (__talvefen_cs.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(__hszd, __talvefen_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(__hszd);
                                    }
                                }
                                catch (Exception l_ex)
                                {
                                    throw new Exception("执行商品下载函数错误:" + l_ex.Message + "查询SQL语句" + __hszd);           //进行异常处理
                                }

                                if (tab_data.Rows.Count > 1)
                                {
                                    nxyspxz_new xz_form = new cyrino.talvefen_xz.nxyspxz_new();
                                    xz_form.talvefen_spid = tab_data;
                                    xz_form.StartPosition = FormStartPosition.CenterScreen;
                                    xz_form.Text = tab_fa.Rows[0]["fa_mc"].ToString();
                                    xz_form.Width = Convert.ToInt32(tab_fa.Rows[0]["bd_w"]);
                                    xz_form.Height = Convert.ToInt32(tab_fa.Rows[0]["bd_h"]);
                                    xz_form.talvefen_Get_JszdName = tab_fa.Rows[0]["hs_zd"].ToString();
                                    xz_form.talvefenSpYcZd = tab_fa.Rows[0]["bcz_zd"].ToString().Split(nxyfg);
                                    xz_form.ShowDialog();
                                    if (xz_form.DialogResult == DialogResult.OK)
                                    {
                                        // On OK, __Bm follows the picked row's bm_id when present.
                                        if (xz_form._talvefenRow.Table.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = xz_form._talvefenRow["bm_id"].ToString().Trim();
                                        foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                        {
                                            if (jc is talvefenTextBox)
                                            {
                                                talvefenTextBox bd = new cyrino.talvefenControls.talvefenTextBox();
                                                bd = (talvefenTextBox)jc;
                                                string zdmc = bd.zdmc.Trim();
                                                if (xz_form._talvefenRow.Table.Columns.Contains(zdmc))
                                                {
                                                    bd.Text = xz_form._talvefenRow[zdmc].ToString().Trim();
                                                }
                                                bd.Modified = false;
                                            }
                                        }
                                        SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                    }
                                    else
                                    {
                                        textbox.Text = "";
                                        textbox.Modified = false;
                                        // Cancel clears the text and __Bm, so @czy in later
                                        // schemes becomes empty.
                                        talvefenDataGridview_New1.__Bm = "";
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    // A single row sets __Bm from bm_id when that column exists.
                                    if (tab_data.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = tab_data.Rows[0]["bm_id"].ToString().Trim();
                                    foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                    {
                                        if (jc is talvefenTextBox)
                                        {
                                            talvefenTextBox bd = (talvefenTextBox)jc;
                                            string zdmc = bd.zdmc.Trim();
                                            if (tab_data.Columns.Contains(zdmc))
                                            {
                                                bd.Text = tab_data.Rows[0][zdmc].ToString().Trim();
                                            }
                                            bd.Modified = false;
                                        }
                                    }
                                    SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                }
                                else
                                {
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    // An empty result clears the box, Modified and __Bm.
                                    talvefenDataGridview_New1.__Bm = "";
                                }
                            }
                            else
                            {
                                nxytab.talvefenMessageBoxShow("候选方案:【" + textbox.bdslr.Trim() + "】未设置！");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("候选方案号为空!");
                        }
                    }
                    break;
                // Looks up v_zd_bm rows with bm_zt=0 by bm_bh or bm_mc. The chosen bm_id goes into
                // __Bm, and cancelling the picker clears the text.
                case talvefen_Run.获取部门__根据编号或名称:
                    {
                        DataTable dt_829x = new DataTable();
                        __talvefen_cs._Add("@xgsp", textbox.Text.Trim());
                        dt_829x = nxytab.nxytable("select * from v_zd_bm where bm_zt=0 and (( bm_bh=@xgsp or bm_mc=@xgsp))", __talvefen_cs._SqlParameter());
                        if (dt_829x.Rows.Count > 1)
                        {
                            // The picker here is talvefen_获取部门资料, fed with the whole result table.
                            talvefen_获取部门资料 zl_form = new cyrino.talvefen_资料获取.talvefen_获取部门资料();
                            zl_form._Tab = dt_829x;
                            zl_form.ShowDialog();
                            if (zl_form.DialogResult == DialogResult.OK)
                            {
                                if (zl_form._talvefenRow.Table.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = zl_form._talvefenRow["bm_id"].ToString().Trim();
                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        string zdmc = bd.zdmc.Trim();
                                        if (zl_form._talvefenRow.Table.Columns.Contains(zdmc))
                                        {
                                            bd.Text = zl_form._talvefenRow[zdmc].ToString().Trim();
                                        }
                                        bd.Modified = false;
                                    }
                                }
                                SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                            }
                            else
                            {
                                textbox.Text = "";
                                textbox.Modified = false;
                                // Cancel clears the text, Modified and __Bm.
                                talvefenDataGridview_New1.__Bm = "";
                            }
                        }
                        else if (dt_829x.Rows.Count == 1)
                        {
                            foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                            {
                                if (jc is talvefenTextBox)
                                {
                                    talvefenTextBox bd = jc as talvefenTextBox;
                                    string zdmc = bd.zdmc.Trim();
                                    if (dt_829x.Columns.Contains(zdmc))
                                    {
                                        bd.Text = dt_829x.Rows[0][zdmc].ToString().Trim();
                                    }
                                    bd.Modified = false;
                                }
                            }
                            // Here __Bm is set after the boxes are filled rather than before. It
                            // still needs a bm_id column in the row.
                            if (dt_829x.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = dt_829x.Rows[0]["bm_id"].ToString().Trim();
                            SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                        }
                        else
                        {
                            textbox.Text = "";
                            textbox.Modified = false;
                            // No match clears the text, Modified and __Bm.
                            talvefenDataGridview_New1.__Bm = "";
                        }
                    }
                    break;
                // Looks up v_zd_hw by hw_mc or hw_id with no status filter, so the typed text is
                // compared with the id column directly. No id is kept on the grid; only the boxes
                // are filled.
                case talvefen_Run.获取货位__根据名称或编号:
                    {
                        DataTable dt_829x = new DataTable();
                        __talvefen_cs._Add("@xgsp", textbox.Text.Trim());
                        dt_829x = nxytab.nxytable("select * from v_zd_hw where (hw_mc=@xgsp  or hw_id=@xgsp)", __talvefen_cs._SqlParameter());
                        if (dt_829x.Rows.Count > 1)
                        {
                            // The picker here is talvefen_获取货位资料, fed with the whole result table.
                            talvefen_获取货位资料 zl_form = new cyrino.talvefen_资料获取.talvefen_获取货位资料();
                            zl_form._Tab = dt_829x;
                            zl_form.ShowDialog();
                            if (zl_form.DialogResult == DialogResult.OK)
                            {
                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        string zdmc = bd.zdmc.Trim();
                                        if (zl_form._talvefenRow.Table.Columns.Contains(zdmc))
                                        {
                                            bd.Text = zl_form._talvefenRow[zdmc].ToString().Trim();
                                        }
                                        bd.Modified = false;
                                    }
                                }
                                SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                            }
                            else
                            {
                                // Cancel clears the text and Modified. This lookup stores nothing
                                // on the grid, so there is no id to reset.
                                textbox.Text = "";
                                textbox.Modified = false;
                            }
                        }
                        else if (dt_829x.Rows.Count == 1)
                        {
                            foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                            {
                                if (jc is talvefenTextBox)
                                {
                                    talvefenTextBox bd = jc as talvefenTextBox;
                                    string zdmc = bd.zdmc.Trim();
                                    if (dt_829x.Columns.Contains(zdmc))
                                    {
                                        bd.Text = dt_829x.Rows[0][zdmc].ToString().Trim();
                                    }
                                    bd.Modified = false;
                                }
                            }
                            SendKeys.Send("{TAB}");      //TAB跳转至下一个控件
                        }
                        else
                        {
                            // No match clears the text and Modified only.
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                    }
                    break;
                // Scheme-driven 货位 lookup. It uses the same parameter collection and picker flow
                // as the other scheme cases, but no id is stored on the grid.
                case talvefen_Run.获取货位__根据方案号:
                    {
                        if (textbox.bdslr.Trim().Length > 0)
                        {
                            __talvefen_cs._Add("@fa_bh", textbox.bdslr.Trim());
                            tab_fa = nxytab.nxytable("select * from nx_jxc_xzfa where fa_bh=@fa_bh",__talvefen_cs._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                __talvefen_cs._Remove("@fa_bh");
                                string __hszd = tab_fa.Rows[0]["yj_zd"].ToString().Trim();
                                if (__hszd.Contains("@dqry")) __talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                if (__hszd.Contains("@dwbh")) __talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                if (__hszd.Contains("@czy")) __talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                if (__hszd.Contains("@ywy")) __talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                if (__hszd.Contains("@djbs")) __talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                if (__hszd.Contains("@djlx")) __talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                if (__hszd.Contains("@mkbs")) __talvefen_cs._Add("@mkbs", textbox.Text.Trim());

                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        if (bd.Talvefen_Text.Trim().Length > 0)
                                        {
                                            if (bd.Talvefen_Text.Substring(0, 1) == "@")     //参与单据事件的参数+ztktj=@wldw进行参数获取
                                            {
                                                __talvefen_cs._Add(bd.Talvefen_Text, bd.Text.Trim());
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    if (__talvefen_cs.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(__hszd, __talvefen_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(__hszd);
                                    }
                                }
                                catch (Exception l_ex)
                                {
                                    throw new Exception("执行商品下载函数错误:" + l_ex.Message + "查询SQL语句" + __hszd);           //进行异常处理
                                }

                                // Several rows open nxyspxz_new, configured from tab_fa. On OK
                                // only the boxes are refilled.
                                if (tab_data.Rows.Count > 1)
                                {
                                    nxyspxz_new xz_form = new cyrino.talvefen_xz.nxyspxz_new();
                                    xz_form.talvefen_spid = tab_data;
                                    xz_form.StartPosition = FormStartPosition.CenterScreen;
                                    xz_form.Text = tab_fa.Rows[0]["fa_mc"].ToString();
                                    xz_form.Width = Convert.ToInt32(tab_fa.Rows[0]["bd_w"]);
                                    xz_form.Height = Convert.ToInt32(tab_fa.Rows[0]["bd_h"]);
                                    xz_form.talvefen_Get_JszdName = tab_fa.Rows[0]["hs_zd"].ToString();
                                    xz_form.talvefenSpYcZd = tab_fa.Rows[0]["bcz_zd"].ToString().Split(nxyfg);
                                    xz_form.ShowDialog();
                                    if (xz_form.DialogResult == DialogResult.OK)
                                    {
                                        foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                        {
                                            if (jc is talvefenTextBox)
                                            {
                                                talvefenTextBox bd = new cyrino.talvefenControls.talvefenTextBox();
                                                bd = (talvefenTextBox)jc;
                                                string zdmc = bd.zdmc.Trim();
                                                if (xz_form._talvefenRow.Table.Columns.Contains(zdmc))
                                                {
                                                    bd.Text = xz_form._talvefenRow[zdmc].ToString().Trim();
                                                }
                                                bd.Modified = false;
                                            }
                                        }
                                        SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                    }
                                    else
                                    {
                                        // Cancel clears the text and Modified. There is no grid id
                                        // to reset in this case.
                                        textbox.Text = "";
                                        textbox.Modified = false;
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                    {
                                        if (jc is talvefenTextBox)
                                        {
                                            talvefenTextBox bd = (talvefenTextBox)jc;
                                            string zdmc = bd.zdmc.Trim();
                                            if (tab_data.Columns.Contains(zdmc))
                                            {
                                                bd.Text = tab_data.Rows[0][zdmc].ToString().Trim();
                                            }
                                            bd.Modified = false;
                                        }
                                    }
                                    SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                }
                                else
                                {
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                }
                            }
                            else
                            {
                                // An fa_bh with no scheme row shows a message, and the box keeps
                                // its text and Modified flag.
                                nxytab.talvefenMessageBoxShow("候选方案:【" + textbox.bdslr.Trim() + "】未设置！");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("候选方案号为空!");
                        }
                    }
                    break;
                case talvefen_Run.单据执行:
                    {
                        // Runs only in the entry window (nxyis_ZX "否"), not while a voucher number is replayed.
                        if (talvefenDataGridview_New1.nxyis_ZX != "否") return;
                        // dt_dj will hold the nx_jxc_dhd_mx row that configures the pull. That row
                        // supplies lx_bh, djlx_id, djlx_bs and the mxb table name used below.
                        DataTable dt_dj = new DataTable();
                        string[] _string_ = new string[0];              //_string第一个单号，第二个直接编辑行，第三个直接编辑DJBH
                        // bdslr is split on nxyfg into at most three ids. The first selects the
                        // configuring nx_jxc_dhd_mx row. The second (dj_xm) names another
                        // nx_jxc_dhd_mx row whose yj_zd is the header picker SQL, and the third
                        // (dj_bm) one whose yj_zd is the detail picker SQL. An empty bdslr, or
                        // more than three parts, shows an error message and returns with Modified
                        // cleared.
                        if (textbox.bdslr.Length > 0)
                        {
                            _string_ = textbox.bdslr.Split(nxyfg);
                            if (_string_.Length > 3)
                            {
                                nxytab.talvefenMessageBoxShow("参数错误!", "提示");
                                textbox.Modified = false;
                                return;
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("参数错误!", "提示");
                            textbox.Modified = false;
                            return;
                        }
                        try
                        {
                            string _djbh = "", dj_xm = "", dj_bm = "";
                            // Missing parts stay empty. For example, a bdslr with one id leaves
                            // dj_xm and dj_bm empty, which later selects the plain header picker.
                            // A non-empty bdslr always splits into at least one part, so
                            // _string_[0] exists.
                            if (_string_.Length == 3)
                            { _djbh = _string_[0]; dj_xm = _string_[1]; dj_bm = _string_[2]; }
                            else if (_string_.Length == 2)
                            {
                                _djbh = _string_[0]; dj_xm = _string_[1];
                            }
                            else
                            {
                                _djbh = _string_[0];
                            }
                            // The shared collection is replaced here, and the first part is bound
                            // to @gly_thz and matched against nx_jxc_dhd_mx.iid.
                            __talvefen_cs = new cyrino_SqlParameter("@gly_thz", _djbh);
                            dt_dj = nxytab.nxytable("select * from nx_jxc_dhd_mx where iid=@gly_thz", __talvefen_cs._SqlParameter());
                            // Exactly one configuring row is required. None or several end in the
                            // E03-0012 message, with Modified cleared and the form unchanged.
                            if (dt_dj.Rows.Count == 1)
                            {
                                // _Is_Mx chooses the mode. True pulls header and detail rows into
                                // the grid's DataSet; false only refills the header boxes, grid
                                // ids and total.
                                if (talvefenDataGridview_New1._Is_Mx)  //插入到明细表中编辑
                                {
                                    //禁用新行按钮
                                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = false;
                                    DataTable dt_941 = new DataTable();
                                    DataTable dt_crkmx = new DataTable();
                                    DataTable dt_mx = new DataTable();
                                    string _gwdjbh = "";
                                    string _dj = textbox.Text.Trim();
                                    // A short number is expanded to a full djbh: lx_bh, then the
                                    // first 9 - n characters of strTemp, then the n typed
                                    // characters. For lx_bh AB and typed 15, that gives AB, then
                                    // strTemp's first 7 characters, then 15. Text longer than 9
                                    // characters is used as is, and an empty box is left to the
                                    // query below. strTemp must hold at least 8 characters, or
                                    // Substring throws and the catch at the end shows the error.
                                    if (_dj.Length <= 9 && _dj.Length > 0)    //指定获取代号+当前年月日+剩余偏移数量位
                                    {
                                        _gwdjbh = dt_dj.Rows[0]["lx_bh"].ToString().Trim() + strTemp.Substring(0, 9 - _dj.Length) + _dj;
                                    }
                                    else
                                    {
                                        _gwdjbh = _dj;
                                    }
                                    // @gly_thz and @pbf_bs come from djlx_id and djlx_bs of the
                                    // configuring row. Only headers of that voucher type, and only
                                    // those with djbs=0, can therefore be pulled.
                                    cyrino_SqlParameter zb_cs = new cyrino_SqlParameter("@gly_thz", dt_dj.Rows[0]["djlx_id"].ToString().Trim());
                                    zb_cs._Add("@pbf_bs", dt_dj.Rows[0]["djlx_bs"].ToString().Trim());
                                    // An empty box queries every such header of the type: one row
                                    // loads directly, several open a picker, and none fails. A
                                    // typed or expanded number narrows the query to that djbh.
                                    if (_dj.Length == 0)
                                    {
                                        dt_941 = nxytab.nxytable("select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djlx_bs=@pbf_bs", zb_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        zb_cs._Add("@djbh", _gwdjbh);
                                        dt_941 = nxytab.nxytable("select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djlx_bs=@pbf_bs and djbh=@djbh", zb_cs._SqlParameter());
                                    }
                                    if (dt_941.Rows.Count == 1)         //可编辑的进货直接明细[符合当前业务类型的进货单把自己转为当前编辑的单据]
                                    {
                                        // The detail rows come from the table named in the
                                        // configuring row's mxb column and are selected by the
                                        // header's djbh.
                                        cyrino_SqlParameter mx_cs = new cyrino_SqlParameter("@djbh", dt_941.Rows[0]["djbh"].ToString().Trim());
                                        string _sql_crkmx = "select * from " + dt_dj.Rows[0]["mxb"].ToString().Trim() + " where djbh=@djbh";
                                        dt_crkmx = nxytab.nxytable(_sql_crkmx, mx_cs._SqlParameter());
                                        mx_cs._Add("@gly_thz", dt_dj.Rows[0]["djlx_id"].ToString().Trim());
                                        // The header is read again by djbh and djlx_id only,
                                        // without djlx_bs. Its row 0 supplies the box values and
                                        // the DataSet header row.
                                        dt_mx = nxytab.nxytable("select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djbh=@djbh", mx_cs._SqlParameter());
                                        // The re-read header must exist; otherwise the message in
                                        // the matching else is shown and the box is cleared.
                                        // Before anything is loaded, nxyjls is asked to delete
                                        // this voucher's nx_jxc_shrz rows. If it returns false and
                                        // the voucher differs from proc_xgdjbh, the pull is
                                        // abandoned after a retry and a message.
                                        if (dt_mx.Rows.Count > 0)
                                        {
                                            //插入对应单据审核日志
                                            if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dt_mx.Rows[0]["djbh"].ToString().Trim()) + "'") && talvefenDataGridview_New1.proc_xgdjbh != dt_mx.Rows[0]["djbh"].ToString().Trim())
                                            {
                                                // The retry deletes only rows that match this
                                                // machine's MAC, the user, djlx, and the first three
                                                // characters of __cyrino_cglx, which must be at
                                                // least three long or Substring throws. If the retry
                                                // also returns false, the voucher's rows are deleted
                                                // through nxyinsboot and a permissions message is
                                                // shown. Otherwise a log-initialisation failure
                                                // message appears.
                                                if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dt_mx.Rows[0]["djbh"].ToString().Trim()) + "' and mac='" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "' and user_bh='" + __sql_zfc(talvefen_System_Publice.user_Bh) + "' and djlx='" + __sql_zfc(__cyrino_djlx_) + "' and sxu_type='" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "'"))
                                                {
                                                    nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dt_mx.Rows[0]["djbh"].ToString().Trim()) + "'");
                                                    nxytab.talvefenMessageBoxShow("请检查是否开启单据审核日志功能权限,或打开了商陆花相关服务程序");
                                                }
                                                else
                                                {
                                                    nxytab.talvefenMessageBoxShow("单据审核日志初始化失败");
                                                }
                                                // break leaves the switch, so nothing is loaded and
                                                // the box keeps its text and Modified flag.
                                                break;
                                            }
                                            //先进行审核日志删除
                                            nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(talvefenDataGridview_New1.proc_xgdjbh) + "'");
                                            // The form is refilled only when the detail table has
                                            // rows. A header without details gives the 单据明细不存在
                                            // message and an empty box.
                                            if (dt_crkmx.Rows.Count > 0)
                                            {
                                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                                {
                                                    if (jc is talvefenTextBox)
                                                    {
                                                        talvefenTextBox bd = (talvefenTextBox)jc;
                                                        string zdmc = bd.zdmc;
                                                        // zdmc is used untrimmed here. The djbh column is
                                                        // skipped because the box holding the number is set
                                                        // separately below.
                                                        if (dt_mx.Columns.Contains(zdmc) && zdmc != "djbh")
                                                        {
                                                            bd.Text = dt_mx.Rows[0][zdmc].ToString().Trim();
                                                        }
                                                        bd.Modified = false;
                                                    }
                                                }
                                                //将单据主表的值粘贴至DATASET_HEAD表
                                                for (int __rs = 0; __rs < dt_mx.Columns.Count; __rs++)
                                                {
                                                    // Needs the header table to already hold row 0. Only
                                                    // columns present in both tables are copied.
                                                    if (talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains(dt_mx.Columns[__rs].ColumnName))
                                                    {
                                                        talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0][dt_mx.Columns[__rs].ColumnName] =
                                                               dt_mx.Rows[0][__rs];
                                                    }
                                                }

                                                // The box now shows the full number even if a short
                                                // one was typed. proc_xgdjbh records it for the next
                                                // log check and the next deletion of log rows.
                                                textbox.Text = dt_941.Rows[0]["djbh"].ToString().Trim();       //获取单据编号并控制是否为编辑状态
                                                talvefenDataGridview_New1.proc_xgdjbh = dt_941.Rows[0]["djbh"].ToString().Trim();
                                                // When the detail table has a ydjbh column, every
                                                // detail row gets its own djbh copied into it before
                                                // the table is handed to the grid.
                                                if (dt_crkmx.Columns.Contains("ydjbh"))
                                                {
                                                    for (int __rs = 0; __rs < dt_crkmx.Rows.Count; __rs++)
                                                    {
                                                        dt_crkmx.Rows[__rs]["ydjbh"] = dt_crkmx.Rows[__rs]["djbh"];
                                                    }
                                                }
                                                // _nxytab_CrkMx receives the same DataTable
                                                // instance, including the ydjbh values just written.
                                                talvefenDataGridview_New1._nxytab_CrkMx = dt_crkmx;
                                                // Rows.Clear removes the existing detail rows
                                                // outright rather than marking them deleted.
                                                // Afterwards the DataSet detail table holds only the
                                                // pulled voucher's rows.
                                                if (talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Count > 0) talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Clear();
                                                for (int __rs = 0; __rs < dt_crkmx.Rows.Count; __rs++)
                                                {
                                                    // Each detail row is copied column by column
                                                    // wherever the DataSet detail table has a column of
                                                    // the same name. Other columns are dropped, and
                                                    // missing ones keep their defaults. The detail table
                                                    // must also have an mx_iid column whenever the
                                                    // source has iid, or that assignment throws.
                                                    DataRow __row = talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].NewRow();
                                                    for (int __ls = 0; __ls < dt_crkmx.Columns.Count; __ls++)
                                                    {
                                                        if (talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Columns.Contains(dt_crkmx.Columns[__ls].ColumnName))
                                                        {
                                                            __row[dt_crkmx.Columns[__ls].ColumnName] = dt_crkmx.Rows[__rs][__ls];
                                                        }
                                                        // The source detail iid is also stored as mx_iid.
                                                        if (dt_crkmx.Columns[__ls].ColumnName == "iid") __row["mx_iid"] = dt_crkmx.Rows[__rs]["iid"];
                                                    }
                                                    talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Add(__row);
                                                }
                                                // __Is_Edit becomes 2 only after the header and
                                                // detail rows are in place, and __nxydj_px(tab11)
                                                // follows.
                                                talvefenDataGridview_New1.__Is_Edit = 2;
                                                __nxydj_px(tab11);
                                                // The ids and total come from the header found by
                                                // voucher type. Convert.ToDecimal parses the djje
                                                // text in the current culture, so 1250.50 gives
                                                // 1250.50m. An empty djje throws, and the catch at
                                                // the end shows it.
                                                if (dt_941.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = dt_941.Rows[0]["bm_id"].ToString().Trim();
                                                if (dt_941.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = dt_941.Rows[0]["dw_id"].ToString().Trim();
                                                if (dt_941.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = dt_941.Rows[0]["ywy_id"].ToString().Trim();
                                                if (dt_941.Columns.Contains("djje")) talvefenDataGridview_New1.__Hjje = Convert.ToDecimal(dt_941.Rows[0]["djje"].ToString().Trim());
                                                // ____talvefen_hj runs after __Hjje is set, so it
                                                // works from the pulled total.
                                                talvefenDataGridview_New1.____talvefen_hj();      //根据单据总额判断是否复核配置参数设置

                                                //记录审核日志
                                                nxytab.nxyinsboot("insert into nx_jxc_shrz values('" + __sql_zfc(dt_941.Rows[0]["djbh"].ToString().Trim()) + "','" + __sql_zfc(__cyrino_djlx_) + "','" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "','" + __sql_zfc(__talvefenPublice._get_computer_name()) + "','" + __sql_zfc(__talvefenPublice._get_computer_ipaddress()) + "','" + __sql_zfc(__talvefenPublice._get_user_name()) + "','" + __sql_zfc(talvefen_System_Publice.user_Bh) + "',GETDATE(),'" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "')");

                                                // The log row is inserted positionally with these
                                                // values in order: number, djlx, the first three
                                                // characters of __cyrino_cglx, computer name, IP,
                                                // user name, user_Bh, the server's GETDATE() and the
                                                // MAC. Each string is quoted with __sql_zfc. The
                                                // grid's RowValidated handler is then called
                                                // directly, with null for both sender and arguments.
                                                talvefenDataGridview_New1.talvefenDataGridView_Enter1_RowValidated(null, null);
                                            }
                                            else
                                            {
                                                nxytab.talvefenMessageBoxShow("单据明细不存在!");
                                                textbox.Text = "";
                                                textbox.Modified = false;
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the header re-read by djbh and djlx_id
                                            // returns nothing. The box is cleared and nothing is
                                            // loaded.
                                            nxytab.talvefenMessageBoxShow("你当前选择的进货直接明细单号:【" + dt_941.Rows[0]["djbh"].ToString().Trim() + "】为当前业务不是你正要编辑的进货直接明细单号!");
                                            textbox.Text = "";
                                            textbox.Modified = false;
                                        }
                                    }
                                    else if (dt_941.Rows.Count > 1)        //无编辑单号弹出进货单查询
                                    {
                                        // More than one header, so the voucher number comes from a
                                        // picker. Without dj_xm, the plain talvefen_单据出库 list
                                        // shows this type's djbs=0 headers, newest djrq first.
                                        // With dj_xm, the picker is built from the stored SQL of
                                        // another nx_jxc_dhd_mx row.
                                        string dj = "";
                                        DialogResult jg;
                                        if (dj_xm == "")
                                        {
                                            talvefen_单据出库 dj_form = new talvefen_单据出库();
                                            DataTable dt = new DataTable();
                                            // The list reuses zb_cs. Only @gly_thz and @pbf_bs are
                                            // named in this SQL.
                                            dt = nxytab.nxytable("select * from nx_jxc_dhd_zb where djlx_id=@gly_thz and djlx_bs=@pbf_bs and djbs=0 order by djrq desc", zb_cs._SqlParameter());
                                            dj_form.__Tab = dt;
                                            jg = dj_form.ShowDialog();
                                            dj = dj_form.__talvefen_DJBH;
                                        }
                                        else
                                        {
                                            talvefen_crkdj_select dj_form = new talvefen_crkdj_select();
                                            dj_form.Text += "--直接拉取单据";
                                            // dj_xm must name an existing nx_jxc_dhd_mx row.
                                            // Otherwise a message is shown and break leaves the
                                            // switch with the box untouched.
                                            DataTable dt_924 = nxytab.nxytable("select * from nx_jxc_dhd_mx where iid=@iid", new cyrino_SqlParameter("@iid", dj_xm)._SqlParameter());
                                            if (dt_924.Rows.Count == 0)
                                            {
                                                __talvefenPublice.talvefenMessageBoxShow("未找到明细ID【" + dj_xm, "提示");
                                                break;
                                            }
                                            string _sql_hz = dt_924.Rows[0]["yj_zd"].ToString().Trim();
                                            cyrino_SqlParameter _talvefen_cs = new cyrino_SqlParameter();
                                            // The same substring test as in the scheme cases fills
                                            // only these seven parameters. Boxes whose
                                            // Talvefen_Text starts with @ are not added here. The
                                            // picker receives the raw Hashtable together with
                                            // _sql_hz.
                                            if (_sql_hz.Contains("@dqry")) _talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                            if (_sql_hz.Contains("@dwbh")) _talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                            if (_sql_hz.Contains("@czy")) _talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                            if (_sql_hz.Contains("@ywy")) _talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                            if (_sql_hz.Contains("@djbs")) _talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                            if (_sql_hz.Contains("@djlx")) _talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                            if (_sql_hz.Contains("@mkbs")) _talvefen_cs._Add("@mkbs", textbox.Text.Trim());
                                            dj_form._HashTable = _talvefen_cs.__Hashtable;
                                            dj_form._talvefen_SQL_HZ = _sql_hz;
                                            // fa_mc overrides the picker's title only when it is
                                            // non-empty. bcz_zd is passed unsplit to
                                            // _talvefen_yczd_HZ.
                                            string __ck_text = dt_924.Rows[0]["fa_mc"].ToString().Trim(); //获取窗口标题
                                            if (__ck_text.Length > 0)
                                            {
                                                dj_form.__ck_text = __ck_text;
                                            }

                                            dj_form._talvefen_yczd_HZ = dt_924.Rows[0]["bcz_zd"].ToString().Trim();
                                            // Without dj_bm the picker works on headers only
                                            // (_Ismx false). With dj_bm, the third id's row must
                                            // exist and supplies the detail SQL and its bcz_zd; a
                                            // missing row stops with a message.
                                            if(dj_bm=="")
                                            {
                                                dj_form._Ismx = false;

                                            }
                                            else
                                            {
                                                dj_form._Ismx = true;
                                                DataTable dt_mxfa = nxytab.nxytable("select * from nx_jxc_dhd_mx where iid=@iid", new cyrino_SqlParameter("@iid", dj_bm)._SqlParameter());
                                                if (dt_mxfa.Rows.Count == 0)
                                                {
                                                    __talvefenPublice.talvefenMessageBoxShow("未找到明细ID【" + dj_bm, "提示");
                                                    break;
                                                }
                                                string _sql_mx = dt_mxfa.Rows[0]["yj_zd"].ToString().Trim();
                                                dj_form._talvefen_SQL_MX = _sql_mx;
                                                dj_form._talvefen_yczd_MX = dt_mxfa.Rows[0]["bcz_zd"].ToString().Trim();
                                            }
                                            jg = dj_form.ShowDialog();
                                            // This picker reports its choice through
                                            // talvefen_DJBH, while the plain list uses
                                            // __talvefen_DJBH. In both cases the number is read
                                            // even after a cancel, but it is used only on OK.
                                            dj = dj_form.talvefen_DJBH;       //获取大表的单据编号
                                        }
                                        // Modified is cleared whatever the dialog returned. On
                                        // cancel the box keeps its text and nothing is loaded.
                                        textbox.Modified = false;
                                        if (jg == DialogResult.OK)
                                        {
                                            //插入对应单据审核日志
                                            if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dj) + "'") && talvefenDataGridview_New1.proc_xgdjbh != dj)
                                            {
                                                // This is the same narrower retry as in the
                                                // single-header path, applied to the picked number.
                                                // The pull stops with break when the first delete
                                                // returned false and the number differs from
                                                // proc_xgdjbh.
                                                if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dj) + "' and mac='" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "' and user_bh='" + __sql_zfc(talvefen_System_Publice.user_Bh) + "' and djlx='" + __sql_zfc(__cyrino_djlx_) + "' and sxu_type='" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "'"))
                                                {
                                                    nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dj) + "'");
                                                    nxytab.talvefenMessageBoxShow("请检查是否开启单据审核日志功能权限,或打开了商陆花相关服务程序");
                                                }
                                                else
                                                {
                                                    nxytab.talvefenMessageBoxShow("单据审核日志初始化失败");
                                                }
                                                break;
                                            }
                                            //先进行审核日志删除
                                            nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(talvefenDataGridview_New1.proc_xgdjbh) + "'");

                                            // The detail rows and the header are read for the
                                            // picked number. The detail table is again named by
                                            // mxb, and the header is matched on djlx_id without
                                            // djlx_bs.
                                            cyrino_SqlParameter mx_cs = new cyrino_SqlParameter("@djbh", dj);
                                            string _sql_crkmx = "select * from " + dt_dj.Rows[0]["mxb"].ToString().Trim() + " where djbh=@djbh";
                                            dt_crkmx = nxytab.nxytable(_sql_crkmx, mx_cs._SqlParameter());
                                            mx_cs._Add("@gly_thz", dt_dj.Rows[0]["djlx_id"].ToString().Trim());
                                            dt_mx = nxytab.nxytable("select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djbh=@djbh", mx_cs._SqlParameter());
                                            // An empty detail result is reported as a bad returned
                                            // number and clears the box. The grid data does not
                                            // change.
                                            if (dt_crkmx.Rows.Count > 0)
                                            {
                                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                                {
                                                    // Exact type-name match, so subclasses of
                                                    // talvefenTextBox are skipped here, unlike the is
                                                    // checks used elsewhere.
                                                    if (jc.GetType().ToString() == "cyrino.talvefenControls.talvefenTextBox")
                                                    {
                                                        talvefenTextBox bd = (talvefenTextBox)jc;
                                                        string zdmc = bd.zdmc;
                                                        if (dt_mx.Columns.Contains(zdmc) && zdmc != "djbh")
                                                        {
                                                            bd.Text = dt_mx.Rows[0][zdmc].ToString().Trim();
                                                        }
                                                        bd.Modified = false;
                                                    }
                                                }
                                                //将单据主表的值粘贴至DATASET_HEAD表
                                                for (int __rs = 0; __rs < dt_mx.Columns.Count; __rs++)
                                                {
                                                    if (talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains(dt_mx.Columns[__rs].ColumnName))
                                                    {
                                                        talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0][dt_mx.Columns[__rs].ColumnName] =
                                                               dt_mx.Rows[0][__rs];
                                                    }
                                                }
                                                // The box and proc_xgdjbh take the number returned
                                                // by the picker, not the text that was typed.
                                                textbox.Text = dj;
                                                talvefenDataGridview_New1.proc_xgdjbh = dj;
                                                if (dt_crkmx.Columns.Contains("ydjbh"))
                                                {
                                                    for (int __rs = 0; __rs < dt_crkmx.Rows.Count; __rs++)
                                                    {
                                                        dt_crkmx.Rows[__rs]["ydjbh"] = dt_crkmx.Rows[__rs]["djbh"];
                                                    }
                                                }
                                                talvefenDataGridview_New1._nxytab_CrkMx = dt_crkmx;
                                                if (talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Count > 0) talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Clear();
                                                for (int __rs = 0; __rs < dt_crkmx.Rows.Count; __rs++)
                                                {
                                                    DataRow __row = talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].NewRow();
                                                    for (int __ls = 0; __ls < dt_crkmx.Columns.Count; __ls++)
                                                    {
                                                        if (talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Columns.Contains(dt_crkmx.Columns[__ls].ColumnName))
                                                        {
                                                            __row[dt_crkmx.Columns[__ls].ColumnName] = dt_crkmx.Rows[__rs][__ls];
                                                        }
                                                        if (dt_crkmx.Columns[__ls].ColumnName == "iid") __row["mx_iid"] = dt_crkmx.Rows[__rs]["iid"];
                                                    }
                                                    talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Add(__row);
                                                }

                                                talvefenDataGridview_New1.__Is_Edit = 2;
                                                __nxydj_px(tab11);
                                                // Here the ids and total are taken from the re-read
                                                // header dt_mx, whereas the single-header path takes
                                                // them from dt_941.
                                                if (dt_mx.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = dt_mx.Rows[0]["bm_id"].ToString().Trim();
                                                if (dt_mx.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = dt_mx.Rows[0]["dw_id"].ToString().Trim();
                                                if (dt_mx.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = dt_mx.Rows[0]["ywy_id"].ToString().Trim();
                                                if (dt_mx.Columns.Contains("djje")) talvefenDataGridview_New1.__Hjje = Convert.ToDecimal(dt_mx.Rows[0]["djje"].ToString().Trim());
                                                talvefenDataGridview_New1.____talvefen_hj();      //根据单据总额判断是否复核配置参数设置
                            
                                                //记录审核日志
                                                nxytab.nxyinsboot("insert into nx_jxc_shrz values('" + __sql_zfc(dj) + "','" + __sql_zfc(__cyrino_djlx_) + "','" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "','" + __sql_zfc(__talvefenPublice._get_computer_name()) + "','" + __sql_zfc(__talvefenPublice._get_computer_ipaddress()) + "','" + __sql_zfc(__talvefenPublice._get_user_name()) + "','" + __sql_zfc(talvefen_System_Publice.user_Bh) + "',GETDATE(),'" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "')");
                                                // RowValidated is again called with nulls once the
                                                // log row has been written.
                                                talvefenDataGridview_New1.talvefenDataGridView_Enter1_RowValidated(null, null);
                                            }
                                            else
                                            {
                                                nxytab.talvefenMessageBoxShow("返回的单号不存在，请检查返回结果集");
                                                textbox.Text = "";
                                                textbox.Modified = false;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // No header of the type with djbs=0 matches, so the user
                                        // gets a message, the box is cleared and clear_dj() runs.
                                        nxytab.talvefenMessageBoxShow("单号参数错误或该单据已经审核，不允许被拉取！", "提示");
                                        textbox.Text = "";
                                        textbox.Modified = false;
                                        clear_dj();
                                    }
                                }
                                else  //编辑DHD表主表
                                {
                                    // Header-only mode repeats the number expansion and header
                                    // query of detail mode but never touches the grid's DataSet.
                                    // It refills only the boxes, the grid ids and the total.
                                    DataTable dt_941 = new DataTable();
                                    string _gwdjbh = "";
                                    string _dj = textbox.Text.Trim();
                                    if (_dj.Length <= 9 && _dj.Length > 0)    //指定获取代号+当前年月日+剩余偏移数量位
                                    {
                                        _gwdjbh = dt_dj.Rows[0]["lx_bh"].ToString().Trim() + strTemp.Substring(0, 9 - _dj.Length) + _dj;
                                    }
                                    else
                                    {
                                        _gwdjbh = _dj;
                                    }

                                    cyrino_SqlParameter zb_cs = new cyrino_SqlParameter("@gly_thz", dt_dj.Rows[0]["djlx_id"].ToString().Trim());
                                    zb_cs._Add("@pbf_bs", dt_dj.Rows[0]["djlx_bs"].ToString().Trim());
                                    if (_dj.Length == 0)
                                    {
                                        dt_941 = nxytab.nxytable("select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djlx_bs=@pbf_bs", zb_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        zb_cs._Add("@djbh", _gwdjbh);
                                        dt_941 = nxytab.nxytable("select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djlx_bs=@pbf_bs and djbh=@djbh", zb_cs._SqlParameter());
                                    }
                                    // With exactly one header, the log check runs first, and then
                                    // the boxes and grid state are taken straight from this row.
                                    if (dt_941.Rows.Count == 1)         //可编辑的进货直接明细[符合当前业务类型的进货单把自己转为当前编辑的单据]
                                    {
                                        if (dt_941.Rows.Count > 0)
                                        {
                                            //插入对应单据审核日志
                                            if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dt_941.Rows[0]["djbh"].ToString().Trim()) + "'") && talvefenDataGridview_New1.proc_xgdjbh != dt_941.Rows[0]["djbh"].ToString().Trim())
                                            {
                                                if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dt_941.Rows[0]["djbh"].ToString().Trim()) + "' and mac='" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "' and user_bh='" + __sql_zfc(talvefen_System_Publice.user_Bh) + "' and djlx='" + __sql_zfc(__cyrino_djlx_) + "' and sxu_type='" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "'"))
                                                {
                                                    nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dt_941.Rows[0]["djbh"].ToString().Trim()) + "'");
                                                    nxytab.talvefenMessageBoxShow("请检查是否开启单据审核日志功能权限,或打开了商陆花相关服务程序");
                                                }
                                                else
                                                {
                                                    nxytab.talvefenMessageBoxShow("单据审核日志初始化失败");
                                                }
                                                // Unlike detail mode, Modified is cleared before
                                                // break leaves the switch.
                                                textbox.Modified = false;
                                                break;
                                            }
                                            //先进行审核日志删除
                                            nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(talvefenDataGridview_New1.proc_xgdjbh) + "'");
                                            foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                            {
                                                if (jc.GetType().ToString() == "cyrino.talvefenControls.talvefenTextBox")
                                                {
                                                    talvefenTextBox bd = (talvefenTextBox)jc;
                                                    string zdmc = bd.zdmc;
                                                    if (dt_941.Columns.Contains(zdmc) && zdmc != "djbh")
                                                    {
                                                        bd.Text = dt_941.Rows[0][zdmc].ToString().Trim();
                                                    }
                                                    bd.Modified = false;
                                                }
                                            }
                                            // The box shows the full djbh, and proc_xgdjbh tracks
                                            // it. __Is_Edit = 2 and __nxydj_px(tab11) follow, as
                                            // in detail mode.
                                            textbox.Text = dt_941.Rows[0]["djbh"].ToString().Trim();       //获取单据编号并控制是否为编辑状态
                                            talvefenDataGridview_New1.proc_xgdjbh = dt_941.Rows[0]["djbh"].ToString().Trim();
                                            talvefenDataGridview_New1.__Is_Edit = 2;
                                            __nxydj_px(tab11);
                                            if (dt_941.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = dt_941.Rows[0]["bm_id"].ToString().Trim();
                                            if (dt_941.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = dt_941.Rows[0]["dw_id"].ToString().Trim();
                                            if (dt_941.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = dt_941.Rows[0]["ywy_id"].ToString().Trim();
                                            if (dt_941.Columns.Contains("djje")) talvefenDataGridview_New1.__Hjje = Convert.ToDecimal(dt_941.Rows[0]["djje"].ToString().Trim());
                                            talvefenDataGridview_New1.____talvefen_hj();      //根据单据总额判断是否复核配置参数设置
                           
                                            //记录审核日志
                                            nxytab.nxyinsboot("insert into nx_jxc_shrz values('" + __sql_zfc(dt_941.Rows[0]["djbh"].ToString().Trim()) + "','" + __sql_zfc(__cyrino_djlx_) + "','" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "','" + __sql_zfc(__talvefenPublice._get_computer_name()) + "','" + __sql_zfc(__talvefenPublice._get_computer_ipaddress()) + "','" + __sql_zfc(__talvefenPublice._get_user_name()) + "','" + __sql_zfc(talvefen_System_Publice.user_Bh) + "',GETDATE(),'" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "')");
                                        }
                                        else
                                        {
                                            nxytab.talvefenMessageBoxShow("你当前选择的进货直接明细单号:【" + dt_941.Rows[0]["djbh"].ToString().Trim() + "】为当前业务不是你正要编辑的进货直接单号!");
                                            textbox.Text = "";
                                            textbox.Modified = false;
                                        }
                                    }
                                    else if (dt_941.Rows.Count > 1)        //无编辑单号弹出进货单查询
                                    {
                                        // With several headers, the plain picker is
                                        // talvefen_单据出库_hz over this type's djbs=0 headers, with
                                        // no ordering. With dj_xm, the stored-SQL picker is used
                                        // in header-only form, and dj_bm is not read.
                                        string dj = "";
                                        string _sql = "";
                                        DialogResult jg;
                                        if (dj_xm == "")
                                        {
                                            talvefen_单据出库_hz dj_form = new talvefen_单据出库_hz();
                                            DataTable dt = new DataTable();
                                            _sql = "select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djlx_bs=@pbf_bs";
                                            dt = nxytab.nxytable(_sql, zb_cs._SqlParameter());
                                            dj_form.__Tab = dt;
                                            jg = dj_form.ShowDialog();
                                            dj = dj_form.__talvefen_DJBH;
                                        }
                                        else
                                        {
                                            talvefen_crkdj_select dj_form = new talvefen_crkdj_select();
                                            DataTable dt_924 = nxytab.nxytable("select * from nx_jxc_dhd_mx where iid=@iid", new cyrino_SqlParameter("@iid", dj_xm)._SqlParameter());
                                            if (dt_924.Rows.Count == 0)
                                            {
                                                __talvefenPublice.talvefenMessageBoxShow("未找到明细ID【" + dj_xm, "提示");
                                                break;
                                            }
                                            string _sql_hz = dt_924.Rows[0]["yj_zd"].ToString().Trim();
                                            _sql = _sql_hz;
                                            cyrino_SqlParameter _talvefen_cs = new cyrino_SqlParameter();
                                            if (_sql_hz.Contains("@dqry")) _talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                            if (_sql_hz.Contains("@dwbh")) _talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                            if (_sql_hz.Contains("@czy")) _talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                            if (_sql_hz.Contains("@ywy")) _talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                            if (_sql_hz.Contains("@djbs")) _talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                            if (_sql_hz.Contains("@djlx")) _talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                            if (_sql_hz.Contains("@mkbs")) _talvefen_cs._Add("@mkbs", textbox.Text.Trim());
                                            dj_form._HashTable = _talvefen_cs.__Hashtable;
                                            dj_form._talvefen_SQL_HZ = _sql_hz;

                                            string __ck_text = dt_924.Rows[0]["fa_mc"].ToString().Trim(); //获取窗口标题
                                            if (__ck_text.Length > 0)
                                            {
                                                dj_form.__ck_text = __ck_text;
                                            }
                                            dj_form._talvefen_yczd_HZ = dt_924.Rows[0]["bcz_zd"].ToString().Trim();
                                            dj_form._Ismx = false;
                                            dj_form.Text += "--直接拉取单据";
                                            jg = dj_form.ShowDialog();
                                            dj = dj_form.talvefen_DJBH;       //获取大表的单据编号
                                        }
                                        // Modified is cleared whatever the dialog returned, and
                                        // only OK goes on to load the voucher.
                                        textbox.Modified = false;
                                        if (jg == DialogResult.OK)
                                        {
                                            //插入对应单据审核日志
                                            if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dj) + "'") && talvefenDataGridview_New1.proc_xgdjbh != dj)
                                            {
                                                // In this mode a failure message is shown first. The
                                                // same narrower retry and its own message follow,
                                                // and Modified is cleared before break.
                                                nxytab.talvefenMessageBoxShow("单据审核日志初始化失败", "提示");
                                                if (!nxytab.nxyjls("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dj) + "' and mac='" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "' and user_bh='" + __sql_zfc(talvefen_System_Publice.user_Bh) + "' and djlx='" + __sql_zfc(__cyrino_djlx_) + "' and sxu_type='" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "'"))
                                                {
                                                    nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(dj) + "'");
                                                    nxytab.talvefenMessageBoxShow("请检查是否开启单据审核日志功能权限,或打开了商陆花相关服务程序");
                                                }
                                                else
                                                {
                                                    nxytab.talvefenMessageBoxShow("单据审核日志初始化失败");
                                                }
                                                textbox.Modified = false;
                                                break;
                                            }

                                            //先进行审核日志删除
                                            nxytab.nxyinsboot("delete from nx_jxc_shrz where djbh='" + __sql_zfc(talvefenDataGridview_New1.proc_xgdjbh) + "'");

                                            // The header is fetched again for the picked number,
                                            // this time including djlx_bs. Its row 0 feeds the
                                            // boxes, the grid ids and the total.
                                            dt_941 = new DataTable();
                                            cyrino_SqlParameter dhd_cs = new cyrino_SqlParameter("@gly_thz", dt_dj.Rows[0]["djlx_id"].ToString().Trim());
                                            dhd_cs._Add("@pbf_bs", dt_dj.Rows[0]["djlx_bs"].ToString().Trim());
                                            dhd_cs._Add("@djbh", dj);
                                            string _sql_dhdzb = "select * from nx_jxc_dhd_zb where djbs=0 and djlx_id=@gly_thz and djlx_bs=@pbf_bs and djbh=@djbh";
                                            dt_941 = nxytab.nxytable(_sql_dhdzb, dhd_cs._SqlParameter());
                                            foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                            {
                                                if (jc.GetType().ToString() == "cyrino.talvefenControls.talvefenTextBox")
                                                {
                                                    talvefenTextBox bd = (talvefenTextBox)jc;
                                                    string zdmc = bd.zdmc;
                                                    if (dt_941.Columns.Contains(zdmc) && zdmc != "djbh")
                                                    {
                                                        bd.Text = dt_941.Rows[0][zdmc].ToString().Trim();
                                                    }
                                                    bd.Modified = false;
                                                }
                                            }
                                            textbox.Text = dj;
                                            talvefenDataGridview_New1.proc_xgdjbh = dj;
                                            talvefenDataGridview_New1.__Is_Edit = 2;
                                            __nxydj_px(tab11);
                                            if (dt_941.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = dt_941.Rows[0]["bm_id"].ToString().Trim();
                                            if (dt_941.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = dt_941.Rows[0]["dw_id"].ToString().Trim();
                                            if (dt_941.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = dt_941.Rows[0]["ywy_id"].ToString().Trim();
                                            if (dt_941.Columns.Contains("djje")) talvefenDataGridview_New1.__Hjje = Convert.ToDecimal(dt_941.Rows[0]["djje"].ToString().Trim());
                                            talvefenDataGridview_New1.____talvefen_hj();      //根据单据总额判断是否复核配置参数设置
                           
                                            //记录审核日志
                                            nxytab.nxyinsboot("insert into nx_jxc_shrz values('" + __sql_zfc(dj) + "','" + __sql_zfc(__cyrino_djlx_) + "','" + __sql_zfc(__cyrino_cglx.Substring(0, 3)) + "','" + __sql_zfc(__talvefenPublice._get_computer_name()) + "','" + __sql_zfc(__talvefenPublice._get_computer_ipaddress()) + "','" + __sql_zfc(__talvefenPublice._get_user_name()) + "','" + __sql_zfc(talvefen_System_Publice.user_Bh) + "',GETDATE(),'" + __sql_zfc(talvefen_System_Publice.talvefen_MacAddress) + "')");
                                        }
                                    }
                                    else
                                    {
                                        // No matching header, so the user gets a message, the box
                                        // is cleared, clear_dj() runs and Modified is reset.
                                        nxytab.talvefenMessageBoxShow("单号参数错误或该单据已经审核，不允许被拉取！");
                                        textbox.Text = "";
                                        clear_dj();
                                        textbox.Modified = false;
                                    }


                                }
                            }
                            else { nxytab.talvefenMessageBoxShow("E03-0012:" + textbox.bdslr + "，单号:" + _djbh + "！该单号不受控制！"); textbox.Modified = false;  }
                        }
                        catch (Exception l_ex)
                        {
                            // Every exception raised inside this branch's try ends here and is
                            // shown to the user, whether it comes from SQL, Substring, decimal
                            // conversion or DataTable access. It does not propagate, unlike the
                            // scheme cases, which rethrow.
                            __talvefenPublice.talvefenMessageBoxShow_Error(l_ex);           //进行异常处理
                        }
                    }
                    break;
                // Generic scheme lookup. It follows the same flow as the other scheme cases, but
                // copies up to four ids (bm_id, dw_id, ywy_id, sp_id) into __Bm, __DwBh, __Ywy and
                // __SpId, each only when the result has that column.
                case talvefen_Run.自定义__根据资料获取方案:
                    {
                        if (textbox.bdslr.Trim().Length > 0)
                        {
                            __talvefen_cs._Add("@fa_bh", textbox.bdslr.Trim());
                            tab_fa = nxytab.nxytable("select * from nx_jxc_xzfa where fa_bh=@fa_bh",__talvefen_cs._SqlParameter());
                            if (tab_fa.Rows.Count > 0)
                            {
                                __talvefen_cs._Remove("@fa_bh");
                                string __hszd = tab_fa.Rows[0]["yj_zd"].ToString().Trim();
                                if (__hszd.Contains("@dqry")) __talvefen_cs._Add("@dqry", talvefen_System_Publice.user_Bh);
                                if (__hszd.Contains("@dwbh")) __talvefen_cs._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                                if (__hszd.Contains("@czy")) __talvefen_cs._Add("@czy", talvefenDataGridview_New1.__Bm);
                                if (__hszd.Contains("@ywy")) __talvefen_cs._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                                if (__hszd.Contains("@djbs")) __talvefen_cs._Add("@djbs", talvefenDataGridview_New1.__Djbs);
                                if (__hszd.Contains("@djlx")) __talvefen_cs._Add("@djlx", __cyrino_djlx_);
                                if (__hszd.Contains("@mkbs")) __talvefen_cs._Add("@mkbs", textbox.Text.Trim());

                                foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                {
                                    if (jc is talvefenTextBox)
                                    {
                                        talvefenTextBox bd = jc as talvefenTextBox;
                                        if (bd.Talvefen_Text.Trim().Length > 0)
                                        {
                                            if (bd.Talvefen_Text.Substring(0, 1) == "@")     //参与单据事件的参数+ztktj=@wldw进行参数获取
                                            {
                                                __talvefen_cs._Add(bd.Talvefen_Text, bd.Text.Trim());
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    if (__talvefen_cs.__Hashtable.Count > 0)
                                    {
                                        tab_data = nxytab.nxytable(__hszd, __talvefen_cs._SqlParameter());
                                    }
                                    else
                                    {
                                        tab_data = nxytab.nxytable(__hszd);
                                    }
                                }
                                catch (Exception l_ex)
                                {
                                    throw new Exception("执行商品下载函数错误:" + l_ex.Message + "查询SQL语句" + __hszd);           //进行异常处理
                                }

                                if (tab_data.Rows.Count > 1)
                                {
                                    nxyspxz_new xz_form = new cyrino.talvefen_xz.nxyspxz_new();
                                    xz_form.talvefen_spid = tab_data;
                                    xz_form.StartPosition = FormStartPosition.CenterScreen;
                                    xz_form.Text = tab_fa.Rows[0]["fa_mc"].ToString();
                                    xz_form.Width = Convert.ToInt32(tab_fa.Rows[0]["bd_w"]);
                                    xz_form.Height = Convert.ToInt32(tab_fa.Rows[0]["bd_h"]);
                                    xz_form.talvefen_Get_JszdName = tab_fa.Rows[0]["hs_zd"].ToString();
                                    xz_form.talvefenSpYcZd = tab_fa.Rows[0]["bcz_zd"].ToString().Split(nxyfg);
                                    xz_form.ShowDialog();
                                    if (xz_form.DialogResult == DialogResult.OK)
                                    {
                                        // All four ids are taken from the picked row before the
                                        // boxes are filled, so several grid values can change in
                                        // one lookup.
                                        if (xz_form._talvefenRow.Table.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = xz_form._talvefenRow["bm_id"].ToString().Trim();
                                        if (xz_form._talvefenRow.Table.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = xz_form._talvefenRow["dw_id"].ToString().Trim();
                                        if (xz_form._talvefenRow.Table.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = xz_form._talvefenRow["ywy_id"].ToString().Trim();
                                        if (xz_form._talvefenRow.Table.Columns.Contains("sp_id")) talvefenDataGridview_New1.__SpId = xz_form._talvefenRow["sp_id"].ToString().Trim();
                                        foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                        {
                                            if (jc is talvefenTextBox)
                                            {
                                                talvefenTextBox bd = new cyrino.talvefenControls.talvefenTextBox();
                                                bd = (talvefenTextBox)jc;
                                                string zdmc = bd.zdmc.Trim();
                                                if (xz_form._talvefenRow.Table.Columns.Contains(zdmc))
                                                {
                                                    bd.Text = xz_form._talvefenRow[zdmc].ToString().Trim();
                                                }
                                                bd.Modified = false;
                                            }
                                        }
                                        SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                    }
                                    else
                                    {
                                        // Cancelling clears the box but leaves all four grid ids
                                        // as they were.
                                        textbox.Text = "";
                                        textbox.Modified = false;
                                    }
                                }
                                else if (tab_data.Rows.Count == 1)
                                {
                                    // A single row sets whichever of the four ids its columns
                                    // provide and then fills the boxes.
                                    if (tab_data.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = tab_data.Rows[0]["bm_id"].ToString().Trim();
                                    if (tab_data.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh = tab_data.Rows[0]["dw_id"].ToString().Trim();
                                    if (tab_data.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = tab_data.Rows[0]["ywy_id"].ToString().Trim();
                                    if (tab_data.Columns.Contains("sp_id")) talvefenDataGridview_New1.__SpId = tab_data.Rows[0]["sp_id"].ToString().Trim();
                                    foreach (Control jc in this.Controls)       //根据DATAROW列返回更新控件绑定的TEXTBOX值
                                    {
                                        if (jc is talvefenTextBox)
                                        {
                                            talvefenTextBox bd = (talvefenTextBox)jc;
                                            string zdmc = bd.zdmc.Trim();
                                            if (tab_data.Columns.Contains(zdmc))
                                            {
                                                bd.Text = tab_data.Rows[0][zdmc].ToString().Trim();
                                            }
                                            bd.Modified = false;
                                        }
                                    }
                                    SendKeys.Send("{TAB}");      //TAB跳转至下一个控件;
                                }
                                else
                                {
                                    // An empty result still carries its columns, so each id whose
                                    // column the scheme SQL returns is reset to empty. Ids for
                                    // columns it does not return keep their values.
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    if (tab_data.Columns.Contains("bm_id")) talvefenDataGridview_New1.__Bm = "";
                                    if (tab_data.Columns.Contains("dw_id")) talvefenDataGridview_New1.__DwBh ="";
                                    if (tab_data.Columns.Contains("ywy_id")) talvefenDataGridview_New1.__Ywy = "";
                                    if (tab_data.Columns.Contains("sp_id")) talvefenDataGridview_New1.__SpId = "";
                                }
                            }
                            else
                            {
                                nxytab.talvefenMessageBoxShow("候选方案:【" + textbox.bdslr.Trim() + "】未设置！");
                            }
                        }
                        else
                        {
                            nxytab.talvefenMessageBoxShow("候选方案号为空!");
                        }
                    }
                    break;

            }
        }
    }
    
}
