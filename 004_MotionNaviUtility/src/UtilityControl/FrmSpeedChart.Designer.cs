using System.Windows.Forms;
using Advantech.ColorPickControl;
using MasControls;

namespace UtilityControl
{
    partial class FrmSpeedChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public AxisScopeView axisScopeView1;
        private GroupBox groupBox3;
        private ComboBox comboBoxPosResource;
        private ColorPicker colorPickerLagPos;
        private Label label2;
        private ColorPicker colorPickerCmdPos;
        private Label label1;
        private ColorPicker colorPickerActPosition;
        private ColorPicker colorPickerSpeed;
        private Label label7;
        private Label label6;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Label label5;
        private Label label4;
        private Label label8;
        private Label label9;
        private TextBox textBoxTLength;
        private Label label10;
        private TextBox textBoxVMax;

        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.SplitContainer splitContainer2;

        private Label label3;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSpeedChart));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.axisScopeView1 = new AxisScopeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxPosResource = new System.Windows.Forms.ComboBox();
            this.colorPickerLagPos = new Advantech.ColorPickControl.ColorPicker();
            this.label2 = new System.Windows.Forms.Label();
            this.colorPickerCmdPos = new Advantech.ColorPickControl.ColorPicker();
            this.label1 = new System.Windows.Forms.Label();
            this.colorPickerActPosition = new Advantech.ColorPickControl.ColorPicker();
            this.colorPickerSpeed = new Advantech.ColorPickControl.ColorPicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxTLength = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxVMax = new System.Windows.Forms.TextBox();
            this.btnSave = new MasControls.MasButton();
            this.btnClear = new MasControls.MasButton();
            this.btnStart = new MasControls.MasButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.axisScopeView1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // axisScopeView1
            // 
            resources.ApplyResources(this.axisScopeView1, "axisScopeView1");
            this.axisScopeView1.ActualPosCurveColor = System.Drawing.Color.Green;
            this.axisScopeView1.BindingAxis = null;
            this.axisScopeView1.BindingGroup = null;
            this.axisScopeView1.BlindingTypeProperty = ASVBlindingType.AxisType;
            this.axisScopeView1.CommandPosCurveColor = System.Drawing.Color.Red;
            this.axisScopeView1.IsEnableHZoom = false;
            this.axisScopeView1.IsEnableVZoom = false;
            this.axisScopeView1.IsGridVisible = true;
            this.axisScopeView1.LagPosCurveColor = System.Drawing.Color.BlueViolet;
            this.axisScopeView1.Name = "axisScopeView1";
            this.axisScopeView1.TimeLenth = 50F;
            this.axisScopeView1.VelocityCurveColor = System.Drawing.Color.Blue;
            this.axisScopeView1.VerticalMax = 10000F;
            this.axisScopeView1.VerticalMin = 0F;
            this.axisScopeView1.VerticalSource = VerticalCoordinateSource.Actual_Position;
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.btnSave);
            this.splitContainer2.Panel2.Controls.Add(this.btnClear);
            this.splitContainer2.Panel2.Controls.Add(this.btnStart);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.comboBoxPosResource);
            this.groupBox3.Controls.Add(this.colorPickerLagPos);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.colorPickerCmdPos);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.colorPickerActPosition);
            this.groupBox3.Controls.Add(this.colorPickerSpeed);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.checkBox2);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxTLength);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBoxVMax);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboBoxPosResource
            // 
            resources.ApplyResources(this.comboBoxPosResource, "comboBoxPosResource");
            this.comboBoxPosResource.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource"),
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource1"),
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource2"),
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource3"),
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource4"),
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource5"),
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource6"),
            resources.GetString("comboBoxPosResource.AutoCompleteCustomSource7")});
            this.comboBoxPosResource.DropDownHeight = 130;
            this.comboBoxPosResource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPosResource.FormattingEnabled = true;
            this.comboBoxPosResource.Items.AddRange(new object[] {
            resources.GetString("comboBoxPosResource.Items"),
            resources.GetString("comboBoxPosResource.Items1"),
            resources.GetString("comboBoxPosResource.Items2"),
            resources.GetString("comboBoxPosResource.Items3"),
            resources.GetString("comboBoxPosResource.Items4"),
            resources.GetString("comboBoxPosResource.Items5"),
            resources.GetString("comboBoxPosResource.Items6"),
            resources.GetString("comboBoxPosResource.Items7"),
            resources.GetString("comboBoxPosResource.Items8"),
            resources.GetString("comboBoxPosResource.Items9")});
            this.comboBoxPosResource.Name = "comboBoxPosResource";
            this.comboBoxPosResource.SelectedIndexChanged += new System.EventHandler(this.comboBoxPosResource_SelectedIndexChanged);
            // 
            // colorPickerLagPos
            // 
            resources.ApplyResources(this.colorPickerLagPos, "colorPickerLagPos");
            this.colorPickerLagPos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerLagPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerLagPos.FormattingEnabled = true;
            this.colorPickerLagPos.Items = null;
            this.colorPickerLagPos.Name = "colorPickerLagPos";
            this.colorPickerLagPos.SelectedIndexChanged += new System.EventHandler(this.colorPicker_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // colorPickerCmdPos
            // 
            resources.ApplyResources(this.colorPickerCmdPos, "colorPickerCmdPos");
            this.colorPickerCmdPos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerCmdPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerCmdPos.FormattingEnabled = true;
            this.colorPickerCmdPos.Items = null;
            this.colorPickerCmdPos.Name = "colorPickerCmdPos";
            this.colorPickerCmdPos.SelectedIndexChanged += new System.EventHandler(this.colorPicker_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // colorPickerActPosition
            // 
            resources.ApplyResources(this.colorPickerActPosition, "colorPickerActPosition");
            this.colorPickerActPosition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerActPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerActPosition.FormattingEnabled = true;
            this.colorPickerActPosition.Items = null;
            this.colorPickerActPosition.Name = "colorPickerActPosition";
            this.colorPickerActPosition.SelectedIndexChanged += new System.EventHandler(this.colorPicker_SelectedIndexChanged);
            // 
            // colorPickerSpeed
            // 
            resources.ApplyResources(this.colorPickerSpeed, "colorPickerSpeed");
            this.colorPickerSpeed.BackColor = System.Drawing.SystemColors.Window;
            this.colorPickerSpeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerSpeed.ForeColor = System.Drawing.Color.Navy;
            this.colorPickerSpeed.FormattingEnabled = true;
            this.colorPickerSpeed.Items = null;
            this.colorPickerSpeed.Name = "colorPickerSpeed";
            this.colorPickerSpeed.SelectedIndexChanged += new System.EventHandler(this.colorPicker_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.enableZoom_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.enableZoom_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBoxTLength
            // 
            resources.ApplyResources(this.textBoxTLength, "textBoxTLength");
            this.textBoxTLength.Name = "textBoxTLength";
            this.textBoxTLength.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // textBoxVMax
            // 
            resources.ApplyResources(this.textBoxVMax, "textBoxVMax");
            this.textBoxVMax.Name = "textBoxVMax";
            this.textBoxVMax.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // FrmSpeedChart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.MinimizeBox = false;
            this.Name = "FrmSpeedChart";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private MasButton btnSave;
        private MasButton btnClear;
        private MasButton btnStart;
    }
}
