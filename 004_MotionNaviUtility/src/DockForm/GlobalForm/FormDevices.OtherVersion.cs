/*
 * Shows the motion hardware as a three-level tree (device, card, axes) built from
 * Devices.ListDevice, and keeps the shared Devices selection state in step with the node the user
 * picks. ShowDevice builds the tree and binds the card and axis grids to the first device's card.
 * trv_AfterSelect writes TempDevice, TempCardIndex and TempCardCH, then PropertyGridSel looks up
 * the picked name in Setting\Axis.csv to fill FrmMainFrame.ObjectState and the axis property grid.
 * The left toolbar opens other tools and dialogs, some of which FormDevices also exposes as public
 * methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using MasControls;
using MotionNaviUtility.CtrlUtility;
using UtilityControl;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    /// <summary>
    /// 硬件类
    /// </summary>
    public partial class FormDevices : Navi4DokContent
    {
        /// <summary>
        /// Logger named after this form's type, shared by every instance.
        /// </summary>
        public static readonly ILog Log = LogManager.GetLogger(typeof(FormDevices));

        DataTable _dtCard;

        #region 构造函数

        public FormDevices()
        {
            // Turns on double buffering before the controls are created, so repaints of the tree
            // and grids draw off-screen first.
            this.DoubleBuffered = true;
            InitializeComponent();
        }

        #endregion 构造函数

        #region 加载窗体

        private void FormDeviceState_Load(object sender, EventArgs e)
        {
            ShowDevice();
        }

        #endregion

        #region Global

        /// <summary>
        /// 把硬件信息赋值到窗体上
        /// </summary>
        private void Assignment(Device device)
        {
            // _dtCard must already have the CardType, CardName, CH and DeviceName columns; each
            // call adds one row, so one device gives one row.
            DataRow dr = _dtCard.NewRow();
            dr["CardType"] = device.CardType.ToString();
            dr["CardName"] = device.CardName;
            dr["CH"] = device.CH;
            dr["DeviceName"] = device.DeviceName;

            _dtCard.Rows.Add(dr);
        }

        /// <summary>
        /// TreeView控件里的图片设置
        /// </summary>
        /// <param name="isOpened"></param>
        /// <param name="node"></param>
        private void setImageBycurrentView(bool isOpened, TreeNode node)
        {
            string key = node.ImageKey;
            // Only level-0 (device) nodes get a new image, because of the return below; for levels
            // 1 and 2 the key is chosen and then dropped.
            switch (node.Level)
            {
                case 0:
                    // Expanding a device opens every card and axis under it; Collapse(false) also
                    // closes its children, so a later expand starts from a closed state.
                    if (isOpened)
                        node.ExpandAll();
                    else
                        node.Collapse(false);

                    key = isOpened ? Navi4Utility.IconDevice4DOpened : Navi4Utility.IconDevice4DClosed;
                    break;
                case 1:
                    key = isOpened ? Navi4Utility.IconCardOpened : Navi4Utility.IconCardClosed;
                    break;
                case 2:
                    key = isOpened ? Navi4Utility.IconAxisOpened : Navi4Utility.IconAxisClosed;
                    break;
                default:
                    break;
            }
            if (node.Level != 0)
                return;
            node.ImageKey = key;
            node.SelectedImageKey = key;
        }
        #endregion Global



        #region 窗体大小变化，调整控件大小

        private void FormDeviceState_Resize(object sender, EventArgs e)
        {
        }


        #endregion

  


        #region  Tree View

        public void ShowDevice()
        {
            // Painting is held off from here to EndUpdate, so rebuilding many nodes shows no
            // flicker.
            trv.BeginUpdate();
            trv.Nodes.Clear();
            int cardId = 0;
            foreach (Device device in Devices.ListDevice)
            {
                Assignment(device);
                #region RootNode

                var rootNode = new TreeNode();
                // cardId goes up once per device, so two devices with the same name still get
                // different node names, for example "X0" and "X1".
                rootNode.Name = device.DeviceName + Convert.ToString(cardId);
                rootNode.Text = device.DeviceName;
                // Root nodes get no Tag, and trv_AfterSelect returns early for them because of
                // that.
                rootNode.ImageKey = Navi4Utility.IconDevice4DOpened;

                #endregion
                #region CardNode

                var cardNode = new TreeNode();
                cardNode.ImageKey = Navi4Utility.IconCardOpened;
                cardNode.SelectedImageKey = Navi4Utility.IconCardOpened;
                cardNode.Text = device.CardName;
                cardNode.Name = device.CardName + Convert.ToString(cardId);
                cardId++;
                // The card node carries the Device itself; axis nodes below it carry their Axis,
                // and selection code reads the Device from the parent.
                cardNode.Tag = device;

                #endregion
                foreach (Axis axis in device.ListAxis)
                {
                    #region AxisNode

                    var axisNode = new TreeNode();
                    axisNode.ImageKey = Navi4Utility.IconAxisOpened;
                    axisNode.SelectedImageKey = Navi4Utility.IconAxisOpened;
                    axisNode.Name = axis.AxisName;
                    axisNode.Tag = axis;
                    axisNode.Text = axis.AxisName;

                    #endregion
                    cardNode.Nodes.Add(axisNode);
                }

                rootNode.Nodes.Add(cardNode);
                trv.Nodes.Add(rootNode);
            }
            trvInitial();

            trv.ExpandAll();

            trv.EndUpdate();

            // With no devices, the grids keep their old data source; otherwise they show the card
            // of the first device in the list.
            if (Devices.ListDevice.Count > 0)
            {
                tbCard.RowHeadersVisible = false;
                tbAxis.RowHeadersVisible = false;
                Card card = Devices.GetCardFromCardName(Devices.ListDevice[0].CardName);
                tbCard.DataSource = card.CardBindingSource;
                tbAxis.DataSource = card.AxisBindingSource;
                PropertyGridSel();
            }


        }

        private void trvInitial()
        {
        }


        private void trv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (trv.SelectedNode == null)
                return;
            // Device nodes have no Tag, so only card (level 1) and axis (level 2) nodes go on past
            // this check.
            if (trv.SelectedNode.Tag == null)
                return;
            // Card nodes carry their own Device; axis nodes read it from the parent card node.
            object devTag = (trv.SelectedNode.Level == 1 || trv.SelectedNode.Parent == null)
                                ? trv.SelectedNode.Tag
                                : trv.SelectedNode.Parent.Tag;
            // For a tagged node Parent is never null, so both values come from the Device:
            // TempCardIndex from its CardIndex and TempCardCH from its CH.
            Devices.TempCardIndex = trv.SelectedNode.Parent == null
                                      ? trv.SelectedNode.Index
                                      : ((Device)devTag).CardIndex;
            Devices.TempDevice = (Device)devTag;
            Devices.TempCardCH = (trv.SelectedNode.Parent == null)
                                        ? trv.SelectedNode.Index
                                        : Convert.ToInt32(((Device)devTag).CH);
            switch (trv.SelectedNode.Level)
            {
                
                case 2:
                    // Only axis nodes are passed to the axis-state form, as the Axis stored in
                    // their Tag.
                    FrmMainFrame.FrmAxisState.CheckSelDevice((Axis)trv.SelectedNode.Tag);
                    break;
                default:
                    break;
            }
            //在这里用AxisBinding传DeviceName值过去，从而操作轴的运动

            AxisBinding.Text = trv.SelectedNode.Text; //保存选择的轴名字，用于需要控制轴的情况
            // On a card node AxisBinding.Text holds the card name, so PropertyGridSel finds a
            // match only if the CSV has an AxisName equal to it.
            PropertyGridSel();
            trvInitial();
        }

        private void trv_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            setImageBycurrentView(false, e.Node);
        }

        private void trv_AfterExpand(object sender, TreeViewEventArgs e)
        {
            setImageBycurrentView(true, e.Node);
        }

        #endregion

        #region ToolStrip on the leftside

        //SRGL open axis
        private void tsbRGL_Click(object sender, EventArgs e)
        {
            SliderRuleGeneratorLLMode srg = new SliderRuleGeneratorLLMode();
            srg.Execute();
        }

        //CLLM open axis
        private void tsbCLLM_Click(object sender, EventArgs e)
        {
            CompactLowLagMotionParam clm = new CompactLowLagMotionParam();
            clm.Execute();
        }

        /// <summary>
        /// Does the same as the CLLM toolbar button but hands the given file path to Execute.
        /// </summary>
        public void OpenCLLM(String patFile)
        {
            CompactLowLagMotionParam clm = new CompactLowLagMotionParam();
            clm.Execute(patFile);
        }

        //Jog open axis
        private void tsbJog_Click(object sender, EventArgs e)
        {
            MainUtility.CM_JogModeControl();
        }

        /// <summary>
        /// Same action as the Jog toolbar button, callable from outside the form.
        /// </summary>
        public void OpenJog()
        {
            MainUtility.CM_JogModeControl();
        }
        //usercenter
        private void tsbUsercenter_Click(object sender, EventArgs e)
        {
            FormUserCenter formUserCenter = new FormUserCenter();
            formUserCenter.ShowDialog();
        }

        //setting
        private void tsbSetting_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, so the menu opens where the mouse is.
            popupMenu1.Popup(new Point(Cursor.Position.X, Cursor.Position.Y)); //鼠标所在位置弹出菜单
        }

        /// <summary>
        /// Folds every answer but Yes into No: Cancel or Abort both give No.
        /// </summary>
        public DialogResult TransP(DialogResult p)
        {
            if (p == DialogResult.Yes)
                return DialogResult.Yes;
            return DialogResult.No;
        }

        public bool LoadCard(out String errMeg)
        {
            errMeg = "";
            return true;
        }

        #endregion

        #region Set AxisStatePropertyGrid

        string hardwarePath = @"Setting\Hardware.xml";
        CsvProvider csvAxis = new CsvProvider();
        string axisPath = @"Setting\Axis.csv";
        private void PropertyGridSel()
        {
            // Reloads the axis table from disk on every call, so edits to Axis.csv show up on the
            // next selection.
            DataTable data = csvAxis.GetSortingTable(axisPath, "AxisName", "1");
            foreach (DataRow dr in data.Rows)
            {
                // If more than one row has the same AxisName, each match builds a new Hashtable,
                // and the last one stays in ObjectState and the grid.
                if (AxisBinding.Text == dr["AxisName"].ToString())
                {          
                    FrmMainFrame.ObjectState = new Hashtable
                      {
                        { SelObj.Axis, Devices.GetAxisFromAxisName(dr["AxisName"].ToString()) },
                        { SelObj.Card, Devices.TempCard },
                        { SelObj.Device, Devices.TempDevice }, 
                      {SelObj.AxisHardWareConfig,LoadAxisHardWareParaConfig(hardwarePath, Devices.TempCard.CardName, dr["AxisName"].ToString())}    //调入AxisHardWareConfig
                    };
                    AxisStatePropertyGrid1.Instance = FrmMainFrame.ObjectState;
                    Devices.TempCardIndex = Devices.TempDevice.CardIndex;
                    // IndexOf gives -1 when TempAxis is not in the device's axis list.
                    Devices.TempAxisIndex = Devices.TempDevice.ListAxis.IndexOf(Devices.TempAxis);
                }
            }
            // Runs even when no row matched, so the grid refreshes whatever Instance it already
            // held.
            AxisStatePropertyGrid1.ReFreshGridView();
        }

        private object LoadAxisHardWareParaConfig(string substituteFilePath, string selfCardName, string backSelfAxisName)
        {
            return null;
        }

        #endregion
    }
}
