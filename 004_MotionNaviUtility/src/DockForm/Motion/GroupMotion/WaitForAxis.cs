using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The values of a WaitForAxis path step; on OK they are in GlobalVar2.WaitForAxisInfoValue.
    /// </summary>
    public partial class WaitForAxis : Form
    {
        private WaitForAxisInfo waitForAxisInfo;
        private Group selectGroup;

        public WaitForAxis(WaitForAxisInfo waitForAxisInfo, Group group)
        {
            this.waitForAxisInfo = waitForAxisInfo;
            selectGroup = group;
        }
    }
}
