namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormDevices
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDevices));
            this.tviewDevices = new MasControls.MasTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.singelMotionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupMotionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syncMotionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backAndForthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motionDAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.latchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pWMFollowingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMGPropertiesSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tviewDevices
            // 
            this.tviewDevices.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tviewDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tviewDevices, "tviewDevices");
            this.tviewDevices.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tviewDevices.ImageList = this.imageList1;
            this.tviewDevices.Name = "tviewDevices";
            this.tviewDevices.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.masTreeView1_AfterSelect);
            this.tviewDevices.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tviewDevices_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Device_16.png");
            this.imageList1.Images.SetKeyName(1, "SubDevice_16A.png");
            this.imageList1.Images.SetKeyName(2, "Configuration_16.png");
            this.imageList1.Images.SetKeyName(3, "MappingTable_16.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singelMotionToolStripMenuItem,
            this.groupMotionToolStripMenuItem,
            this.syncMotionToolStripMenuItem,
            this.dIOToolStripMenuItem,
            this.backAndForthToolStripMenuItem,
            this.motionDAQToolStripMenuItem,
            this.latchToolStripMenuItem,
            this.compareToolStripMenuItem,
            this.pWMFollowingToolStripMenuItem,
            this.eMGPropertiesSettingToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // singelMotionToolStripMenuItem
            // 
            this.singelMotionToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.SingleAxisMotion_16;
            this.singelMotionToolStripMenuItem.Name = "singelMotionToolStripMenuItem";
            resources.ApplyResources(this.singelMotionToolStripMenuItem, "singelMotionToolStripMenuItem");
            this.singelMotionToolStripMenuItem.Click += new System.EventHandler(this.singelMotionToolStripMenuItem_Click);
            // 
            // groupMotionToolStripMenuItem
            // 
            this.groupMotionToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.MultiAxisMotion_16;
            this.groupMotionToolStripMenuItem.Name = "groupMotionToolStripMenuItem";
            resources.ApplyResources(this.groupMotionToolStripMenuItem, "groupMotionToolStripMenuItem");
            this.groupMotionToolStripMenuItem.Click += new System.EventHandler(this.groupMotionToolStripMenuItem_Click);
            // 
            // syncMotionToolStripMenuItem
            // 
            this.syncMotionToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.SynchronizedMotion_16;
            this.syncMotionToolStripMenuItem.Name = "syncMotionToolStripMenuItem";
            resources.ApplyResources(this.syncMotionToolStripMenuItem, "syncMotionToolStripMenuItem");
            this.syncMotionToolStripMenuItem.Click += new System.EventHandler(this.syncMotionToolStripMenuItem_Click);
            // 
            // dIOToolStripMenuItem
            // 
            this.dIOToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.DIOViewer1;
            this.dIOToolStripMenuItem.Name = "dIOToolStripMenuItem";
            resources.ApplyResources(this.dIOToolStripMenuItem, "dIOToolStripMenuItem");
            this.dIOToolStripMenuItem.Click += new System.EventHandler(this.dIOToolStripMenuItem_Click);
            // 
            // backAndForthToolStripMenuItem
            // 
            this.backAndForthToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.BackAndForthMotion_16;
            this.backAndForthToolStripMenuItem.Name = "backAndForthToolStripMenuItem";
            resources.ApplyResources(this.backAndForthToolStripMenuItem, "backAndForthToolStripMenuItem");
            this.backAndForthToolStripMenuItem.Click += new System.EventHandler(this.backAndForthToolStripMenuItem_Click);
            // 
            // motionDAQToolStripMenuItem
            // 
            this.motionDAQToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.MotionDAQ_16;
            this.motionDAQToolStripMenuItem.Name = "motionDAQToolStripMenuItem";
            resources.ApplyResources(this.motionDAQToolStripMenuItem, "motionDAQToolStripMenuItem");
            this.motionDAQToolStripMenuItem.Click += new System.EventHandler(this.motionDAQToolStripMenuItem_Click);
            // 
            // latchToolStripMenuItem
            // 
            this.latchToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.Latch_16;
            this.latchToolStripMenuItem.Name = "latchToolStripMenuItem";
            resources.ApplyResources(this.latchToolStripMenuItem, "latchToolStripMenuItem");
            this.latchToolStripMenuItem.Click += new System.EventHandler(this.latchToolStripMenuItem_Click);
            // 
            // compareToolStripMenuItem
            // 
            this.compareToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.Compare_16;
            this.compareToolStripMenuItem.Name = "compareToolStripMenuItem";
            resources.ApplyResources(this.compareToolStripMenuItem, "compareToolStripMenuItem");
            this.compareToolStripMenuItem.Click += new System.EventHandler(this.compareToolStripMenuItem_Click);
            // 
            // pWMFollowingToolStripMenuItem
            // 
            this.pWMFollowingToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.PWMSpeedFollowing_16;
            this.pWMFollowingToolStripMenuItem.Name = "pWMFollowingToolStripMenuItem";
            resources.ApplyResources(this.pWMFollowingToolStripMenuItem, "pWMFollowingToolStripMenuItem");
            this.pWMFollowingToolStripMenuItem.Click += new System.EventHandler(this.pWMFollowingToolStripMenuItem_Click);
            // 
            // eMGPropertiesSettingToolStripMenuItem
            // 
            resources.ApplyResources(this.eMGPropertiesSettingToolStripMenuItem, "eMGPropertiesSettingToolStripMenuItem");
            this.eMGPropertiesSettingToolStripMenuItem.Name = "eMGPropertiesSettingToolStripMenuItem";
            this.eMGPropertiesSettingToolStripMenuItem.Click += new System.EventHandler(this.eMGPropertiesSettingToolStripMenuItem_Click);
            // 
            // FormDevices
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tviewDevices);
            this.HideOnClose = true;
            this.KeyPreview = true;
            this.Name = "FormDevices";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.Load += new System.EventHandler(this.FormDevices_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public MasControls.MasTreeView tviewDevices;
        private System.Windows.Forms.ToolStripMenuItem singelMotionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupMotionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem syncMotionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backAndForthToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem motionDAQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem latchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pWMFollowingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eMGPropertiesSettingToolStripMenuItem;
    }
}
