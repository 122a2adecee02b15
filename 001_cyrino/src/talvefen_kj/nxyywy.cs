/*
 * Turns what the user types into a salesperson's fkjd code by querying talvefen_ywy, and shows a
 * caption label beside the text box. On Load the shared connection string is handed to the nxydll
 * helper, and every later query goes through that helper. Three events run the same match on fkjd,
 * fspell or fid: pressing Enter after an edit, leaving the box after an edit, and double-clicking.
 * One matching row fills in its fkjd, no row clears the box, and several rows open the nxyuserxz
 * picker, whose chosen fid is read back. Callers set the caption through lable_ccr and read or
 * preset the code through ysy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using static cyrino.nxybcce;
namespace cyrino.talvefen_kj
{
   /// <summary>
   /// Salesperson input: a caption label plus a text box that resolves what is typed to the
   /// person's fkjd code through a lookup on talvefen_ywy.
   /// </summary>
   class nxyywy:UserControl
    {
        /// <summary>
        /// Query helper used by all three handlers; its connection is only assigned in nxyywy_Load,
        /// so the lookups assume Load has already run.
        /// </summary>
        nxydll talvefenDLL = new nxydll();
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox4;
        private Label label9;
        public nxyywy()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 显示编号标签
        /// </summary>
        public string lable_ccr
        {
            set
            {
                this.label9.Text = value;
            }
            get
            {
                return this.label9.Text.Trim();
            }
        }
        /// <summary>
        /// 工作人员编号
        /// </summary>
        public string ysy
        {
            set
            {
                this.textBox4.Text = value;
            }
            get
            {
                // Returns the trimmed code. After a lookup this is the matched row's fkjd, or
                // empty when nothing matched or the picker returned an empty id.
                return this.textBox4.Text.Trim();
            }
        }
        /// <summary>
        /// Doubles each single quote so the value fits inside the quoted literals of the lookup
        /// queries, for example a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        //--------------载入
        private void nxyywy_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure while copying the shared connection string is shown in a message box
                // and not rethrown.
                talvefenDLL.nxyconn = talvefen_System_Publice.talvefen_strconn;
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }
 
        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. The lookup only runs after the user has edited the text,
                // so pressing Enter on a code that is already resolved does not query again.
                if (e.KeyValue == 13 && this.textBox4.Modified == true)
                {
                    DataTable ttab = new DataTable();
                    // The trimmed input is matched against fkjd, fspell and fid at once. If the
                    // input equals one row's fspell and another row's fid, two rows come back and
                    // the picker opens.
                    ttab = talvefenDLL.nxytable("select * from talvefen_ywy where (fkjd='" + sqlText(textBox4.Text.Trim()) + "' or fspell='" + sqlText(textBox4.Text.Trim()) + "' or fid='" + sqlText(textBox4.Text.Trim()) + "')");
                    if (ttab.Rows.Count > 1)
                    {
                        talvefen_xz.nxyuserxz ns = new cyrino.talvefen_xz.nxyuserxz();
                        // The picker gets the whole match set and is shown modally, so nxydwid is
                        // read only after the user closes it.
                        ns.nxyttab = ttab;
                        ns.StartPosition = FormStartPosition.CenterScreen;
                        ns.ShowDialog();
                        if (ns.nxydwid != "")
                        {
                            // The picked id is queried again by fid alone to fetch that row's fkjd
                            // for the box.
                            ttab = talvefenDLL.nxytable("select * from talvefen_ywy where fid='" + sqlText(ns.nxydwid) + "'");
                            this.textBox4.Text = ttab.Rows[0]["fkjd"].ToString().Trim();
                        }
                        else
                        {
                            this.textBox4.Text = "";
                        }
                    }
                    else if (ttab.Rows.Count == 1)
                    {
                        this.textBox4.Text = ttab.Rows[0]["fkjd"].ToString().Trim();
                    }
                    else if (ttab.Rows.Count == 0)
                    {
                        this.textBox4.Text = "";
                    }
                }
                else
                {
                    // Enter on unedited text moves focus on by sending Tab; Leave then sees
                    // Modified as false and skips the lookup.
                    if (this.textBox4.Modified == false && e.KeyValue == 13)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ErrLog)
            {
                MessageBox.Show(ErrLog.Message);
            }
        }
        //-------------离开
        private void textBox4_Leave(object sender, EventArgs e)
        {
            try
            {
                // Repeats the Enter-key resolution when focus leaves after an edit, so a code
                // typed and then tabbed or clicked away from is still resolved.
                if (this.textBox4.Modified == true)
                {
                    DataTable ttab = new DataTable();
                    ttab = talvefenDLL.nxytable("select * from talvefen_ywy where (fkjd='" + sqlText(textBox4.Text.Trim()) + "' or fspell='" + sqlText(textBox4.Text.Trim()) + "' or fid='" + sqlText(textBox4.Text.Trim()) + "')");
                    if (ttab.Rows.Count > 1)
                    {
                        talvefen_xz.nxyuserxz ns = new cyrino.talvefen_xz.nxyuserxz();
                        ns.nxyttab = ttab;
                        ns.StartPosition = FormStartPosition.CenterScreen;
                        ns.ShowDialog();
                        if (ns.nxydwid != "")
                        {
                            ttab = talvefenDLL.nxytable("select * from talvefen_ywy where fid='" + sqlText(ns.nxydwid) + "'");
                            this.textBox4.Text = ttab.Rows[0]["fkjd"].ToString().Trim();
                        }
                        else
                        {
                            this.textBox4.Text = "";
                        }
                    }
                    else if (ttab.Rows.Count == 1)
                    {
                        this.textBox4.Text = ttab.Rows[0]["fkjd"].ToString().Trim();
                    }
                    else if (ttab.Rows.Count == 0)
                    {
                        this.textBox4.Text = "";
                    }
                }
            }
            catch (Exception ErrLog)
            {
                MessageBox.Show(ErrLog.Message);
            }
        }
        //-------------双击
        private void textBox4_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Runs whether or not the text was edited, so double-clicking an already resolved
                // code queries again and can reopen the picker.
                DataTable ttab = new DataTable();
                ttab = talvefenDLL.nxytable("select * from talvefen_ywy where (fkjd='" + sqlText(textBox4.Text.Trim()) + "' or fspell='" + sqlText(textBox4.Text.Trim()) + "' or fid='" + sqlText(textBox4.Text.Trim()) + "')");
                if (ttab.Rows.Count > 1)
                {
                    talvefen_xz.nxyuserxz ns = new cyrino.talvefen_xz.nxyuserxz();
                    ns.nxyttab = ttab;
                    ns.StartPosition = FormStartPosition.CenterScreen;
                    ns.ShowDialog();
                    if (ns.nxydwid != "")
                    {
                        ttab = talvefenDLL.nxytable("select * from talvefen_ywy where fid='" + sqlText(ns.nxydwid) + "'");
                        this.textBox4.Text = ttab.Rows[0]["fkjd"].ToString().Trim();
                    }
                    else
                    {
                        this.textBox4.Text = "";
                    }
                }
                else if (ttab.Rows.Count == 1)
                {
                    this.textBox4.Text = ttab.Rows[0]["fkjd"].ToString().Trim();
                }
                else if (ttab.Rows.Count == 0)
                {
                    this.textBox4.Text = "";
                }
            }
            catch (Exception ErrLog)
            {
                // Errors here go through the helper's own message routine rather than the
                // MessageBox used by the other handlers.
                talvefenDLL.talvefenMessageBoxShow(ErrLog.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check skips it and
            // only the base class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, KeyUp, Leave and DoubleClick handlers; the text
        /// box is anchored left and right so it widens with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox4
            // 
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.Location = new System.Drawing.Point(74, 2);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(136, 21);
            this.textBox4.TabIndex = 16;
            this.textBox4.DoubleClick += new System.EventHandler(this.textBox4_DoubleClick);
            this.textBox4.Leave += new System.EventHandler(this.textBox4_Leave);
            this.textBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "";
            // 
            // nxyywy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label9);
            this.Name = "nxyywy";
            this.Size = new System.Drawing.Size(212, 26);
            this.Load += new System.EventHandler(this.nxyywy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
