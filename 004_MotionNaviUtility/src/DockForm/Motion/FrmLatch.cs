using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.DockForm.Motion
{
    public partial class FrmLatch : DockContent
    {
        internal MotionDevice bindingDevice;

        public FrmLatch(MotionDevice motionDevice)
        {
            bindingDevice = motionDevice;//绑定设备
            this.Text = "Latch";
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
