/*
 * Loads a blank bill of a given type into the control. It asks nxytab for a new number, then runs
 * stored procedures through a SqlDataAdapter to get the header table and, when _is_mx is set, the
 * detail table. It then empties the header table and adds one blank row whose column defaults
 * carry the new number. Both talvefenDataBind overloads follow this sequence and replace nxyda,
 * nxyds, proc_xgdjbh, xgdjType, _dj_hz_tab and __is_edit on each call. Column defaults must be set
 * before rows are created, and the binding calls at the end rely on the tables having been
 * renamed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    internal partial class talvefenDataGridview_New : UserControl
    {
        /// <summary>
        /// Escapes a value for the WHERE text, which is itself a literal passed to a procedure, so
        /// a quote must survive two rounds of unescaping: each ' becomes four, e.g. A'B becomes
        /// A''''B. Null stays null, and string concatenation turns it into nothing.
        /// </summary>
        private static string talvefenSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''''");
        }

        /// <summary>
        /// Starts a new bill of type xgdjtype: it fetches a fresh number, loads the header (and
        /// detail) schemas, leaves one blank header row, and binds. Failures are shown to the user
        /// and not rethrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void talvefenDataBind(string xgdjtype)
        {
            try
            {
                // The number fetched here is used both in the WHERE filter and as the default for
                // the key columns, so the blank rows are tied to it.
                this.proc_xgdjbh = this.nxytab.Get_Djbh_New(xgdjtype);
                this.xgdjType = xgdjtype;
                // One batch: FU_Get_Bill receives the header table name and a WHERE text matching
                // 统一编号 to the new number, followed by FU_Get_Colname. The detail batch is appended
                // on its own line.
                string str = "EXEC " + "FU_Get_Bill " + this.talvefen_table_hz + @", ' WHERE 统一编号=''" + talvefenSqlText(this.proc_xgdjbh) + "'' ' EXEC " + "FU_Get_Colname ";
                if (this._is_mx)
                {
                    str = str + Environment.NewLine;
                    str = str + "EXEC " + "FU_Get_Bill " + this.talvefen_table_mx + @", ' WHERE 统一编号=''" + talvefenSqlText(this.proc_xgdjbh) + "'' ' EXEC " + "FU_Get_Colname ";
                }
                // _sqldata_type is computed from the header part of the batch only, even when
                // detail is included.
                this._sqldata_type = this.nxytab._Sql_Data_Type("EXEC " + "FU_Get_Bill " + this.talvefen_table_hz + @", ' WHERE 统一编号=''" + talvefenSqlText(this.proc_xgdjbh) + "'' ' EXEC " + "FU_Get_Colname ");
                this.nxyda = new SqlDataAdapter(str, this.nxytab.nxyconn);
                this.nxyds = new DataSet();
                // FillSchema first gives the tables their source column types and keys. Fill then
                // loads any matching rows, which are discarded below.
                this.nxyda.FillSchema(this.nxyds, SchemaType.Source);
                this.nxyda.Fill(this.nxyds);
                // Result sets arrive as Table, Table1 and so on. Renaming by position lets later
                // code address them by name, so the batch order decides which table gets which
                // name.
                this.nxyds.Tables[0].TableName = "FU_base_bill_explan";
                if (this._is_mx)
                {
                    this.nxyds.Tables[1].TableName = "FU_base_bill_Colexplan";
                }
                // A primary key on 统一编号 means the header table can hold only one row per number.
                this.nxyds.Tables["FU_base_bill_explan"].PrimaryKey = new DataColumn[] { this.nxyds.Tables["FU_base_bill_explan"].Columns["统一编号"] };
                if (this.nxyds.Tables["FU_base_bill_explan"].Columns.Contains("统一编号"))
                {
                    this.nxyds.Tables["FU_base_bill_explan"].Columns["统一编号"].DefaultValue = this.proc_xgdjbh;
                }
                if (this.nxyds.Tables["FU_base_bill_explan"].Columns.Contains("凭证日期"))
                {
                    this.nxyds.Tables["FU_base_bill_explan"].Columns["凭证日期"].DefaultValue =__kprq;
                }
                // Defaults must be in place before NewRow, since a new row takes each column's
                // DefaultValue when it is created. The blank header row thus starts with 统一编号 =
                // proc_xgdjbh and 凭证日期 = __kprq.
                this.nxyds.Tables["FU_base_bill_explan"].Rows.Clear();
                DataRow row = this.nxyds.Tables["FU_base_bill_explan"].NewRow();
                this.nxyds.Tables["FU_base_bill_explan"].Rows.Add(row);
                this.__is_edit = 0;
                if (this._is_mx)
                {
                    // New detail rows inherit the bill number in both link columns, zero
                    // quantities and fixed setting codes. Columns checked with Contains are
                    // optional; the others must exist, or the indexer returns null and setting
                    // DefaultValue throws, which leads to the catch.
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["列关联编号"].DefaultValue = this.proc_xgdjbh;
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["统一编号"].DefaultValue = this.proc_xgdjbh;
                    // AutoIncrement gives each added detail row the next rowid; Unique makes a
                    // duplicate rowid throw ConstraintException.
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["rowid"].AutoIncrement = true;
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["rowid"].Unique = true;
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("yssl"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["yssl"].DefaultValue = 0;
                    }
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["ynsl"].DefaultValue = 0;
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("jssl"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["jssl"].DefaultValue = 0;
                    }
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["qcsl"].DefaultValue = 0;
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("bcjhsl"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["bcjhsl"].DefaultValue = 0;
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("requirement_law_code"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["requirement_law_code"].DefaultValue = 0;
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("bz_dm"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["bz_dm"].DefaultValue = 0;
                    }
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["extsetdbm"].DefaultValue = "HSHP";
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("setdwh"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["setdwh"].DefaultValue = "HSHP";
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("extset"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["extset"].DefaultValue = 0;
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("hszt"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["hszt"].DefaultValue = "";
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("explan"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["explan"].DefaultValue = "";
                    }
                }
                // A new BindingSource over the header table is assigned before
                // nxydjhz_databindings is called, replacing any from an earlier call.
                this._dj_hz_tab = new BindingSource();
                this._dj_hz_tab.DataSource = this.nxyds.Tables["FU_base_bill_explan"];
                this.nxydjhz_databindings();
                if (this._is_mx)
                {
                    // The detail table is handed, together with nxytab_字段表, to
                    // nxyDataGridView_ZD_Bind_FieldList only when detail is loaded.
                    this.nxyDataGridView_ZD_Bind_FieldList(this.nxytab_字段表, this.nxyds.Tables["FU_base_bill_Colexplan"]);
                }
            }
            catch (Exception exception)
            {
                // Any failure in the steps above lands here. talvefenDataGridView_Enter1 is
                // disabled, the full exception text is shown, and fields assigned before the
                // failure keep their new values.
                this.talvefenDataGridView_Enter1.Enabled = false;
                MessageBox.Show("表格创建失败。" + exception.ToString() + "\r\n具体请联系系统管理员。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same sequence as the one-argument overload, with these differences: lx is not read,
        /// _sqldata_type is not set, 统一编号, 凭证日期 and yssl are assumed present, explan gets no
        /// default, and the field-list bind gets an extra true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void talvefenDataBind(string xgdjtype, int lx)
        {
            try
            {
                this.proc_xgdjbh = this.nxytab.Get_Djbh_New(xgdjtype);
                this.xgdjType = xgdjtype;
                string str = "EXEC " + "FU_Get_Bill " + this.talvefen_table_hz + @", ' WHERE 统一编号=''" + talvefenSqlText(this.proc_xgdjbh) + "'' ' EXEC " + "FU_Get_Colname ";
                if (this._is_mx)
                {
                    str = str + Environment.NewLine;
                    str = str + "EXEC " + "FU_Get_Bill " + this.talvefen_table_mx + @", ' WHERE 统一编号=''" + talvefenSqlText(this.proc_xgdjbh) + "'' ' EXEC " + "FU_Get_Colname ";
                }
                this.nxyda = new SqlDataAdapter(str, this.nxytab.nxyconn);
                this.nxyds = new DataSet();
                this.nxyda.FillSchema(this.nxyds, SchemaType.Source);
                this.nxyda.Fill(this.nxyds);
                this.nxyds.Tables[0].TableName = "FU_base_bill_explan";
                if (this._is_mx)
                {
                    this.nxyds.Tables[1].TableName = "FU_base_bill_Colexplan";
                }
                this.nxyds.Tables["FU_base_bill_explan"].PrimaryKey = new DataColumn[] { this.nxyds.Tables["FU_base_bill_explan"].Columns["统一编号"] };
                // Unlike the other overload, these columns are not checked first; a missing one
                // fails and leads to the catch.
                this.nxyds.Tables["FU_base_bill_explan"].Columns["统一编号"].DefaultValue = this.proc_xgdjbh;
                this.nxyds.Tables["FU_base_bill_explan"].Columns["凭证日期"].DefaultValue =__kprq;
                this.nxyds.Tables["FU_base_bill_explan"].Rows.Clear();
                DataRow row = this.nxyds.Tables["FU_base_bill_explan"].NewRow();
                this.nxyds.Tables["FU_base_bill_explan"].Rows.Add(row);
                this.__is_edit = 0;
                if (this._is_mx)
                {
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["列关联编号"].DefaultValue = this.proc_xgdjbh;
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["统一编号"].DefaultValue = this.proc_xgdjbh;
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["yssl"].DefaultValue = 0;
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["ynsl"].DefaultValue = 0;
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("jssl"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["jssl"].DefaultValue = 0;
                    }
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["qcsl"].DefaultValue = 0;
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("bcjhsl"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["bcjhsl"].DefaultValue = 0;
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("requirement_law_code"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["requirement_law_code"].DefaultValue = 0;
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("bz_dm"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["bz_dm"].DefaultValue = 0;
                    }
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["extsetdbm"].DefaultValue = "HSHP";
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("setdwh"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["setdwh"].DefaultValue = "HSHP";
                    }
                    // Here rowid is configured after the default values; the order has no effect,
                    // since this method adds no detail rows.
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["rowid"].AutoIncrement = true;
                    this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["rowid"].Unique = true;
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("extset"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["extset"].DefaultValue = 0;
                    }
                    if (this.nxyds.Tables["FU_base_bill_Colexplan"].Columns.Contains("hszt"))
                    {
                        this.nxyds.Tables["FU_base_bill_Colexplan"].Columns["hszt"].DefaultValue = "";
                    }
                }
                this._dj_hz_tab = new BindingSource();
                this._dj_hz_tab.DataSource = this.nxyds.Tables["FU_base_bill_explan"];
                this.nxydjhz_databindings();
                if (this._is_mx)
                {
                    // Passes true as the third argument, the only difference from the other
                    // overload's final call.
                    this.nxyDataGridView_ZD_Bind_FieldList(this.nxytab_字段表, this.nxyds.Tables["FU_base_bill_Colexplan"], true);
                }
            }
            catch (Exception exception)
            {
                // Same failure handling as the other overload: the grid is disabled and the
                // exception text is shown instead of being rethrown.
                this.talvefenDataGridView_Enter1.Enabled = false;
                MessageBox.Show("表格创建失败。" + exception.ToString() + "\r\n具体请联系系统管理员。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
