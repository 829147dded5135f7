/*
 * A docking window that couples a slave axis to a master axis on one motion device and lets the
 * user drive and watch both. Picking a board or an axis fills bindingDevice, selMasterAxis and
 * selSlaveAxis, which every button handler and the polling timer then use. The gear, gantry and
 * CAM radios show one settings panel at a time. The jog buttons move only the master axis. The
 * timer repeatedly copies the positions, state and last error of both axes into read-only boxes.
 * GetSvon reads the servo bit from hardware so the two servo toggles and their flags match the
 * drives after each selection change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.Properties;
using UtilityControl;
using UtilityControl.CommonClass;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using MotionNaviUtility.FunctionalForm.GroupMotion;
using MotionNaviUtility.FunctionalForm.DIO;
using MotionNaviUtility.DockForm.GlobalForm;
using MotionNaviUtility.DockForm.Motion;
using MotionNaviUtility.FunctionalForm.PWM;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.SyncMotion
{
    public partial class FrmSyncMotion : DockContent
    {
      /// <summary>
      /// Device whose axes fill both selectors; replaced when the board selector raises
      /// DeviceSelChanged or when Mapping looks the device up again.
      /// </summary>
      internal MotionDevice bindingDevice;
      /// <summary>
      /// Current slave and master axes; the handlers read them directly, so they must be set before
      /// the user can click anything.
      /// </summary>
      private Axis selSlaveAxis = null; 
      private Axis selMasterAxis = null;
      /// <summary>
      /// Cached servo-on state that the servo buttons toggle; GetSvon overwrites it from the
      /// hardware bit, so it can follow changes made outside this window.
      /// </summary>
      private bool isMasterServeOn;
      private bool isSlaveServeOn;

      /// <summary>
      /// Parameter blocks reused on every gear or gantry click; each click rewrites only the
      /// members assigned in that handler.
      /// </summary>
      private GEAR_IN_PRM GearPar;
      private GANTRY_IN_PRM GantryPrm;
      /// <summary>
      /// Receive the MOTION_IO read by GetSvon; only the SVON member is inspected.
      /// </summary>
      MOTION_IO MasterAxismotionIO;
      MOTION_IO SlaveAxismotionIO;
      /// <summary>
      /// Separate ToolTip with ShowAlways on, created in InitFromView; the timer uses it to show
      /// the full error message over its text box.
      /// </summary>
      private ToolTip MsgTip;

      public FrmSyncMotion()
        {
            // Designer controls must exist before the device is bound and events are wired,
            // because InitControlEvent and InitFromView touch them.
            InitializeComponent();
            motionParams1.blindingtype = MPBlindingType.Axis;
            bindingDevice = Common.SelDevice;//绑定设备
            // InitControlEvent runs before InitFromView. If assigning the board selector's device
            // raises DeviceSelChanged, the axes are chosen before InitFromView reads
            // selMasterAxis.Description.
            InitControlEvent();
            InitFromView();//选择Gear运动模式
            // Focus starts on the gear-in button, matching the gear panel that InitFromView shows
            // by default.
            ActiveControl = btnSyncGearIn;
        }
      
        ///<summary>
        ///<para>同步运动功能窗口</para>
        ///<param name="motionDevice"></param>
        /// </summary>
        public FrmSyncMotion(MotionDevice motionDevice)
        {
            // Same order as the parameterless constructor, but the device is passed in instead of
            // taken from Common.SelDevice.
            InitializeComponent();
            motionParams1.blindingtype = MPBlindingType.Axis;
            bindingDevice = motionDevice;//绑定设备
            InitControlEvent();
            InitFromView();//选择Gear运动模式
            ActiveControl = btnSyncGearIn;
        }

        #region 轴速度曲线
        /// <summary>
        /// 查看运动路径图(运动前)
        /// </summary>
        private void btnPathPlot_Click(object sender, EventArgs e)
        {
            // The plot form gets the current master and slave axis objects as they are at click
            // time.
            FrmPathPlot frmPathPlot = new FrmPathPlot(selMasterAxis, selSlaveAxis);
            frmPathPlot.Show(this);
        } 

        #endregion
        #region 同步页面显示操作界面
        /// <summary>
        /// 凸轮、齿轮、龙门同步页面显示操作界面
        /// </summary>
        private void rdo_CAM_CheckedChanged(object sender, EventArgs e)
        {
            //龙门、凸轮、齿轮界面全隐藏

            grpCAM.Visible = false;
            // All three panels are hidden first, so exactly one becomes visible below. This
            // handler fires for both the radio being unchecked and the one being checked; the last
            // call leaves the right panel shown.
            grpGear.Visible = false;
            grpGantry.Visible = false;

            if (rdoCAM.Checked)
            {
                grpCAM.Visible = true;

                // Gantry homing is offered only in gantry mode. If it was selected when leaving
                // gantry mode, checking rdoPTP moves the jog mode back to PTP and fires
                // rdoPTP_CheckedChanged, which reloads the parameter panel.
                rdo_GantryHome.Enabled = false;

                if (rdo_GantryHome.Checked)
                {
                    rdoPTP.Checked = true;
                }
            }
            else if (rdoGear.Checked)
            {
                grpGear.Visible = true;

                rdo_GantryHome.Enabled = false;

                if (rdo_GantryHome.Checked)
                {
                    rdoPTP.Checked = true;
                }

            }
            else if (rdoGantry.Checked)
            {
                grpGantry.Visible = true;

                // Re-enables gantry homing without checking it, so the jog mode stays whatever it
                // was.
                rdo_GantryHome.Enabled = true;
            }
        } 
        #endregion
        /// <summary>
        /// 主动轴SVON
        /// </summary>
        private void btnServe_Click(object sender, EventArgs e)
        {
            // The flag and icon flip only when SetSvOn reports no error. On failure IsErrMsgShow
            // shows the message and returns true, so the button keeps its old state.
            if (!isMasterServeOn)
            {
                if (Common.IsErrMsgShow(selMasterAxis.SetSvOn(DO_ONOFF.SET_ON), "Set Master Axis SVON", "SyncMotion"))
                    return;
                isMasterServeOn = true;
                btnServe.Image = Resources.svon;


            }
            else
            {
                if (Common.IsErrMsgShow(selMasterAxis.SetSvOn(DO_ONOFF.SET_OFF), "Set Master Axis SVOFF", "SyncMotion"))
                    return;
                isMasterServeOn = false;
                btnServe.Image = Resources.svoff;
            }
        }
        /// <summary>
        /// 从动轴SVON
        /// </summary>
        private void btn_SlaveSevon_Click(object sender, EventArgs e)
        {
            // Same toggle logic as the master servo button, applied to selSlaveAxis and its own
            // flag.
            if (!isSlaveServeOn)
            {
                if (Common.IsErrMsgShow(selSlaveAxis.SetSvOn(DO_ONOFF.SET_ON), "Set Slave Axis SVON", "SyncMotion"))
                    return;
                isSlaveServeOn = true;
                btn_SlaveSevon.Image = Resources.svon;
            }
            else
            {
                if (Common.IsErrMsgShow(selSlaveAxis.SetSvOn(DO_ONOFF.SET_OFF), "Set Slave Axis SVOFF", "SyncMotion"))
                    return;
                isSlaveServeOn = false;
                btn_SlaveSevon.Image = Resources.svoff;
            }
        }

        #region 主动轴的点动定位运行操作
        //点动定位运行
        private void btnN_Click(object sender, EventArgs e)
        {            
            // The three jog radios share panel11, so exactly one is checked, and rdoPTP is checked
            // by default.
            if (rdoPTP.Checked)
            {
                double distance;
                try
                {
                    // A parse failure shows a message and returns before any motion command is
                    // sent.
                    distance = double.Parse(tbxDistance.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid input parameters.", "SyncMotion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
               // The negative button negates the typed distance for a relative move. For example,
               // 1000 becomes -1000, and -1000 becomes +1000.
               if (Common.IsErrMsgShow(this.selMasterAxis.PTP(ABS_MODE.RELATIVE_MOVE, -1 * distance), "PTP", "SyncMotion"))
                   return;
            }
            else if (rdoContinue.Checked)
            {
                if (Common.IsErrMsgShow(this.selMasterAxis.MoveContinue(MOTION_DIRECTION.Negative), "MoveContinue", "SyncMotion"))
                    return;
            }
            else if (rdo_GantryHome.Checked)
            {
                if (Common.IsErrMsgShow(this.selMasterAxis.GantryHome(MOTION_DIRECTION.Negative), "GantryHome", "SyncMotion"))
                    return;
            }
        }
        /// <summary>
        /// Mirror of btnN_Click in the positive direction. The final else covers gantry homing, the
        /// only radio left once PTP and Continue are ruled out.
        /// </summary>
        private void btnP_Click(object sender, EventArgs e)
        {
            if (rdoPTP.Checked)
            {
                double distance;
                try
                {
                    distance = double.Parse(tbxDistance.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid input parameters.", "SyncMotion", MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                    return;
                }
               if (Common.IsErrMsgShow(this.selMasterAxis.PTP(ABS_MODE.RELATIVE_MOVE, distance), "PTP", "SyncMotion"))
                   return;
            }
            else if (rdoContinue.Checked)
            {
                if (Common.IsErrMsgShow(this.selMasterAxis.MoveContinue(MOTION_DIRECTION.Positive), "MoveContinue", "SyncMotion"))
                    return;
            }
            else
            {
                if (Common.IsErrMsgShow(this.selMasterAxis.GantryHome(MOTION_DIRECTION.Positive), "GantryHome", "SyncMotion"))
                    return;
            }
        }
        #endregion
        /// <summary>
        /// 同步运动暂停
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // CM1 devices stop with AxStopEmg. Other devices stop through MotionStop with
            // decelerated mode, the axis's own Dec value, and a one-element axis list holding the
            // master.
            if (this.selMasterAxis.BindingDevice.CMVersion == CMVersion.CM1)
            {
                if (Common.IsErrMsgShow(selMasterAxis.AxStopEmg(), "DecStop", "SyncMotion"))
                    return;
            }
            else if (Common.IsErrMsgShow(selMasterAxis.MotionStop(new UInt32[] { selMasterAxis.AxisID }, MOTION_STOP_MODE.STP_DEC, selMasterAxis.Dec, 1), "Dec Stop", "SyncMotion"))
                return;
        }
        /// <summary>
        /// 同步运动加载轴状态
        /// </summary>
        private void SyncInforUpdate_Tick(object sender, EventArgs e)
        {
            #region 主动轴状态
            // Each axis block is skipped while its axis is unset, so the position boxes keep their
            // last text.
            if (selMasterAxis != null)
            {
                double CntPos_M = 0, CmdPos_M = 0;
                UInt32 axisStatus = 0;

                selMasterAxis.GetPosition(Advantech.Motion.POSITION_TYPE.CNT_POS, ref CntPos_M);
                selMasterAxis.GetPosition(Advantech.Motion.POSITION_TYPE.CMD_POS, ref CmdPos_M);
                selMasterAxis.GetState(AXIS_STATUS_TYPE.STA_AX_MOTION_STATUS, ref axisStatus);

                tbxMasterMPos.Text = CntPos_M.ToString();
                tbxMasterDPos.Text = CmdPos_M.ToString();
                // The raw status word is cast to AxisState and the enum name is shortened. For
                // example, STA_AX_SYNC_MOT is shown as SYNC_MOT.
                AxisState state = (AxisState)axisStatus;
                string strstate = state.ToString().Replace("STA_AX_", "");
                tbxMasterState.Text = strstate;

               
            }
            #endregion

            #region 从动轴状态
            if (selSlaveAxis != null)
            {
                double CntPos_S = 0, CmdPos_S = 0;                
                UInt32 axisStatus = 0;

                selSlaveAxis.GetPosition(Advantech.Motion.POSITION_TYPE.CNT_POS, ref CntPos_S);
                selSlaveAxis.GetPosition(Advantech.Motion.POSITION_TYPE.CMD_POS, ref CmdPos_S);
                selSlaveAxis.GetState(AXIS_STATUS_TYPE.STA_AX_MOTION_STATUS, ref axisStatus);

                tbxSlaveMPos.Text = CntPos_S.ToString();
                tbxSlaveDPos.Text = CmdPos_S.ToString();           
                AxisState state = (AxisState)axisStatus;
                string strstate = state.ToString().Replace("STA_AX_", "");
                tbxSlaveState.Text = strstate;

               
            }
            #endregion
            #region 错误码
            // The slave's error has priority. The master's error is shown only when the slave's
            // LastError is 0.
            UInt32 ErrCode = selSlaveAxis.LastError;
            string ErrMessage = "";
            if (ErrCode != 0)
            {
                txb_SynErrAxis.Text = selSlaveAxis.Description;
                // The code is shown as lowercase hex with a 0x prefix; for example, 255 becomes
                // 0xff.
                txb_SynLastErrCde.Text = "0x" + Convert.ToString(ErrCode, 16);
                StringBuilder Str = new StringBuilder("", 100);
                // The message buffer holds 100 characters. If the lookup does not return
                // EVT_SUCCESS, the message box is cleared to an empty string. A trailing period is
                // trimmed from the message.
                uint uiRet = Advantech.Motion.Motion2.mAcm2_GetErrorMessage(ErrCode, Str, 100);
                if (uiRet == (uint)EventID.EVT_SUCCESS)
                {
                    ErrMessage = Str.ToString().TrimEnd('.');
                }
                txb_SynLastErrMsg.Text = ErrMessage;
                MsgTip.SetToolTip(txb_SynLastErrMsg, txb_SynLastErrMsg.Text);
            }
            else
            {
                // This branch also runs when the master has no error. It then shows the master's
                // description with code "0" and still asks for the message text of code 0.
                ErrCode = selMasterAxis.LastError;
                ErrMessage = "";

                if (ErrCode != 0)
                {
                    txb_SynErrAxis.Text = selMasterAxis.Description;
                    txb_SynLastErrCde.Text = "0x" + Convert.ToString(ErrCode, 16);
                }
                else
                {

                    txb_SynErrAxis.Text = selMasterAxis.Description;
                    txb_SynLastErrCde.Text = "0";

                }


                StringBuilder Str = new StringBuilder("", 100);
                uint uiRet = Advantech.Motion.Motion2.mAcm2_GetErrorMessage(ErrCode, Str, 100);
                if (uiRet == (uint)EventID.EVT_SUCCESS)
                {
                    ErrMessage = Str.ToString().TrimEnd('.');
                }
                txb_SynLastErrMsg.Text = ErrMessage;
                MsgTip.SetToolTip(txb_SynLastErrMsg, txb_SynLastErrMsg.Text);

            }
            #endregion


        }
        /// <summary>
        /// 齿轮同步功能选择
        /// </summary>
        private void btnSyncGearIn_Click(object sender, EventArgs e)
        {
            double dGearNum, dGearDenom;
            try
            {
                // Both ratio parts must parse before GearPar is touched; otherwise nothing is sent
                // to the device.
                dGearNum = double.Parse(tbxSlaveGNume.Text);
                dGearDenom = double.Parse(tbxSlaveGDeno.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.", "SyncMotion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GearPar.GearRatioRate.Num = dGearNum;
            GearPar.GearRatioRate.Den = dGearDenom;
            // Abs selects STATIC_MODE and Rel selects DYNAMIC_MODE. Command reference uses CMD_POS
            // and feedback uses CNT_POS.
            GearPar.Mode = rdbModeAbs.Checked ? (uint)INSYNC_MODE.STATIC_MODE : (uint)INSYNC_MODE.DYNAMIC_MODE;
            GearPar.RefSrc = (rdoGeReferCommand.Checked) ? POSITION_TYPE.CMD_POS : POSITION_TYPE.CNT_POS;
            // The master selector is locked only after a successful GearIn, so the master cannot
            // be swapped while the slave is coupled to it.
            if (!Common.IsErrMsgShow(selSlaveAxis.GearIn(selMasterAxis, GearPar), "GearIn", "SyncMotion"))
                axisSelMaster.Enabled = false;

        }
        private void btnSyncGearOut_Click(object sender, EventArgs e)
        {
            // The master selector is unlocked even if SyncOut reports an error.
            Common.IsErrMsgShow(selSlaveAxis.SyncOut(), "SyncOut", "SyncMotion");
            axisSelMaster.Enabled = true;
        }
        private void btnSyncGantryIn_Click(object sender, EventArgs e)
        {
            // Command reference maps to CMD_POS and feedback to CNT_POS. The opposite-direction
            // radio maps to Negative; the same-direction radio maps to Positive.
            GantryPrm.RefSrc = rdoGaReferCommand.Checked ? POSITION_TYPE.CMD_POS : POSITION_TYPE.CNT_POS;
            GantryPrm.Direction = rdoGaDirOpp.Checked ? MOTION_DIRECTION.Negative : MOTION_DIRECTION.Positive;

            if (!Common.IsErrMsgShow(selSlaveAxis.GantryIn(selMasterAxis, GantryPrm), "GantryIn", "SyncMotion"))
                axisSelMaster.Enabled = false;

            // The maximum difference is written to the slave axis after GantryIn, whether or not
            // GantryIn succeeded.
            try
            {
                double maxDiffValue = double.Parse(txb_GantryMaxDiffValue.Text);
                uint uiRet = Advantech.Motion.Motion2.mAcm2_SetProperty(selSlaveAxis.AxisID, (uint)PropertyID.PAR_AxGantryMaxDiffValue, maxDiffValue);
                if (uiRet != 0)
                {
                    // The message shows the failing code in hex together with its ErrorCode name.
                    // The value is then read back so the box shows what the device actually holds.
                    MessageBox.Show("Set GantryMaxDiffValue=" + maxDiffValue.ToString() + " failed with Error Code[0x" + Convert.ToString(uiRet, 16) + "]:" + ((ErrorCode)uiRet), "SyncMotion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    double readBackValue = 0;
                    Advantech.Motion.Motion2.mAcm2_GetProperty(selSlaveAxis.AxisID, (uint)PropertyID.PAR_AxGantryMaxDiffValue, ref readBackValue);
                    this.txb_GantryMaxDiffValue.Text = readBackValue.ToString();
                }
            }
            catch (Exception)
            {
                // A parse failure also triggers the read-back, replacing the invalid text with the
                // device's current value.
                MessageBox.Show("Invalid input parameters.", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Error);
                double readBackValue = 0;
                Advantech.Motion.Motion2.mAcm2_GetProperty(selSlaveAxis.AxisID, (uint)PropertyID.PAR_AxGantryMaxDiffValue, ref readBackValue);
                this.txb_GantryMaxDiffValue.Text = readBackValue.ToString();
            }
        }
        private void btnSyncGantryOut_Click(object sender, EventArgs e)
        {
            // Same as gear out: SyncOut on the slave, then the master selector is unlocked
            // regardless of the result.
            Common.IsErrMsgShow(selSlaveAxis.SyncOut(), "Sync Out", "SyncMotion");
            axisSelMaster.Enabled = true;
        }
        /// <summary>
        /// Reset Counter
        /// </summary>
        private void btn_ResetCounter_Click(object sender, EventArgs e)
        {
            // Slave command and feedback positions are zeroed only when the slave is not in
            // STA_AX_SYNC_MOT. The master is always zeroed.
            if (selSlaveAxis.State != AxisState.STA_AX_SYNC_MOT)
            {
                selSlaveAxis.SetPosition(Advantech.Motion.POSITION_TYPE.CMD_POS, 0);
                selSlaveAxis.SetPosition(Advantech.Motion.POSITION_TYPE.CNT_POS, 0);
            }           
            selMasterAxis.SetPosition(Advantech.Motion.POSITION_TYPE.CMD_POS, 0);
            selMasterAxis.SetPosition(Advantech.Motion.POSITION_TYPE.CNT_POS, 0);          
        }
        /// <summary>
        /// Reset Error
        /// </summary>
        private void btn_ResetError_Click(object sender, EventArgs e)
        {
            // Errors are reset on both axes with no check of either return value.
            selMasterAxis.ResetError();
            selSlaveAxis.ResetError();
        }       

        private void btn_SetGantryCompFactor_Click(object sender, EventArgs e)
        {
            uint iTemp = 0;
            double OriTemp = 0;

            // Only a whole non-negative number is accepted. For example, "12" passes, while "1.5"
            // or "-3" are rejected before any device call.
            if (!uint.TryParse(textGantryComp.Text, out iTemp))
            {
                MessageBox.Show("Invalid input", "SyncMotion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The write is confirmed by reading the property back instead of using the Set return
            // value. A mismatch reports failure.
            Motion2.mAcm2_SetProperty(selSlaveAxis.AxisID, (uint)PropertyID.PAR_AxGantryCompFactor, (double)iTemp);
            Motion2.mAcm2_GetProperty(selSlaveAxis.AxisID, (uint)PropertyID.PAR_AxGantryCompFactor, ref OriTemp);
            if (OriTemp != iTemp)
            {
                MessageBox.Show("Set Gantry Compensation Factor failed.", "SyncMotion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("Set Gantry Compensation Factor Finished.", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The box always shows the read-back value without decimals; for example, 12.0 is
            // shown as "12".
            textGantryComp.Text = OriTemp.ToString("0");
        }
        private void btn_GantryMaxDiffValue_Click(object sender, EventArgs e)
        {
           
        }

        private void btnChangePhase_Click(object sender, EventArgs e)
        {
            // All four fields are parsed inside the try. Any exception in the block, including one
            // thrown during PhaseAx, shows the same invalid-input message.
            try
            {
                PHASE_AXIS_PRM phasePrm = new PHASE_AXIS_PRM();
                phasePrm.Acc = double.Parse(this.txb_PhaseAxAcc.Text);
                phasePrm.Dec = double.Parse(txb_PhaseAxDec.Text);
                phasePrm.PhaseVel = double.Parse(txb_PhaseAxSpeed.Text);
                phasePrm.PhaseDistance = double.Parse(txb_PhaseAxDistance.Text);
                if (Common.IsErrMsgShow(this.selSlaveAxis.PhaseAx(phasePrm), "ChangePhase", "SyncMotion"))
                    return;
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.", "SyncMotion", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }
        #region 轴选项功能
        /// <summary>
        /// 运动方式切换时更新轴参数面板
        /// </summary>
        private void rdoPTP_CheckedChanged(object sender, EventArgs e)
        {
            // PTP and Continue use the SyncContinue parameter set, and gantry home uses Homing.
            // This handler is wired to all three jog radios, so the last event leaves the panel
            // matching the checked one.
            if (rdoPTP.Checked || rdoContinue.Checked)
            {
                motionParams1.AxisMotionType = MotionType.SyncContinue;
            }
            else
                motionParams1.AxisMotionType = MotionType.Homing;

            // Reloads the panel's values for the motion type just set.
            motionParams1.InitalValue();//初始化轴参数
        }
        #endregion

        #region 右键菜单
        /// <summary>
        /// Closes the tab that is active in Common.DPanel. Only the listed form types are closed,
        /// and any exception is silently ignored.
        /// </summary>
        private void toolStripMenuItem_CloseTheDocumnet_Click(object sender, EventArgs e)
        {
            try
            {

                IDockContent content = Common.DPanel.ActiveContent;
                if (content is FrmSingleMotion)
                {
                    FrmSingleMotion form = content as FrmSingleMotion;
                    form.Close();
                }
                else if (content is FrmGroupMotion)
                {
                    FrmGroupMotion form = content as FrmGroupMotion;
                    form.Close();
                }
                else if (content is FrmSyncMotion)
                {
                    FrmSyncMotion form = content as FrmSyncMotion;
                    form.Close();
                }
                else if (content is FrmDIO)
                {
                    FrmDIO form = content as FrmDIO;
                    form.Close();
                }
                else if (content is FrmAIO)
                {
                    FrmAIO form = content as FrmAIO;
                    form.Close();
                }
                else if (content is FrmBackForth)
                {
                    FrmBackForth form = content as FrmBackForth;
                    form.Close();
                }
                else if (content is FormMotionDAQ)
                {
                    FormMotionDAQ form = content as FormMotionDAQ;
                    form.Close();
                }
                else if (content is FrmLatch)
                {
                    FrmLatch form = content as FrmLatch;
                    form.Close();
                }
                else if (content is FrmCompare)
                {
                    FrmCompare form = content as FrmCompare;
                    form.Close();
                }
                else if (content is FrmPWM)
                {
                    FrmPWM form = content as FrmPWM;
                    form.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Targets are copied into a separate list first, because closing a form changes
                // DPanel.Contents while it is being indexed. The device tree and axis state
                // windows are never closed.
                List<IDockContent> listContents = new List<IDockContent>();

                for (int i = 0; i < Common.DPanel.Contents.Count; i++)
                {
                    if (!(Common.DPanel.Contents[i] is FormDevices || Common.DPanel.Contents[i] is FrmAxisState))
                        listContents.Add(Common.DPanel.Contents[i]);
                }

                for (int i = 0; i < listContents.Count; i++)
                {
                    IDockContent content = (listContents[i]);
                    if (content is FrmSingleMotion)
                    {
                        FrmSingleMotion form = content as FrmSingleMotion;
                        form.Close();
                    }
                    else if (content is FrmGroupMotion)
                    {
                        FrmGroupMotion form = content as FrmGroupMotion;
                        form.Close();
                    }
                    else if (content is FrmSyncMotion)
                    {
                        FrmSyncMotion form = content as FrmSyncMotion;
                        form.Close();
                    }
                    else if (content is FrmDIO)
                    {
                        FrmDIO form = content as FrmDIO;
                        form.Close();
                    }
                    else if (content is FrmAIO)
                    {
                        FrmAIO form = content as FrmAIO;
                        form.Close();
                    }
                    else if (content is FrmBackForth)
                    {
                        FrmBackForth form = content as FrmBackForth;
                        form.Close();
                    }
                    else if (content is FormMotionDAQ)
                    {
                        FormMotionDAQ form = content as FormMotionDAQ;
                        form.Close();
                    }
                    else if (content is FrmLatch)
                    {
                        FrmLatch form = content as FrmLatch;
                        form.Close();
                    }
                    else if (content is FrmCompare)
                    {
                        FrmCompare form = content as FrmCompare;
                        form.Close();
                    }
                    else if (content is FrmPWM)
                    {
                        FrmPWM form = content as FrmPWM;
                        form.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Like close-all, but the active tab is also left out, so every other listed form
                // is closed.
                List<IDockContent> listContents = new List<IDockContent>();

                for (int i = 0; i < Common.DPanel.Contents.Count; i++)
                {
                    if (!(Common.DPanel.Contents[i] is FormDevices || Common.DPanel.Contents[i] is FrmAxisState) && Common.DPanel.Contents[i] != Common.DPanel.ActiveContent)
                        listContents.Add(Common.DPanel.Contents[i]);
                }

                for (int i = 0; i < listContents.Count; i++)
                {
                    IDockContent content = (listContents[i]);
                    if (content is FrmSingleMotion)
                    {
                        FrmSingleMotion form = content as FrmSingleMotion;
                        form.Close();
                    }
                    else if (content is FrmGroupMotion)
                    {
                        FrmGroupMotion form = content as FrmGroupMotion;
                        form.Close();
                    }
                    else if (content is FrmSyncMotion)
                    {
                        FrmSyncMotion form = content as FrmSyncMotion;
                        form.Close();
                    }
                    else if (content is FrmDIO)
                    {
                        FrmDIO form = content as FrmDIO;
                        form.Close();
                    }
                    else if (content is FrmAIO)
                    {
                        FrmAIO form = content as FrmAIO;
                        form.Close();
                    }
                    else if (content is FrmBackForth)
                    {
                        FrmBackForth form = content as FrmBackForth;
                        form.Close();
                    }
                    else if (content is FormMotionDAQ)
                    {
                        FormMotionDAQ form = content as FormMotionDAQ;
                        form.Close();
                    }
                    else if (content is FrmLatch)
                    {
                        FrmLatch form = content as FrmLatch;
                        form.Close();
                    }
                    else if (content is FrmCompare)
                    {
                        FrmCompare form = content as FrmCompare;
                        form.Close();
                    }
                    else if (content is FrmPWM)
                    {
                        FrmPWM form = content as FrmPWM;
                        form.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        } 
        #endregion
        #region 控件加载

        /// <summary>
        /// On a board change, the slave defaults to axis index 0 and the master to index 1. This
        /// needs a device with at least two axes.
        /// </summary>
        private void BoardSelect1_DeviceSelChanged(MotionDevice motionDevice)
        {
            this.bindingDevice = motionDevice;

            this.axisSelSlave.BingdingDevice = bindingDevice;
            this.selSlaveAxis = bindingDevice.CollectionAxis[0];
            this.axisSelSlave.AxisID = (int)selSlaveAxis.AxisID;

            axisSelMaster.BingdingDevice = bindingDevice;
            selMasterAxis = bindingDevice.CollectionAxis[1];
            axisSelMaster.AxisID = (int)selMasterAxis.AxisID;

            //treeview中选中相应的设备
            if (CommonVar.frmDevice != null)
            {
                // The device tree highlights the new device only when that window exists.
                CommonVar.frmDevice.SetNodeHighLight(bindingDevice);
            }
            //更新轴参数面板
            motionParams1.BindingAxis = selMasterAxis;

            // Servo icons and flags are re-read because the newly selected axes may already have
            // servo on.
            GetSvon();


        }
        private void AxisSelMaster_AxisSelChanged(Axis axis)
        {
            // The label and the parameter panel follow the master axis only; the slave selector
            // changes only the slave reference and servo state.
            lblAxis.Text = axis.Description;
            this.selMasterAxis = axis;
            //更新轴参数面板
            this.motionParams1.BindingAxis = axis;

            GetSvon();
        }
        private void AxisSelSlave_AxisSelChanged(Axis axis)
        {
            this.selSlaveAxis = axis;
            GetSvon();
        }

        //快捷键
        public void FrmSyncMotion_KeyDown(object sender, KeyEventArgs e)
        {
            if (bindingDevice.DeviceType == "PCI1220" || bindingDevice.DeviceType == "PCI1240")
            {

            }
        }

        #region 凸轮操作

        
        //CAM表选择
        private void btnCAMLoad_Click(object sender, EventArgs e)
        {          
            
        }      
        //CAM表下载
        private void btnCAMDownLoad_Click(object sender, EventArgs e)
        {
            
        } 
        #endregion
         #endregion
      
        /// <summary>
        /// 注册控件事件
        /// </summary>
        private void InitControlEvent()
        {
            // The handler is attached before BindingDevice is assigned, so a selection event
            // raised by that assignment is not missed.
            this.boardSelSync.DeviceSelChanged += new BoardSelect.DeviceChangedHandler(BoardSelect1_DeviceSelChanged);//板卡选择事件
            this.boardSelSync.BindingDevice = bindingDevice;
            axisSelMaster.AxisSelChanged += new AxisSelect.AxisChangedHandler(AxisSelMaster_AxisSelChanged);//Click事件处理函数
            axisSelSlave.AxisSelChanged += new AxisSelect.AxisChangedHandler(AxisSelSlave_AxisSelChanged);//Click事件处理函数

        }
        /// <summary>
        /// 初始化界面默认窗口
        /// </summary>
        private void InitFromView()
        {
            // These visibility settings match the designer default where rdoGear is checked.
            // Gantry homing starts disabled, as rdo_CAM_CheckedChanged would leave it in gear
            // mode.
            grpCAM.Visible = false;
            grpGantry.Visible = false;
            grpGear.Visible = true;
            rdo_GantryHome.Enabled = false;

            motionParams1.blindingtype = MPBlindingType.Axis;
            // The parameter panel starts bound to the master axis with the SyncContinue parameter
            // set, the same set rdoPTP_CheckedChanged chooses for the default PTP jog mode.
            motionParams1.BindingAxis = selMasterAxis;
            motionParams1.AxisMotionType = MotionType.SyncContinue;
            motionParams1.InitalValue();//初始化轴参数

            MsgTip = new ToolTip();
            MsgTip.ShowAlways = true;
            lblAxis.Text = selMasterAxis.Description;//加载轴描述
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current scroll position stops the scrollable form from jumping to a
            // control when it takes focus.
            return this.AutoScrollPosition;
        }
        public void GetSvon()
        {
            if (this.selMasterAxis != null)
            {
                // A failed read only logs and leaves the cached flag and icon as they were. An
                // SVON value other than 0 or 1 also leaves them unchanged.
                uint iRet = this.selMasterAxis.GetMotionIO(ref MasterAxismotionIO);
                if (iRet != (uint)EventID.XAACM_00_SUCCESS)
                {
                    MSLog.Error("Get " + this.selMasterAxis.Description + " MotionIO Failed", false);
                }
                else if (iRet == (uint)EventID.XAACM_00_SUCCESS && MasterAxismotionIO.SVON == 0)
                {
                    btnServe.Image = Resources.svoff;
                    isMasterServeOn = false;
                }
                else if (iRet == (uint)EventID.XAACM_00_SUCCESS && MasterAxismotionIO.SVON == 1)
                {
                    btnServe.Image = Resources.svon;
                    isMasterServeOn = true;
                }
            }

            if (this.selSlaveAxis != null)
            {
                uint iRet = this.selSlaveAxis.GetMotionIO(ref SlaveAxismotionIO);
                if (iRet != (uint)EventID.XAACM_00_SUCCESS)
                {
                    MSLog.Error("Get " + this.selSlaveAxis.Description + " MotionIO Failed", false);
                    // The early return on slave failure skips nothing, since this is the last
                    // step.
                    return;
                }
                else if (iRet == (uint)EventID.XAACM_00_SUCCESS && SlaveAxismotionIO.SVON == 0)
                {
                    btn_SlaveSevon.Image = Resources.svoff;
                    isSlaveServeOn = false;
                }
                else if (iRet == (uint)EventID.XAACM_00_SUCCESS && SlaveAxismotionIO.SVON == 1)
                {
                    btn_SlaveSevon.Image = Resources.svon;
                    isSlaveServeOn = true;
                }
            }
        }  
       
        public void Mapping()
        {
            // The device is found again by DeviceName in Common.LstScanDevices, and both selectors
            // are rebound to it.
            bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
            axisSelMaster.BingdingDevice = bindingDevice;
            axisSelSlave.BingdingDevice = bindingDevice;
            // The axis IDs from the current axis objects are reused, so the same master and slave
            // numbers stay selected.
            axisSelMaster.AxisID = (int)this.selMasterAxis.AxisID;
            axisSelSlave.AxisID = (int)this.selSlaveAxis.AxisID;
            // The parameter panel and servo state are refreshed after the rebinding.
            motionParams1.InitalValue();
            GetSvon();
        }
    }
}
