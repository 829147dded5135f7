// Stand-in for the outside MasControls library, which has no package: the standard WinForms
// button, text box, combo box and tree view, the last three with the BorderColor and HotColor
// that the designers set. The border is painted in BorderColor, or in HotColor while the mouse is
// over the control or it has the focus.
using System.Drawing;
using System.Windows.Forms;

namespace MasControls
{
    public class MasButton : Button { }

    public class MasTextBox : TextBox
    {
        public MasTextBox() { MasBorder.Track(this); }
        public Color BorderColor { get; set; } = MasBorder.DefaultBorder;
        public Color HotColor { get; set; } = MasBorder.DefaultHot;
        protected override void WndProc(ref Message m) { base.WndProc(ref m); MasBorder.Paint(this, m, BorderColor, HotColor); }
    }

    public class MasComboBox : ComboBox
    {
        public MasComboBox() { MasBorder.Track(this); }
        public Color BorderColor { get; set; } = MasBorder.DefaultBorder;
        public Color HotColor { get; set; } = MasBorder.DefaultHot;
        protected override void WndProc(ref Message m) { base.WndProc(ref m); MasBorder.Paint(this, m, BorderColor, HotColor); }
    }

    public class MasTreeView : TreeView
    {
        public MasTreeView() { MasBorder.Track(this); }
        public Color BorderColor { get; set; } = MasBorder.DefaultBorder;
        public Color HotColor { get; set; } = MasBorder.DefaultHot;
        protected override void WndProc(ref Message m) { base.WndProc(ref m); MasBorder.Paint(this, m, BorderColor, HotColor); }
    }

    /// <summary>Draws the one-pixel frame after the control has painted itself.</summary>
    internal static class MasBorder
    {
        internal static readonly Color DefaultBorder = Color.FromArgb(159, 182, 196);
        internal static readonly Color DefaultHot = Color.FromArgb(160, 217, 246);
        const int WM_PAINT = 0x000F, WM_NCPAINT = 0x0085;

        /// <summary>Repaints the frame whenever hover or focus changes.</summary>
        internal static void Track(Control c)
        {
            c.MouseEnter += (s, e) => c.Invalidate();
            c.MouseLeave += (s, e) => c.Invalidate();
            c.GotFocus += (s, e) => c.Invalidate();
            c.LostFocus += (s, e) => c.Invalidate();
        }

        internal static void Paint(Control c, Message m, Color border, Color hot)
        {
            if ((m.Msg != WM_PAINT && m.Msg != WM_NCPAINT) || !c.IsHandleCreated || c.Width < 2 || c.Height < 2)
                return;
            bool isHot = c.Focused || c.ContainsFocus || c.ClientRectangle.Contains(c.PointToClient(Control.MousePosition));
            using (Graphics g = Graphics.FromHwnd(c.Handle))
            using (Pen pen = new Pen(isHot ? hot : border))
                g.DrawRectangle(pen, 0, 0, c.ClientSize.Width - 1, c.ClientSize.Height - 1);
        }
    }
}
