using System;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 新建录入方案：输入编号和名称，在 jxc_xt_tcdz_qx_head 加一个主窗口（单据类型=大类=ID=编号），编号不能重复
    /// </summary>
    internal partial class cyrino_Form_new : Form
    {
        nxybcce.nxydll nxytab = new nxybcce.nxydll();
        /// <summary>所属方案（主窗口为其本身的编号）</summary>
        protected string _talvefen_fa = "";

        public cyrino_Form_new()
        {
            InitializeComponent();
        }

        protected string _talvefen_bh
        {
            get { return textBox_bh.Text.Trim(); }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            if (_talvefen_bh == "" || textBox_mc.Text.Trim() == "")
            {
                __talvefenPublice.talvefenMessageBoxShow("请输入编号和名称！");
                return;
            }
            try
            {
                cyrino_SqlParameter cs = new cyrino_SqlParameter("@bh", _talvefen_bh);
                if (!nxytab.nxyjls("select 单据类型 from jxc_xt_tcdz_qx_head where 单据类型=@bh", cs._SqlParameter()))
                {
                    __talvefenPublice.talvefenMessageBoxShow("编号【" + _talvefen_bh + "】已存在！");
                    return;
                }
                cs._Add("@id", _talvefen_fa == "" ? _talvefen_bh : _talvefen_fa);
                cs._Add("@mc", textBox_mc.Text.Trim());
                if (nxytab.nxyinstr("insert into jxc_xt_tcdz_qx_head (单据类型, 大类, ID, 大类名称, 修改窗体ID, 新增窗体ID, 删除窗体ID, 增减类型, 关键词字段, app_BackColor, 是否明细, app_w, app_h) values (@bh, @bh, @id, @mc, '', '', '', '', '', '', 0, 800, 600)", cs._SqlParameter()) == "ok")
                    DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
    }
}
