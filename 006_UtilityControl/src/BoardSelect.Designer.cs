namespace UtilityControl
{
    partial class BoardSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoardSelect));
            this.cbxDevice = new MasControls.MasComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbxDevice
            // 
            resources.ApplyResources(this.cbxDevice, "cbxDevice");
            this.cbxDevice.BackColor = System.Drawing.SystemColors.Control;
            this.cbxDevice.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.cbxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDevice.FormattingEnabled = true;
            this.cbxDevice.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.cbxDevice.Name = "cbxDevice";
            this.cbxDevice.SelectedIndexChanged += new System.EventHandler(this.cbxDevice_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // BoardSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxDevice);
            this.Controls.Add(this.label5);
            this.Name = "BoardSelect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private MasControls.MasComboBox cbxDevice;
        private System.Windows.Forms.Label label5;
    }
}
