namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    partial class FrmSingleMotion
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSingleMotion));
            this.SingleInforUpdate = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.boardSelect1 = new UtilityControl.BoardSelect();
            this.axisSelect1 = new UtilityControl.AxisSelect();
            this.grpState = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCmdPos = new MasControls.MasTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxActPos = new MasControls.MasTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxVel = new MasControls.MasTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxState = new MasControls.MasTextBox();
            this.flpIO = new System.Windows.Forms.FlowLayoutPanel();
            this.lblALM = new System.Windows.Forms.Label();
            this.lblLMTP = new System.Windows.Forms.Label();
            this.lblLMTN = new System.Windows.Forms.Label();
            this.lblORG = new System.Windows.Forms.Label();
            this.lblEZ = new System.Windows.Forms.Label();
            this.lblEMG = new System.Windows.Forms.Label();
            this.lblINP = new System.Windows.Forms.Label();
            this.lblSVON = new System.Windows.Forms.Label();
            this.lblERC = new System.Windows.Forms.Label();
            this.lblRST = new System.Windows.Forms.Label();
            this.errorMsg1 = new UtilityControl.ErrorMsg();
            this.grpOperate = new System.Windows.Forms.GroupBox();
            this.lblAxis = new System.Windows.Forms.Label();
            this.panelMode = new System.Windows.Forms.Panel();
            this.rdoPTP = new System.Windows.Forms.RadioButton();
            this.rdoJog = new System.Windows.Forms.RadioButton();
            this.rdoHome = new System.Windows.Forms.RadioButton();
            this.panelAbs = new System.Windows.Forms.Panel();
            this.rdoRel = new System.Windows.Forms.RadioButton();
            this.rdoAbs = new System.Windows.Forms.RadioButton();
            this.btnN = new System.Windows.Forms.Button();
            this.btnP = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnServe = new System.Windows.Forms.Button();
            this.btnErc = new System.Windows.Forms.Button();
            this.btnRst = new System.Windows.Forms.Button();
            this.motionParams1 = new UtilityControl.MotionParams();
            this.grpTools = new System.Windows.Forms.GroupBox();
            this.btnAxisSetup = new MasControls.MasButton();
            this.btnPtPvt = new MasControls.MasButton();
            this.btnExtDrive = new MasControls.MasButton();
            this.btnBindingDI = new MasControls.MasButton();
            this.btnSpeedChart = new MasControls.MasButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocumnet = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.grpState.SuspendLayout();
            this.flpIO.SuspendLayout();
            this.grpOperate.SuspendLayout();
            this.panelMode.SuspendLayout();
            this.panelAbs.SuspendLayout();
            this.grpTools.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SingleInforUpdate
            // 
            this.SingleInforUpdate.Enabled = true;
            this.SingleInforUpdate.Tick += new System.EventHandler(this.SingleInforUpdate_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.boardSelect1);
            this.groupBox1.Controls.Add(this.axisSelect1);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device";
            // 
            // boardSelect1
            // 
            this.boardSelect1.Location = new System.Drawing.Point(8, 18);
            this.boardSelect1.Name = "boardSelect1";
            this.boardSelect1.TabIndex = 0;
            // 
            // axisSelect1
            // 
            this.axisSelect1.Location = new System.Drawing.Point(285, 18);
            this.axisSelect1.Name = "axisSelect1";
            this.axisSelect1.OnlyDeviceAxis = true;
            this.axisSelect1.ShowDeviceName = false;
            this.axisSelect1.TabIndex = 1;
            // 
            // grpState
            // 
            this.grpState.Controls.Add(this.label1);
            this.grpState.Controls.Add(this.tbxCmdPos);
            this.grpState.Controls.Add(this.label2);
            this.grpState.Controls.Add(this.tbxActPos);
            this.grpState.Controls.Add(this.label3);
            this.grpState.Controls.Add(this.tbxVel);
            this.grpState.Controls.Add(this.label4);
            this.grpState.Controls.Add(this.tbxState);
            this.grpState.Controls.Add(this.flpIO);
            this.grpState.Location = new System.Drawing.Point(10, 65);
            this.grpState.Name = "grpState";
            this.grpState.Size = new System.Drawing.Size(500, 140);
            this.grpState.TabIndex = 1;
            this.grpState.TabStop = false;
            this.grpState.Text = "Axis State";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Text = "Command Pos:";
            // 
            // tbxCmdPos
            // 
            this.tbxCmdPos.Location = new System.Drawing.Point(105, 22);
            this.tbxCmdPos.Name = "tbxCmdPos";
            this.tbxCmdPos.ReadOnly = true;
            this.tbxCmdPos.Size = new System.Drawing.Size(130, 20);
            this.tbxCmdPos.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Actual Pos:";
            // 
            // tbxActPos
            // 
            this.tbxActPos.Location = new System.Drawing.Point(105, 50);
            this.tbxActPos.Name = "tbxActPos";
            this.tbxActPos.ReadOnly = true;
            this.tbxActPos.Size = new System.Drawing.Size(130, 20);
            this.tbxActPos.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 81);
            this.label3.Name = "label3";
            this.label3.Text = "Command Vel:";
            // 
            // tbxVel
            // 
            this.tbxVel.Location = new System.Drawing.Point(105, 78);
            this.tbxVel.Name = "tbxVel";
            this.tbxVel.ReadOnly = true;
            this.tbxVel.Size = new System.Drawing.Size(130, 20);
            this.tbxVel.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 109);
            this.label4.Name = "label4";
            this.label4.Text = "State:";
            // 
            // tbxState
            // 
            this.tbxState.Location = new System.Drawing.Point(105, 106);
            this.tbxState.Name = "tbxState";
            this.tbxState.ReadOnly = true;
            this.tbxState.Size = new System.Drawing.Size(130, 20);
            this.tbxState.TabIndex = 3;
            // 
            // flpIO
            // 
            this.flpIO.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblALM, this.lblLMTP, this.lblLMTN, this.lblORG, this.lblEZ,
            this.lblEMG, this.lblINP, this.lblSVON, this.lblERC, this.lblRST});
            this.flpIO.Location = new System.Drawing.Point(255, 22);
            this.flpIO.Name = "flpIO";
            this.flpIO.Size = new System.Drawing.Size(235, 56);
            this.flpIO.TabIndex = 4;
            // 
            // lblALM ... lblRST: one lamp per motion I/O bit, coloured by the status timer
            // 
            this.lblALM.Text = "ALM";
            this.lblLMTP.Text = "LMT+";
            this.lblLMTN.Text = "LMT-";
            this.lblORG.Text = "ORG";
            this.lblEZ.Text = "EZ";
            this.lblEMG.Text = "EMG";
            this.lblINP.Text = "INP";
            this.lblSVON.Text = "SVON";
            this.lblERC.Text = "ERC";
            this.lblRST.Text = "RST";
            foreach (System.Windows.Forms.Label lamp in this.flpIO.Controls)
            {
                lamp.BackColor = System.Drawing.Color.Silver;
                lamp.Margin = new System.Windows.Forms.Padding(2);
                lamp.Size = new System.Drawing.Size(42, 22);
                lamp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            // 
            // errorMsg1
            // 
            this.errorMsg1.BindingDevice = null;
            this.errorMsg1.BindingGroup = null;
            this.errorMsg1.BindingSingleAxis = null;
            this.errorMsg1.Location = new System.Drawing.Point(10, 210);
            this.errorMsg1.Name = "errorMsg1";
            this.errorMsg1.Size = new System.Drawing.Size(500, 80);
            this.errorMsg1.TabIndex = 2;
            // 
            // grpOperate
            // 
            this.grpOperate.Controls.Add(this.lblAxis);
            this.grpOperate.Controls.Add(this.panelMode);
            this.grpOperate.Controls.Add(this.panelAbs);
            this.grpOperate.Controls.Add(this.btnN);
            this.grpOperate.Controls.Add(this.btnP);
            this.grpOperate.Controls.Add(this.btnStop);
            this.grpOperate.Controls.Add(this.btnServe);
            this.grpOperate.Controls.Add(this.btnErc);
            this.grpOperate.Controls.Add(this.btnRst);
            this.grpOperate.Location = new System.Drawing.Point(10, 295);
            this.grpOperate.Name = "grpOperate";
            this.grpOperate.Size = new System.Drawing.Size(500, 165);
            this.grpOperate.TabIndex = 3;
            this.grpOperate.TabStop = false;
            this.grpOperate.Text = "Operation";
            // 
            // lblAxis
            // 
            this.lblAxis.AutoSize = true;
            this.lblAxis.Location = new System.Drawing.Point(10, 22);
            this.lblAxis.Name = "lblAxis";
            // 
            // panelMode
            // 
            this.panelMode.Controls.Add(this.rdoPTP);
            this.panelMode.Controls.Add(this.rdoJog);
            this.panelMode.Controls.Add(this.rdoHome);
            this.panelMode.Location = new System.Drawing.Point(10, 42);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(230, 25);
            this.panelMode.TabIndex = 0;
            // 
            // rdoPTP
            // 
            this.rdoPTP.Location = new System.Drawing.Point(0, 3);
            this.rdoPTP.Name = "rdoPTP";
            this.rdoPTP.Size = new System.Drawing.Size(70, 20);
            this.rdoPTP.TabIndex = 0;
            this.rdoPTP.Text = "PTP";
            this.rdoPTP.CheckedChanged += new System.EventHandler(this.rdoPTP_CheckedChanged);
            // 
            // rdoJog
            // 
            this.rdoJog.Location = new System.Drawing.Point(75, 3);
            this.rdoJog.Name = "rdoJog";
            this.rdoJog.Size = new System.Drawing.Size(70, 20);
            this.rdoJog.TabIndex = 1;
            this.rdoJog.Text = "Jog";
            this.rdoJog.CheckedChanged += new System.EventHandler(this.rdoPTP_CheckedChanged);
            // 
            // rdoHome
            // 
            this.rdoHome.Location = new System.Drawing.Point(150, 3);
            this.rdoHome.Name = "rdoHome";
            this.rdoHome.Size = new System.Drawing.Size(70, 20);
            this.rdoHome.TabIndex = 2;
            this.rdoHome.Text = "Home";
            this.rdoHome.CheckedChanged += new System.EventHandler(this.rdoPTP_CheckedChanged);
            // 
            // panelAbs
            // 
            this.panelAbs.Controls.Add(this.rdoRel);
            this.panelAbs.Controls.Add(this.rdoAbs);
            this.panelAbs.Location = new System.Drawing.Point(260, 42);
            this.panelAbs.Name = "panelAbs";
            this.panelAbs.Size = new System.Drawing.Size(230, 25);
            this.panelAbs.TabIndex = 1;
            // 
            // rdoRel
            // 
            this.rdoRel.Location = new System.Drawing.Point(0, 3);
            this.rdoRel.Name = "rdoRel";
            this.rdoRel.Size = new System.Drawing.Size(90, 20);
            this.rdoRel.TabIndex = 0;
            this.rdoRel.Text = "Relative";
            // 
            // rdoAbs
            // 
            this.rdoAbs.Location = new System.Drawing.Point(100, 3);
            this.rdoAbs.Name = "rdoAbs";
            this.rdoAbs.Size = new System.Drawing.Size(90, 20);
            this.rdoAbs.TabIndex = 1;
            this.rdoAbs.Text = "Absolute";
            // 
            // btnN
            // 
            this.btnN.Image = global::MotionNaviUtility.Properties.Resources.m_move1;
            this.btnN.Location = new System.Drawing.Point(10, 75);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(100, 40);
            this.btnN.TabIndex = 2;
            this.btnN.Text = "-";
            this.btnN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnP
            // 
            this.btnP.Image = global::MotionNaviUtility.Properties.Resources.p_move1;
            this.btnP.Location = new System.Drawing.Point(120, 75);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(100, 40);
            this.btnP.TabIndex = 3;
            this.btnP.Text = "+";
            this.btnP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.Red;
            this.btnStop.ForeColor = System.Drawing.Color.White;
            this.btnStop.Image = global::MotionNaviUtility.Properties.Resources.stop1;
            this.btnStop.Location = new System.Drawing.Point(230, 75);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 40);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop";
            this.btnStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnServe
            // 
            this.btnServe.Image = global::MotionNaviUtility.Properties.Resources.svoff;
            this.btnServe.Location = new System.Drawing.Point(10, 125);
            this.btnServe.Name = "btnServe";
            this.btnServe.Size = new System.Drawing.Size(100, 28);
            this.btnServe.TabIndex = 5;
            this.btnServe.Text = "Servo";
            this.btnServe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnServe.Click += new System.EventHandler(this.btnServe_Click);
            // 
            // btnErc
            // 
            this.btnErc.Location = new System.Drawing.Point(120, 125);
            this.btnErc.Name = "btnErc";
            this.btnErc.Size = new System.Drawing.Size(100, 28);
            this.btnErc.TabIndex = 6;
            this.btnErc.Text = "ERC";
            this.btnErc.Click += new System.EventHandler(this.btnErc_Click);
            // 
            // btnRst
            // 
            this.btnRst.Location = new System.Drawing.Point(230, 125);
            this.btnRst.Name = "btnRst";
            this.btnRst.Size = new System.Drawing.Size(100, 28);
            this.btnRst.TabIndex = 7;
            this.btnRst.Text = "RST";
            this.btnRst.Click += new System.EventHandler(this.btnRst_Click);
            // 
            // motionParams1
            // 
            this.motionParams1.blindingtype = UtilityControl.MPBlindingType.Axis;
            this.motionParams1.Location = new System.Drawing.Point(520, 10);
            this.motionParams1.Name = "motionParams1";
            this.motionParams1.Size = new System.Drawing.Size(290, 270);
            this.motionParams1.TabIndex = 4;
            // 
            // grpTools
            // 
            this.grpTools.Controls.Add(this.btnAxisSetup);
            this.grpTools.Controls.Add(this.btnPtPvt);
            this.grpTools.Controls.Add(this.btnExtDrive);
            this.grpTools.Controls.Add(this.btnBindingDI);
            this.grpTools.Controls.Add(this.btnSpeedChart);
            this.grpTools.Location = new System.Drawing.Point(520, 285);
            this.grpTools.Name = "grpTools";
            this.grpTools.Size = new System.Drawing.Size(290, 175);
            this.grpTools.TabIndex = 5;
            this.grpTools.TabStop = false;
            this.grpTools.Text = "Functions";
            // 
            // btnAxisSetup
            // 
            this.btnAxisSetup.Location = new System.Drawing.Point(10, 20);
            this.btnAxisSetup.Name = "btnAxisSetup";
            this.btnAxisSetup.Size = new System.Drawing.Size(270, 26);
            this.btnAxisSetup.TabIndex = 0;
            this.btnAxisSetup.Text = "Axis Setup...";
            this.btnAxisSetup.Click += new System.EventHandler(this.btnAxisSetup_Click);
            // 
            // btnPtPvt
            // 
            this.btnPtPvt.Location = new System.Drawing.Point(10, 50);
            this.btnPtPvt.Name = "btnPtPvt";
            this.btnPtPvt.Size = new System.Drawing.Size(270, 26);
            this.btnPtPvt.TabIndex = 1;
            this.btnPtPvt.Text = "PT / PVT Motion...";
            this.btnPtPvt.Click += new System.EventHandler(this.btnPtPvt_Click);
            // 
            // btnExtDrive
            // 
            this.btnExtDrive.Location = new System.Drawing.Point(10, 80);
            this.btnExtDrive.Name = "btnExtDrive";
            this.btnExtDrive.Size = new System.Drawing.Size(270, 26);
            this.btnExtDrive.TabIndex = 2;
            this.btnExtDrive.Text = "External Drive...";
            this.btnExtDrive.Click += new System.EventHandler(this.btnExtDrive_Click);
            // 
            // btnBindingDI
            // 
            this.btnBindingDI.Location = new System.Drawing.Point(10, 110);
            this.btnBindingDI.Name = "btnBindingDI";
            this.btnBindingDI.Size = new System.Drawing.Size(270, 26);
            this.btnBindingDI.TabIndex = 3;
            this.btnBindingDI.Text = "DI Binding...";
            this.btnBindingDI.Click += new System.EventHandler(this.btnBindingDI_Click);
            // 
            // btnSpeedChart
            // 
            this.btnSpeedChart.Location = new System.Drawing.Point(10, 140);
            this.btnSpeedChart.Name = "btnSpeedChart";
            this.btnSpeedChart.Size = new System.Drawing.Size(270, 26);
            this.btnSpeedChart.TabIndex = 4;
            this.btnSpeedChart.Text = "Speed Chart...";
            this.btnSpeedChart.Click += new System.EventHandler(this.btnSpeedChart_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CloseTheDocumnet,
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // toolStripMenuItem_CloseTheDocumnet
            // 
            this.toolStripMenuItem_CloseTheDocumnet.Name = "toolStripMenuItem_CloseTheDocumnet";
            this.toolStripMenuItem_CloseTheDocumnet.Text = "Close this";
            this.toolStripMenuItem_CloseTheDocumnet.Click += new System.EventHandler(this.toolStripMenuItem_CloseTheDocumnet_Click);
            // 
            // closeAllDocumentToolStripMenuItem
            // 
            this.closeAllDocumentToolStripMenuItem.Name = "closeAllDocumentToolStripMenuItem";
            this.closeAllDocumentToolStripMenuItem.Text = "Close all";
            this.closeAllDocumentToolStripMenuItem.Click += new System.EventHandler(this.closeAllDocumentToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "Close others";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // FrmSingleMotion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpState);
            this.Controls.Add(this.errorMsg1);
            this.Controls.Add(this.grpOperate);
            this.Controls.Add(this.motionParams1);
            this.Controls.Add(this.grpTools);
            this.DoubleBuffered = true;
            this.Name = "FrmSingleMotion";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.groupBox1.ResumeLayout(false);
            this.grpState.ResumeLayout(false);
            this.grpState.PerformLayout();
            this.flpIO.ResumeLayout(false);
            this.grpOperate.ResumeLayout(false);
            this.grpOperate.PerformLayout();
            this.panelMode.ResumeLayout(false);
            this.panelMode.PerformLayout();
            this.panelAbs.ResumeLayout(false);
            this.panelAbs.PerformLayout();
            this.grpTools.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer SingleInforUpdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private UtilityControl.BoardSelect boardSelect1;
        private UtilityControl.AxisSelect axisSelect1;
        private System.Windows.Forms.GroupBox grpState;
        private System.Windows.Forms.Label label1;
        private MasControls.MasTextBox tbxCmdPos;
        private System.Windows.Forms.Label label2;
        private MasControls.MasTextBox tbxActPos;
        private System.Windows.Forms.Label label3;
        private MasControls.MasTextBox tbxVel;
        private System.Windows.Forms.Label label4;
        private MasControls.MasTextBox tbxState;
        private System.Windows.Forms.FlowLayoutPanel flpIO;
        private System.Windows.Forms.Label lblALM;
        private System.Windows.Forms.Label lblLMTP;
        private System.Windows.Forms.Label lblLMTN;
        private System.Windows.Forms.Label lblORG;
        private System.Windows.Forms.Label lblEZ;
        private System.Windows.Forms.Label lblEMG;
        private System.Windows.Forms.Label lblINP;
        private System.Windows.Forms.Label lblSVON;
        private System.Windows.Forms.Label lblERC;
        private System.Windows.Forms.Label lblRST;
        private UtilityControl.ErrorMsg errorMsg1;
        private System.Windows.Forms.GroupBox grpOperate;
        private System.Windows.Forms.Label lblAxis;
        private System.Windows.Forms.Panel panelMode;
        private System.Windows.Forms.RadioButton rdoPTP;
        private System.Windows.Forms.RadioButton rdoJog;
        private System.Windows.Forms.RadioButton rdoHome;
        private System.Windows.Forms.Panel panelAbs;
        private System.Windows.Forms.RadioButton rdoRel;
        private System.Windows.Forms.RadioButton rdoAbs;
        private System.Windows.Forms.Button btnN;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnServe;
        private System.Windows.Forms.Button btnErc;
        private System.Windows.Forms.Button btnRst;
        public UtilityControl.MotionParams motionParams1;
        private System.Windows.Forms.GroupBox grpTools;
        private MasControls.MasButton btnAxisSetup;
        private MasControls.MasButton btnPtPvt;
        private MasControls.MasButton btnExtDrive;
        private MasControls.MasButton btnBindingDI;
        private MasControls.MasButton btnSpeedChart;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CloseTheDocumnet;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
    }
}
