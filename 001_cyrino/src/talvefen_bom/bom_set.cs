/*
 * A docked WinForms window that looks up products by the text typed into the search box and lists
 * them in a read-only grid. Clicking the find button sends the trimmed text to the "bom_set_find"
 * query through the nxydll field, then binds the returned DataTable to the grid. The Load handler
 * sets that object's connection string and attaches the grid's key and double-click handlers.
 * Pressing Enter on a row, or double-clicking it, copies that row's values into a new bom_set_edit
 * dialog and shows it modally.
 */
using static cyrino.nxybcce;
using WeifenLuo.WinFormsUI.Docking;
using cyrino.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefen_bom
{
    public class bom_set : DockContent
    {
        private IContainer components = null;

        private TextBox textBox1;

        private Label label1;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        /// <summary>
        /// Grid columns get their values from result columns whose names match each column's
        /// DataPropertyName, so the query must return columns with those names.
        /// </summary>
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;

        private Button button1;

        /// <summary>
        /// Hidden from the user, but its value is still read and passed to the edit dialog.
        /// </summary>
        private DataGridViewTextBoxColumn spid;

        private DataGridViewTextBoxColumn spbh;

        private DataGridViewTextBoxColumn spmch;

        private DataGridViewTextBoxColumn zjm;

        private DataGridViewTextBoxColumn shpgg;

        private DataGridViewTextBoxColumn shpchd;

        private DataGridViewTextBoxColumn shengccj;

        private DataGridViewTextBoxColumn dw;

        private DataGridViewTextBoxColumn jwh;

        private DataGridViewTextBoxColumn jiawh;

        private DataGridViewTextBoxColumn sptm;

        private DataGridViewTextBoxColumn beizhu;

        /// <summary>
        /// Created in the constructor, but it has no connection until bom_set_Load assigns nxyconn.
        /// </summary>
        private nxydll nxytab;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.button1 = new Button();
            this.groupBox2 = new GroupBox();
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.spid = new DataGridViewTextBoxColumn();
            this.spbh = new DataGridViewTextBoxColumn();
            this.spmch = new DataGridViewTextBoxColumn();
            this.zjm = new DataGridViewTextBoxColumn();
            this.shpgg = new DataGridViewTextBoxColumn();
            this.shpchd = new DataGridViewTextBoxColumn();
            this.shengccj = new DataGridViewTextBoxColumn();
            this.dw = new DataGridViewTextBoxColumn();
            this.jwh = new DataGridViewTextBoxColumn();
            this.jiawh = new DataGridViewTextBoxColumn();
            this.sptm = new DataGridViewTextBoxColumn();
            this.beizhu = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.talvefenDataGridView_Enter1).BeginInit();
            base.SuspendLayout();
            this.textBox1.Location = new Point(122, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(143, 21);
            this.textBox1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(57, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "商品编码";
            this.groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(2, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1107, 138);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询";
            this.button1.Location = new Point(271, 32);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(button1_Click);
            this.groupBox2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.groupBox2.Controls.Add(this.talvefenDataGridView_Enter1);
            this.groupBox2.Location = new Point(2, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(1107, 537);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.BackgroundColor = SystemColors.Control;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new DataGridViewColumn[]
            {
                this.spid,
                this.spbh,
                this.spmch,
                this.zjm,
                this.shpgg,
                this.shpchd,
                this.shengccj,
                this.dw,
                this.jwh,
                this.jiawh,
                this.sptm,
                this.beizhu
            });
            this.talvefenDataGridView_Enter1.Dock = DockStyle.Fill;
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new Point(3, 17);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new Size(1101, 517);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
            this.spid.DataPropertyName = "spid";
            this.spid.HeaderText = "spid";
            this.spid.Name = "spid";
            this.spid.ReadOnly = true;
            this.spid.Visible = false;
            this.spbh.DataPropertyName = "spbh";
            this.spbh.HeaderText = "编码";
            this.spbh.Name = "spbh";
            this.spbh.ReadOnly = true;
            this.spmch.DataPropertyName = "spmch";
            this.spmch.HeaderText = "商品名称";
            this.spmch.Name = "spmch";
            this.spmch.ReadOnly = true;
            this.spmch.Width = 150;
            this.zjm.DataPropertyName = "zjm";
            this.zjm.HeaderText = "拼音码";
            this.zjm.Name = "zjm";
            this.zjm.ReadOnly = true;
            this.shpgg.DataPropertyName = "shpgg";
            this.shpgg.HeaderText = "规格";
            this.shpgg.Name = "shpgg";
            this.shpgg.ReadOnly = true;
            this.shpgg.Width = 150;
            this.shpchd.DataPropertyName = "shpchd";
            this.shpchd.HeaderText = "产地";
            this.shpchd.Name = "shpchd";
            this.shpchd.ReadOnly = true;
            this.shengccj.DataPropertyName = "shengccj";
            this.shengccj.HeaderText = "生产厂家";
            this.shengccj.Name = "shengccj";
            this.shengccj.ReadOnly = true;
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 80;
            this.jwh.DataPropertyName = "jwh";
            this.jwh.HeaderText = "金万红";
            this.jwh.Name = "jwh";
            this.jwh.ReadOnly = true;
            this.jiawh.DataPropertyName = "jiawh";
            this.jiawh.HeaderText = "加万红";
            this.jiawh.Name = "jiawh";
            this.jiawh.ReadOnly = true;
            this.sptm.DataPropertyName = "sptm";
            this.sptm.HeaderText = "编码";
            this.sptm.Name = "sptm";
            this.sptm.ReadOnly = true;
            this.beizhu.DataPropertyName = "beizhu";
            this.beizhu.HeaderText = "备注";
            this.beizhu.Name = "beizhu";
            this.beizhu.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1111, 695);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Name = "bom_set";
            this.Text = "bom_set";
            base.Load += new EventHandler(bom_set_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.talvefenDataGridView_Enter1).EndInit();
            base.ResumeLayout(false);
        }

        public bom_set()
        {
            this.nxytab = new nxydll();
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            cyrino_SqlParameter cyrino_SqlParameter = new cyrino_SqlParameter();
            // Trim drops only outer spaces, so " A01 " is sent as "A01". An empty box still runs
            // the query, with an empty value.
            cyrino_SqlParameter._Add("name", this.textBox1.Text.Trim());
            DataTable dataSource = this.nxytab.nxytable("bom_set_find", cyrino_SqlParameter._SqlParameter());
            // Setting a new DataSource replaces the previous result set in the grid.
            this.talvefenDataGridView_Enter1.DataSource = dataSource;
        }

        private void bom_set_Load(object sender, EventArgs e)
        {
            base.Icon = new Icon(Resources.config, 25, 25);
            // The connection comes from a shared static value, so this form uses whatever
            // connection string is set there when it loads.
            this.nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
            // These handlers are attached here, not in InitializeComponent, so the grid reacts to
            // keys and double-clicks only once the form has loaded.
            this.talvefenDataGridView_Enter1.KeyDown += new KeyEventHandler(this.talvefenDataGridView_Enter1_KeyDown);
            this.talvefenDataGridView_Enter1.CellDoubleClick += new DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellContentDoubleClick);
        }

        private void talvefenDataGridView_Enter1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example before the first search,
            // so no dialog opens.
            if (this.talvefenDataGridView_Enter1.CurrentRow != null)
            {
                bom_set_edit bom_set_edit = new bom_set_edit();
                // Cells are looked up by column Name, so renaming a column in InitializeComponent
                // breaks these lookups.
                bom_set_edit._Spbh = this.talvefenDataGridView_Enter1.CurrentRow.Cells["spbh"].Value.ToString();
                bom_set_edit._Spchd = this.talvefenDataGridView_Enter1.CurrentRow.Cells["shpchd"].Value.ToString();
                bom_set_edit._Spdw = this.talvefenDataGridView_Enter1.CurrentRow.Cells["dw"].Value.ToString();
                bom_set_edit._Spgg = this.talvefenDataGridView_Enter1.CurrentRow.Cells["shpgg"].Value.ToString();
                bom_set_edit._Spid = this.talvefenDataGridView_Enter1.CurrentRow.Cells["spid"].Value.ToString();
                bom_set_edit._Spmch = this.talvefenDataGridView_Enter1.CurrentRow.Cells["spmch"].Value.ToString();
                bom_set_edit._Sptm = this.talvefenDataGridView_Enter1.CurrentRow.Cells["sptm"].Value.ToString();
                bom_set_edit._Spzjm = this.talvefenDataGridView_Enter1.CurrentRow.Cells["zjm"].Value.ToString();
                bom_set_edit._Shengccj = this.talvefenDataGridView_Enter1.CurrentRow.Cells["shengccj"].Value.ToString();
                // The dialog is modal, and the grid is not queried again after it closes.
                bom_set_edit.ShowDialog();
            }
        }

        private void talvefenDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
        {
            // Copies the same nine fields as the double-click handler, so a change to one handler
            // must also be made in the other.
            if (e.KeyCode == Keys.Return && this.talvefenDataGridView_Enter1.CurrentRow != null)
            {
                bom_set_edit bom_set_edit = new bom_set_edit();
                bom_set_edit._Spbh = this.talvefenDataGridView_Enter1.CurrentRow.Cells["spbh"].Value.ToString();
                bom_set_edit._Spchd = this.talvefenDataGridView_Enter1.CurrentRow.Cells["shpchd"].Value.ToString();
                bom_set_edit._Spdw = this.talvefenDataGridView_Enter1.CurrentRow.Cells["dw"].Value.ToString();
                bom_set_edit._Spgg = this.talvefenDataGridView_Enter1.CurrentRow.Cells["shpgg"].Value.ToString();
                bom_set_edit._Spid = this.talvefenDataGridView_Enter1.CurrentRow.Cells["spid"].Value.ToString();
                bom_set_edit._Spmch = this.talvefenDataGridView_Enter1.CurrentRow.Cells["spmch"].Value.ToString();
                bom_set_edit._Sptm = this.talvefenDataGridView_Enter1.CurrentRow.Cells["sptm"].Value.ToString();
                bom_set_edit._Spzjm = this.talvefenDataGridView_Enter1.CurrentRow.Cells["zjm"].Value.ToString();
                bom_set_edit._Shengccj = this.talvefenDataGridView_Enter1.CurrentRow.Cells["shengccj"].Value.ToString();
                bom_set_edit.ShowDialog();
            }
        }
    }
}
