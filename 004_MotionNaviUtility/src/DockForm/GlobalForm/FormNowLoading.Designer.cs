namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormNowLoading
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

        private void InitializeComponent()
        {
            this.lbl_Loading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Loading
            // 
            this.lbl_Loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Loading.Name = "lbl_Loading";
            this.lbl_Loading.TabIndex = 0;
            this.lbl_Loading.Text = "Loading, please wait...";
            this.lbl_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormNowLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.lbl_Loading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "FormNowLoading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MotionNaviUtility";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Loading;
    }
}
