using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormDownLoadPassword : Form
    {
        /// <summary>
        /// Asks for the download password (Ctrl+Alt+C in the main window). No password is held
        /// anywhere, so every entry is refused, and the dialog unlocks and changes nothing.
        /// </summary>
        public FormDownLoadPassword()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The password is incorrect!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            txb_Password.Clear();
            txb_Password.Focus();
        }
    }
}
