/*
 * Shows a DataTable supplied by the caller in a read-only, full-row-select grid and lets the user
 * pick one row. The caller sets the table, optional column names to hide and an optional key
 * column name through the properties, then shows the form. Load binds the table, hides the listed
 * columns and right-aligns some columns. The OK button, a double-click on a data row and the Enter
 * key in the grid all capture the selection the same way. They copy the key column's trimmed text
 * into talvefen_get_spid when a key name is set, store the bound DataRow in _talvefenRow, then
 * close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using static cyrino.nxybcce;
namespace cyrino.talvefen_xz
{
	/// <summary>
	/// Product picker dialog. On OK, the caller reads _talvefenRow and, if talvefen_Get_JszdName
	/// was set, talvefen_get_spid.
	/// </summary>
	internal class nxyspxz_new : Form
	{
		private global::System.ComponentModel.IContainer components;

		private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
		private Button button1;
		private Button button2;
		private nxydll nxybccedll;
		private DataTable talvefen_Spid;
		private BindingSource talvefen_Spid_;
		private String[] nxyspyczd;
		private String talvefen_get_jszdname;
		private String talvefen_Get_Spid;
		private DataRow _nxyrow;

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
			this.SuspendLayout();
			// 
			// talvefenDataGridView_Enter1
			// 
			this.talvefenDataGridView_Enter1._Data_Cs1 = "";
			this.talvefenDataGridView_Enter1._Key_Name = "";
			this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
			this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.talvefenDataGridView_Enter1.Is_ToolTip = false;
			this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(1, 1);
			this.talvefenDataGridView_Enter1.MultiSelect = false;
			this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
			this.talvefenDataGridView_Enter1.Talvefen_Text = "";
			this.talvefenDataGridView_Enter1.nxyis_ZX = true;
			this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
			this.talvefenDataGridView_Enter1.talvefenZt = "";
			this.talvefenDataGridView_Enter1.ReadOnly = true;
			this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
			this.talvefenDataGridView_Enter1.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
			this.talvefenDataGridView_Enter1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
			this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(607, 283);
			this.talvefenDataGridView_Enter1.TabIndex = 0;
			this.talvefenDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellContentDoubleClick);
			this.talvefenDataGridView_Enter1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.talvefenDataGridView_Enter1_KeyDown);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(432, 290);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "确定";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(522, 290);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "取消";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// nxyspxz_new
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(609, 318);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.talvefenDataGridView_Enter1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "nxyspxz_new";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "nxyspxz_new";
			this.Load += new System.EventHandler(this.nxyspxz_new_Load);
			((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The key column name defaults to an empty string, so unless the caller sets one, the
		/// selection handlers leave talvefen_get_spid untouched.
		/// </summary>
		public nxyspxz_new()
		{
			this.components = null;
			this.nxybccedll = new nxydll();
			this.nxyspyczd = null;
			this.talvefen_get_jszdname = "";
			this.talvefen_Get_Spid = "";
			this._nxyrow = null;
			this.InitializeComponent();
		}

		public DataTable talvefen_spid
		{
			get
			{
				return this.talvefen_Spid;
			}
			set
			{
				this.talvefen_Spid = value;
			}
		}

		public BindingSource talvefen_spid_
		{
			get
			{
				return this.talvefen_Spid_;
			}
			set
			{
				this.talvefen_Spid_ = value;
			}
		}

		/// <summary>
		/// These are the names of grid columns to hide. Only Load reads them, so they must be set
		/// before the form loads, and a name with no matching grid column is skipped.
		/// </summary>
		public String[] talvefenSpYcZd
		{
			get
			{
				return this.nxyspyczd;
			}
			set
			{
				this.nxyspyczd = value;
			}
		}

		/// <summary>
		/// This is the name of the grid column whose trimmed cell text is copied to
		/// talvefen_get_spid when a row is chosen. Blank or whitespace-only means no copy.
		/// </summary>
		public String talvefen_Get_JszdName
		{
			get
			{
				return this.talvefen_get_jszdname;
			}
			set
			{
				this.talvefen_get_jszdname = value;
			}
		}

		public String talvefen_get_spid
		{
			get
			{
				return this.talvefen_Get_Spid;
			}
			set
			{
				this.talvefen_Get_Spid = value;
			}
		}

		public DataRow _talvefenRow
		{
			get
			{
				return this._nxyrow;
			}
			set
			{
				this._nxyrow = value;
			}
		}

		private void nxyspxz_new_Load(object sender, EventArgs e)
		{
			try
			{
				// These make Enter and Esc on the form act like button1 and button2.
				base.AcceptButton = this.button1;
				base.CancelButton = this.button2;
				this.talvefenDataGridView_Enter1.Focus();
				this.talvefenDataGridView_Enter1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
				this.talvefenDataGridView_Enter1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
				this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				// talvefen_spid must be set before the form loads. If it is null, the exception
				// goes to the catch and the grid stays empty.
				if (this.talvefen_Spid.Rows.Count > 0)
				{
					nxydata_grid_zw nxydata_grid_zw = new nxydata_grid_zw();
					nxydata_grid_zw.dataGridVidw_talvefen_Enter(this.talvefen_Spid, this.talvefenDataGridView_Enter1);
					if (this.nxyspyczd != null)
					{
						String[] array = this.nxyspyczd;
						for (int i = 0; i < array.Length; i++)
						{
							String text = array[i];
							if (this.talvefenDataGridView_Enter1.Columns.Contains(text))
							{
								this.talvefenDataGridView_Enter1.Columns[text].Visible = false;
							}
						}
					}
					this.talvefenDataGridView_Enter1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
					// Columns whose DataTable type passes talvefenDb_Type are right-aligned. The
					// presence check is by name, but the style is applied by position num, so this
					// relies on the grid's columns being in the table's column order.
					for (int num = 0; num < this.talvefen_Spid.Columns.Count; num++)
					{
						if (talvefen_is_number.talvefenDb_Type(this.talvefen_Spid.Columns[num].DataType) && this.talvefenDataGridView_Enter1.Columns.Contains(this.talvefen_Spid.Columns[num].ColumnName))
						{
							this.talvefenDataGridView_Enter1.Columns[num].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						}
					}
				}
				else
				{
					MessageBox.Show("没有找到数据!", "系统提示");
					// When there are no rows, the form closes from Load. _talvefenRow stays null
					// and talvefen_get_spid keeps its prior value, so callers must check for this.
					base.Close();
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow(ex.ToString());
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				// With no current cell or a null key cell value, this throws and the catch shows
				// the text, leaving _talvefenRow unset. Because button1 carries DialogResult.OK, a
				// modal dialog still reports OK in that case.
				if (talvefen_get_jszdname.Trim().Length > 0) talvefen_get_spid = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.CurrentCell.OwningRow.Index].Cells[talvefen_get_jszdname].Value.ToString().Trim();
				// DataBoundItem is a DataRowView only when the grid is bound through a DataTable
				// or DataView, and its Row is the underlying DataRow.
				_talvefenRow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
				base.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			base.Close();
		}


		private void talvefenDataGridView_Enter1_CellContentDoubleClick(Object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// RowIndex is -1 for a double-click on a column header, which must not pick a row.
				if (e.RowIndex < 0)
				{
					return;
				}
				if (talvefen_get_jszdname.Trim().Length > 0) talvefen_get_spid = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.CurrentCell.OwningRow.Index].Cells[talvefen_get_jszdname].Value.ToString().Trim();
				_talvefenRow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
				// This is set explicitly because, unlike button1, the grid has no DialogResult of
				// its own to hand to the form.
				DialogResult = DialogResult.OK;
				base.Close();
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}
		private void talvefenDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// KeyValue 13 is the Enter key. It takes the same steps as the double-click
				// handler.
				if (e.KeyValue == 13)
				{
					if (talvefen_get_jszdname.Trim().Length > 0) talvefen_get_spid = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.CurrentCell.OwningRow.Index].Cells[talvefen_get_jszdname].Value.ToString().Trim();
					_talvefenRow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
					DialogResult = DialogResult.OK;
					base.Close();
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		private void talvefenDataGridView_Enter1_RowEnter(Object sender, DataGridViewCellEventArgs e)
		{
			// This shades the row the selection enters. The RowLeave handler below repaints it
			// LightGoldenrodYellow rather than the grid's AliceBlue default.
			this.talvefenDataGridView_Enter1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGray;
		}

		private void talvefenDataGridView_Enter1_RowLeave(Object sender, DataGridViewCellEventArgs e)
		{
			this.talvefenDataGridView_Enter1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
		}
	}
}
