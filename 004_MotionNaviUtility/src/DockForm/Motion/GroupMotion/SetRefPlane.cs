/*
 * Modal dialog that picks a reference plane from the RefPlane enum names by list position. Cancel
 * leaves the shared value untouched.
 */
using System;
using System.Windows.Forms;
using Advantech.Motion;
using UtilityControl;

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
            InitializeComponent();
            this.refPlane = refPlane;
            cbx_RefPlane.Items.AddRange(Enum.GetNames(typeof(RefPlane)));
            // Enum.GetNames lists names in value order, so the index equals the enum value only
            // when the values run from 0 without gaps. An incoming value past the last name falls
            // back to index 0.
            cbx_RefPlane.SelectedIndex = refPlane < cbx_RefPlane.Items.Count ? (int)refPlane : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The drop-down list style and the index set in the constructor keep SelectedIndex at
            // 0 or above here.
            refPlane = (uint)cbx_RefPlane.SelectedIndex;
            GlobalVar2.GpRefPlane = refPlane;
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
