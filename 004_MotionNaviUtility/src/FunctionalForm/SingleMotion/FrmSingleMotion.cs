using System;
using System.Windows.Forms;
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

        public FrmSingleMotion(FrmMain form)
        {
            InitializeComponent();
            // Without a device argument, the window binds to the globally selected device.
            bindingDevice = Common.SelDevice;//绑定设备
            mainForm = form;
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
        }

        /// <summary>
        /// Refreshes the servo, ERC and reset states shown for the bound axis.
        /// </summary>
        public void GetSvonErcRst()
        {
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
