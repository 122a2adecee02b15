/*
 * Helpers for a Windows Forms stock-management program, grouped as nested classes of one partial
 * class. One builds a settings XML text from two caller strings and passes it to nxyCreate
 * together with a file path in the startup folder. Others list installed printers, find the next
 * DataGridView cell that holds a search text, copy an image file into and out of a SQL Server
 * column, and hold display/value pairs. An XML helper gathers name/value pairs in a fixed table
 * and writes them into the children of a named root element, or reads element texts back. A record
 * class gathers document fields through properties and passes them to a stored procedure whose
 * name is itself one of those fields; the grid search keeps its resume row in static state that
 * all callers share.
 */
namespace cyrino
{
	internal partial class nxybcce
	{
		internal partial class nxyCreateDll
        {
            /// <summary>
            /// Builds the settings document as one string and passes it with a target path to
            /// nxyCreate. Both arguments are concatenated into the markup without XML escaping, so
            /// characters such as &lt; or &amp; in them would leave the text no longer well-formed.
            /// talvefenPassWord appears three times: once as LastLoginUser and twice, joined end to
            /// end, as AppID. For inputs "abc" and "9", the text holds
            /// &lt;CurYzm&gt;9&lt;/CurYzm&gt;, &lt;LastLoginUser&gt;abc&lt;/LastLoginUser&gt; and
            /// &lt;AppID&gt;abcabc&lt;/AppID&gt;.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            
            public void talvefenCreate_dll(string talvefenPassWord, string talvefenYZM)
            {
                string sz_bodyJson_z;
                // Every element line ends in Environment.NewLine and child lines are indented with
                // tabs, so the text has one element per line, with MP_LastPrint and MP_RecordPrint
                // each nesting a Rows element.
                sz_bodyJson_z = "<UserInfo Is_Train=\"false\">" + System.Environment.NewLine
                    + "	<Title>示例商贸--进销存系统</Title>" + System.Environment.NewLine
                    + "	<Version>4.0.0.0(2016/01/20)</Version>" + System.Environment.NewLine
                    + "	<DBMode>1</DBMode>" + System.Environment.NewLine
                    + "	<DBServer>.</DBServer>" + System.Environment.NewLine
                    + "	<DBName>jxc_demo_new</DBName>" + System.Environment.NewLine
                    + "	<DBPass>YOUR_DB_PASSWORD</DBPass>" + System.Environment.NewLine
                    + "	<CurYzm>" + talvefenYZM + "</CurYzm>" + System.Environment.NewLine
                    + "	<LastDownPath></LastDownPath>" + System.Environment.NewLine
                    + "	<LastLoginUser>" + talvefenPassWord + "</LastLoginUser>" + System.Environment.NewLine
                    + "	<LastLoginTime>2016-03-18</LastLoginTime>" + System.Environment.NewLine
                    + "	<LastLoginOrders></LastLoginOrders>" + System.Environment.NewLine
                    + "	<SupID>54</SupID>" + System.Environment.NewLine
                    + "	<SupGW />" + System.Environment.NewLine
                    + "	<SupZW />" + System.Environment.NewLine
                    + "	<DB>0</DB>" + System.Environment.NewLine
                    + "	<DBVerson />" + System.Environment.NewLine
                    + "	<UserName>示例用户</UserName>" + System.Environment.NewLine
                    + "	<My_Printer>Fax</My_Printer>" + System.Environment.NewLine
                    + "	<MP_LastPrint>" + System.Environment.NewLine
                    + "		<Rows>" + System.Environment.NewLine
                    + "			<Report_ID>专柜配货单</Report_ID>" + System.Environment.NewLine
                    + "			<Print_Name>OneNote-转换到Microsoft-Office-Word-文档-DocumentWriter</Print_Name>" + System.Environment.NewLine
                    + "		</Rows>" + System.Environment.NewLine
                    + "	</MP_LastPrint>" + System.Environment.NewLine
                    + "	<MP_RecordPrint>" + System.Environment.NewLine
                    + "		<Rows>" + System.Environment.NewLine
                    + "			<Report_ID>专柜配货单</Report_ID>" + System.Environment.NewLine
                    + "			<Most_Printer>EPSON Stylus Pro 9900 ps2</Most_Printer>" + System.Environment.NewLine
                    + "		</Rows>" + System.Environment.NewLine
                    + "	</MP_RecordPrint>" + System.Environment.NewLine
                    + "	<AppID>" + talvefenPassWord + talvefenPassWord + "</AppID>" + System.Environment.NewLine
                    + "</UserInfo>" + System.Environment.NewLine;
                // The target is jsz_date.cs in Application.StartupPath, so the location follows
                // wherever the executable is launched from rather than the current directory.
                nxyCreate(sz_bodyJson_z, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"jsz_date.cs"));

            }
		}
		
