using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.PWM
{
    public partial class FrmPWM : DockContent
    {
        internal MotionDevice bindingDevice;

        public FrmPWM(MotionDevice motionDevice)
        {
            bindingDevice = motionDevice;//绑定设备
            this.Text = "PWM Speed Following";
        }

        /// <summary>
        /// Rebinds to the rescanned device with the same DeviceName.
        /// </summary>
        public void Mapping()
        {
            bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
        }
    }
}
