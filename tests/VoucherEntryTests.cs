using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyrino.talvefen_dj;
using cyrino.talvefenControls;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using static cyrino.Tests.SystemScreens;

namespace cyrino.Tests
{
    /// <summary>
    /// Voucher entry (M04, _New_Box) and the voucher layout designers (M06/M07 and their dialogs) on the
    /// seeded configuration of 600_voucher_entry.sql.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class VoucherEntryTests
    {
        private readonly SqlServerFixture _fx;

        public VoucherEntryTests(SqlServerFixture fx)
        {
            _fx = fx;
            talvefen_System_Publice.talvefen_strconn = fx.ConnectionString;
            talvefen_System_Publice.talvefen_UserName = "admin";
            talvefen_System_Publice.user_Bh = "admin";
            // as the main form's login leaves it for a user with no denied voucher actions
            talvefen_System_Publice._dj_Menu_no_run = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Runs SQL with name/value parameter pairs through the program's own data helper.
        /// </summary>
        private static DataTable Sql(string sql, params object[] nameValues)
        {
            var p = new cyrino_SqlParameter();
            for (int i = 0; i < nameValues.Length; i += 2) p._Add((string)nameValues[i], nameValues[i + 1]);
            return new nxybcce.nxydll().nxytable(sql, p._SqlParameter());
        }

        /// <summary>
        /// Adds one variable row in a designer's variable dialog (F55 / F57) and saves it; returns the captions of the
        /// message boxes.
        /// </summary>
        private static List<string> AddVariable(Form dlg, string mc, string value)
        {
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.ShowInTaskbar = false;
            return SystemScreens.Answer(() => dlg.ShowDialog(), f =>
            {
                if (f != dlg) return false;
                var grid = Field<DataGridView>(dlg, "talvefenDataGridView_Enter1");
                Field<Button>(dlg, "button2").PerformClick();
                var row = grid.Rows[grid.Rows.Count - 1];
                row.Cells["bl_mc"].Value = mc;
                row.Cells["bl_value"].Value = value;
                Field<Button>(dlg, "button1").PerformClick();
                dlg.Close();
                return true;
            });
        }

        /// <summary>
        /// Opens the voucher window of a type as the main form's cyrino_Dj_Run_New does in docking mode;
        /// returns the window and the captions of the message boxes it raised.
        /// </summary>
        private talvefen__进销单据_New Open(string djlx, string uid, List<string> boxes)
        {
            DataTable setup = new nxybcce.nxydll().nxytable("select * from nxy_new_dj_setup where djlx=@SP", new cyrino_SqlParameter("@SP", djlx)._SqlParameter());
            Assert.Single(setup.Rows.Cast<DataRow>());
            talvefen__进销单据_New frm = null;
            boxes.AddRange(SystemScreens.Answer(() =>
            {
                frm = new talvefen__进销单据_New(new Size(Convert.ToInt32(setup.Rows[0][1]), Convert.ToInt32(setup.Rows[0][0])));
                frm.Text = setup.Rows[0]["mc"].ToString();
                frm.talvefenUser = talvefen_System_Publice.talvefen_UserName;
                frm.__cyrino_djlx = djlx;
                frm.TabText = setup.Rows[0]["mc"].ToString();
                frm.talvefenKJadd();
                SystemScreens.Open(frm, uid);
            }));
            return frm;
        }

        private static T Control<T>(Form f, string name) where T : Control
        {
            return f.Controls.OfType<T>().First(c => c.Name == name);
        }

        /// <summary>
        /// Types into a grid cell as a user does (Mono may put the cell elsewhere when it first enters the new row).
        /// </summary>
        private static void Type(DataGridView grid, int row, string col, string text)
        {
            for (int k = 0; k < 3 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != row || grid.CurrentCell.OwningColumn.Name != col); k++)
                grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        /// <summary>
        /// Types a code into a header box and presses Enter: the box's lookup runs.
        /// </summary>
        private static void Enter(Form f, string box, string text)
        {
            var t = Control<talvefenTextBox>(f, box);
            t.Text = text;
            t.Modified = true;
            typeof(Control).GetMethod("OnPreviewKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(t, new object[] { new PreviewKeyDownEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Enters lines (product code or part of a name, quantity, price); a product picker takes its last row.
        /// </summary>
        private static List<string> Lines(DataGridView grid, params string[] lines)
        {
            return SystemScreens.Answer(() =>
            {
                for (int i = 0; i < lines.Length; i += 3)
                {
                    Type(grid, i / 3, "hwbh", lines[i]);
                    if (lines[i + 1] != null) Type(grid, i / 3, "sl", lines[i + 1]);
                    Type(grid, i / 3, "单价", lines[i + 2]);
                }
            }, f =>
            {
                if (f.GetType().Name != "talvefen_获取商品资料") return false;
                var g = Field<DataGridView>(f, "talvefenDataGridView_Enter1");
                g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[1];
                Field<Button>(f, "button1").PerformClick();
                return true;
            });
        }

        /// <summary>
        /// 存盘 from the window's menu; the save dialog that follows is closed with 保存到数据库中. Returns the texts
        /// of the message boxes.
        /// </summary>
        private static List<string> Save(Form frm)
        {
            var texts = new List<string>();
            var item = frm.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "单据").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "存盘");
            SystemScreens.Answer(() => item.PerformClick(), f =>
            {
                if (f.GetType().Name == "nxysave") { Field<Button>(f, "button2").PerformClick(); return true; }
                var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (text != null) texts.Add((string)text.GetValue(f));
                return false;
            });
            return texts;
        }

        private void Products(string a, string b)
        {
            Sql("insert into spkfk (spid, spbh, spmch, sptm, jwh, beactive) values (@a, @a, @an, @a, 'H1', '是'), (@b, @b, @bn, @b, 'H1', '是')", "@a", a, "@an", "螺丝" + a, "@b", b, "@bn", "螺丝" + b);
        }

        [Fact]
        public void A_purchase_receipt_entered_in_the_window_is_saved_with_its_lines_and_total()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG01', '东方五金', '否'), ('EG02', '东方五金', '否')");
            Products("EP01", "EP02");
            var boxes = new List<string>();
            var frm = Open("CGRK", "2010", boxes);
            try
            {
                // the supplier by a name two suppliers share: the picker opens, the second is taken
                boxes.AddRange(SystemScreens.Answer(() => Enter(frm, "txt_dw", "东方五金"), f =>
                {
                    if (f.GetType().Name != "talvefen_获取单位资料") return false;
                    var g = Field<DataGridView>(f, "talvefenDataGridView_Enter1");
                    g.CurrentCell = g.Rows[1].Cells[0];
                    Field<Button>(f, "button1").PerformClick();
                    return true;
                }));
                var grid = frm.Controls.OfType<talvefenDataGridview_New>().Single().talvefenDataGridView_Enter1_1;
                boxes.AddRange(Lines(grid, "EP01", "10", "2.5", "螺丝EP0", "4", "3"));
                Assert.Equal("EP02", Row(grid, "hwbh", "EP02").Cells["货品编码"].Value);
                Assert.Empty(Save(frm));
                DataTable hz = Sql("select * from jxc_dj_hz where DWBH='EG02'");
                DataRow h = hz.Rows.Cast<DataRow>().Single();
                Assert.Equal("1", h["DJBS"]);
                Assert.Equal(37m, Convert.ToDecimal(h["hjje"]));
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), h["kprq"]);
                string djbh = h["DJBH"].ToString();
                Assert.Matches("^采购入" + DateTime.Now.ToString("yyyyMMdd") + @"\d{4}$", djbh);
                DataTable mx = Sql("select spid, sl, 金额 from jxc_dj_mx where DJBH=@b order by 行号", "@b", djbh);
                Assert.Equal(new[] { "EP01:10:25", "EP02:4:12" }, mx.Rows.Cast<DataRow>().Select(r => r["spid"] + ":" + Convert.ToDecimal(r["sl"]).ToString("0.##") + ":" + Convert.ToDecimal(r["金额"]).ToString("0.##")).ToArray());
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void An_empty_supplier_or_a_line_without_quantity_is_refused_with_its_message()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG11', '北方五金', '否')");
            Products("EP11", "EP12");
            var boxes = new List<string>();
            var frm = Open("CGRK", "2010", boxes);
            try
            {
                var grid = frm.Controls.OfType<talvefenDataGridview_New>().Single().talvefenDataGridView_Enter1_1;
                Lines(grid, "EP11", "2", "1", "EP12", null, "1");
                Assert.Equal(new[] { "请选择供应商" }, Save(frm));
                Enter(frm, "txt_dw", "EG11");
                Assert.Equal(new[] { "请输入数量" }, Save(frm));
                Assert.Empty(Sql("select * from jxc_dj_mx where spid='EP11'").Rows.Cast<DataRow>());
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void A_sale_above_the_stock_is_refused_by_the_stock_check()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EK01', '城东商店', '否')");
            Products("EP21", "EP22");
            var boxes = new List<string>();
            var frm = Open("CGRK", "2010", boxes);
            Enter(frm, "txt_dw", "EK01");
            Lines(frm.Controls.OfType<talvefenDataGridview_New>().Single().talvefenDataGridView_Enter1_1, "EP21", "10", "1", "EP22", "10", "1");
            Save(frm);
            frm._Close = true; frm.Close();
            frm = Open("XSCK", "2011", boxes);
            try
            {
                Enter(frm, "txt_dw", "EK01");
                var grid = frm.Controls.OfType<talvefenDataGridview_New>().Single().talvefenDataGridView_Enter1_1;
                Lines(grid, "EP21", "12", "2", "EP22", "3", "2");
                Assert.Contains(Save(frm), t => t.StartsWith("商品EP21库存不足"));
                Assert.Empty(Sql("select * from jxc_dj_hz where DJLX='XSCK' and DWBH='EK01'").Rows.Cast<DataRow>());
                SystemScreens.Answer(() => Type(grid, 0, "sl", "8"));
                Save(frm);
                Assert.Equal(8m, Convert.ToDecimal(Sql("select m.sl from jxc_dj_mx m join jxc_dj_hz h on h.DJBH = m.DJBH where h.DJLX='XSCK' and m.spid='EP21'").Rows[0][0]));
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void Voucher_variables_start_with_percent_and_are_kept_per_voucher_type()
        {
            AddVariable(new nxydjsetup_run_bl("CGRK"), "运费", "0.1");
            Assert.Empty(Sql("select * from jxc_dj_bl where dj_Type_ds='CGRK'").Rows.Cast<DataRow>());

            AddVariable(new nxydjsetup_run_bl("CGRK"), "%运费", "0.1");
            DataTable bl = Sql("select * from jxc_dj_bl where dj_Type_ds='CGRK'");
            Assert.Equal("%运费", bl.Rows.Cast<DataRow>().Single()["bl_mc"]);

            var again = new nxydjsetup_run_bl("CGRK");
            var shown = new List<string>();
            SystemScreens.Answer(() => again.ShowDialog(), f =>
            {
                if (f != again) return false;
                var grid = Field<DataGridView>(again, "talvefenDataGridView_Enter1");
                shown.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["bl_mc"].Value.ToString()));
                again.Close();
                return true;
            });
            Assert.Equal(new[] { "%运费" }, shown);
        }

        [Fact]
        public void Query_run_parameters_start_with_at()
        {
            AddVariable(new nxydjsetup_cx_run_bl("CGRK_CX"), "ksrq", "2024-01-01");
            Assert.Empty(Sql("select * from jxc_runbl where dj_Type_ds='CGRK_CX'").Rows.Cast<DataRow>());
            AddVariable(new nxydjsetup_cx_run_bl("CGRK_CX"), "@ksrq", "2024-01-01");
            Assert.Equal("2024-01-01", Sql("select bl_value from jxc_runbl where dj_Type_ds='CGRK_CX' and bl_mc='@ksrq'").Rows[0][0]);
        }

        [Fact]
        public void Grid_field_set_up_lists_the_type_fields_and_saves_a_changed_caption()
        {
            var dlg = new nxydjsetup_mx("XSCK") { StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
            var fields = new List<string>();
            var boxes = SystemScreens.Answer(() => dlg.ShowDialog(), f =>
            {
                if (f != dlg) return false;
                var grid = Field<DataGridView>(dlg, "talvefenDataGridView_Enter1");
                fields.AddRange(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["zd_mc"].Value.ToString()));
                grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && r.Cells["zd_mc"].Value.ToString() == "sl").Cells["zdmc_zw"].Value = "出库数量";
                Field<ToolStripMenuItem>(dlg, "保存修改ToolStripMenuItem").PerformClick();
                Assert.False(dlg.Visible);
                return true;
            });
            Assert.Equal(new[] { "sl", "单价", "货品", "货品编码", "金额" }, fields.OrderBy(x => x, StringComparer.Ordinal).ToArray());
            Assert.Single(boxes);
            Assert.Equal("出库数量", Sql("select field_desc from talvefen_djjmk_zd where djlx='XSCK' and field_Name='sl'").Rows[0][0]);
            Assert.Equal("数量", Sql("select field_desc from talvefen_djjmk_zd where djlx='CGRK' and field_Name='sl'").Rows[0][0]);
        }

