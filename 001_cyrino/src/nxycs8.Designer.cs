using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace cyrino
{
    public class nxycs8 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private cyrino.talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn spid;
        private System.Windows.Forms.DataGridViewTextBoxColumn spbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn sptm;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmch;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn shengccj;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpchd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjm;
        private System.Windows.Forms.DataGridViewTextBoxColumn jwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn jiawh;
        private talvefenControls.talvefenDataGridViewTextBoxColumn_new jlgg;
        private talvefenControls.talvefenDataGridViewTextBoxColumn_new jlzb;
        private talvefenControls.talvefenDataGridViewTextBoxColumn_new bzgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn beactive;
        private System.Windows.Forms.DataGridViewTextBoxColumn pizhwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_tjsp;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_hysp;
        private System.Windows.Forms.DataGridViewTextBoxColumn chbjs;
        private System.Windows.Forms.DataGridViewTextBoxColumn kemuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn guojbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn changjbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn huaxm;
        private System.Windows.Forms.DataGridViewTextBoxColumn changym;
        private System.Windows.Forms.DataGridViewTextBoxColumn suming;
        private System.Windows.Forms.DataGridViewTextBoxColumn xiwname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tongym;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhucsb;
        private System.Windows.Forms.DataGridViewTextBoxColumn jixing;
        private System.Windows.Forms.DataGridViewTextBoxColumn hshjj;
        private System.Windows.Forms.DataGridViewTextBoxColumn jj;
        private System.Windows.Forms.DataGridViewTextBoxColumn shj;
        private System.Windows.Forms.DataGridViewTextBoxColumn lshj;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcsx;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcxx;
        private System.Windows.Forms.DataGridViewTextBoxColumn helkc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bzqfs;
        private System.Windows.Forms.DataGridViewTextBoxColumn bzqts;
        private System.Windows.Forms.DataGridViewTextBoxColumn yujts;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhdcbj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx2;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx3;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizhu;

        public nxycs8()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            
            this.talvefenDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
            this.spid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sptm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shengccj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpchd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jiawh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jlgg = new talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.jlzb = new talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.bzgg = new talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.beactive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pizhwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_tjsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_hysp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chbjs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kemuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guojbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changjbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.huaxm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suming = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xiwname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tongym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhucsb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jixing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hshjj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lshj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcsx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcxx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.helkc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzqfs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzqts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yujts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhdcbj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1._Data_Cs1 = "";
            this.talvefenDataGridView_Enter1._Key_Name = "";
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToOrderColumns = true;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
            this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ProtectedStrings.StringStore.Get(112), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spid,
            this.spbh,
            this.sptm,
            this.spmch,
            this.shpgg,
            this.dw,
            this.shengccj,
            this.shpchd,
            this.zjm,
            this.jwh,
            this.jiawh,
            this.jlgg,
            this.jlzb,
            this.bzgg,
            this.beactive,
            this.pizhwh,
            this.is_tjsp,
            this.is_hysp,
            this.chbjs,
            this.kemuhao,
            this.guojbh,
            this.changjbh,
            this.huaxm,
            this.changym,
            this.suming,
            this.xiwname,
            this.tongym,
            this.zhucsb,
            this.jixing,
            this.hshjj,
            this.jj,
            this.shj,
            this.lshj,
            this.kcsx,
            this.kcxx,
            this.helkc,
            this.bzqfs,
            this.bzqts,
            this.yujts,
            this.zhdcbj,
            this.dwbh,
            this.splx,
            this.splx1,
            this.splx2,
            this.splx3,
            this.beizhu});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(ProtectedStrings.StringStore.Get(112), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.talvefenDataGridView_Enter1.DefaultCellStyle = dataGridViewCellStyle2;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(75, 96);
            this.talvefenDataGridView_Enter1.Name = ProtectedStrings.StringStore.Get(2496);
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(ProtectedStrings.StringStore.Get(112), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(495, 280);
            this.talvefenDataGridView_Enter1.TabIndex = 4;
            // 
            // spid
            // 
            this.spid.DataPropertyName = ProtectedStrings.StringStore.Get(2974);
            this.spid.HeaderText = ProtectedStrings.StringStore.Get(68254);
            this.spid.Name = ProtectedStrings.StringStore.Get(2974);
            this.spid.ReadOnly = true;
            this.spid.Visible = false;
            // 
            // spbh
            // 
            this.spbh.DataPropertyName = ProtectedStrings.StringStore.Get(4684);
            this.spbh.HeaderText = ProtectedStrings.StringStore.Get(11880);
            this.spbh.MaxInputLength = 100;
            this.spbh.Name = ProtectedStrings.StringStore.Get(4684);
            // 
            // sptm
            // 
            this.sptm.DataPropertyName = ProtectedStrings.StringStore.Get(15572);
            this.sptm.HeaderText = ProtectedStrings.StringStore.Get(12948);
            this.sptm.MaxInputLength = 100;
            this.sptm.Name = ProtectedStrings.StringStore.Get(15572);
            // 
            // spmch
            // 
            this.spmch.DataPropertyName = ProtectedStrings.StringStore.Get(4696);
            this.spmch.HeaderText = ProtectedStrings.StringStore.Get(68266);
            this.spmch.MaxInputLength = 200;
            this.spmch.Name = ProtectedStrings.StringStore.Get(4696);
            this.spmch.Width = 200;
            // 
            // shpgg
            // 
            this.shpgg.DataPropertyName = ProtectedStrings.StringStore.Get(4726);
            this.shpgg.HeaderText = ProtectedStrings.StringStore.Get(12856);
            this.shpgg.MaxInputLength = 100;
            this.shpgg.Name = ProtectedStrings.StringStore.Get(4726);
            this.shpgg.Width = 200;
            // 
            // dw
            // 
            this.dw.DataPropertyName = ProtectedStrings.StringStore.Get(4740);
            this.dw.HeaderText = ProtectedStrings.StringStore.Get(53880);
            this.dw.MaxInputLength = 100;
            this.dw.Name = ProtectedStrings.StringStore.Get(4740);
            // 
            // shengccj
            // 
            this.shengccj.DataPropertyName = ProtectedStrings.StringStore.Get(15752);
            this.shengccj.HeaderText = ProtectedStrings.StringStore.Get(14256);
            this.shengccj.MaxInputLength = 100;
            this.shengccj.Name = ProtectedStrings.StringStore.Get(15752);
            // 
            // shpchd
            // 
            this.shpchd.DataPropertyName = ProtectedStrings.StringStore.Get(4710);
            this.shpchd.HeaderText = ProtectedStrings.StringStore.Get(12830);
            this.shpchd.MaxInputLength = 100;
            this.shpchd.Name = ProtectedStrings.StringStore.Get(4710);
            // 
            // zjm
            // 
            this.zjm.DataPropertyName = ProtectedStrings.StringStore.Get(10048);
            this.zjm.HeaderText = ProtectedStrings.StringStore.Get(10058);
            this.zjm.MaxInputLength = 100;
            this.zjm.Name = ProtectedStrings.StringStore.Get(10048);
            this.zjm.Width = 200;
            // 
            // jwh
            // 
            this.jwh.DataPropertyName = ProtectedStrings.StringStore.Get(15984);
            this.jwh.HeaderText = ProtectedStrings.StringStore.Get(12682);
            this.jwh.MaxInputLength = 100;
            this.jwh.Name = ProtectedStrings.StringStore.Get(15984);
            // 
            // jiawh
            // 
            this.jiawh.DataPropertyName = ProtectedStrings.StringStore.Get(15994);
            this.jiawh.HeaderText = ProtectedStrings.StringStore.Get(12652);
            this.jiawh.MaxInputLength = 100;
            this.jiawh.Name = ProtectedStrings.StringStore.Get(15994);
            // 
            // jlgg
            // 
            this.jlgg.DataPropertyName = ProtectedStrings.StringStore.Get(15820);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = ProtectedStrings.StringStore.Get(42638);
            this.jlgg.DefaultCellStyle = dataGridViewCellStyle4;
            this.jlgg.HeaderText = ProtectedStrings.StringStore.Get(12742);
            this.jlgg.MaxInputLength = 100;
            this.jlgg.Name = ProtectedStrings.StringStore.Get(15820);
            this.jlgg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // jlzb
            // 
            this.jlzb.DataPropertyName = ProtectedStrings.StringStore.Get(16008);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = ProtectedStrings.StringStore.Get(42638);
            this.jlzb.DefaultCellStyle = dataGridViewCellStyle5;
            this.jlzb.HeaderText = ProtectedStrings.StringStore.Get(12624);
            this.jlzb.MaxInputLength = 100;
            this.jlzb.Name = ProtectedStrings.StringStore.Get(16008);
            this.jlzb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bzgg
            // 
            this.bzgg.DataPropertyName = ProtectedStrings.StringStore.Get(15972);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = ProtectedStrings.StringStore.Get(42638);
            this.bzgg.DefaultCellStyle = dataGridViewCellStyle6;
            this.bzgg.HeaderText = ProtectedStrings.StringStore.Get(12712);
            this.bzgg.Name = ProtectedStrings.StringStore.Get(15972);
            this.bzgg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // beactive
            // 
            this.beactive.DataPropertyName = ProtectedStrings.StringStore.Get(8766);
            this.beactive.HeaderText = ProtectedStrings.StringStore.Get(10068);
            this.beactive.MaxInputLength = 1;
            this.beactive.Name = ProtectedStrings.StringStore.Get(8766);
            // 
            // pizhwh
            // 
            this.pizhwh.DataPropertyName = ProtectedStrings.StringStore.Get(15772);
            this.pizhwh.HeaderText = ProtectedStrings.StringStore.Get(12800);
            this.pizhwh.MaxInputLength = 100;
            this.pizhwh.Name = ProtectedStrings.StringStore.Get(15772);
            this.pizhwh.Visible = false;
            this.pizhwh.Width = 360;
            // 
            // is_tjsp
            // 
            this.is_tjsp.DataPropertyName = ProtectedStrings.StringStore.Get(15584);
            this.is_tjsp.HeaderText = ProtectedStrings.StringStore.Get(68274);
            this.is_tjsp.MaxInputLength = 1;
            this.is_tjsp.Name = ProtectedStrings.StringStore.Get(15584);
            // 
            // is_hysp
            // 
            this.is_hysp.DataPropertyName = ProtectedStrings.StringStore.Get(15602);
            this.is_hysp.HeaderText = ProtectedStrings.StringStore.Get(68284);
            this.is_hysp.MaxInputLength = 1;
            this.is_hysp.Name = ProtectedStrings.StringStore.Get(15602);
            // 
            // chbjs
            // 
            this.chbjs.DataPropertyName = ProtectedStrings.StringStore.Get(15620);
            this.chbjs.HeaderText = ProtectedStrings.StringStore.Get(14268);
            this.chbjs.MaxInputLength = 100;
            this.chbjs.Name = ProtectedStrings.StringStore.Get(15620);
            // 
            // kemuhao
            // 
            this.kemuhao.DataPropertyName = ProtectedStrings.StringStore.Get(10104);
            this.kemuhao.HeaderText = ProtectedStrings.StringStore.Get(10122);
            this.kemuhao.MaxInputLength = 100;
            this.kemuhao.Name = ProtectedStrings.StringStore.Get(10104);
            // 
            // guojbh
            // 
            this.guojbh.DataPropertyName = ProtectedStrings.StringStore.Get(15634);
            this.guojbh.HeaderText = ProtectedStrings.StringStore.Get(14244);
            this.guojbh.MaxInputLength = 100;
            this.guojbh.Name = ProtectedStrings.StringStore.Get(15634);
            // 
            // changjbh
            // 
            this.changjbh.DataPropertyName = ProtectedStrings.StringStore.Get(15650);
            this.changjbh.HeaderText = ProtectedStrings.StringStore.Get(14232);
            this.changjbh.MaxInputLength = 100;
            this.changjbh.Name = ProtectedStrings.StringStore.Get(15650);
            // 
            // huaxm
            // 
            this.huaxm.DataPropertyName = ProtectedStrings.StringStore.Get(15670);
            this.huaxm.HeaderText = ProtectedStrings.StringStore.Get(14222);
            this.huaxm.MaxInputLength = 100;
            this.huaxm.Name = ProtectedStrings.StringStore.Get(15670);
            // 
            // changym
            // 
            this.changym.DataPropertyName = ProtectedStrings.StringStore.Get(15684);
            this.changym.HeaderText = ProtectedStrings.StringStore.Get(14212);
            this.changym.MaxInputLength = 100;
            this.changym.Name = ProtectedStrings.StringStore.Get(15684);
            // 
            // suming
            // 
            this.suming.DataPropertyName = ProtectedStrings.StringStore.Get(15702);
            this.suming.HeaderText = ProtectedStrings.StringStore.Get(14204);
            this.suming.MaxInputLength = 100;
            this.suming.Name = ProtectedStrings.StringStore.Get(15702);
            // 
            // xiwname
            // 
            this.xiwname.DataPropertyName = ProtectedStrings.StringStore.Get(15718);
            this.xiwname.HeaderText = ProtectedStrings.StringStore.Get(68298);
            this.xiwname.MaxInputLength = 100;
            this.xiwname.Name = ProtectedStrings.StringStore.Get(15718);
            // 
            // tongym
            // 
            this.tongym.DataPropertyName = ProtectedStrings.StringStore.Get(15736);
            this.tongym.HeaderText = ProtectedStrings.StringStore.Get(14182);
            this.tongym.MaxInputLength = 100;
            this.tongym.Name = ProtectedStrings.StringStore.Get(15736);
            // 
            // zhucsb
            // 
            this.zhucsb.DataPropertyName = ProtectedStrings.StringStore.Get(15788);
            this.zhucsb.HeaderText = ProtectedStrings.StringStore.Get(14644);
            this.zhucsb.MaxInputLength = 100;
            this.zhucsb.Name = ProtectedStrings.StringStore.Get(15788);
            // 
            // jixing
            // 
            this.jixing.DataPropertyName = ProtectedStrings.StringStore.Get(15804);
            this.jixing.HeaderText = ProtectedStrings.StringStore.Get(14636);
            this.jixing.MaxInputLength = 100;
            this.jixing.Name = ProtectedStrings.StringStore.Get(15804);
            // 
            // hshjj
            // 
            this.hshjj.DataPropertyName = ProtectedStrings.StringStore.Get(15832);
            this.hshjj.HeaderText = ProtectedStrings.StringStore.Get(68308);
            this.hshjj.Name = ProtectedStrings.StringStore.Get(15832);
            // 
            // jj
            // 
            this.jj.DataPropertyName = ProtectedStrings.StringStore.Get(15846);
            this.jj.HeaderText = ProtectedStrings.StringStore.Get(14562);
            this.jj.Name = ProtectedStrings.StringStore.Get(15846);
            // 
            // shj
            // 
            this.shj.DataPropertyName = ProtectedStrings.StringStore.Get(15854);
            this.shj.HeaderText = ProtectedStrings.StringStore.Get(14536);
            this.shj.Name = ProtectedStrings.StringStore.Get(15854);
            // 
            // lshj
            // 
            this.lshj.DataPropertyName = ProtectedStrings.StringStore.Get(15864);
            this.lshj.HeaderText = ProtectedStrings.StringStore.Get(14508);
            this.lshj.Name = ProtectedStrings.StringStore.Get(15864);
            // 
            // kcsx
            // 
            this.kcsx.DataPropertyName = ProtectedStrings.StringStore.Get(15876);
            this.kcsx.HeaderText = ProtectedStrings.StringStore.Get(14478);
            this.kcsx.Name = ProtectedStrings.StringStore.Get(15876);
            // 
            // kcxx
            // 
            this.kcxx.DataPropertyName = ProtectedStrings.StringStore.Get(15888);
            this.kcxx.HeaderText = ProtectedStrings.StringStore.Get(14448);
            this.kcxx.Name = ProtectedStrings.StringStore.Get(15888);
            // 
            // helkc
            // 
            this.helkc.DataPropertyName = ProtectedStrings.StringStore.Get(15900);
            this.helkc.HeaderText = ProtectedStrings.StringStore.Get(13340);
            this.helkc.Name = ProtectedStrings.StringStore.Get(15900);
            // 
            // bzqfs
            // 
            this.bzqfs.DataPropertyName = ProtectedStrings.StringStore.Get(15914);
            this.bzqfs.HeaderText = ProtectedStrings.StringStore.Get(14398);
            this.bzqfs.MaxInputLength = 100;
            this.bzqfs.Name = ProtectedStrings.StringStore.Get(15914);
            // 
            // bzqts
            // 
            this.bzqts.DataPropertyName = ProtectedStrings.StringStore.Get(15928);
            this.bzqts.HeaderText = ProtectedStrings.StringStore.Get(14366);
            this.bzqts.Name = ProtectedStrings.StringStore.Get(15928);
            // 
            // yujts
            // 
            this.yujts.DataPropertyName = ProtectedStrings.StringStore.Get(15942);
            this.yujts.HeaderText = ProtectedStrings.StringStore.Get(14336);
            this.yujts.Name = ProtectedStrings.StringStore.Get(15942);
            // 
            // zhdcbj
            // 
            this.zhdcbj.DataPropertyName = ProtectedStrings.StringStore.Get(15956);
            this.zhdcbj.HeaderText = ProtectedStrings.StringStore.Get(14304);
            this.zhdcbj.Name = ProtectedStrings.StringStore.Get(15956);
            // 
            // dwbh
            // 
            this.dwbh.DataPropertyName = ProtectedStrings.StringStore.Get(3154);
            this.dwbh.HeaderText = ProtectedStrings.StringStore.Get(68318);
            this.dwbh.MaxInputLength = 100;
            this.dwbh.Name = ProtectedStrings.StringStore.Get(3154);
            // 
            // splx
            // 
            this.splx.DataPropertyName = ProtectedStrings.StringStore.Get(16050);
            this.splx.HeaderText = ProtectedStrings.StringStore.Get(12770);
            this.splx.Name = ProtectedStrings.StringStore.Get(16050);
            // 
            // splx1
            // 
            this.splx1.DataPropertyName = ProtectedStrings.StringStore.Get(16080);
            this.splx1.HeaderText = ProtectedStrings.StringStore.Get(16080);
            this.splx1.Name = ProtectedStrings.StringStore.Get(16080);
            this.splx1.Visible = false;
            // 
            // splx2
            // 
            this.splx2.DataPropertyName = ProtectedStrings.StringStore.Get(16094);
            this.splx2.HeaderText = ProtectedStrings.StringStore.Get(16094);
            this.splx2.Name = ProtectedStrings.StringStore.Get(16094);
            this.splx2.Visible = false;
            // 
            // splx3
            // 
            this.splx3.DataPropertyName = ProtectedStrings.StringStore.Get(16108);
            this.splx3.HeaderText = ProtectedStrings.StringStore.Get(16108);
            this.splx3.Name = ProtectedStrings.StringStore.Get(16108);
            this.splx3.Visible = false;
            // 
            // beizhu
            // 
            this.beizhu.DataPropertyName = ProtectedStrings.StringStore.Get(11312);
            this.beizhu.HeaderText = ProtectedStrings.StringStore.Get(2770);
            this.beizhu.MaxInputLength = 100;
            this.beizhu.Name = ProtectedStrings.StringStore.Get(11312);
            // 
            // nxycs8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 497);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.Name = ProtectedStrings.StringStore.Get(85068);
            this.Text = ProtectedStrings.StringStore.Get(85068);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
