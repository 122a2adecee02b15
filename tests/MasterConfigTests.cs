using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static cyrino.Tests.SystemScreens;

namespace cyrino.Tests
{
    /// <summary>
    /// Product master and product library, partner master and approval, menu definition and calendar,
    /// opened as the main form opens them, against the SQL Server stand-in.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class MasterConfigTests
    {
        private readonly string conn;

        public MasterConfigTests(SqlServerFixture db)
        {
            conn = db.ConnectionString;
            talvefen_System_Publice.talvefen_strconn = conn;
            talvefen_System_Publice.user_Bh = "admin";
        }

        #region helpers
        private object Scalar(string sql)
        {
            using (var c = new SqlConnection(conn))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        private static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Runs act through SystemScreens.Answer and returns the texts of the message boxes it answered.
        /// </summary>
        private static List<string> Messages(Action act, Func<Form, bool> handle = null)
        {
            var texts = new List<string>();
            SystemScreens.Answer(act, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) { texts.Add((string)text.GetValue(f)); return false; }
                return handle != null && handle(f);
            });
            return texts;
        }

        /// <summary>Types a value into a grid cell as a user does.</summary>
        private static void Type(DataGridView grid, DataGridViewCell cell, string text)
        {
            grid.CurrentCell = cell;
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private talvefen_doc.talvefen_商品资料维护 ProductMaster()
        {
            return SystemScreens.Open(new talvefen_doc.talvefen_商品资料维护 { WindowState = FormWindowState.Maximized }, "1001");
        }
        #endregion

        #region 商品资料、商品库、共用商品
        [Fact]
        public void Product_master_saves_a_suspended_product_and_the_list_shows_it_suspended()
        {
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('MC-1','MC01','板蓝根','是')");
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('MC-2','MC02','感冒灵','是')");
            var frm = ProductMaster();
            var grid = Field<DataGridView>(frm, "talvefenDataGridView_Enter1");
            grid.ClearSelection();
            SystemScreens.Row(grid, "spbh", "MC02").Selected = true;
            Field<ToolStripButton>(frm, "toolStripButton4").PerformClick();

            Assert.Contains("数据保存成功！", Messages(() => Field<ToolStripButton>(frm, "toolStripButton1").PerformClick()));
            Assert.Equal("否", Scalar("select beactive from spkfk where spid='MC-2'"));
            Assert.Equal("是", Scalar("select beactive from spkfk where spid='MC-1'"));
            grid = Field<DataGridView>(frm, "talvefenDataGridView_Enter1");
            Assert.Equal("否", SystemScreens.Row(grid, "spbh", "MC02").Cells["beactive"].Value);
            frm.Close();
        }

        [Fact]
        public void A_product_added_in_the_list_opens_in_the_library_edit_saves_what_is_typed_and_releases_its_lock()
        {
            var frm = ProductMaster();
            Messages(() => Field<ToolStripButton>(frm, "toolStripButton2").PerformClick(), f =>
            {
                if (!(f is talvefen_doc.talvefen_商品资料维护_添加)) return false;
                SystemScreens.Find<Control>(f, "spbh").Text = "LB01";
                SystemScreens.Find<Control>(f, "spmch").Text = "阿莫西林";
                SystemScreens.Find<Control>(f, "dw").Text = "盒";
                SystemScreens.Find<Button>(f, "button1").PerformClick();
                return true;
            });
            var grid = Field<DataGridView>(frm, "talvefenDataGridView_Enter1");
            var row = SystemScreens.Row(grid, "spbh", "LB01");
            string id = (string)row.Cells["spid"].Value;
            grid.CurrentCell = row.Cells["spmch"];

            int locks = -1;
            string shown = null;
            var texts = Messages(() => Invoke(frm, "talvefenDataGridView_Enter1_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, row.Index)), f =>
            {
                if (!(f is talvefen_doc.cyrino_spkfk_edit)) return false;
                locks = Convert.ToInt32(Scalar("select count(*) from bcce_d_spk_lock where id='" + id + "' and lock_user='admin'"));
                var name = Field<TextBox>(f, "talvefenTextBox3");
                shown = name.Text;
                name.Text = "阿莫西林胶囊";
                Field<ToolStripButton>(f, "toolStripButton1").PerformClick();
                return true;
            });
            Assert.Equal(1, locks);
            Assert.Equal("阿莫西林", shown);
            Assert.Contains("保存成功。", texts);
            Assert.Equal("阿莫西林胶囊", Scalar("select mc from bcce_d_spk where id='" + id + "'"));
            Assert.Equal("admin", Scalar("select Bill_BmId from bcce_d_spk where id='" + id + "'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from bcce_d_spk_lock")));
            frm.Close();
        }

        [Fact]
        public void Product_search_on_the_name_lists_only_the_matching_product()
        {
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('SS-1','SS01','川贝枇杷膏','是')");
            Scalar("insert into spkfk(spid,spbh,spmch,beactive) values ('SS-2','SS02','复方甘草片','是')");
            var frm = ProductMaster();
            var field = Field<ToolStripComboBox>(frm, "toolStripComboBox1").ComboBox;
            field.SelectedIndex = field.FindStringExact("产品名称");
            Field<ToolStripTextBox>(frm, "toolStripTextBox1").Text = "枇杷";
            Field<ToolStripButton>(frm, "toolStripButton10").PerformClick();
            var grid = Field<DataGridView>(frm, "talvefenDataGridView_Enter1");
            Assert.Equal(new[] { "SS01" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["spbh"].Value)).ToArray());
            frm.Close();
        }

