using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// 记录汇总: the record count and the sum of every visible numeric column, over the records
    /// the binding source shows now (a filter set on it is respected).
    /// </summary>
    internal class nxy记录汇总 : Form
    {
        private Label label1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn zdmc;
        private DataGridViewTextBoxColumn hj;
        private Button button1;
        private DataGridView nxygridview;
        private BindingSource _nxybindings;

        #region 窗体设计
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dataGridView1 = new DataGridView();
            this.zdmc = new DataGridViewTextBoxColumn();
            this.hj = new DataGridViewTextBoxColumn();
            this.button1 = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 312);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "记录数：";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.zdmc,
            this.hj});
            this.dataGridView1.Location = new Point(1, 1);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 20;
            this.dataGridView1.Size = new Size(392, 298);
            this.dataGridView1.TabIndex = 0;
            // 
            // zdmc
            // 
            this.zdmc.HeaderText = "字段名称";
            this.zdmc.Name = "zdmc";
            this.zdmc.Width = 150;
            // 
            // hj
            // 
            this.hj.HeaderText = "合计";
            this.hj.Name = "hj";
            this.hj.Width = 220;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(306, 306);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // nxy记录汇总
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new Size(394, 336);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "nxy记录汇总";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "记录汇总";
            this.Load += new EventHandler(this.nxy记录汇总_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public nxy记录汇总()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the dialog is shown; its visible columns are summed.
        /// </summary>
        public DataGridView __nxygridview
        {
            get { return nxygridview; }
            set { nxygridview = value; }
        }
        /// <summary>
        /// Must be set before the dialog is shown; the records are read from it.
        /// </summary>
        public BindingSource ____nxybindings
        {
            get { return _nxybindings; }
            set { _nxybindings = value; }
        }

        private void nxy记录汇总_Load(object sender, EventArgs e)
        {
            try
            {
                label1.Text = "记录数：" + _nxybindings.Count;
                PropertyDescriptorCollection _props = _nxybindings.GetItemProperties(null);
                foreach (DataGridViewColumn dc in nxygridview.Columns)
                {
                    PropertyDescriptor _prop = dc.Visible ? _props.Find(dc.DataPropertyName, true) : null;
                    if (_prop == null) continue;
                    // Types from SByte to Decimal are the numeric ones; text and dates are left out.
                    TypeCode _code = Type.GetTypeCode(Nullable.GetUnderlyingType(_prop.PropertyType) ?? _prop.PropertyType);
                    if (_code < TypeCode.SByte || _code > TypeCode.Decimal) continue;
                    decimal _sum = 0;
                    foreach (object _item in _nxybindings)
                    {
                        object _value = _prop.GetValue(_item);
                        if (_value != null && _value != DBNull.Value) _sum += Convert.ToDecimal(_value);
                    }
                    dataGridView1.Rows.Add(dc.HeaderText, _sum);
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
    }
}
