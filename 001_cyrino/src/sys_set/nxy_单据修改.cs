/*
 * A modal dialog for picking one document from a header list in the top grid, with that document's
 * detail rows optionally shown in the bottom grid. The caller fills nxy_tab and sets the query,
 * parameter and detail properties before showing the form. Load binds nxy_tab to the top grid,
 * then either hooks RowEnter to load detail rows or collapses the lower panel. A double-click,
 * Enter or the OK button stores the chosen row's trimmed 单据编号 in nxy_DJBH and its DataRow in
 * __Row, for the caller to read once the dialog closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using static cyrino.nxybcce;

namespace cyrino.sys_set
{
	internal class nxy_单据修改 : Form
	{
		private IContainer components;

		private talvefenDataGridView_Enter nxyDataGridView_Enter1;

		private Label label1;

		private Button button1;

		private Label label2;

		private TextBox textBox1;

		private Button button2;

		private Button button3;

		private talvefenDataGridView_Enter nxyDataGridView_Enter2;

		private SplitContainer splitContainer1;

		private nxydll nxytab = new nxydll();

		/// <summary>
		/// Bound to the top grid only once, in Load; setting nxy_tab after that does not rebind,
		/// but refresh binds a new table.
		/// </summary>
		private DataTable tab = new DataTable();

		private string nxy_djbh = "";

		private DataRow _row = null;

		/// <summary>
		/// The detail grid is used only when this is true and _djxmb is non-null; otherwise Load
		/// collapses the lower panel.
		/// </summary>
		private bool _ismx = false;

		private string _djxmb = null;

		private string nxy_sql = "";

		/// <summary>
		/// When empty, detail rows come from a fixed view query filtered by _djxmb and the entered
		/// row's 单据编号.
		/// </summary>
		private string nxy_sql_mx = "";

		/// <summary>
		/// When null, refresh runs nxy_sql without parameters; otherwise the entries are turned
		/// into SQL parameters.
		/// </summary>
		private Hashtable _hashtable;

		/// <summary>
		/// False until nxydatagridview_zw has run once, so only the first detail load goes through
		/// nxydata_grid_zw and later ones just replace DataSource.
		/// </summary>
		private bool is_zw = false;

		public DataTable nxy_tab
		{
			get
			{
				return tab;
			}
			set
			{
				tab = value;
			}
		}

		public string nxy_DJBH
		{
			get
			{
				return nxy_djbh;
			}
			set
			{
				nxy_djbh = value;
			}
		}

		public DataRow __Row
		{
			get
			{
				return _row;
			}
			set
			{
				_row = value;
			}
		}

		public bool _Ismx
		{
			set
			{
				_ismx = value;
			}
		}

		public string _Djmxb
		{
			set
			{
				_djxmb = value;
			}
		}

		public string nxy_SQL
		{
			get
			{
				return nxy_sql;
			}
			set
			{
				nxy_sql = value;
			}
		}

		public string nxy_SQL_mx
		{
			get
			{
				return nxy_sql_mx;
			}
			set
			{
				nxy_sql_mx = value;
			}
		}

		public Hashtable _HashTable
		{
			set
			{
				_hashtable = value;
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			label1 = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			label2 = new System.Windows.Forms.Label();
			textBox1 = new System.Windows.Forms.TextBox();
			button2 = new System.Windows.Forms.Button();
			button3 = new System.Windows.Forms.Button();
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			nxyDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
			nxyDataGridView_Enter2 = new cyrino.talvefenDataGridView_Enter();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)nxyDataGridView_Enter1).BeginInit();
			((System.ComponentModel.ISupportInitialize)nxyDataGridView_Enter2).BeginInit();
			SuspendLayout();
			label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			label1.Font = new System.Drawing.Font("Microsoft  YaHei ", 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			label1.Location = new System.Drawing.Point(245, 6);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(345, 20);
			label1.TabIndex = 1;
			label1.Text = "选择单据";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			button1.Location = new System.Drawing.Point(12, 4);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(75, 23);
			button1.TabIndex = 5;
			button1.Text = "刷新";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(12, 559);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(59, 12);
			label2.TabIndex = 3;
			label2.Text = "单据名称:";
			label2.Visible = false;
			textBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			textBox1.Location = new System.Drawing.Point(77, 555);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(131, 21);
			textBox1.TabIndex = 2;
			textBox1.Visible = false;
			button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			button2.Location = new System.Drawing.Point(636, 556);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(75, 23);
			button2.TabIndex = 3;
			button2.Text = "确定";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button3.Location = new System.Drawing.Point(735, 556);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(75, 23);
			button3.TabIndex = 4;
			button3.Text = "取消";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new System.EventHandler(button3_Click);
			splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			splitContainer1.Location = new System.Drawing.Point(2, 33);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(nxyDataGridView_Enter1);
			splitContainer1.Panel2.Controls.Add(nxyDataGridView_Enter2);
			splitContainer1.Size = new System.Drawing.Size(833, 516);
			splitContainer1.SplitterDistance = 360;
			splitContainer1.TabIndex = 0;
			nxyDataGridView_Enter1.AllowUserToAddRows = false;
			nxyDataGridView_Enter1.AllowUserToDeleteRows = false;
			nxyDataGridView_Enter1.AllowUserToResizeRows = false;
			nxyDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
			nxyDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			nxyDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			nxyDataGridView_Enter1.Dock = System.Windows.Forms.DockStyle.Fill;
			nxyDataGridView_Enter1.Location = new System.Drawing.Point(0, 0);
			nxyDataGridView_Enter1.MultiSelect = false;
			nxyDataGridView_Enter1.Name = "nxyDataGridView_Enter1";
			nxyDataGridView_Enter1.Talvefen_Text = "";
			nxyDataGridView_Enter1.nxyis_ZX = true;
			nxyDataGridView_Enter1.talvefenIsEdit = true;
			nxyDataGridView_Enter1.talvefenZt = "";
			nxyDataGridView_Enter1.ReadOnly = true;
			nxyDataGridView_Enter1.RowHeadersWidth = 24;
			nxyDataGridView_Enter1.RowTemplate.Height = 20;
			nxyDataGridView_Enter1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			nxyDataGridView_Enter1.ShowCellToolTips = false;
			nxyDataGridView_Enter1.Size = new System.Drawing.Size(833, 360);
			nxyDataGridView_Enter1.TabIndex = 0;
			nxyDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(nxyDataGridView_Enter1_CellDoubleClick);
			nxyDataGridView_Enter1.KeyDown += new System.Windows.Forms.KeyEventHandler(nxyDataGridView_Enter1_KeyUp);
			nxyDataGridView_Enter2.AllowUserToAddRows = false;
			nxyDataGridView_Enter2.AllowUserToDeleteRows = false;
			nxyDataGridView_Enter2.AllowUserToResizeColumns = false;
			nxyDataGridView_Enter2.AllowUserToResizeRows = false;
			nxyDataGridView_Enter2.BackgroundColor = System.Drawing.Color.White;
			nxyDataGridView_Enter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			nxyDataGridView_Enter2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			nxyDataGridView_Enter2.Dock = System.Windows.Forms.DockStyle.Fill;
			nxyDataGridView_Enter2.Location = new System.Drawing.Point(0, 0);
			nxyDataGridView_Enter2.Name = "nxyDataGridView_Enter2";
			nxyDataGridView_Enter2.Talvefen_Text = "";
			nxyDataGridView_Enter2.nxyis_ZX = true;
			nxyDataGridView_Enter2.talvefenIsEdit = true;
			nxyDataGridView_Enter2.talvefenZt = "";
			nxyDataGridView_Enter2.ReadOnly = true;
			nxyDataGridView_Enter2.RowHeadersWidth = 24;
			nxyDataGridView_Enter2.RowTemplate.Height = 20;
			nxyDataGridView_Enter2.ShowCellToolTips = false;
			nxyDataGridView_Enter2.Size = new System.Drawing.Size(833, 152);
			nxyDataGridView_Enter2.TabIndex = 6;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(836, 582);
			base.Controls.Add(splitContainer1);
			base.Controls.Add(button3);
			base.Controls.Add(button2);
			base.Controls.Add(textBox1);
			base.Controls.Add(label2);
			base.Controls.Add(button1);
			base.Controls.Add(label1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "nxy_单据修改";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "单据修改";
			base.Load += new System.EventHandler(nxy_单据修改_Load);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)nxyDataGridView_Enter1).EndInit();
			((System.ComponentModel.ISupportInitialize)nxyDataGridView_Enter2).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		[DebuggerNonUserCode]
		public nxy_单据修改()
		{
			InitializeComponent();
		}

		private void nxy_单据修改_Load(object sender, EventArgs e)
		{
			base.Icon = new System.Drawing.Icon(global::cyrino.Properties.Resources.config, 25, 25);
			new nxydata_grid_zw().dataGridVidw_talvefen_Enter(tab, nxyDataGridView_Enter1);
			nxyDataGridView_Enter1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			// RowEnter is hooked only here, so a form without detail settings never queries for
			// detail rows.
			if (_ismx && _djxmb != null)
			{
				nxyDataGridView_Enter1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(nxyDataGridView_Enter1_RowEnter);
			}
			else
			{
				splitContainer1.Panel2Collapsed = true;
			}
			// This only warns and does not stop the form; the selection handlers then return
			// early, so no number or row can be chosen.
			if (!nxyDataGridView_Enter1.Columns.Contains("单据编号"))
			{
				__talvefenPublice.talvefenMessageBoxShow("单据必须存在单据编号字段", "提示");
			}
		}

		private void nxyDataGridView_Enter1_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (nxyDataGridView_Enter1.Columns.Contains("单据编号"))
			{
				if (is_zw)
				{
					if (nxy_sql_mx == "")
					{
						cyrino_SqlParameter mxParameter = new cyrino_SqlParameter();
						mxParameter._Add("@djmc", _djxmb);
						mxParameter._Add("@djbh", nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["单据编号"].Value.ToString());
						nxyDataGridView_Enter2.DataSource = nxytab.nxytable("select * from v_查询单据明细 where 单据名称 = @djmc and 单据编号 = @djbh order by nxyorderid", mxParameter._SqlParameter());
						return;
					}
					cyrino_SqlParameter jXC_SqlParameter = new cyrino_SqlParameter();
					string sql = nxy_sql_mx;
					// The parameter is added only if the query text names it, e.g. "... where 单据编号
					// = @__djbm" gets the entered row's value, while a query without it runs with
					// no parameters.
					if (sql.Contains("@__djbm"))
					{
						jXC_SqlParameter._Add("@__djbm", nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["单据编号"].Value);
					}
					try
					{
						nxyDataGridView_Enter2.DataSource = nxytab.nxytable(sql, jXC_SqlParameter._SqlParameter());
					}
					catch (Exception ex)
					{
						__talvefenPublice.talvefenMessageBoxShow(ex.Message + "\r\n出错位置:" + sql, "错误提示");
						__talvefenPublice.talvefenMessageBoxShow_Error(ex);
					}
					return;
				}
				nxydatagridview_zw(e);
			}
		}

		private void nxydatagridview_zw(System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			nxydata_grid_zw nxydata_grid_zw = new nxydata_grid_zw();
			if (nxy_sql_mx == "")
			{
				cyrino_SqlParameter mxParameter = new cyrino_SqlParameter();
				mxParameter._Add("@djmc", _djxmb);
				mxParameter._Add("@djbh", nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["单据编号"].Value.ToString());
				nxydata_grid_zw.dataGridVidw_talvefen_Enter("select * from v_查询单据明细 where 单据名称 = @djmc and 单据编号 = @djbh order by nxyorderid", nxyDataGridView_Enter2, mxParameter._SqlParameter());
			}
			else
			{
				cyrino_SqlParameter jXC_SqlParameter = new cyrino_SqlParameter();
				string sql = nxy_sql_mx;
				if (sql.Contains("@__djbm"))
				{
					jXC_SqlParameter._Add("@__djbm", nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["单据编号"].Value);
				}
				try
				{
					nxydata_grid_zw.dataGridVidw_talvefen_Enter(sql, nxyDataGridView_Enter2, jXC_SqlParameter._SqlParameter());
				}
				catch (Exception ex)
				{
					__talvefenPublice.talvefenMessageBoxShow(ex.Message + "\r\n出错位置:" + sql, "错误提示");
					__talvefenPublice.talvefenMessageBoxShow_Error(ex);
				}
			}
			// Set even when the query threw and the error was shown, so the next row entry skips
			// nxydata_grid_zw.
			is_zw = true;
		}

		private void nxyDataGridView_Enter1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if (!nxyDataGridView_Enter1.Columns.Contains("单据编号"))
				{
					return;
				}
				// A double-click on the column header gives RowIndex -1, Rows[-1] throws, and the
				// empty catch leaves the dialog open with earlier values unchanged.
				nxy_djbh = nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["单据编号"].Value.ToString().Trim();
				// After a double-click the current cell is in the clicked row, so the number and
				// _row refer to the same record.
				_row = ((DataRowView)nxyDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The button's DialogResult is OK, so the form closes as OK after this; with no selected
		/// row, nxy_djbh and _row keep their previous values.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			try
			{
				if (nxyDataGridView_Enter1.Columns.Contains("单据编号") && nxyDataGridView_Enter1.SelectedRows.Count > 0)
				{
					nxy_djbh = nxyDataGridView_Enter1.SelectedRows[0].Cells["单据编号"].Value.ToString().Trim();
					_row = ((DataRowView)nxyDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is Cancel, so a modal caller sees Cancel.
			base.Close();
		}

		/// <summary>
		/// Wired to KeyDown, not KeyUp; KeyValue 13 is Enter, and setting DialogResult closes a
		/// modal form.
		/// </summary>
		private void nxyDataGridView_Enter1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (!nxyDataGridView_Enter1.Columns.Contains("单据编号"))
				{
					return;
				}
				if (e.KeyValue == 13)
				{
					if (nxyDataGridView_Enter1.SelectedRows.Count > 0)
					{
						nxy_djbh = nxyDataGridView_Enter1.SelectedRows[0].Cells["单据编号"].Value.ToString().Trim();
						_row = ((DataRowView)nxyDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
						base.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		/// <summary>
		/// Does nothing while nxy_sql is empty; otherwise it sets the connection string on nxytab,
		/// rebinds the top grid to a new table and sizes the columns to all cells rather than the
		/// displayed cells used at Load.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (nxy_sql != "")
			{
				nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
				System.Data.DataTable nxyDataTable = new System.Data.DataTable();
				if (_hashtable == null)
				{
					nxyDataTable = nxytab.nxytable(nxy_sql);
				}
				else
				{
					cyrino_SqlParameter jXC_SqlParameter = new cyrino_SqlParameter(_hashtable);
					nxyDataTable = nxytab.nxytable(nxy_sql, jXC_SqlParameter._SqlParameter());
				}
				nxyDataGridView_Enter1.DataSource = nxyDataTable;
				nxyDataGridView_Enter1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			}
		}
	}
}
