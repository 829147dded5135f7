namespace MotionNaviUtility.DockForm.GlobalForm {
    partial class FormFirmwareDownload {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFirmwareDownload));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_DSPStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_Percentage = new System.Windows.Forms.Label();
            this.lbl_CurrentVersion = new System.Windows.Forms.Label();
            this.btn_StartDownload = new System.Windows.Forms.Button();
            this.txb_FileVersion = new System.Windows.Forms.TextBox();
            this.btn_OpenFile = new System.Windows.Forms.Button();
            this.lable2 = new System.Windows.Forms.Label();
            this.pb_Firmware = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_FilePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Timers.Timer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_CurrentCPLD = new System.Windows.Forms.Label();
            this.tb_DevFunc = new System.Windows.Forms.TextBox();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_FPGA_Perc = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pb_FPGA = new System.Windows.Forms.ProgressBar();
            this.btn_FPGA_StartDownload = new System.Windows.Forms.Button();
            this.btn_FPGA_OpenFile = new System.Windows.Forms.Button();
            this.rb_U7 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rb_U2 = new System.Windows.Forms.RadioButton();
            this.tb_CPLDVersion = new System.Windows.Forms.TextBox();
            this.tb_hwVersion = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txb_FPGAFilePath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_DSPStatus);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lbl_Percentage);
            this.groupBox1.Controls.Add(this.lbl_CurrentVersion);
            this.groupBox1.Controls.Add(this.btn_StartDownload);
            this.groupBox1.Controls.Add(this.txb_FileVersion);
            this.groupBox1.Controls.Add(this.btn_OpenFile);
            this.groupBox1.Controls.Add(this.lable2);
            this.groupBox1.Controls.Add(this.pb_Firmware);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txb_FilePath);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lbl_DSPStatus
            // 
            resources.ApplyResources(this.lbl_DSPStatus, "lbl_DSPStatus");
            this.lbl_DSPStatus.Name = "lbl_DSPStatus";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lbl_Percentage
            // 
            resources.ApplyResources(this.lbl_Percentage, "lbl_Percentage");
            this.lbl_Percentage.Name = "lbl_Percentage";
            // 
            // lbl_CurrentVersion
            // 
            resources.ApplyResources(this.lbl_CurrentVersion, "lbl_CurrentVersion");
            this.lbl_CurrentVersion.Name = "lbl_CurrentVersion";
            // 
            // btn_StartDownload
            // 
            resources.ApplyResources(this.btn_StartDownload, "btn_StartDownload");
            this.btn_StartDownload.Name = "btn_StartDownload";
            this.btn_StartDownload.UseVisualStyleBackColor = true;
            this.btn_StartDownload.Click += new System.EventHandler(this.btnStartDownload_Click);
            // 
            // txb_FileVersion
            // 
            resources.ApplyResources(this.txb_FileVersion, "txb_FileVersion");
            this.txb_FileVersion.Name = "txb_FileVersion";
            this.txb_FileVersion.ReadOnly = true;
            // 
            // btn_OpenFile
            // 
            resources.ApplyResources(this.btn_OpenFile, "btn_OpenFile");
            this.btn_OpenFile.Name = "btn_OpenFile";
            this.btn_OpenFile.UseVisualStyleBackColor = true;
            this.btn_OpenFile.Click += new System.EventHandler(this.button1_Click);
            // 
            // lable2
            // 
            resources.ApplyResources(this.lable2, "lable2");
            this.lable2.Name = "lable2";
            // 
            // pb_Firmware
            // 
            resources.ApplyResources(this.pb_Firmware, "pb_Firmware");
            this.pb_Firmware.Name = "pb_Firmware";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txb_FilePath
            // 
            resources.ApplyResources(this.txb_FilePath, "txb_FilePath");
            this.txb_FilePath.Name = "txb_FilePath";
            this.txb_FilePath.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.SynchronizingObject = this;
            this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_CurrentCPLD);
            this.groupBox2.Controls.Add(this.tb_DevFunc);
            this.groupBox2.Controls.Add(this.lbl_Status);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lbl_FPGA_Perc);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.pb_FPGA);
            this.groupBox2.Controls.Add(this.btn_FPGA_StartDownload);
            this.groupBox2.Controls.Add(this.btn_FPGA_OpenFile);
            this.groupBox2.Controls.Add(this.rb_U7);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.rb_U2);
            this.groupBox2.Controls.Add(this.tb_CPLDVersion);
            this.groupBox2.Controls.Add(this.tb_hwVersion);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txb_FPGAFilePath);
            this.groupBox2.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lbl_CurrentCPLD
            // 
            resources.ApplyResources(this.lbl_CurrentCPLD, "lbl_CurrentCPLD");
            this.lbl_CurrentCPLD.Name = "lbl_CurrentCPLD";
            // 
            // tb_DevFunc
            // 
            resources.ApplyResources(this.tb_DevFunc, "tb_DevFunc");
            this.tb_DevFunc.Name = "tb_DevFunc";
            this.tb_DevFunc.ReadOnly = true;
            // 
            // lbl_Status
            // 
            resources.ApplyResources(this.lbl_Status, "lbl_Status");
            this.lbl_Status.Name = "lbl_Status";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // lbl_FPGA_Perc
            // 
            resources.ApplyResources(this.lbl_FPGA_Perc, "lbl_FPGA_Perc");
            this.lbl_FPGA_Perc.Name = "lbl_FPGA_Perc";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // pb_FPGA
            // 
            resources.ApplyResources(this.pb_FPGA, "pb_FPGA");
            this.pb_FPGA.Name = "pb_FPGA";
            // 
            // btn_FPGA_StartDownload
            // 
            resources.ApplyResources(this.btn_FPGA_StartDownload, "btn_FPGA_StartDownload");
            this.btn_FPGA_StartDownload.Name = "btn_FPGA_StartDownload";
            this.btn_FPGA_StartDownload.UseVisualStyleBackColor = true;
            this.btn_FPGA_StartDownload.Click += new System.EventHandler(this.btn_FPGA_StartDownload_Click);
            // 
            // btn_FPGA_OpenFile
            // 
            resources.ApplyResources(this.btn_FPGA_OpenFile, "btn_FPGA_OpenFile");
            this.btn_FPGA_OpenFile.Name = "btn_FPGA_OpenFile";
            this.btn_FPGA_OpenFile.UseVisualStyleBackColor = true;
            this.btn_FPGA_OpenFile.Click += new System.EventHandler(this.btn_FPGA_OpenFile_Click);
            // 
            // rb_U7
            // 
            resources.ApplyResources(this.rb_U7, "rb_U7");
            this.rb_U7.Checked = true;
            this.rb_U7.Name = "rb_U7";
            this.rb_U7.TabStop = true;
            this.rb_U7.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // rb_U2
            // 
            resources.ApplyResources(this.rb_U2, "rb_U2");
            this.rb_U2.Name = "rb_U2";
            this.rb_U2.UseVisualStyleBackColor = true;
            this.rb_U2.CheckedChanged += new System.EventHandler(this.rb_U2_CheckedChanged);
            // 
            // tb_CPLDVersion
            // 
            resources.ApplyResources(this.tb_CPLDVersion, "tb_CPLDVersion");
            this.tb_CPLDVersion.Name = "tb_CPLDVersion";
            this.tb_CPLDVersion.ReadOnly = true;
            // 
            // tb_hwVersion
            // 
            resources.ApplyResources(this.tb_hwVersion, "tb_hwVersion");
            this.tb_hwVersion.Name = "tb_hwVersion";
            this.tb_hwVersion.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txb_FPGAFilePath
            // 
            resources.ApplyResources(this.txb_FPGAFilePath, "txb_FPGAFilePath");
            this.txb_FPGAFilePath.Name = "txb_FPGAFilePath";
            this.txb_FPGAFilePath.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FormFirmwareDownload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
