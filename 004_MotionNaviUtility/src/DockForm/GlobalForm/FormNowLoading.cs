using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    /// <summary>
    /// The "loading" window shown while the main window starts and closes. One instance is shared
    /// through ShowForm and HideForm.
    /// </summary>
    public partial class FormNowLoading : Form
    {
        private static FormNowLoading frmNowLoading;

        public FormNowLoading()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller keeps the UI thread busy after this, so the window paints itself at once.
        /// </summary>
        public static void ShowForm()
        {
            if (frmNowLoading == null || frmNowLoading.IsDisposed)
            {
                frmNowLoading = new FormNowLoading();
            }
            frmNowLoading.Show();
            frmNowLoading.Refresh();
        }

        public static void HideForm()
        {
            if (frmNowLoading != null && !frmNowLoading.IsDisposed)
            {
                frmNowLoading.Hide();
            }
        }
    }
}
