namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    partial class FrmLookAhead
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLookAhead));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer10 = new System.Windows.Forms.SplitContainer();
            this.dgvPathData = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cmd = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.vel_high = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vel_low = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Acc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Center0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Center1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Center2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel_BlendingTime = new System.Windows.Forms.Panel();
            this.btn_SetBlendingTime = new System.Windows.Forms.Button();
            this.txb_BlendingTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_MoveMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSavePath = new System.Windows.Forms.Button();
            this.btnOpenPathFile = new System.Windows.Forms.Button();
            this.rdoRelative = new System.Windows.Forms.RadioButton();
            this.rdoAbsolute = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPathClearRow = new MasControls.MasButton();
            this.btnPathAddRow = new MasControls.MasButton();
            this.btnPathDelRow = new MasControls.MasButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.advLookAhead1 = new UtilityControl.LookAhead.advLookAhead();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).BeginInit();
            this.splitContainer10.Panel1.SuspendLayout();
            this.splitContainer10.Panel2.SuspendLayout();
            this.splitContainer10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathData)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel_BlendingTime.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer10
            // 
            this.splitContainer10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.splitContainer10, "splitContainer10");
            this.splitContainer10.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer10.Name = "splitContainer10";
            // 
            // splitContainer10.Panel1
            // 
            this.splitContainer10.Panel1.Controls.Add(this.dgvPathData);
            this.splitContainer10.Panel1.Controls.Add(this.panel10);
            // 
            // splitContainer10.Panel2
            // 
            this.splitContainer10.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer10.Panel2.Controls.Add(this.panel3);
            // 
            // dgvPathData
            // 
            this.dgvPathData.AllowDrop = true;
            this.dgvPathData.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPathData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPathData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPathData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Cmd,
            this.Mode,
            this.vel_high,
            this.vel_low,
            this.Acc,
            this.Dec,
            this.Center0,
            this.Center1,
            this.Center2});
            resources.ApplyResources(this.dgvPathData, "dgvPathData");
            this.dgvPathData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPathData.Name = "dgvPathData";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvPathData.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPathData.RowTemplate.Height = 23;
            this.dgvPathData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMoveData_DataError);
            this.dgvPathData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPathData_EditingControlShowing);
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Cmd
            // 
            resources.ApplyResources(this.Cmd, "Cmd");
            this.Cmd.Items.AddRange(new object[] {
            "EndPath",
            "Rel_2DLine",
            "Rel_Arc_CW",
            "Rel_Arc_CCW",
            "Rel_3DLine",
            "Rel2DDirect",
            "Rel3DDirect",
            "Rel4DDirect",
            "Rel5DDirect",
            "Rel6DDirect",
            "Rel3DHelixCW",
            "Rel3DHelixCCW",
            "GPDELAY"});
            this.Cmd.MaxDropDownItems = 30;
            this.Cmd.Name = "Cmd";
            this.Cmd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Mode
            // 
            resources.ApplyResources(this.Mode, "Mode");
            this.Mode.Items.AddRange(new object[] {
            "0: BUFFER_MODE",
            "1: BLENDING_MODE",
            "2: FLY_MODE",
            "3: SPEED_FORWARD_MODE"});
            this.Mode.Name = "Mode";
            this.Mode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // vel_high
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vel_high.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.vel_high, "vel_high");
            this.vel_high.Name = "vel_high";
            this.vel_high.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vel_low
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vel_low.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.vel_low, "vel_low");
            this.vel_low.Name = "vel_low";
            this.vel_low.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Acc
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Acc.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Acc, "Acc");
            this.Acc.Name = "Acc";
            this.Acc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dec
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Dec.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Dec, "Dec");
            this.Dec.Name = "Dec";
            this.Dec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Center0
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Center0.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Center0, "Center0");
            this.Center0.Name = "Center0";
            this.Center0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Center1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Center1.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Center1, "Center1");
            this.Center1.Name = "Center1";
            this.Center1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Center2
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Center2.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.Center2, "Center2");
            this.Center2.Name = "Center2";
            this.Center2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel_BlendingTime);
            this.panel10.Controls.Add(this.cmb_MoveMode);
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.button1);
            this.panel10.Controls.Add(this.btnSavePath);
            this.panel10.Controls.Add(this.btnOpenPathFile);
            this.panel10.Controls.Add(this.rdoRelative);
            this.panel10.Controls.Add(this.rdoAbsolute);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel_BlendingTime
            // 
            this.panel_BlendingTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_BlendingTime.Controls.Add(this.btn_SetBlendingTime);
            this.panel_BlendingTime.Controls.Add(this.txb_BlendingTime);
            this.panel_BlendingTime.Controls.Add(this.label2);
            this.panel_BlendingTime.Controls.Add(this.label3);
            resources.ApplyResources(this.panel_BlendingTime, "panel_BlendingTime");
            this.panel_BlendingTime.Name = "panel_BlendingTime";
            // 
            // btn_SetBlendingTime
            // 
            resources.ApplyResources(this.btn_SetBlendingTime, "btn_SetBlendingTime");
            this.btn_SetBlendingTime.Name = "btn_SetBlendingTime";
            this.btn_SetBlendingTime.UseVisualStyleBackColor = true;
            this.btn_SetBlendingTime.Click += new System.EventHandler(this.btn_SetBlendingTime_Click);
            // 
            // txb_BlendingTime
            // 
            resources.ApplyResources(this.txb_BlendingTime, "txb_BlendingTime");
            this.txb_BlendingTime.Name = "txb_BlendingTime";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmb_MoveMode
            // 
            this.cmb_MoveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_MoveMode.FormattingEnabled = true;
            this.cmb_MoveMode.Items.AddRange(new object[] {
            resources.GetString("cmb_MoveMode.Items"),
            resources.GetString("cmb_MoveMode.Items1"),
            resources.GetString("cmb_MoveMode.Items2"),
            resources.GetString("cmb_MoveMode.Items3")});
            resources.ApplyResources(this.cmb_MoveMode, "cmb_MoveMode");
            this.cmb_MoveMode.Name = "cmb_MoveMode";
            this.cmb_MoveMode.SelectedIndexChanged += new System.EventHandler(this.cmb_MoveMode_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Image = global::MotionNaviUtility.Properties.Resources.m_para2;
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSavePath
            // 
            this.btnSavePath.BackColor = System.Drawing.SystemColors.Control;
            this.btnSavePath.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSavePath, "btnSavePath");
            this.btnSavePath.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.UseVisualStyleBackColor = false;
            this.btnSavePath.Click += new System.EventHandler(this.btnSavePath_Click);
            // 
            // btnOpenPathFile
            // 
            this.btnOpenPathFile.BackColor = System.Drawing.SystemColors.Control;
            this.btnOpenPathFile.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnOpenPathFile, "btnOpenPathFile");
            this.btnOpenPathFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOpenPathFile.Name = "btnOpenPathFile";
            this.btnOpenPathFile.UseVisualStyleBackColor = false;
            this.btnOpenPathFile.Click += new System.EventHandler(this.btnOpenPathFile_Click);
            // 
            // rdoRelative
            // 
            resources.ApplyResources(this.rdoRelative, "rdoRelative");
            this.rdoRelative.Checked = true;
            this.rdoRelative.Name = "rdoRelative";
            this.rdoRelative.TabStop = true;
            this.rdoRelative.CheckedChanged += new System.EventHandler(this.rdoAbsRel_CheckedChanged);
            // 
            // rdoAbsolute
            // 
            resources.ApplyResources(this.rdoAbsolute, "rdoAbsolute");
            this.rdoAbsolute.Name = "rdoAbsolute";
            this.rdoAbsolute.CheckedChanged += new System.EventHandler(this.rdoAbsRel_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnPathClearRow);
            this.panel3.Controls.Add(this.btnPathAddRow);
            this.panel3.Controls.Add(this.btnPathDelRow);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // btnPathClearRow
            // 
            this.btnPathClearRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnPathClearRow.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnPathClearRow, "btnPathClearRow");
            this.btnPathClearRow.Name = "btnPathClearRow";
            this.btnPathClearRow.UseVisualStyleBackColor = false;
            this.btnPathClearRow.Click += new System.EventHandler(this.btnPathClearRow_Click);
            // 
            // btnPathAddRow
            // 
            this.btnPathAddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnPathAddRow.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnPathAddRow, "btnPathAddRow");
            this.btnPathAddRow.Name = "btnPathAddRow";
            this.btnPathAddRow.UseVisualStyleBackColor = false;
            this.btnPathAddRow.Click += new System.EventHandler(this.btnPathAddRow_Click);
            // 
            // btnPathDelRow
            // 
            this.btnPathDelRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnPathDelRow.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnPathDelRow, "btnPathDelRow");
            this.btnPathDelRow.Name = "btnPathDelRow";
            this.btnPathDelRow.UseVisualStyleBackColor = false;
            this.btnPathDelRow.Click += new System.EventHandler(this.btnPathDelRow_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer10);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.advLookAhead1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // advLookAhead1
            // 
            resources.ApplyResources(this.advLookAhead1, "advLookAhead1");
            this.advLookAhead1.GroupSpeedCurveColor = System.Drawing.Color.Green;
            this.advLookAhead1.IsGroupSpeedVisible = true;
            this.advLookAhead1.IsOriPathCurveVisible = false;
            this.advLookAhead1.IsPathCurveVisible = true;
            this.advLookAhead1.IsPathEnableHZoom = true;
            this.advLookAhead1.IsPathEnableVZoom = true;
            this.advLookAhead1.IsPathGridVisible = true;
            this.advLookAhead1.IsSpeedEnableHZoom = true;
            this.advLookAhead1.IsSpeedEnableVZoom = true;
            this.advLookAhead1.IsSpeedGridVisible = true;
            this.advLookAhead1.IsUAxisSpeedVisible = false;
            this.advLookAhead1.IsXAxisSpeedVisible = false;
            this.advLookAhead1.IsYAxisSpeedVisible = false;
            this.advLookAhead1.IsZAxisSpeedVisible = false;
            this.advLookAhead1.MaxDeviationColor = System.Drawing.Color.Black;
            this.advLookAhead1.Name = "advLookAhead1";
            this.advLookAhead1.OriginalPathCurveColor = System.Drawing.Color.Blue;
            this.advLookAhead1.OriginalPathIndex = -1;
            this.advLookAhead1.PathCount = ((uint)(0u));
            this.advLookAhead1.PathCurveColor = System.Drawing.Color.Red;
            this.advLookAhead1.PathHorizontalMax = 800D;
            this.advLookAhead1.PathHorizontalMin = -200D;
            this.advLookAhead1.PathHorSource = UtilityControl.LookAhead.AxisSource.Axis0;
            this.advLookAhead1.PathVerSource = UtilityControl.LookAhead.AxisSource.Axis1;
            this.advLookAhead1.PathVerticalMax = 800D;
            this.advLookAhead1.PathVerticalMin = -200D;
            this.advLookAhead1.RefreshHZ = ((uint)(1000u));
            this.advLookAhead1.SpeedHorizontalMax = 800D;
            this.advLookAhead1.SpeedHorizontalMin = -200D;
            this.advLookAhead1.SpeedVerticalMax = 100D;
            this.advLookAhead1.SpeedVerticalMin = -100D;
            this.advLookAhead1.UAxisSpeedCurveColor = System.Drawing.Color.Cyan;
            this.advLookAhead1.XAxisSpeedCurveColor = System.Drawing.Color.Blue;
            this.advLookAhead1.YAxisSpeedCurveColor = System.Drawing.Color.Orange;
            this.advLookAhead1.ZAxisSpeedCurveColor = System.Drawing.Color.Black;
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.RestoreDirectory = true;
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // FrmLookAhead
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmLookAhead";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLookAhead_FormClosing);
            this.Load += new System.EventHandler(this.FrmLookAhead_Load);
            this.splitContainer10.Panel1.ResumeLayout(false);
            this.splitContainer10.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).EndInit();
            this.splitContainer10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathData)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel_BlendingTime.ResumeLayout(false);
            this.panel_BlendingTime.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer10;
        private System.Windows.Forms.Panel panel3;
        private MasControls.MasButton btnPathClearRow;
        private MasControls.MasButton btnPathAddRow;
        private MasControls.MasButton btnPathDelRow;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvPathData;
        private System.Windows.Forms.Panel panel10;
        public System.Windows.Forms.Button btnSavePath;
        public System.Windows.Forms.Button btnOpenPathFile;
        private System.Windows.Forms.RadioButton rdoRelative;
        private System.Windows.Forms.RadioButton rdoAbsolute;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
        private UtilityControl.LookAhead.advLookAhead advLookAhead1;
        private System.Windows.Forms.TextBox txb_BlendingTime;
        private System.Windows.Forms.ComboBox cmb_MoveMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_BlendingTime;
        private System.Windows.Forms.Button btn_SetBlendingTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewComboBoxColumn Cmd;
        private System.Windows.Forms.DataGridViewComboBoxColumn Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn vel_high;
        private System.Windows.Forms.DataGridViewTextBoxColumn vel_low;
        private System.Windows.Forms.DataGridViewTextBoxColumn Acc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Center0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Center1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Center2;
    }
}
