/*
 * Modal dialog that edits one unsigned delay value. The constructor shows the incoming value, OK
 * publishes the parsed value and closes, and Cancel closes without writing anything shared.
 */
using System;
using System.Windows.Forms;
using UtilityControl;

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
            InitializeComponent();
            this.delayTime = delayTime;
            txb_DelayTime.Text = delayTime.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // TryParse accepts 0 through 4294967295 and rejects empty text, signs and decimals. On
            // failure the dialog stays open, but the out argument has already reset delayTime to
            // 0.
            if (!uint.TryParse(txb_DelayTime.Text, out delayTime))
            {
                MessageBox.Show("Delay time must be a positive integer.", "GpDelay", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GlobalVar2.GpDelayTime = delayTime;
            // Setting DialogResult lets a caller of ShowDialog tell OK apart from Cancel.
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
