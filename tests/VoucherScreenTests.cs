using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyrino.telrozo;
using Xunit;
using static cyrino.Tests.SystemScreens;
using static cyrino.Tests.VoucherScreenTests;

namespace cyrino.Tests
{
    /// <summary>
    /// The dialogs of the voucher, voucher-query and layout-designer windows, opened as those
    /// windows open them.
    /// </summary>
    public class VoucherScreenTests
    {
        [Fact]
        public void Date_picker_gives_back_the_chosen_date_and_starts_from_today_on_a_bad_date()
        {
            var date_list = new talvefenGet_Date();
            date_list._rq = "2024-03-05";
            var result = ShowDialog(date_list, () => Find<Button>(date_list, "button_ok").PerformClick());
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("2024-03-05", date_list._rq);

            var bad = new talvefenGet_Date();
            bad._rq = "明天";
            ShowDialog(bad, () => Find<Button>(bad, "button_ok").PerformClick());
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), bad._rq);
        }

        [Fact]
        public void Grouped_print_lists_one_group_per_unit_with_that_units_rows()
        {
            var print_tab = new DataTable();
            print_tab.Columns.Add("dwmc", typeof(string));
            print_tab.Columns.Add("bqdh", typeof(string));
            print_tab.Columns.Add("je", typeof(decimal));
            print_tab.Rows.Add("甲公司", "销售出库", 10m);
            print_tab.Rows.Add("乙公司", "销售出库", 20m);
            print_tab.Rows.Add("甲公司", "销售出库", 30m);

            var _Print_cx = new cyrino_dj_Print();
            _Print_cx.Text += " [当前表格]";
            _Print_cx._setGroup_Name("销售明细");
            _Print_cx._Data_Tab = print_tab;
            _Print_cx.Show();

            var groups = Find<CheckedListBox>(_Print_cx, "checkedListBox1");
            Assert.Equal(new[] { "甲公司", "乙公司" }, groups.Items.Cast<string>());
            DataSet ds = _Print_cx.talvefen_dy("甲公司");
            Assert.Equal("销售明细", ds.Tables["dwdj"].Rows[0]["zm"]);
            Assert.Equal(2, ds.Tables["Tabs"].Rows.Count);
            Assert.Equal(40m, Convert.ToDecimal(ds.Tables["Tabs"].Compute("sum(je)", "")));
            _Print_cx.Close();
        }

        [Fact]
        public void Property_text_editor_offers_the_SQL_editor_on_its_text_and_gives_back_the_edited_text()
        {
            // as the property grid's text editor (_cyrino_UITypeEditor) opens it for a SQL property
            var _Text_Edit = new cyrino_PropGrid_Text_Edit(text: "select 1");
            string given = null;
            var result = ShowDialog(_Text_Edit, () =>
            {
                var box = Find<TextBox>(_Text_Edit, "textBox1");
                Point at = box.PointToScreen(new Point(5, 5));
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { Message.Create(box.Handle, 0x007B, box.Handle, (IntPtr)((at.Y << 16) | (at.X & 0xFFFF))) });
                ToolStripItem sql = box.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "SQL");
                Answer(() => sql.PerformClick(), f =>
                {
                    var editor = f as cyrino_TSQL_Edit_dll;
                    if (editor == null) return false;
                    given = editor._SQL_Text;
                    editor._SQL_Text = "select * from jxc_dj_hz";
                    Key(editor, "确定").PerformClick();
                    return true;
                });
                Find<Button>(_Text_Edit, "button_ok").PerformClick();
            });
            Assert.Equal("select 1", given);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("select * from jxc_dj_hz", _Text_Edit._Text);
        }
    }

    /// <summary>
    /// The same screens against the SQL Server stand-in: the rows the schema ships and rows each
    /// test adds with its own numbers.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class VoucherScreenDbTests
    {
        private readonly string _conn;

        public VoucherScreenDbTests(SqlServerFixture db)
        {
            _conn = db.ConnectionString;
            talvefen_System_Publice.talvefen_strconn = _conn;
            talvefen_System_Publice.user_Bh = "admin";
        }

        private object Sql(string sql)
        {
            using (var conn = new SqlConnection(_conn))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs act and closes every message box it shows; returns how many there were.
        /// </summary>
        private static int ClosingMessages(Action act)
        {
            int shown = 0;
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) { shown++; f.Close(); }
            };
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            return shown;
        }

        /// <summary>
        /// Makes the row whose column has the value the current row of the grid.
        /// </summary>
        private static void Pick(DataGridView grid, string column, string value)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.ToString() == value).Cells[column];
        }

        private void Voucher(string djbh, string djlx, string djbs, params string[] lines)
        {
            Sql("insert into jxc_dj_hz (DJBH, DJLX, DJBS, ZDY, DWBH, kprq, hjje) values ('" + djbh + "', '" + djlx + "', '" + djbs + "', 'admin', 'DW01', '2024-03-0" + djbh.Last() + "', 10)");
            foreach (string line in lines)
            {
                string[] f = line.Split('|');
                Sql("insert into jxc_dj_mx (DJBH, DJBS, spid, 货品, ydjbh, sl, 单价, 金额) values ('" + djbh + "', '" + djbs + "', '" + f[0] + "', '商品" + f[0] + "', '" + f[1] + "', 1, " + f[2] + ", " + f[2] + ")");
            }
        }

        [Fact]
        public void Voucher_deletion_deletes_by_its_scheme_refuses_a_used_voucher_and_voids_and_restores()
        {
            Voucher("DA901", "CGRK", "1", "SPA||5");
            Voucher("DA902", "CGRK", "1", "SPA||6");
            Voucher("DA903", "XSCK", "1", "SPA|DA901|9");

            // as the main menu opens it: exactly one nxy_del_fa row for the menu parameter
            DataTable fa = new nxybcce.nxydll().nxytable("select * from nxy_del_fa where bh=@SP", new cyrino_SqlParameter("@SP", "CGRK")._SqlParameter());
            Assert.Equal(1, fa.Rows.Count);
            var _form = new nxyjxcdj_shanchu();
            _form.Name = "M01";
            _form.Text = "进销单据删除";
            _form._text = fa.Rows[0]["mc"].ToString();
            _form._sql_hz = fa.Rows[0]["sql_hz"].ToString();
            _form._sql_mx = fa.Rows[0]["sql_mx"].ToString();
            _form._sql_hz_1 = fa.Rows[0]["sql_hz_1"].ToString();
            _form._sql_mx_1 = fa.Rows[0]["sql_mx_1"].ToString();
            _form._sql_yc_1 = fa.Rows[0]["sql_yc_1"].ToString();
            _form._sql_yc_2 = fa.Rows[0]["sql_yc_2"].ToString();
            _form._sql_yc_3 = fa.Rows[0]["sql_yc_3"].ToString();
            _form._sql_yc_4 = fa.Rows[0]["sql_yc_4"].ToString();
            _form._sql_del = fa.Rows[0]["sql_del"].ToString();
            _form._sql_undel = fa.Rows[0]["sql_undel"].ToString();
            _form.Show();

            Find<TextBox>(_form, "textBox_djbh").Text = "DA90";
            Find<Button>(_form, "button_cx").PerformClick();
            var hz = Find<DataGridView>(_form, "dataGridView_hz");
            Assert.Equal(2, hz.Rows.Count);
            Pick(hz, "DJBH", "DA902");
            Assert.Equal(1, Find<DataGridView>(_form, "dataGridView_mx").Rows.Count);

            _form.talvefen_run(true, _form._sql_mx_1, _form._sql_hz_1);
            Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from jxc_dj_hz where DJBH='DA902'")));
            Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from jxc_dj_mx where DJBH='DA902'")));

            // DA901 is pulled into the sales voucher DA903: the exception check refuses the delete
            Pick(hz, "DJBH", "DA901");
            Assert.Equal(1, ClosingMessages(() => _form.talvefen_run(true, _form._sql_mx_1, _form._sql_hz_1)));
            Assert.Equal(1, Convert.ToInt32(Sql("select count(*) from jxc_dj_hz where DJBH='DA901'")));

            // voiding and restoring keep the voucher
            Sql("delete from jxc_dj_mx where DJBH='DA903'");
            Pick(hz, "DJBH", "DA901");
            Find<Button>(_form, "button_ljsc").PerformClick();
            Assert.Equal("1", Sql("select zfbz from jxc_dj_hz where DJBH='DA901'"));
            Pick(hz, "DJBH", "DA901");
            Find<Button>(_form, "button_ljfs").PerformClick();
            Assert.Equal("0", Sql("select zfbz from jxc_dj_hz where DJBH='DA901'"));
            _form.Close();
        }

        [Fact]
        public void Deletion_schemes_are_added_and_a_duplicate_code_is_refused()
        {
            var frm = new talvefen_dj.nxy_进销单据删除方案();
            frm.Name = "M03";
            frm.Show();
            var grid = Find<DataGridView>(frm, "dataGridView1");
            var bind = (BindingSource)grid.DataSource;
            ToolStripItem add = frm.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "新增");
            add.PerformClick();
            var row = bind.List.Cast<DataRowView>().Single(v => v.IsNew);
            row["bh"] = "DS01";
            row["mc"] = "测试删除方案";
            row["sql_hz"] = "select DJBH from jxc_dj_hz where DJBH like '%'+@djbh+'%'";
            Assert.True(frm.talvefen_save());
            Assert.Equal("测试删除方案", Sql("select mc from nxy_del_fa where bh='DS01'"));

            add.PerformClick();
            row = bind.List.Cast<DataRowView>().Single(v => v.IsNew);
            row["bh"] = "DS01";
            bool saved = true;
            Assert.Equal(1, ClosingMessages(() => saved = frm.talvefen_save()));
            Assert.False(saved);
            Assert.Equal(1, Convert.ToInt32(Sql("select count(*) from nxy_del_fa where bh='DS01'")));

            // the refused row (the last) dropped, the saved scheme (its other SQL cells empty) is deleted in the same window
            ToolStripItem del = frm.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "删除");
            bind.Position = bind.Count - 1;
            Answer(() => del.PerformClick());
            bind.Position = bind.Find("bh", "DS01");
            Answer(() => del.PerformClick());
            Assert.True(frm.talvefen_save());
            Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from nxy_del_fa where bh='DS01'")));
            frm.Close();
        }

        /// <summary>
        /// Types text into the column's cell of the grid's current row and ends the edit, as the user does.
        /// </summary>
        private static void Type(DataGridView grid, string column, string text)
        {
            grid.CurrentCell = grid.CurrentRow.Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// Opens a layout designer as the menu does and opens the type chosen in its 打开 picker.
        /// </summary>
        private static T Designer<T>(T frm, string uid, string djlx) where T : nxydjsetup_run
        {
            Open(frm, uid);
            var open = (ToolStripMenuItem)typeof(nxydjsetup_run).GetField("打开ToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            var shownBoxes = Answer(() => open.PerformClick(), f =>
            {
                if (!(f is cyrino_单据选择)) return false;
                Pick(Find<DataGridView>(f, "dataGridView_hz"), "djlx", djlx);
                Find<Button>(f, "button_ok").PerformClick();
                return true;
            });
            Assert.Empty(shownBoxes);
            Assert.Equal(djlx, frm._page._djlx);
            return frm;
        }

        /// <summary>
        /// In the field chooser: gives the names it lists and chooses the named one.
        /// </summary>
        private static string[] Choose(Form f, string name)
        {
            var grid = Field<DataGridView>(f, "talvefenDataGridView_Enter1");
            string[] listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
            Pick(grid, "fdname", name);
            Field<Button>(f, "button1").PerformClick();
            return listed;
        }

        [Fact]
        public void Voucher_layout_designer_adds_a_grid_field_through_the_chooser_and_edits_it_on_its_card()
        {
            var frm = Designer(new nxydjsetup_run(), "3001", "CGRK");
            string[] listed = null, shown = null;
            int chooser = 0;
            var boxes = Answer(() => Field<ToolStripMenuItem>(frm, "字段ToolStripMenuItem").PerformClick(), f =>
            {
                if (f is sys_set.talvefen__字段选择)
                {
                    chooser++;
                    listed = Choose(f, "spid");
                    return true;
                }
                if (f is nxydjsetup_mx_kp)
                {
                    var card = Find<TableLayoutPanel>(f, "tableLayoutPanel1").Controls;
                    card[card.IndexOf(card.OfType<Label>().Single(l => l.Text == "中文名称")) + 1].Text = "品名";
                    Find<Button>(f, "button_ok").PerformClick();
                    return true;
                }
                if (!(f is nxydjsetup_mx)) return false;
                var grid = Field<DataGridView>(f, "talvefenDataGridView_Enter1");
                shown = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["zd_mc"].Value.ToString()).ToArray();
                Field<ToolStripMenuItem>(f, "添加行ToolStripMenuItem1").PerformClick();
                Type(grid, "zd_mc", "s");
                // the card on 货品, whose name begins other fields' names, changes its caption only
                grid.CurrentCell = SystemScreens.Row(grid, "zd_mc", "货品").Cells["zd_mc"];
                Field<ToolStripMenuItem>(f, "卡片方式ToolStripMenuItem").PerformClick();
                Field<ToolStripMenuItem>(f, "保存修改ToolStripMenuItem").PerformClick();
                return true;
            });
            Assert.Equal(new[] { "货品编码", "货品", "sl", "单价", "金额" }, shown);
            Assert.Equal(new[] { "sl", "spid" }, listed);
            Assert.Equal(1, chooser);
            Assert.Single(boxes);
            var saved = new nxybcce.nxydll().nxytable("select zd_mc, zdmc_zw, zd_lx, zd_kd from 内销xx客户自定义字段 where dj_Type_id='CGRK' order by zd_xx");
            Assert.Equal(new[] { "货品编码", "货品", "sl", "单价", "金额", "spid" }, saved.Rows.Cast<DataRow>().Select(r => r["zd_mc"].ToString()));
            Assert.Equal("品名", saved.Rows[1]["zdmc_zw"]);
            Assert.Equal(new object[] { "spid", "商品ID", "nvarchar", "80" }, saved.Rows[5].ItemArray.Select(v => v.ToString()));
            frm.Close();
        }

        [Fact]
        public void Query_layout_designer_adds_a_query_field_and_a_tab_field_through_the_chooser()
        {
            // a query type of its own, beside DJCX
            Sql("insert into Sys_Documents_Design_Setup (Lx, Height, Width, Form_Start, BackColor, Is_Print, NameX) values ('CX19', 600, 900, 1, 'Control', 0, '字段查询')");
            var frm = Designer(new nxydjsetup_cx_run(), "3002", "CX19");
            string[] listed = null;
            var boxes = Answer(() => Field<ToolStripMenuItem>(frm, "字段ToolStripMenuItem").PerformClick(), f =>
            {
                if (f is sys_set.talvefen__字段选择)
                {
                    listed = Choose(f, "货品");
                    return true;
                }
                if (!(f is nxydjsetup_mx_cx)) return false;
                Field<ToolStripMenuItem>(f, "添加行ToolStripMenuItem1").PerformClick();
                Type(Field<DataGridView>(f, "nxyDataGridView_Enter1"), "zd_mc_ds", "jxc_dj_mx");
                Field<ToolStripMenuItem>(f, "保存修改ToolStripMenuItem").PerformClick();
                return true;
            });
            Assert.Contains("金额", listed);
            Assert.DoesNotContain("", listed);
            Assert.Single(boxes);
            Assert.Equal("160", Sql("select zd_kd from __sys_djzdsz where dj_type_ds='CX19' and zd_mc_ds='货品'"));

            // 查询页设置: two new tabs, each typed after 新增, and through the second's field set-up a field of the print dictionary
            ToolStripItem tabs = Field<ToolStripMenuItem>(frm, "数据ToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "查询页设置");
            Answer(() => tabs.PerformClick(), f =>
            {
                if (f is sys_set.talvefen__字段选择)
                {
                    listed = Choose(f, "kprq");
                    return true;
                }
                if (f is talvefenDjsetup_cx_tabs_mx)
                {
                    Field<ToolStripMenuItem>(f, "添加行ToolStripMenuItem1").PerformClick();
                    Type(Field<DataGridView>(f, "talvefenDataGridView_Enter1"), "zd_mc_ds", "jxc_dj_hz");
                    Field<Button>(f, "button1").PerformClick();
                    return true;
                }
                if (!(f is nxydjsetup_cx_Tabs)) return false;
                Tool(f, "新增").PerformClick();
                Type(Find<DataGridView>(f, "dataGridView1"), "tzmc", "单据");
                Tool(f, "新增").PerformClick();
                Type(Find<DataGridView>(f, "dataGridView1"), "tzmc", "商品汇总");
                Tool(f, "字段设置").PerformClick();
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "DJBH", "kprq", "DWBH", "hjje" }, listed);
            Assert.Equal("单据", Sql("select tzmc from talvefen_djmk_tz_dg where djlx='CX19' and jlxth='1'"));
            string cid = Sql("select cid from talvefen_djmk_tz_dg where djlx='CX19' and tzmc='商品汇总' and jlxth='2'").ToString();
            Assert.Equal(36, cid.Length);
            Assert.Equal("开票日期", Sql("select zdmc_zw_ds from talvefen_djmk_tz_zd where dj_page_id='" + cid + "' and zd_mc_ds='kprq'"));
            frm.Close();
        }
    }
}
