/*
 * Tells whether a CLR type is one of eleven numeric primitives by matching its full name, as given
 * by Type.ToString, against a fixed list of integer, floating-point and decimal type names.
 */
using System;

namespace cyrino
{
    class talvefen_is_number
    {

        /**
     * åˆ¤æ–­æ˜¯å¦æ˜¯æ•°å­—类型
     * 
     * @param type  å­—段类型
     * @return      ture:是数字 false:éžæ•°å­
     */
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool talvefenDb_Type(Type nxytype)
        {
            bool flag = false;
            // Matching is on name text, so a nullable such as int? (named
            // System.Nullable`1[System.Int32]), Char, Boolean or any other type falls to default
            // and yields false. A null argument throws here.
            switch (nxytype.ToString()) {
                case "System.Decimal":
                    //十进制数
                    flag = true;
                    break;
                case "System.SByte":
                    //有符号字节型
                    flag = true;
                    break;
                case "System.Int64":
                    //大整数
                    flag = true;
                    break;
                case "System.Int32":
                    //整数
                    flag = true;
                    break;
                case "System.Int16":
                    //短整数
                    flag = true;
                    break;
                case "System.Byte":
                    //字节型
                    flag = true;
                    break;
                case "System.Double":
                    //双精度浮点数字类型
                    flag = true;
                    break;
                case "System.UInt64":
                    //大整数
                    flag = true;
                    break;
                case "System.UInt32":
                    //整数
                    flag = true;
                    break;
                case "System.UInt16":
                    //短整数
                    flag = true;
                    break;
                case "System.Single":
                    // 单精度浮点数字类型
                    flag = true;
                    break;
                // Any type not named above, including IntPtr and UIntPtr, ends here and is treated
                // as non-numeric.
                default:
                    flag = false;
                    break;
            }
            // Every listed case sets true and default sets false, so the switch alone decides the
            // result.
            return flag;

        }
    }
}
