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
    /// Opening the system screens as the main form does, and answering the modal windows they raise.
    /// </summary>
    static class SystemScreens
    {
        /// <summary>
        /// Shows a screen the way the main form does in docking mode: Name = menu id, Show into the dock panel.
        /// </summary>
        public static T Open<T>(T frm, string uid) where T : DockContent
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
        /// Runs act; each modal window it opens is given once to handle, if handle takes it (returns true);
        /// any other (a message box) is answered with Yes (or OK), or with No when no is set. Returns the
        /// captions of the message boxes answered. Both run from the window's own message loop, not inside
        /// the timer's tick: Mono does not tick a timer again while its tick runs.
        /// </summary>
        public static List<string> Answer(Action act, Func<Form, bool> handle = null, bool no = false)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (done.Contains(f) || !f.Modal || !f.Visible) continue;
                    done.Add(f);
                    f.BeginInvoke(new Action(() =>
                    {
                        if (handle != null && handle(f)) return;
                        seen.Add(f.Text);
                        // Mono's message box sets no DialogResult on its Yes and OK buttons: they are found by their text.
                        Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == (no ? "No" : "Yes"))
                            ?? f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == "OK");
                        if (b != null) b.PerformClick(); else f.Close();
                    }));
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        public static DataGridViewRow Row(DataGridView dgv, string column, string value)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && Convert.ToString(r.Cells[column].Value) == value);
        }
    }

    /// <summary>
    /// The POS settings screen (M13): a file only.
    /// </summary>
    public class SystemScreenTests
    {
        [Fact]
        public void Pos_settings_are_saved_where_the_pos_loader_reads_them()
        {
            if (File.Exists(nxy_System_File._pos_XML)) File.Delete(nxy_System_File._pos_XML);
            var frm = SystemScreens.Open(new norvador.norvador_sys_set(), "5006");
            SystemScreens.Row(frm.dataGridView1, "项目", "s_server").Cells["设置值"].Value = "127.0.0.1,14333";
            SystemScreens.Row(frm.dataGridView1, "项目", "s_database").Cells["设置值"].Value = "cyrino";
            SystemScreens.Row(frm.dataGridView1, "项目", "is_win").Cells["设置值"].Value = "True";
            SystemScreens.Row(frm.dataGridView1, "项目", "_Title").Cells["设置值"].Value = "收银一号";
            Assert.Equal(new[] { "pos机器设置" }, SystemScreens.Answer(() => frm._Save()));
            frm.Close();

            new global::norvador.norvaDor_Load_setting()._Load_pos_setting(nxy_System_File._pos_XML);
            Assert.Equal("收银一号", global::norvador.norvador_publice_setting._Title);
            Assert.Equal("Data Source=127.0.0.1,14333;Initial Catalog=cyrino;Integrated Security=true;", global::norvador.norvador_publice_setting._server_l);

            var again = SystemScreens.Open(new norvador.norvador_sys_set(), "5006");
            Assert.Equal("收银一号", SystemScreens.Row(again.dataGridView1, "项目", "_Title").Cells["设置值"].Value);
            again.Close();
        }
    }
}
