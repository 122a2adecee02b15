// Stand-in for Stimulsoft Reports (commercial report library, not served here): only the types and members the
// program calls. StiReport keeps its template and registered data (see cyrino_Report); Render builds one grid per
// registered table and the viewer shows them; Print prints them as text; the designer is a plain window on the
// template text whose 保存 button raises StiOptions.Engine.GlobalEvents.SavingReportInDesigner.
using System;
using System.ComponentModel;
using System.Data;
using Stimulsoft.Report.Design;

namespace Stimulsoft.Report
{
    public class StiReport : cyrino.cyrino_Report
    {
        public void RegData(string name, DataSet dataSet)
        {
            _Register(dataSet);
        }

        public void Render()
        {
            _Build();
        }
    }

    public static class StiOptions
    {
        public static class Engine
        {
            public static class GlobalEvents
            {
                public static event StiSavingObjectEventHandler SavingReportInDesigner;
                public static event CancelEventHandler ClosingDesigner;

                internal static void _Saving(object sender)
                {
                    SavingReportInDesigner?.Invoke(sender, new StiSavingObjectEventArgs());
                }

                internal static void _Closing(object sender)
                {
                    ClosingDesigner?.Invoke(sender, new CancelEventArgs());
                }
            }
        }
    }
}

namespace Stimulsoft.Report.Design
{
    public class StiSavingObjectEventArgs : EventArgs
    {
    }

    public delegate void StiSavingObjectEventHandler(object sender, StiSavingObjectEventArgs e);

    public class StiRibbonDesignerControl : cyrino.cyrino_Report_Control
    {
        public StiRibbonDesignerControl()
        {
            _Add_Button("保存", (sender, e) => { _Save_Text(); StiOptions.Engine.GlobalEvents._Saving(this); });
        }

        public StiReport Report
        {
            get { return (StiReport)_report; }
            set { _Open(value); }
        }

        public bool ShowCaption { get; set; }
        public bool ShowMainMenuReportOpenFromGoogleDocs { get; set; }
        public bool ShowMainMenuReportSaveAsToGoogleDocs { get; set; }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            StiOptions.Engine.GlobalEvents._Closing(this);
            base.OnHandleDestroyed(e);
        }
    }
}

namespace Stimulsoft.Report.Viewer
{
    public class StiRibbonViewerControl : cyrino.cyrino_Report_Control
    {
        public event EventHandler Close;

        public StiRibbonViewerControl()
        {
            _Add_Button("打印", (sender, e) => _Print());
            _Add_Button("关闭", (sender, e) => Close?.Invoke(this, EventArgs.Empty));
        }

        public StiReport Report
        {
            get { return (StiReport)_report; }
            set { if (value != null) _Show(value); }
        }

        public bool ShowZoom { get; set; }
    }
}

// Namespaces of Stimulsoft Reports that the program names only in using lines.
namespace Stimulsoft.Base.Localization { }
namespace Stimulsoft.Base.Serializing { }
namespace Stimulsoft.Report.Chart { }
namespace Stimulsoft.Report.Components { }
namespace Stimulsoft.Report.Dictionary { }
namespace Stimulsoft.Report.Export { }
namespace Stimulsoft.Report.Design.Tools { }
