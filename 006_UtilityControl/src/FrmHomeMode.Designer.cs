namespace UtilityControl
{
    partial class FrmHomeMode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHomeMode));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbxHomeMode = new MasControls.MasComboBox();
            this.btnCancle = new MasControls.MasButton();
            this.btnOk = new MasControls.MasButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDsp = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.panel6);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.cbxHomeMode);
            this.panel6.Controls.Add(this.btnCancle);
            this.panel6.Controls.Add(this.btnOk);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Name = "panel6";
            // 
            // cbxHomeMode
            // 
            resources.ApplyResources(this.cbxHomeMode, "cbxHomeMode");
            this.cbxHomeMode.BorderColor = System.Drawing.Color.FromArgb(159, 182, 196);
            this.cbxHomeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHomeMode.FormattingEnabled = true;
            this.cbxHomeMode.HotColor = System.Drawing.Color.FromArgb(160, 217, 246);
            this.cbxHomeMode.Items.AddRange(new object[] {
            resources.GetString("cbxHomeMode.Items"),
            resources.GetString("cbxHomeMode.Items1"),
            resources.GetString("cbxHomeMode.Items2"),
            resources.GetString("cbxHomeMode.Items3"),
            resources.GetString("cbxHomeMode.Items4"),
            resources.GetString("cbxHomeMode.Items5"),
            resources.GetString("cbxHomeMode.Items6"),
            resources.GetString("cbxHomeMode.Items7"),
            resources.GetString("cbxHomeMode.Items8"),
            resources.GetString("cbxHomeMode.Items9"),
            resources.GetString("cbxHomeMode.Items10"),
            resources.GetString("cbxHomeMode.Items11"),
            resources.GetString("cbxHomeMode.Items12"),
            resources.GetString("cbxHomeMode.Items13"),
            resources.GetString("cbxHomeMode.Items14"),
            resources.GetString("cbxHomeMode.Items15")});
            this.cbxHomeMode.Name = "cbxHomeMode";
            this.cbxHomeMode.SelectedIndexChanged += new System.EventHandler(this.cbxHomeMode_SelectedIndexChanged);
            // 
            // btnCancle
            // 
            resources.ApplyResources(this.btnCancle, "btnCancle");
            this.btnCancle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.FlatAppearance.BorderSize = 0;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::UtilityControl.Properties.Resources.MODE1_Abs;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblDsp);
            this.panel1.Name = "panel1";
            // 
            // lblDsp
            // 
            resources.ApplyResources(this.lblDsp, "lblDsp");
            this.lblDsp.Name = "lblDsp";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Name = "panel2";
            // 
            // FrmHomeMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHomeMode";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel6;
        private MasControls.MasButton btnCancle;
        private MasControls.MasButton btnOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MasControls.MasComboBox cbxHomeMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDsp;
        private System.Windows.Forms.Panel panel2;
    }
}
