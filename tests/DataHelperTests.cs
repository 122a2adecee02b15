using System.Linq;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The parameter list every data helper of the program passes to SQL Server.
    /// </summary>
    public class DataHelperTests
    {
        [Fact]
        public void SqlParameter_a_name_given_twice_keeps_the_last_value_and_removing_is_safe()
        {
            var p = new cyrino_SqlParameter();
            p._Add("@djbh", "CG0001");
            p._Add("@djbh", "CG0002");
            p._Add("@user", "admin");
            p._Remove("@user");
            p._Remove("@user");

            var list = p._SqlParameter();

            Assert.Single(list);
            Assert.Equal("@djbh", list[0].ParameterName);
            Assert.Equal("CG0002", list[0].Value);
        }
    }
}
