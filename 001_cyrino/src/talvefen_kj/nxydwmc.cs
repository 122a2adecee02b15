/*
 * Looks up a Base_DW record from either of two text boxes, a code box (textBox1) and a name box
 * (textBox5), and keeps that row's DW_id in the hidden label14. Each box runs the same search
 * through nxydll.nxytable when Enter is pressed, when focus leaves after an edit, or on a double
 * click. One match fills the code, the name and the id. Several matches open an nxydwxz picker,
 * and the picked id is fetched again. No match, or a picker closed without a pick, clears all
 * three. Lookups use the connection string copied in the Load handler, and the optional dwtype
 * filter must be set before searching.
 */
namespace cyrino.talvefen_kj
{
	using static cyrino.nxybcce;

	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	internal class nxydwmc : UserControl
	{
		/// <summary>
		/// Query helper: receives the connection string on Load and runs every lookup through
		/// nxytable.
		/// </summary>
		private nxydll talvefenDLL;

		/// <summary>
		/// SQL fragment built by the dwtype setter and appended to each search; stays empty until a
		/// recognised type is set.
		/// </summary>
		private string dwType;

		/// <summary>
		/// Raw value last given to dwtype; returned as-is by its getter.
		/// </summary>
		private string dwTYPE;

		private IContainer components;

		private Label label13;

		private TextBox textBox5;

		private Label label7;

		private TextBox textBox1;

		/// <summary>
		/// Invisible label holding the DW_id of the current selection; read and written through the
		/// dwid property.
		/// </summary>
		private Label label14;

		/// <summary>
		/// Sets both filter fields to empty strings, so searches are unfiltered by type until
		/// dwtype is assigned, then builds the child controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public nxydwmc()
		{
			this.talvefenDLL = new nxydll();
			this.dwType = "";
			this.dwTYPE = "";
			this.components = null;
			this.InitializeComponent();
		}

		/// <summary>
		/// Copies the shared connection string into the helper; any failure is shown in a message
		/// box instead of stopping the control from loading.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void nxydwmc_Load(object sender, EventArgs e)
		{
			try
			{
				this.talvefenDLL.nxyconn = talvefen_System_Publice.talvefen_strconn;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Code text, trimmed on read; the setter writes it unchanged.
		/// </summary>
		public string dwbh
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.textBox1.Text.Trim();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.textBox1.Text = value;
			}
		}

		public string dwmc
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.textBox5.Text.Trim();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.textBox5.Text = value;
			}
		}

		/// <summary>
		/// Id of the selected row, read from the hidden label; empty when nothing is selected or
		/// the last search was cleared.
		/// </summary>
		public string dwid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.label14.Text.Trim();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.label14.Text = value;
			}
		}

		/// <summary>
		/// Caption of the code label, so a host form can relabel the field.
		/// </summary>
		public string lable_dwbh
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.label7.Text.Trim();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.label7.Text = value;
			}
		}

		public string label_dwmc
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.label13.Text.Trim();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.label13.Text = value;
			}
		}

		/// <summary>
		/// Maps a type value to a DW_type clause; only "dwtype_1" and "dwtype_2" change the clause.
		/// Any other value updates the getter's value but keeps the previous clause: setting
		/// "dwtype_1" and then "x" still filters on dwtype_1.
		/// </summary>
		public string dwtype
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.dwTYPE;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.dwTYPE = value;
				if (this.dwTYPE == "dwtype_1")
				{
					this.dwType = "and (DW_type='dwtype_1')";
				}
				if (this.dwTYPE == "dwtype_2")
				{
					this.dwType = "and (DW_type='dwtype_2')";
				}
			}
		}

		/// <summary>
		/// Doubles single quotes so typed text stays inside the quoted LIKE literal: O'Neil becomes
		/// O''Neil. Null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Enter (key code 13) on a non-empty code box searches even when the text was not edited.
		/// Enter on an empty or unedited box moves focus to the name box, except when the box is
		/// empty but was edited, where nothing happens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void textBox1_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == 13 && this.textBox1.Text != "")
				{
					DataTable dataTable = new DataTable();
					// The term is matched as a substring of code, name and upper-cased pinyin;
					// only the column is upper-cased, the typed text is used as entered. Rows must
					// also carry the fixed DW_zt value and pass the dwType clause.
					dataTable = this.talvefenDLL.nxytable("\r\n\t\t\t\t\tSELECT DW_bh,DW_MC,DW_id,DW_qycode \r\n\t\t\t\t\tFROM Base_DW\r\n\t\t\t\t\tWHERE (DW_bh like  '%" + SqlText(this.textBox1.Text.Trim()) + "%' or DW_mc like '%" + SqlText(this.textBox1.Text.Trim()) + "%' or UPPER(DW_PinYin) like  '%" + SqlText(this.textBox1.Text.Trim()) + "%' )and (DW_zt = '正常') " + this.dwType);
					if (dataTable.Rows.Count > 1)
					{
						// The picker receives the whole result table; its nxydwid comes back empty
						// when the user closes it without choosing.
						nxydwxz dwxz = new nxydwxz();
						dwxz.nxyttab = dataTable;
						dwxz.StartPosition = FormStartPosition.CenterScreen;
						dwxz.ShowDialog();
						if (dwxz.nxydwid != "")
						{
							// Re-reads the chosen row by id; if no row comes back, Rows[0] throws
							// and the catch shows the message.
							dataTable = this.talvefenDLL.nxytable("select * from Base_DW where DW_id = '" + SqlText(dwxz.nxydwid) + "'");
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
						}
						else
						{
							this.label14.Text = "";
							this.textBox1.Text = "";
							this.textBox5.Text = "";
						}
					}
					else
					{
						if (dataTable.Rows.Count == 1)
						{
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
							// A single match moves on to the name box; the multi-match path above
							// leaves focus where it was.
							this.textBox5.Focus();
						}
						else
						{
							if (dataTable.Rows.Count == 0)
							{
								this.label14.Text = "";
								this.textBox1.Text = "";
								this.textBox5.Text = "";
							}
						}
					}
				}
				else
				{
					// Unmodified means the user only pressed Enter through the field, so the
					// search is skipped.
					if (!this.textBox1.Modified && e.KeyValue == 13)
					{
						this.textBox5.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same flow as the code box, but only while the name box has focus and its text was
		/// edited. The name box does not move focus after a match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void textBox5_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (this.textBox5.Modified && e.KeyValue == 13 && this.textBox5.Focused)
				{
					string str = "\r\n\t\t\t\t\tSELECT DW_bh,DW_MC,DW_id,DW_qycode \r\n\t\t\t\t\tFROM Base_DW\r\n\t\t\t\t\tWHERE (DW_bh like  '%" + SqlText(this.textBox5.Text.Trim()) + "%' or DW_mc like '%" + SqlText(this.textBox5.Text.Trim()) + "%' or UPPER(DW_PinYin) like  '%" + SqlText(this.textBox5.Text.Trim()) + "%' )and (DW_zt = '正常') " + this.dwType;
					DataTable dataTable = new DataTable();
					dataTable = this.talvefenDLL.nxytable(str);
					if (dataTable.Rows.Count > 1)
					{
						nxydwxz dwxz = new nxydwxz();
						dwxz.nxyttab = dataTable;
						dwxz.StartPosition = FormStartPosition.CenterScreen;
						dwxz.ShowDialog();
						if (dwxz.nxydwid != "")
						{
							dataTable = this.talvefenDLL.nxytable("select * from Base_DW where DW_id = '" + SqlText(dwxz.nxydwid) + "'");
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
						}
						else
						{
							this.textBox1.Text = "";
							this.textBox5.Text = "";
							this.label14.Text = "";
						}
					}
					else
					{
						if (dataTable.Rows.Count == 1)
						{
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
						}
						else
						{
							if (dataTable.Rows.Count == 0)
							{
								this.textBox1.Text = "";
								this.textBox5.Text = "";
								this.label14.Text = "";
							}
						}
					}
				}
				else
				{
					if (!this.textBox5.Modified && e.KeyValue == 13 && this.textBox5.Focused)
					{
						// Enter on an unedited name box sends Tab, passing focus to the next
						// control in tab order.
						SendKeys.Send("{TAB}");
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Edited code text is searched when focus leaves, so typing and tabbing away resolves the
		/// record without Enter. An unedited box is left alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void textBox1_Leave(object sender, EventArgs e)
		{
			try
			{
				if (this.textBox1.Modified)
				{
					string str = "\r\n\t\t\t\t\tSELECT DW_bh,DW_MC,DW_id,DW_qycode \r\n\t\t\t\t\tFROM Base_DW\r\n\t\t\t\t\tWHERE (DW_bh like  '%" + SqlText(this.textBox1.Text.Trim()) + "%' or DW_mc like '%" + SqlText(this.textBox1.Text.Trim()) + "%' or UPPER(DW_PinYin) like  '%" + SqlText(this.textBox1.Text.Trim()) + "%' )and (DW_zt = '正常') " + this.dwType;
					DataTable dataTable = new DataTable();
					dataTable = this.talvefenDLL.nxytable(str);
					if (dataTable.Rows.Count > 1)
					{
						nxydwxz dwxz = new nxydwxz();
						dwxz.nxyttab = dataTable;
						dwxz.StartPosition = FormStartPosition.CenterScreen;
						dwxz.ShowDialog();
						if (dwxz.nxydwid != "")
						{
							dataTable = this.talvefenDLL.nxytable("select * from Base_DW where DW_id = '" + SqlText(dwxz.nxydwid) + "'");
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
							// Focus moves to the name box after a pick here and after a single
							// match below; the name box's Leave handler does not do this.
							this.textBox5.Focus();
						}
						else
						{
							this.textBox1.Text = "";
							this.label14.Text = "";
							this.textBox5.Text = "";
						}
					}
					else
					{
						if (dataTable.Rows.Count == 1)
						{
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
							this.textBox5.Focus();
						}
						else
						{
							if (dataTable.Rows.Count == 0)
							{
								this.label14.Text = "";
								this.textBox1.Text = "";
								this.textBox5.Text = "";
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Mirror of the code box's Leave search for edited name text, without moving focus
		/// afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void textBox5_Leave(object sender, EventArgs e)
		{
			try
			{
				if (this.textBox5.Modified)
				{
					string str = "\r\n\t\t\t\t\tSELECT DW_bh,DW_MC,DW_id,DW_qycode \r\n\t\t\t\t\tFROM Base_DW\r\n\t\t\t\t\tWHERE (DW_bh like  '%" + SqlText(this.textBox5.Text.Trim()) + "%' or DW_mc like '%" + SqlText(this.textBox5.Text.Trim()) + "%' or UPPER(DW_PinYin) like  '%" + SqlText(this.textBox5.Text.Trim()) + "%' )and (DW_zt = '正常') " + this.dwType;
					DataTable dataTable = new DataTable();
					dataTable = this.talvefenDLL.nxytable(str);
					if (dataTable.Rows.Count > 1)
					{
						nxydwxz dwxz = new nxydwxz();
						dwxz.nxyttab = dataTable;
						dwxz.StartPosition = FormStartPosition.CenterScreen;
						dwxz.ShowDialog();
						if (dwxz.nxydwid != "")
						{
							dataTable = this.talvefenDLL.nxytable("select * from Base_DW where DW_id = '" + SqlText(dwxz.nxydwid) + "'");
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
						}
						else
						{
							this.label14.Text = "";
							this.textBox5.Text = "";
							this.textBox1.Text = "";
						}
					}
					else
					{
						if (dataTable.Rows.Count == 1)
						{
							this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
							this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
							this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
						}
						else
						{
							if (dataTable.Rows.Count == 0)
							{
								this.label14.Text = "";
								this.textBox5.Text = "";
								this.textBox1.Text = "";
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Searches regardless of the Modified flag. With an empty box the pattern becomes '%%',
		/// which matches every non-null value, so a double click on an empty field lists every row
		/// that passes the status and type filters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void textBox1_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				string str = "\r\n\t\t\t\t\tSELECT DW_bh,DW_MC,DW_id,DW_qycode \r\n\t\t\t\t\tFROM Base_DW\r\n\t\t\t\t\tWHERE (DW_bh like  '%" + SqlText(this.textBox1.Text.Trim()) + "%' or DW_mc like '%" + SqlText(this.textBox1.Text.Trim()) + "%' or UPPER(DW_PinYin) like  '%" + SqlText(this.textBox1.Text.Trim()) + "%' )and (DW_zt = '正常') " + this.dwType;
				DataTable dataTable = new DataTable();
				dataTable = this.talvefenDLL.nxytable(str);
				if (dataTable.Rows.Count > 1)
				{
					nxydwxz dwxz = new nxydwxz();
					dwxz.nxyttab = dataTable;
					dwxz.StartPosition = FormStartPosition.CenterScreen;
					dwxz.ShowDialog();
					if (dwxz.nxydwid != "")
					{
						dataTable = this.talvefenDLL.nxytable("select * from Base_DW where DW_id = '" + SqlText(dwxz.nxydwid) + "'");
						this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
						this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
						this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
						this.textBox5.Focus();
					}
					else
					{
						this.textBox1.Text = "";
						this.label14.Text = "";
						this.textBox5.Text = "";
					}
				}
				else
				{
					if (dataTable.Rows.Count == 1)
					{
						this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
						this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
						this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
						this.textBox5.Focus();
					}
					else
					{
						if (dataTable.Rows.Count == 0)
						{
							this.label14.Text = "";
							this.textBox1.Text = "";
							this.textBox5.Text = "";
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors from double-click searches go through the helper's own message routine
				// rather than MessageBox.Show.
				this.talvefenDLL.talvefenMessageBoxShow(ex.Message);
			}
		}

		/// <summary>
		/// Name-box version of the double-click search; after a pick or a single match it leaves
		/// focus unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void textBox5_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				string str = "\r\n\t\t\t\t\tSELECT DW_bh,DW_MC,DW_id,DW_qycode \r\n\t\t\t\t\tFROM Base_DW\r\n\t\t\t\t\tWHERE (DW_bh like  '%" + SqlText(this.textBox5.Text.Trim()) + "%' or DW_mc like '%" + SqlText(this.textBox5.Text.Trim()) + "%' or UPPER(DW_PinYin) like  '%" + SqlText(this.textBox5.Text.Trim()) + "%' )and (DW_zt = '正常') " + this.dwType;
				DataTable dataTable = new DataTable();
				dataTable = this.talvefenDLL.nxytable(str);
				if (dataTable.Rows.Count > 1)
				{
					nxydwxz dwxz = new nxydwxz();
					dwxz.nxyttab = dataTable;
					dwxz.StartPosition = FormStartPosition.CenterScreen;
					dwxz.ShowDialog();
					if (dwxz.nxydwid != "")
					{
						dataTable = this.talvefenDLL.nxytable("select * from Base_DW where DW_id = '" + SqlText(dwxz.nxydwid) + "'");
						this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
						this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
						this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
					}
					else
					{
						this.label14.Text = "";
						this.textBox5.Text = "";
						this.textBox1.Text = "";
					}
				}
				else
				{
					if (dataTable.Rows.Count == 1)
					{
						this.textBox1.Text = dataTable.Rows[0]["DW_bh"].ToString().Trim();
						this.textBox5.Text = dataTable.Rows[0]["DW_mc"].ToString().Trim();
						this.label14.Text = dataTable.Rows[0]["DW_id"].ToString().Trim();
					}
					else
					{
						if (dataTable.Rows.Count == 0)
						{
							this.label14.Text = "";
							this.textBox5.Text = "";
							this.textBox1.Text = "";
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.talvefenDLL.talvefenMessageBoxShow(ex.Message);
			}
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose; the child controls are
		/// released by the base UserControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the two caption labels, the two boxes and the hidden id label. It attaches
		/// DoubleClick, Leave and KeyUp to both boxes and the Load handler to the control. The name
		/// box is anchored left and right, so it stretches with the control while the code box
		/// keeps a fixed width.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.label13 = new Label();
			this.textBox5 = new TextBox();
			this.label7 = new Label();
			this.textBox1 = new TextBox();
			this.label14 = new Label();
			this.SuspendLayout();
			this.label13.AutoSize = true;
			this.label13.Location = new Point(273, 5);
			this.label13.Name = "label13";
			this.label13.Size = new Size(77, 12);
			this.label13.TabIndex = 27;
			this.label13.Text = "拣货单位名称：";
			this.textBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textBox5.Location = new Point(356, 1);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new Size(510, 21);
			this.textBox5.TabIndex = 28;
			this.textBox5.DoubleClick += new EventHandler(textBox5_DoubleClick);
			this.textBox5.Leave += new EventHandler(textBox5_Leave);
			this.textBox5.KeyUp += new KeyEventHandler(textBox5_KeyUp);
			this.label7.AutoSize = true;
			this.label7.Location = new Point(3, 5);
			this.label7.Name = "label7";
			this.label7.Size = new Size(77, 12);
			this.label7.TabIndex = 24;
			this.label7.Text = "拣货单位编号：";
			this.textBox1.Location = new Point(86, 1);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(136, 21);
			this.textBox1.TabIndex = 25;
			this.textBox1.DoubleClick += new EventHandler(textBox1_DoubleClick);
			this.textBox1.Leave += new EventHandler(textBox1_Leave);
			this.textBox1.KeyUp += new KeyEventHandler(textBox1_KeyUp);
			this.label14.AutoSize = true;
			this.label14.Location = new Point(226, 5);
			this.label14.Name = "label14";
			this.label14.Size = new Size(23, 12);
			this.label14.TabIndex = 32;
			this.label14.Text = "";
			this.label14.Visible = false;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label7);
			this.Name = "nxydwmc";
			this.Size = new Size(869, 25);
			this.Load += new EventHandler(nxydwmc_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
