/*
 * Loads one outbound document, chosen by _Djxl, into a two-level editor and writes it back. The
 * Load handler reads the header fields and the product lines from cyrino_crkd_xq, and the storage
 * lines from cyrino_crkd_cd. Each lower storage line points at its upper product line: the line's
 * cyrino_id_id holds the product line's cyrino_id. The lower grid's filter is switched on every
 * RowEnter of the upper grid, so it only shows the current line's children. Editing the upper grid
 * looks up customers and products by code and fills the row, and both grids check required fields
 * and duplicates in RowValidating. _Save checks the storage rows, writes both tables through
 * command-builder adapters, and then updates the header columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace cyrino.cyrino_project
{
 public  partial class cyrinoPro1 : UserControl
    {
     /// <summary>
     /// Runs ad-hoc parameterised queries through nxytable and, in _Save, decides through
     /// nxyDbUpdate_isChanges whether a table needs writing.
     /// </summary>
     nxybcce.nxybcce_UpDb_2 nxytab = new nxybcce.nxybcce_UpDb_2();
        /// <summary>
        /// Holds every product line of the document and is shown in the upper grid through
        /// bindss_mxzd; _SqlDataAdapter_mx writes it.
        /// </summary>
        System.Data.DataTable _dataTab_mx = new System.Data.DataTable();
       /// <summary>
       /// Holds every storage line of the document, not only those of one product line; the lower
       /// grid sees a filtered view of it through bindss_mxzd_cd.
       /// </summary>
       System.Data.DataTable _dataTab_mx_cd = new System.Data.DataTable();
        
        /// <summary>
        /// Created in the Load handler and reused by _Save, so _Save has no adapter to write with
        /// until Load has run past the header lookup.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter _SqlDataAdapter_mx;
        System.Data.SqlClient.SqlDataAdapter _SqlDataAdapter_mx_cd;

        /// <summary>
        /// Only builds the designer controls; all data is loaded later, in cyrinoPro1_Load.
        /// </summary>
        public cyrinoPro1()
        {
            InitializeComponent();
        }    
        System.Windows.Forms.BindingSource bindss_mxzd = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Its Filter is rewritten whenever the current product line changes, and that decides
        /// which storage lines the lower grid shows.
        /// </summary>
        System.Windows.Forms.BindingSource bindss_mxzd_cd = new System.Windows.Forms.BindingSource();
        string _djxl = "";
        public string _Djxl
        {
            get { return _djxl; }
            set { _djxl = value; }
        }

        /// <summary>
        /// Fills the header, loads and binds both tables, sets keys and defaults, wires the grid
        /// events, and shows the first product line's storage lines. The handlers are attached
        /// after the grids are bound.
        /// </summary>
        private void cyrinoPro1_Load(object sender, EventArgs e)
        {

            // The left join keeps lines whose xm_bh has no match in cyrino_xm; xm_name is then
            // DBNull.
            string ss = @" select a.*,b.xm_name  from cyrino_crkd_xq a left join cyrino_xm b on a.xm_bh=b.xm_bh where djbh =@djbh ";
            cyrino_SqlParameter nn_djbh = new cyrino_SqlParameter();
            nn_djbh._Add(@"djbh", _djxl);

            System.Data.DataTable mtab = nxytab.nxytable(ss, nn_djbh._SqlParameter());
            // For an unknown document the method returns here, so no grid is bound, no grid event
            // is wired and both adapters stay null.
            if (mtab.Rows.Count == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow(@"找不到单号！");
                return;
            }

            // Header values are read from the first line of the document, because the header
            // columns sit on every cyrino_crkd_xq row of that djbh.
            textBox3.Text = mtab.Rows[0]["djbh"].ToString();
            textBox1.Text = mtab.Rows[0]["pc"].ToString();
            textBox2.Text = mtab.Rows[0]["d_2"].ToString();

            talvefenTextBox1.Text = mtab.Rows[0]["rq"].ToString();

            textBox4.Text = mtab.Rows[0]["jbr"].ToString();
            

            // The y_1 column is converted to bool for the priority check box; _Save writes
            // checkBox1.Checked back to y_1.
            checkBox1.Checked = talvefenConvert_.talvefen_bool(mtab.Rows[0]["y_1"]);
            
            
            
            //--商品详情
            cyrino_SqlParameter nn_sort = new cyrino_SqlParameter();
            nn_sort._Add(@"djbh", _djxl);
            // The current highest dj_sort of the document, used below to seed the auto-increment.
            // For example, if the highest is 7, the first new line gets 8.
            int dj_sort = talvefenConvert_.talvefen_bool_int(nxytab.nxytable(@" select max(dj_sort) from cyrino_crkd_xq where djbh=@djbh  ", nn_sort._SqlParameter()).Rows[0][0]);//得到最大序号
            string ss2 = @" select * from cyrino_crkd_xq where djbh=@djbh" ;
            // A plain single-table select is used so that SqlCommandBuilder can build the insert,
            // update and delete commands that _SqlDataAdapter_mx.Update uses in _Save.
            _SqlDataAdapter_mx = new System.Data.SqlClient.SqlDataAdapter(ss2, talvefen_System_Publice.talvefen_strconn);
            _SqlDataAdapter_mx.SelectCommand.Parameters.AddWithValue(@"@djbh", _djxl);
            System.Data.SqlClient.SqlCommandBuilder mcmdBuilder = new System.Data.SqlClient.SqlCommandBuilder(_SqlDataAdapter_mx);
            _SqlDataAdapter_mx.Fill(_dataTab_mx);

            //商品储位
             string ss4 = @" select a.*,b.spmch ,b.shpgg,b.dw from cyrino_crkd_cd a left join cyrino_sp b on a.spid=b.spid where a.djbh=@djbh";
            // Starts from a single-table select so the command builder can derive commands for
            // cyrino_crkd_cd alone.
            _SqlDataAdapter_mx_cd = new System.Data.SqlClient.SqlDataAdapter(@" select * from cyrino_crkd_cd where djbh=@djbh", talvefen_System_Publice.talvefen_strconn);
            _SqlDataAdapter_mx_cd.SelectCommand.Parameters.AddWithValue(@"@djbh", _djxl);
            System.Data.SqlClient.SqlCommandBuilder mcmdBuilder2 = new System.Data.SqlClient.SqlCommandBuilder(_SqlDataAdapter_mx_cd);
            // The three commands are fetched now, while the select still names one table. Swapping
            // the text first would make the builder work from the joined query.
            _SqlDataAdapter_mx_cd.InsertCommand = mcmdBuilder2.GetInsertCommand();
            _SqlDataAdapter_mx_cd.UpdateCommand = mcmdBuilder2.GetUpdateCommand();
            _SqlDataAdapter_mx_cd.DeleteCommand = mcmdBuilder2.GetDeleteCommand();
            // After the commands are fixed, the select becomes the join that adds spmch, shpgg and
            // dw. Those extra columns only fill the table; the saved commands name cyrino_crkd_cd
            // columns only.
            _SqlDataAdapter_mx_cd.SelectCommand.CommandText = ss4;
            _SqlDataAdapter_mx_cd.Fill(_dataTab_mx_cd);




            _dataTab_mx.TableName = "a";
             _dataTab_mx_cd.TableName = "b";

            // New product lines inherit the document number, so a line added in the grid belongs
            // to this document without the user typing it.
            _dataTab_mx.Columns[@"djbh"].DefaultValue = _djxl;
            // A line not yet filled has empty customer and product codes, as a new project's first line has.
            _dataTab_mx.Columns[@"xm_bh"].DefaultValue = "";
            // With these defaults, a line not yet filled in has empty xm_bh and spid.
            _dataTab_mx.Columns[@"spid"].DefaultValue = "";
            // The key makes the DataTable reject a second line with the same customer and product.
            // Because of the empty defaults, two unfilled lines would also share a key.
            _dataTab_mx.PrimaryKey = new System.Data.DataColumn[] { _dataTab_mx.Columns[@"djbh"], _dataTab_mx.Columns[@"xm_bh"], _dataTab_mx.Columns[@"spid"] };
            _dataTab_mx.Columns[@"dj_sort"].AutoIncrement = true;
            // Seeds at one above the stored maximum, so new lines continue the document's
            // numbering. With a maximum of 12, added rows get 13, 14 and so on.
            _dataTab_mx.Columns[@"dj_sort"].AutoIncrementSeed = dj_sort + 1;
            _dataTab_mx.Columns[@"dj_sort"].Unique = true;

            // Storage rows default to the document number. Their parent link, cyrino_id_id, is
            // given its default later, from the current product line.
            _dataTab_mx_cd.Columns[@"djbh"].DefaultValue = _djxl;
           

            
            bindss_mxzd.DataSource = _dataTab_mx;
            talvefenDataGridView_Enter_Save1.DataSource = bindss_mxzd;
            //--商品详情 END

            //--商品储位
            bindss_mxzd_cd.DataSource = _dataTab_mx_cd;
            talvefenDataGridView_Enter2.DataSource = bindss_mxzd_cd;
            talvefenDataGridView_Enter2.RowValidating += new DataGridViewCellCancelEventHandler(talvefenDataGridView_Enter2_RowValidating);
            talvefenDataGridView_Enter2.RowsAdded += new DataGridViewRowsAddedEventHandler(talvefenDataGridView_Enter2_RowsAdded);
            talvefenDataGridView_Enter2.RowsRemoved += new DataGridViewRowsRemovedEventHandler(talvefenDataGridView_Enter2_RowsRemoved);
            // Mono raises no RowsAdded for the rows of a bound grid: a new storage row gets its own id when the line is made.
            if (talvefenDataGridView_Enter.talvefen_Mono) _dataTab_mx_cd.TableNewRow += (s, ev) => ev.Row[@"cyrino_id"] = System.Guid.NewGuid();
            //--商品储位 END

            //--商品详情

            talvefenDataGridView_Enter_Save1.RowValidating += new DataGridViewCellCancelEventHandler(talvefenDataGridView_Enter_Save1_RowValidating);
            talvefenDataGridView_Enter_Save1.CellValueChanged += new DataGridViewCellEventHandler(talvefenDataGridView_Enter_Save1_CellValueChanged);
            talvefenDataGridView_Enter_Save1.RowsAdded += new DataGridViewRowsAddedEventHandler(talvefenDataGridView_Enter_Save1_RowsAdded);
            talvefenDataGridView_Enter_Save1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(talvefenDataGridView_Enter_Save1_RowsRemoved);
            //--商品详情 END
            talvefenDataGridView_Enter_Save1.RowEnter += new DataGridViewCellEventHandler(talvefenDataGridView_Enter_Save1_RowEnter);

            // Turns off storage-row validation while the filter and the current cell of the lower
            // grid are set from code; it is turned back on below.
            _isyz = false;

            if (talvefenDataGridView_Enter_Save1.CurrentRow!=null)
            {
                // The current row is the upper grid's empty new row, so it has no cyrino_id to
                // filter by.
                if (talvefenDataGridView_Enter_Save1.CurrentRow.Index == talvefenDataGridView_Enter_Save1.NewRowIndex)
                {

                    // No storage line is expected to carry Guid.Empty as cyrino_id, so the lower
                    // grid shows nothing. Adding is disabled, so no child can be created without a
                    // parent.
                    bindss_mxzd_cd.Filter = @"cyrino_id='" + System.Guid.Empty + @"'";
                    talvefenDataGridView_Enter2.AllowUserToAddRows = false;
                }
                else
                {
                    // New storage rows take the current product line's cyrino_id1 as their parent
                    // id.
                    _dataTab_mx_cd.Columns[@"cyrino_id_id"].DefaultValue = talvefenDataGridView_Enter_Save1.CurrentRow.Cells[@"cyrino_id1"].Value;

                    // Shows only the storage lines whose parent id is the first product line's
                    // cyrino_id1.
                    bindss_mxzd_cd.Filter = @"cyrino_id_id='" + talvefenDataGridView_Enter_Save1.Rows[0].Cells[@"cyrino_id1"].Value.ToString() + @"'";
                    talvefenDataGridView_Enter2.AllowUserToAddRows = true;
                    // Only a saved storage row takes the cursor; under Mono the cursor on the empty new row adds a row.
                    if (!talvefenDataGridView_Enter.talvefen_Mono || !talvefenDataGridView_Enter2.Rows[0].IsNewRow) talvefenDataGridView_Enter2.CurrentCell = talvefenDataGridView_Enter2.Rows[0].Cells[@"_index2"];
                }
            }
            _isyz = true;
            // Turns on the CellValueChanged lookups. nxyis starts as "1", so value changes raised
            // while the grids were being bound ran no lookups.
            nxyis = "";
        }

        private void talvefenDataGridView_Enter2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.ToString());
        }

        /// <summary>
        /// Keeps the lower grid in step with the upper grid: on each entered product line it
        /// changes the filter, the parent-id default and whether rows may be added.
        /// </summary>
        private void talvefenDataGridView_Enter_Save1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (talvefenDataGridView_Enter_Save1.NewRowIndex == e.RowIndex)
                {
                    bindss_mxzd_cd.Filter = @"cyrino_id='" + System.Guid.Empty + @"'";
                    talvefenDataGridView_Enter2.AllowUserToAddRows = false;
                }
                else
                {
                 
                    // Set before the filter changes, so a storage row added next is linked to the
                    // product line just entered.
                    _dataTab_mx_cd.Columns[@"cyrino_id_id"].DefaultValue = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["cyrino_id1"].Value;

                    talvefenDataGridView_Enter2.AllowUserToAddRows = true;
                    // Storage validation is turned off while the filter is changed and the current
                    // cell is cleared, so rows of the previous product line are not checked on the
                    // way out.
                    _isyz = false;
                    if (talvefenDataGridView_Enter_Save1.CurrentCell == null) return;
                    string cyrino_id = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells[@"cyrino_id1"].Value.ToString();
                    bindss_mxzd_cd.Filter = @"cyrino_id_id='" + cyrino_id + @"'";
                    // No storage cell stays current after the filter changes, so no edit is left
                    // open on a row of another product line.
                    talvefenDataGridView_Enter2.CurrentCell = null;
                    _isyz = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Selects the whole current storage row on double-click, except on the new row.
        /// </summary>
        private void talvefenDataGridView_Enter2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (talvefenDataGridView_Enter2.CurrentRow != null && talvefenDataGridView_Enter2.NewRowIndex != e.RowIndex)
            {
                talvefenDataGridView_Enter2.CurrentRow.Selected = true;
            }
        }
        /// <summary>
        /// Renumbers the visible storage rows 1, 2, 3… in display order, skipping the new row. If
        /// row 2 of 4 is removed, the rest become 1, 2 and 3.
        /// </summary>
        private void talvefenDataGridView_Enter2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {

            for (int i = 0; i < talvefenDataGridView_Enter2.Rows.Count; i++)
            {
                if (i == talvefenDataGridView_Enter2.NewRowIndex) continue;
                talvefenDataGridView_Enter2.Rows[i].Cells["_index2"].Value = talvefenDataGridView_Enter2.Rows[i].Index + 1;
            }

        }
        private void talvefenDataGridView_Enter2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // A fresh GUID becomes the default cyrino_id. A DataRow takes its defaults when it is
            // created, so this value goes to the next row made, not to the row just added.
            _dataTab_mx_cd.Columns[@"cyrino_id"].DefaultValue = System.Guid.NewGuid();
            for (int i = 0; i < talvefenDataGridView_Enter2.Rows.Count; i++)
            {
                if (i == talvefenDataGridView_Enter2.NewRowIndex) continue;
                talvefenDataGridView_Enter2.Rows[i].Cells["_index2"].Value = talvefenDataGridView_Enter2.Rows[i].Index + 1;
            }

        }

        /// <summary>
        /// Checks a storage row as the cursor leaves it. It needs qs, cdbh and a non-zero shl, and
        /// the qs and cdbh pair must be unique. Checking is skipped while _isyz is false and for
        /// the new row.
        /// </summary>
        private void talvefenDataGridView_Enter2_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (!_isyz) return;
                if (e.RowIndex == talvefenDataGridView_Enter2.NewRowIndex) return;
                // A DBNull cell gives an empty string from ToString, so a blank cell fails this
                // check.
                if (talvefenDataGridView_Enter2.Rows[e.RowIndex].Cells["qs"].Value.ToString().Trim().Length == 0)
                {
                    MessageBox.Show(@"请填写区时！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                if (talvefenDataGridView_Enter2.Rows[e.RowIndex].Cells["cdbh"].Value.ToString().Trim().Length == 0)
                {
                    MessageBox.Show(@"请填写储位！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                // Convert.ToInt32 rounds a fractional value. A quantity of 0.4 becomes 0 and is
                // rejected here, just like an empty cell.
                if (talvefenDataGridView_Enter2.Rows[e.RowIndex].Cells["shl"].Value.ToString().Trim() == ""
                    || System.Convert.ToInt32(talvefenDataGridView_Enter2.Rows[e.RowIndex].Cells["shl"].Value) == 0)
                {
                     // The cursor goes to the quantity cell before the message is shown, so the
                     // user is placed on the field to correct.
                     talvefenDataGridView_Enter2.CurrentCell= talvefenDataGridView_Enter2.Rows[e.RowIndex].Cells["shl"];
                    MessageBox.Show(@"请填写数量！不能为0", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }


                //判断重复行
                string qs1 = talvefenDataGridView_Enter2.Rows[e.RowIndex].Cells["qs"].Value.ToString().Trim();
                string cdbh1 = talvefenDataGridView_Enter2.Rows[e.RowIndex].Cells["cdbh"].Value.ToString().Trim();
                // Loops over the grid's rows, which are the filtered rows. So the qs and cdbh pair
                // only has to be unique among the storage lines of the same product line.
                foreach (DataGridViewRow ss in talvefenDataGridView_Enter2.Rows)
                {
                    if (ss.Index == talvefenDataGridView_Enter2.NewRowIndex) continue;
                    if (ss.Index == e.RowIndex) continue;
                    if (ss.Cells[@"qs"].Value.ToString().Trim() == qs1)
                    {
                        if (ss.Cells[@"cdbh"].Value.ToString().Trim() == cdbh1)
                        {
                            // The clash is reported by the other row's _index2 display number, not
                            // by its index in the table.
                            MessageBox.Show(@"该储位区时已存在！行号：" + ss.Cells[@"_index2"].Value.ToString() + @"！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                            return;
                        }
                    }
                }//判断重复行 END
            }
            catch (Exception eee)
            {
                // Any exception is shown but leaves e.Cancel false, so the row is accepted.
                __talvefenPublice.talvefenMessageBoxShow_Error(eee);
            }
        }







       /// <summary>
       /// When false, talvefenDataGridView_Enter2_RowValidating returns at once. Code sets it false
       /// around changes it makes to the lower grid itself.
       /// </summary>
       bool _isyz = true;
        /// <summary>
        /// Guards CellValueChanged against re-entry. "" means the handler may run; it is "1" while
        /// the handler writes cells itself, so those writes do not trigger another lookup.
        /// </summary>
        string nxyis = "1";

        /// <summary>
        /// Works on the upper grid. A customer code is looked up and completed, a product code is
        /// looked up and fills the product columns, and a quantity entry validates the row and
        /// moves to the next line.
        /// </summary>
        private void talvefenDataGridView_Enter_Save1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (nxyis == "")
                {
                    // Set before any cell is written below, so the handler's own writes do not
                    // start another lookup.
                    nxyis = "1";
                    //选客户
                    if (e.ColumnIndex == talvefenDataGridView_Enter_Save1.Columns["xm_bh"].Index && e.RowIndex >= 0)
                    {
                        cyrino_SqlParameter nn = new cyrino_SqlParameter();
                        nn._Add(@"xm_bh", talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value.ToString().Trim());
                        System.Data.DataTable mtab = new System.Data.DataTable();
                        mtab = nxytab.nxytable(@"select xm_name,xm_bh from cyrino_xm where xm_bh=@xm_bh", nn._SqlParameter());
                        // More than one match opens a picker dialog built from the matches. OK
                        // with a code fills both columns; Cancel clears them.
                        if (mtab.Rows.Count > 1)
                        {
                            cyrino_Pro_xm jxc_Pro_xmfrm = new cyrino_Pro_xm(mtab);
                            if (jxc_Pro_xmfrm.ShowDialog() == DialogResult.OK)
                            {
                                if (jxc_Pro_xmfrm._Xm_Bh != "")
                                {
                                    // The cursor moves to spbh before the cells are written, so
                                    // after choosing a customer the user continues with the
                                    // product code.
                                    talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"];
                                    talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value = jxc_Pro_xmfrm._Xm_Bh;
                                    talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_name"].Value = jxc_Pro_xmfrm._Xm_Name;
                                }
                            }
                            else
                            {
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value = "";
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_name"].Value = "";
                            }
                        }
                        else if (mtab.Rows.Count == 1)
                        {
                            talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"];
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value = mtab.Rows[0]["xm_bh"].ToString();
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_name"].Value = mtab.Rows[0]["xm_name"].ToString();

                        }
                        else
                        {
                            // An unknown customer code clears the code and the name.
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value = "";
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_name"].Value = "";

                        }

                    }//选客户  END

              





                    //选商品
                    if (e.ColumnIndex == talvefenDataGridView_Enter_Save1.Columns["spbh"].Index && e.RowIndex >= 0)
                    {
                        // A product can only be chosen after a customer. The handler re-arms nxyis
                        // itself before returning early.
                        if (talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value.ToString().Length == 0)
                        {
                            talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"];
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"].Value = "";
                            __talvefenPublice.talvefenMessageBoxShow(@"请先定义客户！");
                            nxyis = "";
                            return;
                        }
 
                        cyrino_SqlParameter nn = new cyrino_SqlParameter();
                        nn._Add(@"spbh", talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"].Value.ToString().Trim());
                        System.Data.DataTable mtab = new System.Data.DataTable();
                        // Looks up the product by code in cyrino_edt_sp; the branches below handle
                        // several matches, one match and none.
                        mtab = nxytab.nxytable(@" select * from cyrino_edt_sp where spbh=@spbh ", nn._SqlParameter());
                        if (mtab.Rows.Count > 1)
                        {
                            cyrino.talvefen_bom.bom_sp_select bom_Sp_Selectfrm = new  cyrino.talvefen_bom.bom_sp_select();
                            bom_Sp_Selectfrm._Tab = mtab;
                            DialogResult drr = bom_Sp_Selectfrm.ShowDialog();
                            // Commits the edit still open in the grid before the chosen product's
                            // values are written into the row.
                            talvefenDataGridView_Enter_Save1.EndEdit();
                            if (drr == DialogResult.OK)
                            {
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spid"].Value = bom_Sp_Selectfrm._talvefenRow["spid"];
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"].Value = bom_Sp_Selectfrm._talvefenRow["spbh"];
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spmch"].Value = bom_Sp_Selectfrm._talvefenRow["spmch"];
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["shpgg"].Value = bom_Sp_Selectfrm._talvefenRow["shpgg"];
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["dw"].Value = bom_Sp_Selectfrm._talvefenRow["dw"];
                                // Each product choice gives the line a new cyrino_id1. This is the
                                // value its storage lines store in cyrino_id_id and that the lower
                                // grid filters on; the link is by value.
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["cyrino_id1"].Value = System.Guid.NewGuid();
                                talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xq_shl"];

                            }
                            else
                            {
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spid"].Value = "";
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"].Value = "";
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spmch"].Value = "";
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["shpgg"].Value = "";
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["dw"].Value = "";
                                // Without a product, cyrino_id1 is set to DBNull, so the line has
                                // no id that storage rows could point to.
                                talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["cyrino_id1"].Value = System.DBNull.Value;
                            }
                        }
                        else if (mtab.Rows.Count == 1)
                        {
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spid"].Value = mtab.Rows[0]["spid"];
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"].Value = mtab.Rows[0]["spbh"];
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spmch"].Value = mtab.Rows[0]["spmch"];
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["shpgg"].Value = mtab.Rows[0]["shpgg"];
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["dw"].Value = mtab.Rows[0]["dw"];
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["cyrino_id1"].Value = System.Guid.NewGuid();
                            talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xq_shl"];
          

                        }
                        else if (mtab.Rows.Count == 0)
                        {
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spid"].Value = "";
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"].Value = "";
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spmch"].Value = "";
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["shpgg"].Value = "";
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["dw"].Value = "";
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["cyrino_id1"].Value = System.DBNull.Value;
                        }
                    }//选商品  END

                    //结束移动行
                    if (e.ColumnIndex == talvefenDataGridView_Enter_Save1.Columns["xq_shl"].Index && e.RowIndex >= 0)
                    {
                        // spid is blank only when no product was found or chosen, because the
                        // product branches above set it to "".
                        if (talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spid"].Value.ToString() != "")
                        {

                            // _talvefen_is_RowValidating returns true for an invalid row, so the
                            // cursor only moves on when the line passes validation.
                            if (!_talvefen_is_RowValidating())
                            {
                                // Under Mono the cursor put on the grid's new row adds that row twice and commits the first
                                // one empty; the next line goes into the table first.
                                if (talvefenDataGridView_Enter.talvefen_Mono && talvefenDataGridView_Enter_Save1.Rows[e.RowIndex + 1].IsNewRow) { bindss_mxzd.EndEdit(); _dataTab_mx.Rows.Add(_dataTab_mx.NewRow()); }
                                // The next row always exists while adding is allowed: after the
                                // last line it is the grid's new row, so the cursor opens a fresh
                                // line.
                                talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex + 1].Cells["xm_bh"];
                            }

                        }
                        else
                        {
                            // A quantity typed before a product was chosen is reset to 0, and the
                            // cursor is sent back to the product code.
                            talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xq_shl"].Value = 0;

                            talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"];
                            __talvefenPublice.talvefenMessageBoxShow(@"请先填写基础商品！");
                            nxyis = "";
                            return;
                        }
                    }
                    //结束		移动行END

                    nxyis = "";
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }

        }

        /// <summary>
        /// Runs the upper grid's row check on the current cell's row and returns e.Cancel, so true
        /// means the row failed. It returns false when there is no current cell or the cursor is on
        /// the new row.
        /// </summary>
        public bool _talvefen_is_RowValidating()
        {
            if (talvefenDataGridView_Enter_Save1.CurrentCell == null) return false;
            if (talvefenDataGridView_Enter_Save1.CurrentCell.RowIndex == talvefenDataGridView_Enter_Save1.NewRowIndex) return false;
            DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(talvefenDataGridView_Enter_Save1.CurrentCell.ColumnIndex, talvefenDataGridView_Enter_Save1.CurrentCell.RowIndex);
            this.talvefenDataGridView_Enter_Save1_RowValidating(talvefenDataGridView_Enter_Save1, e);
            return e.Cancel;
        }


        /// <summary>
        /// Requires a customer code, a product code and a non-zero xq_shl, and rejects a second
        /// line with the same customer and product. Every failure sets e.Cancel, so the cursor
        /// stays on the row.
        /// </summary>
        private void talvefenDataGridView_Enter_Save1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (e.RowIndex == talvefenDataGridView_Enter_Save1.NewRowIndex) return;
               

                if (talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value.ToString().Trim().Length == 0)
                {
                    MessageBox.Show(@"请填写客户编号！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                if (talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spbh"].Value.ToString().Trim().Length == 0)
                {
                    MessageBox.Show(@"请填写商品编号！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                // The same integer rounding as for storage quantities applies: 0.4 fails, 1.5
                // becomes 2 and passes.
                if (talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xq_shl"].Value.ToString().Trim() == ""
                    || System.Convert.ToInt32(talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xq_shl"].Value) == 0)
                {
                    talvefenDataGridView_Enter_Save1.CurrentCell = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xq_shl"];
                    MessageBox.Show(@"请填写数量！不能为0", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }


                //判断重复行
                string bwdh1 = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["spid"].Value.ToString().Trim();
                string wzdh1 = talvefenDataGridView_Enter_Save1.Rows[e.RowIndex].Cells["xm_bh"].Value.ToString().Trim();
                foreach (DataGridViewRow ss in talvefenDataGridView_Enter_Save1.Rows)
                {
                    if (ss.Index == talvefenDataGridView_Enter_Save1.NewRowIndex) continue;
                    if (ss.Index == e.RowIndex) continue;
                    if (ss.Cells[@"xm_bh"].Value.ToString().Trim() == wzdh1)
                    {
                        if (ss.Cells[@"spid"].Value.ToString().Trim() == bwdh1)
                        {
                            // The other line is named by its _index1 display number.
                            MessageBox.Show(@"商品明细已存在！行号：" + ss.Cells[@"_index1"].Value.ToString() + @"！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                            return;
                        }

                    }
                }//判断重复行 END


            }
            catch
            {
            }
        }


        /// <summary>
        /// Selects the whole current product line on double-click, except on the new row.
        /// </summary>
        private void talvefenDataGridView_Enter_Save1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (talvefenDataGridView_Enter_Save1.CurrentRow != null && e.RowIndex != talvefenDataGridView_Enter_Save1.NewRowIndex)
            {
                talvefenDataGridView_Enter_Save1.CurrentRow.Selected = true;
            }

        }
        /// <summary>
        /// _index1 has no DataPropertyName, so these 1-based numbers exist only in the grid and are
        /// rebuilt after every removal.
        /// </summary>
        private void talvefenDataGridView_Enter_Save1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {

            for (int i = 0; i < talvefenDataGridView_Enter_Save1.Rows.Count; i++)
            {
                if (i == talvefenDataGridView_Enter_Save1.NewRowIndex) continue;

                talvefenDataGridView_Enter_Save1.Rows[i].Cells["_index1"].Value = talvefenDataGridView_Enter_Save1.Rows[i].Index + 1;
            }

        }
        /// <summary>
        /// Renumbers the lines on each add, skipping the new row. A line added after three others
        /// gets 4.
        /// </summary>
        private void talvefenDataGridView_Enter_Save1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < talvefenDataGridView_Enter_Save1.Rows.Count; i++)
            {
                if (i == talvefenDataGridView_Enter_Save1.NewRowIndex) continue;

                talvefenDataGridView_Enter_Save1.Rows[i].Cells["_index1"].Value = talvefenDataGridView_Enter_Save1.Rows[i].Index + 1;
            }

        }

        /// <summary>
        /// Writes the document: product lines first, then storage lines, then the header columns. A
        /// failed storage check stops the save before any write, and any exception is reported,
        /// with nothing after that point written.
        /// </summary>
        public void _Save()
        {
            try
            {

                // Clearing the current cells and ending edits in both grids and both binding
                // sources moves pending edits into the DataTables before they are checked.
                talvefenDataGridView_Enter_Save1.CurrentCell = null;
                talvefenDataGridView_Enter2.CurrentCell = null;

                talvefenDataGridView_Enter_Save1.EndEdit();
                talvefenDataGridView_Enter2.EndEdit();
              
                bindss_mxzd.EndEdit();    
               bindss_mxzd_cd.EndEdit();

                //-----关键性检测
                foreach (System.Data.DataRow ss in _dataTab_mx_cd.Rows)//检测数量             
                {

                    // Deleted rows are skipped, since their current column values cannot be read.
                    if (ss.RowState != System.Data.DataRowState.Deleted)
                    {
                        // Covers every storage line of the document, not only the filtered ones.
                        // One bad row stops the whole save, before any table is written.
                        if (talvefenConvert_.talvefen_bool_int(ss["qs"]) == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow(@"储位行中有行号为0！");
                            return;
                        }
                        if (ss["cdbh"].ToString().Trim().Length == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow(@"储位行中有储位为空！");
                            return;
                        }
                        if (talvefenConvert_.talvefen_bool_int(ss["shl"]) == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow(@"储位行中有储位数量为0！");
                            return;
                        }


                    }
                }

                //-----关键性检测  END


                if (nxytab.nxyDbUpdate_isChanges(_dataTab_mx))
                {                 
                    // The command-builder statements run row by row. If a statement fails, rows
                    // already written stay written, the exception is caught below, and the storage
                    // lines and header are not saved.
                    _SqlDataAdapter_mx.Update(_dataTab_mx);
                    _dataTab_mx.AcceptChanges();
                    for (int i = 0; i < _dataTab_mx.Rows.Count; i++)
                    {
                        _dataTab_mx.Rows[i].AcceptChanges();
                    }
                }

                if (nxytab.nxyDbUpdate_isChanges(_dataTab_mx_cd))
                {
                    // Storage lines are written after the product lines.
                    _SqlDataAdapter_mx_cd.Update(_dataTab_mx_cd);
                    _dataTab_mx_cd.AcceptChanges();
                    for (int i = 0; i < _dataTab_mx_cd.Rows.Count; i++)
                    {
                        _dataTab_mx_cd.Rows[i].AcceptChanges();
                    }
                }


                 cyrino_SqlParameter nn = new cyrino_SqlParameter();

                nn._Add(@"pc", textBox1.Text.Trim());
                nn._Add(@"rq", talvefenTextBox1.Text.Trim());
              
                nn._Add(@"jbr", textBox4.Text.Trim());


                // The priority check box is passed as a bool and saved to y_1, the column Load
                // read it from.
                nn._Add(@"y_1", checkBox1.Checked);
                nn._Add(@"d_2", textBox2.Text.Trim());
                // The document number comes from the read-only box that Load filled from djbh, so
                // the key cannot be edited in the form.
                nn._Add(@"djbh", textBox3.Text.Trim());
              
               



                // Changes every cyrino_crkd_xq row of this djbh, because each product line carries
                // the header columns.
                nxytab.nxytable(@"update cyrino_crkd_xq set pc=@pc,rq=@rq,  d_2=@d_2,jbr=@jbr,y_1=@y_1  where djbh=@djbh", nn._SqlParameter());

                __talvefenPublice.talvefenMessageBoxShow(textBox3.Text + @"保存成功！");
            }
            catch (Exception ee)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ee);
            }
        }

        /// <summary>
        /// Deletes the current product line only if it has no storage lines; otherwise it asks for
        /// those to be removed first.
        /// </summary>
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            talvefenDataGridView_Enter2.CurrentCell = null;
            // With adding turned off the lower grid has no new row, so RowCount counts only real
            // storage lines of the current product line.
            talvefenDataGridView_Enter2.AllowUserToAddRows = false;
            if (talvefenDataGridView_Enter2.RowCount == 0)
            {
                if (talvefenDataGridView_Enter_Save1.CurrentRow != null && talvefenDataGridView_Enter_Save1.CurrentRow.Index != talvefenDataGridView_Enter_Save1.NewRowIndex)
                    talvefenDataGridView_Enter_Save1.Rows.Remove(talvefenDataGridView_Enter_Save1.CurrentRow);


            }
            else
            {
                __talvefenPublice.talvefenMessageBoxShow(@"该行有下级，请先下级进行删除,或者点‘储位’");
            }
            talvefenDataGridView_Enter2.AllowUserToAddRows = true;
        }

        private void 删除行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Validation is off during the removal, so the storage row that becomes current
            // afterwards is not checked and cannot block the delete.
            _isyz = false;

            if (talvefenDataGridView_Enter2.CurrentRow != null && talvefenDataGridView_Enter2.CurrentRow.Index != talvefenDataGridView_Enter2.NewRowIndex)
            {
                talvefenDataGridView_Enter2.Rows.Remove(talvefenDataGridView_Enter2.CurrentRow);
            }
            _isyz = true;
        }


    }
}
