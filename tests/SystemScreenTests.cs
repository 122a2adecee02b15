using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The system-management screens the main menu opens (jobs M08-M19, S02, M32).
    /// </summary>
    public class SystemScreenTests
    {
        /// <summary>
        /// Shows a screen the way the main form does in docking mode: Name = menu id, Show into the dock panel.
        /// </summary>
        private static T _Open<T>(T frm, string uid) where T : DockContent
        {
            Form host = new Form();
            DockPanel dock = new DockPanel { Dock = DockStyle.Fill, Theme = new cyrino_DockTheme(), DocumentStyle = DocumentStyle.DockingWindow };
            host.Controls.Add(dock);
            host.Show();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = uid;
            frm.Show(dock);
            return frm;
        }

        /// <summary>
        /// Runs act; every modal window it opens (message boxes, dialogs) is answered with the button of the
        /// given result, or closed. Returns the captions of the windows answered.
        /// </summary>
        private static List<string> _Answer(Action act, DialogResult answer = DialogResult.OK)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || !f.Modal) continue;
                    seen.Add(f.Text);
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == answer);
                    if (b != null) b.PerformClick(); else f.Close();
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        private static void _Set_Cell(DataGridView dgv, string keyColumn, string key, string column, object value)
        {
            dgv.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && r.Cells[keyColumn].Value.ToString() == key).Cells[column].Value = value;
        }

        [Fact]
        public void Pos_settings_are_saved_where_the_pos_loader_reads_them()
        {
            if (File.Exists(nxy_System_File._pos_XML)) File.Delete(nxy_System_File._pos_XML);
            var frm = _Open(new norvador.norvador_sys_set(), "5006");
            _Set_Cell(frm.dataGridView1, "项目", "s_server", "设置值", "127.0.0.1,14333");
            _Set_Cell(frm.dataGridView1, "项目", "s_database", "设置值", "cyrino");
            _Set_Cell(frm.dataGridView1, "项目", "is_win", "设置值", "True");
            _Set_Cell(frm.dataGridView1, "项目", "_Title", "设置值", "收银一号");
            Assert.Equal(new[] { "pos机器设置" }, _Answer(() => frm._Save()));
            frm.Close();

            new global::norvador.norvaDor_Load_setting()._Load_pos_setting(nxy_System_File._pos_XML);
            Assert.Equal("收银一号", global::norvador.norvador_publice_setting._Title);
            Assert.Equal("Data Source=127.0.0.1,14333;Initial Catalog=cyrino;Integrated Security=true;", global::norvador.norvador_publice_setting._server_l);

            var again = _Open(new norvador.norvador_sys_set(), "5006");
            Assert.Equal("收银一号", again.dataGridView1.Rows.Cast<DataGridViewRow>().First(r => r.Cells["项目"].Value.ToString() == "_Title").Cells["设置值"].Value);
            again.Close();
        }
    }
}
