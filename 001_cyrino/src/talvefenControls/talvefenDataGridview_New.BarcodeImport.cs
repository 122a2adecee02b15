/*
 * Adds rows from another bill to the control's detail table. When _cs1 is not blank it is a key
 * matched in a summary table; otherwise _cs2 holds names separated by nxyfg. Both paths read table
 * names from the database, fill the cyrino_生成采购单据选择 dialog, and on OK pass the chosen __Djbh and
 * two table names to the same stored procedure. The rows it returns are copied into nxyds or
 * nxyds_edit depending on __is_edit. Any exception ends in one catch that shows an error box. The
 * rest is designer-generated setup of the grid and its context menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    internal partial class talvefenDataGridview_New : UserControl
    {
        /// <summary>
        /// 根据条码获取主表信息或获取关联单据的明细信息
        /// </summary>
        public void _nxycs_cccgdj(string _cs1, string _cs2)
        {
            try
            {
                // A non-blank _cs1 after trimming takes the key path. A null _cs1 throws here and
                // ends in the catch.
                if (_cs1.Trim().Length > 0)
                {
                    // Single quotes in the key are doubled so a quote in it does not end the SQL
                    // string literal.
                    DataTable dt_bill = nxytab.nxytable(" select * from " +
                                                       nxytab.get_wlc_select_cccgtj_tablename() +
                                                       " where  talvefen_key ='" + _cs1.Replace("'", "''") + "' and is_delete='0' ");
                    // If no row matches, a message is shown and nothing is added.
                    if (dt_bill.Rows.Count == 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("根据当前条码(" + _cs1 +
                                                   ")没有获取到相关采购单据！请确定当前条码是否已经做过汇总");
                        return;
                    }
                    // Only the first matching row is used. Its talvefen_Table_tj and
                    // talvefen_Table_xx give the head and detail tables: the head query is
                    // filtered by the key, and the detail query takes every row not marked
                    // deleted.
                    cyrino.sys_set.cyrino_生成采购单据选择 _cyrino_wlckcsq = new sys_set.cyrino_生成采购单据选择();
                    _cyrino_wlckcsq._sql_hz = "select * from " + dt_bill.Rows[0]["talvefen_Table_tj"].ToString() +
                                           " where talvefen_key ='" + _cs1.Replace("'", "''") + "' and is_delete='0'";
                    _cyrino_wlckcsq._sql_mx = "select * from " + dt_bill.Rows[0]["talvefen_Table_xx"].ToString() +
                                           " where is_delete='0'";
                    // Any result other than OK leaves both datasets unchanged.
                    if (_cyrino_wlckcsq.ShowDialog() == DialogResult.OK)
                    {
                        cyrino_SqlParameter _cyrino_Sql_Parm_1 = new cyrino_SqlParameter();
                        // The procedure gets the bill number picked in the dialog and the two
                        // table names from the lookup row.
                        _cyrino_Sql_Parm_1._Add("Dj_Bh", _cyrino_wlckcsq.__Djbh);
                        _cyrino_Sql_Parm_1._Add("Talvefen_Bill_TableName", dt_bill.Rows[0]["talvefen_Table_tj"].ToString());
                        _cyrino_Sql_Parm_1._Add("Talvefen_Bill_TableName_xx", dt_bill.Rows[0]["talvefen_Table_xx"].ToString());
                        DataTable dt_ls = cyrino_SqlHelper.ExecuteDataTable(nxytab.nxyconn, CommandType.StoredProcedure,
                                                          "nxyproc_VFN5eHLw9r7P69zH9FV6YZnG1NM8B5MaYZLajMfeolHTxVzF8Dq5Kq5g2OR8969MXgHpttLOLYe5pWJzHQLJdfLX3SwZ",
                                                          _cyrino_Sql_Parm_1._SqlParameter());
                        // With an empty result the method returns before either dataset is
                        // touched.
                        if (dt_ls.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("根据当前条码没有获取到相关单据明细数据,无法生成采购单据！");
                            return;
                        }
                        // __is_edit picks the target: 0 means nxyds's table named by
                        // __talvefen_BillTab_Dbl, and 1 means nxyds_edit.Tables[1]. The two ifs
                        // are separate, so any other value adds nothing.
                        if (__is_edit == 0)
                        {
                            for (int i = 0; i < dt_ls.Rows.Count; i++)
                            {
                                DataRow dr = nxyds.Tables[talvefenBillTab_Dbl.__talvefen_BillTab_Dbl].NewRow();
                                foreach (DataColumn dc in nxyds.Tables[talvefenBillTab_Dbl.__talvefen_BillTab_Dbl].Columns)
                                {
                                   // Only columns present in both tables are copied.
                                   // Talvefen_CD_Key, is_before_delete and is_change are skipped,
                                   // so the new rows keep the target table's own defaults for
                                   // them.
                                   if (dt_ls.Columns.Contains(dc.ColumnName) && dc.ColumnName!="Talvefen_CD_Key" && dc.ColumnName != "is_before_delete" && dc.ColumnName != "is_change")
                                    {
                                        // Values are copied as returned. If one does not fit the
                                        // target column, the catch reports it, and rows added
                                        // before that stay in the table.
                                        dr[dc.ColumnName] = dt_ls.Rows[i][dc.ColumnName];
                                    }
                                }
                                nxyds.Tables[talvefenBillTab_Dbl.__talvefen_BillTab_Dbl].Rows.Add(dr);
                            }
                        }
                        if (__is_edit == 1)
                        {
                            for (int i = 0; i < dt_ls.Rows.Count; i++)
                            {
                                DataRow dr = nxyds_edit.Tables[1].NewRow();
                                foreach (DataColumn dc in nxyds_edit.Tables[1].Columns)
                                {
                                    // Same copy rule as the branch above, including the three
                                    // skipped columns.
                                    if (dt_ls.Columns.Contains(dc.ColumnName) && dc.ColumnName != "Talvefen_CD_Key" && dc.ColumnName != "is_before_delete" && dc.ColumnName != "is_change")
                                    {
                                        dr[dc.ColumnName] = dt_ls.Rows[i][dc.ColumnName];
                                    }
                                }
                                nxyds_edit.Tables[1].Rows.Add(dr);
                            }
                        }

                    }


                }
                else
                {
                    // _cs2 must split on nxyfg into exactly four parts. Parts 0 and 1 are looked
                    // up in talvefen_table by talvefen_ksmc, and parts 2 and 3 go to the procedure
                    // as table names. Three or five parts show a message and stop; a null _cs2
                    // throws into the catch.
                    string[] _s1 = _cs2.Split(nxyfg);
                    if (_s1.Length != 4)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("根据调入调出获取数据传入参数不对！");
                        return;
                    }

                    cyrino.sys_set.cyrino_生成采购单据选择 _cyrino_wlckcsq = new sys_set.cyrino_生成采购单据选择();
                    // The dialog caption gets an extra line for this path.
                    _cyrino_wlckcsq.Text = _cyrino_wlckcsq.Text + "\n(根据调拨单生成)";
                    // The first name is required. Its row gives _sql_hz a table name, not a query,
                    // and gives _sql_yc_1 the talvefen_Table_ycmc value.
                    DataTable dt_bill_1 = nxytab.nxytable("select * from talvefen_table where talvefen_ksmc ='" + _s1[0].Replace("'", "''") + "' and is_delete='0'");
                    if (dt_bill_1.Rows.Count > 0)
                    {
                        _cyrino_wlckcsq._sql_hz = dt_bill_1.Rows[0]["talvefen_Table_name"].ToString();
                        _cyrino_wlckcsq._sql_yc_1 = dt_bill_1.Rows[0]["talvefen_Table_ycmc"].ToString();
                    }
                    else
                    {
                        __talvefenPublice.talvefenMessageBoxShow("根据积存档名称(" + _s1[0] + ")，没有获取到对应的数据！");
                        return;
                    }

                    // A blank second part leaves _sql_mx and _sql_yc_2 as the dialog sets them. A
                    // non-blank one must match a row, or the method stops.
                    if (_s1[1].Trim().Length > 0)
                    {
                        DataTable dt_bill_2 = nxytab.nxytable("select * from talvefen_table where talvefen_ksmc ='" + _s1[1].Replace("'", "''") + "' and is_delete='0'");
                        if (dt_bill_2.Rows.Count > 0)
                        {
                            _cyrino_wlckcsq._sql_mx = dt_bill_2.Rows[0]["talvefen_Table_name"].ToString();
                            _cyrino_wlckcsq._sql_yc_2 = dt_bill_2.Rows[0]["talvefen_Table_ycmc"].ToString();
                        }
                        else
                        {
                            __talvefenPublice.talvefenMessageBoxShow("根据积存档名称(" + _s1[1] + ")，没有获取到对应的数据！");
                            return;
                        }
                    }

                    DialogResult tt = _cyrino_wlckcsq.ShowDialog();
                    if (tt == DialogResult.OK)
                    {
                        cyrino_SqlParameter _cyrino_Sql_Parm_1 = new cyrino_SqlParameter();
                        _cyrino_Sql_Parm_1._Add("Dj_Bh", _cyrino_wlckcsq.__Djbh);
                        // Unlike the key path, the table names come straight from the third and
                        // fourth parts of _cs2.
                        _cyrino_Sql_Parm_1._Add("Talvefen_Bill_TableName", _s1[2]);
                        _cyrino_Sql_Parm_1._Add("Talvefen_Bill_TableName_xx", _s1[3]);
                        DataTable dt_ls = cyrino_SqlHelper.ExecuteDataTable(nxytab.nxyconn, CommandType.StoredProcedure,
                                                          "nxyproc_VFN5eHLw9r7P69zH9FV6YZnG1NM8B5MaYZLajMfeolHTxVzF8Dq5Kq5g2OR8969MXgHpttLOLYe5pWJzHQLJdfLX3SwZ",
                                                          _cyrino_Sql_Parm_1._SqlParameter());
                        if (dt_ls.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("根据当前条码没有获取到相关单据明细数据,无法生成采购单据！");
                            return;
                        }
                        // Rows are added the same way as in the key path.
                        if (__is_edit == 0)
                        {
                            for (int i = 0; i < dt_ls.Rows.Count; i++)
                            {
                                DataRow dr = nxyds.Tables[talvefenBillTab_Dbl.__talvefen_BillTab_Dbl].NewRow();
                                foreach (DataColumn dc in nxyds.Tables[talvefenBillTab_Dbl.__talvefen_BillTab_Dbl].Columns)
                                {
                                    if (dt_ls.Columns.Contains(dc.ColumnName) && dc.ColumnName != "Talvefen_CD_Key" && dc.ColumnName != "is_before_delete" && dc.ColumnName != "is_change")
                                    {
                                        dr[dc.ColumnName] = dt_ls.Rows[i][dc.ColumnName];
                                    }
                                }
                                nxyds.Tables[talvefenBillTab_Dbl.__talvefen_BillTab_Dbl].Rows.Add(dr);
                            }
                        }
                        if (__is_edit == 1)
                        {
                            for (int i = 0; i < dt_ls.Rows.Count; i++)
                            {
                                DataRow dr = nxyds_edit.Tables[1].NewRow();
                                foreach (DataColumn dc in nxyds_edit.Tables[1].Columns)
                                {
                                    if (dt_ls.Columns.Contains(dc.ColumnName) && dc.ColumnName != "Talvefen_CD_Key" && dc.ColumnName != "is_before_delete" && dc.ColumnName != "is_change")
                                    {
                                        dr[dc.ColumnName] = dt_ls.Rows[i][dc.ColumnName];
                                    }
                                }
                                nxyds_edit.Tables[1].Rows.Add(dr);
                            }
                        }

                    }


                }
            }
            catch (Exception er)
            {
                // Failures in either path end here with an error box and are not rethrown.
                __talvefenPublice.talvefenMessageBoxShow_Error(er);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is the container the context menu was created in, so the menu is disposed
            // along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Generated setup. Layout is suspended while the three menu items and the grid, docked to
        /// fill the control with a bold header style, are configured. The Load, Opening, DataError
        /// and menu Click handlers are wired, then layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除此行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加空行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品帐页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除此行ToolStripMenuItem,
            this.添加空行ToolStripMenuItem,
            this.商品帐页ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 删除此行ToolStripMenuItem
            // 
            this.删除此行ToolStripMenuItem.Image = global::cyrino.Properties.Resources.Delete;
            this.删除此行ToolStripMenuItem.Name = "删除此行ToolStripMenuItem";
            this.删除此行ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除此行ToolStripMenuItem.Text = "删除此行";
            this.删除此行ToolStripMenuItem.Click += new System.EventHandler(this.删除此行ToolStripMenuItem_Click);
            // 
            // 添加空行ToolStripMenuItem
            // 
            this.添加空行ToolStripMenuItem.Image = global::cyrino.Properties.Resources.nxyadd;
            this.添加空行ToolStripMenuItem.Name = "添加空行ToolStripMenuItem";
            this.添加空行ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加空行ToolStripMenuItem.Text = "添加空行";
            // 
            // 商品帐页ToolStripMenuItem
            // 
            this.商品帐页ToolStripMenuItem.Image = global::cyrino.Properties.Resources.INDEX;
            this.商品帐页ToolStripMenuItem.Name = "商品帐页ToolStripMenuItem";
            this.商品帐页ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.商品帐页ToolStripMenuItem.Text = "商品帐页";
            this.商品帐页ToolStripMenuItem.Click += new System.EventHandler(this.商品帐页ToolStripMenuItem_Click);
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1._Data_Cs1 = "";
            this.talvefenDataGridView_Enter1._Key_Name = "";
            this.talvefenDataGridView_Enter1.AllowUserToOrderColumns = true;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(0, 0);
            this.talvefenDataGridView_Enter1.MultiSelect = false;
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(331, 183);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
            this.talvefenDataGridView_Enter1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.talvefenDataGridView_Enter1_DataError);
            // 
            // talvefenDataGridview_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.Name = "talvefenDataGridview_New";
            this.Size = new System.Drawing.Size(331, 183);
            this.Load += new System.EventHandler(this.talvefenDataGridview_New_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
