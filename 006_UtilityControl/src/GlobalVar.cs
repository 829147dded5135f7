/*
 * Holds process-wide static settings and tables in GlobalVar2, plain data classes for axes, axis
 * status, mapping tables and digital I/O entries, and a WinForms user control that plots the live
 * 2-D path of a motion group. In GroupPathView, assigning Group takes the group's first two axes
 * as the horizontal and vertical sources. Start enables a 20 ms timer whose tick reads each
 * source's command or feedback position, appends it as a point, widens the axis scales to fit and
 * coarsens the grid step. Stop pauses sampling and Clear empties the curve. The public static
 * fields of GlobalVar2 are shared by any code in the process that reads or assigns them.
 */
using System;
using System.IO;
using Advantech.Motion;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace UtilityControl
{
    /// <summary>
    /// Every member is static or const, so one copy is shared by the whole process; assigning a
    /// field from one screen is seen by every other reader.
    /// </summary>
    public class GlobalVar2
    {
        public const string UtilityTitle = "MotionNavi_Utility";
        public static Dictionary<uint, List<Variable>> DicDinVarInfo = new Dictionary<uint, List<Variable>>();
        public static Dictionary<uint, List<Variable>> DicDoutVarInfo = new Dictionary<uint, List<Variable>>();

        /// <summary>
        /// These match the usual Modbus numbering, where discrete inputs are numbered from 10001
        /// and coils from 1, so a zero-based I/O index is added to the matching base.
        /// </summary>
        public const uint DI_MODBUS_START_ADDRESS = 10001;
        public const uint DO_MODBUS_START_ADDRESS = 1;

        /// <summary>
        /// Both arrays have a fixed capacity of 100 entries, and nothing here resizes them, unlike
        /// deviceLists, which grows as items are added.
        /// </summary>
        public static DEV_LIST[] CM1DeviceArrays = new DEV_LIST[100];
        public static DEV_LIST[] CM2DeviceArrays = new DEV_LIST[100];
        public static List<DEV_LIST> deviceLists = new List<DEV_LIST>();

        /// <summary>
        /// Shared palette of RGB colours; ToolBackColor (206,218,224) is also the colour that
        /// GroupPathView's background gradient fades to.
        /// </summary>
        public static Color MenuBackColor = Color.FromArgb(159, 182, 196);
        public static Color ToolBackColor = Color.FromArgb(206, 218, 224);
        public static Color StatusBackColor = Color.FromArgb(224, 224, 224);
        public static Color SystemBackColor = Color.FromArgb(90, 104, 112);
        public static Color TabActiveColor = Color.FromArgb(160, 217, 246);
        public static Color TabInActiveColor = Color.FromArgb(189, 189, 189);
        public static Color ListColumnHeaderBackColor = Color.FromArgb(158, 158, 158);
        public static Color DGVGridColor = Color.FromArgb(224, 224, 224);
        public static Color LightBlueColor = Color.FromArgb(160, 217, 246);
        public static Color TabControlBackColor = Color.FromArgb(189, 189, 189);

        /// <summary>
        /// No initialiser is given, so both ranges start at 0.0 until assigned.
        /// </summary>
        public static double ScaleXRange;
        public static double ScaleYRange;

        /// <summary>
        /// All three language font names hold the same family, so switching CurLan does not change
        /// the typeface.
        /// </summary>
        public const string EnglishFont = "Microsoft YaHei";
        public const string ChineseHansFont = "Microsoft YaHei";
        public const string ChineseTWFont = "Microsoft YaHei";

        public const int TextFontSize = 10;

        /// <summary>
        /// These defaults give X a span of 10000 (0 to 10000) and Y a span of 10000 (-2000 to
        /// 8000), equal to ModuleRange.
        /// </summary>
        public static int CamPointNum = 2;
        public static uint PreModuleRange = 10000;
        public static uint ModuleRange = 10000;
        public static double ScaleXMax = 10000;
        public static double ScaleXMin = 0;
        public static double ScaleYMax = 8000;
        public static double ScaleYMin = -2000;
        /// <summary>
        /// FirmVersion starts as an empty string, while CurLan has no initialiser and stays null
        /// until set.
        /// </summary>
        public static string FirmVersion = "";
        public static string CurLan;
        public static bool DiffDeviceType = true;

        /// <summary>
        /// One list of used board IDs per device family; each list starts empty and only grows when
        /// code adds to it.
        /// </summary>
        public static List<uint> l_VMotion_1245UsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1265UsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1245EUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1245VUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1285EUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1285UsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1245LUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1245SUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_1285VUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_324XUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_328XUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_324XSUsedBoardID = new List<uint>();
        public static List<uint> l_VMotion_32AXUsedBoardID = new List<uint>();

        public static bool IsTangentIn = false;
        public static uint TanAxisPhyID = 0;
        /// <summary>
        /// A three-component vector whose middle component starts at 10 and whose other components
        /// start at 0.
        /// </summary>
        public static short[] TanStartVector = new short[] { 0, 10, 0 };
        public static short TanDir = 0;
        public static uint TanMuduleRange = 3600;

        public static bool bLoadConfig = true;

        public static bool IsLoadNewProperties = false;

        public static bool LoadDeviceInfo = false;

        /// <summary>
        /// Nested binding lists, one inner list per outer entry; edits inside an inner list raise
        /// ListChanged on that inner list, not on the outer one.
        /// </summary>
        public static BindingList<BindingList<DioInfo>> lstDiInfos = new BindingList<BindingList<DioInfo>>();
        public static BindingList<BindingList<DioInfo>> lstDoInfos = new BindingList<BindingList<DioInfo>>();
        public static bool EnableLog = false;
        public static uint TimerInterval = 3000;
        public static bool TangentDataValid = true;
        /// <summary>
        /// Both references stay null until a caller assigns a selection, so readers must check for
        /// null first.
        /// </summary>
        public static TreeNode selectedTreeNode = null;
        public static CommonClass.MotionDevice ActiveDocumnetSelDevice = null;

        public static string PathTableHexValue = "";
        public static WaitForAxisInfo WaitForAxisInfoValue = new WaitForAxisInfo();
        public static uint GpDelayTime = 0;
        public static uint GpRefPlane = 0;
        /// <summary>
        /// Starts empty and is filled by callers; nothing here removes duplicate axis IDs.
        /// </summary>
        public static List<uint> SelectAxes = new List<uint>();
    }

    /// <summary>
    /// A plain settable record for one axis, with no behaviour of its own.
    /// </summary>
    public class AxisInfo
    {
        public AxisInfo()
        {

        }
        public bool IsUsed { set; get; }
        public uint AxId { set; get; }
        public AxisType AxType { set; get; }
        public string AxDesc { set; get; }
    }

    /// <summary>
    /// Unlike AxisInfo, the axis ID here is a string and can hold any text a grid shows.
    /// </summary>
    public class GroupInterpolationInfo
    {
        public GroupInterpolationInfo()
        {

        }

        public string AxId { set; get; }
        public double LineEnd { set; get; }
        public double ArcCenter { set; get; }
        public double ArcEnd { set; get; }

    }

    /// <summary>
    /// A flat snapshot of one axis for display. Several signals pair a bool state with a uint
    /// enable field, while SVON, ORG, EMG, ERC and RST carry only the state.
    /// </summary>
    public class AxisStatusInfo
    {
        public AxisStatusInfo()
        {

        }

        public string Id { set; get; }
        public string Description { set; get; }
        public string State { set; get; }
        public bool SVON { set; get; }
        public bool ELP { set; get; }
        public uint ELPEnable { set; get; }
        public bool ELN { set; get; }
        public uint ELNEnable { set; get; }
        public bool ORG { set; get; }
        public bool ALM { set; get; }
        public uint ALMEnable { set; get; }
        public bool SELP { set; get; }
        public uint SELPEnable { set; get; }
        public bool SELN { set; get; }
        public uint SELNEnable { set; get; }
        public bool INP { set; get; }
        public uint INPEnable { set; get; }
        public bool EMG { set; get; }
        public bool ERC { set; get; }
        public bool RST { set; get; }
        public double Command { set; get; }
        public double Feedback { set; get; }
        public double CommandVel { set; get; }
        public string RunError { set; get; }
    }

    /// <summary>
    /// Marked Serializable so that formatters based on this attribute can write it; for that to
    /// succeed, the CMVersion property's type must be serializable too.
    /// </summary>
    [Serializable]
    public class MapTabInfo
    {
        public MapTabInfo()
        {
        }

        public uint LogalID { get; set; }
        public uint PhyID { get; set; }
        public uint LogicalRingNo { get; set; }
        public uint SlaveID { get; set; }
        public uint Local_Logical_Port { get; set; }
        public string DeviceName { get; set; }
        public string DeviceNumber { get; set; }
        public string Description { get; set; }
        public string DeviceType { get; set; }
        public string Remark { get; set; }
        public CommonClass.CMVersion CMVersion { get; set; }
    }

    /// <summary>
    /// The constructor leaves every list property null, so callers must assign a list before adding
    /// to or enumerating any of them.
    /// </summary>
    public class MapTabDeviceInfo
    {
        public MapTabDeviceInfo()
        {
        }

        public uint LogalID { get; set; }
        public uint BoardID { get; set; }
        public uint DeviceNumber { get; set; }
        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
        public CommonClass.CMVersion CMVersion { get; set; }

        public List<MapTabInfo> MapTabAxisList { get; set; }
        public List<MapTabInfo> MapTabGroupList { get; set; }
        public List<MapTabInfo> MapTabDIEXList { get; set; }
        public List<MapTabInfo> MapTabDOEXList { get; set; }
        public List<MapTabInfo> MapTabRingList { get; set; }
        public List<MapTabInfo> MapTabDIGenList { get; set; }
        public List<MapTabInfo> MapTabDOGenList { get; set; }
        public List<MapTabInfo> MapTabAIGenList { get; set; }
        public List<MapTabInfo> MapTabAOGenList { get; set; }
        public List<MapTabInfo> MapTabCounterGenList { get; set; }
        public List<MapTabInfo> MapTabMotionDAQList { get; set; }
    }

    /// <summary>
    /// A plain row for one axis's position, state and completed count.
    /// </summary>
    public class BackForthStateInfo
    {
           public BackForthStateInfo()
        {

        }

        public string Axis { get; set; }
        public double DPOS { get; set; }
        public double MPOS { get; set; }
        public string State { get; set; }
        public int DoneCount { get; set; }
    }

    /// <summary>
    /// Pairs an I/O channel index with its description text for the binding lists in GlobalVar2.
    /// </summary>
    public class DioInfo
    {
        public DioInfo()
        {

        }
        public uint Index { get; set; }
        public string Desc { get; set; }
    }

    /// <summary>
    /// The toolbox icon is loaded from an embedded bitmap resource, and the designer's property
    /// grid selects Group by default.
    /// </summary>
    [ToolboxBitmap(typeof(UtilityControl.GroupPathView), "Resources.GroupPathView.bmp")]
    [DefaultProperty("Group")]
    public class GroupPathView: System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private ZedGraph.GraphPane myPane;
        private UtilityControl.CommonClass.Group m_Group;
        private UtilityControl.CommonClass.Axis m_HorizontalSource = null;
        /// <summary>
        /// Holds a PosSource value as uint; the timer tick reads command position when it is 0 and
        /// feedback position for any other value.
        /// </summary>
        private uint m_HorizontalPosType = 0;
        private double m_HorizontalMax = 100000;
        private double m_HorizontalMin = 0;
        private UtilityControl.CommonClass.Axis m_VerticalSource = null;
        private uint m_VerticalPosType = 0;
        private double m_VerticalMax = 100000;
        private double m_VerticalMin = 0;
        private System.Drawing.Color m_CurveColor = System.Drawing.Color.Blue;
        private ZedGraph.ZedGraphControl GraphControlPath;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The backing list handed to AddCurve, so points added through myCurve end up here.
        /// </summary>
        private ZedGraph.PointPairList Pathlist;
        private ZedGraph.LineItem myCurve;

        /// <summary>
        /// InitializeComponent must run first, because it creates GraphControlPath and timer1,
        /// which the rest of the constructor uses.
        /// </summary>
        public GroupPathView()
        {
            InitializeComponent();

            Pathlist = new ZedGraph.PointPairList();

            myPane = this.GraphControlPath.GraphPane;
            this.GraphControlPath.AutoSize = true;

            ((ZedGraph.MinorGrid)(myPane.XAxis.MajorGrid)).IsVisible = true;
            ((ZedGraph.MinorGrid)(myPane.YAxis.MajorGrid)).IsVisible = true;
            ((ZedGraph.MinorGrid)(myPane.XAxis.MajorGrid)).Color = System.Drawing.Color.Black;
            ((ZedGraph.MinorGrid)(myPane.YAxis.MajorGrid)).Color = System.Drawing.Color.Black;
            myPane.Title.Text = "Path Tracing";
            myPane.Title.FontSpec.FontColor = System.Drawing.Color.DeepSkyBlue;
            ((ZedGraph.Label)(myPane.XAxis.Title)).FontSpec.FontColor = System.Drawing.Color.Brown;
            ((ZedGraph.Label)(myPane.YAxis.Title)).FontSpec.FontColor = System.Drawing.Color.Brown;

            // Both axes start at -2000 to 8000, a span of 10000.
            myPane.XAxis.Scale.Min = -2000;
            myPane.XAxis.Scale.Max = 8000;
            myPane.YAxis.Scale.Min = -2000;
            myPane.YAxis.Scale.Max = 8000;
            // With a span of 10000 the major step is 1000 and the minor step 500, giving ten major
            // divisions per axis.
            myPane.XAxis.Scale.MajorStep = (myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 10.0;
            myPane.XAxis.Scale.MinorStep = myPane.XAxis.Scale.MajorStep / 2.0;
            myPane.YAxis.Scale.MajorStep = (myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 10.0;
            myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep / 2.0;

            // The curve shares Pathlist, so myCurve.AddPoint and myCurve.Clear act on the plotted
            // points directly.
            myCurve = myPane.AddCurve("My Path Curve", Pathlist, System.Drawing.Color.Blue, ZedGraph.SymbolType.Default);
            myCurve.Symbol.Fill = new ZedGraph.Fill(System.Drawing.Color.White);

            myPane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.White, 0.0F);
            // The pane background runs from white to (206,218,224) at a 90-degree angle, a
            // vertical gradient.
            myPane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(206,218,224), 90.0F);

            // AxisChange makes ZedGraph recalculate the axis layout after the scale values set
            // above.
            GraphControlPath.AxisChange();

            // Sampling stays off until Start is called, so no positions are read while the control
            // is only constructed or shown in the designer.
            this.timer1.Enabled = false;
        }

        #region attributes
        /// <summary>
        /// Setting a group with at least one axis makes axis 0 horizontal and, if present, axis 1
        /// vertical. A null group also stops the timer tick from plotting.
        /// </summary>
        [Category("System"), Description("This GroupPathView belongs to which group.")]
        public UtilityControl.CommonClass.Group Group
        {
            set
            {
                m_Group = value;

                if ((m_Group != null) && (m_Group.AxisList.Count > 0))
                {
                    ((ZedGraph.Label)(myPane.XAxis.Title)).Text = "H axis: " + System.Convert.ToString(m_Group.AxisList[0].Description);
                    m_HorizontalSource = m_Group.AxisList[0];

                    if (m_Group.AxisList.Count > 1)
                    {
                        ((ZedGraph.Label)(myPane.YAxis.Title)).Text = "V axis: " + System.Convert.ToString(m_Group.AxisList[1].Description);
                        m_VerticalSource = m_Group.AxisList[1];
                    }
                    else
                        ((ZedGraph.Label)(myPane.YAxis.Title)).Text = "V axis: ";
                }
            }
            get
            {
                return m_Group;
            }
        }

        /// <summary>
        /// The new colour is applied to the live curve at once and the chart is redrawn.
        /// </summary>
        [Category("Appearance"), Description("Sets/Gets the color of the path curve.")]
        public System.Drawing.Color PathCurveColor
        {
            set
            {
                myCurve.Color = value;
                m_CurveColor = value;
                this.GraphControlPath.Refresh();
            }
            get
            {
                return m_CurveColor;
            }
        }

        [Category("Appearance"), Description("Sets/Gets the horizontal data source of the curve.")]
        public UtilityControl.CommonClass.Axis HorizontalSource
        {
            // Overrides the horizontal axis chosen by Group; null clears the axis title down to
            // its prefix.
            set
            {
                if (value == null)
                {
                    m_HorizontalSource = null;
                    ((ZedGraph.Label)(myPane.XAxis.Title)).Text = "H axis: ";
                    this.GraphControlPath.Refresh();
                }
                else
                {
                    m_HorizontalSource = value;
                    ((ZedGraph.Label)(myPane.XAxis.Title)).Text = "H axis: " + System.Convert.ToString(value.Description);
                    this.GraphControlPath.Refresh();
                }
            }
            get
            {
                return m_HorizontalSource;
            }
        }

        /// <summary>
        /// The enum is stored as a uint, and the tick only checks it against 0, so every non-zero
        /// value reads feedback.
        /// </summary>
        [Category("Appearance"), Description("Sets/Gets the horizontal position type.")]
        public UtilityControl.PosSource HorizontalPosType
        {
            set
            {
                m_HorizontalPosType = (uint)value;
            }
            get
            {
                return (UtilityControl.PosSource)m_HorizontalPosType;
            }
        }

        /// <summary>
        /// Writes the pane's scale directly, so a later tick may still widen it; the grid step is
        /// not recomputed here, so call InitScaleStep afterwards to keep ten divisions.
        /// </summary>
        [Category("Appearance"), Description("Sets/Gets the horizontal maximum coordinate.")]
        public double HorizontalMax
        {
            set
            {
                myPane.XAxis.Scale.Max = value;
                GraphControlPath.AxisChange();
                this.GraphControlPath.Refresh();
            }
            get
            {
                return myPane.XAxis.Scale.Max;
            }
        }

        [Category("Appearance"), Description("Sets/Gets the horizontal minimum coordinate.")]
        public double HorizontalMin
        {
            set
            {
                myPane.XAxis.Scale.Min = value;
                GraphControlPath.AxisChange();
                this.GraphControlPath.Refresh();
            }
            get
            {
                return myPane.XAxis.Scale.Min;
            }
        }

        /// <summary>
        /// Overrides the vertical axis chosen by Group; null clears the axis title down to its
        /// prefix.
        /// </summary>
        [Category("Appearance"), Description("Sets/Gets the vertical data source of the curve.")]
        public UtilityControl.CommonClass.Axis VerticalSource
        {
            set
            {
                if (value == null)
                {
                    m_VerticalSource = null;
                    ((ZedGraph.Label)(myPane.YAxis.Title)).Text = "V axis: ";
                    this.GraphControlPath.Refresh();
                }
                else
                {
                    m_VerticalSource = value;
                    ((ZedGraph.Label)(myPane.YAxis.Title)).Text = "V axis: " + System.Convert.ToString(value.Description);
                    this.GraphControlPath.Refresh();
                }
            }
            get
            {
                return m_VerticalSource;
            }
        }

        [Category("Appearance"), Description("Sets/Gets the vertical position type.")]
        public UtilityControl.PosSource VerticalPosType
        {
            set
            {
                m_VerticalPosType = (uint)value;
            }
            get
            {
                return (UtilityControl.PosSource)m_VerticalPosType;
            }
        }

        /// <summary>
        /// Like HorizontalMax, this writes the Y scale directly and leaves the step unchanged until
        /// InitScaleStep runs.
        /// </summary>
        [Category("Appearance"), Description("Sets/Gets the vertical maximum coordinate.")]
        public double VerticalMax
        {
            set
            {
                myPane.YAxis.Scale.Max = value;
                GraphControlPath.AxisChange();
                this.GraphControlPath.Refresh();
            }
            get
            {
                return myPane.YAxis.Scale.Max;
            }
        }

        [Category("Appearance"), Description("Sets/Gets the vertical minimum coordinate.")]
        public double VerticalMin
        {
            set
            {
                myPane.YAxis.Scale.Min = value;
                GraphControlPath.AxisChange();
                this.GraphControlPath.Refresh();
            }
            get
            {
                return myPane.YAxis.Scale.Min;
            }
        }

        /// <summary>
        /// The setter does not refresh the control, so the change appears at the next redraw; the
        /// getter reports only the X grid's visibility.
        /// </summary>
        [Category("Appearance"), Description("Whether show grid or not in this GroupPathView.")]
        public bool IsGridVisible
        {
            set
            {
                ((ZedGraph.MinorGrid)(myPane.XAxis.MajorGrid)).IsVisible = value;
                ((ZedGraph.MinorGrid)(myPane.YAxis.MajorGrid)).IsVisible = value;
            }
            get
            {
                return ((ZedGraph.MinorGrid)(myPane.XAxis.MajorGrid)).IsVisible;
            }
        }

        /// <summary>
        /// Passes straight through to the ZedGraph control's own setting.
        /// </summary>
        [Category("Behavior"), Description("Whether enable horizontal zoom or not in this GroupPathView.")]
        public bool IsEnableHZoom
        {
            set
            {
                this.GraphControlPath.IsEnableHZoom = value;
            }
            get
            {
                return this.GraphControlPath.IsEnableHZoom;
            }
        }

        [Category("Behavior"), Description("Whether enable vertical zoom or not in this GroupPathView.")]
        public bool IsEnableVZoom
        {
            set
            {
                this.GraphControlPath.IsEnableVZoom = value;
            }
            get
            {
                return this.GraphControlPath.IsEnableVZoom;
            }
        }

        #endregion

        #region public functions
        /// <summary>
        /// Enables the Windows Forms timer, whose Tick runs on the UI thread every 20 ms, so each
        /// tick must finish quickly.
        /// </summary>
        public void Start()
        {
            this.timer1.Enabled = true;
        }

        public void Stop()
        {
            this.timer1.Enabled = false;
        }

        /// <summary>
        /// Delegates to the ZedGraph control's bitmap export of the current chart.
        /// </summary>
        public void Save()
        {
            this.GraphControlPath.SaveAsBitmap();
        }

        /// <summary>
        /// Removes all plotted points but leaves the scales as any earlier ticks widened them.
        /// </summary>
        public void Clear()
        {
            if (myCurve != null)
            {
                myCurve.Clear();
            }

            this.GraphControlPath.Refresh();
        }

        /// <summary>
        /// Rebuilds the grid from the current range, for example min -1000 and max 9000 give a
        /// major step of 1000 and a minor step of 500.
        /// </summary>
        public void InitScaleStep()
        {
            myPane.XAxis.Scale.MajorStep = (myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 10.0;
            myPane.XAxis.Scale.MinorStep = myPane.XAxis.Scale.MajorStep / 2.0;
            myPane.YAxis.Scale.MajorStep = (myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 10.0;
            myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep / 2.0;
            this.GraphControlPath.Refresh();
        }
        #endregion

        #region timer event
        /// <summary>
        /// Samples one point per tick. For example, with X at -2000..8000 and step 1000, a reading
        /// of 9000 raises max to 9001; the span 11001 divided by 1000 is above 10, so the major
        /// step becomes 2000 and the minor step 1000.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A coordinate whose source is null stays 0, so a group with one axis plots along the
            // line Y = 0.
            double pos_x = 0, pos_y = 0;

            // A new PointPair is made on each tick because the curve keeps the object it is given.
            ZedGraph.PointPair pt = new ZedGraph.PointPair();

            if (m_Group == null)
            {
                return;
            }

            if (myCurve != null)
            {
                if (m_HorizontalSource != null)
                {
                    if (m_HorizontalPosType == 0)
                        m_HorizontalSource.GetPosition(POSITION_TYPE.COMMAND, ref pos_x);
                    else
                        m_HorizontalSource.GetPosition(POSITION_TYPE.FEEDBACK, ref pos_x);
                }

                if (m_VerticalSource != null)
                {
                    if (m_VerticalPosType == 0)
                        m_VerticalSource.GetPosition(POSITION_TYPE.COMMAND, ref pos_y);
                    else
                        m_VerticalSource.GetPosition(POSITION_TYPE.FEEDBACK, ref pos_y);
                }

                pt.X = pos_x;
                pt.Y = pos_y;
              
                // The extra 1 unit of margin keeps a new extreme point just inside the plotted
                // area, not on its edge.
                if (pt.X > myPane.XAxis.Scale.Max ) 
                    myPane.XAxis.Scale.Max = pt.X  + 1;

                if (pt.X < myPane.XAxis.Scale.Min)
                    myPane.XAxis.Scale.Min = pt.X - 1;

                if (pt.Y > myPane.YAxis.Scale.Max)
                    myPane.YAxis.Scale.Max = pt.Y + 1;

                if (pt.Y < myPane.YAxis.Scale.Min)
                    myPane.YAxis.Scale.Min = pt.Y - 1;

                // Points accumulate without limit until Clear is called, so a long run grows
                // Pathlist steadily.
                myCurve.AddPoint(pt);

                // The step doubles at most once per tick, so a big jump in range may need several
                // ticks to get back to ten divisions or fewer.
                if ((myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / myPane.XAxis.Scale.MajorStep > 10)
                {
                    myPane.XAxis.Scale.MajorStep = myPane.XAxis.Scale.MajorStep * 2;
                    myPane.XAxis.Scale.MinorStep = myPane.XAxis.Scale.MajorStep / 2;
                }

                if ((myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / myPane.YAxis.Scale.MajorStep > 10)
                {
                    myPane.YAxis.Scale.MajorStep = myPane.YAxis.Scale.MajorStep * 2;
                    myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep / 2;
                }

                // Only Refresh is called here, not AxisChange; the scale values changed above are
                // drawn as set.
                this.GraphControlPath.Refresh();
            }

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The components container owns timer1, so disposing it also disposes the timer; the chart
        /// control is disposed through the base class as a child control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the chart fills the control, and the timer samples every 20 ms
        /// once enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GraphControlPath = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GraphControlPath
            // 
            this.GraphControlPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphControlPath.Location = new System.Drawing.Point(0, 0);
            this.GraphControlPath.Name = "GraphControlPath";
            this.GraphControlPath.ScrollGrace = 0;
            this.GraphControlPath.ScrollMaxX = 0;
            this.GraphControlPath.ScrollMaxY = 0;
            this.GraphControlPath.ScrollMaxY2 = 0;
            this.GraphControlPath.ScrollMinX = 0;
            this.GraphControlPath.ScrollMinY = 0;
            this.GraphControlPath.ScrollMinY2 = 0;
            this.GraphControlPath.Size = new System.Drawing.Size(345, 303);
            this.GraphControlPath.TabIndex = 31;
            // 
            // GroupPathView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GraphControlPath);
            this.Name = "GroupPathView";
            this.Size = new System.Drawing.Size(345, 303);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
