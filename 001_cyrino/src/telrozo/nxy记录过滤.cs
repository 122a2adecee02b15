/*
 * Builds a row-filter expression for another form's grid and applies it to that form's binding
 * source. On load it adds one editor row for each visible column of the assigned grid. The row
 * shows the column's header text and keeps its DataPropertyName in the row Tag. Each edit of an
 * operator or value cell rebuilds the condition text box from every row that has both set.
 * Confirming assigns that text as the Filter of the assigned BindingSource. Load reads
 * __nxygridview and confirm writes __nxybindsour, so both need to be assigned before the dialog is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using cyrino.Properties;

namespace cyrino.telrozo
{
    internal class nxy记录过滤 : Form
    {
        private IContainer components = null;
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private Label label1;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private DataGridViewTextBoxColumn zdmc;
        private DataGridViewTextBoxColumn zdlx;
        /// <summary>
        /// Operator choices for each row; the condition builder turns "等于" into " = " and inserts
        /// every other entry unchanged between field name and value, so " like " keeps its spaces.
        /// </summary>
        private DataGridViewComboBoxColumn ysf;
        private DataGridViewTextBoxColumn zdz;
        /// <summary>
        /// Source grid whose visible columns become the editable condition rows.
        /// </summary>
        private DataGridView nxygridview;
        /// <summary>
        /// Receives the confirmed expression through its Filter property.
        /// </summary>
        private BindingSource _nxybindsour;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label1 = new Label();
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.zdmc = new DataGridViewTextBoxColumn();
            this.zdlx = new DataGridViewTextBoxColumn();
            this.ysf = new DataGridViewComboBoxColumn();
            this.zdz = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.Location = new Point(71, 337);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(429, 21);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(506, 336);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(587, 336);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 342);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "过滤条件";
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1._Data_Cs1 = "";
            this.talvefenDataGridView_Enter1._Key_Name = "";
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.talvefenDataGridView_Enter1.BackgroundColor = Color.White;
            this.talvefenDataGridView_Enter1.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeight = 20;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new DataGridViewColumn[] {
            this.zdmc,
            this.zdlx,
            this.ysf,
            this.zdz});
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new Point(1, 1);
            this.talvefenDataGridView_Enter1.MultiSelect = false;
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.RowHeadersVisible = false;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new Size(672, 329);
            this.talvefenDataGridView_Enter1.TabIndex = 5;
            // 
            // zdmc
            // 
            this.zdmc.HeaderText = "字段名称";
            this.zdmc.Name = "zdmc";
            this.zdmc.ReadOnly = true;
            this.zdmc.Width = 150;
            // 
            // zdlx
            // 
            this.zdlx.HeaderText = "字段类型";
            this.zdlx.Name = "zdlx";
            this.zdlx.ReadOnly = true;
            this.zdlx.Visible = false;
            // 
            // ysf
            // 
            this.ysf.HeaderText = "运算符";
            this.ysf.Items.AddRange(new object[] {
            "等于",
            " like ",
            "<>",
            ">",
            "<",
            ">=",
            "<="});
            this.ysf.Name = "ysf";
            this.ysf.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // zdz
            // 
            this.zdz.HeaderText = "字段值";
            this.zdz.Name = "zdz";
            this.zdz.Width = 320;
            // 
            // nxy记录过滤
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(674, 362);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.MinimizeBox = false;
            this.Name = "nxy记录过滤";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "记录过滤";
            this.Load += new EventHandler(this.nxy记录过滤_Load);
            ((ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public nxy记录过滤()
        {
            InitializeComponent();
        }

        public DataGridView __nxygridview
        {
            get
            {
                return nxygridview;
            }
            set
            {
                nxygridview = value;
            }
        }
        public BindingSource __nxybindsour
        {
            get
            {
                return _nxybindsour;
            }
            set
            {
                _nxybindsour = value;
            }
        }
        
       
        /// <summary>
        /// Fills the editor grid before subscribing to CellValueChanged, so filling the rows does
        /// not trigger rebuilds of the text box.
        /// </summary>
        private void nxy记录过滤_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Resources.config, 25, 25);
            try
            {
                foreach (DataGridViewColumn dc in nxygridview.Columns)
                {
                    if (dc.Visible == true)
                    {
                        talvefenDataGridView_Enter1.Rows.Add();
                        talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells[0].Value =dc.HeaderText;
                        talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Tag = dc.DataPropertyName;
                        talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells[1].Value = "";
                        // The operator cell starts as "" rather than null because the condition
                        // builder calls ToString on it without a null check.
                        talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells[2].Value = "";
                        talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells[3].Value = "";

                    }
                }
                talvefenDataGridView_Enter1.CellValueChanged += new DataGridViewCellEventHandler(talvefenDataGridView_Enter1_CellValueChanged);

            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            
            }
        }

        /// <summary>
        /// button2 also carries DialogResult.Cancel, so closing through it returns Cancel to a
        /// ShowDialog caller.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empty or blank text shows a message and leaves the dialog open. Otherwise the filter is
        /// applied first and OK is set only if that assignment does not throw.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text.Trim().Length > 0)
                {
                    _nxybindsour.Filter = textBox1.Text.Trim();
                    this.DialogResult = DialogResult.OK;
                   
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("条件不能为空！");
                }
               
            }
            catch (EvaluateException)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error("输入语句不正确,请检查。");
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// Clears and rebuilds the whole condition from all rows on each operator or value edit, so
        /// hand edits in the text box are lost on the next grid edit. Rows with a blank operator or
        /// value are skipped. Example: Tag "name" with 等于 and O'Neil gives name = 'O''Neil'. A
        /// following row with Tag "age", "&gt;" and 30 appends " and age&gt;'30'".
        /// </summary>
        private void talvefenDataGridView_Enter1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            { 
                 textBox1.Text = "";
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    for (int i = 0; i < talvefenDataGridView_Enter1.Rows.Count; i++)
                    {
                        if (talvefenDataGridView_Enter1.Rows[i].Cells[2].Value.ToString().Trim() != "")
                        {
                            // The value cell can be null after the user clears it, so it is
                            // treated as "".
                            if ((talvefenDataGridView_Enter1.Rows[i].Cells[3].Value == null ? "":talvefenDataGridView_Enter1.Rows[i].Cells[3].Value.ToString().Trim()) != "")
                             {
                                if (textBox1.Text.Trim().Length > 0)
                                { 
                                  
                                  if (talvefenDataGridView_Enter1.Rows[i].Cells[2].Value.ToString().Trim() == "等于")
                                  {
                                      // Single quotes in the value are doubled so that they stay
                                      // inside the quoted literal.
                                      textBox1.Text = textBox1.Text + " and " + talvefenDataGridView_Enter1.Rows[i].Tag.ToString() + " = '" + talvefenDataGridView_Enter1.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "'";
                                  }
                                  else
                                  {
                                      textBox1.Text = textBox1.Text + " and " + talvefenDataGridView_Enter1.Rows[i].Tag.ToString() + talvefenDataGridView_Enter1.Rows[i].Cells[2].Value.ToString() + "'" + talvefenDataGridView_Enter1.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "'";
                                  }
                                }
                                else
                                {
                                    if (talvefenDataGridView_Enter1.Rows[i].Cells[2].Value.ToString().Trim() == "等于")
                                    {
                                        textBox1.Text = textBox1.Text + talvefenDataGridView_Enter1.Rows[i].Tag.ToString() + " = '" + talvefenDataGridView_Enter1.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        textBox1.Text = textBox1.Text + talvefenDataGridView_Enter1.Rows[i].Tag.ToString() + talvefenDataGridView_Enter1.Rows[i].Cells[2].Value.ToString() + "'" + talvefenDataGridView_Enter1.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "'";
                                    }
 
                                }
                          
                             }
                           
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
    }
}
