/*
 * A modal picker dialog. The caller assigns a DataTable to _Tab and shows the form, which lists
 * each row's bh and ywy values. Choosing a row stores it in _talvefenRow and sets DialogResult to
 * OK, which closes the dialog. A row can be chosen with the OK button, a double-click on a data
 * row, or Enter in the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using cyrino.Properties;

namespace cyrino.talvefen_资料获取
{
    internal class talvefen_获取用户资料 : Form
    {
        public talvefen_获取用户资料()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            // Enter and Esc on the form map to the OK and cancel buttons, and the grid's own
            // KeyDown handler also catches Enter while it has focus.
            AcceptButton = button1;
            CancelButton = button2;
        }

        /// <summary>
        /// Starts empty, so if the caller never sets _Tab the grid shows no rows and the Enter and
        /// OK handlers find no current cell and return.
        /// </summary>
        private DataTable _tab = new DataTable();
        private string _spid = "";
        private DataRow nxyrow = null;

        private System.ComponentModel.IContainer components = null;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private Button button1;
        private Button button2;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn bh;
        private DataGridViewTextBoxColumn ywy;

        public DataTable _Tab
        {
            get => _tab;
            set => _tab = value;
        }

        public string _Spid
        {
            set => _spid = value;
            get => _spid;
        }

        public DataRow _talvefenRow
        {
            set => nxyrow = value;
            get => nxyrow;
        }

        private void talvefen_获取用户资料_Load(object sender, EventArgs e)
        {
            Icon = new Icon((Icon)Resources.ResourceManager.GetObject("config"), 25, 25);
            talvefenDataGridView_Enter1.AutoGenerateColumns = false;
            // Binding here rather than in the constructor means the table assigned to _Tab before
            // ShowDialog is the one displayed.
            talvefenDataGridView_Enter1.DataSource = _tab;
            talvefenDataGridView_Enter1.KeyDown += talvefenDataGridView_Enter1_KeyDown;
            talvefenDataGridView_Enter1.CellDoubleClick += talvefenDataGridView_Enter1_CellDoubleClick;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentCell == null)
                return;
            // The current row is bound to a DataRowView of _tab, and its Row is the matching
            // DataRow of that table.
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
            // Setting DialogResult closes a modal dialog, and the caller reads _talvefenRow only
            // when ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves _talvefenRow null for the caller.
            Close();
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so double-clicking a header chooses
            // nothing.
            if (e.RowIndex < 0)
                return;
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }

        private void talvefenDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
        {
            // 13 is the key code for Enter, and every other key is ignored.
            if (e.KeyValue != 13)
                return;
            if (talvefenDataGridView_Enter1.CurrentCell == null)
                return;
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            id = new DataGridViewTextBoxColumn();
            bh = new DataGridViewTextBoxColumn();
            ywy = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)talvefenDataGridView_Enter1).BeginInit();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button1.Location = new Point(43, 359);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "确定";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button2.Location = new Point(139, 359);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 2;
            button2.Text = "返回";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // talvefenDataGridView_Enter1
            // 
            talvefenDataGridView_Enter1._Data_Cs1 = "";
            talvefenDataGridView_Enter1._Key_Name = "";
            talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            talvefenDataGridView_Enter1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            talvefenDataGridView_Enter1.BackgroundColor = Color.White;
            talvefenDataGridView_Enter1.BorderStyle = BorderStyle.Fixed3D;
            talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            talvefenDataGridView_Enter1.Columns.AddRange(new DataGridViewColumn[] { id, bh, ywy });
            talvefenDataGridView_Enter1.Is_ToolTip = false;
            talvefenDataGridView_Enter1.Location = new Point(1, 1);
            talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            talvefenDataGridView_Enter1.Talvefen_Text = "";
            talvefenDataGridView_Enter1.nxyis_ZX = true;
            talvefenDataGridView_Enter1.talvefenIsEdit = true;
            talvefenDataGridView_Enter1.talvefenZt = "";
            talvefenDataGridView_Enter1.ReadOnly = true;
            talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            talvefenDataGridView_Enter1.ShowCellToolTips = false;
            talvefenDataGridView_Enter1.Size = new Size(254, 351);
            talvefenDataGridView_Enter1.TabIndex = 0;
            // 
            // id
            // 
            id.DataPropertyName = "id";
            id.HeaderText = "id";
            id.Name = "id";
            id.ReadOnly = true;
            id.Visible = false;
            // 
            // bh
            // 
            bh.DataPropertyName = "bh";
            bh.HeaderText = "bh";
            bh.Name = "bh";
            bh.ReadOnly = true;
            bh.Width = 80;
            // 
            // ywy
            // 
            ywy.DataPropertyName = "ywy";
            ywy.HeaderText = "ywy";
            ywy.Name = "ywy";
            ywy.ReadOnly = true;
            ywy.Width = 130;
            // 
            // talvefen_获取用户资料
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(256, 388);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(talvefenDataGridView_Enter1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "talvefen_获取用户资料";
            ShowInTaskbar = false;
            Text = "talvefen_获取用户资料";
            Load += talvefen_获取用户资料_Load;
            ((System.ComponentModel.ISupportInitialize)talvefenDataGridView_Enter1).EndInit();
            ResumeLayout(false);
        }
    }
}
