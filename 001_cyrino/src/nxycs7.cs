/*
 * Loads every row of jxc_dj_type into a DataTable shown in a read-only grid, and lets the user
 * reorder rows by dragging a row header onto another row. Each drop copies the dragged row's
 * values into a new DataRow at the target index and marks the original deleted. Nothing reaches
 * the database until the save button runs the adapter's Update. selectionIdx is shared by the
 * mouse, drop and selection handlers so that the moved row is selected again. The load handler
 * must run before any drag or save, because it creates the adapter and attaches the grid events.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;


namespace cyrino
{
    public class nxycs7 : Form
    {
        /// <summary>
        /// Supplies the connection that the load handler passes to the adapter.
        /// </summary>
        nxybcce.nxydll nxyjxctab = new nxybcce.nxydll();
        BindingSource _BindingSource = new BindingSource();
        SqlDataAdapter _SqlDataAdapter;
        /// <summary>
        /// The grid's DataSource; it holds every pending insert and deletion until button1 saves
        /// them.
        /// </summary>
        DataTable _tab = new DataTable();
        private System.ComponentModel.IContainer components = null;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        public nxycs7()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row to select again; CellMouseDown and DragDrop write it, and SelectionChanged reads it.
        /// </summary>
        private int selectionIdx = 0;
        private void nxycs7_Load(object sender, EventArgs e)
        {
            _SqlDataAdapter = new SqlDataAdapter("select  * from jxc_dj_type ", nxyjxctab.nxyconn);
            // The builder attaches itself to the adapter and generates the insert, update and
            // delete commands that button1_Click's Update calls need for changed rows.
            SqlCommandBuilder builder = new SqlCommandBuilder(_SqlDataAdapter);
            _SqlDataAdapter.Fill(_tab);
            talvefenDataGridView_Enter1.DataSource = _tab;
            talvefenDataGridView_Enter1.SelectionChanged += new EventHandler(talvefenDataGridView_Enter1_SelectionChanged);
            talvefenDataGridView_Enter1.CellMouseDown += new DataGridViewCellMouseEventHandler(talvefenDataGridView_Enter1_CellMouseDown);
            talvefenDataGridView_Enter1.CellMouseMove += new DataGridViewCellMouseEventHandler(talvefenDataGridView_Enter1_CellMouseMove);
            talvefenDataGridView_Enter1.DragDrop += new DragEventHandler(talvefenDataGridView_Enter1_DragDrop);
            talvefenDataGridView_Enter1.DragEnter += new DragEventHandler(talvefenDataGridView_Enter1_DragEnter);


        }
        private void talvefenDataGridView_Enter1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void talvefenDataGridView_Enter1_DragDrop(object sender, DragEventArgs e)
        {
            //当拖放操作完成，删除源行并插入新行。重选中移动的行
            int rowIndex;
            // e.X and e.Y are screen coordinates, which is why GetRowFromPoint compares them with
            // screen rectangles; a drop outside every visible row does nothing.
            rowIndex = GetRowFromPoint(e.X, e.Y);
            if (rowIndex < 0) return;


            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                DataGridViewRow row = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                // The dragged grid row is reached through its bound DataRow so the original can be
                // deleted after the copy is inserted.
                DataRow rowObject = ((DataRowView)(row.DataBoundItem)).Row;
                DataRow insertrow = ((DataTable)(talvefenDataGridView_Enter1.DataSource)).NewRow();
                // Cells are copied by position, which assumes the grid's columns were generated in
                // the table's column order.
                for (int ll = 0; ll < row.Cells.Count; ll++)
                {
                    insertrow[ll] = row.Cells[ll].Value;
                }
                // The copy is inserted before the source is deleted; when dragging downward the
                // deletion shifts the target up by one, so a row dropped on index 5 from index 2
                // ends at 4.
                selectionIdx = rowIndex;
                ((DataTable)(talvefenDataGridView_Enter1.DataSource)).Rows.InsertAt(insertrow, rowIndex);
                rowObject.Delete();
                talvefenDataGridView_Enter1.ClearSelection();
            }
        }
        /// <summary>
        /// A drag starts only from a row header (column index -1) with the left button down, and a
        /// double click never starts one.
        /// </summary>
        private void talvefenDataGridView_Enter1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Clicks < 2 && e.Button == MouseButtons.Left)
            {
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                    talvefenDataGridView_Enter1.DoDragDrop(talvefenDataGridView_Enter1.Rows[e.RowIndex], DragDropEffects.Move);
            }
        }
        private void talvefenDataGridView_Enter1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //记录选中要移动的行
            if (!(e.RowIndex < 0))
                selectionIdx = e.RowIndex;
        }
        /// <summary>
        /// Marks the row at selectionIdx as selected whenever the selection changes, unless it is
        /// the last row. After a drop, ClearSelection raises this event, so the drop index ends up
        /// selected.
        /// </summary>
        private void talvefenDataGridView_Enter1_SelectionChanged(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.Rows.Count > 0 && selectionIdx > -1 && selectionIdx < talvefenDataGridView_Enter1.Rows.Count - 1)
            {
                if (!(talvefenDataGridView_Enter1.Rows.Count > selectionIdx))
                    selectionIdx = talvefenDataGridView_Enter1.Rows.Count - 1;
                talvefenDataGridView_Enter1.Rows[selectionIdx].Selected = true;
            }
        }

        /// <summary>
        /// Returns the first row whose on-screen rectangle contains the point, or -1 if none does.
        /// Rows scrolled out of view get an empty display rectangle, so only visible rows can
        /// match.
        /// </summary>
        private int GetRowFromPoint(int x, int y)
        {
            for (int ll = 0; ll < talvefenDataGridView_Enter1.RowCount; ll++)
            {
                Rectangle r = talvefenDataGridView_Enter1.GetRowDisplayRectangle(ll, false);
                if (talvefenDataGridView_Enter1.RectangleToScreen(r).Contains(x, y))
                    return ll;
            }
            return -1;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Update sends the table's inserts, deletes and modifications through the built
            // commands; a drag counts as one insert plus one delete. Deleted rows go first, so the
            // copy of a row dragged upward is not inserted while the original still holds its key.
            _SqlDataAdapter.Update(_tab.Select("", "", DataViewRowState.Deleted));
            _SqlDataAdapter.Update(_tab);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            //添加行
            if (talvefenDataGridView_Enter1.CurrentRow != null)
            {
                // The table index is used, not the grid index, so the blank row lands directly
                // above the current row: with the current row at table index 3, the new row takes
                // index 3 and the old row moves to 4.
                int sit = _tab.Rows.IndexOf(((DataRowView)talvefenDataGridView_Enter1.CurrentRow.DataBoundItem).Row);
                _tab.Rows.InsertAt(_tab.NewRow(), sit);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(779, 488);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1.AllowDrop = true;
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(1, 1);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 23;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(878, 481);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(670, 487);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "添加行";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // nxycs7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 516);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.Name = "nxycs7";
            this.Text = "nxycs7";
            this.Load += new System.EventHandler(this.nxycs7_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
