/*
 * Builds a ZedGraph pane with the master axis's command position on X and the slave's on Y. A
 * designer timer then samples both axes every 20 ms and adds points to the path curve. The axes
 * are stored before InitialGraph runs because the axis titles read their descriptions. A null axis
 * gives a blank title, and the tick then does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Advantech.Motion;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.FunctionalForm.SyncMotion
{
    /// <summary>
    /// Plots the slave axis's position against the master's.
    /// </summary>
    public partial class FrmPathPlot : Form
    {
        private Axis masterAxis;
        private Axis slaveAxis;
        private ZedGraph.GraphPane myPane;
        private ZedGraph.PointPairList Pathlist;
        private ZedGraph.LineItem myCurve;

        public FrmPathPlot(Axis master, Axis slave)
        {
            InitializeComponent();
            masterAxis = master;
            slaveAxis = slave;
            InitialGraph();
        }

        private void InitialGraph()
        {
            Pathlist = new ZedGraph.PointPairList();
            myPane = GraphControlPath.GraphPane;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorGrid.Color = Color.Black;
            myPane.YAxis.MajorGrid.Color = Color.Black;
            myPane.Title.Text = "Slave VS Master";
            myPane.Title.FontSpec.FontColor = Color.DeepSkyBlue;
            myPane.XAxis.Title.Text = "Master: " + (masterAxis == null ? "" : masterAxis.Description) + "(UNIT)";
            myPane.YAxis.Title.Text = "Slave: " + (slaveAxis == null ? "" : slaveAxis.Description) + "(UNIT)";
            myPane.XAxis.Title.FontSpec.FontColor = Color.Brown;
            myPane.YAxis.Title.FontSpec.FontColor = Color.Brown;
            // Both scales start at -2000 to 8000. The tick only ever widens them and never shrinks
            // them back.
            myPane.XAxis.Scale.Min = -2000;
            myPane.XAxis.Scale.Max = 8000;
            myPane.YAxis.Scale.Min = -2000;
            myPane.YAxis.Scale.Max = 8000;
            // With SymbolType.None the path is drawn as a bare line, with no marker at each
            // sample.
            myCurve = myPane.AddCurve("Path Curve", Pathlist, Color.Blue, ZedGraph.SymbolType.None);
            myPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.White, 0.0F);
            myPane.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(206, 218, 224), 90.0F);
            // AxisChange recomputes the axis layout after the titles and scales are set.
            GraphControlPath.AxisChange();
        }

        /// <summary>
        /// Samples both command positions; a point is added only when one of them has changed,
        /// so the curve grows while the axes move, and the scales widen to hold it.
        /// </summary>
        private void timerPlot_Tick(object sender, EventArgs e)
        {
            if (masterAxis == null || slaveAxis == null)
                return;
            double pos_x = 0, pos_y = 0;
            masterAxis.GetPosition(POSITION_TYPE.CMD_POS, ref pos_x);
            slaveAxis.GetPosition(POSITION_TYPE.CMD_POS, ref pos_y);
            // A stationary pair such as (100, 50) on consecutive ticks adds nothing, so an idle
            // axis pair does not pile up duplicate points.
            if (Pathlist.Count > 0 && Pathlist[Pathlist.Count - 1].X == pos_x && Pathlist[Pathlist.Count - 1].Y == pos_y)
                return;

            // Example: pos_x = 8500 exceeds Max 8000, so Max becomes 8501, keeping the point
            // inside the visible range.
            if (pos_x > myPane.XAxis.Scale.Max)
                myPane.XAxis.Scale.Max = pos_x + 1;
            if (pos_x < myPane.XAxis.Scale.Min)
                myPane.XAxis.Scale.Min = pos_x - 1;
            if (pos_y > myPane.YAxis.Scale.Max)
                myPane.YAxis.Scale.Max = pos_y + 1;
            if (pos_y < myPane.YAxis.Scale.Min)
                myPane.YAxis.Scale.Min = pos_y - 1;
            myCurve.AddPoint(pos_x, pos_y);
            // AxisChange is run again so the widened scales take effect before Refresh redraws.
            GraphControlPath.AxisChange();
            GraphControlPath.Refresh();
        }
    }
}
