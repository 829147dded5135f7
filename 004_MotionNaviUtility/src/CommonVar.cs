using System;
using System.Linq;
using MotionNaviUtility.DockForm.GlobalForm;
using UtilityControl;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility
{
    public class CommonVar
    {
        /// <summary>
        /// Static, so one shared reference per form for the whole process; both start null.
        /// </summary>
        public static FormDevices frmDevice;
        public static FrmAxisState frmAxisState;

        /// <summary>
        /// Closes the documents that match, leaving the device tree and the axis-state view open
        /// (the tab menus of the motion windows).
        /// </summary>
        public static void CloseDocuments(Func<IDockContent, bool> match)
        {
            foreach (IDockContent content in Common.DPanel.Contents.ToList())
            {
                if (!(content is FormDevices) && !(content is FrmAxisState) && match(content))
                {
                    (content as DockContent)?.Close();
                }
            }
        }
    }
}
