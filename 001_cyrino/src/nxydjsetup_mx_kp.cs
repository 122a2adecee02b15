using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 字段卡片：把字段设置表格的一行（_tab）按列逐项编辑，确定后写回该行的单元格
    /// </summary>
    public partial class nxydjsetup_mx_kp : Form
    {
        private readonly Dictionary<DataGridViewCell, Control> _talvefen_kj = new Dictionary<DataGridViewCell, Control>();

        public DataGridViewRow _tab { get; set; }

        public nxydjsetup_mx_kp()
        {
            InitializeComponent();
        }

        private void nxydjsetup_mx_kp_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewCell cell in _tab.Cells)
            {
                if (!cell.OwningColumn.Visible) continue;
                Control kj;
                if (cell.ValueType == typeof(bool))
                {
                    kj = new CheckBox { Checked = cell.Value is bool && (bool)cell.Value };
                }
                else
                {
                    kj = new TextBox { Text = Convert.ToString(cell.Value), Width = 260 };
                }
                kj.Enabled = !cell.ReadOnly;
                tableLayoutPanel1.Controls.Add(new Label { Text = cell.OwningColumn.HeaderText, AutoSize = true, Anchor = AnchorStyles.Left });
                tableLayoutPanel1.Controls.Add(kj);
                _talvefen_kj.Add(cell, kj);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (KeyValuePair<DataGridViewCell, Control> kj in _talvefen_kj)
                {
                    if (!kj.Value.Enabled) continue;
                    if (kj.Value is CheckBox)
                    {
                        kj.Key.Value = ((CheckBox)kj.Value).Checked;
                    }
                    else if (kj.Value.Text == Convert.ToString(kj.Key.Value))
                    {
                        // unchanged: writing the 字段名 again would run the grid's field lookup
                        continue;
                    }
                    else if (kj.Value.Text.Length == 0 && kj.Key.ValueType != typeof(string))
                    {
                        kj.Key.Value = DBNull.Value;
                    }
                    else
                    {
                        kj.Key.Value = Convert.ChangeType(kj.Value.Text, kj.Key.ValueType ?? typeof(string));
                    }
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
