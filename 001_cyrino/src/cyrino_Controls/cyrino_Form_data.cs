/*
 * Builds a data-entry form entirely from database configuration. On Load it reads one row from
 * jxc_data_sys_窗口定义 matching the form's Name and _setup_djlx, and takes the mode, run SQL, key
 * field, key type and select SQL from it. For every mode except Insert, it then loads the record
 * whose key equals _Key_Value. talvefenKJadd creates controls from jxc_data_sys_窗口控件 rows and
 * fills them from that single record, guarded by _load_data_ok. Save gathers field values through
 * _Save_check as @_key_code_ parameters, adds the key by mode and runs _sql_data_run; delete runs
 * the same SQL with only the key. Name, _Setup_djlx and _Key_Value must be set before the form is
 * shown, because Load reads them and overwrites the SQL, key and mode fields.
 */
using cyrino;
using cyrino.talvefenControls;
using static cyrino.nxybcce;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// One instance handles a single configured form; grids inside it can open further instances of
    /// this same class as modal child forms on double click.
    /// </summary>
    public class cyrino_Form_data : Form
    {
        private System.ComponentModel.IContainer components = null;
        private string _setup_djlx = "";
        private string _setup_djname = "";
        private bool _setup_ismx = false;
        private bool _is_main = false;
        private bool _is_new = false;
        /// <summary>
        /// Default key type until Load replaces it from the definition's _key_type column. On
        /// Insert it decides between a new Guid string and a number from Get_Djbh_New.
        /// </summary>
        private cyrino_Key_Create_Type _key_Type = cyrino_Key_Create_Type.系统生成uniqueidentifier;
        /// <summary>
        /// Current mode, which Load sets through the _cyrino_Form_Type property so the toolbar
        /// buttons follow it. It picks the save branch and whether a record is looked up; that
        /// lookup happens in every mode except Insert.
        /// </summary>
        private cyrino_form_Type _cyrino_form__Type = cyrino_form_Type.Select;
        private string _key_name = "";
        /// <summary>
        /// Key of the record to show, set by the caller or by the grid double click before the form
        /// is shown. If it is empty, no record is looked up and the controls start without loaded
        /// values.
        /// </summary>
        private string _key_value = "";
        /// <summary>
        /// Result of _sql_data_select for the key. Once _load_data_ok is set, it holds exactly one
        /// row.
        /// </summary>
        private DataTable _key_id_dataTable;
        /// <summary>
        /// All database work goes through this object: plain queries, the two-table data set,
        /// binding sources for grids, command execution that reports "ok" on success, and new
        /// number generation.
        /// </summary>
        private nxydll nxyjxctab = new nxydll();
        /// <summary>
        /// Set only after the key lookup has returned exactly one row. Until then it stays false,
        /// so Insert forms and forms without a key value never read the record table.
        /// </summary>
        private bool _load_data_ok = false;
        private string _sql_data_run = "";
        private string _sql_data_select = "";
        private ToolStrip toolStrip1;
        /// <summary>
        /// Save button; the mode setter shows it only for Edit and Insert.
        /// </summary>
        private ToolStripButton __ToolStripButton___;
        /// <summary>
        /// Delete button; the mode setter shows it only in Delete mode.
        /// </summary>
        private ToolStripButton __ToolStripButton2___;
        /// <summary>
        /// Close button; the mode setter never changes its visibility.
        /// </summary>
        private ToolStripButton __ToolStripButton3___;
        /// <summary>
        /// Grids created by talvefenKJadd; the list is cleared just before the controls are built.
        /// </summary>
        private System.Collections.ArrayList _DGV_List = new ArrayList();
        /// <summary>
        /// Marks the first empty required text or combo box found by _Save_check. A field's mark is
        /// cleared once that field passes.
        /// </summary>
        private ErrorProvider _ErrorProvider = new ErrorProvider();
        /// <summary>
        /// Loads grids in _dataGridView_DataBind and turns a grid's _DataSource_yczd text into the
        /// list passed along with the data.
        /// </summary>
        private nxydata_grid_zw nxyzzz = new nxydata_grid_zw();

        /// <summary>
        /// Standard disposal. The toolbar and the generated controls sit in Controls, so
        /// base.Dispose disposes them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only size, placement and the Load handler; the toolbar and every configured control
        /// are created later, in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // cyrino_Form_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 465);
            this.Name = "cyrino_Form_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "cyrino_Form_data";
            this.Load += new System.EventHandler(this.cyrino_Form_data_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Leaves _setup_djlx empty, so it must be set through _Setup_djlx before the form is
        /// shown.
        /// </summary>
        public cyrino_Form_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the document type used by Load's definition lookup. Load runs only when the form
        /// is first shown, so Name and _Key_Value can still be assigned after construction.
        /// </summary>
        public cyrino_Form_data(string djlx)
        {
            InitializeComponent();
            this._setup_djlx = djlx;
        }

        public string _Setup_djlx
        {
            get { return _setup_djlx; }
            set { _setup_djlx = value; }
        }

        public string _Setup_djname
        {
            get { return _setup_djname; }
            set { _setup_djname = value; }
        }

        public bool _Setup_ismx
        {
            get { return _setup_ismx; }
            set { _setup_ismx = value; }
        }

        public bool _is_Main
        {
            get { return _is_main; }
        }

        public bool _is_New
        {
            get { return _is_new; }
            set { _is_new = value; }
        }

        internal cyrino_Key_Create_Type _Key_Create_type
        {
            get { return _key_Type; }
            set { _key_Type = value; }
        }

        /// <summary>
        /// Setting the mode after Load takes effect on the buttons at once. Select hides both save
        /// and delete, Delete shows only delete, and Edit and Insert show only save. Any other
        /// value leaves both buttons as they were.
        /// </summary>
        internal cyrino_form_Type _cyrino_Form_Type
        {
            get { return _cyrino_form__Type; }
            // The toolbar buttons exist only once Load has run; a design-surface root never loads,
            // so there only the mode is kept.
            set {
                _cyrino_form__Type = value;
                if (toolStrip1 == null) return;
                if (value == cyrino_form_Type.Select)
                {
                    __ToolStripButton___.Visible = false;
                    __ToolStripButton2___.Visible = false;
                }
                if (value == cyrino_form_Type.Delete)
                {
                    __ToolStripButton___.Visible = false;
                    __ToolStripButton2___.Visible = true;
                }
                if (value == cyrino_form_Type.Edit || value == cyrino_form_Type.Insert)
                {
                    __ToolStripButton___.Visible = true;
                    __ToolStripButton2___.Visible = false;
                }
            }
        }

        /// <summary>
        /// Load overwrites this with the definition's _key_name, so a value set before the form is
        /// shown does not survive.
        /// </summary>
        public string _Key_Name
        {
            get { return _key_name; }
            set { _key_name = value; }
        }

        /// <summary>
        /// Read by Load to look up the record, and used as the key parameter value by the Edit save
        /// branch and by delete.
        /// </summary>
        public string _Key_Value
        {
            get { return _key_value; }
            set { _key_value = value; }
        }

        /// <summary>
        /// Like _Key_Name, this is replaced by Load from the definition row, here from its
        /// _sql_data column.
        /// </summary>
        public string _Sql_Data_Run
        {
            get { return _sql_data_run; }
            set { _sql_data_run = value; }
        }

        public string _Sql_Data_Select
        {
            get { return _sql_data_select; }
            set { _sql_data_select = value; }
        }

        /// <summary>
        /// The toolbar and its buttons are built here rather than in InitializeComponent. Anything
        /// that touches them, such as the _cyrino_Form_Type setter, only works once Load has run
        /// this far.
        /// </summary>
        private void cyrino_Form_data_Load(object sender, EventArgs e)
        {
            // 
            // toolStrip1
            // 
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 311;
            this.toolStrip1.Text = "toolStrip1";
            Controls.Add(toolStrip1);
            toolStrip1.ImageScalingSize = new Size(18, 18);
            this.__ToolStripButton___ = new System.Windows.Forms.ToolStripButton();
            this.__ToolStripButton___.Image = cyrino.Properties.Resources.__Save_disk;
            this.__ToolStripButton___.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.__ToolStripButton___.Name = "__ToolStripButton___";
            this.__ToolStripButton___.Text = "保存";
            this.__ToolStripButton___.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip1.Items.Add(this.__ToolStripButton___);
            this.__ToolStripButton2___ = new System.Windows.Forms.ToolStripButton();
            this.__ToolStripButton2___.Image = cyrino.Properties.Resources.Delete;
            this.__ToolStripButton2___.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.__ToolStripButton2___.Name = "__ToolStripButton2___";
            this.__ToolStripButton2___.Text = "删除";
            this.__ToolStripButton2___.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip1.Items.Add(this.__ToolStripButton2___);
            this.__ToolStripButton3___ = new System.Windows.Forms.ToolStripButton();
            this.__ToolStripButton3___.Image = cyrino.Properties.Resources.member_sm;
            this.__ToolStripButton3___.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.__ToolStripButton3___.Name = "__ToolStripButton3___";
            this.__ToolStripButton3___.Text = "关闭";
            this.__ToolStripButton3___.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStrip1.Items.Add(this.__ToolStripButton3___);
            // On a design surface the toolbar is disabled and the database setup below is skipped,
            // so only run-time instances query anything.
            toolStrip1.Enabled = !this.DesignMode;
            if (!this.DesignMode)
            {
                try
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Icon = new System.Drawing.Icon(cyrino.Properties.Resources.config, 25, 25);
                    DataTable _dataTable = new DataTable();
                    DataTable _dgv_tab01 = new DataTable();
                    cyrino_SqlParameter _mod = new cyrino_SqlParameter();
                    // @_form_id is the form's Name, so the same class shows a different configured
                    // form depending on the Name the caller assigns.
                    _mod._Add("@_setup_djlx", this._setup_djlx);
                    _mod._Add("_setup_form_name", this.Name);
                    _mod._Add("@_form_id", this.Name);
                    // Both statements go in one batch, so one call returns them as Tables[0] and
                    // Tables[1] of the data set.
                    string Sql = "";
                    Sql += "select * from jxc_data_sys_窗口定义 where _djlx=@_setup_djlx and _name=@_form_id" + Environment.NewLine;
                    Sql += "select _id,_djlx,_sql_data,_cjrqsj,_key_name,_sql_data_select,_key_type from jxc_data_sys_窗口定义 where _setup_djlx=@_setup_djlx and _setup_form_name=@_form_id order by _djnm";
                    DataSet _dataSet = nxyjxctab.nxytableDataset(Sql, _mod._SqlParameter());
                    _dataTable = _dataSet.Tables[0];
                    _dgv_tab01 = _dataSet.Tables[1];
                    // Exactly one definition row is required. Zero rows or several rows show a
                    // configuration message and close the form before anything else is built.
                    if (_dataTable.Rows.Count != 1)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("系统选择窗口设置有误,请联系电脑开发人员设置!");
                        Close();
                        return;
                    }
                    else
                    {
                        // Assigned through the property rather than the field so the toolbar,
                        // which exists by now, is updated to the mode.
                        this._cyrino_Form_Type = talvefenConvert_.cyrino_form_Type_Convert(_dataTable.Rows[0]["_form_type"].ToString());
                        this._sql_data_run = _dataTable.Rows[0]["_sql_data"].ToString().Trim();
                        this._key_name = _dataTable.Rows[0]["_key_name"].ToString().Trim();
                        this._key_Type = talvefenConvert_.cyrino_key_create_type_Convert(_dataTable.Rows[0]["_key_type"].ToString().Trim());
                        this._sql_data_select = _dataTable.Rows[0]["_sql_data_select"].ToString().Trim();
                        // Every mode needs the run SQL and the key name, so either one being empty
                        // shows a message and closes the form.
                        if (this._sql_data_run.Length == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没有设置运行修改Sql语句,请联系电脑开发人员设置!");
                            Close();
                            return;
                        }
                        if (this._key_name.Length == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没有设置修改修改关键数据,请联系电脑开发人员设置!");
                            Close();
                            return;
                        }
                        // Insert starts from an empty record, so only the other modes need the
                        // select SQL and a record lookup.
                        if (this._cyrino_form__Type != cyrino_form_Type.Insert)
                        {
                            if (this._sql_data_select.Length == 0)
                            {
                                __talvefenPublice.talvefenMessageBoxShow("没有设置查询修改详细语句,请联系电脑开发人员设置!");
                                Close();
                                return;
                            }
                            // With no key value the lookup is skipped and _load_data_ok stays
                            // false. The controls are then built empty, but the form stays open.
                            if (this._key_value.Length > 0 && _key_name.Length > 0)
                            {
                                _mod.Clear();
                                // Example: key name _id and key value 1001 give the parameter
                                // @_key_code__id = 1001 for _sql_data_select.
                                _mod._Add("@_key_code_" + _key_name, this._key_value);
                                // A failing lookup query is reported with its own message and
                                // closes the form, instead of reaching the outer handler.
                                try
                                {
                                    _key_id_dataTable = nxyjxctab.nxytable(this._sql_data_select, _mod._SqlParameter());
                                }
                                catch (Exception ex)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow_Error(ex, "系统设置查询主键出错~!");
                                    Close();
                                    return;
                                }
                                // Zero rows means the record is missing or changed; more than one
                                // means the key matched several rows. Both cases close the form,
                                // because the controls can take values from a single row only.
                                if (_key_id_dataTable.Rows.Count == 0)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow("数据已经更改或不存在~!");
                                    Close();
                                    return;
                                }
                                if (_key_id_dataTable.Rows.Count > 1)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow("不能绑定多条数据进行修改~!");
                                    Close();
                                    return;
                                }
                                // From here on, talvefenKJadd may read _key_id_dataTable.Rows[0].
                                // This flag is the only guard for that access.
                                _load_data_ok = true;
                            }
                        }
                        // Cleared just before talvefenKJadd adds the grids it creates.
                        _DGV_List.Clear();
                        // Controls are built and filled before the button handlers are attached.
                        // If building throws, the outer catch shows the error and returns, and the
                        // handlers below are never attached.
                        talvefenKJadd();
                        //
                        //保存
                        //
                        this.__ToolStripButton___.Click += __ToolStripButton____Click;
                        //
                        //关闭
                        //
                        this.__ToolStripButton3___.Click += __ToolStripButton3____Click;
                        //
                        //删除
                        //
                        this.__ToolStripButton2___.Click += __ToolStripButton2____Click;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception not handled above, including one from talvefenKJadd, is shown,
                    // and the form is not closed.
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// Creates one control per jxc_data_sys_窗口控件 row for this form's Name, in _序 order. Each
        /// row supplies position, size, tab index, colours, font, anchor and bound data. A row
        /// whose _控件类型 matches none of the cases is ignored. Text, check and combo boxes take their
        /// value from _key_id_dataTable.Rows[0], but only when _load_data_ok is set and the row
        /// names a column that exists.
        /// </summary>
        private void talvefenKJadd()
        {
            if (!this.DesignMode)
            {
                DataTable _dataTable = new DataTable();
                cyrino_SqlParameter _mod = new cyrino_SqlParameter();
                _mod._Add("@_form_name", this.Name);
                // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so every layout and flag
                // column read for a row's control type must hold a value.
                _dataTable = nxyjxctab.nxytable("select * from jxc_data_sys_窗口控件 where _窗口=@_form_name" + "  order by _序" + Environment.NewLine, _mod._SqlParameter());
                for (int i = 0; i < _dataTable.Rows.Count; i++)
                {
                    switch (_dataTable.Rows[i]["_控件类型"].ToString().Trim())
                    {
                        // Buttons map _函数名称 through talvefen_dj_Menu_gl_convert and keep both
                        // parameter columns; they take no value from the record.
                        case "talvefenButton":
                            {
                                talvefenButton _cyrino_Button = new cyrino.talvefenControls.talvefenButton();
                                _cyrino_Button.Name = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                _cyrino_Button.Location = new Point(Convert.ToInt32(_dataTable.Rows[i]["_X坐标"]), Convert.ToInt32(_dataTable.Rows[i]["_Y坐标"]));
                                _cyrino_Button.Size = new Size(Convert.ToInt32(_dataTable.Rows[i]["_宽"]), Convert.ToInt32(_dataTable.Rows[i]["_高"]));
                                _cyrino_Button.Talvefen_Text = _dataTable.Rows[i]["_说明"].ToString().Trim();
                                _cyrino_Button.Text = _dataTable.Rows[i]["_显示"].ToString().Trim();
                                _cyrino_Button.TabIndex = Convert.ToInt32(_dataTable.Rows[i]["_tabindex"]);
                                _cyrino_Button.hsmc = talvefenConvert_.talvefen_dj_Menu_gl_convert(_dataTable.Rows[i]["_函数名称"].ToString().Trim());
                                _cyrino_Button.bdslr = _dataTable.Rows[i]["_绑定数据"].ToString().Trim();
                                _cyrino_Button._talvefen_cs = _dataTable.Rows[i]["_参数1"].ToString().Trim();
                                _cyrino_Button._talvefen_cs2 = _dataTable.Rows[i]["_参数2"].ToString().Trim();
                                _cyrino_Button.Visible = Convert.ToBoolean(_dataTable.Rows[i]["_显示1或0"]);
                                _cyrino_Button.bz = _dataTable.Rows[i]["_备注"].ToString().Trim();
                                _cyrino_Button.is3d = Convert.ToBoolean(_dataTable.Rows[i]["_p3d"]);
                                _cyrino_Button.Anchor = talvefenConvert_.talvefen_Anchor(_dataTable.Rows[i]["_约束"].ToString().Trim());
                                _cyrino_Button.ForeColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_前景色"].ToString().Trim());
                                _cyrino_Button.BackColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                _cyrino_Button.Font = talvefenConvert_.cyrino_FontStrint(_dataTable.Rows[i]["_字体"].ToString());
                                _cyrino_Button.zdmc = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                this.Controls.Add(_cyrino_Button);
                                break;
                            }
                        case "talvefenTextBox":
                            {
                                talvefenTextBox _talvefenTextBox = new cyrino.talvefenControls.talvefenTextBox();
                                _talvefenTextBox.Name = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                _talvefenTextBox.Location = new Point(Convert.ToInt32(_dataTable.Rows[i]["_X坐标"]), Convert.ToInt32(_dataTable.Rows[i]["_Y坐标"]));
                                _talvefenTextBox.Size = new Size(Convert.ToInt32(_dataTable.Rows[i]["_宽"]), Convert.ToInt32(_dataTable.Rows[i]["_高"]));
                                _talvefenTextBox.Talvefen_Text = _dataTable.Rows[i]["_说明"].ToString().Trim();
                                _talvefenTextBox.TabIndex = Convert.ToInt32(_dataTable.Rows[i]["_tabindex"]);
                                // Text boxes, labels, sum labels and combo boxes each map _函数名称
                                // through their own talvefenConvert_ method.
                                _talvefenTextBox.hsmc = talvefenConvert_.talvefen_run(_dataTable.Rows[i]["_函数名称"].ToString().Trim());
                                _talvefenTextBox.bdslr = _dataTable.Rows[i]["_绑定数据"].ToString().Trim();
                                _talvefenTextBox.Visible = Convert.ToBoolean(_dataTable.Rows[i]["_显示1或0"]);
                                _talvefenTextBox.bz = _dataTable.Rows[i]["_备注"].ToString().Trim();
                                _talvefenTextBox.canedit = Convert.ToBoolean(_dataTable.Rows[i]["_允许修改"]);
                                _talvefenTextBox.is3d = Convert.ToBoolean(_dataTable.Rows[i]["_p3d"]);
                                _talvefenTextBox.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(_dataTable.Rows[i]["_控件值类型"].ToString().Trim());
                                _talvefenTextBox.Anchor = talvefenConvert_.talvefen_Anchor(_dataTable.Rows[i]["_约束"].ToString().Trim());
                                _talvefenTextBox.ForeColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_前景色"].ToString().Trim());
                                _talvefenTextBox.BackColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                _talvefenTextBox.Font = talvefenConvert_.cyrino_FontStrint(_dataTable.Rows[i]["_字体"].ToString());
                                _talvefenTextBox.TextAlign = talvefenConvert_.talvefen_Align_TextBox(_dataTable.Rows[i]["_对其方式"].ToString().Trim());
                                _talvefenTextBox.zdmc = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                // A text box bound to the _id field is kept out of the tab order.
                                if (_talvefenTextBox.zdmc=="_id")
                                {
                                    _talvefenTextBox.TabStop = false;
                                }
                                // _Save_check later reads isKong and bz to decide whether an empty
                                // field blocks saving and which message to show.
                                _talvefenTextBox.isKong = Convert.ToBoolean(_dataTable.Rows[i]["_允许空"]);
                                _talvefenTextBox.isexp = Convert.ToBoolean(_dataTable.Rows[i]["_isexp"]);
                                _talvefenTextBox._Default = _dataTable.Rows[i]["_默认值"].ToString().Trim();
                                this.Controls.Add(_talvefenTextBox);
                                // Example: zdmc _qty with a loaded value of 5 sets Text to "5". A
                                // DBNull value becomes an empty string through ToString, and a
                                // name not among the result's columns leaves the text unchanged.
                                if (_talvefenTextBox.zdmc.Length > 0 && this._load_data_ok)
                                {
                                    if (_key_id_dataTable.Columns.Contains(_talvefenTextBox.zdmc))
                                    {
                                        _talvefenTextBox.Text = _key_id_dataTable.Rows[0][_talvefenTextBox.zdmc].ToString();
                                    }
                                }
                                break;
                            }
                        // Labels only display text. _Save_check skips them by type, so they never
                        // become parameters.
                        case "talvefenLabel":
                            {
                                talvefenLabel _talvefenLabel = new cyrino.talvefenControls.talvefenLabel();
                                _talvefenLabel.Name = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                _talvefenLabel.Location = new Point(Convert.ToInt32(_dataTable.Rows[i]["_X坐标"]), Convert.ToInt32(_dataTable.Rows[i]["_Y坐标"]));
                                _talvefenLabel.Size = new Size(Convert.ToInt32(_dataTable.Rows[i]["_宽"]), Convert.ToInt32(_dataTable.Rows[i]["_高"]));
                                _talvefenLabel.Talvefen_Text = _dataTable.Rows[i]["_说明"].ToString().Trim();
                                _talvefenLabel.Text = _dataTable.Rows[i]["_显示"].ToString().Trim();
                                _talvefenLabel.is3d = Convert.ToBoolean(_dataTable.Rows[i]["_p3d"]);
                                _talvefenLabel.TabIndex = Convert.ToInt32(_dataTable.Rows[i]["_tabindex"]);
                                _talvefenLabel.hsmc = talvefenConvert_.talvefen_run(_dataTable.Rows[i]["_函数名称"].ToString().Trim());
                                _talvefenLabel.bdslr = _dataTable.Rows[i]["_绑定数据"].ToString().Trim();
                                _talvefenLabel.Visible = Convert.ToBoolean(_dataTable.Rows[i]["_显示1或0"]);
                                _talvefenLabel.bz = _dataTable.Rows[i]["_备注"].ToString().Trim();
                                _talvefenLabel.Anchor = talvefenConvert_.talvefen_Anchor(_dataTable.Rows[i]["_约束"].ToString().Trim());
                                _talvefenLabel.ForeColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_前景色"].ToString().Trim());
                                _talvefenLabel.BackColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                _talvefenLabel.Font = talvefenConvert_.cyrino_FontStrint(_dataTable.Rows[i]["_字体"].ToString());
                                _talvefenLabel.TextAlign = talvefenConvert_.talvefen_Align_Label(_dataTable.Rows[i]["_对其方式"].ToString().Trim());
                                _talvefenLabel.zdmc = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                this.Controls.Add(_talvefenLabel);
                                break;
                            }
                        // Sum labels read no _说明 or _显示 column, and their hsmc comes from
                        // talvefen_run_Sum.
                        case "talvefenLabel_Sum":
                            {
                                cyrino.talvefenControls.talvefenLabel_Sum _talvefenLabel_Sum = new cyrino.talvefenControls.talvefenLabel_Sum();
                                _talvefenLabel_Sum.Name = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                _talvefenLabel_Sum.Location = new Point(Convert.ToInt32(_dataTable.Rows[i]["_X坐标"]), Convert.ToInt32(_dataTable.Rows[i]["_Y坐标"]));
                                _talvefenLabel_Sum.Size = new Size(Convert.ToInt32(_dataTable.Rows[i]["_宽"]), Convert.ToInt32(_dataTable.Rows[i]["_高"]));
                                _talvefenLabel_Sum.is3d = Convert.ToBoolean(_dataTable.Rows[i]["_p3d"]);
                                _talvefenLabel_Sum.TabIndex = Convert.ToInt32(_dataTable.Rows[i]["_tabindex"]);
                                _talvefenLabel_Sum.hsmc = talvefenConvert_.talvefen_run_Sum(_dataTable.Rows[i]["_函数名称"].ToString().Trim());
                                _talvefenLabel_Sum.bdslr = _dataTable.Rows[i]["_绑定数据"].ToString().Trim();
                                _talvefenLabel_Sum.Visible = Convert.ToBoolean(_dataTable.Rows[i]["_显示1或0"]);
                                _talvefenLabel_Sum.bz = _dataTable.Rows[i]["_备注"].ToString().Trim();
                                _talvefenLabel_Sum.Anchor = talvefenConvert_.talvefen_Anchor(_dataTable.Rows[i]["_约束"].ToString().Trim());
                                _talvefenLabel_Sum.ForeColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_前景色"].ToString().Trim());
                                _talvefenLabel_Sum.BackColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                _talvefenLabel_Sum.Font = talvefenConvert_.cyrino_FontStrint(_dataTable.Rows[i]["_字体"].ToString());
                                _talvefenLabel_Sum.TextAlign = talvefenConvert_.talvefen_Align_Label(_dataTable.Rows[i]["_对其方式"].ToString().Trim());
                                _talvefenLabel_Sum.zdmc = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                this.Controls.Add(_talvefenLabel_Sum);
                                break;
                            }
                        // Check boxes take a value from the record, but _Save_check collects only
                        // text and combo boxes, so a check box's state is not passed to
                        // _sql_data_run.
                        case "talvefenCheckBox":
                            {
                                talvefenCheckBox _talvefenCheckBox = new cyrino.talvefenControls.talvefenCheckBox();
                                _talvefenCheckBox.Name = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                _talvefenCheckBox.Location = new Point(Convert.ToInt32(_dataTable.Rows[i]["_X坐标"]), Convert.ToInt32(_dataTable.Rows[i]["_Y坐标"]));
                                _talvefenCheckBox.Width = Convert.ToInt32(_dataTable.Rows[i]["_宽"]);
                                _talvefenCheckBox.Height = Convert.ToInt32(_dataTable.Rows[i]["_高"]);
                                _talvefenCheckBox.Talvefen_Text = _dataTable.Rows[i]["_说明"].ToString().Trim();
                                _talvefenCheckBox.is3d = Convert.ToBoolean(_dataTable.Rows[i]["_p3d"]);
                                _talvefenCheckBox.Is_Xz = Convert.ToBoolean(_dataTable.Rows[i]["_p3d"]);
                                _talvefenCheckBox.TabIndex = Convert.ToInt32(_dataTable.Rows[i]["_tabindex"]);
                                _talvefenCheckBox.bdslr = _dataTable.Rows[i]["_绑定数据"].ToString().Trim();
                                // Check boxes send the _显示1或0 flag to isxs rather than to Visible;
                                // combo boxes below do the same.
                                _talvefenCheckBox.isxs = Convert.ToBoolean(_dataTable.Rows[i]["_显示1或0"]);
                                _talvefenCheckBox.bz = _dataTable.Rows[i]["_备注"].ToString().Trim();
                                _talvefenCheckBox.Anchor = talvefenConvert_.talvefen_Anchor(_dataTable.Rows[i]["_约束"].ToString().Trim());
                                _talvefenCheckBox.ForeColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_前景色"].ToString().Trim());
                                _talvefenCheckBox.BackColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                _talvefenCheckBox.Font = talvefenConvert_.cyrino_FontStrint(_dataTable.Rows[i]["_字体"].ToString());
                                _talvefenCheckBox.CheckAlign = talvefenConvert_.talvefen_Align_Label(_dataTable.Rows[i]["_对其方式"].ToString().Trim());
                                _talvefenCheckBox.zdmc = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                _talvefenCheckBox.Text = _dataTable.Rows[i]["_显示"].ToString().Trim();
                                this.Controls.Add(_talvefenCheckBox);
                                // BringToFront moves the control to index 0 of Controls, which
                                // also puts it first in _Save_check's loop over Controls.
                                _talvefenCheckBox.BringToFront();
                                if (_talvefenCheckBox.zdmc.Length > 0 && this._load_data_ok)
                                {
                                    if (_key_id_dataTable.Columns.Contains(_talvefenCheckBox.zdmc))
                                    {
                                        _talvefenCheckBox.Checked = talvefenConvert_.talvefen_bool(_key_id_dataTable.Rows[0][_talvefenCheckBox.zdmc]);
                                    }
                                }
                                break;
                            }
                        case "talvefenComboBox":
                            {
                                talvefenComboBox _talvefenComboBox = new cyrino.talvefenControls.talvefenComboBox();
                                // DropDownStyle comes from _控件值类型, the same column that text boxes
                                // use for their mask type.
                                _talvefenComboBox.DropDownStyle = talvefenConvert_.talvefen_ComBoxStyle(_dataTable.Rows[i]["_控件值类型"].ToString().Trim());
                                _talvefenComboBox.Name = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                _talvefenComboBox.Location = new Point(Convert.ToInt32(_dataTable.Rows[i]["_X坐标"]), Convert.ToInt32(_dataTable.Rows[i]["_Y坐标"]));
                                _talvefenComboBox.Width = Convert.ToInt32(_dataTable.Rows[i]["_宽"]);
                                _talvefenComboBox.Height = Convert.ToInt32(_dataTable.Rows[i]["_高"]);
                                _talvefenComboBox.Talvefen_Text = _dataTable.Rows[i]["_说明"].ToString().Trim();
                                _talvefenComboBox.is3d = Convert.ToBoolean(_dataTable.Rows[i]["_p3d"]);
                                _talvefenComboBox.TabIndex = Convert.ToInt32(_dataTable.Rows[i]["_tabindex"]);
                                _talvefenComboBox.hsmc = talvefenConvert_.talvefen_run_combox(_dataTable.Rows[i]["_函数名称"].ToString().Trim());
                                _talvefenComboBox.bdslr = _dataTable.Rows[i]["_绑定数据"].ToString().Trim();
                                _talvefenComboBox.isxs = Convert.ToBoolean(_dataTable.Rows[i]["_显示1或0"]);
                                _talvefenComboBox.bz = _dataTable.Rows[i]["_备注"].ToString().Trim();
                                _talvefenComboBox.Anchor = talvefenConvert_.talvefen_Anchor(_dataTable.Rows[i]["_约束"].ToString().Trim());
                                _talvefenComboBox.ForeColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_前景色"].ToString().Trim());
                                _talvefenComboBox.BackColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                _talvefenComboBox.Font = talvefenConvert_.cyrino_FontStrint(_dataTable.Rows[i]["_字体"].ToString());
                                _talvefenComboBox.zdmc = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                _talvefenComboBox.isKong = Convert.ToBoolean(_dataTable.Rows[i]["_允许空"]);
                                this.Controls.Add(_talvefenComboBox);
                                _talvefenComboBox.BringToFront();
                                // Items are loaded before the stored value is applied, because
                                // that value is accepted only if Items already contains it.
                                _talvefenComboBox._talvefenDatabaind();
                                if (_talvefenComboBox.zdmc.Length > 0 && this._load_data_ok)
                                {
                                    if (_key_id_dataTable.Columns.Contains(_talvefenComboBox.zdmc))
                                    {
                                        // A stored value that is not among the items clears the
                                        // text instead of being shown.
                                        if(_talvefenComboBox.Items.Contains(_key_id_dataTable.Rows[0][_talvefenComboBox.zdmc].ToString()))
                                        {
                                            _talvefenComboBox.Text = _key_id_dataTable.Rows[0][_talvefenComboBox.zdmc].ToString();
                                        }
                                        else
                                        {
                                            _talvefenComboBox.Text = "";
                                        }
                                    }
                                }
                                break;
                            }
                        // Grid rows carry the data-source SQL in _绑定数据, the child form name in
                        // _参数1, the key column in _字段名称 and the _DataSource_yczd text in _参数2.
                        case "talvefenDataGridView_01":
                            {
                                cyrino_DataGridView_01 cyrino_DataGridView = new cyrino_DataGridView_01();
                                cyrino_DataGridView.Name = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                cyrino_DataGridView._id = _dataTable.Rows[i]["_名称"].ToString().Trim();
                                cyrino_DataGridView.Location = new Point(Convert.ToInt32(_dataTable.Rows[i]["_X坐标"]), Convert.ToInt32(_dataTable.Rows[i]["_Y坐标"]));
                                cyrino_DataGridView.Size = new Size(Convert.ToInt32(_dataTable.Rows[i]["_宽"]), Convert.ToInt32(_dataTable.Rows[i]["_高"]));
                                cyrino_DataGridView.TabIndex = Convert.ToInt32(_dataTable.Rows[i]["_tabindex"]);
                                DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
                                cellStyle1.ForeColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_前景色"].ToString().Trim());
                                cellStyle1.BackColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                cyrino_DataGridView._nxyDataGridView_Enter.RowsDefaultCellStyle = cellStyle1;
                                cyrino_DataGridView._nxyDataGridView_Enter.BackgroundColor = talvefenConvert_.talvefenColor(_dataTable.Rows[i]["_背景色"].ToString().Trim());
                                cyrino_DataGridView.Anchor = talvefenConvert_.talvefen_Anchor(_dataTable.Rows[i]["_约束"].ToString().Trim());
                                cyrino_DataGridView._DataSource = _dataTable.Rows[i]["_绑定数据"].ToString().Trim();
                                cyrino_DataGridView._Double_Click = _dataTable.Rows[i]["_参数1"].ToString().Trim();
                                cyrino_DataGridView._Key_Name = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                cyrino_DataGridView._nxyDataGridView_Enter._Key_Name = _dataTable.Rows[i]["_字段名称"].ToString().Trim();
                                cyrino_DataGridView._DataSource_yczd = _dataTable.Rows[i]["_参数2"].ToString().Trim();
                                // Added to Controls before binding, and sent to the back at the
                                // end so the other configured controls stay above it.
                                this.Controls.Add(cyrino_DataGridView);   
                                // Binding runs as each grid is created, so a grid's data comes
                                // from its own SQL and does not depend on the loaded record.
                                _dataGridView_DataBind(cyrino_DataGridView, this._setup_djlx);
                                // A context menu is built on the inner grid only when the grid has
                                // a data source.
                                if (cyrino_DataGridView._DataSource.Trim().Length > 0)
                                {
                                    cyrino.telrozo.cyrino_contextMenuStrip _cyrino_contextMenuStrip = new cyrino.telrozo.cyrino_contextMenuStrip(cyrino_DataGridView._nxyDataGridView_Enter);
                                }
                                // Double click opens a child form only when _参数1 names one. That
                                // name is copied to _Data_Cs1, which the handler uses as the
                                // child's form id.
                                if (_dataTable.Rows[i]["_参数1"].ToString().Trim().Length > 0)
                                {
                                    cyrino_DataGridView._nxyDataGridView_Enter._Data_Cs1 = _dataTable.Rows[i]["_参数1"].ToString().Trim();
                                    cyrino_DataGridView._nxyDataGridView_Enter.CellDoubleClick += this._talvefenDataGridView_Enter_CellDoubleClick;
                                }
                                this._DGV_List.Add(cyrino_DataGridView);
                                cyrino_DataGridView.SendToBack();
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Rechecks the run SQL and the key name, checks and collects field parameters with
        /// _Save_check, then adds the key according to the mode and runs _sql_data_run. Only the
        /// result "ok" shows success and closes the form; any other text is shown as the message
        /// and the form stays open.
        /// </summary>
        private void __ToolStripButton____Click(object sender, EventArgs e)
        {
            if (this._sql_data_run.Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("没有设置运行修改Sql语句,请联系电脑开发人员设置!");
                return;
            }
            else if (this._key_name.Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("没有设置修改修改关键数据,请联系电脑开发人员设置!");
                return;
            }
            else
            {
                cyrino_SqlParameter _mod = new cyrino_SqlParameter();
                // _Save_check returns false after marking and focusing the first empty required
                // field, and then nothing is run.
                if (this._Save_check(ref _mod))
                {
                    if (_cyrino_form__Type == cyrino_form_Type.Insert)
                    {
                        // Example: with this key type and key name _id, @_key_code__id receives a
                        // new Guid in its standard hyphenated string form.
                        if (_key_Type == cyrino_Key_Create_Type.系统生成uniqueidentifier)
                        {
                            _mod._Add("@_key_code_" + _key_name, System.Guid.NewGuid().ToString());
                        }
                        else
                        {
                            // Other key types ask Get_Djbh_New for the next number of this
                            // document type. A blank or whitespace result stops the insert with a
                            // message.
                            string _bh_new= nxyjxctab.Get_Djbh_New(_setup_djlx);
                            if (_bh_new.Trim().Length==0)
                            {
                                __talvefenPublice.talvefenMessageBoxShow("系统编码从Sql语句中提取失败~!");
                                return;
                            }
                            else
                            {
                                _mod._Add("@_key_code_" + _key_name,_bh_new);
                            }                        
                        }

                        // The user code is added only when the SQL text mentions @_操作人名称, so a
                        // command without it receives no extra parameter.
                        if (_sql_data_run.Contains("@_操作人名称"))
                            _mod._Add("@_操作人名称", talvefen_System_Publice.user_Bh);

                        string _Err = nxyjxctab.nxyinstr(_sql_data_run, _mod._SqlParameter());
                        if (_Err == "ok")
                        {
                            __talvefenPublice.talvefenMessageBoxShow("单据增加成功!");
                            this.Close();
                        }
                        else
                        {
                            __talvefenPublice.talvefenMessageBoxShow(_Err);
                        }

                    }
                    else if (_cyrino_form__Type == cyrino_form_Type.Edit)
                    {
                        // Edit passes the key the record was loaded with, since _Save_check leaves
                        // out the key field's own control.
                        _mod._Add("@_key_code_" + _key_name, _key_value);
                        if (_sql_data_run.Contains("@_操作人名称"))
                            _mod._Add("@_操作人名称", talvefen_System_Publice.user_Bh);
                        string _Err = nxyjxctab.nxyinstr(_sql_data_run, _mod._SqlParameter());
                        if (_Err == "ok")
                        {
                            __talvefenPublice.talvefenMessageBoxShow("单据修改成功!");
                            this.Close();
                        }
                        else
                        {
                            __talvefenPublice.talvefenMessageBoxShow(_Err);
                        }
                    }
                    else if (_cyrino_form__Type == cyrino_form_Type.Delete)
                    {
                        // This branch adds no key parameter; only the field values from
                        // _Save_check and the optional user code reach the SQL.
                        if (_sql_data_run.Contains("@_操作人名称"))
                            _mod._Add("@_操作人名称", talvefen_System_Publice.user_Bh);
                        string _Err = nxyjxctab.nxyinstr(_sql_data_run, _mod._SqlParameter());
                        if (_Err == "ok")
                        {
                            __talvefenPublice.talvefenMessageBoxShow("单据删除成功!");
                            this.Close();
                        }
                        else
                        {
                            __talvefenPublice.talvefenMessageBoxShow(_Err);
                        }
                    }
                }

            }
        }

        private bool _Save_check(ref cyrino_SqlParameter _sqlPPPP)
        {
            // Cleared first so that a repeated save attempt does not add the same parameters a
            // second time.
            _sqlPPPP.Clear();
            foreach (Control _c in this.Controls)
            {
                if (_c.GetType() == typeof(talvefenTextBox))
                {
                    talvefenTextBox _talvefenTextBox = (talvefenTextBox)_c;
                    if (!_talvefenTextBox.isKong && _talvefenTextBox.Text.Trim().Length == 0)
                    {
                        if (_talvefenTextBox.bz.Length == 0)
                        {
                            _ErrorProvider.SetError(_talvefenTextBox, "数据不能为空~！");
                            __talvefenPublice.talvefenMessageBoxShow("数据不能为空~！");
                        }
                        else
                        {
                            _ErrorProvider.SetError(_c, _talvefenTextBox.bz);
                            __talvefenPublice.talvefenMessageBoxShow(_talvefenTextBox.bz);
                        }
                        _talvefenTextBox.Focus();
                        return false;
                    }
                    if (_talvefenTextBox.zdmc.Length > 0 && _talvefenTextBox.zdmc != _key_name)
                    {
                        _sqlPPPP._Add("@_key_code_" + _talvefenTextBox.zdmc, _talvefenTextBox.Text);
                    }
                    _ErrorProvider.SetError(_talvefenTextBox, "");
                    // Each binding of the text box is written back to its data source. Combo boxes
                    // get no such step.
                    if (_talvefenTextBox.DataBindings.Count>0)
                    {
                        for (int i = 0; i < _talvefenTextBox.DataBindings.Count;i++)
                        {
                            _talvefenTextBox.DataBindings[i].WriteValue();
                        }
                    }
                }  
                if (_c.GetType() == typeof(talvefenComboBox))
                {
                    talvefenComboBox _talvefenComboBox = (talvefenComboBox)_c;
                    if (!_talvefenComboBox.isKong && _talvefenComboBox.Text.Trim().Length == 0)
                    {
                        if (_talvefenComboBox.bz.Length == 0)
                        {
                            _ErrorProvider.SetError(_talvefenComboBox, "数据不能为空~！");
                            __talvefenPublice.talvefenMessageBoxShow("数据不能为空~！");
                        }
                        else
                        {
                            _ErrorProvider.SetError(_c, _talvefenComboBox.bz);
                            __talvefenPublice.talvefenMessageBoxShow(_talvefenComboBox.bz);
                        }
                        _talvefenComboBox.Focus();
                        return false;
                    }
                    if (_talvefenComboBox.zdmc.Length > 0 && _talvefenComboBox.zdmc != _key_name)
                    {
                        _sqlPPPP._Add("@_key_code_" + _talvefenComboBox.zdmc, _talvefenComboBox.Text);
                    }
                    _ErrorProvider.SetError(_talvefenComboBox, "");
                }
            }
            return true;
        }

        /// <summary>
        /// After a Yes answer, runs _sql_data_run with only the key parameter and, if the SQL
        /// mentions it, the user code; field values are not collected. On "ok" it sets DialogResult
        /// to OK, which closes a form shown with ShowDialog.
        /// </summary>
        private void __ToolStripButton2____Click(object sender, EventArgs e)
        {
            if (__talvefenPublice.cyrinoMessageBoxShow("确实要删除吗?", "系统提示~!") == DialogResult.Yes)
            {
                cyrino_SqlParameter _mod = new cyrino_SqlParameter("@_key_code_" + _key_name, _key_value);
                if (_sql_data_run.Contains("@_操作人名称"))
                    _mod._Add("@_操作人名称", talvefen_System_Publice.user_Bh);
                string _Err = nxyjxctab.nxyinstr(_sql_data_run, _mod._SqlParameter());
                if (_Err == "ok")
                {
                    __talvefenPublice.talvefenMessageBoxShow("数据删除成功！");
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Closes without checking or writing anything.
        /// </summary>
        private void __ToolStripButton3____Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the clicked row's record in a child instance of this form. Header clicks (RowIndex
        /// -1) are ignored, and the grid must have a key column name that is among its columns. The
        /// child definition is looked up by the grid's _Data_Cs1 and this form's _setup_djlx, and
        /// exactly one matching row is required.
        /// </summary>
        private void _talvefenDataGridView_Enter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex<0)
                {
                    return;
                }
                talvefenDataGridView_Enter _Dgv = sender as talvefenDataGridView_Enter;
                if(_Dgv._Key_Name.Length==0)
                {
                    __talvefenPublice.talvefenMessageBoxShow("没有设置键值~!");
                    return;
                }
                if(!_Dgv.Columns.Contains(_Dgv._Key_Name))
                {
                    __talvefenPublice.talvefenMessageBoxShow("单据没有包括键值所绑定列~!");
                    return;
                }
                cyrino_SqlParameter _mod = new cyrino_SqlParameter();
                _mod._Add("@_form_id", _Dgv._Data_Cs1);
                _mod._Add("@_setup_djlx", this._setup_djlx);
                DataTable _dataTable = nxyjxctab.nxytable("select * from jxc_data_sys_窗口定义 where _djlx=@_setup_djlx and _name=@_form_id", _mod._SqlParameter());
                if(_dataTable.Rows.Count!=1)
                {
                    __talvefenPublice.talvefenMessageBoxShow("子窗体没有定义或定义有误~!");
                    return;
                }
                else
                {
                    // The child takes its document type from the definition row. Its Name and
                    // _Key_Value are set before ShowDialog because its Load reads both when it is
                    // shown.
                    cyrino_Form_data talvefen_Form_PC = new cyrino_Form_data(_dataTable.Rows[0]["_djlx"].ToString().Trim());
                    talvefen_Form_PC.StartPosition = FormStartPosition.CenterParent;
                    // Example: key column _id holding 1001 in the clicked row gives the child
                    // _Key_Value "1001". The child's Load then passes it as @_key_code_ followed
                    // by its own key name.
                    talvefen_Form_PC._Key_Value = _Dgv[_Dgv._Key_Name, e.RowIndex].Value.ToString();
                    talvefen_Form_PC.Name = _dataTable.Rows[0]["_name"].ToString().Trim();
                    // Modal, so this handler returns only after the child form has closed.
                    talvefen_Form_PC.ShowDialog();
                }

            }
            catch(Exception ex)
            {
                // Any exception raised in this handler is shown, and this form stays open.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// Fills a grid from its _DataSource SQL through a binding source, along with the list made
        /// from _DataSource_yczd. A grid with _is_show_zh_zd set or an empty data source stays
        /// unbound. A failure is reported inside the grid through _show_Erro rather than in a
        /// message box.
        /// </summary>
        private void _dataGridView_DataBind(cyrino_DataGridView_01 _Dgv, string _djlx)
        {
            // Called with no message before any binding attempt; on failure it is called again
            // with the error text.
            _Dgv._show_Erro();
            try
            {
                if (!_Dgv._is_show_zh_zd)
                {
                    if (_Dgv._DataSource.Trim().Length > 0)
                    {
                        cyrino_SqlParameter _mod = new cyrino_SqlParameter();
                        // As with save, the user code is added only when the grid's SQL mentions
                        // @_操作人名称.
                        if (_Dgv._DataSource.Contains("@_操作人名称"))
                            _mod._Add("@_操作人名称", talvefen_System_Publice.user_Bh);
                        nxyzzz.dataGridVidw_talvefen_Enter(nxyjxctab.nxytable_BindingSource(_Dgv._DataSource, _mod._SqlParameter()), _Dgv._nxyDataGridView_Enter,nxyzzz._String_List(_Dgv._DataSource_yczd));
                    }
                }
            }
            catch(Exception ex)
            {
               _Dgv._show_Erro("数据绑定失败，错误信息描述为" + ex.Message);
            }
        }
    }
}
