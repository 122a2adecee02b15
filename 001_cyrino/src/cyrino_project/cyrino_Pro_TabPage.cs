using System.Windows.Forms;

namespace cyrino.cyrino_project
{
    /// <summary>
    /// 工程页：Name 为单号(工程窗口以此查找已打开的页)，内容为工程明细 cyrinoPro1。
    /// </summary>
    internal class cyrino_Pro_TabPage : TabPage
    {
        readonly cyrinoPro1 _cyrinopro1;
        public cyrinoPro1 _cyrinoPro1
        {
            get { return _cyrinopro1; }
        }

        public cyrino_Pro_TabPage(string _djxl)
        {
            this.Name = _djxl;
            this.Text = _djxl;
            _cyrinopro1 = new cyrinoPro1();
            _cyrinopro1._Djxl = _djxl;
            _cyrinopro1.Dock = DockStyle.Fill;
            this.Controls.Add(_cyrinopro1);
        }
    }
}
