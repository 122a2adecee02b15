/*
 * Loads program settings from an XML file: server details for two database connections, flags and
 * a few strings, most written straight into static fields of norvador_publice_setting. It walks
 * the grandchildren of the /conf/spkfk element and collects server, database, user and password
 * values into locals. It then builds two connection strings and chooses which one becomes
 * _server_Current. It must run before any code reads those static fields. Any failure is written
 * to the console and rethrown, so the caller still sees the original exception.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;

namespace norvador
{
    class norvaDor_Load_setting
    {






        /// <summary>
        /// 取配置接
        /// </summary>
        public void _Load_pos_setting(string _path)
        {
            try
            {
                string l_server = "";
                string l_database = "";
                string l_user = "";
                string l_password = "";
                string s_server = "";
                string s_database = "";
                string s_user = "";
                string s_password = "";

                Boolean is_win = false;

                


                //读配置文件

                XmlDocument xml1 = new XmlDocument();
                // Load throws on a missing file or malformed XML; the catch below logs the
                // exception and rethrows it.
                xml1.Load(_path);

                // If /conf/spkfk is absent, xn is null and the next line throws
                // NullReferenceException.
                XmlNode xn = xml1.SelectSingleNode("/conf/spkfk");
                string s1 = xn.InnerXml.ToString();
                string ss = xn.OuterXml.ToString();

                XmlNodeList nodeList = xn.ChildNodes;
                // Settings are read only two levels below spkfk, inside some group element such as
                // /conf/spkfk/db/l_server. A value placed directly under spkfk is seen only as a
                // text node named "#text", which the default case ignores.
                foreach (XmlNode xn1 in nodeList)
                {

                    if (xn1.HasChildNodes)
                    {
                        XmlNodeList nll = xn1.ChildNodes;
                        foreach (XmlNode xn2 in nll)
                        {
                            

                            // Names match case-sensitively and unknown names are skipped; if an
                            // element repeats, the last one read wins. Bool values go through
                            // talvefen_bool, so only "true" or "false" count and anything else
                            // becomes false; _SqlTimeOut becomes 0 when it is not an integer.
                            switch (xn2.Name)
                            {
                                case "l_server":

                                    l_server = xn2.InnerText;
                                    break;
                                case "l_database":

                                    l_database = xn2.InnerText;
                                    break;
                                case "l_user":

                                    l_user = xn2.InnerText;
                                    break;
                                case "l_password":

                                    l_password = xn2.InnerText;
                                    break;
                                case "s_server":
                                    s_server = xn2.InnerText;
                                    break;
                                case "s_database":
                                    s_database = xn2.InnerText;
                                    break;
                                case "s_user":

                                    s_user = xn2.InnerText;
                                    break;
                                case "s_password":
                                    s_password = xn2.InnerText;
                                    break;
                                case "_Title":
                                    norvador_publice_setting._Title = xn2.InnerText;
                                    break;
                                case "_is_local":
                                    norvador_publice_setting._is_local = cyrino_Convert.talvefen_bool(xn2.InnerText);
                                    break;
                                case "_is_time":
                                    norvador_publice_setting._is_time = cyrino_Convert.talvefen_bool(xn2.InnerText);
                                    break;
                                case "is_s_data":
                                    norvador_publice_setting._is_s_data = cyrino_Convert.talvefen_bool(xn2.InnerText);
                                    break;
                                case "is_s_update":
                                    norvador_publice_setting._is_s_update = cyrino_Convert.talvefen_bool(xn2.InnerText);
                                    break;
                                case "is_win":
                                    is_win = cyrino_Convert.talvefen_bool(xn2.InnerText);
                                    break;
                                case "_spkfk_get_sql":
                                    norvador_publice_setting._spkfk_get_sql = xn2.InnerText;
                                    break;
                                case "_SqlTimeOut":
                                    norvador_publice_setting._SqlTimeOut = cyrino_Convert.ToInt32OrZero(xn2.InnerText);
                                    break;
                                case "_ClientID":
                                    norvador_publice_setting._ClientID = xn2.InnerText;
                                    break;
                                case "_pos_print":
                                    norvador_publice_setting._pos_print = xn2.InnerText;
                                    break;
                                
                                default:
                                    break;
                            }


                        }
                    }
                }

                // _server_l is built from the s_ values and _server_s from the l_ values. is_win
                // affects only _server_l, switching it to Windows authentication and leaving out
                // user and password.
                if (is_win)
                {
                    norvador_publice_setting._server_l = "Data Source=" + s_server + ";Initial Catalog=" + s_database + ";Integrated Security=true;";
                }
                else
                {

                    norvador_publice_setting._server_l = "Data Source=" + s_server + ";Initial Catalog=" + s_database + ";Persist Security Info=True;User ID=" + s_user + ";Password=" + s_password;


                }






                // Empty settings still produce a string, e.g. "Data Source=;Initial Catalog=;...",
                // so a missing element shows up only when a connection is opened.
                norvador_publice_setting._server_s = "Data Source=" + l_server + ";Initial Catalog=" + l_database + ";Persist Security Info=True;User ID=" + l_user + ";Password=" + l_password;


                // _is_s_data picks _server_s, otherwise _server_l. _is_local is checked afterwards
                // and forces _server_l even when _is_s_data is true, so with both flags true the
                // result is _server_l.
                if (norvador_publice_setting._is_s_data)
                {
                    norvador_publice_setting._server_Current = norvador_publice_setting._server_s;
                }
                else
                {
                    norvador_publice_setting._server_Current = norvador_publice_setting._server_l;
                }
                if (norvador_publice_setting._is_local)
                {
                    norvador_publice_setting._server_Current = norvador_publice_setting._server_l;
                }



            }
            catch (Exception ex)
            {

                // Logs only to the console; the bare throw then keeps the original stack trace.
                Console.WriteLine(ex.ToString());
                throw;

            }


        }



    }



}
