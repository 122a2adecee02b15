/*
 * Dialog that shows each name of the talvefen_Run_Mx enum in a one-column read-only grid and hands
 * the chosen name back through the public talvefenEmnu field. On Load it fills the rows with
 * Enum.GetNames and tries to select the row matching the name given to the constructor. Enter,
 * double-click or the OK button copy the current cell's trimmed text and close, while Cancel
 * closes without setting it. Callers read talvefenEmnu once the dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using cyrino;
using cyrino.cyrino_Controls;

namespace cyrino.cyrino_Controls
{
	/// <summary>
	/// Dialog that lists every talvefen_Run_Mx name and returns the pick in talvefenEmnu, which
	/// stays empty after Cancel or a plain close.
	/// </summary>
	internal class talvefenSelect_talvefenEnmu : Form
	{
		public talvefenSelect_talvefenEnmu()
		{
			_Default_name = "";
			talvefenEmnu = "";
			components = null;
			InitializeComponent();
		}
		public talvefenSelect_talvefenEnmu(string _defalt_name)
		{
			_Default_name = "";
			talvefenEmnu = "";
			components = null;
			InitializeComponent();
			// Stored after InitializeComponent and read only in the Load handler, so it just has
			// to be set before the form is shown.
			_Default_name = _defalt_name;
		}

		private void talvefenDataGridView_Enter1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // Key value 13 is Enter; the null check leaves an empty grid doing nothing.
            if (e.KeyValue == 13 && talvefenDataGridView_Enter1.CurrentCell != null)
            {
                talvefenEmnu = talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim();
                this.Close();
            }
        }
        private string _Default_name ;
		private void talvefenSelect_talvefenEnmu_Load(object sender, EventArgs e)
		{
			Type _type = typeof(talvefen_Run_Mx);   
			string[] _talvefenZhll = Enum.GetNames(_type);    
			foreach (string s in _talvefenZhll)
			{
				this.talvefenDataGridView_Enter1.Rows.Add(new object[] {
					s});
			}
			if (_Default_name != "" || _Default_name != "全部")
			{
				// The loop stops at the first row whose trimmed text equals the default exactly,
				// so if no row matches, the grid's own current cell stays as it is.
				for (int i = 0; i < talvefenDataGridView_Enter1.Rows.Count; i++)
				{
					if (talvefenDataGridView_Enter1.Rows[i].Cells["函数名称"].Value.ToString().Trim() == _Default_name)
					{
						talvefenDataGridView_Enter1.Rows[i].Selected = true;
						talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[i].Cells[0];
						return;
					}
				}
			}

		}
		/// <summary>
		/// Result field, set to "" by both constructors and written only by the three confirm
		/// paths.
		/// </summary>
		public string talvefenEmnu;
		private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (talvefenDataGridView_Enter1.CurrentCell != null)
			{
				talvefenEmnu = talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim();
				this.Close();
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Same result path as Enter and double-click.
			if (talvefenDataGridView_Enter1.CurrentCell != null)
			{
				talvefenEmnu = talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim();
				this.Close();
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Closes without touching talvefenEmnu, so it stays empty.
			this.Close();
		}

		private IContainer components;
		private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private DataGridViewTextBoxColumn 函数名称;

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
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
			this.函数名称 = new DataGridViewTextBoxColumn();
			((ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.button1.Location = new System.Drawing.Point(76, 397);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "确定";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.button2.Location = new System.Drawing.Point(175, 397);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "取消";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// talvefenDataGridView_Enter1
			// 
			this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
			this.talvefenDataGridView_Enter1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.SystemColors.Window;
			this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.talvefenDataGridView_Enter1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = System.Drawing.SystemColors.Control;
			headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = headerStyle;
			this.talvefenDataGridView_Enter1.ColumnHeadersHeight = 27;
			this.talvefenDataGridView_Enter1.ColumnHeadersVisible = false;
			this.talvefenDataGridView_Enter1.Columns.AddRange(new DataGridViewColumn[] {
				this.函数名称});
			this.talvefenDataGridView_Enter1.GridColor = System.Drawing.SystemColors.Control;
			this.talvefenDataGridView_Enter1.Is_ToolTip = false;
			this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(0, 0);
			this.talvefenDataGridView_Enter1.MultiSelect = false;
			this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
			this.talvefenDataGridView_Enter1.Talvefen_Text = "";
			this.talvefenDataGridView_Enter1.nxyis_ZX = true;
			this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
			this.talvefenDataGridView_Enter1.talvefenZt = "";
			this.talvefenDataGridView_Enter1.ReadOnly = true;
			this.talvefenDataGridView_Enter1.RowHeadersVisible = false;
			this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
			rowsStyle.BackColor = System.Drawing.SystemColors.Window;
			this.talvefenDataGridView_Enter1.RowsDefaultCellStyle = rowsStyle;
			this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
			this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
			this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(328, 391);
			this.talvefenDataGridView_Enter1.TabIndex = 0;
			this.talvefenDataGridView_Enter1.CellDoubleClick += new DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);
			this.talvefenDataGridView_Enter1.KeyDown += new KeyEventHandler(this.talvefenDataGridView_Enter1_KeyDown);
			// 
			// 函数名称
			// 
			this.函数名称.HeaderText = "函数名称";
			this.函数名称.Name = "函数名称";
			this.函数名称.ReadOnly = true;
			this.函数名称.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.函数名称.Width = 325;
			// 
			// talvefenSelect_talvefenEnmu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(327, 427);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.talvefenDataGridView_Enter1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "talvefenSelect_talvefenEnmu";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "选择函数";
			this.Load += new EventHandler(this.talvefenSelect_talvefenEnmu_Load);
			((ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
