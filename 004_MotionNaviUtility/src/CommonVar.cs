using MotionNaviUtility.DockForm.GlobalForm;

namespace MotionNaviUtility
{
    public class CommonVar
    {
        /// <summary>
        /// Static, so one shared reference per form for the whole process; both start null.
        /// </summary>
        public static FormDevices frmDevice;
        public static FrmAxisState frmAxisState;
    }
}
