/*
 * A ComboBox subclass that carries extra strings and flags next to its list, each exposed through
 * a plain get/set property over a private field. The constructor fixes the starting state:
 * selection-only drop-down style, empty strings, both bool fields true, hsmc at None and Type at
 * "self". Binding is handed off as a whole to nxybcce.nxydll._comboxDataBind, which receives this
 * control.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace cyrino.talvefenControls {
    internal class talvefenComboBox : System.Windows.Forms.ComboBox {
        private string talvefen_text;
        public bool is3d;
        private talvefen_Run_ComBox Hsmc;
        private string Bdslr;
        private string Bz;
        private bool Isxs;
        private string zdMC;
        private string type;
        private bool iskong;
        
        public string Talvefen_Text {
            get { return talvefen_text; }
            set { talvefen_text = value; }
        }
        
        public talvefen_Run_ComBox hsmc {
            get { return Hsmc; }
            set { Hsmc = value; }
        }
        
        public string bdslr {
            get { return Bdslr; }
            set { Bdslr = value; }
        }
        
        public string bz {
            get { return Bz; }
            set { Bz = value; }
        }
        
        public bool isxs {
            get { return Isxs; }
            set { Isxs = value; }
        }
        
        public string zdmc {
            get { return zdMC; }
            set { zdMC = value; }
        }
        
        /// <summary>
        /// Read-only; its field is assigned only in the constructor, so it is "self" for every
        /// instance.
        /// </summary>
        public string Type {
            get { return type; }
        }
        /// <summary>布局保存的控件类型(ccontrol)</summary>
        public string lx { get { return talvefenConvert_.nxycombox; } }
        /// <summary>是否可输入文本(下拉列表样式只能选择)</summary>
        public bool canedit { get { return DropDownStyle != System.Windows.Forms.ComboBoxStyle.DropDownList; } }
        
        public bool isKong {
            get { return iskong; }
            set { iskong = value; }
        }
        
        /// <summary>
        /// Has no field of its own; it is another name for the base Text.
        /// </summary>
        public string talvefen_Value {
            get { return base.Text; }
            // Writes the string to Text, which the getter reads back.
            set { base.Text = value; }
        }
        
        /// <summary>
        /// Passes this control itself to the binding routine; nothing else happens here.
        /// </summary>
        public void _talvefenDatabaind() {
            nxybcce.nxydll._comboxDataBind(this);
        }
        
        public talvefenComboBox() {
            // Because of this default, canedit reports false unless a caller later sets another
            // DropDownStyle.
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            talvefen_text = "";
            is3d = true;
            Hsmc = talvefen_Run_ComBox.None;
            Bdslr = "";
            Bz = "";
            Isxs = true;
            zdMC = "";
            type = "self";
            iskong = true;
        }
        
        /// <summary>
        /// Both strings start empty, so readers get "" rather than null until something assigns
        /// them.
        /// </summary>
        private string __talvefen_cs = "";
        private string __talvefen_cs2 = "";
        public string _talvefen_cs {
            get { return __talvefen_cs; }
            set { __talvefen_cs = value; }
        }
        
        public string _talvefen_cs2 {
            get { return __talvefen_cs2; }
            set { __talvefen_cs2 = value; }
        }
    }
}
