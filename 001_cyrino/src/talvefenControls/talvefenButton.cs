/*
 * A button for the form designer that holds the extra properties of the talvefenControlsBase
 * contract, most of them plain string or flag fields. Setting Text through this class also fills
 * Talvefen_Text, and is3d maps onto FlatStyle. The explicit interface members return fixed values.
 */
using System;
using System.Windows.Forms;
using cyrino;
namespace cyrino.talvefenControls
{
    class talvefenButton : Button, talvefenControlsBase
    {
        private String talvefen_text = "" ;
        private bool Isxs = true;
        private talvefen_Dj_Menu_Gl Hsmc = talvefen_Dj_Menu_Gl.None;
        private String Bdslr = "";
        private String Bz = "";
        private String zdMC = "";
        /// <summary>
        /// Type and the first caption both come from the same lookup with argument 149160.
        /// </summary>
        private String type = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(149160);
        private String __talvefen_cs = "";
        private String __talvefen_cs2 = "";

        public talvefenButton()
        {
            // Writes base.Text directly and bypasses the Text override, so Talvefen_Text stays
            // empty on a new button until Text is set through this class.
            base.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(149160);

        }

        public String Talvefen_Text
        {
            get { return talvefen_text; }
            set { talvefen_text = value; }
        }
    
        /// <summary>
        /// Setting the caption also stores it in Talvefen_Text, so both read the same until
        /// Talvefen_Text is set on its own.
        /// </summary>
        public override String Text
        {
            get { return base.Text; }
            set { talvefen_text = value; base.Text = value; }
        }
        /// <summary>
        /// Defaults to true, and no other member here reads it.
        /// </summary>
        public bool isxs {
            get
            {
                return Isxs;
            }
            set
            {
                Isxs = value;
            }
        }
        /// <summary>
        /// Reads true for every FlatStyle except Popup, including Flat and System. Writing true
        /// always sets Standard, so a Flat or System button becomes Standard when true is written
        /// back.
        /// </summary>
        public bool is3d
        {
            get
            {
                if (FlatStyle == FlatStyle.Popup)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                if (value == false)
                {
                    FlatStyle = FlatStyle.Popup;
                }
                else
                {
                    FlatStyle = FlatStyle.Standard;
                }
            }
        }

        /// <summary>
        /// Defaults to talvefen_Dj_Menu_Gl.None, and the interface returns the same value boxed.
        /// </summary>
        public talvefen_Dj_Menu_Gl hsmc
        {
            get
            {
                return Hsmc;
            }
            set
            {
                Hsmc = value;
            }
        }
        // 按键不录入数据: 按可编辑、可空、无掩码保存(与 nxyjd_Controls_info 写入的固定值相同).
        object talvefenControlsBase.hsmc { get { return Hsmc; } }
        /// <summary>
        /// Returns the button's alignment boxed as object.
        /// </summary>
        object talvefenControlsBase.TextAlign { get { return TextAlign; } }
        bool talvefenControlsBase.canedit { get { return true; } }
        bool talvefenControlsBase.isKong { get { return true; } }
        talvefen_MaskTypes talvefenControlsBase.talvefen_MaskType { get { return talvefen_MaskTypes.None; } }
        public String bdslr
        {
            get
            {
                return Bdslr;
            }
            set
            {
                Bdslr = value;
            }
        }
        public String bz
        {
            get
            {
                return Bz;
            }
            set
            {
                Bz = value;
            }
        }
        public String zdmc
        {
            get
            {
                return zdMC;
            }
            set
            {
                zdMC = value;
            }
        }
        /// <summary>
        /// Read-only, so it keeps the value set when the field is created.
        /// </summary>
        public String Type
        {
            get
            {
                return type;
            }
        }
        /// <summary>布局保存的控件类型(ccontrol)</summary>
        public String lx { get { return talvefenConvert_.nxybutton; } }
        /// <summary>
        /// This and _talvefen_cs2 are unchecked string slots that start empty.
        /// </summary>
        public String _talvefen_cs
        {
            get { return __talvefen_cs; }
            set { __talvefen_cs = value; }
        }
        public String _talvefen_cs2
        {
            get { return __talvefen_cs2; }
            set { __talvefen_cs2 = value; }
        }
    }
}
