namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FrmAxisState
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAxisState));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dgvAxisState = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_ResetError = new System.Windows.Forms.ToolStripButton();
            this.tsb_ResetCounter = new System.Windows.Forms.ToolStripButton();
            this.tsb_SeveoOn = new System.Windows.Forms.ToolStripButton();
            this.tsb_ServoOff = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAxisState)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dgvAxisState
            // 
            resources.ApplyResources(this.dgvAxisState, "dgvAxisState");
            this.dgvAxisState.Name = "dgvAxisState";
            this.dgvAxisState.RowTemplate.Height = 23;
            this.dgvAxisState.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.collaDgvState_CellFormatting);
            this.dgvAxisState.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.collaDgvState_DataError);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_ResetError,
            this.tsb_ResetCounter,
            this.tsb_SeveoOn,
            this.tsb_ServoOff});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsb_ResetError
            // 
            resources.ApplyResources(this.tsb_ResetError, "tsb_ResetError");
            this.tsb_ResetError.AutoToolTip = false;
            this.tsb_ResetError.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tsb_ResetError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_ResetError.Name = "tsb_ResetError";
            this.tsb_ResetError.Click += new System.EventHandler(this.btnResetErr_Click);
            // 
            // tsb_ResetCounter
            // 
            resources.ApplyResources(this.tsb_ResetCounter, "tsb_ResetCounter");
            this.tsb_ResetCounter.AutoToolTip = false;
            this.tsb_ResetCounter.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tsb_ResetCounter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_ResetCounter.Name = "tsb_ResetCounter";
            this.tsb_ResetCounter.Click += new System.EventHandler(this.btnResetCount_Click);
            // 
            // tsb_SeveoOn
            // 
            resources.ApplyResources(this.tsb_SeveoOn, "tsb_SeveoOn");
            this.tsb_SeveoOn.AutoToolTip = false;
            this.tsb_SeveoOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SeveoOn.Image = global::MotionNaviUtility.Properties.Resources.svon;
            this.tsb_SeveoOn.Name = "tsb_SeveoOn";
            this.tsb_SeveoOn.Click += new System.EventHandler(this.btn_ServoOn_Click);
            // 
            // tsb_ServoOff
            // 
            resources.ApplyResources(this.tsb_ServoOff, "tsb_ServoOff");
            this.tsb_ServoOff.AutoToolTip = false;
            this.tsb_ServoOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ServoOff.Image = global::MotionNaviUtility.Properties.Resources.svoff1;
            this.tsb_ServoOff.Name = "tsb_ServoOff";
            this.tsb_ServoOff.Click += new System.EventHandler(this.btn_ServoOff_Click);
            // 
            // FrmAxisState
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAxisState);
            this.Controls.Add(this.toolStrip1);
            this.HideOnClose = true;
            this.Name = "FrmAxisState";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockBottom;
            ((System.ComponentModel.ISupportInitialize)(this.dgvAxisState)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridView dgvAxisState;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_ResetError;
        private System.Windows.Forms.ToolStripButton tsb_ResetCounter;
        private System.Windows.Forms.ToolStripButton tsb_SeveoOn;
        private System.Windows.Forms.ToolStripButton tsb_ServoOff;
    }
}
