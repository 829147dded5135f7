namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FrmMapTabAddDevice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMapTabAddDevice));
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_BoardID = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Cancle = new System.Windows.Forms.Button();
            this.DeviceTreeView = new System.Windows.Forms.TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmb_BoardID
            // 
            this.cmb_BoardID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BoardID.FormattingEnabled = true;
            resources.ApplyResources(this.cmb_BoardID, "cmb_BoardID");
            this.cmb_BoardID.Items.AddRange(new object[] {
            resources.GetString("cmb_BoardID.Items"),
            resources.GetString("cmb_BoardID.Items1"),
            resources.GetString("cmb_BoardID.Items2"),
            resources.GetString("cmb_BoardID.Items3"),
            resources.GetString("cmb_BoardID.Items4"),
            resources.GetString("cmb_BoardID.Items5"),
            resources.GetString("cmb_BoardID.Items6"),
            resources.GetString("cmb_BoardID.Items7"),
            resources.GetString("cmb_BoardID.Items8"),
            resources.GetString("cmb_BoardID.Items9"),
            resources.GetString("cmb_BoardID.Items10"),
            resources.GetString("cmb_BoardID.Items11"),
            resources.GetString("cmb_BoardID.Items12"),
            resources.GetString("cmb_BoardID.Items13"),
            resources.GetString("cmb_BoardID.Items14"),
            resources.GetString("cmb_BoardID.Items15")});
            this.cmb_BoardID.Name = "cmb_BoardID";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btn_Add
            // 
            resources.ApplyResources(this.btn_Add, "btn_Add");
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Cancle
            // 
            this.btn_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancle, "btn_Cancle");
            this.btn_Cancle.Name = "btn_Cancle";
            this.btn_Cancle.UseVisualStyleBackColor = true;
            this.btn_Cancle.Click += new System.EventHandler(this.btn_Cancle_Click);
            // 
            // DeviceTreeView
            // 
            this.DeviceTreeView.HideSelection = false;
            resources.ApplyResources(this.DeviceTreeView, "DeviceTreeView");
            this.DeviceTreeView.ImageList = this.imageList2;
            this.DeviceTreeView.Name = "DeviceTreeView";
            this.DeviceTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("DeviceTreeView.Nodes")))});
            this.DeviceTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.VMTreeView_AfterSelect);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "system.ico");
            this.imageList2.Images.SetKeyName(1, "device.ico");
            this.imageList2.Images.SetKeyName(2, "SelectedDevice.ico");
            this.imageList2.Images.SetKeyName(3, "ConflictDevice.ico");
            this.imageList2.Images.SetKeyName(4, "graydevice.ico");
            this.imageList2.Images.SetKeyName(5, "ring.ico");
            this.imageList2.Images.SetKeyName(6, "adam.ico");
            this.imageList2.Images.SetKeyName(7, "adamn.ico");
            // 
            // FrmMapTabAddDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DeviceTreeView);
            this.Controls.Add(this.btn_Cancle);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.cmb_BoardID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMapTabAddDevice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddDevice_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.FormInstallVitualDevice_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_BoardID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Cancle;
        private System.Windows.Forms.TreeView DeviceTreeView;
        private System.Windows.Forms.ImageList imageList2;
    }
}
