/*
 * Captures a Windows Forms control's layout, style and binding settings as a flat set of public
 * fields, with one constructor for each supported control type. Each constructor reads position,
 * size, anchor, font and colors from the control. It then fills the remaining fields either from
 * the control's own properties or with fixed values. The button, text box, label, Label_Sum, combo
 * box and check box overloads first call a private copy overload; the grid and tab overloads set
 * every field inline. Colors are stored as strings: a known color by its name, any other color
 * with a fixed prefix.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using cyrino.cyrino_Controls;

namespace cyrino.talvefenControls
{
    class nxyjd_Controls_info
    {
        public string djlx;
        /// <summary>
        /// Control type tag, stored through 控件类型. Most overloads pass the control's own lx, while
        /// the Label_Sum overload passes a literal instead. The two grid overloads and the
        /// TabControl overload never set it, so it stays null there.
        /// </summary>
        public string lx;
        /// <summary>
        /// x and y come from Location, which is relative to the parent container; k and g come from
        /// Width and Height.
        /// </summary>
        public int x;
        public int y;
        public int k;
        public int g;
        public string text;
        public bool is3d;
        public bool canedit;
        public string hsmc;
        public string bdslr;
        public bool isxs;
        public string bz;
        /// <summary>
        /// Holds the control's TabIndex in most overloads, but the TabControl overload also stores
        /// 0 here.
        /// </summary>
        public int jdxx;
        public string textType;
        /// <summary>
        /// Anchor flags as produced by ToString, for example "Top, Left".
        /// </summary>
        public string ancho;
        public System.Drawing.Font talvefen_F;
        /// <summary>
        /// A known color is stored by name, such as "Black". Any other color gets a prefix before
        /// Color.Name, which is a hex ARGB string. For example, Color.FromArgb(16, 32, 48) is
        /// stored as "Color [A=255, R=ff102030".
        /// </summary>
        public string ztys;
        public string bjys;
        public string talvefen_Align;
        public string zdmc;
        public bool isKong;
        public string Text;
        public string talvefen_id;
        public bool isexp;
        public string _Default;
        public string talvefen_cs;
        public string talvefen_cs2;
        /// <summary>
        /// Leaves every string null, every number 0, every bool false and the font null. The other
        /// overloads instead put "" in most string fields.
        /// </summary>
        public nxyjd_Controls_info()
        {
        }
        public nxyjd_Controls_info(talvefenButton b)
        {
            // The shared copy runs first so the fixed values below replace what it read. In the
            // other order, the button's own canedit, textType, TextAlign and isKong would be kept.
            对通用属性赋值(b);
            控件类型(b.lx);
            talvefen_id = b.Name;
            canedit = true;
            textType = "";
            talvefen_Align = "";
            isKong = true;
            isexp = false;
            _Default = "";

            talvefen_cs = b._talvefen_cs;
            talvefen_cs2 = b._talvefen_cs2;
        }
        /// <summary>
        /// The only overload that keeps canedit, textType, TextAlign and isKong exactly as the
        /// shared copy read them. It also adds the control's isexp and _Default.
        /// </summary>
        public nxyjd_Controls_info(talvefenTextBox b)
        {
            对通用属性赋值(b);
            控件类型(b.lx);
            talvefen_id = b.Name;
            isexp = b.isexp;
            _Default = b._Default;

            talvefen_cs = b._talvefen_cs;
            talvefen_cs2 = b._talvefen_cs2;
        }
        /// <summary>
        /// Keeps the label's TextAlign from the shared copy, while canedit, textType and isKong are
        /// forced to fixed values.
        /// </summary>
        public nxyjd_Controls_info(talvefenLabel b)
        {
            对通用属性赋值(b);
            控件类型(b.lx);
            talvefen_id= b.Name;
            canedit = true;
            textType = "";
            isKong = true;
            isexp = false;
            _Default = "";

            talvefen_cs = b._talvefen_cs;
            talvefen_cs2 = b._talvefen_cs2;

        }
        public nxyjd_Controls_info(talvefenLabel_Sum b)
        {
            对通用属性赋值(b);
            // A literal type tag is used here instead of a value read from the control.
            控件类型("Label_Sum");
            talvefen_id = b.Name;
            canedit = true;
            textType = "";
            isKong = true;
            isexp = false;
            _Default = "";

            talvefen_cs = b._talvefen_cs;
            talvefen_cs2 = b._talvefen_cs2;
        }
        public nxyjd_Controls_info(talvefenComboBox b)
        {
            // Overload resolution picks the combo-box copy, which stores DropDownStyle in textType
            // and always sets talvefen_Align to "". The control's isKong is kept because this
            // constructor does not override it.
            对通用属性赋值(b);
            控件类型(b.lx);
            talvefen_id = b.Name;
            canedit = true;
            isexp = false;
            _Default = "";
            talvefen_cs = b._talvefen_cs;
            talvefen_cs2 = b._talvefen_cs2;
        }
        public nxyjd_Controls_info(talvefenCheckBox b)
        {
            // Uses the check-box copy, so textType is always "" while TextAlign is kept. isKong is
            // then forced to true.
            对通用属性赋值(b);
            控件类型(b.lx);
            talvefen_id = b.Name;
            canedit = true;
            isKong = true;
            isexp = false;
            _Default = "";
            talvefen_cs = b._talvefen_cs;
            talvefen_cs2 = b._talvefen_cs2;
        }

        /// <summary>
        /// This grid is not a talvefenControlsBase, so every field is set here. Tab order is saved
        /// as 0.
        /// </summary>
        public nxyjd_Controls_info(talvefenDataGridview_New b)
        {
            x = b.Location.X;
            y = b.Location.Y;
            k = b.Width;
            g = b.Height;
            text = b.Talvefen_Text;

            is3d = true;
            
            canedit = true;
            hsmc = "";
            bdslr = "";
            isxs = true;
            bz = "";
            jdxx = 0;
            textType = "";
            ancho = b.Anchor.ToString();
            talvefen_F = b.Font;

            // Both colors come from the inner grid talvefenDataGridView_Enter1_1: the row default
            // fore color and the grid's background color. The outer control's own ForeColor and
            // BackColor are not read.
            if (b.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle.ForeColor.IsKnownColor)
            { ztys = b.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle.ForeColor.Name; }
            else
            { ztys = "Color [A=255, R=" + b.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle.ForeColor.Name; }

            if (b.talvefenDataGridView_Enter1_1.BackgroundColor.IsKnownColor)
            { bjys = b.talvefenDataGridView_Enter1_1.BackgroundColor.Name; }
            else
            { bjys = "Color [A=255, R=" + b.talvefenDataGridView_Enter1_1.BackgroundColor.Name; }


            talvefen_Align = "";
            zdmc = "";
            isKong = true;
            Text = "";
            talvefen_id = "talvefenDataGridView_New";

            isexp = false;
            _Default = "";

            talvefen_cs = "";
            talvefen_cs2 = "";
        }

        /// <summary>
        /// A tab control has no style or binding fields to read. Text is empty, and both colors are
        /// fixed strings in the same prefixed form used for colors that are not known colors.
        /// </summary>
        public nxyjd_Controls_info(TabControl b)
        {
            x = b.Location.X;
            y = b.Location.Y;
            k = b.Width;
            g = b.Height;
            text = "";

            is3d = true;

            canedit = true;
            hsmc = "";
            bdslr = "";
            isxs = true;
            bz = "";
            jdxx = 0;
            textType = "";
            ancho = b.Anchor.ToString();
            talvefen_F = b.Font;

            ztys = "Color [A=255, R=Black]";
            bjys = "Color [A=255, R=White]";

            talvefen_Align = "";
            zdmc = "";
            isKong = true;
            Text = "";
            talvefen_id = "talvefenDataGridView_New";

            isexp = false;
            _Default = "";

            talvefen_cs = "";
            talvefen_cs2 = "";
        }
        /// <summary>
        /// Maps this grid's own properties into the shared fields. _DataSource goes to bdslr,
        /// _Key_Name to zdmc, _Double_Click to talvefen_cs and _DataSource_yczd to talvefen_cs2.
        /// Unlike DataGridview_New, it keeps the real TabIndex and Name.
        /// </summary>
        public nxyjd_Controls_info(cyrino_DataGridView_01 b)
        {
            x = b.Location.X;
            y = b.Location.Y;
            k = b.Width;
            g = b.Height;
            text = "";

            is3d = true;
            canedit = true;
            hsmc = "";

            bdslr = b._DataSource;

            isxs = true;
            bz = "";
            jdxx = b.TabIndex;
            textType = "";
            ancho = b.Anchor.ToString();
            talvefen_F = b.Font;

            // Colors are read from the inner _nxyDataGridView_Enter grid, using the same
            // known-name-or-prefix rule as the other overloads.
            if (b._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor.IsKnownColor)
            { ztys = b._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor.Name; }
            else
            { ztys = "Color [A=255, R=" + b._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor.Name; }

            if (b._nxyDataGridView_Enter.BackgroundColor.IsKnownColor)
            { bjys = b._nxyDataGridView_Enter.BackgroundColor.Name; }
            else
            { bjys = "Color [A=255, R=" + b._nxyDataGridView_Enter.BackgroundColor.Name; }


            talvefen_Align = "";
            zdmc = b._Key_Name;
            isKong = true;
            Text = "";
            talvefen_id = b.Name;

            isexp = false;
            _Default = "";

            talvefen_cs = b._Double_Click;
            talvefen_cs2 = b._DataSource_yczd;
        }

        /// <summary>
        /// Copies position, size, style and binding for controls built on talvefenControlsBase.
        /// textType holds the mask type.
        /// </summary>
        private void 对通用属性赋值(talvefenControlsBase b)
        {
            x = b.Location.X;
            y = b.Location.Y;
            k = b.Width;
            g = b.Height;
            text = b.Talvefen_Text;
            is3d = b.is3d;
            canedit = b.canedit;
            // hsmc is stored through ToString, so whatever type the control exposes ends up as
            // text.
            hsmc = b.hsmc.ToString();
            bdslr = b.bdslr;
            isxs = b.isxs;
            bz = b.bz;
            jdxx = b.TabIndex;
            textType = b.talvefen_MaskType.ToString();
            ancho = b.Anchor.ToString();
            talvefen_F = b.Font;
             
            if (b.ForeColor.IsKnownColor)
            { ztys = b.ForeColor.Name; }
            else
            { ztys =  "Color [A=255, R=" + b.ForeColor.Name; }

            if (b.BackColor.IsKnownColor)
            { bjys = b.BackColor.Name; }
            else
            { bjys = "Color [A=255, R=" + b.BackColor.Name; }
            
            talvefen_Align = b.TextAlign.ToString();
            zdmc = b.zdmc;
            isKong = b.isKong;
            // text holds Talvefen_Text and Text holds the control's own Text. The two fields
            // differ only in case.
            Text = b.Text;
        }
        private void 对通用属性赋值(talvefenComboBox b)
        {
            x = b.Location.X;
            y = b.Location.Y;
            k = b.Width;
            g = b.Height;
            text = b.Talvefen_Text;
            is3d = b.is3d;
            canedit = b.canedit;
            hsmc = b.hsmc.ToString();
            bdslr = b.bdslr;
            isxs = b.isxs;
            bz = b.bz;
            jdxx = b.TabIndex;
            // For a combo box this field holds the DropDownStyle name, for example "DropDownList",
            // rather than a mask type.
            textType = b.DropDownStyle.ToString();
            ancho = b.Anchor.ToString();
            talvefen_F = b.Font;

            if (b.ForeColor.IsKnownColor)
            {
                ztys = b.ForeColor.Name;
            }
            else
            {
                ztys = "Color [A=255, R=" + b.ForeColor.Name;
            }

            if (b.BackColor.IsKnownColor)
            {
                bjys = b.BackColor.Name;
            }
            else
            {
                bjys = "Color [A=255, R=" + b.BackColor.Name;
            }

            // A combo box's alignment is not read; an empty string is stored.
            talvefen_Align = "";
            zdmc = b.zdmc;
            isKong = b.isKong;
            Text = b.Text;
        }
        private void 对通用属性赋值(talvefenCheckBox b)
        {
            x = b.Location.X;
            y = b.Location.Y;
            k = b.Width;
            g = b.Height;
            text = b.Talvefen_Text;
            is3d = b.is3d;
            canedit = b.canedit;
            hsmc = b.hsmc.ToString();
            bdslr = b.bdslr;
            isxs = b.isxs;
            bz = b.bz;
            jdxx = b.TabIndex;
            // Check boxes have no mask or drop-down style, so textType is empty.
            textType = "";
            ancho = b.Anchor.ToString();
            talvefen_F = b.Font;

            if (b.ForeColor.IsKnownColor)
            {
                ztys = b.ForeColor.Name;
            }
            else
            {
                ztys = "Color [A=255, R=" + b.ForeColor.Name;
            }

            if (b.BackColor.IsKnownColor)
            {
                bjys = b.BackColor.Name;
            }
            else
            {
                bjys = "Color [A=255, R=" + b.BackColor.Name;
            }

            // Check-box alignment is stored through ContentAlignment.ToString, for example
            // "MiddleLeft".
            talvefen_Align = b.TextAlign.ToString();
            zdmc = b.zdmc;
            isKong = b.isKong;
            Text = b.Text;
        }
        /// <summary>
        /// Stores the given tag in lx as is; null or empty input is not checked.
        /// </summary>
        private void 控件类型(string s)
        {
            lx = s;
        }

    }
}
