using System.Windows.Forms;
using cyrino.talvefenControls;

namespace cyrino
{
    /// <summary>
    /// 单据查询界面设计：同进销单据界面设计，工具箱只有按钮、文本框、标签、合计标签，
    /// 另有查询页设置；字段和变量为查询的字段与运行参数。
    /// </summary>
    public class nxydjsetup_cx_run : nxydjsetup_run
    {
        public nxydjsetup_cx_run()
        {
            Text = "单据查询界面设计";
            toolBoxService.ToolBox.Items.RemoveAt(6);
            toolBoxService.ToolBox.Items.RemoveAt(5);
            字段ToolStripMenuItem.Text = "查询字段";
            变量ToolStripMenuItem.Text = "运行参数";
            ToolStripMenuItem tabs = new ToolStripMenuItem("查询页设置");
            tabs.Click += (sender, e) => { if (_page != null) _page._Select_ToolStripMenuItem_Click_1(_page._djlx); };
            数据ToolStripMenuItem.DropDownItems.Add(tabs);
        }

        internal override nxydjsetup_TabControl talvefen_page(string djlx)
        {
            return new nxydjsetup_TabControl(this, djlx);
        }

        protected override string talvefen_djlx_sql
        {
            get { return "select djlx, mkmc from talvefen_djmk_djsetup order by djlx"; }
        }

        internal override void talvefen_save(nxydjsetup_TabControl page)
        {
            page._Save_cx(page._djlx);
        }

        protected override void talvefen_zd(string djlx)
        {
            new nxydjsetup_mx_cx(djlx).ShowDialog();
        }

        protected override void talvefen_bl(string djlx)
        {
            new nxydjsetup_cx_run_bl(djlx).ShowDialog();
        }
    }
}
