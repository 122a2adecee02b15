using System;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using cyrino.telrozo;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The dialogs of the voucher, voucher-query and layout-designer windows, opened as those
    /// windows open them.
    /// </summary>
    public class VoucherScreenTests
    {
        /// <summary>
        /// Runs act once the modal form is up, then closes it if act did not.
        /// </summary>
        private static DialogResult ShowDialog(Form f, Action act)
        {
            f.Shown += (s, e) =>
            {
                var t = new Timer { Interval = 50 };
                t.Tick += (s2, e2) => { t.Stop(); t.Dispose(); act(); if (f.Visible) f.Close(); };
                t.Start();
            };
            return f.ShowDialog();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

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
}
