/*
 * Provides a labelled text box for entering a department code and checks whatever the user typed
 * against the bm table. Three actions run the same lookup: pressing Enter on edited text, leaving
 * the box with edited text, and double-clicking. The lookup is a LIKE search on code, name and py
 * among rows with dr=0, and the result depends on how many rows match. Several matches open the
 * nxybmxz picker, one match fills the box with its code, and no match clears the box. The shared
 * nxydll gets its connection string in the Load handler, and the bm property gives the host the
 * trimmed result.
 */
using System;
using System.Windows.Forms;
using static cyrino.nxybcce;

namespace cyrino.talvefen_kj
{
	internal class nxybm : UserControl
	{
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Query helper used by all three lookup handlers; its nxyconn is assigned in nxybm_Load.
        /// </summary>
        private nxydll talvefenDLL;
		
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.textBox3.Location = new System.Drawing.Point(62, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(149, 21);
            this.textBox3.TabIndex = 20;
            this.textBox3.DoubleClick += new EventHandler(textBox3_DoubleClick);
            this.textBox3.Leave+= new System.EventHandler(textBox3_Leave);
            this.textBox3.KeyUp+= new System.Windows.Forms.KeyEventHandler(textBox3_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 19;
            this.label12.Text = "部门编码";
            // 
            // nxybm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label12);
            this.Name = "nxybm";
            this.Size = new System.Drawing.Size(215, 26);
            this.Load += new EventHandler(nxybm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
             
		/// <summary>
		/// talvefenDLL is created here, but it gets its connection string only in the Load handler,
		/// so no lookup can run before Load.
		/// </summary>
		public nxybm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
            components = null;
            talvefenDLL = new nxydll();
			InitializeComponent();
		}
        /// <summary>
        /// Caption of the label; the getter trims, so spaces set at either end are not returned.
        /// </summary>
        public string lable_bm
        {
            get { return label12.Text.Trim(); }
            set { label12.Text = value; }
        }
        /// <summary>
        /// The department code as shown in the box, trimmed on read; setting it does not run a
        /// lookup.
        /// </summary>
        public string bm
        {
            get { return  textBox3.Text.Trim(); }
            set { textBox3.Text = value; }
        }
        void nxybm_Load(object sender, EventArgs e)
        {
            try
            {
                // Copies the global connection string into the helper; any failure is shown in a
                // message box and loading carries on.
                talvefenDLL.nxyconn = talvefen_System_Publice.talvefen_strconn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        void textBox3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {

                // KeyValue 13 is Enter. The lookup runs only when the text has been edited, so
                // pressing Enter on an unchanged code falls to the else branch.
                if (e.KeyValue == 13 && this.textBox3.Modified)
                {
                    System.Data.DataTable myTable = new System.Data.DataTable();
                    // The trimmed text is wrapped in % wildcards, so typing 01 matches any code,
                    // name or py containing 01; an empty box becomes %% and matches every row with
                    // dr=0.
                    cyrino_SqlParameter myParm = new cyrino_SqlParameter("@key", "%" + textBox3.Text.Trim() + "%");
                    // The aliases 序号, 编码 and 名称 name the columns the picker receives, and the
                    // one-match branch reads the code through the 编码 alias.
                    myTable = talvefenDLL.nxytable("select bm_id 序号,bm 编码,bm_name 名称,parent_id from bm where dr=0 and (bm like @key or bm_name like @key or py like @key)", myParm._SqlParameter());
                    // Several matches: the picker gets the whole table and is shown modally, so
                    // the handler waits until the user closes it.
                    if (myTable.Rows.Count > 1)
                    {
                        cyrino.talvefen_xz.nxybmxz fm = new cyrino.talvefen_xz.nxybmxz();
                        fm.nxyttab = myTable;
                        fm.StartPosition = FormStartPosition.CenterScreen;
                        fm.ShowDialog();
                        // nxydwid holds the chosen bm_id, or an empty string when nothing was
                        // picked, in which case the box is cleared.
                        if (fm.nxydwid != "")
                        {
                            cyrino_SqlParameter idParm = new cyrino_SqlParameter("@bm_id", fm.nxydwid);
                            // The chosen id is queried again to fetch its code; if that query
                            // returns no row, Rows[0] throws and the catch shows the message.
                            myTable = talvefenDLL.nxytable("select bm from bm where dr=0 and bm_id =@bm_id", idParm._SqlParameter());
                            textBox3.Text = myTable.Rows[0]["bm"].ToString().Trim();
                        }
                        else
                        {
                            textBox3.Text = "";
                        }
                    }
                    else if (myTable.Rows.Count == 1)
                    {

                        // Exactly one match: its code is written into the box without a dialog.
                        textBox3.Text = myTable.Rows[0]["编码"].ToString().Trim();
                    }
                    else if (myTable.Rows.Count == 0)
                    {
                        // No match: the typed text is discarded, so an unmatched entry does not
                        // stay in the box.
                        textBox3.Text = "";
                    }
                }
                else
                {
                    if (this.textBox3.Modified == false && e.KeyValue == 13)
                    {
                        // Enter on unedited text sends Tab, moving focus to the next control.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void textBox3_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box repeats the Enter lookup, again only for edited text, so tabbing
                // past an unchanged code runs no query.
                if (this.textBox3.Modified)
                {
                    System.Data.DataTable myTable = new System.Data.DataTable();
                    cyrino_SqlParameter myParm = new cyrino_SqlParameter("@key", "%" + textBox3.Text.Trim() + "%");
                    myTable = talvefenDLL.nxytable("select bm_id 序号,bm 编码,bm_name 名称,parent_id from bm where dr=0 and (bm like @key or bm_name like @key or py like @key)", myParm._SqlParameter());
                    if (myTable.Rows.Count > 1)
                    {
                        cyrino.talvefen_xz.nxybmxz fm = new cyrino.talvefen_xz.nxybmxz();
                        fm.nxyttab = myTable;
                        fm.StartPosition = FormStartPosition.CenterScreen;
                        fm.ShowDialog();
                        if (fm.nxydwid != "")
                        {
                            cyrino_SqlParameter idParm = new cyrino_SqlParameter("@bm_id", fm.nxydwid);
                            myTable = talvefenDLL.nxytable("select bm from bm where dr=0 and bm_id =@bm_id", idParm._SqlParameter());
                            textBox3.Text = myTable.Rows[0]["bm"].ToString().Trim();
                        }
                        else
                        {
                            textBox3.Text = "";
                        }
                    }
                    else if (myTable.Rows.Count == 1)
                    {

                        textBox3.Text = myTable.Rows[0]["编码"].ToString().Trim();
                    }
                    else if (myTable.Rows.Count == 0)
                    {
                        textBox3.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void textBox3_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-click runs the lookup even when the text is unchanged, so it can reopen
                // the picker for an existing code or, on an empty box, list every department.
                System.Data.DataTable myTable = new System.Data.DataTable();
                cyrino_SqlParameter myParm = new cyrino_SqlParameter("@key", "%" + textBox3.Text.Trim() + "%");
                myTable = talvefenDLL.nxytable("select bm_id 序号,bm 编码,bm_name 名称,parent_id from bm where dr=0 and (bm like @key or bm_name like @key or py like @key)", myParm._SqlParameter());
                if (myTable.Rows.Count > 1)
                {
                    cyrino.talvefen_xz.nxybmxz fm = new cyrino.talvefen_xz.nxybmxz();
                    fm.nxyttab = myTable;
                    fm.StartPosition = FormStartPosition.CenterScreen;
                    fm.ShowDialog();
                    if (fm.nxydwid != "")
                    {
                        cyrino_SqlParameter idParm = new cyrino_SqlParameter("@bm_id", fm.nxydwid);
                        myTable = talvefenDLL.nxytable("select bm from bm where dr=0 and bm_id =@bm_id", idParm._SqlParameter());
                        textBox3.Text = myTable.Rows[0]["bm"].ToString().Trim();
                    }
                    else
                    {
                        textBox3.Text = "";
                    }
                }
                else if (myTable.Rows.Count == 1)
                {

                    textBox3.Text = myTable.Rows[0]["编码"].ToString().Trim();
                }
                else if (myTable.Rows.Count == 0)
                {
                    textBox3.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown through the helper's own message box rather than
                // MessageBox.Show as in the other handlers.
                talvefenDLL.talvefenMessageBoxShow(ex.Message);
            }
        }

	
	}
}
