/*
 * Shows and edits the 往来档案 records whose disable value is '否' in a dockable grid, loaded through
 * nxybcce_UpDb as a BindingSource. Load binds the grid, builds the search-field list from the
 * grid's columns and wires Enter-to-search and the close check. Save, refresh, add and the close
 * check all go through the single nxybindsour field: save writes its pending changes, and refresh
 * replaces it with a newly queried one. Marking rows inactive, editing and filtering act only on
 * that in-memory data until Save is pressed. The add, edit and delete dialogs are modal, and only
 * a successful add triggers a re-query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static cyrino.nxybcce;
using cyrino.telrozo;

namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 客户档案维护
    /// </summary>
    internal class talvefen_客户档案维护 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        nxybcce_UpDb nxytab;//数据库操作
        /// <summary>
        /// Current binding source over the queried DataTable; refresh swaps in a new instance, so
        /// anything holding the old one no longer sees the grid's data.
        /// </summary>
        BindingSource nxybindsour;
        /// <summary>
        /// Calculator window, created lazily and reused while it is not disposed.
        /// </summary>
        private telrozo.nxy计算器 nx__jjxxqq;

        /// <summary>
        /// Designer component container; it is disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        /// <summary>
        /// Designer-defined columns; Load clears them all before binding, so none of them appear at
        /// run time.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn danwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwmch;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjm;
        private System.Windows.Forms.DataGridViewTextBoxColumn beactive;
        private System.Windows.Forms.DataGridViewTextBoxColumn isjh;
        private System.Windows.Forms.DataGridViewTextBoxColumn kemuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn isxs;
        private System.Windows.Forms.DataGridViewTextBoxColumn shh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dzhdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn yhzhh;
        private System.Windows.Forms.DataGridViewTextBoxColumn yshye;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfye;
        private System.Windows.Forms.DataGridViewTextBoxColumn yingshsx;
        private System.Windows.Forms.DataGridViewTextBoxColumn yshjzh;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_otd;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfjzh;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipno;
        private System.Windows.Forms.DataGridViewTextBoxColumn oldcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ghxde;
        private System.Windows.Forms.DataGridViewTextBoxColumn xsxde;
        private System.Windows.Forms.DataGridViewTextBoxColumn xdqxg;
        private System.Windows.Forms.DataGridViewTextBoxColumn xdqxx;
        private System.Windows.Forms.DataGridViewTextBoxColumn otd;
        private System.Windows.Forms.DataGridViewTextBoxColumn issc;
        private System.Windows.Forms.DataGridViewTextBoxColumn lxrdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn lxr;
        private System.Windows.Forms.DataGridViewTextBoxColumn koul;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehudengji;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssywy;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_jzok;
        private System.Windows.Forms.DataGridViewTextBoxColumn quyufl;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehulbbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehulb;
        private System.Windows.Forms.DataGridViewTextBoxColumn canskl;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehufl;
        private System.Windows.Forms.DataGridViewTextBoxColumn shfckz;
        private System.Windows.Forms.DataGridViewTextBoxColumn xvkz;
        private System.Windows.Forms.DataGridViewTextBoxColumn shfyyzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn yingyzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn jingyfw;
        private System.Windows.Forms.DataGridViewTextBoxColumn hangymch;
        private System.Windows.Forms.DataGridViewTextBoxColumn oldyfye;
        private System.Windows.Forms.DataGridViewTextBoxColumn oldyshye;
        private System.Windows.Forms.DataGridViewTextBoxColumn bh;
        private System.Windows.Forms.DataGridViewTextBoxColumn zzwtyxq;
        private System.Windows.Forms.DataGridViewTextBoxColumn sfypyxkz;
        private System.Windows.Forms.DataGridViewTextBoxColumn xdabianhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sfyzyyl;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizhu;
        private System.Windows.Forms.DataGridViewTextBoxColumn jingren;
        private System.Windows.Forms.DataGridViewTextBoxColumn yishj;
        private System.Windows.Forms.DataGridViewTextBoxColumn city_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn city_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn boro_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn boro_name;

        public talvefen_客户档案维护()
        {
            nxytab = new nxybcce_UpDb();
            InitializeComponent();
        }

        private void talvefen_客户档案维护_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Properties.Resources.config, 25, 25);
                // The connection string must be set before the query below runs.
                this.nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                nxybindsour = this.nxytab.nxytable_UP_BindingSource("select wlbm as 往来编码," +
                    "wldwmc as 往来单位名称,lianxr as 联系人," +
                    "chuanzh as 传真,yidh as 移动电话," +
                    "lianxdh as 联系电话,youxiang as 邮箱," +
                    "youbian as 邮件,dizhi  as 地址,sljgyyz as 税率价格优惠," +
                    "khhzt as 客户状态,pizkzk as 批发折扣," +
                    "pizkzll as 批发支付限额,ADYJB as 价格级别," +
                    "qshjg as 起始价格,jszklx as 结算折扣类型" +
                    ",khlb as 客户类别,khzh as 客户账号," +
                    "khyinh AS 开户银行,khday as 开户日期,shh as 纳税人识别号," +
                    "haom as 账期,xyed as 信用额度,zqed as 赊欠额度," +
                    "beiz as  备注," +
                    "objectid," +
                    "zjz as 预收款,zhmm as 折返," +
                    "djh as 拨款类别,zhgq as 汇款比率编码," +
                    "jibzd  as 专访类型," +
                    "ckbs, ckmc," +
                    "sckbs, sckmc," +
                    "jsdj,scjsdj,zkl as 折扣,scfstk as 可否返利拆零,sxfdz as 省详细地址,scxfdz as 市详细地址,qdmj as 期点末结,qdfl as 期点返利,bridgecode as 桥码,disable as NEWOLD" +
                    " from [往来档案]  where  disable= '否' order by wlbm desc");
                // The designer's columns name fields this query does not give; the grid takes its
                // columns from the query's aliases instead.
                this.talvefenDataGridView_Enter1.Columns.Clear();
                // After the clear, the grid regenerates columns from the DataTable, so each
                // column's Name and header are the query's alias, such as 往来编码 or NEWOLD.
                this.talvefenDataGridView_Enter1.DataSource = nxybindsour;
                // Hooked here rather than in the designer, so the close check is only wired once
                // loading has got this far.
                this.FormClosing += talvefen_FormClosing;
                // Two-column table feeding the search drop-down: ziduanmc is the header text shown
                // to the user, and zimubh is the column name placed into the filter expression.
                DataTable nxytable_下拉菜单 = new DataTable();
                nxytable_下拉菜单.Columns.Add("ziduanmc", typeof(string));
                nxytable_下拉菜单.Columns.Add("zimubh", typeof(string));
                DataRow dr;
                foreach (DataGridViewColumn nxygv in this.talvefenDataGridView_Enter1.Columns)
                {
                    // Only visible string-typed columns become search choices, because the filter
                    // built later uses LIKE with text patterns; numeric and date columns are left
                    // out.
                    if (nxygv.Visible == true && nxygv.ValueType == typeof(System.String))
                    {
                        dr = nxytable_下拉菜单.NewRow();
                        dr["ziduanmc"] = nxygv.HeaderText;
                        dr["zimubh"] = nxygv.Name;
                        nxytable_下拉菜单.Rows.Add(dr);
                    }
                }
                toolStripComboBox1.ComboBox.DataSource = nxytable_下拉菜单;
                toolStripComboBox1.ComboBox.DisplayMember = "ziduanmc";
                toolStripComboBox1.ComboBox.ValueMember = "zimubh";
                this.toolStripTextBox1.KeyDown += new KeyEventHandler(toolStripTextBox1_KeyDown);
                cyrino_contextMenuStrip rightMenu = new cyrino_contextMenuStrip(talvefenDataGridView_Enter1);
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }

        }
        /// <summary>
        /// KeyValue 13 is Enter, so pressing Enter in the search box runs the same filter as the
        /// search button.
        /// </summary>
        private void toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                // The search handler does not read sender or its event arguments, so nulls are
                // passed.
                toolStripButton10_Click(null, null);
            }
        }
        private void talvefen_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Commits any pending edit into the DataTable first, so a value still being typed
                // counts as a change.
                this.nxybindsour.EndEdit();
                // GetChanges returns null when no row has been added, modified or deleted, so the
                // prompt appears only when there is unsaved work. The cast expects the binding
                // source to wrap a DataTable.
                if (((DataTable)this.nxybindsour.DataSource).GetChanges() != null)
                {
                    switch (MessageBox.Show(
                        "发生数据变更\n保存[是],不保存[否]，未保存的数据将会丢失！", "发生数据变更 " + this.Text
                        , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                    {
                        // The default button is Button3 (Cancel), so pressing Enter on the prompt
                        // keeps the form open.
                        case DialogResult.Cancel: e.Cancel = true; break;

                        case DialogResult.No: break;

                        case DialogResult.Yes:
                            // Save refreshes and replaces nxybindsour only when the update returns
                            // "ok". If it fails, the old table still has changes, so the check
                            // below cancels the close and nothing is lost.
                            toolStripButton1_Click(null, null);
                            if (((DataTable)this.nxybindsour.DataSource).GetChanges() != null)
                            { e.Cancel = true; break; }
                            // The calculator is disposed only on this path; the No path and the
                            // no-changes path leave it as it is.
                            if (nx__jjxxqq != null)
                                this.nx__jjxxqq.Dispose();
                            break;


                    }
                }
            }
            catch (Exception nx_err) { __talvefenPublice.talvefenMessageBoxShow_Error(nx_err); }
        }

        /// <summary>
        /// Re-runs the same query as Load and rebinds the grid to a new binding source. Any filter
        /// set on the old source is lost, and the search drop-down is not rebuilt. There is no
        /// try/catch here, so when this is called from Save, errors surface through Save's handler.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.nxybindsour = this.nxytab.nxytable_UP_BindingSource("select wlbm as 往来编码," +
                    "wldwmc as 往来单位名称,lianxr as 联系人," +
                    "chuanzh as 传真,yidh as 移动电话," +
                    "lianxdh as 联系电话,youxiang as 邮箱," +
                    "youbian as 邮件,dizhi  as 地址,sljgyyz as 税率价格优惠,"+
                    "khhzt as 客户状态,pizkzk as 批发折扣," +
                    "pizkzll as 批发支付限额,ADYJB as 价格级别," +
                    "qshjg as 起始价格,jszklx as 结算折扣类型" +
                    ",khlb as 客户类别,khzh as 客户账号," +
                    "khyinh as 开户银行,khday as 开户日期,shh as 纳税人识别号," +
                    "haom as 账期,xyed as 信用额度,zqed as 赊欠额度," +
                    "beiz as  备注," +
                    "objectid," +
                    "zjz as 预收款,zhmm as 折返," +
                    "djh as 拨款类别,zhgq as 汇款比率编码," +
                    "jibzd  as 专访类型," +
                    "ckbs, ckmc," +
                    "sckbs, sckmc," +
                    "jsdj,scjsdj,zkl as 折扣,scfstk as 可否返利拆零,sxfdz as 省详细地址,scxfdz as 市详细地址,qdmj as 期点末结,qdfl as 期点返利,bridgecode as 桥码,disable as NEWOLD" +
                    " from [往来档案]  where  disable= '否' order by wlbm desc");
            this.talvefenDataGridView_Enter1.DataSource = nxybindsour;
        }

        /// <summary>
        /// Marks the selected rows inactive in memory only. Nothing reaches the database until
        /// Save.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.talvefenDataGridView_Enter1.SelectedRows.Count>0)
                {
                    foreach (DataGridViewRow nx_row in this.talvefenDataGridView_Enter1.SelectedRows)
                    {
                        // "NEWOLD" is the alias of the disable column in the query. Because the
                        // query keeps only rows where disable = '否', a row set to "O" is excluded
                        // by the re-query that follows a successful save.
                        nx_row.Cells["NEWOLD"].Value = "O";
                        // The red background is the only visible sign of a pending deactivation.
                        // It is not stored and vanishes on refresh.
                        nx_row.DefaultCellStyle.BackColor = Color.Red;
                    }
                }
                else { this.nxytab.talvefenMessageBoxShow("请至少选择一行"); }
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }

        }


        /// <summary>
        /// Trims the input first: blank or whitespace-only text returns "" without calling the
        /// converter, and a null argument throws on Trim.
        /// </summary>
        private string _ChineseCap(string _value)
        {
            if (_value.Trim() == "")
            { return ""; }
            else
            {

                return talvefen_ChineseCap_第一个大写字母.talvefen_Get_Chinese_one(_value.Trim());
            }
        }
        //计算器
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // A new calculator is created only when none exists or the previous one was closed
                // and disposed; otherwise the same window is shown again.
                if (this.nx__jjxxqq == null || this.nx__jjxxqq.IsDisposed)
                {
                    nx__jjxxqq = new telrozo.nxy计算器();
                    nx__jjxxqq.StartPosition = FormStartPosition.CenterScreen;
                    // Passing this as owner keeps the calculator above this form.
                    nx__jjxxqq.Show(this);
                }
                else
                {
                    nx__jjxxqq.Show();
                }
            }
            catch (Exception NX_ERR)
            {

                __talvefenPublice.talvefenMessageBoxShow_Error(NX_ERR);
            }
        }

        //保存
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Ends the grid's edit so the value in the active cell is pushed into the table
                // before the update reads it.
                talvefenDataGridView_Enter1.EndEdit();

                string nx_jsgl = this.nxytab.nxyDbUpdate_BindingSource();
                // The update reports success as the literal string "ok". Any other string is
                // taken as the message to show.
                if (nx_jsgl == "ok")
                {

                    // Re-queries so the grid shows what the database now holds and the new binding
                    // source starts with no pending changes.
                    this.toolStripButton5_Click(null, null);
                    this.nxytab.talvefenMessageBoxShow("数据更新完成!");
                }
                else { this.nxytab.talvefenMessageBoxShow(nx_jsgl); }
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }

        //退出
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //增加
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The add dialog works on its own data. Only an OK result triggers a re-query so the
            // new record appears.
            talvefen_客户档案维护_添加_ADD formAddInfo = new talvefen_客户档案维护_添加_ADD();
            formAddInfo.ShowDialog();
            if (formAddInfo.DialogResult == DialogResult.OK)
            {
                this.toolStripButton5_Click(null, null);
            }
        }
        //修改按钮
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Requires a current cell; with an empty grid, nothing happens.
            if (this.talvefenDataGridView_Enter1.CurrentCell != null)
            {
                talvefen_客户档案维护_添加 form_edt = new talvefen_客户档案维护_添加();
                // Hands the dialog this form's current binding source instance. Changes made
                // through it land in the same table that Save and the close check inspect.
                form_edt.__nxybinds = nxybindsour;
                form_edt.ShowDialog();
            }



        }
        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Same as the edit button. Any exception here is swallowed without a message.
                if (this.talvefenDataGridView_Enter1.CurrentCell != null)
                {
                    talvefen_客户档案维护_添加 form_edt = new talvefen_客户档案维护_添加();
                    form_edt.__nxybinds = nxybindsour;
                    form_edt.ShowDialog();
                }
            }
            catch { }
        }


        //打印
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while printing so a second click cannot start another print. Both the
                // normal and the error path enable it again.
                this.toolStripButton7.Enabled = false;
                //------------检查是否存在打印机------
                if (talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    // With zero rows nothing is printed and no message is shown; the message
                    // appears only when no printer is found.
                    if (this.talvefenDataGridView_Enter1.Rows.Count > 0)
                    {
                        //执行打印
                        nxyPrintDataGridView.Print_DataGridView(this.talvefenDataGridView_Enter1);

                    }
                }
                else
                { __talvefenPublice.talvefenMessageBoxShow("没有发现打印机！"); }

                this.toolStripButton7.Enabled = true;
            }
            catch (Exception NX_err)
            {
                this.toolStripButton7.Enabled = true;
                __talvefenPublice.talvefenMessageBoxShow_Error(NX_err);
            }


        }

        /// <summary>
        /// Builds a DataView filter from the chosen column name and the escaped text. For example,
        /// column 往来编码 with text 50% gives "往来编码 like '%50[%]%' ". Empty text removes the filter
        /// and shows all loaded rows again.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (this.toolStripTextBox1.Text.Length > 0)
            {
                this.nxybindsour.Filter = this.toolStripComboBox1.ComboBox.SelectedValue + " like '%" + nx_EscapeLike(this.toolStripTextBox1.Text) + "%' ";
            }
            else
            {
                this.nxybindsour.RemoveFilter();
            }
        }

        /// <summary>
        /// Escapes text for a DataColumn expression LIKE pattern. The wildcards * and %, and the
        /// brackets themselves, are wrapped in brackets so they match literally, and a single quote
        /// is doubled so it cannot end the string literal. For example, a'b* becomes a''b[*].
        /// </summary>
        private static string nx_EscapeLike(string nx_value)
        {
            StringBuilder nx_sb = new StringBuilder();
            foreach (char nx_c in nx_value)
            {
                if (nx_c == '*' || nx_c == '%' || nx_c == '[' || nx_c == ']')
                    nx_sb.Append('[').Append(nx_c).Append(']');
                else if (nx_c == '\'')
                    nx_sb.Append("''");
                else
                    nx_sb.Append(nx_c);
            }
            return nx_sb.ToString();
        }

        /// <summary>
        /// Opens the delete dialog modally. This grid is not re-queried afterwards, so its result
        /// shows only after a refresh.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            talvefen_客户档案维护_DEL nx_客户档案维护_删除 = new talvefen_客户档案维护_DEL();
            nx_客户档案维护_删除.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container along with the form when called from Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid. The grid's designer columns are replaced at Load, so
        /// only the grid and toolbar settings made here take effect. toolStripButton9 is hidden and
        /// has no click handler; searching goes through toolStripButton10 or Enter in the text box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(talvefen_客户档案维护));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.dwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beactive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isjh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kemuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dzhdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yhzhh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yshye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yingshsx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yshjzh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_otd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfjzh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ghxde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xsxde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xdqxg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xdqxx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lxrdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lxr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehudengji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssywy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_jzok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quyufl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehulbbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehulb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.canskl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehufl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shfckz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xvkz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shfyyzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yingyzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jingyfw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hangymch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldyfye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldyshye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zzwtyxq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfypyxkz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xdabianhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfyzyyl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jingren = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yishj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.city_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.city_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boro_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton8,
            this.toolStripButton4,
            this.toolStripButton13,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripComboBox1,
            this.toolStripLabel2,
            this.toolStripTextBox1,
            this.toolStripButton9,
            this.toolStripButton10});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(951, 42);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::cyrino.Properties.Resources.__Save_disk;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton1.Text = "保存";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton2.Text = "增加";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton8.Text = "修改";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(72, 39);
            this.toolStripButton4.Text = "停用";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton13.Text = "删除";
            this.toolStripButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::cyrino.Properties.Resources.refresh;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton5.Text = "刷新";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton7.Text = "打印";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(48, 39);
            this.toolStripButton6.Text = "计算器";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton3.Text = "退出";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 39);
            this.toolStripLabel1.Text = "查询字段";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 42);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(17, 39);
            this.toolStripLabel2.Text = "=";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 42);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton9.Text = "查询";
            this.toolStripButton9.Visible = false;
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton10.Text = "查询";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
            this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dwbh,
            this.danwbh,
            this.dwmch,
            this.zjm,
            this.beactive,
            this.isjh,
            this.kemuhao,
            this.isxs,
            this.shh,
            this.dzhdh,
            this.yhzhh,
            this.yshye,
            this.yfye,
            this.yingshsx,
            this.yshjzh,
            this.fk_otd,
            this.yfjzh,
            this.zipno,
            this.oldcode,
            this.ghxde,
            this.xsxde,
            this.xdqxg,
            this.xdqxx,
            this.otd,
            this.issc,
            this.lxrdh,
            this.lxr,
            this.koul,
            this.kehudengji,
            this.ssywy,
            this.is_jzok,
            this.quyufl,
            this.kehulbbh,
            this.kehulb,
            this.canskl,
            this.kehufl,
            this.shfckz,
            this.xvkz,
            this.shfyyzz,
            this.yingyzz,
            this.jingyfw,
            this.hangymch,
            this.oldyfye,
            this.oldyshye,
            this.bh,
            this.zzwtyxq,
            this.sfypyxkz,
            this.xdabianhao,
            this.sfyzyyl,
            this.beizhu,
            this.jingren,
            this.yishj,
            this.city_id,
            this.city_name,
            this.boro_id,
            this.boro_name});
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(0, 45);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(951, 439);
            this.talvefenDataGridView_Enter1.TabIndex = 2;
            this.talvefenDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);
            // 
            // dwbh
            // 
            this.dwbh.DataPropertyName = "dwbh";
            this.dwbh.HeaderText = "单位内码";
            this.dwbh.Name = "dwbh";
            this.dwbh.ReadOnly = true;
            this.dwbh.Visible = false;
            // 
            // danwbh
            // 
            this.danwbh.DataPropertyName = "danwbh";
            this.danwbh.HeaderText = "单位编号";
            this.danwbh.MaxInputLength = 11;
            this.danwbh.Name = "danwbh";
            // 
            // dwmch
            // 
            this.dwmch.DataPropertyName = "dwmch";
            this.dwmch.HeaderText = "单位名称";
            this.dwmch.MaxInputLength = 50;
            this.dwmch.Name = "dwmch";
            this.dwmch.Width = 250;
            // 
            // zjm
            // 
            this.zjm.DataPropertyName = "zjm";
            this.zjm.HeaderText = "助记码";
            this.zjm.MaxInputLength = 50;
            this.zjm.Name = "zjm";
            // 
            // beactive
            // 
            this.beactive.DataPropertyName = "NEWOLD";
            this.beactive.HeaderText = "是否有效";
            this.beactive.MaxInputLength = 2;
            this.beactive.Name = "NEWOLD";
            // 
            // isjh
            // 
            this.isjh.DataPropertyName = "isjh";
            this.isjh.HeaderText = "是否进货";
            this.isjh.MaxInputLength = 1;
            this.isjh.Name = "isjh";
            // 
            // kemuhao
            // 
            this.kemuhao.DataPropertyName = "kemuhao";
            this.kemuhao.HeaderText = "科目号";
            this.kemuhao.MaxInputLength = 20;
            this.kemuhao.Name = "kemuhao";
            // 
            // isxs
            // 
            this.isxs.DataPropertyName = "isxs";
            this.isxs.HeaderText = "是否销售";
            this.isxs.MaxInputLength = 1;
            this.isxs.Name = "isxs";
            // 
            // shh
            // 
            this.shh.DataPropertyName = "shh";
            this.shh.HeaderText = "税号";
            this.shh.MaxInputLength = 15;
            this.shh.Name = "shh";
            // 
            // dzhdh
            // 
            this.dzhdh.DataPropertyName = "dzhdh";
            this.dzhdh.HeaderText = "地址电话";
            this.dzhdh.MaxInputLength = 50;
            this.dzhdh.Name = "dzhdh";
            // 
            // yhzhh
            // 
            this.yhzhh.DataPropertyName = "yhzhh";
            this.yhzhh.HeaderText = "银行账号";
            this.yhzhh.MaxInputLength = 40;
            this.yhzhh.Name = "yhzhh";
            // 
            // yshye
            // 
            this.yshye.DataPropertyName = "yshye";
            this.yshye.HeaderText = "应收余额";
            this.yshye.Name = "yshye";
            // 
            // yfye
            // 
            this.yfye.DataPropertyName = "yfye";
            this.yfye.HeaderText = "应付余额";
            this.yfye.Name = "yfye";
            // 
            // yingshsx
            // 
            this.yingshsx.DataPropertyName = "yingshsx";
            this.yingshsx.HeaderText = "应收上限";
            this.yingshsx.Name = "yingshsx";
            // 
            // yshjzh
            // 
            this.yshjzh.DataPropertyName = "yshjzh";
            this.yshjzh.HeaderText = "应收记账";
            this.yshjzh.Name = "yshjzh";
            // 
            // fk_otd
            // 
            this.fk_otd.DataPropertyName = "fk_otd";
            this.fk_otd.HeaderText = "付款超期";
            this.fk_otd.MaxInputLength = 1;
            this.fk_otd.Name = "fk_otd";
            // 
            // yfjzh
            // 
            this.yfjzh.DataPropertyName = "yfjzh";
            this.yfjzh.HeaderText = "应付记账";
            this.yfjzh.Name = "yfjzh";
            // 
            // zipno
            // 
            this.zipno.DataPropertyName = "zipno";
            this.zipno.HeaderText = "邮编";
            this.zipno.MaxInputLength = 6;
            this.zipno.Name = "zipno";
            // 
            // oldcode
            // 
            this.oldcode.DataPropertyName = "oldcode";
            this.oldcode.HeaderText = "旧编码";
            this.oldcode.MaxInputLength = 12;
            this.oldcode.Name = "oldcode";
            // 
            // ghxde
            // 
            this.ghxde.DataPropertyName = "ghxde";
            this.ghxde.HeaderText = "购货限额";
            this.ghxde.Name = "ghxde";
            // 
            // xsxde
            // 
            this.xsxde.DataPropertyName = "xsxde";
            this.xsxde.HeaderText = "销售限额";
            this.xsxde.Name = "xsxde";
            // 
            // xdqxg
            // 
            this.xdqxg.DataPropertyName = "xdqxg";
            this.xdqxg.HeaderText = "购货期限";
            this.xdqxg.Name = "xdqxg";
            // 
            // xdqxx
            // 
            this.xdqxx.DataPropertyName = "xdqxx";
            this.xdqxx.HeaderText = "销售期限";
            this.xdqxx.Name = "xdqxx";
            // 
            // otd
            // 
            this.otd.DataPropertyName = "otd";
            this.otd.HeaderText = "超期天数";
            this.otd.Name = "otd";
            // 
            // issc
            // 
            this.issc.DataPropertyName = "issc";
            this.issc.HeaderText = "是否删除";
            this.issc.MaxInputLength = 1;
            this.issc.Name = "issc";
            // 
            // lxrdh
            // 
            this.lxrdh.DataPropertyName = "lxrdh";
            this.lxrdh.HeaderText = "联系电话";
            this.lxrdh.MaxInputLength = 24;
            this.lxrdh.Name = "lxrdh";
            // 
            // lxr
            // 
            this.lxr.DataPropertyName = "lxr";
            this.lxr.HeaderText = "联系人";
            this.lxr.MaxInputLength = 8;
            this.lxr.Name = "lxr";
            // 
            // koul
            // 
            this.koul.DataPropertyName = "koul";
            this.koul.HeaderText = "扣率";
            this.koul.Name = "koul";
            // 
            // kehudengji
            // 
            this.kehudengji.DataPropertyName = "kehudengji";
            this.kehudengji.HeaderText = "客户等级";
            this.kehudengji.MaxInputLength = 1;
            this.kehudengji.Name = "kehudengji";
            // 
            // ssywy
            // 
            this.ssywy.DataPropertyName = "ssywy";
            this.ssywy.HeaderText = "业务员";
            this.ssywy.MaxInputLength = 20;
            this.ssywy.Name = "ssywy";
            // 
            // is_jzok
            // 
            this.is_jzok.DataPropertyName = "is_jzok";
            this.is_jzok.HeaderText = "是否记账";
            this.is_jzok.MaxInputLength = 1;
            this.is_jzok.Name = "is_jzok";
            this.is_jzok.Width = 120;
            // 
            // quyufl
            // 
            this.quyufl.DataPropertyName = "quyufl";
            this.quyufl.HeaderText = "区域分类";
            this.quyufl.MaxInputLength = 20;
            this.quyufl.Name = "quyufl";
            // 
            // kehulbbh
            // 
            this.kehulbbh.DataPropertyName = "kehulbbh";
            this.kehulbbh.HeaderText = "客户类别编号";
            this.kehulbbh.MaxInputLength = 10;
            this.kehulbbh.Name = "kehulbbh";
            this.kehulbbh.Width = 120;
            // 
            // kehulb
            // 
            this.kehulb.DataPropertyName = "kehulb";
            this.kehulb.HeaderText = "客户类别";
            this.kehulb.MaxInputLength = 20;
            this.kehulb.Name = "kehulb";
            // 
            // canskl
            // 
            this.canskl.DataPropertyName = "canskl";
            this.canskl.HeaderText = "参数扣率";
            this.canskl.Name = "canskl";
            // 
            // kehufl
            // 
            this.kehufl.DataPropertyName = "kehufl";
            this.kehufl.HeaderText = "客户分类";
            this.kehufl.MaxInputLength = 8;
            this.kehufl.Name = "kehufl";
            // 
            // shfckz
            // 
            this.shfckz.DataPropertyName = "shfckz";
            this.shfckz.HeaderText = "是否控制";
            this.shfckz.MaxInputLength = 1;
            this.shfckz.Name = "shfckz";
            this.shfckz.Width = 120;
            // 
            // xvkz
            // 
            this.xvkz.DataPropertyName = "xvkz";
            this.xvkz.HeaderText = "许可证";
            this.xvkz.MaxInputLength = 30;
            this.xvkz.Name = "xvkz";
            // 
            // shfyyzz
            // 
            this.shfyyzz.DataPropertyName = "shfyyzz";
            this.shfyyzz.HeaderText = "是否有营业执照";
            this.shfyyzz.MaxInputLength = 1;
            this.shfyyzz.Name = "shfyyzz";
            this.shfyyzz.Width = 120;
            // 
            // yingyzz
            // 
            this.yingyzz.DataPropertyName = "yingyzz";
            this.yingyzz.HeaderText = "营业执照";
            this.yingyzz.MaxInputLength = 20;
            this.yingyzz.Name = "yingyzz";
            // 
            // jingyfw
            // 
            this.jingyfw.DataPropertyName = "jingyfw";
            this.jingyfw.HeaderText = "经营范围";
            this.jingyfw.MaxInputLength = 160;
            this.jingyfw.Name = "jingyfw";
            // 
            // hangymch
            // 
            this.hangymch.DataPropertyName = "hangymch";
            this.hangymch.HeaderText = "行业名称";
            this.hangymch.MaxInputLength = 20;
            this.hangymch.Name = "hangymch";
            // 
            // oldyfye
            // 
            this.oldyfye.DataPropertyName = "oldyfye";
            this.oldyfye.HeaderText = "原应付余额";
            this.oldyfye.Name = "oldyfye";
            this.oldyfye.Width = 120;
            // 
            // oldyshye
            // 
            this.oldyshye.DataPropertyName = "oldyshye";
            this.oldyshye.HeaderText = "原应收余额";
            this.oldyshye.Name = "oldyshye";
            this.oldyshye.Width = 120;
            // 
            // bh
            // 
            this.bh.DataPropertyName = "bh";
            this.bh.HeaderText = "编号";
            this.bh.MaxInputLength = 10;
            this.bh.Name = "bh";
            // 
            // zzwtyxq
            // 
            this.zzwtyxq.DataPropertyName = "zzwtyxq";
            this.zzwtyxq.HeaderText = "委托书有效期";
            this.zzwtyxq.MaxInputLength = 8;
            this.zzwtyxq.Name = "zzwtyxq";
            this.zzwtyxq.Width = 150;
            // 
            // sfypyxkz
            // 
            this.sfypyxkz.DataPropertyName = "sfypyxkz";
            this.sfypyxkz.HeaderText = "是否有许可证";
            this.sfypyxkz.MaxInputLength = 2;
            this.sfypyxkz.Name = "sfypyxkz";
            this.sfypyxkz.Width = 150;
            // 
            // xdabianhao
            // 
            this.xdabianhao.DataPropertyName = "xdabianhao";
            this.xdabianhao.HeaderText = "档案编号";
            this.xdabianhao.MaxInputLength = 6;
            this.xdabianhao.Name = "xdabianhao";
            // 
            // sfyzyyl
            // 
            this.sfyzyyl.DataPropertyName = "sfyzyyl";
            this.sfyzyyl.HeaderText = "是否医疗";
            this.sfyzyyl.MaxInputLength = 1;
            this.sfyzyyl.Name = "sfyzyyl";
            this.sfyzyyl.Width = 150;
            // 
            // beizhu
            // 
            this.beizhu.DataPropertyName = "beizhu";
            this.beizhu.HeaderText = "备注";
            this.beizhu.MaxInputLength = 40;
            this.beizhu.Name = "beizhu";
            // 
            // jingren
            // 
            this.jingren.DataPropertyName = "jingren";
            this.jingren.HeaderText = "经办人";
            this.jingren.MaxInputLength = 10;
            this.jingren.Name = "jingren";
            // 
            // yishj
            // 
            this.yishj.DataPropertyName = "yishj";
            this.yishj.HeaderText = "已审核";
            this.yishj.MaxInputLength = 1;
            this.yishj.Name = "yishj";
            // 
            // city_id
            // 
            this.city_id.DataPropertyName = "city_id";
            this.city_id.HeaderText = "城市编号";
            this.city_id.MaxInputLength = 20;
            this.city_id.Name = "city_id";
            this.city_id.Width = 120;
            // 
            // city_name
            // 
            this.city_name.DataPropertyName = "city_name";
            this.city_name.HeaderText = "城市名称";
            this.city_name.MaxInputLength = 20;
            this.city_name.Name = "city_name";
            // 
            // boro_id
            // 
            this.boro_id.DataPropertyName = "boro_id";
            this.boro_id.HeaderText = "区县编号";
            this.boro_id.MaxInputLength = 20;
            this.boro_id.Name = "boro_id";
            this.boro_id.Width = 120;
            // 
            // boro_name
            // 
            this.boro_name.DataPropertyName = "boro_name";
            this.boro_name.HeaderText = "区县名称";
            this.boro_name.MaxInputLength = 20;
            this.boro_name.Name = "boro_name";
            // 
            // talvefen_客户档案维护
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 482);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "talvefen_客户档案维护";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户档案维护";
            this.Load += new System.EventHandler(this.talvefen_客户档案维护_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
