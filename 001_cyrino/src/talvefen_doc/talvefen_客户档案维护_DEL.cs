/*
 * Displays customer records in an editable grid and saves edits back to the database. On Load,
 * `nxytab` gets its connection string and runs the query that builds `nxybindsour`, and the grid
 * binds to that source. Refresh, save and the add dialog all work through that shared source, so
 * the other buttons assume Load has already run. Approving only sets a cell value, which is
 * written only when the user saves. When the form closes, it checks for uncommitted table changes
 * and offers to save them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using static cyrino.nxybcce;
using System.Data;

namespace cyrino.talvefen_doc
{
	

	public class talvefen_客户档案维护_DEL : Form
	{

		#region  设计工具产生的代码

		private System.ComponentModel.IContainer components;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton8;

		private ToolStripButton toolStripButton13;

		private ToolStripButton toolStripButton5;

		private ToolStripButton toolStripButton7;

		private ToolStripButton toolStripButton3;

		private talvefenDataGridView_Enter talvefenDataGridView_Enter1;

		private DataGridViewTextBoxColumn dwbh;

		private DataGridViewTextBoxColumn danwbh;

		private DataGridViewTextBoxColumn dwmch;

		private DataGridViewTextBoxColumn zjm;

		private DataGridViewTextBoxColumn beactive;

		private DataGridViewTextBoxColumn isjh;

		private DataGridViewTextBoxColumn kemuhao;

		private DataGridViewTextBoxColumn isxs;

		private DataGridViewTextBoxColumn shh;

		private DataGridViewTextBoxColumn dzhdh;

		private DataGridViewTextBoxColumn yhzhh;

		private DataGridViewTextBoxColumn yshye;

		private DataGridViewTextBoxColumn yfye;

		private DataGridViewTextBoxColumn yingshsx;

		private DataGridViewTextBoxColumn yshjzh;

		private DataGridViewTextBoxColumn fk_otd;

		private DataGridViewTextBoxColumn yfjzh;

		private DataGridViewTextBoxColumn zipno;

		private DataGridViewTextBoxColumn oldcode;

		private DataGridViewTextBoxColumn ghxde;

		private DataGridViewTextBoxColumn xsxde;

		private DataGridViewTextBoxColumn xdqxg;

		private DataGridViewTextBoxColumn xdqxx;

		private DataGridViewTextBoxColumn otd;

		private DataGridViewTextBoxColumn issc;

		private DataGridViewTextBoxColumn lxrdh;

		private DataGridViewTextBoxColumn lxr;

		private DataGridViewTextBoxColumn koul;

		private DataGridViewTextBoxColumn kehudengji;

		private DataGridViewTextBoxColumn ssywy;

		private DataGridViewTextBoxColumn is_jzok;

		private DataGridViewTextBoxColumn quyufl;

		private DataGridViewTextBoxColumn kehulbbh;

		private DataGridViewTextBoxColumn kehulb;

		private DataGridViewTextBoxColumn canskl;

		private DataGridViewTextBoxColumn kehufl;

		private DataGridViewTextBoxColumn shfckz;

		private DataGridViewTextBoxColumn xvkz;

		private DataGridViewTextBoxColumn shfyyzz;

		private DataGridViewTextBoxColumn yingyzz;

		private DataGridViewTextBoxColumn jingyfw;

		private DataGridViewTextBoxColumn hangymch;

		private DataGridViewTextBoxColumn oldyfye;

		private DataGridViewTextBoxColumn oldyshye;

		private DataGridViewTextBoxColumn bh;

		private DataGridViewTextBoxColumn zzwtyxq;

		private DataGridViewTextBoxColumn sfypyxkz;

		private DataGridViewTextBoxColumn xdabianhao;

		private DataGridViewTextBoxColumn sfyzyyl;

		private DataGridViewTextBoxColumn beizhu;

		private DataGridViewTextBoxColumn jingren;

		private DataGridViewTextBoxColumn yishj;

		private DataGridViewTextBoxColumn city_id;

		private DataGridViewTextBoxColumn city_name;

		private DataGridViewTextBoxColumn boro_id;

		private DataGridViewTextBoxColumn boro_name;

		/// <summary>
		/// Created before `InitializeComponent`, but it has no connection until Load assigns one.
		/// Its query call builds the grid's binding source, and its update call writes the pending
		/// changes.
		/// </summary>
		private nxybcce.nxybcce_UpDb nxytab;

		/// <summary>
		/// Refresh and each successful save replace this with a new source. The add dialog receives
		/// whichever instance is current when it opens.
		/// </summary>
		private BindingSource nxybindsour;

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
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
			this.dwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.danwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dwmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zjm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.beactive = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isjh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kemuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dzhdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yhzhh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yshye = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yfye = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yingshsx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yshjzh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fk_otd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yfjzh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zipno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oldcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ghxde = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xsxde = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xdqxg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xdqxx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.otd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.issc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lxrdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lxr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.koul = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kehudengji = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ssywy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.is_jzok = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.quyufl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kehulbbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kehulb = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.canskl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kehufl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shfckz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xvkz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shfyyzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yingyzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jingyfw = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hangymch = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oldyfye = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oldyshye = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zzwtyxq = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sfypyxkz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xdabianhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sfyzyyl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jingren = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yishj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.city_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.city_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.boro_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.boro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
			this.SuspendLayout();

			// toolStrip1
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripButton8,
			this.toolStripButton13,
			this.toolStripButton5,
			this.toolStripButton7,
			this.toolStripButton3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(844, 42);
			this.toolStrip1.TabIndex = 7;
			this.toolStrip1.Text = "toolStrip1";

			// toolStripButton1
			this.toolStripButton1.Image = global::cyrino.Properties.Resources.__Save_disk;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(60, 39);
			this.toolStripButton1.Text = "保存(&S)";
			this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);

			// toolStripButton8
			this.toolStripButton8.Image = global::cyrino.Properties.Resources._1dpt;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(60, 39);
			this.toolStripButton8.Text = "新增(&A)";
			this.toolStripButton8.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);

			// toolStripButton13
			this.toolStripButton13.Image = global::cyrino.Properties.Resources.news_answer;
			this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton13.Name = "toolStripButton13";
			this.toolStripButton13.Size = new System.Drawing.Size(60, 39);
			this.toolStripButton13.Text = "审核(&F)";
			this.toolStripButton13.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);

			// toolStripButton5
			this.toolStripButton5.Image = global::cyrino.Properties.Resources.refresh;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(60, 39);
			this.toolStripButton5.Text = "刷新(&R)";
			this.toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);

			// toolStripButton7
			this.toolStripButton7.Image = global::cyrino.Properties.Resources._1printpage;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(60, 39);
			this.toolStripButton7.Text = "打印(&I)";
			this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);

			// toolStripButton3
			this.toolStripButton3.Image = global::cyrino.Properties.Resources.member_sm;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(36, 39);
			this.toolStripButton3.Text = "退出(&Q)";
			this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);

			// talvefenDataGridView_Enter1
			this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
			this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
			this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
			this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dwbh,
			this.danwbh,
			this.dwmch,
			this.zjm,
			this.beactive,
			this.isjh,
			this.kemuhao,
			this.isxs,
			this.shh,
			this.dzhdh,
			this.yhzhh,
			this.yshye,
			this.yfye,
			this.yingshsx,
			this.yshjzh,
			this.fk_otd,
			this.yfjzh,
			this.zipno,
			this.oldcode,
			this.ghxde,
			this.xsxde,
			this.xdqxg,
			this.xdqxx,
			this.otd,
			this.issc,
			this.lxrdh,
			this.lxr,
			this.koul,
			this.kehudengji,
			this.ssywy,
			this.is_jzok,
			this.quyufl,
			this.kehulbbh,
			this.kehulb,
			this.canskl,
			this.kehufl,
			this.shfckz,
			this.xvkz,
			this.shfyyzz,
			this.yingyzz,
			this.jingyfw,
			this.hangymch,
			this.oldyfye,
			this.oldyshye,
			this.bh,
			this.zzwtyxq,
			this.sfypyxkz,
			this.xdabianhao,
			this.sfyzyyl,
			this.beizhu,
			this.jingren,
			this.yishj,
			this.city_id,
			this.city_name,
			this.boro_id,
			this.boro_name});
			this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(2, 45);
			this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
			this.talvefenDataGridView_Enter1.Talvefen_Text = "";
			this.talvefenDataGridView_Enter1.nxyis_ZX = true;
			this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
			this.talvefenDataGridView_Enter1.talvefenZt = "";
			this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
			this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
			this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
			this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(841, 577);
			this.talvefenDataGridView_Enter1.TabIndex = 8;

			// dwbh
			this.dwbh.DataPropertyName = "dwbh";
			this.dwbh.HeaderText = "客户编号";
			this.dwbh.Name = "dwbh";
			this.dwbh.ReadOnly = true;
			this.dwbh.Visible = false;

			// danwbh
			this.danwbh.DataPropertyName = "danwbh";
			this.danwbh.HeaderText = "客户账户名";
			this.danwbh.MaxInputLength = 11;
			this.danwbh.Name = "danwbh";

			// dwmch
			this.dwmch.DataPropertyName = "dwmch";
			this.dwmch.HeaderText = "客户单位名称";
			this.dwmch.MaxInputLength = 50;
			this.dwmch.Name = "dwmch";
			this.dwmch.Width = 250;

			// zjm
			this.zjm.DataPropertyName = "zjm";
			this.zjm.HeaderText = "助记码";
			this.zjm.MaxInputLength = 50;
			this.zjm.Name = "zjm";

			// beactive
			this.beactive.DataPropertyName = "beactive";
			this.beactive.HeaderText = "启用";
			this.beactive.MaxInputLength = 2;
			this.beactive.Name = "beactive";

			// isjh
			this.isjh.DataPropertyName = "isjh";
			this.isjh.HeaderText = "寄货标识";
			this.isjh.MaxInputLength = 1;
			this.isjh.Name = "isjh";

			// kemuhao
			this.kemuhao.DataPropertyName = "kemuhao";
			this.kemuhao.HeaderText = "账套科目号";
			this.kemuhao.MaxInputLength = 20;
			this.kemuhao.Name = "kemuhao";

			// isxs
			this.isxs.DataPropertyName = "isxs";
			this.isxs.HeaderText = "小数位";
			this.isxs.MaxInputLength = 1;
			this.isxs.Name = "isxs";

			// shh
			this.shh.DataPropertyName = "shh";
			this.shh.HeaderText = "纳税识别号";
			this.shh.MaxInputLength = 15;
			this.shh.Name = "shh";

			// dzhdh
			this.dzhdh.DataPropertyName = "dzhdh";
			this.dzhdh.HeaderText = "地址和电话";
			this.dzhdh.MaxInputLength = 50;
			this.dzhdh.Name = "dzhdh";

			// yhzhh
			this.yhzhh.DataPropertyName = "yhzhh";
			this.yhzhh.HeaderText = "银行账户";
			this.yhzhh.MaxInputLength = 40;
			this.yhzhh.Name = "yhzhh";

			// yshye
			this.yshye.DataPropertyName = "yshye";
			this.yshye.HeaderText = "应收期初金额";
			this.yshye.Name = "yshye";

			// yfye
			this.yfye.DataPropertyName = "yfye";
			this.yfye.HeaderText = "应付期初金额";
			this.yfye.Name = "yfye";

			// yingshsx
			this.yingshsx.DataPropertyName = "yingshsx";
			this.yingshsx.HeaderText = "应收上限金额";
			this.yingshsx.Name = "yingshsx";

			// yshjzh
			this.yshjzh.DataPropertyName = "yshjzh";
			this.yshjzh.HeaderText = "应收统驭待摊科目号";
			this.yshjzh.Name = "yshjzh";

			// fk_otd
			this.fk_otd.DataPropertyName = "fk_otd";
			this.fk_otd.HeaderText = "应付统驭科目方向";
			this.fk_otd.MaxInputLength = 1;
			this.fk_otd.Name = "fk_otd";

			// yfjzh
			this.yfjzh.DataPropertyName = "yfjzh";
			this.yfjzh.HeaderText = "应付统驭科目号";
			this.yfjzh.Name = "yfjzh";

			// zipno
			this.zipno.DataPropertyName = "zipno";
			this.zipno.HeaderText = "邮编";
			this.zipno.MaxInputLength = 6;
			this.zipno.Name = "zipno";

			// oldcode
			this.oldcode.DataPropertyName = "oldcode";
			this.oldcode.HeaderText = "旧客户编码";
			this.oldcode.MaxInputLength = 12;
			this.oldcode.Name = "oldcode";

			// ghxde
			this.ghxde.DataPropertyName = "ghxde";
			this.ghxde.HeaderText = "供货销售规则";
			this.ghxde.Name = "ghxde";

			// xsxde
			this.xsxde.DataPropertyName = "xsxde";
			this.xsxde.HeaderText = "销售销售规则";
			this.xsxde.Name = "xsxde";

			// xdqxg
			this.xdqxg.DataPropertyName = "xdqxg";
			this.xdqxg.HeaderText = "新单保存权限";
			this.xdqxg.Name = "xdqxg";

			// xdqxx
			this.xdqxx.DataPropertyName = "xdqxx";
			this.xdqxx.HeaderText = "新单删除权限";
			this.xdqxx.Name = "xdqxx";

			// otd
			this.otd.DataPropertyName = "otd";
			this.otd.HeaderText = "应收待摊方向";
			this.otd.Name = "otd";

			// issc
			this.issc.DataPropertyName = "issc";
			this.issc.HeaderText = "生产类型";
			this.issc.MaxInputLength = 1;
			this.issc.Name = "issc";

			// lxrdh
			this.lxrdh.DataPropertyName = "lxrdh";
			this.lxrdh.HeaderText = "联系人电话";
			this.lxrdh.MaxInputLength = 24;
			this.lxrdh.Name = "lxrdh";

			// lxr
			this.lxr.DataPropertyName = "lxr";
			this.lxr.HeaderText = "联系人";
			this.lxr.MaxInputLength = 8;
			this.lxr.Name = "lxr";

			// koul
			this.koul.DataPropertyName = "koul";
			this.koul.HeaderText = "是否扣量";
			this.koul.Name = "koul";

			// kehudengji
			this.kehudengji.DataPropertyName = "kehudengji";
			this.kehudengji.HeaderText = "客户等级(1A/2B/3C)";
			this.kehudengji.MaxInputLength = 1;
			this.kehudengji.Name = "kehudengji";

			// ssywy
			this.ssywy.DataPropertyName = "ssywy";
			this.ssywy.HeaderText = "销售员";
			this.ssywy.MaxInputLength = 20;
			this.ssywy.Name = "ssywy";

			// is_jzok
			this.is_jzok.DataPropertyName = "is_jzok";
			this.is_jzok.HeaderText = "建站标识";
			this.is_jzok.MaxInputLength = 1;
			this.is_jzok.Name = "is_jzok";
			this.is_jzok.Width = 120;

			// quyufl
			this.quyufl.DataPropertyName = "quyufl";
			this.quyufl.HeaderText = "区域分类";
			this.quyufl.MaxInputLength = 20;
			this.quyufl.Name = "quyufl";

			// kehulbbh
			this.kehulbbh.DataPropertyName = "kehulbbh";
			this.kehulbbh.HeaderText = "客户类别编号";
			this.kehulbbh.MaxInputLength = 10;
			this.kehulbbh.Name = "kehulbbh";
			this.kehulbbh.Width = 120;

			// kehulb
			this.kehulb.DataPropertyName = "kehulb";
			this.kehulb.HeaderText = "客户类别名称";
			this.kehulb.MaxInputLength = 20;
			this.kehulb.Name = "kehulb";

			// canskl
			this.canskl.DataPropertyName = "canskl";
			this.canskl.HeaderText = "残损率";
			this.canskl.Name = "canskl";

			// kehufl
			this.kehufl.DataPropertyName = "kehufl";
			this.kehufl.HeaderText = "客户分类";
			this.kehufl.MaxInputLength = 8;
			this.kehufl.Name = "kehufl";

			// shfckz
			this.shfckz.DataPropertyName = "shfckz";
			this.shfckz.HeaderText = "是否存库卡证";
			this.shfckz.MaxInputLength = 1;
			this.shfckz.Name = "shfckz";
			this.shfckz.Width = 120;

			// xvkz
			this.xvkz.DataPropertyName = "xvkz";
			this.xvkz.HeaderText = "许可证";
			this.xvkz.MaxInputLength = 30;
			this.xvkz.Name = "xvkz";

			// shfyyzz
			this.shfyyzz.DataPropertyName = "shfyyzz";
			this.shfyyzz.HeaderText = "是否有营业执照";
			this.shfyyzz.MaxInputLength = 1;
			this.shfyyzz.Name = "shfyyzz";
			this.shfyyzz.Width = 120;

			// yingyzz
			this.yingyzz.DataPropertyName = "yingyzz";
			this.yingyzz.HeaderText = "营业执照";
			this.yingyzz.MaxInputLength = 20;
			this.yingyzz.Name = "yingyzz";

			// jingyfw
			this.jingyfw.DataPropertyName = "jingyfw";
			this.jingyfw.HeaderText = "经营范围";
			this.jingyfw.MaxInputLength = 160;
			this.jingyfw.Name = "jingyfw";

			// hangymch
			this.hangymch.DataPropertyName = "hangymch";
			this.hangymch.HeaderText = "行业名称";
			this.hangymch.MaxInputLength = 20;
			this.hangymch.Name = "hangymch";

			// oldyfye
			this.oldyfye.DataPropertyName = "oldyfye";
			this.oldyfye.HeaderText = "应付记录账余额";
			this.oldyfye.Name = "oldyfye";
			this.oldyfye.Width = 120;

			// oldyshye
			this.oldyshye.DataPropertyName = "oldyshye";
			this.oldyshye.HeaderText = "应收记录账余额";
			this.oldyshye.Name = "oldyshye";
			this.oldyshye.Width = 120;

			// bh
			this.bh.DataPropertyName = "bh";
			this.bh.HeaderText = "簿号";
			this.bh.MaxInputLength = 10;
			this.bh.Name = "bh";

			// zzwtyxq
			this.zzwtyxq.DataPropertyName = "zzwtyxq";
			this.zzwtyxq.HeaderText = "组织委托书有效期";
			this.zzwtyxq.MaxInputLength = 8;
			this.zzwtyxq.Name = "zzwtyxq";
			this.zzwtyxq.Width = 150;

			// sfypyxkz
			this.sfypyxkz.DataPropertyName = "sfypyxkz";
			this.sfypyxkz.HeaderText = "是否药品许可证";
			this.sfypyxkz.MaxInputLength = 2;
			this.sfypyxkz.Name = "sfypyxkz";
			this.sfypyxkz.Width = 150;

			// xdabianhao
			this.xdabianhao.DataPropertyName = "xdabianhao";
			this.xdabianhao.HeaderText = "汉字首字母大写";
			this.xdabianhao.MaxInputLength = 6;
			this.xdabianhao.Name = "xdabianhao";

			// sfyzyyl
			this.sfyzyyl.DataPropertyName = "sfyzyyl";
			this.sfyzyyl.HeaderText = "是否有在用余量";
			this.sfyzyyl.MaxInputLength = 1;
			this.sfyzyyl.Name = "sfyzyyl";
			this.sfyzyyl.Width = 150;

			// beizhu
			this.beizhu.DataPropertyName = "beizhu";
			this.beizhu.HeaderText = "备注";
			this.beizhu.MaxInputLength = 40;
			this.beizhu.Name = "beizhu";

			// jingren
			this.jingren.DataPropertyName = "jingren";
			this.jingren.HeaderText = "经人";
			this.jingren.MaxInputLength = 10;
			this.jingren.Name = "jingren";

			// yishj
			this.yishj.DataPropertyName = "yishj";
			this.yishj.HeaderText = "已审";
			this.yishj.MaxInputLength = 1;
			this.yishj.Name = "yishj";

			// city_id
			this.city_id.DataPropertyName = "city_id";
			this.city_id.HeaderText = "城市代码";
			this.city_id.MaxInputLength = 20;
			this.city_id.Name = "city_id";
			this.city_id.Width = 120;

			// city_name
			this.city_name.DataPropertyName = "city_name";
			this.city_name.HeaderText = "城市名称";
			this.city_name.MaxInputLength = 20;
			this.city_name.Name = "city_name";

			// boro_id
			this.boro_id.DataPropertyName = "boro_id";
			this.boro_id.HeaderText = "区县代码";
			this.boro_id.MaxInputLength = 20;
			this.boro_id.Name = "boro_id";
			this.boro_id.Width = 120;

			// boro_name
			this.boro_name.DataPropertyName = "boro_name";
			this.boro_name.HeaderText = "区县名称";
			this.boro_name.MaxInputLength = 20;
			this.boro_name.Name = "boro_name";

			// talvefen_客户档案维护_DEL
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(844, 623);
			this.Controls.Add(this.talvefenDataGridView_Enter1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "talvefen_客户档案维护";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "客户档案维护";
			this.Load += new System.EventHandler(this.talvefen_客户档案维护_DEL_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public talvefen_客户档案维护_DEL()
		{
			nxytab = new nxybcce.nxybcce_UpDb();
			InitializeComponent();
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void talvefen_客户档案维护_DEL_Load(object sender, EventArgs e)
		{
			this.Icon = new System.Drawing.Icon(Properties.Resources.config, 25, 25);
			// The connection must be set before the query on the next line runs.
			nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
			nxybindsour = nxytab.nxytable_UP_BindingSource("exec talvefen_view_客户档案维护_查询");
			talvefenDataGridView_Enter1.DataSource = nxybindsour;
			// The handler is attached here, not in the designer, so the unsaved-changes check only
			// runs once `nxybindsour` exists.
			this.FormClosing += talvefen_FormClosing;
		}
		private void talvefen_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Committing the current row edit first lets `GetChanges` see it. Without this, an
				// edit still in progress would not count as a change.
				nxybindsour.EndEdit();
				// Assumes the binding source wraps a `DataTable`. If the cast fails, the catch
				// below shows the error, `e.Cancel` stays false, and the form closes.
				if (((DataTable)nxybindsour.DataSource).GetChanges() != null)
				{
					// `Button3` (Cancel) is the default, so pressing Enter keeps the form open.
					switch (MessageBox.Show("是否保存修改的信息？", "询问: " + this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
					{
						case DialogResult.Cancel:
							e.Cancel = true;
							break;

						case DialogResult.No:
							break;

						case DialogResult.Yes:
							// The save reports its own errors. If changes remain afterwards the
							// save failed, so the window stays open.
							toolStripButton1_Click(null, null);
							// A successful save rebinds to a fresh source with no changes, so this
							// is false. A failed save leaves the changes in place.
							e.Cancel = ((DataTable)nxybindsour.DataSource).GetChanges() != null;
							break;

					}
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}

		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			//打印报表
			try
			{
				// The button is disabled while printing and re-enabled on both the normal and the
				// exception path.
				toolStripButton7.Enabled = false;
				if (talvefenGetPrints.GetLocalPrinters().Count > 0)
				{
					// With no rows, nothing is printed and no message is shown.
					if (talvefenDataGridView_Enter1.Rows.Count > 0)
					{
						nxyPrintDataGridView.Print_DataGridView(talvefenDataGridView_Enter1);
					}
				}
				else
				{
					__talvefenPublice.talvefenMessageBoxShow("打印机未安装,请安装打印机后再试!");
				}
				toolStripButton7.Enabled = true;
			}
			catch (Exception se)
			{
				toolStripButton7.Enabled = true;
				__talvefenPublice.talvefenMessageBoxShow_Error(se);
			}
		}

		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			// Runs the same query as Load and rebinds the grid. Row colours set by approving are
			// not carried over to the new rows.
			nxybindsour = nxytab.nxytable_UP_BindingSource("exec talvefen_view_客户档案维护_查询");
			talvefenDataGridView_Enter1.DataSource = nxybindsour;
		}

		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			try
			{
				if (talvefenDataGridView_Enter1.SelectedRows.Count > 0)
				{
					foreach (DataGridViewRow dvo in talvefenDataGridView_Enter1.SelectedRows)
					{
						// Changes only the bound value. The database is updated when the user
						// saves, and the green colour shows which rows were approved.
						dvo.Cells["beactive"].Value = "1";
						dvo.DefaultCellStyle.BackColor = Color.Green;
					}
				}
				else
				{
					nxytab.talvefenMessageBoxShow("没有选择信息,无法审核!");
				}
			}
			catch (Exception se)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(se);
			}
		}

		private void toolStripButton8_Click(object sender, EventArgs e)
		{
			// When the grid has no current cell (for example, when it is empty), the add dialog is
			// not opened.
			if (talvefenDataGridView_Enter1.CurrentCell != null)
			{
				talvefen_客户档案维护_添加 FORM = new talvefen_客户档案维护_添加();
				// The dialog works on this same source, so rows it adds show up in the grid and
				// are saved with the next save.
				FORM.__nxybinds = nxybindsour;
				FORM.ShowDialog();
			}
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			try
			{
				// Pushes the cell being edited into the source before the update, so a value still
				// being typed is included in the save.
				talvefenDataGridView_Enter1.EndEdit();
				string stt = nxytab.nxyDbUpdate_BindingSource();
				// The string "ok" means the update succeeded. Any other text is the message to
				// show.
				if (stt == "ok")
				{
					// After a successful save, the data is reloaded so the grid shows what is now
					// in the database.
					toolStripButton5_Click(null, null);
					nxytab.talvefenMessageBoxShow("数据保存成功!");
				}
				else
				{
					nxytab.talvefenMessageBoxShow(stt);
				}
			}
			catch (Exception se)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(se);
			}
		}
	}
}
