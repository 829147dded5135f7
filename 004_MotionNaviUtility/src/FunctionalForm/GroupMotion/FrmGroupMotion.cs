using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.GroupMotion
{
    public partial class FrmGroupMotion : DockContent
    {
        internal MotionDevice bindingDevice;

        public FrmGroupMotion()
        {
            InitializeComponent();
            // Without an argument, the window binds to the globally selected device.
            bindingDevice = Common.SelDevice;//绑定设备
            InitControlEvent();
        }

        ///<summary>
        ///<para>多轴运动功能窗口</para>
        ///<param name="motionDevice"></param>
        /// </summary>
        public FrmGroupMotion(MotionDevice motionDevice)
        {
            InitializeComponent();
            bindingDevice = motionDevice;//绑定设备
            InitControlEvent();
        }

        private void InitControlEvent()
        {
            this.boardSelGrp.DeviceSelChanged += new BoardSelect.DeviceChangedHandler(BoardSelect1_DeviceSelChanged);//板卡选择事件
            this.boardSelGrp.BindingDevice = bindingDevice;
        }

        private void BoardSelect1_DeviceSelChanged(MotionDevice motionDevice)
        {
            bindingDevice = motionDevice;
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
