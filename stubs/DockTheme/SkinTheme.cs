// Stand-in for a DockPanelSuite theme: DockPanelSuite 3.1.1, the only version served, holds none
// that works here (its internal default theme draws no tabs or captions and has no Skin). This one
// draws document tabs, tool-window captions (with a close box) and tool-window tabs in the colours
// of its Skin, has no auto-hide strip, and takes the library's own default parts for the rest.
// Use: dockPanel.Theme = new DockTheme.SkinTheme();  (before any content is shown)
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    public class SkinTheme : ThemeBase
    {
        public SkinTheme()
        {
            Skin = new DockPanelSkin();
            ThemeBase defaults = (ThemeBase)Activator.CreateInstance(
                typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
            foreach (PropertyInfo factory in typeof(DockPanelExtender).GetProperties())
                factory.SetValue(Extender, factory.GetValue(defaults.Extender, null), null);
            Extender.DockPaneStripFactory = new Factory();
            Extender.DockPaneCaptionFactory = new Factory();
            Extender.AutoHideStripFactory = new Factory();
        }

        private class Factory : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IAutoHideStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new NoAutoHideStrip(panel); }
        }

        /// <summary>
        /// The program sets no window to auto-hide, so this strip has nothing to show. The library
        /// sizes it over the whole panel and leaves it an empty region, which Mono ignores: left
        /// visible it would cover the tool windows, so it stays hidden.
        /// </summary>
        private class NoAutoHideStrip : AutoHideStripBase
        {
            public NoAutoHideStrip(DockPanel panel) : base(panel) { Visible = false; }
            protected override int MeasureHeight() { return 0; }
            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
            protected override IDockContent HitTest(Point point) { return null; }
        }

        internal static void Fill(Graphics g, Rectangle r, DockPanelGradient colors)
        {
            if (r.Width > 0 && r.Height > 0)
                using (Brush brush = new LinearGradientBrush(r, colors.StartColor, colors.EndColor, LinearGradientMode.Vertical))
                    g.FillRectangle(brush, r);
        }
    }

    /// <summary>The row of tabs: on top of a document pane, below a tool-window pane that holds more than one window.</summary>
    internal class Strip : DockPaneStripBase
    {
        public Strip(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        private bool IsDocument { get { return Appearance == DockPane.AppearanceStyle.Document; } }
        private DockPaneStripSkin Skin { get { return DockPane.DockPanel.Theme.Skin.DockPaneStripSkin; } }
        private DockPaneStripGradient Colors { get { return IsDocument ? Skin.DocumentGradient : Skin.ToolWindowGradient; } }

        protected override int MeasureHeight() { return IsDocument || Tabs.Count > 1 ? Skin.TextFont.Height + 8 : 0; }
        protected override void EnsureTabVisible(IDockContent content) { }
        protected override void OnRefreshChanges() { Invalidate(); }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            int x = 0;
            foreach (Tab t in Tabs)
            {
                int width = TextRenderer.MeasureText(t.Content.DockHandler.TabText ?? "", Skin.TextFont).Width + 12;
                if (t == tab)
                    return IsDocument ? new Rectangle(x, 2, width, Height - 2) : new Rectangle(x, 0, width, Height - 2);
                x += width;
            }
            return Rectangle.Empty;
        }

        protected override int HitTest(Point point)
        {
            for (int i = 0; i < Tabs.Count; i++)
                if (GetTabBounds(Tabs[i]).Contains(point))
                    return i;
            return -1;
        }

        public override GraphicsPath GetOutline(int index)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SkinTheme.Fill(e.Graphics, ClientRectangle, Colors.DockStripGradient);
            foreach (Tab tab in Tabs)
            {
                TabGradient colors = tab.Content == DockPane.ActiveContent ? Colors.ActiveTabGradient : Colors.InactiveTabGradient;
                Rectangle r = GetTabBounds(tab);
                SkinTheme.Fill(e.Graphics, r, colors);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Skin.TextFont, r, colors.TextColor);
            }
        }
    }

    /// <summary>The title bar of a tool-window pane: the active window's name and a close box.</summary>
    internal class Caption : DockPaneCaptionBase
    {
        public Caption(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        private DockPaneStripSkin Skin { get { return DockPane.DockPanel.Theme.Skin.DockPaneStripSkin; } }
        private Rectangle CloseBox { get { return new Rectangle(Width - Height, 0, Height, Height); } }

        protected override int MeasureHeight() { return Skin.TextFont.Height + 6; }
        protected override void OnRefreshChanges() { Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CloseBox.Contains(e.Location))
                DockPane.CloseActiveContent();
            else
                base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TabGradient colors = DockPane.IsActivated ? Skin.ToolWindowGradient.ActiveCaptionGradient : Skin.ToolWindowGradient.InactiveCaptionGradient;
            SkinTheme.Fill(e.Graphics, ClientRectangle, colors);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Skin.TextFont, new Rectangle(4, 0, Width - Height - 4, Height), colors.TextColor, flags);
            if (DockPane.ActiveContent != null && DockPane.ActiveContent.DockHandler.CloseButton)
                TextRenderer.DrawText(e.Graphics, "x", Skin.TextFont, CloseBox, colors.TextColor, flags | TextFormatFlags.HorizontalCenter);
        }
    }
}
