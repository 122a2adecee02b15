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
