/*
 * Modal dialog that edits wait-for-axis settings. The constructor lists every axis of the group's
 * bound device and fills five numeric boxes. OK parses the boxes back into waitForAxisInfo,
 * records the chosen axis and publishes the result. Cancel closes without publishing.
 */
using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The values of a WaitForAxis path step; on OK they are in GlobalVar2.WaitForAxisInfoValue.
    /// The axis waited for is any axis of the group's device, stored by its AxisID.
    /// </summary>
    public partial class WaitForAxis : Form
    {
        private WaitForAxisInfo waitForAxisInfo;
        private Group selectGroup;

        public WaitForAxis(WaitForAxisInfo waitForAxisInfo, Group group)
        {
            InitializeComponent();
            this.waitForAxisInfo = waitForAxisInfo;
            selectGroup = group;

            // Axes are added in collection order, so list index i maps back to CollectionAxis[i]
            // in btnOK_Click. If several AxisIDs match, the last one stays selected, and if none
            // match, nothing is selected.
            foreach (Axis axis in selectGroup.BindingDevice.CollectionAxis)
            {
                cbx_Axis.Items.Add(axis.Description);
                if (axis.AxisID == waitForAxisInfo.AxisNO)
                    cbx_Axis.SelectedIndex = cbx_Axis.Items.Count - 1;
            }
            txb_SourceMode.Text = waitForAxisInfo.SourceMode.ToString();
            txb_CmpMode.Text = waitForAxisInfo.CmpMode.ToString();
            txb_CmpValue.Text = waitForAxisInfo.CmpValue.ToString();
            txb_RangeValue.Text = waitForAxisInfo.RangeValue.ToString();
            txb_PauseTime.Text = waitForAxisInfo.PauseTime.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Each field is assigned as soon as it parses, so a failure in a later box leaves
                // waitForAxisInfo with the earlier fields already changed.
                waitForAxisInfo.SourceMode = int.Parse(txb_SourceMode.Text);
                waitForAxisInfo.CmpMode = int.Parse(txb_CmpMode.Text);
                waitForAxisInfo.CmpValue = int.Parse(txb_CmpValue.Text);
                waitForAxisInfo.RangeValue = int.Parse(txb_RangeValue.Text);
                // uint.Parse rejects a negative pause time. Format and overflow errors from any
                // box land in the catch below.
                waitForAxisInfo.PauseTime = uint.Parse(txb_PauseTime.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.", "WaitForAxis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // With no axis selected, AxisNO keeps its previous value.
            if (cbx_Axis.SelectedIndex >= 0)
                waitForAxisInfo.AxisNO = selectGroup.BindingDevice.CollectionAxis[cbx_Axis.SelectedIndex].AxisID;
            // The shared field is set only after every box has parsed.
            GlobalVar2.WaitForAxisInfoValue = waitForAxisInfo;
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
