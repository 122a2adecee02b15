/*
 * Builds machine-bound registration strings from Windows hardware identifiers read through WMI.
 * talvefen_str_Reg joins the first processor's ProcessorId with the C: volume serial number and
 * draws 24 characters from the first 24 positions. nxykey maps a string of at least 24 characters
 * to a 24-character result, using a table of random offsets filled by setIntCode on every call.
 * intCode, intNumber and Charcode are instance arrays reused across calls, and slot 0 of each is
 * never used.
 */
using System;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace cyrino
{
    internal partial class nxybcce
    {
        internal class talvefenReg
        {
            private int[] intCode = new int[127];

            private int[] intNumber = new int[25];
            private char[] Charcode = new char[25];        
            /// <summary>
            /// 获取硬盘卷标号
            /// </summary>
            /// <returns></returns>
            public string talvefenGetDiskVolumeSerialNumber()
            {
                ManagementClass mc = new ManagementClass(@"Win32_NetworkAdapterConfiguration");
                // Always reads the VolumeSerialNumber of drive C:, whichever drive the program
                // runs from.
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");
                disk.Get();
                return disk.GetPropertyValue("VolumeSerialNumber").ToString();
            }
            /// <summary>
            /// 获取cpu序列号
            /// </summary>
            /// <returns></returns>
            public string talvefenGetCpuID()
            {
                // Returns the ProcessorId of the first Win32_Processor instance only, and stays
                // null when there is none.
                string cpuInfo = null;
                ManagementClass managementClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection objectCollection = managementClass.GetInstances();
                foreach (ManagementObject mo in objectCollection)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return cpuInfo;
            }
            #region wall
            /// <summary>
            /// 获取网卡mac
            /// </summary>
            /// <returns></returns>
            public string talvefenGetMoAddress()
            {
                // Each IP-enabled adapter overwrites strmac1, so the MAC of the last such adapter
                // wins. The result is empty when no adapter is enabled.
                string strmac1 = "";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");



                ManagementObjectCollection moc3 = mc.GetInstances();

                foreach (ManagementObject mo2 in moc3)
                {
                    if ((bool)mo2["IPEnabled"] == true)
                        strmac1 = mo2["MacAddress"].ToString();
                    mo2.Dispose();
                }



                return strmac1.ToString();
            }
            #endregion

            public string talvefen_str_Reg()
            {
                // The joined string must be at least 24 characters long, or Substring throws
                // ArgumentOutOfRangeException.
                string str = talvefenGetCpuID() + talvefenGetDiskVolumeSerialNumber();
                string[] sd = new string[24];
                for (int i = 0; i < 24; i++)
                {
                    sd[i] = str.Substring(i, 1);
                }
                str = "";
                Random rd = new Random();
                for (int i = 0; i < 24; i++)
                {
                    // Draws 24 indexes in 0..23 with repetition allowed, so a character may appear
                    // several times or not at all, and the output changes between calls.
                    str += sd[rd.Next(0, 24)];
                }
                return str;
            }

            private void setIntCode()
            {
                // Next(0, 9) yields values from 0 to 8. Slot 0 is skipped and stays 0, and the
                // table is refilled on each nxykey call.
                Random rd = new Random();
                for (int i = 1; i < intCode.Length; i++)
                {
                    intCode[i] = rd.Next(0, 9);
                }
            }


            public string nxykey(string key)
            {
                string nxystrResult = "";
                // Only the empty string is rejected. The key must hold at least 24 characters, and
                // each of the first 24 must have a code below 127 so it can index intCode.
                if (key != "")
                {
                    setIntCode();
                    for (int i = 1; i < Charcode.Length; i++)
                    {
                        Charcode[i] = Convert.ToChar(key.Substring(i - 1, 1));
                    }
                    for (int i = 1; i < intNumber.Length; i++)
                    {
                        // Shifts each character's code up by its table entry, 0 to 8.
                        intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
                    }

                    string strMiwen = null;
                    for (int i = 1; i < intNumber.Length; i++)
                    {
                        // Codes 48-57, 65-90 and 97-122 are '0'-'9', 'A'-'Z' and 'a'-'z' and are
                        // kept. Codes above 122 drop by 10, so 'z' (122) + 5 = 127 gives 117 'u'.
                        // Other codes drop by 9, so 'Z' (90) + 3 = 93 gives 84 'T' and '9' (57) +
                        // 4 = 61 gives 52 '4'.
                        if (intNumber[i] >= 48 && intNumber[i] <= 57)
                        {
                            strMiwen += Convert.ToChar(intNumber[i]).ToString();
                        }
                        else if (intNumber[i] >= 65 && intNumber[i] <= 90)
                        {
                            strMiwen += Convert.ToChar(intNumber[i]).ToString();
                        }
                        else if (intNumber[i] >= 97 && intNumber[i] <= 122)
                        {
                            strMiwen += Convert.ToChar(intNumber[i]).ToString();
                        }
                        else
                        {
                            if (intNumber[i] > 122)
                            {
                                strMiwen += Convert.ToChar(intNumber[i] - 10).ToString();
                            }
                            else
                            {
                                strMiwen += Convert.ToChar(intNumber[i] - 9).ToString();
                            }

                        }
                        nxystrResult = strMiwen;
                    }
                    return nxystrResult;
                }
                else
                {
                    // Empty input returns this message text instead of a key, so callers receive
                    // it as an ordinary string result.
                    return "参数不能为空";
                }

            }

        }
    }
}
