using System;
using System.Drawing;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.Properties;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    public partial class FrmSingleMotion : DockContent
    {
        internal MotionDevice bindingDevice;
        internal Axis bindingAxis;
        private FrmMain mainForm;
        /// <summary>
        /// Mirror the card's SVON, ERC and RST outputs; GetSvonErcRst refreshes them whenever the
        /// axis changes or its configuration is downloaded.
        /// </summary>
        private bool isServeOn;
        private bool isErcOn;
        private bool isRstOn;
        MOTION_IO axisMotionIO;
        /// <summary>
        /// The PT/PVT window hides itself when closed, so one instance keeps its table between
        /// openings.
        /// </summary>
        private FormPtPvt frmPtPvt;

        public FrmSingleMotion(FrmMain form)
        {
            InitializeComponent();
            // Without a device argument, the window binds to the globally selected device.
            bindingDevice = Common.SelDevice;//绑定设备
            mainForm = form;
            InitControlEvent();
            InitFromView();
        }

        ///<summary>
        ///<para>单轴运动功能窗口</para>
        ///<param name="motionDevice"></param>
        /// </summary>
        public FrmSingleMotion(MotionDevice motionDevice, FrmMain form)
        {
            InitializeComponent();
            bindingDevice = motionDevice;//绑定设备
            mainForm = form;
            InitControlEvent();
            InitFromView();
        }

        #region 控件加载
        /// <summary>
        /// 注册控件事件
        /// </summary>
        private void InitControlEvent()
        {
            // Wired before BindingDevice is assigned, so the selection change raised by that
            // assignment binds the first axis of the device.
            this.boardSelect1.DeviceSelChanged += new BoardSelect.DeviceChangedHandler(BoardSelect1_DeviceSelChanged);//板卡选择事件
            axisSelect1.AxisSelChanged += new AxisSelect.AxisChangedHandler(AxisSelect1_AxisSelChanged);
            this.boardSelect1.BindingDevice = bindingDevice;
        }

        /// <summary>
        /// 初始化界面默认窗口
        /// </summary>
        private void InitFromView()
        {
            errorMsg1.BindingMode = BindingMode.SingleAxis;
            motionParams1.blindingtype = MPBlindingType.Axis;
            rdoPTP.Checked = true;
            rdoRel.Checked = true;
        }

        private void BoardSelect1_DeviceSelChanged(MotionDevice motionDevice)
        {
            this.bindingDevice = motionDevice;
            errorMsg1.BindingDevice = bindingDevice;
            axisSelect1.BingdingDevice = bindingDevice;
            // The window starts on the device's first axis.
            BindAxis(bindingDevice.CollectionAxis[0]);
            axisSelect1.AxisID = (int)bindingAxis.AxisID;

            //treeview中选中相应的设备
            if (CommonVar.frmDevice != null)
            {
                CommonVar.frmDevice.SetNodeHighLight(bindingDevice);
            }
        }

        private void AxisSelect1_AxisSelChanged(Axis axis)
        {
            BindAxis(axis);
        }

        /// <summary>
        /// Points the parameter panel, the error panel and the servo buttons at the axis.
        /// </summary>
        private void BindAxis(Axis axis)
        {
            bindingAxis = axis;
            lblAxis.Text = axis.Description;
            //更新轴参数面板
            motionParams1.BindingAxis = axis;
            errorMsg1.BindingSingleAxis = axis;
            GetSvonErcRst();
        }
        #endregion

        #region 运动方式
        /// <summary>
        /// 运动方式切换时更新轴参数面板
        /// </summary>
        private void rdoPTP_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to all three mode radios; the panel follows the one that ends up checked.
            if (rdoPTP.Checked)
                motionParams1.AxisMotionType = MotionType.PTP;
            else if (rdoJog.Checked)
                motionParams1.AxisMotionType = MotionType.Jog;
            else
                motionParams1.AxisMotionType = MotionType.Homing;
            // Relative and absolute only apply to point-to-point moves.
            rdoRel.Enabled = rdoAbs.Enabled = rdoPTP.Checked;
            motionParams1.InitalValue();//初始化轴参数
        }

        private void btnN_Click(object sender, EventArgs e)
        {
            Move(MOTION_DIRECTION.Negative);
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            Move(MOTION_DIRECTION.Positive);
        }

        /// <summary>
        /// Runs the checked motion in the given direction. A point-to-point move goes the NewPos
        /// distance of the parameter panel (relative), or to NewPos on that side of 0 (absolute).
        /// </summary>
        private void Move(MOTION_DIRECTION direction)
        {
            double sign = direction == MOTION_DIRECTION.Positive ? 1 : -1;
            if (rdoPTP.Checked)
            {
                ABS_MODE mode = rdoAbs.Checked ? ABS_MODE.ABSOLUTE : ABS_MODE.RELATIVE_MOVE;
                Common.IsErrMsgShow(bindingAxis.PTP(mode, sign * bindingAxis.NewPos), "PTP", "SingleMotion");
            }
            else if (rdoJog.Checked)
            {
                Common.IsErrMsgShow(bindingAxis.SoftJog(direction), "Jog", "SingleMotion");
            }
            else
            {
                Common.IsErrMsgShow(bindingAxis.Home(bindingAxis.HomeMode, direction), "Home", "SingleMotion");
            }
        }

        /// <summary>
        /// 单轴运动减速停止
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (bindingAxis.BindingDevice.CMVersion == CMVersion.CM1)
                Common.IsErrMsgShow(bindingAxis.AxStopDec(), "Dec Stop", "SingleMotion");
            else
                Common.IsErrMsgShow(bindingAxis.MotionStop(new UInt32[] { bindingAxis.AxisID }, MOTION_STOP_MODE.STP_DEC, bindingAxis.Dec, 1), "Dec Stop", "SingleMotion");
        }
        #endregion

        #region SVON/ERC/RST
        private void btnServe_Click(object sender, EventArgs e)
        {
            // The flag and the image flip only when the card accepted the command.
            if (Common.IsErrMsgShow(bindingAxis.SetSvOn(isServeOn ? DO_ONOFF.SET_OFF : DO_ONOFF.SET_ON), isServeOn ? "Set SVOFF" : "Set SVON", "SingleMotion"))
                return;
            isServeOn = !isServeOn;
            btnServe.Image = isServeOn ? Resources.svon : Resources.svoff;
        }

        private void btnErc_Click(object sender, EventArgs e)
        {
            if (Common.IsErrMsgShow(bindingAxis.SetErcOn(isErcOn ? DO_ONOFF.SET_OFF : DO_ONOFF.SET_ON), "Set ERC", "SingleMotion"))
                return;
            isErcOn = !isErcOn;
        }

        private void btnRst_Click(object sender, EventArgs e)
        {
            if (Common.IsErrMsgShow(bindingAxis.ResetAlm(isRstOn ? DO_ONOFF.SET_OFF : DO_ONOFF.SET_ON), "Set RST", "SingleMotion"))
                return;
            isRstOn = !isRstOn;
        }

        /// <summary>
        /// Reads the SVON, ERC and reset outputs back from the card. A failed read is logged and
        /// leaves the flags as they were.
        /// </summary>
        public void GetSvonErcRst()
        {
            if (bindingAxis == null)
                return;
            if (bindingAxis.GetMotionIO(ref axisMotionIO) != (uint)EventID.XAACM_00_SUCCESS)
            {
                MSLog.Error("Get " + bindingAxis.Description + " MotionIO Failed", false);
                return;
            }
            isServeOn = axisMotionIO.SVON == 1;
            isErcOn = axisMotionIO.ERC == 1;
            isRstOn = axisMotionIO.RESETREADY == 1;
            btnServe.Image = isServeOn ? Resources.svon : Resources.svoff;
        }
        #endregion

        /// <summary>
        /// 单轴运动加载轴状态
        /// </summary>
        private void SingleInforUpdate_Tick(object sender, EventArgs e)
        {
            if (bindingAxis == null)
                return;
            double cmdPos = 0, actPos = 0, cmdVel = 0;
            bindingAxis.GetPosition(POSITION_TYPE.COMMAND_POS, ref cmdPos);
            bindingAxis.GetPosition(POSITION_TYPE.ACTUAL_POS, ref actPos);
            bindingAxis.GetVel(VELOCITY_TYPE.VELOCITY_CMD, ref cmdVel);
            tbxCmdPos.Text = cmdPos.ToString();
            tbxActPos.Text = actPos.ToString();
            tbxVel.Text = cmdVel.ToString();
            // STA_AX_PTP_MOT is shown as PTP_MOT.
            tbxState.Text = bindingAxis.State.ToString().Replace("STA_AX_", "");

            bindingAxis.GetMotionIO(ref axisMotionIO);
            byte[] bits = { axisMotionIO.ALM, axisMotionIO.LMT_P, axisMotionIO.LMT_N, axisMotionIO.ORG, axisMotionIO.EZ, axisMotionIO.EMG, axisMotionIO.INP, axisMotionIO.SVON, axisMotionIO.ERC, axisMotionIO.RESETREADY };
            Label[] lights = { lblALM, lblLMTP, lblLMTN, lblORG, lblEZ, lblEMG, lblINP, lblSVON, lblERC, lblRST };
            for (int i = 0; i < lights.Length; i++)
                lights[i].BackColor = bits[i] == 1 ? Color.LimeGreen : Color.Silver;
        }

        #region 功能窗口
        private void btnAxisSetup_Click(object sender, EventArgs e)
        {
            new FrmAxisSetup(bindingAxis, this).ShowDialog(this);
        }

        private void btnPtPvt_Click(object sender, EventArgs e)
        {
            if (frmPtPvt == null || frmPtPvt.IsDisposed)
                frmPtPvt = new FormPtPvt(this);
            frmPtPvt.Show(this);
            frmPtPvt.Activate();
        }

        private void btnExtDrive_Click(object sender, EventArgs e)
        {
            new FrmExternalDrive(bindingAxis).ShowDialog(this);
        }

        private void btnBindingDI_Click(object sender, EventArgs e)
        {
            new BindingDI(bindingAxis).ShowDialog(this);
        }

        private void btnSpeedChart_Click(object sender, EventArgs e)
        {
            new FrmSpeedChart(bindingAxis).Show(this);
        }
        #endregion

        #region 右键菜单
        private void toolStripMenuItem_CloseTheDocumnet_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => true);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => m != this);
        }
        #endregion

        /// <summary>
        /// Rebinds to the rescanned device with the same DeviceName and to its axis with the
        /// same ID (its first axis if that ID is gone).
        /// </summary>
        public void Mapping()
        {
            // Taken first: refilling the board list may rebind the window to the first axis.
            uint axisID = bindingAxis.AxisID;
            bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
            boardSelect1.InitComboboxItems();
            axisSelect1.BingdingDevice = bindingDevice;
            BindAxis(bindingDevice.CollectionAxis.Find(axisID) ?? bindingDevice.CollectionAxis[0]);
            axisSelect1.AxisID = (int)bindingAxis.AxisID;
            errorMsg1.BindingDevice = bindingDevice;
        }
    }
}
