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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupMotion));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.boardSelGrp = new UtilityControl.BoardSelect();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clbAxes = new System.Windows.Forms.CheckedListBox();
            this.btnCreateGroup = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.motionParams1 = new UtilityControl.MotionParams();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panelMoveType = new System.Windows.Forms.Panel();
            this.rdoLine = new System.Windows.Forms.RadioButton();
            this.rdoArc = new System.Windows.Forms.RadioButton();
            this.rdoArc3P = new System.Windows.Forms.RadioButton();
            this.rdoHelix = new System.Windows.Forms.RadioButton();
            this.rdo3DArc = new System.Windows.Forms.RadioButton();
            this.panelAbsRel = new System.Windows.Forms.Panel();
            this.rdoRel = new System.Windows.Forms.RadioButton();
            this.rdoAbs = new System.Windows.Forms.RadioButton();
            this.panelDir = new System.Windows.Forms.Panel();
            this.rdoCW = new System.Windows.Forms.RadioButton();
            this.rdoCCW = new System.Windows.Forms.RadioButton();
            this.dgvInterpolation = new System.Windows.Forms.DataGridView();
            this.btnGpMove = new System.Windows.Forms.Button();
            this.btnGpStop = new System.Windows.Forms.Button();
            this.btnGpPause = new System.Windows.Forms.Button();
            this.btnGpResume = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txb_NewVel = new System.Windows.Forms.TextBox();
            this.btnChangeVel = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnPathTable = new System.Windows.Forms.Button();
            this.btnLoadPath = new System.Windows.Forms.Button();
            this.btnMovePath = new System.Windows.Forms.Button();
            this.btnResetPath = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_PathCnt = new MasControls.MasTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txb_GpState = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txb_GpVel = new System.Windows.Forms.TextBox();
            this.btnSpeedChart = new System.Windows.Forms.Button();
            this.dgvAxisPos = new System.Windows.Forms.DataGridView();
            this.colAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCmdPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupInfoUpdate = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocumnet = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogPath = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelMoveType.SuspendLayout();
            this.panelAbsRel.SuspendLayout();
            this.panelDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterpolation)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAxisPos)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.boardSelGrp);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // boardSelGrp
            // 
            resources.ApplyResources(this.boardSelGrp, "boardSelGrp");
            this.boardSelGrp.Name = "boardSelGrp";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clbAxes);
            this.groupBox2.Controls.Add(this.btnCreateGroup);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // clbAxes
            // 
            resources.ApplyResources(this.clbAxes, "clbAxes");
            this.clbAxes.Name = "clbAxes";
            this.clbAxes.CheckOnClick = true;
            this.clbAxes.FormattingEnabled = true;
            // 
            // btnCreateGroup
            // 
            resources.ApplyResources(this.btnCreateGroup, "btnCreateGroup");
            this.btnCreateGroup.Name = "btnCreateGroup";
            this.btnCreateGroup.UseVisualStyleBackColor = true;
            this.btnCreateGroup.Click += new System.EventHandler(this.btnCreateGroup_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.motionParams1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // motionParams1
            // 
            resources.ApplyResources(this.motionParams1, "motionParams1");
            this.motionParams1.Name = "motionParams1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panelMoveType);
            this.groupBox4.Controls.Add(this.panelAbsRel);
            this.groupBox4.Controls.Add(this.panelDir);
            this.groupBox4.Controls.Add(this.dgvInterpolation);
            this.groupBox4.Controls.Add(this.btnGpMove);
            this.groupBox4.Controls.Add(this.btnGpStop);
            this.groupBox4.Controls.Add(this.btnGpPause);
            this.groupBox4.Controls.Add(this.btnGpResume);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.txb_NewVel);
            this.groupBox4.Controls.Add(this.btnChangeVel);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // panelMoveType
            // 
            this.panelMoveType.Controls.Add(this.rdoLine);
            this.panelMoveType.Controls.Add(this.rdoArc);
            this.panelMoveType.Controls.Add(this.rdoArc3P);
            this.panelMoveType.Controls.Add(this.rdoHelix);
            this.panelMoveType.Controls.Add(this.rdo3DArc);
            resources.ApplyResources(this.panelMoveType, "panelMoveType");
            this.panelMoveType.Name = "panelMoveType";
            // 
            // rdoLine
            // 
            resources.ApplyResources(this.rdoLine, "rdoLine");
            this.rdoLine.Name = "rdoLine";
            this.rdoLine.Checked = true;
            this.rdoLine.TabStop = true;
            this.rdoLine.UseVisualStyleBackColor = true;
            // 
            // rdoArc
            // 
            resources.ApplyResources(this.rdoArc, "rdoArc");
            this.rdoArc.Name = "rdoArc";
            this.rdoArc.UseVisualStyleBackColor = true;
            // 
            // rdoArc3P
            // 
            resources.ApplyResources(this.rdoArc3P, "rdoArc3P");
            this.rdoArc3P.Name = "rdoArc3P";
            this.rdoArc3P.UseVisualStyleBackColor = true;
            // 
            // rdoHelix
            // 
            resources.ApplyResources(this.rdoHelix, "rdoHelix");
            this.rdoHelix.Name = "rdoHelix";
            this.rdoHelix.UseVisualStyleBackColor = true;
            // 
            // rdo3DArc
            // 
            resources.ApplyResources(this.rdo3DArc, "rdo3DArc");
            this.rdo3DArc.Name = "rdo3DArc";
            this.rdo3DArc.UseVisualStyleBackColor = true;
            // 
            // panelAbsRel
            // 
            this.panelAbsRel.Controls.Add(this.rdoRel);
            this.panelAbsRel.Controls.Add(this.rdoAbs);
            resources.ApplyResources(this.panelAbsRel, "panelAbsRel");
            this.panelAbsRel.Name = "panelAbsRel";
            // 
            // rdoRel
            // 
            resources.ApplyResources(this.rdoRel, "rdoRel");
            this.rdoRel.Name = "rdoRel";
            this.rdoRel.Checked = true;
            this.rdoRel.TabStop = true;
            this.rdoRel.UseVisualStyleBackColor = true;
            // 
            // rdoAbs
            // 
            resources.ApplyResources(this.rdoAbs, "rdoAbs");
            this.rdoAbs.Name = "rdoAbs";
            this.rdoAbs.UseVisualStyleBackColor = true;
            // 
            // panelDir
            // 
            this.panelDir.Controls.Add(this.rdoCW);
            this.panelDir.Controls.Add(this.rdoCCW);
            resources.ApplyResources(this.panelDir, "panelDir");
            this.panelDir.Name = "panelDir";
            // 
            // rdoCW
            // 
            resources.ApplyResources(this.rdoCW, "rdoCW");
            this.rdoCW.Name = "rdoCW";
            this.rdoCW.Checked = true;
            this.rdoCW.TabStop = true;
            this.rdoCW.UseVisualStyleBackColor = true;
            // 
            // rdoCCW
            // 
            resources.ApplyResources(this.rdoCCW, "rdoCCW");
            this.rdoCCW.Name = "rdoCCW";
            this.rdoCCW.UseVisualStyleBackColor = true;
            // 
            // dgvInterpolation
            // 
            this.dgvInterpolation.AllowUserToAddRows = false;
            this.dgvInterpolation.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvInterpolation, "dgvInterpolation");
            this.dgvInterpolation.Name = "dgvInterpolation";
            this.dgvInterpolation.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvInterpolation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInterpolation.RowHeadersVisible = false;
            // 
            // btnGpMove
            // 
            resources.ApplyResources(this.btnGpMove, "btnGpMove");
            this.btnGpMove.Name = "btnGpMove";
            this.btnGpMove.UseVisualStyleBackColor = true;
            this.btnGpMove.Click += new System.EventHandler(this.btnGpMove_Click);
            // 
            // btnGpStop
            // 
            resources.ApplyResources(this.btnGpStop, "btnGpStop");
            this.btnGpStop.Name = "btnGpStop";
            this.btnGpStop.UseVisualStyleBackColor = true;
            this.btnGpStop.Click += new System.EventHandler(this.btnGpStop_Click);
            // 
            // btnGpPause
            // 
            resources.ApplyResources(this.btnGpPause, "btnGpPause");
            this.btnGpPause.Name = "btnGpPause";
            this.btnGpPause.UseVisualStyleBackColor = true;
            this.btnGpPause.Click += new System.EventHandler(this.btnGpPause_Click);
            // 
            // btnGpResume
            // 
            resources.ApplyResources(this.btnGpResume, "btnGpResume");
            this.btnGpResume.Name = "btnGpResume";
            this.btnGpResume.UseVisualStyleBackColor = true;
            this.btnGpResume.Click += new System.EventHandler(this.btnGpResume_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txb_NewVel
            // 
            resources.ApplyResources(this.txb_NewVel, "txb_NewVel");
            this.txb_NewVel.Name = "txb_NewVel";
            // 
            // btnChangeVel
            // 
            resources.ApplyResources(this.btnChangeVel, "btnChangeVel");
            this.btnChangeVel.Name = "btnChangeVel";
            this.btnChangeVel.UseVisualStyleBackColor = true;
            this.btnChangeVel.Click += new System.EventHandler(this.btnChangeVel_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnPathTable);
            this.groupBox5.Controls.Add(this.btnLoadPath);
            this.groupBox5.Controls.Add(this.btnMovePath);
            this.groupBox5.Controls.Add(this.btnResetPath);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.txb_PathCnt);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // btnPathTable
            // 
            resources.ApplyResources(this.btnPathTable, "btnPathTable");
            this.btnPathTable.Name = "btnPathTable";
            this.btnPathTable.UseVisualStyleBackColor = true;
            this.btnPathTable.Click += new System.EventHandler(this.btnPathTable_Click);
            // 
            // btnLoadPath
            // 
            resources.ApplyResources(this.btnLoadPath, "btnLoadPath");
            this.btnLoadPath.Name = "btnLoadPath";
            this.btnLoadPath.UseVisualStyleBackColor = true;
            this.btnLoadPath.Click += new System.EventHandler(this.btnLoadPath_Click);
            // 
            // btnMovePath
            // 
            resources.ApplyResources(this.btnMovePath, "btnMovePath");
            this.btnMovePath.Name = "btnMovePath";
            this.btnMovePath.UseVisualStyleBackColor = true;
            this.btnMovePath.Click += new System.EventHandler(this.btnMovePath_Click);
            // 
            // btnResetPath
            // 
            resources.ApplyResources(this.btnResetPath, "btnResetPath");
            this.btnResetPath.Name = "btnResetPath";
            this.btnResetPath.UseVisualStyleBackColor = true;
            this.btnResetPath.Click += new System.EventHandler(this.btnResetPath_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txb_PathCnt
            // 
            resources.ApplyResources(this.txb_PathCnt, "txb_PathCnt");
            this.txb_PathCnt.Name = "txb_PathCnt";
            this.txb_PathCnt.ReadOnly = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.txb_GpState);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.txb_GpVel);
            this.groupBox6.Controls.Add(this.btnSpeedChart);
            this.groupBox6.Controls.Add(this.dgvAxisPos);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txb_GpState
            // 
            resources.ApplyResources(this.txb_GpState, "txb_GpState");
            this.txb_GpState.Name = "txb_GpState";
            this.txb_GpState.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txb_GpVel
            // 
            resources.ApplyResources(this.txb_GpVel, "txb_GpVel");
            this.txb_GpVel.Name = "txb_GpVel";
            this.txb_GpVel.ReadOnly = true;
            // 
            // btnSpeedChart
            // 
            resources.ApplyResources(this.btnSpeedChart, "btnSpeedChart");
            this.btnSpeedChart.Name = "btnSpeedChart";
            this.btnSpeedChart.UseVisualStyleBackColor = true;
            this.btnSpeedChart.Click += new System.EventHandler(this.btnSpeedChart_Click);
            // 
            // dgvAxisPos
            // 
            this.dgvAxisPos.AllowUserToAddRows = false;
            this.dgvAxisPos.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvAxisPos, "dgvAxisPos");
            this.dgvAxisPos.Name = "dgvAxisPos";
            this.dgvAxisPos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAxisPos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAxisPos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAxis,
            this.colCmdPos,
            this.colActPos});
            this.dgvAxisPos.ReadOnly = true;
            this.dgvAxisPos.RowHeadersVisible = false;
            // 
            // colAxis
            // 
            resources.ApplyResources(this.colAxis, "colAxis");
            this.colAxis.Name = "colAxis";
            this.colAxis.ReadOnly = true;
            // 
            // colCmdPos
            // 
            resources.ApplyResources(this.colCmdPos, "colCmdPos");
            this.colCmdPos.Name = "colCmdPos";
            this.colCmdPos.ReadOnly = true;
            // 
            // colActPos
            // 
            resources.ApplyResources(this.colActPos, "colActPos");
            this.colActPos.Name = "colActPos";
            this.colActPos.ReadOnly = true;
            // 
            // GroupInfoUpdate
            // 
            this.GroupInfoUpdate.Enabled = true;
            this.GroupInfoUpdate.Interval = 200;
            this.GroupInfoUpdate.Tick += new System.EventHandler(this.GroupInfoUpdate_Tick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CloseTheDocumnet,
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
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
            // openFileDialogPath
            // 
            resources.ApplyResources(this.openFileDialogPath, "openFileDialogPath");
            this.openFileDialogPath.RestoreDirectory = true;
            // 
            // FrmGroupMotion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleBuffered = true;
            this.Name = "FrmGroupMotion";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmGroupMotion_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAxisPos)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterpolation)).EndInit();
            this.panelDir.ResumeLayout(false);
            this.panelDir.PerformLayout();
            this.panelAbsRel.ResumeLayout(false);
            this.panelAbsRel.PerformLayout();
            this.panelMoveType.ResumeLayout(false);
            this.panelMoveType.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public UtilityControl.BoardSelect boardSelGrp;
        public MasControls.MasTextBox txb_PathCnt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox clbAxes;
        private System.Windows.Forms.Button btnCreateGroup;
        private System.Windows.Forms.GroupBox groupBox3;
        private UtilityControl.MotionParams motionParams1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panelMoveType;
        private System.Windows.Forms.RadioButton rdoLine;
        private System.Windows.Forms.RadioButton rdoArc;
        private System.Windows.Forms.RadioButton rdoArc3P;
        private System.Windows.Forms.RadioButton rdoHelix;
        private System.Windows.Forms.RadioButton rdo3DArc;
        private System.Windows.Forms.Panel panelAbsRel;
        private System.Windows.Forms.RadioButton rdoRel;
        private System.Windows.Forms.RadioButton rdoAbs;
        private System.Windows.Forms.Panel panelDir;
        private System.Windows.Forms.RadioButton rdoCW;
        private System.Windows.Forms.RadioButton rdoCCW;
        private System.Windows.Forms.DataGridView dgvInterpolation;
        private System.Windows.Forms.Button btnGpMove;
        private System.Windows.Forms.Button btnGpStop;
        private System.Windows.Forms.Button btnGpPause;
        private System.Windows.Forms.Button btnGpResume;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txb_NewVel;
        private System.Windows.Forms.Button btnChangeVel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnPathTable;
        private System.Windows.Forms.Button btnLoadPath;
        private System.Windows.Forms.Button btnMovePath;
        private System.Windows.Forms.Button btnResetPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txb_GpState;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txb_GpVel;
        private System.Windows.Forms.Button btnSpeedChart;
        private System.Windows.Forms.DataGridView dgvAxisPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAxis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCmdPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActPos;
        private System.Windows.Forms.Timer GroupInfoUpdate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CloseTheDocumnet;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogPath;
    }
}
