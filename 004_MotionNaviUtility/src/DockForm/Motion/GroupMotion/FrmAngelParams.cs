using System;
using System.Windows.Forms;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The angle parameters of a group.
    /// </summary>
    public partial class FrmAngelParams : Form
    {
        private Group selectGroup;

        public FrmAngelParams(Group group)
        {
            selectGroup = group;
        }
    }
}
