/*
 * A WinForms check box that holds several string and enum settings for layouts and reports, and
 * keeps its checked state in two-way step with a bound value. Writing BindText with CheckedValue
 * or UnCheckedValue ticks or clears the box. Ticking or clearing it, by user or by code, writes
 * the matching value back through OnCheckedChanged. is3d and talvefen_Value give boolean and
 * integer views of the same Checked state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using cyrino;

namespace cyrino.talvefenControls
{
    class talvefenCheckBox : CheckBox
    {
        private string talvefen_text     = "";
        private bool Isxs           = true;
        private bool is_xz          = false;
        
        private talvefen_Dj_Menu_Gl Hsmc = talvefen_Dj_Menu_Gl.None;
        private string Bdslr        = "";
        private string Bz           = "";
        private string zdMC         = "";
        private string type = "CHECK";

        private string __talvefen_cs = "";
        private string __talvefen_cs2 = "";

        private int talvefen_value;
        private object m_BindText;
        /// <summary>
        /// The defaults are boxed ints and are matched with Equals, so a bound long 1 or string "1"
        /// matches neither of them.
        /// </summary>
        private object m_CheckedValue   = 1;
        private object m_UnCheckedValue = 0;

        public talvefenCheckBox()
            : base()
        {
            this.TextAlign = ContentAlignment.MiddleRight;
            this.AutoSize = true;
        }
        public string Talvefen_Text
        {
            get { return this.talvefen_text; }
            set { this.talvefen_text = value; }
        }
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Keeps Talvefen_Text in step with the shown caption. Setting Talvefen_Text alone
                // does not change the caption.
                this.talvefen_text = value;
                base.Text = value;
            }
        }
        /// <summary>
        /// 报表是否显示
        /// </summary>
        public bool isxs
        {
            get { return this.Isxs; }
            set { this.Isxs = value; }
        }
        /// <summary>
        /// CAD选择状态
        /// </summary>
        public bool Is_Xz
        {
            get { return this.is_xz; }
            set { this.is_xz = value; }
        }
        /// <summary>
        /// Writing this sets base.Checked, so it also runs OnCheckedChanged and updates BindText.
        /// </summary>
        public bool is3d
        {
            get { return base.Checked; }
            set { base.Checked = value; }
        }
        /// <summary>
        /// 核算名称
        /// </summary>
        public talvefen_Dj_Menu_Gl hsmc
        {
            get { return this.Hsmc; }
            set { this.Hsmc = value; }
        }
        /// <summary>
        /// 插入控件的名字
        /// </summary>
        public string bdslr
        {
            get { return this.Bdslr; }
            set { this.Bdslr = value; }
        }
        /// <summary>
        /// XY根据字段条件缀加本SQL句式
        /// </summary>
        public string bz
        {
            get { return this.Bz; }
            set { this.Bz = value; }
        }
        /// <summary>
        /// XY记录绑定显示字段
        /// </summary>
        public string zdmc
        {
            get { return this.zdMC; }
            set { this.zdMC = value; }
        }
        /// <summary>
        /// 给系统通用菜单作批量调用使用
        /// </summary>
        public string Type
        {
            // The field is set only at its declaration, so this always returns "CHECK".
            get { return this.type; }
        }
        /// <summary>布局保存的控件类型(ccontrol)</summary>
        public string lx { get { return talvefenConvert_.nxycheckbox; } }
        /// <summary>是否可由用户勾选</summary>
        public bool canedit { get { return AutoCheck; } }
        /// <summary>复选框总有值, 不会为空</summary>
        public bool isKong { get { return true; } }
        public string _talvefen_cs
        {
            get { return this.__talvefen_cs; }
            set { this.__talvefen_cs = value; }
        }
        public string _talvefen_cs2
        {
            get { return this.__talvefen_cs2; }
            set { this.__talvefen_cs2 = value; }
        }
        public int talvefen_Value
        {
            // Convert.ToInt32 on a bool gives 1 or 0. Setting any nonzero number, such as 5,
            // checks the box, after which the getter returns 1.
            get { return Convert.ToInt32(Checked); }
            set {
                  Checked = Convert.ToBoolean( value );
                  talvefen_value = value; 
                }
        }
        /// <summary>
        /// 带复选
        /// 绑定选择值
        /// </summary>
        public object BindText
        {
            get { return this.m_BindText; }
            set
            {

                // The value is stored even when it matches neither CheckedValue nor
                // UnCheckedValue; Checked then stays as it was.
                this.m_BindText = value;
                if (value != null)
                {

                    //设置为选中
                    if (this.m_BindText.Equals(this.CheckedValue))
                    {
                        // Changing Checked runs OnCheckedChanged, which writes CheckedValue back
                        // into BindText. The box is already checked by then, so that nested call
                        // changes nothing and the recursion stops.
                        if (!this.Checked)
                        {
                            this.Checked = true;
                        }
                    }

                    //设置为未选中
                    if (this.m_BindText.Equals(this.UnCheckedValue))
                    {
                        if (this.Checked)
                        {
                            this.Checked = false;
                        }
                    }

                }
                else
                {
                    // With null, the box is cleared. If it was checked, OnCheckedChanged first
                    // stores UnCheckedValue. The next line then overwrites the stored value with
                    // the int 0, whatever UnCheckedValue holds.
                    this.Checked = false;
                    this.m_BindText = 0;

                }
            }
        }
        /// <summary>
        /// 选中值
        /// </summary>
        public object CheckedValue
        {
            get { return this.m_CheckedValue; }
            set { this.m_CheckedValue = value; }
        }

        /// <summary>
        /// 未选中值
        /// </summary>
        public object UnCheckedValue
        {
            get
            {
                return this.m_UnCheckedValue;
            }
            set
            {
                this.m_UnCheckedValue = value;
            }
        }

        #region 处理双向绑定值

        protected override void OnCheckedChanged(EventArgs e)
        {
            // The base call raises CheckedChanged before BindText is updated, so handlers of that
            // event still read the previous bound value.
            base.OnCheckedChanged(e);
            if (this.Checked)
            {
                this.BindText = this.CheckedValue;
            }
            if (!this.Checked)
            {
                this.BindText = this.UnCheckedValue;
            }
        }

        #endregion

    }
}
