namespace MotionNaviUtility.FunctionalForm.GroupMotion
{
    partial class FrmGroupMotion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupMotion));
            this.boardSelGrp = new UtilityControl.BoardSelect();
            this.SuspendLayout();
            // 
            // boardSelGrp
            // 
            resources.ApplyResources(this.boardSelGrp, "boardSelGrp");
            this.boardSelGrp.Name = "boardSelGrp";
            // 
            // FrmGroupMotion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.boardSelGrp);
            this.Name = "FrmGroupMotion";
            this.ResumeLayout(false);

        }

        #endregion

        public UtilityControl.BoardSelect boardSelGrp;
        public MasControls.MasTextBox txb_PathCnt;
    }
}
