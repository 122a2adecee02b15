using System;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// Provides ComboBox controls for embedding in the cells of a
    /// <see cref="global::System.Windows.Forms.DataGridViewColumn"/>.
    /// </summary>
    /// <example>
    /// <para>
    /// To add <see cref="talvefenComBox_DataGridView_Cell"/> controls to
    /// your DataGridView, use a <see cref="talvefenComBox_DataGridView_Column"/> column.</para>
    /// </example>    
    /// <seealso cref="global::System.Windows.Forms.DataGridViewCell"/>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class talvefenComBox_DataGridView_Cell : global::System.Windows.Forms.DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base call runs first, so the drop-down settings below replace whatever it set on
            // the control.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid builds its editing control from EditType, so this cast yields the drop-down
            // control rather than null.
            talvefenComBox_DataGridView_Cell_EditingControl ctl = this.DataGridView.EditingControl as talvefenComBox_DataGridView_Cell_EditingControl;
            ctl.PopupGridAutoSize = true;
            ctl.RowFilterVisible = false;
            talvefenComBox_DataGridView_Column column = (talvefenComBox_DataGridView_Column)this.OwningColumn;
            ctl.DataSource = column.DataSource;
            // ValueType is string, so a null or DBNull Value gives null Text, and a Value of any other
            // type throws InvalidCastException. Setting Text raises TextChanged, which marks the cell
            // dirty.
            ctl.Text = this.Value is DBNull ? null : (string)this.Value;
        }

        [global::System.ComponentModel.Browsable(false)]
        public override global::System.Type EditType
        {
            // The grid creates this control type for editing and hosts it over the cell.
            get { return typeof(talvefenComBox_DataGridView_Cell_EditingControl); }
        }

        public override global::System.Type ValueType
        {
            // Cell values are plain strings; InitializeEditingControl relies on this cast.
            get { return typeof(string); }
        }

        private talvefenComBox_DataGridView_Cell_EditingControl EditingDataWindow
        {
            get
            {
                talvefenComBox_DataGridView_Cell_EditingControl selectedRow = this.DataGridView.EditingControl as talvefenComBox_DataGridView_Cell_EditingControl;
                return (selectedRow);
            }
        }

        public talvefenComBox_DataGridView_Cell()
            : base()
        {
        }
    }
}
