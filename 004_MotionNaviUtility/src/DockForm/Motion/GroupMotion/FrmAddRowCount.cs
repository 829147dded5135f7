using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// Asks how many rows to add to the path table.
    /// </summary>
    public partial class FrmAddRowCount : Form
    {
        public int RowsToAdd = 1;

        public FrmAddRowCount()
        {
        }
    }
}
