/*
 * A Windows Forms user control that wraps a grid with a summary row, a row-count label and a
 * context menu of record actions (reset, find, filter, summary, hide and restore columns, print,
 * export, ledger, record reopen). Data arrives through either _talvefenDataSource overload, which
 * stores a BindingSource in _nxybindsour; the filter, sum and reset actions later work on that
 * same BindingSource. The menu's Opening handler sets which items are enabled from whether the
 * grid has a current cell, and both data-source methods call it directly after binding.
 * _DataBind_ZD can predefine the grid columns from a layout table and collects the names of summed
 * columns. Hidden columns are marked with a looked-up tag string so the release action restores
 * exactly those columns.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using FastReport;
using System.Collections;
using static cyrino.nxybcce;
using System.Collections.Generic;
using cyrino.telrozo;

namespace cyrino.talvefen_kj
{
	internal class talvefen_djxc_d : UserControl
	{
		/// <summary>
		/// Leaves _is_jxl false, so the data-source methods never update label1, and the grid keeps
		/// its anchored designer size.
		/// </summary>
		public talvefen_djxc_d()
		{
			tab = new nxybcce_UpDb();
			___nxydatazw = new nxydata_grid_zw();
			_iszw = false;
			_is_jxl = false;
			_sumcolumnsName = new ArrayList();
			talvefenFindText = string.Empty;
			components = null;
			this.InitializeComponent();
		}

		/// <summary>
		/// Does the same field setup as the parameterless constructor, then stores the flag; when
		/// it is false the grid is docked to fill the whole control instead of keeping the anchored
		/// 432x264 area above the label.
		/// </summary>
		public talvefen_djxc_d(bool is_jlx)
		{
			tab = new nxybcce_UpDb();
			___nxydatazw = new nxydata_grid_zw();
			_iszw = false;
			_is_jxl = false;
			_sumcolumnsName = new ArrayList();
			talvefenFindText = string.Empty;
			components = null;
			this.InitializeComponent();
			this._is_jxl = is_jlx;
			if (!is_jlx)
			{
				this.talvefenDataGridView_Enter1.Dock = DockStyle.Fill;
			}
		}

		/// <summary>
		/// On the first call the grid is set up through ___nxydatazw and _iszw is set; every later
		/// call only swaps the DataSource and keeps the columns, alignment and sums from that first
		/// setup. nxybind.DataSource must hold a DataTable, because _cyrino_is_Num dereferences the
		/// cast result.
		/// </summary>
		public void _talvefenDataSource(BindingSource nxybind)
		{
			this._nxybindsour = nxybind;
			if (!this._iszw)
			{
				this.___nxydatazw.dataGridVidw_talvefen_Enter(nxybind, this.talvefenDataGridView_Enter1);
				this._iszw = true;
				// _nxybindsour has to be assigned before this call because _cyrino_is_Num reads
				// it.
				this._cyrino_is_Num();
				if (this.talvefenDataGridView_Enter1.SummaryColumns != null && this.talvefenDataGridView_Enter1.SummaryColumns.Length > 0)
				{
					this.talvefenDataGridView_Enter1._cyrinoSum(nxybind.DataSource as DataTable);
				}
			}
			else
			{
				this.talvefenDataGridView_Enter1.DataSource = nxybind;
			}
			if (this._is_jxl)
			{
				// Rows.Count counts every grid row, whether or not it is visible.
				this.label1.Text = talvefenStrings.Get(5630) + this.talvefenDataGridView_Enter1.Rows.Count.ToString();
			}
			if (this.talvefenDataGridView_Enter1.Rows.GetRowCount(DataGridViewElementStates.Visible) > 0)
			{
				// Runs the Opening handler with null arguments, which it never reads, so the menu
				// item states match the new data before the menu is ever opened.
				this.contextMenuStrip1_Opening(null, null);
			}
		}

		/// <summary>
		/// Right-aligns every grid column whose bound DataTable column has a type that
		/// talvefenDb_Type accepts. DataTable columns with no grid column of the same name are
		/// skipped. Requires _nxybindsour to hold a DataTable.
		/// </summary>
		public void _cyrino_is_Num()
		{
			DataTable dataTable = this._nxybindsour.DataSource as DataTable;
			for (int i = 0; i < dataTable.Columns.Count; i++)
			{
				if (talvefen_is_number.talvefenDb_Type(dataTable.Columns[i].DataType) && this.talvefenDataGridView_Enter1.Columns.Contains(dataTable.Columns[i].ColumnName))
				{
					this.talvefenDataGridView_Enter1.Columns[dataTable.Columns[i].ColumnName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
			}
		}

		/// <summary>
		/// Each assignment of false adds another 19 pixels to the grid height and hides label1;
		/// assigning true neither shrinks the grid nor shows the label again. The value is also
		/// forwarded to the grid's _is_jls.
		/// </summary>
		public bool _IS_jlx
		{
			get
			{
				return this._is_jxl;
			}
			set
			{
				this._is_jxl = value;
				if (!this._is_jxl)
				{
					this.talvefenDataGridView_Enter1.Height += 19;
					this.label1.Visible = false;
				}
				this.talvefenDataGridView_Enter1._is_jls = value;
			}
		}

		/// <summary>
		/// Wraps the table in a new BindingSource on every call and passes the table itself to the
		/// setup helper. It sets neither _iszw, numeric alignment nor sums, so a later
		/// BindingSource-overload call still runs the full first-time setup.
		/// </summary>
		public void _talvefenDataSource(DataTable nxybind)
		{
			this._nxybindsour = new BindingSource();
			this._nxybindsour.DataSource = nxybind;
			this.___nxydatazw.dataGridVidw_talvefen_Enter(nxybind, this.talvefenDataGridView_Enter1);
			if (this._is_jxl)
			{
				this.label1.Text = talvefenStrings.Get(5630) + this.talvefenDataGridView_Enter1.Rows.Count.ToString();
			}
			if (this.talvefenDataGridView_Enter1.Rows.GetRowCount(DataGridViewElementStates.Visible) > 0)
			{
				this.contextMenuStrip1_Opening(null, null);
			}
		}

		/// <summary>
		/// Returns the live list that _DataBind_ZD fills, not a copy.
		/// </summary>
		public ArrayList _SumColumnsName
		{
			get
			{
				return this._sumcolumnsName;
			}
		}

		/// <summary>
		/// Adds one text column per layout row. The row supplies the name (also used as
		/// DataPropertyName), header, width, sortable flag (0 means not sortable), alignment code,
		/// summed flag and display index. Three looked-up codes map to left, center and right, and
		/// any other code falls back to left. Convert.ToInt32 and Convert.ToBoolean throw on DBNull
		/// values. _sumcolumnsName is never cleared, so a repeated call appends the same names
		/// again.
		/// </summary>
		public void _DataBind_ZD(DataTable tab_Ddbind)
		{
			for (int i = 0; i < tab_Ddbind.Rows.Count; i++)
			{
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn.Name = tab_Ddbind.Rows[i][talvefenStrings.Get(5642)].ToString().Trim();
				dataGridViewTextBoxColumn.DataPropertyName = tab_Ddbind.Rows[i][talvefenStrings.Get(5642)].ToString().Trim();
				dataGridViewTextBoxColumn.HeaderText = tab_Ddbind.Rows[i][talvefenStrings.Get(5662)].ToString().Trim();
				dataGridViewTextBoxColumn.Width = Convert.ToInt32(tab_Ddbind.Rows[i][talvefenStrings.Get(5686)]);
				if (Convert.ToInt32(tab_Ddbind.Rows[i][talvefenStrings.Get(5712)]) == 0)
				{
					dataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
				}
				dataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				string text = tab_Ddbind.Rows[i][talvefenStrings.Get(5732)].ToString().Trim();
				if (text == talvefenStrings.Get(5752))
				{
					dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				}
				else if (text == talvefenStrings.Get(5758))
				{
					dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				}
				else if (text == talvefenStrings.Get(5764))
				{
					dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
				else
				{
					dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				}
				if (Convert.ToBoolean(tab_Ddbind.Rows[i][talvefenStrings.Get(5770)]))
				{
					this._sumcolumnsName.Add(tab_Ddbind.Rows[i][talvefenStrings.Get(5642)].ToString().Trim());
				}
				dataGridViewTextBoxColumn.DisplayIndex = Convert.ToInt32(tab_Ddbind.Rows[i][talvefenStrings.Get(5796)]);
				this.talvefenDataGridView_Enter1.Columns.Add(dataGridViewTextBoxColumn);
			}
			// Automatic column generation is switched off only when at least one column is summed.
			// With no summed rows, the grid keeps its current AutoGenerateColumns setting.
			if (this._sumcolumnsName.Count > 0)
			{
				this.talvefenDataGridView_Enter1.AutoGenerateColumns = false;
			}
		}

		/// <summary>
		/// Replacing the BindingSource here does not rebind the grid; only later actions such as
		/// filter, reset and _SUM use the new value.
		/// </summary>
		public BindingSource __nxybindsour
		{
			get
			{
				return this._nxybindsour;
			}
			set
			{
				this._nxybindsour = value;
			}
		}

		public cyrino_DataGridViewSumRow _nxynxyDataGridView_Enter1
		{
			get
			{
				return this.talvefenDataGridView_Enter1;
			}
		}

		/// <summary>
		/// Recomputes the summary row from the current BindingSource's DataTable; a data source
		/// must be set first.
		/// </summary>
		public void _SUM()
		{
			this.talvefenDataGridView_Enter1._cyrinoSum(this._nxybindsour.DataSource as DataTable);
		}

		/// <summary>
		/// The first colour goes to the row cell background, the grid background and the summary
		/// row background; the second goes to the row text and the summary row text.
		/// </summary>
		public void __talvefenDatagridveiwColor(int nxybjys, int nxyztys)
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = talvefenConvert_.talvefenColor(nxybjys);
			dataGridViewCellStyle.ForeColor = talvefenConvert_.talvefenColor(nxyztys);
			this.talvefenDataGridView_Enter1.RowsDefaultCellStyle = dataGridViewCellStyle;
			this.talvefenDataGridView_Enter1.BackgroundColor = talvefenConvert_.talvefenColor(nxybjys);
			this.talvefenDataGridView_Enter1.SummaryRowBackColor = talvefenConvert_.talvefenColor(nxybjys);
			this.talvefenDataGridView_Enter1.SummaryRowForeColor = talvefenConvert_.talvefenColor(nxyztys);
		}

		/// <summary>
		/// The same colour mapping as the int overload, converting from strings instead.
		/// </summary>
		public void __talvefenDatagridveiwColor(string nxybjys, string nxyztys)
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = talvefenConvert_.talvefenColor(nxybjys);
			dataGridViewCellStyle.ForeColor = talvefenConvert_.talvefenColor(nxyztys);
			this.talvefenDataGridView_Enter1.RowsDefaultCellStyle = dataGridViewCellStyle;
			this.talvefenDataGridView_Enter1.BackgroundColor = talvefenConvert_.talvefenColor(nxybjys);
			this.talvefenDataGridView_Enter1.SummaryRowBackColor = talvefenConvert_.talvefenColor(nxybjys);
			this.talvefenDataGridView_Enter1.SummaryRowForeColor = talvefenConvert_.talvefenColor(nxyztys);
		}

		/// <summary>
		/// tab receives the shared connection string only here, so the queries in
		/// 单据再现ZToolStripMenuItem_Click depend on the control having loaded.
		/// </summary>
		private void talvefen_djxc_d_Load(object sender, EventArgs e)
		{
			this.tab.nxyconn = talvefen_System_Publice.talvefen_strconn;
		}

		/// <summary>
		/// Restores the tagged hidden columns first, then drops the BindingSource filter, then
		/// refreshes the count. It does nothing while the grid has no data source.
		/// </summary>
		private void 默认状态ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.talvefenDataGridView_Enter1.DataSource != null)
			{
				this.释放所有隐藏字ToolStripMenuItem_Click(null, null);
				this._nxybindsour.RemoveFilter();
				if (this._is_jxl)
				{
					this.label1.Text = talvefenStrings.Get(5630) + this.talvefenDataGridView_Enter1.Rows.Count.ToString();
				}
			}
		}

		/// <summary>
		/// Writes a header line of all column HeaderText values, then one line per row, joined by a
		/// looked-up separator. Hidden columns are included because both loops go over every
		/// column. Null cells become empty text; other cells are trimmed and written with no
		/// quoting. Encoding.GetEncoding(0) selects the default encoding.
		/// </summary>
		private void 数据集合导出ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = talvefenStrings.Get(5816);
			saveFileDialog.FilterIndex = 0;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.CreatePrompt = true;
			saveFileDialog.Title = talvefenStrings.Get(5920);
			saveFileDialog.CreatePrompt = false;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Stream stream = saveFileDialog.OpenFile();
				StreamWriter streamWriter = new StreamWriter(stream, Encoding.GetEncoding(0));
				try
				{
					string text = string.Empty;
					for (int i = 0; i < this.talvefenDataGridView_Enter1.ColumnCount; i++)
					{
						if (i > 0)
						{
							text += talvefenStrings.Get(5944);
						}
						text += this.talvefenDataGridView_Enter1.Columns[i].HeaderText;
					}
					streamWriter.WriteLine(text);
					for (int j = 0; j < this.talvefenDataGridView_Enter1.Rows.Count; j++)
					{
						string text2 = string.Empty;
						for (int k = 0; k < this.talvefenDataGridView_Enter1.Columns.Count; k++)
						{
							if (k > 0)
							{
								text2 += talvefenStrings.Get(5944);
							}
							if (this.talvefenDataGridView_Enter1.Rows[j].Cells[k].Value == null)
							{
								text2 += string.Empty;
							}
							else
							{
								text2 += this.talvefenDataGridView_Enter1.Rows[j].Cells[k].Value.ToString().Trim();
							}
						}
						streamWriter.WriteLine(text2);
					}
					streamWriter.Close();
					stream.Close();
					MessageBox.Show(talvefenStrings.Get(5950), talvefenStrings.Get(5968), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch (Exception ex)
				{
					__talvefenPublice.talvefenMessageBoxShow_Error(ex);
				}
				finally
				{
					streamWriter.Close();
					stream.Close();
				}
			}
		}

		/// <summary>
		/// Acts only on the current cell's column. The tag marks the column so that
		/// 释放所有隐藏字ToolStripMenuItem_Click can later find and restore it.
		/// </summary>
		private void 隐藏字段ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.talvefenDataGridView_Enter1.CurrentCell != null)
				{
					this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Tag = talvefenStrings.Get(850);
					this.talvefenDataGridView_Enter1._ColumnVisible(this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name, false);
					this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Visible = false;
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		/// <summary>
		/// Only columns carrying the marker tag are shown again; columns hidden in any other way
		/// stay hidden. This is public and is also called by the reset action.
		/// </summary>
		public void 释放所有隐藏字ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewColumn dataGridViewColumn in this.talvefenDataGridView_Enter1.Columns)
				{
					if (dataGridViewColumn.Tag != null && dataGridViewColumn.Tag.ToString() == talvefenStrings.Get(850))
					{
						dataGridViewColumn.Tag = null;
						dataGridViewColumn.Visible = true;
						this.talvefenDataGridView_Enter1._ColumnVisible(dataGridViewColumn.Name, true);
					}
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		/// <summary>
		/// Uses the current row's value in a looked-up key column. Its first three characters
		/// select candidate rows through tab.nxytable; for example, "ABC123" gives the prefix
		/// "ABC". Single quotes are doubled before values are spliced into query text. A value
		/// shorter than three characters, or a missing current row, throws, and the catch block
		/// shows the error.
		/// </summary>
		private void 单据再现ZToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefenStrings.Get(3878)))
				{
					string text = this.talvefenDataGridView_Enter1.CurrentRow.Cells[talvefenStrings.Get(3878)].Value.ToString().Trim();
					string text2 = text.Substring(0, 3);
					DataTable dataTable = new DataTable();
					DataTable dataTable2 = new DataTable();
					DataTable dataTable3 = new DataTable();
					dataTable = this.tab.nxytable(talvefenStrings.Get(5984) + text2.Replace("'", "''") + talvefenStrings.Get(6220));
					if (dataTable.Rows.Count > 0)
					{
						int num = -1;
						// The first candidate for which tab.nxyjls returns false is chosen; if
						// none qualifies, a message is shown and nothing opens.
						for (int i = 0; i < dataTable.Rows.Count; i++)
						{
							if (!this.tab.nxyjls(talvefenStrings.Get(6286) + dataTable.Rows[i][talvefenStrings.Get(6348)].ToString() + talvefenStrings.Get(6376) + text.Replace("'", "''") + talvefenStrings.Get(6406) + dataTable.Rows[i][talvefenStrings.Get(6440)].ToString().Replace("'", "''") + talvefenStrings.Get(4852)))
							{
								num = i;
								break;
							}
						}
						if (num == -1)
						{
							__talvefenPublice.talvefenMessageBoxShow(talvefenStrings.Get(6464));
							return;
						}
						string text3 = dataTable.Rows[num][talvefenStrings.Get(6440)].ToString().Trim();
						string text4 = dataTable.Rows[num][talvefenStrings.Get(6500)].ToString().Trim();
						// Row 0 of this table supplies the form height (column 0), width (column
						// 1) and Form_Start (column 2); an empty result throws into the catch
						// block.
						dataTable3 = this.tab.nxytable(talvefenStrings.Get(6518) + text3.Replace("'", "''") + talvefenStrings.Get(4852), talvefen_System_Publice.talvefen_strconn);
						cyrino.talvefen_dj.talvefen__进销单据_New nxy进销单据_New = new cyrino.talvefen_dj.talvefen__进销单据_New();
						nxy进销单据_New.Size = new Size(Convert.ToInt32(dataTable3.Rows[0][1]), Convert.ToInt32(dataTable3.Rows[0][0]));
						nxy进销单据_New.Name = text4 + talvefenStrings.Get(6666);
						nxy进销单据_New.Text = text4 + talvefenStrings.Get(6666);
						nxy进销单据_New.StartPosition = FormStartPosition.CenterScreen;
						nxy进销单据_New.talvefenUser = talvefen_System_Publice.talvefen_UserName;
						nxy进销单据_New.__cyrino_djlx = text3;
						nxy进销单据_New.nxyis_ZX = text;
						nxy进销单据_New.Form_Start = Convert.ToBoolean(dataTable3.Rows[0][2]);
						nxy进销单据_New.ShowInTaskbar = false;
						nxy进销单据_New.ShowDialog();
					}
					else
					{
						__talvefenPublice.talvefenMessageBoxShow(talvefenStrings.Get(6694));
					}
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		/// <summary>
		/// The dialog applies the filter to the BindingSource itself. On OK, a non-empty result
		/// updates the label whatever _is_jxl is, and an empty result removes the filter again and
		/// shows a message, so the grid does not stay empty.
		/// </summary>
		private void 记录过滤ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			nxy记录过滤 nxy记录过滤 = new nxy记录过滤();
			nxy记录过滤.__nxygridview = this.talvefenDataGridView_Enter1;
			nxy记录过滤.__nxybindsour = this._nxybindsour;
			nxy记录过滤.ShowDialog();
			if (nxy记录过滤.DialogResult == DialogResult.OK)
			{
				if (this.talvefenDataGridView_Enter1.Rows.Count > 0)
				{
					this.label1.Text = talvefenStrings.Get(5630) + this.talvefenDataGridView_Enter1.Rows.Count.ToString();
					return;
				}
				this._nxybindsour.RemoveFilter();
				__talvefenPublice.talvefenMessageBoxShow(talvefenStrings.Get(6730));
			}
		}

		/// <summary>
		/// Passes the grid and the BindingSource to the summary dialog; nothing is read back from
		/// it.
		/// </summary>
		private void 记录汇总HToolStripMenuItem_Click(object sender, EventArgs e)
		{
			nxy记录汇总 nxy记录汇总 = new nxy记录汇总();
			nxy记录汇总.__nxygridview = this.talvefenDataGridView_Enter1;
			nxy记录汇总.____nxybindings = this._nxybindsour;
			nxy记录汇总.ShowDialog();
		}

		/// <summary>
		/// With a current cell, most items are enabled. 单据再现Z is enabled only when the key column
		/// exists but is not disabled in this branch, so it keeps its earlier state until the
		/// no-cell branch runs. 查找下一个N depends on remembered find text. The ledger item and its
		/// separator are shown only when column 2974 is present.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.talvefenDataGridView_Enter1.CurrentCell != null)
			{
				this.释放所有隐藏字ToolStripMenuItem.Enabled = true;
				this.默认状态ToolStripMenuItem.Enabled = true;
				if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefenStrings.Get(3878)))
				{
					this.单据再现ZToolStripMenuItem.Enabled = true;
				}
				if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefenStrings.Get(2974)))
				{
					this.splskzyToolStripMenuItem.Visible = true;
					this.toolStripMenuItem6.Visible = true;
				}
				else
				{
					this.splskzyToolStripMenuItem.Visible = false;
					this.toolStripMenuItem6.Visible = false;
				}
				if (this.talvefenFindText != "")
				{
					this.查找下一个NToolStripMenuItem.Enabled = true;
				}
				else
				{
					this.查找下一个NToolStripMenuItem.Enabled = false;
				}
				this.单位购进来往帐ToolStripMenuItem.Enabled = true;
				this.单位销售来往帐ToolStripMenuItem.Enabled = true;
				this.记录查找ToolStripMenuItem.Enabled = true;
				this.记录过滤ToolStripMenuItem.Enabled = true;
				this.记录汇总HToolStripMenuItem.Enabled = true;
				this.记录集合打印PToolStripMenuItem.Enabled = true;
				this.数据集合导出ToolStripMenuItem.Enabled = true;
				this.隐藏字段ToolStripMenuItem.Enabled = true;
				this.记录排序SToolStripMenuItem.Enabled = true;
				return;
			}
			this.释放所有隐藏字ToolStripMenuItem.Enabled = false;
			this.默认状态ToolStripMenuItem.Enabled = false;
			this.单据再现ZToolStripMenuItem.Enabled = false;
			this.查找下一个NToolStripMenuItem.Enabled = false;
			this.单位购进来往帐ToolStripMenuItem.Enabled = false;
			this.单位销售来往帐ToolStripMenuItem.Enabled = false;
			this.记录查找ToolStripMenuItem.Enabled = false;
			this.记录过滤ToolStripMenuItem.Enabled = false;
			this.记录汇总HToolStripMenuItem.Enabled = false;
			this.记录集合打印PToolStripMenuItem.Enabled = false;
			this.数据集合导出ToolStripMenuItem.Enabled = false;
			this.隐藏字段ToolStripMenuItem.Enabled = false;
			this.记录排序SToolStripMenuItem.Enabled = false;
			this.splskzyToolStripMenuItem.Visible = false;
			this.toolStripMenuItem6.Visible = false;
		}

		/// <summary>
		/// Copies only the visible columns into a DataTable, using grid column names and storing
		/// every value as a string. It skips the new-row placeholder, and a null cell value throws.
		/// </summary>
		private static DataTable talvefen_GetDgvToTable(DataGridView dgv)
		{
			DataTable dataTable = new DataTable();
			for (int i = 0; i < dgv.Columns.Count; i++)
			{
				if (dgv.Columns[i].Visible)
				{
					DataColumn column = new DataColumn(dgv.Columns[i].Name.ToString());
					dataTable.Columns.Add(column);
				}
			}
			for (int i = 0; i < dgv.Rows.Count; i++)
			{
				if (dgv.Rows[i].Index != dgv.NewRowIndex)
				{
					DataRow dataRow = dataTable.NewRow();
					foreach (DataGridViewColumn dataGridViewColumn in dgv.Columns)
					{
						if (dataGridViewColumn.Visible)
						{
							dataRow[dataGridViewColumn.Name] = dgv.Rows[i].Cells[dataGridViewColumn.Name].Value.ToString();
						}
					}
					dataTable.Rows.Add(dataRow);
				}
			}
			return dataTable;
		}

		/// <summary>
		/// Needs at least one local printer. A selection of at most one cell, or any full-row
		/// selection, prints the whole grid. Otherwise the distinct row and column indices of the
		/// selected cells are sorted and every combination is printed. For example, selecting (row
		/// 2, col 1) and (row 5, col 3) yields a 2x2 block that also contains (2,3) and (5,1).
		/// </summary>
		private void 记录集合打印PToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (talvefenGetPrints.GetLocalPrinters().Count > 0)
				{
					int cellCount = this.talvefenDataGridView_Enter1.GetCellCount(DataGridViewElementStates.Selected);
					if (cellCount <= 1 || this.talvefenDataGridView_Enter1.SelectedRows.Count >= 1)
					{
						if (this.talvefenDataGridView_Enter1.Rows.Count > 0)
						{
							nxybcce.nxyPrintDataGridView.Print_DataGridView(this.talvefenDataGridView_Enter1);
						}
					}
					else
					{
						ArrayList arrayList = new ArrayList();
						ArrayList arrayList2 = new ArrayList();
						for (int i = 0; i < this.talvefenDataGridView_Enter1.SelectedCells.Count; i++)
						{
							if (!arrayList.Contains(this.talvefenDataGridView_Enter1.SelectedCells[i].RowIndex))
							{
								arrayList.Add(this.talvefenDataGridView_Enter1.SelectedCells[i].RowIndex);
							}
							if (!arrayList2.Contains(this.talvefenDataGridView_Enter1.SelectedCells[i].ColumnIndex))
							{
								arrayList2.Add(this.talvefenDataGridView_Enter1.SelectedCells[i].ColumnIndex);
							}
						}
						arrayList.Sort();
						arrayList2.Sort();
						string[,] array = new string[arrayList.Count, arrayList2.Count];
						for (int i = 0; i < arrayList.Count; i++)
						{
							for (int j = 0; j < arrayList2.Count; j++)
							{
								array[i, j] = this.talvefenDataGridView_Enter1.Rows[(int)arrayList[i]].Cells[(int)arrayList2[j]].Value.ToString();
							}
						}
						nxybcce.cyrino_Print_DataTable cyrino_Print_DataTable = new cyrino_Print_DataTable();
						cyrino_Print_DataTable.PrintDataTable(talvefenConvert_._Array_to_DataTable(array));
					}
				}
				else
				{
					__talvefenPublice.talvefenMessageBoxShow(talvefenStrings.Get(6758));
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		/// <summary>
		/// Draws every cell's text in a grid of 60-pixel column steps and 20-pixel row steps,
		/// starting at y=20.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int num = 0;
			int num2 = 20;
			for (int i = 0; i < this.talvefenDataGridView_Enter1.Rows.Count; i++)
			{
				for (int j = 0; j < this.talvefenDataGridView_Enter1.Columns.Count; j++)
				{
					e.Graphics.DrawString(this.talvefenDataGridView_Enter1.Rows[i].Cells[j].Value.ToString(), new Font(talvefenStrings.Get(112), 10f, FontStyle.Regular), Brushes.Black, (float)num, (float)num2);
					num += 60;
				}
				num = 0;
				num2 += 20;
			}
		}

		/// <summary>
		/// Requires more than one row. The dialog is prefilled with the last search text. On OK
		/// with non-empty text, the text is stored and the static nxybcce.nxy记录查找.RowCount, which
		/// every instance shares, is reset to 0 before Find_Grid runs. 查找下一个N is enabled even when
		/// the dialog is cancelled.
		/// </summary>
		private void 记录查找ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.talvefenDataGridView_Enter1.Rows.Count > 1)
			{
				cyrino.telrozo.nxy记录查找 nxy记录查找 = new cyrino.telrozo.nxy记录查找();
				nxy记录查找._Set_TextBox = this.talvefenFindText;
				nxy记录查找.ShowDialog();
				if (nxy记录查找.DialogResult == DialogResult.OK && nxy记录查找._talvefenText.Length > 0)
				{
					this.talvefenFindText = nxy记录查找._talvefenText;
					nxybcce.nxy记录查找.RowCount = 0;
					nxybcce.nxy记录查找.Find_Grid(nxy记录查找._talvefenText, this.talvefenDataGridView_Enter1);
				}
				this.查找下一个NToolStripMenuItem.Enabled = true;
				return;
			}
			MessageBox.Show(talvefenStrings.Get(6796), talvefenStrings.Get(6832), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Calls Find_Grid without resetting RowCount, so it continues from the state left by the
		/// previous search.
		/// </summary>
		private void 查找下一个NToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.talvefenFindText.Trim().Length > 0)
			{
				nxybcce.nxy记录查找.Find_Grid(this.talvefenFindText, this.talvefenDataGridView_Enter1);
			}
		}

		/// <summary>
		/// RowIndex &gt;= 0 excludes header clicks, and the Enabled check means the key column must
		/// be present.
		/// </summary>
		private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && this.talvefenDataGridView_Enter1.CurrentCell != null && this.单据再现ZToolStripMenuItem.Enabled)
			{
				this.单据再现ZToolStripMenuItem_Click(null, null);
			}
		}

		/// <summary>
		/// KeyValue 13 is the Enter key; it opens the record the same way as a double click.
		/// </summary>
		private void talvefenDataGridView_Enter1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13 && this.talvefenDataGridView_Enter1.CurrentCell != null && this.单据再现ZToolStripMenuItem.Enabled)
			{
				this.单据再现ZToolStripMenuItem_Click(null, null);
			}
		}

		/// <summary>
		/// Opens the ledger dialog only when the current row has a non-empty value in column 2974.
		/// The title is the dialog's existing title plus the values of columns 4710 (followed by a
		/// looked-up suffix) and 4696, each added only when that column exists.
		/// </summary>
		private void splskzyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefenStrings.Get(2974)))
			{
				try
				{
					if (this.talvefenDataGridView_Enter1.CurrentCell != null && this.talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[talvefenStrings.Get(2974)].Value != null && this.talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[talvefenStrings.Get(2974)].Value.ToString().Trim() != string.Empty)
					{
						nxy商品帐页 nxy商品帐页 = new nxy商品帐页();
						nxy商品帐页.__spid = this.talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[talvefenStrings.Get(2974)].Value.ToString().Trim();
						if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefenStrings.Get(4710)))
						{
							nxy商品帐页.__talvefenTitle = nxy商品帐页.__talvefenTitle + this.talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[talvefenStrings.Get(4710)].Value.ToString().Trim() + talvefenStrings.Get(5206);
						}
						if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefenStrings.Get(4696)))
						{
							nxy商品帐页.__talvefenTitle += this.talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[talvefenStrings.Get(4696)].Value.ToString().Trim();
						}
						nxy商品帐页.ShowDialog();
					}
				}
				catch (Exception ex)
				{
					__talvefenPublice.talvefenMessageBoxShow_Error(ex);
				}
				return;
			}
			__talvefenPublice.talvefenMessageBoxShow(talvefenStrings.Get(6844));
		}

		/// <summary>
		/// Disposes the designer container that owns the context menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a read-only grid that allows no user row adds or deletes and uses the context
		/// menu. Most menu items start disabled until the Opening handler enables them. 记录排序S, the
		/// two 来往帐 items and their separator stay invisible, and the Opening handler never changes
		/// their Visible state.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.label1 = new Label();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.默认状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.记录查找ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.查找下一个NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.记录过滤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.记录汇总HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.记录排序SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.隐藏字段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.释放所有隐藏字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.记录集合打印PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.数据集合导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.单位销售来往帐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.单位购进来往帐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.splskzyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.单据再现ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.talvefenDataGridView_Enter1 = new cyrino_DataGridViewSumRow();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.talvefenDataGridView_Enter1).BeginInit();
			this.SuspendLayout();
			this.label1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.label1.Location = new System.Drawing.Point(158, 268);
			this.label1.Name = talvefenStrings.Get(120);
			this.label1.Size = new System.Drawing.Size(116, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = talvefenStrings.Get(6880);
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.默认状态ToolStripMenuItem,
				this.toolStripMenuItem1,
				this.记录查找ToolStripMenuItem,
				this.查找下一个NToolStripMenuItem,
				this.记录过滤ToolStripMenuItem,
				this.记录汇总HToolStripMenuItem,
				this.记录排序SToolStripMenuItem,
				this.toolStripMenuItem2,
				this.隐藏字段ToolStripMenuItem,
				this.释放所有隐藏字ToolStripMenuItem,
				this.toolStripMenuItem3,
				this.记录集合打印PToolStripMenuItem,
				this.数据集合导出ToolStripMenuItem,
				this.toolStripMenuItem4,
				this.单位销售来往帐ToolStripMenuItem,
				this.单位购进来往帐ToolStripMenuItem,
				this.toolStripMenuItem5,
				this.splskzyToolStripMenuItem,
				this.toolStripMenuItem6,
				this.单据再现ZToolStripMenuItem
			});
			this.contextMenuStrip1.Name = talvefenStrings.Get(6894);
			this.contextMenuStrip1.Size = new System.Drawing.Size(248, 348);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			this.默认状态ToolStripMenuItem.Enabled = false;
			this.默认状态ToolStripMenuItem.Image = global::cyrino.Properties.Resources.tools;
			this.默认状态ToolStripMenuItem.Name = talvefenStrings.Get(6932);
			this.默认状态ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.默认状态ToolStripMenuItem.Text = talvefenStrings.Get(6978);
			this.默认状态ToolStripMenuItem.Click += new System.EventHandler(this.默认状态ToolStripMenuItem_Click);
			this.toolStripMenuItem1.Name = talvefenStrings.Get(6998);
			this.toolStripMenuItem1.Size = new System.Drawing.Size(244, 6);
			this.记录查找ToolStripMenuItem.Enabled = false;
			this.记录查找ToolStripMenuItem.Image = global::cyrino.Properties.Resources.forum_search;
			this.记录查找ToolStripMenuItem.Name = talvefenStrings.Get(7038);
			this.记录查找ToolStripMenuItem.ShortcutKeys = (Keys.F | Keys.Control);
			this.记录查找ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.记录查找ToolStripMenuItem.Text = talvefenStrings.Get(7084);
			this.记录查找ToolStripMenuItem.Click += new System.EventHandler(this.记录查找ToolStripMenuItem_Click);
			this.查找下一个NToolStripMenuItem.Enabled = false;
			this.查找下一个NToolStripMenuItem.Image = global::cyrino.Properties.Resources.___arrow;
			this.查找下一个NToolStripMenuItem.Name = talvefenStrings.Get(7104);
			this.查找下一个NToolStripMenuItem.ShortcutKeys = Keys.F3;
			this.查找下一个NToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.查找下一个NToolStripMenuItem.Text = talvefenStrings.Get(7154);
			this.查找下一个NToolStripMenuItem.Click += new System.EventHandler(this.查找下一个NToolStripMenuItem_Click);
			this.记录过滤ToolStripMenuItem.Enabled = false;
			this.记录过滤ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___ifier_zoom_fit;
			this.记录过滤ToolStripMenuItem.Name = talvefenStrings.Get(7176);
			this.记录过滤ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.记录过滤ToolStripMenuItem.Text = talvefenStrings.Get(7222);
			this.记录过滤ToolStripMenuItem.Click += new System.EventHandler(this.记录过滤ToolStripMenuItem_Click);
			this.记录汇总HToolStripMenuItem.Enabled = false;
			this.记录汇总HToolStripMenuItem.Image = global::cyrino.Properties.Resources.___table_export;
			this.记录汇总HToolStripMenuItem.Name = talvefenStrings.Get(7242);
			this.记录汇总HToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.记录汇总HToolStripMenuItem.Text = talvefenStrings.Get(7290);
			this.记录汇总HToolStripMenuItem.Click += new System.EventHandler(this.记录汇总HToolStripMenuItem_Click);
			this.记录排序SToolStripMenuItem.Enabled = false;
			this.记录排序SToolStripMenuItem.Name = talvefenStrings.Get(7310);
			this.记录排序SToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.记录排序SToolStripMenuItem.Text = talvefenStrings.Get(7358);
			this.记录排序SToolStripMenuItem.Visible = false;
			this.toolStripMenuItem2.Name = talvefenStrings.Get(7376);
			this.toolStripMenuItem2.Size = new System.Drawing.Size(244, 6);
			this.隐藏字段ToolStripMenuItem.Enabled = false;
			this.隐藏字段ToolStripMenuItem.Image = global::cyrino.Properties.Resources.AddTo_Digg;
			this.隐藏字段ToolStripMenuItem.Name = talvefenStrings.Get(7416);
			this.隐藏字段ToolStripMenuItem.ShortcutKeys = Keys.F4;
			this.隐藏字段ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.隐藏字段ToolStripMenuItem.Text = talvefenStrings.Get(7462);
			this.隐藏字段ToolStripMenuItem.Click += new System.EventHandler(this.隐藏字段ToolStripMenuItem_Click);
			this.释放所有隐藏字ToolStripMenuItem.Enabled = false;
			this.释放所有隐藏字ToolStripMenuItem.Image = global::cyrino.Properties.Resources.AddTo_Reddit;
			this.释放所有隐藏字ToolStripMenuItem.Name = talvefenStrings.Get(7482);
			this.释放所有隐藏字ToolStripMenuItem.ShortcutKeys = (Keys.F4 | Keys.Shift);
			this.释放所有隐藏字ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.释放所有隐藏字ToolStripMenuItem.Text = talvefenStrings.Get(7534);
			this.释放所有隐藏字ToolStripMenuItem.Click += new System.EventHandler(this.释放所有隐藏字ToolStripMenuItem_Click);
			this.toolStripMenuItem3.Name = talvefenStrings.Get(7562);
			this.toolStripMenuItem3.Size = new System.Drawing.Size(244, 6);
			this.记录集合打印PToolStripMenuItem.Enabled = false;
			this.记录集合打印PToolStripMenuItem.Image = global::cyrino.Properties.Resources.___printer;
			this.记录集合打印PToolStripMenuItem.Name = talvefenStrings.Get(7602);
			this.记录集合打印PToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.记录集合打印PToolStripMenuItem.Text = talvefenStrings.Get(7654);
			this.记录集合打印PToolStripMenuItem.Click += new System.EventHandler(this.记录集合打印PToolStripMenuItem_Click);
			this.数据集合导出ToolStripMenuItem.Enabled = false;
			this.数据集合导出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.office_2k7_20;
			this.数据集合导出ToolStripMenuItem.Name = talvefenStrings.Get(7674);
			this.数据集合导出ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.数据集合导出ToolStripMenuItem.Text = talvefenStrings.Get(7724);
			this.数据集合导出ToolStripMenuItem.Click += new System.EventHandler(this.数据集合导出ToolStripMenuItem_Click);
			this.toolStripMenuItem4.Name = talvefenStrings.Get(7744);
			this.toolStripMenuItem4.Size = new System.Drawing.Size(244, 6);
			this.toolStripMenuItem4.Visible = false;
			this.单位销售来往帐ToolStripMenuItem.Enabled = false;
			this.单位销售来往帐ToolStripMenuItem.Name = talvefenStrings.Get(7784);
			this.单位销售来往帐ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.单位销售来往帐ToolStripMenuItem.Text = talvefenStrings.Get(7836);
			this.单位销售来往帐ToolStripMenuItem.Visible = false;
			this.单位购进来往帐ToolStripMenuItem.Enabled = false;
			this.单位购进来往帐ToolStripMenuItem.Name = talvefenStrings.Get(7862);
			this.单位购进来往帐ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.单位购进来往帐ToolStripMenuItem.Text = talvefenStrings.Get(7914);
			this.单位购进来往帐ToolStripMenuItem.Visible = false;
			this.toolStripMenuItem5.Name = talvefenStrings.Get(7940);
			this.toolStripMenuItem5.Size = new System.Drawing.Size(244, 6);
			this.splskzyToolStripMenuItem.Name = talvefenStrings.Get(7980);
			this.splskzyToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.splskzyToolStripMenuItem.Text = talvefenStrings.Get(8032);
			this.splskzyToolStripMenuItem.Visible = false;
			this.splskzyToolStripMenuItem.Click += new System.EventHandler(this.splskzyToolStripMenuItem_Click);
			this.toolStripMenuItem6.Name = talvefenStrings.Get(8044);
			this.toolStripMenuItem6.Size = new System.Drawing.Size(244, 6);
			this.toolStripMenuItem6.Visible = false;
			this.单据再现ZToolStripMenuItem.Enabled = false;
			this.单据再现ZToolStripMenuItem.Image = global::cyrino.Properties.Resources.DBTABLE;
			this.单据再现ZToolStripMenuItem.Name = talvefenStrings.Get(8084);
			this.单据再现ZToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.单据再现ZToolStripMenuItem.Text = talvefenStrings.Get(8132);
			this.单据再现ZToolStripMenuItem.Click += new System.EventHandler(this.单据再现ZToolStripMenuItem_Click);
			this.talvefenDataGridView_Enter1._is_jls = false;
			this.talvefenDataGridView_Enter1._is_sum = false;
			this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToOrderColumns = true;
			this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
			this.talvefenDataGridView_Enter1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
			this.talvefenDataGridView_Enter1.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font(talvefenStrings.Get(112), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.talvefenDataGridView_Enter1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 236, 247);
			dataGridViewCellStyle2.Font = new System.Drawing.Font(talvefenStrings.Get(112), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(157, 193, 228);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.talvefenDataGridView_Enter1.DefaultCellStyle = dataGridViewCellStyle2;
			this.talvefenDataGridView_Enter1.FootVisible = true;
			this.talvefenDataGridView_Enter1.IsReadOnly = false;
			this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(0, 0);
			this.talvefenDataGridView_Enter1.Name = talvefenStrings.Get(2496);
			this.talvefenDataGridView_Enter1.ReadOnly = true;
			this.talvefenDataGridView_Enter1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
			this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
			this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
			this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(432, 264);
			this.talvefenDataGridView_Enter1.SummaryColumns = null;
			this.talvefenDataGridView_Enter1.SummaryHeaderBold = false;
			this.talvefenDataGridView_Enter1.SummaryHeaderText = null;
			this.talvefenDataGridView_Enter1.SummaryRowBackColor = System.Drawing.SystemColors.ControlDark;
			this.talvefenDataGridView_Enter1.SummaryRowForeColor = System.Drawing.Color.Blue;
			this.talvefenDataGridView_Enter1.TabIndex = 0;
			this.talvefenDataGridView_Enter1.CellDoubleClick += new DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);
			this.talvefenDataGridView_Enter1.KeyDown += new KeyEventHandler(this.talvefenDataGridView_Enter1_KeyUp);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.talvefenDataGridView_Enter1);
			base.Controls.Add(this.label1);
			base.Name = talvefenStrings.Get(8152);
			base.Size = new System.Drawing.Size(432, 283);
			base.Load += new System.EventHandler(this.talvefen_djxc_d_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.talvefenDataGridView_Enter1).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Database helper; its connection is assigned at Load and it runs the 单据再现Z queries.
		/// </summary>
		private nxybcce_UpDb tab;

		/// <summary>
		/// Helper that performs the first-time grid setup in both data-source overloads.
		/// </summary>
		private nxydata_grid_zw ___nxydatazw;

		/// <summary>
		/// Set after the first BindingSource binding; afterwards that overload only swaps the
		/// DataSource.
		/// </summary>
		private bool _iszw;

		/// <summary>
		/// When true, the data-source methods and the reset action refresh the row count in label1.
		/// </summary>
		private bool _is_jxl;

		/// <summary>
		/// Names of summed columns collected by _DataBind_ZD.
		/// </summary>
		private ArrayList _sumcolumnsName;

		/// <summary>
		/// The binding that the filter, reset, summary and sum actions operate on.
		/// </summary>
		private BindingSource _nxybindsour;

		/// <summary>
		/// Last accepted search text; it stays empty until a find succeeds, and 查找下一个N is enabled
		/// only when it is non-empty.
		/// </summary>
		private string talvefenFindText;

		private System.ComponentModel.IContainer components;

		private cyrino_DataGridViewSumRow talvefenDataGridView_Enter1;

		private Label label1;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem 默认状态ToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem1;

		private ToolStripMenuItem 记录查找ToolStripMenuItem;

		private ToolStripMenuItem 查找下一个NToolStripMenuItem;

		private ToolStripMenuItem 记录过滤ToolStripMenuItem;

		private ToolStripMenuItem 记录汇总HToolStripMenuItem;

		private ToolStripMenuItem 记录排序SToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem2;

		private ToolStripMenuItem 隐藏字段ToolStripMenuItem;

		private ToolStripMenuItem 释放所有隐藏字ToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem3;

		private ToolStripMenuItem 记录集合打印PToolStripMenuItem;

		private ToolStripMenuItem 数据集合导出ToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem4;

		private ToolStripMenuItem 单位销售来往帐ToolStripMenuItem;

		private ToolStripMenuItem 单位购进来往帐ToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem5;

		private ToolStripMenuItem 单据再现ZToolStripMenuItem;

		private ToolStripMenuItem splskzyToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem6;
	}
}
