/*
 * An axis-state panel driven by axis names from the configuration file, not from scanned devices.
 * Loading fills the AxisBindingTxt combo with the configured names. When Devices reports a
 * connected device, it selects the first name and builds a tree of that axis with one child per
 * AxisMotionState value. PropertyGridSel finds the selected name in Setting\Axis.csv, rebuilds the
 * tree and gives the property grid a Hashtable holding the axis and its hardware configuration.
 * CheckSelDevice runs that refresh only for the axis currently bound in the combo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using MasControls;
using MotionNaviUtility.CtrlUtility;
using UtilityControl;
using UtilityControl.CommonClass;
using UtilityControl.Config;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FrmAxisState : Navi4DokContent
    {
        public static readonly ILog Log = LogManager.GetLogger(typeof(FrmAxisState));
        /// <summary>
        /// Replaced by a new Hashtable on each matching refresh; the property grid's Instance
        /// points at the latest one.
        /// </summary>
        public Hashtable ObjectState; //for save axisstate
        private AxisConfig _axisConfig;
        #region 构造函数

        public FrmAxisState()
        {
            InitializeComponent();
        }

        #endregion

        #region 加载窗体

        /// <summary>
        /// panel1_Paint runs first so labels are localized and laid out. _axisConfig is stored here
        /// and must be set before LoadAxisHardWareParaConfig is called.
        /// </summary>
        private void FormAxisState_Load(object sender, EventArgs e)
        {
            panel1_Paint();
            AxisConfig config = ConfigFileCreator.GetAxisConfig();
            _axisConfig = config;
            foreach (var axisName in config.AxisConfigList)
            {
                AxisBindingTxt.Items.Add(axisName.Key);
            }
            if (Devices.ConnectedDeviceCount > 0)
            {
                AxisBindingTxt.SelectedIndex = 0;
                trvInitial();
            }
        }

        #endregion

        #region 树初始化

        /// <summary>
        /// Returns at once when no axis name is bound. The root is tagged with the axis ID and each
        /// child with its AxisMotionState integer value. MOTION_CmdBufferIsFull gets no node.
        /// BeginUpdate and EndUpdate hold off redrawing while the nodes are replaced.
        /// </summary>
        private void trvInitial()
        {
            if (AxisBindingTxt.Text == string.Empty) return;
            trv.BeginUpdate();
            trv.Nodes.Clear();

            string axisName = AxisBindingTxt.Text;
            Axis axis = Devices.GetAxisFromAxisName(axisName);

            var rootNode = new TreeNode { Name = AxisBindingTxt.Text, Text = axisName, Tag = axis.AxisID };

            foreach (int motionState in Enum.GetValues(typeof(AxisMotionState)))
            {
                string text = Enum.GetName(typeof(AxisMotionState), motionState);
                if (text == "MOTION_CmdBufferIsFull")
                    continue;

                var node = new TreeNode { Name = text, Text = text, Tag = motionState };
                rootNode.Nodes.Add(node);
            }

            trv.Nodes.Add(rootNode);
            trv.SelectedNode = rootNode;
            trv.EndUpdate();
        }

        #endregion

        #region 窗体大小变化，调整控件大小

        /// <summary>
        /// Each label uses the localized text, or its English key when the lookup returns null.
        /// panel2 sits 158 px from the right edge, so a width of 800 puts it at 642. The grid is
        /// sized only while it is still 0x0; in that case its width becomes 642 - 12 = 630, and
        /// later sizes are kept.
        /// </summary>
        private void panel1_Paint()
        {
            string sTemp;
            sTemp = MasControls.LanMsg.GetMessage(MasControls.MasFormKey.AxisBinding);
            if (sTemp == null)
                sTemp = "AxisBinding";
            labelAxisBinding.Text = sTemp;
            sTemp = MasControls.LanMsg.GetMessage(MasControls.MasFormKey.CmdPos);
            if (sTemp == null)
                sTemp = "CmdPos";
            labelCmdPos.Text = sTemp;
            sTemp = MasControls.LanMsg.GetMessage(MasControls.MasFormKey.ActualPos);
            if (sTemp == null)
                sTemp = "ActualPos";
            labelActualPos.Text = sTemp;
            sTemp = MasControls.LanMsg.GetMessage(MasControls.MasFormKey.ErrPos);
            if (sTemp == null)
                sTemp = "ErrPos";
            labelErrPos.Text = sTemp;
            panel1.Left = 6;
            panel2.Left = this.Width - 158;
            panel1.Top = 6;
            AxisStatePropertyGrid.Left = 6;

            if (AxisStatePropertyGrid.Size == new Size(0, 0))
            {
                AxisStatePropertyGrid.Width = panel2.Left - 12;
                AxisStatePropertyGrid.Height = panel1.Height - AxisStatePropertyGrid.Top - 10;
            }
        }

        private void FormAxisState_Resize(object sender, EventArgs e)
        {
            panel1_Paint();
        }

        #endregion

        #region 检查轴的状态，并设置属性窗体

        #region 变量

        public AxisState AxisState = new AxisState();
        public AxisState LastAxisState = new AxisState();
        public double ErrPosMin;
        public int ErrPosMinIndex;

        #endregion

        #region 检查轴

        /// <summary>
        /// Ignores an empty axis name; exceptions are logged and not passed to the caller.
        /// </summary>
        public void CheckAxisState()
        {
            try
            {
                string axisName = AxisBindingTxt.Text;
                if (axisName == "") return;     
                CheckAxisState(axisName);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void CheckAxisState(string axisName)
        {
        }

        #endregion

        public void RefreshDisplay()
        {
            PropertyGridSel();
        }

        #endregion

        /// <summary>
        /// Reacts only when the given axis is the one bound in the combo; it stores the axis ID in
        /// Devices.TempAxisIndex before refreshing.
        /// </summary>
        public void CheckSelDevice(Axis axis)
        {
            if (axis.AxisName == AxisBindingTxt.Text)
            {
                Devices.TempAxisIndex = axis.AxisID;
                RefreshDisplay();
                CheckAxisState();
            }
        }

        public void TurnAxis(Axis axis)
        {
            AxisBindingTxt.SelectedItem = axis.AxisName;
        }


        #region Set Property
        /// <summary>
        /// Relative paths, so they resolve against the process's current directory.
        /// </summary>
        string hardwarePath = @"Setting\Hardware.xml";
        CsvProvider csvAxis = new CsvProvider();
        string axisPath = @"Setting\Axis.csv";
        #endregion

        /// <summary>
        /// Every CSV row whose AxisName equals the combo text rebuilds the tree and the grid's
        /// object set, so with duplicate rows the last one wins. The grid is refreshed even when no
        /// row matches.
        /// </summary>
        private void PropertyGridSel()
        {
            DataTable data = csvAxis.GetSortingTable(axisPath, "AxisName", "1");
            foreach (DataRow dr in data.Rows)
            {
                if (AxisBindingTxt.Text == dr["AxisName"].ToString())
                {
                    trvInitial();
                    Axis tempAxis = Devices.GetAxisFromAxisName(dr["AxisName"].ToString());
                    ObjectState = new Hashtable();
                    ObjectState.Add(SelObj.Axis, tempAxis);
                    ObjectState.Add("Axis", tempAxis);
                    ObjectState.Add("AxisHardWareConfig", LoadAxisHardWareParaConfig(tempAxis.AxisName));                  
                    AxisStatePropertyGrid.Instance = ObjectState;
                }
            }
            AxisStatePropertyGrid.ReFreshGridView();
        }

        /// <summary>
        /// Case-sensitive exact match on the configured axis name; returns null when the name is
        /// not configured.
        /// </summary>
        private object LoadAxisHardWareParaConfig(string axisName)
        {
            foreach (KeyValuePair<string, AxisFileList> kp in _axisConfig.AxisConfigList)
            {
                if (axisName.Equals(kp.Key))
                {
                    return kp.Value.AxisHardWareConfig;
                }
            }
            return null;
        }

        /// <summary>
        /// Refreshes the grid after each edit so values that depend on the edited one are shown
        /// again.
        /// </summary>
        private void AxisPropertyChanged(object s, PropertyValueChangedEventArgs e)
        {
            Axis obj = (Axis)AxisStatePropertyGrid.SelectedObject;
            AxisStatePropertyGrid.ReFreshGridView();
        }
    }
}
