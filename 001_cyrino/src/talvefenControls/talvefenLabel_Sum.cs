/*
 * A WinForms label for sum fields that can show its assigned text either as given or passed
 * through talvefen_将数字转为大写金额.talvefenConVersion, chosen by the hsmc mode. The Text setter always
 * stores the raw value in _test_ssj before choosing what to display, so _Test_Sj gives back the
 * input while the label may show converted text. The explicit talvefenControlsBase members report
 * fixed values for edit, null and mask settings. The other properties only hold strings and flags
 * for callers.
 */
using static cyrino.nxybcce;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    internal class talvefenLabel_Sum : Label, talvefenControlsBase
    {
        private string talvefen_text;
        private string _test_ssj;
        private talvefen_Run_Sum Hsmc;
        private string Bdslr;
        private string Bz;
        private bool Isxs;
        private string zdMC;
        private string type;
        private string __talvefen_cs;
        private string __talvefen_cs2;

        public talvefenLabel_Sum()
        {
            talvefen_text = "";
            _test_ssj = "";
            // Starting at None means Text shows values unchanged until hsmc is set.
            Hsmc = talvefen_Run_Sum.None;
            Bdslr = "";
            Bz = "";
            Isxs = true;
            zdMC = "";
            // This value is fixed at construction, because Type has no setter.
            type = "红色字体文本";
            __talvefen_cs = "";
            __talvefen_cs2 = "";
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public string Talvefen_Text
        {
            get
            {
                return talvefen_text;
            }
            set
            {
                talvefen_text = value;
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The raw value is saved first and is kept whichever branch runs.
                _test_ssj = value;
                if (Hsmc == talvefen_Run_Sum.None)
                {
                    base.Text = value;
                }
                else
                {
                    // Any mode other than None sends the value through the conversion, so only the
                    // converted result is visible.
                    base.Text = talvefen_将数字转为大写金额.talvefenConVersion(value);
                }
            }
        }

        public string _Test_Sj
        {
            get
            {
                return _test_ssj;
            }
            // Writing here does not change the displayed text, so _Test_Sj and Text can differ.
            set
            {
                _test_ssj = value;
            }
        }

        public bool is3d
        {
            get
            {
                // Any non-None border, FixedSingle included, reads as true, but setting true
                // always gives Fixed3D.
                if (this.BorderStyle == System.Windows.Forms.BorderStyle.None)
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
                    this.BorderStyle = System.Windows.Forms.BorderStyle.None;
                }
                else
                {
                    this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                }
            }
        }

        public talvefen_Run_Sum hsmc
        {
            get
            {
                return Hsmc;
            }
            // Only the field changes; text already shown is not reconverted, so set hsmc before
            // assigning Text or assign Text again.
            set
            {
                Hsmc = value;
            }
        }
        // 合计标签不录入数据: 按可编辑、可空、无掩码保存(与 nxyjd_Controls_info 写入的固定值相同).
        object talvefenControlsBase.hsmc { get { return Hsmc; } }
        /// <summary>
        /// Boxes the inherited alignment so the interface can expose it as object.
        /// </summary>
        object talvefenControlsBase.TextAlign { get { return TextAlign; } }
        /// <summary>
        /// Always true for this label, whatever state the instance holds.
        /// </summary>
        bool talvefenControlsBase.canedit { get { return true; } }
        bool talvefenControlsBase.isKong { get { return true; } }
        /// <summary>
        /// Always None; this label exposes no mask setting of its own.
        /// </summary>
        talvefen_MaskTypes talvefenControlsBase.talvefen_MaskType { get { return talvefen_MaskTypes.None; } }

        public string bdslr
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

        public string bz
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

        public bool isxs
        {
            get
            {
                return Isxs;
            }
            set
            {
                Isxs = value;
            }
        }

        public string zdmc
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

        public string Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// A plain stored string; nothing in this class reads it.
        /// </summary>
        public string _talvefen_cs
        {
            get
            {
                return __talvefen_cs;
            }
            set
            {
                __talvefen_cs = value;
            }
        }

        public string _talvefen_cs2
        {
            get
            {
                return __talvefen_cs2;
            }
            set
            {
                __talvefen_cs2 = value;
            }
        }
    }
}
