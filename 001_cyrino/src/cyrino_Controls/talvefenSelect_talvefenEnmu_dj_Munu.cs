using cyrino;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    public partial class talvefenSelect_talvefenEnmu_dj_Munu : Form
    {       

        /// <summary>
        /// The field starts empty so a caller reading it after a cancel gets an empty string rather
        /// than null.
        /// </summary>
        public talvefenSelect_talvefenEnmu_dj_Munu()
        {
            this.talvefenEmnu = "";
            InitializeComponent();
        }       

        /// <summary>
        /// Lists every name of the talvefen_Dj_Menu_Gl enum, one row each, in the order
        /// Enum.GetNames returns them. The text shown is the exact name, so the chosen value can be
        /// parsed back into the enum.
        /// </summary>
        private void talvefenSelect_talvefenEnmu_dj_Munu_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(cyrino.Properties.Resources.config, 25, 25);
            Type enm_type = typeof(talvefen_Dj_Menu_Gl) ;
            string enm_item;
            string[] enmuNames = Enum.GetNames(enm_type);
            for (int i = 0; i < enmuNames.Length; i++)
            {
                enm_item = enmuNames[i];
                this.talvefenDataGridView_Enter1.Rows.Add(new object[] { enm_item });
            }
        }

        private void talvefenDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. Nothing happens when no cell is current.
            if ((e.KeyValue == 13) && (this.talvefenDataGridView_Enter1.CurrentCell != null))
            {
                // Trim keeps the returned text matching the enum name even if the cell value
                // carries spaces.
                this.talvefenEmnu = this.talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.talvefenDataGridView_Enter1.CurrentCell != null)
            {
                this.talvefenEmnu = this.talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.talvefenDataGridView_Enter1.CurrentCell != null)
            {
                this.talvefenEmnu = this.talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Leaves talvefenEmnu as it was and the result as not OK, which the caller treats as a
        /// cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public string talvefenEmnu;
    }
}
