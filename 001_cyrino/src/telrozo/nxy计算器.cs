using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// 计算器: the callers keep one instance each and show it with an owner.
    /// </summary>
    internal class nxy计算器 : Form
    {
        private TextBox textBox1;
        private decimal _nxy值 = 0;
        private string _nxy运算符 = "";
        private bool _nxy新数 = true;

        #region 窗体设计
        private void InitializeComponent()
        {
            // Key, column, row, column span, row span.
            object[,] _keys = {
                { "C", 0, 0, 1, 1 }, { "←", 1, 0, 1, 1 }, { "/", 2, 0, 1, 1 }, { "*", 3, 0, 1, 1 },
                { "7", 0, 1, 1, 1 }, { "8", 1, 1, 1, 1 }, { "9", 2, 1, 1, 1 }, { "-", 3, 1, 1, 1 },
                { "4", 0, 2, 1, 1 }, { "5", 1, 2, 1, 1 }, { "6", 2, 2, 1, 1 }, { "+", 3, 2, 1, 1 },
                { "1", 0, 3, 1, 1 }, { "2", 1, 3, 1, 1 }, { "3", 2, 3, 1, 1 }, { "=", 3, 3, 1, 2 },
                { "0", 0, 4, 2, 1 }, { ".", 2, 4, 1, 1 } };
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(8, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(212, 29);
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.Controls.Add(this.textBox1);
            // 
            // 按键
            // 
            for (int i = 0; i < _keys.GetLength(0); i++)
            {
                Button _button = new Button();
                _button.Location = new Point(8 + 54 * (int)_keys[i, 1], 44 + 38 * (int)_keys[i, 2]);
                _button.Name = "button" + (i + 1);
                _button.Size = new Size(50 + 54 * ((int)_keys[i, 3] - 1), 34 + 38 * ((int)_keys[i, 4] - 1));
                _button.TabIndex = i + 1;
                _button.Text = (string)_keys[i, 0];
                _button.UseVisualStyleBackColor = true;
                _button.Click += new EventHandler(this.button_Click);
                this.Controls.Add(_button);
            }
            // 
            // nxy计算器
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(228, 236);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nxy计算器";
            this.ShowInTaskbar = false;
            this.Text = "计算器";
            this.KeyPress += new KeyPressEventHandler(this.nxy计算器_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public nxy计算器()
        {
            InitializeComponent();
        }

        #region 按键
        private void button_Click(object sender, EventArgs e)
        {
            try
            {
                _nxy按键(((Button)sender).Text);
            }
            catch (OverflowException)
            {
                __talvefenPublice.talvefenMessageBoxShow("数值超出范围！", "计算器");
                _nxy按键("C");
            }
        }

        /// <summary>
        /// The keyboard gives the same keys: digits, . + - * /, Enter or = , Backspace, Esc.
        /// </summary>
        private void nxy计算器_KeyPress(object sender, KeyPressEventArgs e)
        {
            string _key;
            switch (e.KeyChar)
            {
                case '\r': _key = "="; break;
                case '\b': _key = "←"; break;
                case (char)27: _key = "C"; break;
                default: _key = e.KeyChar.ToString(); break;
            }
            foreach (Control _button in this.Controls)
            {
                if (_button is Button && _button.Text == _key)
                {
                    button_Click(_button, EventArgs.Empty);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enter is "=" also while a key button has the focus, which would otherwise take it as a
        /// click on itself.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Enter) return base.ProcessDialogKey(keyData);
            nxy计算器_KeyPress(this, new KeyPressEventArgs('\r'));
            return true;
        }

        /// <summary>
        /// One key of the calculator; the result stands in textBox1.
        /// </summary>
        internal void _nxy按键(string _key)
        {
            switch (_key)
            {
                case "C":
                    _nxy值 = 0;
                    _nxy运算符 = "";
                    _nxy新数 = true;
                    textBox1.Text = "0";
                    break;
                case "←":
                    if (!_nxy新数)
                    {
                        textBox1.Text = textBox1.Text.Substring(0, textBox1.Text.Length - 1);
                        if (textBox1.Text == "" || textBox1.Text == "-") textBox1.Text = "0";
                    }
                    break;
                case ".":
                    if (_nxy新数) { textBox1.Text = "0."; _nxy新数 = false; }
                    else if (!textBox1.Text.Contains(".")) textBox1.Text += ".";
                    break;
                case "+":
                case "-":
                case "*":
                case "/":
                case "=":
                    // A second operator right after the first only replaces it.
                    if (!_nxy新数 || _key == "=")
                    {
                        decimal _value = decimal.Parse(textBox1.Text);
                        switch (_nxy运算符)
                        {
                            case "+": _nxy值 += _value; break;
                            case "-": _nxy值 -= _value; break;
                            case "*": _nxy值 *= _value; break;
                            case "/":
                                if (_value == 0)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow("除数不能为零！", "计算器");
                                    _nxy按键("C");
                                    return;
                                }
                                _nxy值 /= _value;
                                break;
                            case "": _nxy值 = _value; break;
                        }
                        textBox1.Text = Math.Round(_nxy值, 10).ToString("0.##########");
                    }
                    _nxy运算符 = _key == "=" ? "" : _key;
                    _nxy新数 = true;
                    break;
                default:
                    if (_nxy新数 || textBox1.Text == "0") textBox1.Text = _key;
                    else textBox1.Text += _key;
                    _nxy新数 = false;
                    break;
            }
        }
        #endregion
    }
}
