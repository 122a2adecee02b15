/*
 * Wraps a cyrino_Form_main for PropertyBase, and its getters and setters go straight to the form's
 * own members. Besides the fields it shares with cyrino_Form_data1, it carries two form IDs. One
 * is for the form opened to view, edit or delete a record, and the other is for inserting one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Exposes a cyrino_Form_main; width and height are shown read-only, while colour, name and
    /// the two called-form IDs are editable.
    /// </summary>
    class cyrino_Form_main1 : PropertyBase
    {
        /// <summary>
        /// Null after the parameterless constructor, so in that case any property access throws.
        /// </summary>
        cyrino_Form_main _Control;
        public cyrino_Form_main1()
        {
            
        }
        public cyrino_Form_main1(cyrino_Form_main control)
        {
            _Control = control;
        }
        [MyControlAttibute("窗体宽度", "窗体默认宽度", "", "外观")]
        public Int32 Width { get { return _Control.Width; }}
        [MyControlAttibute("窗体高度", "窗体默认高度", "", "外观")]
        public Int32 Height { get { return _Control.Height; }}
        [MyControlAttibute("窗体背景颜色", "获取或者设置窗体背景颜色", "", "外观")]
        public Color _BackColor { get { return _Control.BackColor; } set { _Control.BackColor = value; } }

        [MyControlAttibute("窗体编号", "窗体编号", "", "类型")]
        public string _Setup_djlx { get { return _Control._Setup_djlx; } }

        [MyControlAttibute("窗体名称", "窗体名称", "", "数据")]
        public string _Setup_djname { get { return _Control._Setup_djname; } set { _Control._Setup_djname = value; } }

        /// <summary>
        /// Named _Setup_ismx but returns _is_Main, the same flag that cyrino_Form_data1 exposes as
        /// _Setup_isMain.
        /// </summary>
        [MyControlAttibute("是否主窗体", "是否主窗体", "", "类型")]
        public bool _Setup_ismx { get { return _Control._is_Main; } }

        /// <summary>
        /// Both IDs are free text, and nothing here checks that a form with that number exists.
        /// </summary>
        [MyControlAttibute("数据_删改查", "设置用于显示,修改,删除数据时调用的窗体编号", "", "数据")]
        public string _Edit_form_id { get { return _Control._Edit_Form_ID; } set { _Control._Edit_Form_ID = value; } }
        [MyControlAttibute("数据_新增", "设置用于插入数据时调用的窗体编号", "", "数据")]
        public string _Insert_form_id { get { return _Control._Insert_Form_ID; } set { _Control._Insert_Form_ID = value; } }
    }
}