        [Fact]
        public void A_library_record_locked_by_another_window_opens_read_only_and_keeps_that_lock()
        {
            Scalar("insert into bcce_d_spk(id,bm,mc) values ('LIB-2','LB02','头孢')");
            Scalar("insert into bcce_d_spk_lock(id,lock_user,lock_state,lock_pc) values ('LIB-2','admin',1,'PC-9')");
            var edit = new talvefen_doc.cyrino_spkfk_edit("LIB-2");
            edit.Show();
            Assert.Equal("数据正在编辑，操作员:系统管理员，计算机:PC-9。", Field<Label>(edit, "label49").Text);
            Assert.False(Field<ToolStrip>(edit, "toolStrip1").Enabled);
            edit.Close();
            Assert.Equal("PC-9", Scalar("select lock_pc from bcce_d_spk_lock where id='LIB-2'"));
            Scalar("delete from bcce_d_spk_lock where id='LIB-2'");
        }

        [Fact]
        public void Cancelling_a_library_edit_copies_the_record_to_the_recycle_bin_and_releases_the_lock()
        {
            Scalar("insert into bcce_d_spk(id,bm,mc) values ('LIB-4','LB04','甘草片')");
            var edit = new talvefen_doc.cyrino_spkfk_edit("LIB-4");
            var texts = Messages(() => edit.Show());
            Assert.Empty(texts);
            Assert.Contains("数据取消未保存修改成功。", Messages(() => Field<ToolStripButton>(edit, "toolStripButton4").PerformClick()));
            Assert.Equal(System.Windows.Forms.DialogResult.Yes, edit.DialogResult);
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from v_jxcspkj_spk_recyclebin where id='LIB-4'")));
            Assert.Equal("甘草片", Scalar("select mc from v_jxcspkj_spk_recyclebin where id='LIB-4'"));
            Assert.Equal(talvefen_System_Publice.user_Bh, Scalar("select del_user from v_jxcspkj_spk_recyclebin where id='LIB-4'"));
            Assert.Equal("甘草片", Scalar("select mc from bcce_d_spk where id='LIB-4'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from bcce_d_spk_lock where id='LIB-4'")));
        }

        [Fact]
        public void Shared_products_list_the_library_and_delete_a_record_after_confirmation()
        {
            Scalar("insert into bcce_d_spk(id,bm,mc) values ('LIB-3','LB03','维生素C')");
            var frm = ProductMaster();
            bool listed = false;
            var texts = Messages(() => Field<ToolStripButton>(frm, "toolStripButton13").PerformClick(), f =>
            {
                if (f is talvefen_doc.talvefen_商品资料维护_DEL)
                {
                    var list = Field<DataGridView>(f, "talvefenDataGridView_Enter1");
                    list.CurrentCell = SystemScreens.Row(list, "spid", "LIB-3").Cells["spmch"];
                    listed = (string)list.CurrentRow.Cells["spmch"].Value == "维生素C";
                    Field<ToolStripButton>(f, "toolStripButton8").PerformClick();
                    f.Close();
                    return true;
                }
                if (f is talvefen_doc.cyrino_spkfk_edit)
                {
                    Field<ToolStripButton>(f, "toolStripButton4").PerformClick();
                    return true;
                }
                return false;
            });
            Assert.True(listed);
            Assert.Contains("商品库数据删除成功。当前窗体也将关闭", texts);
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from bcce_d_spk where id='LIB-3'")));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from bcce_d_spk_lock")));
            frm.Close();
        }
        #endregion

        #region 往来单位
        [Fact]
        public void Partner_master_saves_an_edit_and_a_stopped_partner_leaves_the_list()
        {
            Scalar("insert into 往来档案(wlbm,wldwmc,disable) values ('KH21','华北商贸','否')");
            Scalar("insert into 往来档案(wlbm,wldwmc,disable) values ('KH22','西南商贸','否')");
            var frm = SystemScreens.Open(new talvefen_doc.talvefen_客户档案维护(), "1002");
            var grid = Field<DataGridView>(frm, "talvefenDataGridView_Enter1");
            Type(grid, SystemScreens.Row(grid, "往来编码", "KH21").Cells["往来单位名称"], "华北商贸公司");
            grid.ClearSelection();
            Assert.Contains("请至少选择一行", Messages(() => Field<ToolStripButton>(frm, "toolStripButton4").PerformClick()));
            SystemScreens.Row(grid, "往来编码", "KH22").Selected = true;
            Field<ToolStripButton>(frm, "toolStripButton4").PerformClick();

            Assert.Contains("数据更新完成!", Messages(() => Field<ToolStripButton>(frm, "toolStripButton1").PerformClick()));
            Assert.Equal("华北商贸公司", Scalar("select wldwmc from 往来档案 where wlbm='KH21'"));
            Assert.Equal("O", Scalar("select disable from 往来档案 where wlbm='KH22'"));
            grid = Field<DataGridView>(frm, "talvefenDataGridView_Enter1");
            Assert.DoesNotContain("KH22", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["往来编码"].Value)));
            frm.Close();
        }

        [Fact]
        public void The_approval_list_shows_the_partners_fields_and_marks_the_chosen_partner_approved()
        {
            var frm = SystemScreens.Open(new talvefen_doc.talvefen_客户档案维护(), "1002");
            Messages(() => Field<ToolStripButton>(frm, "toolStripButton2").PerformClick(), f =>
            {
                if (!(f is talvefen_doc.talvefen_客户档案维护_添加_ADD)) return false;
                SystemScreens.Find<TextBox>(f, "wlbm").Text = "KH23";
                SystemScreens.Find<TextBox>(f, "wldwmc").Text = "东北商贸";
                SystemScreens.Find<TextBox>(f, "dizhi").Text = "哈尔滨中山路1号";
                SystemScreens.Find<TextBox>(f, "khzh").Text = "6222001";
                SystemScreens.Find<Button>(f, "button1").PerformClick();
                return true;
            });
            string[] shown = null;
            var texts = Messages(() => Field<ToolStripButton>(frm, "toolStripButton13").PerformClick(), f =>
            {
                if (!(f is talvefen_doc.talvefen_客户档案维护_DEL)) return false;
                var list = Field<DataGridView>(f, "talvefenDataGridView_Enter1");
                var row = SystemScreens.Row(list, "dwmch", "东北商贸");
                shown = new[] { "客户账户名", "地址和电话", "银行账户" }.Select(h => Convert.ToString(row.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == h).Value)).ToArray();
                list.ClearSelection();
                SystemScreens.Row(list, "dwbh", "KH23").Selected = true;
                Field<ToolStripButton>(f, "toolStripButton13").PerformClick();
                Field<ToolStripButton>(f, "toolStripButton1").PerformClick();
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "KH23", "哈尔滨中山路1号", "6222001" }, shown);
            Assert.Contains("数据保存成功!", texts);
            Assert.Equal("1", Scalar("select beactive from 往来档案 where wlbm='KH23'"));
            frm.Close();
        }
        #endregion

        #region 系统菜单定义
        [Fact]
        public void The_system_menu_tree_is_saved_node_by_node_read_back_and_a_deleted_child_leaves_it()
        {
            var frm = new cyrino_qx.cyrino_menu_sys();
            frm.Show();
            var tree = Field<TreeView>(frm, "treeView1");
            Field<ToolStripMenuItem>(frm, "添加新根项ToolStripMenuItem").PerformClick();
            tree.SelectedNode.Text = "基础资料";
            Field<ToolStripMenuItem>(frm, "添加项目ToolStripMenuItem").PerformClick();
            tree.SelectedNode.Text = "商品资料";
            // a second child moved up before the first, and down again
            tree.SelectedNode = tree.Nodes[0];
            Field<ToolStripMenuItem>(frm, "添加项目ToolStripMenuItem").PerformClick();
            tree.SelectedNode.Text = "客户档案";
            Field<ToolStripMenuItem>(frm, "上移ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "客户档案", "商品资料" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Field<ToolStripMenuItem>(frm, "下移ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "商品资料", "客户档案" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // the unsaved tree exported to a template and imported again (Mono's file dialogs take the name in their box)
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cyrino-menu-" + Guid.NewGuid().ToString("N") + ".tmu");
            Func<Form, bool> pick = f =>
            {
                var box = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (box == null) return false;
                box.Text = file;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                return true;
            };
            Messages(() => Field<ToolStripMenuItem>(frm, "导出ToolStripMenuItem").PerformClick(), pick);
            Messages(() => Field<ToolStripMenuItem>(frm, "导入ToolStripMenuItem").PerformClick(), pick);
            System.IO.File.Delete(file);
            Assert.Equal(new[] { "基础资料" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "商品资料", "客户档案" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Contains("操作成功！", Messages(() => Field<ToolStripMenuItem>(frm, "保存ToolStripMenuItem").PerformClick()));
            Assert.NotEqual("*", tree.Nodes[0].Name);
            frm.Close();

            Assert.Equal(tree.Nodes[0].Name, Scalar("select NXY_UID_UP from NXY_JXCVIEW_MENU_ALL where NXY_NAME='商品资料' and NXY_User='0'"));
            var again = new cyrino_qx.cyrino_menu_sys();
            again.Show();
            var read = Field<TreeView>(again, "treeView1");
            Assert.Equal("基础资料", read.Nodes[0].Text);
            Assert.Equal("商品资料", read.Nodes[0].Nodes[0].Text);
            // a deleted child node leaves the tree at once, and the store (through the system menu's view) on saving
            read.SelectedNode = read.Nodes[0].Nodes[0];
            Field<ToolStripMenuItem>(again, "删除此项ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "客户档案" }, read.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Contains("操作成功！", Messages(() => Field<ToolStripMenuItem>(again, "保存ToolStripMenuItem").PerformClick()));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from T_talvefen_tree where _name='商品资料'")));
            again.Close();
            Scalar("delete from T_talvefen_tree");
        }

        [Fact]
        public void A_user_menu_needs_a_role_name_and_saves_it_with_the_users_nodes()
        {
            Scalar("insert into _NXYERP_JXC_USER(NXY_User,NXY_USER_NAME) values ('U1','张三')");
            var frm = new cyrino_qx.cyrino_menu_sys("U1", "张三", false);
            frm.Show();
            var name = Field<TextBox>(frm, "textBox1");
            Field<ToolStripMenuItem>(frm, "添加新根项ToolStripMenuItem").PerformClick();
            Field<TreeView>(frm, "treeView1").SelectedNode.Text = "采购";
            name.Text = "";
            Assert.Contains("角色/用户 名称不能为空！若无名称请和操作员保持一致！", Messages(() => Field<ToolStripMenuItem>(frm, "保存ToolStripMenuItem").PerformClick()));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from NXY_JXCVIEW_MENU_USER where NXY_User='U1'")));

            name.Text = "采购员";
            name.Modified = true;
            Assert.Contains("操作成功！", Messages(() => Field<ToolStripMenuItem>(frm, "保存ToolStripMenuItem").PerformClick()));
            Assert.Equal("采购", Scalar("select NXY_NAME from NXY_JXCVIEW_MENU_USER where NXY_User='U1' and NXY_UID_UP='0'"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from NXY_JXCVIEW_MENU_ALL where NXY_User='U1'")));
            Assert.Equal("采购员", Scalar("select NXY_USER_NAME from _NXYERP_JXC_USER where NXY_User='U1'"));
            frm.Close();
        }
        #endregion

        #region 日历
        [Fact]
        public void A_calendar_item_added_and_saved_is_read_back()
        {
            var cal = SystemScreens.Open(new telrozo.talvefen_Calendar.nxy_Calendar { Text = "日历" }, "6002");
            var grid = Field<DataGridView>(cal, "dataGridView1");
            Field<ToolStripButton>(cal, "toolStripButton1").PerformClick();
            grid.EditingControl.Text = "盘点仓库";
            grid.EndEdit();
            Assert.Empty(Messages(() => Field<ToolStripButton>(cal, "toolStripButton3").PerformClick()));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from TXL_Calendar where _Text='盘点仓库' and _user='admin'")));
            cal.Close();

            var again = SystemScreens.Open(new telrozo.talvefen_Calendar.nxy_Calendar { Text = "日历" }, "6002");
            var list = Field<DataGridView>(again, "dataGridView1");
            Assert.Contains("盘点仓库", list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)));
            again.Close();
        }

        [Fact]
        public void A_locked_calendar_item_is_not_deleted_and_an_unlocked_one_is_deleted_on_save()
        {
            Scalar("insert into TXL_Calendar(_id,_StartTime,_EndTime,_spanTime,_user,_Text,_is_lock) values ('" + Guid.NewGuid() + "',getdate(),getdate(),getdate(),'admin','周会',1)");
            var cal = SystemScreens.Open(new telrozo.talvefen_Calendar.nxy_Calendar { Text = "日历" }, "6002");
            var grid = Field<DataGridView>(cal, "dataGridView1");
            grid.CurrentCell = SystemScreens.Row(grid, "nr", "周会").Cells["nr"];
            Assert.True(grid.CurrentRow.ReadOnly);
            Assert.Contains("日程已锁定，不能删除！", Messages(() => Field<ToolStripButton>(cal, "toolStripButton2").PerformClick()));
            cal.Close();

            Scalar("update TXL_Calendar set _is_lock=0 where _Text='周会'");
            cal = SystemScreens.Open(new telrozo.talvefen_Calendar.nxy_Calendar { Text = "日历" }, "6002");
            grid = Field<DataGridView>(cal, "dataGridView1");
            grid.CurrentCell = SystemScreens.Row(grid, "nr", "周会").Cells["nr"];
            Messages(() => Field<ToolStripButton>(cal, "toolStripButton2").PerformClick());
            Assert.Empty(Messages(() => Field<ToolStripButton>(cal, "toolStripButton3").PerformClick()));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from TXL_Calendar where _Text='周会'")));
            cal.Close();
        }
        #endregion
    }
}
