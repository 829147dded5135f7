namespace UtilityControl
{
    partial class AxisSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxisSelect));
            this.cbxAxisId = new MasControls.MasComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbxAxisId
            // 
            resources.ApplyResources(this.cbxAxisId, "cbxAxisId");
            this.cbxAxisId.BackColor = System.Drawing.SystemColors.Control;
            this.cbxAxisId.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.cbxAxisId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAxisId.FormattingEnabled = true;
            this.cbxAxisId.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.cbxAxisId.Name = "cbxAxisId";
            this.cbxAxisId.SelectedIndexChanged += new System.EventHandler(this.cbxAxisId_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // AxisSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxAxisId);
            this.Controls.Add(this.label5);
            this.Name = "AxisSelect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private MasControls.MasComboBox cbxAxisId;
        private System.Windows.Forms.Label label5;
    }
}
