using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using ZedGraph;

namespace UtilityControl.LookAhead
{
    /// <summary>
    /// The marks that the look-ahead plot keeps on a curve's Symbol: the hovered and the clicked
    /// point and the segment of largest deviation, as indices into the curve's points (-1 for
    /// none). SymbolMarks draws them on the pane.
    /// </summary>
    internal static class SymbolMarkExtensions
    {
        private class Marks { public int Move = -1, Click = -1, DevStart = -1, DevEnd = -1; public Color DevColor = Color.Black; }
        private static readonly ConditionalWeakTable<Symbol, Marks> marks = new ConditionalWeakTable<Symbol, Marks>();

        extension(Symbol s)
        {
            public int MouseMovePoint { get => marks.GetOrCreateValue(s).Move; set => marks.GetOrCreateValue(s).Move = value; }
            public int MouseClickPoint { get => marks.GetOrCreateValue(s).Click; set => marks.GetOrCreateValue(s).Click = value; }
            public int MaxDeviationPointStart { get => marks.GetOrCreateValue(s).DevStart; set => marks.GetOrCreateValue(s).DevStart = value; }
            public int MaxDeviationPointEnd { get => marks.GetOrCreateValue(s).DevEnd; set => marks.GetOrCreateValue(s).DevEnd = value; }
            public Color MaxDeviationLineColor { get => marks.GetOrCreateValue(s).DevColor; set => marks.GetOrCreateValue(s).DevColor = value; }
        }
    }

    /// <summary>
    /// Draws in front of a pane's visible line curves the marks their Symbols hold: the segment
    /// of largest deviation as a thick line, the hovered point as a ring, the clicked point as a
    /// dot.
    /// </summary>
    internal class SymbolMarks : GraphObj, ICloneable
    {
        public SymbolMarks() { IsClippedToChartRect = true; }

        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            GraphPane graphPane = (GraphPane)pane;
            foreach (LineItem curve in graphPane.CurveList.FindAll(c => c is LineItem && c.IsVisible))
            {
                Symbol s = curve.Symbol;
                PointF At(int i) => graphPane.GeneralTransform(curve.Points[i].X, curve.Points[i].Y, CoordType.AxisXYScale);
                using (Pen pen = new Pen(s.MaxDeviationLineColor, 3 * scaleFactor))
                    for (int i = Math.Max(s.MaxDeviationPointStart, 0); i < s.MaxDeviationPointEnd && s.MaxDeviationPointEnd < curve.Points.Count; i++)
                        g.DrawLine(pen, At(i), At(i + 1));
                float r = 5 * scaleFactor;
                if (s.MouseMovePoint >= 0 && s.MouseMovePoint < curve.Points.Count)
                    using (Pen pen = new Pen(curve.Color, 2 * scaleFactor))
                        g.DrawEllipse(pen, At(s.MouseMovePoint).X - r, At(s.MouseMovePoint).Y - r, 2 * r, 2 * r);
                if (s.MouseClickPoint >= 0 && s.MouseClickPoint < curve.Points.Count)
                    using (Brush brush = new SolidBrush(curve.Color))
                        g.FillEllipse(brush, At(s.MouseClickPoint).X - r, At(s.MouseClickPoint).Y - r, 2 * r, 2 * r);
            }
        }

        public override void GetCoords(PaneBase pane, Graphics g, float scaleFactor, out string shape, out string coords)
        {
            shape = coords = string.Empty;
        }

        object ICloneable.Clone() => new SymbolMarks();
    }
}
