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
        /// Adds one variable row in a designer's variable dialog (F55 / F57) and saves it; a refused row is left unsaved by
        /// answering No when the dialog asks to save on closing. Returns the captions of the message boxes.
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
            }, no: true);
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
        /// Types into a grid cell as a user does.
        /// </summary>
        private static void Type(DataGridView grid, int row, string col, string text)
        {
            if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != row || grid.CurrentCell.OwningColumn.Name != col)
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
        /// Runs an item of the window's 单据 menu; handle takes the windows it opens (as SystemScreens.Answer), the save
        /// dialog that follows 存盘 is closed with 保存到数据库中. Returns the texts of the message boxes.
        /// </summary>
        private static List<string> Do(Form frm, string text, Func<Form, bool> handle = null)
        {
            var texts = new List<string>();
            var item = frm.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "单据").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
            SystemScreens.Answer(() => item.PerformClick(), f =>
            {
                if (handle != null && handle(f)) return true;
                if (f.GetType().Name == "nxysave") { Field<Button>(f, "button2").PerformClick(); return true; }
                var msg = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (msg != null) texts.Add((string)msg.GetValue(f));
                return false;
            });
            return texts;
        }

        private static List<string> Save(Form frm) => Do(frm, "存盘");

        /// <summary>
        /// In a list window of the given type: takes the row and presses its OK key (the shared picker cyrino_单据选择
        /// or a lookup window with button1).
        /// </summary>
        private static bool Pick(Form f, string type, int row)
        {
            if (f.GetType().Name != type) return false;
            bool shared = f is cyrino_单据选择;
            var g = Find<DataGridView>(f, shared ? "dataGridView_hz" : "talvefenDataGridView_Enter1");
            g.CurrentCell = g.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Find<Button>(f, shared ? "button_ok" : "button1").PerformClick();
            return true;
        }

        private static DataGridView Grid(Form frm) => frm.Controls.OfType<talvefenDataGridview_New>().Single().talvefenDataGridView_Enter1_1;

        private static talvefenDataGridview_New Engine(Form frm) => frm.Controls.OfType<talvefenDataGridview_New>().Single();

        /// <summary>
        /// Enters and saves a voucher of the type through its window (partner code, then product, quantity, price per
        /// line); returns its number.
        /// </summary>
        private string Voucher(string djlx, string dw, params string[] lines)
        {
            var frm = Open(djlx, djlx == "CGRK" ? "2010" : "2011", new List<string>());
            try
            {
                Enter(frm, "txt_dw", dw);
                Lines(Grid(frm), lines);
                Assert.Empty(Save(frm));
                return Engine(frm).__Djbh;
            }
            finally { frm._Close = true; frm.Close(); }
        }

        /// <summary>
        /// Adds products through 商品资料维护 › 新增登记: code, and "螺丝" + code as the name.
        /// </summary>
        private static void Products(params string[] codes)
        {
            var frm = SystemScreens.Open(new talvefen_doc.talvefen_商品资料维护(), "1001");
            try
            {
                foreach (string code in codes)
                    SystemScreens.Answer(() => Field<ToolStripButton>(frm, "toolStripButton2").PerformClick(), f =>
                    {
                        if (!(f is talvefen_doc.talvefen_商品资料维护_添加)) return false;
                        Find<Control>(f, "spbh").Text = code;
                        Find<Control>(f, "spmch").Text = "螺丝" + code;
                        Find<Button>(f, "button1").PerformClick();
                        return true;
                    });
            }
            finally { frm.Close(); }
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
                Assert.Matches("^CGR" + DateTime.Now.ToString("yyyyMMdd") + @"\d{4}$", djbh);
                DataTable mx = Sql("select 货品编码, sl, 金额 from jxc_dj_mx where DJBH=@b order by 行号", "@b", djbh);
                Assert.Equal(new[] { "EP01:10:25", "EP02:4:12" }, mx.Rows.Cast<DataRow>().Select(r => r["货品编码"] + ":" + Convert.ToDecimal(r["sl"]).ToString("0.##") + ":" + Convert.ToDecimal(r["金额"]).ToString("0.##")).ToArray());
            }
            finally { frm._Close = true; frm.Close(); }
            // a voucher of one line: the new-line row the cursor enters gives that one line
            string one = Voucher("CGRK", "EG01", "EP02", "3", "2");
            Assert.Equal("EP02:3:1", string.Join(",", Sql("select 货品编码, sl, 行号 from jxc_dj_mx where DJBH=@b", "@b", one).Rows.Cast<DataRow>().Select(r => r["货品编码"] + ":" + Convert.ToDecimal(r["sl"]).ToString("0.##") + ":" + r["行号"])));
        }

        [Fact]
        public void A_parked_voucher_comes_back_into_the_window_leaves_no_parked_rows_and_saves_with_its_lines()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EGB1', '北山五金', '否')");
            Products("EPB1", "EPB2");
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                Enter(frm, "txt_dw", "EGB1");
                Lines(Grid(frm), "EPB1", "2", "3", "EPB2", "1", "4");
                Assert.Contains(Do(frm, "暂存"), t => t.Contains("单据编号"));
                string parked = Sql("select DJBH from jxc_dj_hz where DWBH='EGB1' and DJBS='0'").Rows[0][0].ToString();
                Assert.Equal(2, Sql("select * from jxc_dj_mx where DJBH=@b and DJBS='0'", "@b", parked).Rows.Count);
                Do(frm, "清空");
                Assert.Equal(0, Grid(frm).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // a voucher begun in the window is parked when the parked one is taken back (是否保存？ Yes)
                Enter(frm, "txt_dw", "EGB1");
                Lines(Grid(frm), "EPB2", "5", "4");
                Do(frm, "提取暂存单据", f => f is cyrino_单据选择 && Pick(f, f.GetType().Name, Row(Find<DataGridView>(f, "dataGridView_hz"), "DJBH", parked).Index));
                Assert.Equal("5", Convert.ToDecimal(Sql("select sl from jxc_dj_mx where 货品编码='EPB2' and DJBS='0'").Rows.Cast<DataRow>().Single()["sl"]).ToString("0"));
                Application.DoEvents();
                Assert.Equal("EGB1", Control<talvefenTextBox>(frm, "txt_dw").Text);
                Assert.Equal(new[] { "EPB1", "EPB2" }, Grid(frm).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["货品编码"].Value.ToString()).ToArray());
                Assert.Empty(Sql("select DJBH from jxc_dj_hz where DJBH=@b union all select DJBH from jxc_dj_mx where DJBH=@b", "@b", parked).Rows.Cast<DataRow>());
                Assert.Empty(Save(frm));
                Assert.Equal(2, Sql("select * from jxc_dj_mx where DJBH=@b and DJBS='1'", "@b", Engine(frm).__Djbh).Rows.Count);
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void Voucher_change_loads_a_posted_voucher_of_two_lines_into_the_window()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EGC1', '南山五金', '否')");
            Products("EPC1", "EPC2");
            string djbh = Voucher("CGRK", "EGC1", "EPC1", "6", "2", "EPC2", "3", "5");
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                Do(frm, "单据修改", f =>
                {
                    if (!(f is cyrino.sys_set.nxy_单据修改)) return false;
                    var g = Find<DataGridView>(f, "nxyDataGridView_Enter1");
                    var row = Row(g, "单据编号", djbh);
                    g.CurrentCell = row.Cells["单据编号"];
                    row.Selected = true;
                    Find<Button>(f, "button2").PerformClick();
                    return true;
                });
                Assert.Equal(new[] { "EPC1:6", "EPC2:3" }, Grid(frm).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["货品编码"].Value + ":" + Convert.ToDecimal(r.Cells["sl"].Value).ToString("0.##")).ToArray());
                Assert.Equal(1, Engine(frm).__Is_Edit);
                Assert.Equal("EGC1:27", Engine(frm).__DwBh + ":" + Engine(frm).__Hjje.ToString("0.##"));
                Assert.Single(Sql("select * from cyrino_DJxgjl where djbh=@b", "@b", djbh).Rows.Cast<DataRow>());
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
                Assert.Empty(Sql("select * from jxc_dj_mx where 货品编码='EP11'").Rows.Cast<DataRow>());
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
                Assert.Equal(8m, Convert.ToDecimal(Sql("select m.sl from jxc_dj_mx m join jxc_dj_hz h on h.DJBH = m.DJBH where h.DJLX='XSCK' and m.货品编码='EP21'").Rows[0][0]));
            }
            finally { frm._Close = true; frm.Close(); }
        }

        /// <summary>
        /// Reverses a posted purchase receipt through 单据反执行 and 存盘; loaded sees the window before the save.
        /// Returns the numbers the reversal list offered.
        /// </summary>
        private List<string> Reverse(string djbh, Action<Form> loaded = null)
        {
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                var listed = new List<string>();
                Do(frm, "单据反执行", f =>
                {
                    if (f.GetType().Name != "talvefen_进销单据冲红") return false;
                    var g = Find<DataGridView>(f, "dataGridView_hz");
                    listed.AddRange(g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Zb_Dj"].Value.ToString()));
                    return Pick(f, "talvefen_进销单据冲红", listed.IndexOf(djbh));
                });
                loaded?.Invoke(frm);
                Assert.Empty(Save(frm));
                return listed;
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void Reversal_writes_the_chosen_voucher_again_with_negative_lines_and_offers_it_no_more()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG31', '西方五金', '否')");
            Products("EP31", "EP32");
            string first = Voucher("CGRK", "EG31", "EP31", "5", "2", "EP32", "1", "3");
            var listed = Reverse(first, frm =>
            {
                Assert.Equal("EG31", Control<talvefenTextBox>(frm, "txt_dw").Text);
                Assert.Equal(2, Grid(frm).Rows.Count);
            });
            Assert.Contains(first, listed);
            DataTable red = Sql("select h.DJBH, h.hjje, m.货品编码, m.sl from jxc_dj_hz h join jxc_dj_mx m on m.DJBH = h.DJBH where m.xgdjbh=@d order by m.行号", "@d", first);
            Assert.Equal(new[] { "EP31:-5", "EP32:-1" }, red.Rows.Cast<DataRow>().Select(r => r["货品编码"] + ":" + Convert.ToDecimal(r["sl"]).ToString("0.##")).ToArray());
            Assert.Equal(-13m, Convert.ToDecimal(red.Rows[0]["hjje"]));
            Assert.NotEqual(first, red.Rows[0]["DJBH"]);
            Assert.Empty(Sql("select * from CGRK_CH where Zb_Dj=@d", "@d", first).Rows.Cast<DataRow>());
        }

        [Fact]
        public void Print_reaches_the_print_call_and_says_there_is_no_printer()
        {
            var frm = Open("CGRK", "2010", new List<string>());
            try { Assert.Equal(new[] { "没有安装打印机不能打印此单据!!" }, Do(frm, "单据打印")); }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void Preview_shows_the_saved_voucher_number_partner_lines_and_total()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG41', '南方五金', '否')");
            Products("EP41", "EP42");
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                Enter(frm, "txt_dw", "EG41");
                Lines(Grid(frm), "EP41", "3", "2", "EP42", "5", "1");
                Assert.Empty(Save(frm));
                DataSet shown = null;
                Do(frm, "打印预览", f =>
                {
                    if (Pick(f, "talvefen_打印方案选择", 0)) return true;
                    if (!(f is cyrino.talvefen_print.cyrino_print2_Design_View)) return false;
                    shown = ((cyrino.talvefen_print.cyrino_print2_Design_View)f)._ds_data;
                    f.Close();
                    return true;
                });
                DataRow head = shown.Tables["View_cyrino_print_jcFW_All"].Rows[0];
                Assert.Equal(Engine(frm).__Djbh, head["djbh"]);
                Assert.Equal("EG41", head["dwbh"]);
                Assert.Equal(11m, Convert.ToDecimal(head["hjje"]));
                Assert.Equal(new[] { "EP41", "EP42" }, shown.Tables["View_cyrino_print_jcFW_All_Mx"].Rows.Cast<DataRow>().Select(r => r["货品编码"]).ToArray());
            }
            finally { frm._Close = true; frm.Close(); }
        }

        /// <summary>
        /// Runs a print-scheme designer item: the chooser takes its first scheme of the type, the designer opens its
        /// template, which is replaced and saved. Returns the scheme's id.
        /// </summary>
        private string Design(string djlx, string item, string designer, string template)
        {
            string id = null, opened = null;
            var frm = Open(djlx, djlx == "CGRK" ? "2010" : "2011", new List<string>());
            try
            {
                Do(frm, item, f =>
                {
                    if (f.GetType().Name == "talvefen_打印方案选择")
                    {
                        id = Find<DataGridView>(f, "dataGridView_hz").Rows[0].Cells["ID"].Value.ToString();
                        return Pick(f, "talvefen_打印方案选择", 0);
                    }
                    if (f.GetType().Name != designer) return false;
                    Control d = f.Controls.Find(designer == "talvefenPrint_set" ? "designerControl1" : "stiRibbonDesignerControl1", true).Single();
                    TextBox t = d.Controls.OfType<TextBox>().Single();
                    opened = t.Text;
                    t.Text = template;
                    SystemScreens.Answer(() => d.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "保存").PerformClick());
                    f.Close();
                    return true;
                });
            }
            finally { frm._Close = true; frm.Close(); }
            Assert.NotEmpty(opened);
            return id;
        }

        private static string Template(string sql, string id)
        {
            using (var s = new nxybcce.nxydll()._stream(sql, new cyrino_SqlParameter("@id", id)._SqlParameter()))
            using (var r = new System.IO.StreamReader(s, System.Text.Encoding.UTF8))
                return r.ReadToEnd();
        }

        [Fact]
        public void Print_scheme_one_designer_opens_the_saved_scheme_and_saves_it_back()
        {
            string t = "<?xml version=\"1.0\"?><Report Name=\"F09\"/>";
            Assert.Equal(t, Template("select print_content from nxysys_print where id=@id", Design("CGRK", "打印方案一设置", "talvefenPrint_set", t)));
        }

        [Fact]
        public void Print_scheme_two_designer_opens_the_saved_scheme_and_saves_it_back()
        {
            string t = "<?xml version=\"1.0\"?><StiSerializer Name=\"F10\"/>";
            Assert.Equal(t, Template("select 模块流 from cyrino_print2 where ID=@id", Design("XSCK", "打印方案二设置", "cyrino_print2_Design", t)));
        }

        [Fact]
        public void Generate_production_voucher_is_switched_off_by_the_program()
        {
            var frm = Open("CGRK", "2010", new List<string>());
            try { Assert.Equal(new[] { "暂时禁用该功能" }, Do(frm, "生成生产单据")); }
            finally { frm._Close = true; frm.Close(); }
        }

        /// <summary>
        /// Runs an item that fills a new voucher's lines from a voucher chosen by number in its list, then enters the
        /// partner and saves; returns the texts of the message boxes and the new voucher's number.
        /// </summary>
        private List<string> Fill(string djlx, string item, string picker, string chosen, string dw, out string djbh)
        {
            var frm = Open(djlx, djlx == "CGRK" ? "2010" : "2011", new List<string>());
            try
            {
                Do(frm, item, f => f.GetType().Name == picker && Pick(f, picker, Row(Find<DataGridView>(f, "dataGridView_hz"), "DJBH", chosen).Index));
                Application.DoEvents();
                Enter(frm, "txt_dw", dw);
                var boxes = Save(frm);
                djbh = Engine(frm).__Djbh;
                return boxes;
            }
            finally { frm._Close = true; frm.Close(); }
        }

        /// <summary>
        /// A voucher's lines as product:quantity:location, in line order.
        /// </summary>
        private static string[] Stored(string djbh)
        {
            return Sql("select 货品编码, sl, hw from jxc_dj_mx where DJBH=@d order by 行号", "@d", djbh).Rows.Cast<DataRow>()
                .Select(r => r["货品编码"] + ":" + Convert.ToDecimal(r["sl"]).ToString("0.##") + ":" + r["hw"]).ToArray();
        }

        [Fact]
        public void Generate_purchase_voucher_takes_the_lines_of_a_receipt_into_a_sale_with_their_locations()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG51', '中原五金', '否'), ('EK51', '城西商店', '否')");
            Products("EP51", "EP52");
            string receipt = Voucher("CGRK", "EG51", "EP51", "2", "1", "EP52", "3", "1");
            Assert.Empty(Fill("XSCK", "生成采购单据", "cyrino_生成采购单据选择", receipt, "EK51", out string djbh));
            Assert.NotEqual(receipt, djbh);
            Assert.Equal(new[] { "EP51:2:01", "EP52:3:01" }, Stored(djbh));
            // the receipt's stock is sold: its lines taken a second time are above the stock
            Assert.Contains(Fill("XSCK", "生成采购单据", "cyrino_生成采购单据选择", receipt, "EK51", out _), t => t.StartsWith("商品EP51库存不足"));
        }

        [Fact]
        public void Pull_fills_the_lines_of_the_chosen_voucher_and_saves_them_as_a_new_one_with_their_locations()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG61', '华北五金', '否'), ('EK61', '城东商店', '否')");
            Products("EP61", "EP62");
            string chosen = Voucher("CGRK", "EG61", "EP61", "6", "2", "EP62", "7", "3");
            Assert.Empty(Fill("CGRK", "提取单据数据", "cyrino_单据选择", chosen, "EG61", out string djbh));
            Assert.NotEqual(chosen, djbh);
            Assert.Equal(33m, Convert.ToDecimal(Sql("select hjje from jxc_dj_hz where DJBH=@d", "@d", djbh).Rows[0][0]));
            Assert.Equal(new[] { "EP61:6:01", "EP62:7:01" }, Stored(djbh));
            Assert.Empty(Fill("XSCK", "提取单据数据", "cyrino_单据选择", chosen, "EK61", out string sale));
            Assert.Equal(new[] { "EP61:6:01", "EP62:7:01" }, Stored(sale));
        }

        /// <summary>
        /// Runs a price-history item on the first line (its product); returns the prices the list shows.
        /// </summary>
        private List<string> Prices(string djlx, string item, string product)
        {
            var frm = Open(djlx, djlx == "CGRK" ? "2010" : "2011", new List<string>());
            try
            {
                Lines(Grid(frm), product, "1", "1");
                Grid(frm).CurrentCell = Grid(frm).Rows[0].Cells["货品"];
                var prices = new List<string>();
                Do(frm, item, f =>
                {
                    if (!(f is cyrino_单据选择)) return false;
                    prices.AddRange(Find<DataGridView>(f, "dataGridView_hz").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["单价"].Value).ToString("0.##")));
                    f.Close();
                    return true;
                });
                return prices;
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void Purchase_price_history_lists_the_earlier_purchase_prices_of_the_product()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG71', '华南五金', '否')");
            Products("EP71", "EP72");
            Voucher("CGRK", "EG71", "EP71", "1", "2", "EP72", "1", "1");
            Voucher("CGRK", "EG71", "EP71", "1", "2.5", "EP72", "1", "1");
            Assert.Equal(new[] { "2", "2.5" }, Prices("CGRK", "商品历史进价查询", "EP71").OrderBy(x => x));
        }

        [Fact]
        public void Sale_price_history_lists_the_earlier_sale_prices_of_the_product()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG81', '西南五金', '否'), ('EK81', '城北商店', '否')");
            Products("EP81", "EP82");
            Voucher("CGRK", "EG81", "EP81", "9", "1", "EP82", "9", "1");
            Voucher("XSCK", "EK81", "EP81", "1", "4", "EP82", "1", "2");
            Voucher("XSCK", "EK81", "EP81", "1", "4.5", "EP82", "1", "2");
            Assert.Equal(new[] { "4", "4.5" }, Prices("XSCK", "商品历史售价查询", "EP81").OrderBy(x => x));
        }

        [Fact]
        public void The_ledger_of_a_line_lists_its_product_movements_and_replays_the_chosen_voucher()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EG91', '东北五金', '否'), ('EK91', '城中商店', '否')");
            Products("EP91", "EP92");
            string a = Voucher("CGRK", "EG91", "EP91", "8", "1", "EP92", "1", "1");
            string b = Voucher("CGRK", "EG91", "EP91", "2", "1.5", "EP92", "1", "1");
            string c = Voucher("XSCK", "EK91", "EP91", "3", "4", "EP92", "1", "2");
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                Lines(Grid(frm), "EP91", "1", "1");
                Grid(frm).CurrentCell = Grid(frm).Rows[0].Cells["货品"];
                var rows = new List<string>();
                string replayed = null;
                var item = Engine(frm).ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "商品帐页");
                SystemScreens.Answer(() => item.PerformClick(), f =>
                {
                    if (f is cyrino.telrozo.nxy商品帐页)
                    {
                        var g = Field<DataGridView>(f, "treeHeadDataGridView1");
                        rows.AddRange(g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["djbh"].Value + ":" + string.Join(":", new[] { "rkshl", "chkshl", "jcshl", "jcje", "ml" }.Select(col => Convert.ToDecimal(r.Cells[col].Value).ToString("0.##"))) + ":" + r.Cells["huowname"].Value));
                        g.CurrentCell = Row(g, "djbh", a).Cells["djbh"];
                        Field<ToolStripMenuItem>(f, "toolStripMenuItem21").PerformClick();
                        f.Close();
                        return true;
                    }
                    if (!(f is talvefen__进销单据_New)) return false;
                    replayed = Engine(f).__Djbh + ":" + Control<talvefenTextBox>(f, "txt_dw").Text + ":" + Grid(f).Rows.Count;
                    f.Close();
                    return true;
                });
                // after each row its balance, at the average purchase price so far (8 at 1, then 2 at 1.5: 1.1); the sale's margin 12 - 3.3
                Assert.Equal(new[] { a + ":8:0:8:8:0:默认货位", b + ":2:0:10:11:0:默认货位", c + ":0:3:7:7.7:8.7:默认货位" }, rows);
                Assert.Equal(a + ":EG91:2", replayed);
            }
            finally { frm._Close = true; frm.Close(); }
        }

        /// <summary>
        /// Types into a header box of a new purchase receipt and presses Enter; the list window of the given type (two
        /// rows or more) takes its second row. Returns the box's text and what more tells of the window's values.
        /// </summary>
        private string Lookup(string box, string text, string picker, Func<talvefenDataGridview_New, string> more)
        {
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                int rows = 0;
                SystemScreens.Answer(() => Enter(frm, box, text), f =>
                {
                    if (f.GetType().Name != picker) return false;
                    rows = f.Controls.Find(f is cyrino_单据选择 ? "dataGridView_hz" : "talvefenDataGridView_Enter1", true).OfType<DataGridView>().First().Rows.Count;
                    return Pick(f, picker, 1);
                });
                Assert.True(rows >= 2);
                return Control<talvefenTextBox>(frm, box).Text + ":" + more(Engine(frm));
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void Salesman_lookup_fills_the_box_from_the_staff_of_that_name()
        {
            Sql("insert into nxyjxcygdasz (ygid, ygname, beactive) values ('EY01', '李四', '是'), ('EY02', '李四', '是')");
            Assert.Equal("李四:EY02", Lookup("txt_ywy", "李四", "talvefen_获取用户资料", e => e.__Ywy));
        }

        [Fact]
        public void Department_lookup_fills_the_box_from_the_departments_of_that_name()
        {
            Sql("insert into nxyjxcbmdasz (bmid, bmname, beactive) values ('EB01', '仓储部', '是'), ('EB02', '仓储部', '是')");
            Assert.Equal("仓储部:EB02", Lookup("txt_bm", "仓储部", "talvefen_获取部门资料", e => e.__Bm));
        }

        [Fact]
        public void Location_lookup_fills_the_box_from_the_locations_of_that_name_or_code()
        {
            // what is typed is one location's name and the other's code: the second one picked gives its own name (the
            // window keeps no location code)
            Sql("insert into cyrinoHw (hwid, hwname, beactive) values ('EH01', '二号库', '是'), ('二号库', '东区仓库', '是')");
            Assert.Equal("东区仓库:", Lookup("txt_hw", "二号库", "talvefen_获取货位资料", e => ""));
        }

        [Fact]
        public void Candidate_scheme_fills_the_handler_box_from_the_staff_it_lists()
        {
            Sql("insert into nxyjxcygdasz (ygid, ygname, beactive) values ('EJ01', '王五', '是'), ('EJ02', '赵六', '是')");
            Assert.Equal("赵六:", Lookup("txt_jbr", "EJ0", "nxyspxz_new", e => ""));
        }

        [Fact]
        public void Batch_lookup_of_a_line_lists_the_receipts_of_its_product()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EGA1', '华中五金', '否')");
            Products("EPA1", "EPA2");
            string a = Voucher("CGRK", "EGA1", "EPA1", "4", "1", "EPA2", "1", "1");
            string b = Voucher("CGRK", "EGA1", "EPA1", "5", "1", "EPA2", "1", "1");
            // a receipt reversed: neither it nor its reversal is a batch
            Reverse(Voucher("CGRK", "EGA1", "EPA1", "2", "1", "EPA2", "1", "1"));
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                var grid = Grid(frm);
                Lines(grid, "EPA1", "1", "1");
                var listed = new List<string>();
                SystemScreens.Answer(() => Type(grid, 0, "phdm", "?"), f =>
                {
                    if (f.GetType().Name != "talvefen_获取货位批次") return false;
                    listed.AddRange(Find<DataGridView>(f, "talvefenDataGridView_Enter1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["phdm"].Value.ToString()));
                    return Pick(f, "talvefen_获取货位批次", 1);
                });
                Assert.Equal(new[] { a, b }, listed);
                Assert.Equal(b, grid.Rows[0].Cells["phdm"].Value);
            }
            finally { frm._Close = true; frm.Close(); }
        }

        [Fact]
        public void Voucher_variables_start_with_percent_and_are_kept_per_voucher_type()
        {
            AddVariable(new nxydjsetup_run_bl("CGRK"), "运费", "0.1");
            Assert.Empty(Sql("select * from jxc_dj_bl where dj_Type_ds='CGRK'").Rows.Cast<DataRow>());
            // closing with a refused row and answering Yes (save) keeps the window open with the row; mended, it saves
            var dlg = new nxydjsetup_run_bl("XSCK") { StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
            bool kept = false;
            SystemScreens.Answer(() => dlg.ShowDialog(), f =>
            {
                if (f != dlg) return false;
                var grid = Field<DataGridView>(dlg, "talvefenDataGridView_Enter1");
                Field<Button>(dlg, "button2").PerformClick();
                var row = grid.Rows[grid.Rows.Count - 1];
                row.Cells["bl_mc"].Value = "装卸费";
                row.Cells["bl_value"].Value = "5";
                dlg.Close();
                kept = dlg.Visible && grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["bl_mc"].Value) == "装卸费");
                row.Cells["bl_mc"].Value = "%装卸费";
                Field<Button>(dlg, "button1").PerformClick();
                dlg.Close();
                return true;
            });
            Assert.True(kept);
            Assert.Equal("5", Sql("select bl_value from jxc_dj_bl where dj_Type_ds='XSCK' and bl_mc='%装卸费'").Rows[0][0]);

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
        public void A_field_added_to_a_scheme_s_grid_fields_shows_in_the_voucher_window_after_the_field_before_it()
        {
            // a scheme of its own: 金额, then 仓库 (ck), which the window keeps hidden
            Sql("insert into 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) values (newid(), 'EZD1', '金额', '金额', 'decimal', 1, 100), (newid(), 'EZD1', 'ck', '仓库', 'nvarchar', 2, 90)");
            var frm = Open("CGRK", "2010", new List<string>());
            try
            {
                var shown = Grid(frm).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name).ToList();
                var ck = Grid(frm).Columns["ck"];
                Assert.Equal("仓库:90", ck.HeaderText + ":" + ck.Width);
                Assert.True(shown.IndexOf("ck") > shown.IndexOf("金额") && shown.IndexOf("ck") < shown.IndexOf("phdm"), string.Join(",", shown));
                Assert.Single(shown, "金额");
            }
            finally
            {
                frm._Close = true; frm.Close();
                Sql("delete from 内销xx客户自定义字段 where dj_Type_id='EZD1'");
            }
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
        public void Execution_pulls_the_chosen_receipt_into_a_sale_and_saves_it_as_a_new_one()
        {
            Sql("insert into 往来档案 (wlbm, wldwmc, disable) values ('EGZ1', '江南五金', '否'), ('EKZ1', '城北商店', '否')");
            Products("EPZ1", "EPZ2");
            string other = Voucher("CGRK", "EGZ1", "EPZ1", "3", "2", "EPZ2", "1", "4");
            string chosen = Voucher("CGRK", "EGZ1", "EPZ2", "6", "5", "EPZ1", "2", "2");
            string reversed = Voucher("CGRK", "EGZ1", "EPZ1", "1", "1", "EPZ2", "1", "1");
            Reverse(reversed);
            var frm = Open("XSCK", "2011", new List<string>());
            try
            {
                // a double-click on the empty 执行单号 box lists the receipts not yet executed
                var box = Control<talvefenTextBox>(frm, "txt_zx");
                var listed = new List<string>();
                SystemScreens.Answer(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty }), f =>
                {
                    if (f.GetType().Name != "talvefen_单据出库") return false;
                    listed.AddRange(Find<DataGridView>(f, "dataGridView_hz").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["djbh"].Value.ToString()));
                    return Pick(f, "talvefen_单据出库", listed.IndexOf(chosen));
                });
                Assert.Contains(other, listed);
                // neither the reversed receipt nor its reversal is offered
                Assert.DoesNotContain(reversed, listed);
                Assert.DoesNotContain(Sql("select DJBH from jxc_dj_mx where xgdjbh=@d", "@d", reversed).Rows[0][0], listed);
                Assert.Equal(chosen, box.Text);
                Assert.Equal(new[] { "EPZ2", "EPZ1" }, Grid(frm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["hwbh"].Value.ToString()).ToArray());
                Enter(frm, "txt_dw", "EKZ1");
                Assert.Empty(Save(frm));
                string djbh = Engine(frm).__Djbh;
                Assert.StartsWith("XSC", djbh);
                Assert.Equal(34m, Convert.ToDecimal(Sql("select hjje from jxc_dj_hz where DJBH=@d and DWBH='EKZ1'", "@d", djbh).Rows[0][0]));
                DataTable mx = Sql("select 货品编码, sl, ydjbh from jxc_dj_mx where DJBH=@d order by 行号", "@d", djbh);
                Assert.Equal(new[] { "EPZ2:6:" + chosen, "EPZ1:2:" + chosen }, mx.Rows.Cast<DataRow>().Select(r => r["货品编码"] + ":" + Convert.ToDecimal(r["sl"]).ToString("0.##") + ":" + r["ydjbh"]).ToArray());
                Assert.Equal(2, Sql("select * from jxc_dj_mx where DJBH=@d", "@d", chosen).Rows.Count);
                Assert.Equal(new[] { "1", "0" }, new[] { chosen, other }.Select(d => Sql("select djbs from nx_jxc_dhd_zb where djbh=@d", "@d", d).Rows[0][0].ToString()).ToArray());
            }
            finally { frm._Close = true; frm.Close(); }
        }
    }
}
