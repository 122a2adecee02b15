using System.Data;
using System.Linq;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The program's own data helpers against the SQL Server stand-in: reads with and without parameters, an
    /// updatable table, voucher numbering.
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
        public void Voucher_numbers_come_from_the_numbering_procedure_in_sequence()
        {
            var dll = new nxybcce.nxydll();
            string first = dll.Get_Djbh_New("CGD");
            string second = dll.Get_Djbh_New("CGD");

            Assert.StartsWith("CGD", first);
            Assert.Equal(long.Parse(first.Substring(3)) + 1, long.Parse(second.Substring(3)));
        }
    }
}
