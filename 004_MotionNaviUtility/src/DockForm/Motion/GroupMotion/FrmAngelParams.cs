/*
 * Edits a group's three corner settings as text. On load the fields show the group's current
 * CornerAngelFloor, CornerAngleCeiling and CornerSpeedRatio. OK parses all three before writing
 * any of them back, so one bad entry leaves the group unchanged and the dialog open.
 */
using System;
using System.Windows.Forms;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The angle parameters of a group (the corner angles and speed ratio of look-ahead), read
    /// from the group when shown and written to it on OK.
    /// </summary>
    public partial class FrmAngelParams : Form
    {
        private Group selectGroup;

        public FrmAngelParams(Group group)
        {
            InitializeComponent();
            selectGroup = group;
        }

        private void FrmAngelParams_Load(object sender, EventArgs e)
        {
            // ToString here and double.Parse on OK both use the current culture, so a shown value
            // parses back unchanged.
            txb_AngleFloor.Text = selectGroup.CornerAngelFloor.ToString();
            txb_AngleCeiling.Text = selectGroup.CornerAngleCeiling.ToString();
            txb_SpeedRatio.Text = selectGroup.CornerSpeedRatio.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double angleFloor, angleCeiling, speedRatio;
            // Every parse finishes before the first assignment, so a failure on the third field
            // still writes nothing to the group.
            try
            {
                angleFloor = double.Parse(txb_AngleFloor.Text);
                angleCeiling = double.Parse(txb_AngleCeiling.Text);
                speedRatio = double.Parse(txb_SpeedRatio.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.", "Angle Parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            selectGroup.CornerAngelFloor = angleFloor;
            selectGroup.CornerAngleCeiling = angleCeiling;
            selectGroup.CornerSpeedRatio = speedRatio;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
