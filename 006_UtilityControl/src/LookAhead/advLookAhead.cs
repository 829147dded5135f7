/*
 * Loads a motion path file, runs it through the Motion2 look-ahead and preview calls, parses the
 * text files they leave beside it, and draws the result on two ZedGraph panes: a 2D path and
 * velocity against time. The menu handlers call LoadPreview, which hands a base file name to
 * AnalysisPreviewData. That method first calls AnalysisOriginalData, which first calls
 * AnalysisDeviationData, so the summary text box and the original path are filled before the
 * samples are read. Preview then clears the curves, marks the maximum-deviation segment, widens
 * both axis ranges and queues PathSpeedGraphView, which adds the points on the UI thread. The raw
 * sample list and its axis-remapped copy share one index order, and the path and speed markers
 * rely on that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UtilityControl.CommonClass;
using System.IO;
using System.Threading;
using Advantech.Motion;
using ZedGraph;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace UtilityControl.LookAhead
{
    public partial class advLookAhead : UserControl
    {
        /// <summary>
        /// LogicalID and AxisCount of this device go to the preview call in LoadPreview, so it must
        /// be assigned before a .csv or .lookahead file is loaded; a null here throws inside
        /// LoadPreview's try, and the load stops without a message.
        /// </summary>
        public MotionDevice bindingDevice;
        /// <summary>
        /// GroupID is passed to the look-ahead call, ResetPath runs first when the group has axes,
        /// and its corner settings are written into the summary text box.
        /// </summary>
        public Group selectGroupInter = new Group();

        /// <summary>
        /// The frequency of refresh,every xx points refresh graph.
        /// </summary>
        [Description("The frequency of refresh graph "), Category("LookAhead")]
        public uint RefreshHZ { get; set; } = 100;

        /// <summary>
        /// The path count of selected group.
        /// </summary>
        public uint PathCount { get; set; } = 0;

        /// <summary>
        /// Path display settings; each matching property setter stores the value and then rebuilds
        /// the path pane's curve list through UpdatePathCurveColor.
        /// </summary>
        private Color m_PathCurveColor = Color.Red;
        private Color m_MaxDeviationColor = Color.Black;
        private bool m_IsPathCurveVisible = true;
        private Color m_OriginalPathCurveColor = Color.Blue;
        private bool m_IsOriPathCurveVisible;
        /// <summary>
        /// Left at the enum's default (zero) value, while the vertical source starts at Axis1;
        /// UpdatePathCurveSource reads both to choose which raw position feeds each plotted
        /// coordinate.
        /// </summary>
        private AxisSource m_PathHorSource;
        private AxisSource m_PathVerSource = AxisSource.Axis1;

        /// <summary>
        /// Speed display settings; each matching setter rebuilds the speed pane's curve list
        /// through UpdateSpeedCurve.
        /// </summary>
        private Color m_XAxisSpeedCurveColor = Color.Blue;
        private Color m_YAxisSpeedCurveColor = Color.Orange;
        private Color m_ZAxisSpeedCurveColor = Color.Black;
        private Color m_UAxisSpeedCurveColor = Color.Cyan;
        private Color m_GroupSpeedCurveColor = Color.Green;
        /// <summary>
        /// These flags take effect only when a setter calls UpdateSpeedCurve; InitializeSpeedGraph
        /// adds all five curves whatever their values.
        /// </summary>
        private bool m_IsXAxisSpeedVisible;
        private bool m_IsYAxisSpeedVisible;
        private bool m_IsZAxisSpeedVisible;
        private bool m_IsUAxisSpeedVisible;
        private bool m_IsGroupSpeedVisible = true;

        /// <summary>
        /// Backing lists passed to AddCurve; the rebuild methods pass these same list objects again
        /// when they re-add a curve.
        /// </summary>
        private ZedGraph.PointPairList Pathlist;
        private ZedGraph.PointPairList OriginalPathlist;
        private ZedGraph.GraphPane pathPane;
        private ZedGraph.LineItem pathCurve;
        private ZedGraph.LineItem originalPathCurve;

        /// <summary>
        /// Parsed rows of the .after_lookahead file in file order; the speed curves take Time and
        /// the velocities from here, by the same index as the path points.
        /// </summary>
        private List<VelPosData> velPosDatas = new List<VelPosData>();
        /// <summary>
        /// One entry per raw sample, added in the same order, whose XPos and YPos
        /// UpdatePathCurveSource overwrites with the chosen axes; the path curve and the axis
        /// rescaling read this list.
        /// </summary>
        internal List<VelPosData> velPosConvertDatas = new List<VelPosData>();
        /// <summary>
        /// Points from the .before_lookahead file, and their remapped copies, drawn as the original
        /// path only when IsOriPathCurveVisible is set.
        /// </summary>
        internal List<VelPosData> originalPosDatas = new List<VelPosData>();
        internal List<VelPosData> originalPosConvertDatas = new List<VelPosData>();
        /// <summary>
        /// Five values from the second line of the .deviation file, in the order the summary text
        /// labels them: average, maximum, path index of the maximum, standard deviation and median.
        /// Element 2 picks the marked segment in Preview.
        /// </summary>
        internal double[] deviationData = new double[5];

        private ZedGraph.PointPairList SpeedXAxisPointlist;
        private ZedGraph.PointPairList SpeedYAxisPointlist;
        private ZedGraph.PointPairList SpeedZAxisPointlist;
        private ZedGraph.PointPairList SpeedUAxisPointlist;
        private ZedGraph.PointPairList SpeedGroupPointlist;
        private ZedGraph.GraphPane speedPane;
        private ZedGraph.LineItem mySpeedXAxis;
        private ZedGraph.LineItem mySpeedYAxis;
        private ZedGraph.LineItem mySpeedZAxis;
        private ZedGraph.LineItem mySpeedUAxis;
        private ZedGraph.LineItem mySpeedGroup;

        /// <summary>
        /// Half-open range [start, end) of samples that PathSpeedGraphView plots;
        /// AnalysisPreviewData resets it to the whole list, 0 to Count.
        /// </summary>
        internal int startPointIndex;
        internal int endPointIndex;

        #region Properties
        /// <summary>
        /// The Colo of path curve
        /// </summary>
        [Description("The Colo of path curve "), Category("LookAhead Path")]
        public Color PathCurveColor
        {
            get { return m_PathCurveColor; }
            set
            {
                m_PathCurveColor = value;
                // Changing a color or visibility flag rebuilds the curve list at once, and the
                // next repaint shows the result.
                UpdatePathCurveColor();
            }
        }

        /// <summary>
        /// The Colo of max deviation line
        /// </summary>
        [Description("The Colo of max deviation line "), Category("LookAhead Path")]
        public Color MaxDeviationColor
        {
            get { return m_MaxDeviationColor; }
            set
            {
                m_MaxDeviationColor = value;
                UpdatePathCurveColor();
            }
        }

        /// <summary>
        /// Is Path Curve Visible
        /// </summary>
        [Description("Is Path Curve Visible"), Category("LookAhead Path")]
        public bool IsPathCurveVisible
        {
            get { return m_IsPathCurveVisible; }
            set
            {
                m_IsPathCurveVisible = value;
                UpdatePathCurveColor();
            }
        }

        /// <summary>
        /// The Colo of path curve
        /// </summary>
        [Description("The Colo of path curve "), Category("LookAhead Path")]
        public Color OriginalPathCurveColor
        {
            get { return m_OriginalPathCurveColor; }
            set
            {
                m_OriginalPathCurveColor = value;
                UpdatePathCurveColor();
            }
        }

        /// <summary>
        /// Is Orignal Path Curve Visible
        /// </summary>
        [Description("Is Orignal Path Curve Visible"), Category("LookAhead Path")]
        public bool IsOriPathCurveVisible
        {
            get { return m_IsOriPathCurveVisible; }
            set
            {
                m_IsOriPathCurveVisible = value;
                UpdatePathCurveColor();
            }
        }

        /// <summary>
        /// The Colo of path curve
        /// </summary>
        [Description("The Horizontal Source of path curve "), Category("LookAhead Path")]
        public AxisSource PathHorSource
        {
            get { return m_PathHorSource; }
            set
            {
                m_PathHorSource = value;
                // UpdatePathCurveSource only rewrites the converted lists and redraws nothing, so
                // the new mapping appears after the next Preview.
                UpdatePathCurveSource();
            }
        }

        [Description("The vertical Source of path curve "), Category("LookAhead Path")]
        public AxisSource PathVerSource
        {
            get { return m_PathVerSource; }
            set
            {
                m_PathVerSource = value;
                // The vertical source has the same effect as the horizontal one: it remaps data
                // only and needs a later Preview to redraw.
                UpdatePathCurveSource();
            }
        }

        /// <summary>
        /// Sets/Gets the horizontal maximum coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the horizontal maximum coordinate."), Category("LookAhead Path")]
        public double PathHorizontalMax
        {
            get { return pathPane.XAxis.Scale.Max; }
            set
            {
                // AxisChange recomputes the pane layout for the new limit, and Refresh repaints at
                // once rather than waiting for a queued paint. Preview may widen the limit again
                // on the next load.
                pathPane.XAxis.Scale.Max = value;
                GraphControlPath.AxisChange();
                GraphControlPath.Refresh();
            }
        }

        /// <summary>
        /// Sets/Gets the horizontal minimum coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the horizontal minimum coordinate."), Category("LookAhead Path")]
        public double PathHorizontalMin
        {
            get { return pathPane.XAxis.Scale.Min; }
            set
            {
                // Same pattern as the maximum: write the scale, recompute the layout, then repaint
                // at once.
                pathPane.XAxis.Scale.Min = value;
                GraphControlPath.AxisChange();
                GraphControlPath.Refresh();
            }
        }

        /// <summary>
        /// Sets/Gets the vertical maximum coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the vertical maximum coordinate."), Category("LookAhead Path")]
        public double PathVerticalMax
        {
            get { return pathPane.YAxis.Scale.Max; }
            set
            {
                // Vertical limits go through the same write, AxisChange and Refresh sequence as
                // the horizontal ones.
                pathPane.YAxis.Scale.Max = value;
                GraphControlPath.AxisChange();
                GraphControlPath.Refresh();
            }
        }

        /// <summary>
        /// Sets/Gets the vertical minimum coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the vertical minimum coordinate."), Category("LookAhead Path")]
        public double PathVerticalMin
        {
            get { return pathPane.YAxis.Scale.Min; }
            set
            {
                // Writing a minimum above the current maximum is passed to ZedGraph as it stands;
                // no check is made here.
                pathPane.YAxis.Scale.Min = value;
                GraphControlPath.AxisChange();
                GraphControlPath.Refresh();
            }
        }

        /// <summary>
        /// Whether show grid or not in this GroupPathView.
        /// </summary>
        [Description("Whether show grid or not in this GroupPathView."), Category("LookAhead Path")]
        public bool IsPathGridVisible
        {
            // The getter reports only the X grid, while the setter sets both grids; nothing is
            // redrawn until the control next repaints.
            get { return pathPane.XAxis.MajorGrid.IsVisible; }
            set
            {
                // Both axes share one flag, so the grids are always shown or hidden together
                // through this property.
                pathPane.XAxis.MajorGrid.IsVisible = value;
                pathPane.YAxis.MajorGrid.IsVisible = value;
            }
        }

        /// <summary>
        /// Whether enable horizontal zoom or not in this GroupPathView.
        /// </summary>
        [Description("Whether enable horizontal zoom or not in this GroupPathView."), Category("LookAhead Path")]
        public bool IsPathEnableHZoom
        {
            // Passes straight through to the ZedGraph control's horizontal zoom switch.
            get { return GraphControlPath.IsEnableHZoom; }
            set { GraphControlPath.IsEnableHZoom = value; }
        }

        /// <summary>
        /// Whether enable vertical zoom or not in this GroupPathView.
        /// </summary>
        [Description("Whether enable vertical zoom or not in this GroupPathView."), Category("LookAhead Path")]
        public bool IsPathEnableVZoom
        {
            get { return GraphControlPath.IsEnableVZoom; }
            set { GraphControlPath.IsEnableVZoom = value; }
        }

        /// <summary>
        /// The Colo of Axis0 Speed curve
        /// </summary>
        [Description("The Colo of Axis0 Speed curve "), Category("LookAhead Speed")]
        public Color XAxisSpeedCurveColor
        {
            get { return m_XAxisSpeedCurveColor; }
            set
            {
                // Each speed color or visibility setter stores its value and calls
                // UpdateSpeedCurve, which rebuilds all five curves from the current fields.
                m_XAxisSpeedCurveColor = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// The Colo of Axis1 Speed curve
        /// </summary>
        [Description("The Colo of Axis1 Speed curve "), Category("LookAhead Speed")]
        public Color YAxisSpeedCurveColor
        {
            get { return m_YAxisSpeedCurveColor; }
            set
            {
                m_YAxisSpeedCurveColor = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// The Colo of Axis2 Speed curve
        /// </summary>
        [Description("The Colo of Axis2 Speed curve "), Category("LookAhead Speed")]
        public Color ZAxisSpeedCurveColor
        {
            get { return m_ZAxisSpeedCurveColor; }
            set
            {
                m_ZAxisSpeedCurveColor = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// The Colo of Axis3 Speed curve
        /// </summary>
        [Description("The Colo of Axis3 Speed curve "), Category("LookAhead Speed")]
        public Color UAxisSpeedCurveColor
        {
            get { return m_UAxisSpeedCurveColor; }
            set
            {
                m_UAxisSpeedCurveColor = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// The Colo of Group Speed curve
        /// </summary>
        [Description("The Colo of Group Speed curve "), Category("LookAhead Speed")]
        public Color GroupSpeedCurveColor
        {
            get { return m_GroupSpeedCurveColor; }
            set
            {
                m_GroupSpeedCurveColor = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// Is Axis0 Speed Curve Visible
        /// </summary>
        [Description("Is Axis0 Speed Curve Visible"), Category("LookAhead Speed")]
        public bool IsXAxisSpeedVisible
        {
            get { return m_IsXAxisSpeedVisible; }
            set
            {
                m_IsXAxisSpeedVisible = value;
                // Turning a flag off leaves mySpeedXAxis referring to a curve that is no longer in
                // the pane, so the mouse handlers and PathSpeedGraphView can still write to it
                // without error.
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// Is Axis1 Speed Curve Visible
        /// </summary>
        [Description("Is Axis1 Speed Curve Visible"), Category("LookAhead Speed")]
        public bool IsYAxisSpeedVisible
        {
            get { return m_IsYAxisSpeedVisible; }
            set
            {
                m_IsYAxisSpeedVisible = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// Is Axis2 Speed Curve Visible
        /// </summary>
        [Description("Is Axis2 Speed Curve Visible"), Category("LookAhead Speed")]
        public bool IsZAxisSpeedVisible
        {
            get { return m_IsZAxisSpeedVisible; }
            set
            {
                m_IsZAxisSpeedVisible = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// Is Axis3 Speed Curve Visible
        /// </summary>
        [Description("Is Axis3 Speed Curve Visible"), Category("LookAhead Speed")]
        public bool IsUAxisSpeedVisible
        {
            get { return m_IsUAxisSpeedVisible; }
            set
            {
                m_IsUAxisSpeedVisible = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// Is Group Speed Curve Visible
        /// </summary>
        [Description("Is Group Speed Curve Visible"), Category("LookAhead Speed")]
        public bool IsGroupSpeedVisible
        {
            get { return m_IsGroupSpeedVisible; }
            set
            {
                m_IsGroupSpeedVisible = value;
                UpdateSpeedCurve();
            }
        }

        /// <summary>
        /// Whether show grid or not in this AxisScopeView.
        /// </summary>
        [Description("Whether show grid or not in this AxisScopeView."), Category("LookAhead Speed")]
        public bool IsSpeedGridVisible
        {
            get { return speedPane.XAxis.MajorGrid.IsVisible; }
            set
            {
                speedPane.XAxis.MajorGrid.IsVisible = value;
                speedPane.YAxis.MajorGrid.IsVisible = value;
            }
        }

        /// <summary>
        /// Whether enable horizontal zoom or not in this AxisScopeView.
        /// </summary>
        [Description("Whether enable horizontal zoom or not in this AxisScopeView."), Category("LookAhead Speed")]
        public bool IsSpeedEnableHZoom
        {
            get { return GraphControlSpeed.IsEnableHZoom; }
            set { GraphControlSpeed.IsEnableHZoom = value; }
        }

        /// <summary>
        /// Whether enable vertical zoom or not in this AxisScopeView.
        /// </summary>
        [Description("Whether enable vertical zoom or not in this AxisScopeView."), Category("LookAhead Speed")]
        public bool IsSpeedEnableVZoom
        {
            get { return GraphControlSpeed.IsEnableVZoom; }
            set { GraphControlSpeed.IsEnableVZoom = value; }
        }

        /// <summary>
        /// Sets/Gets the horizontal maximum coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the horizontal maximum coordinate."), Category("LookAhead Speed")]
        public double SpeedHorizontalMax
        {
            // These speed horizontal limits read and write the speed pane's X axis.
            get { return speedPane.XAxis.Scale.Max; }
            set
            {
                // The speed pane follows the same write, AxisChange and Refresh sequence as the
                // path pane limits.
                speedPane.XAxis.Scale.Max = value;
                GraphControlSpeed.AxisChange();
                GraphControlSpeed.Refresh();
            }
        }

        /// <summary>
        /// Sets/Gets the horizontal minimum coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the horizontal minimum coordinate."), Category("LookAhead Speed")]
        public double SpeedHorizontalMin
        {
            get { return speedPane.XAxis.Scale.Min; }
            set
            {
                speedPane.XAxis.Scale.Min = value;
                GraphControlSpeed.AxisChange();
                GraphControlSpeed.Refresh();
            }
        }

        /// <summary>
        /// Sets/Gets the minimum vertical coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the minimum vertical coordinate."), Category("LookAhead Speed")]
        public double SpeedVerticalMin
        {
            get { return speedPane.YAxis.Scale.Min; }
            set
            {
                // SpeedCurvePreview only widens these limits on a later load, so a minimum set
                // here stays unless new data falls below it.
                speedPane.YAxis.Scale.Min = value;
                GraphControlSpeed.AxisChange();
                GraphControlSpeed.Refresh();
            }
        }

        /// <summary>
        /// Sets/Gets the maximum vertical coordinate.
        /// </summary>
        [Browsable(false), Description("Sets/Gets the maximum vertical coordinate."), Category("LookAhead Speed")]
        public double SpeedVerticalMax
        {
            get { return speedPane.YAxis.Scale.Max; }
            set
            {
                speedPane.YAxis.Scale.Max = value;
                GraphControlSpeed.AxisChange();
                GraphControlSpeed.Refresh();
            }
        }
        #endregion
        internal bool pathSectionByTime = true;
        /// <summary>
        /// Set to the truncated third deviation value when a .deviation file is parsed; it stays -1
        /// until then.
        /// </summary>
        public int OriginalPathIndex { get; set; } = -1;
        /// <summary>
        /// Order matters: InitializeComponent creates the graphs and the text box, the two graph
        /// initializers need those controls, and InitializePreviewData writes into richTextBox1 and
        /// reads the default sample file. The mouse handlers are attached last, after pathCurve and
        /// the speed curves exist.
        /// </summary>
        public advLookAhead()
        {
            InitializeComponent();
            InitializePathGraph();
            InitializeSpeedGraph();
            InitializePreviewData();
            GraphControlPath.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(GraphControlPath_MouseMoveEvent);
            GraphControlPath.MouseUpEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(GraphControlPath_MouseUpEvent);
            GraphControlPath.MouseLeave += new EventHandler(GraphControlPath_MouseLeave);
        }
        /// <summary>
        /// Empties the curves and resets the markers, but keeps the parsed sample lists, so Preview
        /// can draw the same data again. ClearCurveMoveMarker runs last because it does the
        /// invalidation for both graphs.
        /// </summary>
        public void Clear()
        {
            PathCurveClear();
            SpeedCurveClear();
            ClearCurveClickMarker();
            ClearCurveMoveMarker();
        }

        public delegate void UpdatePathCountHandle(uint PathCount);
        /// <summary>
        /// Raised with the segment count that the look-ahead call returns when a .csv file is
        /// loaded.
        /// </summary>
        public event UpdatePathCountHandle UpdatePathCount;
        /// <summary>
        /// Chooses work by extension. A .csv file is run through look-ahead and then preview, a
        /// .lookahead file through preview only, and a .after_lookahead file is just parsed. For
        /// example C:\p\Test1.csv gives the base C:\p\Test1, writes C:\p\Test1.lookahead, and
        /// finally parses C:\p\Test1.after_lookahead. Replace removes every occurrence of the
        /// extension text in the path, not only the suffix.
        /// </summary>
        public void LoadPreview(string filePath)
        {
            try
            {
                uint retVal = 0;
                string previewFilePath = string.Empty;
                if (filePath.EndsWith(".csv"))
                {
                    // The group's previous path is reset only when the group has axes; with an
                    // empty axis list the look-ahead call runs without it.
                    if (selectGroupInter.AxisList.Count > 0)
                    {
                        selectGroupInter.ResetPath();
                    }
                    uint segmentNo = 0;
                    previewFilePath = filePath.Replace(".csv", "");
                    // Writes the look-ahead file next to the source and returns the number of
                    // segments through segmentNo, which is raised to subscribers only on success.
                    retVal = Motion2.mAcm2_GpLookAheadPathFile(selectGroupInter.GroupID, 4090, filePath, previewFilePath + ".lookahead", ref segmentNo);
                    if (retVal != (uint)ErrorCode.SUCCESS)
                    {
                        // On failure, the library error text (up to 100 characters) is logged and
                        // shown in a dialog, and the method returns without parsing, so the graphs
                        // keep their earlier data.
                        StringBuilder errorMessage = new StringBuilder("", 100);
                        Motion2.mAcm2_GetErrorMessage(retVal, errorMessage, 100);
                        MSLog.Warn(errorMessage.ToString(), true);
                        MessageBox.Show(errorMessage.ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Warning);//前瞻提示消息对话框
                        return;
                    }
                    else
                    {
                        RaisePathCountUpdate(segmentNo);
                    }
                    // Preview output files are named from the base path; AxisCount is narrowed to
                    // ushort for the call.
                    retVal=Motion2.mAcm2_DevPreviewMotion(bindingDevice.LogicalID, previewFilePath + ".lookahead", previewFilePath, (ushort)bindingDevice.AxisCount);
                    if (retVal != (uint)ErrorCode.SUCCESS)
                    {
                        StringBuilder errorMessage = new StringBuilder("", 100);
                        Motion2.mAcm2_GetErrorMessage(retVal, errorMessage, 100);
                        MSLog.Warn(errorMessage.ToString(), true);
                        MessageBox.Show(errorMessage.ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Warning);//前瞻提示消息对话框
                        return;
                    }
                }
                else if (filePath.EndsWith(".lookahead"))
                {
                    previewFilePath = filePath.Replace(".lookahead", "");
                    // Adding ".lookahead" back to the base rebuilds the exact name of the chosen
                    // file.
                    retVal = Motion2.mAcm2_DevPreviewMotion(bindingDevice.LogicalID, previewFilePath + ".lookahead", previewFilePath, (ushort)bindingDevice.AxisCount);

                    if (retVal != (uint)ErrorCode.SUCCESS)
                    {
                        StringBuilder errorMessage = new StringBuilder("", 100);
                        Motion2.mAcm2_GetErrorMessage(retVal, errorMessage, 100);
                        MSLog.Warn(errorMessage.ToString(), true);
                        MessageBox.Show(errorMessage.ToString(), "UtilityControl", MessageBoxButtons.OK, MessageBoxIcon.Warning);//前瞻提示消息对话框
                        return;
                    }
                }
                else if (filePath.EndsWith(".after_lookahead"))
                {
                    // No library call is needed here; the base name only locates the .deviation
                    // and .before_lookahead files beside it.
                    previewFilePath = filePath.Replace(".after_lookahead", "");
                }

                // A name with none of the three extensions leaves the base empty, so the bare name
                // ".after_lookahead" is tried relative to the working directory; if it fails to
                // open, the sample lists end up empty and Preview draws nothing.
                AnalysisPreviewData(previewFilePath + ".after_lookahead");
                Preview(); //Preview graph
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 锁定进度条
        /// </summary>
        public void ShowProgress()
        {
            // PathSpeedGraphView hides the bar again in its finally block, so it is removed even
            // when adding points throws.
            myProgressBar1.Visible = true;
            myProgressBar1.BringToFront();
        }
        /// <summary>
        /// 解锁进度条
        /// </summary>
        public void HideProgress()
        {
            myProgressBar1.Visible = false;
            myProgressBar1.BringToFront();
        }
        public void RaisePathCountUpdate(uint PathCount)
        {
            // With no subscribers the null-conditional call does nothing.
            UpdatePathCount?.Invoke(PathCount);
        }
        #region Event
        /// <summary>
        /// For ZedGraph, a true return means the event was handled and skips its own processing,
        /// while false leaves its default behavior, such as Shift-drag panning or zooming, in
        /// place. Only a single left click places the click marker.
        /// </summary>
        private bool GraphControlPath_MouseUpEvent(ZedGraph.ZedGraphControl sender, MouseEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                return false;
            }
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                if (!pathCurve.IsVisible)
                {
                    return false;
                }
                CurveItem nearestItem;
                int index;
                // FindNearestPoint searches every curve in pathPane; the index it finds is written
                // to the path curve and to all five speed curves, so the marker lands on the same
                // sample in both graphs because PathSpeedGraphView adds one point per sample to
                // each.
                LineItem myLineItem = pathCurve;
                nearestItem = myLineItem;
                if (myLineItem != null && pathPane.FindNearestPoint(new PointF(e.X, e.Y), out nearestItem, out index)) //找到当前鼠标点在曲线上的最近点
                {
                    pathCurve.Symbol.MouseClickPoint = index;
                    mySpeedXAxis.Symbol.MouseClickPoint = index;
                    mySpeedYAxis.Symbol.MouseClickPoint = index;
                    mySpeedZAxis.Symbol.MouseClickPoint = index;
                    mySpeedUAxis.Symbol.MouseClickPoint = index;
                    mySpeedGroup.Symbol.MouseClickPoint = index;
                    // Invalidate queues a repaint for both graphs rather than painting at once.
                    GraphControlPath.Invalidate();
                    GraphControlSpeed.Invalidate();
                }
            }
            return true;
        }
        /// <summary>
        /// Same nearest-point search as the click handler, but it moves the hover marker, and it
        /// runs on every mouse move that finds a point.
        /// </summary>
        private bool GraphControlPath_MouseMoveEvent(ZedGraph.ZedGraphControl sender, MouseEventArgs e)
        {
            // A hidden path curve disables hover tracking and hands the event back to ZedGraph.
            if (!pathCurve.IsVisible)
            {
                return false;
            }

            if (Control.ModifierKeys == Keys.Shift)
            {
                return false;
            }
            CurveItem nearestItem;
            int index;
            LineItem myLineItem = pathCurve;
            nearestItem = myLineItem;
            if (myLineItem != null && pathPane.FindNearestPoint(new PointF(e.X, e.Y), out nearestItem, out index)) //找到当前鼠标点在曲线上的最近点
            {
                pathCurve.Symbol.MouseMovePoint = index;
                mySpeedXAxis.Symbol.MouseMovePoint = index;
                mySpeedYAxis.Symbol.MouseMovePoint = index;
                mySpeedZAxis.Symbol.MouseMovePoint = index;
                mySpeedUAxis.Symbol.MouseMovePoint = index;
                mySpeedGroup.Symbol.MouseMovePoint = index;
                GraphControlPath.Invalidate();
                GraphControlSpeed.Invalidate();
            }
            return true;
        }
        /// <summary>
        /// A value of -1 means no hover marker. Only curves now in speedPane.CurveList are reset,
        /// so a speed curve removed by UpdateSpeedCurve keeps its old value.
        /// </summary>
        private void ClearCurveMoveMarker()
        {
            if (pathCurve.Symbol.MouseMovePoint != -1)
            {
                pathCurve.Symbol.MouseMovePoint = -1;
            }
            for (int i = 0; i < speedPane.CurveList.Count; i++)
            {
                LineItem myLineItem = speedPane.CurveList[i] as LineItem;
                if (myLineItem != null)
                {
                    if (myLineItem.Symbol.MouseMovePoint != -1)
                    {
                        myLineItem.Symbol.MouseMovePoint = -1;
                    }
                }
            }
            GraphControlPath.Invalidate();
            GraphControlSpeed.Invalidate();
        }
        /// <summary>
        /// Resets the click marker and the max-deviation segment but does not invalidate; Clear
        /// calls ClearCurveMoveMarker right after, which repaints both graphs.
        /// </summary>
        private void ClearCurveClickMarker()
        {
            if (pathCurve.Symbol.MouseClickPoint != -1)
            {
                pathCurve.Symbol.MouseClickPoint = -1;
            }
            if (pathCurve.Symbol.MaxDeviationPointStart != -1)
            {
                pathCurve.Symbol.MaxDeviationPointStart = -1;
            }
            if (pathCurve.Symbol.MaxDeviationPointEnd != -1)
            {
                pathCurve.Symbol.MaxDeviationPointEnd = -1;
            }
            for (int i = 0; i < speedPane.CurveList.Count; i++)
            {
                LineItem myLineItem = speedPane.CurveList[i] as LineItem;
                if (myLineItem != null)
                {
                    if (myLineItem.Symbol.MouseClickPoint != -1)
                    {
                        myLineItem.Symbol.MouseClickPoint = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Holding Shift while leaving the graph keeps the hover marker on screen.
        /// </summary>
        private void GraphControlPath_MouseLeave(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                return;
            }
            ClearCurveMoveMarker();
        }
        #endregion

        #region Curve Method
        /// <summary>
        /// Clear speed curve data.
        /// </summary>
        private void SpeedCurveClear()
        {
            // Each curve is null-checked separately, then a single Invalidate repaints the speed
            // graph.
            if (mySpeedXAxis != null)
            {
                mySpeedXAxis.Clear();
            }
            if (mySpeedYAxis != null)
            {
                mySpeedYAxis.Clear();
            }
            if (mySpeedZAxis != null)
            {
                mySpeedZAxis.Clear();
            }
            if (mySpeedUAxis != null)
            {
                mySpeedUAxis.Clear();
            }
            if (mySpeedGroup != null)
            {
                mySpeedGroup.Clear();
            }
            GraphControlSpeed.Invalidate();
        }
        /// <summary>
        /// Clear path curve data.
        /// </summary>
        private void PathCurveClear()
        {
            //清除轨迹曲线
            if (pathCurve != null)
            {
                // Removes the points from the curve object; the curve itself stays in the pane.
                pathCurve.Clear();
            }
            //清除原始路径曲线
            if (originalPathCurve != null)
            {
                originalPathCurve.Clear();
            }
            GraphControlPath.Invalidate();
        }

        /// <summary>
        /// Widens the time and velocity axes only when data falls outside them, with a margin of 5,
        /// and never shrinks them, so a small file loaded after a large one is drawn within the
        /// larger range. The checks run in order against the already updated limit, so the final
        /// maximum is the largest exceeding velocity plus 5. An empty list makes Max throw, the
        /// exception is caught, and the axes stay as they are.
        /// </summary>
        private void SpeedCurvePreview()
        {
            try
            {
                #region 修改X轴
                if (velPosDatas.Max(m => m.Time) > speedPane.XAxis.Scale.Max)
                {
                    speedPane.XAxis.Scale.Max = velPosDatas.Max(m => m.Time) + 5;
                }
                if (velPosDatas.Min(m => m.Time) < speedPane.XAxis.Scale.Min)
                {
                    speedPane.XAxis.Scale.Min = velPosDatas.Min(m => m.Time) - 5;
                }
                #endregion
                #region 修改Y轴
                if (velPosDatas.Max(m => m.XVel) > speedPane.YAxis.Scale.Max)
                {
                    // Example: with limits -100 to 100 and a group velocity peak of 150, Max
                    // becomes 155; the snapping below then turns -100 to 155 into -100 to 200 with
                    // a major step of 50 and a minor step of 10.
                    speedPane.YAxis.Scale.Max = velPosDatas.Max(m => m.XVel) + 5;
                }
                if (velPosDatas.Max(m => m.YVel) > speedPane.YAxis.Scale.Max)
                {
                    speedPane.YAxis.Scale.Max = velPosDatas.Max(m => m.YVel) + 5;
                }
                if (velPosDatas.Max(m => m.ZVel) > speedPane.YAxis.Scale.Max)
                {
                    speedPane.YAxis.Scale.Max = velPosDatas.Max(m => m.ZVel) + 5;
                }
                if (velPosDatas.Max(m => m.UVel) > speedPane.YAxis.Scale.Max)
                {
                    speedPane.YAxis.Scale.Max = velPosDatas.Max(m => m.UVel) + 5;
                }
                if (velPosDatas.Max(m => m.GroupVel) > speedPane.YAxis.Scale.Max)
                {
                    speedPane.YAxis.Scale.Max = velPosDatas.Max(m => m.GroupVel) + 5;
                }
                if (velPosDatas.Min(m => m.XVel) < speedPane.YAxis.Scale.Min)
                {
                    speedPane.YAxis.Scale.Min = velPosDatas.Min(m => m.XVel) - 5;
                }
                if (velPosDatas.Min(m => m.YVel) < speedPane.YAxis.Scale.Min)
                {
                    speedPane.YAxis.Scale.Min = velPosDatas.Min(m => m.YVel) - 5;
                }
                if (velPosDatas.Min(m => m.ZVel) < speedPane.YAxis.Scale.Min)
                {
                    speedPane.YAxis.Scale.Min = velPosDatas.Min(m => m.ZVel) - 5;
                }
                if (velPosDatas.Min(m => m.UVel) < speedPane.YAxis.Scale.Min)
                {
                    speedPane.YAxis.Scale.Min = velPosDatas.Min(m => m.UVel) - 5;
                }
                if (velPosDatas.Min(m => m.GroupVel) < speedPane.YAxis.Scale.Min)
                {
                    speedPane.YAxis.Scale.Min = velPosDatas.Min(m => m.GroupVel) - 5;
                }
                #endregion
                // Snapping runs after all widening, so the major steps fit the final range and the
                // limits land on multiples of the step.
                SetupAxisScaleParams(speedPane.XAxis.Scale.Max, speedPane.XAxis.Scale.Min, speedPane.XAxis.Scale);
                SetupAxisScaleParams(speedPane.YAxis.Scale.Max, speedPane.YAxis.Scale.Min, speedPane.YAxis.Scale);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Works like SpeedCurvePreview but on the remapped positions, with a margin of 1, so the
        /// limits follow the axes chosen by PathHorSource and PathVerSource. It only widens, and an
        /// empty list is left to the catch.
        /// </summary>
        private void PathCurvePreview()
        {
            try
            {
                //修改坐标轴
                if (velPosConvertDatas.Max(m => m.XPos) > pathPane.XAxis.Scale.Max)
                {
                    pathPane.XAxis.Scale.Max = velPosConvertDatas.Max(m => m.XPos) + 1;
                }
                if (velPosConvertDatas.Min(m => m.XPos) < pathPane.XAxis.Scale.Min)
                {
                    pathPane.XAxis.Scale.Min = velPosConvertDatas.Min(m => m.XPos) - 1;
                }
                if (velPosConvertDatas.Max(m => m.YPos) > pathPane.YAxis.Scale.Max)
                {
                    pathPane.YAxis.Scale.Max = velPosConvertDatas.Max(m => m.YPos) + 1;
                }
                if (velPosConvertDatas.Min(m => m.YPos) < pathPane.YAxis.Scale.Min)
                {
                    pathPane.YAxis.Scale.Min = velPosConvertDatas.Min(m => m.YPos) - 1;
                }
                SetupAxisScaleParams(pathPane.XAxis.Scale.Max, pathPane.XAxis.Scale.Min, pathPane.XAxis.Scale);
                SetupAxisScaleParams(pathPane.YAxis.Scale.Max, pathPane.YAxis.Scale.Min, pathPane.YAxis.Scale);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Queued on the thread pool, but BeginInvoke runs the whole loop back on the UI thread, so
        /// ZedGraph and the progress bar are touched only there. The object argument exists only to
        /// match the WaitCallback signature. The handle check skips drawing for a control whose
        /// window does not exist yet.
        /// </summary>
        private void PathSpeedGraphView(object obj)
        {
            if (this.IsHandleCreated)
            {
                GraphControlPath.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        for (int i = startPointIndex; i < endPointIndex; i++)
                        {
                            // The path takes sample i from the remapped list and the speed curves
                            // take sample i from the raw list, so one index stands for the same
                            // sample in both graphs.
                            pathCurve.AddPoint(new PointPair(velPosConvertDatas[i].XPos, velPosConvertDatas[i].YPos));
                            mySpeedXAxis.AddPoint(new PointPair(velPosDatas[i].Time, velPosDatas[i].XVel));
                            mySpeedYAxis.AddPoint(new PointPair(velPosDatas[i].Time, velPosDatas[i].YVel));
                            mySpeedZAxis.AddPoint(new PointPair(velPosDatas[i].Time, velPosDatas[i].ZVel));
                            mySpeedUAxis.AddPoint(new PointPair(velPosDatas[i].Time, velPosDatas[i].UVel));
                            mySpeedGroup.AddPoint(new PointPair(velPosDatas[i].Time, velPosDatas[i].GroupVel));

                            // With fewer than 5000 samples in the range, every point triggers a
                            // repaint; otherwise only every RefreshHZ-th index does, for example
                            // 200 repaints for 20000 samples at 100. RefreshHZ must not be zero,
                            // since the modulo is evaluated first and throws; the exception is
                            // caught and the progress bar hidden.
                            if (i % RefreshHZ == 0 || endPointIndex - startPointIndex < 5000)
                            {
                                GraphControlPath.Refresh();
                                GraphControlSpeed.Refresh();
                                // Integer percent of the range: i = 10000 of 20000 gives 50. The
                                // product i * 100 fits in int only while i is below about 21.4
                                // million.
                                myProgressBar1.Value = i * 100 / (endPointIndex - startPointIndex);
                            }
                        }
                        GraphControlPath.Refresh();
                        GraphControlSpeed.Refresh();
                        myProgressBar1.Value = 100;
                        //渲染原始轨迹
                        if (m_IsOriPathCurveVisible)
                        {
                            // The original path is drawn only when its flag is set, after the main
                            // path, with a repaint after each point.
                            for (int i = 0; i < originalPosConvertDatas.Count; i++)
                            {
                                originalPathCurve.AddPoint(new PointPair(originalPosConvertDatas[i].XPos, originalPosConvertDatas[i].YPos));
                                GraphControlPath.Refresh();
                            }
                            GraphControlPath.Refresh();
                        }
                    }
                    catch (Exception)
                    {
                        
                    }
                    finally
                    {
                        HideProgress();
                    }
                }));
            }
        }

        /// <summary>
        /// 设置轴坐标参数
        /// </summary>
        /// <param name="axisMax">轴坐标的最大值</param>
        /// <param name="axisMin">轴坐标的最小值</param>
        /// <param name="scale">轴坐标刻度</param>
        protected void SetupAxisScaleParams(double axisMax, double axisMin, Scale scale)
        {
            // Example: axisMax 155 and axisMin -100 give a range of 255, so the major step is 50
            // and the minor step CalcStepSize(50, 5) is 10. NewMin is -100 minus MyMod(-100, 50),
            // which is 0, so it stays -100; NewMax is 155 plus 50 minus 5, which is 200. A zero
            // range gives a step of 0, and the maths in CalcStepSize then yields NaN.
            double step = 0.0;
            double NewMin = 0.0;
            double NewMax = 0.0;
            double targetSteps = 7.0;
            double targetStepsMinor = 5.0;
            try
            {
                step = CalcStepSize(axisMax - axisMin, targetSteps);//这里是将轴坐标分成5~10份，计算出每一份的值step.
                scale.MajorStep = step;
                scale.MinorStep = CalcStepSize(step, targetStepsMinor);
                NewMin = axisMin - MyMod(axisMin, step);
                // A maximum that is already a multiple of the step is kept; any other value is
                // raised to the next multiple.
                NewMax = (MyMod(axisMax, step) == 0.0) ? axisMax : (axisMax + step - MyMod(axisMax, step));
                // SetScaleMag treats its two bounds the same way, so passing them in this order
                // does not change the result.
                scale.Mag = SetScaleMag(NewMax, NewMin, step);
                scale.Max = NewMax;
                scale.Min = NewMin;
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Returns a power-of-ten exponent in multiples of 3 for the axis labels, taken from the
        /// larger magnitude of the two bounds. Values below 1e-30 count as zero and give the
        /// sentinel -100. Examples: -100 and 200 give exponents 2 and 2, which are within 3, so 0;
        /// 0 and 25000 give -100 and 4, so floor(4 / 3) * 3 = 3; a bound of 1e-5 gives -5, so -6.
        /// </summary>
        protected int SetScaleMag(double _min, double _max, double step)
        {
            int mag = -100;
            double maxAbs = -100, minAbs = -100;
            if (Math.Abs(_min) > 1e-30)
                minAbs = Math.Floor(Math.Log10(Math.Abs(_min)));
            if (Math.Abs(_max) > 1e-30)
                maxAbs = Math.Floor(Math.Log10(Math.Abs(_max)));

            minAbs = Math.Max(maxAbs, minAbs);
            // Exponents from -3 to 3, or a range where both bounds are zero, get no magnitude
            // scaling at all.
            if (minAbs == -100 || Math.Abs(minAbs) <= 3)
                minAbs = 0;

            mag = (int)(Math.Floor(minAbs / 3) * 3);

            return mag;
        }
        /// <summary>
        /// Floored modulo whose result takes the sign of y, unlike the % operator. MyMod(-7, 5)
        /// computes j = -1.4, floor -2, and returns 5 * 0.6 = 3, so axisMin - MyMod rounds -7 down
        /// to -10. A zero y returns 0.
        /// </summary>
        protected double MyMod(double x, double y)
        {
            if (y == 0) return 0;

            double j = x / y;
            return y * (j - Math.Floor(j));
        }
        /// <summary>
        /// 计算步长
        /// </summary>
        /// <param name="range">(axisMax - axisMin)</param>
        /// <param name="targetSteps">7 OR 5</param>
        /// <returns></returns>
        protected double CalcStepSize(double range, double targetSteps)
        {
            // Divides the range into the target number of parts, then snaps the part to 1, 2, 5 or
            // 10 times a power of ten. Example: 255 / 7 = 36.43, the exponent is 1 and mult is 10,
            // and (int)(3.643 + 0.5) = 4, which maps to 5, so the step is 50.
            double step = range / targetSteps;// 轴坐标 分成targetSteps 份

            double factor = Math.Floor(Math.Log10(step));
            double mult = Math.Pow(10, factor);

            // Adding 0.5 before the cast rounds to the nearest whole number; 1 stays 1, 2 stays 2,
            // 3 to 5 become 5, and 6 or more become 10.
            double minVal = (int)((step / mult) + 0.5);
            if (minVal > 5)
                minVal = 10.0;
            else if (minVal > 2)
                minVal = 5.0;
            else if (minVal > 1)
                minVal = 2.0;

            return minVal * mult;
        }
        #endregion



        #region Initialize
        /// <summary>
        /// Sets the starting view to -200 to 800 on both axes, with a major step of 100 and a minor
        /// step of 50. It adds the path curve first and the original path curve second, and adds a
        /// SymbolMarks object to the pane's graph object list.
        /// </summary>
        private void InitializePathGraph()
        {
            Pathlist = new ZedGraph.PointPairList();
            OriginalPathlist = new ZedGraph.PointPairList();
            pathPane = GraphControlPath.GraphPane;

            GraphControlPath.AutoSize = true;
            pathPane.XAxis.MajorGrid.IsVisible = true;
            pathPane.YAxis.MajorGrid.IsVisible = true;
            pathPane.XAxis.MajorGrid.Color = Color.Black;
            pathPane.YAxis.MajorGrid.Color = Color.Black;
            pathPane.Title.Text = "Path Tracing";
            pathPane.Title.FontSpec.FontColor = Color.DeepSkyBlue;
            pathPane.XAxis.Title.FontSpec.FontColor = Color.Brown;
            pathPane.YAxis.Title.FontSpec.FontColor = Color.Brown;
            pathPane.XAxis.Scale.Min = -200.0;
            pathPane.XAxis.Scale.Max = 800.0;
            pathPane.YAxis.Scale.Min = -200.0;
            pathPane.YAxis.Scale.Max = 800.0;
            pathPane.XAxis.Scale.MajorStep = (pathPane.XAxis.Scale.Max - pathPane.XAxis.Scale.Min) / 10.0;
            pathPane.XAxis.Scale.MinorStep = pathPane.XAxis.Scale.MajorStep / 2.0;
            pathPane.YAxis.Scale.MajorStep = (pathPane.YAxis.Scale.Max - pathPane.YAxis.Scale.Min) / 10.0;
            pathPane.YAxis.Scale.MinorStep = pathPane.YAxis.Scale.MajorStep / 2.0;

            pathCurve = pathPane.AddCurve("My Path Curve", Pathlist, Color.Blue);
            pathCurve.Symbol.Fill = new Fill(Color.White);

            originalPathCurve = pathPane.AddCurve("My Original Path Curve", OriginalPathlist, Color.Brown);
            originalPathCurve.Symbol.Fill = new Fill(Color.White);
            pathPane.GraphObjList.Add(new SymbolMarks());

            pathPane.Chart.Fill = new Fill(Color.White, Color.White, 0.0f);
            pathPane.Fill = new Fill(Color.White, Color.FromArgb(206, 218, 224), 90);
            GraphControlPath.AxisChange();
        }
        /// <summary>
        /// All five speed curves are added here whatever the visibility flags are, each with its
        /// color property for line and symbol fill. The starting view is 0 to 20 seconds by -100 to
        /// 100.
        /// </summary>
        private void InitializeSpeedGraph()
        {
            SpeedXAxisPointlist = new ZedGraph.PointPairList();
            SpeedYAxisPointlist = new ZedGraph.PointPairList();
            SpeedZAxisPointlist = new ZedGraph.PointPairList();
            SpeedUAxisPointlist = new ZedGraph.PointPairList();
            SpeedGroupPointlist = new ZedGraph.PointPairList();
            speedPane = GraphControlSpeed.GraphPane;

            GraphControlSpeed.AutoSize = true;
            speedPane.XAxis.MajorGrid.IsVisible = true;
            speedPane.YAxis.MajorGrid.IsVisible = true;
            speedPane.XAxis.MajorGrid.Color = Color.Black;
            speedPane.YAxis.MajorGrid.Color = Color.Black;
            speedPane.Title.Text = "Velocity VS Time";
            speedPane.Title.FontSpec.FontColor = Color.DeepSkyBlue;
            speedPane.XAxis.Title.Text = "Time(Sec)";
            speedPane.XAxis.Title.FontSpec.FontColor = Color.Brown;
            speedPane.YAxis.Title.Text = "Velocity(UNIT)";
            speedPane.YAxis.Title.FontSpec.FontColor = Color.Brown;
            speedPane.XAxis.Scale.Min = 0.0;
            speedPane.XAxis.Scale.Max = 20.0;
            speedPane.YAxis.Scale.Min = -100.0;
            speedPane.YAxis.Scale.Max = 100.0;

            mySpeedXAxis = speedPane.AddCurve("Speed Axis0 Curve", SpeedXAxisPointlist, XAxisSpeedCurveColor);
            mySpeedXAxis.Color = XAxisSpeedCurveColor;
            mySpeedXAxis.Symbol.Fill = new Fill(XAxisSpeedCurveColor);
            mySpeedYAxis = speedPane.AddCurve("Speed Axis1 Curve", SpeedYAxisPointlist, YAxisSpeedCurveColor);
            mySpeedYAxis.Color = YAxisSpeedCurveColor;
            mySpeedYAxis.Symbol.Fill = new Fill(YAxisSpeedCurveColor);
            mySpeedZAxis = speedPane.AddCurve("Speed Axis2 Curve", SpeedZAxisPointlist, ZAxisSpeedCurveColor);
            mySpeedZAxis.Color = ZAxisSpeedCurveColor;
            mySpeedZAxis.Symbol.Fill = new Fill(ZAxisSpeedCurveColor);
            mySpeedUAxis = speedPane.AddCurve("Speed Axis3 Curve", SpeedUAxisPointlist, UAxisSpeedCurveColor);
            mySpeedUAxis.Color = UAxisSpeedCurveColor;
            mySpeedUAxis.Symbol.Fill = new Fill(UAxisSpeedCurveColor);
            mySpeedGroup = speedPane.AddCurve("Speed Group Curve", SpeedGroupPointlist, GroupSpeedCurveColor);
            mySpeedGroup.Color = GroupSpeedCurveColor;
            mySpeedGroup.Symbol.Fill = new Fill(GroupSpeedCurveColor);
            speedPane.GraphObjList.Add(new SymbolMarks());

            speedPane.Chart.Fill = new Fill(Color.White, Color.White, 0.0f);
            speedPane.Fill = new Fill(Color.White, Color.FromArgb(206, 218, 224), 90);
            GraphControlSpeed.AxisChange();
        }

        /// <summary>
        /// Reads the sample file in blocks of 500000 characters and joins rows that a block
        /// boundary cut in two. The file must use \r\n line endings: with none in a block,
        /// Remove(-1) throws, the catch fires, and the cleared lists stay empty.
        /// </summary>
        private void AnalysisPreviewData(string filePath)
        {
            try
            {
                // Runs first, so the deviation summary and original path come from the files
                // beside this one before the samples are read.
                AnalysisOriginalData(filePath);
                velPosDatas.Clear();
                velPosConvertDatas.Clear();

                using (StreamReader sr = new StreamReader(filePath, Encoding.Default))//打开文件
                {
                    List<string> line = new List<string>();
                    string[] strs = new string[1] { "" };
                    // Each block gets a fresh buffer; the last block keeps the zero characters
                    // left behind a short read.
                    while (!sr.EndOfStream)
                    {
                        // read the file ,read it 500000 chars every time.
                        char[] recBuf = new char[500000];
                        sr.ReadBlock(recBuf, 0, 500000);
                        line.Add(new string(recBuf));
                    }
                    // if every item is end with \r\n, so array.count is equal to the data KB. else,last data of cur item move to the next item's head .
                    for (int i = 0; i < line.Count; i++)
                    {
                        // A block that does not end in \r\n moves its trailing partial row to the
                        // front of the next block and then cuts it from itself. On the last block
                        // this also removes the zero padding, so a final row without a trailing
                        // \r\n is dropped along with it.
                        if (!line[i].EndsWith("\r\n"))
                        {
                            strs = line[i].Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                            if (i + 1 < line.Count)
                            {
                                line[i + 1] = strs[strs.Length - 1] + line[i + 1];//if item[0] is not begin with "\r\n", add 
                            }
                            line[i] = line[i].Remove(line[i].LastIndexOf("\r\n"));
                        }
                    }
                    //The point KB is complete, turn the string to the point data.
                    for (int i = 0; i < line.Count; i++)
                    {
                        // Blocks now end on row boundaries, so each split piece is one whole row;
                        // empty pieces are discarded.
                        strs = line[i].Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        for (int j = 0; j < strs.Length; j++)
                        {
                            // Only rows with exactly 12 comma-separated fields are kept, and the
                            // header row that starts with "Time" is skipped. Field order is: time,
                            // 4 axis velocities, group velocity, 4 axis positions, absolute
                            // distance, and original path index. The numbers are parsed with the
                            // invariant culture.
                            if (strs[j].Split(',').Length == 12 && !strs[j].StartsWith("Time"))
                            {
                                // Every field is found by splitting the row again; a field that
                                // does not parse as a number throws, and the remaining rows are
                                // not read.
                                velPosDatas.Add(new VelPosData()
                                {
                                    Time = Convert.ToDouble(strs[j].Split(',')[0], CultureInfo.InvariantCulture),
                                    XVel = Convert.ToDouble(strs[j].Split(',')[1], CultureInfo.InvariantCulture),
                                    YVel = Convert.ToDouble(strs[j].Split(',')[2], CultureInfo.InvariantCulture),
                                    ZVel = Convert.ToDouble(strs[j].Split(',')[3], CultureInfo.InvariantCulture),
                                    UVel = Convert.ToDouble(strs[j].Split(',')[4], CultureInfo.InvariantCulture),
                                    GroupVel = Convert.ToDouble(strs[j].Split(',')[5], CultureInfo.InvariantCulture),
                                    XPos = Convert.ToDouble(strs[j].Split(',')[6], CultureInfo.InvariantCulture),
                                    YPos = Convert.ToDouble(strs[j].Split(',')[7], CultureInfo.InvariantCulture),
                                    ZPos = Convert.ToDouble(strs[j].Split(',')[8], CultureInfo.InvariantCulture),
                                    UPos = Convert.ToDouble(strs[j].Split(',')[9], CultureInfo.InvariantCulture),
                                    AbsDis = Convert.ToDouble(strs[j].Split(',')[10], CultureInfo.InvariantCulture),
                                    OriPathIndex = Convert.ToDouble(strs[j].Split(',')[11], CultureInfo.InvariantCulture)
                                });
                            }
                        }
                    }
                }
                // The remapped list is built one entry per raw sample in the same order, which
                // keeps index i the same sample in both lists.
                velPosDatas.ForEach(m =>
                {
                    velPosConvertDatas.Add(m.Clone<VelPosData>());
                });
                startPointIndex = 0;
                endPointIndex = velPosDatas.Count;
                // Applies the current axis choice to the new data right away; the drawing itself
                // waits for Preview.
                UpdatePathCurveSource();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Derives the .before_lookahead name from the sample file name; for the default file
        /// Test1.after_lookahead.csv that is Test1.before_lookahead.csv.
        /// </summary>
        private void AnalysisOriginalData(string filePath)
        {
            try
            {
                // The deviation summary is read first and written to the text box even if this
                // file later fails to open.
                AnalysisDeviationData(filePath);
                originalPosDatas.Clear();
                originalPosConvertDatas.Clear();
                filePath = filePath.Replace(".after_lookahead", ".before_lookahead");

                string strLine = "";
                using (StreamReader sr = new StreamReader(filePath, Encoding.Default))//打开文件
                {
                    // The first line is read and dropped as a header.
                    strLine = sr.ReadLine();
                    while (!sr.EndOfStream)
                    {
                        // Reading stops at the first empty line or at end of file. Only rows with
                        // exactly five fields are kept; field 0 is ignored and fields 1 to 4
                        // become the four positions, parsed with the current culture, unlike the
                        // invariant parsing of the sample file.
                        strLine = sr.ReadLine();
                        if (strLine != null && strLine != "")
                        {
                            if (strLine.Split(',').Length == 5)
                            {
                                originalPosDatas.Add(new VelPosData()
                                {
                                    XPos = Convert.ToDouble(strLine.Split(',')[1]),
                                    YPos = Convert.ToDouble(strLine.Split(',')[2]),
                                    ZPos = Convert.ToDouble(strLine.Split(',')[3]),
                                    UPos = Convert.ToDouble(strLine.Split(',')[4])
                                });
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // The copies keep the same order, so UpdatePathCurveSource can remap by index.
                originalPosDatas.ForEach(m =>
                {
                    originalPosConvertDatas.Add(m.Clone<VelPosData>());
                });
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Reads the .deviation file beside the sample file, for example Test1.deviation.csv for
        /// the default file; the first line is a header and the second holds the five values.
        /// </summary>
        private void AnalysisDeviationData(string filePath)
        {
            try
            {
                filePath = filePath.Replace(".after_lookahead", ".deviation");
                // A fresh array of zeros is made before reading, so a missing file or an invalid
                // line leaves all five values at zero in the summary.
                deviationData = new double[5];
                string strLine = "";
                using (StreamReader sr = new StreamReader(filePath, Encoding.Default))//打开文件
                {
                    strLine = sr.ReadLine();
                    strLine = sr.ReadLine();
                    if (strLine != null && strLine != "")
                    {
                        // Exactly five fields are needed; otherwise the zeros stay and
                        // OriginalPathIndex keeps its earlier value.
                        if (strLine.Split(',').Length == 5)
                        {
                            deviationData[0] = Convert.ToDouble(strLine.Split(',')[0]);
                            deviationData[1] = Convert.ToDouble(strLine.Split(',')[1]);
                            deviationData[2] = Convert.ToDouble(strLine.Split(',')[2]);
                            deviationData[3] = Convert.ToDouble(strLine.Split(',')[3]);
                            deviationData[4] = Convert.ToDouble(strLine.Split(',')[4]);
                            // The cast truncates toward zero, so 37.9 becomes 37.
                            OriginalPathIndex = (int)deviationData[2];
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block rewrites the summary every time, whether the file was read or
                // not, together with the group's current corner settings.
                richTextBox1.Clear();
                richTextBox1.AppendText("Average : " + deviationData[0] + "   ");
                richTextBox1.AppendText("Maximum : " + deviationData[1] + "   ");
                richTextBox1.AppendText("Path index of maximum : " + deviationData[2] + "   ");
                richTextBox1.AppendText("Standard deviation : " + deviationData[3] + "   ");
                richTextBox1.AppendText("Median : " + deviationData[4] + "   ");
                richTextBox1.AppendText("Corner Angel Floor : " + selectGroupInter.CornerAngelFloor + "  ");
                richTextBox1.AppendText("Corner Angel Ceiling : " + selectGroupInter.CornerAngleCeiling + "  ");
                richTextBox1.AppendText("Corner Speed Ratio : " + selectGroupInter.CornerSpeedRatio + "  ");
            }
        }
        /// <summary>
        /// The default file sits in the application's base directory; if it is missing, the catch
        /// inside AnalysisPreviewData leaves the lists empty and the summary shows zeros.
        /// </summary>
        private void InitializePreviewData()
        {
            AnalysisPreviewData(AppDomain.CurrentDomain.BaseDirectory + "Test1.after_lookahead.csv");
        }
        #endregion

        #region Update
        private void UpdatePathCurveColor()
        {
            try
            {
                // Removes every curve from the path pane, then re-adds only what the flags allow;
                // the graph object list is not touched.
                pathPane.CurveList.Clear();
                if (IsPathCurveVisible)
                {
                    // A new curve object replaces pathCurve, set with the current path and
                    // max-deviation colors. The max-deviation indices start unset on it until the
                    // next Preview assigns them.
                    pathCurve = pathPane.AddCurve("My Path Curve", Pathlist, PathCurveColor);
                    pathCurve.Color = PathCurveColor;
                    pathCurve.Symbol.Fill = new Fill(PathCurveColor);
                    pathCurve.Symbol.MaxDeviationLineColor = MaxDeviationColor;
                }
                // When the path is hidden, pathCurve keeps the old object, which is not in the
                // pane; the mouse handlers check this IsVisible value and stop tracking.
                pathCurve.IsVisible = IsPathCurveVisible;
                // Visibility is set on the current object before a replacement is made, so a
                // hidden original path keeps its last object out of the pane.
                originalPathCurve.IsVisible = IsOriPathCurveVisible;
                if (IsOriPathCurveVisible)
                {
                    originalPathCurve = pathPane.AddCurve("My Original Path Curve", OriginalPathlist, OriginalPathCurveColor);
                    originalPathCurve.Color = OriginalPathCurveColor;
                    originalPathCurve.Symbol.Fill = new Fill(Color.White);
                }
            }
            catch (Exception)
            {

            }
        }

        private void UpdateSpeedCurve()
        {
            try
            {
                // Removes all five speed curves and re-adds only the visible ones; the hidden ones
                // keep their old objects in the fields, which the drawing loop and mouse handlers
                // still write to.
                speedPane.CurveList.Clear();
                if (IsXAxisSpeedVisible)
                {
                    mySpeedXAxis = speedPane.AddCurve("Speed Axis0 Curve", SpeedXAxisPointlist, XAxisSpeedCurveColor);
                    mySpeedXAxis.Color = XAxisSpeedCurveColor;
                    mySpeedXAxis.Symbol.Fill = new Fill(XAxisSpeedCurveColor);
                }
                if (IsYAxisSpeedVisible)
                {
                    mySpeedYAxis = speedPane.AddCurve("Speed Axis1 Curve", SpeedYAxisPointlist, YAxisSpeedCurveColor);
                    mySpeedYAxis.Color = YAxisSpeedCurveColor;
                    mySpeedYAxis.Symbol.Fill = new Fill(YAxisSpeedCurveColor);
                }
                if (IsZAxisSpeedVisible)
                {
                    mySpeedZAxis = speedPane.AddCurve("Speed Axis2 Curve", SpeedZAxisPointlist, ZAxisSpeedCurveColor);
                    mySpeedZAxis.Color = ZAxisSpeedCurveColor;
                    mySpeedZAxis.Symbol.Fill = new Fill(ZAxisSpeedCurveColor);
                }
                if (IsUAxisSpeedVisible)
                {
                    mySpeedUAxis = speedPane.AddCurve("Speed Axis3 Curve", SpeedUAxisPointlist, UAxisSpeedCurveColor);
                    mySpeedUAxis.Color = UAxisSpeedCurveColor;
                    mySpeedUAxis.Symbol.Fill = new Fill(UAxisSpeedCurveColor);
                }
                if (IsGroupSpeedVisible)
                {
                    mySpeedGroup = speedPane.AddCurve("Speed Group Curve", SpeedGroupPointlist, GroupSpeedCurveColor);
                    mySpeedGroup.Color = GroupSpeedCurveColor;
                    mySpeedGroup.Symbol.Fill = new Fill(GroupSpeedCurveColor);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// For each sample, picks which raw position feeds the plotted horizontal and vertical
        /// coordinate. Example: horizontal Axis2 and vertical Axis0 put the raw ZPos into XPos and
        /// the raw XPos into YPos. An enum value matched by no case leaves that coordinate
        /// unchanged. The remapped lists must have the same count and order as the raw ones.
        /// </summary>
        private void UpdatePathCurveSource()
        {
            try
            {
                for (int i = 0; i < velPosDatas.Count; i++)
                {
                    switch (m_PathHorSource)
                    {
                        case AxisSource.Axis0:
                            velPosConvertDatas[i].XPos = velPosDatas[i].XPos;
                            break;
                        case AxisSource.Axis1:
                            velPosConvertDatas[i].XPos = velPosDatas[i].YPos;
                            break;
                        case AxisSource.Axis2:
                            velPosConvertDatas[i].XPos = velPosDatas[i].ZPos;
                            break;
                        case AxisSource.Axis3:
                            velPosConvertDatas[i].XPos = velPosDatas[i].UPos;
                            break;
                    }
                    switch (m_PathVerSource)
                    {
                        case AxisSource.Axis0:
                            velPosConvertDatas[i].YPos = velPosDatas[i].XPos;
                            break;
                        case AxisSource.Axis1:
                            velPosConvertDatas[i].YPos = velPosDatas[i].YPos;
                            break;
                        case AxisSource.Axis2:
                            velPosConvertDatas[i].YPos = velPosDatas[i].ZPos;
                            break;
                        case AxisSource.Axis3:
                            velPosConvertDatas[i].YPos = velPosDatas[i].UPos;
                            break;
                    }
                }
                // The original path gets the same mapping, so the two curves stay in the same
                // plane.
                for (int i = 0; i < originalPosDatas.Count; i++)
                {
                    switch (m_PathHorSource)
                    {
                        case AxisSource.Axis0:
                            originalPosConvertDatas[i].XPos = originalPosDatas[i].XPos;
                            break;
                        case AxisSource.Axis1:
                            originalPosConvertDatas[i].XPos = originalPosDatas[i].YPos;
                            break;
                        case AxisSource.Axis2:
                            originalPosConvertDatas[i].XPos = originalPosDatas[i].ZPos;
                            break;
                        case AxisSource.Axis3:
                            originalPosConvertDatas[i].XPos = originalPosDatas[i].UPos;
                            break;
                    }
                    switch (m_PathVerSource)
                    {
                        case AxisSource.Axis0:
                            originalPosConvertDatas[i].YPos = originalPosDatas[i].XPos;
                            break;
                        case AxisSource.Axis1:
                            originalPosConvertDatas[i].YPos = originalPosDatas[i].YPos;
                            break;
                        case AxisSource.Axis2:
                            originalPosConvertDatas[i].YPos = originalPosDatas[i].ZPos;
                            break;
                        case AxisSource.Axis3:
                            originalPosConvertDatas[i].YPos = originalPosDatas[i].UPos;
                            break;
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
        #endregion

        #region Windows Event
        /// <summary>
        /// Offers only already-processed files, so LoadPreview skips the look-ahead call; errors
        /// from the dialog itself are logged.
        /// </summary>
        private void simulatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog od = new OpenFileDialog()
                {
                    Multiselect = false,
                    Title = "选择前瞻处理后的文件",
                    Filter = "数据文件(*.lookahead,*.after_lookahead)|*.lookahead;*.after_lookahead"
                };
                if (od.ShowDialog() == DialogResult.OK)
                {
                    LoadPreview(od.FileName);
                }
            }
            catch (Exception ex)
            {
                MSLog.Error(ex.Message, false);
            }
        }
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form gets a reference to this control; on OK, Preview redraws from the parsed
            // lists, so changes made through that reference show without reloading a file.
            FrmPreviewSetting frm = new FrmPreviewSetting();
            frm.advLookAhead = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Preview();
            }
        }
        /// <summary>
        /// Offers only .csv path files, which LoadPreview runs through look-ahead and preview
        /// before parsing.
        /// </summary>
        private void loadPathFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog od = new OpenFileDialog()
                {
                    Multiselect = false,
                    Title = "选择路径文件",
                    Filter = "路径文件(*.csv)|*.csv"
                };
                if (od.ShowDialog() == DialogResult.OK)
                {
                    LoadPreview(od.FileName);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites the same summary as AnalysisDeviationData from the current values, so group
        /// corner settings assigned after construction appear once the control loads.
        /// </summary>
        private void advLookAhead_Load(object sender, EventArgs e)
        {
            try
            {
                richTextBox1.Clear();
                richTextBox1.AppendText("Average : " + deviationData[0] + "   ");
                richTextBox1.AppendText("Maximum : " + deviationData[1] + "   ");
                richTextBox1.AppendText("Path index of maximum : " + deviationData[2] + "   ");
                richTextBox1.AppendText("Standard deviation : " + deviationData[3] + "   ");
                richTextBox1.AppendText("Median : " + deviationData[4] + "   ");
                richTextBox1.AppendText("Corner Angel Floor : " + selectGroupInter.CornerAngelFloor + "  ");
                richTextBox1.AppendText("Corner Angel Ceiling : " + selectGroupInter.CornerAngleCeiling + "  ");
                richTextBox1.AppendText("Corner Speed Ratio : " + selectGroupInter.CornerSpeedRatio + "  ");
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Clears the curves and markers, marks the maximum-deviation segment, widens both graphs'
        /// axes and then queues the point drawing. An empty sample list skips the marking, and the
        /// empty-list exceptions in the rescaling are caught.
        /// </summary>
        void Preview()
        {
            Clear();
            if (velPosConvertDatas.Count > 0)
            {
                // On an exact match the first sample whose original path index equals the
                // truncated deviation index ends the segment, and the sample before it starts it.
                // For example, index 37 first found at position 512 marks 511 to 512; a match at
                // position 0 gives a start of -1.
                if (velPosConvertDatas.Find(m => m.OriPathIndex == (int)deviationData[2]) != null)
                {
                    pathCurve.Symbol.MaxDeviationPointEnd = velPosConvertDatas.IndexOf(velPosConvertDatas.Find(m => m.OriPathIndex == (int)deviationData[2]));
                    pathCurve.Symbol.MaxDeviationPointStart = pathCurve.Symbol.MaxDeviationPointEnd - 1;
                }
                else
                {
                    // With no exact match, closeto0 is the index value nearest the deviation
                    // index; a tie keeps the later sample because the comparison is strict.
                    double closeto0 = velPosConvertDatas.Aggregate((x, y) => (Math.Abs(x.OriPathIndex - deviationData[2]) < Math.Abs(y.OriPathIndex - deviationData[2]) ? x : y)).OriPathIndex;

                    // This fold keeps the accumulator only while it is strictly nearer than the
                    // next sample and differs from closeto0. Example: values 10, 20, 30 with
                    // target 24 give closeto0 = 20, and the fold moves on from 20 to 30, so
                    // closeto1 = 30.
                    double closeto1= velPosConvertDatas.Aggregate((x, y) => ((Math.Abs(x.OriPathIndex - deviationData[2]) < Math.Abs(y.OriPathIndex - deviationData[2]) &&x.OriPathIndex!= closeto0) ? x : y)).OriPathIndex;
                    
                    int index0 = velPosConvertDatas.IndexOf(velPosConvertDatas.Find(m => m.OriPathIndex == closeto0));
                    int index1 = velPosConvertDatas.IndexOf(velPosConvertDatas.Find(m => m.OriPathIndex == closeto1));

                    // The smaller list position becomes the start and the larger the end, so with
                    // 20 at position 1 and 30 at position 2 the segment runs from 1 to 2.
                    pathCurve.Symbol.MaxDeviationPointStart = ((index0 > index1) ? index1 : index0);
                    pathCurve.Symbol.MaxDeviationPointEnd = ((index0 > index1) ? index0 : index1);
                }
            }
            PathCurvePreview();
            SpeedCurvePreview();
            // Drawing runs after both rescaling calls, so points are added against the final axis
            // limits.
            System.Threading.ThreadPool.QueueUserWorkItem(PathSpeedGraphView);
        }

    }
}
