namespace MotionNaviUtility.FunctionalForm.SyncMotion
{
    partial class FrmPathPlot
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPathPlot));
            this.GraphControlPath = new ZedGraph.ZedGraphControl();
            this.timerPlot = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // GraphControlPath
            // 
            resources.ApplyResources(this.GraphControlPath, "GraphControlPath");
            this.GraphControlPath.IsEnableHZoom = false;
            this.GraphControlPath.IsEnableVZoom = false;
            this.GraphControlPath.Name = "GraphControlPath";
            this.GraphControlPath.ScrollGrace = 0D;
            this.GraphControlPath.ScrollMaxX = 0D;
            this.GraphControlPath.ScrollMaxY = 0D;
            this.GraphControlPath.ScrollMaxY2 = 0D;
            this.GraphControlPath.ScrollMinX = 0D;
            this.GraphControlPath.ScrollMinY = 0D;
            this.GraphControlPath.ScrollMinY2 = 0D;
            // 
            // timerPlot
            // 
            this.timerPlot.Enabled = true;
            this.timerPlot.Interval = 20;
            this.timerPlot.Tick += new System.EventHandler(this.timerPlot_Tick);
            // 
            // FrmPathPlot
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.GraphControlPath);
            this.Name = "FrmPathPlot";
            this.ResumeLayout(false);
        }

        #endregion

        private ZedGraph.ZedGraphControl GraphControlPath;
        private System.Windows.Forms.Timer timerPlot;
    }
}
