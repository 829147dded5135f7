namespace MotionNaviUtility.FunctionalForm.SyncMotion
{
    partial class FrmSyncMotion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSyncMotion));
            UtilityControl.CommonClass.Axis axis1 = new UtilityControl.CommonClass.Axis();
            UtilityControl.CommonClass.MotionDevice motionDevice1 = new UtilityControl.CommonClass.MotionDevice();
            UtilityControl.CommonClass.Group group1 = new UtilityControl.CommonClass.Group();
            UtilityControl.CommonClass.MotionDevice motionDevice2 = new UtilityControl.CommonClass.MotionDevice();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel1 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel2 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel3 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel4 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel5 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel6 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel7 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel8 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.HighDAQDevice highDAQDevice1 = new UtilityControl.CommonClass.HighDAQDevice();
            UtilityControl.CommonClass.HighDAQDevice highDAQDevice2 = new UtilityControl.CommonClass.HighDAQDevice();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel9 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel10 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel11 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel12 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel13 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel14 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel15 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.DAQDeviceChannel daqDeviceChannel16 = new UtilityControl.CommonClass.DAQDeviceChannel();
            UtilityControl.CommonClass.HighDAQDevice highDAQDevice3 = new UtilityControl.CommonClass.HighDAQDevice();
            UtilityControl.CommonClass.HighDAQDevice highDAQDevice4 = new UtilityControl.CommonClass.HighDAQDevice();
            UtilityControl.CommonClass.Group group2 = new UtilityControl.CommonClass.Group();
            UtilityControl.CommonClass.Group group3 = new UtilityControl.CommonClass.Group();
            UtilityControl.CommonClass.DAQDevice daqDevice1 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice2 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice3 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice4 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.MotionDevice motionDevice3 = new UtilityControl.CommonClass.MotionDevice();
            this.button5 = new System.Windows.Forms.Button();
            this.SyncInforUpdate = new System.Windows.Forms.Timer(this.components);
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxSlaveState = new MasControls.MasTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxSlaveDPos = new MasControls.MasTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxSlaveMPos = new MasControls.MasTextBox();
            this.tbxMasterDPos = new MasControls.MasTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbxMasterMPos = new MasControls.MasTextBox();
            this.tbxMasterState = new MasControls.MasTextBox();
            this.motionParams1 = new UtilityControl.MotionParams();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblAxisName = new System.Windows.Forms.Label();
            this.btnN = new System.Windows.Forms.Button();
            this.lblAxis = new System.Windows.Forms.Label();
            this.lbl_PTP_Home = new System.Windows.Forms.Label();
            this.btnServe = new System.Windows.Forms.Button();
            this.lbl_PTPDist = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblDrive = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rdo_GantryHome = new System.Windows.Forms.RadioButton();
            this.rdoContinue = new System.Windows.Forms.RadioButton();
            this.rdoPTP = new System.Windows.Forms.RadioButton();
            this.btnP = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.lblJogSpeed = new System.Windows.Forms.Label();
            this.tbxDistance = new MasControls.MasTextBox();
            this.axisSelMaster = new UtilityControl.AxisSelect();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnPathPlot = new MasControls.MasButton();
            this.boardSelect1 = new UtilityControl.BoardSelect();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_SlaveSevon = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.axisSelSlave = new UtilityControl.AxisSelect();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoGantry = new System.Windows.Forms.RadioButton();
            this.rdoCAM = new System.Windows.Forms.RadioButton();
            this.rdoGear = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.grpCAM = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSyncCAMIn = new MasControls.MasButton();
            this.btnSyncCAMOut = new MasControls.MasButton();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoCReferCommand = new System.Windows.Forms.RadioButton();
            this.rdoCReferFeedback = new System.Windows.Forms.RadioButton();
            this.tbxSlaveScaling = new MasControls.MasTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxSlaveOffset = new MasControls.MasTextBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoMasterModeRel = new System.Windows.Forms.RadioButton();
            this.rdoMasterModeAbs = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoSlaveModeRel = new System.Windows.Forms.RadioButton();
            this.rdoSlaveModeAbs = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxMasterScaling = new MasControls.MasTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbxCTableId = new MasControls.MasComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxCType = new MasControls.MasComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxMasterOffset = new MasControls.MasTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnCAMDownLoad = new MasControls.MasButton();
            this.btnCAMEditor = new MasControls.MasButton();
            this.btnCAMLoad = new MasControls.MasButton();
            this.grpGantry = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txb_GantryMaxDiffValue = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnSyncGantryIn = new MasControls.MasButton();
            this.btnSyncGantryOut = new MasControls.MasButton();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoGaDirOpp = new System.Windows.Forms.RadioButton();
            this.rdoGaDirSame = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoGaReferCommand = new System.Windows.Forms.RadioButton();
            this.rdoGaReferFeedback = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.grpGear = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnSyncGearIn = new MasControls.MasButton();
            this.btnSyncGearOut = new MasControls.MasButton();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbModeRel = new System.Windows.Forms.RadioButton();
            this.rdbModeAbs = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxSlaveGDeno = new MasControls.MasTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoGeReferFeedback = new System.Windows.Forms.RadioButton();
            this.rdoGeReferCommand = new System.Windows.Forms.RadioButton();
            this.tbxSlaveGNume = new MasControls.MasTextBox();
            this.boardSelSync = new UtilityControl.BoardSelect();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnChangePhase = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.GroupBox();
            this.btn_ResetError = new MasControls.MasButton();
            this.btn_ResetCounter = new MasControls.MasButton();
            this.txb_SynErrAxis = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txb_SynLastErrCde = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txb_SynLastErrMsg = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.gpAxPhaseTest = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txb_PhaseAxDistance = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txb_PhaseAxSpeed = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txb_PhaseAxAcc = new System.Windows.Forms.TextBox();
            this.txb_PhaseAxDec = new System.Windows.Forms.TextBox();
            this.gpGantryFactor = new System.Windows.Forms.GroupBox();
            this.btn_SetGantryCompFactor = new System.Windows.Forms.Button();
            this.textGantryComp = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocumnet = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpCAM.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.grpGantry.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpGear.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.error.SuspendLayout();
            this.gpAxPhaseTest.SuspendLayout();
            this.gpGantryFactor.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.toolTip1.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.button5.UseVisualStyleBackColor = true;
            // 
            // SyncInforUpdate
            // 
            this.SyncInforUpdate.Enabled = true;
            this.SyncInforUpdate.Tick += new System.EventHandler(this.SyncInforUpdate_Tick);
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.groupBox2);
            this.groupBox11.Controls.Add(this.motionParams1);
            this.groupBox11.Controls.Add(this.groupBox9);
            this.groupBox11.Controls.Add(this.axisSelMaster);
            this.groupBox11.Controls.Add(this.groupBox3);
            this.groupBox11.Controls.Add(this.boardSelect1);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox11, resources.GetString("groupBox11.ToolTip"));
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tbxSlaveState);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.tbxSlaveDPos);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbxSlaveMPos);
            this.groupBox2.Controls.Add(this.tbxMasterDPos);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.tbxMasterMPos);
            this.groupBox2.Controls.Add(this.tbxMasterState);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // tbxSlaveState
            // 
            resources.ApplyResources(this.tbxSlaveState, "tbxSlaveState");
            this.tbxSlaveState.BackColor = System.Drawing.SystemColors.Control;
            this.tbxSlaveState.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxSlaveState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSlaveState.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxSlaveState.Name = "tbxSlaveState";
            this.tbxSlaveState.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxSlaveState, resources.GetString("tbxSlaveState.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // tbxSlaveDPos
            // 
            resources.ApplyResources(this.tbxSlaveDPos, "tbxSlaveDPos");
            this.tbxSlaveDPos.BackColor = System.Drawing.SystemColors.Control;
            this.tbxSlaveDPos.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxSlaveDPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSlaveDPos.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxSlaveDPos.Name = "tbxSlaveDPos";
            this.tbxSlaveDPos.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxSlaveDPos, resources.GetString("tbxSlaveDPos.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // tbxSlaveMPos
            // 
            resources.ApplyResources(this.tbxSlaveMPos, "tbxSlaveMPos");
            this.tbxSlaveMPos.BackColor = System.Drawing.SystemColors.Control;
            this.tbxSlaveMPos.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxSlaveMPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSlaveMPos.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxSlaveMPos.Name = "tbxSlaveMPos";
            this.tbxSlaveMPos.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxSlaveMPos, resources.GetString("tbxSlaveMPos.ToolTip"));
            // 
            // tbxMasterDPos
            // 
            resources.ApplyResources(this.tbxMasterDPos, "tbxMasterDPos");
            this.tbxMasterDPos.BackColor = System.Drawing.SystemColors.Control;
            this.tbxMasterDPos.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxMasterDPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMasterDPos.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxMasterDPos.Name = "tbxMasterDPos";
            this.tbxMasterDPos.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxMasterDPos, resources.GetString("tbxMasterDPos.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // tbxMasterMPos
            // 
            resources.ApplyResources(this.tbxMasterMPos, "tbxMasterMPos");
            this.tbxMasterMPos.BackColor = System.Drawing.SystemColors.Control;
            this.tbxMasterMPos.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxMasterMPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMasterMPos.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxMasterMPos.Name = "tbxMasterMPos";
            this.tbxMasterMPos.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxMasterMPos, resources.GetString("tbxMasterMPos.ToolTip"));
            // 
            // tbxMasterState
            // 
            resources.ApplyResources(this.tbxMasterState, "tbxMasterState");
            this.tbxMasterState.BackColor = System.Drawing.SystemColors.Control;
            this.tbxMasterState.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxMasterState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMasterState.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxMasterState.Name = "tbxMasterState";
            this.tbxMasterState.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxMasterState, resources.GetString("tbxMasterState.ToolTip"));
            // 
            // motionParams1
            // 
            resources.ApplyResources(this.motionParams1, "motionParams1");
            axis1.Acc = 10000D;
            axis1.ActPostion = 0D;
            axis1.ALMFilterTimeEx = 0D;
            axis1.AxisID = uint.MaxValue;
            axis1.BacklashPulses = ((uint)(0u));
            axis1.BacklashVel = ((uint)(1000u));
            motionDevice1.AxisCount = ((uint)(6u));
            motionDevice1.BoardID = ((uint)(0u));
            motionDevice1.CMVersion = UtilityControl.CommonClass.CMVersion.CM1;
            motionDevice1.DeviceGroupIDLimit = ((uint)(4u));
            motionDevice1.DeviceName = "VMCard_PCI-1265 (M0)";
            motionDevice1.DeviceNumber = ((uint)(2818572288u));
            motionDevice1.DeviceType = "V_PCI1265";
            motionDevice1.DIFilterBasicTime = 77D;
            motionDevice1.EmgFilterBasicTime = 0.02D;
            motionDevice1.EmgFilterTimeEx = ((uint)(0u));
            motionDevice1.EmgLogic = ((uint)(0u));
            motionDevice1.FtAoMaxChan = ((uint)(0u));
            motionDevice1.FtDiMaxChan = ((uint)(0u));
            motionDevice1.FtDoMaxChan = ((uint)(0u));
            motionDevice1.LogicalID = uint.MaxValue;
            axis1.BindingDevice = motionDevice1;
            axis1.CamDOAssign = ((uint)(0u));
            axis1.CamDOHiLimit = 20000;
            axis1.CamDOLoLimit = 10000;
            axis1.CfgMaxAcc = 1000000D;
            axis1.CfgMaxDec = 1000000D;
            axis1.CfgMaxJerk = 0D;
            axis1.CfgMaxVel = 80000D;
            axis1.CmdFilterFactor = 50D;
            axis1.CmdFilterMode = 0D;
            axis1.CmdPostion = 0D;
            axis1.CompareData = 0D;
            axis1.CounterMax = 100;
            axis1.CounterMin = 0;
            axis1.CurIndex = ((uint)(0u));
            axis1.DaqDiFilter = 0D;
            axis1.Dec = 10000D;
            axis1.ExtPresetNum = ((uint)(1u));
            axis1.ExtPulseNum = ((uint)(1u));
            axis1.GantryMaxDiffValue = 0D;
            axis1.HomeAcc = 10000D;
            axis1.HomeAdjustTime = ((uint)(500u));
            axis1.HomeCrossDistance = 0D;
            axis1.HomeDec = 10000D;
            axis1.HomeJerk = 0D;
            axis1.HomeJerkFactor = 50D;
            axis1.HomeOffsetDistance = 0D;
            axis1.HomeOffsetVel = 0D;
            axis1.HomeVelHigh = 8000D;
            axis1.HomeVelLow = 2000D;
            axis1.IN1StopAssign = ((uint)(0u));
            axis1.Jerk = 0D;
            axis1.JerkFactor = 0D;
            axis1.JogAcc = 10000D;
            axis1.JogDec = 10000D;
            axis1.JogJerk = 0D;
            axis1.JogNAssign = ((uint)(0u));
            axis1.JogPAssign = ((uint)(0u));
            axis1.JogVelHigh = 8000D;
            axis1.JogVelLow = 2000D;
            axis1.JogVLTime = ((uint)(0u));
            axis1.KillDec = 10000D;
            axis1.LatchBufEventNum = ((uint)(0u));
            axis1.LatchBufMinDist = ((uint)(0u));
            axis1.LatchData = 0D;
            axis1.LMTNFilterTimeEx = 0D;
            axis1.LMTPFilterTimeEx = 0D;
            axis1.MaxErrorCnt = 0D;
            axis1.MelToleranceValue = ((uint)(5000u));
            axis1.ModuleRange = ((uint)(0u));
            axis1.MotionIOStatus = ((uint)(0u));
            axis1.MultiCmpDeviation = ((uint)(0u));
            axis1.NewPos = 3000D;
            axis1.NewVel = 5000D;
            axis1.ORGFilterTimeEx = 0D;
            axis1.PelToleranceValue = ((uint)(5000u));
            axis1.PhyID = ((uint)(0u));
            axis1.PPU = ((uint)(1u));
            axis1.PPUDenominator = ((uint)(1u));
            axis1.PulseInMaxFreqEx = 1000000D;
            axis1.PVTDec = 10000D;
            axis1.PVTVelLow = 2000D;
            axis1.RemainCount = ((uint)(0u));
            axis1.SwMelToleranceValue = ((uint)(5000u));
            axis1.SwMelValue = 0;
            axis1.SwPelToleranceValue = ((uint)(5000u));
            axis1.SwPelValue = 0;
            axis1.UseDesignValue = false;
            axis1.VelHigh = 8000D;
            axis1.VelLow = 2000D;
            this.motionParams1.BindingAxis = axis1;
            group1.Acc = 50000D;
            group1.BindingDevice = null;
            group1.BldTime = ((uint)(0u));
            group1.CornerAngelFloor = 0D;
            group1.CornerAngleCeiling = 0D;
            group1.CornerSpeedRatio = 0D;
            group1.Dec = 50000D;
            group1.GroupID = uint.MaxValue;
            group1.IsGroupCreated = false;
            group1.IsInterplateGroup = false;
            group1.Jerk = 0D;
            group1.JerkFactor = 0D;
            group1.PhyID = ((uint)(0u));
            group1.VelHigh = 8000D;
            group1.VelLow = 1000D;
            this.motionParams1.BindingGroup = group1;
            this.motionParams1.blindingtype = UtilityControl.MPBlindingType.Axis;
            this.motionParams1.Name = "motionParams1";
            this.toolTip1.SetToolTip(this.motionParams1, resources.GetString("motionParams1.ToolTip"));
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.lblAxisName);
            this.groupBox9.Controls.Add(this.btnN);
            this.groupBox9.Controls.Add(this.lblAxis);
            this.groupBox9.Controls.Add(this.lbl_PTP_Home);
            this.groupBox9.Controls.Add(this.btnServe);
            this.groupBox9.Controls.Add(this.lbl_PTPDist);
            this.groupBox9.Controls.Add(this.btnStop);
            this.groupBox9.Controls.Add(this.lblDrive);
            this.groupBox9.Controls.Add(this.panel11);
            this.groupBox9.Controls.Add(this.btnP);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.lblJogSpeed);
            this.groupBox9.Controls.Add(this.tbxDistance);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox9, resources.GetString("groupBox9.ToolTip"));
            // 
            // lblAxisName
            // 
            resources.ApplyResources(this.lblAxisName, "lblAxisName");
            this.lblAxisName.Name = "lblAxisName";
            this.toolTip1.SetToolTip(this.lblAxisName, resources.GetString("lblAxisName.ToolTip"));
            // 
            // btnN
            // 
            resources.ApplyResources(this.btnN, "btnN");
            this.btnN.FlatAppearance.BorderSize = 0;
            this.btnN.Image = global::MotionNaviUtility.Properties.Resources.m_move1;
            this.btnN.Name = "btnN";
            this.toolTip1.SetToolTip(this.btnN, resources.GetString("btnN.ToolTip"));
            this.btnN.UseVisualStyleBackColor = false;
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // lblAxis
            // 
            resources.ApplyResources(this.lblAxis, "lblAxis");
            this.lblAxis.BackColor = System.Drawing.SystemColors.Control;
            this.lblAxis.Name = "lblAxis";
            this.toolTip1.SetToolTip(this.lblAxis, resources.GetString("lblAxis.ToolTip"));
            // 
            // lbl_PTP_Home
            // 
            resources.ApplyResources(this.lbl_PTP_Home, "lbl_PTP_Home");
            this.lbl_PTP_Home.Name = "lbl_PTP_Home";
            this.toolTip1.SetToolTip(this.lbl_PTP_Home, resources.GetString("lbl_PTP_Home.ToolTip"));
            // 
            // btnServe
            // 
            resources.ApplyResources(this.btnServe, "btnServe");
            this.btnServe.BackColor = System.Drawing.SystemColors.Control;
            this.btnServe.FlatAppearance.BorderSize = 0;
            this.btnServe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnServe.Image = global::MotionNaviUtility.Properties.Resources.svoff;
            this.btnServe.Name = "btnServe";
            this.toolTip1.SetToolTip(this.btnServe, resources.GetString("btnServe.ToolTip"));
            this.btnServe.UseVisualStyleBackColor = false;
            this.btnServe.Click += new System.EventHandler(this.btnServe_Click);
            // 
            // lbl_PTPDist
            // 
            resources.ApplyResources(this.lbl_PTPDist, "lbl_PTPDist");
            this.lbl_PTPDist.Name = "lbl_PTPDist";
            this.toolTip1.SetToolTip(this.lbl_PTPDist, resources.GetString("lbl_PTPDist.ToolTip"));
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.Image = global::MotionNaviUtility.Properties.Resources.stop1;
            this.btnStop.Name = "btnStop";
            this.toolTip1.SetToolTip(this.btnStop, resources.GetString("btnStop.ToolTip"));
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblDrive
            // 
            resources.ApplyResources(this.lblDrive, "lblDrive");
            this.lblDrive.Name = "lblDrive";
            this.toolTip1.SetToolTip(this.lblDrive, resources.GetString("lblDrive.ToolTip"));
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.rdo_GantryHome);
            this.panel11.Controls.Add(this.rdoContinue);
            this.panel11.Controls.Add(this.rdoPTP);
            this.panel11.Name = "panel11";
            this.toolTip1.SetToolTip(this.panel11, resources.GetString("panel11.ToolTip"));
            // 
            // rdo_GantryHome
            // 
            resources.ApplyResources(this.rdo_GantryHome, "rdo_GantryHome");
            this.rdo_GantryHome.Name = "rdo_GantryHome";
            this.toolTip1.SetToolTip(this.rdo_GantryHome, resources.GetString("rdo_GantryHome.ToolTip"));
            this.rdo_GantryHome.UseVisualStyleBackColor = true;
            this.rdo_GantryHome.CheckedChanged += new System.EventHandler(this.rdoPTP_CheckedChanged);
            // 
            // rdoContinue
            // 
            resources.ApplyResources(this.rdoContinue, "rdoContinue");
            this.rdoContinue.Name = "rdoContinue";
            this.toolTip1.SetToolTip(this.rdoContinue, resources.GetString("rdoContinue.ToolTip"));
            this.rdoContinue.UseVisualStyleBackColor = true;
            this.rdoContinue.CheckedChanged += new System.EventHandler(this.rdoPTP_CheckedChanged);
            // 
            // rdoPTP
            // 
            resources.ApplyResources(this.rdoPTP, "rdoPTP");
            this.rdoPTP.Checked = true;
            this.rdoPTP.Name = "rdoPTP";
            this.rdoPTP.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoPTP, resources.GetString("rdoPTP.ToolTip"));
            this.rdoPTP.UseVisualStyleBackColor = true;
            this.rdoPTP.CheckedChanged += new System.EventHandler(this.rdoPTP_CheckedChanged);
            // 
            // btnP
            // 
            resources.ApplyResources(this.btnP, "btnP");
            this.btnP.FlatAppearance.BorderSize = 0;
            this.btnP.Image = global::MotionNaviUtility.Properties.Resources.p_move1;
            this.btnP.Name = "btnP";
            this.toolTip1.SetToolTip(this.btnP, resources.GetString("btnP.ToolTip"));
            this.btnP.UseVisualStyleBackColor = false;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // lblJogSpeed
            // 
            resources.ApplyResources(this.lblJogSpeed, "lblJogSpeed");
            this.lblJogSpeed.Name = "lblJogSpeed";
            this.toolTip1.SetToolTip(this.lblJogSpeed, resources.GetString("lblJogSpeed.ToolTip"));
            // 
            // tbxDistance
            // 
            resources.ApplyResources(this.tbxDistance, "tbxDistance");
            this.tbxDistance.BackColor = System.Drawing.SystemColors.Window;
            this.tbxDistance.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDistance.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxDistance.Name = "tbxDistance";
            this.toolTip1.SetToolTip(this.tbxDistance, resources.GetString("tbxDistance.ToolTip"));
            // 
            // axisSelMaster
            // 
            resources.ApplyResources(this.axisSelMaster, "axisSelMaster");
            this.axisSelMaster.AxisID = 0;
            motionDevice2.AxisCount = ((uint)(4u));
            motionDevice2.BoardID = ((uint)(0u));
            motionDevice2.CMVersion = UtilityControl.CommonClass.CMVersion.CM2;
            daqDeviceChannel1.AiEnable = ((uint)(0u));
            daqDeviceChannel1.AiRange = 0D;
            daqDeviceChannel1.AoEnable = ((uint)(0u));
            daqDeviceChannel1.AoRange = 0D;
            daqDeviceChannel1.BindingDevice = motionDevice2;
            daqDeviceChannel1.DAQID = ((uint)(0u));
            daqDeviceChannel1.DiFilter = ((uint)(0u));
            daqDeviceChannel1.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel1.DiLogic = ((uint)(0u));
            daqDeviceChannel1.DoDelayTime = ((uint)(0u));
            daqDeviceChannel1.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel1.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel1.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel1.DoLogic = ((uint)(0u));
            daqDeviceChannel1.DoOutputMode = ((uint)(0u));
            daqDeviceChannel1.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel1.PhyID = ((uint)(0u));
            daqDeviceChannel2.AiEnable = ((uint)(0u));
            daqDeviceChannel2.AiRange = 0D;
            daqDeviceChannel2.AoEnable = ((uint)(0u));
            daqDeviceChannel2.AoRange = 0D;
            daqDeviceChannel2.BindingDevice = motionDevice2;
            daqDeviceChannel2.DAQID = ((uint)(1u));
            daqDeviceChannel2.DiFilter = ((uint)(0u));
            daqDeviceChannel2.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel2.DiLogic = ((uint)(0u));
            daqDeviceChannel2.DoDelayTime = ((uint)(0u));
            daqDeviceChannel2.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel2.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel2.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel2.DoLogic = ((uint)(0u));
            daqDeviceChannel2.DoOutputMode = ((uint)(0u));
            daqDeviceChannel2.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel2.PhyID = ((uint)(1u));
            daqDeviceChannel3.AiEnable = ((uint)(0u));
            daqDeviceChannel3.AiRange = 0D;
            daqDeviceChannel3.AoEnable = ((uint)(0u));
            daqDeviceChannel3.AoRange = 0D;
            daqDeviceChannel3.BindingDevice = motionDevice2;
            daqDeviceChannel3.DAQID = ((uint)(2u));
            daqDeviceChannel3.DiFilter = ((uint)(0u));
            daqDeviceChannel3.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel3.DiLogic = ((uint)(0u));
            daqDeviceChannel3.DoDelayTime = ((uint)(0u));
            daqDeviceChannel3.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel3.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel3.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel3.DoLogic = ((uint)(0u));
            daqDeviceChannel3.DoOutputMode = ((uint)(0u));
            daqDeviceChannel3.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel3.PhyID = ((uint)(2u));
            daqDeviceChannel4.AiEnable = ((uint)(0u));
            daqDeviceChannel4.AiRange = 0D;
            daqDeviceChannel4.AoEnable = ((uint)(0u));
            daqDeviceChannel4.AoRange = 0D;
            daqDeviceChannel4.BindingDevice = motionDevice2;
            daqDeviceChannel4.DAQID = ((uint)(3u));
            daqDeviceChannel4.DiFilter = ((uint)(0u));
            daqDeviceChannel4.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel4.DiLogic = ((uint)(0u));
            daqDeviceChannel4.DoDelayTime = ((uint)(0u));
            daqDeviceChannel4.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel4.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel4.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel4.DoLogic = ((uint)(0u));
            daqDeviceChannel4.DoOutputMode = ((uint)(0u));
            daqDeviceChannel4.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel4.PhyID = ((uint)(3u));
            daqDeviceChannel5.AiEnable = ((uint)(0u));
            daqDeviceChannel5.AiRange = 0D;
            daqDeviceChannel5.AoEnable = ((uint)(0u));
            daqDeviceChannel5.AoRange = 0D;
            daqDeviceChannel5.BindingDevice = motionDevice2;
            daqDeviceChannel5.DAQID = ((uint)(4u));
            daqDeviceChannel5.DiFilter = ((uint)(0u));
            daqDeviceChannel5.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel5.DiLogic = ((uint)(0u));
            daqDeviceChannel5.DoDelayTime = ((uint)(0u));
            daqDeviceChannel5.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel5.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel5.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel5.DoLogic = ((uint)(0u));
            daqDeviceChannel5.DoOutputMode = ((uint)(0u));
            daqDeviceChannel5.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel5.PhyID = ((uint)(4u));
            daqDeviceChannel6.AiEnable = ((uint)(0u));
            daqDeviceChannel6.AiRange = 0D;
            daqDeviceChannel6.AoEnable = ((uint)(0u));
            daqDeviceChannel6.AoRange = 0D;
            daqDeviceChannel6.BindingDevice = motionDevice2;
            daqDeviceChannel6.DAQID = ((uint)(5u));
            daqDeviceChannel6.DiFilter = ((uint)(0u));
            daqDeviceChannel6.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel6.DiLogic = ((uint)(0u));
            daqDeviceChannel6.DoDelayTime = ((uint)(0u));
            daqDeviceChannel6.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel6.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel6.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel6.DoLogic = ((uint)(0u));
            daqDeviceChannel6.DoOutputMode = ((uint)(0u));
            daqDeviceChannel6.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel6.PhyID = ((uint)(5u));
            daqDeviceChannel7.AiEnable = ((uint)(0u));
            daqDeviceChannel7.AiRange = 0D;
            daqDeviceChannel7.AoEnable = ((uint)(0u));
            daqDeviceChannel7.AoRange = 0D;
            daqDeviceChannel7.BindingDevice = motionDevice2;
            daqDeviceChannel7.DAQID = ((uint)(6u));
            daqDeviceChannel7.DiFilter = ((uint)(0u));
            daqDeviceChannel7.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel7.DiLogic = ((uint)(0u));
            daqDeviceChannel7.DoDelayTime = ((uint)(0u));
            daqDeviceChannel7.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel7.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel7.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel7.DoLogic = ((uint)(0u));
            daqDeviceChannel7.DoOutputMode = ((uint)(0u));
            daqDeviceChannel7.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel7.PhyID = ((uint)(6u));
            daqDeviceChannel8.AiEnable = ((uint)(0u));
            daqDeviceChannel8.AiRange = 0D;
            daqDeviceChannel8.AoEnable = ((uint)(0u));
            daqDeviceChannel8.AoRange = 0D;
            daqDeviceChannel8.BindingDevice = motionDevice2;
            daqDeviceChannel8.DAQID = ((uint)(7u));
            daqDeviceChannel8.DiFilter = ((uint)(0u));
            daqDeviceChannel8.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel8.DiLogic = ((uint)(0u));
            daqDeviceChannel8.DoDelayTime = ((uint)(0u));
            daqDeviceChannel8.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel8.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel8.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel8.DoLogic = ((uint)(0u));
            daqDeviceChannel8.DoOutputMode = ((uint)(0u));
            daqDeviceChannel8.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel8.PhyID = ((uint)(7u));
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel1);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel2);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel3);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel4);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel5);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel6);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel7);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel8);
            highDAQDevice1.BindingDevice = motionDevice2;
            highDAQDevice1.CmpDoDelay = ((uint)(0u));
            highDAQDevice1.CmpDoEmptyTrig = ((uint)(0u));
            highDAQDevice1.CmpDoEnable = ((uint)(0u));
            highDAQDevice1.CmpDoLinkPulseIn = ((uint)(0u));
            highDAQDevice1.CmpDoLogic = ((uint)(0u));
            highDAQDevice1.CmpDoOutputMode = ((uint)(0u));
            highDAQDevice1.CmpDoPulseWidth = ((uint)(250u));
            highDAQDevice1.CmpDoPulseWidthEx = ((uint)(250u));
            highDAQDevice1.CmpDoPWMDuty = ((uint)(50u));
            highDAQDevice1.CmpDoPWMFreq = ((uint)(1u));
            highDAQDevice1.CmpDoPWMInitial = ((uint)(0u));
            highDAQDevice1.CmpDoPWMKeepTime = ((uint)(5000u));
            highDAQDevice1.CmpDoPWMTableEnable = ((uint)(0u));
            highDAQDevice1.CmpDoPWMTableMode = ((uint)(0u));
            highDAQDevice1.CmpDoToggleInitial = ((uint)(0u));
            highDAQDevice1.CmpDoType = ((uint)(0u));
            highDAQDevice1.CmpMethod = ((uint)(0u));
            highDAQDevice1.DAQID = ((uint)(0u));
            highDAQDevice1.LtcFilter = ((uint)(0u));
            highDAQDevice1.LtcLogic = ((uint)(0u));
            highDAQDevice1.LtcTrigSel = ((uint)(0u));
            highDAQDevice1.PhyID = ((uint)(0u));
            highDAQDevice2.BindingDevice = motionDevice2;
            highDAQDevice2.CmpDoDelay = ((uint)(0u));
            highDAQDevice2.CmpDoEmptyTrig = ((uint)(0u));
            highDAQDevice2.CmpDoEnable = ((uint)(0u));
            highDAQDevice2.CmpDoLinkPulseIn = ((uint)(0u));
            highDAQDevice2.CmpDoLogic = ((uint)(0u));
            highDAQDevice2.CmpDoOutputMode = ((uint)(0u));
            highDAQDevice2.CmpDoPulseWidth = ((uint)(250u));
            highDAQDevice2.CmpDoPulseWidthEx = ((uint)(250u));
            highDAQDevice2.CmpDoPWMDuty = ((uint)(50u));
            highDAQDevice2.CmpDoPWMFreq = ((uint)(1u));
            highDAQDevice2.CmpDoPWMInitial = ((uint)(0u));
            highDAQDevice2.CmpDoPWMKeepTime = ((uint)(5000u));
            highDAQDevice2.CmpDoPWMTableEnable = ((uint)(0u));
            highDAQDevice2.CmpDoPWMTableMode = ((uint)(0u));
            highDAQDevice2.CmpDoToggleInitial = ((uint)(0u));
            highDAQDevice2.CmpDoType = ((uint)(0u));
            highDAQDevice2.CmpMethod = ((uint)(0u));
            highDAQDevice2.DAQID = ((uint)(1u));
            highDAQDevice2.LtcFilter = ((uint)(0u));
            highDAQDevice2.LtcLogic = ((uint)(0u));
            highDAQDevice2.LtcTrigSel = ((uint)(0u));
            highDAQDevice2.PhyID = ((uint)(1u));
            new UtilityControl.HighDAQCollection().Add(highDAQDevice1);
            new UtilityControl.HighDAQCollection().Add(highDAQDevice2);
            daqDeviceChannel9.AiEnable = ((uint)(0u));
            daqDeviceChannel9.AiRange = 0D;
            daqDeviceChannel9.AoEnable = ((uint)(0u));
            daqDeviceChannel9.AoRange = 0D;
            daqDeviceChannel9.BindingDevice = motionDevice2;
            daqDeviceChannel9.DAQID = ((uint)(0u));
            daqDeviceChannel9.DiFilter = ((uint)(0u));
            daqDeviceChannel9.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel9.DiLogic = ((uint)(0u));
            daqDeviceChannel9.DoDelayTime = ((uint)(0u));
            daqDeviceChannel9.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel9.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel9.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel9.DoLogic = ((uint)(0u));
            daqDeviceChannel9.DoOutputMode = ((uint)(0u));
            daqDeviceChannel9.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel9.PhyID = ((uint)(0u));
            daqDeviceChannel10.AiEnable = ((uint)(0u));
            daqDeviceChannel10.AiRange = 0D;
            daqDeviceChannel10.AoEnable = ((uint)(0u));
            daqDeviceChannel10.AoRange = 0D;
            daqDeviceChannel10.BindingDevice = motionDevice2;
            daqDeviceChannel10.DAQID = ((uint)(1u));
            daqDeviceChannel10.DiFilter = ((uint)(0u));
            daqDeviceChannel10.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel10.DiLogic = ((uint)(0u));
            daqDeviceChannel10.DoDelayTime = ((uint)(0u));
            daqDeviceChannel10.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel10.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel10.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel10.DoLogic = ((uint)(0u));
            daqDeviceChannel10.DoOutputMode = ((uint)(0u));
            daqDeviceChannel10.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel10.PhyID = ((uint)(1u));
            daqDeviceChannel11.AiEnable = ((uint)(0u));
            daqDeviceChannel11.AiRange = 0D;
            daqDeviceChannel11.AoEnable = ((uint)(0u));
            daqDeviceChannel11.AoRange = 0D;
            daqDeviceChannel11.BindingDevice = motionDevice2;
            daqDeviceChannel11.DAQID = ((uint)(2u));
            daqDeviceChannel11.DiFilter = ((uint)(0u));
            daqDeviceChannel11.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel11.DiLogic = ((uint)(0u));
            daqDeviceChannel11.DoDelayTime = ((uint)(0u));
            daqDeviceChannel11.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel11.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel11.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel11.DoLogic = ((uint)(0u));
            daqDeviceChannel11.DoOutputMode = ((uint)(0u));
            daqDeviceChannel11.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel11.PhyID = ((uint)(2u));
            daqDeviceChannel12.AiEnable = ((uint)(0u));
            daqDeviceChannel12.AiRange = 0D;
            daqDeviceChannel12.AoEnable = ((uint)(0u));
            daqDeviceChannel12.AoRange = 0D;
            daqDeviceChannel12.BindingDevice = motionDevice2;
            daqDeviceChannel12.DAQID = ((uint)(3u));
            daqDeviceChannel12.DiFilter = ((uint)(0u));
            daqDeviceChannel12.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel12.DiLogic = ((uint)(0u));
            daqDeviceChannel12.DoDelayTime = ((uint)(0u));
            daqDeviceChannel12.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel12.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel12.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel12.DoLogic = ((uint)(0u));
            daqDeviceChannel12.DoOutputMode = ((uint)(0u));
            daqDeviceChannel12.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel12.PhyID = ((uint)(3u));
            daqDeviceChannel13.AiEnable = ((uint)(0u));
            daqDeviceChannel13.AiRange = 0D;
            daqDeviceChannel13.AoEnable = ((uint)(0u));
            daqDeviceChannel13.AoRange = 0D;
            daqDeviceChannel13.BindingDevice = motionDevice2;
            daqDeviceChannel13.DAQID = ((uint)(4u));
            daqDeviceChannel13.DiFilter = ((uint)(0u));
            daqDeviceChannel13.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel13.DiLogic = ((uint)(0u));
            daqDeviceChannel13.DoDelayTime = ((uint)(0u));
            daqDeviceChannel13.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel13.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel13.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel13.DoLogic = ((uint)(0u));
            daqDeviceChannel13.DoOutputMode = ((uint)(0u));
            daqDeviceChannel13.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel13.PhyID = ((uint)(4u));
            daqDeviceChannel14.AiEnable = ((uint)(0u));
            daqDeviceChannel14.AiRange = 0D;
            daqDeviceChannel14.AoEnable = ((uint)(0u));
            daqDeviceChannel14.AoRange = 0D;
            daqDeviceChannel14.BindingDevice = motionDevice2;
            daqDeviceChannel14.DAQID = ((uint)(5u));
            daqDeviceChannel14.DiFilter = ((uint)(0u));
            daqDeviceChannel14.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel14.DiLogic = ((uint)(0u));
            daqDeviceChannel14.DoDelayTime = ((uint)(0u));
            daqDeviceChannel14.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel14.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel14.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel14.DoLogic = ((uint)(0u));
            daqDeviceChannel14.DoOutputMode = ((uint)(0u));
            daqDeviceChannel14.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel14.PhyID = ((uint)(5u));
            daqDeviceChannel15.AiEnable = ((uint)(0u));
            daqDeviceChannel15.AiRange = 0D;
            daqDeviceChannel15.AoEnable = ((uint)(0u));
            daqDeviceChannel15.AoRange = 0D;
            daqDeviceChannel15.BindingDevice = motionDevice2;
            daqDeviceChannel15.DAQID = ((uint)(6u));
            daqDeviceChannel15.DiFilter = ((uint)(0u));
            daqDeviceChannel15.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel15.DiLogic = ((uint)(0u));
            daqDeviceChannel15.DoDelayTime = ((uint)(0u));
            daqDeviceChannel15.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel15.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel15.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel15.DoLogic = ((uint)(0u));
            daqDeviceChannel15.DoOutputMode = ((uint)(0u));
            daqDeviceChannel15.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel15.PhyID = ((uint)(6u));
            daqDeviceChannel16.AiEnable = ((uint)(0u));
            daqDeviceChannel16.AiRange = 0D;
            daqDeviceChannel16.AoEnable = ((uint)(0u));
            daqDeviceChannel16.AoRange = 0D;
            daqDeviceChannel16.BindingDevice = motionDevice2;
            daqDeviceChannel16.DAQID = ((uint)(7u));
            daqDeviceChannel16.DiFilter = ((uint)(0u));
            daqDeviceChannel16.DiInvertEnable = ((uint)(0u));
            daqDeviceChannel16.DiLogic = ((uint)(0u));
            daqDeviceChannel16.DoDelayTime = ((uint)(0u));
            daqDeviceChannel16.DoFsvEnable = ((uint)(0u));
            daqDeviceChannel16.DoFuncSelect = ((uint)(0u));
            daqDeviceChannel16.DoLinkCmpDo = ((uint)(0u));
            daqDeviceChannel16.DoLogic = ((uint)(0u));
            daqDeviceChannel16.DoOutputMode = ((uint)(0u));
            daqDeviceChannel16.DoPulseWidth = ((uint)(0u));
            daqDeviceChannel16.PhyID = ((uint)(7u));
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel9);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel10);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel11);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel12);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel13);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel14);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel15);
            new UtilityControl.DAQChannelCollection().Add(daqDeviceChannel16);
            highDAQDevice3.BindingDevice = motionDevice2;
            highDAQDevice3.CmpDoDelay = ((uint)(0u));
            highDAQDevice3.CmpDoEmptyTrig = ((uint)(0u));
            highDAQDevice3.CmpDoEnable = ((uint)(0u));
            highDAQDevice3.CmpDoLinkPulseIn = ((uint)(0u));
            highDAQDevice3.CmpDoLogic = ((uint)(0u));
            highDAQDevice3.CmpDoOutputMode = ((uint)(0u));
            highDAQDevice3.CmpDoPulseWidth = ((uint)(250u));
            highDAQDevice3.CmpDoPulseWidthEx = ((uint)(250u));
            highDAQDevice3.CmpDoPWMDuty = ((uint)(50u));
            highDAQDevice3.CmpDoPWMFreq = ((uint)(1u));
            highDAQDevice3.CmpDoPWMInitial = ((uint)(0u));
            highDAQDevice3.CmpDoPWMKeepTime = ((uint)(5000u));
            highDAQDevice3.CmpDoPWMTableEnable = ((uint)(0u));
            highDAQDevice3.CmpDoPWMTableMode = ((uint)(0u));
            highDAQDevice3.CmpDoToggleInitial = ((uint)(0u));
            highDAQDevice3.CmpDoType = ((uint)(0u));
            highDAQDevice3.CmpMethod = ((uint)(0u));
            highDAQDevice3.DAQID = ((uint)(0u));
            highDAQDevice3.LtcFilter = ((uint)(0u));
            highDAQDevice3.LtcLogic = ((uint)(0u));
            highDAQDevice3.LtcTrigSel = ((uint)(0u));
            highDAQDevice3.PhyID = ((uint)(0u));
            highDAQDevice4.BindingDevice = motionDevice2;
            highDAQDevice4.CmpDoDelay = ((uint)(0u));
            highDAQDevice4.CmpDoEmptyTrig = ((uint)(0u));
            highDAQDevice4.CmpDoEnable = ((uint)(0u));
            highDAQDevice4.CmpDoLinkPulseIn = ((uint)(0u));
            highDAQDevice4.CmpDoLogic = ((uint)(0u));
            highDAQDevice4.CmpDoOutputMode = ((uint)(0u));
            highDAQDevice4.CmpDoPulseWidth = ((uint)(250u));
            highDAQDevice4.CmpDoPulseWidthEx = ((uint)(250u));
            highDAQDevice4.CmpDoPWMDuty = ((uint)(50u));
            highDAQDevice4.CmpDoPWMFreq = ((uint)(1u));
            highDAQDevice4.CmpDoPWMInitial = ((uint)(0u));
            highDAQDevice4.CmpDoPWMKeepTime = ((uint)(5000u));
            highDAQDevice4.CmpDoPWMTableEnable = ((uint)(0u));
            highDAQDevice4.CmpDoPWMTableMode = ((uint)(0u));
            highDAQDevice4.CmpDoToggleInitial = ((uint)(0u));
            highDAQDevice4.CmpDoType = ((uint)(0u));
            highDAQDevice4.CmpMethod = ((uint)(0u));
            highDAQDevice4.DAQID = ((uint)(1u));
            highDAQDevice4.LtcFilter = ((uint)(0u));
            highDAQDevice4.LtcLogic = ((uint)(0u));
            highDAQDevice4.LtcTrigSel = ((uint)(0u));
            highDAQDevice4.PhyID = ((uint)(1u));
            new UtilityControl.HighDAQCollection().Add(highDAQDevice3);
            new UtilityControl.HighDAQCollection().Add(highDAQDevice4);
            group2.Acc = 0D;
            group2.BindingDevice = motionDevice2;
            group2.BldTime = ((uint)(0u));
            group2.CornerAngelFloor = 0D;
            group2.CornerAngleCeiling = 0D;
            group2.CornerSpeedRatio = 0D;
            group2.Dec = 0D;
            group2.GroupID = ((uint)(0u));
            group2.IsGroupCreated = false;
            group2.IsInterplateGroup = false;
            group2.Jerk = 0D;
            group2.JerkFactor = 50D;
            group2.PhyID = ((uint)(0u));
            group2.VelHigh = 8000D;
            group2.VelLow = 0D;
            group3.Acc = 0D;
            group3.BindingDevice = motionDevice2;
            group3.BldTime = ((uint)(0u));
            group3.CornerAngelFloor = 0D;
            group3.CornerAngleCeiling = 0D;
            group3.CornerSpeedRatio = 0D;
            group3.Dec = 0D;
            group3.GroupID = ((uint)(1u));
            group3.IsGroupCreated = false;
            group3.IsInterplateGroup = false;
            group3.Jerk = 0D;
            group3.JerkFactor = 0D;
            group3.PhyID = ((uint)(1u));
            group3.VelHigh = 0D;
            group3.VelLow = 0D;
            new UtilityControl.GroupCollection().Add(group2);
            new UtilityControl.GroupCollection().Add(group3);
            daqDevice1.BindingDevice = motionDevice2;
            daqDevice1.DAQID = ((uint)(0u));
            daqDevice1.PhyID = ((uint)(0u));
            daqDevice2.BindingDevice = motionDevice2;
            daqDevice2.DAQID = ((uint)(1u));
            daqDevice2.PhyID = ((uint)(1u));
            daqDevice3.BindingDevice = motionDevice2;
            daqDevice3.DAQID = ((uint)(2u));
            daqDevice3.PhyID = ((uint)(2u));
            daqDevice4.BindingDevice = motionDevice2;
            daqDevice4.DAQID = ((uint)(3u));
            daqDevice4.PhyID = ((uint)(3u));
            new UtilityControl.DAQCollection().Add(daqDevice1);
            new UtilityControl.DAQCollection().Add(daqDevice2);
            new UtilityControl.DAQCollection().Add(daqDevice3);
            new UtilityControl.DAQCollection().Add(daqDevice4);
            motionDevice2.DeviceGroupIDLimit = ((uint)(4u));
            motionDevice2.DeviceName = "PCIE-1245 (M1)";
            motionDevice2.DeviceNumber = ((uint)(2952794112u));
            motionDevice2.DeviceType = "PCIE1245";
            motionDevice2.DIFilterBasicTime = 77D;
            motionDevice2.EmgFilterBasicTime = 0.02D;
            motionDevice2.EmgFilterTimeEx = ((uint)(250u));
            motionDevice2.EmgLogic = ((uint)(0u));
            motionDevice2.FtAoMaxChan = ((uint)(0u));
            motionDevice2.FtDiMaxChan = ((uint)(0u));
            motionDevice2.FtDoMaxChan = ((uint)(0u));
            motionDevice2.LogicalID = ((uint)(0u));
            this.axisSelMaster.BingdingDevice = motionDevice2;
            this.axisSelMaster.Name = "axisSelMaster";
            this.axisSelMaster.OnlyDeviceAxis = true;
            this.axisSelMaster.ShowDeviceName = false;
            this.toolTip1.SetToolTip(this.axisSelMaster, resources.GetString("axisSelMaster.ToolTip"));
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.btnPathPlot);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // btnPathPlot
            // 
            resources.ApplyResources(this.btnPathPlot, "btnPathPlot");
            this.btnPathPlot.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnPathPlot.FlatAppearance.BorderSize = 0;
            this.btnPathPlot.Name = "btnPathPlot";
            this.toolTip1.SetToolTip(this.btnPathPlot, resources.GetString("btnPathPlot.ToolTip"));
            this.btnPathPlot.UseVisualStyleBackColor = false;
            this.btnPathPlot.Click += new System.EventHandler(this.btnPathPlot_Click);
            // 
            // boardSelect1
            // 
            resources.ApplyResources(this.boardSelect1, "boardSelect1");
            this.boardSelect1.BindingDevice = null;
            this.boardSelect1.Name = "boardSelect1";
            this.toolTip1.SetToolTip(this.boardSelect1, resources.GetString("boardSelect1.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btn_SlaveSevon);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.axisSelSlave);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Controls.Add(this.grpCAM);
            this.groupBox1.Controls.Add(this.grpGantry);
            this.groupBox1.Controls.Add(this.grpGear);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // btn_SlaveSevon
            // 
            resources.ApplyResources(this.btn_SlaveSevon, "btn_SlaveSevon");
            this.btn_SlaveSevon.BackColor = System.Drawing.SystemColors.Control;
            this.btn_SlaveSevon.FlatAppearance.BorderSize = 0;
            this.btn_SlaveSevon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_SlaveSevon.Image = global::MotionNaviUtility.Properties.Resources.svoff;
            this.btn_SlaveSevon.Name = "btn_SlaveSevon";
            this.toolTip1.SetToolTip(this.btn_SlaveSevon, resources.GetString("btn_SlaveSevon.ToolTip"));
            this.btn_SlaveSevon.UseVisualStyleBackColor = false;
            this.btn_SlaveSevon.Click += new System.EventHandler(this.btn_SlaveSevon_Click);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // axisSelSlave
            // 
            resources.ApplyResources(this.axisSelSlave, "axisSelSlave");
            this.axisSelSlave.AxisID = 0;
            this.axisSelSlave.BingdingDevice = motionDevice1;
            this.axisSelSlave.Name = "axisSelSlave";
            this.axisSelSlave.OnlyDeviceAxis = true;
            this.axisSelSlave.ShowDeviceName = false;
            this.toolTip1.SetToolTip(this.axisSelSlave, resources.GetString("axisSelSlave.ToolTip"));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.rdoGantry, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdoCAM, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdoGear, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.toolTip1.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip"));
            // 
            // rdoGantry
            // 
            resources.ApplyResources(this.rdoGantry, "rdoGantry");
            this.rdoGantry.Name = "rdoGantry";
            this.toolTip1.SetToolTip(this.rdoGantry, resources.GetString("rdoGantry.ToolTip"));
            this.rdoGantry.CheckedChanged += new System.EventHandler(this.rdo_CAM_CheckedChanged);
            // 
            // rdoCAM
            // 
            resources.ApplyResources(this.rdoCAM, "rdoCAM");
            this.rdoCAM.Name = "rdoCAM";
            this.toolTip1.SetToolTip(this.rdoCAM, resources.GetString("rdoCAM.ToolTip"));
            this.rdoCAM.CheckedChanged += new System.EventHandler(this.rdo_CAM_CheckedChanged);
            // 
            // rdoGear
            // 
            resources.ApplyResources(this.rdoGear, "rdoGear");
            this.rdoGear.Checked = true;
            this.rdoGear.Name = "rdoGear";
            this.rdoGear.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoGear, resources.GetString("rdoGear.ToolTip"));
            this.rdoGear.CheckedChanged += new System.EventHandler(this.rdo_CAM_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // grpCAM
            // 
            resources.ApplyResources(this.grpCAM, "grpCAM");
            this.grpCAM.Controls.Add(this.tableLayoutPanel6);
            this.grpCAM.Controls.Add(this.groupBox7);
            this.grpCAM.Name = "grpCAM";
            this.grpCAM.TabStop = false;
            this.toolTip1.SetToolTip(this.grpCAM, resources.GetString("grpCAM.ToolTip"));
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.panel1, 1, 9);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel9, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxSlaveScaling, 1, 7);
            this.tableLayoutPanel6.Controls.Add(this.label3, 0, 8);
            this.tableLayoutPanel6.Controls.Add(this.tbxSlaveOffset, 1, 6);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel10, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel11, 1, 8);
            this.tableLayoutPanel6.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel6.Controls.Add(this.tbxMasterScaling, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.cbxCTableId, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.cbxCType, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.tbxMasterOffset, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.label7, 0, 7);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.toolTip1.SetToolTip(this.tableLayoutPanel6, resources.GetString("tableLayoutPanel6.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnSyncCAMIn);
            this.panel1.Controls.Add(this.btnSyncCAMOut);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // btnSyncCAMIn
            // 
            resources.ApplyResources(this.btnSyncCAMIn, "btnSyncCAMIn");
            this.btnSyncCAMIn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSyncCAMIn.FlatAppearance.BorderSize = 0;
            this.btnSyncCAMIn.Name = "btnSyncCAMIn";
            this.toolTip1.SetToolTip(this.btnSyncCAMIn, resources.GetString("btnSyncCAMIn.ToolTip"));
            this.btnSyncCAMIn.UseVisualStyleBackColor = false;
            // 
            // btnSyncCAMOut
            // 
            resources.ApplyResources(this.btnSyncCAMOut, "btnSyncCAMOut");
            this.btnSyncCAMOut.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSyncCAMOut.FlatAppearance.BorderSize = 0;
            this.btnSyncCAMOut.Name = "btnSyncCAMOut";
            this.toolTip1.SetToolTip(this.btnSyncCAMOut, resources.GetString("btnSyncCAMOut.ToolTip"));
            this.btnSyncCAMOut.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.rdoCReferCommand, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.rdoCReferFeedback, 2, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.toolTip1.SetToolTip(this.tableLayoutPanel9, resources.GetString("tableLayoutPanel9.ToolTip"));
            // 
            // rdoCReferCommand
            // 
            resources.ApplyResources(this.rdoCReferCommand, "rdoCReferCommand");
            this.rdoCReferCommand.Checked = true;
            this.rdoCReferCommand.Name = "rdoCReferCommand";
            this.rdoCReferCommand.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoCReferCommand, resources.GetString("rdoCReferCommand.ToolTip"));
            // 
            // rdoCReferFeedback
            // 
            resources.ApplyResources(this.rdoCReferFeedback, "rdoCReferFeedback");
            this.rdoCReferFeedback.Name = "rdoCReferFeedback";
            this.toolTip1.SetToolTip(this.rdoCReferFeedback, resources.GetString("rdoCReferFeedback.ToolTip"));
            // 
            // tbxSlaveScaling
            // 
            resources.ApplyResources(this.tbxSlaveScaling, "tbxSlaveScaling");
            this.tbxSlaveScaling.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSlaveScaling.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxSlaveScaling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSlaveScaling.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxSlaveScaling.Name = "tbxSlaveScaling";
            this.toolTip1.SetToolTip(this.tbxSlaveScaling, resources.GetString("tbxSlaveScaling.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // tbxSlaveOffset
            // 
            resources.ApplyResources(this.tbxSlaveOffset, "tbxSlaveOffset");
            this.tbxSlaveOffset.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSlaveOffset.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxSlaveOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSlaveOffset.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxSlaveOffset.Name = "tbxSlaveOffset";
            this.toolTip1.SetToolTip(this.tbxSlaveOffset, resources.GetString("tbxSlaveOffset.ToolTip"));
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.rdoMasterModeRel, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.rdoMasterModeAbs, 1, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.toolTip1.SetToolTip(this.tableLayoutPanel10, resources.GetString("tableLayoutPanel10.ToolTip"));
            // 
            // rdoMasterModeRel
            // 
            resources.ApplyResources(this.rdoMasterModeRel, "rdoMasterModeRel");
            this.rdoMasterModeRel.Name = "rdoMasterModeRel";
            this.toolTip1.SetToolTip(this.rdoMasterModeRel, resources.GetString("rdoMasterModeRel.ToolTip"));
            // 
            // rdoMasterModeAbs
            // 
            resources.ApplyResources(this.rdoMasterModeAbs, "rdoMasterModeAbs");
            this.rdoMasterModeAbs.Checked = true;
            this.rdoMasterModeAbs.Name = "rdoMasterModeAbs";
            this.rdoMasterModeAbs.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoMasterModeAbs, resources.GetString("rdoMasterModeAbs.ToolTip"));
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.rdoSlaveModeRel, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.rdoSlaveModeAbs, 0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.toolTip1.SetToolTip(this.tableLayoutPanel11, resources.GetString("tableLayoutPanel11.ToolTip"));
            // 
            // rdoSlaveModeRel
            // 
            resources.ApplyResources(this.rdoSlaveModeRel, "rdoSlaveModeRel");
            this.rdoSlaveModeRel.Name = "rdoSlaveModeRel";
            this.toolTip1.SetToolTip(this.rdoSlaveModeRel, resources.GetString("rdoSlaveModeRel.ToolTip"));
            // 
            // rdoSlaveModeAbs
            // 
            resources.ApplyResources(this.rdoSlaveModeAbs, "rdoSlaveModeAbs");
            this.rdoSlaveModeAbs.Checked = true;
            this.rdoSlaveModeAbs.Name = "rdoSlaveModeAbs";
            this.rdoSlaveModeAbs.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoSlaveModeAbs, resources.GetString("rdoSlaveModeAbs.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // tbxMasterScaling
            // 
            resources.ApplyResources(this.tbxMasterScaling, "tbxMasterScaling");
            this.tbxMasterScaling.BackColor = System.Drawing.SystemColors.Window;
            this.tbxMasterScaling.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxMasterScaling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMasterScaling.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxMasterScaling.Name = "tbxMasterScaling";
            this.toolTip1.SetToolTip(this.tbxMasterScaling, resources.GetString("tbxMasterScaling.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // cbxCTableId
            // 
            resources.ApplyResources(this.cbxCTableId, "cbxCTableId");
            this.cbxCTableId.BackColor = System.Drawing.SystemColors.Control;
            this.cbxCTableId.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.cbxCTableId.FormattingEnabled = true;
            this.cbxCTableId.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.cbxCTableId.Items.AddRange(new object[] {
            resources.GetString("cbxCTableId.Items"),
            resources.GetString("cbxCTableId.Items1")});
            this.cbxCTableId.Name = "cbxCTableId";
            this.toolTip1.SetToolTip(this.cbxCTableId, resources.GetString("cbxCTableId.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // cbxCType
            // 
            resources.ApplyResources(this.cbxCType, "cbxCType");
            this.cbxCType.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.cbxCType.FormattingEnabled = true;
            this.cbxCType.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.cbxCType.Items.AddRange(new object[] {
            resources.GetString("cbxCType.Items"),
            resources.GetString("cbxCType.Items1")});
            this.cbxCType.Name = "cbxCType";
            this.toolTip1.SetToolTip(this.cbxCType, resources.GetString("cbxCType.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // tbxMasterOffset
            // 
            resources.ApplyResources(this.tbxMasterOffset, "tbxMasterOffset");
            this.tbxMasterOffset.BackColor = System.Drawing.SystemColors.Window;
            this.tbxMasterOffset.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxMasterOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMasterOffset.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxMasterOffset.Name = "tbxMasterOffset";
            this.toolTip1.SetToolTip(this.tbxMasterOffset, resources.GetString("tbxMasterOffset.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.btnCAMDownLoad);
            this.groupBox7.Controls.Add(this.btnCAMEditor);
            this.groupBox7.Controls.Add(this.btnCAMLoad);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));
            // 
            // btnCAMDownLoad
            // 
            resources.ApplyResources(this.btnCAMDownLoad, "btnCAMDownLoad");
            this.btnCAMDownLoad.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnCAMDownLoad.FlatAppearance.BorderSize = 0;
            this.btnCAMDownLoad.Name = "btnCAMDownLoad";
            this.toolTip1.SetToolTip(this.btnCAMDownLoad, resources.GetString("btnCAMDownLoad.ToolTip"));
            this.btnCAMDownLoad.UseVisualStyleBackColor = false;
            // 
            // btnCAMEditor
            // 
            resources.ApplyResources(this.btnCAMEditor, "btnCAMEditor");
            this.btnCAMEditor.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnCAMEditor.FlatAppearance.BorderSize = 0;
            this.btnCAMEditor.Name = "btnCAMEditor";
            this.toolTip1.SetToolTip(this.btnCAMEditor, resources.GetString("btnCAMEditor.ToolTip"));
            this.btnCAMEditor.UseVisualStyleBackColor = false;
            // 
            // btnCAMLoad
            // 
            resources.ApplyResources(this.btnCAMLoad, "btnCAMLoad");
            this.btnCAMLoad.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnCAMLoad.FlatAppearance.BorderSize = 0;
            this.btnCAMLoad.Name = "btnCAMLoad";
            this.toolTip1.SetToolTip(this.btnCAMLoad, resources.GetString("btnCAMLoad.ToolTip"));
            this.btnCAMLoad.UseVisualStyleBackColor = false;
            // 
            // grpGantry
            // 
            resources.ApplyResources(this.grpGantry, "grpGantry");
            this.grpGantry.Controls.Add(this.tableLayoutPanel1);
            this.grpGantry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpGantry.Name = "grpGantry";
            this.grpGantry.TabStop = false;
            this.toolTip1.SetToolTip(this.grpGantry, resources.GetString("grpGantry.ToolTip"));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.txb_GantryMaxDiffValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel10, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.toolTip1.SetToolTip(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.ToolTip"));
            // 
            // txb_GantryMaxDiffValue
            // 
            resources.ApplyResources(this.txb_GantryMaxDiffValue, "txb_GantryMaxDiffValue");
            this.txb_GantryMaxDiffValue.Name = "txb_GantryMaxDiffValue";
            this.toolTip1.SetToolTip(this.txb_GantryMaxDiffValue, resources.GetString("txb_GantryMaxDiffValue.ToolTip"));
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.btnSyncGantryIn);
            this.panel10.Controls.Add(this.btnSyncGantryOut);
            this.panel10.Name = "panel10";
            this.toolTip1.SetToolTip(this.panel10, resources.GetString("panel10.ToolTip"));
            // 
            // btnSyncGantryIn
            // 
            resources.ApplyResources(this.btnSyncGantryIn, "btnSyncGantryIn");
            this.btnSyncGantryIn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSyncGantryIn.FlatAppearance.BorderSize = 0;
            this.btnSyncGantryIn.Name = "btnSyncGantryIn";
            this.toolTip1.SetToolTip(this.btnSyncGantryIn, resources.GetString("btnSyncGantryIn.ToolTip"));
            this.btnSyncGantryIn.UseVisualStyleBackColor = false;
            this.btnSyncGantryIn.Click += new System.EventHandler(this.btnSyncGantryIn_Click);
            // 
            // btnSyncGantryOut
            // 
            resources.ApplyResources(this.btnSyncGantryOut, "btnSyncGantryOut");
            this.btnSyncGantryOut.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSyncGantryOut.FlatAppearance.BorderSize = 0;
            this.btnSyncGantryOut.Name = "btnSyncGantryOut";
            this.toolTip1.SetToolTip(this.btnSyncGantryOut, resources.GetString("btnSyncGantryOut.ToolTip"));
            this.btnSyncGantryOut.UseVisualStyleBackColor = false;
            this.btnSyncGantryOut.Click += new System.EventHandler(this.btnSyncGantryOut_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.toolTip1.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.rdoGaDirOpp, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.rdoGaDirSame, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.toolTip1.SetToolTip(this.tableLayoutPanel5, resources.GetString("tableLayoutPanel5.ToolTip"));
            // 
            // rdoGaDirOpp
            // 
            resources.ApplyResources(this.rdoGaDirOpp, "rdoGaDirOpp");
            this.rdoGaDirOpp.Name = "rdoGaDirOpp";
            this.toolTip1.SetToolTip(this.rdoGaDirOpp, resources.GetString("rdoGaDirOpp.ToolTip"));
            // 
            // rdoGaDirSame
            // 
            resources.ApplyResources(this.rdoGaDirSame, "rdoGaDirSame");
            this.rdoGaDirSame.Checked = true;
            this.rdoGaDirSame.Name = "rdoGaDirSame";
            this.rdoGaDirSame.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoGaDirSame, resources.GetString("rdoGaDirSame.ToolTip"));
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.rdoGaReferCommand, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rdoGaReferFeedback, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.toolTip1.SetToolTip(this.tableLayoutPanel4, resources.GetString("tableLayoutPanel4.ToolTip"));
            // 
            // rdoGaReferCommand
            // 
            resources.ApplyResources(this.rdoGaReferCommand, "rdoGaReferCommand");
            this.rdoGaReferCommand.Checked = true;
            this.rdoGaReferCommand.Name = "rdoGaReferCommand";
            this.rdoGaReferCommand.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoGaReferCommand, resources.GetString("rdoGaReferCommand.ToolTip"));
            // 
            // rdoGaReferFeedback
            // 
            resources.ApplyResources(this.rdoGaReferFeedback, "rdoGaReferFeedback");
            this.rdoGaReferFeedback.Name = "rdoGaReferFeedback";
            this.toolTip1.SetToolTip(this.rdoGaReferFeedback, resources.GetString("rdoGaReferFeedback.ToolTip"));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.toolTip1.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            // 
            // grpGear
            // 
            resources.ApplyResources(this.grpGear, "grpGear");
            this.grpGear.Controls.Add(this.tableLayoutPanel3);
            this.grpGear.Name = "grpGear";
            this.grpGear.TabStop = false;
            this.toolTip1.SetToolTip(this.grpGear, resources.GetString("grpGear.ToolTip"));
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel9, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tbxSlaveGDeno, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel8, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbxSlaveGNume, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.toolTip1.SetToolTip(this.tableLayoutPanel3, resources.GetString("tableLayoutPanel3.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.btnSyncGearIn);
            this.panel9.Controls.Add(this.btnSyncGearOut);
            this.panel9.Name = "panel9";
            this.toolTip1.SetToolTip(this.panel9, resources.GetString("panel9.ToolTip"));
            // 
            // btnSyncGearIn
            // 
            resources.ApplyResources(this.btnSyncGearIn, "btnSyncGearIn");
            this.btnSyncGearIn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSyncGearIn.FlatAppearance.BorderSize = 0;
            this.btnSyncGearIn.Name = "btnSyncGearIn";
            this.toolTip1.SetToolTip(this.btnSyncGearIn, resources.GetString("btnSyncGearIn.ToolTip"));
            this.btnSyncGearIn.UseVisualStyleBackColor = false;
            this.btnSyncGearIn.Click += new System.EventHandler(this.btnSyncGearIn_Click);
            // 
            // btnSyncGearOut
            // 
            resources.ApplyResources(this.btnSyncGearOut, "btnSyncGearOut");
            this.btnSyncGearOut.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSyncGearOut.FlatAppearance.BorderSize = 0;
            this.btnSyncGearOut.Name = "btnSyncGearOut";
            this.toolTip1.SetToolTip(this.btnSyncGearOut, resources.GetString("btnSyncGearOut.ToolTip"));
            this.btnSyncGearOut.UseVisualStyleBackColor = false;
            this.btnSyncGearOut.Click += new System.EventHandler(this.btnSyncGearOut_Click);
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.rdbModeRel, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.rdbModeAbs, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.toolTip1.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip"));
            // 
            // rdbModeRel
            // 
            resources.ApplyResources(this.rdbModeRel, "rdbModeRel");
            this.rdbModeRel.Name = "rdbModeRel";
            this.toolTip1.SetToolTip(this.rdbModeRel, resources.GetString("rdbModeRel.ToolTip"));
            // 
            // rdbModeAbs
            // 
            resources.ApplyResources(this.rdbModeAbs, "rdbModeAbs");
            this.rdbModeAbs.Checked = true;
            this.rdbModeAbs.Name = "rdbModeAbs";
            this.rdbModeAbs.TabStop = true;
            this.toolTip1.SetToolTip(this.rdbModeAbs, resources.GetString("rdbModeAbs.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // tbxSlaveGDeno
            // 
            resources.ApplyResources(this.tbxSlaveGDeno, "tbxSlaveGDeno");
            this.tbxSlaveGDeno.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSlaveGDeno.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxSlaveGDeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSlaveGDeno.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxSlaveGDeno.Name = "tbxSlaveGDeno";
            this.toolTip1.SetToolTip(this.tbxSlaveGDeno, resources.GetString("tbxSlaveGDeno.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.rdoGeReferFeedback, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.rdoGeReferCommand, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.toolTip1.SetToolTip(this.tableLayoutPanel8, resources.GetString("tableLayoutPanel8.ToolTip"));
            // 
            // rdoGeReferFeedback
            // 
            resources.ApplyResources(this.rdoGeReferFeedback, "rdoGeReferFeedback");
            this.rdoGeReferFeedback.Name = "rdoGeReferFeedback";
            this.toolTip1.SetToolTip(this.rdoGeReferFeedback, resources.GetString("rdoGeReferFeedback.ToolTip"));
            // 
            // rdoGeReferCommand
            // 
            resources.ApplyResources(this.rdoGeReferCommand, "rdoGeReferCommand");
            this.rdoGeReferCommand.Checked = true;
            this.rdoGeReferCommand.Name = "rdoGeReferCommand";
            this.rdoGeReferCommand.TabStop = true;
            this.toolTip1.SetToolTip(this.rdoGeReferCommand, resources.GetString("rdoGeReferCommand.ToolTip"));
            // 
            // tbxSlaveGNume
            // 
            resources.ApplyResources(this.tbxSlaveGNume, "tbxSlaveGNume");
            this.tbxSlaveGNume.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSlaveGNume.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.tbxSlaveGNume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxSlaveGNume.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.tbxSlaveGNume.Name = "tbxSlaveGNume";
            this.toolTip1.SetToolTip(this.tbxSlaveGNume, resources.GetString("tbxSlaveGNume.ToolTip"));
            // 
            // boardSelSync
            // 
            resources.ApplyResources(this.boardSelSync, "boardSelSync");
            motionDevice3.AxisCount = ((uint)(6u));
            motionDevice3.BoardID = ((uint)(0u));
            motionDevice3.CMVersion = UtilityControl.CommonClass.CMVersion.CM1;
            motionDevice3.DeviceGroupIDLimit = ((uint)(4u));
            motionDevice3.DeviceName = "VMCard_PCI-1265 (M0)";
            motionDevice3.DeviceNumber = ((uint)(2818572288u));
            motionDevice3.DeviceType = "V_PCI1265";
            motionDevice3.DIFilterBasicTime = 77D;
            motionDevice3.EmgFilterBasicTime = 0.02D;
            motionDevice3.EmgFilterTimeEx = ((uint)(0u));
            motionDevice3.EmgLogic = ((uint)(0u));
            motionDevice3.FtAoMaxChan = ((uint)(0u));
            motionDevice3.FtDiMaxChan = ((uint)(0u));
            motionDevice3.FtDoMaxChan = ((uint)(0u));
            motionDevice3.LogicalID = uint.MaxValue;
            this.boardSelSync.BindingDevice = motionDevice3;
            this.boardSelSync.Name = "boardSelSync";
            this.toolTip1.SetToolTip(this.boardSelSync, resources.GetString("boardSelSync.ToolTip"));
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.boardSelSync);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox8, resources.GetString("groupBox8.ToolTip"));
            // 
            // btnChangePhase
            // 
            resources.ApplyResources(this.btnChangePhase, "btnChangePhase");
            this.btnChangePhase.Name = "btnChangePhase";
            this.toolTip1.SetToolTip(this.btnChangePhase, resources.GetString("btnChangePhase.ToolTip"));
            this.btnChangePhase.UseVisualStyleBackColor = true;
            this.btnChangePhase.Click += new System.EventHandler(this.btnChangePhase_Click);
            // 
            // error
            // 
            resources.ApplyResources(this.error, "error");
            this.error.Controls.Add(this.btn_ResetError);
            this.error.Controls.Add(this.btn_ResetCounter);
            this.error.Controls.Add(this.txb_SynErrAxis);
            this.error.Controls.Add(this.label66);
            this.error.Controls.Add(this.txb_SynLastErrCde);
            this.error.Controls.Add(this.label21);
            this.error.Controls.Add(this.txb_SynLastErrMsg);
            this.error.Controls.Add(this.label25);
            this.error.Name = "error";
            this.error.TabStop = false;
            this.toolTip1.SetToolTip(this.error, resources.GetString("error.ToolTip"));
            // 
            // btn_ResetError
            // 
            resources.ApplyResources(this.btn_ResetError, "btn_ResetError");
            this.btn_ResetError.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_ResetError.FlatAppearance.BorderSize = 0;
            this.btn_ResetError.Name = "btn_ResetError";
            this.toolTip1.SetToolTip(this.btn_ResetError, resources.GetString("btn_ResetError.ToolTip"));
            this.btn_ResetError.UseVisualStyleBackColor = false;
            this.btn_ResetError.Click += new System.EventHandler(this.btn_ResetError_Click);
            // 
            // btn_ResetCounter
            // 
            resources.ApplyResources(this.btn_ResetCounter, "btn_ResetCounter");
            this.btn_ResetCounter.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_ResetCounter.FlatAppearance.BorderSize = 0;
            this.btn_ResetCounter.Name = "btn_ResetCounter";
            this.toolTip1.SetToolTip(this.btn_ResetCounter, resources.GetString("btn_ResetCounter.ToolTip"));
            this.btn_ResetCounter.UseVisualStyleBackColor = false;
            this.btn_ResetCounter.Click += new System.EventHandler(this.btn_ResetCounter_Click);
            // 
            // txb_SynErrAxis
            // 
            resources.ApplyResources(this.txb_SynErrAxis, "txb_SynErrAxis");
            this.txb_SynErrAxis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txb_SynErrAxis.Name = "txb_SynErrAxis";
            this.txb_SynErrAxis.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txb_SynErrAxis, resources.GetString("txb_SynErrAxis.ToolTip"));
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            this.toolTip1.SetToolTip(this.label66, resources.GetString("label66.ToolTip"));
            // 
            // txb_SynLastErrCde
            // 
            resources.ApplyResources(this.txb_SynLastErrCde, "txb_SynLastErrCde");
            this.txb_SynLastErrCde.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txb_SynLastErrCde.Name = "txb_SynLastErrCde";
            this.txb_SynLastErrCde.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txb_SynLastErrCde, resources.GetString("txb_SynLastErrCde.ToolTip"));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // txb_SynLastErrMsg
            // 
            resources.ApplyResources(this.txb_SynLastErrMsg, "txb_SynLastErrMsg");
            this.txb_SynLastErrMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txb_SynLastErrMsg.Name = "txb_SynLastErrMsg";
            this.txb_SynLastErrMsg.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txb_SynLastErrMsg, resources.GetString("txb_SynLastErrMsg.ToolTip"));
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // gpAxPhaseTest
            // 
            resources.ApplyResources(this.gpAxPhaseTest, "gpAxPhaseTest");
            this.gpAxPhaseTest.Controls.Add(this.label38);
            this.gpAxPhaseTest.Controls.Add(this.btnChangePhase);
            this.gpAxPhaseTest.Controls.Add(this.label36);
            this.gpAxPhaseTest.Controls.Add(this.txb_PhaseAxDistance);
            this.gpAxPhaseTest.Controls.Add(this.label37);
            this.gpAxPhaseTest.Controls.Add(this.label23);
            this.gpAxPhaseTest.Controls.Add(this.label31);
            this.gpAxPhaseTest.Controls.Add(this.txb_PhaseAxSpeed);
            this.gpAxPhaseTest.Controls.Add(this.label78);
            this.gpAxPhaseTest.Controls.Add(this.label32);
            this.gpAxPhaseTest.Controls.Add(this.label33);
            this.gpAxPhaseTest.Controls.Add(this.txb_PhaseAxAcc);
            this.gpAxPhaseTest.Controls.Add(this.txb_PhaseAxDec);
            this.gpAxPhaseTest.Name = "gpAxPhaseTest";
            this.gpAxPhaseTest.TabStop = false;
            this.toolTip1.SetToolTip(this.gpAxPhaseTest, resources.GetString("gpAxPhaseTest.ToolTip"));
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            this.toolTip1.SetToolTip(this.label38, resources.GetString("label38.ToolTip"));
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            this.toolTip1.SetToolTip(this.label36, resources.GetString("label36.ToolTip"));
            // 
            // txb_PhaseAxDistance
            // 
            resources.ApplyResources(this.txb_PhaseAxDistance, "txb_PhaseAxDistance");
            this.txb_PhaseAxDistance.Name = "txb_PhaseAxDistance";
            this.toolTip1.SetToolTip(this.txb_PhaseAxDistance, resources.GetString("txb_PhaseAxDistance.ToolTip"));
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            this.toolTip1.SetToolTip(this.label37, resources.GetString("label37.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.toolTip1.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            this.toolTip1.SetToolTip(this.label31, resources.GetString("label31.ToolTip"));
            // 
            // txb_PhaseAxSpeed
            // 
            resources.ApplyResources(this.txb_PhaseAxSpeed, "txb_PhaseAxSpeed");
            this.txb_PhaseAxSpeed.Name = "txb_PhaseAxSpeed";
            this.toolTip1.SetToolTip(this.txb_PhaseAxSpeed, resources.GetString("txb_PhaseAxSpeed.ToolTip"));
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            this.toolTip1.SetToolTip(this.label78, resources.GetString("label78.ToolTip"));
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.toolTip1.SetToolTip(this.label32, resources.GetString("label32.ToolTip"));
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            this.toolTip1.SetToolTip(this.label33, resources.GetString("label33.ToolTip"));
            // 
            // txb_PhaseAxAcc
            // 
            resources.ApplyResources(this.txb_PhaseAxAcc, "txb_PhaseAxAcc");
            this.txb_PhaseAxAcc.Name = "txb_PhaseAxAcc";
            this.toolTip1.SetToolTip(this.txb_PhaseAxAcc, resources.GetString("txb_PhaseAxAcc.ToolTip"));
            // 
            // txb_PhaseAxDec
            // 
            resources.ApplyResources(this.txb_PhaseAxDec, "txb_PhaseAxDec");
            this.txb_PhaseAxDec.Name = "txb_PhaseAxDec";
            this.toolTip1.SetToolTip(this.txb_PhaseAxDec, resources.GetString("txb_PhaseAxDec.ToolTip"));
            // 
            // gpGantryFactor
            // 
            resources.ApplyResources(this.gpGantryFactor, "gpGantryFactor");
            this.gpGantryFactor.Controls.Add(this.btn_SetGantryCompFactor);
            this.gpGantryFactor.Controls.Add(this.textGantryComp);
            this.gpGantryFactor.Name = "gpGantryFactor";
            this.gpGantryFactor.TabStop = false;
            this.toolTip1.SetToolTip(this.gpGantryFactor, resources.GetString("gpGantryFactor.ToolTip"));
            // 
            // btn_SetGantryCompFactor
            // 
            resources.ApplyResources(this.btn_SetGantryCompFactor, "btn_SetGantryCompFactor");
            this.btn_SetGantryCompFactor.Name = "btn_SetGantryCompFactor";
            this.toolTip1.SetToolTip(this.btn_SetGantryCompFactor, resources.GetString("btn_SetGantryCompFactor.ToolTip"));
            this.btn_SetGantryCompFactor.UseVisualStyleBackColor = true;
            this.btn_SetGantryCompFactor.Click += new System.EventHandler(this.btn_SetGantryCompFactor_Click);
            // 
            // textGantryComp
            // 
            resources.ApplyResources(this.textGantryComp, "textGantryComp");
            this.textGantryComp.Name = "textGantryComp";
            this.toolTip1.SetToolTip(this.textGantryComp, resources.GetString("textGantryComp.ToolTip"));
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.gpAxPhaseTest);
            this.groupBox5.Controls.Add(this.gpGantryFactor);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CloseTheDocumnet,
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.toolTip1.SetToolTip(this.contextMenuStrip2, resources.GetString("contextMenuStrip2.ToolTip"));
            // 
            // toolStripMenuItem_CloseTheDocumnet
            // 
            resources.ApplyResources(this.toolStripMenuItem_CloseTheDocumnet, "toolStripMenuItem_CloseTheDocumnet");
            this.toolStripMenuItem_CloseTheDocumnet.Name = "toolStripMenuItem_CloseTheDocumnet";
            this.toolStripMenuItem_CloseTheDocumnet.Click += new System.EventHandler(this.toolStripMenuItem_CloseTheDocumnet_Click);
            // 
            // closeAllDocumentToolStripMenuItem
            // 
            resources.ApplyResources(this.closeAllDocumentToolStripMenuItem, "closeAllDocumentToolStripMenuItem");
            this.closeAllDocumentToolStripMenuItem.Name = "closeAllDocumentToolStripMenuItem";
            this.closeAllDocumentToolStripMenuItem.Click += new System.EventHandler(this.closeAllDocumentToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // FrmSyncMotion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.error);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Name = "FrmSyncMotion";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSyncMotion_KeyDown);
            this.groupBox11.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpCAM.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.grpGantry.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.grpGear.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.error.ResumeLayout(false);
            this.error.PerformLayout();
            this.gpAxPhaseTest.ResumeLayout(false);
            this.gpAxPhaseTest.PerformLayout();
            this.gpGantryFactor.ResumeLayout(false);
            this.gpGantryFactor.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer SyncInforUpdate;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox11;
        public UtilityControl.BoardSelect boardSelect1;
        private System.Windows.Forms.GroupBox groupBox3;
        private MasControls.MasButton btnPathPlot;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton rdoContinue;
        private System.Windows.Forms.RadioButton rdoPTP;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Label label24;
        private MasControls.MasTextBox tbxDistance;
        private System.Windows.Forms.Label lblJogSpeed;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.Label lblDrive;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lbl_PTPDist;
        public System.Windows.Forms.Button btnServe;
        private System.Windows.Forms.Label lbl_PTP_Home;
        public System.Windows.Forms.Label lblAxis;
        private System.Windows.Forms.Label lblAxisName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpGantry;
        private MasControls.MasButton btnSyncGantryIn;
        private MasControls.MasButton btnSyncGantryOut;
        private System.Windows.Forms.GroupBox grpGear;
        private MasControls.MasButton btnSyncGearIn;
        private MasControls.MasButton btnSyncGearOut;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton rdoGantry;
        private System.Windows.Forms.RadioButton rdoCAM;
        private System.Windows.Forms.RadioButton rdoGear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoGeReferCommand;
        private System.Windows.Forms.RadioButton rdoGeReferFeedback;
        private System.Windows.Forms.Label label12;
        private MasControls.MasTextBox tbxSlaveGDeno;
        private MasControls.MasTextBox tbxSlaveGNume;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton rdbModeRel;
        private System.Windows.Forms.RadioButton rdbModeAbs;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton rdoGaDirSame;
        private System.Windows.Forms.RadioButton rdoGaDirOpp;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton rdoGaReferCommand;
        private System.Windows.Forms.RadioButton rdoGaReferFeedback;
        private UtilityControl.AxisSelect axisSelMaster;
        private UtilityControl.AxisSelect axisSelSlave;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        public UtilityControl.BoardSelect boardSelSync;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        public UtilityControl.MotionParams motionParams1;
        private System.Windows.Forms.GroupBox grpCAM;
        private System.Windows.Forms.GroupBox groupBox7;
        private MasControls.MasButton btnCAMDownLoad;
        private MasControls.MasButton btnCAMEditor;
        private MasControls.MasButton btnCAMLoad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panel1;
        private MasControls.MasButton btnSyncCAMIn;
        private MasControls.MasButton btnSyncCAMOut;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.RadioButton rdoCReferCommand;
        private System.Windows.Forms.RadioButton rdoCReferFeedback;
        private MasControls.MasTextBox tbxSlaveScaling;
        private System.Windows.Forms.Label label3;
        private MasControls.MasTextBox tbxSlaveOffset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.RadioButton rdoMasterModeRel;
        private System.Windows.Forms.RadioButton rdoMasterModeAbs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.RadioButton rdoSlaveModeRel;
        private System.Windows.Forms.RadioButton rdoSlaveModeAbs;
        private System.Windows.Forms.Label label6;
        private MasControls.MasTextBox tbxMasterScaling;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label20;
        private MasControls.MasComboBox cbxCTableId;
        private System.Windows.Forms.Label label8;
        private MasControls.MasComboBox cbxCType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private MasControls.MasTextBox tbxMasterOffset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private MasControls.MasTextBox tbxSlaveState;
        private System.Windows.Forms.Label label2;
        private MasControls.MasTextBox tbxSlaveDPos;
        private System.Windows.Forms.Label label9;
        private MasControls.MasTextBox tbxSlaveMPos;
        private MasControls.MasTextBox tbxMasterDPos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label19;
        private MasControls.MasTextBox tbxMasterMPos;
        private MasControls.MasTextBox tbxMasterState;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox error;
        private System.Windows.Forms.TextBox txb_SynErrAxis;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txb_SynLastErrCde;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txb_SynLastErrMsg;
        private System.Windows.Forms.Label label25;
        private MasControls.MasButton btn_ResetError;
        private MasControls.MasButton btn_ResetCounter;
        private System.Windows.Forms.GroupBox gpAxPhaseTest;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button btnChangePhase;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txb_PhaseAxDistance;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txb_PhaseAxSpeed;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txb_PhaseAxAcc;
        private System.Windows.Forms.TextBox txb_PhaseAxDec;
        private System.Windows.Forms.GroupBox gpGantryFactor;
        private System.Windows.Forms.Button btn_SetGantryCompFactor;
        private System.Windows.Forms.TextBox textGantryComp;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Button btn_SlaveSevon;
        private System.Windows.Forms.RadioButton rdo_GantryHome;
        private System.Windows.Forms.TextBox txb_GantryMaxDiffValue;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CloseTheDocumnet;
    }
}
