using System;
using System.Windows.Forms;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.FunctionalForm.SyncMotion
{
    /// <summary>
    /// Plots the slave axis's position against the master's.
    /// </summary>
    public partial class FrmPathPlot : Form
    {
        private Axis masterAxis;
        private Axis slaveAxis;

        public FrmPathPlot(Axis master, Axis slave)
        {
            masterAxis = master;
            slaveAxis = slave;
        }
    }
}
