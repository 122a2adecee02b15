// Stand-in for FastReport .NET (commercial report library, not served here): only the types and members the
// program calls. The report keeps its template and registered data (see cyrino_Report); Prepare builds one grid per
// registered table and ShowPrepared shows them in the preview; Print prints them as text; the designer is a plain
// window on the template text whose 保存/关于 buttons run cmdSave/cmdAbout.CustomAction.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using FastReport.Design;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport
{
    public class Report : cyrino.cyrino_Report
    {
        public PreviewControl Preview { get; set; }

        public void RegisterData(DataSet data)
        {
            _Register(data);
        }

        public void Prepare()
        {
            _Build();
        }

        public void ShowPrepared()
        {
            Preview._Show(this);
        }
    }

    [Flags]
    public enum PreviewButtons
    {
        Print = 1, Save = 2, Email = 4, Find = 8, Zoom = 16, Outline = 32, PageSetup = 64, Watermark = 128, Navigator = 256, Close = 512
    }
}

namespace FastReport.Utils
{
    public enum UIStyle
    {
        Office2007Silver
    }
}

namespace FastReport.Preview
{
    public class PreviewControl : cyrino.cyrino_Report_Control
    {
        public PreviewControl()
        {
            _Add_Button("打印", (sender, e) => _Print());
        }

        public PreviewButtons Buttons { get; set; }
        public Point PageOffset { get; set; }
        public UIStyle UIStyle { get; set; }
    }
}

namespace FastReport.Design
{
    public class DesignerCommand
    {
        public event EventHandler CustomAction;

        internal void _Run(object sender)
        {
            CustomAction?.Invoke(sender, EventArgs.Empty);
        }
    }
}

namespace FastReport.Design.StandardDesigner
{
    public class DesignerControl : cyrino.cyrino_Report_Control, ISupportInitialize
    {
        public readonly DesignerCommand cmdSave = new DesignerCommand();
        public readonly DesignerCommand cmdAbout = new DesignerCommand();

        public DesignerControl()
        {
            _Add_Button("保存", (sender, e) => { _Save_Text(); cmdSave._Run(this); });
            _Add_Button("关于", (sender, e) => cmdAbout._Run(this));
        }

        public Report Report
        {
            get { return (Report)_report; }
            set { _Open(value); }
        }

        public bool AskSave { get; set; }
        public string LayoutState { get; set; }
        public UIStyle UIStyle { get; set; }

        public void RefreshLayout()
        {
            _Open(_report);
        }

        void ISupportInitialize.BeginInit()
        {
            SuspendLayout();
        }

        void ISupportInitialize.EndInit()
        {
            ResumeLayout();
        }
    }
}
