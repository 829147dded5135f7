/*
 * Offers two clickable areas that choose where the configuration comes from: the device or a file.
 * Each panel's labels and picture share the panel's handlers, so the whole area turns yellow on
 * hover and sinks while pressed. On release it records the choice in
 * UtilityControl.GlobalVar2.bLoadConfig and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormConfigSelection : Form
    {
        public FormConfigSelection()
        {
            InitializeComponent();
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            this.panel_LoadFromDevice.BorderStyle = BorderStyle.Fixed3D;
        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            this.panel_LoadFromDevice.BackColor = Color.Yellow;
        }

        private void panel2_MouseLeave(object sender, EventArgs e)
        {
            this.panel_LoadFromDevice.BackColor = System.Drawing.SystemColors.ButtonFace;
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            // False records the choice to load from the device rather than from a file.
            UtilityControl.GlobalVar2.bLoadConfig = false;

            this.panel_LoadFromDevice.BorderStyle = BorderStyle.None;
            // MouseUp goes to the control that received MouseDown, so releasing outside the panel
            // still records the choice and closes.
            this.Close();
        }

        private void panel_LoadConfigFromFile_MouseDown(object sender, MouseEventArgs e)
        {
            this.panel_LoadConfigFromFile.BorderStyle = BorderStyle.Fixed3D;
        }

        private void panel_LoadConfigFromFile_MouseEnter(object sender, EventArgs e)
        {
            this.panel_LoadConfigFromFile.BackColor = Color.Yellow;
        }

        private void panel_LoadConfigFromFile_MouseLeave(object sender, EventArgs e)
        {
            this.panel_LoadConfigFromFile.BackColor = System.Drawing.SystemColors.ButtonFace;
        }

        private void panel_LoadConfigFromFile_MouseUp(object sender, MouseEventArgs e)
        {
            // True records the choice to load the configuration from a file.
            UtilityControl.GlobalVar2.bLoadConfig = true;

            this.panel_LoadConfigFromFile.BorderStyle = BorderStyle.None;
            this.Close();
        }
    }
}
