/*
 * A single-column details list view of script files below a base folder, where each row's Tag is a
 * cItem parsed from a "database\file" relative path. SetBaseDir sets the base, AddItem turns full
 * paths into rows, and Sort orders the rows by each item's derived backup path. Users can also
 * drag rows into a custom order. Code-driven selection changes set mb_BlockSelChange so that
 * OnSelectedIndexChanged raises AfterClick(false) only for user changes. WndProc raises the
 * cancellable BeforeClick before mouse-down and key-down messages reach the base class, and raises
 * AfterClick(true) after a left double-click.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Runtime.CompilerServices;

namespace cyrino.talvefenControls
{
	// //////////////////////////////////////////////////////////////////////////
	// talvefenListView
	// //////////////////////////////////////////////////////////////////////////
	class talvefenListView : System.Windows.Forms.ListView
	{
		/// <summary>
		/// A handler that sets b_Cancel to true drops the mouse or key message before the base list
		/// view sees it.
		/// </summary>
		public delegate void BeforeClickHandler( ref bool b_Cancel );
		public event BeforeClickHandler BeforeClick;
		/// <summary>
		/// b_DoubleClick is true after a left double-click and false after a selection change made
		/// by the user.
		/// </summary>
		public delegate void AfterClickHandler( bool b_DoubleClick );
		public event AfterClickHandler AfterClick;

		// Create an ItemType that you store in the ListView Items to mark objects/procedures etc.
		public enum eType
		{
			Invalid = 0,
			SQL = 1,
			VIEW = 2,
			TRIGGER = 3,
			PROCEDURE = 4,
			FUNCTION = 5,
			TABLE = 6,
		}
		/// <summary>
		/// Only the two-argument constructor and Deserialize fill the path fields, and b_Valid
		/// becomes true only when the extension maps to a known eType.
		/// </summary>
		public class cItem : Serializable
		{
			public bool b_Valid;
			public eType e_Type;
			public string s_DisplayType;
			public string s_BaseDir;
			public string s_FullPath;
			public string s_RelPath;
			public string s_BackupPath;
			public string s_FileName;       // 'Name.SQL'
			public string s_SysObject;      // 'Name' (w/o Extension)
			public string s_DisplayName;    // (ohne.sql)
			public string s_DataBase;
			/// <summary>
			/// Empty, invalid item that GetItemData returns for an out-of-range index instead of
			/// null.
			/// </summary>
			public cItem()
			{
				b_Valid = false;
				e_Type = eType.Invalid;
				s_DisplayType = null;
				s_BaseDir = null;
				s_FullPath = null;
				s_RelPath = null;
				s_BackupPath = null;
				s_FileName = null;
				s_SysObject = null;
				s_DisplayName = null;
				s_DataBase = null;
			}
			public cItem( string s_BaseDirectory, string s_RelativePath )
			{
				b_Valid = false;
				e_Type = eType.Invalid;
				s_DisplayType = null;
				s_BaseDir = null;
				s_FullPath = null;
				s_RelPath = null;
				s_BackupPath = null;
				s_FileName = null;
				s_SysObject = null;
				s_DisplayName = null;
				s_DataBase = null;
				Assign( s_BaseDirectory, s_RelativePath );
			}
			// //////////////////////////////////////////////////////////////////////////
			private void Assign( string s_BaseDirectory, string s_RelativePath )
			{
				// The relative path must be exactly "database\file"; on null or any other number
				// of backslash parts the method returns early with the type Invalid and the other
				// fields left as they were.
				e_Type = eType.Invalid;
				if ( s_RelativePath == null )
					return;

				string[] arr = s_RelativePath.Split( '\\' );
				if ( arr.Length != 2 )
					return;

				// Detect type by extension
				string s_Extension = Functions.GetFileExtension( arr[1] );
				if ( s_Extension != null )
				{
					// GetFileExtension returns the lower-case extension without the dot.
					switch ( s_Extension )
					{
						case "sql": e_Type = eType.SQL; break;
						case "trg": e_Type = eType.TRIGGER; break;
						case "pro": e_Type = eType.PROCEDURE; break;
						case "fun": e_Type = eType.FUNCTION; break;
						case "vie": e_Type = eType.VIEW; break;
						case "tab": e_Type = eType.TABLE; break;
						default: e_Type = eType.Invalid; break;
					}
				}
				// Example: base "C:\Scripts\" and relative "mydb\Orders.tab" give s_DataBase
				// "MYDB", type TABLE and s_FullPath "C:\Scripts\mydb\Orders.tab"; the backup path
				// uses the enum name, here "MYDB\TABLE\" plus s_SysObject plus ".sql".
				s_DataBase = arr[0].ToUpper();
				s_FileName = arr[1];
				s_SysObject = Functions.CutEndReverseAt( s_FileName, "." );
				s_BaseDir = s_BaseDirectory;
				s_RelPath = s_RelativePath;
				// Plain concatenation, so the base directory needs its trailing backslash.
				s_FullPath = s_BaseDirectory + s_RelativePath;
				s_BackupPath = s_DataBase + "\\" + e_Type + "\\" + s_SysObject + ".sql";
				// SQL scripts show their file name and an empty type; all other types show
				// s_SysObject and the enum name.
				s_DisplayName = (e_Type == eType.SQL ? s_FileName : s_SysObject);
				s_DisplayType = (e_Type == eType.SQL ? "" : e_Type.ToString());
				b_Valid = ( e_Type != eType.Invalid );
			}

			// //////////////////////////////////////////////////////////////////////////
			public override string Serialize()
			{
				// Character 4 joins the two parts; Deserialize splits on it and runs Assign again,
				// so the item is rebuilt from the base and relative path alone.
				return s_BaseDir + (char)4 + s_RelPath;
			}
			public override void Deserialize( string s_Serial )
			{
				string[] _arr = s_Serial.Split( (char)4 );
				Assign( _arr[0], _arr[1] );
			}
			public override bool Equals( object o_Item )
			{
				if ( o_Item == null )
					return false;
				// Items are equal when their full paths match exactly, with case counting.
				return ( ((cItem) o_Item).s_FullPath == s_FullPath );
			}
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
		}
		// Compare Settings
		protected class CompareSort : IComparer
		{
			public int Compare( object o_Item1, object o_Item2 )
			{
				cItem item1 = (cItem) ((ListViewItem) o_Item1).Tag;
				cItem item2 = (cItem) ((ListViewItem) o_Item2).Tag;
				// s_BackupPath starts with the database, then the type name, then the object name,
				// so rows group by database and then by type.
				return item1.s_BackupPath.CompareTo( item2.s_BackupPath );
			}
		}

		// BaseDir is the folder with all DB-Subfolders
		private string ms_BaseDir;
		public void SetBaseDir( string s_BaseDir )
		{
			// Rows are cleared because each cItem holds the base it was built from.
			ms_BaseDir = s_BaseDir;
			Items.Clear();
		}

		// Set while the selection is changed by code
		private bool mb_BlockSelChange;

		public talvefenListView()
		{
			ms_BaseDir = "";
			mb_BlockSelChange = false;
		}

		// //////////////////////////////////////////////////////////////////////////
		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			BackColor = Defaults.BkgColControl;

			View = System.Windows.Forms.View.Details;
			// Create only one column
			Columns.Clear();
			// The single column spans the control width minus 7 pixels, and OnSizeChanged keeps
			// that after resizes.
			Columns.Add( "Column1", Width - 7, HorizontalAlignment.Left );
			HeaderStyle = ColumnHeaderStyle.None;

			FullRowSelect = true;
			HideSelection = false;

			SelectedIndexChanged += OnSelectedIndexChanged;
		}
		protected override void OnSizeChanged( EventArgs e )
		{
			base.OnSizeChanged( e );
			if ( Columns.Count > 0 )
				Columns[0].Width = Width - 7;
		}

		// //////////////////////////////////////////////////////////////////////////
		// Generic Functions
		// //////////////////////////////////////////////////////////////////////////
		public ListViewItem AddItem( string s_File, bool b_Selected )
		{
			// The base-dir prefix is cut by length, not compared, so s_File must start with
			// ms_BaseDir. Paths not exactly one folder below it return null. Example:
			// "C:\Scripts\mydb\Orders.tab" is shown as "mydb >  Orders.tab".
			string s_Filename = s_File.Substring( ms_BaseDir.Length );
			string[] arr = s_Filename.Split( '\\' );
			if ( arr.Length != 2 )
				return null;

			ListViewItem lvItem = new ListViewItem( s_Filename.Replace( "\\", " >  " ) );
			lvItem.Tag = new cItem( ms_BaseDir, s_Filename );
			lvItem.ForeColor = Defaults.ListViewColor( Functions.GetFileExtension( s_File ) );

			// Mark Dialog-Invoked-Changing of Selection
			mb_BlockSelChange = true;

			// Insert and Select/Not-Select (sorting is not done here)
			Items.Add( lvItem );
			// Because mb_BlockSelChange is set, the SelectedIndexChanged raised here does not
			// reach AfterClick.
			lvItem.Selected = b_Selected;
			lvItem.Focused = false;

			mb_BlockSelChange = false;
			return lvItem;
		}
		public void Sort()
		{
			// The rows are copied, the list is cleared, and the same ListViewItem objects are
			// re-added in CompareSort order, so their Tags go with them.
			ArrayList alItems = new ArrayList( Items );

			Items.Clear();
			alItems.Sort( new CompareSort() );

			foreach ( ListViewItem lvItem in alItems )
			{
				Items.Add( lvItem );
			}
		}

		// //////////////////////////////////////////////////////////////////////////
		public cItem GetItemData( int Index )
		{
			// -1 from an empty selection also lands here and yields an invalid cItem.
			if ( Index < 0 || Index >= Items.Count )
				return new cItem();
			return (cItem) Items[Index].Tag;
		}
		public cItem SelectedItem
		{
			get
			{
				return GetItemData( SelectedItemIndex );
			}
		}
		public int SelectedItemIndex
		{
			// Get the selected index
			get
			{
				if ( SelectedItems.Count == 0 )
					return -1;
				// When several rows are selected, the first one in SelectedItems is reported.
				return SelectedItems[0].Index;
			}
			// Select the item at the given index
			set
			{
				mb_BlockSelChange = true;
				// Setting only marks that row selected; an out-of-range value does nothing.
				if ( value >= 0 && value < Items.Count )
					Items[value].Selected = true;
				mb_BlockSelChange = false;
			}
		}
		public ListViewItem FindByRelPath( string s_RelPath )
		{
			if ( s_RelPath == null || s_RelPath.Length == 0 )
				return null;
			foreach ( ListViewItem lvItem in Items )
			{
				// Case-insensitive match on the relative path, and the first matching row wins.
				if ( string.Compare( ((cItem) lvItem.Tag).s_RelPath, s_RelPath, true ) == 0 )
					return lvItem;
			}
			return null;
		}
		public void SelectItem( string s_RelPath )
		{
			mb_BlockSelChange = true;
			ListViewItem lvi = FindByRelPath( s_RelPath );
			if ( lvi != null )
			{
				lvi.Selected = true;
				EnsureVisible( lvi.Index );
			}
			mb_BlockSelChange = false;
		}

		// //////////////////////////////////////////////////////////////////////////
		// Event Overrides
		// //////////////////////////////////////////////////////////////////////////
		protected override void WndProc( ref Message m )
		{
			// Catch Windows Messages for Mouse Buttons before the base
			// class - it can swallow the messages and retiurn w/o processing
			if ( m.Msg == 0x0201 || // WM_LBUTTONDOWN
					m.Msg == 0x0207 || // WM_MBUTTONDOWN
					m.Msg == 0x0204 || // WM_RBUTTONDOWN
					m.Msg == 0x0100	 // WM_KEYDOWN
				)
			{
				if ( BeforeClick != null )
				{
					bool b_Cancel = false;
					BeforeClick( ref b_Cancel );
					if ( b_Cancel )
						return;
				}
			}

			base.WndProc( ref m );

			// Raised only after the base class has handled the double-click.
			if ( m.Msg == 0x0203 )  // WM_LBUTTONDBLCLK
			{
				if ( AfterClick != null )
					AfterClick( true ); // DoubleClick
			}
		}

		private void OnSelectedIndexChanged( object sender, EventArgs e )
		{
			// Fires only for changes not made by this class's own code, and only while a row stays
			// selected, so clearing the selection raises nothing.
			if ( AfterClick != null && !mb_BlockSelChange && SelectedItems.Count > 0 )
				AfterClick( false );
		}

		// //////////////////////////////////////////////////////////////////////////
		// Implement Drag&Drop for Custom SorderOrder
		// //////////////////////////////////////////////////////////////////////////
		protected override void OnItemDrag( ItemDragEventArgs e )
		{
			if ( Items.Count > 1 )
			{
				// The row index is the drag payload, and OnDragDrop reads it back as an int.
				int orgIndex = ((ListViewItem) e.Item).Index;
				DoDragDrop( orgIndex, DragDropEffects.Move );
			}
		}
		protected override void OnDragOver( DragEventArgs e )
		{
			e.Effect = DragDropEffects.Move;
		}
		protected override void OnDragDrop( DragEventArgs e )
		{
			// Compute the SortOrder of the drop position
			Point clientPoint = PointToClient( new Point( e.X, e.Y ) );
			// The target is the first row whose vertical midpoint is at or below the cursor; below
			// all rows it stays Items.Count and the row moves to the end.
			int targetIndex = Items.Count;
			for ( int i = 0; i < Items.Count; i++ )
			{
				ListViewItem lvi = Items[i];
				if ( clientPoint.Y <= lvi.Bounds.Top + lvi.Bounds.Height / 2 )
				{
					targetIndex = i;
					break;
				}
			}

			// Get our recorded index from before, make sure it isn't moving to the 'same' position
			int orgIndex = (int) e.Data.GetData( typeof( int ) );
			if ( orgIndex == targetIndex )
				return;

			// Block the inserting Events of the Listview
			mb_BlockSelChange = true;

			// The clone is inserted before the original is removed, so the target index counts the
			// original still in place. Example: rows A, B, C with A dropped above C's midpoint
			// gives target 2, then A,B,A',C, and after the removal B,A',C. Dropping A onto index 1
			// leaves the order unchanged.
			ListViewItem currItem = Items[orgIndex];
			ListViewItem newItem = (ListViewItem) currItem.Clone();
			newItem.Selected = true;
			Items.Insert( targetIndex, newItem );
			Items.Remove( currItem );

			mb_BlockSelChange = false;

			base.OnDragDrop( e );
		}
	}
}
