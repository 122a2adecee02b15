namespace cyrino.sys_set
{
    partial class nxy_gn_list
    {
        private System.ComponentModel.IContainer components = null;
        private talvefenDataGridView_Enter nxyDataGridView_Enter1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nxygl;
        private System.Windows.Forms.DataGridViewTextBoxColumn nxygl_zw;
        private System.Windows.Forms.DataGridViewTextBoxColumn nxygl_cs;
        private System.Windows.Forms.DataGridViewTextBoxColumn nxygl_run;
        private System.Windows.Forms.DataGridViewTextBoxColumn nxygl_nxy;
        private System.Windows.Forms.DataGridViewTextBoxColumn nxy_id;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer code

        private void InitializeComponent()
        {
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            nxyDataGridView_Enter1 = new talvefenDataGridView_Enter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nxygl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nxygl_zw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nxygl_cs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nxygl_run = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nxygl_nxy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nxy_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(nxyDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            button1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            button1.Location = new System.Drawing.Point(582, 486);
            button1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(60);
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2946);
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button2.Location = new System.Drawing.Point(681, 486);
            button2.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(86);
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 2;
            button2.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(104);
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // nxyDataGridView_Enter1
            // 
            nxyDataGridView_Enter1._Data_Cs1 = "";
            nxyDataGridView_Enter1._Key_Name = "";
            nxyDataGridView_Enter1.AllowUserToAddRows = false;
            nxyDataGridView_Enter1.AllowUserToDeleteRows = false;
            nxyDataGridView_Enter1.AllowUserToResizeRows = false;
            nxyDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            nxyDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
            nxyDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(112), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            nxyDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            nxyDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            nxyDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            id,
            nxygl,
            nxygl_zw,
            nxygl_cs,
            nxygl_run,
            nxygl_nxy,
            nxy_id});
            nxyDataGridView_Enter1.Is_ToolTip = false;
            nxyDataGridView_Enter1.Location = new System.Drawing.Point(1, 1);
            nxyDataGridView_Enter1.MultiSelect = false;
            nxyDataGridView_Enter1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2496);
            nxyDataGridView_Enter1.Talvefen_Text = "";
            nxyDataGridView_Enter1.nxyis_ZX = true;
            nxyDataGridView_Enter1.talvefenIsEdit = false;
            nxyDataGridView_Enter1.talvefenZt = "";
            nxyDataGridView_Enter1.ReadOnly = true;
            nxyDataGridView_Enter1.RowHeadersWidth = 24;
            nxyDataGridView_Enter1.RowTemplate.Height = 20;
            nxyDataGridView_Enter1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            nxyDataGridView_Enter1.ShowCellToolTips = false;
            nxyDataGridView_Enter1.Size = new System.Drawing.Size(766, 479);
            nxyDataGridView_Enter1.TabIndex = 0;
            nxyDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(nxyDataGridView_Enter1_CellDoubleClick);
            nxyDataGridView_Enter1.KeyDown += new System.Windows.Forms.KeyEventHandler(nxyDataGridView_Enter1_KeyDown);
            // 
            // id
            // 
            id.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38480);
            id.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38480);
            id.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38480);
            id.ReadOnly = true;
            id.Visible = false;
            // 
            // nxygl
            // 
            nxygl.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43040);
            nxygl.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65862);
            nxygl.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43040);
            nxygl.ReadOnly = true;
            nxygl.Width = 120;
            // 
            // nxygl_zw
            // 
            nxygl_zw.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65874);
            nxygl_zw.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65894);
            nxygl_zw.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65874);
            nxygl_zw.ReadOnly = true;
            nxygl_zw.Width = 200;
            // 
            // nxygl_cs
            // 
            nxygl_cs.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43054);
            nxygl_cs.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65906);
            nxygl_cs.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(43054);
            nxygl_cs.ReadOnly = true;
            // 
            // nxygl_run
            // 
            nxygl_run.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65918);
            nxygl_run.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65940);
            nxygl_run.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65918);
            nxygl_run.ReadOnly = true;
            // 
            // nxygl_nxy
            // 
            nxygl_nxy.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65952);
            nxygl_nxy.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2770);
            nxygl_nxy.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65952);
            nxygl_nxy.ReadOnly = true;
            nxygl_nxy.Width = 200;
            // 
            // nxy_id
            // 
            nxy_id.DataPropertyName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24318);
            nxy_id.HeaderText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24318);
            nxy_id.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24318);
            nxy_id.ReadOnly = true;
            nxy_id.Visible = false;
            // 
            // nxy_gn_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 515);
            this.Controls.Add(button2);
            this.Controls.Add(button1);
            this.Controls.Add(nxyDataGridView_Enter1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(175802);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(175828);
            this.Load += new System.EventHandler(nxy_gn_list_Load);
            ((System.ComponentModel.ISupportInitialize)(nxyDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
