/*
 * Converts a string one character at a time through the GB2312 encoding. Characters that encode to
 * a single byte are copied unchanged. Two-byte characters whose row falls in 16 to 87 are replaced
 * by the first string of the first _Allhz entry whose second string contains them. Anything else
 * is kept as is, and a null input returns null.
 */
using System;
using System.Linq;
using System.Text;

namespace cyrino
{
    internal partial class nxybcce
    {
        /// <summary>
        /// 汉字转全拼
        /// </summary>
        internal partial class talvefen_ChineseCap_全拼
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static string talvefen_Get_Chinese_all(string str)
            {
                if (str == null)
                {
                    return null;
                }
                else
                {
                    Encoding eg = Encoding.GetEncoding("gb2312");
                    if (eg == null)
                    {
                        throw new ArgumentException();
                    }
                    int niga = 0;
                    char[] chars = str.ToCharArray();
                    byte[] bytes = new byte[2];
                    StringBuilder stringbuilder = new StringBuilder();

                    for (int i = 0; i < chars.Length; i++)
                    {
                        bytes = eg.GetBytes(chars[i].ToString());
                        // Single-byte results, such as ASCII, are copied unchanged.
                        if (bytes.Length == 1)
                        {
                            stringbuilder.Append(chars[i]);
                        }
                        else
                        {
                            // Subtracting 0xA0 from the lead byte gives the GB2312 row, so lead
                            // byte 0xB0 gives row 16 and 0xF7 gives row 87.
                            niga = bytes[0] - 0xa0;
                            if (16 <= niga && niga <= 87)
                            {
                                bool found = false;
                                // Linear scan where the earliest matching entry wins if a
                                // character appears in several.
                                for (int j = 0; j < _Allhz.Length; j++)
                                {
                                    if (_Allhz[j][1].IndexOf(chars[i]) != -1)
                                    {
                                        stringbuilder.Append(_Allhz[j][0]);
                                        found = true;
                                        break;
                                    }
                                }
                                // In-range characters absent from every entry pass through
                                // unchanged.
                                if (!found) stringbuilder.Append(chars[i]);
                            }
                            else
                                stringbuilder.Append(chars[i]);
                        }
                    }
                    return stringbuilder.ToString();
                }
            }
        }
    }
}
