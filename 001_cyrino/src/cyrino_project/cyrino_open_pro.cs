/*
 * Shows a modal picker that lists records from cyrino_kc_pro_jl and hands the chosen record's djbh
 * back to the caller through _Djxl. On Load, the query result from nxytab fills the grid. The OK
 * button, the Enter key and a double-click all copy the current row's djbh and set DialogResult to
 * OK, which closes the dialog. Cancel closes it without storing a value, so callers should read
 * _Djxl only after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static cyrino.nxybcce;
using cyrino;
using cyrino.Properties;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Management;
using System.Security.Cryptography;

namespace cyrino.cyrino_project
{
	public class cyrino_open_pro : System.Windows.Forms.Form
	{
		nxydll nxytab = new nxydll();
		private cyrino.talvefenDataGridView_Enter nxyDataGridView_Enter1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.DataGridViewTextBoxColumn djbh;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_bh;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn rq;
		private System.Windows.Forms.DataGridViewTextBoxColumn bz;
		private System.Windows.Forms.DataGridViewCheckBoxColumn zt;
		/// <summary>
		/// Stays empty until a row is chosen, and a selection overwrites any value the caller
		/// preset through _Djxl.
		/// </summary>
		private string _djxl = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		

		public cyrino_open_pro()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public string _Djxl
		{
			get
			{
				return _djxl;
			}
			set
			{
				_djxl = value;
			}
			
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
			this.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// CurrentRow is null when the query returned no rows; the click is then ignored and
			// the form stays open.
			if(nxyDataGridView_Enter1.CurrentRow != null)
			{
				_djxl = nxyDataGridView_Enter1.CurrentRow.Cells["djbh"].Value.ToString();
				// Assigning DialogResult on a modal form closes it.
				DialogResult = DialogResult.OK;
			}
		}

		private void cyrino_open_pro_Load(object sender, System.EventArgs e)
		{
			this.Icon = new Icon(cyrino.Properties.Resources.config, 25, 25);
			// Each grid column binds to the query column named by its DataPropertyName, and
			// sorting on djbh descending puts the highest record numbers first.
			nxyDataGridView_Enter1.DataSource = nxytab.nxytable("select djbh,pro_bh,pro_name,rq,bz,zt from cyrino_kc_pro_jl order by djbh desc");
		}

		private void nxyDataGridView_Enter1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key value 13 is Enter, so pressing Enter picks the current row just as the OK button
			// does.
			if(e.KeyValue == 13)
			{
				if(nxyDataGridView_Enter1.CurrentRow != null)
				{
					_djxl = nxyDataGridView_Enter1.CurrentRow.Cells["djbh"].Value.ToString();
					DialogResult = DialogResult.OK;
				}
			}
		}

		private void nxyDataGridView_Enter1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(nxyDataGridView_Enter1.CurrentRow != null)
			{
				_djxl = nxyDataGridView_Enter1.CurrentRow.Cells["djbh"].Value.ToString();
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.nxyDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
			this.djbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pro_bh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nxyDataGridView_Enter1)).BeginInit();
			this.SuspendLayout();
			// 
			// nxyDataGridView_Enter1
			// 
			this.nxyDataGridView_Enter1.AllowUserToAddRows = false;
			this.nxyDataGridView_Enter1.AllowUserToDeleteRows = false;
			this.nxyDataGridView_Enter1.AllowUserToResizeRows = false;
			this.nxyDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.nxyDataGridView_Enter1.BackgroundColor = System.Drawing.SystemColors.Window;
			this.nxyDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.nxyDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.djbh,
            this.pro_bh,
            this.pro_name,
            this.rq,
            this.bz,
            this.zt});
			this.nxyDataGridView_Enter1.Location = new System.Drawing.Point(0, 2);
			this.nxyDataGridView_Enter1.Name = "nxyDataGridView_Enter1";
			this.nxyDataGridView_Enter1.Talvefen_Text = "";
			this.nxyDataGridView_Enter1.nxyis_ZX = true;
			this.nxyDataGridView_Enter1.talvefenIsEdit = true;
			this.nxyDataGridView_Enter1.talvefenZt = "";
			this.nxyDataGridView_Enter1.ReadOnly = true;
			this.nxyDataGridView_Enter1.RowHeadersWidth = 24;
			this.nxyDataGridView_Enter1.RowTemplate.Height = 23;
			this.nxyDataGridView_Enter1.ShowCellToolTips = false;
			this.nxyDataGridView_Enter1.Size = new System.Drawing.Size(848, 476);
			this.nxyDataGridView_Enter1.TabIndex = 0;
			this.nxyDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.nxyDataGridView_Enter1_CellDoubleClick);
			this.nxyDataGridView_Enter1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nxyDataGridView_Enter1_KeyDown);
			// 
			// djbh
			// 
			this.djbh.DataPropertyName = "djbh";
			this.djbh.HeaderText = "单据编号";
			this.djbh.Name = "djbh";
			this.djbh.ReadOnly = true;
			// 
			// pro_bh
			// 
			this.pro_bh.DataPropertyName = "pro_bh";
			this.pro_bh.HeaderText = "库存盘点项目编号";
			this.pro_bh.Name = "pro_bh";
			this.pro_bh.ReadOnly = true;
			// 
			// pro_name
			// 
			this.pro_name.DataPropertyName = "pro_name";
			this.pro_name.HeaderText = "库存盘点项目名称";
			this.pro_name.Name = "pro_name";
			this.pro_name.ReadOnly = true;
			this.pro_name.Width = 200;
			// 
			// rq
			// 
			this.rq.DataPropertyName = "rq";
			this.rq.HeaderText = "日期";
			this.rq.Name = "rq";
			this.rq.ReadOnly = true;
			// 
			// bz
			// 
			this.bz.DataPropertyName = "bz";
			this.bz.HeaderText = "备注";
			this.bz.Name = "bz";
			this.bz.ReadOnly = true;
			this.bz.Width = 200;
			// 
			// zt
			// 
			this.zt.DataPropertyName = "zt";
			this.zt.HeaderText = "审核";
			this.zt.Name = "zt";
			this.zt.ReadOnly = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(311, 486);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "确定(&O)";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(463, 486);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "取消(&F)";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// cyrino_open_pro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(849, 515);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.nxyDataGridView_Enter1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cyrino_open_pro";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "cyrino_open_pro";
			this.Load += new System.EventHandler(this.cyrino_open_pro_Load);
			((System.ComponentModel.ISupportInitialize)(this.nxyDataGridView_Enter1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
