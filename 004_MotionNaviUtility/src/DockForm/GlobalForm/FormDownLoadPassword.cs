using System;
using System.Windows.Forms;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormDownLoadPassword : Form
    {
        public FormDownLoadPassword()
        {
        }
    }
}
