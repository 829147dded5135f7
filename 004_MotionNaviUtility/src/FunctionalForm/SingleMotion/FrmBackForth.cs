using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    public partial class FrmBackForth : DockContent
    {
        internal MotionDevice bindingDevice;

        public FrmBackForth(MotionDevice motionDevice)
        {
            bindingDevice = motionDevice;//绑定设备
            this.Text = "Back and Forth Motion";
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
