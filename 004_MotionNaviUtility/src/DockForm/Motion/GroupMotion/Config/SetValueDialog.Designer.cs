namespace MotionNaviUtility.DockForm.Motion.GroupMotion.Config
{
    partial class SetValueDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetValueDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.txb_HexValue = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pbx_31 = new System.Windows.Forms.PictureBox();
            this.pbx_30 = new System.Windows.Forms.PictureBox();
            this.pbx_29 = new System.Windows.Forms.PictureBox();
            this.pbx_28 = new System.Windows.Forms.PictureBox();
            this.pbx_27 = new System.Windows.Forms.PictureBox();
            this.pbx_26 = new System.Windows.Forms.PictureBox();
            this.pbx_25 = new System.Windows.Forms.PictureBox();
            this.pbx_24 = new System.Windows.Forms.PictureBox();
            this.pbx_23 = new System.Windows.Forms.PictureBox();
            this.pbx_22 = new System.Windows.Forms.PictureBox();
            this.pbx_21 = new System.Windows.Forms.PictureBox();
            this.pbx_20 = new System.Windows.Forms.PictureBox();
            this.pbx_19 = new System.Windows.Forms.PictureBox();
            this.pbx_18 = new System.Windows.Forms.PictureBox();
            this.pbx_17 = new System.Windows.Forms.PictureBox();
            this.pbx_16 = new System.Windows.Forms.PictureBox();
            this.pbx_15 = new System.Windows.Forms.PictureBox();
            this.pbx_14 = new System.Windows.Forms.PictureBox();
            this.pbx_13 = new System.Windows.Forms.PictureBox();
            this.pbx_12 = new System.Windows.Forms.PictureBox();
            this.pbx_11 = new System.Windows.Forms.PictureBox();
            this.pbx_10 = new System.Windows.Forms.PictureBox();
            this.pbx_9 = new System.Windows.Forms.PictureBox();
            this.pbx_8 = new System.Windows.Forms.PictureBox();
            this.pbx_7 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pbx_6 = new System.Windows.Forms.PictureBox();
            this.pbx_5 = new System.Windows.Forms.PictureBox();
            this.pbx_4 = new System.Windows.Forms.PictureBox();
            this.pbx_3 = new System.Windows.Forms.PictureBox();
            this.pbx_2 = new System.Windows.Forms.PictureBox();
            this.pbx_1 = new System.Windows.Forms.PictureBox();
            this.pbx_0 = new System.Windows.Forms.PictureBox();
            this.lbl_SetNote = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_0)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txb_HexValue
            // 
            resources.ApplyResources(this.txb_HexValue, "txb_HexValue");
            this.txb_HexValue.Name = "txb_HexValue";
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // button21
            // 
            resources.ApplyResources(this.button21, "button21");
            this.button21.Name = "button21";
            this.button21.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pbx_31, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_30, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_29, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_28, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_27, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_26, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_25, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_24, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_23, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_22, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_21, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_20, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_19, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_18, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_17, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_16, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbx_15, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_14, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_13, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_12, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_11, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_10, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_9, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_8, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.pbx_7, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbx_6, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbx_5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbx_4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbx_3, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbx_2, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbx_1, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbx_0, 8, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pbx_31
            // 
            resources.ApplyResources(this.pbx_31, "pbx_31");
            this.pbx_31.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_31.Name = "pbx_31";
            this.pbx_31.TabStop = false;
            // 
            // pbx_30
            // 
            resources.ApplyResources(this.pbx_30, "pbx_30");
            this.pbx_30.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_30.Name = "pbx_30";
            this.pbx_30.TabStop = false;
            // 
            // pbx_29
            // 
            resources.ApplyResources(this.pbx_29, "pbx_29");
            this.pbx_29.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_29.Name = "pbx_29";
            this.pbx_29.TabStop = false;
            // 
            // pbx_28
            // 
            resources.ApplyResources(this.pbx_28, "pbx_28");
            this.pbx_28.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_28.Name = "pbx_28";
            this.pbx_28.TabStop = false;
            // 
            // pbx_27
            // 
            resources.ApplyResources(this.pbx_27, "pbx_27");
            this.pbx_27.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_27.Name = "pbx_27";
            this.pbx_27.TabStop = false;
            // 
            // pbx_26
            // 
            resources.ApplyResources(this.pbx_26, "pbx_26");
            this.pbx_26.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_26.Name = "pbx_26";
            this.pbx_26.TabStop = false;
            // 
            // pbx_25
            // 
            resources.ApplyResources(this.pbx_25, "pbx_25");
            this.pbx_25.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_25.Name = "pbx_25";
            this.pbx_25.TabStop = false;
            // 
            // pbx_24
            // 
            resources.ApplyResources(this.pbx_24, "pbx_24");
            this.pbx_24.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_24.Name = "pbx_24";
            this.pbx_24.TabStop = false;
            // 
            // pbx_23
            // 
            resources.ApplyResources(this.pbx_23, "pbx_23");
            this.pbx_23.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_23.Name = "pbx_23";
            this.pbx_23.TabStop = false;
            // 
            // pbx_22
            // 
            resources.ApplyResources(this.pbx_22, "pbx_22");
            this.pbx_22.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_22.Name = "pbx_22";
            this.pbx_22.TabStop = false;
            // 
            // pbx_21
            // 
            resources.ApplyResources(this.pbx_21, "pbx_21");
            this.pbx_21.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_21.Name = "pbx_21";
            this.pbx_21.TabStop = false;
            // 
            // pbx_20
            // 
            resources.ApplyResources(this.pbx_20, "pbx_20");
            this.pbx_20.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_20.Name = "pbx_20";
            this.pbx_20.TabStop = false;
            // 
            // pbx_19
            // 
            resources.ApplyResources(this.pbx_19, "pbx_19");
            this.pbx_19.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_19.Name = "pbx_19";
            this.pbx_19.TabStop = false;
            // 
            // pbx_18
            // 
            resources.ApplyResources(this.pbx_18, "pbx_18");
            this.pbx_18.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_18.Name = "pbx_18";
            this.pbx_18.TabStop = false;
            // 
            // pbx_17
            // 
            resources.ApplyResources(this.pbx_17, "pbx_17");
            this.pbx_17.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_17.Name = "pbx_17";
            this.pbx_17.TabStop = false;
            // 
            // pbx_16
            // 
            resources.ApplyResources(this.pbx_16, "pbx_16");
            this.pbx_16.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_16.Name = "pbx_16";
            this.pbx_16.TabStop = false;
            // 
            // pbx_15
            // 
            resources.ApplyResources(this.pbx_15, "pbx_15");
            this.pbx_15.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_15.Name = "pbx_15";
            this.pbx_15.TabStop = false;
            // 
            // pbx_14
            // 
            resources.ApplyResources(this.pbx_14, "pbx_14");
            this.pbx_14.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_14.Name = "pbx_14";
            this.pbx_14.TabStop = false;
            // 
            // pbx_13
            // 
            resources.ApplyResources(this.pbx_13, "pbx_13");
            this.pbx_13.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_13.Name = "pbx_13";
            this.pbx_13.TabStop = false;
            // 
            // pbx_12
            // 
            resources.ApplyResources(this.pbx_12, "pbx_12");
            this.pbx_12.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_12.Name = "pbx_12";
            this.pbx_12.TabStop = false;
            // 
            // pbx_11
            // 
            resources.ApplyResources(this.pbx_11, "pbx_11");
            this.pbx_11.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_11.Name = "pbx_11";
            this.pbx_11.TabStop = false;
            // 
            // pbx_10
            // 
            resources.ApplyResources(this.pbx_10, "pbx_10");
            this.pbx_10.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_10.Name = "pbx_10";
            this.pbx_10.TabStop = false;
            // 
            // pbx_9
            // 
            resources.ApplyResources(this.pbx_9, "pbx_9");
            this.pbx_9.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_9.Name = "pbx_9";
            this.pbx_9.TabStop = false;
            // 
            // pbx_8
            // 
            resources.ApplyResources(this.pbx_8, "pbx_8");
            this.pbx_8.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_8.Name = "pbx_8";
            this.pbx_8.TabStop = false;
            // 
            // pbx_7
            // 
            this.pbx_7.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            resources.ApplyResources(this.pbx_7, "pbx_7");
            this.pbx_7.Name = "pbx_7";
            this.pbx_7.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // pbx_6
            // 
            resources.ApplyResources(this.pbx_6, "pbx_6");
            this.pbx_6.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_6.Name = "pbx_6";
            this.pbx_6.TabStop = false;
            // 
            // pbx_5
            // 
            resources.ApplyResources(this.pbx_5, "pbx_5");
            this.pbx_5.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_5.Name = "pbx_5";
            this.pbx_5.TabStop = false;
            // 
            // pbx_4
            // 
            resources.ApplyResources(this.pbx_4, "pbx_4");
            this.pbx_4.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_4.Name = "pbx_4";
            this.pbx_4.TabStop = false;
            // 
            // pbx_3
            // 
            resources.ApplyResources(this.pbx_3, "pbx_3");
            this.pbx_3.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_3.Name = "pbx_3";
            this.pbx_3.TabStop = false;
            // 
            // pbx_2
            // 
            resources.ApplyResources(this.pbx_2, "pbx_2");
            this.pbx_2.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_2.Name = "pbx_2";
            this.pbx_2.TabStop = false;
            // 
            // pbx_1
            // 
            resources.ApplyResources(this.pbx_1, "pbx_1");
            this.pbx_1.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_1.Name = "pbx_1";
            this.pbx_1.TabStop = false;
            // 
            // pbx_0
            // 
            resources.ApplyResources(this.pbx_0, "pbx_0");
            this.pbx_0.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            this.pbx_0.Name = "pbx_0";
            this.pbx_0.TabStop = false;
            // 
            // lbl_SetNote
            // 
            resources.ApplyResources(this.lbl_SetNote, "lbl_SetNote");
            this.lbl_SetNote.Name = "lbl_SetNote";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "light_off.JPG");
            this.imageList1.Images.SetKeyName(1, "light_on.JPG");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.pictureBox34);
            this.panel1.Controls.Add(this.pictureBox33);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // pictureBox34
            // 
            this.pictureBox34.Image = global::MotionNaviUtility.Properties.Resources.light_on;
            resources.ApplyResources(this.pictureBox34, "pictureBox34");
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Image = global::MotionNaviUtility.Properties.Resources.light_off;
            resources.ApplyResources(this.pictureBox33, "pictureBox33");
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.TabStop = false;
            // 
            // SetValueDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_SetNote);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txb_HexValue);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetValueDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetValueDialog_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_0)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txb_HexValue;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_SetNote;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbx_31;
        private System.Windows.Forms.PictureBox pbx_30;
        private System.Windows.Forms.PictureBox pbx_29;
        private System.Windows.Forms.PictureBox pbx_28;
        private System.Windows.Forms.PictureBox pbx_27;
        private System.Windows.Forms.PictureBox pbx_26;
        private System.Windows.Forms.PictureBox pbx_25;
        private System.Windows.Forms.PictureBox pbx_24;
        private System.Windows.Forms.PictureBox pbx_23;
        private System.Windows.Forms.PictureBox pbx_22;
        private System.Windows.Forms.PictureBox pbx_21;
        private System.Windows.Forms.PictureBox pbx_20;
        private System.Windows.Forms.PictureBox pbx_19;
        private System.Windows.Forms.PictureBox pbx_18;
        private System.Windows.Forms.PictureBox pbx_17;
        private System.Windows.Forms.PictureBox pbx_16;
        private System.Windows.Forms.PictureBox pbx_15;
        private System.Windows.Forms.PictureBox pbx_14;
        private System.Windows.Forms.PictureBox pbx_13;
        private System.Windows.Forms.PictureBox pbx_12;
        private System.Windows.Forms.PictureBox pbx_11;
        private System.Windows.Forms.PictureBox pbx_10;
        private System.Windows.Forms.PictureBox pbx_9;
        private System.Windows.Forms.PictureBox pbx_8;
        private System.Windows.Forms.PictureBox pbx_7;
        private System.Windows.Forms.PictureBox pbx_6;
        private System.Windows.Forms.PictureBox pbx_5;
        private System.Windows.Forms.PictureBox pbx_4;
        private System.Windows.Forms.PictureBox pbx_3;
        private System.Windows.Forms.PictureBox pbx_2;
        private System.Windows.Forms.PictureBox pbx_1;
        private System.Windows.Forms.PictureBox pbx_0;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox33;
    }
}
