/*
 * A product lookup strip for a form: the user types a product code in textBox1 or a product name
 * in textBox2, and the control fills both boxes plus the hidden spid label from the matching
 * record. On load the shared connection string is given to nxytab, so lookups only work after the
 * control has loaded. Pressing Enter in a changed box, or leaving a changed box, queries through
 * nxytab.nxytable. No match clears the boxes, one match fills them, and several matches open the
 * nxyspxz_new picker, whose chosen id is queried again to fetch one row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static cyrino.nxybcce;
using fSxStKlmqHyEdGRUYu;

namespace cyrino.talvefen_kj
{
    internal class nxysp : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Query helper shared by all four lookup handlers; it has no connection string until
        /// nxysp_Load assigns one.
        /// </summary>
        private nxydll nxytab;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Caption label read and written through label_Spbh; the typed code lives in textBox1, not
        /// here.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Hidden label (Visible is false in InitializeComponent) that carries the selected
        /// product's id, read through Spid; every lookup resets it first.
        /// </summary>
        private System.Windows.Forms.Label spid;

        /// <summary>
        /// nxytab is created before InitializeComponent so it exists before any handler can run,
        /// but it stays unconnected until the Load event fires.
        /// </summary>
        public nxysp()
        {
            nxytab = new nxydll();
            components = null;

            InitializeComponent();
        }

        //
        //商品编号
        //
        public string label_Spbh
        {
            //取商品编号
            get { return label1.Text.Trim(); }
            //赋商品编号
            set { label1.Text = value; }
        }
        //
        //商品名称
        //
        public string lable_Spmc
        {
            //取商品名称
            get { return label2.Text.Trim(); }
            //赋商品名称
            set { label2.Text = value; }
        }
        //
        //商品id
        //
        public string Spid
        {
            //取商品id
            get { return spid.Text.Trim(); }
            //赋商品id
            set { spid.Text = value; }
        }
        //
        //商品名称
        //
        public string Spmc
        {
            //取商品名称
            get { return textBox2.Text.Trim(); }
            //赋商品名称
            set { textBox2.Text = value; }
        }
        //
        //商品编号
        //
        public string Spbh
        {
            //取商品编号
            get { return textBox1.Text.Trim(); }
            //赋商品编号
            set { textBox1.Text = value; }
        }
        /// <summary>
        /// Runs once when the control loads and points nxytab at
        /// talvefen_System_Publice.talvefen_strconn; lookups before this have no connection to use.
        /// </summary>
        private void nxysp_Load(object sender, System.EventArgs e)
        {
            // A failure here is only shown in a message box, so the control still appears but
            // later lookups will fail and raise their own messages.
            try
            {
                //连接字符串
                nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
            }
            /*捕捉异常*/
            catch (Exception err)
            {
                /*显示错误信息*/
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Lookup by code on Enter (KeyValue 13). It runs only when the box is non-empty and
        /// Modified is true, so pressing Enter again on text the user has not changed does nothing.
        /// </summary>
        private void textBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                //支持小键盘上的Enter键
                if (e.KeyValue == 13 && textBox1.Text != "" && textBox1.Modified)
                {
                    // The empty table made here is replaced at once by the query result; only the
                    // result is used.
                    System.Data.DataTable tab = new DataTable();
                    // The query text is two fixed pieces around the trimmed code. Each single
                    // quote is doubled, so a code such as O'Neil is sent as O''Neil and the quote
                    // stays inside the literal.
                    tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177348) + textBox1.Text.Trim().Replace("'", "''") + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177626));
                    // spid is reset before the row count is checked, so an id from an earlier
                    // lookup never survives a new one, even when the picker is cancelled.
                    spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    // Several matches, say three rows, mean the typed code is ambiguous, so the
                    // rows are handed to the picker dialog for the user to choose from.
                    if (tab.Rows.Count > 1)
                    {
                        // The picker is set up with the column name "spid" and shown modally at
                        // the centre of the screen, so this handler waits until the user closes
                        // it.
                        talvefen_xz.nxyspxz_new spxz = new talvefen_xz.nxyspxz_new { talvefen_Get_JszdName = "spid" };
                        spxz.talvefen_spid = tab;
                        spxz.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        spxz.ShowDialog();
                        // An empty talvefen_get_spid means nothing was picked: the boxes keep the
                        // typed text and spid keeps its reset value.
                        if (spxz.talvefen_get_spid != "")
                        {
                            // The picked id is queried again so that the row used below is one
                            // whole record rather than a row from the ambiguous list.
                            tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177698) + spxz.talvefen_get_spid + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4852));
                            // Only row 0 is read, and the code, name and id are each trimmed
                            // before they are shown.
                            textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                            textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                            //spid赋值
                            spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                            // After filling, keystrokes are sent with SendKeys, so they go to
                            // whatever control has focus after this handler returns.
                            SendKeys.Send(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4748));
                        }
                    }
                    else if (tab.Rows.Count == 1)
                    {
                        textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                        textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                        //spid赋值
                        spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                        SendKeys.Send(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4748));
                    }

                    else
                    {
                        // No rows: both boxes are emptied so the user cannot keep a code or name
                        // that has no matching record.
                        textBox2.Text = "";
                        textBox1.Text = "";
                        spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    }
                }
            }
            /*捕捉异常*/
            catch (Exception err)
            {
                /*显示错误信息*/
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Same flow as textBox1_KeyUp, but it matches on the typed name with its own leading query
        /// piece and shares the trailing piece.
        /// </summary>
        private void textBox2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                //支持小键盘上的Enter键
                if (e.KeyValue == 13 && textBox2.Text != "" && textBox2.Modified)
                {
                    System.Data.DataTable tab = new DataTable();
                    tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177766) + textBox2.Text.Trim().Replace("'", "''") + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177626));
                    spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    if (tab.Rows.Count > 1)
                    {
                        talvefen_xz.nxyspxz_new spxz = new talvefen_xz.nxyspxz_new { talvefen_Get_JszdName = "spid" };
                        spxz.talvefen_spid = tab;
                        spxz.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        spxz.ShowDialog();
                        if (spxz.talvefen_get_spid != "")
                        {
                            tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177698) + spxz.talvefen_get_spid + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4852));
                            textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                            textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                            //spid赋值
                            spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                            SendKeys.Send(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4748));
                        }
                    }
                    else if (tab.Rows.Count == 1)
                    {
                        textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                        textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                        //spid赋值
                        spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                        SendKeys.Send(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4748));
                    }

                    else
                    {
                        textBox2.Text = "";
                        textBox1.Text = "";
                        spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    }
                }
                else
                {
                    // Enter in an unchanged name box that has focus still sends the same
                    // keystrokes, so the user can move on without a new lookup.
                    if (textBox2.Modified == false && e.KeyValue == 13 && textBox2.Focused)
                    {
                        SendKeys.Send(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4748));
                    }
                }
            }
            /*捕捉异常*/
            catch (Exception err)
            {
                /*显示错误信息*/
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Leaving a changed code box runs the same lookup as Enter. Empty text is not excluded
        /// here, and no keystrokes are sent, because focus is already moving.
        /// </summary>
        private void textBox1_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox1.Modified)
                {
                    System.Data.DataTable tab = new DataTable();
                    tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177348) + textBox1.Text.Trim().Replace("'", "''") + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177626));
                    spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    if (tab.Rows.Count > 1)
                    {
                        talvefen_xz.nxyspxz_new spxz = new talvefen_xz.nxyspxz_new { talvefen_Get_JszdName = "spid" };
                        spxz.talvefen_spid = tab;
                        spxz.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        spxz.ShowDialog();
                        if (spxz.talvefen_get_spid != "")
                        {
                            // Re-query by the id the picker returned, as in the Enter handlers.
                            tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177698) + spxz.talvefen_get_spid + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4852));
                            textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                            textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                            //spid赋值
                            spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                        }
                    }
                    else if (tab.Rows.Count == 1)
                    {
                        textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                        textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                        //spid赋值
                        spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                    }

                    else
                    {
                        // Zero matches on leave also clears both boxes and the id.
                        textBox2.Text = "";
                        textBox1.Text = "";
                        spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    }
                }
            }
            /*捕捉异常*/
            catch (Exception err)
            {
                /*显示错误信息*/
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Leave handler for the name box, mirroring textBox2_KeyUp without the keystrokes. It runs
        /// whenever the text was modified, even if the box is now empty.
        /// </summary>
        private void textBox2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox2.Modified)
                {
                    System.Data.DataTable tab = new DataTable();
                    // Name query with each single quote doubled, built from the same pieces as the
                    // Enter handler.
                    tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177766) + textBox2.Text.Trim().Replace("'", "''") + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177626));
                    spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    // Several name matches go through the same picker flow, keyed on "spid".
                    if (tab.Rows.Count > 1)
                    {
                        talvefen_xz.nxyspxz_new spxz = new talvefen_xz.nxyspxz_new { talvefen_Get_JszdName = "spid" };
                        spxz.talvefen_spid = tab;
                        spxz.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        spxz.ShowDialog();
                        if (spxz.talvefen_get_spid != "")
                        {
                            tab = nxytab.nxytable(m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
177698) + spxz.talvefen_get_spid + m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4852));
                            textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                            textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                            //spid赋值
                            spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                        }
                    }
                    else if (tab.Rows.Count == 1)
                    {
                        // A single match fills the code, name and hidden id from row 0.
                        textBox1.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4684)].ToString().Trim();
                        textBox2.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
