namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormFWUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFWUpdate));
            global::UtilityControl.CommonClass.MotionDevice motionDevice1 = new global::UtilityControl.CommonClass.MotionDevice();
            this.lblCurrentVersion = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvPack = new System.Windows.Forms.DataGridView();
            this.colSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDescrip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.btnStartDownload = new System.Windows.Forms.Button();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.lable2 = new System.Windows.Forms.Label();
            this.pbFirmware = new System.Windows.Forms.ProgressBar();
            this.txbFilePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timerUpdate = new System.Timers.Timer();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.boardSelect1 = new global::UtilityControl.BoardSelect();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerUpdate)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCurrentVersion
            // 
            resources.ApplyResources(this.lblCurrentVersion, "lblCurrentVersion");
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.dgvPack);
            this.groupBox1.Controls.Add(this.lblPercentage);
            this.groupBox1.Controls.Add(this.btnStartDownload);
            this.groupBox1.Controls.Add(this.btnOpenFile);
            this.groupBox1.Controls.Add(this.lable2);
            this.groupBox1.Controls.Add(this.pbFirmware);
            this.groupBox1.Controls.Add(this.txbFilePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // dgvPack
            // 
            resources.ApplyResources(this.dgvPack, "dgvPack");
            this.dgvPack.AllowUserToAddRows = false;
            this.dgvPack.AllowUserToDeleteRows = false;
            this.dgvPack.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPack.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSel,
            this.colDescrip,
            this.colName,
            this.colVersion});
            this.dgvPack.Name = "dgvPack";
            this.dgvPack.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPack.RowHeadersVisible = false;
            this.dgvPack.RowTemplate.Height = 24;
            this.dgvPack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colSel
            // 
            this.colSel.FillWeight = 50F;
            resources.ApplyResources(this.colSel, "colSel");
            this.colSel.Name = "colSel";
            // 
            // colDescrip
            // 
            this.colDescrip.FillWeight = 200F;
            resources.ApplyResources(this.colDescrip, "colDescrip");
            this.colDescrip.Name = "colDescrip";
            this.colDescrip.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.FillWeight = 200F;
            resources.ApplyResources(this.colName, "colName");
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colVersion
            // 
            this.colVersion.FillWeight = 85F;
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.Name = "colVersion";
            this.colVersion.ReadOnly = true;
            // 
            // lblPercentage
            // 
            resources.ApplyResources(this.lblPercentage, "lblPercentage");
            this.lblPercentage.Name = "lblPercentage";
            // 
            // btnStartDownload
            // 
            resources.ApplyResources(this.btnStartDownload, "btnStartDownload");
            this.btnStartDownload.Name = "btnStartDownload";
            this.btnStartDownload.UseVisualStyleBackColor = true;
            this.btnStartDownload.Click += new System.EventHandler(this.btn_StartDownload_Click);
            // 
            // btnOpenFile
            // 
            resources.ApplyResources(this.btnOpenFile, "btnOpenFile");
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lable2
            // 
            resources.ApplyResources(this.lable2, "lable2");
            this.lable2.Name = "lable2";
            // 
            // pbFirmware
            // 
            resources.ApplyResources(this.pbFirmware, "pbFirmware");
            this.pbFirmware.Name = "pbFirmware";
            // 
            // txbFilePath
            // 
            resources.ApplyResources(this.txbFilePath, "txbFilePath");
            this.txbFilePath.Name = "txbFilePath";
            this.txbFilePath.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 250D;
            this.timerUpdate.SynchronizingObject = this;
            this.timerUpdate.Elapsed += new System.Timers.ElapsedEventHandler(this.timerUpdate_Elapsed);
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.DoubleClick += new System.EventHandler(this.label2_DoubleClick);
            // 
            // boardSelect1
            // 
            resources.ApplyResources(this.boardSelect1, "boardSelect1");
            motionDevice1.AxisCount = 0u;
            motionDevice1.BoardID = 0u;
            motionDevice1.CMVersion = global::UtilityControl.CommonClass.CMVersion.CM2;
            motionDevice1.DeviceGroupIDLimit = 4u;
            motionDevice1.DeviceName = "PCIE-1245 (M15)";
            motionDevice1.DeviceNumber = 2952851456u;
            motionDevice1.DeviceType = "PCIE1245";
            motionDevice1.DIFilterBasicTime = 77D;
            motionDevice1.EmgFilterBasicTime = 0.02D;
            motionDevice1.EmgFilterTimeEx = 0u;
            motionDevice1.EmgLogic = 0u;
            motionDevice1.FtAoMaxChan = 0u;
            motionDevice1.FtDiMaxChan = 0u;
            motionDevice1.FtDoMaxChan = 0u;
            motionDevice1.LogicalID = 1u;
            this.boardSelect1.BindingDevice = motionDevice1;
            this.boardSelect1.Name = "boardSelect1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.lblCurrentVersion);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // FormFWUpdate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.boardSelect1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FormFWUpdate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFWUpdate_FormClosing);
            this.Load += new System.EventHandler(this.FormFWUpdate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerUpdate)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCurrentVersion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.Button btnStartDownload;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Label lable2;
        private System.Windows.Forms.ProgressBar pbFirmware;
        private System.Windows.Forms.TextBox txbFilePath;
        private System.Windows.Forms.Label label1;
        private System.Timers.Timer timerUpdate;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.DataGridView dgvPack;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        public global::UtilityControl.BoardSelect boardSelect1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersion;
    }
}
