using System.Data;

namespace cyrino.cyrino_project
{
    /// <summary>
    /// 客户选择：同一客户编号有多行时由工程明细(cyrinoPro1)打开，确定后读 _Xm_Bh、_Xm_Name。
    /// </summary>
    internal class cyrino_Pro_xm : talvefen_bom.bom_sp_select
    {
        public cyrino_Pro_xm(DataTable _tab)
        {
            this._Tab = _tab;
            this.Text = "选择客户";
        }

        public string _Xm_Bh
        {
            get { return _talvefenRow == null ? "" : _talvefenRow["xm_bh"].ToString(); }
        }

        public string _Xm_Name
        {
            get { return _talvefenRow == null ? "" : _talvefenRow["xm_name"].ToString(); }
        }
    }
}
