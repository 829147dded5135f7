using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    /// <summary>
    /// The shared message window (FormGlobalVar.frmShowMessageBox). FrmMain.HandleErrorMsg hides
    /// it while an error box is up and shows it again afterwards if it was visible.
    /// </summary>
    public partial class FormShowMessage : Form
    {
        public FormShowMessage()
        {
            InitializeComponent();
        }
    }
}
