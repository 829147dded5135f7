namespace MotionNaviUtility.FunctionalForm.PWM
{
    partial class FrmPWM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPWM));
            this.label_Channel = new System.Windows.Forms.Label();
            this.cbxChannel = new MasControls.MasComboBox();
            this.gp_Setting = new System.Windows.Forms.GroupBox();
            this.label_ControlMode = new System.Windows.Forms.Label();
            this.cmb_ControlMode = new System.Windows.Forms.ComboBox();
            this.label_Polarity = new System.Windows.Forms.Label();
            this.cmb_Polarity = new System.Windows.Forms.ComboBox();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_PWMTable = new System.Windows.Forms.Button();
            this.chk_SpeedFollowing = new System.Windows.Forms.CheckBox();
            this.gp_State = new System.Windows.Forms.GroupBox();
            this.label_FollowingState = new System.Windows.Forms.Label();
            this.lbl_FollowingState = new System.Windows.Forms.Label();
            this.label_FollowAxis = new System.Windows.Forms.Label();
            this.lbl_FollowAxis = new System.Windows.Forms.Label();
            this.label_Velocity = new System.Windows.Forms.Label();
            this.lbl_Velocity = new System.Windows.Forms.Label();
            this.label_PWMValue = new System.Windows.Forms.Label();
            this.lbl_PWMValue = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gp_Setting.SuspendLayout();
            this.gp_State.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Channel
            // 
            resources.ApplyResources(this.label_Channel, "label_Channel");
            this.label_Channel.Name = "label_Channel";
            // 
            // cbxChannel
            // 
            resources.ApplyResources(this.cbxChannel, "cbxChannel");
            this.cbxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChannel.FormattingEnabled = true;
            this.cbxChannel.Name = "cbxChannel";
            this.cbxChannel.SelectedIndexChanged += new System.EventHandler(this.cbxChannel_SelectedIndexChanged);
            // 
            // gp_Setting
            // 
            this.gp_Setting.Controls.Add(this.label_ControlMode);
            this.gp_Setting.Controls.Add(this.cmb_ControlMode);
            this.gp_Setting.Controls.Add(this.label_Polarity);
            this.gp_Setting.Controls.Add(this.cmb_Polarity);
            this.gp_Setting.Controls.Add(this.btn_Apply);
            this.gp_Setting.Controls.Add(this.btn_PWMTable);
            this.gp_Setting.Controls.Add(this.chk_SpeedFollowing);
            resources.ApplyResources(this.gp_Setting, "gp_Setting");
            this.gp_Setting.Name = "gp_Setting";
            this.gp_Setting.TabStop = false;
            // 
            // label_ControlMode
            // 
            resources.ApplyResources(this.label_ControlMode, "label_ControlMode");
            this.label_ControlMode.Name = "label_ControlMode";
            // 
            // cmb_ControlMode
            // 
            this.cmb_ControlMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ControlMode.FormattingEnabled = true;
            this.cmb_ControlMode.Items.AddRange(new object[] {
            resources.GetString("cmb_ControlMode.Items"),
            resources.GetString("cmb_ControlMode.Items1"),
            resources.GetString("cmb_ControlMode.Items2")});
            resources.ApplyResources(this.cmb_ControlMode, "cmb_ControlMode");
            this.cmb_ControlMode.Name = "cmb_ControlMode";
            // 
            // label_Polarity
            // 
            resources.ApplyResources(this.label_Polarity, "label_Polarity");
            this.label_Polarity.Name = "label_Polarity";
            // 
            // cmb_Polarity
            // 
            this.cmb_Polarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Polarity.FormattingEnabled = true;
            this.cmb_Polarity.Items.AddRange(new object[] {
            resources.GetString("cmb_Polarity.Items"),
            resources.GetString("cmb_Polarity.Items1")});
            resources.ApplyResources(this.cmb_Polarity, "cmb_Polarity");
            this.cmb_Polarity.Name = "cmb_Polarity";
            // 
            // btn_Apply
            // 
            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_PWMTable
            // 
            resources.ApplyResources(this.btn_PWMTable, "btn_PWMTable");
            this.btn_PWMTable.Name = "btn_PWMTable";
            this.btn_PWMTable.UseVisualStyleBackColor = true;
            this.btn_PWMTable.Click += new System.EventHandler(this.btn_PWMTable_Click);
            // 
            // chk_SpeedFollowing
            // 
            resources.ApplyResources(this.chk_SpeedFollowing, "chk_SpeedFollowing");
            this.chk_SpeedFollowing.Name = "chk_SpeedFollowing";
            this.chk_SpeedFollowing.UseVisualStyleBackColor = true;
            this.chk_SpeedFollowing.Click += new System.EventHandler(this.chk_SpeedFollowing_Click);
            // 
            // gp_State
            // 
            this.gp_State.Controls.Add(this.label_FollowingState);
            this.gp_State.Controls.Add(this.lbl_FollowingState);
            this.gp_State.Controls.Add(this.label_FollowAxis);
            this.gp_State.Controls.Add(this.lbl_FollowAxis);
            this.gp_State.Controls.Add(this.label_Velocity);
            this.gp_State.Controls.Add(this.lbl_Velocity);
            this.gp_State.Controls.Add(this.label_PWMValue);
            this.gp_State.Controls.Add(this.lbl_PWMValue);
            resources.ApplyResources(this.gp_State, "gp_State");
            this.gp_State.Name = "gp_State";
            this.gp_State.TabStop = false;
            // 
            // label_FollowingState
            // 
            resources.ApplyResources(this.label_FollowingState, "label_FollowingState");
            this.label_FollowingState.Name = "label_FollowingState";
            // 
            // lbl_FollowingState
            // 
            resources.ApplyResources(this.lbl_FollowingState, "lbl_FollowingState");
            this.lbl_FollowingState.Name = "lbl_FollowingState";
            // 
            // label_FollowAxis
            // 
            resources.ApplyResources(this.label_FollowAxis, "label_FollowAxis");
            this.label_FollowAxis.Name = "label_FollowAxis";
            // 
            // lbl_FollowAxis
            // 
            resources.ApplyResources(this.lbl_FollowAxis, "lbl_FollowAxis");
            this.lbl_FollowAxis.Name = "lbl_FollowAxis";
            // 
            // label_Velocity
            // 
            resources.ApplyResources(this.label_Velocity, "label_Velocity");
            this.label_Velocity.Name = "label_Velocity";
            // 
            // lbl_Velocity
            // 
            resources.ApplyResources(this.lbl_Velocity, "lbl_Velocity");
            this.lbl_Velocity.Name = "lbl_Velocity";
            // 
            // label_PWMValue
            // 
            resources.ApplyResources(this.label_PWMValue, "label_PWMValue");
            this.label_PWMValue.Name = "label_PWMValue";
            // 
            // lbl_PWMValue
            // 
            resources.ApplyResources(this.lbl_PWMValue, "lbl_PWMValue");
            this.lbl_PWMValue.Name = "lbl_PWMValue";
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CloseTheDocument,
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // 
            // toolStripMenuItem_CloseTheDocument
            // 
            this.toolStripMenuItem_CloseTheDocument.Name = "toolStripMenuItem_CloseTheDocument";
            resources.ApplyResources(this.toolStripMenuItem_CloseTheDocument, "toolStripMenuItem_CloseTheDocument");
            this.toolStripMenuItem_CloseTheDocument.Click += new System.EventHandler(this.toolStripMenuItem_CloseTheDocument_Click);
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
            // FrmPWM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label_Channel);
            this.Controls.Add(this.cbxChannel);
            this.Controls.Add(this.gp_Setting);
            this.Controls.Add(this.gp_State);
            this.Name = "FrmPWM";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.Load += new System.EventHandler(this.FrmPWM_Load);
            this.gp_Setting.ResumeLayout(false);
            this.gp_Setting.PerformLayout();
            this.gp_State.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Channel;
        private MasControls.MasComboBox cbxChannel;
        private System.Windows.Forms.GroupBox gp_Setting;
        private System.Windows.Forms.Label label_ControlMode;
        private System.Windows.Forms.ComboBox cmb_ControlMode;
        private System.Windows.Forms.Label label_Polarity;
        private System.Windows.Forms.ComboBox cmb_Polarity;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_PWMTable;
        private System.Windows.Forms.CheckBox chk_SpeedFollowing;
        private System.Windows.Forms.GroupBox gp_State;
        private System.Windows.Forms.Label label_FollowingState;
        private System.Windows.Forms.Label lbl_FollowingState;
        private System.Windows.Forms.Label label_FollowAxis;
        private System.Windows.Forms.Label lbl_FollowAxis;
        private System.Windows.Forms.Label label_Velocity;
        private System.Windows.Forms.Label lbl_Velocity;
        private System.Windows.Forms.Label label_PWMValue;
        private System.Windows.Forms.Label lbl_PWMValue;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CloseTheDocument;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
    }
}
