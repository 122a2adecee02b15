/*
 * Wraps WinForms message boxes with fixed buttons and icons, and reads a few facts about the
 * running process's host: machine name, one IP address and the Windows user name, plus a
 * numeric-string check. All members are static and keep no state, so they can be called in any
 * order.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FastReport;
using System.Security.Cryptography.X509Certificates;
using FastReport.Utils;
using System.Data.SqlClient;
using System.Net;

namespace norvador
{
    static class __talvefenPublice
    {



        public static void talvefenMessageBoxShow(string talvefenMess)
        {

            MessageBox.Show(talvefenMess, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void talvefenMessageBoxShow(string talvefenMess, string talvefenTitle)
        {
            MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }



        /// <summary>
        /// Picks the icon from i: 1 and 3 give Hand, 2 and 4 give Exclamation, and any other value,
        /// including 0 or negatives, falls back to Asterisk; the buttons are always OK only.
        /// </summary>
        public static void talvefenMessageBoxShow(string talvefenMess, string talvefenTitle, int i)
        {

            switch (i)
            {
                case 1:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case 2:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 3:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case 4:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                default:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;

            }

        }


        /// <summary>
        /// Shows Yes/No with No as the default button, so pressing Enter answers No; callers
        /// compare the returned DialogResult.
        /// </summary>
        public static DialogResult cyrinoMessageBoxShow(string talvefenMess, string talvefenTitle)
        {
            return MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }



        public static void talvefenMessageBoxShow_Error(string talvefenMess)
        {

            MessageBox.Show(talvefenMess, "异常", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void talvefenMessageBoxShow_Error(string talvefenMess, string talvefenTitle)
        {
            MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Prints ex.ToString(), so the text includes the exception type, message and stack trace,
        /// not just the message.
        /// </summary>
        public static void talvefenMessageBoxShow_Error(Exception ex)
        {
            MessageBox.Show(ex.ToString(), "异常", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void talvefenMessageBoxShow_Error(Exception ex, string talvefenTitle)
        {
            MessageBox.Show(ex.ToString(), talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }


        public static string _get_computer_name()
        {
            return Dns.GetHostName();
        }
        public static string _get_computer_ipaddress()
        {
            // Resolves the host's own name and takes the first address the resolver lists, which
            // may be IPv4 or IPv6; an empty address list would throw.
            return Dns.GetHostEntry(_get_computer_name()).AddressList[0].ToString();
        }
        public static string _get_user_name()
        {
            return Environment.UserName;
        }

        public static bool _IsNumeric(string str)
        {
            //正则表达式创建验证模式的正则表达式
            Regex reg = new Regex(@"^(\-|\+)?\d+(\.\d+)?$");
            return reg.IsMatch(str);
        }









    }


}
