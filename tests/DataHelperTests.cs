using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The program's own data helpers against the SQL Server stand-in: reads with and without parameters, an
    /// updatable table, character values compared with numbers, empty cells and NOT NULL, writes through a view,
    /// voucher numbering.
    /// </summary>
    [Collection(SqlServerFixture.Collection)]
    public class DataHelperTests
    {
        private readonly SqlServerFixture db;

        public DataHelperTests(SqlServerFixture db)
        {
            this.db = db;
            talvefen_System_Publice.talvefen_strconn = db.ConnectionString;
        }

        [Fact]
        public void Reads_with_and_without_parameters_and_record_checks()
        {
            var dll = new nxybcce.nxydll();
            DataTable all = dll.nxytable("select gl, stor_bh from s_Where_Xt order by gl");
            DataTable one = dll.nxytable("select stor_bh from s_Where_Xt where gl=@gl", new cyrino_SqlParameter("@gl", "_Title")._SqlParameter());

            Assert.Contains(all.Rows.Cast<DataRow>(), r => (string)r["gl"] == "_Title");
            Assert.Equal("进销存管理系统", one.Rows[0][0]);
            // nxyjls answers whether the record set is empty
            Assert.False(dll.nxyjls("select * from s_Where_Xt where gl='_Title'"));
            Assert.True(dll.nxyjls("select * from s_Where_Xt where gl=@gl", new cyrino_SqlParameter("@gl", "没有")._SqlParameter()));
        }

        [Fact]
        public void An_updatable_table_inserts_updates_and_deletes_through_the_command_builder()
        {
            var up = new nxybcce.nxybcce_UpDb();
            DataTable t = up.nxytable_UP("select gl, stor_bh from s_Where_Xt");
            t.Rows.Add("_Test_Key", "一");
            Assert.Equal("ok", up.nxyDbUpdate());

            t.Rows.Cast<DataRow>().Single(r => (string)r["gl"] == "_Test_Key")["stor_bh"] = "二";
            Assert.Equal("ok", up.nxyDbUpdate());
            var dll = new nxybcce.nxydll();
            Assert.Equal("二", dll.nxytable("select stor_bh from s_Where_Xt where gl='_Test_Key'").Rows[0][0]);

            t.Rows.Cast<DataRow>().Single(r => (string)r["gl"] == "_Test_Key").Delete();
            Assert.Equal("ok", up.nxyDbUpdate());
            Assert.True(dll.nxyjls("select * from s_Where_Xt where gl='_Test_Key'"));

            // a duplicate key comes back as the server's message, not as an exception
            t.Rows.Add("_Title", "x");
            Assert.NotEqual("ok", up.nxyDbUpdate());
        }

        [Fact]
        public void A_row_saved_with_empty_cells_is_deleted_in_the_same_window_and_an_empty_key_is_refused()
        {
            var up = new nxybcce.nxybcce_UpDb();
            BindingSource bs = up.nxytable_UP_BindingSource("select * from nxy_del_fa order by bh");
            var row = (DataRowView)bs.AddNew();
            row["bh"] = "DS90";
            row.EndEdit();
            Assert.Equal("ok", up.nxyDbUpdate_BindingSource());
            var dll = new nxybcce.nxydll();
            Assert.False(dll.nxyjls("select * from nxy_del_fa where bh='DS90' and sql_hz is null"));
            // the delete compares each empty cell as ((@p = 1 AND col IS NULL) OR (col = @p))
            row.Delete();
            Assert.Equal("ok", up.nxyDbUpdate_BindingSource());
            Assert.True(dll.nxyjls("select * from nxy_del_fa where bh='DS90'"));

            row = (DataRowView)bs.AddNew();
            row["mc"] = "没有编号";
            row.EndEdit();
            Assert.Contains("不能将值 NULL 插入列 'bh'", up.nxyDbUpdate_BindingSource());
        }

        [Fact]
        public void Writes_through_a_view_over_one_table_reach_the_rows_it_shows()
        {
            var dll = new nxybcce.nxydll();
            var p = new cyrino_SqlParameter("@NXY_UID", "V90");
            var said = new List<string>();
            SystemScreens.Answer(() =>
            {
                said.Add(dll.nxyinstr("insert into NXY_JXCVIEW_MENU_USER (NXY_User, NXY_UID, NXY_NAME) values ('U90', @NXY_UID, '视图节点')", p._SqlParameter()));
                said.Add(dll.nxyinstr("update NXY_JXCVIEW_MENU_USER set NXY_NAME = NXY_NAME + '二' where NXY_UID=@NXY_UID", p._SqlParameter()));
                // the menu definition deletes a node through the view of its mode: the system menu's view does not show it
                said.Add(dll.nxyinstr("delete from [NXY_JXCVIEW_MENU_ALL] where [NXY_UID]=@NXY_UID", p._SqlParameter()));
            });
            Assert.Equal(new[] { "ok", "ok", "数据后台处理异常" }, said);
            Assert.Equal("视图节点二", dll.nxytable("select _name from T_talvefen_tree where _id='V90'").Rows[0][0]);
            Assert.Equal("ok", dll.nxyinstr("delete from [NXY_JXCVIEW_MENU_USER] where [NXY_UID]=@NXY_UID", p._SqlParameter()));
            Assert.True(dll.nxyjls("select * from T_talvefen_tree where _id='V90'"));
        }

        [Fact]
        public void Voucher_numbers_come_from_the_numbering_procedure_in_sequence()
        {
            var dll = new nxybcce.nxydll();
            string first = dll.Get_Djbh_New("CGD");
            string second = dll.Get_Djbh_New("CGD");

            Assert.StartsWith("CGD", first);
            Assert.Equal(long.Parse(first.Substring(3)) + 1, long.Parse(second.Substring(3)));
        }

        [Fact]
        public void A_character_value_compared_with_a_number_is_compared_as_a_number()
        {
            var dll = new nxybcce.nxydll();
            var p = new cyrino_SqlParameter("@bh", "0815");
            p._Add("@mc", "比较供应商");
            Assert.Equal("ok", dll.nxyinstr("insert into 往来档案 (wlbm, wldwmc) values (@bh, @mc)", p._SqlParameter()));

            // the voucher header's partner lookup: the view's dw_zt is the character '0'
            DataTable found = dll.nxytable("select * from nx_jxc_dw_zd where dw_zt=0 and ((dw_mc=@xgsp  or dw_bh=@xgsp))", new cyrino_SqlParameter("@xgsp", "0815")._SqlParameter());
            Assert.Single(found.Rows);
            // a character column against an int parameter, and IN with numbers
            Assert.Single(dll.nxytable("select wlbm from 往来档案 where wlbm=@n", new cyrino_SqlParameter("@n", 815)._SqlParameter()).Rows);
            Assert.Single(dll.nxytable("select dw_bh from nx_jxc_dw_zd where dw_zt in (0, 2) and dw_bh='0815'").Rows);
        }
    }
}
