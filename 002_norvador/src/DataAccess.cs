using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace norvador
{
   partial class DataAccess
    {
        /// <summary>
        /// Prints a DataTable landscape in column strips. When the columns do not fit one page,
        /// later pages carry the remaining columns.
        /// </summary>
        internal class cyrino_Print_DataTable
        {
            public string printName;                            //打印机名称
            public Font prtTextFont;                            //打印字体
            public Font prtTitleFont;                           //打印字体

            private string[] titles;                            //文档头栏
            private int left;                                   //起始位置：左边
            private int top;                                    //起始位置：上边

            private DataTable printedTable;                     //被打印的DataTable
            private int pheight;                                //可打印区域宽度
            private int pWidth;                                 //可打印区域高度

            private int pindex;                                 //正在打印的页码
            private int curdgi;                                 //讯出跳读的行索引

            private int rowOfDownDistance;                      //字体下面的距离
            private int rowOfUpDistance;                        //字体上面的距离

            private int[] width;                                //打印的宽度
            private int startColumnControls;                    //开始 控制
            private int endColumnControls;                      //结束 控制 列 

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public cyrino_Print_DataTable()
            {
                printName = string.Empty;
                // Body text and titles use separate fonts, but row height is always measured with
                // prtTextFont.
                prtTextFont = new Font("新宋体", 10);
                prtTitleFont = new Font("宋体", 10);
                titles = new string[0];
                left = 20;
                top = 20;
                rowOfDownDistance = 3;
                rowOfUpDistance = 2;
                startColumnControls = 0;
                endColumnControls = 0;
            }
            /// <summary>
            /// 文档头栏
            /// </summary>
            public string[] Titles
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return titles; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    titles = value;
                    if (null == titles)
                    {
                        titles = new string[0];
                    }
                }
            }
            /// <summary>
            /// 距离上边
            /// </summary>
            public int Top
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return top; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set { top = value; }
            }
            /// <summary>
            /// 距离左边
            /// </summary>
            public int Left
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return left; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set { left = value; }
            }

            /// <summary>
            /// 打印表格
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool PrintDataTable(DataTable table)
            {
                PrintDocument docToPrint = new PrintDocument();
                try
                {
                    // An empty name leaves the system default printer in place.
                    if (printName != string.Empty) { docToPrint.PrinterSettings.PrinterName = printName; }
                    //是否横向打印
                    docToPrint.DefaultPageSettings.Landscape = true;
                    //输出文档到打印机
                    docToPrint.OriginAtMargins = false;
                    PrintDialog dlgSetPrinter = new PrintDialog();
                    dlgSetPrinter.AllowSomePages = true;
                    dlgSetPrinter.ShowHelp = false;
                    dlgSetPrinter.Document = docToPrint;
                    if (DialogResult.OK != dlgSetPrinter.ShowDialog())
                    {
                        return false;
                    }
                    // The page handler depends on these fields, so they are reset for every print
                    // job.
                    this.printedTable = table;
                    this.pindex = 0;
                    this.curdgi = 0;
                    // Holds one width per column, filled from measured text on the first page.
                    this.width = new int[this.printedTable.Columns.Count];
                    //取得打印区域的高度与宽度，为换页做判断
                    this.pheight = docToPrint.PrinterSettings.DefaultPageSettings.Bounds.Bottom;
                    this.pWidth = docToPrint.PrinterSettings.DefaultPageSettings.Bounds.Right;
                    // The handler is attached to a new document on each call, so it runs only once
                    // per page.
                    docToPrint.PrintPage += new PrintPageEventHandler(this.docToPrint_PrintPage);
                    docToPrint.Print();
                }
                catch (InvalidPrinterException)
                {
                    MessageBox.Show("没有找到指定打印机打印，请确定打印机跟你的电脑已经连接好，如有连接好，请在 选项--->系统设定--->打印机名称  修改，谢谢！");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // Returns true even after a printer or print error has been shown. Only a
                // cancelled dialog returns false.
                docToPrint.Dispose();
                return true;
            }
            /// <summary>
            /// 打印处理
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void docToPrint_PrintPage(object sender, PrintPageEventArgs ev)
            {
                int x = this.left;//横坐标起始位置
                int y = this.top;//纵坐标起始位置
                int linetopy = this.top;//此页开始打印行的位置
                int dgi;
                Pen p = new Pen(Brushes.Black, 1);//画表格的线笔
                int len;

                // Titles and the column width measurement happen only on the first page.
                if (0 == this.pindex)
                {
                    for (dgi = 0; dgi < this.titles.Length; dgi++) //打印表头信息
                    {
                        //输出字符串
                        ev.Graphics.DrawString(this.titles[dgi], this.prtTitleFont,
                        Brushes.Black, left, (y + rowOfUpDistance));
                        // The step is the text font height plus the lower gap, even though titles
                        // are drawn in the title font.
                        y += this.prtTextFont.Height + rowOfDownDistance;
                    }
                    linetopy = y;
                    foreach (DataRow dr in this.printedTable.Rows)
                    {
                        //计算一行最高的行
                        for (dgi = 0; dgi < this.printedTable.Columns.Count; dgi++)
                        {
                            // Convert.ToInt16 throws for a measured width above 32767.
                            len = Convert.ToInt16(ev.Graphics.MeasureString(dr[dgi].ToString().Trim(), this.prtTextFont).Width);
                            if (len > width[dgi])
                                width[dgi] = len;
                        }
                    }
                }
                // The header loop starts at endColumnControls, the first column not printed in the
                // previous strip.
                for (dgi = endColumnControls; dgi < this.printedTable.Columns.Count; dgi++)
                {
                    string fieldName = this.printedTable.Columns[dgi].ColumnName.Trim();
                    if (0 == this.pindex)
                    {
                        len = Convert.ToInt16(ev.Graphics.MeasureString(fieldName, this.prtTextFont).Width);
                        if (len > width[dgi])
                            width[dgi] = len;
                    }
                    if (x + width[dgi] > this.pheight) //超出可打印区域宽度时退出进行换页处理
                        break;
                    ev.Graphics.DrawString(fieldName, this.prtTextFont,
                    Brushes.Black, x, (y + rowOfUpDistance));//打印表格列标题
                    x += width[dgi];
                }
                // startColumnControls..endColumnControls is the column strip that the body below
                // draws.
                startColumnControls = endColumnControls;

                // Stopping early means columns remain, so another page is requested for them.
                if (dgi < this.printedTable.Columns.Count)
                {
                    endColumnControls = dgi;
                    ev.HasMorePages = true;
                }
                else
                {
                    endColumnControls = this.printedTable.Columns.Count;
                }
                ev.Graphics.DrawLine(p, this.left, linetopy, x, linetopy);  //画表头的上线
                y += (rowOfUpDistance + this.prtTextFont.Height + rowOfDownDistance);
                ev.Graphics.DrawLine(p, this.left, y, x, y);  //画副表头的下线

                // Rows resume at curdgi, the first row not yet printed.
                for (dgi = this.curdgi; dgi < this.printedTable.Rows.Count; dgi++) //打印表格体
                {
                    x = this.left;
                    for (int i = startColumnControls; i < endColumnControls; i++)  //列索引
                    {
                        ev.Graphics.DrawString(this.printedTable.Rows[dgi][i].ToString().Trim(),
                        this.prtTextFont, Brushes.Black, x, (y + rowOfUpDistance));
                        x += width[i];
                    }
                    y += (rowOfUpDistance + this.prtTextFont.Height + rowOfDownDistance);
                    ev.Graphics.DrawLine(p, this.left, y, x, y); //画大表内容的下一行线
                    // The row stops once y passes the limit, with 400 units of margin and one text
                    // line kept free.
                    if (y > (pWidth - this.prtTextFont.Height - 400))
                    {
                        break;
                    }
                }
                ev.Graphics.DrawLine(p, this.left, linetopy, this.left, y); //画第一列的左表格线
                x = left;
                for (int i = startColumnControls; i < endColumnControls; i++) //列索引
                {
                    x += width[i];
                    ev.Graphics.DrawLine(p, x, linetopy, x, y);  //依次画每一列的右表格线
                }
                if (y > (pWidth - this.prtTextFont.Height - 400))
                {

                    this.pindex++;

                    if (!ev.HasMorePages)
                    {
                        // The row position only moves forward after the last column strip,
                        // so later column strips reprint the same rows.
                        this.curdgi = dgi + 1;
                    }
                    if (!ev.HasMorePages)
                    {
                        // When the column strips are finished, the next page starts again from
                        // column 0.
                        endColumnControls = 0;
                    }
                    ev.HasMorePages = true;
                }
            }
        }
    }
}
