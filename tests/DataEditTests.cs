using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyrino.cyrino_Controls;
using cyrino.talvefenControls;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The data-entry scheme jobs on the seeded scheme JLDW (计量单位, 001_cyrino/sql/400_dataedit.sql): the run window
    /// (_Data_Edit_Run, M21) with its record windows (F35), and the designer (_Data_Edit_Set, M20) opening it.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class DataEditTests
    {
        private readonly SqlServerFixture _db;

        public DataEditTests(SqlServerFixture db)
        {
            _db = db;
            talvefen_System_Publice.talvefen_strconn = db.ConnectionString;
            talvefen_System_Publice.user_Bh = "0001";
            talvefen_System_Publice._Is_MDI = false;
        }

        private object _Scalar(string sql, params SqlParameter[] p)
        {
            using (SqlConnection con = new SqlConnection(_db.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.AddRange(p);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Opens scheme bh as cyrinoMainFrom.cyrino_data_edit_run does in docking mode.
        /// </summary>
        private static cyrino_Form_main _Run(string bh)
        {
            DataTable set = new nxybcce.nxydll().nxytable("select * from cyrino_Edit_Set where bh=@SP", new cyrino_SqlParameter("@SP", bh)._SqlParameter());
            Assert.Equal(1, set.Rows.Count);
            cyrino_Form_main frm = new cyrino_Form_main(bh);
            frm.Size = new Size(Convert.ToInt32(set.Rows[0][2]), Convert.ToInt32(set.Rows[0][3]));
            frm._Edit_Form_ID = set.Rows[0]["_Edit_Id_A"].ToString().Trim();
            frm._Insert_Form_ID = set.Rows[0]["_Insert_Id_A"].ToString().Trim();
            frm._Delete_Form_ID = set.Rows[0]["_Del_Id_A"].ToString().Trim();
            frm.Text = set.Rows[0]["mc"].ToString().Trim();
            SystemScreens.Open(frm, "9021");
            frm.talvefenKJadd();
            return frm;
        }

        private static talvefenDataGridView_Enter _Grid(Form frm)
        {
            return frm.Controls.OfType<cyrino_DataGridView_01>().Single()._nxyDataGridView_Enter;
        }

        private static void _Click(Form frm, string text)
        {
            frm.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(x => x.Text == text).PerformClick();
        }

        private static talvefenTextBox _Box(Form frm, string zdmc)
        {
            return frm.Controls.OfType<talvefenTextBox>().Single(x => x.zdmc == zdmc);
        }

        private static void _DoubleClick(DataGridView grid, DataGridViewRow row)
        {
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["编号"].Index, row.Index) });
        }

        /// <summary>
        /// Gives the record window (F35) to fill when it is the one named; the message boxes it raises are answered.
        /// </summary>
        private static Func<Form, bool> _Record(string name, Action<cyrino_Form_data> fill)
        {
            return f =>
            {
                cyrino_Form_data data = f as cyrino_Form_data;
                if (data == null || data.Name != name) return false;
                fill(data);
                return true;
            };
        }

        /// <summary>
        /// In a picker built on cyrino_单据选择: chooses the row whose first column is code and presses 确定.
        /// </summary>
        private static void _Choose(Form f, string code)
        {
            DataGridView hz = (DataGridView)f.Controls.Find("dataGridView_hz", true).Single();
            hz.CurrentCell = SystemScreens.Row(hz, hz.Columns[0].Name, code).Cells[0];
            ((Button)f.Controls.Find("button_ok", true).Single()).PerformClick();
        }

        private static void _New(Form f, string bh, string mc)
        {
            f.Controls.Find("textBox_bh", true).Single().Text = bh;
            f.Controls.Find("textBox_mc", true).Single().Text = mc;
            ((Button)f.Controls.Find("button_ok", true).Single()).PerformClick();
        }

        private static ToolStripMenuItem _Menu(cyrino_Form_Edit frm, int item)
        {
            MenuStrip menu = frm.Controls.OfType<MenuStrip>().Single();
            return (ToolStripMenuItem)((ToolStripMenuItem)menu.Items[0]).DropDownItems[item];
        }

        [Fact]
        public void Designer_opens_the_scheme_adds_a_window_to_it_and_makes_a_new_scheme_once()
        {
            cyrino_Form_Edit frm = SystemScreens.Open(new cyrino_Form_Edit(), "9020");
            bool offered = false;
            var boxes = SystemScreens.Answer(() => _Menu(frm, 0).PerformClick(), f =>
            {
                if (!(f is cyrino_Form_open)) return false;
                offered = SystemScreens.Row((DataGridView)f.Controls.Find("dataGridView_hz", true).Single(), "单据类型", "JLDW").Cells["大类名称"].Value.ToString() == "计量单位";
                _Choose(f, "JLDW");
                return true;
            });
            Assert.True(offered);
            cyrino_Form_TabControlPage page = (cyrino_Form_TabControlPage)frm._tabcontrol_1.TabPages[0];
            Assert.Equal("JLDW", page.Name);
            cyrino_Form_main root = (cyrino_Form_main)page._host.RootComponent;
            Assert.Equal(new[] { "JLDW_EDIT", "JLDW_ADD", "JLDW_DEL" }, new[] { root._Edit_Form_ID, root._Insert_Form_ID, root._Delete_Form_ID });
            Assert.Equal(new Size(700, 450), root.Size);
            Assert.Equal("计量单位列表", root.Controls.OfType<talvefenLabel>().Single().Text);
            cyrino_DataGridView_01 list = root.Controls.OfType<cyrino_DataGridView_01>().Single();
            Assert.Equal(new[] { "dgv_jldw", "_id", "JLDW_EDIT" }, new[] { list.Name, list._Key_Name, list._Double_Click });
            Assert.Contains("from cyrino_jldw", list._DataSource);
            // The query for the scheme's other windows is one of the hidden strings: it fails with an error box.
            Assert.Equal(new[] { "错误---云帆软件" }, boxes);

            // 添加窗口: the window is added to the scheme and gets its own design tab.
            SystemScreens.Answer(() => SystemScreens.Field<ToolStripMenuItem>(frm, "formaddToolStripMenuItem").PerformClick(), f =>
            {
                if (!(f is cyrino_form_add)) return false;
                _New(f, "JLDW_LB", "计量单位网格");
                return true;
            });
            Assert.Equal("JLDW", _Scalar("select ID from jxc_xt_tcdz_qx_head where 单据类型='JLDW_LB'"));
            cyrino_Form_TabControlPage added = (cyrino_Form_TabControlPage)frm._tabcontrol_1.SelectedTab;
            Assert.Equal("JLDW_LB", added.Name);
            Assert.IsType<cyrino_Form_data>(added._host.RootComponent);

            // 新建: a scheme made here is one the run menu (_Data_Edit_Run) finds.
            SystemScreens.Answer(() => _Menu(frm, 1).PerformClick(), f =>
            {
                if (!(f is cyrino_Form_new)) return false;
                _New(f, "CKDA", "仓库档案");
                return true;
            });
            Assert.Equal("仓库档案", _Scalar("select mc from cyrino_Edit_Set where bh='CKDA'"));
            bool refused = false;
            SystemScreens.Answer(() => _Menu(frm, 1).PerformClick(), f =>
            {
                if (!(f is cyrino_Form_new)) return false;
                _New(f, "CKDA", "重复");
                refused = f.Visible;
                f.Close();
                return true;
            });
            Assert.True(refused);
            Assert.Equal(1, Convert.ToInt32(_Scalar("select count(*) from cyrino_Edit_Set where bh='CKDA'")));
            SystemScreens.Answer(() => frm.Close(), no: true);
        }

        [Fact]
        public void Run_window_lists_the_units_and_its_record_windows_add_edit_and_delete_one()
        {
            cyrino_Form_main frm = _Run("JLDW");
            Assert.Equal("计量单位", frm.Text);
            talvefenDataGridView_Enter grid = _Grid(frm);
            Assert.Equal(new[] { "01", "02" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["编号"].Value.ToString()));
            Assert.False(grid.Columns["_id"].Visible);

            // 新增: the insert window JLDW_ADD saves the entered unit with the operator.
            SystemScreens.Answer(() => _Click(frm, "新增"), _Record("JLDW_ADD", d =>
            {
                _Box(d, "dwbh").Text = "03";
                _Box(d, "dwmc").Text = "千克";
                _Click(d, "保存");
            }));
            Assert.Equal("千克", _Scalar("select dwmc from cyrino_jldw where dwbh='03'"));
            Assert.Equal("0001", _Scalar("select czy from cyrino_jldw where dwbh='03'"));
            _Click(frm, "刷新");
            DataGridViewRow row = SystemScreens.Row(grid, "编号", "03");

            // Double-click: the edit window JLDW_EDIT shows the row and saves the change.
            string shown = null;
            SystemScreens.Answer(() => _DoubleClick(grid, row), _Record("JLDW_EDIT", d =>
            {
                shown = _Box(d, "dwmc").Text;
                _Box(d, "dwmc").Text = "公斤";
                _Click(d, "保存");
            }));
            Assert.Equal("千克", shown);
            Assert.Equal("公斤", _Scalar("select dwmc from cyrino_jldw where dwbh='03'"));

            // 删除当前行: the delete window JLDW_DEL asks, deletes, and the row leaves the list.
            grid.CurrentCell = row.Cells["编号"];
            Point at = grid.PointToScreen(new Point(5, 5));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { Message.Create(grid.Handle, 0x007B, grid.Handle, (IntPtr)((at.Y << 16) | (at.X & 0xFFFF))) });
            ToolStripItem del = grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "删除当前行");
            bool save = true;
            var asked = SystemScreens.Answer(() => del.PerformClick(), _Record("JLDW_DEL", d =>
            {
                shown = _Box(d, "dwbh").Text;
                save = d.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(x => x.Text == "保存").Visible;
                _Click(d, "删除");
            }));
            Assert.Equal("03", shown);
            Assert.False(save);
            Assert.Contains("系统提示~!", asked);
            Assert.Equal(0, Convert.ToInt32(_Scalar("select count(*) from cyrino_jldw where dwbh='03'")));
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow && r.Cells["编号"].Value.ToString() == "03");
            frm.Close();
        }

        [Fact]
        public void Record_windows_refuse_a_duplicate_code_and_an_empty_name()
        {
            cyrino_Form_main frm = _Run("JLDW");
            bool open = false;
            var boxes = SystemScreens.Answer(() => _Click(frm, "新增"), _Record("JLDW_ADD", d =>
            {
                _Box(d, "dwbh").Text = "01";
                _Box(d, "dwmc").Text = "件";
                _Click(d, "保存");
                open = d.Visible;
                d.Close();
            }));
            Assert.True(open);
            Assert.Contains("错误---云帆软件", boxes);
            Assert.Equal(1, Convert.ToInt32(_Scalar("select count(*) from cyrino_jldw where dwbh='01'")));
            Assert.Equal("个", _Scalar("select dwmc from cyrino_jldw where dwbh='01'"));

            talvefenDataGridView_Enter grid = _Grid(frm);
            DataGridViewRow row = SystemScreens.Row(grid, "编号", "02");
            boxes = SystemScreens.Answer(() => _DoubleClick(grid, row), _Record("JLDW_EDIT", d =>
            {
                _Box(d, "dwmc").Text = " ";
                _Click(d, "保存");
                open = d.Visible;
                d.Close();
            }));
            Assert.True(open);
            Assert.Equal(new[] { "云帆软件" }, boxes);
            Assert.Equal("箱", _Scalar("select dwmc from cyrino_jldw where dwbh='02'"));
            frm.Close();
        }

        [Fact]
        public void Record_window_of_a_form_the_scheme_does_not_define_closes_with_a_message()
        {
            cyrino_Form_data data = new cyrino_Form_data("JLDW");
            data.Name = "JLDW_XX";
            bool forced = false;
            Timer guard = new Timer { Interval = 5000 };
            guard.Tick += delegate { guard.Stop(); forced = data.Visible; data.Close(); };
            guard.Start();
            var boxes = SystemScreens.Answer(() => data.ShowDialog(), f => f == data);
            guard.Dispose();
            Assert.Equal(new[] { "云帆软件" }, boxes);
            Assert.False(forced);
        }
    }
}