        [Fact]
        public void Query_grid_field_set_up_saves_a_new_field_of_the_query_type()
        {
            var dlg = new nxydjsetup_mx_cx("DJCX") { StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
            bool closed = false;
            var boxes = SystemScreens.Answer(() => dlg.ShowDialog(), f =>
            {
                if (f != dlg) return false;
                DataTable zd = Field<DataTable>(dlg, "tab_zd");
                DataRow r = zd.NewRow();
                r["zd_mc_ds"] = "DJBH";
                r["zdmc_zw_ds"] = "单据编号";
                r["zd_lx"] = "nvarchar";
                zd.Rows.Add(r);
                Field<ToolStripMenuItem>(dlg, "保存修改ToolStripMenuItem").PerformClick();
                closed = !dlg.Visible;
                if (dlg.Visible) dlg.Close();
                return true;
            });
            Assert.Single(boxes);
            Assert.True(closed);
            DataTable saved = Sql("select * from __sys_djzdsz where dj_type_ds='DJCX'");
            Assert.Equal("单据编号", saved.Rows.Cast<DataRow>().Single()["zdmc_zw_ds"]);
        }

        [Fact]
        public void A_layout_saved_in_the_voucher_designer_is_what_voucher_entry_shows()
        {
            var boxes = new List<string>();
            var tools = SystemScreens.Open(new nxydjsetup_run(), "3001");
            try
            {
                boxes.AddRange(SystemScreens.Answer(() => tools.talvefen_open("XSCK")));
                var page = tools._page;
                var root = (talvefen__进销单据_New)page.talvefenSelect;
                var dw = root.Controls.OfType<talvefenTextBox>().Single(c => c.Name == "txt_dw");
                Assert.Equal(new Point(80, 40), dw.Location);
                Assert.Equal("DWBH", dw.zdmc);
                dw.Location = new Point(96, 44);
                dw.Width = 200;
                boxes.AddRange(SystemScreens.Answer(() => tools.talvefen_save(page)));
                Assert.Empty(boxes);
            }
            finally { tools.Close(); }

            DataTable saved = new nxybcce.nxydll().nxytable("select * from talvefen_djjmk where djlx='XSCK' and cname='txt_dw'");
            Assert.Equal(96, Convert.ToInt32(saved.Rows.Cast<DataRow>().Single()["nleft"]));

            var frm = Open("XSCK", "2011", boxes);
            try
            {
                var entry = Control<talvefenTextBox>(frm, "txt_dw");
                // the window scrolls its controls with AutoScroll: the layout position is Location less the scroll
                Assert.Equal(new Point(96, 44), entry.Location - (Size)frm.AutoScrollPosition);
                Assert.Equal(200, entry.Width);
                Assert.Equal("客户", Control<talvefenLabel>(frm, "lab_dw").Text);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void The_query_layout_designer_opens_a_query_page_and_saves_its_layout()
        {
            var tools = SystemScreens.Open(new nxydjsetup_cx_run(), "3002");
            try
            {
                Assert.Empty(SystemScreens.Answer(() => tools.talvefen_open("DJCX")));
                var page = tools._page;
                var tabs = ((Control)page.talvefenSelect).Controls.OfType<TabControl>().Single();
                tabs.Left = 7;
                Assert.Empty(SystemScreens.Answer(() => tools.talvefen_save(page)));
            }
            finally { tools.Close(); }

            DataTable saved = new nxybcce.nxydll().nxytable("select nleft from talvefen_djmk where djlx='DJCX' and ccontrol='DataGrid'");
            Assert.Equal(7, Convert.ToInt32(saved.Rows.Cast<DataRow>().Single()["nleft"]));
        }
    }
}
