using System.Windows.Forms;

namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 新增往来单位(往来档案)。保存成功后 DialogResult 为 OK，客户档案维护据此刷新。
    /// </summary>
    internal class talvefen_客户档案维护_添加_ADD : talvefen_资料录入
    {
        public talvefen_客户档案维护_添加_ADD()
            : base("新增往来单位", new string[,] {
                { "wlbm", "往来编码" }, { "wldwmc", "往来单位名称" }, { "lianxr", "联系人" }, { "lianxdh", "联系电话" },
                { "yidh", "移动电话" }, { "chuanzh", "传真" }, { "youxiang", "邮箱" }, { "dizhi", "地址" },
                { "khyinh", "开户银行" }, { "khzh", "客户账号" }, { "shh", "纳税人识别号" }, { "beiz", "备注" } })
        {
        }

        protected override void _Save()
        {
            if (this["wlbm"].Text.Trim().Length == 0 || this["wldwmc"].Text.Trim().Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请填写往来编码和往来单位名称！");
                return;
            }
            cyrino_SqlParameter _cs = new cyrino_SqlParameter("wlbm", this["wlbm"].Text.Trim());
            if (!nxytab.nxyjls("select wlbm from 往来档案 where wlbm=@wlbm", _cs._SqlParameter()))
            {
                __talvefenPublice.talvefenMessageBoxShow("往来编码已存在：" + this["wlbm"].Text.Trim());
                return;
            }
            // 新单位未停用，列表只显示 disable='否' 的行
            if (_Insert("往来档案", _cs, "disable", "'否'"))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
