/*
 * Loads one row of bcce_d_spk by id into bound controls, takes a row-level edit lock in
 * bcce_d_spk_lock, and lets the user save, close, or run the toolStripButton4 action, which either
 * deletes the row or copies it into the recycle bin. Load must see a non-empty _spid, so the id is
 * passed to the constructor or set through _SP_ID before the form is shown. _is_lock records
 * whether this form inserted the lock row, and save, toolStripButton4 and FormClosing use it so
 * the lock row is deleted on each way out. _id_user_edit marks a row already locked by someone
 * else, and then save and toolStripButton4 do nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 商品库
    /// </summary>
    public partial class cyrino_spkfk_edit : Form
    {
        /// <summary>
        /// Row id being edited; an empty value makes Load disable the toolbar and panel and return.
        /// </summary>
        private string _spid = "";
        /// <summary>
        /// True only while this form owns the lock row it inserted in Load; save and
        /// toolStripButton4 clear it after deleting the lock, so FormClosing does not delete it
        /// twice.
        /// </summary>
        private bool _is_lock;
        /// <summary>
        /// When set, toolStripButton4 deletes the bcce_d_spk row instead of copying it to the
        /// recycle bin; Load also relabels the button and the title.
        /// </summary>
        private bool _is_del_sp;
        private nxybcce.nxybcce_UpDb nxyjxctab;
        /// <summary>
        /// Created in Load from a single-row query; every control binding and the save path go
        /// through it.
        /// </summary>
        private BindingSource nxybindsour;
        /// <summary>
        /// Set when Load finds an existing lock; save and toolStripButton4 then return at once.
        /// </summary>
        private bool _id_user_edit;
        /// <summary>
        /// Kept so toolStripButton6 reuses one open calculator window instead of opening a new one
        /// per click.
        /// </summary>
        private telrozo.nxy计算器 nx__jjxxqq;

        /// <summary>
        /// Leaves _spid empty, so _SP_ID must be assigned before Load runs or the form opens
        /// disabled.
        /// </summary>
        public cyrino_spkfk_edit()
        {
            InitializeComponent();
            nxyjxctab = new nxybcce.nxybcce_UpDb();
        }
        public cyrino_spkfk_edit(string spid)
        {
            InitializeComponent();
            nxyjxctab = new nxybcce.nxybcce_UpDb();
            _spid = spid;
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public string _SP_ID { get { return _spid; } set { _spid = value; } }
        /// <summary>
        /// Write-only; set it before Load so the button text and title change, although the click
        /// handler reads the flag at click time.
        /// </summary>
        public bool _is_Del_sp_ { set { _is_del_sp = value; } }

        private void cyrino_spkfk_edit_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Properties.Resources.config, 25, 25);
                // A blank or whitespace-only id disables editing and skips every query, so no lock
                // is taken.
                if (_spid.Trim().Length == 0)
                {
                    toolStrip1.Enabled = false;
                    panel1.Enabled = false;
                    return;
                }
                cyrino_SqlParameter sq = new cyrino_SqlParameter("id", _spid);

                nxybindsour = nxyjxctab.nxytable_UP_BindingSource(" select * from [bcce_d_spk]  where   id=@id", sq._SqlParameter());
                // Any count other than one stops editing, for example 0 for a missing id or 2 for
                // duplicates, and the count is shown in the message.
                if (nxybindsour.Count != 1)
                {
                    __talvefenPublice.talvefenMessageBoxShow("编辑条件错误，已自动关闭编辑，请重新进行编辑。", "条件ID:" + nxybindsour.Count.ToString());
                    toolStrip1.Enabled = false;
                    panel1.Enabled = false;
                    return;
                }

                // Both lookup combos show xhmc and store id, so the bound columns receive ids, not
                // display text.
                DataTable dt1 = nxyjxctab.nxytable("bcce_b_xh");
                talvefenTextBox42.DataSource = dt1;
                talvefenTextBox42.DisplayMember = "xhmc";
                talvefenTextBox42.ValueMember = "id";

                DataTable dt2 = nxyjxctab.nxytable("bcce_b_dw");
                talvefenComboBox1.DataSource = dt2;
                talvefenComboBox1.DisplayMember = "xhmc";
                talvefenComboBox1.ValueMember = "id";

                /*用于表格筛选的设置开始*/
                DataTable dt3 = nxyjxctab.nxytable("v_kh_sp");
                System.Windows.Forms.DataGridViewTextBoxColumn ColumnA = new DataGridViewTextBoxColumn();
                ColumnA.Name = "bm";
                ColumnA.DataPropertyName = "bm";
                ColumnA.HeaderText = "商品编码";

                System.Windows.Forms.DataGridViewTextBoxColumn ColumnB = new DataGridViewTextBoxColumn();
                ColumnB.DataPropertyName = "mc";
                ColumnB.Name = "mc";
                ColumnB.HeaderText = "名称";

                System.Windows.Forms.DataGridViewTextBoxColumn ColumnC = new DataGridViewTextBoxColumn();
                ColumnC.DataPropertyName = "py";
                ColumnC.Name = "py";
                ColumnC.HeaderText = "拼音首字母";
                ColumnC.Width = 200;

                System.Windows.Forms.DataGridViewTextBoxColumn ColumnD = new DataGridViewTextBoxColumn();
                ColumnD.DataPropertyName = "tm";
                ColumnD.Name = "tm";
                ColumnD.HeaderText = "ID";
                ColumnD.Width = 150;

                talvefenComBox_DataGridView_Win1.DataGridView.Columns.Add(ColumnA);
                talvefenComBox_DataGridView_Win1.DataGridView.Columns.Add(ColumnB);
                talvefenComBox_DataGridView_Win1.DataGridView.Columns.Add(ColumnC);
                talvefenComBox_DataGridView_Win1.DataGridView.Columns.Add(ColumnD);
                // Popup grid size is fixed here because PopupGridAutoSize is false.
                talvefenComBox_DataGridView_Win1.DropDownHeight = 270;
                talvefenComBox_DataGridView_Win1.DropDownWidth = 420;
                talvefenComBox_DataGridView_Win1.DataSource = dt3;
                talvefenComBox_DataGridView_Win1.RowFilterVisible = true;
                // tm is set as the control's key-word field.
                talvefenComBox_DataGridView_Win1.sKeyWords = "tm";
                talvefenComBox_DataGridView_Win1.NullValue = "";
                talvefenComBox_DataGridView_Win1.PopupGridAutoSize = false;
                talvefenComBox_DataGridView_Win1.RowFilterVisible = true;
                // After a popup row is picked, 编号_AfterSelector copies that row's bm into the
                // control.
                talvefenComBox_DataGridView_Win1.AfterSelector += new EventHandler(编号_AfterSelector);

                /*用于表格筛选的设置结束*/



                this.talvefenTextBox1.DataBindings.Add("Text", nxybindsour, "id");
                this.talvefenTextBox2.DataBindings.Add("Text", nxybindsour, "bm");
                this.talvefenTextBox3.DataBindings.Add("Text", nxybindsour, "mc");
                this.talvefenTextBox4.DataBindings.Add("Text", nxybindsour, "mc2");
                this.talvefenTextBox5.DataBindings.Add("Text", nxybindsour, "tm");
                this.talvefenTextBox6.DataBindings.Add("Text", nxybindsour, "lbbm");
                this.talvefenTextBox7.DataBindings.Add("Text", nxybindsour, "gg");
                this.talvefenTextBox8.DataBindings.Add("Text", nxybindsour, "xh");
                this.talvefenTextBox9.DataBindings.Add("Text", nxybindsour, "cd");
                this.talvefenTextBox10.DataBindings.Add("Text", nxybindsour, "pica");
                this.talvefenTextBox11.DataBindings.Add("Text", nxybindsour, "pich");
                this.talvefenTextBox12.DataBindings.Add("Text", nxybindsour, "pice");
                this.talvefenTextBox13.DataBindings.Add("Text", nxybindsour, "dw");
                this.talvefenTextBox14.DataBindings.Add("Text", nxybindsour, "cbj");
                this.talvefenTextBox15.DataBindings.Add("Text", nxybindsour, "xbj");
                this.talvefenTextBox16.DataBindings.Add("Text", nxybindsour, "fbj");
                this.talvefenTextBox17.DataBindings.Add("Text", nxybindsour, "dbj");
                this.talvefenTextBox18.DataBindings.Add("Text", nxybindsour, "dbj2");
                this.talvefenTextBox19.DataBindings.Add("Text", nxybindsour, "zjlrh");
                this.talvefenTextBox20.DataBindings.Add("Text", nxybindsour, "zjlrz");
                this.talvefenTextBox40.DataBindings.Add("Text", nxybindsour, "sl");
                this.talvefenTextBox39.DataBindings.Add("Text", nxybindsour, "sl2");
                this.talvefenTextBox38.DataBindings.Add("Text", nxybindsour, "txclzq");
                this.talvefenTextBox37.DataBindings.Add("Text", nxybindsour, "tzzq");
                this.talvefenTextBox36.DataBindings.Add("Text", nxybindsour, "bz");
                this.talvefenTextBox35.DataBindings.Add("Text", nxybindsour, "ph");
                this.talvefenTextBox34.DataBindings.Add("Text", nxybindsour, "sqts");
                this.talvefenTextBox33.DataBindings.Add("Text", nxybindsour, "tjts");
                this.talvefenTextBox32.DataBindings.Add("Text", nxybindsour, "zzts");
                this.talvefenTextBox31.DataBindings.Add("Text", nxybindsour, "rkts");
                this.talvefenTextBox30.DataBindings.Add("Text", nxybindsour, "curcbj");
                this.talvefenTextBox29.DataBindings.Add("Text", nxybindsour, "curxsj");
                this.talvefenTextBox28.DataBindings.Add("Text", nxybindsour, "curpfj");
                this.talvefenTextBox27.DataBindings.Add("Text", nxybindsour, "mj_sj");
                this.talvefenTextBox26.DataBindings.Add("Text", nxybindsour, "cost");
                this.talvefenTextBox25.DataBindings.Add("Text", nxybindsour, "profit");
                this.talvefenTextBox24.DataBindings.Add("Text", nxybindsour, "profitper");
                this.talvefenTextBox23.DataBindings.Add("Text", nxybindsour, "buytax");
                this.talvefenTextBox22.DataBindings.Add("Text", nxybindsour, "retailtax");
                this.talvefenTextBox21.DataBindings.Add("Text", nxybindsour, "pfj_tax");
                this.talvefenTextBox41.DataBindings.Add("Text", nxybindsour, "minprice");
                // gysbm receives the id of the chosen bcce_b_xh row.
                this.talvefenTextBox42.DataBindings.Add("SelectedValue", nxybindsour, "gysbm");
                this.checkBox1.DataBindings.Add("Checked", nxybindsour, "is_mt");
                this.checkBox2.DataBindings.Add("Checked", nxybindsour, "is_jg");
                this.checkBox3.DataBindings.Add("Checked", nxybindsour, "is_pd");
                // bm is bound both here and to talvefenTextBox2, so both controls edit the same
                // column.
                this.talvefenComBox_DataGridView_Win1.DataBindings.Add("talvefen_Text", nxybindsour, "bm");
                // dw is also bound to talvefenTextBox13; both controls write the same column.
                this.talvefenComboBox1.DataBindings.Add("SelectedValue", nxybindsour, "dw");
                this.talvefenTextBox43.DataBindings.Add("Text", nxybindsour, "flgycs");
                this.talvefenTextBox44.DataBindings.Add("Text", nxybindsour, "sy");
                this.talvefenTextBox45.DataBindings.Add("Text", nxybindsour, "Bill_BmId");
                this.talvefenTextBox46.DataBindings.Add("Text", nxybindsour, "remcode");
                this.talvefenTextBox47.DataBindings.Add("Text", nxybindsour, "sl3");
                this.talvefenTextBox48.DataBindings.Add("Text", nxybindsour, "sl4");
                this.talvefenTextBox49.DataBindings.Add("Text", nxybindsour, "spxh");
                this.talvefenTextBox50.DataBindings.Add("Text", nxybindsour, "yflh");

                // Any row in this view for the id means a lock exists, whatever user or computer
                // holds it, so editing is blocked.
                DataTable dtsjkh_lock = nxyjxctab.nxytable("select * from v_jxcspkj_spk_andUsername where  id=@id", sq._SqlParameter());
                if (dtsjkh_lock.Rows.Count > 0)
                {
                    // Shows who holds the lock and on which computer; the label is hidden by
                    // default in the designer.
                    label49.Text = "数据正在编辑，操作员:" + dtsjkh_lock.Rows[0]["username"].ToString() + "，计算机:" + dtsjkh_lock.Rows[0]["lock_pc"].ToString() + "。";

                    this.label49.Visible = true;
                    toolStrip1.Enabled = false;
                    panel1.Enabled = false;
                    _id_user_edit = true;
                }
                else
                {
                    // lock_user is added to the same parameter set, so the insert sees both @id
                    // and @lock_user.
                    sq._Add("lock_user", talvefen_System_Publice.user_Bh);
                    // Time, host name and client address are filled in by the database server, not
                    // by this client.
                    nxyjxctab.nxyinstr("insert into bcce_d_spk_lock(id,lock_user,lock_dateTime,lock_state,lock_pc,lock_ip) values (@id,@lock_user,getdate(),1,HOST_NAME(),CAST(CONNECTIONPROPERTY('CLIENT_NET_ADDRESS') as NVARCHAR(100)))", sq._SqlParameter());
                    _is_lock = true;
                }
                // Only text changes here; the delete-or-recycle choice is made in
                // toolStripButton4_Click.
                if (_is_del_sp)
                {
                    this.toolStripButton4.Text = "删除数据";
                    this.toolStripButton4.ToolTipText = "按此删除数据";
                    this.Text = "入库暂存-删除数据可用，商品编辑功能不可用";
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // A closed calculator is disposed, so a new one is created and owned by this form;
            // otherwise the existing window is shown again.
            if (nx__jjxxqq == null || nx__jjxxqq.IsDisposed)
            {
                nx__jjxxqq = new telrozo.nxy计算器();
                nx__jjxxqq.StartPosition = FormStartPosition.CenterScreen;
                nx__jjxxqq.Show(this);
            }
            else
            {
                nx__jjxxqq.Show();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (_id_user_edit)
                {
                    return;
                }

                // Writes the current user's number into the read-only Bill_BmId box so the binding
                // loop below pushes it into the row.
                this.talvefenTextBox45.Text = talvefen_System_Publice.user_Bh;
                // Mono's EndEdit does not take the boxes' values as .NET's does: each binding writes its value first.
                foreach (Binding _b in nxybindsour.CurrencyManager.Bindings) _b.WriteValue();
                //先保存存值改数据源
                nxybindsour.EndEdit();
                // Only the exact string "ok" counts as success; any other text is shown to the
                // user as an error.
                string ResultInfo = nxyjxctab.nxyDbUpdate_BindingSource();
                if (ResultInfo == "ok")
                {
                    cyrino_SqlParameter sq = new cyrino_SqlParameter("id", _spid);
                    // The lock is released only after a successful update; on failure it stays and
                    // the form remains open for another try.
                    nxyjxctab.nxyinstr("delete from bcce_d_spk_lock where id=@id", sq._SqlParameter());
                    _is_lock = false;
                    __talvefenPublice.talvefenMessageBoxShow("保存成功。");
                    // OK tells the caller the row was saved, unlike Yes, which toolStripButton4
                    // returns.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow(ResultInfo);
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void 编号_AfterSelector(object sender, EventArgs e)
        {
            // Text and value member both take the bm column of the selected popup row.
            talvefenComBox_DataGridView_Win1.Text = talvefenComBox_DataGridView_Win1.GetDataProperty("bm");
            talvefenComBox_DataGridView_Win1.sValueMember = talvefenComBox_DataGridView_Win1.GetDataProperty("bm");
        }

        private void cyrino_spkfk_edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close calls in save and toolStripButton4, which
            // clear _is_lock first.
            if (_is_lock)
            {
                cyrino_SqlParameter sq = new cyrino_SqlParameter("id", _spid);
                nxyjxctab.nxyinstr("delete from bcce_d_spk_lock where id=@id", sq._SqlParameter());
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (_id_user_edit)
                {
                    return;
                }
                //是否确认删除数据
                if (__talvefenPublice.cyrinoMessageBoxShow(_is_del_sp ? "你正在进行商品删除操作，一致删除的数据，当新建单据的以前门引用将找不到商品信息。你确认删除当前商品库的商品资料吗？" : "你正在取消修改数据，当前的首块保存的编辑修改将全部取消。你确认取消数据的编辑操作吗？", "您确认操作吗") == System.Windows.Forms.DialogResult.Yes)
                {
                    // The lock is deleted before the data statement; if a later statement throws,
                    // _is_lock stays true and FormClosing deletes the lock again.
                    cyrino_SqlParameter sq = new cyrino_SqlParameter("id", _spid);
                    nxyjxctab.nxyinstr("delete from bcce_d_spk_lock where id=@id", sq._SqlParameter());
                    // lock_user is added after the lock delete because only the statement below
                    // uses it, as del_user.
                    sq._Add("lock_user", talvefen_System_Publice.user_Bh);
                    if (_is_del_sp)
                    {
                        nxyjxctab.nxyinstr("delete from bcce_d_spk where   id=@id", sq._SqlParameter());
                    }
                    else
                    {
                        // The column list is matched by position to select * from v_jxcspkj_spk
                        // followed by del_dateTime and del_user, so a column change in that view
                        // changes this mapping.
                        nxyjxctab.nxyinstr("insert into v_jxcspkj_spk_recyclebin(id,bm,mc,mc2,tm,lbbm,gg,xh,cd,pica,pich,pice,dw,cbj,xbj,fbj,dbj,dbj2,zjlrh,zjlrz,sl,sl2,txclzq,tzzq,bz,ph,sqts,tjts,zzts,rkts,curcbj,curxsj,curpfj,mj_sj,cost,profit,profitper,buytax,retailtax,pfj_tax,minprice,jgrq,gysbm,is_mt,fyrq,is_jg,is_pd,flgycs,gjhj,remcode,sl3,sl4,spxh,sy,yflh,Add_user,Add_DateTime,Bill_BmId,Bill_TableName,del_dateTime,del_user)select *,getdate() as del_dateTime,@lock_user as del_user from  v_jxcspkj_spk where    id=@id", sq._SqlParameter());
                    }
                    _is_lock = false;
                    __talvefenPublice.talvefenMessageBoxShow(_is_del_sp ? "商品库数据删除成功。当前窗体也将关闭" : "数据取消未保存修改成功。");
                    // Yes lets the caller tell this path apart from a save, which returns OK.
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
    }
}
