using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cyrino.telrozo;
using Xunit;
using static cyrino.Tests.SystemScreens;

namespace cyrino.Tests
{
    /// <summary>
    /// The small screens opened from the main menu and the grids' context menus, opened as their
    /// callers open them.
    /// </summary>
    public class UtilityScreenTests
    {
        private static Button Key(Form f, string text)
        {
            return f.Controls.OfType<Button>().Single(b => b.Text == text);
        }

        [Fact]
        public void About_box_shows_the_version_and_closes_with_OK()
        {
            var about = new nxyabout();
            about.ShowInTaskbar = false;
            about.FormBorderStyle = FormBorderStyle.FixedSingle;
            about.StartPosition = FormStartPosition.CenterScreen;
            string shown = null;
            var result = ShowDialog(about, () => { shown = Find<Label>(about, "label2").Text; Key(about, "确定").PerformClick(); });
            about.Dispose();

            Assert.Equal(DialogResult.OK, result);
            Assert.Contains(Application.ProductVersion, shown);
        }

        [Fact]
        public void Calculator_computes_from_its_keys()
        {
            using (var owner = new Form())
            {
                owner.Show();
                var jsq = new nxy计算器();
                jsq.StartPosition = FormStartPosition.CenterScreen;
                jsq.Show(owner);
                foreach (var k in new[] { "1", "2", "+", "3", "*", "2", "=" }) Key(jsq, k).PerformClick();
                Assert.Equal("30", Find<TextBox>(jsq, "textBox1").Text);
                foreach (var k in new[] { "C", "7", ".", "5", "/", "3", "=" }) Key(jsq, k).PerformClick();
                Assert.Equal("2.5", Find<TextBox>(jsq, "textBox1").Text);
            }
        }

        [Fact]
        public void Summary_sums_the_visible_numeric_columns_of_the_filtered_records()
        {
            var table = new DataTable();
            table.Columns.Add("spmch", typeof(string));
            table.Columns.Add("shl", typeof(int));
            table.Columns.Add("je", typeof(decimal));
            table.Rows.Add("甲", 2, 10.5m);
            table.Rows.Add("乙", 3, 4.25m);
            table.Rows.Add("丙", 9, 100m);
            var bindings = new BindingSource { DataSource = table, Filter = "shl < 5" };
            using (var owner = new Form())
            {
                var grid = new DataGridView { DataSource = bindings };
                owner.Controls.Add(grid);
                owner.Show();
                grid.Columns["je"].HeaderText = "金额";

                var sum = new nxy记录汇总();
                sum.__nxygridview = grid;
                sum.____nxybindings = (BindingSource)grid.DataSource;
                string count = null;
                var rows = new System.Collections.Generic.Dictionary<string, string>();
                ShowDialog(sum, () =>
                {
                    count = Find<Label>(sum, "label1").Text;
                    foreach (DataGridViewRow r in Find<DataGridView>(sum, "dataGridView1").Rows)
                        rows[r.Cells[0].Value.ToString()] = r.Cells[1].Value.ToString();
                });

                Assert.Equal("记录数：2", count);
                Assert.Equal(2, rows.Count);
                Assert.Equal(5m, decimal.Parse(rows["shl"]));
                Assert.Equal(14.75m, decimal.Parse(rows["金额"]));
            }
        }

        [Fact]
        public void Find_dialog_gives_the_text_that_finds_the_row()
        {
            var grid = new DataGridView { AllowUserToAddRows = false };
            using (var owner = new Form())
            {
                owner.Controls.Add(grid);
                owner.Show();
                grid.Columns.Add("spbh", "编号");
                grid.Columns.Add("spmch", "名称");
                grid.Rows.Add("001", "红茶");
                grid.Rows.Add("002", "绿茶");
                grid.Rows.Add("003", "花茶");

                var dialog = new nxy记录查找();
                dialog._Set_TextBox = "红茶";
                string before = null;
                var result = ShowDialog(dialog, () =>
                {
                    before = Find<TextBox>(dialog, "textBox1").Text;
                    Find<TextBox>(dialog, "textBox1").Text = " 绿茶 ";
                    Key(dialog, "查找").PerformClick();
                });

                Assert.Equal("红茶", before);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("绿茶", dialog._talvefenText);
                // The same search the callers run after the dialog (the norvador copy of the
                // helper, which is in the build).
                global::norvador.DataAccess.nxy记录查找.RowCount = 0;
                global::norvador.DataAccess.nxy记录查找.Find_Grid(dialog._talvefenText, grid);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// A text box that gets the message a right click sends, so its context menu opens as
        /// for the user (the menu learns its SourceControl from it).
        /// </summary>
        private class MenuTextBox : TextBox
        {
            public void OpenMenu()
            {
                var m = Message.Create(Handle, 0x7B /* WM_CONTEXTMENU */, Handle, new IntPtr(-1));
                WndProc(ref m);
            }
        }

        [Fact]
        public void Sql_editor_from_the_text_box_menu_writes_back_on_OK()
        {
            using (var owner = new Form())
            {
                var box = new MenuTextBox { Text = "select 1" };
                owner.Controls.Add(box);
                owner.Show();
                cyrino_TextBox_SqlEdit_contextMenuStrip._TextBox_SqlEdit_contextMenuStrip(box);
                box.OpenMenu();

                string given = null;
                var t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    var editor = Application.OpenForms.OfType<cyrino_TSQL_Edit_dll>().FirstOrDefault();
                    if (editor == null) return;
                    t.Stop();
                    given = editor._SQL_Text;
                    editor._SQL_Text = "select spbh from spkfk";
                    Key(editor, "确定").PerformClick();
                };
                t.Start();
                box.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "SQL").PerformClick();
                t.Dispose();

                Assert.Equal("select 1", given);
                Assert.Equal("select spbh from spkfk", box.Text);
            }
        }
    }
}
