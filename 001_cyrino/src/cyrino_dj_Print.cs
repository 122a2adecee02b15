using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 查询结果分单位打印：把 _Data_Tab 的行按单位名称（dwmc）分组，勾选的每个单位各打印一份
    /// </summary>
    internal partial class cyrino_dj_Print : Form
    {
        private DataTable _data_tab;

        public cyrino_dj_Print()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打印的分组标题（查询页名称）
        /// </summary>
        public void _setGroup_Name(string name)
        {
            label_name.Text = name;
        }

        public DataTable _Data_Tab
        {
            set
            {
                _data_tab = value;
                checkedListBox1.Items.Clear();
                foreach (DataRow row in value.DefaultView.ToTable(true, "dwmc").Rows)
                {
                    checkedListBox1.Items.Add(row["dwmc"].ToString(), true);
                }
            }
        }

        /// <summary>
        /// 一个单位的打印数据：分组标题表 dwdj（单位、单据名称）和明细表 Tabs
        /// </summary>
        public DataSet talvefen_dy(string dwmc)
        {
            DataView view = new DataView(_data_tab, "dwmc = '" + dwmc.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
            DataSet ds = new DataSet();
            DataTable hz = view.ToTable("dwdj", true, "dwmc", "bqdh");
            hz.Columns.Add("zm");
            foreach (DataRow row in hz.Rows) row["zm"] = label_name.Text;
            ds.Tables.Add(hz);
            ds.Tables.Add(view.ToTable("Tabs"));
            return ds;
        }

        private void button_print_Click(object sender, EventArgs e)
        {
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请选择要打印的单位！");
                return;
            }
            try
            {
                foreach (object dwmc in checkedListBox1.CheckedItems)
                {
                    FastReport.Report report = new FastReport.Report();
                    report.RegisterData(talvefen_dy(dwmc.ToString()));
                    report.Print();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
    }
}
