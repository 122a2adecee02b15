using System;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// 日期选择：_rq 传入初始日期（不是日期时取今天），确定后 _rq 为选定日期（yyyy-MM-dd）
    /// </summary>
    internal partial class talvefenGet_Date : Form
    {
        public string _rq { get; set; } = "";

        public talvefenGet_Date()
        {
            InitializeComponent();
            AcceptButton = button_ok;
            CancelButton = button_cancel;
        }

        private void talvefenGet_Date_Load(object sender, EventArgs e)
        {
            DateTime rq;
            monthCalendar1.SetDate(DateTime.TryParse(_rq, out rq) ? rq : DateTime.Today);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            _rq = monthCalendar1.SelectionStart.ToString("yyyy-MM-dd");
            DialogResult = DialogResult.OK;
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            button_ok_Click(sender, e);
        }
    }
}
