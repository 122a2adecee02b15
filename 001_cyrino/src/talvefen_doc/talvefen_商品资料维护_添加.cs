using System;
using System.Data;
using System.Windows.Forms;
using static cyrino.nxybcce;

namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 新增商品(spkfk，并收入商品库 bcce_d_spk)。保存成功后 DialogResult 为 OK，商品资料维护据此刷新。
    /// </summary>
    internal class talvefen_商品资料维护_添加 : talvefen_资料录入
    {
        public talvefen_商品资料维护_添加()
            : base("新增商品", new string[,] {
                { "spbh", "货品代码" }, { "spmch", "产品名称" }, { "shpgg", "产品规格" }, { "dw", "单位" },
                { "sptm", "货品条码" }, { "shengccj", "厂家" }, { "shpchd", "产地" }, { "splx", "销售类型" },
                { "splx1", "商品分类" }, { "hshjj", "含税进价" }, { "lshj", "销售价格" }, { "beizhu", "备注" } }, "splx", "splx1")
        {
            this.Load += new EventHandler(talvefen_商品资料维护_添加_Load);
        }

        private void talvefen_商品资料维护_添加_Load(object sender, EventArgs e)
        {
            try
            {
                // 销售类型取商品类型设置，商品分类取商品分类，都只列启用的
                foreach (DataRow dr in nxytab.nxytable("select splx from talvefen_splx where beactive='是' order by lxbh").Rows)
                    ((ComboBox)this["splx"]).Items.Add(dr[0]);
                foreach (DataRow dr in nxytab.nxytable("select flmc from talvefen_spfl where beactive='是' order by flbh").Rows)
                    ((ComboBox)this["splx1"]).Items.Add(dr[0]);
            }
            catch (Exception NX_err) { __talvefenPublice.talvefenMessageBoxShow_Error(NX_err); }
        }

        protected override void _Save()
        {
            string _spmch = this["spmch"].Text.Trim();
            if (_spmch.Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请填写产品名称！");
                return;
            }
            // 货品代码为空时，与列表的自动编码一样由销售类型和名称的首字母生成
            if (this["spbh"].Text.Trim().Length == 0)
                this["spbh"].Text = talvefen_ChineseCap_第一个大写字母.talvefen_Get_Chinese_one(this["splx"].Text.Trim() + _spmch);
            cyrino_SqlParameter _cs = new cyrino_SqlParameter("spbh", this["spbh"].Text.Trim());
            if (!nxytab.nxyjls("select spid from spkfk where spbh=@spbh", _cs._SqlParameter()))
            {
                __talvefenPublice.talvefenMessageBoxShow("货品代码已存在：" + this["spbh"].Text.Trim());
                return;
            }
            _cs._Add("spid", Guid.NewGuid().ToString("N"));
            _cs._Add("zjm", talvefen_ChineseCap_第一个大写字母.talvefen_Get_Chinese_one(_spmch));
            if (_Insert("spkfk", _cs, "spid,zjm,beactive", "@spid,@zjm,'是'"))
            {
                // 商品库(修改信息、共用商品)以 spid 为 id 收录同一商品
                nxytab.nxyinstr("insert into bcce_d_spk(id,bm,mc,tm,gg,dw,cd) values (@spid,@spbh,@spmch,@sptm,@shpgg,@dw,@shpchd)", _cs._SqlParameter());
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
