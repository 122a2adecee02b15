using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel.Design;
using cyrino.talvefen_dj;
using cyrino.talvefenControls;
using cyrino.telrozo;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The voucher query (menu 2020, _New_Box_cx, scheme DJCX) over purchase receipts (CGRK) and sales issues
    /// (XSCK), opened as the main form opens it, with its lookups, result tabs and grid menu.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class VoucherQueryTests
    {
        readonly string conn;

        public VoucherQueryTests(SqlServerFixture db)
        {
            conn = db.ConnectionString;
            talvefen_System_Publice.talvefen_strconn = conn;
            Exec(@"if not exists (select wlbm from 往来档案 where wlbm = 'QDW01')
begin
insert into 往来档案 (wlbm, wldwmc, disable) values ('QDW01', '查询测试供应商', '否')
insert into 往来档案 (wlbm, wldwmc, disable) values ('QDW02', '查询测试客户', '否')
insert into spkfk (spid, spbh, spmch, zjm) values ('QSP01', 'Q-001', '查询测试螺丝', 'CXCSLS')
insert into spkfk (spid, spbh, spmch, zjm) values ('QSP02', 'Q-002', '查询测试螺母', 'CXCSLM')
insert into nxyjxcygdasz (ygid, ygname) values ('QY01', '查询业务员')
insert into nxyjxcygdasz (ygid, ygname) values ('QY02', '查询业务二')
insert into nxyjxcbmdasz (bmid, bmname) values ('QB01', '查询一部')
insert into nxyjxcbmdasz (bmid, bmname) values ('QB02', '查询二部')
insert into jxc_dj_hz (DJBH, DJLX, DWBH, ywy, bmbh, kprq, hjje) values ('CGRK202401100001', 'CGRK', 'QDW01', 'QY01', 'QB01', '2024-01-10', 100)
insert into jxc_dj_mx (DJBH, spid, 货品编码, 货品, sl, 单价, 金额) values ('CGRK202401100001', 'QSP01', 'Q-001', '查询测试螺丝', 10, 5, 50)
insert into jxc_dj_mx (DJBH, spid, 货品编码, 货品, sl, 单价, 金额) values ('CGRK202401100001', 'QSP02', 'Q-002', '查询测试螺母', 5, 10, 50)
insert into jxc_dj_hz (DJBH, DJLX, DWBH, bmbh, kprq, hjje) values ('XSCK202401150001', 'XSCK', 'QDW02', 'QB02', '2024-01-15', 80)
insert into jxc_dj_mx (DJBH, spid, 货品编码, 货品, sl, 单价, 金额) values ('XSCK202401150001', 'QSP01', 'Q-001', '查询测试螺丝', 4, 20, 80)
insert into jxc_dj_hz (DJBH, DJLX, DWBH, kprq, hjje) values ('CGRK202402010001', 'CGRK', 'QDW01', '2024-02-01', 30)
end");
        }

        #region helpers
        void Exec(string sql)
        {
            using (var c = new SqlConnection(conn))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// The query window as cyrinoMainFrom.cyrino_Dj_Run_Cx_New opens it in docking mode for menu 2020.
        /// </summary>
        static talvefen_单据查询 Open()
        {
            var frm = new talvefen_单据查询(new Size(900, 600));
            frm.Text = "单据查询";
            frm.talvefen_User = "系统管理员";
            frm.__cyrino_djcx_type = "DJCX";
            frm.TabText = "单据查询";
            frm.talvefenKJadd();
            Assert.Empty(Messages(() => SystemScreens.Open(frm, "2020")));
            return frm;
        }

        static talvefenTextBox Box(Form frm, string name)
        {
            return (talvefenTextBox)frm.Controls[name];
        }

        static talvefenTab_Page Page(Form frm, int i)
        {
            return (talvefenTab_Page)Field<TabControl>(frm, "talvefen_djxc_d1").TabPages[i];
        }

        static DataGridView Grid(talvefen_kj.talvefen_djxc_d d)
        {
            return d._nxynxyDataGridView_Enter1;
        }

        static List<string> Column(DataGridView g, string name)
        {
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[name].Value)).ToList();
        }

        /// <summary>
        /// Runs act; modal windows go to handle first; the texts of the message boxes answered are returned.
        /// </summary>
        static List<string> Messages(Action act, Func<Form, bool> handle = null)
        {
            var texts = new List<string>();
            SystemScreens.Answer(act, f =>
            {
                if (handle != null && handle(f)) return true;
                var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) texts.Add((string)text.GetValue(f));
                return false;
            });
            return texts;
        }

        /// <summary>
        /// A criteria box's lookup, as a double-click on the box starts it.
        /// </summary>
        static List<string> Lookup(Form frm, string box, string text, Func<Form, bool> handle = null)
        {
            var t = Box(frm, box);
            t.Text = text;
            return Messages(() => Call(frm, "t_DoubleClick", t, EventArgs.Empty), handle);
        }

        /// <summary>
        /// Picks the dates in the date boxes through the date picker.
        /// </summary>
        static void Dates(Form frm, string ks, string js)
        {
            foreach (var d in new[] { new[] { "txt_kprq_ks", ks }, new[] { "txt_kprq_js", js } })
                Lookup(frm, d[0], "", f =>
                {
                    if (!(f is talvefenGet_Date)) return false;
                    ((MonthCalendar)f.Controls.Find("monthCalendar1", true)[0]).SetDate(DateTime.Parse(d[1]));
                    ((Button)f.Controls.Find("button_ok", true)[0]).PerformClick();
                    return true;
                });
        }

        static List<string> Run(Form frm)
        {
            return Messages(() => SystemScreens.Tool(frm, "查询").PerformClick());
        }

        /// <summary>
        /// An item of a grid's context menu, clicked after the menu opens (which sets the items' states).
        /// </summary>
        static void Menu(Control d, string item)
        {
            Call(d, "contextMenuStrip1_Opening", null, null);
            Field<ToolStripMenuItem>(d, item).PerformClick();
        }
        #endregion

        [Fact]
        public void The_menu_opens_the_query_with_its_criteria_and_result_tabs()
        {
            var main = new cyrinoMainFrom();
            Call(main, "cyrino_Dj_Run_Cx_New", "DJCX", "单据查询", "2020");
            var frm = Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(main, "dockPanel1").Documents.OfType<talvefen_单据查询>().Single();
            Assert.Equal("单据查询", frm.Text);
            Assert.Equal("2020", frm.Name);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Box(frm, "txt_kprq_ks").Text);
            Assert.Equal("往来单位", frm.Controls["lab_wldw"].Text);
            main.Close();

            var none = Messages(() => Call(new cyrinoMainFrom(), "cyrino_Dj_Run_Cx_New", "NONE", "查询", "2099"));
            Assert.Equal(new[] { "没有NONE的进销存通用查询方案！" }, none);
        }

        [Fact]
        public void A_query_lists_the_vouchers_of_the_dates_and_the_rows_of_the_selected_voucher()
        {
            var frm = Open();
            Dates(frm, "2024-01-01", "2024-01-31");
            Assert.Equal("2024-01-01", frm.__Kprq_ks);
            Assert.Equal(new[] { "单据", "商品汇总" }, Field<TabControl>(frm, "talvefen_djxc_d1").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Empty(Run(frm));

            var hz = Grid(Page(frm, 0)._talvefen_datagridview_enter_hz);
            Assert.Equal(new[] { "CGRK202401100001", "XSCK202401150001" }, Column(hz, "DJBH"));
            Assert.Equal(new[] { "采购入库", "销售出库" }, Column(hz, "单据类型"));
            Assert.Equal("查询测试客户", Column(hz, "往来单位")[1]);

            var mx = Grid(Page(frm, 0)._talvefen_datagridview_enter_mx);
            hz.CurrentCell = hz.Rows[1].Cells["DJBH"];
            Assert.Equal(new[] { "QSP01" }, Column(mx, "spid"));
            hz.CurrentCell = hz.Rows[0].Cells["DJBH"];
            Assert.Equal(new[] { "QSP01", "QSP02" }, Column(mx, "spid"));

            var sp = Grid(Page(frm, 1)._talvefen_datagridview_enter_hz);
            var row = SystemScreens.Row(sp, "spid", "QSP01");
            Assert.Equal(10m, Convert.ToDecimal(row.Cells["入库数量"].Value));
            Assert.Equal(4m, Convert.ToDecimal(row.Cells["出库数量"].Value));
            frm.Close();
        }

        [Fact]
        public void A_layout_saved_in_the_query_designer_is_the_layout_of_the_query_window()
        {
            var tools = SystemScreens.Open(new nxydjsetup_cx_run(), "3002");
            try
            {
                Assert.Empty(Messages(() => tools.talvefen_open("DJCX")));
                var page = tools._page;
                var root = (Form)page.talvefenSelect;
                Assert.Equal("往来单位", root.Controls["lab_wldw"].Text);
                var tabs = root.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "单据", "商品汇总" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                // a label from the toolbox, as a double-click on 标签 picks it
                ((IToolboxUser)page._host.GetDesigner(page._host.RootComponent)).ToolPicked((ToolboxItem)tools.toolBoxService.ToolBox.Items[3]);
                ((Control)page.selectionService.PrimarySelection).Text = "设计器加的标签";
                tabs.Top = 130;
                Assert.Empty(Messages(() => tools.talvefen_save(page)));
            }
            finally { tools.Close(); }

            var frm = Open();
            Assert.Single(frm.Controls.OfType<talvefenLabel>(), l => l.Text == "设计器加的标签");
            // the window scrolls its controls with AutoScroll: the layout position is Location less the scroll
            Assert.Equal(130, Field<TabControl>(frm, "talvefen_djxc_d1").Top - frm.AutoScrollPosition.Y);
            frm.Close();
        }

        [Fact]
        public void The_start_date_may_not_be_empty()
        {
            var frm = Open();
            Box(frm, "txt_kprq_ks").Text = "";
            Assert.Equal(new[] { "请选择开票日期" }, Run(frm));
            Assert.Null(Grid(Page(frm, 0)._talvefen_datagridview_enter_hz).DataSource);
            frm.Close();
        }

        [Fact]
        public void The_unit_lookup_offers_the_matching_units_and_the_chosen_one_limits_the_query()
        {
            var frm = Open();
            Dates(frm, "2024-01-01", "2024-12-31");
            int offered = 0;
            Lookup(frm, "txt_wldw", "查询测试", f =>
            {
                if (!(f is talvefen_资料获取.talvefen_获取单位资料)) return false;
                var g = (DataGridView)f.Controls.Find("talvefenDataGridView_Enter1", true)[0];
                offered = g.Rows.Count;
                g.CurrentCell = SystemScreens.Row(g, "dwbh", "QDW01").Cells["dwbh"];
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                return true;
            });
            Assert.Equal(2, offered);
            Assert.Equal("查询测试供应商", Box(frm, "txt_wldw").Text);
            Assert.Equal("QDW01", frm.__DwBh);

            Run(frm);
            Assert.Equal(new[] { "CGRK202401100001", "CGRK202402010001" }, Column(Grid(Page(frm, 0)._talvefen_datagridview_enter_hz), "DJBH"));

            Lookup(frm, "txt_wldw", "没有这个单位");
            Assert.Equal("", Box(frm, "txt_wldw").Text);
            Assert.Equal("", frm.__DwBh);
            frm.Close();
        }

        [Fact]
        public void The_product_lookup_fills_the_box_and_the_query_keeps_the_vouchers_with_that_product()
        {
            var frm = Open();
            Dates(frm, "2024-01-01", "2024-01-31");
            Lookup(frm, "txt_sp", "CXCSLM");
            Assert.Equal("查询测试螺母", Box(frm, "txt_sp").Text);
            Assert.Equal("QSP02", frm.__Spid);

            Run(frm);
            Assert.Equal(new[] { "CGRK202401100001" }, Column(Grid(Page(frm, 0)._talvefen_datagridview_enter_hz), "DJBH"));
            Assert.Equal(new[] { "QSP02" }, Column(Grid(Page(frm, 1)._talvefen_datagridview_enter_hz), "spid"));
            frm.Close();
        }

        [Fact]
        public void The_salesman_lookup_lists_the_matching_staff_and_the_pick_limits_the_query()
        {
            var frm = Open();
            Dates(frm, "2024-01-01", "2024-01-31");
            var listed = new List<string>();
            Lookup(frm, "txt_ywy", "查询业务", f =>
            {
                if (!(f is talvefen_资料获取.talvefen_获取用户资料)) return false;
                var g = (DataGridView)f.Controls.Find("talvefenDataGridView_Enter1", true)[0];
                listed.AddRange(g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["bh"].FormattedValue + " " + r.Cells["ywy"].FormattedValue));
                g.CurrentCell = SystemScreens.Row(g, "bh", "QY01").Cells["bh"];
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                return true;
            });
            Assert.Equal(new[] { "QY01 查询业务员", "QY02 查询业务二" }, listed);
            Assert.Equal("查询业务员", Box(frm, "txt_ywy").Text);
            Assert.Equal("QY01", frm.__Ywy);

            Run(frm);
            Assert.Equal(new[] { "CGRK202401100001" }, Column(Grid(Page(frm, 0)._talvefen_datagridview_enter_hz), "DJBH"));
            frm.Close();
        }

        [Fact]
        public void The_department_box_picks_through_its_scheme_and_an_unknown_scheme_is_reported()
        {
            var frm = Open();
            Dates(frm, "2024-01-01", "2024-01-31");
            string title = null;
            Lookup(frm, "txt_bm", "查询", f =>
            {
                if (!(f is talvefen_xz.nxyspxz_new)) return false;
                title = f.Text;
                var g = (DataGridView)f.Controls.Find("talvefenDataGridView_Enter1", true)[0];
                g.CurrentCell = SystemScreens.Row(g, "bmid", "QB02").Cells["bmid"];
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                return true;
            });
            Assert.Equal("选择部门", title);
            Assert.Equal("查询二部", Box(frm, "txt_bm").Text);
            Assert.Equal("QB02", frm.__Bm);
            Run(frm);
            Assert.Equal(new[] { "XSCK202401150001" }, Column(Grid(Page(frm, 0)._talvefen_datagridview_enter_hz), "DJBH"));

            Box(frm, "txt_bm").bdslr = "NONE";
            Assert.Equal(new[] { "未找到 NONE 此方案" }, Lookup(frm, "txt_bm", "查询"));
            frm.Close();
        }

        [Fact]
        public void Print_design_opens_for_the_result_page_with_the_criteria_and_the_rows()
        {
            var frm = Open();
            var item = SystemScreens.Tool(frm, "打印") as ToolStripSplitButton;
            var design = item.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "打  印  设  置");
            Assert.Equal(new[] { "表格数据源不存在,请查询..." }, Messages(() => design.PerformClick()));

            Dates(frm, "2024-01-01", "2024-01-31");
            Run(frm);
            DataSet data = null;
            string id = null;
            Messages(() => design.PerformClick(), f =>
            {
                if (!(f is talvefen_print.cyrino_print_set_cx)) return false;
                var set_print = (talvefen_print.cyrino_print_set_cx)f;
                id = set_print._Print_Id;
                data = set_print._ds_data;
                f.Close();
                return true;
            });
            Assert.Equal("DJCX_DJ", id);
            Assert.Equal("2024-01-31", data.Tables["dwdj"].Rows[0]["kprq_js"]);
            Assert.Equal(2, data.Tables["Tabs"].Rows.Count);
            frm.Close();
        }

        /// <summary>
        /// The query run over January 2024; d is the voucher page's master grid control.
        /// </summary>
        static talvefen_单据查询 Result(out talvefen_kj.talvefen_djxc_d d)
        {
            var frm = Open();
            Dates(frm, "2024-01-01", "2024-01-31");
            Run(frm);
            d = Page(frm, 0)._talvefen_datagridview_enter_hz;
            return frm;
        }

        [Fact]
        public void The_grid_menu_filters_resets_and_sums_the_result()
        {
            var frm = Result(out var d);
            var hz = Grid(d);
            Messages(() => Menu(d, "记录过滤ToolStripMenuItem"), f =>
            {
                if (!(f is nxy记录过滤)) return false;
                f.Controls.Find("textBox1", true)[0].Text = "单据类型 = '销售出库'";
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                return true;
            });
            Assert.Equal(new[] { "XSCK202401150001" }, Column(hz, "DJBH"));
            Menu(d, "默认状态ToolStripMenuItem");
            Assert.Equal(2, Column(hz, "DJBH").Count);
            // a condition chosen in the dialog's grid: the number begins with XSCK
            Assert.Empty(Messages(() => Menu(d, "记录过滤ToolStripMenuItem"), f =>
            {
                if (!(f is nxy记录过滤)) return false;
                var row = SystemScreens.Field<DataGridView>(f, "talvefenDataGridView_Enter1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Tag == "DJBH");
                row.Cells[2].Value = " like ";
                row.Cells[3].Value = "XSCK%";
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                if (f.Visible) f.Close();
                return true;
            }));
            Assert.Equal(new[] { "XSCK202401150001" }, Column(hz, "DJBH"));
            Menu(d, "默认状态ToolStripMenuItem");

            var sums = new Dictionary<string, decimal>();
            Messages(() => Menu(d, "记录汇总HToolStripMenuItem"), f =>
            {
                if (!(f is nxy记录汇总)) return false;
                foreach (DataGridViewRow r in Field<DataGridView>(f, "dataGridView1").Rows)
                    if (!r.IsNewRow) sums[Convert.ToString(r.Cells[0].Value)] = Convert.ToDecimal(r.Cells[1].Value);
                f.Close();
                return true;
            });
            Assert.Equal(180m, sums["合计金额"]);
            frm.Close();
        }

        [Fact]
        public void The_grid_menu_finds_a_record_and_hides_and_restores_a_column()
        {
            var frm = Result(out var d);
            var hz = Grid(d);
            Messages(() => Menu(d, "记录查找ToolStripMenuItem"), f =>
            {
                if (!(f is nxy记录查找)) return false;
                f.Controls.Find("textBox1", true)[0].Text = "XSCK202401150001";
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                return true;
            });
            Assert.Equal(1, hz.CurrentCell.RowIndex);

            hz.CurrentCell = hz.Rows[0].Cells["往来单位"];
            Menu(d, "隐藏字段ToolStripMenuItem");
            Assert.False(hz.Columns["往来单位"].Visible);
            Menu(d, "释放所有隐藏字ToolStripMenuItem");
            Assert.True(hz.Columns["往来单位"].Visible);
            frm.Close();
        }

        [Fact]
        public void The_grid_menu_exports_the_rows_with_their_chinese_text()
        {
            var frm = Result(out var d);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cyrino-query-" + Guid.NewGuid().ToString("N") + ".xls");
            Messages(() => Menu(d, "数据集合导出ToolStripMenuItem"), f =>
            {
                // Mono's save dialog: its editable box takes the file name.
                var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) return false;
                name.Text = file;
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                return true;
            });
            string[] lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            Assert.Equal(3, lines.Length);
            Assert.Contains("XSCK202401150001", lines[2]);
            Assert.Contains("销售出库", lines[2]);
            frm.Close();
        }
    }
}
