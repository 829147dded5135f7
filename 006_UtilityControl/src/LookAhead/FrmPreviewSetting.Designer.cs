namespace UtilityControl.LookAhead
{
    partial class FrmPreviewSetting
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

        private static object[] GetResourceItems(System.ComponentModel.ComponentResourceManager resources, string name, int count)
        {
            object[] items = new object[count];
            items[0] = resources.GetString(name + ".Items");
            for (int i = 1; i < count; i++)
            {
                items[i] = resources.GetString(name + ".Items" + i);
            }
            return items;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPreviewSetting));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.lblToolTipDis = new System.Windows.Forms.Label();
            this.lblToolTipTime = new System.Windows.Forms.Label();
            this.rbtnDis = new System.Windows.Forms.RadioButton();
            this.rbtnTime = new System.Windows.Forms.RadioButton();
            this.lblDisTo = new System.Windows.Forms.Label();
            this.tbxDisEnd = new System.Windows.Forms.TextBox();
            this.tbxDisStart = new System.Windows.Forms.TextBox();
            this.lblTimeTo = new System.Windows.Forms.Label();
            this.tbxEndTime = new System.Windows.Forms.TextBox();
            this.tbxStartTime = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbxUVisible = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxZVisible = new System.Windows.Forms.CheckBox();
            this.cbxGroupVisible = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxYVisible = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxXVisible = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxPathVisible = new System.Windows.Forms.CheckBox();
            this.cbxOriPathVisible = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxYAxis = new System.Windows.Forms.ComboBox();
            this.cbxXAxis = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxPathColor = new ColorComboBox();
            this.cbxOriPathColor = new ColorComboBox();
            this.cbxMaxDevColor = new ColorComboBox();
            this.cbxXColor = new ColorComboBox();
            this.cbxYColor = new ColorComboBox();
            this.cbxGroupColor = new ColorComboBox();
            this.cbxZColor = new ColorComboBox();
            this.cbxUColor = new ColorComboBox();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDefault);
            this.groupBox3.Controls.Add(this.lblToolTipDis);
            this.groupBox3.Controls.Add(this.lblToolTipTime);
            this.groupBox3.Controls.Add(this.rbtnDis);
            this.groupBox3.Controls.Add(this.rbtnTime);
            this.groupBox3.Controls.Add(this.lblDisTo);
            this.groupBox3.Controls.Add(this.tbxDisEnd);
            this.groupBox3.Controls.Add(this.tbxDisStart);
            this.groupBox3.Controls.Add(this.lblTimeTo);
            this.groupBox3.Controls.Add(this.tbxEndTime);
            this.groupBox3.Controls.Add(this.tbxStartTime);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnDefault
            // 
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblToolTipDis
            // 
            resources.ApplyResources(this.lblToolTipDis, "lblToolTipDis");
            this.lblToolTipDis.Name = "lblToolTipDis";
            // 
            // lblToolTipTime
            // 
            resources.ApplyResources(this.lblToolTipTime, "lblToolTipTime");
            this.lblToolTipTime.Name = "lblToolTipTime";
            // 
            // rbtnDis
            // 
            resources.ApplyResources(this.rbtnDis, "rbtnDis");
            this.rbtnDis.Name = "rbtnDis";
            this.rbtnDis.UseVisualStyleBackColor = true;
            this.rbtnDis.CheckedChanged += new System.EventHandler(this.rbtnDis_CheckedChanged);
            // 
            // rbtnTime
            // 
            resources.ApplyResources(this.rbtnTime, "rbtnTime");
            this.rbtnTime.Checked = true;
            this.rbtnTime.Name = "rbtnTime";
            this.rbtnTime.TabStop = true;
            this.rbtnTime.UseVisualStyleBackColor = true;
            this.rbtnTime.CheckedChanged += new System.EventHandler(this.rbtnDis_CheckedChanged);
            // 
            // lblDisTo
            // 
            resources.ApplyResources(this.lblDisTo, "lblDisTo");
            this.lblDisTo.Name = "lblDisTo";
            // 
            // tbxDisEnd
            // 
            resources.ApplyResources(this.tbxDisEnd, "tbxDisEnd");
            this.tbxDisEnd.Name = "tbxDisEnd";
            this.tbxDisEnd.Enter += new System.EventHandler(this.tbxTimeStart_Enter);
            // 
            // tbxDisStart
            // 
            resources.ApplyResources(this.tbxDisStart, "tbxDisStart");
            this.tbxDisStart.Name = "tbxDisStart";
            this.tbxDisStart.Enter += new System.EventHandler(this.tbxTimeStart_Enter);
            // 
            // lblTimeTo
            // 
            resources.ApplyResources(this.lblTimeTo, "lblTimeTo");
            this.lblTimeTo.Name = "lblTimeTo";
            // 
            // tbxEndTime
            // 
            resources.ApplyResources(this.tbxEndTime, "tbxEndTime");
            this.tbxEndTime.Name = "tbxEndTime";
            this.tbxEndTime.Enter += new System.EventHandler(this.tbxTimeStart_Enter);
            // 
            // tbxStartTime
            // 
            resources.ApplyResources(this.tbxStartTime, "tbxStartTime");
            this.tbxStartTime.Name = "tbxStartTime";
            this.tbxStartTime.Enter += new System.EventHandler(this.tbxTimeStart_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxZColor);
            this.groupBox2.Controls.Add(this.cbxUColor);
            this.groupBox2.Controls.Add(this.cbxXColor);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.cbxYColor);
            this.groupBox2.Controls.Add(this.cbxGroupColor);
            this.groupBox2.Controls.Add(this.cbxUVisible);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.cbxZVisible);
            this.groupBox2.Controls.Add(this.cbxGroupVisible);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cbxYVisible);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cbxXVisible);
            this.groupBox2.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cbxUVisible
            // 
            resources.ApplyResources(this.cbxUVisible, "cbxUVisible");
            this.cbxUVisible.Name = "cbxUVisible";
            this.cbxUVisible.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cbxZVisible
            // 
            resources.ApplyResources(this.cbxZVisible, "cbxZVisible");
            this.cbxZVisible.Name = "cbxZVisible";
            this.cbxZVisible.UseVisualStyleBackColor = true;
            // 
            // cbxGroupVisible
            // 
            resources.ApplyResources(this.cbxGroupVisible, "cbxGroupVisible");
            this.cbxGroupVisible.Name = "cbxGroupVisible";
            this.cbxGroupVisible.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cbxYVisible
            // 
            resources.ApplyResources(this.cbxYVisible, "cbxYVisible");
            this.cbxYVisible.Name = "cbxYVisible";
            this.cbxYVisible.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cbxXVisible
            // 
            resources.ApplyResources(this.cbxXVisible, "cbxXVisible");
            this.cbxXVisible.Name = "cbxXVisible";
            this.cbxXVisible.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxMaxDevColor);
            this.groupBox1.Controls.Add(this.cbxOriPathColor);
            this.groupBox1.Controls.Add(this.cbxPathColor);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.cbxPathVisible);
            this.groupBox1.Controls.Add(this.cbxOriPathVisible);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbxYAxis);
            this.groupBox1.Controls.Add(this.cbxXAxis);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cbxPathVisible
            // 
            resources.ApplyResources(this.cbxPathVisible, "cbxPathVisible");
            this.cbxPathVisible.Name = "cbxPathVisible";
            this.cbxPathVisible.UseVisualStyleBackColor = true;
            // 
            // cbxOriPathVisible
            // 
            resources.ApplyResources(this.cbxOriPathVisible, "cbxOriPathVisible");
            this.cbxOriPathVisible.Name = "cbxOriPathVisible";
            this.cbxOriPathVisible.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbxYAxis
            // 
            this.cbxYAxis.FormattingEnabled = true;
            this.cbxYAxis.Items.AddRange(new object[] {
            resources.GetString("cbxYAxis.Items"),
            resources.GetString("cbxYAxis.Items1"),
            resources.GetString("cbxYAxis.Items2"),
            resources.GetString("cbxYAxis.Items3")});
            resources.ApplyResources(this.cbxYAxis, "cbxYAxis");
            this.cbxYAxis.Name = "cbxYAxis";
            // 
            // cbxXAxis
            // 
            this.cbxXAxis.FormattingEnabled = true;
            resources.ApplyResources(this.cbxXAxis, "cbxXAxis");
            this.cbxXAxis.Name = "cbxXAxis";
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
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbxPathColor
            // 
            this.cbxPathColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPathColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPathColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxPathColor, "cbxPathColor");
            this.cbxPathColor.Items.AddRange(GetResourceItems(resources, "cbxPathColor", 141));
            this.cbxPathColor.Name = "cbxPathColor";
            // 
            // cbxOriPathColor
            // 
            this.cbxOriPathColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxOriPathColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOriPathColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxOriPathColor, "cbxOriPathColor");
            this.cbxOriPathColor.Items.AddRange(GetResourceItems(resources, "cbxOriPathColor", 282));
            this.cbxOriPathColor.Name = "cbxOriPathColor";
            // 
            // cbxMaxDevColor
            // 
            this.cbxMaxDevColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxMaxDevColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMaxDevColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxMaxDevColor, "cbxMaxDevColor");
            this.cbxMaxDevColor.Items.AddRange(GetResourceItems(resources, "cbxMaxDevColor", 282));
            this.cbxMaxDevColor.Name = "cbxMaxDevColor";
            // 
            // cbxXColor
            // 
            this.cbxXColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxXColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxXColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxXColor, "cbxXColor");
            this.cbxXColor.Items.AddRange(GetResourceItems(resources, "cbxXColor", 423));
            this.cbxXColor.Name = "cbxXColor";
            // 
            // cbxYColor
            // 
            this.cbxYColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxYColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxYColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxYColor, "cbxYColor");
            this.cbxYColor.Items.AddRange(GetResourceItems(resources, "cbxYColor", 423));
            this.cbxYColor.Name = "cbxYColor";
            // 
            // cbxGroupColor
            // 
            this.cbxGroupColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxGroupColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGroupColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxGroupColor, "cbxGroupColor");
            this.cbxGroupColor.Items.AddRange(GetResourceItems(resources, "cbxGroupColor", 282));
            this.cbxGroupColor.Name = "cbxGroupColor";
            // 
            // cbxZColor
            // 
            this.cbxZColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxZColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxZColor, "cbxZColor");
            this.cbxZColor.Items.AddRange(GetResourceItems(resources, "cbxZColor", 564));
            this.cbxZColor.Name = "cbxZColor";
            // 
            // cbxUColor
            // 
            this.cbxUColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxUColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUColor.FormattingEnabled = true;
            resources.ApplyResources(this.cbxUColor, "cbxUColor");
            this.cbxUColor.Items.AddRange(GetResourceItems(resources, "cbxUColor", 564));
            this.cbxUColor.Name = "cbxUColor";
            // 
            // FrmPreviewSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPreviewSetting";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPreviewSetting_FormClosed);
            this.Load += new System.EventHandler(this.FrmPreviewSetting_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbxYAxis;
        private System.Windows.Forms.ComboBox cbxXAxis;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbxXVisible;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox cbxGroupVisible;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cbxZVisible;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxYVisible;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblDisTo;
        private System.Windows.Forms.TextBox tbxDisEnd;
        private System.Windows.Forms.TextBox tbxDisStart;
        private System.Windows.Forms.Label lblTimeTo;
        private System.Windows.Forms.TextBox tbxEndTime;
        private System.Windows.Forms.TextBox tbxStartTime;
        private System.Windows.Forms.RadioButton rbtnDis;
        private System.Windows.Forms.RadioButton rbtnTime;
        private System.Windows.Forms.Label lblToolTipDis;
        private System.Windows.Forms.Label lblToolTipTime;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cbxPathVisible;
        private System.Windows.Forms.CheckBox cbxOriPathVisible;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbxUVisible;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private ColorComboBox cbxPathColor;
        private ColorComboBox cbxMaxDevColor;
        private ColorComboBox cbxOriPathColor;
        private ColorComboBox cbxZColor;
        private ColorComboBox cbxUColor;
        private ColorComboBox cbxXColor;
        private ColorComboBox cbxYColor;
        private ColorComboBox cbxGroupColor;
    }
}
