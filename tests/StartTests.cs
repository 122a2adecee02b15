using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyrino.talvefenControls;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using static cyrino.Tests.SystemScreens;

namespace cyrino.Tests
{
    /// <summary>
    /// The start as the program runs it: settings file, splash and login, main window with the menus of the
    /// seeded grants, and the menu dispatch.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class StartTests
    {
        private readonly SqlServerFixture db;

        public StartTests(SqlServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Answers the first-run connection dialog with the stand-in's address and the login with the seeded
        /// administrator.
        /// </summary>
        private bool Answer(Form f, string password)
        {
            var cs = new SqlConnectionStringBuilder(db.ConnectionString);
            if (f is nxyDataConn)
            {
                var edit = Field<nxyDataConn_Edit>(f, "nxyDataConn_Edit1");
                Field<TextBox>(edit, "textBox1").Text = cs.DataSource;
                Field<TextBox>(edit, "textBox2").Text = "cyrino";
                Field<TextBox>(edit, "textBox3").Text = cs.UserID;
                Field<TextBox>(edit, "textBox4").Text = cs.Password;
                Field<Button>(f, "button2").PerformClick();
                return true;
            }
            if (f is nxylogin)
            {
                Field<TextBox>(f, "txtUser").Text = "admin";
                Field<TextBox>(f, "txtPass").Text = password;
                Field<Button>(f, "btnOK").PerformClick();
                if (f.Visible) Field<Button>(f, "btnCancel").PerformClick();
                return true;
            }
            return false;
        }

        private cyrinoMainFrom Start(string password, List<string> boxes = null)
        {
            if (File.Exists(nxy_System_File._sys_XML)) File.Delete(nxy_System_File._sys_XML);
            // A fresh start: no user is logged in yet (the session values are static).
            talvefen_System_Publice.talvefen_UserName = "";
            var main = new cyrinoMainFrom();
            var seen = SystemScreens.Answer(() => main.Show(), f => Answer(f, password));
            if (boxes != null) boxes.AddRange(seen);
            return main;
        }

        /// <summary>
        /// A later start: the settings file is there, so only the login is answered.
        /// </summary>
        private cyrinoMainFrom Restart()
        {
            talvefen_System_Publice.talvefen_UserName = "";
            var main = new cyrinoMainFrom();
            SystemScreens.Answer(() => main.Show(), f => Answer(f, "123"));
            return main;
        }

        private static ToolStripMenuItem Item(cyrinoMainFrom main, string text)
        {
            return Field<MenuStrip>(main, "menuStrip1").Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<telroZoStripMenuItem>()).Single(i => i.Text == text);
        }

        private static void Stop(cyrinoMainFrom main)
        {
            if (!main.IsDisposed) SystemScreens.Answer(() => main.Close());
            if (File.Exists(nxy_System_File._sys_XML)) File.Delete(nxy_System_File._sys_XML);
        }

        [Fact]
        public void First_start_writes_the_settings_file_logs_in_and_builds_the_granted_menus_and_toolbox()
        {
            var main = Start("123");
            try
            {
                Assert.True(File.Exists(nxy_System_File._sys_XML));
                var menu = Field<MenuStrip>(main, "menuStrip1");
                Assert.Equal(new[] { "基础资料", "单据", "方案设置", "财务", "系统管理", "工具", "窗口", "帮助" },
                    menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                var items = menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<telroZoStripMenuItem>()).ToList();
                Assert.Contains(items, i => i.Text == "货位资料" && i._nxygl == "_Box_huowei");
                Assert.Equal("admin", talvefen_System_Publice.user_Bh);
                Assert.Equal("进销存管理系统", main.Text);

                var dock = Field<DockPanel>(main, "dockPanel1");
                Assert.Contains(dock.Contents, c => c is cyrino.cyrino_Form_UI.cyrino_ToolBox);

                DataTable log = new nxybcce.nxydll(db.ConnectionString).nxytable("select * from cyrino_sys_log where _process='登录' and _operator='admin'");
                Assert.Contains(log.Rows.Cast<DataRow>(), r => (string)r["_client_hostname"] == System.Net.Dns.GetHostName() && ((string)r["_client_ip"]).Length > 0);
            }
            finally { Stop(main); }
        }

        [Fact]
        public void A_later_start_shows_the_server_and_database_of_the_settings_file()
        {
            var first = Start("123");
            SystemScreens.Answer(() => first.Close());
            talvefen_System_Publice._Data_Ip = talvefen_System_Publice._Data_Database = "";
            var main = Restart();
            try
            {
                var status = Field<nxymenu_status>(main, "nxy_Status");
                Assert.Equal("服务器:" + new SqlConnectionStringBuilder(db.ConnectionString).DataSource + "\\cyrino", Field<ToolStripStatusLabel>(status, "toolStripStatusLabel5").Text);
            }
            finally { Stop(main); }
        }

        [Fact]
        public void The_MDI_window_style_of_the_settings_opens_screens_as_MDI_children_that_tile_and_cascade()
        {
            var store = new nxybcce.nxydll(db.ConnectionString);
            Assert.Equal("ok", store.nxyinstr("update s_Where_Xt set stor_bh='True' where gl='_Is_MDI'"));
            var main = Start("123");
            try
            {
                foreach (string s in new[] { "货位资料", "部门资料", "人员档案" }) Item(main, s).PerformClick();
                Assert.Equal(3, main.MdiChildren.Length);
                Assert.Empty(Field<DockPanel>(main, "dockPanel1").Documents);

                Item(main, "平铺窗口").PerformClick();
                Assert.Equal(3, main.MdiChildren.Select(f => f.Left).Distinct().Count());
                Assert.Single(main.MdiChildren.Select(f => f.Top).Distinct());
                Item(main, "层叠窗口").PerformClick();
                Assert.Equal(3, main.MdiChildren.Select(f => f.Top).Distinct().Count());
                Assert.Single(main.MdiChildren.Select(f => f.Size).Distinct());
            }
            finally
            {
                store.nxyinstr("update s_Where_Xt set stor_bh='False' where gl='_Is_MDI'");
                Stop(main);
                talvefen_System_Publice._Is_MDI = false;
            }
        }

        [Fact]
        public void A_wrong_password_is_refused_and_the_main_window_closes()
        {
            var boxes = new List<string>();
            var main = Start("wrong", boxes);
            Assert.Equal(new[] { "登录" }, boxes);
            Assert.True(main.IsDisposed || !main.Visible);
            Stop(main);
        }

        [Fact]
        public void A_menu_click_opens_its_screen_and_a_second_click_brings_it_forward()
        {
            var main = Start("123");
            try
            {
                var item = Item(main, "货位资料");
                var dock = Field<DockPanel>(main, "dockPanel1");

                item.PerformClick();
                Assert.Single(dock.Documents);
                var first = dock.Documents.Single();
                Assert.IsType<talvefen_doc.nxy_货位资料维护>(first);

                item.PerformClick();
                Assert.Same(first, dock.Documents.Single());
                Assert.Same(first, dock.ActiveDocument);
            }
            finally { Stop(main); }
        }
    }
}
