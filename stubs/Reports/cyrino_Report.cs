// Shared part of the stand-ins for FastReport and Stimulsoft Reports (commercial report libraries, not served here).
// A report keeps the template it loads (as text) and the tables registered with it, gives the template back with
// SaveToString, shows the registered tables plainly (one grid per table) and prints them as lines of text.
// The designer is a plain window on the template text. Nothing of the libraries' layout engines is imitated.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace cyrino
{
    public class cyrino_Report
    {
        internal string _Template = "";
        internal readonly List<DataTable> _Tables = new List<DataTable>();
        internal Control _Pages;

        #region 模板
        public void Load(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                _Template = reader.ReadToEnd();
            }
        }

        public string SaveToString()
        {
            return _Template;
        }
        #endregion

        #region 数据
        internal void _Register(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
            {
                _Tables.Add(table);
            }
        }

        internal void _Build()
        {
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable table in _Tables)
            {
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table });
                tabs.TabPages.Add(page);
            }
            _Pages = tabs;
        }
        #endregion

        #region 打印
        public void Print()
        {
            List<string> lines = new List<string>();
            foreach (DataTable table in _Tables)
            {
                lines.Add(table.TableName);
                string[] names = new string[table.Columns.Count];
                for (int i = 0; i < names.Length; i++) names[i] = table.Columns[i].ColumnName;
                lines.Add(string.Join("  ", names));
                foreach (DataRow row in table.Rows)
                {
                    lines.Add(string.Join("  ", row.ItemArray));
                }
                lines.Add("");
            }
            int next = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font font = new Font("Monospace", 9F))
            {
                doc.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }
        #endregion
    }

    // The plain window of the stand-ins' previews and designers: a tool strip over the registered tables or the
    // template text.
    public class cyrino_Report_Control : UserControl
    {
        internal cyrino_Report _report;
        private readonly ToolStrip _toolStrip = new ToolStrip();
        private readonly ToolStripLabel _dataLabel = new ToolStripLabel();
        private TextBox _textBox;

        public cyrino_Report_Control()
        {
            _toolStrip.Items.Add(_dataLabel);
            Controls.Add(_toolStrip);
        }

        protected void _Add_Button(string text, EventHandler click)
        {
            _toolStrip.Items.Insert(_toolStrip.Items.Count - 1, new ToolStripButton(text, null, (sender, e) =>
            {
                try { click(this, e); }
                catch (Exception ex) { __talvefenPublice.talvefenMessageBoxShow_Error(ex); }
            }));
        }

        #region 预览
        internal void _Show(cyrino_Report report)
        {
            _report = report;
            if (report._Pages == null) report._Build();
            Controls.Add(report._Pages);
            report._Pages.BringToFront();
        }

        protected void _Print()
        {
            _report.Print();
        }
        #endregion

        #region 设计
        internal void _Open(cyrino_Report report)
        {
            _report = report;
            if (_textBox == null)
            {
                _textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };
                Controls.Add(_textBox);
                _textBox.BringToFront();
            }
            _textBox.Text = report == null ? "" : report._Template;
            List<string> names = new List<string>();
            if (report != null) foreach (DataTable table in report._Tables) names.Add(table.TableName);
            _dataLabel.Text = "数据: " + string.Join(", ", names);
        }

        protected void _Save_Text()
        {
            _report._Template = _textBox.Text;
        }
        #endregion
    }
}
