namespace MotionNaviUtility.FunctionalForm.SingleMotion {
    partial class FrmExternalDrive {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExternalDrive));
            this.gb_JOG = new System.Windows.Forms.GroupBox();
            this.btnJogP = new MasControls.MasButton();
            this.btnJogN = new MasControls.MasButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoMPG = new System.Windows.Forms.RadioButton();
            this.rdoJog = new System.Windows.Forms.RadioButton();
            this.btnResetErr = new MasControls.MasButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gb_JOG.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_JOG
            // 
            this.gb_JOG.Controls.Add(this.btnJogP);
            this.gb_JOG.Controls.Add(this.btnJogN);
            resources.ApplyResources(this.gb_JOG, "gb_JOG");
            this.gb_JOG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gb_JOG.Name = "gb_JOG";
            this.gb_JOG.TabStop = false;
            // 
            // btnJogP
            // 
            resources.ApplyResources(this.btnJogP, "btnJogP");
            this.btnJogP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnJogP.FlatAppearance.BorderSize = 0;
            this.btnJogP.Name = "btnJogP";
            this.toolTip1.SetToolTip(this.btnJogP, resources.GetString("btnJogP.ToolTip"));
            this.btnJogP.UseVisualStyleBackColor = false;
            this.btnJogP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogP_MouseDown);
            this.btnJogP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogP_MouseUp);
            // 
            // btnJogN
            // 
            resources.ApplyResources(this.btnJogN, "btnJogN");
            this.btnJogN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnJogN.FlatAppearance.BorderSize = 0;
            this.btnJogN.Name = "btnJogN";
            this.toolTip1.SetToolTip(this.btnJogN, resources.GetString("btnJogN.ToolTip"));
            this.btnJogN.UseVisualStyleBackColor = false;
            this.btnJogN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogN_MouseDown);
            this.btnJogN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogN_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoMPG);
            this.groupBox2.Controls.Add(this.rdoJog);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoMPG
            // 
            resources.ApplyResources(this.rdoMPG, "rdoMPG");
            this.rdoMPG.Name = "rdoMPG";
            this.rdoMPG.UseVisualStyleBackColor = true;
            this.rdoMPG.CheckedChanged += new System.EventHandler(this.rdoMPG_CheckedChanged);
            // 
            // rdoJog
            // 
            resources.ApplyResources(this.rdoJog, "rdoJog");
            this.rdoJog.Checked = true;
            this.rdoJog.Name = "rdoJog";
            this.rdoJog.TabStop = true;
            this.rdoJog.UseVisualStyleBackColor = true;
            // 
            // btnResetErr
            // 
            resources.ApplyResources(this.btnResetErr, "btnResetErr");
            this.btnResetErr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnResetErr.FlatAppearance.BorderSize = 0;
            this.btnResetErr.Name = "btnResetErr";
            this.toolTip1.SetToolTip(this.btnResetErr, resources.GetString("btnResetErr.ToolTip"));
            this.btnResetErr.UseVisualStyleBackColor = false;
            this.btnResetErr.Click += new System.EventHandler(this.btnResetErr_Click);
            // 
            // FrmExternalDrive
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnResetErr);
            this.Controls.Add(this.gb_JOG);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExternalDrive";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmExternalDrive_FormClosing);
            this.Load += new System.EventHandler(this.FrmExternalDrive_Load);
            this.Shown += new System.EventHandler(this.FrmExternalDrive_Shown);
            this.gb_JOG.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_JOG;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoMPG;
        private System.Windows.Forms.RadioButton rdoJog;
        private MasControls.MasButton btnJogP;
        private MasControls.MasButton btnJogN;
        private MasControls.MasButton btnResetErr;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
