/*
 * Axis-parameter setup window for one bound axis: the constructor hands the axis to an
 * AxisSetupView, fills a checked list with every other axis in Common.LstAxis, and hides the view
 * panels the axis's feature maps mark as unsupported. Edits made in the view are tracked in
 * axisSetupView1.propertyNameValueModify until OK calls DownParamentsToAxis, after which the
 * owning FrmSingleMotion refreshes its parameters and servo-on/ERC/reset state. Copy transfers the
 * bound axis's settings onto each checked axis, but only when no edits are pending; closing the
 * window asks for confirmation in that same pending case. The constructor's order matters: the
 * controls must exist and bindingAxis must be set before the list is filled and visibility is
 * decided.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MasControls;
using UtilityControl.CommonClass;
using UtilityControl;
using log4net;


namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    /// <summary>
    /// 单轴运动轴参数设置窗体
    /// PCI-DASxx类卡的所有轴共用设置：PulseInMode、PulseInLogic、PulseInMaxFreqEx、PulseOutMode、PulseOutReverse、
    /// InpLogic、LatchBufMinDist、LatchBufEventNum、LatchBufSource、CounterMax、CounterMin
    /// PCI-DAQxx类卡的所有轴共用设置：PulseOutMode
    /// 青鸟卡的所有轴共用设置：PulseOutMode、FilterAxIdx
    /// </summary>
    public partial class FrmAxisSetup : Form
    {

        /// <summary>
        /// 绑定的轴
        /// </summary>
        private Axis bindingAxis; 

        /// <summary>
        /// Owning single-motion window; btnOK_Click calls into its motionParams1 and GetSvonErcRst
        /// after each download, so it must be set for OK to work.
        /// </summary>
        FrmSingleMotion FrmSingle;

       
        /// <summary>
        /// 单轴运动轴参数设置窗体
        /// </summary>
        /// <param name="axis">绑定的轴</param>
       
        public FrmAxisSetup(Axis axis,FrmSingleMotion frmsingle)
        {
            // Must run first, because axisSetupView1, cbxAxis and the other controls used below
            // are only created here.
            InitializeComponent();
            bindingAxis = axis;
            // The view is bound to the axis before InitItemVisible runs, so the visibility flags
            // set there apply to a view that already shows this axis.
            axisSetupView1.BindingAxis = bindingAxis;
            FrmSingle = frmsingle;
            // Relies on bindingAxis being assigned above, since the list leaves out exactly that
            // axis object.
            InitializeView();
            // Overrides the designer defaults, which show every panel except vibration.
            InitItemVisible(bindingAxis);
        }
        /// <summary>
        /// 显示进度条
        /// </summary>
        private void ShowProgress()
        {
            // Used only while btnCopy_Click walks the checked axes.
            myProgressBar1.Visible = true;
            myProgressBar1.BringToFront();
        }

        private void HideProgress()
        {
            myProgressBar1.Visible = false;
            myProgressBar1.BringToFront();
        }
        private void InitializeView()
        {            
            // Every axis except the bound one is listed, so the bound axis can never be a copy
            // target. Axes of other devices may carry the same ID, so the axis itself is compared.
            for (int i = 0; i < Common.LstAxis.Count; i++)
            {
                if (Common.LstAxis[i] != bindingAxis)
                {
                    // Item text is "Description", two spaces, then the device name; btnCopy_Click
                    // rebuilds this exact string to find the axis again, so both places must keep
                    // the same format.
                    cbxAxis.Items.Add(Common.LstAxis[i].Description + "  " + ((UtilityControl.CommonClass.Device)(Common.LstAxis[i].BindingDevice)).DeviceName);
                }
            }
        }

        /// <summary>
        /// 设置参数面板中各个项目面板的可见情况（根据各项参数功能性码的不同）
        /// </summary>
        /// <param name="Ax">绑定的轴</param>
        private void InitItemVisible(Axis Ax)
        {
            // Each Ft...Map value is a feature code of the axis; a zero value hides the matching
            // panel, while a nonzero value leaves the designer's setting (visible) in place.
            if (Ax.FtAlarmMap == 0)    //驱动报警
            {
                axisSetupView1.AlarmVisible = false;
            }

            if (Ax.FtPulseInMap == 0)   //脉波输入
            {
                axisSetupView1.PulseInVisible = false;
            }
            if (Ax.FtPulseOutMap == 0)   //脉波输出
            {
                axisSetupView1.PulseOutVisible = false;
            }
            if (Ax.FtInpMap == 0)   //到位
            {
                axisSetupView1.InPositionVisible = false;
            }
            if (Ax.FtErcMap == 0)   //误差计数器
            {
                axisSetupView1.ErcVisible = false;
            }
            if (Ax.FtSdMap == 0)   //实时减速
            {
                axisSetupView1.SdVisible = false;
            }
            if (Ax.FtHELMap == 0)   //硬件限位
            {
                axisSetupView1.HlmtVisible = false;
            }
            // The software-limit panel stays visible if either the negative or the positive limit
            // map is nonzero; it is hidden only when both are 0.
            if (Ax.FtSwMelMap == 0 && Ax.FtSwPelMap == 0)   //软件限位
            {
                axisSetupView1.SlmtVisible = false;
            }
            if (Ax.FtHomeMap == 0)   //原点
            {
                axisSetupView1.HomeVisible = false;
            }
            if (Ax.FtBacklashMap == 0)   //反向间隙补偿
            {
                axisSetupView1.BacklashVisible = false;
            }
            if (Ax.FtVibrationMap == 0)   //等待振荡
            {
                axisSetupView1.VibrationVisible = false;
            }
            //目前没有卡支持这个功能--》暂时默认为队不可用
            axisSetupView1.AuxOutVisible = false;
            // Comparator and latch panels are hidden for every axis, whatever the feature maps
            // hold.
            axisSetupView1.ComparatorVisible = false;
            axisSetupView1.LatchVisible = false;
            if (Ax.FtExtDriveMap == 0)   //外部驱动
            {
                axisSetupView1.ExtDriveVisible = false;
            }
            if (Ax.FtCamDOMap == 0)
            {
                axisSetupView1.CamDOVisible = false;
            }
            // Hidden unconditionally, like the IN2, IN4 and IN5 stop panels below; the DI stop
            // panel depends only on FtIN1Map.
            axisSetupView1.SimulateStartVisible = false;//暂时默认为队列不可用
            if (Ax.FtIN1Map == 0)
            {
                axisSetupView1.DIStopVisible = false;
            }
            axisSetupView1.IN2StopVisible = false;//暂时默认为队列不可用
            axisSetupView1.IN4StopVisible = false;//暂时默认为队列不可用
            axisSetupView1.IN5StopVisible = false;//暂时默认为队列不可用
            // DI filter and jog visibility are set in both directions, so they follow the feature
            // map exactly rather than keeping the designer value.
            if (Ax.FtDIFilterTimeMap == 0)
            {
                axisSetupView1.DIFilterVisible = false;
            }
            else
            {
                axisSetupView1.DIFilterVisible = true;
            }
            if (Ax.FtJogMap == 0)
            {
                axisSetupView1.JogVisible = false;
            }
            else
            {
                axisSetupView1.JogVisible = true;
            }
            // Home speed depends on bit 0x40 of FtHomeMap alone: 0x41 shows it, while 0x01 keeps
            // the home panel visible but hides home speed.
            if ((Ax.FtHomeMap & 0x40) > 0)
            {
                axisSetupView1.HomeSpeedVisible = true;
            }
            else
            {
                axisSetupView1.HomeSpeedVisible = false;
            }

            //目前没有卡支持这个功能--》暂时默认为显示
            axisSetupView1.RingCounterVisible = true;
            // Ring counter, PVT and command filter panels are shown for every axis regardless of
            // feature maps.
            axisSetupView1.PVTVisible = true;
            axisSetupView1.CommandFilterVisible = true;
        }

        /// <summary>
        /// Checking sets every item in cbxAxis and unchecking clears every item, including ones the
        /// user ticked one by one.
        /// </summary>
        private void cbxSelAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSelAll.Checked == true)
            {
                for (int i = 0; i < cbxAxis.Items.Count; i++)
                {
                    cbxAxis.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < cbxAxis.Items.Count; i++)
                {
                    cbxAxis.SetItemChecked(i, false);
                }
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The copy is refused while propertyNameValueModify holds entries, and the user is
            // told to download first (OK, which calls DownParamentsToAxis).
            if (axisSetupView1.propertyNameValueModify.Count > 0)
            {
                MessageBox.Show("Exist properties have not been downloaded,Please dowmLoad first", "AxisSetup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                ShowProgress();
                Axis ax = new Axis();
                int CheckCount=0;
                int NowIndex=0;
                // First pass counts checked items to get the progress denominator; with none
                // checked the method leaves before the second pass, so the division on the
                // progress line never sees zero.
                for (int i = 0; i < cbxAxis.Items.Count; i++)
                {
                    if (cbxAxis.GetItemCheckState(i) == CheckState.Checked)
                    {
                        CheckCount++;
                    }
                }
                if(CheckCount<1)
                {this.HideProgress();return;}
                for (int i = 0; i < cbxAxis.Items.Count; i++)
                {
                    // Only checked items are looked up and written; unchecked axes keep their own
                    // settings.
                    if (cbxAxis.GetItemCheckState(i) == CheckState.Checked)
                    {
                        // The item is matched by its text (description and device name), not by
                        // list position, because the bound axis is left out of cbxAxis and item
                        // indexes no longer line up with Common.LstAxis; nor by the ID before its
                        // '-', which axes of several devices can share.
                        ax = Common.LstAxis.Find(m => m.Description + "  " + ((UtilityControl.CommonClass.Device)m.BindingDevice).DeviceName == cbxAxis.Items[i].ToString());
                        // Each assignment copies one property from the bound axis onto the target
                        // axis object in Common.LstAxis: scaling (PPU and denominator), speed
                        // profile, pulse in/out, alarm, in-position, latch, hardware and software
                        // limits, home, backlash, external drive, ERC, IN1 stop, filter times,
                        // jog, home speeds, assignments, counter range, PVT and command filter.
                        ax.PPU = axisSetupView1.BindingAxis.PPU;
                        ax.PPUDenominator = axisSetupView1.BindingAxis.PPUDenominator;
                        ax.ModuleRange = axisSetupView1.BindingAxis.ModuleRange;
                        ax.MaxErrorCnt = axisSetupView1.BindingAxis.MaxErrorCnt;
                        ax.SvOnLogic = axisSetupView1.BindingAxis.SvOnLogic;
                        ax.CfgMaxVel = axisSetupView1.BindingAxis.CfgMaxVel;
                        ax.CfgMaxAcc = axisSetupView1.BindingAxis.CfgMaxAcc;
                        ax.CfgMaxDec = axisSetupView1.BindingAxis.CfgMaxDec;
                        ax.VelLow = axisSetupView1.BindingAxis.VelLow;
                        ax.VelHigh = axisSetupView1.BindingAxis.VelHigh;
                        ax.Acc = axisSetupView1.BindingAxis.Acc;
                        ax.Dec = axisSetupView1.BindingAxis.Dec;
                        ax.Jerk = axisSetupView1.BindingAxis.Jerk;
                        ax.KillDec = axisSetupView1.BindingAxis.KillDec;
                        ax.JerkFactor = axisSetupView1.BindingAxis.JerkFactor;
                        // Pulse-in, pulse-out, in-position, latch and counter values are copied
                        // like the rest, although the class summary lists them as settings shared
                        // by all axes of some card types.
                        ax.PulseInMode = axisSetupView1.BindingAxis.PulseInMode;
                        ax.PulseInLogic = axisSetupView1.BindingAxis.PulseInLogic;
                        ax.PulseInMaxFreqEx = axisSetupView1.BindingAxis.PulseInMaxFreqEx;
                        ax.PulseOutMode = axisSetupView1.BindingAxis.PulseOutMode;
                        ax.PulseOutReverse = axisSetupView1.BindingAxis.PulseOutReverse;
                        ax.AlarmLogic = axisSetupView1.BindingAxis.AlarmLogic;
                        ax.AlarmReact = axisSetupView1.BindingAxis.AlarmReact;
                        ax.AlarmEnable = axisSetupView1.BindingAxis.AlarmEnable;
                        ax.InpLogic = axisSetupView1.BindingAxis.InpLogic;
                        ax.InpEnable = axisSetupView1.BindingAxis.InpEnable;
                        ax.LatchBufMinDist = axisSetupView1.BindingAxis.LatchBufMinDist;
                        ax.LatchBufEventNum = axisSetupView1.BindingAxis.LatchBufEventNum;
                        ax.LatchBufSource = axisSetupView1.BindingAxis.LatchBufSource;
                        ax.ElLogic = axisSetupView1.BindingAxis.ElLogic;
                        ax.ElReact = axisSetupView1.BindingAxis.ElReact;
                        ax.PelEnable = axisSetupView1.BindingAxis.PelEnable;
                        ax.MelEnable = axisSetupView1.BindingAxis.MelEnable;
                        ax.PelLogic = axisSetupView1.BindingAxis.PelLogic;
                        ax.MelLogic = axisSetupView1.BindingAxis.MelLogic;
                        ax.MelToleranceValue = axisSetupView1.BindingAxis.MelToleranceValue;
                        ax.MelToleranceEnable = axisSetupView1.BindingAxis.MelToleranceEnable;
                        ax.PelToleranceValue = axisSetupView1.BindingAxis.PelToleranceValue;
                        ax.PelToleranceEnable = axisSetupView1.BindingAxis.PelToleranceEnable;
                        ax.CompareSource = axisSetupView1.BindingAxis.CompareSource;
                        ax.MultiCmpDeviation = axisSetupView1.BindingAxis.MultiCmpDeviation;
                        ax.SwMelReact = axisSetupView1.BindingAxis.SwMelReact;
                        ax.SwPelReact = axisSetupView1.BindingAxis.SwPelReact;
                        ax.SwMelValue = axisSetupView1.BindingAxis.SwMelValue;
                        ax.SwPelValue = axisSetupView1.BindingAxis.SwPelValue;
                        ax.SwMelEnable = axisSetupView1.BindingAxis.SwMelEnable;
                        ax.SwPelEnable = axisSetupView1.BindingAxis.SwPelEnable;
                        ax.SwMelToleranceValue = axisSetupView1.BindingAxis.SwMelToleranceValue;
                        ax.SwMelToleranceEnable = axisSetupView1.BindingAxis.SwMelToleranceEnable;
                        ax.SwPelToleranceValue = axisSetupView1.BindingAxis.SwPelToleranceValue;
                        ax.SwPelToleranceEnable = axisSetupView1.BindingAxis.SwPelToleranceEnable;
                        ax.HomeCrossDistance = axisSetupView1.BindingAxis.HomeCrossDistance;
                        ax.HomeAdjustTime = axisSetupView1.BindingAxis.HomeAdjustTime;
                        ax.OrgLogic = axisSetupView1.BindingAxis.OrgLogic;
                        ax.OrgReact = axisSetupView1.BindingAxis.OrgReact;
                        ax.EzLogic = axisSetupView1.BindingAxis.EzLogic;
                        ax.HomeOffsetDistance = axisSetupView1.BindingAxis.HomeOffsetDistance;
                        ax.HomeOffsetVel = axisSetupView1.BindingAxis.HomeOffsetVel;
                        ax.HomeResetEnable = axisSetupView1.BindingAxis.HomeResetEnable;
                        ax.BacklashPulses = axisSetupView1.BindingAxis.BacklashPulses;
                        ax.BacklashVel = axisSetupView1.BindingAxis.BacklashVel;
                        ax.BacklashEnable = axisSetupView1.BindingAxis.BacklashEnable;
                        ax.ExtMasterSrc = axisSetupView1.BindingAxis.ExtMasterSrc;
                        ax.ExtSelEnable = axisSetupView1.BindingAxis.ExtSelEnable;
                        ax.ExtPulseNum = axisSetupView1.BindingAxis.ExtPulseNum;
                        ax.ExtPresetNum = axisSetupView1.BindingAxis.ExtPresetNum;
                        ax.ErcLogic = axisSetupView1.BindingAxis.ErcLogic;
                        ax.ErcOnTime = axisSetupView1.BindingAxis.ErcOnTime;
                        ax.ErcOffTime = axisSetupView1.BindingAxis.ErcOffTime;
                        ax.ErcEnableMode = axisSetupView1.BindingAxis.ErcEnableMode;
                        ax.IN1StopLogic = axisSetupView1.BindingAxis.IN1StopLogic;
                        ax.IN1StopReact = axisSetupView1.BindingAxis.IN1StopReact;
                        ax.IN1StopEnable = axisSetupView1.BindingAxis.IN1StopEnable;
                        ax.ALMFilterTimeEx = axisSetupView1.BindingAxis.ALMFilterTimeEx;
                        ax.LMTPFilterTimeEx = axisSetupView1.BindingAxis.LMTPFilterTimeEx;
                        ax.LMTNFilterTimeEx = axisSetupView1.BindingAxis.LMTNFilterTimeEx;
                        ax.ORGFilterTimeEx = axisSetupView1.BindingAxis.ORGFilterTimeEx;
                        ax.KillDec = axisSetupView1.BindingAxis.KillDec;
                        ax.PulseOutReverse = axisSetupView1.BindingAxis.PulseOutReverse;
                        ax.JogVLTime = axisSetupView1.BindingAxis.JogVLTime;
                        ax.JogVelLow = axisSetupView1.BindingAxis.JogVelLow;
                        ax.JogVelHigh = axisSetupView1.BindingAxis.JogVelHigh;
                        ax.JogAcc = axisSetupView1.BindingAxis.JogAcc;
                        ax.JogDec = axisSetupView1.BindingAxis.JogDec;
                        ax.HomeVelLow = axisSetupView1.BindingAxis.HomeVelLow;
                        ax.HomeVelHigh = axisSetupView1.BindingAxis.HomeVelHigh;
                        ax.HomeAcc = axisSetupView1.BindingAxis.HomeAcc;
                        ax.HomeDec = axisSetupView1.BindingAxis.HomeDec;
                        ax.HomeJerk = axisSetupView1.BindingAxis.HomeJerk;
                        ax.HomeJerkFactor = axisSetupView1.BindingAxis.HomeJerkFactor;
                        ax.JogPAssign = axisSetupView1.BindingAxis.JogPAssign;
                        ax.JogNAssign = axisSetupView1.BindingAxis.JogNAssign;
                        ax.CamDOAssign = axisSetupView1.BindingAxis.CamDOAssign;
                        ax.IN1StopAssign = axisSetupView1.BindingAxis.IN1StopAssign;
                        ax.CounterMax = axisSetupView1.BindingAxis.CounterMax;
                        ax.CounterMin = axisSetupView1.BindingAxis.CounterMin;
                        ax.PVTVelLow = axisSetupView1.BindingAxis.PVTVelLow;
                        ax.PVTDec = axisSetupView1.BindingAxis.PVTDec;
                        ax.CmdFilterMode = axisSetupView1.BindingAxis.CmdFilterMode;
                        ax.CmdFilterFactor = axisSetupView1.BindingAxis.CmdFilterFactor;
                        // Counts only checked axes written so far, so it reaches CheckCount when
                        // the last checked item is done.
                        NowIndex++;
                    }
                    // Integer percentage updated on every list item, checked or not; with 3
                    // checked axes it steps through 1*100/3 = 33, 66, then 100.
                    myProgressBar1.Value = NowIndex * 100 / CheckCount;
                }
                // The summary message is shown once, after every checked axis has been written.
                HideProgress();
                MessageBox.Show("Copy config finished.","AxisSetup");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Makes the same BindingAxis assignment as the constructor, using the stored
            // bindingAxis.
            axisSetupView1.BindingAxis = bindingAxis;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {  axisSetupView1.DownParamentsToAxis();
           FrmSingle.motionParams1.InitalValue();
           FrmSingle.GetSvonErcRst();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so Cancel goes through the same pending-edit confirmation
            // as the title-bar close.
            this.Close();
        }

        private void FrmAxisSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.btnCopy.Focus();
            // Asks only when edits are pending: No sets e.Cancel and keeps the window open, Yes
            // lets it close without downloading them.
            if (axisSetupView1.propertyNameValueModify.Count > 0)
            {
                if (MessageBox.Show("Exist properties have not been downloaded yet,continue closing the window?", "AxisSetup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
