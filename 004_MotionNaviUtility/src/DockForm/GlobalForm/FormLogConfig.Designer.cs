namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormLogConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogConfig));
            this.lbl_NoteInfo = new System.Windows.Forms.Label();
            this.cb_EnableOperateLog = new System.Windows.Forms.CheckBox();
            this.lbl_Note = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_NoteInfo
            // 
            resources.ApplyResources(this.lbl_NoteInfo, "lbl_NoteInfo");
            this.lbl_NoteInfo.Name = "lbl_NoteInfo";
            // 
            // cb_EnableOperateLog
            // 
            resources.ApplyResources(this.cb_EnableOperateLog, "cb_EnableOperateLog");
            this.cb_EnableOperateLog.BackColor = System.Drawing.Color.Transparent;
            this.cb_EnableOperateLog.Checked = true;
            this.cb_EnableOperateLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_EnableOperateLog.Name = "cb_EnableOperateLog";
            this.cb_EnableOperateLog.UseVisualStyleBackColor = false;
            this.cb_EnableOperateLog.CheckedChanged += new System.EventHandler(this.cb_EnableOperateLog_CheckedChanged);
            // 
            // lbl_Note
            // 
            resources.ApplyResources(this.lbl_Note, "lbl_Note");
            this.lbl_Note.Name = "lbl_Note";
            // 
            // FormLogConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lbl_Note);
            this.Controls.Add(this.cb_EnableOperateLog);
            this.Controls.Add(this.lbl_NoteInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLogConfig";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_NoteInfo;
        private System.Windows.Forms.CheckBox cb_EnableOperateLog;
        private System.Windows.Forms.Label lbl_Note;
    }
}
