using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// 单据设计控件(talvefenButton, talvefenTextBox, talvefenLabel, talvefenLabel_Sum)的共同属性,
    /// nxyjd_Controls_info 由此读取要保存的布局. hsmc 与 TextAlign 在各控件中类型不同, 这里按 object 读取, 保存其名称.
    /// </summary>
    interface talvefenControlsBase
    {
        #region 位置与外观
        Point Location { get; }
        int Width { get; }
        int Height { get; }
        int TabIndex { get; }
        AnchorStyles Anchor { get; }
        Font Font { get; }
        Color ForeColor { get; }
        Color BackColor { get; }
        bool is3d { get; }
        object TextAlign { get; }
        #endregion

        #region 数据
        string Text { get; }
        string Talvefen_Text { get; }
        bool canedit { get; }
        object hsmc { get; }
        string bdslr { get; }
        bool isxs { get; }
        string bz { get; }
        talvefen_MaskTypes talvefen_MaskType { get; }
        string zdmc { get; }
        bool isKong { get; }
        #endregion
    }
}
