using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    internal class nxy商品帐页 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("日期");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("单据编号");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("摘要");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("代码");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("名称");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("往 来 单 位", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("数量");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("单价");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("金额");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("采      购      入      库", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("数量");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("单价");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("金额");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("零   售   出   库", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("数量");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("金额");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("发   出   结   存", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("毛利");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("批号");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("生产日期");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("业务员");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("仓库");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("用户");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            计算器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            djbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zhy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            danwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dwmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rkshl = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            rkdj = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            rkje = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            chkshl = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            chkdj = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            chkje = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            jcshl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            jcje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ml = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pihao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ywy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            huowname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            treeHeadDataGridView1 = new TreeHeadDataGridView(this.components);
            contextMenuStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(treeHeadDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem7,
            toolStripMenuItem1,
            toolStripMenuItem2,
            toolStripMenuItem3,
            toolStripMenuItem4,
            toolStripMenuItem5,
            toolStripMenuItem6,
            toolStripMenuItem8,
            toolStripMenuItem11,
            toolStripMenuItem10,
            toolStripMenuItem9,
            toolStripMenuItem14,
            toolStripMenuItem15,
            toolStripMenuItem16,
            toolStripMenuItem17,
            toolStripMenuItem18,
            toolStripMenuItem12,
            toolStripMenuItem21});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(236, 320);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Enabled = false;
            toolStripMenuItem7.Image = global::cyrino.Properties.Resources.tools;
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem7.Text = "默认状态";
            toolStripMenuItem7.Click += new System.EventHandler(默认状态ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(232, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Enabled = false;
            toolStripMenuItem2.Image = global::cyrino.Properties.Resources.forum_search;
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            toolStripMenuItem2.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem2.Text = "记录查找(F)";
            toolStripMenuItem2.Click += new System.EventHandler(记录查找ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Enabled = false;
            toolStripMenuItem3.Image = global::cyrino.Properties.Resources.___arrow;
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.ShortcutKeys = System.Windows.Forms.Keys.F3;
            toolStripMenuItem3.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem3.Text = "查找下一个(Ｎ)";
            toolStripMenuItem3.Click += new System.EventHandler(查找下一个NToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Enabled = false;
            toolStripMenuItem4.Image = global::cyrino.Properties.Resources.___ifier_zoom_fit;
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem4.Text = "记录过滤(T)";
            toolStripMenuItem4.Click += new System.EventHandler(记录过滤ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Enabled = false;
            toolStripMenuItem5.Image = global::cyrino.Properties.Resources.___table_export;
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem5.Text = "记录汇总(H)";
            toolStripMenuItem5.Click += new System.EventHandler(记录汇总HToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Enabled = false;
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem6.Text = "记录排序(S)";
            toolStripMenuItem6.Visible = false;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(232, 6);
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Enabled = false;
            toolStripMenuItem11.Image = global::cyrino.Properties.Resources.AddTo_Digg;
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.ShortcutKeys = System.Windows.Forms.Keys.F4;
            toolStripMenuItem11.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem11.Text = "隐藏字段(H)";
            toolStripMenuItem11.Click += new System.EventHandler(隐藏字段ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Enabled = false;
            toolStripMenuItem10.Image = global::cyrino.Properties.Resources.AddTo_Reddit;
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift)));
            toolStripMenuItem10.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem10.Text = "释放所有隐藏字段";
            toolStripMenuItem10.Click += new System.EventHandler(释放所有隐藏字ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(232, 6);
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Enabled = false;
            toolStripMenuItem14.Image = global::cyrino.Properties.Resources.___printer;
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem14.Text = "记录集合打印(P)...";
            toolStripMenuItem14.Click += new System.EventHandler(记录集合打印PToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Enabled = false;
            toolStripMenuItem15.Image = global::cyrino.Properties.Resources.office_2k7_20;
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem15.Text = "数据集合导出";
            toolStripMenuItem15.Click += new System.EventHandler(数据集合导出ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            toolStripMenuItem16.Name = "toolStripMenuItem16";
            toolStripMenuItem16.Size = new System.Drawing.Size(232, 6);
            toolStripMenuItem16.Visible = false;
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.Enabled = false;
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem17.Text = "单位销售来往帐(&S)";
            toolStripMenuItem17.Visible = false;
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.Enabled = false;
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem18.Text = "单位购进来往帐(&J)";
            toolStripMenuItem18.Visible = false;
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(232, 6);
            // 
            // toolStripMenuItem21
            // 
            toolStripMenuItem21.Enabled = false;
            toolStripMenuItem21.Image = global::cyrino.Properties.Resources.DBTABLE;
            toolStripMenuItem21.Name = "toolStripMenuItem21";
            toolStripMenuItem21.Size = new System.Drawing.Size(235, 22);
            toolStripMenuItem21.Text = "单据再现(&Z)";
            toolStripMenuItem21.Click += new System.EventHandler(单据再现ZToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            打印ToolStripMenuItem,
            计算器ToolStripMenuItem,
            退出ToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            menuStrip1.Size = new System.Drawing.Size(927, 41);
            menuStrip1.TabIndex = 3;
            menuStrip1.Text = "menuStrip1";
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___printer;
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(44, 37);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            打印ToolStripMenuItem.Click += new System.EventHandler(打印ToolStripMenuItem_Click);
            // 
            // 计算器ToolStripMenuItem
            // 
            计算器ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___calculator;
            计算器ToolStripMenuItem.Name = "计算器ToolStripMenuItem";
            计算器ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            计算器ToolStripMenuItem.Size = new System.Drawing.Size(56, 37);
            计算器ToolStripMenuItem.Text = "计算器";
            计算器ToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            计算器ToolStripMenuItem.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            退出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.sign_out;
            退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            退出ToolStripMenuItem.Size = new System.Drawing.Size(44, 37);
            退出ToolStripMenuItem.Text = "退出";
            退出ToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            退出ToolStripMenuItem.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // rq
            // 
            rq.DataPropertyName = "rq";
            rq.HeaderText = "日期";
            rq.Name = "rq";
            rq.ReadOnly = true;
            // 
            // djbh
            // 
            djbh.DataPropertyName = "djbh";
            djbh.HeaderText = "单据编号";
            djbh.Name = "djbh";
            djbh.ReadOnly = true;
            // 
            // zhy
            // 
            zhy.DataPropertyName = "zhy";
            zhy.HeaderText = "摘要";
            zhy.Name = "zhy";
            zhy.ReadOnly = true;
            // 
            // danwbh
            // 
            danwbh.DataPropertyName = "danwbh";
            danwbh.HeaderText = "代码";
            danwbh.Name = "danwbh";
            danwbh.ReadOnly = true;
            // 
            // dwmch
            // 
            dwmch.DataPropertyName = "dwmch";
            dwmch.HeaderText = "名称";
            dwmch.Name = "dwmch";
            dwmch.ReadOnly = true;
            // 
            // rkshl
            // 
            rkshl.DataPropertyName = "rkshl";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "###,##0.########";
            rkshl.DefaultCellStyle = dataGridViewCellStyle3;
            rkshl.HeaderText = "数量";
            rkshl.Name = "rkshl";
            rkshl.ReadOnly = true;
            rkshl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            rkshl.ShowNullWhenZero = true;
            // 
            // rkdj
            // 
            rkdj.DataPropertyName = "rkdj";
            rkdj.DecimalLength = 3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "###,##0.###";
            rkdj.DefaultCellStyle = dataGridViewCellStyle4;
            rkdj.HeaderText = "单价";
            rkdj.Name = "rkdj";
            rkdj.ReadOnly = true;
            rkdj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            rkdj.ShowNullWhenZero = true;
            // 
            // rkje
            // 
            rkje.DataPropertyName = "rkje";
            rkje.DecimalLength = 2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "###,##0.##";
            rkje.DefaultCellStyle = dataGridViewCellStyle5;
            rkje.HeaderText = "金额";
            rkje.Name = "rkje";
            rkje.ReadOnly = true;
            rkje.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            rkje.ShowNullWhenZero = true;
            // 
            // chkshl
            // 
            chkshl.DataPropertyName = "chkshl";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "###,##0.########";
            chkshl.DefaultCellStyle = dataGridViewCellStyle6;
            chkshl.HeaderText = "数量";
            chkshl.Name = "chkshl";
            chkshl.ReadOnly = true;
            chkshl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            chkshl.ShowNullWhenZero = true;
            // 
            // chkdj
            // 
            chkdj.DataPropertyName = "chkdj";
            chkdj.DecimalLength = 3;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "###,##0.###";
            chkdj.DefaultCellStyle = dataGridViewCellStyle7;
            chkdj.HeaderText = "单价";
            chkdj.Name = "chkdj";
            chkdj.ReadOnly = true;
            chkdj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            chkdj.ShowNullWhenZero = true;
            // 
            // chkje
            // 
            chkje.DataPropertyName = "chkje";
            chkje.DecimalLength = 2;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "###,##0.##";
            chkje.DefaultCellStyle = dataGridViewCellStyle8;
            chkje.HeaderText = "金额";
            chkje.Name = "chkje";
            chkje.ReadOnly = true;
            chkje.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            chkje.ShowNullWhenZero = true;
            // 
            // jcshl
            // 
            jcshl.DataPropertyName = "jcshl";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            jcshl.DefaultCellStyle = dataGridViewCellStyle9;
            jcshl.HeaderText = "结存数量";
            jcshl.Name = "jcshl";
            jcshl.ReadOnly = true;
            // 
            // jcje
            // 
            jcje.DataPropertyName = "jcje";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            jcje.DefaultCellStyle = dataGridViewCellStyle10;
            jcje.HeaderText = "结存金额";
            jcje.Name = "jcje";
            jcje.ReadOnly = true;
            // 
            // ml
            // 
            ml.DataPropertyName = "ml";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ml.DefaultCellStyle = dataGridViewCellStyle11;
            ml.HeaderText = "毛利";
            ml.Name = "ml";
            ml.ReadOnly = true;
            // 
            // pihao
            // 
            pihao.DataPropertyName = "pihao";
            pihao.HeaderText = "批号";
            pihao.Name = "pihao";
            pihao.ReadOnly = true;
            // 
            // bm
            // 
            bm.DataPropertyName = "bm";
            bm.HeaderText = "生产日期";
            bm.Name = "bm";
            bm.ReadOnly = true;
            // 
            // ywy
            // 
            ywy.DataPropertyName = "ywy";
            ywy.HeaderText = "业务员";
            ywy.Name = "ywy";
            ywy.ReadOnly = true;
            // 
            // huowname
            // 
            huowname.DataPropertyName = "huowname";
            huowname.HeaderText = "仓库";
            huowname.Name = "huowname";
            huowname.ReadOnly = true;
            // 
            // username
            // 
            username.DataPropertyName = "username";
            username.HeaderText = "用户";
            username.Name = "username";
            username.ReadOnly = true;
            // 
            // treeHeadDataGridView1
            // 
            treeHeadDataGridView1.AllowUserToAddRows = false;
            treeHeadDataGridView1.AllowUserToDeleteRows = false;
            treeHeadDataGridView1.AllowUserToResizeColumns = false;
            treeHeadDataGridView1.AllowUserToResizeRows = false;
            treeHeadDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            treeHeadDataGridView1.BackgroundColor = System.Drawing.Color.White;
            treeHeadDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            treeHeadDataGridView1.ColumnDeep = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            treeHeadDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            treeHeadDataGridView1.ColumnHeadersHeight = 40;
            treeHeadDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            treeHeadDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            rq,
            djbh,
            zhy,
            danwbh,
            dwmch,
            rkshl,
            rkdj,
            rkje,
            chkshl,
            chkdj,
            chkje,
            jcshl,
            jcje,
            ml,
            pihao,
            bm,
            ywy,
            huowname,
            username});
            treeHeadDataGridView1.ContextMenuStrip = contextMenuStrip1;
            // 
            // treeHeadDataGridView1.HeadSource
            // 
            treeNode1.Name = "节点1";
            treeNode1.Text = "日期";
            treeNode2.Name = "节点4";
            treeNode2.Text = "单据编号";
            treeNode3.Name = "节点2";
            treeNode3.Text = "摘要";
            treeNode4.Name = "节点3";
            treeNode4.Text = "代码";
            treeNode5.Name = "节点18";
            treeNode5.Text = "名称";
            treeNode6.Name = "节点7";
            treeNode6.Text = "往 来 单 位";
            treeNode7.Name = "节点9";
            treeNode7.Text = "数量";
            treeNode8.Name = "节点10";
            treeNode8.Text = "单价";
            treeNode9.Name = "节点11";
            treeNode9.Text = "金额";
            treeNode10.Name = "节点8";
            treeNode10.Text = "采      购      入      库";
            treeNode11.Name = "节点12";
            treeNode11.Text = "数量";
            treeNode12.Name = "节点13";
            treeNode12.Text = "单价";
            treeNode13.Name = "节点14";
            treeNode13.Text = "金额";
            treeNode14.Name = "节点6";
            treeNode14.Text = "零   售   出   库";
            treeNode15.Name = "节点15";
            treeNode15.Text = "数量";
            treeNode16.Name = "节点16";
            treeNode16.Text = "金额";
            treeNode17.Name = "节点17";
            treeNode17.Text = "发   出   结   存";
            treeNode18.Name = "节点5";
            treeNode18.Text = "毛利";
            treeNode19.Name = "节点1";
            treeNode19.Text = "批号";
            treeNode20.Name = "节点4";
            treeNode20.Text = "生产日期";
            treeNode21.Name = "节点2";
            treeNode21.Text = "业务员";
            treeNode22.Name = "节点7";
            treeNode22.Text = "仓库";
            treeNode23.Name = "节点3";
            treeNode23.Text = "用户";
            treeHeadDataGridView1.HeadSource.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode6,
            treeNode10,
            treeNode14,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            treeHeadDataGridView1.Location = new System.Drawing.Point(0, 38);
            treeHeadDataGridView1.Name = "treeHeadDataGridView1";
            treeHeadDataGridView1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            treeHeadDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            treeHeadDataGridView1.RowHeadersWidth = 24;
            treeHeadDataGridView1.RowTemplate.Height = 20;
            treeHeadDataGridView1.ShowCellToolTips = false;
            treeHeadDataGridView1.Size = new System.Drawing.Size(927, 486);
            treeHeadDataGridView1.TabIndex = 2;
            // 
            // nxy商品帐页
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 524);
            this.Controls.Add(treeHeadDataGridView1);
            this.Controls.Add(menuStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainMenuStrip = menuStrip1;
            this.Name = "nxy商品帐页";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品数量来往帐 ";
            this.Load += new System.EventHandler(this.nxy商品帐页_Load);
            contextMenuStrip1.ResumeLayout(false);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)treeHeadDataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TreeHeadDataGridView treeHeadDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn djbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhy;
        private System.Windows.Forms.DataGridViewTextBoxColumn danwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwmch;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new rkshl;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new rkdj;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new rkje;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new chkshl;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new chkdj;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new chkje;
        private System.Windows.Forms.DataGridViewTextBoxColumn jcshl;
        private System.Windows.Forms.DataGridViewTextBoxColumn jcje;
        private System.Windows.Forms.DataGridViewTextBoxColumn ml;
        private System.Windows.Forms.DataGridViewTextBoxColumn pihao;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywy;
        private System.Windows.Forms.DataGridViewTextBoxColumn huowname;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;

        private nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();
        private string spid = "";//报表的spid...为空则只显示新记录不读数据
        
        private string talvefenTitle__="";
        private System.Windows.Forms.BindingSource _nxybindsour;
        private string talvefenFindText = "";
        public string __spid
        {
            get { return spid; }
            set { spid = value; }
        }

        private string spzy_spid = "";
        /// <summary>
        /// 单据表格所选的商品：有值时 __spid 为帐页表 (如 nxy_spzy)，只列出这个商品的行
        /// </summary>
        public string __spzy_spid
        {
            get { return spzy_spid; }
            set { spzy_spid = value; }
        }

        public string __talvefenTitle
        {
            get { return talvefenTitle__; }
            set { talvefenTitle__ = value; }
        }

        public nxy商品帐页()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;

        private void nxy商品帐页_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Properties.Resources.config, 25, 25);

            nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;

             treeHeadDataGridView1.RowHeadersWidth = 24;

            this.Text += talvefenTitle__;
            if (spid.Length > 0)
            {
                _nxybindsour = spzy_spid.Length > 0
                    ? nxytab.nxytable_UP_BindingSource("select * from " + spid + " where spid=@spid order by rq, djbh", new cyrino_SqlParameter("@spid", spzy_spid)._SqlParameter())
                    : nxytab.nxytable_UP_BindingSource("select * from " + spid + " order by spid");
                treeHeadDataGridView1.DataSource = this._nxybindsour;
                treeHeadDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            }

            if (treeHeadDataGridView1.Rows.GetRowCount(System.Windows.Forms.DataGridViewElementStates.Visible) > 0)
            {
                contextMenuStrip1_Opening(null, null);
            }
            this.FormClosed += new FormClosedEventHandler(nxy商品帐页_FormClosed);
        }

        private void nxy商品帐页_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (nxyjsqjjjj != null)
                nxyjsqjjjj.Dispose();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        nxy计算器 nxyjsqjjjj;
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (nxyjsqjjjj == null || nxyjsqjjjj.IsDisposed)
            {
                nxyjsqjjjj = new cyrino.telrozo.nxy计算器();
                nxyjsqjjjj.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                nxyjsqjjjj.Show(this);
            }
            else
            {
                nxyjsqjjjj.Show();
            }
        }

        private void 默认状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeHeadDataGridView1.DataSource != null)
            {
                释放所有隐藏字ToolStripMenuItem_Click(null, null);
                this._nxybindsour.RemoveFilter();
            }
        }
        private void 数据集合导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.Title = "导出Excel文件到";
            sfd.CreatePrompt = false;

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    //写标题   
                    for (int i = 0; i < treeHeadDataGridView1.ColumnCount; i++)
                    {
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        str += treeHeadDataGridView1.Columns[i].HeaderText;
                    }
                    sw.WriteLine(str);
                    //写内容   
                    for (int j = 0; j < treeHeadDataGridView1.Rows.Count; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < treeHeadDataGridView1.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }
                            if (treeHeadDataGridView1.Rows[j].Cells[k].Value == null)
                                tempStr += "" + "";
                            else
                                tempStr += treeHeadDataGridView1.Rows[j].Cells[k].Value.ToString().Trim();
                        }
                        sw.WriteLine(tempStr);
                    }
                    sw.Close();
                    myStream.Close();
                    System.Windows.Forms.MessageBox.Show("EXCEL文档导出成功!", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        private void 隐藏字段ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeHeadDataGridView1.CurrentCell != null)
                {
                    treeHeadDataGridView1.CurrentCell.OwningColumn.Tag = "节点";
                    treeHeadDataGridView1.CurrentCell.OwningColumn.Visible = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        private void 释放所有隐藏字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewColumn ssiss in treeHeadDataGridView1.Columns)
                {
                    if (ssiss.Tag != null)
                    {
                        if (ssiss.Tag.ToString() == "节点")
                        {
                            ssiss.Tag = null;
                            ssiss.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void 单据再现ZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeHeadDataGridView1.Columns.Contains("djbh"))
                {
                    string djbh_ = treeHeadDataGridView1.CurrentRow.Cells["djbh"].Value.ToString().Trim();
                    string spname = djbh_.Substring(0, 3);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    System.Data.DataTable dt_ = new System.Data.DataTable();
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    dt = nxytab.nxytable("select * from talvefen_djzx where Left(djlx,3)='" + spname.Replace("'", "''") + "' order by djlx ");
                    if (dt.Rows.Count > 0)
                    {
                        int i = -1;
                        for (int iss = 0; iss < dt.Rows.Count; iss++)
                        {
                            if (!nxytab.nxyjls("select sptable from " + dt.Rows[iss]["sptable"].ToString() + " where djbh='" + djbh_.Replace("'", "''") + "' and djlx='" + dt.Rows[iss]["djlx"].ToString().Replace("'", "''") + "'"))
                            {
                                i = iss;
                                break;
                            }
                        }
                        if (i == -1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没有找到该单据,单据可能被清除!");
                            return;
                        }
                        string djlx = dt.Rows[i]["djlx"].ToString().Trim();
                        string spname_t = dt.Rows[i]["spname"].ToString().Trim();
                        dt1 = nxytab.nxytable("select sjcd,sjkd from talvefen_djfb where djlx='" + djlx.Replace("'", "''") + "'", talvefen_System_Publice.talvefen_strconn);

                        cyrino.talvefen_dj.talvefen__进销单据_New nxyjjjjihggf = new cyrino.talvefen_dj.talvefen__进销单据_New();
                        nxyjjjjihggf.Size = new System.Drawing.Size(Convert.ToInt32(dt1.Rows[0][1]), Convert.ToInt32(dt1.Rows[0][0]));
                        nxyjjjjihggf.Name = spname_t + "_单据再现";
                        nxyjjjjihggf.Text = spname_t + "_单据再现";
                        nxyjjjjihggf.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        nxyjjjjihggf.talvefenUser = talvefen_System_Publice.talvefen_UserName;
                        nxyjjjjihggf.__cyrino_djlx = djlx;
                        nxyjjjjihggf.nxyis_ZX = djbh_;
                        nxyjjjjihggf.ShowInTaskbar = false;
                        nxyjjjjihggf.ShowDialog();
                        
                    }
                    else
                    {
                        __talvefenPublice.talvefenMessageBoxShow("单据没有使用过...");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void 记录过滤ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nxy记录过滤 nxyncfijsk0sk = new cyrino.telrozo.nxy记录过滤();
            nxyncfijsk0sk.__nxygridview = treeHeadDataGridView1;
            nxyncfijsk0sk.__nxybindsour = _nxybindsour;
            nxyncfijsk0sk.ShowDialog();
            if (nxyncfijsk0sk.DialogResult == DialogResult.OK)
            {
                if (treeHeadDataGridView1.Rows.Count > 0)
                {
                }
                else
                {
                    _nxybindsour.RemoveFilter();
                    __talvefenPublice.talvefenMessageBoxShow("没有找到符合条件的记录!");
                }
            }
        }

        private void 记录汇总HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nxy记录汇总 nxy记录汇总 = new nxy记录汇总();
            nxy记录汇总.__nxygridview = treeHeadDataGridView1;
            nxy记录汇总.____nxybindings = _nxybindsour;
            nxy记录汇总.ShowDialog();
        }


        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (treeHeadDataGridView1.CurrentCell != null)
            {
                toolStripMenuItem10.Enabled = true;
                toolStripMenuItem7.Enabled = true;
                if (treeHeadDataGridView1.Columns.Contains("djbh"))
                {
                    toolStripMenuItem21.Enabled = true;
                }
                
                if (talvefenFindText != "")
                {
                    toolStripMenuItem3.Enabled = true;
                }
                else
                {
                    toolStripMenuItem3.Enabled = false;
                }

                toolStripMenuItem17.Enabled = true;
                toolStripMenuItem18.Enabled = true;
                toolStripMenuItem2.Enabled = true;
                toolStripMenuItem4.Enabled = true;
                toolStripMenuItem5.Enabled = true;
                toolStripMenuItem14.Enabled = true;
                toolStripMenuItem15.Enabled = true;
                toolStripMenuItem11.Enabled = true;
                toolStripMenuItem6.Enabled = true;
            }
            else
            {
                toolStripMenuItem10.Enabled = false;

                toolStripMenuItem7.Enabled = false;
                toolStripMenuItem21.Enabled = false;

                toolStripMenuItem3.Enabled = false;

                toolStripMenuItem17.Enabled = false;
                toolStripMenuItem18.Enabled = false;
                toolStripMenuItem2.Enabled = false;
                toolStripMenuItem4.Enabled = false;
                toolStripMenuItem5.Enabled = false;
                toolStripMenuItem14.Enabled = false;
                toolStripMenuItem15.Enabled = false;
                toolStripMenuItem11.Enabled = false;
                toolStripMenuItem6.Enabled = false;
            }
        }
        internal static System.Data.DataTable talvefen_GetDgvToTable(System.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            for (int c = 0; c < dgv.Columns.Count; c++)
            {
                if (dgv.Columns[c].Visible)
                {
                    System.Data.DataColumn dc = new System.Data.DataColumn(dgv.Columns[c].Name.ToString());
                    dt.Columns.Add(dc);
                }
            }
            for (int r = 0; r < dgv.Rows.Count; r++)
            {
                if (!(dgv.Rows[r].Index == dgv.NewRowIndex))
                {
                    System.Data.DataRow dr = dt.NewRow();
                    foreach (DataGridViewColumn dgvc in dgv.Columns)
                    {
                        if (dgvc.Visible)
                        {
                            dr[dgvc.Name] = dgv.Rows[r].Cells[dgvc.Name].Value.ToString();
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        private void 记录集合打印PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (cyrino.nxybcce.talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    int s = treeHeadDataGridView1.GetCellCount(System.Windows.Forms.DataGridViewElementStates.Selected);
                    if (s <= 1 || treeHeadDataGridView1.SelectedRows.Count >= 1)
                    {
                        if (treeHeadDataGridView1.Rows.Count > 0)
                        {
                            cyrino.nxybcce.nxyPrintDataGridView.Print_DataGridView(treeHeadDataGridView1);
                        }
                    }
                    else
                    {
                        //选中列
                        System.Collections.ArrayList I_array = new System.Collections.ArrayList();
                        System.Collections.ArrayList Column_array = new System.Collections.ArrayList();

                        for (int shss = 0; shss < treeHeadDataGridView1.SelectedCells.Count; shss++)
                        {
                            if (!I_array.Contains(treeHeadDataGridView1.SelectedCells[shss].RowIndex))
                            {
                                //选中行
                                I_array.Add(treeHeadDataGridView1.SelectedCells[shss].RowIndex);
                            }
                            if (!Column_array.Contains(treeHeadDataGridView1.SelectedCells[shss].ColumnIndex))
                            {
                                Column_array.Add(treeHeadDataGridView1.SelectedCells[shss].ColumnIndex);
                            }
                        }
                        I_array.Sort();
                        Column_array.Sort();

                        string[,] printData = new string[I_array.Count, Column_array.Count];
                        for (int s_i = 0; s_i < I_array.Count; s_i++)
                        {
                            for (int f_i = 0; f_i < Column_array.Count; f_i++)
                            {
                                printData[s_i, f_i] = treeHeadDataGridView1.Rows[(int)I_array[s_i]].Cells[(int)Column_array[f_i]].Value.ToString();
                            }
                        }
                        cyrino.nxybcce.cyrino_Print_DataTable dd_ = new cyrino.nxybcce.cyrino_Print_DataTable();
                        dd_.PrintDataTable(talvefenConvert_._Array_to_DataTable(printData));
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("没有发现任何打印机!");
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow(ex.ToString());
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x = 0;
            int y = 20;
            for (int i = 0; i < treeHeadDataGridView1.Rows.Count; i++)
            {
                for (int j = 0; j < treeHeadDataGridView1.Columns.Count; j++)
                {
                    e.Graphics.DrawString(treeHeadDataGridView1.Rows[i].Cells[j].Value.ToString(), new Font("宋体", 10, FontStyle.Regular), Brushes.Black, x, y);
                    x += 60;
                }
                x = 0;
                y += 20;
            }
        }


        private void 记录查找ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeHeadDataGridView1.Rows.Count > 1)
            {
                nxy记录查找 nxy记录查找 = new nxy记录查找();
                nxy记录查找._Set_TextBox = talvefenFindText;
                nxy记录查找.ShowDialog();
                if (nxy记录查找.DialogResult == DialogResult.OK)
                {
                    if (nxy记录查找._talvefenText.Length > 0)
                    {
                        talvefenFindText = nxy记录查找._talvefenText;

                        cyrino.nxybcce.nxy记录查找.RowCount = 0;
                        cyrino.nxybcce.nxy记录查找.Find_Grid(nxy记录查找._talvefenText, treeHeadDataGridView1);
                    }
                }
                toolStripMenuItem3.Enabled = true;
            }
            else
            {
                MessageBox.Show("没有找着符合条件的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void 查找下一个NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (talvefenFindText.Trim().Length > 0)
            {
                cyrino.nxybcce.nxy记录查找.Find_Grid(talvefenFindText, treeHeadDataGridView1);
            }
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (cyrino.nxybcce.talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    if (treeHeadDataGridView1.Rows.Count > 0)
                    {
                        cyrino.nxybcce.nxyPrintDataGridView.Print_DataGridView(treeHeadDataGridView1);
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("没有发现任何打印机!");
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow(ex.ToString());
            }
        }
        
    }


 
}
