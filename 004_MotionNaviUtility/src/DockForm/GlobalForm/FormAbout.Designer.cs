namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.rtb_State = new System.Windows.Forms.RichTextBox();
            this.lbl_Copyright = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_WebSite = new System.Windows.Forms.Label();
            this.linkLabel_MAS = new System.Windows.Forms.LinkLabel();
            this.button1 = new MasControls.MasButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rtb_State
            // 
            this.rtb_State.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.rtb_State, "rtb_State");
            this.rtb_State.Name = "rtb_State";
            this.rtb_State.ReadOnly = true;
            // 
            // lbl_Copyright
            // 
            resources.ApplyResources(this.lbl_Copyright, "lbl_Copyright");
            this.lbl_Copyright.Name = "lbl_Copyright";
            // 
            // lbl_Version
            // 
            resources.ApplyResources(this.lbl_Version, "lbl_Version");
            this.lbl_Version.Name = "lbl_Version";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MotionNaviUtility.Properties.Resources.adamn;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lbl_WebSite
            // 
            resources.ApplyResources(this.lbl_WebSite, "lbl_WebSite");
            this.lbl_WebSite.Name = "lbl_WebSite";
            // 
            // linkLabel_MAS
            // 
            resources.ApplyResources(this.linkLabel_MAS, "linkLabel_MAS");
            this.linkLabel_MAS.Name = "linkLabel_MAS";
            this.linkLabel_MAS.TabStop = true;
            this.linkLabel_MAS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_MAS_LinkClicked);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button1.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormAbout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabel_MAS);
            this.Controls.Add(this.lbl_WebSite);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.rtb_State);
            this.Controls.Add(this.lbl_Copyright);
            this.Controls.Add(this.lbl_Version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private MasControls.MasButton button1;
        private System.Windows.Forms.RichTextBox rtb_State;
        private System.Windows.Forms.Label lbl_Copyright;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_WebSite;
        private System.Windows.Forms.LinkLabel linkLabel_MAS;
    }
}
