using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The reference plane of a SetRefPlane path step; on OK the value is in GlobalVar2.GpRefPlane.
    /// </summary>
    public partial class SetRefPlane : Form
    {
        private uint refPlane;

        public SetRefPlane(uint refPlane)
        {
            this.refPlane = refPlane;
        }
    }
}
