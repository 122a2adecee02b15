/*
 * Lets the user pick one of a fixed list of resource images, shown one per row in a single-column
 * grid, and reports the choice as that row's position. Load fills the grid with 55 images in a set
 * order, so each position from 0 to 54 stands for one image. button1 writes the selected row's
 * index as a decimal string into _talvefen_bh, read through _bh, and ends the modal form with OK.
 * button3 clears it and also returns OK, while button2 closes without touching it. So a caller
 * must check the dialog result before trusting _bh.
 */
using cyrino;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    public partial class talvefenSelect_talvefenEnmu_dj_Munu_ico : Form
    {
        /// <summary>
        /// Holds the chosen row index as text, or an empty string when nothing was chosen or the
        /// choice was cleared; it is null only if a caller assigns null through _bh.
        /// </summary>
        string _talvefen_bh;
        /// <summary>
        /// Lets the caller preset the value before showing the form and read it afterwards; a
        /// cancel returns whatever was here, so a preset value survives a cancel.
        /// </summary>
        public string _bh { get { return _talvefen_bh; } set { _talvefen_bh = value; } }

        public talvefenSelect_talvefenEnmu_dj_Munu_ico()
        {
            // Starting at an empty string means a fresh form that is cancelled still yields ""
            // rather than null.
            _talvefen_bh = "";
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first shows, after InitializeComponent has created the empty grid, so
        /// the rows are added once per form instance.
        /// </summary>
        private void talvefenSelect_talvefenEnmu_dj_Munu_ico_Load(object sender, EventArgs e)
        {
            // Builds the window icon from the config resource, asking the Icon constructor for its
            // 25 by 25 image or the closest size it holds.
            Icon = new Icon(cyrino.Properties.Resources.config, 25, 25);
           // AllowUserToAddRows is off, so the grid starts with no rows and each Add appends
           // exactly one; that is why Rows[n], right after the nth Add counting from zero, is the
           // row just created. Each value goes into Cells[0], the grid's only column, an image
           // column.
           talvefenDataGridView_Enter1.Rows.Add();
           // The order of these pairs is the contract with the caller: the result is the row
           // position, so inserting, removing or reordering an image shifts the meaning of every
           // later number. For example, the printer image below sits at row 6 and is reported as
           // "6".
           talvefenDataGridView_Enter1.Rows[0].Cells[0].Value = cyrino.Properties.Resources.___address_book;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[1].Cells[0].Value = cyrino.Properties.Resources.___arrow;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[2].Cells[0].Value = cyrino.Properties.Resources.___arrow090;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[3].Cells[0].Value = cyrino.Properties.Resources.___arrow180;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[4].Cells[0].Value = cyrino.Properties.Resources.___calculator;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[5].Cells[0].Value = cyrino.Properties.Resources.___ifier_zoom_fit;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[6].Cells[0].Value = cyrino.Properties.Resources.___printer;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[7].Cells[0].Value = cyrino.Properties.Resources.___table_export;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[8].Cells[0].Value = cyrino.Properties.Resources.__arrow_270;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[9].Cells[0].Value = cyrino.Properties.Resources.__Open_import;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[10].Cells[0].Value = cyrino.Properties.Resources.__Save_disk;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[11].Cells[0].Value = cyrino.Properties.Resources.__table_import;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[12].Cells[0].Value = cyrino.Properties.Resources._1app;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[13].Cells[0].Value = cyrino.Properties.Resources._1dpt;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[14].Cells[0].Value = cyrino.Properties.Resources._1jsq;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[15].Cells[0].Value = cyrino.Properties.Resources._1mtag;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[16].Cells[0].Value = cyrino.Properties.Resources._1printpage;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[17].Cells[0].Value = cyrino.Properties.Resources.AddTo_Blink;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[18].Cells[0].Value = cyrino.Properties.Resources.AddTo_Digg;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[19].Cells[0].Value = cyrino.Properties.Resources.AddTo_Furl;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[20].Cells[0].Value = cyrino.Properties.Resources.AddTo_Google;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[21].Cells[0].Value = cyrino.Properties.Resources.AddTo_Live;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[22].Cells[0].Value = cyrino.Properties.Resources.AddTo_Newsvine;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[23].Cells[0].Value = cyrino.Properties.Resources.AddTo_Reddit;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[24].Cells[0].Value = cyrino.Properties.Resources.AddTo_Simpy;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[25].Cells[0].Value = cyrino.Properties.Resources.AddTo_stumbleupon;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[26].Cells[0].Value = cyrino.Properties.Resources.album;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[27].Cells[0].Value = cyrino.Properties.Resources.bin;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[28].Cells[0].Value = cyrino.Properties.Resources.broken ;
           talvefenDataGridView_Enter1.Rows.Add();
           // The hard-coded index in each pair must equal the number of rows already added;
           // otherwise the image lands on the wrong row, or Rows throws
           // ArgumentOutOfRangeException when the index is past the last row.
           talvefenDataGridView_Enter1.Rows[29].Cells[0].Value = cyrino.Properties.Resources.DBTABLE;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[30].Cells[0].Value = cyrino.Properties.Resources.DE;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[31].Cells[0].Value = cyrino.Properties.Resources.Delete;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[32].Cells[0].Value = cyrino.Properties.Resources.discuss;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[33].Cells[0].Value = cyrino.Properties.Resources.facelist;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[34].Cells[0].Value = cyrino.Properties.Resources.forum_faq;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[35].Cells[0].Value = cyrino.Properties.Resources.forum_newmsg;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[36].Cells[0].Value = cyrino.Properties.Resources.forum_search;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[37].Cells[0].Value = cyrino.Properties.Resources.home;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[38].Cells[0].Value = cyrino.Properties.Resources.Image1;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[39].Cells[0].Value = cyrino.Properties.Resources.INDEX;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[40].Cells[0].Value = cyrino.Properties.Resources.mail;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[41].Cells[0].Value = cyrino.Properties.Resources.member_sm;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[42].Cells[0].Value = cyrino.Properties.Resources.news_admin;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[43].Cells[0].Value = cyrino.Properties.Resources.news_answer;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[44].Cells[0].Value = cyrino.Properties.Resources.news_game;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[45].Cells[0].Value = cyrino.Properties.Resources.news_general;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[46].Cells[0].Value = cyrino.Properties.Resources.nxyadd;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[47].Cells[0].Value = cyrino.Properties.Resources.nxysave;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[48].Cells[0].Value = cyrino.Properties.Resources.office_2k7_20;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[49].Cells[0].Value = cyrino.Properties.Resources.prize_winner;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[50].Cells[0].Value = cyrino.Properties.Resources.PSave;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[51].Cells[0].Value = cyrino.Properties.Resources.staff_sm;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[52].Cells[0].Value = cyrino.Properties.Resources.t0;
           talvefenDataGridView_Enter1.Rows.Add();
           talvefenDataGridView_Enter1.Rows[53].Cells[0].Value = cyrino.Properties.Resources.database;
           talvefenDataGridView_Enter1.Rows.Add();
           // Last entry, row 54, so valid results run from "0" to "54"; adding an image means
           // another Add followed by an assignment to index 55.
           talvefenDataGridView_Enter1.Rows[54].Cells[0].Value = cyrino.Properties.Resources.tools;
           
        }

        /// <summary>
        /// Returns the row of the first selected cell. MultiSelect is off and the grid has a single
        /// column, so that cell's row is the one the user picked. With nothing selected,
        /// SelectedCells is empty and the click leaves the dialog open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.SelectedCells.Count == 0) return;
            // RowIndex is zero-based, so choosing the eighth image, row 7, stores "7".
            _talvefen_bh = (talvefenDataGridView_Enter1.SelectedCells[0].RowIndex).ToString();
            // Assigning DialogResult on a form shown with ShowDialog hides it and makes ShowDialog
            // return OK, so no Close call is needed here.
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel,
            // and _talvefen_bh keeps its previous value.
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Returns OK with an empty value, which differs from a cancel: the caller gets a
            // confirmed empty choice rather than an unchanged one.
            _talvefen_bh = "";
            // As in button1_Click, setting the result closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
