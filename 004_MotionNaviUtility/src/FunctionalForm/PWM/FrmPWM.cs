using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.FunctionalForm.PWM.Config;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.PWM
{
    /// <summary>
    /// PWM speed following: a compare/PWM channel of the device puts out the value its PWM table
    /// gives for the speed of the axis the channel follows.
    /// </summary>
    public partial class FrmPWM : DockContent
    {
        internal MotionDevice bindingDevice;
        /// <summary>
        /// The chosen channel, one of the device's entries in Common.LstDOEX; null while the device
        /// has none.
        /// </summary>
        private HighDAQDevice bindingChannel;
        private List<HighDAQDevice> lstChannel = new List<HighDAQDevice>();

        public FrmPWM(MotionDevice motionDevice)
        {
            InitializeComponent();
            bindingDevice = motionDevice;//绑定设备
        }

        private void FrmPWM_Load(object sender, EventArgs e)
        {
            Mapping();
            timer1.Enabled = true;
        }

        /// <summary>
        /// Rebinds to the rescanned device with the same DeviceName and lists its PWM channels
        /// again, keeping the chosen channel by its DAQID.
        /// </summary>
        public void Mapping()
        {
            bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
            uint selDAQID = bindingChannel == null ? uint.MaxValue : bindingChannel.DAQID;
            bindingChannel = null;
            lstChannel = Common.LstDOEX.FindAll(m => bindingDevice != null && m.DeviceName == bindingDevice.DeviceName);
            cbxChannel.Items.Clear();
            foreach (HighDAQDevice channel in lstChannel)
            {
                cbxChannel.Items.Add(channel.Description);
            }
            gp_Setting.Enabled = lstChannel.Count > 0;
            if (lstChannel.Count > 0)
            {
                // raises cbxChannel_SelectedIndexChanged, which loads the channel
                cbxChannel.SelectedIndex = Math.Max(0, lstChannel.FindIndex(m => m.DAQID == selDAQID));
            }
        }

        private void cbxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindingChannel = lstChannel[cbxChannel.SelectedIndex];
            int mode = (int)ControlMode();
            cmb_ControlMode.SelectedIndex = mode >= 0 && mode < cmb_ControlMode.Items.Count ? mode : 0;
            cmb_Polarity.SelectedIndex = bindingChannel.CmpDoLogic == 1 ? 1 : 0;
            chk_SpeedFollowing.Checked = bindingChannel.CmpDoPWMTableEnable == 1;
            timer1_Tick(null, EventArgs.Empty);
        }

        /// <summary>
        /// The channel's PWM control mode; the PWM table's value column is the duty cycle in the
        /// fixed-frequency mode and the frequency otherwise.
        /// </summary>
        private PWM_CONTROL_MODE ControlMode()
        {
            double mode = 0;
            Motion2.mAcm2_GetProperty(bindingChannel.DAQID, (uint)PropertyID.CFG_PWMPolarity, ref mode);
            return (PWM_CONTROL_MODE)(int)mode;
        }

        private void btn_Apply_Click(object sender, EventArgs e)
        {
            if (bindingChannel == null)
            {
                return;
            }
            if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(bindingChannel.DAQID, (uint)PropertyID.CFG_PWMPolarity, cmb_ControlMode.SelectedIndex), "Set PWM Control Mode Failed", "PWM"))
            {
                return;
            }
            Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(bindingChannel.DAQID, (uint)PropertyID2.CFG_CH_DaqCmpDoLogic, cmb_Polarity.SelectedIndex), "Set PWM Polarity Failed", "PWM");
        }

        private void btn_PWMTable_Click(object sender, EventArgs e)
        {
            if (bindingChannel == null)
            {
                return;
            }
            using (PWMTable pwmTable = new PWMTable(bindingChannel))
            {
                pwmTable.ShowDialog(this);
            }
        }

        /// <summary>
        /// Turns the channel's PWM table on or off; on puts the channel's output in PWM mode first.
        /// </summary>
        private void chk_SpeedFollowing_Click(object sender, EventArgs e)
        {
            if (bindingChannel == null)
            {
                return;
            }
            bool enable = chk_SpeedFollowing.Checked;
            if ((enable && Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(bindingChannel.DAQID, (uint)PropertyID2.CFG_CH_DaqCmpDoOutputMode, (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_PWM), "Set PWM Output Mode Failed", "PWM"))
                || Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(bindingChannel.DAQID, (uint)PropertyID2.CFG_CH_DaqCmpDoPWMTableEnable, enable ? 1 : 0), "Set Speed Following Failed", "PWM"))
            {
                chk_SpeedFollowing.Checked = bindingChannel.CmpDoPWMTableEnable == 1;
            }
        }

        /// <summary>
        /// Shows the channel's state: speed following on or off, the axis it follows, that axis's
        /// speed and the PWM value the channel puts out.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (bindingChannel == null)
            {
                return;
            }
            lbl_FollowingState.Text = bindingChannel.CmpDoPWMTableEnable == 1 ? "Enabled" : "Disabled";
            uint axisID = bindingChannel.CmpDoPWMTableObjID;
            Axis axis = bindingDevice.CollectionAxis.Find(axisID);
            lbl_FollowAxis.Text = axis == null ? axisID.ToString() : axis.Description;
            double velocity = 0;
            Motion2.mAcm2_AxGetVel(axisID, VELOCITY_TYPE.VELOCITY_CMD, ref velocity);
            bool duty = ControlMode() == PWM_CONTROL_MODE.PWM_MODE_FIXED_FREQ;
            PWM_TABLE_STATUS status = new PWM_TABLE_STATUS
            {
                Velocity = (uint)Math.Abs(velocity),
                PWMValue = duty ? bindingChannel.CmpDoPWMDuty : bindingChannel.CmpDoPWMFreq
            };
            lbl_Velocity.Text = status.Velocity.ToString();
            label_PWMValue.Text = duty ? "PWM Duty Cycle(%):" : "PWM Freq(Hz):";
            lbl_PWMValue.Text = status.PWMValue.ToString();
        }

        private void toolStripMenuItem_CloseTheDocument_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => m == Common.DPanel.ActiveContent);
        }

        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => true);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDockContent active = Common.DPanel.ActiveContent;
            CommonVar.CloseDocuments(m => m != active);
        }
    }
}
