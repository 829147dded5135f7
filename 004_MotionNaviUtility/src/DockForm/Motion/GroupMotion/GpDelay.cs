using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The delay of a GpDelay path step; on OK the value is in GlobalVar2.GpDelayTime.
    /// </summary>
    public partial class GpDelay : Form
    {
        private uint delayTime;

        public GpDelay(uint delayTime)
        {
            this.delayTime = delayTime;
        }
    }
}
