namespace UtilityControl.LookAhead
{
    partial class advLookAhead
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(advLookAhead));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GraphControlPath = new ZedGraph.ZedGraphControl();
            this.GraphControlSpeed = new ZedGraph.ZedGraphControl();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myProgressBar1 = new MyProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.loadDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.richTextBox1);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.GraphControlPath);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.GraphControlSpeed);
            // 
            // GraphControlPath
            // 
            resources.ApplyResources(this.GraphControlPath, "GraphControlPath");
            this.GraphControlPath.IsEnableHEdit = true;
            this.GraphControlPath.IsEnableHPan = false;
            this.GraphControlPath.IsEnableVEdit = true;
            this.GraphControlPath.IsEnableVPan = false;
            this.GraphControlPath.Name = "GraphControlPath";
            this.GraphControlPath.ScrollGrace = 0D;
            this.GraphControlPath.ScrollMaxX = 0D;
            this.GraphControlPath.ScrollMaxY = 0D;
            this.GraphControlPath.ScrollMaxY2 = 0D;
            this.GraphControlPath.ScrollMinX = 0D;
            this.GraphControlPath.ScrollMinY = 0D;
            this.GraphControlPath.ScrollMinY2 = 0D;
            // 
            // GraphControlSpeed
            // 
            resources.ApplyResources(this.GraphControlSpeed, "GraphControlSpeed");
            this.GraphControlSpeed.IsEnableHEdit = true;
            this.GraphControlSpeed.IsEnableHPan = false;
            this.GraphControlSpeed.IsEnableVEdit = true;
            this.GraphControlSpeed.IsEnableVPan = false;
            this.GraphControlSpeed.Name = "GraphControlSpeed";
            this.GraphControlSpeed.ScrollGrace = 0D;
            this.GraphControlSpeed.ScrollMaxX = 0D;
            this.GraphControlSpeed.ScrollMaxY = 0D;
            this.GraphControlSpeed.ScrollMaxY2 = 0D;
            this.GraphControlSpeed.ScrollMinX = 0D;
            this.GraphControlSpeed.ScrollMinY = 0D;
            this.GraphControlSpeed.ScrollMinY2 = 0D;
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.myProgressBar1);
            this.panel2.Controls.Add(this.splitContainer2);
            this.panel2.Name = "panel2";
            // 
            // myProgressBar1
            // 
            resources.ApplyResources(this.myProgressBar1, "myProgressBar1");
            this.myProgressBar1.Name = "myProgressBar1";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadDataToolStripMenuItem,
            this.simulatorToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.settingToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // loadDataToolStripMenuItem
            // 
            resources.ApplyResources(this.loadDataToolStripMenuItem, "loadDataToolStripMenuItem");
            this.loadDataToolStripMenuItem.Name = "loadDataToolStripMenuItem";
            this.loadDataToolStripMenuItem.Click += new System.EventHandler(this.loadPathFileToolStripMenuItem_Click);
            // 
            // simulatorToolStripMenuItem
            // 
            resources.ApplyResources(this.simulatorToolStripMenuItem, "simulatorToolStripMenuItem");
            this.simulatorToolStripMenuItem.Name = "simulatorToolStripMenuItem";
            this.simulatorToolStripMenuItem.Click += new System.EventHandler(this.simulatorToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            resources.ApplyResources(this.clearToolStripMenuItem, "clearToolStripMenuItem");
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            resources.ApplyResources(this.settingToolStripMenuItem, "settingToolStripMenuItem");
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // advLookAhead
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "advLookAhead";
            this.Load += new System.EventHandler(this.advLookAhead_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem loadDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simulatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private ZedGraph.ZedGraphControl GraphControlPath;
        private System.Windows.Forms.Panel panel2;
        private ZedGraph.ZedGraphControl GraphControlSpeed;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MyProgressBar myProgressBar1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.SplitContainer splitContainer2;
    }
}