4696)].ToString().Trim();
                        //spid赋值
                        spid.Text = tab.Rows[0][m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974)].ToString().Trim();
                    }

                    else
                    {
                        // Zero matches on leave empties both boxes and resets the id.
                        textBox2.Text = "";
                        textBox1.Text = "";
                        spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
                    }
                }
            }
            /*捕捉异常*/
            catch (Exception err)
            {
                /*显示错误信息*/
                MessageBox.Show(err.Message);
            }
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing set to true frees managed components. components is set
            // to null in the constructor and never assigned again here, so this branch has nothing
            // to free.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base UserControl is always disposed, whichever way disposing is set.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.spid = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
120);
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
3608);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 6);
            this.label2.Name = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
156);
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
3622);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(68, 3);
            this.textBox1.Name = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
0);
            this.textBox1.Size = new System.Drawing.Size(134, 21);
            this.textBox1.TabIndex = 2;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Location = new System.Drawing.Point(300, 3);
            this.textBox2.Name = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
20);
            this.textBox2.Size = new System.Drawing.Size(360, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyUp);
            // 
            // spid
            // 
            this.spid.AutoSize = true;
            this.spid.Location = new System.Drawing.Point(208, 6);
            this.spid.Name = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
2974);
            this.spid.Size = new System.Drawing.Size(23, 12);
            this.spid.TabIndex = 4;
            this.spid.Text = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
850);
            this.spid.Visible = false;
            // 
            // nxysp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spid);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = m4bpguG5abU260W8Ln.iAGT7PZUW(//编码解密
178052);
            this.Size = new System.Drawing.Size(663, 26);
            this.Load += new System.EventHandler(this.nxysp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
