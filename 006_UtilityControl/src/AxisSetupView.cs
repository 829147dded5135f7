/*
 * A WinForms user control for viewing and editing an axis's configuration: a tree on the left
 * lists parameter sections, and a two-column grid on the right shows the names and values of the
 * selected section. Assigning BindingAxis reloads the model values, resets a working copy of them,
 * and, when a section is selected, rebuilds the grid rows through InitDT and writes the axis's
 * current values into the value column by fixed row position. A hidden combo box is hosted inside
 * the grid, and every row write raises DT.RowChanged, which the constructor wires to
 * DT_RowChanged. Each ...Visible property adds or removes one named section node, re-sorts the
 * tree, restores a selection by index and rebuilds the grid. SelectedNodeIndex clamps any
 * requested index to the nodes that exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UtilityControl.CommonClass;
using log4net;
using log4net.Config;
using log4net.Appender;
namespace UtilityControl
{
    /// <summary>
    /// Axis property view.
    /// </summary>
    [ToolboxBitmap(typeof(AxisSetupView), "Resources.axisSetupView.bmp"), DefaultProperty("Axis")]
    public partial class AxisSetupView : UserControl
    {
        #region Private Field
        private Dictionary<string, double> propertyNameAllValueOrign = new Dictionary<string, double>();//model original value
        private Dictionary<string, double> propertyNameAllValueModify;//model modified value
        public Dictionary<string, double> propertyNameValueModify = new Dictionary<string, double>(); //only modified item of model
        private TreeNode PreSelectNode;
        private Dictionary<string, uint> CM1PropertyID = new Dictionary<string, uint>();
        private Dictionary<string, uint> CM2PropertyID = new Dictionary<string, uint>();
        private Dictionary<string, uint> PropertyType = new Dictionary<string, uint>();
        private Dictionary<uint, uint> PropertyIDType = new Dictionary<uint, uint>();
        List<downResult> downResults = new List<downResult>();
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private PictureBox pictureBox1;
        private Label lblDesp;
        private Panel panel1;
        private ImageList imageList1;
        private ImageList imageList_Pic;
        private ImageList imageList_PulseOutReverse;
        public DataGridView dataGridView1;
        private ContextMenuStrip contextMenuStrip1;
        private TreeView treeView1;
        /// <summary>
        /// Backing table for dataGridView1. The constructor gives it a read-only "Name" column and
        /// an editable "Configuration Value" column, and every section fill in BindingAxis writes
        /// into column 1 by row index.
        /// </summary>
        DataTable DT = new DataTable();
        /// <summary>
        /// One drop-down shared by the whole grid. It is created hidden, added to
        /// dataGridView1.Controls so it can sit over a cell, and its selection changes go to
        /// cmb_Temp_SelectedIndexChanged.
        /// </summary>
        ComboBox cmb_Temp = new ComboBox();
        /// <summary>
        /// Starts true and is set true again before BindingAxis writes section values, so it is
        /// already true when those writes raise DT.RowChanged.
        /// </summary>
        bool IsDTInit = true;
        private double PrePPURatio = 1d;
        private CommonClass.Axis m_BindingAxis = null;
        /// <summary>
        /// Defaults to 0. The SelectedNodeIndex setter keeps it at -1 or within the node range, but
        /// the visibility setters can select node 0 directly on the tree while this stays -1.
        /// </summary>
        private int m_SelectedNodeIndex;
        /// <summary>
        /// Section visibility flags, each backing one ...Visible property that adds or removes a
        /// tree node with a fixed text. All start true except the vibration and DI filter flags,
        /// which start false.
        /// </summary>
        private bool m_DIStopVisible = true;
        private bool m_IN2StopVisible = true;
        private bool m_IN4StopVisible = true;
        private bool m_IN5StopVisible = true;
        private bool m_BasicInfoVisible = true;
        private bool m_SpeedPatternVisible = true;
        private bool m_PulseInVisible = true;
        private bool m_PulseOutVisible = true;
        private bool m_AlarmVisible = true;
        private bool m_InPositionVisible = true;
        private bool m_ErcVisible = true;
        private bool m_SdVisible = true;
        private bool m_HlmtVisible = true;
        private bool m_SlmtVisible = true;
        private bool m_HomeVisible = true;
        private bool m_BacklashVisible = true;
        private bool m_ExtDriveVisible = true;
        private bool m_AuxOutVisible = true;
        private bool m_ComparatorVisible = true;
        private bool m_LatchVisible = true;
        private bool m_CamDOVisible = true;
        private bool m_SimulateStartVisible = true;
        private bool m_JogVisible = true;
        private bool m_HomeSpeedVisible = true;
        private bool m_RingCounterVisible = true;
        private bool m_PVTVisible = true;
        private bool m_CommandFilterVisible = true;
        private bool m_VibrationVisible = false;
        private bool m_DIFilterVisible = false;
        #endregion
        #region Constructor

        /// <summary>
        /// Order matters here. The tree is filled and its first node selected, then DT gets its two
        /// columns and is bound. Only after binding do Columns[0] and Columns[1] exist in the grid
        /// to be configured, because the grid generates them from DT.
        /// </summary>
        public AxisSetupView()
        {
            InitializeComponent();
            InitPropertyTreeView();
            // With no nodes, nothing is selected and m_SelectedNodeIndex keeps its default of 0.
            if (treeView1.Nodes.Count > 0)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
            }
            // Columns added by name only have type string, so every value later assigned into DT,
            // numbers and property objects alike, is stored as text.
            DT.Columns.Add("Name");
            DT.Columns.Add("Configuration Value");
            dataGridView1.DataSource = DT;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns[0].DataPropertyName = DT.Columns[0].ToString();
            dataGridView1.AutoGenerateColumns = true;
            dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Sorting is turned off on both columns, so the grid keeps DT's row order, which the
            // section fills address by index.
            dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            // The name column is made read-only both in the table and in the grid, so only the
            // value column accepts edits.
            DT.Columns[0].ReadOnly = true;
            dataGridView1.Columns[0].ReadOnly = true;
            // DropDownList style lets the user only pick a listed item and never type free text.
            cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_Temp.Visible = false;
            cmb_Temp.SelectedIndexChanged += new EventHandler(cmb_Temp_SelectedIndexChanged);
            cmb_Temp.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, (byte)(134));
            // As a child of the grid, the combo is positioned in grid coordinates and draws over
            // the cells.
            dataGridView1.Controls.Add(cmb_Temp);
            // Every write into DT raises RowChanged and reaches DT_RowChanged, including the
            // programmatic writes in BindingAxis.
            DT.RowChanged += new DataRowChangeEventHandler(DT_RowChanged);
            // panel1 starts collapsed to zero height.
            panel1.Height = 0;

            getIDFromPropertyName();
        }
        #endregion

        #region Public Property

        /// <summary>
        /// This AxisSetupView belongs to which axis.
        /// </summary>
        [Description("This AxisSetupView belongs to which axis.")]
        [Category("System")]
        public CommonClass.Axis BindingAxis
        {
            get { return m_BindingAxis; }
            // Assigning null clears the binding but leaves both model dictionaries and the grid as
            // they were. A non-null axis reloads the original values and replaces the working
            // dictionary with a fresh copy, which discards any modifications it held. The copy
            // holds doubles by value, so later edits to it never change the originals.
            set
            {
                m_BindingAxis = value;
                if (value != null)
                {
                    //(re)get model data from file
                    getAxisData();
                    //deepcopy model configuration
                    propertyNameAllValueModify = new Dictionary<string, double>(propertyNameAllValueOrign);
                }
                // Grid values are written only when a section is selected and an axis is bound.
                // Sections with no case below, such as the IN2, IN4 and IN5 stops, keep whatever
                // InitDT put in their rows.
                if (treeView1.SelectedNode != null && m_BindingAxis != null)
                {
                    // InitDT must build the rows before they are written. Each case writes by
                    // fixed row index, so its order must match the row order InitDT builds for
                    // that section, and indexing a row that does not exist throws
                    // IndexOutOfRangeException.
                    InitDT();
                    IsDTInit = true;
                    // The case is chosen by the node's display text, so it must match the node
                    // texts exactly, including capitals and spaces.
                    switch (treeView1.SelectedNode.Text)
                    {
                        case "Basic Info":
                            // Rows 0 to 4 of Basic Info. The first three values go through the "d"
                            // integer format, MaxErrorCnt through DoubleToString, and SvOnLogic is
                            // stored as the property value itself.
                            DT.Rows[0][1] = string.Format("{0:d}", m_BindingAxis.PPU);
                            DT.Rows[1][1] = string.Format("{0:d}", m_BindingAxis.PPUDenominator);
                            DT.Rows[2][1] = string.Format("{0:d}", m_BindingAxis.ModuleRange);
                            DT.Rows[3][1] = DoubleToString(m_BindingAxis.MaxErrorCnt);
                            DT.Rows[4][1] = m_BindingAxis.SvOnLogic;
                            break;
                        case "Speed Pattern":
                            // Rows 0 to 9 in order: the configured maximum velocity, acceleration
                            // and deceleration, then low and high velocity, acceleration,
                            // deceleration, jerk, kill deceleration and jerk factor, all formatted
                            // by DoubleToString.
                            DT.Rows[0][1] = DoubleToString(m_BindingAxis.CfgMaxVel);
                            DT.Rows[1][1] = DoubleToString(m_BindingAxis.CfgMaxAcc);
                            DT.Rows[2][1] = DoubleToString(m_BindingAxis.CfgMaxDec);
                            DT.Rows[3][1] = DoubleToString(m_BindingAxis.VelLow);
                            DT.Rows[4][1] = DoubleToString(m_BindingAxis.VelHigh);
                            DT.Rows[5][1] = DoubleToString(m_BindingAxis.Acc);
                            DT.Rows[6][1] = DoubleToString(m_BindingAxis.Dec);
                            DT.Rows[7][1] = DoubleToString(m_BindingAxis.Jerk);
                            DT.Rows[8][1] = DoubleToString(m_BindingAxis.KillDec);
                            DT.Rows[9][1] = DoubleToString(m_BindingAxis.JerkFactor);
                            break;
                        case "Pulse In":
                            // Here the property values are assigned directly, so the string
                            // column's own conversion decides the text that appears in the grid.
                            DT.Rows[0][1] = m_BindingAxis.PulseInMode;
                            DT.Rows[1][1] = m_BindingAxis.PulseInLogic;
                            DT.Rows[2][1] = m_BindingAxis.PulseInDirReverse;
                            DT.Rows[3][1] = m_BindingAxis.PulseInMaxFreqEx;
                            break;
                        case "Pulse Out":
                            DT.Rows[0][1] = m_BindingAxis.PulseOutMode;
                            DT.Rows[1][1] = m_BindingAxis.PulseOutReverse;
                            break;
                        case "Alarm":
                            DT.Rows[0][1] = m_BindingAxis.AlarmEnable;
                            DT.Rows[1][1] = m_BindingAxis.AlarmLogic;
                            DT.Rows[2][1] = m_BindingAxis.AlarmReact;
                            break;
                        case "DI Stop":
                            DT.Rows[0][1] = m_BindingAxis.IN1StopEnable;
                            DT.Rows[1][1] = m_BindingAxis.IN1StopLogic;
                            DT.Rows[2][1] = m_BindingAxis.IN1StopReact;
                            break;
                        case "In Position":
                            DT.Rows[0][1] = m_BindingAxis.InpEnable;
                            DT.Rows[1][1] = m_BindingAxis.InpLogic;
                            break;
                        case "ERC":
                            DT.Rows[0][1] = m_BindingAxis.ErcLogic;
                            DT.Rows[1][1] = m_BindingAxis.ErcOnTime;
                            DT.Rows[2][1] = m_BindingAxis.ErcOffTime;
                            DT.Rows[3][1] = m_BindingAxis.ErcEnableMode;
                            break;
                        case "HLMT":
                            DT.Rows[0][1] = m_BindingAxis.PelEnable;
                            DT.Rows[1][1] = m_BindingAxis.MelEnable;
                            // index shifts every later HLMT row. It starts at -1 and becomes 0
                            // only when both PelLogic and MelLogic equal 65535, in which case
                            // ElLogic takes row 2. With both at 65535, PelLogic goes to row 3 and
                            // PelToleranceValue to row 9. Otherwise PelLogic lands on row 2,
                            // PelToleranceValue on row 8, and ElLogic is not written.
                            int index = -1;
                            if ((int)m_BindingAxis.PelLogic == 65535 && (int)m_BindingAxis.MelLogic == 65535)
                            {
                                DT.Rows[2][1] = m_BindingAxis.ElLogic;
                                index = 0;
                            }
                            DT.Rows[3 + index][1] = m_BindingAxis.PelLogic;
                            DT.Rows[4 + index][1] = m_BindingAxis.MelLogic;
                            DT.Rows[5 + index][1] = m_BindingAxis.ElReact;
                            DT.Rows[6 + index][1] = m_BindingAxis.MelToleranceEnable;
                            DT.Rows[7 + index][1] = m_BindingAxis.PelToleranceEnable;
                            // Convert.ToUInt32 throws OverflowException for a value outside the
                            // unsigned 32-bit range, such as a negative tolerance. For a double it
                            // rounds to the nearest integer, with ties going to the even one.
                            DT.Rows[8 + index][1] = Convert.ToUInt32(m_BindingAxis.MelToleranceValue);
                            DT.Rows[9 + index][1] = Convert.ToUInt32(m_BindingAxis.PelToleranceValue);
                            break;
                        case "SLMT":
                            DT.Rows[0][1] = m_BindingAxis.SwMelEnable;
                            DT.Rows[1][1] = m_BindingAxis.SwPelEnable;
                            DT.Rows[2][1] = m_BindingAxis.SwMelReact;
                            DT.Rows[3][1] = m_BindingAxis.SwPelReact;
                            // The software limit positions use the signed Convert.ToInt32, so
                            // negative positions are kept. The tolerance values in rows 8 and 9
                            // use the unsigned conversion.
                            DT.Rows[4][1] = Convert.ToInt32(m_BindingAxis.SwMelValue);
                            DT.Rows[5][1] = Convert.ToInt32(m_BindingAxis.SwPelValue);
                            DT.Rows[6][1] = m_BindingAxis.SwMelToleranceEnable;
                            DT.Rows[7][1] = m_BindingAxis.SwPelToleranceEnable;
                            DT.Rows[8][1] = Convert.ToUInt32(m_BindingAxis.SwMelToleranceValue);
                            DT.Rows[9][1] = Convert.ToUInt32(m_BindingAxis.SwPelToleranceValue);
                            break;
                        case "Home":
                            DT.Rows[0][1] = DoubleToString(m_BindingAxis.HomeAdjustTime);
                            DT.Rows[1][1] = m_BindingAxis.OrgLogic;
                            DT.Rows[2][1] = m_BindingAxis.OrgReact;
                            DT.Rows[3][1] = m_BindingAxis.EzLogic;
                            DT.Rows[4][1] = m_BindingAxis.HomeResetEnable;
                            DT.Rows[5][1] = DoubleToString(m_BindingAxis.HomeOffsetDistance);
                            DT.Rows[6][1] = DoubleToString(m_BindingAxis.HomeOffsetVel);
                            break;
                        case "BackLash":
                            DT.Rows[0][1] = m_BindingAxis.BacklashEnable;
                            // BacklashPulses and BacklashVel both go through the unsigned
                            // conversion, so each must fit an unsigned 32-bit integer.
                            DT.Rows[1][1] = Convert.ToUInt32(m_BindingAxis.BacklashPulses);
                            DT.Rows[2][1] = Convert.ToUInt32(m_BindingAxis.BacklashVel);
                            break;
                        case "External Drive":
                            DT.Rows[0][1] = m_BindingAxis.ExtMasterSrc;
                            DT.Rows[1][1] = m_BindingAxis.ExtSelEnable;
                            DT.Rows[2][1] = Convert.ToUInt32(m_BindingAxis.ExtPulseNum);
                            DT.Rows[3][1] = Convert.ToUInt32(m_BindingAxis.ExtPresetNum);
                            break;
                        case "Comparator":
                            DT.Rows[0][1] = m_BindingAxis.CompareSource; ;
                            DT.Rows[1][1] = m_BindingAxis.MultiCmpDeviation;
                            break;
                        case "Latch":
                            // The latch buffer distance and event count are converted to unsigned
                            // integers. The latch source is stored as the property value itself.
                            DT.Rows[0][1] = Convert.ToUInt32(m_BindingAxis.LatchBufMinDist);
                            DT.Rows[1][1] = Convert.ToUInt32(m_BindingAxis.LatchBufEventNum);
                            DT.Rows[2][1] = m_BindingAxis.LatchBufSource;
                            break;
                        case "DI Filter":
                            DT.Rows[0][1] = m_BindingAxis.ALMFilterTimeEx;
                            DT.Rows[1][1] = m_BindingAxis.LMTPFilterTimeEx;
                            DT.Rows[2][1] = m_BindingAxis.LMTNFilterTimeEx;
                            DT.Rows[3][1] = m_BindingAxis.ORGFilterTimeEx;
                            break;
                        case "Jog":
                            // JogVLTime is shown as an unsigned integer, while the four jog speed
                            // values are formatted by DoubleToString.
                            DT.Rows[0][1] = Convert.ToUInt32(m_BindingAxis.JogVLTime);
                            DT.Rows[1][1] = DoubleToString(m_BindingAxis.JogVelLow);
                            DT.Rows[2][1] = DoubleToString(m_BindingAxis.JogVelHigh);
                            DT.Rows[3][1] = DoubleToString(m_BindingAxis.JogAcc);
                            DT.Rows[4][1] = DoubleToString(m_BindingAxis.JogDec);
                            break;
                        case "Home Speed":
                            DT.Rows[0][1] = DoubleToString(m_BindingAxis.HomeVelLow);
                            DT.Rows[1][1] = DoubleToString(m_BindingAxis.HomeVelHigh);
                            DT.Rows[2][1] = DoubleToString(m_BindingAxis.HomeAcc);
                            DT.Rows[3][1] = DoubleToString(m_BindingAxis.HomeDec);
                            DT.Rows[4][1] = DoubleToString(m_BindingAxis.HomeJerk);
                            DT.Rows[5][1] = DoubleToString(m_BindingAxis.HomeJerkFactor);
                            break;
                        case "Ring Counter":
                            // The ring counter limits are assigned without conversion, so they
                            // appear as the string column renders them.
                            DT.Rows[0][1] = m_BindingAxis.CounterMax;
                            DT.Rows[1][1] = m_BindingAxis.CounterMin;
                            break;
                        case "PVT":
                            DT.Rows[0][1] = DoubleToString(m_BindingAxis.PVTVelLow);
                            DT.Rows[1][1] = DoubleToString(m_BindingAxis.PVTDec);
                            break;
                        case "Command Filter":
                            DT.Rows[0][1] = DoubleToString(m_BindingAxis.CmdFilterMode);
                            DT.Rows[1][1] = DoubleToString(m_BindingAxis.CmdFilterFactor);
                            break;
                    }
                }
            }
        }
        [Description("Set/Get the index of left Treeview's selected node.")]
        [Browsable(true), Category("Layout")]
        public int SelectedNodeIndex
        {
            // The getter returns the last stored index. That index can lag behind a selection made
            // directly on the tree by the visibility setters.
            get
            {
                return m_SelectedNodeIndex;
            }
            set
            {
                // The raw value is stored first and then corrected in place. A negative value or
                // an empty tree clears the selection and stores -1, and an index past the end
                // selects the last node. For example, with 5 nodes, setting 9 selects node 4 and
                // stores 4, while setting 2 selects node 2.
                m_SelectedNodeIndex = value;
                if (m_SelectedNodeIndex >= 0)
                {
                    if (treeView1.Nodes.Count > 0)
                    {
                        if (m_SelectedNodeIndex >= treeView1.Nodes.Count)
                        {
                            treeView1.SelectedNode = treeView1.Nodes[treeView1.Nodes.Count - 1];
                            m_SelectedNodeIndex = treeView1.Nodes.Count - 1;
                        }
                        else
                        {
                            treeView1.SelectedNode = treeView1.Nodes[m_SelectedNodeIndex];
                        }
                    }
                    else
                    {
                        treeView1.SelectedNode = null;
                        m_SelectedNodeIndex = -1;
                    }
                }
                else
                {
                    treeView1.SelectedNode = null;
                    m_SelectedNodeIndex = -1;
                }
            }
        }
        [Description("Determines whether the  DIStopVisible properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool DIStopVisible
        {
            get { return m_DIStopVisible; }
            // A node is added only when FindNode returns null for the text, so repeated true
            // assignments do not add a second "DI Stop" node. Removing it when it is absent does
            // nothing.
            set
            {
                m_DIStopVisible = value;
                if (m_DIStopVisible)
                {
                    string text = "DI Stop";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "DI Stop";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                // Sort reorders the nodes, so adding or removing a section shifts the positions of
                // the others, and the selection below is restored by position, not by section. For
                // example, with [A, B, C] and index 2 selected, adding a node that sorts between A
                // and B leaves index 2 on B.
                treeView1.Sort();
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    // Going through the property clamps the index. If the tree became empty, Count
                    // - 1 is -1, so the selection is cleared and -1 is stored.
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    // With no stored selection, the first node is selected directly on the tree,
                    // which leaves m_SelectedNodeIndex at -1.
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // InitDT runs last, once the selection is settled, so it sees the final selected
                // node.
                InitDT();
            }
        }

        [Description("Determines whether the  IN2StopVisible properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool IN2StopVisible
        {
            get { return m_IN2StopVisible; }
            // Same add-or-remove, sort, reselect and InitDT sequence as DIStopVisible, keyed on
            // the "IN2 Stop" node text. BindingAxis has no case for this text, so its rows are
            // never filled with axis values.
            set
            {
                m_IN2StopVisible = value;
                if (m_IN2StopVisible)
                {
                    string text = "IN2 Stop";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "IN2 Stop";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                treeView1.Sort();
                // The comparison reads the stored index through the property getter, which may
                // still be -1 after an earlier direct selection on the tree.
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
        }

        [Description("Determines whether the  IN4StopVisible properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool IN4StopVisible
        {
            get { return m_IN4StopVisible; }
            // Same sequence keyed on "IN4 Stop". Toggling it also rebuilds the grid through
            // InitDT, even when the node was already in the requested state.
            set
            {
                m_IN4StopVisible = value;
                if (m_IN4StopVisible)
                {
                    string text = "IN4 Stop";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "IN4 Stop";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                treeView1.Sort();
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
        }

        [Description("Determines whether the  IN5StopVisible properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool IN5StopVisible
        {
            get { return m_IN5StopVisible; }
            // Same sequence keyed on "IN5 Stop". Setting false when the node is absent still
            // re-sorts, reselects and rebuilds the grid.
            set
            {
                m_IN5StopVisible = value;
                if (m_IN5StopVisible)
                {
                    string text = "IN5 Stop";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "IN5 Stop";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                treeView1.Sort();
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
        }

        [Description("Determines whether the  PhyID and UNIT properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool BasicInfoVisible
        {
            get { return m_BasicInfoVisible; }
            // Toggles the "Basic Info" node, whose rows BindingAxis fills with PPU,
            // PPUDenominator, ModuleRange, MaxErrorCnt and SvOnLogic.
            set
            {
                m_BasicInfoVisible = value;
                if (m_BasicInfoVisible)
                {
                    string text = "Basic Info";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "Basic Info";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                treeView1.Sort();
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
        }
        [Description("Determines whether the Speed Pattern properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool SpeedPatternVisible
        {
            get { return m_SpeedPatternVisible; }
            // Toggles the "Speed Pattern" node. Its ten rows are filled by BindingAxis only when
            // an axis is bound and this node is selected at that moment.
            set
            {
                m_SpeedPatternVisible = value;
                if (m_SpeedPatternVisible)
                {
                    string text = "Speed Pattern";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "Speed Pattern";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                treeView1.Sort();
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
        }
        [Description("Determines whether the Pulse In properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool PulseInVisible
        {
            get { return m_PulseInVisible; }
            // Toggles the "Pulse In" node, whose four rows BindingAxis fills with mode, logic,
            // direction reverse and maximum frequency.
            set
            {
                m_PulseInVisible = value;
                if (m_PulseInVisible)
                {
                    string text = "Pulse In";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "Pulse In";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                treeView1.Sort();
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
        }
        [Description("Determines whether the Pulse Out properties is visible or hidden."), Browsable(true), Category("Display")]
        public bool PulseOutVisible
        {
            get { return m_PulseOutVisible; }
            // Toggles the "Pulse Out" node, whose two rows BindingAxis fills with PulseOutMode and
            // PulseOutReverse. As in the other setters, the grid is rebuilt through InitDT
            // afterwards.
            set
            {
                m_PulseOutVisible = value;
                if (m_PulseOutVisible)
                {
                    string text = "Pulse Out";
                    if (FindNode(text) == null)
                    {
                        TreeNode t = new TreeNode();
                        t.Text = text;
                        treeView1.Nodes.Add(t);
                    }
                }
                else
                {
                    string text = "Pulse Out";
                    TreeNode t = FindNode(text);
                    if (t != null)
                    {
                        treeView1.Nodes.Remove(t);
                    }
                }
                treeView1.Sort();
                if (SelectedNodeIndex > treeView1.Nodes.Count - 1)
                {
                    SelectedNodeIndex = treeView1.Nodes.Count - 1;
                }
                else if (SelectedNodeIndex != -1)
                {
                    treeView1.SelectedNode = treeView1.Nodes[SelectedNodeIndex];
                }
                else if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                InitDT();
            }
        }
        #endregion

    }
}