        /// <summary>
        /// Printer lookups through System.Drawing.Printing: one returns the names of the installed
        /// printers and the other returns the printer name held by a single shared PrintDocument.
        /// </summary>
        internal static class talvefenGetPrints
        {
            /// <summary>
            /// Returns each installed printer name once, in the order InstalledPrinters yields
            /// them; on a machine with no printers the list is empty rather than null.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static System.Collections.Generic.List<string> GetLocalPrinters()
            {
                System.Collections.Generic.List<string> list_arrPrinters = new System.Collections.Generic.List<string>();
                foreach (string PrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    // The Contains check drops any name already added, so the result holds no
                    // duplicates even if the enumeration repeats a name.
                    if (!list_arrPrinters.Contains(PrinterName)) list_arrPrinters.Add(PrinterName);
                }
                return list_arrPrinters;
            }



            /// <summary>
            /// One PrintDocument is created when the class is first used and kept for the life of
            /// the process; DefaultPrinter reads its PrinterSettings on each call instead of
            /// building a new document.
            /// </summary>
            private static System.Drawing.Printing.PrintDocument fPrintDocument = new System.Drawing.Printing.PrintDocument();
            /// <summary>
            /// 取得默认打印机名称
            /// </summary>
             public static string DefaultPrinter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return fPrintDocument.PrinterSettings.PrinterName; } }
        }
        /// <summary>
        /// Searches a DataGridView one hit at a time. The static SetGetRow holds the row where the
        /// next search begins, so repeated calls walk forward through the matches and then wrap
        /// back to the top.
        /// </summary>
        internal static class nxy记录查找
        {
            /// <summary>
            /// Scans rows from SetGetRow to the end and, in each row, cells from left to right,
            /// comparing trimmed texts. A cell matches when its trimmed value equals the trimmed
            /// search text or contains it as a substring. On the first match it makes that cell
            /// current, selects the row, sets SetGetRow to the following row and returns. Because
            /// of this, further matches in the same row are passed over on the next call.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void Find_Grid(string _FindName, System.Windows.Forms.DataGridView _Gr)
            {
                // The cell count is taken from row 0 and used for every row, so the grid must have
                // at least one row; an empty grid makes Rows[0] throw.
                int PRows = _Gr.Rows.Count;
                int PCells = _Gr.Rows[0].Cells.Count;
                int FindLength;
                // FindLength is the trimmed length, because every comparison below uses trimmed
                // strings on both sides.
                FindLength = _FindName.Trim().Length;
                // Starting at SetGetRow rather than 0 is what lets a second call move past the
                // previous hit. If rows were removed and SetGetRow is at or past the row count,
                // the loop does not run and the search ends in the not-found path, which resets
                // it.
                for (int CRows = SetGetRow; CRows < PRows; CRows++)
                {
                    for (int CCells = 0; CCells < PCells; CCells++)
                    {
                        // Hidden columns are skipped, so text stored only in invisible columns is
                        // never found. Null values are skipped before ToString is called on them.
                        if (_Gr.Columns[CCells].Visible == true && _Gr.Rows[CRows].Cells[CCells].Value != null)
                        {
                            // An empty or all-space search text matches only cells whose trimmed
                            // value is also empty, because the substring branch below requires
                            // FindLength > 0.
                            if (_FindName.Trim() == _Gr.Rows[CRows].Cells[CCells].Value.ToString().Trim())
                            {
                                _Gr.CurrentCell = _Gr[CCells, CRows];
                                _Gr.Rows[CRows].Selected = true;
                                // Resuming at the next row, not the next cell, means a row is
                                // reported at most once per pass.
                                SetGetRow = CRows + 1;
                                return;
                            }
                            else
                            {
                                // Substring search: SD walks each start position in the trimmed
                                // cell text.
                                for (int SD = 0; SD < _Gr.Rows[CRows].Cells[CCells].Value.ToString().Trim().Length; SD++)
                                {
                                    // Only start positions with at least FindLength characters
                                    // left are tried. Example: for search "ab" in "xaby" (length
                                    // 4), SD runs 0 to 2, since at SD 3 only one character
                                    // remains.
                                    if (!(FindLength > (_Gr.Rows[CRows].Cells[CCells].Value.ToString().Trim().Length - SD)))
                                    {
                                        // Comparing just the first character screens out most
                                        // start positions before the full Substring comparison. In
                                        // "xaby", SD 0 ('x') fails here and SD 1 ('a') goes on.
                                        if (FindLength > 0 && _FindName.Trim().Substring(0, 1) == _Gr.Rows[CRows].Cells[CCells].Value.ToString().Trim().Substring(SD, 1))
                                        {
                                            // Substring(SD, FindLength) is in range because of the
                                            // length check above. In the example, Substring(1, 2)
                                            // is "ab", which equals the search text and counts as
                                            // a hit.
                                            if (_FindName.Trim() == _Gr.Rows[CRows].Cells[CCells].Value.ToString().Trim().Substring(SD, FindLength))
                                            {

                                                _Gr.CurrentCell = _Gr[CCells, CRows];
                                                _Gr.Rows[CRows].Selected = true;
                                                SetGetRow = CRows + 1;
                                                return;
                                            }
                                        }
                                    }
                                }
                                // No substring match in this cell, so the scan goes on with the
                                // next cell in the row.
                                continue;
                            }
                        }
                    }
                }


                // When the scan reaches the end with no match, the resume row goes back to 0, so
                // the next call searches the whole grid again from the top.
                SetGetRow = 0;
                // The not-found notice is a modal message box, so this method must run on the UI
                // thread.
                System.Windows.Forms.MessageBox.Show("项目中不存在此关键词！", "查找结果", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            
            /// <summary>
            /// Backing field for SetGetRow; it is public and static, so any code can move the
            /// resume point and every grid searched through this class shares it.
            /// </summary>
            public static int RowCount;
            /// <summary>
            /// The setter writes only when the value differs; the stored result is the same as a
            /// plain assignment.
            /// </summary>
            public static int SetGetRow { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return RowCount; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { if (!(RowCount == value)) { RowCount = value; } } }
        }

		/// <summary>
		/// Copies one image file's bytes into the BZ_GoodsPicture column of table
		/// pt_BiaoZhunShangPin, and writes that column's bytes from the first row read back out to
		/// a file. Each operation has two overloads: one takes a connection string, the other uses
		/// talvefen_System_Publice.talvefen_strconn.
		/// </summary>
		internal class _imange_sql
        {
            /// <summary>
            /// Reads the whole file into memory, then sends it as a single Image-typed parameter in
            /// an UPDATE. If the file does not exist, the user sees a message box and no database
            /// work is done.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void _image_save(string FilePath, string ConnectionString)
            {
                if (!System.IO.File.Exists(FilePath))
                {
                    System.Windows.Forms.MessageBox.Show("无法打开你选择的文件!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                System.IO.FileStream objFileStream = new System.IO.FileStream(FilePath, System.IO.FileMode.Open);
                // The buffer is sized from the stream length, and Read is cast to int, so the file
                // must be smaller than 2 GB for this to work.
                byte[] Photo = new byte[objFileStream.Length];
                objFileStream.Read(Photo, 0, (int)objFileStream.Length);
                objFileStream.Close();
                System.Data.SqlClient.SqlConnection objConnection = new System.Data.SqlClient.SqlConnection(ConnectionString);
                System.Data.SqlClient.SqlCommand objCommand = objConnection.CreateCommand();
                objCommand.CommandText = @"UPDATE pt_BiaoZhunShangPin SET BZ_GoodsPicture=@Picture";
                objCommand.CommandType = System.Data.CommandType.Text;
                // The parameter size is set to the byte count and the value is the whole array, so
                // the column receives exactly the bytes read from the file.
                System.Data.SqlClient.SqlParameter pictrueParameter = new System.Data.SqlClient.SqlParameter("@Picture", System.Data.SqlDbType.Image, Photo.Length, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), null, System.Data.DataRowVersion.Current, Photo);
                objCommand.Parameters.Add(pictrueParameter);
                // The connection is opened only after the command and parameter are built, so the
                // file read happens before any database connection is held.
                objConnection.Open();
                objCommand.ExecuteNonQuery();
                objConnection.Close();
            }
            /// <summary>
            /// Same steps as the overload above, except the connection string comes from
            /// talvefen_System_Publice.talvefen_strconn instead of an argument.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void _image_save(string FilePath)
            {
                if (!System.IO.File.Exists(FilePath))
                {
                    System.Windows.Forms.MessageBox.Show("无法打开你选择的文件!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                System.IO.FileStream objFileStream = new System.IO.FileStream(FilePath, System.IO.FileMode.Open);
                byte[] Photo = new byte[objFileStream.Length];
                objFileStream.Read(Photo, 0, (int)objFileStream.Length);
                objFileStream.Close();
                System.Data.SqlClient.SqlConnection objConnection = new System.Data.SqlClient.SqlConnection(talvefen_System_Publice.talvefen_strconn);
                System.Data.SqlClient.SqlCommand objCommand = objConnection.CreateCommand();
                objCommand.CommandText = @"UPDATE pt_BiaoZhunShangPin SET BZ_GoodsPicture=@Picture";
                objCommand.CommandType = System.Data.CommandType.Text;
                System.Data.SqlClient.SqlParameter pictrueParameter = new System.Data.SqlClient.SqlParameter("@Picture", System.Data.SqlDbType.Image, Photo.Length, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), null, System.Data.DataRowVersion.Current, Photo);
                objCommand.Parameters.Add(pictrueParameter);
                objConnection.Open();
                objCommand.ExecuteNonQuery();
                objConnection.Close();
            }
            /// <summary>
            /// Reads BZ_GoodsPicture from the first row the SELECT returns and writes those bytes
            /// to FilePath, using talvefen_System_Publice.talvefen_strconn. If there are no rows or
            /// the value is NULL, it closes the reader and connection and returns without creating
            /// the file.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void _image_get(string FilePath)
            {
                if (!System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                System.Data.SqlClient.SqlConnection objConnection = new System.Data.SqlClient.SqlConnection(talvefen_System_Publice.talvefen_strconn);
                System.Data.SqlClient.SqlCommand objCommand = objConnection.CreateCommand();
                objCommand.CommandText = @"SELECT BZ_GoodsPicture FROM pt_BiaoZhunShangPin";
                objCommand.CommandType = System.Data.CommandType.Text;
                objConnection.Open();
                System.Data.SqlClient.SqlDataReader objReader;
                objReader = objCommand.ExecuteReader();
                // Only one Read is made, so just the first row returned by the query is used,
                // whatever other rows the table holds.
                objReader.Read();
                // HasRows is checked before IsDBNull, and || short-circuits, so IsDBNull is never
                // reached when there is no current row.
                if (!objReader.HasRows || objReader.IsDBNull(0))
                {
                    objReader.Close();
                    objConnection.Close();
                    return;
                }
                // GetBytes with a null buffer returns the field's total length without copying,
                // which sizes the array; Convert.ToInt32 throws if the length is larger than
                // int.MaxValue.
                byte[] b = new byte[System.Convert.ToInt32(objReader.GetBytes(0, 0, null, 0, int.MaxValue))];
                // The second GetBytes call copies the whole field from offset 0 into the array
                // sized by the first call.
                objReader.GetBytes(0, 0, b, 0, b.Length);
                objReader.Close();
                // FileMode.Create replaces any existing file at FilePath, so the written file
                // holds only the bytes just read.
                System.IO.FileStream objFileStream = new System.IO.FileStream(FilePath, System.IO.FileMode.Create);
                objFileStream.Write(b, 0, b.Length);
                objFileStream.Close();
                objConnection.Close();
                return;
            }

            /// <summary>
            /// Same steps as the overload above, except the connection string is passed in by the
            /// caller.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void _image_get(string FilePath, string ConnectionString)
            {
                if (!System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                System.Data.SqlClient.SqlConnection objConnection = new System.Data.SqlClient.SqlConnection(ConnectionString);
                System.Data.SqlClient.SqlCommand objCommand = objConnection.CreateCommand();
                objCommand.CommandText = @"SELECT BZ_GoodsPicture FROM pt_BiaoZhunShangPin";
                objCommand.CommandType = System.Data.CommandType.Text;
                objConnection.Open();
                System.Data.SqlClient.SqlDataReader objReader;
                objReader = objCommand.ExecuteReader();
                objReader.Read();
                if (!objReader.HasRows || objReader.IsDBNull(0))
                {
                    objReader.Close();
                    objConnection.Close();
                    return;
                }
                byte[] b = new byte[System.Convert.ToInt32(objReader.GetBytes(0, 0, null, 0, int.MaxValue))];
                objReader.GetBytes(0, 0, b, 0, b.Length);
                objReader.Close();
                System.IO.FileStream objFileStream = new System.IO.FileStream(FilePath, System.IO.FileMode.Create);
                objFileStream.Write(b, 0, b.Length);
                objFileStream.Close();
                objConnection.Close();
                return;
            }
        }

        /// <summary>
        /// Immutable pair of a display text and a value, both fixed by the constructor and exposed
        /// through read-only properties.
        /// </summary>
        public class _talvefenComBox_databind
        {
            private string _DisplayMember;
            private string _ValueMember;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public _talvefenComBox_databind(string __DisplayMember, string __ValueMember)
            {
                _DisplayMember = __DisplayMember;
                _ValueMember = __ValueMember;
            }
            public string DisplayMember { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _DisplayMember; } }
            public string ValueMember { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _ValueMember; } }
        }

        /// <summary>
        /// Collects element-name / new-value pairs in a k-by-w string table and writes them into
        /// the child elements of a named root in an XML file. It can also read element texts back.
        /// The two-argument constructor must be used before add, since the parameterless one leaves
        /// the table unallocated and k at 0.
        /// </summary>
        internal class nxyxmlclass
        {
            /// <summary>
            /// Row i holds a pair: column 0 is the element name and column 1 is the value to write,
            /// so w must be at least 2.
            /// </summary>
            private string[,] bulidparameter;
            /// <summary>
            /// Column cursor; add raises it to 1 for the value and lowers it back, so it is 0
            /// between calls.
            /// </summary>
            private int the_h;
            /// <summary>
            /// Row cursor: the index of the row the next add fills.
            /// </summary>
            private int the_w;
            private int k;
            private int w;
            /// <summary>
            /// k is the maximum number of pairs and also the count that update_xml loops over; w is
            /// the column count of the table.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public nxyxmlclass(int _k, int _w)
            {
                the_h = 0; the_w = 0;
                k = _k;
                w = _w;
                bulidparameter = new string[k, w];
            }
            /// <summary>
            /// Leaves the table unallocated and k at 0, so this instance can use only the
            /// four-argument update_xml and GetElementValues; its update_xml(path, root) loops zero
            /// times.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public nxyxmlclass()
            {
                the_h = 0; the_w = 0;
            }
            /// <summary>
            /// Stores one pair in row the_w. With k = 3, three calls fill rows 0, 1 and 2, and
            /// the_w ends at 3; a fourth call indexes row 3, past the table, and throws
            /// IndexOutOfRangeException.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void add(string xml_name, string xml_update_name)
            {
                bulidparameter[the_w, the_h] = xml_name;
                the_h = the_h + 1;
                bulidparameter[the_w, the_h] = xml_update_name;
                if (the_w < k)
                {
                    the_w = the_w + 1;
                }
                // Restores the_h to 0, so every pair puts its name in column 0 and its value in
                // column 1.
                the_h = the_h - 1;

            }
            /// <summary>
            /// Loads the file, moves to the root element named the_rootname, and for each of the k
            /// rows sets the text of the first child whose name is in column 0 to the value in
            /// column 1; then it saves to the same path. Rows whose name matches no child are
            /// skipped. It returns false without saving if the navigator cannot edit, and true
            /// after saving.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool update_xml(string xmlpath, string the_rootname)
            {
                int the_ik = 0;
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // A null XmlResolver stops Load from resolving external resources such as DTDs or
                // external entities referenced by the file.
                xDoc.XmlResolver = null;
                xDoc.Load(xmlpath);
                System.Xml.XPath.XPathNavigator xNav = xDoc.CreateNavigator();
                if (!xNav.CanEdit)
                {
                    return false;
                }
                // MoveToChild looks only at direct children of the current position, so this
                // reaches the document element only if its name equals the_rootname, with an empty
                // namespace.
                xNav.MoveToChild(the_rootname, "");
                // All k rows are visited, including rows add never filled, so the number of add
                // calls should equal the k given to the constructor.
                for (int i = 0; i < k; i++)
                {
                    if (xNav.HasChildren)
                    {
                        // MoveToChild stops at the first child with that name, so when names
                        // repeat, only the first element is updated.
                        if (xNav.MoveToChild(bulidparameter[i, the_ik], ""))
                        {
                            // the_ik is raised to 1 inside the index to read the value column and
                            // lowered again on the next line, so the name is read from column 0
                            // and the value from column 1 on every pass.
                            xNav.SetValue(bulidparameter[i, the_ik = the_ik + 1]);
                            the_ik = the_ik - 1;
                            // Moving back to the parent after each write keeps the navigator on
                            // the root, so the next name is looked up among the root's children
                            // again.
                            xNav.MoveToParent();
                        }
                    }
                    else
                    {
                        xNav.MoveToParent();
                    }
                }
                xDoc.Save(xmlpath);
                xNav.MoveToRoot();
                return true;
            }
            /// <summary>
            /// Single-element form: sets the text of the first child named the_jiedianname under
            /// the root element the_rootname and saves the file to the same path. It does not use
            /// the pair table, so it works on an instance built with either constructor.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool update_xml(string xmlpath, string the_rootname, string the_jiedianname, string the_value)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(xmlpath);
                System.Xml.XPath.XPathNavigator xNav = xDoc.CreateNavigator();
                if ((xNav.CanEdit))
                {
                    xNav.MoveToChild(the_rootname, "");
                    if ((xNav.HasChildren))
                    {
                        if (xNav.MoveToChild(the_jiedianname, ""))
                        {
                            xNav.SetValue(the_value);
                            xNav.MoveToParent();
                        }
                    }
                    else
                    {
                        xNav.MoveToParent();
                    }
                    // The file is saved even when the element was not found, so a call that
                    // changes nothing still writes the file back.
                    xDoc.Save(xmlpath);
                    xNav.MoveToRoot();
                    return true;
                }
                else
                    return false;

            }

            // 指定元素数组初始长度
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Collections.ArrayList GetElementValues(string xmlpath, int k)
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList(k);
                try
                {
                    // XmlReader reads the file forward only, without loading it into a document,
                    // and the using block closes the file however the loop ends.
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(xmlpath))
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                // ReadString returns the text content at the reader's position and
                                // moves the reader forward, so which later element nodes the loop
                                // reaches depends on where ReadString leaves it.
                                list.Add(reader.ReadString());
                            }
                        }
                    }
                    return list;
                }
                catch (System.Exception ex)
                {
                    // On any failure, such as a missing file or malformed XML, the exception
                    // message is added as the last item. The caller therefore gets the texts read
                    // so far plus that message, instead of an exception.
                    list.Add(ex.Message);
                    return list;
                }
            }
        }
		
		internal partial class talvefen_proc
        {
            
            /// <summary>
            /// The fields below are filled through the public properties and passed by cgdadd as
            /// stored-procedure parameters of the same names.
            /// </summary>
            private string xgdjbh;
            
            private string djbh;

            private string dwbh;

            private string dwmc;

            private string bm;

            private string ywy;

            private decimal je;

            private string user;

            private string kprq;

            private string danwbh;

            /// <summary>
            /// Holds the name of the stored procedure that cgdadd runs, not a parameter value.
            /// </summary>
            private string dj_add_type;

            private string nxytype;


            public string Xgdjbh
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.xgdjbh;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.xgdjbh = value;
                }
            }

            public string Djbh
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.djbh;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.djbh = value;
                }
            }

            public string Dwbh
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.dwbh;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.dwbh = value;
                }
            }

            public string Dwmc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.dwmc;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.dwmc = value;
                }
            }

            public string Bm
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.bm;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.bm = value;
                }
            }

            public string Ywy
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.ywy;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.ywy = value;
                }
            }

            public decimal Je
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.je;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.je = value;
                }
            }

            public string User
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.user;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.user = value;
                }
            }

            public string Kprq
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.kprq;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.kprq = value;
                }
            }

            public string Danwbh
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.danwbh;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.danwbh = value;
                }
            }

            public string Dj_Add_Type
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.dj_add_type;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.dj_add_type = value;
                }
            }
            public string TalvefenType
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return this.nxytype;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    this.nxytype = value;
                }
            }
            /// <summary>
            /// Runs the stored procedure named by Dj_Add_Type on a new connection built from
            /// strconn, passing the record's fields as named parameters. It returns the procedure's
            /// return value as text, "-2" when a required field is empty, or the exception message
            /// if anything throws. Callers therefore tell outcomes apart by comparing the returned
            /// string.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string cgdadd(string strconn)
            {
                try
                {
                    // Single & evaluates every comparison instead of stopping at the first false
                    // one; the result is the same as with &&. Kprq, Danwbh and Je are not checked,
                    // and a null field is not equal to "", so null passes this test.
                    if (strconn != ""
                    & xgdjbh != ""
                    & djbh != ""
                    & dwbh != ""
                    & dwmc != ""
                    & bm != ""
                    & ywy != ""
                    & user != ""
                    & dj_add_type != ""
                    & nxytype != ""

                    ) //判断必须满足的条件
                    {
                        using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(strconn))
                        using (System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand())
                        {
                        conn.Open();
                        // CommandType.StoredProcedure makes CommandText the procedure name, so
                        // Dj_Add_Type picks which procedure runs with the same parameter set.
                        comm.CommandText = dj_add_type; comm.CommandType = System.Data.CommandType.StoredProcedure;
                        comm.Connection = conn;
                        // There are eleven input parameters plus one return slot, added in array
                        // order; the names must match those the chosen procedure declares.
                        System.Data.SqlClient.SqlParameter[] parameter = new System.Data.SqlClient.SqlParameter[12];
                        parameter[0] = new System.Data.SqlClient.SqlParameter("@xgdjbh", System.Data.SqlDbType.VarChar, 50); parameter[0].Value = xgdjbh;
                        parameter[1] = new System.Data.SqlClient.SqlParameter("@djbh", System.Data.SqlDbType.VarChar, 50); parameter[1].Value = djbh;
                        parameter[2] = new System.Data.SqlClient.SqlParameter("@dwbh", System.Data.SqlDbType.VarChar, 50); parameter[2].Value = dwbh;
                        parameter[3] = new System.Data.SqlClient.SqlParameter("@dwmc", System.Data.SqlDbType.VarChar, 50); parameter[3].Value = dwmc;
                        parameter[4] = new System.Data.SqlClient.SqlParameter("@bm", System.Data.SqlDbType.VarChar, 20); parameter[4].Value = bm;
                        parameter[5] = new System.Data.SqlClient.SqlParameter("@ywy", System.Data.SqlDbType.VarChar, 20); parameter[5].Value = ywy;
                        parameter[6] = new System.Data.SqlClient.SqlParameter("@je", System.Data.SqlDbType.Decimal, 18); parameter[6].Value = je;
                        parameter[7] = new System.Data.SqlClient.SqlParameter("@user", System.Data.SqlDbType.VarChar, 20); parameter[7].Value = user;
                        parameter[8] = new System.Data.SqlClient.SqlParameter("@kprq", System.Data.SqlDbType.VarChar, 50); parameter[8].Value = kprq;
                        parameter[9] = new System.Data.SqlClient.SqlParameter("@danwbh", System.Data.SqlDbType.VarChar, 50); parameter[9].Value = danwbh;
                        parameter[10] = new System.Data.SqlClient.SqlParameter("@nxytype", System.Data.SqlDbType.VarChar, 50); parameter[10].Value = nxytype;
                        // ReturnValue direction receives the integer from the procedure's RETURN
                        // statement; a procedure that ends without an explicit RETURN gives 0.
                        parameter[11] = new System.Data.SqlClient.SqlParameter("@result", System.Data.SqlDbType.VarChar, 10); parameter[11].Direction = System.Data.ParameterDirection.ReturnValue;
                        foreach (System.Data.SqlClient.SqlParameter p in parameter)
                        {
                            comm.Parameters.Add(p);
                        }
                        // The return slot is filled only after ExecuteNonQuery completes; reading
                        // it earlier would give no value.
                        comm.ExecuteNonQuery();
                        comm.Dispose();
                        conn.Close();
                        // The integer return value is turned into text, so a RETURN 1 comes back
                        // as "1", beside the "-2" and message strings of the other paths.
                        return parameter[11].Value.ToString();
                        }
                    }
                    else
                    {
                        // "-2" is returned without opening a connection when any required field is
                        // empty.
                        return "-2";
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception, including one from opening the connection or from the
                    // procedure, is turned into its message string, so callers see no exception.
                    return ex.Message;

                }
            }
        }
    }

}
