/*
 * Dockable window that keeps the motion device it is given and sets its tab caption.
 */
using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm
{
    public partial class FrmAIO : DockContent
    {
        /// <summary>
        /// Internal, so other classes in this assembly can reach the bound device.
        /// </summary>
        internal MotionDevice bindingDevice;

        public FrmAIO(MotionDevice motionDevice)
        {
            bindingDevice = motionDevice;//绑定设备
            this.Text = "Analog I/O";
        }
    }
}
