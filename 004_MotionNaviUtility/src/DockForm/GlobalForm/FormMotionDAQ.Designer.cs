namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormMotionDAQ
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMotionDAQ));
            UtilityControl.CommonClass.MotionDevice motionDevice1 = new UtilityControl.CommonClass.MotionDevice();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.boardSelect1 = new UtilityControl.BoardSelect();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_MotionDAQConfig = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AxisNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Method = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ChanType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ClearCurve = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxVMax = new System.Windows.Forms.TextBox();
            this.colorPickerChan3 = new Advantech.ColorPickControl.ColorPicker();
            this.label3 = new System.Windows.Forms.Label();
            this.colorPickerChan2 = new Advantech.ColorPickControl.ColorPicker();
            this.label11 = new System.Windows.Forms.Label();
            this.colorPickerChan1 = new Advantech.ColorPickControl.ColorPicker();
            this.colorPickerChan0 = new Advantech.ColorPickControl.ColorPicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.advGraphControl_MotionDAQ = new ZedGraph.ZedGraphControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_closeTheDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MotionDAQConfig)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.boardSelect1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // boardSelect1
            // 
            resources.ApplyResources(this.boardSelect1, "boardSelect1");
            motionDevice1.AxisCount = ((uint)(0u));
            motionDevice1.BoardID = ((uint)(0u));
            motionDevice1.CMVersion = UtilityControl.CommonClass.CMVersion.CM2;
            motionDevice1.DeviceGroupIDLimit = ((uint)(4u));
            motionDevice1.DeviceName = "PCIE-1245 (M11)";
            motionDevice1.DeviceNumber = ((uint)(1073786880u));
            motionDevice1.DeviceType = "AMAX2210";
            motionDevice1.DIFilterBasicTime = 77D;
            motionDevice1.EmgFilterBasicTime = 0.02D;
            motionDevice1.EmgFilterTimeEx = ((uint)(0u));
            motionDevice1.EmgLogic = ((uint)(0u));
            motionDevice1.FtAoMaxChan = ((uint)(0u));
            motionDevice1.FtDiMaxChan = ((uint)(8u));
            motionDevice1.FtDoMaxChan = ((uint)(8u));
            motionDevice1.LogicalID = ((uint)(4294967295u));
            this.boardSelect1.BindingDevice = motionDevice1;
            this.boardSelect1.Name = "boardSelect1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dgv_MotionDAQConfig);
            this.panel2.Controls.Add(this.btn_ClearCurve);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.buttonStop);
            this.panel2.Controls.Add(this.buttonStart);
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dgv_MotionDAQConfig
            // 
            resources.ApplyResources(this.dgv_MotionDAQConfig, "dgv_MotionDAQConfig");
            this.dgv_MotionDAQConfig.AllowUserToAddRows = false;
            this.dgv_MotionDAQConfig.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_MotionDAQConfig.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_MotionDAQConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_MotionDAQConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.AxisNo,
            this.Method,
            this.ChanType,
            this.Count,
            this.CurCount,
            this.Status});
            this.dgv_MotionDAQConfig.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_MotionDAQConfig.Name = "dgv_MotionDAQConfig";
            this.dgv_MotionDAQConfig.RowTemplate.Height = 23;
            this.dgv_MotionDAQConfig.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_MotionDAQConfig_CellEndEdit);
            this.dgv_MotionDAQConfig.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_MotionDAQConfig_DataError);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AxisNo
            // 
            this.AxisNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.AxisNo, "AxisNo");
            this.AxisNo.Name = "AxisNo";
            this.AxisNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Method
            // 
            this.Method.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.Method, "Method");
            this.Method.Name = "Method";
            this.Method.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Method.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ChanType
            // 
            this.ChanType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ChanType, "ChanType");
            this.ChanType.Name = "ChanType";
            this.ChanType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChanType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Count
            // 
            this.Count.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Count.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Count, "Count");
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            // 
            // CurCount
            // 
            this.CurCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CurCount.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.CurCount, "CurCount");
            this.CurCount.Name = "CurCount";
            this.CurCount.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Status, "Status");
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // btn_ClearCurve
            // 
            resources.ApplyResources(this.btn_ClearCurve, "btn_ClearCurve");
            this.btn_ClearCurve.Name = "btn_ClearCurve";
            this.btn_ClearCurve.UseVisualStyleBackColor = true;
            this.btn_ClearCurve.Click += new System.EventHandler(this.btn_ClearCurve_Click);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBoxVMax);
            this.groupBox4.Controls.Add(this.colorPickerChan3);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.colorPickerChan2);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.colorPickerChan1);
            this.groupBox4.Controls.Add(this.colorPickerChan0);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // textBoxVMax
            // 
            resources.ApplyResources(this.textBoxVMax, "textBoxVMax");
            this.textBoxVMax.Name = "textBoxVMax";
            this.textBoxVMax.Leave += new System.EventHandler(this.textBoxVMax_Leave);
            // 
            // colorPickerChan3
            // 
            resources.ApplyResources(this.colorPickerChan3, "colorPickerChan3");
            this.colorPickerChan3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerChan3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerChan3.FormattingEnabled = true;
            this.colorPickerChan3.Items = null;
            this.colorPickerChan3.Name = "colorPickerChan3";
            this.colorPickerChan3.SelectedIndexChanged += new System.EventHandler(this.colorPickerChan3_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // colorPickerChan2
            // 
            resources.ApplyResources(this.colorPickerChan2, "colorPickerChan2");
            this.colorPickerChan2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerChan2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerChan2.FormattingEnabled = true;
            this.colorPickerChan2.Items = null;
            this.colorPickerChan2.Name = "colorPickerChan2";
            this.colorPickerChan2.SelectedIndexChanged += new System.EventHandler(this.colorPickerCmdPos_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // colorPickerChan1
            // 
            resources.ApplyResources(this.colorPickerChan1, "colorPickerChan1");
            this.colorPickerChan1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerChan1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerChan1.FormattingEnabled = true;
            this.colorPickerChan1.Items = null;
            this.colorPickerChan1.Name = "colorPickerChan1";
            this.colorPickerChan1.SelectedIndexChanged += new System.EventHandler(this.colorPickerActPosition_SelectedIndexChanged);
            // 
            // colorPickerChan0
            // 
            resources.ApplyResources(this.colorPickerChan0, "colorPickerChan0");
            this.colorPickerChan0.BackColor = System.Drawing.SystemColors.Window;
            this.colorPickerChan0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerChan0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorPickerChan0.ForeColor = System.Drawing.Color.Navy;
            this.colorPickerChan0.FormattingEnabled = true;
            this.colorPickerChan0.Items = null;
            this.colorPickerChan0.Name = "colorPickerChan0";
            this.colorPickerChan0.SelectedIndexChanged += new System.EventHandler(this.colorPickerDiff_SelectedIndexChanged);
            this.colorPickerChan0.SelectedValueChanged += new System.EventHandler(this.colorPickerDiff_SelectedIndexChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // buttonStop
            // 
            resources.ApplyResources(this.buttonStop, "buttonStop");
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonStart
            // 
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.advGraphControl_MotionDAQ);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Name = "panel1";
            // 
            // advGraphControl_MotionDAQ
            // 
            resources.ApplyResources(this.advGraphControl_MotionDAQ, "advGraphControl_MotionDAQ");
            this.advGraphControl_MotionDAQ.BackColor = System.Drawing.SystemColors.Control;
            this.advGraphControl_MotionDAQ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.advGraphControl_MotionDAQ.Name = "advGraphControl_MotionDAQ";
            this.advGraphControl_MotionDAQ.ScrollGrace = 0D;
            this.advGraphControl_MotionDAQ.ScrollMaxX = 0D;
            this.advGraphControl_MotionDAQ.ScrollMaxY = 0D;
            this.advGraphControl_MotionDAQ.ScrollMaxY2 = 0D;
            this.advGraphControl_MotionDAQ.ScrollMinX = 0D;
            this.advGraphControl_MotionDAQ.ScrollMinY = 0D;
            this.advGraphControl_MotionDAQ.ScrollMinY2 = 0D;
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_closeTheDocument,
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // ToolStripMenuItem_closeTheDocument
            // 
            resources.ApplyResources(this.ToolStripMenuItem_closeTheDocument, "ToolStripMenuItem_closeTheDocument");
            this.ToolStripMenuItem_closeTheDocument.Name = "ToolStripMenuItem_closeTheDocument";
            this.ToolStripMenuItem_closeTheDocument.Click += new System.EventHandler(this.ToolStripMenuItem_closeTheDocument_Click);
            // 
            // closeAllDocumentToolStripMenuItem
            // 
            resources.ApplyResources(this.closeAllDocumentToolStripMenuItem, "closeAllDocumentToolStripMenuItem");
            this.closeAllDocumentToolStripMenuItem.Name = "closeAllDocumentToolStripMenuItem";
            this.closeAllDocumentToolStripMenuItem.Click += new System.EventHandler(this.closeAllDocumentToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // FormMotionDAQ
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "FormMotionDAQ";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMotionDAQ_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MotionDAQConfig)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox3;
        public UtilityControl.BoardSelect boardSelect1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgv_MotionDAQConfig;
        private System.Windows.Forms.Button btn_ClearCurve;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxVMax;
        private Advantech.ColorPickControl.ColorPicker colorPickerChan3;
        private System.Windows.Forms.Label label3;
        private Advantech.ColorPickControl.ColorPicker colorPickerChan2;
        private System.Windows.Forms.Label label11;
        private Advantech.ColorPickControl.ColorPicker colorPickerChan1;
        private Advantech.ColorPickControl.ColorPicker colorPickerChan0;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panel1;
        private ZedGraph.ZedGraphControl advGraphControl_MotionDAQ;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn AxisNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn Method;
        private System.Windows.Forms.DataGridViewComboBoxColumn ChanType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_closeTheDocument;
    }
}
