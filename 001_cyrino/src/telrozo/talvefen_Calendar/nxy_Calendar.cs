using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.telrozo.talvefen_Calendar
{
    /// <summary>
    /// 日历: the logged-in user's calendar items (TXL_Calendar) for the days picked in the month
    /// view; items are added, edited and deleted here and stored together with 保存.
    /// </summary>
    internal class nxy_Calendar : DockContent
    {
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private MonthView monthView1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn kssj;
        private DataGridViewTextBoxColumn jssj;
        private DataGridViewTextBoxColumn nr;
        private DataGridViewCheckBoxColumn gk;
        private DataGridViewCheckBoxColumn sd;
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private List<Calendar_Item_info> _Item_info = new List<Calendar_Item_info>();
        private ArrayList _del_List = new ArrayList();

        #region 窗体设计
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.monthView1 = new MonthView();
            this.dataGridView1 = new DataGridView();
            this.kssj = new DataGridViewTextBoxColumn();
            this.jssj = new DataGridViewTextBoxColumn();
            this.nr = new DataGridViewTextBoxColumn();
            this.gk = new DataGridViewCheckBoxColumn();
            this.sd = new DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "新增";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "删除";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "保存";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "关闭";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // monthView1
            // 
            this.monthView1.Dock = DockStyle.Left;
            this.monthView1.Location = new Point(0, 25);
            this.monthView1.Name = "monthView1";
            this.monthView1.Size = new Size(280, 437);
            this.monthView1.TabIndex = 1;
            this.monthView1.MouseUp += new MouseEventHandler(this.monthView1_MouseUp);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.kssj,
            this.jssj,
            this.nr,
            this.gk,
            this.sd});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(280, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 24;
            this.dataGridView1.RowTemplate.Height = 20;
            this.dataGridView1.Size = new Size(504, 437);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // kssj
            // 
            this.kssj.HeaderText = "开始时间";
            this.kssj.Name = "kssj";
            this.kssj.Width = 120;
            // 
            // jssj
            // 
            this.jssj.HeaderText = "结束时间";
            this.jssj.Name = "jssj";
            this.jssj.Width = 120;
            // 
            // nr
            // 
            this.nr.HeaderText = "内容";
            this.nr.Name = "nr";
            this.nr.Width = 200;
            // 
            // gk
            // 
            this.gk.HeaderText = "公开";
            this.gk.Name = "gk";
            this.gk.Width = 40;
            // 
            // sd
            // 
            this.sd.HeaderText = "锁定";
            this.sd.Name = "sd";
            this.sd.Width = 40;
            // 
            // nxy_Calendar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 462);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.monthView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "nxy_Calendar";
            this.Text = "日历";
            this.Load += new EventHandler(this.nxy_Calendar_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public nxy_Calendar()
        {
            InitializeComponent();
        }

        #region 加载与显示
        private void nxy_Calendar_Load(object sender, EventArgs e)
        {
            try
            {
                _Item_info = nxytab._talvefenCalendar_Load(talvefen_System_Publice.user_Bh);
                _del_List.Clear();
                _Show_Day();
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// The month view has picked its day by the time the button comes up.
        /// </summary>
        private void monthView1_MouseUp(object sender, MouseEventArgs e)
        {
            _Show_Day();
        }

        /// <summary>
        /// Lists the items that touch the selected days, earliest first; locked ones are read-only.
        /// </summary>
        private void _Show_Day()
        {
            dataGridView1.Rows.Clear();
            _Item_info.Sort((a, b) => a._StartTime.CompareTo(b._StartTime));
            foreach (Calendar_Item_info item in _Item_info)
            {
                if (item._StartTime.Date > monthView1.SelectionEnd || item._EndTime.Date < monthView1.SelectionStart) continue;
                int i = dataGridView1.Rows.Add(item._StartTime.ToString("yyyy-MM-dd HH:mm"), item._EndTime.ToString("yyyy-MM-dd HH:mm"), item._Text, item._is_publice, item._is_lock);
                dataGridView1.Rows[i].Tag = item;
                dataGridView1.Rows[i].ReadOnly = item._is_lock;
                // The lock box stays open so that a locked item can be unlocked.
                dataGridView1.Rows[i].Cells[sd.Index].ReadOnly = false;
            }
        }

        /// <summary>
        /// Writes an edited cell back to its item; a time that is no time is put back as it was.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            Calendar_Item_info item = (Calendar_Item_info)row.Tag;
            object value = row.Cells[e.ColumnIndex].Value;
            DateTime time;
            if (e.ColumnIndex == kssj.Index || e.ColumnIndex == jssj.Index)
            {
                if (!DateTime.TryParse(Convert.ToString(value), out time))
                {
                    __talvefenPublice.talvefenMessageBoxShow("时间格式不正确！", "日历");
                    row.Cells[e.ColumnIndex].Value = (e.ColumnIndex == kssj.Index ? item._StartTime : item._EndTime).ToString("yyyy-MM-dd HH:mm");
                    return;
                }
                if (e.ColumnIndex == kssj.Index) item._StartTime = time;
                else item._EndTime = item._spanTime = time;
            }
            else if (e.ColumnIndex == nr.Index) item._Text = Convert.ToString(value);
            else if (e.ColumnIndex == gk.Index) item._is_publice = Convert.ToBoolean(value);
            else if (e.ColumnIndex == sd.Index)
            {
                item._is_lock = Convert.ToBoolean(value);
                row.ReadOnly = item._is_lock;
                row.Cells[sd.Index].ReadOnly = false;
            }
        }
        #endregion

        #region 新增 删除 保存 关闭
        /// <summary>
        /// A new item of one hour from 9:00 on the first selected day; the content is typed next.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Calendar_Item_info item = new Calendar_Item_info();
            item._id = Guid.NewGuid();
            item._StartTime = monthView1.SelectionStart.AddHours(9);
            item._EndTime = item._spanTime = item._StartTime.AddHours(1);
            item._user = talvefen_System_Publice.user_Bh;
            item._user_list = "";
            item._Text = "";
            item._bkColor = "White";
            item._backLine = HatchStyle.Cross;
            item._A = item._R = item._G = item._B = 255;
            _Item_info.Add(item);
            _Show_Day();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Tag == item)
                {
                    dataGridView1.CurrentCell = row.Cells[nr.Index];
                    dataGridView1.BeginEdit(true);
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            Calendar_Item_info item = (Calendar_Item_info)dataGridView1.CurrentRow.Tag;
            if (item._is_lock)
            {
                __talvefenPublice.talvefenMessageBoxShow("日程已锁定，不能删除！", "日历");
                return;
            }
            if (__talvefenPublice.cyrinoMessageBoxShow("是否删除选定的日程？", "日历") != DialogResult.Yes) return;
            _Item_info.Remove(item);
            _del_List.Add(item._id);
            _Show_Day();
        }

        /// <summary>
        /// Stores every item and deletion in one transaction, then reads the calendar back, so the
        /// list shows what the database holds.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.EndEdit();
                nxytab._talvefenCalendar_Add(_Item_info, _del_List);
                nxy_Calendar_Load(sender, e);
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
