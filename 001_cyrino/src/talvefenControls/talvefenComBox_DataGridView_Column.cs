/*
 * Holds the drop-down data source for a column of combo-box cells; each cell copies DataSource
 * into its editing control when editing starts.
 */
using System;

namespace cyrino.talvefenControls
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public class talvefenComBox_DataGridView_Column : global::System.Windows.Forms.DataGridViewColumn
    {
        public override global::System.Windows.Forms.DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Passes when value is null or its runtime type is the combo-box cell type or one
                // of that type's base types.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(talvefenComBox_DataGridView_Cell)))
                {
                    throw new InvalidCastException("Invalid cell template type.");
                }

                base.CellTemplate = value;
            }
        }
        private talvefenComBox_DataGridView_Cell ComboBoxCellTemplate
        {
            get { return (talvefenComBox_DataGridView_Cell)CellTemplate; }
        }

        object m_dataSoruce;
        public object DataSource
        {
            get { return m_dataSoruce; }
            set
            {
                // Skips the assignment only when value is the very object serving as the cell
                // template.
                if ((object)ComboBoxCellTemplate != value)
                {
                    m_dataSoruce = value;
                }
            }
        }
    }
}
