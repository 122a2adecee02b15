/*
 * Moves data between XML files and ADO.NET DataSet and DataTable objects in both directions. The
 * two reader pairs differ in how they open the file: one loads it into an XmlDocument and re-reads
 * its InnerXml, the other reads the raw text with a StreamReader. Both set XmlResolver to null, so
 * external resources are not fetched. The writers serialize with an inline schema into memory,
 * then save the decoded text to the target path. Every method catches its own exceptions, shows
 * the message in a MessageBox and returns a fallback value instead of throwing.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;//ç”¨äºŽxmlæ“ä½œ
using System.Data;
using System.Windows.Forms;
using System.Data.Common;

namespace cyrino
{
    ////“模块——xml数据库操作”开始

    partial class nxybcce
    {
        //将XML文件里面设置的工程转换成dataset


        /// <summary>

        /// 功能：把xml文件的内容转换成DataSet

        /// <param name="xmlFilePath">xml文件的存放路径</param>
        /// 返回值:DataSet
        /// 日期：2006-05-26
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataSet _XmlFileToDataSet(string xmlFilePath)
        {
            // The readers are declared outside try so the finally block can close them whether the
            // load succeeds or throws.
            StringReader strean = null;
            XmlTextReader Xmlread = null;
            try
            {
                // A null or empty path returns null, not an empty DataSet. A missing or malformed
                // file also ends in null, after the message box, so callers must check for null.
                if (!string.IsNullOrEmpty(xmlFilePath))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(xmlFilePath);
                    DataSet ds = new DataSet();
                    strean = new StringReader(xmldoc.InnerXml);
                    Xmlread = new XmlTextReader(strean);
                    Xmlread.XmlResolver = null;
                    ds.ReadXml(Xmlread);
                    return ds;
                }
                return null;
            }
            catch (Exception xmlex)
            {
                MessageBox.Show(xmlex.Message);
                return null;
            }
            finally
            {
                // Cleanup keys on Xmlread, which is assigned only after strean, so when it is
                // non-null both exist. If Load throws, neither was created and nothing needs
                // closing.
                if (Xmlread != null)
                {
                    Xmlread.Close();
                    strean.Close();
                    strean.Dispose();
                }
            }

        }
        /// <summary>

        /// 功能：把xml文件的内容转换成DataTable

        /// <param name="xmlFilePath">xml文件的存放路径</param>
        /// 返回值:DataTable
        /// 日期：2006-05-26
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataTable _XmlFileToDataTable(string xmlFilePath)
        {
            StringReader strean = null;
            XmlTextReader Xmlread = null;
            try
            {
                if (!string.IsNullOrEmpty(xmlFilePath))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(xmlFilePath);
                    // DataTable.ReadXml does not infer a schema, so this reads only files that
                    // carry one, such as those written with WriteSchema. Otherwise the exception
                    // is caught and null is returned.
                    DataTable ds = new DataTable();
                    strean = new StringReader(xmldoc.InnerXml);
                    Xmlread = new XmlTextReader(strean);
                    Xmlread.XmlResolver = null;
                    ds.ReadXml(Xmlread);
                    return ds;
                }
                return null;
            }
            catch (Exception xmlex)
            {
                MessageBox.Show(xmlex.Message);
                return null;
            }
            finally
            {
                if (Xmlread != null)
                {
                    Xmlread.Close();
                    strean.Close();
                    strean.Dispose();
                }
            }

        }
        //

        //功能：把DataTable转成XML文件.

        //参数：strXMLPath是保存的XML路径
        //返回值：bool,用于标识成功或失败

        //日期 2006-03-07
        //
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool __DataTableToXML(DataTable dtTable, string strXMLPath)

        {
            System.IO.MemoryStream stream = null;
            XmlTextWriter writer = null;
            StreamWriter writer2 = null;
            try
            {
                stream = new System.IO.MemoryStream();
                writer = new XmlTextWriter(stream, Encoding.UTF8);
                // WriteSchema places the table's schema inline ahead of the rows, so column types
                // survive a round trip through the file.
                dtTable.WriteXml(writer, XmlWriteMode.WriteSchema);
                // The stream now holds the whole document as UTF-8 bytes. Its length, say 1,024,
                // sizes the buffer, and Seek rewinds to the start because writing left the
                // position at the end.
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(arr, 0, count);
                UTF8Encoding utf = new System.Text.UTF8Encoding();
                // Trim drops whitespace at both ends of the decoded text before it is saved.
                string writetext = utf.GetString(arr).Trim();
                // StreamWriter creates or overwrites the file at strXMLPath. Its buffered content
                // reaches disk when it is closed in finally.
                writer2 = new StreamWriter(strXMLPath);
                writer2.Write(writetext);
                return true;
            }
            catch (Exception xmlex)
            {
                MessageBox.Show(xmlex.Message);
                return false;
            }
            finally
            {
                if (writer != null) writer.Close();
                if (writer2 != null) writer2.Close();
            }
        }



        //

        //功能：把DataSeT转成XML文件.

        //参数：strXMLPath是保存的XML路径
        //返回值：bool,用于标式成功失败

        //日期：2007-11-06
        //
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool __DataSetoXML(DataSet dtSet, string strXMLPath)
        {

            System.IO.MemoryStream stream = null;
            XmlTextWriter writer = null;
            StreamWriter writer2 = null;
            try
            {
                stream = new System.IO.MemoryStream();
                writer = new XmlTextWriter(stream, Encoding.UTF8);
                // Same steps as __DataTableToXML, applied to a whole DataSet, so every table's
                // schema and rows are written.
                dtSet.WriteXml(writer, XmlWriteMode.WriteSchema);
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(arr, 0, count);
                UTF8Encoding utf = new System.Text.UTF8Encoding();
                string writetext = utf.GetString(arr).Trim();
                writer2 = new StreamWriter(strXMLPath);
                writer2.Write(writetext);
                return true;
            }
            catch (Exception xmlex)
            {
                MessageBox.Show(xmlex.Message);
                return false;
            }
            finally
            {
                if (writer != null) writer.Close();
                if (writer2 != null) writer2.Close();
            }
        }





        //

        //功能：把XML转成DataTable
        //参数：strXMLPath是xml的路径
        //返回值：DataTable

        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataTable __XMLToDataTable(string strXMLPath)

        {
            StringReader stream = null;
            XmlTextReader reader = null;
            StreamReader sr = null;
            try
            {
                // A null path throws at Length and is caught, so both null and empty paths end
                // with an empty DataTable, though only null shows a message.
                if (strXMLPath.Length > 0)
                {
                    sr = new StreamReader(strXMLPath);
                    string xmldata = sr.ReadToEnd();

                    stream = new StringReader(xmldata);
                    reader = new XmlTextReader(stream);
                    reader.XmlResolver = null;
                    DataSet dtSet = new DataSet();
                    dtSet.ReadXml(reader);
                    // Only the first table of the loaded set is returned. If the XML yields no
                    // tables, Tables[0] throws, the catch shows the message, and the method falls
                    // through to return an empty table.
                    return dtSet.Tables[0];
                }
                else
                {
                    return new DataTable();
                }
            }
            catch (Exception xmlex)
            {
                MessageBox.Show(xmlex.Message);
            }
            finally
            {
                if (sr != null) sr.Close();
                if (reader != null) reader.Close();


            }
            // Reached only after an exception, since both branches of the try return. Callers get
            // an empty table rather than null, unlike _XmlFileToDataTable.
            return new DataTable();

        }
        //

        //功能：把XML转成DataSet
        //参数：strXMLPath是xml的路径
        //返回值：DataSet

        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataSet __XMLToDataSet(string strXMLPath)

        {
            StringReader stream = null;
            XmlTextReader reader = null;
            StreamReader sr = null;
            try
            {
                // Handled like __XMLToDataTable but returns the whole set, so an empty path or any
                // failure gives an empty DataSet, never null.
                if (strXMLPath.Length > 0)
                {
                    sr = new StreamReader(strXMLPath);
                    string xmldata = sr.ReadToEnd();

                    stream = new StringReader(xmldata);
                    reader = new XmlTextReader(stream);
                    reader.XmlResolver = null;
                    DataSet dtSet = new DataSet();
                    dtSet.ReadXml(reader);
                    return dtSet;
                }
                else
                {
                    return new DataSet();
                }
            }
            catch (Exception xmlex)
            {
                MessageBox.Show(xmlex.Message);
            }
            finally
            {
                if (sr != null) sr.Close();
                if (reader != null) reader.Close();
            }
            return new DataSet();
        }
        //------
        //###高级xml---结束

        ////“模块——xml数据库操作”结束

    }

}
