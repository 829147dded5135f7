namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    partial class FrmAxisSetup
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAxisSetup));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnRefresh = new MasControls.MasButton();
            this.btnOK = new MasControls.MasButton();
            this.axisSetupView1 = new UtilityControl.AxisSetupView();
            this.myProgressBar1 = new UtilityControl.LookAhead.MyProgressBar();
            this.btnCancel = new MasControls.MasButton();
            this.cbxSelAll = new System.Windows.Forms.CheckBox();
            this.btnCopy = new MasControls.MasButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxAxis = new System.Windows.Forms.CheckedListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnRefresh);
            this.splitContainer1.Panel1.Controls.Add(this.btnOK);
            this.splitContainer1.Panel1.Controls.Add(this.axisSetupView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myProgressBar1);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel2.Controls.Add(this.cbxSelAll);
            this.splitContainer1.Panel2.Controls.Add(this.btnCopy);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.cbxAxis);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.toolTip1.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip"));
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.toolTip1.SetToolTip(this.btnOK, resources.GetString("btnOK.ToolTip"));
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // axisSetupView1
            // 
            this.axisSetupView1.AlarmVisible = true;
            this.axisSetupView1.AuxOutVisible = true;
            this.axisSetupView1.BacklashVisible = true;
            this.axisSetupView1.BasicInfoVisible = true;
            this.axisSetupView1.BindingAxis = null;
            this.axisSetupView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisSetupView1.CamDOVisible = true;
            this.axisSetupView1.CommandFilterVisible = true;
            this.axisSetupView1.ComparatorVisible = true;
            this.axisSetupView1.DIFilterVisible = true;
            this.axisSetupView1.DIStopVisible = true;
            resources.ApplyResources(this.axisSetupView1, "axisSetupView1");
            this.axisSetupView1.ErcVisible = true;
            this.axisSetupView1.ExtDriveVisible = true;
            this.axisSetupView1.HlmtVisible = true;
            this.axisSetupView1.HomeSpeedVisible = true;
            this.axisSetupView1.HomeVisible = true;
            this.axisSetupView1.IN2StopVisible = true;
            this.axisSetupView1.IN4StopVisible = true;
            this.axisSetupView1.IN5StopVisible = true;
            this.axisSetupView1.InPositionVisible = true;
            this.axisSetupView1.JogVisible = true;
            this.axisSetupView1.LatchVisible = true;
            this.axisSetupView1.Name = "axisSetupView1";
            this.axisSetupView1.PulseInVisible = true;
            this.axisSetupView1.PulseOutVisible = true;
            this.axisSetupView1.PVTVisible = true;
            this.axisSetupView1.RingCounterVisible = true;
            this.axisSetupView1.SdVisible = true;
            this.axisSetupView1.SelectedNodeIndex = 0;
            this.axisSetupView1.SimulateStartVisible = true;
            this.axisSetupView1.SlmtVisible = true;
            this.axisSetupView1.SpeedPatternVisible = true;
            this.axisSetupView1.VibrationVisible = false;
            // 
            // myProgressBar1
            // 
            resources.ApplyResources(this.myProgressBar1, "myProgressBar1");
            this.myProgressBar1.Name = "myProgressBar1";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.toolTip1.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxSelAll
            // 
            resources.ApplyResources(this.cbxSelAll, "cbxSelAll");
            this.cbxSelAll.Name = "cbxSelAll";
            this.cbxSelAll.UseVisualStyleBackColor = true;
            this.cbxSelAll.CheckedChanged += new System.EventHandler(this.cbxSelAll_CheckedChanged);
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.Name = "btnCopy";
            this.toolTip1.SetToolTip(this.btnCopy, resources.GetString("btnCopy.ToolTip"));
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbxAxis
            // 
            resources.ApplyResources(this.cbxAxis, "cbxAxis");
            this.cbxAxis.CheckOnClick = true;
            this.cbxAxis.FormattingEnabled = true;
            this.cbxAxis.Name = "cbxAxis";
            // 
            // FrmAxisSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAxisSetup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAxisSetup_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MasControls.MasButton btnRefresh;
        private MasControls.MasButton btnOK;
        private MasControls.MasButton btnCancel;
        private System.Windows.Forms.CheckBox cbxSelAll;
        private MasControls.MasButton btnCopy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox cbxAxis;
        private System.Windows.Forms.ToolTip toolTip1;
        private UtilityControl.AxisSetupView axisSetupView1;
        private UtilityControl.LookAhead.MyProgressBar myProgressBar1;
    }
}
