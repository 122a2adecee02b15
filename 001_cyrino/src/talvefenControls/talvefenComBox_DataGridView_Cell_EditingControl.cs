using System;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// Represents a ComboBox control that can be hosted in a cell in a
    /// <see cref="global::System.Windows.Forms.DataGridView"/> to allow its cells to
    /// provide drop-down selection capabilities.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class talvefenComBox_DataGridView_Cell_EditingControl : talvefenComBox_DataGridView_Win,
            global::System.Windows.Forms.IDataGridViewEditingControl
    {
        // Stores the row index in the hosting DataGridView of the cell that uses
        // this ComboBox as its editing control.
        protected int rowIndex;

        // Stores the hosting DataGridView control
        protected global::System.Windows.Forms.DataGridView dataGridView;

        // Stores whether the value of the ComboBox has changed since the last call
        // to PrepareEditingControlForEdit
        protected bool valueChanged;

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="talvefenComBox_DataGridView_Cell_EditingControl"/> class.
        /// </summary>
        public talvefenComBox_DataGridView_Cell_EditingControl()
            : base()
        {
            this.valueChanged = false;
        }


        #region Events

        /// <summary>
        /// Any text change, including the one made when a cell loads its value at edit start, marks
        /// the cell dirty.
        /// </summary>
        protected override void OnTextChanged(global::System.EventArgs e)
        {
            base.OnTextChanged(e);

            // Notify the DataGridView that the contents of the cell have changed.
            NotifyDataGridViewOfValueChange();
        }

        private void NotifyDataGridViewOfValueChange()
        {
            valueChanged = true;
            // This throws NullReferenceException unless EditingControlDataGridView has been
            // assigned. It tells the grid the cell holds an uncommitted edit, so the grid commits
            // it through GetEditingControlFormattedValue.
            dataGridView.NotifyCurrentCellDirty(true);
        }
        
        #endregion

        #region IDataGridViewEditingControl Members

        public global::System.Windows.Forms.Cursor EditingPanelCursor
        {
            get { return global::System.Windows.Forms.Cursors.IBeam; }
        }

        public global::System.Windows.Forms.DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            set
            {
                // A null value throws NullReferenceException here. Setting Text raises
                // TextChanged, so the cell is flagged dirty twice, which has no further effect.
                Text = value.ToString();
                NotifyDataGridViewOfValueChange();
            }
        }

        public virtual object GetEditingControlFormattedValue(global::System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            return this.Text;
        }

        public Boolean EditingControlWantsInputKey(global::System.Windows.Forms.Keys key, Boolean dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so modified navigation keys are kept
            // by the control too.
            switch (key & global::System.Windows.Forms.Keys.KeyCode)
            {
                case global::System.Windows.Forms.Keys.PageUp:
                case global::System.Windows.Forms.Keys.PageDown:
                case global::System.Windows.Forms.Keys.End:
                case global::System.Windows.Forms.Keys.Home:
                case global::System.Windows.Forms.Keys.Left:
                case global::System.Windows.Forms.Keys.Up:
                case global::System.Windows.Forms.Keys.Right:
                case global::System.Windows.Forms.Keys.Down:
                    // Paging, Home, End and the arrow keys stay with the drop-down for moving
                    // inside its list instead of moving the grid's current cell. The grid handles
                    // every other key, such as Tab and Enter.
                    return true;
                default:
                    return false;
            }
        }


        public void PrepareEditingControlForEdit(Boolean selectAll)
        {

        }

        public virtual Boolean RepositionEditingControlOnValueChange
        {
            // Returning false means the grid never moves or resizes the control when its text
            // changes.
            get { return false; }
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public void ApplyCellStyleToEditingControl(global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only font and colors are copied from the cell style; alignment, padding and
            // selection colors are not applied.
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }
        #endregion
    }
}
