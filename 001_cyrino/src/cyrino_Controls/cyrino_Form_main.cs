/*
 * Builds a docking document window whose toolbar and child controls come from database
 * configuration keyed by the document type code (_setup_djlx). On Load it creates a three-button
 * toolbar. When the application runs as MDI, talvefenKJadd queries a layout table for this type
 * and creates a control from each row whose ClassName it recognises. Grids among them are bound at
 * once and kept in _DGV_List, so the Refresh button can rebind them later. The Add button, the
 * grid context-menu items and grid double-click each look up one form setup row by form number and
 * show cyrino_Form_data modally. The three form id properties must be set before Load, because
 * Load and talvefenKJadd read them to decide which buttons and menu items exist.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using static cyrino.nxybcce;

namespace cyrino.cyrino_Controls
{
    public partial class cyrino_Form_main : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        //单据类型
        private string _setup_djlx = "";
        public string _Setup_djlx
        {
            set { _setup_djlx = value; }
            get { return _setup_djlx; }
        }

        //单据类型名称
        private string _setup_djname = "";
        public string _Setup_djname
        {
            set { _setup_djname = value; }
            get { return _setup_djname; }
        }



        //单据是否有明细
        private bool _setup_ismx = false;
        public bool _Setup_ismx
        {
            set { _setup_ismx = value; }
            get { return _setup_ismx; }
        }


        //是否主表单
        private bool _is_main = true;
        /// <summary>
        /// Read-only with no setter, so it keeps its initial true for the life of the form.
        /// </summary>
        public bool _is_Main
        {
            get { return _is_main; }
        }


        //修改 FormID
        private string _edit_form_id = "";
        /// <summary>
        /// Form number of the detail form. When it is empty at the time talvefenKJadd runs, grids
        /// get no "view details" menu item.
        /// </summary>
        public string _Edit_Form_ID
        {
            set { _edit_form_id = value; }
            get { return _edit_form_id; }
        }

        //新增 FormID
        private string _insert_form_id = "";
        /// <summary>
        /// Form number for the Add button. If it is empty or whitespace when Load runs, the Add
        /// button is disabled.
        /// </summary>
        public string _Insert_Form_ID
        {
            set { _insert_form_id = value; }
            get { return _insert_form_id; }
        }


        //删除 FormID
        private string _delete_form_id = "";
        /// <summary>
        /// Form number of the delete confirmation form. When it is empty at the time talvefenKJadd
        /// runs, grids get no delete menu item.
        /// </summary>
        public string _Delete_Form_ID
        {
            set { _delete_form_id = value; }
            get { return _delete_form_id; }
        }


        /// <summary>
        /// Query object shared by every lookup here; nxytable takes a command text plus parameters
        /// and returns a DataTable.
        /// </summary>
        private nxydll nxyjxctab = new nxydll();

        public cyrino_Form_main()
        {

            this.components = null;

            InitializeComponent();
        }
        /// <summary>
        /// The type code is stored after InitializeComponent, but nothing reads it until Load
        /// fires, so setting _Setup_djlx after construction works the same way.
        /// </summary>
        public cyrino_Form_main(string djlx)
        {

            this.components = null;


            InitializeComponent();
            _setup_djlx = djlx;
        }


        /// <summary>
        /// Holds the cyrino_DataGridView_01 controls built by talvefenKJadd, in layout-row order;
        /// the Refresh handler walks this list.
        /// </summary>
        private ArrayList _DGV_List = new ArrayList();

        /// <summary>
        /// Used only by _dataGridView_DataBind to load query results into a grid.
        /// </summary>
        private nxydata_grid_zw nxyzzz = new nxydata_grid_zw();

        /// <summary>
        /// Stays null until Load creates it.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;


        private void cyrino_Form_main_Load(object sender, EventArgs e)
        {
            try
            {
                // The toolbar is created here rather than in the designer file, so it exists only
                // once Load runs. It is added first, so controls added later in talvefenKJadd sit
                // after it in the Controls collection.
                toolStrip1 = new System.Windows.Forms.ToolStrip();
                // The toolbar sits at the top-left of the client area, and the layout rows
                // position the other controls by absolute X and Y.
                toolStrip1.Location = new System.Drawing.Point(0, 0);
                toolStrip1.Name = "toolStrip1";
                toolStrip1.TabIndex = 311;
                toolStrip1.Text = "toolStrip1";
                this.Controls.Add(toolStrip1);


                // Image size is set before the buttons are added, so all three use 18 by 18
                // images.
                toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
                System.Windows.Forms.ToolStripButton _tool = new System.Windows.Forms.ToolStripButton();
                _tool.Image = Properties.Resources.refresh;
                _tool.ImageTransparentColor = System.Drawing.Color.Magenta;
                _tool.Name = "RToolStripButton1";
                _tool.Text = "刷新";
                _tool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                toolStrip1.Items.Add(_tool);

                System.Windows.Forms.ToolStripButton _tool2 = new System.Windows.Forms.ToolStripButton();
                _tool2.Image = Properties.Resources.nxyadd;
                _tool2.ImageTransparentColor = System.Drawing.Color.Magenta;
                _tool2.Name = "RToolStripButton2";
                _tool2.Text = "新增";
                _tool2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                toolStrip1.Items.Add(_tool2);

                System.Windows.Forms.ToolStripButton _tool3 = new System.Windows.Forms.ToolStripButton();
                _tool3.Image = Properties.Resources.member_sm;
                _tool3.ImageTransparentColor = System.Drawing.Color.Magenta;
                _tool3.Name = "RToolStripButton3";
                _tool3.Text = "关闭";
                _tool3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                toolStrip1.Items.Add(_tool3);


                // In the designer the toolbar is shown but disabled, and the branch below skips
                // building controls and wiring handlers.
                toolStrip1.Enabled = !this.DesignMode;

                if (!this.DesignMode)
                {
                    this.WindowState = FormWindowState.Normal;

                    this.Icon = new System.Drawing.Icon(Properties.Resources.config, 25, 25);


                    // A blank or whitespace-only insert id, such as "  ", trims to length 0, so
                    // the Add button starts disabled.
                    if (_insert_form_id.Trim().Length == 0)
                    {
                        _tool2.Enabled = false;
                    }

                    // Controls are built from the layout table only in MDI mode; otherwise the
                    // form shows just the toolbar.
                    if (talvefen_System_Publice._Is_MDI)
                    {
                        this.WindowState = FormWindowState.Normal;
                        // talvefenKJadd runs before the Click handlers below are attached. If it
                        // throws, for example on a DBNull in a numeric column, control jumps to
                        // the catch. Controls from earlier rows stay on the form, later rows are
                        // not built, and the three toolbar buttons get no handlers.
                        talvefenKJadd();
                    }


                    //查询
                    _tool.Click += new System.EventHandler(__ToolStripButton____Click);

                    //关闭
                    _tool3.Click += new System.EventHandler(__ToolStripButton3____Click);

                    //新增
                    _tool2.Click += new System.EventHandler(__ToolStripButton2____Click);


                }
                else
                {
                    // Only reached in the designer, where a different icon is used.
                    this.Icon = new System.Drawing.Icon(Properties.Resources.talvefen3, 25, 25);
                }




            }
            catch (Exception _lx)
            {
                // Any failure during Load is shown in an error box instead of stopping the form
                // from opening.
                __talvefenPublice.talvefenMessageBoxShow_Error(_lx);
            }

        }

        /// <summary>
        /// Opens the configured insert form. It passes no key value to it, unlike the edit path,
        /// and does not rebind the grids afterwards.
        /// </summary>
        private void __ToolStripButton2____Click(object sender, EventArgs e)
        {
            try
            {
                // The button is already disabled for an empty id, so this message mainly covers an
                // id that is cleared after Load.
                if (_insert_form_id.Trim().Length > 0)
                {
                    cyrino_SqlParameter _p = new cyrino_SqlParameter();
                    _p._Add("@FormBh", _insert_form_id);
                    _p._Add("@djlx", _setup_djlx);

                    // Looks up the form setup row whose form number matches the insert id within
                    // this document type.
                    System.Data.DataTable _tb = nxyjxctab.nxytable("talvefen_dj_Form_sz_单据类型窗体_主单据_select @djlx=@djlx,@FormBh=@FormBh", _p._SqlParameter());

                    // Zero or several matching rows both count as "not set up"; only exactly one
                    // row continues.
                    if (_tb.Rows.Count != 1)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("该功能未设置！");
                        return;
                    }

                    // The disretype column is passed to the cyrino_Form_data constructor before
                    // any other property is set.
                    cyrino_Form_data _from = new cyrino_Form_data(_tb.Rows[0]["disretype"].ToString().Trim());
                    _from.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    _from.Name = _tb.Rows[0]["FormBh"].ToString().Trim();
                    _from.BackColor = talvefenConvert_.talvefenColor(_tb.Rows[0]["FormBj"].ToString().Trim());
                    // FormWidth 800 and FormHeight 600 give an 800×600 form. A DBNull in either
                    // column makes Convert.ToInt32 throw, and the catch below shows the error.
                    _from.Size = new System.Drawing.Size(System.Convert.ToInt32(_tb.Rows[0]["FormWidth"]), System.Convert.ToInt32(_tb.Rows[0]["FormHeight"]));
                    _from.Text = _tb.Rows[0]["FormName"].ToString().Trim();
                    // Modal, owned by this form and centred on it; the dialog result is ignored.
                    _from.ShowDialog(this);


                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("该新增 窗体暂未配置！");
                }
            }
            catch (Exception _lx)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(_lx);
            }
        }

        private void __ToolStripButton3____Click(object sender, EventArgs e)
        {
            // Closes the window; the Close button reaches this only when handlers were wired in
            // Load.
            this.Close();

        }

        /// <summary>
        /// Rebinds every grid built by talvefenKJadd with the current type code. Grids whose
        /// binding is skipped or fails are handled inside _dataGridView_DataBind, so one failure
        /// does not stop the loop.
        /// </summary>
        private void __ToolStripButton____Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _DGV_List.Count; i++)
            {
                // The cast holds because only cyrino_DataGridView_01 instances are ever added to
                // _DGV_List.
                _dataGridView_DataBind(((cyrino_DataGridView_01)_DGV_List[i]), _setup_djlx);
            }
        }



        /// <summary>
        /// Public, so it can be called from outside. It clears only _DGV_List; controls already on
        /// the form stay, so a second call adds a second set of controls alongside the first.
        /// </summary>
        public void talvefenKJadd()
        {
            if (!this.DesignMode)
            {
                // Clearing first keeps Refresh from rebinding grids left over from an earlier
                // call.
                _DGV_List.Clear();
                System.Data.DataTable dt = new System.Data.DataTable();

                cyrino_SqlParameter _p = new cyrino_SqlParameter();
                _p._Add("@djlx", _setup_djlx);
                // Each returned row describes one control: its class, name, position, size, tab
                // order, colours, font and behaviour columns.
                dt = nxyjxctab.nxytable("talvefen_dj_main_zdwz_select @djlx=@djlx", _p._SqlParameter());

                // Rows are processed in the order the query returns them, and that order decides
                // both the Controls order and the z-order changes below.
                for (int _i = 0; _i < dt.Rows.Count; _i++)
                {


                    // The ClassName text must match exactly after trimming, including case, for
                    // example "rLabel" or "talvefenDataGridView_Enter_zd".
                    switch (dt.Rows[_i]["ClassName"].ToString().Trim())
                    {
                        // Buttons alone use talvefen_dj_Menu_gl_convert for gl_convert, and they
                        // also take newFormName and Editname into two extra properties.
                        case "Button":
                            cyrino.talvefenControls.talvefenButton bt = new cyrino.talvefenControls.talvefenButton();
                            bt.Name = dt.Rows[_i]["Name"].ToString().Trim();
                            // A row with X 12 and Y 40 places the control at Point(12, 40) in
                            // client coordinates.
                            bt.Location = new System.Drawing.Point(System.Convert.ToInt32(dt.Rows[_i]["X"]), System.Convert.ToInt32(dt.Rows[_i]["Y"]));
                            bt.Size = new System.Drawing.Size(System.Convert.ToInt32(dt.Rows[_i]["width"]), System.Convert.ToInt32(dt.Rows[_i]["height"]));
                            bt.Talvefen_Text = dt.Rows[_i]["qycs_mc"].ToString().Trim();

                            bt.Text = dt.Rows[_i]["ZdCaption"].ToString().Trim();
                            // Tab comes straight from the row, so the tab order follows the
                            // configuration, not the order the controls were added.
                            bt.TabIndex = System.Convert.ToInt32(dt.Rows[_i]["Tab"]);
                            bt.hsmc = talvefenConvert_.talvefen_dj_Menu_gl_convert(dt.Rows[_i]["gl_convert"].ToString().Trim());
                            bt.bdslr = dt.Rows[_i]["bdslr"].ToString().Trim();
                            bt._talvefen_cs = dt.Rows[_i]["newFormName"].ToString().Trim();
                            bt._talvefen_cs2 = dt.Rows[_i]["Editname"].ToString().Trim();
                            // The column name is spelled Visble in the layout table, and every
                            // branch reads it with that spelling.
                            bt.Visible = System.Convert.ToBoolean(dt.Rows[_i]["Visble"]);
                            bt.bz = dt.Rows[_i]["bz"].ToString().Trim();
                            bt.is3d = System.Convert.ToBoolean(dt.Rows[_i]["is3d"]);

                            bt.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[_i]["Anchor"].ToString().Trim());
                            bt.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["fColor"].ToString().Trim());
                            bt.BackColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());

                            // STYLE is passed untrimmed, unlike most other text columns.
                            bt.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[_i]["STYLE"].ToString());

                            bt.zdmc = dt.Rows[_i]["ZdName"].ToString().Trim();
                            this.Controls.Add(bt);

                            break;
                        case "talvefenTextBox":
                            cyrino.talvefenControls.talvefenTextBox tx = new cyrino.talvefenControls.talvefenTextBox();
                            tx.Name = dt.Rows[_i]["Name"].ToString().Trim();
                            tx.Location = new System.Drawing.Point(System.Convert.ToInt32(dt.Rows[_i]["X"]), System.Convert.ToInt32(dt.Rows[_i]["Y"]));
                            tx.Size = new System.Drawing.Size(System.Convert.ToInt32(dt.Rows[_i]["width"]), System.Convert.ToInt32(dt.Rows[_i]["height"]));
                            tx.Talvefen_Text = dt.Rows[_i]["qycs_mc"].ToString().Trim();
                            tx.TabIndex = System.Convert.ToInt32(dt.Rows[_i]["Tab"]);
                            // Text boxes and labels use talvefen_run for gl_convert, while sum
                            // labels and combo boxes use their own converters.
                            tx.hsmc = talvefenConvert_.talvefen_run(dt.Rows[_i]["gl_convert"].ToString().Trim());
                            tx.bdslr = dt.Rows[_i]["bdslr"].ToString().Trim();

                            tx.Visible = System.Convert.ToBoolean(dt.Rows[_i]["Visble"]);
                            tx.bz = dt.Rows[_i]["bz"].ToString().Trim();
                            // The enable column feeds canedit, not the control's Enabled property.
                            tx.canedit = System.Convert.ToBoolean(dt.Rows[_i]["enable"]);
                            tx.is3d = System.Convert.ToBoolean(dt.Rows[_i]["is3d"]);

                            // sr_xz gives the input mask type here, while for combo boxes the same
                            // column gives the drop-down style.
                            tx.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(dt.Rows[_i]["sr_xz"].ToString().Trim());
                            tx.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[_i]["Anchor"].ToString().Trim());
                            tx.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["fColor"].ToString().Trim());
                            tx.BackColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());


                            tx.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[_i]["STYLE"].ToString());
                            tx.TextAlign = talvefenConvert_.talvefen_Align_TextBox(dt.Rows[_i]["Alig"].ToString().Trim());
                            tx.zdmc = dt.Rows[_i]["ZdName"].ToString().Trim();

                            // A field named exactly "bh" is left out of the tab order; the
                            // comparison is case-sensitive, so "BH" keeps its tab stop.
                            if (tx.zdmc == "bh")
                            {
                                tx.TabStop = false;
                            }


                            // IsKong and isexp are read only for text boxes and, in the IsKong
                            // case, combo boxes; a DBNull in either throws.
                            tx.isKong = System.Convert.ToBoolean(dt.Rows[_i]["IsKong"]);
                            tx.isexp = System.Convert.ToBoolean(dt.Rows[_i]["isexp"]);

                            // The Default column is stored on the text box as text.
                            tx._Default = dt.Rows[_i]["Default"].ToString().Trim();
                            this.Controls.Add(tx);

                            break;
                        // Plain labels take their caption from ZdCaption; the sum label branch
                        // below sets no caption text.
                        case "rLabel":
                            cyrino.talvefenControls.talvefenLabel la = new cyrino.talvefenControls.talvefenLabel();
                            la.Name = dt.Rows[_i]["Name"].ToString().Trim();
                            la.Location = new System.Drawing.Point(System.Convert.ToInt32(dt.Rows[_i]["X"]), System.Convert.ToInt32(dt.Rows[_i]["Y"]));
                            la.Size = new System.Drawing.Size(System.Convert.ToInt32(dt.Rows[_i]["width"]), System.Convert.ToInt32(dt.Rows[_i]["height"]));
                            la.Talvefen_Text = dt.Rows[_i]["qycs_mc"].ToString().Trim();
                            la.Text = dt.Rows[_i]["ZdCaption"].ToString().Trim();
                            la.is3d = System.Convert.ToBoolean(dt.Rows[_i]["is3d"]);
                            la.TabIndex = System.Convert.ToInt32(dt.Rows[_i]["Tab"]);
                            la.hsmc = talvefenConvert_.talvefen_run(dt.Rows[_i]["gl_convert"].ToString().Trim());
                            la.bdslr = dt.Rows[_i]["bdslr"].ToString().Trim();

                            la.Visible = System.Convert.ToBoolean(dt.Rows[_i]["Visble"]);
                            la.bz = dt.Rows[_i]["bz"].ToString().Trim();

                            la.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[_i]["Anchor"].ToString().Trim());
                            la.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["fColor"].ToString().Trim());
                            la.BackColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());


                            la.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[_i]["STYLE"].ToString());
                            // Labels and sum labels use the label alignment converter, while text
                            // boxes use talvefen_Align_TextBox.
                            la.TextAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[_i]["Alig"].ToString().Trim());

                            la.zdmc = dt.Rows[_i]["ZdName"].ToString().Trim();
                            this.Controls.Add(la);

                            break;
                        case "Label_Sum":
                            cyrino.talvefenControls.talvefenLabel_Sum sumlabel = new cyrino.talvefenControls.talvefenLabel_Sum();
                            sumlabel.Name = dt.Rows[_i]["Name"].ToString().Trim();
                            sumlabel.Location = new System.Drawing.Point(System.Convert.ToInt32(dt.Rows[_i]["X"]), System.Convert.ToInt32(dt.Rows[_i]["Y"]));
                            sumlabel.Size = new System.Drawing.Size(System.Convert.ToInt32(dt.Rows[_i]["width"]), System.Convert.ToInt32(dt.Rows[_i]["height"]));
                            sumlabel.is3d = System.Convert.ToBoolean(dt.Rows[_i]["is3d"]);
                            sumlabel.TabIndex = System.Convert.ToInt32(dt.Rows[_i]["Tab"]);
                            // Sum labels get their gl_convert value through talvefen_run_Sum.
                            sumlabel.hsmc = talvefenConvert_.talvefen_run_Sum(dt.Rows[_i]["gl_convert"].ToString().Trim());
                            sumlabel.bdslr = dt.Rows[_i]["bdslr"].ToString().Trim();

                            sumlabel.Visible = System.Convert.ToBoolean(dt.Rows[_i]["Visble"]);
                            sumlabel.bz = dt.Rows[_i]["bz"].ToString().Trim();

                            sumlabel.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[_i]["Anchor"].ToString().Trim());
                            sumlabel.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["fColor"].ToString().Trim());
                            sumlabel.BackColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());


                            sumlabel.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[_i]["STYLE"].ToString());
                            sumlabel.TextAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[_i]["Alig"].ToString().Trim());

                            sumlabel.zdmc = dt.Rows[_i]["ZdName"].ToString().Trim();
                            this.Controls.Add(sumlabel);

                            break;
                        case "CheckBox":
                            cyrino.talvefenControls.talvefenCheckBox che = new cyrino.talvefenControls.talvefenCheckBox();
                            che.Name = dt.Rows[_i]["Name"].ToString().Trim();
                            che.Location = new System.Drawing.Point(System.Convert.ToInt32(dt.Rows[_i]["X"]), System.Convert.ToInt32(dt.Rows[_i]["Y"]));
                            // Check boxes and combo boxes set Width and Height separately, not
                            // through Size.
                            che.Width = System.Convert.ToInt32(dt.Rows[_i]["width"]);
                            che.Height = System.Convert.ToInt32(dt.Rows[_i]["height"]);
                            che.Talvefen_Text = dt.Rows[_i]["qycs_mc"].ToString().Trim();
                            che.is3d = System.Convert.ToBoolean(dt.Rows[_i]["is3d"]);
                            // Is_Xz is read from the is3d column, so it always takes the same
                            // value as is3d on this control.
                            che.Is_Xz = System.Convert.ToBoolean(dt.Rows[_i]["is3d"]);
                            che.TabIndex = System.Convert.ToInt32(dt.Rows[_i]["Tab"]);
                            che.bdslr = dt.Rows[_i]["bdslr"].ToString().Trim();

                            // Visibility for check boxes and combo boxes goes through isxs, not
                            // Visible, so the Visble column does not set Visible directly here.
                            che.isxs = System.Convert.ToBoolean(dt.Rows[_i]["Visble"]);
                            che.bz = dt.Rows[_i]["bz"].ToString().Trim();

                            che.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[_i]["Anchor"].ToString().Trim());
                            che.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["fColor"].ToString().Trim());
                            che.BackColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());

                            che.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[_i]["STYLE"].ToString());
                            che.CheckAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[_i]["Alig"].ToString().Trim());

                            che.zdmc = dt.Rows[_i]["ZdName"].ToString().Trim();
                            che.Text = dt.Rows[_i]["ZdCaption"].ToString().Trim();
                            this.Controls.Add(che);
                            // Check boxes are brought to the front so they draw above controls
                            // added earlier, including grids.
                            che.BringToFront();
                            break;
                        case "talvefenComboBox":
                            cyrino.talvefenControls.talvefenComboBox ctl = new cyrino.talvefenControls.talvefenComboBox();
                            // The drop-down style is set before any other property and before
                            // _talvefenDatabaind runs, so the list loads under its final style.
                            ctl.DropDownStyle = talvefenConvert_.talvefen_ComBoxStyle(dt.Rows[_i]["sr_xz"].ToString().Trim());
                            ctl.Name = dt.Rows[_i]["Name"].ToString().Trim();
                            ctl.Location = new System.Drawing.Point(System.Convert.ToInt32(dt.Rows[_i]["X"]), System.Convert.ToInt32(dt.Rows[_i]["Y"]));
                            ctl.Width = System.Convert.ToInt32(dt.Rows[_i]["width"]);
                            ctl.Height = System.Convert.ToInt32(dt.Rows[_i]["height"]);
                            ctl.Talvefen_Text = dt.Rows[_i]["qycs_mc"].ToString().Trim();
                            ctl.is3d = System.Convert.ToBoolean(dt.Rows[_i]["is3d"]);
                            ctl.TabIndex = System.Convert.ToInt32(dt.Rows[_i]["Tab"]);
                            // Combo boxes use talvefen_run_combox for gl_convert.
                            ctl.hsmc = talvefenConvert_.talvefen_run_combox(dt.Rows[_i]["gl_convert"].ToString().Trim());
                            ctl.bdslr = dt.Rows[_i]["bdslr"].ToString().Trim();

                            ctl.isxs = System.Convert.ToBoolean(dt.Rows[_i]["Visble"]);
                            ctl.bz = dt.Rows[_i]["bz"].ToString().Trim();

                            ctl.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[_i]["Anchor"].ToString().Trim());
                            ctl.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["fColor"].ToString().Trim());
                            ctl.BackColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());


                            ctl.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[_i]["STYLE"].ToString());

                            ctl.zdmc = dt.Rows[_i]["ZdName"].ToString().Trim();
                            ctl.isKong = System.Convert.ToBoolean(dt.Rows[_i]["IsKong"]);
                            this.Controls.Add(ctl);
                            // Brought to the front like check boxes; grids are later sent to the
                            // back, so configured fields drawn over a grid stay visible.
                            ctl.BringToFront();
                            // The list is loaded only after the combo box is on the form and every
                            // property above is set.
                            ctl._talvefenDatabaind();
                            break;
                        case "talvefenDataGridView_Enter_zd":
                            cyrino_DataGridView_01 ud_DGV = new cyrino_DataGridView_01();
                            ud_DGV.Name = dt.Rows[_i]["Name"].ToString().Trim();
                            // The same Name column also becomes the grid's _id.
                            ud_DGV._id = dt.Rows[_i]["Name"].ToString().Trim();
                            ud_DGV.Location = new System.Drawing.Point(System.Convert.ToInt32(dt.Rows[_i]["X"]), System.Convert.ToInt32(dt.Rows[_i]["Y"]));
                            ud_DGV.Size = new System.Drawing.Size(System.Convert.ToInt32(dt.Rows[_i]["width"]), System.Convert.ToInt32(dt.Rows[_i]["height"]));
                            ud_DGV.TabIndex = System.Convert.ToInt32(dt.Rows[_i]["Tab"]);

                            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                            dataGridViewCellStyle2.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["fColor"].ToString().Trim());
                            dataGridViewCellStyle2.BackColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());

                            // The row's fore and back colours become the default cell style, and
                            // the back colour also fills the empty grid area.
                            ud_DGV._nxyDataGridView_Enter.RowsDefaultCellStyle = dataGridViewCellStyle2;
                            ud_DGV._nxyDataGridView_Enter.BackgroundColor = talvefenConvert_.talvefenColor(dt.Rows[_i]["BColor"].ToString().Trim());
                            ud_DGV.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[_i]["Anchor"].ToString().Trim());
                            // bdslr holds the grid's query text; an empty value means the grid is
                            // never bound and gets no context menu.
                            ud_DGV._DataSource = dt.Rows[_i]["bdslr"].ToString().Trim();
                            ud_DGV._Double_Click = dt.Rows[_i]["newFormName"].ToString().Trim();
                            // ZdName is the key column name, set on both the wrapper and the inner
                            // grid; the menu and double-click handlers read it from the inner
                            // grid.
                            ud_DGV._Key_Name = dt.Rows[_i]["ZdName"].ToString().Trim();

                            ud_DGV._nxyDataGridView_Enter._Key_Name = dt.Rows[_i]["ZdName"].ToString().Trim();

                            // Editname becomes _DataSource_yczd, which _dataGridView_DataBind
                            // turns into a list through _String_List and passes along with the
                            // data.
                            ud_DGV._DataSource_yczd = dt.Rows[_i]["Editname"].ToString().Trim();
                            this.Controls.Add(ud_DGV);

                            // The grid is bound as soon as it is on the form, with the same call
                            // the Refresh button uses later.
                            _dataGridView_DataBind(ud_DGV, _setup_djlx);

                            if (ud_DGV._DataSource.Trim().Length > 0)
                            {
                                // The context menu wraps the inner grid, so the menu handlers find
                                // the grid through SourceControl.
                                cyrino.telrozo.cyrino_contextMenuStrip _tc = new telrozo.cyrino_contextMenuStrip(ud_DGV._nxyDataGridView_Enter);
                                // This checks Length without Trim, so a whitespace-only delete id
                                // still adds the menu item.
                                if (_delete_form_id.Length > 0)
                                {
                                    // The call with no argument is made before each menu item,
                                    // once per item group.
                                    _tc._Add_ToolStripMenuItem();

                                    // All grids share one delete handler, which finds its grid
                                    // from the menu at click time.
                                    System.Windows.Forms.ToolStripMenuItem _tool_del = new System.Windows.Forms.ToolStripMenuItem("删除当前行", cyrino.Properties.Resources.Delete, new System.EventHandler(_tool_Click_del));
                                    _tc._Add_ToolStripMenuItem(_tool_del);
                                }

                                if (_edit_form_id.Length > 0)
                                {
                                    _tc._Add_ToolStripMenuItem();

                                    System.Windows.Forms.ToolStripMenuItem _tool = new System.Windows.Forms.ToolStripMenuItem("查看详情", cyrino.Properties.Resources.issue, new System.EventHandler(_tool_Click_edit));
                                    _tc._Add_ToolStripMenuItem(_tool);
                                }




                            }

                            // A grid gets the double-click handler only when newFormName is set,
                            // and that value is stored as _Data_Cs1 for the handler to use as the
                            // form number.
                            if (dt.Rows[_i]["newFormName"].ToString().Trim().Length > 0)
                            {
                                ud_DGV._nxyDataGridView_Enter._Data_Cs1 = dt.Rows[_i]["newFormName"].ToString().Trim();
                                ud_DGV._nxyDataGridView_Enter.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(_talvefenDataGridView_Enter_CellDoubleClick);
                            }

                            // Only grids are tracked for Refresh; other controls are not rebound.
                            _DGV_List.Add(ud_DGV);
                            // Sent to the back so labels and fields placed over the grid area draw
                            // on top of it.
                            ud_DGV.SendToBack();
                            break;
                        default:
                            // Rows with an unrecognised ClassName, including different case or
                            // spelling, are skipped without a message.
                            break;
                    }


                }
            }

        }
        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tool_Click_edit(object sender, EventArgs e)
        {
            try
            {
            System.Windows.Forms.ToolStripMenuItem _tool = sender as System.Windows.Forms.ToolStripMenuItem;
            // The menu's SourceControl is the grid it was opened on, so one handler serves every
            // grid that has this menu.
            talvefenDataGridView_Enter dgv = ((_tool.Owner as System.Windows.Forms.ContextMenuStrip).SourceControl as talvefenDataGridView_Enter);

            // With no current cell there is no row to read a key from, so nothing happens.
            if (dgv.CurrentCell == null)
            {
                return;
            }
            // Both key checks show a message and stop before any query is run.
            if (dgv._Key_Name.Length == 0)
            {

                __talvefenPublice.talvefenMessageBoxShow("请先设置关键字属性！");
                return;
            }


            // Columns.Contains matches the grid column name, so the key name has to equal the
            // column name given by the bound data.
            if (!dgv.Columns.Contains(dgv._Key_Name))
            {
                __talvefenPublice.talvefenMessageBoxShow("字段中不包含关键字段名称！");
                return;
            }


            cyrino.cyrino_SqlParameter _p = new cyrino_SqlParameter();
            _p._Add("@FormBh", _edit_form_id);
            _p._Add("@djlx", _setup_djlx);

            // Looks up the detail form setup using the edit id, not the id stored on the grid.
            System.Data.DataTable _tb = nxyjxctab.nxytable("talvefen_dj_Form_sz_单据类型窗体_主单据_select @djlx=@djlx,@FormBh=@FormBh", _p._SqlParameter());

            // As with Add, zero or several setup rows both stop here.
            if (_tb.Rows.Count != 1)
            {
                __talvefenPublice.talvefenMessageBoxShow("修改单据的窗体未定义！");
                return;
            }

            // The form is built and sized before the key value is assigned, and it is shown only
            // after every property is set.
            cyrino_Form_data _from = new cyrino_Form_data(_tb.Rows[0]["disretype"].ToString().Trim());


            _from.Size = new System.Drawing.Size(System.Convert.ToInt32(_tb.Rows[0]["FormWidth"]), System.Convert.ToInt32(_tb.Rows[0]["FormHeight"]));
            _from.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;//窗体居中显示
            // The detail form gets the key value of the current row as text. A null cell value
            // here throws, and the error is caught below and shown in a message box.
            _from._Key_Value = dgv.CurrentRow.Cells[dgv._Key_Name].Value.ToString();



            // The form's Name becomes the configured form number, not a fixed string.
            _from.Name = _tb.Rows[0]["FormBh"].ToString().Trim();
            _from.Text = _tb.Rows[0]["FormName"].ToString().Trim();
            _from.BackColor = cyrino.talvefenConvert_.talvefenColor(_tb.Rows[0]["FormBj"].ToString().Trim());
            // Modal over this form; the grid is not rebound after the dialog closes.
            _from.ShowDialog(this);


            }
            catch (Exception _lx)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(_lx);
            }
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tool_Click_del(object sender, EventArgs e)
        {
            try
            {
            // Same lookup path as the edit handler, but it uses the delete form number.
            System.Windows.Forms.ToolStripMenuItem _tool = sender as System.Windows.Forms.ToolStripMenuItem;
            talvefenDataGridView_Enter dgv = ((_tool.Owner as System.Windows.Forms.ContextMenuStrip).SourceControl as talvefenDataGridView_Enter);

            // No current cell means there is no row to delete, so the handler returns quietly.
            if (dgv.CurrentCell == null)
            {
                return;
            }
            if (dgv._Key_Name.Length == 0)
            {

                __talvefenPublice.talvefenMessageBoxShow("请先设置关键字属性！");
                return;
            }


            if (!dgv.Columns.Contains(dgv._Key_Name))
            {
                __talvefenPublice.talvefenMessageBoxShow("字段中不包含关键字段名称！");
                return;
            }


            cyrino.cyrino_SqlParameter _p = new cyrino_SqlParameter();
            _p._Add("@FormBh", _delete_form_id);
            _p._Add("@djlx", _setup_djlx);

            // The delete confirmation form comes from the same setup query, filtered by the delete
            // id.
            System.Data.DataTable _tb = nxyjxctab.nxytable("talvefen_dj_Form_sz_单据类型窗体_主单据_select @djlx=@djlx,@FormBh=@FormBh", _p._SqlParameter());

            if (_tb.Rows.Count != 1)
            {
                __talvefenPublice.talvefenMessageBoxShow("修改单据的窗体未定义！");
                return;
            }

            cyrino_Form_data _from = new cyrino_Form_data(_tb.Rows[0]["disretype"].ToString().Trim());


            _from.Size = new System.Drawing.Size(System.Convert.ToInt32(_tb.Rows[0]["FormWidth"]), System.Convert.ToInt32(_tb.Rows[0]["FormHeight"]));
            _from.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;//窗体居中显示
            // As in the edit handler, the key value comes from the current row, and a null cell
            // value throws into the catch below.
            _from._Key_Value = dgv.CurrentRow.Cells[dgv._Key_Name].Value.ToString();



            _from.Name = _tb.Rows[0]["FormBh"].ToString().Trim();
            _from.Text = _tb.Rows[0]["FormName"].ToString().Trim();
            _from.BackColor = cyrino.talvefenConvert_.talvefenColor(_tb.Rows[0]["FormBj"].ToString().Trim());
            // The grid row is removed only when the dialog closes with OK; any other result leaves
            // the grid unchanged.
            if (_from.ShowDialog(this) == DialogResult.OK)
            {
                // Only the displayed row is removed here; this handler runs no database command
                // itself.
                dgv.Rows.Remove(dgv.CurrentRow);
            }
            }
            catch (Exception _lx)
            {
                // Errors from the lookup, the form or the row removal are shown in the same error
                // box.
                __talvefenPublice.talvefenMessageBoxShow_Error(_lx);
            }
        }
        /// <summary>
        /// DataGridView 的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _talvefenDataGridView_Enter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


            try
            {
                // Double-clicking a column header gives RowIndex -1, which is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // The sender is the inner grid the handler was attached to in talvefenKJadd.
                talvefenDataGridView_Enter _dgv = sender as talvefenDataGridView_Enter;

                if (_dgv._Key_Name.Length == 0)
                {

                    __talvefenPublice.talvefenMessageBoxShow("请先设置关键字属性！");
                    return;
                }


                if (!_dgv.Columns.Contains(_dgv._Key_Name))
                {
                    __talvefenPublice.talvefenMessageBoxShow("字段中不包含关键字段名称！");
                    return;
                }


                cyrino.cyrino_SqlParameter _p = new cyrino_SqlParameter();
                // The form number is _Data_Cs1, the grid's own newFormName, so different grids can
                // open different forms.
                _p._Add("@FormBh", _dgv._Data_Cs1);
                _p._Add("@djlx", _setup_djlx);

                // Runs the same setup query as the menu handlers, with this grid's form number.
                System.Data.DataTable _tb = nxyjxctab.nxytable("talvefen_dj_Form_sz_单据类型窗体_主单据_select @djlx=@djlx,@FormBh=@FormBh", _p._SqlParameter());

                if (_tb.Rows.Count != 1)
                {
                    __talvefenPublice.talvefenMessageBoxShow("修改单据的窗体未定义！");
                    return;
                }

                cyrino_Form_data _from = new cyrino_Form_data(_tb.Rows[0]["disretype"].ToString().Trim());


                _from.Size = new System.Drawing.Size(System.Convert.ToInt32(_tb.Rows[0]["FormWidth"]), System.Convert.ToInt32(_tb.Rows[0]["FormHeight"]));
                _from.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;//窗体居中显示
                // The key comes from the double-clicked row, which may differ from the current row
                // used by the menu handlers.
                _from._Key_Value = _dgv[_dgv._Key_Name, e.RowIndex].Value.ToString();



                _from.Name = _tb.Rows[0]["FormBh"].ToString().Trim();
                _from.Text = _tb.Rows[0]["FormName"].ToString().Trim();
                _from.BackColor = cyrino.talvefenConvert_.talvefenColor(_tb.Rows[0]["FormBj"].ToString().Trim());
                // Modal; the grid is not refreshed after the dialog closes.
                _from.ShowDialog(this);
            }
            catch (Exception _lx)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(_lx);
            }



        }


        /// <summary>
        /// 给Ud_DataGridView绑定数据源
        /// </summary>
        /// <param name="_Dgv"></param>
        /// <param name="_djlx"></param>
        private void _dataGridView_DataBind(cyrino_DataGridView_01 _Dgv, string _djlx)
        {

            // Called with no argument before each bind attempt, while a failure below calls it
            // with a message.
            _Dgv._show_Erro();
            try
            {
                // When _is_show_zh_zd is true the grid is left as it is and not queried.
                if (!_Dgv._is_show_zh_zd)
                {


                    if (_Dgv._DataSource.Trim().Length > 0)
                    {
                        cyrino_SqlParameter _p = new cyrino.cyrino_SqlParameter();
                        // The user number is added only when the query text contains "@Bh" with
                        // that exact case; a source such as "x_select @Bh=@Bh" gets it, and one
                        // without "@Bh" runs with no parameters.
                        if (_Dgv._DataSource.Contains("@Bh")) _p._Add("@Bh", talvefen_System_Publice.user_Bh);

                        // The query result comes back as a binding source and is loaded into the
                        // inner grid together with the list built from _DataSource_yczd.
                        nxyzzz.dataGridVidw_talvefen_Enter(nxyjxctab.nxytable_BindingSource(_Dgv._DataSource, _p._SqlParameter()), _Dgv._nxyDataGridView_Enter, nxyzzz._String_List(_Dgv._DataSource_yczd));
                    }
                }


            }
            catch (Exception _lx)
            {
                // A failed query shows its message on the grid itself, not in a message box, so
                // the Refresh loop goes on to the next grid.
                _Dgv._show_Erro("判断Ud_DataGridView需不需要绑定数据源！" + _lx.Message);
            }
        }

    }
}
