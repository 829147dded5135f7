namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class EMGPropertiesSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMGPropertiesSetting));
            UtilityControl.CommonClass.MotionDevice motionDevice1 = new UtilityControl.CommonClass.MotionDevice();
            this.txb_EmgFilterTime = new System.Windows.Forms.TextBox();
            this.lbl_EmgFilterTime = new System.Windows.Forms.Label();
            this.cmb_EmgLogic = new System.Windows.Forms.ComboBox();
            this.lbl_EmgLogic = new System.Windows.Forms.Label();
            this.boardSelect1 = new UtilityControl.BoardSelect();
            this.lbl_EmgLogicNote = new System.Windows.Forms.Label();
            this.lbl_EmgFilterTimeNote = new System.Windows.Forms.Label();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txb_EmgFilterTime
            // 
            resources.ApplyResources(this.txb_EmgFilterTime, "txb_EmgFilterTime");
            this.txb_EmgFilterTime.Name = "txb_EmgFilterTime";
            // 
            // lbl_EmgFilterTime
            // 
            resources.ApplyResources(this.lbl_EmgFilterTime, "lbl_EmgFilterTime");
            this.lbl_EmgFilterTime.Name = "lbl_EmgFilterTime";
            // 
            // cmb_EmgLogic
            // 
            this.cmb_EmgLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_EmgLogic.FormattingEnabled = true;
            this.cmb_EmgLogic.Items.AddRange(new object[] {
            resources.GetString("cmb_EmgLogic.Items"),
            resources.GetString("cmb_EmgLogic.Items1")});
            resources.ApplyResources(this.cmb_EmgLogic, "cmb_EmgLogic");
            this.cmb_EmgLogic.Name = "cmb_EmgLogic";
            // 
            // lbl_EmgLogic
            // 
            resources.ApplyResources(this.lbl_EmgLogic, "lbl_EmgLogic");
            this.lbl_EmgLogic.Name = "lbl_EmgLogic";
            // 
            // boardSelect1
            // 
            motionDevice1.AxisCount = 4u;
            motionDevice1.BoardID = 0u;
            motionDevice1.CMVersion = UtilityControl.CommonClass.CMVersion.CM2;
            motionDevice1.DeviceGroupIDLimit = 4u;
            motionDevice1.DeviceName = "PCIE-1245 (M9)";
            motionDevice1.DeviceNumber = 2952826880u;
            motionDevice1.DeviceType = "PCIE1245";
            motionDevice1.DIFilterBasicTime = 77D;
            motionDevice1.EmgFilterBasicTime = 0.02D;
            motionDevice1.EmgFilterTimeEx = 250u;
            motionDevice1.EmgLogic = 0u;
            motionDevice1.FtAoMaxChan = 0u;
            motionDevice1.FtDiMaxChan = 0u;
            motionDevice1.FtDoMaxChan = 0u;
            motionDevice1.LogicalID = 0u;
            this.boardSelect1.BindingDevice = motionDevice1;
            resources.ApplyResources(this.boardSelect1, "boardSelect1");
            this.boardSelect1.Name = "boardSelect1";
            // 
            // lbl_EmgLogicNote
            // 
            resources.ApplyResources(this.lbl_EmgLogicNote, "lbl_EmgLogicNote");
            this.lbl_EmgLogicNote.Name = "lbl_EmgLogicNote";
            this.lbl_EmgLogicNote.UseMnemonic = false;
            // 
            // lbl_EmgFilterTimeNote
            // 
            resources.ApplyResources(this.lbl_EmgFilterTimeNote, "lbl_EmgFilterTimeNote");
            this.lbl_EmgFilterTimeNote.Name = "lbl_EmgFilterTimeNote";
            // 
            // btn_Apply
            // 
            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // EMGPropertiesSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.lbl_EmgFilterTimeNote);
            this.Controls.Add(this.lbl_EmgLogicNote);
            this.Controls.Add(this.boardSelect1);
            this.Controls.Add(this.txb_EmgFilterTime);
            this.Controls.Add(this.lbl_EmgFilterTime);
            this.Controls.Add(this.cmb_EmgLogic);
            this.Controls.Add(this.lbl_EmgLogic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EMGPropertiesSetting";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txb_EmgFilterTime;
        private System.Windows.Forms.Label lbl_EmgFilterTime;
        private System.Windows.Forms.ComboBox cmb_EmgLogic;
        private System.Windows.Forms.Label lbl_EmgLogic;
        private UtilityControl.BoardSelect boardSelect1;
        private System.Windows.Forms.Label lbl_EmgLogicNote;
        private System.Windows.Forms.Label lbl_EmgFilterTimeNote;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label label1;
    }
}
