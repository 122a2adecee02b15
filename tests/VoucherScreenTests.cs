using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Linq;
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
        public void Field_card_writes_the_edited_values_back_into_the_grid_row()
        {
            var table = new DataTable();
            table.Columns.Add("zdmc", typeof(string));
            table.Columns.Add("kd", typeof(int));
            table.Columns.Add("isxs", typeof(bool));
            table.Rows.Add("spmch", 80, false);
            using (var owner = new Form())
            {
                var grid = new DataGridView { DataSource = table, Dock = DockStyle.Fill };
                owner.Controls.Add(grid);
                owner.Show();

                var frm = new nxydjsetup_mx_kp();
                frm._tab = grid.Rows[0];
                var result = ShowDialog(frm, () =>
                {
                    var boxes = frm.Controls.Find("tableLayoutPanel1", true).Single().Controls;
                    boxes.OfType<TextBox>().First().Text = "spbh";
                    boxes.OfType<TextBox>().Last().Text = "120";
                    boxes.OfType<CheckBox>().Single().Checked = true;
                    Find<Button>(frm, "button_ok").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("spbh", grid.Rows[0].Cells["zdmc"].Value);
                Assert.Equal(120, grid.Rows[0].Cells["kd"].Value);
                Assert.Equal(true, grid.Rows[0].Cells["isxs"].Value);
            }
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
        public void Property_text_editor_returns_the_edited_text_only_on_OK()
        {
            var _Text_Edit = new cyrino_PropGrid_Text_Edit(text: "select 1");
            var result = ShowDialog(_Text_Edit, () =>
            {
                Find<TextBox>(_Text_Edit, "textBox1").Text = "select * from jxc_dj_hz";
                Find<Button>(_Text_Edit, "button_ok").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("select * from jxc_dj_hz", _Text_Edit._Text);
        }

        [Fact]
        public void Toolbox_service_offers_no_tool_on_the_pointer_and_carries_a_tool_through_drag_and_drop()
        {
            var toolBoxService = new talvefenFormEdit();
            toolBoxService.ToolBox = new ListBox();
            toolBoxService.AddToolboxItem(new ToolboxItem { DisplayName = "指针" });
            var button = new ToolboxItem(typeof(Button));
            toolBoxService.AddToolboxItem(button);

            toolBoxService.SetSelectedToolboxItem(null);
            Assert.Null(toolBoxService.GetSelectedToolboxItem());
            toolBoxService.SetSelectedToolboxItem(button);
            Assert.Same(button, toolBoxService.GetSelectedToolboxItem());
            toolBoxService.SelectedToolboxItemUsed();
            Assert.Null(toolBoxService.GetSelectedToolboxItem());

            object data = toolBoxService.SerializeToolboxItem(button);
            Assert.True(toolBoxService.IsToolboxItem(data));
            Assert.Same(button, toolBoxService.DeserializeToolboxItem(data));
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
            frm.Close();
        }

        [Fact]
        public void Pull_picker_lists_the_upstream_vouchers_with_their_lines_and_answers_Yes()
        {
            Voucher("DB901", "CGRK", "1", "SPB||5", "SPC||7");
            Voucher("DB902", "CGRK", "1", "SPB||6");
            DataTable dt1 = new nxybcce.nxydll().nxytable("select * from TALVEFEN_JXC_DJLX where DJLX='CGRK'");

            var frm_Scjd_select1 = new talvefen_Scjd_select();
            frm_Scjd_select1._Djlx = "CGRK";
            frm_Scjd_select1._TabName_Hz = dt1.Rows[0]["DJTAB"].ToString();
            frm_Scjd_select1._TabName_Mx = dt1.Rows[0]["DJTAB2"].ToString();
            int lines = 0;
            var result = ShowDialog(frm_Scjd_select1, () =>
            {
                Pick(Find<DataGridView>(frm_Scjd_select1, "dataGridView_hz"), "DJBH", "DB901");
                lines = Find<DataGridView>(frm_Scjd_select1, "dataGridView_mx").Rows.Count;
                Find<Button>(frm_Scjd_select1, "button_ok").PerformClick();
            });

            Assert.Equal(DialogResult.Yes, result);
            Assert.Equal("DB901", frm_Scjd_select1._Djbh);
            Assert.Equal(2, lines);
        }

        [Fact]
        public void Voucher_picker_runs_the_configured_queries_and_hides_the_configured_columns()
        {
            Voucher("DC901", "CGRK", "1", "SPD||5");
            var nxytab = new nxybcce.nxydll();
            DataTable hz = nxytab.nxytable("select * from TALVEFEN_JXC_DJLX_MX where Bh ='CGRK_HZ'");
            DataTable mx = nxytab.nxytable("select * from TALVEFEN_JXC_DJLX_MX where Bh ='CGRK_MX'");

            var cyrino_单据选择1 = new cyrino_单据选择();
            cyrino_单据选择1.Text = cyrino_单据选择1.Text + "查询";
            cyrino_单据选择1._sql_hz = hz.Rows[0]["hz_cxsql"].ToString();
            cyrino_单据选择1._sql_yc_1 = hz.Rows[0]["yc_xm"].ToString();
            cyrino_单据选择1._sql_mx = mx.Rows[0]["hz_cxsql"].ToString();
            cyrino_单据选择1._sql_yc_2 = mx.Rows[0]["yc_xm"].ToString();
            bool spid_shown = true;
            var result = ShowDialog(cyrino_单据选择1, () =>
            {
                Pick(Find<DataGridView>(cyrino_单据选择1, "dataGridView_hz"), "DJBH", "DC901");
                spid_shown = Find<DataGridView>(cyrino_单据选择1, "dataGridView_mx").Columns["spid"].Visible;
                Find<Button>(cyrino_单据选择1, "button_ok").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("DC901", cyrino_单据选择1.__Djbh);
            Assert.False(spid_shown);
        }

        [Fact]
        public void Parked_voucher_picker_gives_the_chosen_number_and_deletes_the_park_by_default()
        {
            Voucher("DD901", "CGRK", "0", "SPE||5");
            DataTable dt1 = new nxybcce.nxydll().nxytable("select DJBH,DJBS from jxc_dj_hz where ZDY='admin' AND DJLX='CGRK' AND DJBS = 0");

            var nxyf_Get_zcdj1 = new talvefen_Get_zcdj();
            nxyf_Get_zcdj1.__tab = dt1;
            var result = ShowDialog(nxyf_Get_zcdj1, () =>
            {
                Pick(Find<DataGridView>(nxyf_Get_zcdj1, "dataGridView_hz"), "DJBH", "DD901");
                Find<Button>(nxyf_Get_zcdj1, "button_ok").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("DD901", nxyf_Get_zcdj1.__talvefen_DJBH);
            Assert.True(nxyf_Get_zcdj1.__isDel);
        }

        [Fact]
        public void Execution_pickers_list_the_waiting_orders_by_the_pull_scheme()
        {
            Sql("insert into nx_jxc_dhd_zb (djbh, djbs, djlx_id, djlx_bs, djrq, dw_id, djje) values ('DE901', '0', 'CGRK', '1', '2024-03-01', 'DW01', 12)");
            Sql("insert into nx_jxc_dhd_zb (djbh, djbs, djlx_id, djlx_bs, djrq, dw_id, djje) values ('DE902', '1', 'CGRK', '1', '2024-03-02', 'DW01', 13)");
            DataTable dt_924 = new nxybcce.nxydll().nxytable("select * from nx_jxc_dhd_mx where iid=@iid", new cyrino_SqlParameter("@iid", "CGRK_XSCK")._SqlParameter());
            var _talvefen_cs = new cyrino_SqlParameter();
            _talvefen_cs._Add("@djlx", "CGRK");

            var dj_form = new talvefen_crkdj_select();
            dj_form.Text += "--直接拉取单据";
            dj_form._HashTable = _talvefen_cs.__Hashtable;
            dj_form._talvefen_SQL_HZ = dt_924.Rows[0]["yj_zd"].ToString().Trim();
            dj_form.__ck_text = dt_924.Rows[0]["fa_mc"].ToString().Trim();
            dj_form._talvefen_yczd_HZ = dt_924.Rows[0]["bcz_zd"].ToString().Trim();
            dj_form._Ismx = false;
            int rows = 0;
            var jg = ShowDialog(dj_form, () =>
            {
                var grid = Find<DataGridView>(dj_form, "dataGridView_hz");
                rows = grid.Rows.Count;
                Pick(grid, "djbh", "DE901");
                Find<Button>(dj_form, "button_ok").PerformClick();
            });
            Assert.Equal(DialogResult.OK, jg);
            Assert.Equal(1, rows);
            Assert.Equal("DE901", dj_form.talvefen_DJBH);
            Assert.Equal("采购入库单", dj_form.Text);

            var ck_form = new talvefen_单据出库_hz();
            ck_form.__Tab = new nxybcce.nxydll().nxytable("select * from nx_jxc_dhd_zb where djlx_id='CGRK' and djbs=0 order by djrq desc");
            ShowDialog(ck_form, () => Find<Button>(ck_form, "button_ok").PerformClick());
            Assert.Equal("DE901", ck_form.__talvefen_DJBH);
        }

        [Fact]
        public void Price_history_lists_only_the_products_purchases_newest_first()
        {
            Voucher("DF901", "CGRK", "1", "SPF||5");
            Voucher("DF902", "CGRK", "1", "SPF||6", "SPG||8");
            Voucher("DF903", "XSCK", "1", "SPF||9");

            var fm = new nxy历史进价查询();
            fm._Spid = "SPF";
            fm.Show();
            var grid = Find<DataGridView>(fm, "dataGridView_hz");
            Assert.Equal(new[] { "DF902", "DF901" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DJBH"].Value.ToString()));
            fm.Close();

            var sj = new nxy历史售价查询();
            sj._Spid = "SPF";
            sj.Show();
            Assert.Equal(9m, Convert.ToDecimal(Find<DataGridView>(sj, "dataGridView_hz").Rows[0].Cells["单价"].Value));
            sj.Close();
        }

        [Fact]
        public void Lookup_pickers_give_back_the_chosen_row()
        {
            var dt = new DataTable();
            dt.Columns.Add("bm_id");
            dt.Columns.Add("bm_bh");
            dt.Columns.Add("bm_mc");
            dt.Rows.Add("1", "01", "采购部");
            dt.Rows.Add("2", "02", "销售部");
            var zl_form = new talvefen_资料获取.talvefen_获取部门资料();
            zl_form._Tab = dt;
            ShowDialog(zl_form, () =>
            {
                Pick(Find<DataGridView>(zl_form, "dataGridView_hz"), "bm_mc", "销售部");
                Find<Button>(zl_form, "button_ok").PerformClick();
            });
            Assert.Equal(DialogResult.OK, zl_form.DialogResult);
            Assert.Equal("2", zl_form._talvefenRow["bm_id"]);

            var hw = new DataTable();
            hw.Columns.Add("hw_id");
            hw.Columns.Add("hw_mc");
            hw.Rows.Add("H1", "一号货位");
            var hw_form = new talvefen_资料获取.talvefen_获取货位资料();
            hw_form._Tab = hw;
            ShowDialog(hw_form, () => Find<Button>(hw_form, "button_ok").PerformClick());
            Assert.Equal("一号货位", hw_form._talvefenRow["hw_mc"]);

            var bm = new DataTable();
            bm.Columns.Add("序号");
            bm.Columns.Add("名称");
            bm.Rows.Add("7", "仓库");
            var fm = new talvefen_xz.nxybmxz();
            fm.nxyttab = bm;
            ShowDialog(fm, () => Find<Button>(fm, "button_ok").PerformClick());
            Assert.Equal("7", fm.nxydwid);

            var ns = new talvefen_xz.nxyuserxz();
            ns.nxyttab = new DataTable { Columns = { "fid", "fkjd" }, Rows = { } };
            ShowDialog(ns, () => { });
            Assert.Equal("", ns.nxydwid);
        }

        [Fact]
        public void Layout_designers_open_with_their_toolboxes()
        {
            var frm = new nxydjsetup_run();
            frm.Name = "M06";
            frm.Show();
            Assert.Equal(new[] { "指针", "按钮", "文本框", "标签", "合计标签", "复选框", "下拉框" },
                frm.toolBoxService.ToolBox.Items.Cast<ToolboxItem>().Select(i => i.DisplayName));
            frm.Close();

            var cx = new nxydjsetup_cx_run();
            cx.Name = "M07";
            cx.Show();
            Assert.Equal(5, cx.toolBoxService.ToolBox.Items.Count);
            cx.Close();
        }

        [Fact]
        public void Query_tab_setup_adds_a_tab_for_the_query_type()
        {
            var tabs = new nxydjsetup_cx_Tabs();
            tabs._Djxl = "CX01";
            bool saved = false;
            ShowDialog(tabs, () =>
            {
                tabs.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "新增").PerformClick();
                var row = ((BindingSource)Find<DataGridView>(tabs, "dataGridView1").DataSource).List.Cast<DataRowView>().Single(v => v.IsNew);
                row["tzmc"] = "汇总";
                saved = tabs.talvefen_save();
            });
            Assert.True(saved);
            Assert.Equal("汇总", Sql("select tzmc from talvefen_djmk_tz_dg where djlx='CX01'"));
            Assert.Equal(36, Sql("select cid from talvefen_djmk_tz_dg where djlx='CX01'").ToString().Length);
        }

        [Fact]
        public void Data_entry_schemes_are_made_with_their_forms_and_a_duplicate_code_is_refused()
        {
            var frm = new cyrino_Form_new();
            ShowDialog(frm, () =>
            {
                Find<TextBox>(frm, "textBox_bh").Text = "FA01";
                Find<TextBox>(frm, "textBox_mc").Text = "客户登记";
                Find<Button>(frm, "button_ok").PerformClick();
            });
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            var _Form = new cyrino_form_add("FA01");
            ShowDialog(_Form, () =>
            {
                Find<TextBox>(_Form, "textBox_bh").Text = "FA01_1";
                Find<TextBox>(_Form, "textBox_mc").Text = "联系人";
                Find<Button>(_Form, "button_ok").PerformClick();
            });
            Assert.Equal("FA01_1", _Form.__id);
            Assert.Equal("FA01", Sql("select ID from jxc_xt_tcdz_qx_head where 单据类型='FA01_1'"));

            var again = new cyrino_Form_new();
            int messages = 0;
            ShowDialog(again, () =>
            {
                Find<TextBox>(again, "textBox_bh").Text = "FA01";
                Find<TextBox>(again, "textBox_mc").Text = "重复";
                messages = ClosingMessages(() => Find<Button>(again, "button_ok").PerformClick());
            });
            Assert.Equal(1, messages);
            Assert.NotEqual(DialogResult.OK, again.DialogResult);

            var open = new cyrino_Form_open("");
            ShowDialog(open, () =>
            {
                Pick(Find<DataGridView>(open, "dataGridView_hz"), "单据类型", "FA01");
                Find<Button>(open, "button_ok").PerformClick();
            });
            Assert.Equal("FA01", open._djlx);

            var select = new cyrino_form_seelct("FA01_1", "FA01");
            ShowDialog(select, () => Find<Button>(select, "button_ok").PerformClick());
            Assert.Equal("FA01_1", select._From_ID);
        }

        [Fact]
        public void Reverse_picker_lists_the_schemes_vouchers_and_purchase_picker_runs_the_transfer_query()
        {
            Sql("create table jxc_syqj_test (ID int, Zb_Dj nvarchar(50), Zb_Bm nvarchar(50), Zb_DwBh nvarchar(50), Zb_Ywy nvarchar(50), Zb_HjJe decimal(18,2), Zb_RiQi nvarchar(20))");
            Sql("insert into jxc_syqj_test values (1, 'DH901', '01', 'DW01', 'Y1', 5, '2024-03-01')");
            Sql("insert into jxc_syqj_test values (2, 'DH902', '01', 'DW02', 'Y1', 6, '2024-03-02')");
            var frmcrkgh = new talvefen_dj.talvefen_进销单据冲红();
            frmcrkgh.__nxydjlx = "1";
            frmcrkgh.__nxydanjlx = "采购入库";
            frmcrkgh.__nxyhz = "jxc_syqj_test";
            frmcrkgh.__nxymx = "jxc_syqj_test";
            ShowDialog(frmcrkgh, () =>
            {
                Pick(Find<DataGridView>(frmcrkgh, "dataGridView_hz"), "Zb_Dj", "DH902");
                Find<Button>(frmcrkgh, "button_ok").PerformClick();
            });
            Assert.Equal(DialogResult.OK, frmcrkgh.DialogResult);
            Assert.Equal("DH902", frmcrkgh.__nxydjbh);

            Sql("insert into talvefen_table (talvefen_ksmc, is_delete, talvefen_Table_name, talvefen_Table_ycmc) values ('DBRK', '0', 'select DJBH, DWBH, hjje from jxc_dj_hz where DJLX=''DBRK''', 'DWBH')");
            Voucher("DH903", "DBRK", "1");
            DataTable dt_bill_1 = new nxybcce.nxydll().nxytable("select * from talvefen_table where talvefen_ksmc ='DBRK' and is_delete='0'");
            var _cyrino_wlckcsq = new sys_set.cyrino_生成采购单据选择();
            _cyrino_wlckcsq.Text = _cyrino_wlckcsq.Text + "\n(根据调拨单生成)";
            _cyrino_wlckcsq._sql_hz = dt_bill_1.Rows[0]["talvefen_Table_name"].ToString();
            _cyrino_wlckcsq._sql_yc_1 = dt_bill_1.Rows[0]["talvefen_Table_ycmc"].ToString();
            bool dwbh_shown = true;
            ShowDialog(_cyrino_wlckcsq, () =>
            {
                dwbh_shown = Find<DataGridView>(_cyrino_wlckcsq, "dataGridView_hz").Columns["DWBH"].Visible;
                Find<Button>(_cyrino_wlckcsq, "button_ok").PerformClick();
            });
            Assert.Equal("DH903", _cyrino_wlckcsq.__Djbh);
            Assert.False(dwbh_shown);
        }

        [Fact]
        public void Lookup_scheme_picker_starts_on_the_cells_scheme_and_gives_nothing_when_cancelled()
        {
            Sql("insert into nx_jxc_xzfa (fa_bh, fa_mc) values ('FAX1', '商品方案')");
            Sql("insert into nx_jxc_xzfa (fa_bh, fa_mc) values ('FAX2', '单位方案')");
            var frm = new cyrino_Controls.Select_资料方案选择("FAX2");
            ShowDialog(frm, () => Find<Button>(frm, "button_ok").PerformClick());
            Assert.Equal("FAX2", frm.talvefenEmnu);

            var cancel = new cyrino_Controls.Select_资料方案选择("FAX1");
            ShowDialog(cancel, () => Find<Button>(cancel, "button_cancel").PerformClick());
            Assert.Equal("", cancel.talvefenEmnu);
        }
    }
}
