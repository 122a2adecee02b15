/*
 * Shows a caller-supplied table of field definitions in a read-only, single-row-select grid and
 * lets the user pick one row in a modal dialog. The caller sets Data before the form loads, and
 * Load then binds the grid to it by column position. The OK button, a double-click or the Enter
 * key copies the current row's six cells into private fields and closes with DialogResult.OK,
 * after which the caller reads them through the properties. Cancel, or Escape through
 * CancelButton, empties those fields and closes with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace cyrino.sys_set
{
    internal class talvefen__字段选择 : Form
    {
        /// <summary>
        /// Starts as an empty table; Load needs a table with at least as many columns as the grid
        /// has, six, or indexing its columns there throws.
        /// </summary>
        private System.Data.DataTable data =new DataTable();
        /// <summary>
        /// Apart from the property setters, these six result fields change only when a row is
        /// confirmed or when Cancel clears them.
        /// </summary>
        private  string _talvefenMc = "";
        private  string _talvefenMcZw = "";
        private  string _nxylx = "";
        private  Int32 _nxykd = 0;
        private  Int32 _nxyjd = 0;
        private  string _nxybz = "";
        private IContainer components = null;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private Button button1;
        private Button button2;
        private DataGridViewTextBoxColumn fdname;
        private DataGridViewTextBoxColumn chnname;
        private DataGridViewTextBoxColumn fdtype;
        private DataGridViewTextBoxColumn fdsize;
        private DataGridViewTextBoxColumn fddec;
        private DataGridViewTextBoxColumn beizhu;
        /// <summary>
        /// The first six columns of the table are, in this order, the name, caption, type, width,
        /// precision and note of a field, whatever the caller names them; the grid columns bind
        /// them by position.
        /// </summary>
        public DataTable Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
        public string talvefenMc
        {
            get
            {
                return _talvefenMc;
            }
            set
            {
                _talvefenMc = value;
            }
        }
        public string talvefenMcZw
        {
            get
            {
                return _talvefenMcZw;
            }
            set
            {
                _talvefenMcZw = value;
            }
        }
        public string talvefenLx
        {
            get
            {
                return _nxylx;
            }
            set
            {
                _nxylx = value;
            }
        }
        public  Int32 talvefenKd
        {
            get
            {
                return _nxykd;
            }
            set
            {
                _nxykd = value;
            }
        }
        public Int32 talvefenJd
        {
            get
            {
                return _nxyjd;
            }
            set
            {
                _nxyjd = value;
            }
        }
        public string talvefenBz
        {
            get
            {
                return _nxybz;
            }
            set
            {
                _nxybz = value;
            }
        }

        public  talvefen__字段选择()
        {
            InitializeComponent();
        }

        private void talvefen__字段选择_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Properties.Resources.config, 25, 25);
            // Replaces each grid column i's designer DataPropertyName with the name of table
            // column i, so a table with differently named columns still fills the six grid columns
            // in order.
            for (int i = 0; i < talvefenDataGridView_Enter1.Columns.Count; i++) talvefenDataGridView_Enter1.Columns[i].DataPropertyName = data.Columns[i].ColumnName;
            // Turned off before DataSource is set so the grid does not add a column for every
            // table column beside the six it already has.
            talvefenDataGridView_Enter1.AutoGenerateColumns = false;
            talvefenDataGridView_Enter1.DataSource = data;
            talvefenDataGridView_Enter1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no current row, as with an empty table, the click does nothing and the dialog
            // stays open.
            if (talvefenDataGridView_Enter1.CurrentRow == null)
                return;
            // Cells are read by position, not by name, so columns 0 to 5 are the name, caption,
            // type, width, precision and note; AllowUserToOrderColumns moves only the display
            // order, not the index.
            _talvefenMc = talvefenDataGridView_Enter1.CurrentRow.Cells[0].Value.ToString().Trim();
            _talvefenMcZw = talvefenDataGridView_Enter1.CurrentRow.Cells[1].Value.ToString().Trim();
            _nxylx = talvefenDataGridView_Enter1.CurrentRow.Cells[2].Value.ToString().Trim();
            // Width and precision must hold integer text; Trim lets a cell holding " 8 " convert
            // to 8.
            _nxykd = Convert.ToInt32(talvefenDataGridView_Enter1.CurrentRow.Cells[3].Value.ToString().Trim());
            _nxyjd = Convert.ToInt32(talvefenDataGridView_Enter1.CurrentRow.Cells[4].Value.ToString().Trim());
            _nxybz = talvefenDataGridView_Enter1.CurrentRow.Cells[5].Value.ToString().Trim();
            // Setting DialogResult on a modally shown form closes it, and the caller receives OK.
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clears every result so a caller that reads the properties after Cancel gets empty
            // strings and zeros, not an earlier pick.
            _talvefenMc = "";
            _talvefenMcZw = "";
            _nxybz = "";
            _nxyjd = 0;
            _nxykd = 0;
            _nxylx = "";
            DialogResult = DialogResult.Cancel;
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentRow == null)
                return;
            // Same copy as the OK button, so all three ways of confirming give the same values; a
            // change to the column positions has to be made in all three handlers.
            _talvefenMc = talvefenDataGridView_Enter1.CurrentRow.Cells[0].Value.ToString().Trim();
            _talvefenMcZw = talvefenDataGridView_Enter1.CurrentRow.Cells[1].Value.ToString().Trim();
            _nxylx = talvefenDataGridView_Enter1.CurrentRow.Cells[2].Value.ToString().Trim();
            _nxykd = Convert.ToInt32(talvefenDataGridView_Enter1.CurrentRow.Cells[3].Value.ToString().Trim());
            _nxyjd = Convert.ToInt32(talvefenDataGridView_Enter1.CurrentRow.Cells[4].Value.ToString().Trim());
            _nxybz = talvefenDataGridView_Enter1.CurrentRow.Cells[5].Value.ToString().Trim();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to the grid's KeyDown event; key value 13 is Enter, which confirms the current row
        /// like the OK button.
        /// </summary>
        private void talvefenDataGridView_Enter1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue ==13)
            {
                if (talvefenDataGridView_Enter1.CurrentRow == null)
                    return;
                _talvefenMc = talvefenDataGridView_Enter1.CurrentRow.Cells[0].Value.ToString().Trim();
                _talvefenMcZw = talvefenDataGridView_Enter1.CurrentRow.Cells[1].Value.ToString().Trim();
                _nxylx = talvefenDataGridView_Enter1.CurrentRow.Cells[2].Value.ToString().Trim();
                _nxykd = Convert.ToInt32(talvefenDataGridView_Enter1.CurrentRow.Cells[3].Value.ToString().Trim());
                _nxyjd = Convert.ToInt32(talvefenDataGridView_Enter1.CurrentRow.Cells[4].Value.ToString().Trim());
                _nxybz = talvefenDataGridView_Enter1.CurrentRow.Cells[5].Value.ToString().Trim();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with six read-only text columns whose designer DataPropertyName values
        /// Load later replaces by position, and makes button1 and button2 the form's accept and
        /// cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.fdname = new DataGridViewTextBoxColumn();
            this.chnname = new DataGridViewTextBoxColumn();
            this.fdtype = new DataGridViewTextBoxColumn();
            this.fdsize = new DataGridViewTextBoxColumn();
            this.fddec = new DataGridViewTextBoxColumn();
            this.beizhu = new DataGridViewTextBoxColumn();
            this.button1 = new Button();
            this.button2 = new Button();
            ((ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1._Data_Cs1 = "";
            this.talvefenDataGridView_Enter1._Key_Name = "";
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToOrderColumns = true;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.BackgroundColor = Color.White;
            this.talvefenDataGridView_Enter1.BorderStyle = BorderStyle.Fixed3D;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new DataGridViewColumn[] {
            this.fdname,
            this.chnname,
            this.fdtype,
            this.fdsize,
            this.fddec,
            this.beizhu});
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new Point(1, 1);
            this.talvefenDataGridView_Enter1.MultiSelect = false;
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new Size(656, 306);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
            this.talvefenDataGridView_Enter1.CellDoubleClick += new DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);
            this.talvefenDataGridView_Enter1.KeyDown += new KeyEventHandler(this.talvefenDataGridView_Enter1_KeyUp);
            // 
            // fdname
            // 
            this.fdname.DataPropertyName = "fdname";
            this.fdname.HeaderText = "字段名";
            this.fdname.Name = "fdname";
            this.fdname.ReadOnly = true;
            // 
            // chnname
            // 
            this.chnname.DataPropertyName = "chnname";
            this.chnname.HeaderText = "中文名";
            this.chnname.Name = "chnname";
            this.chnname.ReadOnly = true;
            // 
            // fdtype
            // 
            this.fdtype.DataPropertyName = "fdtype";
            this.fdtype.HeaderText = "类型";
            this.fdtype.Name = "fdtype";
            this.fdtype.ReadOnly = true;
            // 
            // fdsize
            // 
            this.fdsize.DataPropertyName = "fdsize";
            this.fdsize.HeaderText = "宽度";
            this.fdsize.Name = "fdsize";
            this.fdsize.ReadOnly = true;
            // 
            // fddec
            // 
            this.fddec.DataPropertyName = "fddec";
            this.fddec.HeaderText = "精度";
            this.fddec.Name = "fddec";
            this.fddec.ReadOnly = true;
            // 
            // beizhu
            // 
            this.beizhu.DataPropertyName = "beizhu";
            this.beizhu.HeaderText = "备注";
            this.beizhu.Name = "beizhu";
            this.beizhu.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Location = new Point(469, 314);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(571, 313);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // talvefen__字段选择
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(658, 345);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "talvefen__字段选择";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "字段选择";
            this.Load += new EventHandler(this.talvefen__字段选择_Load);
            ((ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
