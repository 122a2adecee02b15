/*
 * Grid control where Enter toggles the current cell's edit mode instead of doing the grid's usual
 * Enter handling. ProcessDialogKey and ProcessDataGridViewKey both pass Enter to ProcessRightKey.
 * That method ends an edit in progress, or starts one on an editable cell. ProcessDataGridViewKey
 * does this without checking EnterMovesRight.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace norvador
{
	internal class cyrino_DataGridView_Enter : DataGridView
	{
		private string nxyzt = "";

		private bool nxyis_zx = true;

		private string _data_cs1 = "";

		private bool nxyisEdit = true;

		public string StatusText
		{
			get
			{
				return nxyzt;
			}
			set
			{
				nxyzt = value;
			}
		}

		public bool EnterMovesRight
		{
			get
			{
				return nxyis_zx;
			}
			set
			{
				nxyis_zx = value;
			}
		}

		public string _Data_Cs1
		{
			get
			{
				return _data_cs1;
			}
			set
			{
				_data_cs1 = value;
			}
		}

		[DefaultValue(true)]
		public bool Is_ToolTip
		{
			get
			{
				return ShowCellToolTips;
			}
			set
			{
				ShowCellToolTips = value;
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// When EnterMovesRight is false, Enter is swallowed by returning true; other dialog
			// keys, including Tab and Escape, go to the base grid.
			if (nxyis_zx)
			{
				// Masking with KeyCode drops Shift, Control and Alt, so Shift+Enter and Ctrl+Enter
				// are handled the same as plain Enter.
				Keys keys = keyData & Keys.KeyCode;
				if (keys == Keys.Return)
				{
					return ProcessRightKey(keyData);
				}
				return base.ProcessDialogKey(keyData);
			}
			return (keyData & Keys.KeyCode) == Keys.Return || base.ProcessDialogKey(keyData);
		}

		public bool talvefenIsEdit
		{
			get
			{
				return nxyisEdit;
			}
			set
			{
				nxyisEdit = value;
			}
		}

		/// <summary>
		/// Returns true to mark the key handled even when nothing changed, such as Enter on a
		/// read-only cell that is not being edited. It returns false only when no cell is current,
		/// or when an exception was caught after its message was shown.
		/// </summary>
		public bool ProcessRightKey(Keys keyData)
		{
			try
			{
				Keys keys = keyData & Keys.KeyCode;
				if (base.CurrentCell == null)
				{
					return false;
				}
				if (keys == Keys.Return)
				{
					if (base.CurrentCell.IsInEditMode)
					{
						EndEdit();
					}
					else if (!base.CurrentCell.ReadOnly)
					{
						// selectAll: true highlights the cell's existing text so typing replaces
						// it.
						BeginEdit(selectAll: true);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "dgv加载自定义出错(dgv加载)");
				return false;
			}
		}

		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					return ProcessRightKey(e.KeyData);
				}
				return base.ProcessDataGridViewKey(e);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "dgv加载ProcessDataGridViewKey出错");
				return false;
			}
		}
	}
}
