/*
 * Drives one motion axis in external mode, letting the user switch between MPG and jog modes and
 * jog the axis while a button is held. The radio change handler always disables external mode
 * first, then enables MPG or jog and turns the jog group off or on to match. Load calls that
 * handler once, so the axis starts in the mode the radios show. Pressing a jog button enables jog
 * mode and starts a soft jog, and releasing it disables external mode; closing the form disables
 * it too. Checked calls go through Common.IsErrMsgShow, and a true result ends the handler early.
 */
using System;
using System.Windows.Forms;
using UtilityControl.CommonClass;
using Advantech.Motion;
using UtilityControl;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    public partial class FrmExternalDrive : Form
    {

        /// <summary>
        /// The axis every handler acts on; only the constructor that takes an Axis sets it.
        /// </summary>
        Axis selAxis;

        public FrmExternalDrive()
        {
            InitializeComponent();
        }

        public FrmExternalDrive(Axis axis)
        {
            InitializeComponent();
            selAxis = axis;
            gb_JOG.Enabled = true;
        }

        private void rdoMPG_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling first makes every mode switch pass through the disabled state; if
            // disabling fails, neither the jog group nor the mode changes.
            if (Common.IsErrMsgShow(selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_DISABLE), "Disable ExternalMode", "External Drive"))
            {
                return;
            }
            if (rdoMPG.Checked)
            {
                gb_JOG.Enabled = false;
                if (Common.IsErrMsgShow(selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_MPG), "Enable MPGMode", "External Drive"))
                {
                    return;
                }
            }
            else
            {
                gb_JOG.Enabled = true;
                if (Common.IsErrMsgShow(selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_JOG), "Enable JogMode", "External Drive"))
                {
                    return;
                }
            }
            
        }

        private void btnJogN_MouseDown(object sender, MouseEventArgs e)
        {
            // Jog mode is enabled again on each press because releasing either jog button disables
            // external mode.
            if (Common.IsErrMsgShow(selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_JOG), "Enable JogMode", "External Drive"))
            {
                return;
            }

            if (Common.IsErrMsgShow(selAxis.SoftJog(MOTION_DIRECTION.MOTION_NEGATIVE), "Soft JogN", "External Drive"))
            {
                return;
            }

        }

        private void btnJogN_MouseUp(object sender, MouseEventArgs e)
        {
            // The result of this call is not checked, so no message is shown.
            selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_DISABLE);
        }

        private void btnJogP_MouseDown(object sender, MouseEventArgs e)
        {
            if (Common.IsErrMsgShow(selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_JOG), "Enable JogMode", "External Drive"))
            {
                return;
            }

            if (Common.IsErrMsgShow(selAxis.SoftJog(MOTION_DIRECTION.MOTION_POSITIVE), "Soft Jog", "External Drive"))
            {
                return;
            }
        }

        private void btnJogP_MouseUp(object sender, MouseEventArgs e)
        {
            selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_DISABLE);
        }

        private void btnResetErr_Click(object sender, EventArgs e)
        {
            uint uErrCode = 0;
            // If reading the error state fails, ResetError is not called.
            if (Common.IsErrMsgShow(selAxis.GetState(AXIS_STATUS_TYPE.AXIS_STATUS_ERROR, ref uErrCode), "Get AxState", this.Text))
            {
                return;
            }

            if (Common.IsErrMsgShow(selAxis.ResetError(), "Reset Error", this.Text))
            {
                return;
            }
        }



        private void FrmExternalDrive_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Common.IsErrMsgShow(this.selAxis.EnableExternalMode(EXT_DRIVE_MODE.EXT_DRIVE_MODE_DISABLE), "Disable ExternalMode", "External Drive"))
            {
                return;
            }
        }

        private void FrmExternalDrive_Load(object sender, EventArgs e)
        {
            // With rdoJog checked by default, this disables external mode, then enables jog mode
            // and leaves the jog group enabled.
            this.rdoMPG_CheckedChanged(null, null);
        }

        private void FrmExternalDrive_Shown(object sender, EventArgs e)
        {
            
        }

    }
}
