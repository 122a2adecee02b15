using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// Opening the system screens as the main form does, and answering the modal windows they raise.
    /// </summary>
    static class SystemScreens
    {
        /// <summary>
        /// Shows a screen the way the main form does in docking mode: Name = menu id, Show into the dock panel.
        /// </summary>
        public static T Open<T>(T frm, string uid) where T : DockContent
        {
            Form host = new Form();
            DockPanel dock = new DockPanel { Dock = DockStyle.Fill, Theme = new cyrino_DockTheme(), DocumentStyle = DocumentStyle.DockingWindow };
            host.Controls.Add(dock);
            host.Show();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = uid;
            frm.Show(dock);
            return frm;
        }

        /// <summary>
        /// Runs act; each modal window it opens is given once to handle, if handle takes it (returns true);
        /// any other (a message box) is answered with Yes (or OK), or with No when no is set. Returns the
        /// captions of the message boxes answered. Both run from the window's own message loop, not inside
        /// the timer's tick: Mono does not tick a timer again while its tick runs.
        /// </summary>
        public static List<string> Answer(Action act, Func<Form, bool> handle = null, bool no = false)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (done.Contains(f) || !f.Modal || !f.Visible) continue;
                    done.Add(f);
                    f.BeginInvoke(new Action(() =>
                    {
                        if (handle != null && handle(f)) return;
                        seen.Add(f.Text);
                        // Mono's message box sets no DialogResult on its Yes and OK buttons: they are found by their text.
                        Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == (no ? "No" : "Yes"))
                            ?? f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == "OK");
                        if (b != null) b.PerformClick(); else f.Close();
                    }));
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Runs act once the modal form is up, then closes it if act did not.
        /// </summary>
        public static DialogResult ShowDialog(Form f, Action act)
        {
            f.Shown += (s, e) =>
            {
                var t = new Timer { Interval = 50 };
                t.Tick += (s2, e2) => { t.Stop(); t.Dispose(); act(); if (f.Visible) f.Close(); };
                t.Start();
            };
            return f.ShowDialog();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// A control of a form by its designer field (the designers set no control Names).
        /// </summary>
        public static T Field<T>(object owner, string field) where T : class
        {
            return (T)owner.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);
        }

        public static DataGridViewRow Row(DataGridView dgv, string column, string value)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && Convert.ToString(r.Cells[column].Value) == value);
        }

        /// <summary>
        /// Types rows into a grid as a user does: the cursor on the first shown cell of the last line (the new-line row,
        /// under Mono the grid screens' empty last line), each value typed into the next shown cell (null: none), Tab
        /// after each cell, so that the last Tab of a row goes on to the next line.
        /// </summary>
        public static void TypeRows(DataGridView dgv, params string[][] rows)
        {
            var cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex >= 0 ? dgv.NewRowIndex : dgv.Rows.Count - 1].Cells[cols[0].Index];
            var key = typeof(Control).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (string[] row in rows)
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    if (i < row.Length && row[i] != null) { dgv.BeginEdit(true); dgv.EditingControl.Text = row[i]; }
                    key.Invoke(dgv.EditingControl ?? dgv, new object[] { Keys.Tab });
                }
            }
        }

        public static ToolStripItem Tool(Form f, string text)
        {
            return f.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
        }

        public static Button Key(Control parent, string text)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().First(b => b.Text == text);
        }
    }

    /// <summary>
    /// The POS settings screen (M13): a file only.
    /// </summary>
    public class SystemScreenTests
    {
        [Fact]
        public void Pos_settings_are_saved_where_the_pos_loader_reads_them()
        {
            if (File.Exists(nxy_System_File._pos_XML)) File.Delete(nxy_System_File._pos_XML);
            var frm = SystemScreens.Open(new norvador.norvador_sys_set(), "5006");
            SystemScreens.Row(frm.dataGridView1, "项目", "s_server").Cells["设置值"].Value = "127.0.0.1,14333";
            SystemScreens.Row(frm.dataGridView1, "项目", "s_database").Cells["设置值"].Value = "cyrino";
            SystemScreens.Row(frm.dataGridView1, "项目", "is_win").Cells["设置值"].Value = "True";
            SystemScreens.Row(frm.dataGridView1, "项目", "_Title").Cells["设置值"].Value = "收银一号";
            Assert.Equal(new[] { "pos机器设置" }, SystemScreens.Answer(() => frm._Save()));
            frm.Close();

            new global::norvador.norvaDor_Load_setting()._Load_pos_setting(nxy_System_File._pos_XML);
            Assert.Equal("收银一号", global::norvador.norvador_publice_setting._Title);
            Assert.Equal("Data Source=127.0.0.1,14333;Initial Catalog=cyrino;Integrated Security=true;", global::norvador.norvador_publice_setting._server_l);

            var again = SystemScreens.Open(new norvador.norvador_sys_set(), "5006");
            Assert.Equal("收银一号", SystemScreens.Row(again.dataGridView1, "项目", "_Title").Cells["设置值"].Value);
            again.Close();
            File.Delete(nxy_System_File._pos_XML);
        }
    }

    /// <summary>
    /// The system screens that keep their data in the database (M08-M12, M14-M19, S02, M32), against the SQL Server stand-in.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class SystemScreenDbTests
    {
        private readonly SqlServerFixture _fx;
        private readonly nxybcce.nxydll nxytab;

        public SystemScreenDbTests(SqlServerFixture fx)
        {
            _fx = fx;
            talvefen_System_Publice.talvefen_strconn = fx.ConnectionString;
            nxytab = new nxybcce.nxydll();
        }

        private object Scalar(string sql, params object[] nameValues)
        {
            using (SqlConnection c = new SqlConnection(_fx.ConnectionString))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        private void User(string nid, string bh, string pass)
        {
            Scalar("insert into cyrino_user_info(nid,_userbh,_username,_zjm,_pass,_user_munus,_beactive,beizhu) values(@n,@b,@b,'',@p,'1','1','')",
                "@n", nid, "@b", bh, "@p", nxytab.nxypassjm(pass));
        }

        [Fact]
        public void Password_change_checks_the_old_password_and_the_repeat()
        {
            User("pw1", "pw1", "old1");
            Func<string, string, string, List<string>> change = (oldp, newp, again) =>
            {
                var dlg = new sys_set.nxy_edit_userPass();
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ShowInTaskbar = false;
                dlg.User = "pw1";
                return SystemScreens.Answer(() => dlg.ShowDialog(), f =>
                {
                    if (f != dlg) return false;
                    dlg.textBox1.Text = oldp; dlg.textBox2.Text = newp; dlg.textBox3.Text = again;
                    dlg.button1.PerformClick();
                    if (dlg.Visible) dlg.Close();
                    return true;
                });
            };
            Assert.Equal(new[] { "修改密码" }, change("wrong", "new1", "new1"));
            Assert.Equal(new[] { "修改密码" }, change("old1", "new1", "new2"));
            Assert.Equal(nxytab.nxypassjm("old1"), Scalar("select _pass from cyrino_user_info where nid='pw1'"));
            Assert.Equal(new[] { "修改密码" }, change("old1", "new1", "new1"));
            Assert.Equal(nxytab.nxypassjm("new1"), Scalar("select _pass from cyrino_user_info where nid='pw1'"));
        }

        [Fact]
        public void Basic_settings_change_the_caption_row_save_typed_rows_skip_the_empty_last_row_and_refuse_a_second_row_of_a_key()
        {
            string title = (string)Scalar("select stor_bh from s_Where_Xt where gl='_Title'");
            var frm = SystemScreens.Open(new sys_set.sys_set(), "5002");
            SystemScreens.Row(frm.dataGridView1, "gl", "_Title").Cells["stor_bh"].Value = "测试标题";
            Assert.Equal(new[] { "基本资料设置" }, SystemScreens.Answer(() => Assert.True(frm._Save())));
            Assert.Equal("测试标题", Scalar("select stor_bh from s_Where_Xt where gl='_Title'"));

            SystemScreens.TypeRows(frm.dataGridView1, new[] { "t_set1", "值一" }, new[] { "t_set2", "值二" });
            Assert.Equal(new[] { "基本资料设置" }, SystemScreens.Answer(() => SystemScreens.Tool(frm, "保存").PerformClick()));
            SystemScreens.Tool(frm, "刷新").PerformClick();
            Assert.Equal("值二", SystemScreens.Row(frm.dataGridView1, "gl", "t_set2").Cells["stor_bh"].Value);
            Assert.Equal("值一", Scalar("select stor_bh from s_Where_Xt where gl='t_set1'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from s_Where_Xt where gl=''")));

            SystemScreens.TypeRows(frm.dataGridView1, new[] { "_Title", "二" });
            Assert.Equal(new[] { "基本资料设置" }, SystemScreens.Answer(() => Assert.False(frm._Save())));
            frm.Close();
            Scalar("update s_Where_Xt set stor_bh=@t where gl='_Title'", "@t", title);
            Scalar("delete from s_Where_Xt where gl like 't_set%'");
        }

        [Fact]
        public void Operation_log_lists_the_rows_of_the_chosen_dates()
        {
            Scalar("insert into cyrino_sys_log(_log_time,_operator,_process,_comment) values(@t,'tlog','今天','')", "@t", DateTime.Now);
            Scalar("insert into cyrino_sys_log(_log_time,_operator,_process,_comment) values(@t,'tlog','十天前','')", "@t", DateTime.Today.AddDays(-10).AddHours(9));
            var frm = SystemScreens.Open(new sys_set.cyrino_log(), "5003");
            Func<string[]> listed = () => frm.dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["操作员"].Value == "tlog").Select(r => (string)r.Cells["过程"].Value).ToArray();
            Assert.Equal(new[] { "今天" }, listed());
            frm.dateTimePicker1.Value = DateTime.Today.AddDays(-11);
            frm._Load_Log();
            Assert.Equal(new[] { "今天", "十天前" }, listed());
            frm.dateTimePicker2.Value = DateTime.Today.AddDays(-1);
            frm._Load_Log();
            Assert.Equal(new[] { "十天前" }, listed());
            frm.Close();
        }

        [Fact]
        public void Connection_dialog_writes_the_settings_file_the_main_form_connects_with()
        {
            var sb = new SqlConnectionStringBuilder(_fx.ConnectionString);
            if (File.Exists(nxy_System_File._sys_XML)) File.Delete(nxy_System_File._sys_XML);
            var dlg = new nxyDataConn();
            DialogResult r = DialogResult.None;
            List<string> boxes = SystemScreens.Answer(() => r = dlg.ShowDialog(), f =>
            {
                if (f != dlg) return false;
                var e = dlg.nxyDataConn_Edit1;
                dlg.button2.PerformClick();
                e.textBox1.Text = sb.DataSource; e.textBox2.Text = sb.InitialCatalog; e.textBox3.Text = sb.UserID; e.textBox4.Text = sb.Password;
                SystemScreens.Key(e, "测试连接").PerformClick();
                dlg.button2.PerformClick();
                return true;
            });
            Assert.Equal(new[] { "连接设置", "连接" }, boxes);
            Assert.Equal(DialogResult.OK, r);
            using (SqlConnection c = new SqlConnection(nxytab.get_xml_all_string(nxy_System_File._sys_XML, 0)))
            {
                c.Open();
                Assert.Equal("1", Convert.ToString(new SqlCommand("select nid from cyrino_user_info where _userbh='admin'", c).ExecuteScalar()));
            }

            var set = SystemScreens.Open(new sys_set.nxy_data(), "5004");
            Assert.Equal(sb.DataSource, set.nxyDataConn_Edit1.textBox1.Text);
            Assert.Equal(sb.Password, set.nxyDataConn_Edit1.textBox4.Text);
            set.nxyDataConn_Edit1.textBox2.Text = "cyrino2";
            Assert.Equal(new[] { "连接设置" }, SystemScreens.Answer(() => set.button2.PerformClick()));
            set.Close();
            Assert.Contains("database=cyrino2;", nxytab.get_xml_all_string(nxy_System_File._sys_XML, 0));
            File.Delete(nxy_System_File._sys_XML);
        }

        [Fact]
        public void Database_pick_sets_the_shared_connection_only_when_it_connects()
        {
            var sb = new SqlConnectionStringBuilder(_fx.ConnectionString);
            Func<string, DialogResult> pick = server =>
            {
                talvefen_System_Publice.talvefen_strconn = "";
                var dlg = new telrozo.nxy_Data_Select();
                DialogResult r = DialogResult.None;
                SystemScreens.Answer(() => r = dlg.ShowDialog(), f =>
                {
                    if (f != dlg) return false;
                    var e = dlg.nxyDataConn_Edit1;
                    e.textBox1.Text = server; e.textBox2.Text = sb.InitialCatalog; e.textBox3.Text = sb.UserID; e.textBox4.Text = sb.Password;
                    dlg.button2.PerformClick();
                    if (dlg.Visible) dlg.Close();
                    return true;
                });
                return r;
            };
            Assert.NotEqual(DialogResult.OK, pick("127.0.0.1,1"));
            Assert.Equal("", talvefen_System_Publice.talvefen_strconn);
            Assert.Equal(DialogResult.OK, pick(sb.DataSource));
            Assert.Equal(sb.DataSource, talvefen_System_Publice._Data_Ip);
            Assert.Equal("1", Convert.ToString(new nxybcce.nxydll().nxytable("select nid from cyrino_user_info where _userbh='admin'").Rows[0][0]));
            talvefen_System_Publice.talvefen_strconn = _fx.ConnectionString;
        }

        [Fact]
        public void Menu_grants_per_menu_mode_are_what_the_main_form_reads()
        {
            User("mn1", "mn1", "");
            var frm = SystemScreens.Open(new cyrino_qx.cyrino_menu(), "5005");
            frm.comboBox1.SelectedValue = "mn1";
            Assert.Equal("1", frm.textBox1.Text);
            frm._Load_Right();
            SystemScreens.Row(frm.dataGridView2, "ID", "50").Cells["授权"].Value = true;
            SystemScreens.Row(frm.dataGridView2, "ID", "5001").Cells["授权"].Value = true;
            Assert.Equal(new[] { "系统功能菜单设置" }, SystemScreens.Answer(() => Assert.True(frm._Save_Right())));
            var menu = nxytab.nxytable("select ID from nxy_qx_Menu where id in(select id from nxy_qx_Menu_Cs_1 where nid_u='mn1' or nid_u in('') and nid_m='1') order by _Sort,ID");
            Assert.Equal(new[] { "50", "5001" }, menu.Rows.Cast<DataRow>().Select(x => (string)x["ID"]).ToArray());
            frm.Close();
        }

        [Fact]
        public void Function_registry_adds_typed_codes()
        {
            var frm = SystemScreens.Open(new sys_set.nxy_系统功能添加(), "5007");
            SystemScreens.TypeRows(frm.dataGridView1, new[] { "_New_Box", "采购入库", "JHD" }, new[] { "_New_Box", "销售出库", "XSD" });
            Assert.Equal(new[] { "系统功能管理" }, SystemScreens.Answer(() => SystemScreens.Tool(frm, "保存").PerformClick()));
            SystemScreens.Tool(frm, "刷新").PerformClick();
            Assert.Equal("销售出库", SystemScreens.Row(frm.dataGridView1, "NXY_CS", "XSD").Cells["NXY_NAME"].Value);
            Assert.Equal(36, Convert.ToString(Scalar("select NXY_UID from nxy_sys_gn where NXY_GL='_New_Box' and NXY_CS='JHD'")).Length);
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from nxy_sys_gn where NXY_GL=''")));
            frm.Close();
        }

        [Fact]
        public void Data_clearing_empties_the_checked_tables_after_yes_and_keeps_the_users()
        {
            Scalar("insert into cyrino_sys_log(_log_time,_operator) values(getdate(),'tdel')");
            Func<bool, List<string>> clear = yes =>
            {
                var dlg = new telrozo.data_del();
                return SystemScreens.Answer(() => dlg.ShowDialog(), f =>
                {
                    if (f != dlg) return false;
                    dlg.checkedListBox1.SetItemChecked(dlg.checkedListBox1.Items.IndexOf("操作日志"), true);
                    dlg.button1.PerformClick();
                    dlg.Close();
                    return true;
                }, !yes);
            };
            clear(false);
            Assert.NotEqual(0, Convert.ToInt32(Scalar("select count(*) from cyrino_sys_log")));
            clear(true);
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from cyrino_sys_log")));
            Assert.Equal("admin", Scalar("select _userbh from cyrino_user_info where nid='1'"));
        }

        [Fact]
        public void Users_are_added_with_a_password_and_their_menu_role_name()
        {
            var frm = SystemScreens.Open(new cyrino_qx.cyrino_user(), "5009");
            SystemScreens.TypeRows(frm.dataGridView1, new[] { "u901", "测试员" });
            Assert.Equal(new[] { "用户管理" }, SystemScreens.Answer(() => Assert.True(frm._Save())));
            frm.dataGridView1.CurrentCell = SystemScreens.Row(frm.dataGridView1, "_userbh", "u901").Cells["_username"];
            frm.toolStripTextBox1.Text = "pw9";
            Assert.Equal(new[] { "用户管理", "用户管理" }, SystemScreens.Answer(() => { frm.toolStripButton4.PerformClick(); frm._Save(); }));
            Assert.Equal(nxytab.nxypassjm("pw9"), Scalar("select _pass from cyrino_user_info where _userbh='u901'"));
            Assert.Equal("1", Scalar("select _beactive from cyrino_user_info where _userbh='u901'"));
            Assert.Equal("测试员", Scalar("select NXY_USER_NAME from _NXYERP_JXC_USER where NXY_User=(select nid from cyrino_user_info where _userbh='u901')"));
            frm.Close();
        }

        [Fact]
        public void Menu_definition_opens_for_the_selected_user_with_the_role_name_saved_and_for_the_system()
        {
            var frm = SystemScreens.Open(new cyrino_qx.cyrino_user(), "5009");
            frm.dataGridView1.CurrentCell = SystemScreens.Row(frm.dataGridView1, "_userbh", "admin").Cells["_username"];
            SystemScreens.Answer(() => frm.toolStripButton5.PerformClick(), f =>
            {
                if (!(f is cyrino_qx.cyrino_menu_sys)) return false;
                var name = SystemScreens.Field<TextBox>(f, "textBox1");
                name.Text = "仓管";
                name.Modified = true;
                SystemScreens.Field<ToolStripMenuItem>(f, "保存ToolStripMenuItem").PerformClick();
                f.Close();
                return true;
            });
            var titles = new List<string>();
            Func<Form, bool> take = f => { if (!(f is cyrino_qx.cyrino_menu_sys)) return false; titles.Add(f.Text); f.Close(); return true; };
            SystemScreens.Answer(() => frm.toolStripButton5.PerformClick(), take);
            frm.Close();
            Scalar("update _NXYERP_JXC_USER set NXY_USER_NAME='系统管理员' where NXY_User='1'");

            var menu = SystemScreens.Open(new cyrino_qx.cyrino_menu(), "5005");
            SystemScreens.Answer(() => menu.toolStripButton4.PerformClick(), take);
            menu.Close();

            Assert.Equal(2, titles.Count);
            Assert.Equal("菜单设置 -->> 仓管", titles[0]);
            Assert.NotEqual(titles[0], titles[1]);
        }

        [Fact]
        public void Group_members_are_saved_and_kept_in_the_group_list_the_main_form_reads()
        {
            User("gm1", "gm1", "");
            User("gm2", "gm2", "");
            var frm = SystemScreens.Open(new cyrino_qx.cyrino_user_group(), "5012");
            Func<string, int> member = bh => frm.checkedListBox1.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith(bh + " "));
            SystemScreens.Tool(frm, "新增").PerformClick();
            frm.textBox1.Text = "G01"; frm.textBox2.Text = "收银组";
            frm.checkedListBox1.SetItemChecked(member("gm1"), true);
            frm.checkedListBox1.SetItemChecked(member("gm2"), true);
            Assert.Equal(new[] { "用户组管理" }, SystemScreens.Answer(() => Assert.True(frm._Save())));
            string g = (string)Scalar("select nid from cyrino_UserGroup_info where _guserbh='G01'");
            Func<string> members = () => string.Join(",", nxytab.nxytable("select nid_u from nxy_qx_user_group where nid_g='" + g + "' order by nid_u").Rows.Cast<DataRow>().Select(x => x[0]));
            Assert.Equal("gm1,gm2", members());

            frm.checkedListBox1.SetItemChecked(member("gm2"), false);
            SystemScreens.Answer(() => frm._Save());
            Assert.Equal("gm1", members());
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from cyrino_UserGroup_user where _cyrino_UserGroup_info_nid=@g", "@g", g)));

            SystemScreens.Tool(frm, "新增").PerformClick();
            frm.textBox1.Text = "G01"; frm.textBox2.Text = "重复";
            Assert.Equal(new[] { "用户组管理" }, SystemScreens.Answer(() => Assert.False(frm._Save())));

            frm.dataGridView1.CurrentCell = SystemScreens.Row(frm.dataGridView1, "_guserbh", "G01").Cells["_guserbh"];
            SystemScreens.Answer(() => frm._Del());
            Assert.Equal("", members());
            Assert.Null(Scalar("select nid from cyrino_UserGroup_info where _guserbh='G01'"));
            frm.Close();
        }

        [Fact]
        public void Lookup_schemes_of_both_kinds_are_saved()
        {
            var frm = SystemScreens.Open(new sys_set.nxy_资料检索方案(), "5010");
            SystemScreens.TypeRows(frm.dataGridView1, new[] { "FA01", "商品选择", "select spbh from spkfk where spbh like @dqry" }, new[] { "FA02", "供应商选择", "select dw_bh from nx_jxc_dw_zd" });
            SystemScreens.Field<TabControl>(frm, "tabControl1").SelectedIndex = 1;
            SystemScreens.TypeRows(frm.dataGridView2, new[] { "CX01", "商品查询", "select spbh from spkfk" }, new[] { "CX02", "部门查询", "select bmid from nxyjxcbmdasz" });
            Assert.Equal(new[] { "资料检索方案" }, SystemScreens.Answer(() => SystemScreens.Tool(frm, "保存").PerformClick()));
            SystemScreens.Tool(frm, "刷新").PerformClick();
            Assert.Equal("供应商选择", SystemScreens.Row(frm.dataGridView1, "fa_bh", "FA02").Cells["fa_mc"].Value);
            Assert.Equal("部门查询", SystemScreens.Row(frm.dataGridView2, "FaName", "CX02").Cells["FaOver_Name"].Value);
            Assert.Equal(600, Convert.ToInt32(Scalar("select bd_w from nx_jxc_xzfa where fa_bh='FA01'")));
            Assert.Equal("商品查询", Scalar("select FaOver_Name from TalvefenFaKz where FaName='CX01'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from nx_jxc_xzfa where fa_bh=''")) + Convert.ToInt32(Scalar("select count(*) from TalvefenFaKz where FaName=''")));
            frm.Close();
        }

        [Fact]
        public void Field_dictionary_gives_the_column_captions()
        {
            var frm = SystemScreens.Open(new sys_set.cyrino_dict(), "5011");
            SystemScreens.TypeRows(frm.dataGridView1, new[] { "spbh", "商品编号" }, new[] { "t_zd2", "测试字段" });
            Assert.Equal(new[] { "字段字典" }, SystemScreens.Answer(() => SystemScreens.Tool(frm, "保存").PerformClick()));
            SystemScreens.Tool(frm, "刷新").PerformClick();
            Assert.Equal("测试字段", SystemScreens.Row(frm.dataGridView1, "zd_mc", "t_zd2").Cells["zdmc_zw"].Value);
            Assert.Equal("商品编号", Scalar("select 列名注释 from vw_Columns_zd_bm where 列名='spbh'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from TalveFen_com_sys_ds where zd_mc=''")));
            frm.Close();
        }
    }
}
