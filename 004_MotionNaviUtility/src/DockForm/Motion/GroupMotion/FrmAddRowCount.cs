/*
 * Modal dialog that asks for a row count, bounded 1 to 600 by its spin box, and returns it through
 * RowsToAdd with DialogResult OK, or DialogResult Cancel when dismissed.
 */
using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// Asks how many rows to add to the path table.
    /// </summary>
    public partial class FrmAddRowCount : Form
    {
        /// <summary>
        /// Only btnOK_Click writes this, so after Cancel it keeps its starting value of 1.
        /// </summary>
        public int RowsToAdd = 1;

        public FrmAddRowCount()
        {
            InitializeComponent();
            nudRowCount.Value = RowsToAdd;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RowsToAdd = (int)nudRowCount.Value;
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
