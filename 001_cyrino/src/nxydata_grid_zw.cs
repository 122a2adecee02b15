/*
 * Binds a query result, a DataTable or a BindingSource to a grid, then replaces the grid's column
 * captions with text from the vw_Columns_zd_bm view. Each grid method follows the same path: set
 * DataSource, collect the bound column names, and run one SQL query through the shared nxytab
 * object to fetch the view rows for just those names. It then loads those rows into a Hashtable
 * keyed by 列名 and copies each 列名注释 into the HeaderText of the grid column with that name. Some
 * overloads then hide the columns named in a string array, which _String_List can build from
 * comma-separated text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace cyrino
{
    class nxydata_grid_zw
    {
        /// <summary>
        /// Shared by every method for all database reads. Its nxytable call takes SQL text,
        /// optionally with SqlParameter values, and its DataTable result is used directly.
        /// </summary>
        nxybcce.nxydll nxytab;
        /// <summary>
        /// Separator array for _String_List. It holds a single comma, so only commas split the text
        /// and spaces beside a name are kept.
        /// </summary>
        char[] nxyfg;
        public nxydata_grid_zw()
        {
            nxytab = new nxybcce.nxydll();
            nxyfg = new char[1] { ',' };
            // The connection string is copied when the object is created, so a later change to
            // talvefen_strconn does not reach an instance that already exists.
            nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
        }
        /// <summary>
        /// Runs sql, binds the result, and relabels the matching columns. Column names come from
        /// the result table, so a designer-added grid column that is not in the result keeps its
        /// own header.
        /// </summary>
        public void dataGridVidw_(string sql, DataGridView nxydata_zd_zw)
        {
            DataTable tab = new DataTable();
            DataTable dt1 = new DataTable();
            tab = nxytab.nxytable(sql);
            // Binding comes before the caption pass so that pass sees the columns created by
            // binding.
            nxydata_zd_zw.DataSource = tab;
            // Builds a set query: every 列名 in the view, minus each result column name, minus ''.
            // For example, with result columns id and name and view rows id, name and price, this
            // set is just {price}.
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                // Each name becomes a quoted SQL literal, with any single quote doubled. A column
                // named O'Brien becomes 'O''Brien', so the quote does not end the literal early.
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            // Because '' is taken out of the set, view rows whose 列名 is '' also pass the NOT IN
            // filter below. They are returned along with the matched names.
            nxylie_zd += "except select ''";
            // NOT IN over the leftover set keeps only view rows whose 列名 is one of the result
            // column names. In the example, leftover {price} leaves the rows for id and name. With
            // zero result columns, only rows with an empty 列名 can come back.
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            // Maps each trimmed 列名 to its trimmed 列名注释. The trimming happens here in C#, after the
            // SQL comparison has already run.
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                // Hashtable.Add throws ArgumentException if two fetched rows have the same trimmed
                // 列名. That throw happens after binding but before any header is changed.
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            // Hashtable order is not defined. Order does not matter here, because each key renames
            // a different column.
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                // A fetched name with no grid column of that name is skipped, so an extra view row
                // causes no error.
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }
        /// <summary>
        /// Same steps as dataGridVidw_, typed for talvefenDataGridView. Names again come from the
        /// result table, not from the grid.
        /// </summary>
        public void dataGridVidw_talvefen(string sql, talvefenDataGridView nxydata_zd_zw)
        {
            DataTable tab = new DataTable();
            DataTable dt1 = new DataTable();
            tab = nxytab.nxytable(sql);
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }

        /// <summary>
        /// Same binding and caption steps for a talvefenDataGridView_Enter grid, with sql run
        /// without parameters.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(string sql, talvefenDataGridView_Enter nxydata_zd_zw)
        {
            DataTable tab = new DataTable();
            DataTable dt1 = new DataTable();
            tab = nxytab.nxytable(sql);
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }

        /// <summary>
        /// Parameterized variant. _sqlPar is passed only to the data query; the caption query is
        /// built from literals and needs no parameters.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(string sql, talvefenDataGridView_Enter nxydata_zd_zw,SqlParameter[] _sqlPar)
        {
            DataTable tab = new DataTable();
            DataTable dt1 = new DataTable();
            // The parameters apply to sql, so sql must contain the placeholders the SqlParameter
            // array names.
            tab = nxytab.nxytable(sql, _sqlPar);
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            // This second query depends only on the result's column names, not on the parameter
            // values.
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }

        /// <summary>
        /// Like the three-argument talvefenDataGridView_Enter overload, then hides each column
        /// named in _yczd. The array can come from _String_List.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(string sql, talvefenDataGridView_Enter nxydata_zd_zw, string[] _yczd)
        {
            DataTable tab = new DataTable();
            DataTable dt1 = new DataTable();
            tab = nxytab.nxytable(sql);
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }
            // Hiding runs after captions, so a hidden column still gets its caption if it is shown
            // later. A null _yczd throws at .Length after binding and relabelling are already
            // done.
            for (int nxyi = 0; nxyi < _yczd.Length; nxyi++)
            {
                // A name in _yczd with no grid column is skipped. Duplicates in the array just set
                // Visible to false twice.
                if (nxydata_zd_zw.Columns.Contains(_yczd[nxyi])) nxydata_zd_zw.Columns[_yczd[nxyi]].Visible = false;
            }

        }

        /// <summary>
        /// Combines both variants: parameters go to the data query only, then the columns named in
        /// _yczd are hidden. Both arrays must be non-null, because _sqlPar is handed to nxytable
        /// and _yczd.Length is read.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(string sql, talvefenDataGridView_Enter nxydata_zd_zw, string[] _yczd, SqlParameter[] _sqlPar)
        {
            DataTable tab = new DataTable();
            DataTable dt1 = new DataTable();
            tab = nxytab.nxytable(sql, _sqlPar);
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }
            for (int nxyi = 0; nxyi < _yczd.Length; nxyi++)
            {
                if (nxydata_zd_zw.Columns.Contains(_yczd[nxyi])) nxydata_zd_zw.Columns[_yczd[nxyi]].Visible = false;
            }

        }

        /// <summary>
        /// Same steps for a talvefenDataGridView_Enter_cx grid, with sql run without parameters and
        /// no columns hidden.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(string sql, talvefenDataGridView_Enter_cx nxydata_zd_zw)
        {
            DataTable tab = new DataTable();
            DataTable dt1 = new DataTable();
            tab = nxytab.nxytable(sql);
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }
        /// <summary>
        /// The caller supplies tab, so no data query is run. The only database call is the caption
        /// lookup.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(System.Data.DataTable tab, talvefenDataGridView_Enter nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = tab;
            // Names come from tab, which is also the DataSource. This keeps the SQL set and the
            // grid's bound columns the same when columns are generated from tab.
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }

        /// <summary>
        /// Table-based variant that hides the columns named in _yczd once captions are set.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(System.Data.DataTable tab, talvefenDataGridView_Enter nxydata_zd_zw, string[] _yczd)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }
            // A null _yczd throws here, after tab is bound and relabelled.
            for (int nxyi = 0; nxyi < _yczd.Length; nxyi++)
            {
                if (nxydata_zd_zw.Columns.Contains(_yczd[nxyi])) nxydata_zd_zw.Columns[_yczd[nxyi]].Visible = false;
            }

        }
        /// <summary>
        /// Table-based variant for a talvefenDataGridView_Enter_cx grid. The caption steps are the
        /// same as the DataTable overload for talvefenDataGridView_Enter.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(System.Data.DataTable tab, talvefenDataGridView_Enter_cx nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }
        /// <summary>
        /// BindingSource variant. Column names are read from the grid after DataSource is set, not
        /// from a table.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(BindingSource bindsource, talvefenDataGridView_Enter nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = bindsource;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            // Every grid column is included, whether it came from binding or was already defined
            // on the grid. Each column's Name, not its DataPropertyName or header, goes into the
            // query.
            for (int nxyi = 0; nxyi < nxydata_zd_zw.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + nxydata_zd_zw.Columns[nxyi].Name.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                // Because names came from the grid itself, every fetched key should find its
                // column here, apart from rows with an empty 列名.
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }

        /// <summary>
        /// BindingSource variant that also hides the columns named in _yczd after relabelling.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(BindingSource bindsource, talvefenDataGridView_Enter nxydata_zd_zw, string[] _yczd)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = bindsource;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < nxydata_zd_zw.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + nxydata_zd_zw.Columns[nxyi].Name.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }
            // Runs last, so the hidden columns were still part of the caption query and got their
            // headers.
            for (int nxyi = 0; nxyi < _yczd.Length; nxyi++)
            {
                if (nxydata_zd_zw.Columns.Contains(_yczd[nxyi])) nxydata_zd_zw.Columns[_yczd[nxyi]].Visible = false;
            }
        }

        /// <summary>
        /// BindingSource variant for a talvefenDataGridView_Enter_cx grid, reading the names from
        /// that grid's columns.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(BindingSource bindsource, talvefenDataGridView_Enter_cx nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = bindsource;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < nxydata_zd_zw.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + nxydata_zd_zw.Columns[nxyi].Name.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }
        /// <summary>
        /// BindingSource variant for a cyrino_DataGridViewSumRow grid. It uses the same name
        /// collection from grid columns and the same header copy.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(BindingSource bindsource, cyrino_DataGridViewSumRow nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            // Any columns this grid type holds once bound are included in the name list, because
            // the loop reads nxydata_zd_zw.Columns.
            nxydata_zd_zw.DataSource = bindsource;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < nxydata_zd_zw.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + nxydata_zd_zw.Columns[nxyi].Name.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }
        }
        /// <summary>
        /// Has the same body as the two-argument BindingSource overload for
        /// talvefenDataGridView_Enter, under a separate method name.
        /// </summary>
        public void dataGridVidw_talvefen_Enter_New_查询(BindingSource bindsource, talvefenDataGridView_Enter nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = bindsource;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < nxydata_zd_zw.Columns.Count; nxyi++)
            {
                // The grid column Name is quoted and escaped the same way as table column names,
                // so 'A''B' stands for the name A'B.
                nxylie_zd += @"except select    '" + nxydata_zd_zw.Columns[nxyi].Name.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }

        /// <summary>
        /// Same name-based caption pass on a talvefenDataGridView_Enter grid, then the columns in
        /// _yczd are hidden.
        /// </summary>
        public void dataGridVidw_talvefen_Enter_New_查询(BindingSource bindsource, talvefenDataGridView_Enter nxydata_zd_zw, string[] _yczd)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = bindsource;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < nxydata_zd_zw.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + nxydata_zd_zw.Columns[nxyi].Name.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }
            // A name in _yczd is matched against grid column names, so it must use the same Name
            // that was sent to the caption query.
            for (int nxyi = 0; nxyi < _yczd.Length; nxyi++)
            {
                if (nxydata_zd_zw.Columns.Contains(_yczd[nxyi])) nxydata_zd_zw.Columns[_yczd[nxyi]].Visible = false;
            }

        }

        /// <summary>
        /// Name-based caption pass for a talvefenDataGridView_Enter_cx grid bound to a
        /// BindingSource.
        /// </summary>
        public void dataGridVidw_talvefen_Enter_New_查询(BindingSource bindsource, talvefenDataGridView_Enter_cx nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = bindsource;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < nxydata_zd_zw.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + nxydata_zd_zw.Columns[nxyi].Name.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }
        /// <summary>
        /// Table overload for the talvefenDataGridView_Enter_Next grid; names come from tab, so
        /// grid columns that do not match a tab column get no caption.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(DataTable tab, talvefenDataGridView_Enter_Next nxydata_zd_zw)
        {
            // A new DataTable is created here, but it is replaced by the query result below.
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }

        /// <summary>
        /// Table-based caption pass for a plain DataGridView. It does the same work as
        /// dataGridVidw_, but skips the data query because tab is given.
        /// </summary>
        public void dataGridVidw_talvefen_Enter(DataTable tab, DataGridView nxydata_zd_zw)
        {
            DataTable dt1 = new DataTable();
            nxydata_zd_zw.DataSource = tab;
            string nxylie_zd = "select 列名 from vw_Columns_zd_bm ";
            for (int nxyi = 0; nxyi < tab.Columns.Count; nxyi++)
            {
                // Only tab's columns are sent, so a grid column that is not in tab is never looked
                // up.
                nxylie_zd += @"except select    '" + tab.Columns[nxyi].ColumnName.Replace("'", "''") + @"'   ";
            }
            nxylie_zd += "except select ''";
            dt1 = nxytab.nxytable(@"select * from vw_Columns_zd_bm where 列名  not in(" + nxylie_zd + ")");
            System.Collections.Hashtable hab = new System.Collections.Hashtable();
            for (int nxyi = 0; nxyi < dt1.Rows.Count; nxyi++)
            {
                hab.Add(dt1.Rows[nxyi]["列名"].ToString().Trim(), dt1.Rows[nxyi]["列名注释"].ToString().Trim());
            }
            foreach (System.Collections.DictionaryEntry de in hab)
            {
                if (nxydata_zd_zw.Columns.Contains((string)de.Key))
                {
                    nxydata_zd_zw.Columns[(string)de.Key].HeaderText = (string)de.Value;
                }
            }

        }
        /// <summary>
        /// Splits comma-separated text into names, for example for the _yczd arrays above. For
        /// "id,name" it returns ["id", "name"], and for "a,,b" it returns ["a", "", "b"], with no
        /// trimming.
        /// </summary>
        public string[] _String_List(string _string_)
        {
            string[] lsui = new string[0];
            // Without this check, an empty string would split into one empty element. With it,
            // empty input gives a zero-length array, which the hide loops simply skip. A null
            // argument throws here.
            if (_string_.Length > 0)
            {
                lsui = _string_.Split(nxyfg);
            }
            return lsui;
        }




    }
}
