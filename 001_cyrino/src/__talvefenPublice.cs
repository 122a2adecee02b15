/*
 * Static helpers for a Windows Forms app: OK or Yes/No message boxes with preset captions and
 * icons, lookups of the local host name, its first resolved address and the current user name, and
 * a regex check for unsigned decimal text. The methods hold no shared state and can be called in
 * any order. The address lookup first gets the host name, then resolves that name through DNS.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace cyrino
{
    /// <summary>
    /// 全局公共方法
    /// </summary>
    static class __talvefenPublice
    {
        #region---对话框

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void talvefenMessageBoxShow(string talvefenMess)
        {
            MessageBox.Show(talvefenMess, "云帆软件", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void talvefenMessageBoxShow(string talvefenMess, string talvefenTitle)
        {
            MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void talvefenMessageBoxShow(string talvefenMess, string talvefenTitle, int i)
        {
            // Codes 1 and 3 both show the Error icon, and 2 and 4 the Warning icon; any other
            // value, such as 0 or 5, falls to the Information icon.
            switch (i)
            {
                case 1:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 2:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 3:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 4:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                default:
                    MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult cyrinoMessageBoxShow(string talvefenMess, string talvefenTitle)
        {
            // Button2 makes No the default, so pressing Enter returns DialogResult.No; callers
            // compare the returned result against Yes.
            return MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }
        #endregion

        #region---错误信息显示
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void talvefenMessageBoxShow_Error(string talvefenMess)
        {

            // The error overloads pass the Information icon like the plain ones; they differ only
            // in the caption and where the text comes from.
            MessageBox.Show(talvefenMess, "错误---云帆软件", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void talvefenMessageBoxShow_Error(string talvefenMess, string talvefenTitle)
        {
            MessageBox.Show(talvefenMess, talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void talvefenMessageBoxShow_Error(Exception ex)
        {
            // ex.ToString() includes the exception type, message and stack trace, so the box can
            // be long.
            MessageBox.Show(ex.ToString(), "错误---云帆软件", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void talvefenMessageBoxShow_Error(Exception ex, string talvefenTitle)
        {
            MessageBox.Show(ex.ToString(), talvefenTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string _get_computer_name()
        {
            string hostName = Dns.GetHostName();
            return hostName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string _get_computer_ipaddress()
        {
            // Only the first entry of the resolved address list is used, in the order the resolver
            // returns. An empty list throws IndexOutOfRangeException, and DNS failures propagate
            // to the caller.
            string _hostIP = Dns.GetHostEntry(_get_computer_name()).AddressList[0].ToString();
            return _hostIP;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string _get_user_name()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// 判断字符串是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool _IsNumeric(string str)
        {
            bool _rtn = false;
            try
            {
                // The pattern needs one or more leading digits, an optional dot, optional further
                // digits and at most one l, L, f or F suffix. For example, "12", "12." and "3.5f"
                // match, while "-3", ".5", "1e5" and "" do not.
                System.Text.RegularExpressions.Regex rex = new
                System.Text.RegularExpressions.Regex(@"^\d+\.?\d*[lLfF]?$");
                
                return rex.IsMatch(str);
            }
            catch
            {
                // Reached when the match throws, for example on a null argument, so null yields
                // false instead of an exception.
                return _rtn;
            }

        }
    }
}
