using System;
using System.Windows.Forms;

namespace cyrino.cyrino_project
{
    /// <summary>
    /// 新建工程：写 cyrino_kc_pro_jl 一行，并写工程的第一行明细(cyrino_crkd_xq，客户、商品待填)，
    /// 这样打开工程(cyrino_open_pro)后明细页(cyrinoPro1)能找到该单号。
    /// </summary>
    internal class cyrino_create_pro : talvefen_doc.talvefen_资料录入
    {
        public cyrino_create_pro()
            : base("新建工程", new string[,] { { "pro_bh", "工程编号" }, { "pro_name", "工程名称" }, { "rq", "日期" }, { "bz", "备注" } })
        {
            this["rq"].Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        protected override void _Save()
        {
            if (this["pro_bh"].Text.Trim().Length == 0 || this["pro_name"].Text.Trim().Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请填写工程编号和工程名称！");
                return;
            }
            cyrino_SqlParameter _cs = new cyrino_SqlParameter("pro_bh", this["pro_bh"].Text.Trim());
            if (!nxytab.nxyjls("select djbh from cyrino_kc_pro_jl where pro_bh=@pro_bh", _cs._SqlParameter()))
            {
                __talvefenPublice.talvefenMessageBoxShow("工程编号已存在：" + this["pro_bh"].Text.Trim());
                return;
            }
            string _djbh = "GC" + DateTime.Now.ToString("yyyyMMddHHmmss");
            _cs._Add("djbh", _djbh);
            if (!_Insert("cyrino_kc_pro_jl", _cs, "djbh,zt", "@djbh,0")) return;
            _cs.Clear();
            _cs._Add("djbh", _djbh);
            _cs._Add("rq", this["rq"].Text.Trim());
            _cs._Add("jbr", talvefen_System_Publice.talvefen_UserName);
            _cs._Add("cyrino_id", Guid.NewGuid());
            if (nxytab.nxyinstr("insert into cyrino_crkd_xq(djbh,xm_bh,spid,pc,d_2,rq,jbr,y_1,dj_sort,xq_shl,cyrino_id) values (@djbh,'','','','',@rq,@jbr,0,1,0,@cyrino_id)", _cs._SqlParameter()) == "ok")
            {
                __talvefenPublice.talvefenMessageBoxShow("工程已建立，单号：" + _djbh);
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
