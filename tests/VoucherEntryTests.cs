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
        /// Posts a purchase receipt as the save does: final number from proc_gendjbh, then the type's posting
        /// procedure on the unsaved voucher. Returns the number.
        /// </summary>
        private string Post(string tmp, string dwbh, string spid, decimal sl, decimal dj)
        {
            Sql("insert into jxc_dj_hz (DJBH, DJLX, DJBS, ZDY) values (@b, 'CGRK', '0', 'admin')", "@b", tmp);
            Sql("insert into jxc_dj_mx (DJBH, DJBS, spid, 货品编码, 货品, sl, 单价, 金额) values (@b, '0', @s, @s, '螺丝', @l, @d, @j)", "@b", tmp, "@s", spid, "@l", sl, "@d", dj, "@j", sl * dj);
            using (SqlConnection c = new SqlConnection(_fx.ConnectionString))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand("proc_gendjbh", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add(new SqlParameter("@dj_type", SqlDbType.Char, 3) { Value = "CGRK" });
                cmd.Parameters.Add(new SqlParameter("@dj_id", SqlDbType.VarChar, 50) { Direction = ParameterDirection.Output });
                cmd.Parameters.Add(new SqlParameter("retcode", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                cmd.ExecuteNonQuery();
                Assert.Equal(0, (int)cmd.Parameters["retcode"].Value);
                string djbh = cmd.Parameters["@dj_id"].Value.ToString();
                Assert.StartsWith("CGR" + DateTime.Now.ToString("yyyyMMdd"), djbh);

                string proc = Sql("select 存储过程名称 from xs_djlx2 where 销售单据编号='CGRK'").Rows[0][0].ToString();
                cmd = new SqlCommand(proc, c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add(new SqlParameter("@proc_xgdjbh", SqlDbType.VarChar, 50) { Value = tmp });
                cmd.Parameters.Add(new SqlParameter("@odjbh", SqlDbType.VarChar, 50) { Value = djbh });
                cmd.Parameters.Add(new SqlParameter("@dwbh", SqlDbType.VarChar, 50) { Value = dwbh });
                cmd.Parameters.Add(new SqlParameter("@hjje", SqlDbType.Decimal) { Value = sl * dj });
                cmd.Parameters.Add(new SqlParameter("@czybh", SqlDbType.VarChar, 50) { Value = "admin" });
                cmd.Parameters.Add(new SqlParameter("@kprq", SqlDbType.VarChar, 20) { Value = DateTime.Now.ToString("yyyy-MM-dd") });
                cmd.Parameters.Add(new SqlParameter("@proctype", SqlDbType.VarChar, 50) { Value = "CGRK" });
                cmd.Parameters.Add(new SqlParameter("retcode", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                cmd.ExecuteNonQuery();
                Assert.Equal(0, (int)cmd.Parameters["retcode"].Value);
                return djbh;
            }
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

        [Fact]
        public void Each_voucher_type_opens_with_its_layout_menu_and_detail_grid()
        {
            foreach (var t in new[] { new { djlx = "CGRK", uid = "2010", dw = "供应商", mc = "采购入库单" }, new { djlx = "XSCK", uid = "2011", dw = "客户", mc = "销售出库单" } })
            {
                var boxes = new List<string>();
                var frm = Open(t.djlx, t.uid, boxes);
                try
                {
                    Assert.Equal(t.mc, frm.Text);
                    Assert.Equal(t.dw, Control<talvefenLabel>(frm, "lab_dw").Text);
                    Assert.Equal("DWBH", Control<talvefenTextBox>(frm, "txt_dw").zdmc);
                    Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Control<talvefenTextBox>(frm, "txt_rq").Text);
                    var menu = frm.Controls.OfType<MenuStrip>().Single();
                    var items = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "单据").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                    Assert.Equal(new[] { "存盘", "暂存", "提取暂存单据", "清空", "单据修改", "退出" }, items);
                }
                finally { frm.Close(); }
            }
        }
    
        [Fact]
        public void The_window_shows_the_users_last_posted_voucher_of_its_type_with_its_lines()
        {
            string djbh = Post("CGRK-TMP1", "GYS01", "SP01", 10m, 2.5m);
            DataTable hz = Sql("select * from jxc_dj_hz where DJBH=@b", "@b", djbh);
            Assert.Equal("1", hz.Rows[0]["DJBS"].ToString());
            Assert.Equal(25m, Convert.ToDecimal(hz.Rows[0]["hjje"]));
            Assert.Empty(Sql("select * from jxc_dj_mx where DJBH='CGRK-TMP1'").Rows.Cast<DataRow>());

            var boxes = new List<string>();
            var frm = Open("CGRK", "2010", boxes);
            try
            {
                Assert.Empty(boxes);
                Assert.Equal("GYS01", Control<talvefenTextBox>(frm, "txt_dw").Text);
                var grid = frm.Controls.OfType<talvefenDataGridview_New>().Single().talvefenDataGridView_Enter1_1;
                var line = grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
                Assert.Equal("螺丝", line.Cells["货品"].Value.ToString());
                Assert.Equal(10m, Convert.ToDecimal(line.Cells["sl"].Value));
                Assert.True(grid.ReadOnly);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void The_stock_check_passes_what_posted_receipts_hold_and_refuses_more()
        {
            Post("CGRK-TMP2", "GYS01", "SP02", 10m, 1m);
            var kc = new nxybcce.nxykclj(_fx.ConnectionString);
            Assert.Equal("OK", kc.nxyiskc("SP02", 8m, _fx.ConnectionString));
            Assert.Contains("库存不足", kc.nxyiskc("SP02", 12m, _fx.ConnectionString));
            Assert.Equal("OK", kc.nxyiskc("SP02", 8m, "1", "", "", ""));
            Sql("update jxc_dj_hz set zfbz='1' where DJBH=(select DJBH from jxc_dj_mx where spid='SP02')");
            Assert.Contains("库存不足", kc.nxyiskc("SP02", 1m, _fx.ConnectionString));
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
        public void Clearing_removes_the_unsaved_voucher_and_leaves_posted_ones()
        {
            string djbh = Post("CGRK-TMP3", "GYS01", "SP03", 5m, 1m);
            Sql("insert into jxc_dj_hz (DJBH, DJLX, DJBS, ZDY) values ('pro20990101', 'CGRK', '0', 'admin')");
            Sql("insert into jxc_dj_mx (DJBH, DJBS, spid, sl) values ('pro20990101', '0', 'SP03', 1)");
            // as the window's 清空 runs it
            new nxybcce.nxydll().nxyinsboot("exec dj_delskddjmx 'pro20990101'");
            Assert.Empty(Sql("select * from jxc_dj_mx where DJBH='pro20990101'").Rows.Cast<DataRow>());
            Assert.Empty(Sql("select * from jxc_dj_hz where DJBH='pro20990101'").Rows.Cast<DataRow>());
            new nxybcce.nxydll().nxyinsboot("exec dj_delskddjmx '" + djbh + "'");
            Assert.Single(Sql("select * from jxc_dj_mx where DJBH=@b", "@b", djbh).Rows.Cast<DataRow>());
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
    }
}