#pragma warning disable CS0612 // 类型或成员已过时
            this.Controls.Add(this.groupBox2);
#pragma warning restore CS0612 // 类型或成员已过时
#pragma warning disable CS0612 // 类型或成员已过时
            this.Controls.Add(this.statusStrip1);
#pragma warning restore CS0612 // 类型或成员已过时
#pragma warning disable CS0612 // 类型或成员已过时
            this.Controls.Add(this.groupBox1);
#pragma warning restore CS0612 // 类型或成员已过时
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirmwareDownload";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFirmwareDownload_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_StartDownload;
        private System.Windows.Forms.TextBox txb_FileVersion;
        private System.Windows.Forms.Button btn_OpenFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txb_FilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lable2;
        private System.Windows.Forms.ProgressBar pb_Firmware;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Timers.Timer timer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label lbl_CurrentVersion;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txb_FPGAFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_DevFunc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_CPLDVersion;
        private System.Windows.Forms.TextBox tb_hwVersion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_FPGA_Perc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ProgressBar pb_FPGA;
        private System.Windows.Forms.Button btn_FPGA_StartDownload;
        private System.Windows.Forms.Button btn_FPGA_OpenFile;
        private System.Windows.Forms.RadioButton rb_U7;
        private System.Windows.Forms.RadioButton rb_U2;
        private System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_Percentage;
        private System.Windows.Forms.Label lbl_CurrentCPLD;
        private System.Windows.Forms.Label lbl_DSPStatus;
        private System.Windows.Forms.Label label9;
    }
}
