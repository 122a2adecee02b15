/*
 * Builds a WinForms status strip of labels for user, server, date, staff number and a title, and
 * attaches it to a form. nxy_Status creates the labels, so it must run before nxyNAME, nxyTitle,
 * __nxyTitle, StrServer or nxyGNH is set; those setters write to the labels and would throw
 * NullReferenceException if the labels were still null. Values assigned to the backing fields
 * before the call become the labels' initial text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
namespace cyrino
{
    class nxymenu_status
    {
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private String nxyname;
        public String nxyNAME
        {
            get { return nxyname; }
            set
            {
                nxyname = value;
                toolStripStatusLabel1.Text = "用户：" + value;
                // Uses the second long-date pattern of the current culture. The date label is
                // refreshed every time the user name is set.
                toolStripStatusLabel2.Text = "日期：" + DateTime.Now.GetDateTimeFormats('D')[1].ToString();

            }
        }


        private String nxytitle;
        public String nxyTitle
        {
            get { return nxytitle; }
            set
            {
                // The new value is prepended to the stored title, so setting "A" and then "B"
                // leaves "BA".
                nxytitle = value + nxytitle;
                toolStripStatusLabel3.Text = nxytitle;

            }
        }

        /// <summary>
        /// Write-only; replaces the label text without changing the stored title.
        /// </summary>
        public String __nxyTitle
        {
            set
            {
                toolStripStatusLabel3.Text = value;
            }
        }

        private String strserver;
        public String StrServer
        {
            get { return strserver; }
            set
            {
                strserver = value;
                toolStripStatusLabel5.Text = "服务器:" + strserver;
            }
        }
        private String s_nxydate;
        /// <summary>
        /// Unlike the other setters, this one updates no label.
        /// </summary>
        public String S_nxyDate
        {
            get { return s_nxydate; }
            set
            {
                s_nxydate = value;
            }
        }

        private String nxygng;
        public String nxyGNH
        {
            get { return nxygng; }
            set
            {
                nxygng = value;
                toolStripStatusLabel4.Text = "工号：" + nxygng;
            }
        }

        /// <summary>
        /// Labels are added in the order user, server, date, staff number, title. nxyuser only sets
        /// the label text, so the nxyNAME getter returns null until that property is assigned.
        /// </summary>
        public void nxy_Status(String nxyuser, Form nxythis)
        {
            statusStrip1 = new System.Windows.Forms.StatusStrip();            
            statusStrip1.BackColor = System.Drawing.SystemColors.Window;
            
            toolStripStatusLabel1 = new ToolStripStatusLabel("用户：" + nxyuser);
            toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.Right;
            toolStripStatusLabel1.BorderStyle = Border3DStyle.Etched;
            statusStrip1.Items.Add(toolStripStatusLabel1);

            toolStripStatusLabel5 = new ToolStripStatusLabel("服务器:" + strserver);
            toolStripStatusLabel5.BorderSides = ToolStripStatusLabelBorderSides.Right;
            toolStripStatusLabel5.BorderStyle = Border3DStyle.Etched;
            statusStrip1.Items.Add(toolStripStatusLabel5);

            toolStripStatusLabel2 = new ToolStripStatusLabel("日期：" + DateTime.Now.GetDateTimeFormats('D')[1].ToString());
            toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.Right;
            toolStripStatusLabel2.BorderStyle = Border3DStyle.Etched;
            statusStrip1.Items.Add(toolStripStatusLabel2);

            toolStripStatusLabel4 = new ToolStripStatusLabel("工号：" + nxygng);
            toolStripStatusLabel4.BorderSides = ToolStripStatusLabelBorderSides.Right;
            toolStripStatusLabel4.BorderStyle = Border3DStyle.Etched;
            statusStrip1.Items.Add(toolStripStatusLabel4);
            
            // The title label is last and has no border.
            toolStripStatusLabel3 = new ToolStripStatusLabel(nxytitle);
            statusStrip1.Items.Add(toolStripStatusLabel3);

            nxythis.Controls.Add(statusStrip1);
            


        }
        private void toolStripStatusLabel1_DoubleClick(object sender, EventArgs e)
        {
            nxyabout abtx = new nxyabout();

            abtx.ShowDialog();
        }

        /// <summary>
        /// Empty strings mean labels built before the properties are set show only their prefixes,
        /// and title concatenation starts from "".
        /// </summary>
        public nxymenu_status()
        {
            nxytitle = "";
            strserver = "";
            s_nxydate = "日期：" + DateTime.Now.GetDateTimeFormats('D')[1].ToString();
            nxygng = "";



        }

    }



}
