/*
 * Builds a machine code from this computer's hardware identifiers and turns a machine code into a
 * random-offset key. talvefen_str_Reg joins the CPU ID, the first logical disk's serial and two
 * caller strings, then reorders the first 32 characters with a fixed table, which
 * talvefen_Backup_Ret undoes. nxykey fills intCode with fresh random offsets, copies the key's
 * characters into Charcode, and adds each character's offset to its code in intNumber before
 * mapping the sum back into digits and letters. The three arrays are instance state that each
 * nxykey call overwrites, so one instance should not run nxykey from several threads at once.
 */
using System;
using System.Linq;
using System.Text;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace cyrino
{
    internal class talvefenReg_Get_reg
    {

        /// <summary>
        /// Indexed by a character's code, so it only covers codes 0 to 126; slot 0 is never filled
        /// and stays 0.
        /// </summary>
        private int[] intCode;  //存储密钥
        /// <summary>
        /// Slot 0 is unused; slots 1 to 34 hold the offset character codes for one key.
        /// </summary>
        private int[] intNumber; //存储数字
        /// <summary>
        /// Slot 0 is unused; slots 1 to 34 hold the first 34 characters of the key.
        /// </summary>
        private char[] Charcode; //存储字母


        public talvefenReg_Get_reg()
        {
            intCode = new int[127];
            intNumber = new int[35];
            Charcode = new char[35];
        }


        public string _get_ipaddress()
        {
            //获取存储主机名
            string hostname = System.Net.Dns.GetHostName();
            // Stays empty when the host has no addresses.
            string ipStr = "";
            //在存储IP的数组里遍历
            IPAddress[] addressList = System.Net.Dns.GetHostAddresses(hostname);

            for (int i = 0; i < addressList.Length; i++)
            {
                ipStr += addressList[i];
                // The separator goes only between entries, so "a;b" has no trailing semicolon.
                if (i < (addressList.Length - 1)) {
                    ipStr += ";";//在各IP之间以分号为间隔进行添加
                }
            }
            return ipStr;
        }


        /// <summary>
        /// 获取计算机名
        /// </summary>
        /// <returns></returns>
        public string _get_hostname()
        {
            return System.Net.Dns.GetHostName();
        }



        /// <summary>
        /// 获取BIOS序列号
        /// </summary>
        /// <returns></returns>
        public string talvefenGetBIOSSerialNumber()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_BIOS");
                string motherboard = "";
                // Each instance overwrites the last, so the serial of the final BIOS instance is
                // returned.
                foreach (ManagementObject share in searcher.Get())
                {
                    motherboard = share["SerialNumber"].ToString().Trim();
                }
                return motherboard;
            }
            catch
            {
                // A failed query and a null SerialNumber both end here and give an empty string.
                return "";
            }
        }

        /// <summary>
        /// 获取硬盘卷标序列号
        /// </summary>
        /// <returns></returns>
        internal string talvefenGetDiskVolumeSerialNumber()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_LogicalDisk");
                string SerialNumber = "";
                foreach (ManagementObject share in searcher.Get())
                {
                    SerialNumber = share["SerialNumber"].ToString().Trim();
                    // Only the first logical disk is read.
                    break;
                }
                return SerialNumber;
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns></returns>
        internal string talvefenGetCpuID()
        {
            // Stays null when no processor instance exists; unlike the BIOS and disk methods,
            // exceptions here are not caught.
            string cpuInfo = null; //cpu序列号
            ManagementClass cimobject = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                cpuInfo = mo.Properties["ProcessorId"].Value.ToString();//读取cpu的id序列号
                break;
            }
            return cpuInfo;
        }

        /// <summary>
        /// 获取MOAddress序列号
        /// </summary>
        /// <returns></returns>
        internal string talvefenGetMoAddress()
        {
            string mt = String.Empty;
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // A later IP-enabled adapter replaces an earlier one, so the last match's MAC
                // address wins; the result is empty if none match.
                if ((bool)mo["IPEnabled"] == true)
                    mt = mo["MacAddress"].ToString();
                mo.Dispose();
            }
            return mt.ToString();
        }

        /// <summary>
        /// 生成机器码
        /// </summary>
        internal string talvefen_str_Reg(string nxyid1, string nxyid2) {



            //获取计算机的机器码
            string perstring = talvefenGetCpuID() +  talvefenGetDiskVolumeSerialNumber() + nxyid1 + nxyid2;
            //声明一个strArray数组。
            string[] strArray = new string[32];
            //声明一个intArray
            int[] intArray = new int[32] { 16, 26, 13, 29, 17, 28, 31, 23, 20, 25, 8, 19, 2, 11, 24, 6, 4, 10, 27, 14, 0, 22, 15, 9, 12, 1, 18, 21, 30, 3, 5, 7 };


            //移位 屏幕上显示注册机的机器码
            for (int i = 0; i < 32; i++)
            {
                // The table holds each value from 0 to 31 exactly once, so only the first 32
                // characters of perstring are used, each once. perstring must therefore be at
                // least 32 characters long or Substring throws. A null CPU ID adds nothing to the
                // concatenation.
                strArray[i] = perstring.Substring(intArray[i], 1);
            }

            string Reglist = "";
            foreach (string item in strArray)
            {
                Reglist += item;
            }

            return Reglist;
        }


        /// <summary>
        /// Inverts the shuffle in talvefen_str_Reg: output position i takes the character that was
        /// written to the slot whose table entry is i, so the original order comes back. Reglist
        /// must be at least 32 characters long, or Substring throws.
        /// </summary>
        internal string talvefen_Backup_Ret(string Reglist) {
            string MyRegCode = ""; //用于屏幕上显示的字符串

            for (int i = 0; i < 32; i++)
            {
                // Every i from 0 to 31 has a case, so the 0 here is always replaced. Each case
                // gives the position of i in the forward table: i = 0 maps to 20 because entry 20
                // of that table is 0.
                int Index = 0;
                switch (i)
                {
                    case 16:
                        Index = 0;
                        break;
                    case 26:
                        Index = 1;
                        break;
                    case 13:
                        Index = 2;
                        break;
                    case 29:
                        Index = 3;
                        break;
                    case 17:
                        Index = 4;
                        break;
                    case 28:
                        Index = 5;
                        break;
                    case 31:
                        Index = 6;
                        break;
                    case 23:
                        Index = 7;
                        break;
                    case 20:
                        Index = 8;
                        break;
                    case 25:
                        Index = 9;
                        break;
                    case 8:
                        Index = 10;
                        break;
                    case 19:
                        Index = 11;
                        break;
                    case 2:
                        Index = 12;
                        break;
                    case 11:
                        Index = 13;
                        break;
                    case 24:
                        Index = 14;
                        break;
                    case 6:
                        Index = 15;
                        break;
                    case 4:
                        Index = 16;
                        break;
                    case 10:
                        Index = 17;
                        break;
                    case 27:
                        Index = 18;
                        break;
                    case 14:
                        Index = 19;
                        break;
                    case 0:
                        Index = 20;
                        break;
                    case 22:
                        Index = 21;
                        break;
                    case 15:
                        Index = 22;
                        break;
                    case 9:
                        Index = 23;
                        break;
                    case 12:
                        Index = 24;
                        break;
                    case 1:
                        Index = 25;
                        break;
                    case 18:
                        Index = 26;
                        break;
                    case 21:
                        Index = 27;
                        break;
                    case 30:
                        Index = 28;
                        break;
                    case 3:
                        Index = 29;
                        break;
                    case 5:
                        Index = 30;
                        break;
                    case 7:
                        Index = 31;
                        break;
                }
                MyRegCode += Reglist.Substring(Index, 1);
            }

            return MyRegCode;

        }


        /// <summary>
        /// 初始化密钥
        /// </summary>
        private void setIntCode()
        {
            using (RNGCryptoServiceProvider seed = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[1];

                //初始化密钥
                for (int i = 1; i < this.intCode.Length; i++)
                {
                    // Bytes from 252 to 255 are drawn again, because 252 is 28 × 9 and keeping
                    // only 0 to 251 makes each remainder from 0 to 8 equally likely.
                    do
                    {
                        seed.GetBytes(buffer);
                    } while (buffer[0] >= 252);
                    // Every slot from 1 to 126 gets a new offset from 0 to 8, so the same key
                    // yields a different result on each call.
                    intCode[i] = buffer[0] % 9;
                }
            }
        }
      

        /// <summary>
        /// 生成密钥
        /// </summary>
        /// <param name="key"></param>
        internal string nxykey(string key)
        {
            string keys = "";
            // Only the empty string is turned away here; any non-empty key must still have at
            // least 34 characters, or Substring throws.
            if (key != "")
            {
                setIntCode();

                //给字符型密钥数组赋值
                for (int i = 1; i < this.Charcode.Length; i++)
                {
                    this.Charcode[i] = Convert.ToChar(key.Substring((i - 1), 1));
                }
                //给整型数字数组赋值
                for (int i = 1; i < this.intNumber.Length; i++)
                {
                    // The character's code picks its own offset, so a code of 127 or more falls
                    // outside intCode and throws. Example: '9' (57) with offset 3 gives 60.
                    this.intNumber[i] = this.intCode[System.Convert.ToInt32(this.Charcode[i])] + System.Convert.ToInt32(this.Charcode[i]);
                }
                //转化成最终的字符串密钥
                string keyStr = null;
                for (int i = 1; i < this.intNumber.Length; i++)
                {
                    // Sums that land on a digit, an uppercase letter or a lowercase letter are
                    // kept as they are.
                    if (this.intNumber[i] >= 48 & this.intNumber[i] <= 57) //判断是否为数字
                    {
                        //为数字，直接转化为字符型，加到密钥的尾部
                        keyStr = keyStr + System.Convert.ToChar(intNumber[i]).ToString();
                    }
                    else if (this.intNumber[i] >= 65 & this.intNumber[i] <= 90)//判断是否为大写字母
                    {
                        keyStr = keyStr + System.Convert.ToChar(intNumber[i]).ToString();
                    }
                    else if (this.intNumber[i] >= 97 & this.intNumber[i] <= 122)//判断是否为小写字母
                    {
                        keyStr = keyStr + System.Convert.ToChar(intNumber[i]).ToString();
                    }
                    else
                    {
                        if (this.intNumber[i] > 122) //大于'z'
                        {
                            // Sums from 123 to 130 drop by 10 into 113 to 120, which are lowercase
                            // letters; for example 'z' (122) with offset 5 gives 127 and then 117,
                            // 'u'.
                            keyStr = keyStr + System.Convert.ToChar((intNumber[i] - 10)).ToString();
                        }
                        else//介于 ':' 和 '@' 之间
                        {
                            // Sums from 58 to 64 drop into the digits, and sums from 91 to 96 drop
                            // into uppercase letters. Tracing the earlier example, 60 becomes 51,
                            // the character '3'. Sums below 48 drop further and land outside the
                            // alphanumeric ranges.
                            keyStr = keyStr + System.Convert.ToChar((intNumber[i] - 9)).ToString();
                        }
                    }

                    // Set on every pass, so keys ends up as the full 34-character string after the
                    // last pass.
                    keys = keyStr;
                }

                return keys;
            }
            else
            {
                // Returned instead of a key when the input is empty, so callers get a message
                // string and no exception.
                return "注意：请先输入机器码后重新点击注册！";
            }
        }
    }
}
