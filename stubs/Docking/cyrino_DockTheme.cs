// Stand-in for the theme packages of DockPanelSuite 3.1.1 (DockPanelSuite.ThemeVS*), which are not served here.
// A DockPanel shows nothing without a theme (DockContentHandler.Show refuses the library's internal default theme),
// so this plain theme draws document tabs and tool-window captions. Set it on the DockPanel before the first Show.
// The auto-hide strip stays hidden: it covers the whole DockPanel and relies on Control.Region, which Mono ignores.
// Drag-and-drop docking is off on Mono (DockPanel.AllowEndUserDocking), so the drag indicators and outline are null.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino
{
    public class cyrino_DockTheme : ThemeBase
    {
        public cyrino_DockTheme()
        {
            var f = new cyrino_DockFactory();
            Extender.DockPaneStripFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
        }

        #region 工厂
        private class cyrino_DockFactory : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
            DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockIndicatorFactory,
            DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new cyrino_DockStrip(pane); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new cyrino_DockCaption(pane); }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new cyrino_AutoHideStrip(panel); }
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
            public SplitterBase CreateSplitterControl(ISplitterHost host) { return new SplitterBase(); }
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new cyrino_DockWindow(dockPanel, dockState); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler) { return null; }
            public DockOutlineBase CreateDockOutline() { return null; }
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return null; }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return null; }
        }

        private class cyrino_DockWindow : DockWindow
        {
            public cyrino_DockWindow(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
        }
        #endregion

        #region 标签
        private class cyrino_DockStrip : DockPaneStripBase
        {
            public cyrino_DockStrip(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override int MeasureHeight() { return Font.Height + 8; }

            protected override void EnsureTabVisible(IDockContent content) { Invalidate(); }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (GetTabBounds(Tabs[i]).Contains(point)) return i;
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
                return path;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int x = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    int w = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 16;
                    if (Tabs[i] == tab) return new Rectangle(x, 0, w, Height);
                    x += w;
                }
                return Rectangle.Empty;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.ControlDark);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    Rectangle r = GetTabBounds(Tabs[i]);
                    bool active = Tabs[i].Content == DockPane.ActiveContent;
                    e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.Control, r.X, r.Y + 2, r.Width - 1, r.Height - 2);
                    TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, Font, r, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
        #endregion

        #region 标题
        private class cyrino_DockCaption : DockPaneCaptionBase
        {
            public cyrino_DockCaption(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override int MeasureHeight() { return Font.Height + 6; }

            protected override void OnRefreshChanges() { Invalidate(); }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(DockPane.IsActivated ? SystemBrushes.ActiveCaption : SystemBrushes.InactiveCaption, ClientRectangle);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle,
                    DockPane.IsActivated ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
        #endregion

        #region 自动隐藏
        private class cyrino_AutoHideStrip : AutoHideStripBase
        {
            // Mono ignores Control.Region: a visible strip would cover the whole DockPanel.
            public cyrino_AutoHideStrip(DockPanel panel) : base(panel) { Visible = false; }

            protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }

            protected override int MeasureHeight() { return 0; }

            protected override IDockContent HitTest(Point point) { return null; }

            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
        }
        #endregion
    }
}
