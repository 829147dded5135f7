namespace MotionNaviUtility
{
    partial class FrmMain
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.tsbInstall = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveConfig = new System.Windows.Forms.ToolStripButton();
            this.tsbDownLoadConfig = new System.Windows.Forms.ToolStripButton();
            this.DSPDownLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowDevice = new System.Windows.Forms.ToolStripButton();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tspSingleMotion = new System.Windows.Forms.ToolStripButton();
            this.tspGroupMotion = new System.Windows.Forms.ToolStripButton();
            this.tspSyncMotion = new System.Windows.Forms.ToolStripButton();
            this.tspDIO = new System.Windows.Forms.ToolStripButton();
            this.tspBackForth = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_MDAQ = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Latch = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Compare = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEMGPropertiesSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsp3DPath = new System.Windows.Forms.ToolStripButton();
            this.tsb_ErrorHistory = new System.Windows.Forms.ToolStripButton();
            this.menuProject = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSingleMotion = new System.Windows.Forms.ToolStripMenuItem();
            this.singleMotionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupMotionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchorizedMotionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backAndForthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.motionDAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.latchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pWMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMGPropertiesSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.tspProjectView = new System.Windows.Forms.ToolStripMenuItem();
            this.tspAxisStateView = new System.Windows.Forms.ToolStripMenuItem();
            this.tspCloseAllDocView = new System.Windows.Forms.ToolStripMenuItem();
            this.tspResetView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.motionNaviUtilityUserManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.motionNaviUtilityReleaseNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vmCardToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAMIDeveloperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downLoadConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveConfigFile = new System.Windows.Forms.SaveFileDialog();
            this.OpenConfigFile = new System.Windows.Forms.OpenFileDialog();
            this.isConnectedToolStripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SystemMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.DateTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.UpDate = new System.Windows.Forms.Timer(this.components);
            this.toolStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbInstall
            // 
            this.tsbInstall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbInstall.Image = global::MotionNaviUtility.Properties.Resources.DeviceInfo_32;
            this.tsbInstall.Name = "tsbInstall";
            resources.ApplyResources(this.tsbInstall, "tsbInstall");
            this.tsbInstall.Click += new System.EventHandler(this.tsbInstall_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = global::MotionNaviUtility.Properties.Resources.Refresh_32;
            this.tsbRefresh.Name = "tsbRefresh";
            resources.ApplyResources(this.tsbRefresh, "tsbRefresh");
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbSaveConfig
            // 
            this.tsbSaveConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveConfig.Image = global::MotionNaviUtility.Properties.Resources.SaveAxesConfig_32A;
            this.tsbSaveConfig.Name = "tsbSaveConfig";
            resources.ApplyResources(this.tsbSaveConfig, "tsbSaveConfig");
            this.tsbSaveConfig.Click += new System.EventHandler(this.tsbSaveConfig_Click_1);
            // 
            // tsbDownLoadConfig
            // 
            this.tsbDownLoadConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDownLoadConfig.Image = global::MotionNaviUtility.Properties.Resources.LoadAxesConfig_32A;
            resources.ApplyResources(this.tsbDownLoadConfig, "tsbDownLoadConfig");
            this.tsbDownLoadConfig.Name = "tsbDownLoadConfig";
            this.tsbDownLoadConfig.Click += new System.EventHandler(this.tsbDownLoadConfig_Click);
            // 
            // DSPDownLoad
            // 
            this.DSPDownLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DSPDownLoad.Image = global::MotionNaviUtility.Properties.Resources.Download_32;
            resources.ApplyResources(this.DSPDownLoad, "DSPDownLoad");
            this.DSPDownLoad.Name = "DSPDownLoad";
            this.DSPDownLoad.Click += new System.EventHandler(this.DownLoadDSP_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // ShowDevice
            // 
            this.ShowDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowDevice.Image = global::MotionNaviUtility.Properties.Resources.ShowTree_32;
            resources.ApplyResources(this.ShowDevice, "ShowDevice");
            this.ShowDevice.Name = "ShowDevice";
            this.ShowDevice.Click += new System.EventHandler(this.tspProjectView_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(218)))), ((int)(((byte)(224)))));
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbSaveConfig,
            this.tsbDownLoadConfig,
            this.toolStripSeparator2,
            this.tspSingleMotion,
            this.tspGroupMotion,
            this.tspSyncMotion,
            this.tspDIO,
            this.tspBackForth,
            this.toolStripButton_MDAQ,
            this.toolStripButton_Latch,
            this.toolStripButton_Compare,
            this.toolStripButton1,
            this.toolStripButtonEMGPropertiesSetting,
            this.toolStripSeparator4,
            this.DSPDownLoad,
            this.tsp3DPath,
            this.tsb_ErrorHistory,
            this.toolStripSeparator1,
            this.ShowDevice,
            this.tsbInstall});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // tspSingleMotion
            // 
            this.tspSingleMotion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspSingleMotion.Image = global::MotionNaviUtility.Properties.Resources.SingleAxisMotion_32;
            resources.ApplyResources(this.tspSingleMotion, "tspSingleMotion");
            this.tspSingleMotion.Name = "tspSingleMotion";
            this.tspSingleMotion.Click += new System.EventHandler(this.menuSingleMotion_Click);
            // 
            // tspGroupMotion
            // 
            this.tspGroupMotion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspGroupMotion.Image = global::MotionNaviUtility.Properties.Resources.MultiAxisMotion_32;
            resources.ApplyResources(this.tspGroupMotion, "tspGroupMotion");
            this.tspGroupMotion.Name = "tspGroupMotion";
            this.tspGroupMotion.Click += new System.EventHandler(this.menuGroupMotion_Click);
            // 
            // tspSyncMotion
            // 
            this.tspSyncMotion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspSyncMotion.Image = global::MotionNaviUtility.Properties.Resources.SynchronizedMotion_32;
            resources.ApplyResources(this.tspSyncMotion, "tspSyncMotion");
            this.tspSyncMotion.Name = "tspSyncMotion";
            this.tspSyncMotion.Click += new System.EventHandler(this.menuSyncMotion_Click);
            // 
            // tspDIO
            // 
            this.tspDIO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspDIO.Image = global::MotionNaviUtility.Properties.Resources.DIOViewer1;
            resources.ApplyResources(this.tspDIO, "tspDIO");
            this.tspDIO.Name = "tspDIO";
            this.tspDIO.Click += new System.EventHandler(this.menuDio_Click);
            // 
            // tspBackForth
            // 
            this.tspBackForth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBackForth.Image = global::MotionNaviUtility.Properties.Resources.BackAndForthMotion_32;
            resources.ApplyResources(this.tspBackForth, "tspBackForth");
            this.tspBackForth.Name = "tspBackForth";
            this.tspBackForth.Click += new System.EventHandler(this.backAndForthToolStripMenuItem_Click);
            // 
            // toolStripButton_MDAQ
            // 
            this.toolStripButton_MDAQ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_MDAQ.Image = global::MotionNaviUtility.Properties.Resources.MotionDAQ_32;
            resources.ApplyResources(this.toolStripButton_MDAQ, "toolStripButton_MDAQ");
            this.toolStripButton_MDAQ.Name = "toolStripButton_MDAQ";
            this.toolStripButton_MDAQ.Click += new System.EventHandler(this.motionDAQToolStripMenuItem_Click);
            // 
            // toolStripButton_Latch
            // 
            this.toolStripButton_Latch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Latch.Image = global::MotionNaviUtility.Properties.Resources.Latch_32;
            resources.ApplyResources(this.toolStripButton_Latch, "toolStripButton_Latch");
            this.toolStripButton_Latch.Name = "toolStripButton_Latch";
            this.toolStripButton_Latch.Click += new System.EventHandler(this.toolStripButton_Latch_Click);
            // 
            // toolStripButton_Compare
            // 
            this.toolStripButton_Compare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Compare.Image = global::MotionNaviUtility.Properties.Resources.Compare_32;
            resources.ApplyResources(this.toolStripButton_Compare, "toolStripButton_Compare");
            this.toolStripButton_Compare.Name = "toolStripButton_Compare";
            this.toolStripButton_Compare.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::MotionNaviUtility.Properties.Resources.PWMSpeedFollowing_32;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.pWMToolStripMenuItem_Click);
            // 
            // toolStripButtonEMGPropertiesSetting
            // 
            this.toolStripButtonEMGPropertiesSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonEMGPropertiesSetting, "toolStripButtonEMGPropertiesSetting");
            this.toolStripButtonEMGPropertiesSetting.Name = "toolStripButtonEMGPropertiesSetting";
            this.toolStripButtonEMGPropertiesSetting.Click += new System.EventHandler(this.eMGPropertiesSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsp3DPath
            // 
            this.tsp3DPath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsp3DPath, "tsp3DPath");
            this.tsp3DPath.Name = "tsp3DPath";
            this.tsp3DPath.Click += new System.EventHandler(this.tsp3DPath_Click);
            // 
            // tsb_ErrorHistory
            // 
            this.tsb_ErrorHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsb_ErrorHistory, "tsb_ErrorHistory");
            this.tsb_ErrorHistory.Name = "tsb_ErrorHistory";
            this.tsb_ErrorHistory.Click += new System.EventHandler(this.tsb_ErrorHistory_Click);
            // 
            // menuProject
            // 
            this.menuProject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.saveConfigToolStripMenuItem1,
            this.loadConfigToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuProject.Name = "menuProject";
            resources.ApplyResources(this.menuProject, "menuProject");
            this.menuProject.Click += new System.EventHandler(this.menuProject_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.Refresh_16;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            resources.ApplyResources(this.refreshToolStripMenuItem, "refreshToolStripMenuItem");
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // saveConfigToolStripMenuItem1
            // 
            this.saveConfigToolStripMenuItem1.Image = global::MotionNaviUtility.Properties.Resources.SaveAxesConfig_16;
            this.saveConfigToolStripMenuItem1.Name = "saveConfigToolStripMenuItem1";
            resources.ApplyResources(this.saveConfigToolStripMenuItem1, "saveConfigToolStripMenuItem1");
            this.saveConfigToolStripMenuItem1.Click += new System.EventHandler(this.tsbSaveConfig_Click_1);
            // 
            // loadConfigToolStripMenuItem
            // 
            this.loadConfigToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.LoadAxesConfig_16;
            this.loadConfigToolStripMenuItem.Name = "loadConfigToolStripMenuItem";
            resources.ApplyResources(this.loadConfigToolStripMenuItem, "loadConfigToolStripMenuItem");
            this.loadConfigToolStripMenuItem.Click += new System.EventHandler(this.tsbDownLoadConfig_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // menuSingleMotion
            // 
            this.menuSingleMotion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleMotionToolStripMenuItem,
            this.groupMotionToolStripMenuItem,
            this.synchorizedMotionToolStripMenuItem,
            this.digitalIOToolStripMenuItem,
            this.backAndForthToolStripMenuItem,
            this.toolStripSeparator5,
            this.motionDAQToolStripMenuItem,
            this.latchToolStripMenuItem,
            this.compareToolStripMenuItem,
            this.pWMToolStripMenuItem,
            this.eMGPropertiesSettingsToolStripMenuItem});
            this.menuSingleMotion.Name = "menuSingleMotion";
            resources.ApplyResources(this.menuSingleMotion, "menuSingleMotion");
            // 
            // singleMotionToolStripMenuItem
            // 
            this.singleMotionToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.SingleAxisMotion_16;
            this.singleMotionToolStripMenuItem.Name = "singleMotionToolStripMenuItem";
            resources.ApplyResources(this.singleMotionToolStripMenuItem, "singleMotionToolStripMenuItem");
            this.singleMotionToolStripMenuItem.Click += new System.EventHandler(this.menuSingleMotion_Click);
            // 
            // groupMotionToolStripMenuItem
            // 
            this.groupMotionToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.MultiAxisMotion_16;
            this.groupMotionToolStripMenuItem.Name = "groupMotionToolStripMenuItem";
            resources.ApplyResources(this.groupMotionToolStripMenuItem, "groupMotionToolStripMenuItem");
            this.groupMotionToolStripMenuItem.Click += new System.EventHandler(this.menuGroupMotion_Click);
            // 
            // synchorizedMotionToolStripMenuItem
            // 
            this.synchorizedMotionToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.SynchronizedMotion_16;
            this.synchorizedMotionToolStripMenuItem.Name = "synchorizedMotionToolStripMenuItem";
            resources.ApplyResources(this.synchorizedMotionToolStripMenuItem, "synchorizedMotionToolStripMenuItem");
            this.synchorizedMotionToolStripMenuItem.Click += new System.EventHandler(this.menuSyncMotion_Click);
            // 
            // digitalIOToolStripMenuItem
            // 
            this.digitalIOToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.DIOViewer1;
            this.digitalIOToolStripMenuItem.Name = "digitalIOToolStripMenuItem";
            resources.ApplyResources(this.digitalIOToolStripMenuItem, "digitalIOToolStripMenuItem");
            this.digitalIOToolStripMenuItem.Click += new System.EventHandler(this.menuDio_Click);
            // 
            // backAndForthToolStripMenuItem
            // 
            this.backAndForthToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.BackAndForthMotion_16;
            this.backAndForthToolStripMenuItem.Name = "backAndForthToolStripMenuItem";
            resources.ApplyResources(this.backAndForthToolStripMenuItem, "backAndForthToolStripMenuItem");
            this.backAndForthToolStripMenuItem.Click += new System.EventHandler(this.backAndForthToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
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
            this.latchToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_Latch_Click);
            // 
            // compareToolStripMenuItem
            // 
            this.compareToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.Compare_16;
            this.compareToolStripMenuItem.Name = "compareToolStripMenuItem";
            resources.ApplyResources(this.compareToolStripMenuItem, "compareToolStripMenuItem");
            this.compareToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // pWMToolStripMenuItem
            // 
            this.pWMToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.PWMSpeedFollowing_16;
            this.pWMToolStripMenuItem.Name = "pWMToolStripMenuItem";
            resources.ApplyResources(this.pWMToolStripMenuItem, "pWMToolStripMenuItem");
            this.pWMToolStripMenuItem.Click += new System.EventHandler(this.pWMToolStripMenuItem_Click);
            // 
            // eMGPropertiesSettingsToolStripMenuItem
            // 
            resources.ApplyResources(this.eMGPropertiesSettingsToolStripMenuItem, "eMGPropertiesSettingsToolStripMenuItem");
            this.eMGPropertiesSettingsToolStripMenuItem.Name = "eMGPropertiesSettingsToolStripMenuItem";
            this.eMGPropertiesSettingsToolStripMenuItem.Click += new System.EventHandler(this.eMGPropertiesSettingsToolStripMenuItem_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspProjectView,
            this.tspAxisStateView,
            this.tspCloseAllDocView,
            this.tspResetView});
            this.menuView.Name = "menuView";
            resources.ApplyResources(this.menuView, "menuView");
            this.menuView.Click += new System.EventHandler(this.menuView_Click);
            // 
            // tspProjectView
            // 
            this.tspProjectView.Checked = true;
            this.tspProjectView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tspProjectView.Name = "tspProjectView";
            resources.ApplyResources(this.tspProjectView, "tspProjectView");
            this.tspProjectView.Click += new System.EventHandler(this.tspProjectView_Click);
            // 
            // tspAxisStateView
            // 
            this.tspAxisStateView.Checked = true;
            this.tspAxisStateView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tspAxisStateView.Name = "tspAxisStateView";
            resources.ApplyResources(this.tspAxisStateView, "tspAxisStateView");
            this.tspAxisStateView.Click += new System.EventHandler(this.tspAxisStateView_Click);
            // 
            // tspCloseAllDocView
            // 
            this.tspCloseAllDocView.Name = "tspCloseAllDocView";
            resources.ApplyResources(this.tspCloseAllDocView, "tspCloseAllDocView");
            this.tspCloseAllDocView.Click += new System.EventHandler(this.tspCloseAllDocView_Click);
            // 
            // tspResetView
            // 
            this.tspResetView.Name = "tspResetView";
            resources.ApplyResources(this.tspResetView, "tspResetView");
            this.tspResetView.Click += new System.EventHandler(this.tspResetView_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.motionNaviUtilityUserManualToolStripMenuItem,
            this.toolStripMenuItem35,
            this.motionNaviUtilityReleaseNoteToolStripMenuItem,
            this.vmCardToolStripMenuItem1,
            this.aboutAMIDeveloperToolStripMenuItem});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp, "menuHelp");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // motionNaviUtilityUserManualToolStripMenuItem
            // 
            this.motionNaviUtilityUserManualToolStripMenuItem.Name = "motionNaviUtilityUserManualToolStripMenuItem";
            resources.ApplyResources(this.motionNaviUtilityUserManualToolStripMenuItem, "motionNaviUtilityUserManualToolStripMenuItem");
            this.motionNaviUtilityUserManualToolStripMenuItem.Click += new System.EventHandler(this.motionNaviUtilityUserManualToolStripMenuItem_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            resources.ApplyResources(this.toolStripMenuItem35, "toolStripMenuItem35");
            // 
            // motionNaviUtilityReleaseNoteToolStripMenuItem
            // 
            this.motionNaviUtilityReleaseNoteToolStripMenuItem.Name = "motionNaviUtilityReleaseNoteToolStripMenuItem";
            resources.ApplyResources(this.motionNaviUtilityReleaseNoteToolStripMenuItem, "motionNaviUtilityReleaseNoteToolStripMenuItem");
            this.motionNaviUtilityReleaseNoteToolStripMenuItem.Click += new System.EventHandler(this.motionNaviUtilityReleaseNoteToolStripMenuItem_Click);
            // 
            // vmCardToolStripMenuItem1
            // 
            this.vmCardToolStripMenuItem1.Image = global::MotionNaviUtility.Properties.Resources.DeviceInfo_161;
            this.vmCardToolStripMenuItem1.Name = "vmCardToolStripMenuItem1";
            resources.ApplyResources(this.vmCardToolStripMenuItem1, "vmCardToolStripMenuItem1");
            this.vmCardToolStripMenuItem1.Click += new System.EventHandler(this.tsbInstall_Click);
            // 
            // aboutAMIDeveloperToolStripMenuItem
            // 
            this.aboutAMIDeveloperToolStripMenuItem.Name = "aboutAMIDeveloperToolStripMenuItem";
            resources.ApplyResources(this.aboutAMIDeveloperToolStripMenuItem, "aboutAMIDeveloperToolStripMenuItem");
            this.aboutAMIDeveloperToolStripMenuItem.Click += new System.EventHandler(this.aboutAMIDeveloperToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProject,
            this.menuSingleMotion,
            this.toolToolStripMenuItem,
            this.menuView,
            this.menuHelp});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downLoadConfigToolStripMenuItem,
            this.dPathToolStripMenuItem,
            this.errorHistoryToolStripMenuItem,
            this.optionToolStripMenuItem1});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            resources.ApplyResources(this.toolToolStripMenuItem, "toolToolStripMenuItem");
            // 
            // downLoadConfigToolStripMenuItem
            // 
            this.downLoadConfigToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources.Download_16;
            this.downLoadConfigToolStripMenuItem.Name = "downLoadConfigToolStripMenuItem";
            resources.ApplyResources(this.downLoadConfigToolStripMenuItem, "downLoadConfigToolStripMenuItem");
            this.downLoadConfigToolStripMenuItem.Click += new System.EventHandler(this.DownLoadDSP_Click);
            // 
            // dPathToolStripMenuItem
            // 
            resources.ApplyResources(this.dPathToolStripMenuItem, "dPathToolStripMenuItem");
            this.dPathToolStripMenuItem.Image = global::MotionNaviUtility.Properties.Resources._3DPath_16;
            this.dPathToolStripMenuItem.Name = "dPathToolStripMenuItem";
            this.dPathToolStripMenuItem.Click += new System.EventHandler(this.tsp3DPath_Click);
            // 
            // errorHistoryToolStripMenuItem
            // 
            resources.ApplyResources(this.errorHistoryToolStripMenuItem, "errorHistoryToolStripMenuItem");
            this.errorHistoryToolStripMenuItem.Name = "errorHistoryToolStripMenuItem";
            this.errorHistoryToolStripMenuItem.Click += new System.EventHandler(this.tsb_ErrorHistory_Click);
            // 
            // optionToolStripMenuItem1
            // 
            this.optionToolStripMenuItem1.Name = "optionToolStripMenuItem1";
            resources.ApplyResources(this.optionToolStripMenuItem1, "optionToolStripMenuItem1");
            this.optionToolStripMenuItem1.Click += new System.EventHandler(this.optionToolStripMenuItem1_Click);
            // 
            // dockPanel
            // 
            resources.ApplyResources(this.dockPanel, "dockPanel");
            this.dockPanel.DockBottomPortion = 150D;
            this.dockPanel.DockLeftPortion = 272D;
            this.dockPanel.DockRightPortion = 251D;
            this.dockPanel.DockTopPortion = 150D;
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.ActiveDocumentChanged += new System.EventHandler(this.dockPanel_ActiveDocumentChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // closeAllDocumentToolStripMenuItem
            // 
            this.closeAllDocumentToolStripMenuItem.Name = "closeAllDocumentToolStripMenuItem";
            resources.ApplyResources(this.closeAllDocumentToolStripMenuItem, "closeAllDocumentToolStripMenuItem");
            this.closeAllDocumentToolStripMenuItem.Click += new System.EventHandler(this.closeAllDocumentToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // SaveConfigFile
            // 
            this.SaveConfigFile.FileName = "MotionNavi_Config";
            resources.ApplyResources(this.SaveConfigFile, "SaveConfigFile");
            this.SaveConfigFile.RestoreDirectory = true;
            // 
            // OpenConfigFile
            // 
            this.OpenConfigFile.FileName = "MotionNavi_Config.cfg";
            // 
            // isConnectedToolStripStatus
            // 
            this.isConnectedToolStripStatus.Name = "isConnectedToolStripStatus";
            resources.ApplyResources(this.isConnectedToolStripStatus, "isConnectedToolStripStatus");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.isConnectedToolStripStatus,
            this.SystemMessage,
            this.toolStripStatusLabel3,
            this.DateTimeLabel});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // SystemMessage
            // 
            this.SystemMessage.Name = "SystemMessage";
            resources.ApplyResources(this.SystemMessage, "SystemMessage");
            this.SystemMessage.Spring = true;
            // 
            // DateTimeLabel
            // 
            this.DateTimeLabel.Name = "DateTimeLabel";
            resources.ApplyResources(this.DateTimeLabel, "DateTimeLabel");
            // 
            // UpDate
            // 
            this.UpDate.Enabled = true;
            this.UpDate.Tick += new System.EventHandler(this.UpDate_Tick);
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbInstall;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbSaveConfig;
        private System.Windows.Forms.ToolStripButton tsbDownLoadConfig;
        public System.Windows.Forms.ToolStripButton DSPDownLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ShowDevice;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripMenuItem menuProject;
        private System.Windows.Forms.ToolStripMenuItem menuSingleMotion;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem tspProjectView;
        private System.Windows.Forms.ToolStripMenuItem tspAxisStateView;
        private System.Windows.Forms.ToolStripMenuItem tspCloseAllDocView;
        private System.Windows.Forms.ToolStripMenuItem tspResetView;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem35;
        private System.Windows.Forms.ToolStripMenuItem aboutAMIDeveloperToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tspSingleMotion;
        private System.Windows.Forms.ToolStripButton tspGroupMotion;
        private System.Windows.Forms.ToolStripButton tspSyncMotion;
        private System.Windows.Forms.ToolStripButton tspDIO;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tspBackForth;
        private System.Windows.Forms.ToolStripButton tsp3DPath;
        private System.Windows.Forms.ToolStripMenuItem singleMotionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupMotionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem synchorizedMotionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitalIOToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog SaveConfigFile;
        private System.Windows.Forms.OpenFileDialog OpenConfigFile;
        private System.Windows.Forms.ToolStripStatusLabel isConnectedToolStripStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripStatusLabel3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel DateTimeLabel;
        private System.Windows.Forms.Timer UpDate;
        public System.Windows.Forms.ToolStripStatusLabel SystemMessage;
        private System.Windows.Forms.ToolStripMenuItem saveConfigToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem loadConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downLoadConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backAndForthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton_MDAQ;
        private System.Windows.Forms.ToolStripButton toolStripButton_Latch;
        private System.Windows.Forms.ToolStripButton toolStripButton_Compare;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem vmCardToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem motionDAQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem latchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pWMToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem motionNaviUtilityUserManualToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsb_ErrorHistory;
        private System.Windows.Forms.ToolStripMenuItem errorHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eMGPropertiesSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonEMGPropertiesSetting;
        private System.Windows.Forms.ToolStripMenuItem motionNaviUtilityReleaseNoteToolStripMenuItem;
    }
}
