/*
 * Designer collection editor for an ObjectListView's columns. It creates OLVColumn items and edits
 * the full AllColumns list rather than Columns. It then rebuilds Columns from the columns that
 * qualify for Details view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace BrightIdeasSoftware.Design {
	/// <summary>
	/// Provide a nice editor for ColumnHeaders that filters columns based on the current view.
	/// </summary>
	public class OLVColumnCollectionEditor : System.ComponentModel.Design.CollectionEditor {
		public OLVColumnCollectionEditor(Type t)
			: base(t) {
		}

		protected override Type CreateCollectionItemType() {
			return typeof(OLVColumn);
		}

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			if (context == null) throw new ArgumentNullException("context");
			if (provider == null) throw new ArgumentNullException("provider");

			ObjectListView olv = context.Instance as ObjectListView;
			Debug.Assert(olv != null, "Instance should be an ObjectListView");

			// Passing AllColumns keeps columns that are currently hidden editable. The base
			// editor's return value is ignored, because the result is rebuilt below.
			base.EditValue(context, provider, olv.AllColumns);

			List<OLVColumn> cols = olv.GetFilteredColumns(View.Details);
			// Columns is cleared and refilled after editing, so it matches the edited AllColumns
			// as filtered for Details view.
			olv.Columns.Clear();
			olv.Columns.AddRange(cols.ToArray());

			return olv.Columns;
		}

		protected override string GetDisplayText(object value) {
			OLVColumn col = value as OLVColumn;
			// An aspect name is appended in parentheses, so a column with AspectName "Name" shows
			// its base text followed by " (Name)".
			if (col == null || String.IsNullOrEmpty(col.AspectName))
				return base.GetDisplayText(value);
			else
				return String.Format("{0} ({1})", base.GetDisplayText(value), col.AspectName);
		}
	}
}
