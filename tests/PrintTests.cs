using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using cyrino.talvefen_print;
using Xunit;
using static cyrino.Tests.SystemScreens;

namespace cyrino.Tests
{
    /// <summary>
    /// Printing of vouchers and query results (jobs F07-F10, F26, F27): the scheme chooser, the two designers
    /// saving their templates through the print procedures, the previews reading them back, and printing
    /// without a printer.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class PrintTests
    {
        // Seeded schemes of the purchase receipt (001_cyrino/sql/500_print.sql).
        const string CGRK_1 = "D1EED44E-DA37-44D7-8560-D175E0FE0E65", CGRK_2 = "400BD355-1393-4EAA-AF64-E54EB929E495";

        public PrintTests(SqlServerFixture db)
        {
            talvefen_System_Publice.talvefen_strconn = db.ConnectionString;
        }

        /// <summary>
        /// Runs act; each modal window it opens is handed to answer once and closed if it is still open without a
        /// result. Gives back the captions of those windows.
        /// </summary>
        private static List<string> _Modal(Action act, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    t.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && done.Add(x)).ToList())
                    {
                        seen.Add(f.Text);
                        answer?.Invoke(f);
                        if (f.Visible && f.DialogResult == DialogResult.None) f.Close();
                    }
                    t.Start();
                };
                t.Start();
                act();
            }
            return seen;
        }

        /// <summary>Opens the form with Show (its callers use ShowDialog); loading it must raise no message.</summary>
        private static void _Show(Form frm)
        {
            Assert.Empty(_Modal(() => frm.Show()));
        }

        /// <summary>Picks the row of the scheme id in the chooser and presses 确定.</summary>
        private static void _Pick(Form chooser, string id)
        {
            DataGridView grid = Find<DataGridView>(chooser, "dataGridView_hz");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value.ToString() == id).Cells[0];
            Find<Button>(chooser, "button_ok").PerformClick();
        }

        /// <summary>The template a print procedure gives back, through the program's data helper.</summary>
        private static string _Template(string proc, string name, string id)
        {
            using (Stream s = new nxybcce.nxydll()._stream(proc, new cyrino_SqlParameter(name, id)._SqlParameter()))
            using (StreamReader r = new StreamReader(s, Encoding.UTF8))
            {
                return r.ReadToEnd();
            }
        }

        /// <summary>The voucher's print data as the voucher window hands it to the designers and previews.</summary>
        private static void _Data(DataSet ds, string hz, string mx)
        {
            DataTable head = new DataTable(hz);
            head.Columns.Add("DJBH");
            head.Columns.Add("DWBH");
            head.Rows.Add("CGRK0001", "DW01");
            DataTable lines = new DataTable(mx);
            lines.Columns.Add("货品");
            lines.Columns.Add("sl", typeof(decimal));
            lines.Rows.Add("螺丝", 10m);
            ds.Tables.Add(head);
            ds.Tables.Add(lines);
        }

        /// <summary>Edits the template text in the designer stand-in and presses its 保存 button.</summary>
        private static List<string> _Save(Control designer, string text)
        {
            designer.Controls.OfType<TextBox>().Single().Text = text;
            ToolStripItem save = designer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().First(i => i.Text == "保存");
            return _Modal(() => save.PerformClick());
        }

        /// <summary>The designer's message after saving is the plain one, not an error or a failure code.</summary>
        private static void _Saved(List<string> said)
        {
            Assert.Single(said);
            Assert.False(said[0].StartsWith("错误") || said[0].Contains("_"), said[0]);
        }

        /// <summary>Opens a designer form with a stored template, saves an edited one and closes it.</summary>
        private static void _Design(Form design, string designer, string template)
        {
            _Show(design);
            Control control = Find<Control>(design, designer);
            Assert.StartsWith("<?xml", control.Controls.OfType<TextBox>().Single().Text);
            _Saved(_Save(control, template));
            design.Close();
        }

        /// <summary>Opens a preview form: its viewer shows the registered tables (one tab each).</summary>
        private static void _Preview(Form view, string viewer, params string[] tables)
        {
            _Show(view);
            Control control = Find<Control>(view, viewer);
            Assert.Equal(tables, control.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
            view.Close();
        }

        [Fact]
        public void Scheme_chooser_gives_back_the_chosen_scheme_of_the_voucher_type_for_either_engine()
        {
            var frm_select = new talvefen_打印方案选择();
            frm_select._DjLx = "CGRK";
            DialogResult result = DialogResult.None;
            _Modal(() => result = frm_select.ShowDialog(), f => _Pick(f, CGRK_1));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(CGRK_1, frm_select._PrintId);
            Assert.Equal("采购入库单", frm_select._Print_Name);

            var frm_two = new talvefen_打印方案选择();
            frm_two._DjLx = "CGRK";
            frm_two._is_one = false;
            _Modal(() => result = frm_two.ShowDialog(), f => _Pick(f, CGRK_2));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(CGRK_2, frm_two._PrintId);
            Assert.Equal("采购入库发票", frm_two._Print_Name);
        }

        [Fact]
        public void Scheme_chooser_in_admin_mode_names_a_new_scheme_and_refuses_an_empty_name()
        {
            var fmx = new talvefen_打印方案选择();
            fmx._DjLx = "XSCK";
            fmx._is_Admin = true;
            DialogResult result = DialogResult.None;
            List<string> refused = null;
            _Modal(() => result = fmx.ShowDialog(), f =>
            {
                Button create = f.Controls.Find("panel1", true).Single().Controls.OfType<Button>().Single(b => b.Text == "新建方案");
                refused = _Modal(() => create.PerformClick());
                f.Controls.Find("panel1", true).Single().Controls.OfType<TextBox>().Single().Text = "销售出库单二";
                create.PerformClick();
            });
            Assert.Single(refused);
            Assert.Equal(DialogResult.Yes, result);
            Assert.Equal("销售出库单二", fmx._Print_Name);
        }

        [Fact]
        public void Scheme_one_designer_saves_the_template_back_and_the_preview_reads_it()
        {
            var _SavaForm = new talvefenPrint_set();
            _SavaForm._Print_Id = CGRK_1;
            _SavaForm._DjLx = "CGRK";
            _SavaForm.___Dj_Name = "采购入库";
            _SavaForm._Print_Name = "采购入库单";
            _Data(_SavaForm._ds_data, "mchk", "nxyuni");
            _Design(_SavaForm, "designerControl1", "<Report Name=\"采购入库单\"/>");
            Assert.Equal("<Report Name=\"采购入库单\"/>", _Template("proc_pc_PrintDesign_Select", "@Print_Id", CGRK_1));

            var frm = new talvefenPrintView();
            frm._Print_Id = CGRK_1;
            frm._DjLx = "CGRK";
            frm._Print_Name = "采购入库单";
            _Data(frm._ds_data, "View_cyrino_print_jcFW_All", "View_cyrino_print_jcFW_All_Mx");
            _Preview(frm, "previewControl1", "View_cyrino_print_jcFW_All", "View_cyrino_print_jcFW_All_Mx");
        }

        [Fact]
        public void Scheme_one_designer_without_an_id_adds_a_new_scheme_that_the_chooser_lists()
        {
            var _SavaForm = new talvefenPrint_set();
            _SavaForm._Print_Id = "";
            _SavaForm._DjLx = "PRT1";
            _SavaForm.___Dj_Name = "打印测试";
            _SavaForm._Print_Name = "新方案";
            _Data(_SavaForm._ds_data, "mchk", "nxyuni");
            _Show(_SavaForm);
            _Saved(_Save(Find<Control>(_SavaForm, "designerControl1"), "<Report/>"));
            _Saved(_Save(Find<Control>(_SavaForm, "designerControl1"), "<Report Name=\"二\"/>"));
            _SavaForm.Close();

            DataTable schemes = new nxybcce.nxydll().nxytable("Sp_cyrino_print1_id", new cyrino_SqlParameter("@系统标识", "PRT1")._SqlParameter());
            Assert.Single(schemes.Rows);
            Assert.Equal("新方案", schemes.Rows[0]["方案名称"]);
            Assert.Equal("<Report Name=\"二\"/>", _Template("proc_pc_PrintDesign_Select", "@Print_Id", schemes.Rows[0]["ID"].ToString()));
        }

        [Fact]
        public void Scheme_two_designer_saves_the_template_back_and_the_preview_reads_it()
        {
            var _SavaForm = new cyrino_print2_Design();
            _SavaForm._print_ID = CGRK_2;
            _SavaForm._djlx = "CGRK";
            _SavaForm._djmc = "采购入库";
            _SavaForm._Print_Name = "采购入库发票";
            _Data(_SavaForm._ds_data, "mchk", "nxyuni");
            _Design(_SavaForm, "stiRibbonDesignerControl1", "<StiSerializer Name=\"发票\"/>");
            Assert.Equal("<StiSerializer Name=\"发票\"/>", _Template("获取打印报表流", "打印ID", CGRK_2));

            var frm = new cyrino_print2_Design_View();
            frm._Print_Id = CGRK_2;
            frm._DjLx = "CGRK";
            frm._Print_Name = "采购入库发票";
            _Data(frm._ds_data, "View_cyrino_print_jcFW_All", "View_cyrino_print_jcFW_All_Mx");
            _Preview(frm, "stiRibbonViewerControl1", "View_cyrino_print_jcFW_All", "View_cyrino_print_jcFW_All_Mx");
        }

        [Fact]
        public void Scheme_two_designer_registers_a_scheme_without_a_template_and_adds_a_new_scheme_without_an_id()
        {
            string id = Guid.NewGuid().ToString().ToUpperInvariant();
            var _SavaForm = new cyrino_print2_Design();
            _SavaForm._print_ID = id;
            _SavaForm._djlx = "PRT2";
            _SavaForm._djmc = "打印测试";
            _SavaForm._Print_Name = "发票二";
            _Show(_SavaForm);
            Assert.Single(new nxybcce.nxydll().nxytable("Sp_cyrino_print2_id", new cyrino_SqlParameter("@系统标识", "PRT2")._SqlParameter()).Rows);
            _Saved(_Save(Find<Control>(_SavaForm, "stiRibbonDesignerControl1"), "<StiSerializer/>"));
            _SavaForm.Close();

            DataTable schemes = new nxybcce.nxydll().nxytable("Sp_cyrino_print2_id", new cyrino_SqlParameter("@系统标识", "PRT2")._SqlParameter());
            Assert.Equal("发票二", ((DataRow)Assert.Single(schemes.Rows))["方案名称"]);
            Assert.Equal("<StiSerializer/>", _Template("proc_pc_PrintDesign_Select", "@Print_Id", id));

            var _NewForm = new cyrino_print2_Design();
            _NewForm._print_ID = "";
            _NewForm._djlx = "PRT2";
            _NewForm._Print_Name = "发票三";
            _Show(_NewForm);
            _Saved(_Save(Find<Control>(_NewForm, "stiRibbonDesignerControl1"), "<StiSerializer Name=\"三\"/>"));
            _NewForm.Close();
            schemes = new nxybcce.nxydll().nxytable("Sp_cyrino_print2_id", new cyrino_SqlParameter("@系统标识", "PRT2")._SqlParameter());
            Assert.Equal(new[] { "发票三", "发票二" }, schemes.Rows.Cast<DataRow>().Select(r => (string)r["方案名称"]).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void Scheme_two_designer_reports_the_failure_code_when_its_scheme_is_gone_before_saving()
        {
            string id = Guid.NewGuid().ToString().ToUpperInvariant();
            var _SavaForm = new cyrino_print2_Design();
            _SavaForm._print_ID = id;
            _SavaForm._djlx = "PRT3";
            _SavaForm._Print_Name = "发票四";
            _Show(_SavaForm);
            new nxybcce.nxydll().nxyinstr("delete from cyrino_print2 where ID=@id", new cyrino_SqlParameter("@id", id)._SqlParameter());
            List<string> said = _Save(Find<Control>(_SavaForm, "stiRibbonDesignerControl1"), "<StiSerializer/>");
            _SavaForm.Close();
            Assert.EndsWith("_-1", Assert.Single(said));
            Assert.Empty(new nxybcce.nxydll().nxytable("Sp_cyrino_print2_id", new cyrino_SqlParameter("@系统标识", "PRT3")._SqlParameter()).Rows);
        }

        [Fact]
        public void Query_print_template_is_saved_for_the_query_page_and_its_preview_reads_it()
        {
            var set_print = new cyrino_print_set_cx();
            set_print._Print_Id = "CX_PRINT_1";
            set_print.___Dj_Name = "销售明细";
            _Data(set_print._ds_data, "dwdj", "Tabs");
            _Show(set_print);
            Control designer = Find<Control>(set_print, "designerControl1");
            Assert.Equal("", designer.Controls.OfType<TextBox>().Single().Text);
            _Saved(_Save(designer, "<Report Name=\"销售明细\"/>"));
            set_print.Close();

            var again = new cyrino_print_set_cx();
            again._Print_Id = "CX_PRINT_1";
            _Data(again._ds_data, "dwdj", "Tabs");
            _Show(again);
            designer = Find<Control>(again, "designerControl1");
            Assert.Equal("<Report Name=\"销售明细\"/>", designer.Controls.OfType<TextBox>().Single().Text);
            _Saved(_Save(designer, "<Report Name=\"销售明细二\"/>"));
            again.Close();

            DataTable tt = new nxybcce.nxydll().nxytable("select * from [cyrino_djdy] where [dyid]=@WebID", new cyrino_SqlParameter("@WebID", "CX_PRINT_1")._SqlParameter());
            Assert.Single(tt.Rows);
            Assert.Equal("<Report Name=\"销售明细二\"/>", _Template("Reply_1_Print_Cx_Template", "@Print_Id", "CX_PRINT_1"));

            var view = new talvefenPrintView();
            view._Is_Cx_Print = true;
            view._Print_Id = "CX_PRINT_1";
            view._Print_Name = "销售明细";
            _Data(view._ds_data, "dwdj", "Tabs");
            _Preview(view, "previewControl1", "dwdj", "Tabs");
        }
    }
}
