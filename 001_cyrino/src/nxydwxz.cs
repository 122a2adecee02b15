/*
 * A dialog that shows a caller-supplied table (nxyttab) and returns the picked row's hidden
 * first-column value through nxydwid. Entering a row records that value as pending; OK, Enter or a
 * double click copies it to nxydwid and closes, while Cancel closes without touching nxydwid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyrino.norvador;
namespace cyrino
{
    internal class nxydwxz : Form
    {
        private IContainer components;

        private DataGridView dataGridView1;

        private Button button1;

        private Button button2;

        private DataGridViewTextBoxColumn dwbh;

        private DataGridViewTextBoxColumn danwbh;

        private DataGridViewTextBoxColumn dwmch;

        private DataGridViewTextBoxColumn zjm;

        /// <summary>
        /// Bound to the grid on load; it must be non-null by then, since Load reads its row count.
        /// </summary>
        private DataTable talvefenTTab;

        private string talvefenDwid;

        /// <summary>
        /// Pending choice, refreshed on every row entry and copied to talvefenDwid only when the
        /// user accepts.
        /// </summary>
        private string nxybccedwid;

        public DataTable nxyttab
        {
            get
            {
                return talvefenTTab;
            }
            set
            {
                talvefenTTab = value;
            }
        }

        public string nxydwid
        {
            get
            {
                return talvefenDwid;
            }
            set
            {
                talvefenDwid = value;
            }
        }
        protected override void Dispose(bool disposing)
        {
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.dataGridView1 = new DataGridView();
			dwbh = new DataGridViewTextBoxColumn();
			danwbh = new DataGridViewTextBoxColumn();
			dwmch = new DataGridViewTextBoxColumn();
			zjm = new DataGridViewTextBoxColumn();
			this.button1 = new Button();
			this.button2 = new Button();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			base.SuspendLayout();
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[4] { dwbh, danwbh, dwmch, zjm });
			this.dataGridView1.Location = new System.Drawing.Point(-2, 0);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(44576);
			this.dataGridView1.ReadOnly = true;
			dataGridViewCellStyle.BackColor = Color.FromArgb(255, 255, 192);
			this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(596, 345);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.KeyDown += dataGridView1_KeyDown;
			this.dataGridView1.RowEnter += dataGridView1_RowEnter;
			this.dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
			dwbh.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3154);
			dwbh.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38480);
			dwbh.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3154);
			dwbh.ReadOnly = true;
			dwbh.Visible = false;
			danwbh.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3166);
			danwbh.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3182);
			danwbh.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3166);
			danwbh.ReadOnly = true;
			dwmch.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3194);
			dwmch.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3208);
			dwmch.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3194);
			dwmch.ReadOnly = true;
			zjm.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(10048);
			zjm.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(10058);
			zjm.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(10048);
			zjm.ReadOnly = true;
			this.button1.Location = new System.Drawing.Point(214, 351);
			this.button1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(60);
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(47978);
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += button1_Click;
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(316, 351);
			this.button2.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(86);
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(104);
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += button2_Click;
			base.AcceptButton = this.button1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.button2;
			base.ClientSize = new System.Drawing.Size(593, 376);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.dataGridView1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178066);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(178066);
			base.Load += nxydwxz_Load;
			((ISupportInitialize)this.dataGridView1).EndInit();
			base.ResumeLayout(false);
		}
        public nxydwxz()
        {
			XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf.dp5FGtRzG6Gae();
			components = null;
			// Starting empty means a dialog closed by Cancel reports "" through nxydwid unless the
			// caller set it beforehand.
			talvefenDwid = "";
			nxybccedwid = "";
			InitializeComponent();
		}
        private void nxydwxz_Load(object sender, EventArgs e)
        {
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			// nxyttab must be set before the form loads. An empty table shows a message and
			// disables the grid and the OK button instead of binding the grid.
			if (talvefenTTab.Rows.Count < 1)
			{
				MessageBox.Show(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(48234), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(37512));
				this.dataGridView1.Enabled = false;
				this.button1.Enabled = false;
			}
			else
			{
				dataGridView1.DataSource = talvefenTTab;
			}
		}
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the hidden column by name, which works even though it is not displayed; a
            // DBNull cell gives an empty string.
            this.nxybccedwid = this.dataGridView1.Rows[e.RowIndex].Cells[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(3154)].Value.ToString().Trim();
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
			talvefenDwid = nxybccedwid;
			base.Close();
		}
        private void button1_Click(object sender, EventArgs e)
        {
			// Closing a modal form this way leaves DialogResult as Cancel, so a pick shows up in
			// nxydwid rather than in ShowDialog's result.
			talvefenDwid = nxybccedwid;
			base.Close();
		}
        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
			// Key code 13 is Enter; other keys get the grid's default handling.
			if (e.KeyValue != 13)
			{
				return;
			}
			talvefenDwid = nxybccedwid;
			base.Close();
		}
    }
}
