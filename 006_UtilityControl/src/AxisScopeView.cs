/*
 * Plots live motion data from a bound axis or group against elapsed seconds on a ZedGraph chart.
 * VerticalSource picks which of four series are drawn (commanded velocity, commanded position,
 * actual position, and lag, which is command minus actual position), adding or removing their
 * curves on one shared pane. Start enables the 20 ms timer and records the start tick count. Each
 * Tick samples the bound object once for every curve present, appends a point, scrolls the X
 * window and widens the Y range. Stop halts sampling and Clear empties the curves present, while
 * the other properties forward to the pane's scales, grid and colors and repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using UtilityControl.CommonClass;
using Advantech.Motion;
using ZedGraph;

namespace UtilityControl
{
    [ToolboxBitmap(typeof(AxisScopeView), "Resources.AxisScopeView.bmp"), DefaultProperty("Axis")]
    public partial class AxisScopeView : UserControl
    {
        #region field
        /// <summary>
        /// Pane owned by the ZedGraph control. It is cached in InitialGraph and used by every
        /// property, the timer handler and the curve switch below.
        /// </summary>
        private GraphPane myPane;
        /// <summary>
        /// Holds the VerticalCoordinateSource value cast to uint. InitialGraph sets it to Velocity
        /// together with the speed curve, so the VerticalSource setter's early return sees a state
        /// that already matches.
        /// </summary>
        private uint m_VerticalSource;
        /// <summary>
        /// Point lists are created once in InitialGraph and handed to AddCurve each time a curve is
        /// built or rebuilt.
        /// </summary>
        private PointPairList SpeedPointlist;
        private PointPairList CmdPosPointlist;
        private PointPairList ActPosPointlist;
        private PointPairList LagPosPointlist;
        /// <summary>
        /// These four curve fields double as the "is this series shown" flags: the timer samples a
        /// series only while its field is non-null, and the switch in VerticalSource sets them to
        /// null when it removes a curve.
        /// </summary>
        private LineItem mySpeedCurve;
        private LineItem myCmdPosCurve;
        private LineItem myActPosCurve;
        private LineItem myLagPosCurve;
        /// <summary>
        /// Environment.TickCount in milliseconds, taken in Start. It is the base for TimeValue.
        /// </summary>
        private int StartTime;
        /// <summary>
        /// Width of the visible X window in seconds. Start and the scrolling in timer1_Tick both
        /// use it. The default of 50 matches the X maximum set in InitialGraph.
        /// </summary>
        private double setTimeLength = 50;
        /// <summary>
        /// Stored colors are used whenever the switch in VerticalSource creates a curve, so a color
        /// set while a curve is hidden still applies once it is shown.
        /// </summary>
        private Color m_VelocityCurveColor = Color.Blue;
        private Color m_CommandPosCurveColor = Color.Red;
        private Color m_ActualPosCurveColor = Color.Green;
        private Color m_LagPosCurveColor = Color.BlueViolet;
        #endregion

        /// <summary>
        /// The order matters: InitializeComponent creates GraphControlAxisScope and the timer,
        /// which InitialGraph then configures.
        /// </summary>
        public AxisScopeView()
        {
            InitializeComponent();
            InitialGraph();
        }

        #region property
        /// <summary>
        /// Axis sampled by timer1_Tick when BlindingTypeProperty is AxisType.
        /// </summary>
        [Browsable(false)]
        public CommonClass.Axis BindingAxis { get; set; }
        [Browsable(false)]
        private ASVBlindingType blindingTypeProperty;
        /// <summary>
        /// Selects which binding timer1_Tick reads: AxisType reads BindingAxis for all four series,
        /// GroupType reads BindingGroup for velocity only. Any other value adds no points, though
        /// the tick still updates the time and redraws.
        /// </summary>
        public ASVBlindingType BlindingTypeProperty
        {
            set { blindingTypeProperty = value; }
            get { return blindingTypeProperty; }
        }
        [Browsable(false)]
        private Group m_BindingGroup;
        /// <summary>
        /// Besides storing the group, the setter rewrites the Y axis title from the group's axis
        /// count. With 3 axes the loop adds "Axis_0," and "Axis_1," and the last step adds
        /// "Axis_2(UNIT)", which gives "GroupAxis_0,Axis_1,Axis_2(UNIT)". With 0 axes the title is
        /// "Group(UNIT)". Setting null stores it and leaves the title as it was.
        /// </summary>
        public Group BindingGroup
        {
            get { return m_BindingGroup; }
            set
            {
                m_BindingGroup = value;
                if (m_BindingGroup != null)
                {
                    myPane.YAxis.Title.Text = "Group";
                    for (int i = 0; i < (BindingGroup.CollectionAxis.Count-1); i++)
                        myPane.YAxis.Title.Text += String.Format("Axis_{0},", i);
                    if (BindingGroup.CollectionAxis.Count>0)
                        myPane.YAxis.Title.Text += String.Format("Axis_{0}(UNIT)", (BindingGroup.CollectionAxis.Count-1));
                    else
                        myPane.YAxis.Title.Text += "(UNIT)";
                }
            }
        }

        /// <summary>
        /// Whether show grid or not in this AxisScopeView
        /// </summary>
        [Description("Whether show grid or not in this AxisScopeView."), Category("Appearance")]
        public bool IsGridVisible
        {
            // Only the X grid is read, so the getter reflects the Y grid only as long as both are
            // changed through this setter.
            get { return myPane.XAxis.MajorGrid.IsVisible; }
            set
            {
                myPane.XAxis.MajorGrid.IsVisible = value;
                myPane.YAxis.MajorGrid.IsVisible = value;
            }
        }

        /// <summary>
        /// Whether enable horizontal zoom or not in this AxisScopeView
        /// </summary>
        [Description("Whether enable horizontal zoom or not in this AxisScopeView."), Category("Behavior")]
        public bool IsEnableHZoom
        {
            // Pass-through to the ZedGraph control. The designer starts both zoom directions
            // disabled.
            get { return GraphControlAxisScope.IsEnableHZoom; }
            set { GraphControlAxisScope.IsEnableHZoom = value; }
        }
        /// <summary>
        /// Whether enable vertical zoom or not in this AxisScopeView
        /// </summary>
        [Description("Whether enable vertical zoom or not in this AxisScopeView."), Category("Behavior")]
        public bool IsEnableVZoom
        {
            get { return GraphControlAxisScope.IsEnableVZoom; }
            set { GraphControlAxisScope.IsEnableVZoom = value; }
        }

        /// <summary>
        /// Sets/Gets the maximum horizontal coordinate
        /// </summary>
        [Description("Sets/Gets the maximum horizontal coordinate."), Category("Appearance")]
        public double TimeLenth
        {
            // The width is derived from the current window rather than read from setTimeLength.
            // After scrolling, Min 10 and Max 60 still report 50.
            get { return myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min; }
            set
            {
                // Min is kept and only Max moves. With Min 10 and a value of 50, Max becomes 60.
                // The value is also stored for the next Start and for tick scrolling, and
                // AxisChange recomputes the scale before the repaint.
                myPane.XAxis.Scale.Max = myPane.XAxis.Scale.Min + value;
                this.setTimeLength = value;
                GraphControlAxisScope.AxisChange();
                GraphControlAxisScope.Refresh();
            }
        }
        /// <summary>
        /// Sets/Gets the minimum vertical coordinate
        /// </summary>
        [Description("Sets/Gets the minimum vertical coordinate."), Category("Appearance")]
        public double VerticalMin
        {
            get { return myPane.YAxis.Scale.Min; }
            set
            {
                // The timer can later lower this minimum again when a position or lag sample falls
                // below it.
                myPane.YAxis.Scale.Min = value;
                GraphControlAxisScope.AxisChange();
                GraphControlAxisScope.Refresh();
            }
        }
        /// <summary>
        /// Sets/Gets the maximum vertical coordinate
        /// </summary>
        [Description("Sets/Gets the maximum vertical coordinate."), Category("Appearance")]
        public double VerticalMax
        {
            get { return myPane.YAxis.Scale.Max; }
            set
            {
                // The timer raises this maximum whenever any sample exceeds it, setting it to the
                // sample plus 1.
                myPane.YAxis.Scale.Max = value;
                GraphControlAxisScope.AxisChange();
                GraphControlAxisScope.Refresh();
            }
        }
        /// <summary>
        /// Sets/Gets the data source for vertical coordinate.
        /// </summary>
        [Description("Sets/Gets the data source for vertical coordinate."), Category("Behavior")]
        public VerticalCoordinateSource VerticalSource
        {
            get { return (VerticalCoordinateSource)this.m_VerticalSource; }
            set
            {
                // Assigning the current source is a no-op with no repaint. Because InitialGraph
                // already stores Velocity, assigning Velocity at startup leaves the initial speed
                // curve in place.
                if (this.m_VerticalSource == (uint)value)
                    return;
                this.m_VerticalSource = (uint)value;
                int index;
                // Each case first makes sure its own curves exist, built from the stored point
                // lists and colors, and then removes every other curve. A curve field is cleared
                // only if that curve is found in the pane's CurveList. Curves are added in the
                // order written, which sets their order in the pane. A value that matches no case
                // is stored but changes no curve or title.
                switch ((VerticalCoordinateSource)this.m_VerticalSource)
                {
                    case VerticalCoordinateSource.Velocity:
                        // Titles are plain text and are set before the curves change, so the next
                        // Refresh shows both together.
                        myPane.Title.Text = "Velocity VS Time";
                        myPane.YAxis.Title.Text = "Velocity(UNIT)";
                        if (mySpeedCurve == null)
                            mySpeedCurve = myPane.AddCurve("Speed Curve", SpeedPointlist, this.m_VelocityCurveColor, SymbolType.Default);
                        if (myCmdPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myCmdPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myCmdPosCurve = null;
                            }
                        }
                        if (myActPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myActPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myActPosCurve = null;
                            }
                        }
                        if (myLagPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myLagPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myLagPosCurve = null;
                            }
                        }
                        break;
                    case VerticalCoordinateSource.Command_Position:
                        myPane.Title.Text = "Command_Position VS Time";
                        myPane.YAxis.Title.Text = "Command_Position(UNIT)";
                        if (myCmdPosCurve == null)
                            myCmdPosCurve = myPane.AddCurve("Command Position Curve", CmdPosPointlist, this.m_CommandPosCurveColor, SymbolType.Default);
                        if (mySpeedCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(mySpeedCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                mySpeedCurve = null;
                            }
                        }
                        if (myActPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myActPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myActPosCurve = null;
                            }
                        }
                        if (myLagPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myLagPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myLagPosCurve = null;
                            }
                        }
                        break;
                    case VerticalCoordinateSource.Actual_Position:
                        myPane.Title.Text = "Actual_Position VS Time";
                        myPane.YAxis.Title.Text = "Actual_Position(UNIT)";
                        if (myActPosCurve == null)
                            myActPosCurve = myPane.AddCurve("Actual Position Curve", ActPosPointlist, this.m_ActualPosCurveColor, SymbolType.Default);
                        if (mySpeedCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(mySpeedCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                mySpeedCurve = null;
                            }
                        }
                        if (myCmdPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myCmdPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myCmdPosCurve = null;
                            }
                        }
                        if (myLagPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myLagPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myLagPosCurve = null;
                            }
                        }
                        break;
                    case VerticalCoordinateSource.Velocity_Actual_Position:
                        myPane.Title.Text = "Velocity_Actual_Position VS Time";
                        myPane.YAxis.Title.Text = "Velocity_Actual_Position(UNIT)";
                        if (mySpeedCurve == null)
                            mySpeedCurve = myPane.AddCurve("Speed Curve", SpeedPointlist, this.m_VelocityCurveColor, SymbolType.Default);
                        if (myActPosCurve == null)
                            myActPosCurve = myPane.AddCurve("Actual Position Curve", ActPosPointlist, this.m_ActualPosCurveColor, SymbolType.Default);
                        if (myCmdPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myCmdPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myCmdPosCurve = null;
                            }
                        }
                        if (myLagPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myLagPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myLagPosCurve = null;
                            }
                        }
                        break;
                    case VerticalCoordinateSource.Velocity_Command_Position:
                        myPane.Title.Text = "Velocity_Command_Position VS Time";
                        myPane.YAxis.Title.Text = "Velocity_Command_Position(UNIT)";
                        if (mySpeedCurve == null)
                            mySpeedCurve = myPane.AddCurve("Speed Curve", SpeedPointlist, this.m_VelocityCurveColor, SymbolType.Default);
                        if (myCmdPosCurve == null)
                            myCmdPosCurve = myPane.AddCurve("Command Position Curve", CmdPosPointlist, this.m_CommandPosCurveColor, SymbolType.Default);
                        if (myActPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myActPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myActPosCurve = null;
                            }
                        }
                        if (myLagPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myLagPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myLagPosCurve = null;
                            }
                        }
                        break;
                    case VerticalCoordinateSource.Command_Actual_Position:
                        myPane.Title.Text = "Command_Actual_Position VS Time";
                        myPane.YAxis.Title.Text = "Command_Actual_Position(UNIT)";
                        if (myActPosCurve == null)
                            myActPosCurve = myPane.AddCurve("Actual Position Curve", ActPosPointlist, this.m_ActualPosCurveColor, SymbolType.Default);
                        if (myCmdPosCurve == null)
                            myCmdPosCurve = myPane.AddCurve("Command Position Curve", CmdPosPointlist, this.m_CommandPosCurveColor, SymbolType.Default);
                        if (mySpeedCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(mySpeedCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                mySpeedCurve = null;
                            }
                        }
                        if (myLagPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myLagPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myLagPosCurve = null;
                            }
                        }
                        break;
                    // All is the only case that shows all four series at once, including lag.
                    case VerticalCoordinateSource.All:
                        myPane.Title.Text = "Velocity_Command_Actual_Position VS Time";
                        myPane.YAxis.Title.Text = "Velocity_Command_Actual_Position(UNIT)";
                        if (mySpeedCurve == null)
                            mySpeedCurve = myPane.AddCurve("Speed Curve", SpeedPointlist, this.m_VelocityCurveColor, SymbolType.Default);
                        if (myActPosCurve == null)
                            myActPosCurve = myPane.AddCurve("Actual Position Curve", ActPosPointlist, this.m_ActualPosCurveColor, SymbolType.Default);
                        if (myCmdPosCurve == null)
                            myCmdPosCurve = myPane.AddCurve("Command Position Curve", CmdPosPointlist, this.m_CommandPosCurveColor, SymbolType.Default);
                        if (myLagPosCurve == null)
                            myLagPosCurve = myPane.AddCurve("Lag Position Curve", LagPosPointlist, this.m_LagPosCurveColor, SymbolType.Default);
                        break;
                    // None removes every curve but leaves the titles from the previous source.
                    // With no curve fields set, timer1_Tick then samples nothing.
                    case VerticalCoordinateSource.None:
                        if (mySpeedCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(mySpeedCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                mySpeedCurve = null;
                            }
                        }
                        if (myActPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myActPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myActPosCurve = null;
                            }
                        }
                        if (myCmdPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myCmdPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myCmdPosCurve = null;
                            }
                        }
                        if (myLagPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myLagPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myLagPosCurve = null;
                            }
                        }
                        break;
                    // Lag is plotted on its own here, so its Y values (command minus actual) set
                    // the Y range without the larger position values.
                    case VerticalCoordinateSource.Lag_Position:
                        myPane.Title.Text = "Lag_Position VS Time";
                        myPane.YAxis.Title.Text = "Lag_Position(UNIT)";
                        if (myLagPosCurve == null)
                            myLagPosCurve = myPane.AddCurve("Lag Position Curve", LagPosPointlist, this.m_LagPosCurveColor, SymbolType.Default);
                        if (mySpeedCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(mySpeedCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                mySpeedCurve = null;
                            }
                        }
                        if (myActPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myActPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myActPosCurve = null;
                            }
                        }
                        if (myCmdPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myCmdPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myCmdPosCurve = null;
                            }
                        }
                        break;
                    case VerticalCoordinateSource.Velocity_Lag_Position:
                        myPane.Title.Text = "Velocity_Lag_Position VS Time";
                        myPane.YAxis.Title.Text = "Velocity_Lag_Position(UNIT)";
                        if (mySpeedCurve == null)
                            mySpeedCurve = myPane.AddCurve("Speed Curve", SpeedPointlist, this.m_VelocityCurveColor, SymbolType.Default);
                        if (myLagPosCurve == null)
                            myLagPosCurve = myPane.AddCurve("Lag Position Curve", LagPosPointlist, this.m_LagPosCurveColor, SymbolType.Default);
                        if (myActPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myActPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myActPosCurve = null;
                            }
                        }
                        if (myCmdPosCurve != null)
                        {
                            if ((index = myPane.CurveList.IndexOf(myCmdPosCurve)) >= 0)
                            {
                                myPane.CurveList.RemoveAt(index);
                                myCmdPosCurve = null;
                            }
                        }
                        break;
                }
                // Refresh is enough for curve changes. No AxisChange is made here, so the scale
                // stays as it is until a property setter or the timer changes it.
                GraphControlAxisScope.Refresh();
            }
        }
        /// <summary>
        /// Sets/Gets the color of the velocity curve
        /// </summary>
        [Description("Sets/Gets the color of the velocity curve."), Category("Appearance")]
        public Color VelocityCurveColor
        {
            get { return this.m_VelocityCurveColor; }
            set
            {
                // The live curve is recolored if shown, and the stored color covers a curve built
                // later by the VerticalSource switch.
                if (mySpeedCurve != null)
                    mySpeedCurve.Color = value;
                this.m_VelocityCurveColor = value;
                GraphControlAxisScope.Refresh();
            }
        }
        /// <summary>
        /// Sets/Gets the color of the command_position curve
        /// </summary>
        [Description("Sets/Gets the color of the command_position curve."), Category("Appearance")]
        public Color CommandPosCurveColor
        {
            get { return this.m_CommandPosCurveColor; }
            set
            {
                if (myCmdPosCurve != null)
                    myCmdPosCurve.Color = value;
                this.m_CommandPosCurveColor = value;
                GraphControlAxisScope.Refresh();
            }
        }
        /// <summary>
        /// Sets/Gets the color of the actual_position curve
        /// </summary>
        [Description("Sets/Gets the color of the actual_position curve."), Category("Appearance")]
        public Color ActualPosCurveColor
        {
            get { return this.m_ActualPosCurveColor; }
            set
            {
                if (myActPosCurve != null)
                    myActPosCurve.Color = value;
                this.m_ActualPosCurveColor = value;
                GraphControlAxisScope.Refresh();
            }
        }
        /// <summary>
        /// Sets/Gets the color of the lag position curve
        /// </summary>
        [Description("Sets/Gets the color of the lag position curve"), Category("Appearance")]
        public Color LagPosCurveColor
        {
            get { return this.m_LagPosCurveColor; }
            set
            {
                if (myLagPosCurve != null)
                    myLagPosCurve.Color = value;
                this.m_LagPosCurveColor = value;
                GraphControlAxisScope.Refresh();
            }
        }
        #endregion
        #region public function
        /// <summary>
        /// The Windows Forms timer raises Tick on this thread, so no tick can run before StartTime
        /// is set below. Only the X window and TimeValue are reset. Points and the Y range from a
        /// previous run are kept.
        /// </summary>
        public void Start()
        {
            // With the WinForms timer, Tick runs on this UI thread and cannot interleave with the
            // lines that follow.
            this.timer1.Enabled = true;
            this.StartTime = System.Environment.TickCount;
            this.TimeValue = 0;
            //set the X axis time lenth
            myPane.XAxis.Scale.Min = 0;
            // The window always restarts at 0 to setTimeLength, even if a tick had scrolled it
            // away from 0 during an earlier run.
            myPane.XAxis.Scale.Max = this.setTimeLength;
            this.GraphControlAxisScope.Refresh();
        }
        public void Stop()
        {
            // Sampling just stops. Curves, points, TimeValue and the axis ranges stay as they are
            // until the next Start or Clear.
            this.timer1.Enabled = false;
        }
        public void Save()
        {
            // The graph is saved as it is drawn at this moment, through ZedGraph's own bitmap save
            // routine.
            this.GraphControlAxisScope.SaveAsBitmap();
        }
        public void Clear()
        {
            // Only curves present now are emptied. A series that is hidden at this point has no
            // curve field to clear.
            if (mySpeedCurve != null)
                mySpeedCurve.Clear();
            if (myActPosCurve != null)
                myActPosCurve.Clear();
            if (myCmdPosCurve != null)
                myCmdPosCurve.Clear();
            if (myLagPosCurve != null)
                myLagPosCurve.Clear();
            // Axis ranges are not reset, so the X window and any widened Y range stay after the
            // points are cleared.
            GraphControlAxisScope.Refresh();
        }
        #endregion
        #region private function
        /// <summary>
        /// Seconds since Start, recalculated at the end of every tick and reset to 0 by Start.
        /// </summary>
        private double TimeValue;
        /// <summary>
        /// Runs every 20 ms while timer1 is enabled, as set by InitializeComponent. Each sample is
        /// read straight from the bound axis or group and placed at the shared X of TimeValue.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            double speed = 0;
            double cmdPos = 0;
            double actPos = 0;
            double lagPos = 0;
            // One fresh pair per series per tick, each appended to its own curve below.
            PointPair ppspeed = new PointPair();
            PointPair ppcmdpos = new PointPair();
            PointPair ppactpos = new PointPair();
            PointPair pplagpos = new PointPair();
            
            // With no binding at all, the tick returns before TimeValue, the step check and
            // Refresh, so the chart stays frozen while the timer runs.
            if ((BindingAxis == null) && (BindingGroup == null))
                return;
            if (this.blindingTypeProperty == ASVBlindingType.AxisType)
            {
                if (mySpeedCurve != null)
                {
                    // Commanded velocity from the bound axis, written into speed through the ref
                    // argument.
                    BindingAxis.GetVel(VELOCITY_TYPE.VELOCITY_CMD, ref speed);
                    ppspeed.X = TimeValue;
                    ppspeed.Y = speed;
                    // Scrolls by jumping the window just past the new time. With setTimeLength 50
                    // and X 50.02 over Max 50, Max becomes 51.02 and Min 1.02. All series share
                    // the same X in a tick, so only the first curve present can trigger this, and
                    // the later checks find X within range.
                    if (ppspeed.X > myPane.XAxis.Scale.Max)
                    {
                        myPane.XAxis.Scale.Max = ppspeed.X + 1;
                        myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Max - this.setTimeLength;
                    }
                    // The velocity series only raises the Y maximum. Unlike the position series it
                    // never lowers the minimum, so a negative velocity below the current minimum
                    // is drawn outside the range.
                    if (ppspeed.Y > myPane.YAxis.Scale.Max)
                        myPane.YAxis.Scale.Max = ppspeed.Y + 1;
                    mySpeedCurve.AddPoint(ppspeed);
                }

                if (myCmdPosCurve != null)
                {
                    // Commanded position. The same cmdPos variable is read again in the lag block.
                    BindingAxis.GetPosition(POSITION_TYPE.POSITION_CMD, ref cmdPos);
                    ppcmdpos.X = TimeValue;
                    ppcmdpos.Y = cmdPos;
                    if (ppcmdpos.X > myPane.XAxis.Scale.Max)
                    {
                        myPane.XAxis.Scale.Max = ppcmdpos.X + 1;
                        myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Max - this.setTimeLength;
                    }
                    if (ppcmdpos.Y > myPane.YAxis.Scale.Max)
                        myPane.YAxis.Scale.Max = ppcmdpos.Y + 1;
                    // A value below the minimum sets it to the value minus 1. A command of -250
                    // with Min 0 gives Min -251.
                    if (ppcmdpos.Y < myPane.YAxis.Scale.Min)
                        myPane.YAxis.Scale.Min = ppcmdpos.Y - 1;
                    myCmdPosCurve.AddPoint(ppcmdpos);
                }

                if (myActPosCurve != null)
                {
                    // Actual position, read through the same ref pattern as the command.
                    BindingAxis.GetPosition(POSITION_TYPE.POSITION_ACT, ref actPos);
                    ppactpos.X = TimeValue;
                    ppactpos.Y = actPos;
                    if (ppactpos.X > myPane.XAxis.Scale.Max)
                    {
                        myPane.XAxis.Scale.Max = ppactpos.X + 1;
                        myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Max - this.setTimeLength;
                    }
                    if (ppactpos.Y > myPane.YAxis.Scale.Max)
                        myPane.YAxis.Scale.Max = ppactpos.Y + 1;
                    if (ppactpos.Y < myPane.YAxis.Scale.Min)
                        myPane.YAxis.Scale.Min = ppactpos.Y - 1;
                    myActPosCurve.AddPoint(ppactpos);
                }

                if (myLagPosCurve != null)
                {
                    // Both positions are read again instead of reusing the values above, because
                    // the command and actual curves may be hidden. It also means lag can come from
                    // readings taken slightly after the ones plotted for those curves in the same
                    // tick.
                    BindingAxis.GetPosition(POSITION_TYPE.POSITION_CMD, ref cmdPos);
                    BindingAxis.GetPosition(POSITION_TYPE.POSITION_ACT, ref actPos);
                    // Lag is command minus actual position. A command of 1000 and an actual of 998
                    // give 2, and an actual that runs ahead gives a negative lag.
                    lagPos = cmdPos - actPos;
                    pplagpos.X = TimeValue;
                    pplagpos.Y = lagPos;
                    if (pplagpos.X > myPane.XAxis.Scale.Max)
                    {
                        myPane.XAxis.Scale.Max = pplagpos.X + 1;
                        myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Max - this.setTimeLength;
                    }
                    if (pplagpos.Y > myPane.YAxis.Scale.Max)
                        myPane.YAxis.Scale.Max = pplagpos.Y + 1;
                    if (pplagpos.Y < myPane.YAxis.Scale.Min)
                        myPane.YAxis.Scale.Min = pplagpos.Y - 1;
                    myLagPosCurve.AddPoint(pplagpos);
                }
            }
            else if (this.blindingTypeProperty == ASVBlindingType.GroupType)
            {
                // In group mode only commanded velocity is read. Position and lag curves stay on
                // the pane but get no points.
                if (mySpeedCurve != null)
                {
                    // Velocity is read from the group, and the Y axis is scaled the same way as in
                    // the axis branch.
                    BindingGroup.GetVel(VELOCITY_TYPE.VELOCITY_CMD, ref speed);
                    ppspeed.X = TimeValue;
                    ppspeed.Y = speed;
                    if (ppspeed.X > myPane.XAxis.Scale.Max)
                    {
                        myPane.XAxis.Scale.Max = ppspeed.X + 1;
                        myPane.XAxis.Scale.Min = myPane.XAxis.Scale.Max - this.setTimeLength;
                    }
                    if (ppspeed.Y > myPane.YAxis.Scale.Max)
                        myPane.YAxis.Scale.Max = ppspeed.Y + 1;
                    mySpeedCurve.AddPoint(ppspeed);
                }
            }
            
            // Elapsed seconds since Start, from the millisecond tick count: a StartTime of 1000
            // and a TickCount of 3500 give 2.5. In the default unchecked context the int
            // subtraction still gives the right difference after TickCount wraps, as long as the
            // run lasts under about 24.8 days. The value is updated after the points are added, so
            // each tick's points carry the time measured on the previous tick. The first tick
            // after Start uses 0.
            TimeValue = (System.Environment.TickCount - StartTime) * 0.001;
            // Keeps the Y grid to about ten major divisions by doubling the step, at most once per
            // tick. With range 0 to 10000 and step 500 the ratio is 20, so the step becomes 1000
            // and the minor step 500. On the next tick the ratio is 10, which is not over 10, so
            // the step stays.
            if (((myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / myPane.YAxis.Scale.MajorStep) > 10.0)
            {
                myPane.YAxis.Scale.MajorStep = myPane.YAxis.Scale.MajorStep * 2;
                myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep / 2;
            }
            // A plain Refresh without AxisChange, so the scale values set above are drawn as they
            // are.
            GraphControlAxisScope.Refresh();
        }
        #endregion
        #region initialize control
        /// <summary>
        /// Builds the chart's starting state: four empty point lists, white backgrounds, black
        /// major grids, a fixed window of 0 to 50 seconds by 0 to 10000, and only the speed curve
        /// shown.
        /// </summary>
        private void InitialGraph()
        {
            this.SpeedPointlist = new PointPairList();
            this.CmdPosPointlist = new PointPairList();
            this.ActPosPointlist = new PointPairList();
            this.LagPosPointlist = new PointPairList();
            // The control is docked to fill in the designer, so its size follows the host.
            this.GraphControlAxisScope.AutoSize = true;
            myPane = GraphControlAxisScope.GraphPane;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorGrid.Color = Color.Black;
            myPane.YAxis.MajorGrid.Color = Color.Black;
            myPane.Title.Text = "Velocity VS Time";
            myPane.Title.FontSpec.FontColor = Color.DeepSkyBlue;
            myPane.Title.FontSpec.Size = 24;
            myPane.XAxis.Title.Text = "Time(Sec)";
            myPane.XAxis.Title.FontSpec.FontColor = Color.Brown;
            myPane.YAxis.Title.Text = "Velocity(UNIT)";
            myPane.YAxis.Title.FontSpec.FontColor = Color.Brown;
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = 50;
            myPane.YAxis.Scale.Min = 0;
            // Fixed starting Y range. The timer only widens it as samples exceed it.
            myPane.YAxis.Scale.Max = 10000;
            this.m_VerticalSource = (uint)VerticalCoordinateSource.Velocity;
            // Blue is written here directly. It equals the default m_VelocityCurveColor, and the
            // VelocityCurveColor setter recolors this curve later.
            this.mySpeedCurve = myPane.AddCurve("Speed Curve", SpeedPointlist, Color.Blue, SymbolType.Default);
            myPane.Chart.Fill = new Fill(Color.White, Color.White, 0);
            myPane.Fill = new Fill(Color.White, Color.FromArgb(206, 218, 224), 90);
            // AxisChange makes ZedGraph lay out the axes once, which gives the Y scale its initial
            // MajorStep that timer1_Tick later doubles.
            GraphControlAxisScope.AxisChange();
        }
        #endregion
    }
}
