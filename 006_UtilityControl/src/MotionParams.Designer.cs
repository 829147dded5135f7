namespace UtilityControl
{
    partial class MotionParams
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionParams));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lal_Dec = new System.Windows.Forms.Label();
            this.lal_Acc = new System.Windows.Forms.Label();
            this.lal_VeH = new System.Windows.Forms.Label();
            this.lal_NewVel = new System.Windows.Forms.Label();
            this.lal_NewPos = new System.Windows.Forms.Label();
            this.lal_OffSet = new System.Windows.Forms.Label();
            this.lal_Vel = new System.Windows.Forms.Label();
            this.btnHomeMode = new MasControls.MasButton();
            this.tbxOffSet = new MasControls.MasTextBox();
            this.lblOffSet = new System.Windows.Forms.Label();
            this.cbxHomeMode = new MasControls.MasComboBox();
            this.lblHomeMode = new System.Windows.Forms.Label();
            this.btnSetParams = new MasControls.MasButton();
            this.tbxNewVel = new MasControls.MasTextBox();
            this.lblNewVel = new System.Windows.Forms.Label();
            this.tbxNewPos = new MasControls.MasTextBox();
            this.lblNewPos = new System.Windows.Forms.Label();
            this.tbxDec = new MasControls.MasTextBox();
            this.tbxAcc = new MasControls.MasTextBox();
            this.tbxVH = new MasControls.MasTextBox();
            this.tbxVL = new MasControls.MasTextBox();
            this.cbxJK = new MasControls.MasComboBox();
            this.lblJK = new System.Windows.Forms.Label();
            this.lblDec = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.lblVH = new System.Windows.Forms.Label();
            this.lblVL = new System.Windows.Forms.Label();
            this.gbox = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.gbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lal_Dec);
            this.panel1.Controls.Add(this.lal_Acc);
            this.panel1.Controls.Add(this.lal_VeH);
            this.panel1.Controls.Add(this.lal_NewVel);
            this.panel1.Controls.Add(this.lal_NewPos);
            this.panel1.Controls.Add(this.lal_OffSet);
            this.panel1.Controls.Add(this.lal_Vel);
            this.panel1.Controls.Add(this.btnHomeMode);
            this.panel1.Controls.Add(this.tbxOffSet);
            this.panel1.Controls.Add(this.lblOffSet);
            this.panel1.Controls.Add(this.cbxHomeMode);
            this.panel1.Controls.Add(this.lblHomeMode);
            this.panel1.Controls.Add(this.btnSetParams);
            this.panel1.Controls.Add(this.tbxNewVel);
            this.panel1.Controls.Add(this.lblNewVel);
            this.panel1.Controls.Add(this.tbxNewPos);
            this.panel1.Controls.Add(this.lblNewPos);
            this.panel1.Controls.Add(this.tbxDec);
            this.panel1.Controls.Add(this.tbxAcc);
            this.panel1.Controls.Add(this.tbxVH);
            this.panel1.Controls.Add(this.tbxVL);
            this.panel1.Controls.Add(this.cbxJK);
            this.panel1.Controls.Add(this.lblJK);
            this.panel1.Controls.Add(this.lblDec);
            this.panel1.Controls.Add(this.lblAcc);
            this.panel1.Controls.Add(this.lblVH);
            this.panel1.Controls.Add(this.lblVL);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // lal_Dec
            // 
            resources.ApplyResources(this.lal_Dec, "lal_Dec");
            this.lal_Dec.Name = "lal_Dec";
            this.toolTip1.SetToolTip(this.lal_Dec, resources.GetString("lal_Dec.ToolTip"));
            // 
            // lal_Acc
            // 
            resources.ApplyResources(this.lal_Acc, "lal_Acc");
            this.lal_Acc.Name = "lal_Acc";
            this.toolTip1.SetToolTip(this.lal_Acc, resources.GetString("lal_Acc.ToolTip"));
            // 
            // lal_VeH
            // 
            resources.ApplyResources(this.lal_VeH, "lal_VeH");
            this.lal_VeH.Name = "lal_VeH";
            this.toolTip1.SetToolTip(this.lal_VeH, resources.GetString("lal_VeH.ToolTip"));
            // 
            // lal_NewVel
            // 
            resources.ApplyResources(this.lal_NewVel, "lal_NewVel");
            this.lal_NewVel.Name = "lal_NewVel";
            this.toolTip1.SetToolTip(this.lal_NewVel, resources.GetString("lal_NewVel.ToolTip"));
            // 
            // lal_NewPos
            // 
            resources.ApplyResources(this.lal_NewPos, "lal_NewPos");
            this.lal_NewPos.Name = "lal_NewPos";
            this.toolTip1.SetToolTip(this.lal_NewPos, resources.GetString("lal_NewPos.ToolTip"));
            // 
            // lal_OffSet
            // 
            resources.ApplyResources(this.lal_OffSet, "lal_OffSet");
            this.lal_OffSet.Name = "lal_OffSet";
            this.toolTip1.SetToolTip(this.lal_OffSet, resources.GetString("lal_OffSet.ToolTip"));
            // 
            // lal_Vel
            // 
            resources.ApplyResources(this.lal_Vel, "lal_Vel");
            this.lal_Vel.Name = "lal_Vel";
            this.toolTip1.SetToolTip(this.lal_Vel, resources.GetString("lal_Vel.ToolTip"));
            // 
            // btnHomeMode
            // 
            resources.ApplyResources(this.btnHomeMode, "btnHomeMode");
            this.btnHomeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnHomeMode.FlatAppearance.BorderSize = 0;
            this.btnHomeMode.Name = "btnHomeMode";
            this.toolTip1.SetToolTip(this.btnHomeMode, resources.GetString("btnHomeMode.ToolTip"));
            this.btnHomeMode.UseVisualStyleBackColor = false;
            this.btnHomeMode.Click += new System.EventHandler(this.btnHomeMode_Click);
            // 
            // tbxOffSet
            // 
            resources.ApplyResources(this.tbxOffSet, "tbxOffSet");
            this.tbxOffSet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxOffSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxOffSet.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxOffSet.Name = "tbxOffSet";
            this.toolTip1.SetToolTip(this.tbxOffSet, resources.GetString("tbxOffSet.ToolTip"));
            // 
            // lblOffSet
            // 
            resources.ApplyResources(this.lblOffSet, "lblOffSet");
            this.lblOffSet.Name = "lblOffSet";
            this.toolTip1.SetToolTip(this.lblOffSet, resources.GetString("lblOffSet.ToolTip"));
            // 
            // cbxHomeMode
            // 
            resources.ApplyResources(this.cbxHomeMode, "cbxHomeMode");
            this.cbxHomeMode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.cbxHomeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHomeMode.FormattingEnabled = true;
            this.cbxHomeMode.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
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
            this.toolTip1.SetToolTip(this.cbxHomeMode, resources.GetString("cbxHomeMode.ToolTip"));
            // 
            // lblHomeMode
            // 
            resources.ApplyResources(this.lblHomeMode, "lblHomeMode");
            this.lblHomeMode.Name = "lblHomeMode";
            this.toolTip1.SetToolTip(this.lblHomeMode, resources.GetString("lblHomeMode.ToolTip"));
            // 
            // btnSetParams
            // 
            resources.ApplyResources(this.btnSetParams, "btnSetParams");
            this.btnSetParams.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSetParams.FlatAppearance.BorderSize = 0;
            this.btnSetParams.Name = "btnSetParams";
            this.toolTip1.SetToolTip(this.btnSetParams, resources.GetString("btnSetParams.ToolTip"));
            this.btnSetParams.UseVisualStyleBackColor = false;
            this.btnSetParams.Click += new System.EventHandler(this.btnSetParams_Click);
            // 
            // tbxNewVel
            // 
            resources.ApplyResources(this.tbxNewVel, "tbxNewVel");
            this.tbxNewVel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxNewVel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxNewVel.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxNewVel.Name = "tbxNewVel";
            this.toolTip1.SetToolTip(this.tbxNewVel, resources.GetString("tbxNewVel.ToolTip"));
            // 
            // lblNewVel
            // 
            resources.ApplyResources(this.lblNewVel, "lblNewVel");
            this.lblNewVel.Name = "lblNewVel";
            this.toolTip1.SetToolTip(this.lblNewVel, resources.GetString("lblNewVel.ToolTip"));
            // 
            // tbxNewPos
            // 
            resources.ApplyResources(this.tbxNewPos, "tbxNewPos");
            this.tbxNewPos.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxNewPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxNewPos.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxNewPos.Name = "tbxNewPos";
            this.toolTip1.SetToolTip(this.tbxNewPos, resources.GetString("tbxNewPos.ToolTip"));
            // 
            // lblNewPos
            // 
            resources.ApplyResources(this.lblNewPos, "lblNewPos");
            this.lblNewPos.Name = "lblNewPos";
            this.toolTip1.SetToolTip(this.lblNewPos, resources.GetString("lblNewPos.ToolTip"));
            // 
            // tbxDec
            // 
            resources.ApplyResources(this.tbxDec, "tbxDec");
            this.tbxDec.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxDec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDec.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxDec.Name = "tbxDec";
            this.toolTip1.SetToolTip(this.tbxDec, resources.GetString("tbxDec.ToolTip"));
            // 
            // tbxAcc
            // 
            resources.ApplyResources(this.tbxAcc, "tbxAcc");
            this.tbxAcc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAcc.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxAcc.Name = "tbxAcc";
            this.toolTip1.SetToolTip(this.tbxAcc, resources.GetString("tbxAcc.ToolTip"));
            // 
            // tbxVH
            // 
            resources.ApplyResources(this.tbxVH, "tbxVH");
            this.tbxVH.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxVH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxVH.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxVH.Name = "tbxVH";
            this.toolTip1.SetToolTip(this.tbxVH, resources.GetString("tbxVH.ToolTip"));
            // 
            // tbxVL
            // 
            resources.ApplyResources(this.tbxVL, "tbxVL");
            this.tbxVL.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxVL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxVL.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxVL.Name = "tbxVL";
            this.toolTip1.SetToolTip(this.tbxVL, resources.GetString("tbxVL.ToolTip"));
            // 
            // cbxJK
            // 
            resources.ApplyResources(this.cbxJK, "cbxJK");
            this.cbxJK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.cbxJK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxJK.FormattingEnabled = true;
            this.cbxJK.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.cbxJK.Items.AddRange(new object[] {
            resources.GetString("cbxJK.Items"),
            resources.GetString("cbxJK.Items1")});
            this.cbxJK.Name = "cbxJK";
            this.toolTip1.SetToolTip(this.cbxJK, resources.GetString("cbxJK.ToolTip"));
            // 
            // lblJK
            // 
            resources.ApplyResources(this.lblJK, "lblJK");
            this.lblJK.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblJK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJK.Name = "lblJK";
            this.toolTip1.SetToolTip(this.lblJK, resources.GetString("lblJK.ToolTip"));
            // 
            // lblDec
            // 
            resources.ApplyResources(this.lblDec, "lblDec");
            this.lblDec.Name = "lblDec";
            this.toolTip1.SetToolTip(this.lblDec, resources.GetString("lblDec.ToolTip"));
            // 
            // lblAcc
            // 
            resources.ApplyResources(this.lblAcc, "lblAcc");
            this.lblAcc.Name = "lblAcc";
            this.toolTip1.SetToolTip(this.lblAcc, resources.GetString("lblAcc.ToolTip"));
            // 
            // lblVH
            // 
            resources.ApplyResources(this.lblVH, "lblVH");
            this.lblVH.Name = "lblVH";
            this.toolTip1.SetToolTip(this.lblVH, resources.GetString("lblVH.ToolTip"));
            // 
            // lblVL
            // 
            resources.ApplyResources(this.lblVL, "lblVL");
            this.lblVL.Name = "lblVL";
            this.toolTip1.SetToolTip(this.lblVL, resources.GetString("lblVL.ToolTip"));
            // 
            // gbox
            // 
            resources.ApplyResources(this.gbox, "gbox");
            this.gbox.Controls.Add(this.panel1);
            this.gbox.Name = "gbox";
            this.gbox.TabStop = false;
            this.toolTip1.SetToolTip(this.gbox, resources.GetString("gbox.ToolTip"));
            // 
            // MotionParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbox);
            this.Name = "MotionParams";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblOffSet;
        private System.Windows.Forms.Label lblHomeMode;
        private MasControls.MasButton btnSetParams;
        public MasControls.MasTextBox tbxNewVel;
        public System.Windows.Forms.Label lblNewVel;
        public MasControls.MasTextBox tbxNewPos;
        public System.Windows.Forms.Label lblNewPos;
        public MasControls.MasTextBox tbxDec;
        public MasControls.MasTextBox tbxAcc;
        public MasControls.MasTextBox tbxVH;
        public MasControls.MasTextBox tbxVL;
        public MasControls.MasComboBox cbxJK;
        private System.Windows.Forms.Label lblJK;
        private System.Windows.Forms.Label lblDec;
        private System.Windows.Forms.Label lblAcc;
        private System.Windows.Forms.Label lblVH;
        private System.Windows.Forms.Label lblVL;
        public System.Windows.Forms.GroupBox gbox;
        private MasControls.MasButton btnHomeMode;
        private System.Windows.Forms.Label lal_Dec;
        private System.Windows.Forms.Label lal_Acc;
        private System.Windows.Forms.Label lal_VeH;
        private System.Windows.Forms.Label lal_NewVel;
        private System.Windows.Forms.Label lal_NewPos;
        private System.Windows.Forms.Label lal_OffSet;
        private System.Windows.Forms.Label lal_Vel;
        public MasControls.MasTextBox tbxOffSet;
        public MasControls.MasComboBox cbxHomeMode;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
