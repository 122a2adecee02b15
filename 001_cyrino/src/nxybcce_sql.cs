/*
 * Declares the empty class nxybcce_sql, which has only a parameterless constructor.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace cyrino
{
    #region 会计科目成本归集修改sql语句
    class nxybcce_sql
    {
        public nxybcce_sql() { }
    }
    #endregion
}
