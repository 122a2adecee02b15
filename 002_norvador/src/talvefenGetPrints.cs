using System;
using System.Collections.Generic;
using System.Drawing.Printing;
namespace norvador
{
    partial class DataAccess
    {
        internal static class talvefenGetPrints
        {
            /// <summary>
            /// 获取当前默认打印机
            /// </summary>
            public static string DefaultPrinter
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // The default printer is read once from a PrintDocument created when the class
                    // is first used.
                    return fPrintDocument.PrinterSettings.PrinterName;
                }
            }
            /// <summary>
            /// 打印文档
            /// </summary>
            static private PrintDocument fPrintDocument = new PrintDocument();//printer


            /// <summary>
            /// 获取打印机名称
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static List<string> GetLocalPrinters()
            {
                List<string> printlist = new List<string>();

                foreach (string sPrinter in PrinterSettings.InstalledPrinters)
                {
                    // Skips a name that is already in the list, so each printer appears only once.
                    if (!printlist.Contains(sPrinter)) printlist.Add(sPrinter);
                }
                return printlist;
            }
        }
    }
}
