/*
 * A Windows Forms text box that filters typed characters by a selectable mask (none, float,
 * integer or date) and raises an EnterKey event when Enter is pressed. The constructor wires
 * GotFocus and KeyPress handlers. GotFocus snapshots the current text. KeyPress sends Enter to
 * subscribers, lets backspace and other control characters through, and passes every printable
 * character to MaskNumber, which decides acceptance from that key and the whole current Text, not
 * from the caret position. The remaining members are layout and binding properties, several of
 * which map onto BorderStyle, ReadOnly and Multiline.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace cyrino.talvefenControls
{
	  internal  class talvefenTextBox : System.Windows.Forms.TextBox, talvefenControlsBase
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//input checkString
		private string sTempString="";
        //掩码方式 输入方式	默认为无
		private talvefen_MaskTypes masktype=talvefen_MaskTypes.None;
		public delegate void EnterKeyEventHandler(object sender,System.Windows.Forms.KeyPressEventArgs e);
		public event EnterKeyEventHandler EnterKey
		{
			add { eventHandler += value; }
			remove { eventHandler -= value; }
		}
		/// <summary>
		/// Backing delegate for EnterKey; it stays null until a handler is added, and KeyPress
		/// checks for null before invoking it.
		/// </summary>
		private talvefenTextBox.EnterKeyEventHandler eventHandler = null;
		private string talvefen_text="";
		private string _default="";
		public  string Talvefen_Text
		{
			get{return talvefen_text;}
			set{talvefen_text=value;}
		}

		public string _set_Text
		{
			// Write-only shortcut that assigns Text directly. It does not affect Talvefen_Text.
			set{Text=value;}
		}

		public string _Default  //获取或设置默认值
		{
			get{return _default;}
			set{_default=value;}
		}

        /// <summary>
        /// 获取或设置控件边框显示效果，true为三维，false为平面
        /// </summary>
        public  bool is3d
        {
            // Any BorderStyle other than FixedSingle, including None, reads as 3D.
            get {
                if (this.BorderStyle == BorderStyle.FixedSingle)
                {
                    return false;
                }
                else {
                    return true;
                }
            }
            set {
                if (value == false)
                {
                    this.BorderStyle = BorderStyle.FixedSingle;
                }
                else {
                    this.BorderStyle = BorderStyle.Fixed3D;
                }
            }
        }

        /// <summary>
        /// 获取或设置控件是否可写，true为可写，false为不可写
        /// </summary>
        public bool canedit
        {
            // Always the inverse of ReadOnly.
            get {
                if (this.ReadOnly == false)
                {
                    return true;
                }
                else {
                    return false;
                }
            }
            set {
                if (value)
                {
                    this.ReadOnly = false;
                }
                else {
                    this.ReadOnly = true;
                }
            }
        }

        private talvefen_Run Hsmc = talvefen_Run.None;
        public talvefen_Run hsmc
        {
            get { return Hsmc; }
            set { Hsmc = value; }
        }
        /// <summary>
        /// These explicit interface members expose the same values as object.
        /// </summary>
        object talvefenControlsBase.hsmc { get { return Hsmc; } }
        object talvefenControlsBase.TextAlign { get { return TextAlign; } }

        private string Bdslr = "";
        public string bdslr
        {
            get { return Bdslr; }
            set { Bdslr = value; }
        }

        private string Bz = "";
        public string bz
        {
            get { return Bz; }
            set { Bz = value; }
        }

        private bool Isxs = true;
        public bool isxs
        {
            get { return Isxs; }
            set {
                // Hiding the control also forces iskong to true, but setting isxs back to true
                // leaves iskong unchanged.
                if (value == false)
                    iskong = true;
                Isxs = value;
            }
        }

        private string zdMC = "";
        public string zdmc
        {
            get { return zdMC; }
            set { zdMC = value; }
        }
        string type = "string";
        public string Type
        {
            get { return type; }
        }
        /// <summary>布局保存的控件类型(ccontrol)</summary>
        public string lx { get { return talvefenConvert_.nxytextbox; } }


        bool iskong = false;
        public bool isKong
        {
            get {
                return iskong;
            }
            set {
                iskong = value;
            }
        }
        
        public bool isexp
        {
            get { return base.Multiline; }
            set {
                base.Multiline = value;
                // Either value assigned here also switches ScrollBars to Vertical.
                this.ScrollBars = ScrollBars.Vertical;
            }
        }

		/// <summary>
		/// 获取或设置掩码方式
		/// </summary>
		[TypeConverter(typeof(EnumConverter))]
		public talvefen_MaskTypes talvefen_MaskType
		{
                get { return masktype; }
                set { masktype = value; }
		}
        private string __talvefen_cs = "";
        public string _talvefen_cs
        {
            get { return __talvefen_cs; }
            set { __talvefen_cs = value; }
        }
        private string __talvefen_cs2 = "";
        public string _talvefen_cs2
        {
            get { return __talvefen_cs2; }
            set { __talvefen_cs2 = value; }
        }
        /// <summary>
		/// talvefenTextBox 基本初始化设置
		/// </summary>
		public talvefenTextBox()
		{
			// 该调用是设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// GotFocus与KeyPress初始化设置
		/// </summary>
		private void InitializeComponent()
		{
			this.GotFocus += new System.EventHandler(this.InputTextBox_GotFocus);
			this.KeyPress +=new KeyPressEventHandler(this.InputTextBox_KeyPress);
		}

		/// sTempString变量赋值（当控件接收到输入焦点时发生）
		private void InputTextBox_GotFocus(object sender,EventArgs e)
		{
			sTempString = Text;
		}
		
		/// 判断输入（在控件具有焦点的情况下按下并释放一个键时发生）
		private  void InputTextBox_KeyPress(object sender,KeyPressEventArgs e)
		{
			// 判断输入的键值是否为回车，如果为回车，则进入以下判断模块
			if ( e.KeyChar == 13 )
			{
				// 判断控件的文本是否和sTempString相同，如果不同，则改变sTempString内容
				if ( Text != sTempString )
					sTempString = Text;
			}

			// Backspace (8) and Enter (13) skip the mask entirely; other control characters fail
			// the IsControl test below and are likewise never masked.
			if( e.KeyChar == 8 || e.KeyChar == 13 )
			{		
				if (e.KeyChar == 13 && eventHandler != null)
				{
					// Invoke runs the handlers on the control's thread and passes the same
					// KeyPressEventArgs, so a handler can set Handled itself.
					base.Invoke(eventHandler, new object[] { this, e });
				}
			}
			else if (!Char.IsControl(e.KeyChar))
				e.Handled = this.MaskNumber(e.KeyChar,Text);
		}
		/// <summary>
		/// 掩码设置
		/// </summary>
		/// <param name="KeyChar">按下键的键值。</param>
		/// <param name="Text">输入键的文本。</param>
		/// <returns></returns>
		private bool MaskNumber(char KeyChar ,string Text)
		{
			// Returns false to accept the key and true to reject it; any mask type not tested
			// below rejects every printable key.
			if (masktype==talvefen_MaskTypes.None)  //无掩码方式
				return false;
			else
			{
				int i;
				if (masktype==talvefen_MaskTypes.Float)  //数字型  可以输入正负 小数
				{
					// Digits are always accepted. '.' is accepted only while Text has no '.', and
					// '-' only while Text has no '-'. For example, typing '.' into "1.5" fails
					// both checks and is rejected.
					i = Text.IndexOf(".");
					if (i < 0)
					{
						if (Char.IsDigit(KeyChar) || KeyChar=='.')  
							return false;
					}
					else
					{
						if (Char.IsDigit(KeyChar))  
							return false;
					}
					i=Text.IndexOf("-");
					if (i < 0)
					{
						if (Char.IsDigit(KeyChar) || KeyChar=='-' )  
							return false;
					}
					else
					{
						if (Char.IsDigit(KeyChar) )  
							return false;
					}
					return true;
				}
				else if (masktype==talvefen_MaskTypes.Int)		//整型
				{
					// Only digits are accepted, so neither a sign nor a decimal point can be
					// typed.
					if (Char.IsDigit(KeyChar))  
						return false; 
					else
						return true;
				}
				else if (masktype==talvefen_MaskTypes.Date)	//日期型
				{
					// The first separator typed fixes the style. With "12-", which holds one '-',
					// a digit or another '-' is accepted. With "12-3-", which holds two, only
					// digits are accepted.
					int iPos = Text.IndexOf("-");
					int iPos1 = Text.IndexOf("/");
					if (iPos < 0 && iPos1 < 0)
					{
						if (Char.IsDigit(KeyChar) || KeyChar =='-' || KeyChar=='/')  
							return false;
					}
					else
					{
						// Only a separator after index 0 counts. For "-5", iPos is 0 and iPos1 is
						// -1, so both branches are skipped and only digits are accepted at the
						// end. When Text has both kinds, the '-' branch is checked first.
						if (iPos > 0)
						{
							if (ContainCharNumber(Text,"-") == 1)
							{
								if (Char.IsDigit(KeyChar) || KeyChar == '-') 
									return false;
							}
							else
							{
								if (Char.IsDigit(KeyChar))  
									return false;
							}
							return true;
						}
						if (iPos1 > 0)
						{
							if (ContainCharNumber(Text,"/") == 1)
							{
								if (Char.IsDigit(KeyChar) || KeyChar=='/')  
									return false;
							}
							else
							{
								if (Char.IsDigit(KeyChar))  
									return false;
							}
							return true;
						}
						if (Char.IsDigit(KeyChar))   
								return false;
					}
					return true;
				}
				else
					return true;
			}
		}

		/// <summary>
		/// 获取字符串中指定字符的个数。
		/// </summary>
		/// <param name="str">指定字符串</param>
		/// <param name="Char">指定字符。</param>
		/// <returns></returns>
		private static int ContainCharNumber(string str,string Char)
		{
			int iCount=0;  //数量
			// An empty string gives 0. Otherwise each one-character substring is compared with
			// Char, so a Char longer than one character never matches and the count is 0.
			if (str.Length < 1)
				return 0;
			else
			{
				for(int i=0;i<str.Length ;i++)
				{
					if(str.Substring (i,1)==Char)
					{
						iCount=iCount+1;
					}
				}
				return iCount;
			}
		}
	}
}
