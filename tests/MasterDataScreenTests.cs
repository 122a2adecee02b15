using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static cyrino.Tests.SystemScreens;

namespace cyrino.Tests
{
    /// <summary>
    /// The master-data, account, project and BOM screens, opened as their callers open them,
    /// against the SQL Server stand-in.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class MasterDataScreenTests
    {
        readonly string conn;

        public MasterDataScreenTests(SqlServerFixture db)
        {
            conn = db.ConnectionString;
            talvefen_System_Publice.talvefen_strconn = conn;
        }

        #region helpers
        object Scalar(string sql)
        {
            using (var c = new SqlConnection(conn))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the action while a timer handles the modal windows it opens: the first dialog that is not a
        /// message box goes to drive (and is closed if drive leaves it open); message boxes are closed and
        /// their messages returned.
        /// </summary>
        static string[] Closing(Action action, Action<Form> drive = null)
        {
            var seen = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0 && i < Application.OpenForms.Count; i--)
                {
                    Form f = Application.OpenForms[i];
                    if (!f.Modal) continue;
                    var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (text == null && drive != null)
                    {
                        var d = drive;
                        drive = null;
                        d(f);
                        if (f.Visible) f.Close();
                        return;
                    }
                    seen.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return seen.ToArray();
        }

        static void Click(Form f, string button)
        {
            foreach (ToolStrip strip in f.Controls.OfType<ToolStrip>())
            {
                if (strip.Items.ContainsKey(button)) { strip.Items[button].PerformClick(); return; }
            }
            ((Button)f.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>Types a value into a grid cell as a user does.</summary>
        static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Adds one row on a list screen (新增), fills it and saves (保存).</summary>
        static string[] AddRow(Form f, params object[] values)
        {
            Click(f, "toolStripButton2");
            var grid = Find<DataGridView>(f, "talvefenDataGridView_Enter1");
            var row = grid.CurrentRow;
            for (int i = 0; i < values.Length; i++) row.Cells[i].Value = values[i];
            return Closing(() => Click(f, "toolStripButton1"));
        }
        #endregion

        [Fact]
        public void Locations_saved_on_the_screen_show_in_the_pickers_and_disabling_hides_them()
        {
            var frm = new talvefen_doc.nxy_货位资料维护 { StartPosition = FormStartPosition.CenterParent, Name = "1003" };
            frm.Show();
            var grid = Find<DataGridView>(frm, "talvefenDataGridView_Enter1");
            // Rows added one after another, each typed in as a user does, then saved together.
            int before = grid.Rows.Count;
            foreach (string hw in new[] { "HW01", "HW02", "HW03" })
            {
                Click(frm, "toolStripButton2");
                Type(grid, grid.CurrentCell.RowIndex, "hwid", hw);
                Type(grid, grid.CurrentCell.RowIndex, "hwname", hw == "HW01" ? "一号货位" : hw);
            }
            Assert.Equal(before + 3, grid.Rows.Count);
            Assert.Contains("数据保存成功！", Closing(() => Click(frm, "toolStripButton1")));
            Assert.Equal(3, Convert.ToInt32(Scalar("select count(*) from cyrinoHw where hwid in ('HW01','HW02','HW03')")));
            Assert.Equal("一号货位", Scalar("select hw_mc from v_zd_hw where hw_id='HW01'"));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from nxysys_hw_info where _name='一号货位'")));

            grid = Find<DataGridView>(frm, "talvefenDataGridView_Enter1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["hwid"].Value == "HW01").Cells["hwname"];
            Click(frm, "toolStripButton4");
            Closing(() => Click(frm, "toolStripButton1"));
            Assert.Null(Scalar("select hw_mc from v_zd_hw where hw_id='HW01'"));
            frm.Close();
        }

        [Fact]
        public void Departments_show_in_the_voucher_lookup_and_a_repeated_code_is_refused()
        {
            var frm = new talvefen_doc.nxy_部门维护 { StartPosition = FormStartPosition.CenterParent, Name = "1004" };
            frm.Show();
            Assert.Contains("数据保存成功！", AddRow(frm, "BM01", "销售部"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select bm_zt from v_zd_bm where bm_bh='BM01' and bm_mc='销售部'")));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from nxysys_bm_info where _name='销售部'")));

            Assert.Contains("编号重复：BM01", AddRow(frm, "BM01", "采购部"));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from nxyjxcbmdasz where bmid='BM01'")));
            frm.Close();
        }

        [Fact]
        public void Staff_show_in_the_salesman_lists()
        {
            var frm = new talvefen_doc.nxy_人员档案管理 { Name = "1005" };
            frm.Show();
            Assert.Contains("数据保存成功！", AddRow(frm, "YG01", "张三", "BM01", "13800000000"));
            Assert.Equal("张三", Scalar("select user_mc from v_zd_users where user_bh='YG01' and user_zt=0"));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from nxysys_ywy_info where _name='张三'")));
            frm.Close();
        }

        [Fact]
        public void Product_types_and_categories_are_offered_when_adding_a_product_and_a_repeated_code_is_refused()
        {
            var master = new talvefen_doc.talvefen_商品资料维护 { Name = "1001" };
            master.Show();
            Closing(() => Click(master, "toolStripButton12"), f => AddRow(f, "LX01", "药品"));
            Closing(() => Click(master, "toolStripButton14"), f => AddRow(f, "FL01", "感冒药"));
            Assert.Equal("感冒药", Scalar("select flmc from talvefen_spfl where flbh='FL01'"));

            object[] types = null, categories = null;
            Closing(() => Click(master, "toolStripButton2"), add =>
            {
                types = Find<ComboBox>(add, "splx").Items.Cast<object>().ToArray();
                categories = Find<ComboBox>(add, "splx1").Items.Cast<object>().ToArray();
                Find<Control>(add, "spbh").Text = "SP01";
                Find<Control>(add, "spmch").Text = "感冒灵";
                Find<Control>(add, "splx").Text = "药品";
                Click(add, "button1");
            });
            Assert.Contains("药品", types);
            Assert.Contains("感冒药", categories);
            Assert.Equal("感冒灵", Scalar("select spmch from spkfk where spbh='SP01' and beactive='是'"));
            Assert.Contains("SP01", Find<DataGridView>(master, "talvefenDataGridView_Enter1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["spbh"].Value));

            string[] messages = null;
            Closing(() => Click(master, "toolStripButton2"), again =>
            {
                Find<Control>(again, "spbh").Text = "SP01";
                Find<Control>(again, "spmch").Text = "另一个";
                messages = Closing(() => Click(again, "button1"));
            });
            Assert.Contains("货品代码已存在：SP01", messages);
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from spkfk where spbh='SP01'")));
            master.Close();
        }

        [Fact]
        public void A_new_partner_is_listed_edited_in_the_list_and_a_repeated_code_is_refused()
        {
            var master = new talvefen_doc.talvefen_客户档案维护 { Name = "1002" };
            master.Show();
            Closing(() => Click(master, "toolStripButton2"), add =>
            {
                Find<Control>(add, "wlbm").Text = "KH01";
                Find<Control>(add, "wldwmc").Text = "华东商贸";
                Click(add, "button1");
            });
            Assert.Equal("华东商贸", Scalar("select wldwmc from 往来档案 where wlbm='KH01' and disable='否'"));
            var grid = Find<DataGridView>(master, "talvefenDataGridView_Enter1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["往来编码"].Value == "KH01").Cells["往来编码"];
            // The list's own first column shows the code.
            Assert.Equal("KH01", grid.CurrentRow.Cells[0].Value);

            Closing(() => Click(master, "toolStripButton8"), edit =>
            {
                Find<TextBox>(edit, "往来单位名称").Text = "华东商贸公司";
                Click(edit, "button1");
            });
            Assert.Equal("华东商贸公司", grid.CurrentRow.Cells["往来单位名称"].Value);
            Closing(() => Click(master, "toolStripButton8"), edit =>
            {
                Find<TextBox>(edit, "往来单位名称").Text = "不要";
                Click(edit, "button2");
            });
            Assert.Equal("华东商贸公司", grid.CurrentRow.Cells["往来单位名称"].Value);

            string[] messages = null;
            Closing(() => Click(master, "toolStripButton2"), again =>
            {
                Find<Control>(again, "wlbm").Text = "KH01";
                Find<Control>(again, "wldwmc").Text = "重复";
                messages = Closing(() => Click(again, "button1"));
            });
            Assert.Contains("往来编码已存在：KH01", messages);
            ((DataTable)((BindingSource)grid.DataSource).DataSource).RejectChanges();
            master.Close();
        }

        [Fact]
        public void Accounts_follow_the_code_structure_set_in_the_account_settings()
        {
            var set = new fi_sys { ShowInTaskbar = false, FormBorderStyle = FormBorderStyle.FixedSingle, StartPosition = FormStartPosition.CenterScreen };
            set.Show();
            Assert.Equal("4-2-2", Find<Control>(set, "kmjg").Text);
            Find<Control>(set, "kmjg").Text = "4-x";
            Assert.Contains("科目编码结构应如 4-2-2！", Closing(() => Click(set, "button1")));
            Find<Control>(set, "kmjg").Text = "4-2";
            Click(set, "button1");
            Assert.Equal("4-2", Scalar("select kmjg from cyrino_fi_sys where id=1"));
            set.Close();

            var km = new cyrino_km { StartPosition = FormStartPosition.CenterScreen, Name = "4001" };
            km.Show();
            Find<TextBox>(km, "textBox1").Text = "1001";
            Find<TextBox>(km, "textBox2").Text = "库存现金";
            Assert.Contains("科目保存成功！", Closing(() => Click(km, "toolStripButton1")));
            Click(km, "toolStripButton2");
            Find<TextBox>(km, "textBox1").Text = "100101";
            Find<TextBox>(km, "textBox2").Text = "人民币";
            Closing(() => Click(km, "toolStripButton1"));
            var root = (talvefenControls.talvefenTreeNode_km)Find<TreeView>(km, "treeView1").Nodes[0];
            Assert.Equal("1001", root._Kmbh);
            Assert.Equal("100101", ((talvefenControls.talvefenTreeNode_km)root.Nodes[0])._Kmbh);

            Click(km, "toolStripButton2");
            Find<TextBox>(km, "textBox1").Text = "10011";
            Find<TextBox>(km, "textBox2").Text = "错";
            Assert.Contains("科目编码不符合科目编码结构！", Closing(() => Click(km, "toolStripButton1")));
            Find<TextBox>(km, "textBox1").Text = "200101";
            Assert.Contains("上级科目不存在：2001", Closing(() => Click(km, "toolStripButton1")));
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from cyrino_fi_km")));
            km.Close();
        }

        [Fact]
        public void A_new_project_gets_two_typed_lines_of_two_customers_saves_them_and_shows_them_again_after_its_tab_is_closed()
        {
            Scalar("insert into 往来档案(wlbm,wldwmc,disable) values ('KH31','华中商贸','否')");
            Scalar("insert into 往来档案(wlbm,wldwmc,disable) values ('KH32','西北商贸','否')");
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('PJ-1','PJ01','藿香正气水','是')");
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('PJ-2','PJ02','六味地黄丸','是')");
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('PJ-3','PJ02','六味地黄丸(浓缩)','是')");
            var pro = SystemScreens.Open(new cyrino_project.cyrinoProject(), "1007");
            // A window of a usual size: Mono's grid fails to scroll to the next line when it shows no row at all.
            pro.DockPanel.FindForm().Size = new System.Drawing.Size(1000, 700);
            var menu = pro.Controls.OfType<MenuStrip>().Single();
            Func<string, ToolStripItem> item = name => menu.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => new ToolStripItem[] { m }.Concat(m.DropDownItems.Cast<ToolStripItem>())).First(m => m.Name == name);
            Closing(() => item("新建工程ToolStripMenuItem").PerformClick(), f =>
            {
                Find<Control>(f, "pro_bh").Text = "P01";
                Find<Control>(f, "pro_name").Text = "一期工程";
                Closing(() => Click(f, "button1"));
            });
            string djbh = (string)Scalar("select djbh from cyrino_kc_pro_jl where pro_bh='P01'");
            Func<cyrino_project.cyrinoPro1> open = () =>
            {
                Assert.DoesNotContain("找不到单号！", Closing(() => item("打开工程ToolStripMenuItem").PerformClick(), f =>
                {
                    var list = Find<DataGridView>(f, "nxyDataGridView_Enter1");
                    list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["djbh"].Value == djbh).Cells["djbh"];
                    Click(f, "button1");
                }));
                return ((cyrino_project.cyrino_Pro_TabPage)Find<TabControl>(pro, "tabControl1").SelectedTab)._cyrinoPro1;
            };

            var page = open();
            var grid = Find<DataGridView>(page, "talvefenDataGridView_Enter_Save1");
            Find<TextBox>(page, "textBox1").Text = "B-01";
            Application.DoEvents();
            grid.Focus();
            Type(grid, 0, "xm_bh", "KH31");
            Type(grid, 0, "spbh", "PJ01");
            Assert.Empty(Closing(() => Type(grid, 0, "xq_shl", "5")));
            int line2 = grid.CurrentCell.RowIndex;
            Assert.Equal(1, line2);
            Type(grid, line2, "xm_bh", "KH32");
            // Two products share the code: the picker offers both and the chosen one fills the line.
            Closing(() => Type(grid, line2, "spbh", "PJ02"), pick =>
            {
                var list = Find<DataGridView>(pick, "talvefenDataGridView_Enter1");
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["spid"].Value == "PJ-3").Cells["spbh"];
                Click(pick, "button1");
            });
            Type(grid, line2, "xq_shl", "3");
            // each line shows its customer's name on entry, after saving and after opening the project again
            Func<string[]> names = () => grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["xm_bh"].Value) != "").Select(r => r.Cells["xm_bh"].Value + " " + r.Cells["xm_name"].Value).ToArray();
            Assert.Equal(new[] { "KH31 华中商贸", "KH32 西北商贸" }, names());
            Assert.Contains(djbh + "保存成功！", Closing(() => item("保存当前项ToolStripMenuItem").PerformClick()));
            Assert.Equal(new[] { "KH31 华中商贸", "KH32 西北商贸" }, names());
            Assert.Equal(5, Convert.ToInt32(Scalar("select xq_shl from cyrino_crkd_xq where djbh='" + djbh + "' and xm_bh='KH31' and spid='PJ-1'")));
            Assert.Equal(3, Convert.ToInt32(Scalar("select xq_shl from cyrino_crkd_xq where djbh='" + djbh + "' and xm_bh='KH32' and spid='PJ-3'")));
            Assert.Equal("B-01", Scalar("select pc from cyrino_crkd_xq where djbh='" + djbh + "' and spid='PJ-3'"));
            // a storage place typed under the first line is saved with that line and listed under it again
            var places = Find<DataGridView>(page, "talvefenDataGridView_Enter2");
            grid.CurrentCell = grid.Rows[0].Cells["spbh"];
            Type(places, places.Rows.Count - 1, "qs", "1");
            Type(places, places.CurrentCell.RowIndex, "cdbh", "C-01");
            Type(places, places.CurrentCell.RowIndex, "shl", "5");
            Assert.Contains(djbh + "保存成功！", Closing(() => item("保存当前项ToolStripMenuItem").PerformClick()));
            Assert.Equal("C-01", Scalar("select cdbh from cyrino_crkd_cd where djbh='" + djbh + "' and cyrino_id_id=(select cyrino_id from cyrino_crkd_xq where djbh='" + djbh + "' and spid='PJ-1')"));

            grid.Focus();
            item("关闭当前项ToolStripMenuItem").PerformClick();
            Assert.Empty(Find<TabControl>(pro, "tabControl1").TabPages);
            page = open();
            Assert.True(page.Visible);
            grid = Find<DataGridView>(page, "talvefenDataGridView_Enter_Save1");
            var lines = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["spmch"].Value)).ToArray();
            Assert.Contains("藿香正气水", lines);
            Assert.Contains("六味地黄丸(浓缩)", lines);
            Assert.Equal(new[] { "KH31 华中商贸", "KH32 西北商贸" }, names().OrderBy(n => n));
            places = Find<DataGridView>(page, "talvefenDataGridView_Enter2");
            grid.CurrentCell = SystemScreens.Row(grid, "spmch", "藿香正气水").Cells["spbh"];
            Application.DoEvents();
            Assert.Equal(new[] { "C-01" }, places.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["cdbh"].Value)).ToArray());
            pro.Close();
        }

        [Fact]
        public void A_bom_holds_the_components_of_one_product_but_never_the_product_itself()
        {
            Scalar("insert into spkfk(spid,spbh,spmch,shpgg,dw,beactive) values ('BOM-A','BA','成品','1套','套','是')");
            Scalar("insert into spkfk(spid,spbh,spmch,shpgg,dw,beactive) values ('BOM-B','BB','零件','1个','个','是')");
            var edit = new talvefen_bom.bom_set_edit
            {
                _Spbh = "BA", _Spchd = "", _Spdw = "套", _Spgg = "1套", _Spid = "BOM-A",
                _Spmch = "成品", _Sptm = "", _Spzjm = "CP", _Shengccj = ""
            };
            edit.Show();
            var grid = Find<DataGridView>(edit, "talvefenDataGridView_Enter1");
            Assert.Contains("组件不能是商品本身！", Closing(() => Type(grid, 0, "zj_spbh", "BA")));
            Type(grid, 0, "zj_spbh", "BB");
            Assert.Equal("零件", grid.Rows[0].Cells["zj_spmch"].Value);
            Type(grid, 0, "shl", "2");
            Assert.Contains("数据保存成功！", Closing(() => Click(edit, "button1")));
            Assert.Equal("BOM-B", Scalar("select zj_spid from bom_mx where spid='BOM-A'"));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select shl from bom_mx where spid='BOM-A'")));
            edit.Close();
        }

        [Fact]
        public void Bom_setup_finds_a_product_and_opens_its_components_with_the_products_fields()
        {
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('BOM-C','BC','套件','是')");
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('BOM-D','BD','散件','是')");
            var frm = new talvefen_bom.bom_set { Name = "1006" };
            frm.Show();
            Find<TextBox>(frm, "textBox1").Text = "BC";
            Click(frm, "button1");
            var grid = Find<DataGridView>(frm, "talvefenDataGridView_Enter1");
            Assert.Equal(new[] { "BC" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["spbh"].Value).ToArray());
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["spbh"].Value == "BC").Cells["spbh"];
            var doubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.Contains("BOM 组件：BC 套件", Closing(() => doubleClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, grid.CurrentCell.RowIndex) })));
            frm.Close();
        }
    }
}
