/*
 * A user control that shows the last error code and message of a bound motion axis or axis group,
 * and lets the operator clear the error or zero the position counters. The host sets
 * BindingDevice, BindingMode, BindingSingleAxis and BindingGroup. timer1, enabled in the designer
 * part, polls the bound object on each tick and fills the two read-only text boxes. A bound single
 * axis takes precedence over a group in both polling and counter reset, while error reset follows
 * BindingMode.
 */
using System;
using System.Windows.Forms;
using Advantech.Motion;
using log4net;

namespace UtilityControl
{
    public partial class ErrorMsg : UserControl
    {       
        /// <summary>
        /// MsgTip is declared in the designer part but InitializeComponent does not create it, so
        /// it is built here. The tick handler writes to it and would hit a null field without this.
        /// ShowAlways lets the tip appear even when the parent form is not active.
        /// </summary>
        public ErrorMsg()
        {
            InitializeComponent();
            MsgTip = new ToolTip();
            MsgTip.ShowAlways = true;

        }
        #region
        /// <summary>
        /// While this is null a tick does nothing, even if an axis or group is bound.
        /// </summary>
        public CommonClass.MotionDevice BindingDevice { get; set; }
        public BindingMode BindingMode { get; set; }
        public CommonClass.Axis BindingSingleAxis { get; set; }
        public CommonClass.Group BindingGroup { get; set; }
        /// <summary>
        /// Dispatches on BindingMode. SyncAxis resets the same single axis as SingleAxis, and a
        /// group is reset only when it holds at least one axis. Any other mode, or a null binding,
        /// does nothing.
        /// </summary>
        private void btnResetErr_Click(object sender, EventArgs e)
        {
            try
            {
                switch (BindingMode)
                {
                    case BindingMode.SingleAxis:
                        if (BindingSingleAxis != null)
                        {
                            BindingSingleAxis.ResetError();
                        }
                        break;
                    case BindingMode.Group:
                        if (BindingGroup != null)
                        {
                            if (BindingGroup.AxisList.Count > 0)
                            {
                                BindingGroup.ResetError();
                            }
                        }
                        break;
                    case BindingMode.SyncAxis:
                        if (BindingSingleAxis != null)
                        {
                            BindingSingleAxis.ResetError();
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Zeroes the counters of the single axis if one is bound, otherwise of every axis in the
        /// bound group, whatever BindingMode says.
        /// </summary>
        private void btnResetCount_Click(object sender, EventArgs e)
        {
            try
            {
                if (BindingSingleAxis != null)
                {
                    uint res = 0;
                    // The actual position is zeroed first. If Common.IsErrMsgShow reports a
                    // failure, the command position is left untouched.
                    res = BindingSingleAxis.SetPosition(POSITION_TYPE.ACTUAL_POS, 0);
                    if (Common.IsErrMsgShow(res, "Reset ActCounter", "ErrMsg"))
                        return;
                    res = BindingSingleAxis.SetPosition(POSITION_TYPE.COMMAND_POS, 0);
                    if (Common.IsErrMsgShow(res, "Reset CmdCounter", "ErrMsg"))
                        return;
                }
                else
                {
                    if (BindingGroup != null)
                    {
                        if (BindingGroup.AxisList.Count > 0)
                        {
                            if (BindingGroup.BindingDevice.CMVersion == CommonClass.CMVersion.CM1)
                            {
                                // Return codes are discarded in both loops, so each axis gets both
                                // calls even if an earlier call failed.
                                foreach (CommonClass.Axis axis in BindingGroup.AxisList)
                                {
                                    axis.SetPosition(POSITION_TYPE.ACTUAL_POS, 0);
                                    axis.SetPosition(POSITION_TYPE.COMMAND_POS, 0);
                                }
                            }
                            else
                            {
                                foreach (CommonClass.Axis axis in BindingGroup.AxisList)
                                {
                                    axis.SetPosition(POSITION_TYPE.ACTUAL_POS, 0);
                                    axis.SetPosition(POSITION_TYPE.COMMAND_POS, 0);
                                }
                            }
                        }
                    }                  
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Drops any trailing periods from the library message before it is displayed, so "Done."
        /// becomes "Done".
        /// </summary>
        string GetErrorMessage(uint errCode)
        {
            return Common.GetErrorMessage(errCode).TrimEnd('.');
        }

        /// <summary>
        /// The designer sets no interval, so this runs at the timer's default of 100 ms. A code of
        /// zero still has its message looked up, so stale text from an earlier error is replaced.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (BindingDevice != null)
                {
                    if (BindingSingleAxis != null)
                    {
                        uint errCode = BindingSingleAxis.GetLastError();
                        if (errCode != 0)
                        {
                            // Lowercase hex without padding, so 4096 shows as 0x1000. Zero is
                            // shown as plain "0" rather than "0x0".
                            tbxErrCode.Text = "0x" + errCode.ToString("x");
                        }
                        else
                        {
                            tbxErrCode.Text = "0";
                        }
                        tbxErrMsg.Text = GetErrorMessage(errCode);
                        // The tooltip repeats the full message, which may be wider than the text
                        // box.
                        MsgTip.SetToolTip(tbxErrMsg, tbxErrMsg.Text);
                    }
                    else
                    {
                        if (BindingGroup != null)
                        {
                            if (BindingGroup.AxisList.Count > 0)
                            {
                                uint errCode = BindingGroup.GetLastError();                              
                                if (errCode != 0)
                                {
                                    tbxErrCode.Text = "0x" + errCode.ToString("x");
                                }
                                else
                                {
                                    tbxErrCode.Text = "0";
                                }
                                tbxErrMsg.Text = GetErrorMessage(errCode);
                                MsgTip.SetToolTip(tbxErrMsg, tbxErrMsg.Text);
                            }
                        }                      
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
