using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// 单据设计用的文本标签: 显示标题或绑定字段(zdmc)的值, 其设置随单据布局保存.
    /// </summary>
    internal class talvefenLabel : Label, talvefenControlsBase
    {
        public talvefenLabel()
        {
            Talvefen_Text = "";
            hsmc = talvefen_Run.None;
            bdslr = "";
            bz = "";
            zdmc = "";
            isxs = true;
            _talvefen_cs = "";
            _talvefen_cs2 = "";
        }

        #region 设置
        /// <summary>标题</summary>
        public string Talvefen_Text { get; set; }

        /// <summary>
        /// 获取或设置控件边框显示效果，true为三维，false为无边框
        /// </summary>
        public bool is3d
        {
            get { return BorderStyle != BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.Fixed3D : BorderStyle.None; }
        }

        /// <summary>取值函数</summary>
        public talvefen_Run hsmc { get; set; }
        public string bdslr { get; set; }
        public bool isxs { get; set; }
        public string bz { get; set; }
        /// <summary>绑定的字段名称</summary>
        public string zdmc { get; set; }
        public string _talvefen_cs { get; set; }
        public string _talvefen_cs2 { get; set; }

        /// <summary>属性窗口显示的控件类型</summary>
        public string Type
        {
            get { return "文本标签"; }
        }

        /// <summary>布局保存的控件类型(ccontrol)</summary>
        public string lx
        {
            get { return talvefenConvert_.nxylabel; }
        }
        #endregion

        // 标签不录入数据: 按可编辑、可空、无掩码保存(与 nxyjd_Controls_info 写入的固定值相同).
        object talvefenControlsBase.hsmc { get { return hsmc; } }
        object talvefenControlsBase.TextAlign { get { return TextAlign; } }
        bool talvefenControlsBase.canedit { get { return true; } }
        bool talvefenControlsBase.isKong { get { return true; } }
        talvefen_MaskTypes talvefenControlsBase.talvefen_MaskType { get { return talvefen_MaskTypes.None; } }
    }
}
