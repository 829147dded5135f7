namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormConfigSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfigSelection));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel_LoadFromDevice = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel_LoadConfigFromFile = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.panel_LoadFromDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel_LoadConfigFromFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.panel_LoadFromDevice);
            this.groupBox1.Controls.Add(this.panel_LoadConfigFromFile);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // panel_LoadFromDevice
            // 
            resources.ApplyResources(this.panel_LoadFromDevice, "panel_LoadFromDevice");
            this.panel_LoadFromDevice.Controls.Add(this.label3);
            this.panel_LoadFromDevice.Controls.Add(this.label4);
            this.panel_LoadFromDevice.Controls.Add(this.pictureBox2);
            this.panel_LoadFromDevice.Name = "panel_LoadFromDevice";
            this.panel_LoadFromDevice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel_LoadFromDevice.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            this.panel_LoadFromDevice.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
            this.panel_LoadFromDevice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Name = "label3";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.label3.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            this.label3.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
            this.label3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.label4.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            this.label4.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
            this.label4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::MotionNaviUtility.Properties.Resources._1_0023_48;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
            this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // panel_LoadConfigFromFile
            // 
            resources.ApplyResources(this.panel_LoadConfigFromFile, "panel_LoadConfigFromFile");
            this.panel_LoadConfigFromFile.Controls.Add(this.label2);
            this.panel_LoadConfigFromFile.Controls.Add(this.label1);
            this.panel_LoadConfigFromFile.Controls.Add(this.pictureBox1);
            this.panel_LoadConfigFromFile.Name = "panel_LoadConfigFromFile";
            this.panel_LoadConfigFromFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseDown);
            this.panel_LoadConfigFromFile.MouseEnter += new System.EventHandler(this.panel_LoadConfigFromFile_MouseEnter);
            this.panel_LoadConfigFromFile.MouseLeave += new System.EventHandler(this.panel_LoadConfigFromFile_MouseLeave);
            this.panel_LoadConfigFromFile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseUp);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Name = "label2";
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseDown);
            this.label2.MouseEnter += new System.EventHandler(this.panel_LoadConfigFromFile_MouseEnter);
            this.label2.MouseLeave += new System.EventHandler(this.panel_LoadConfigFromFile_MouseLeave);
            this.label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseDown);
            this.label1.MouseEnter += new System.EventHandler(this.panel_LoadConfigFromFile_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.panel_LoadConfigFromFile_MouseLeave);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseUp);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::MotionNaviUtility.Properties.Resources._1_0024_48;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.panel_LoadConfigFromFile_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.panel_LoadConfigFromFile_MouseLeave);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_LoadConfigFromFile_MouseUp);
            // 
            // FormConfigSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfigSelection";
            this.groupBox1.ResumeLayout(false);
            this.panel_LoadFromDevice.ResumeLayout(false);
            this.panel_LoadFromDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel_LoadConfigFromFile.ResumeLayout(false);
            this.panel_LoadConfigFromFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel_LoadFromDevice;
        private System.Windows.Forms.Panel panel_LoadConfigFromFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
