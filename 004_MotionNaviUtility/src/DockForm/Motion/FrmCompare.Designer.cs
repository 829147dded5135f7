namespace MotionNaviUtility.DockForm.Motion
{
    partial class FrmCompare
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompare));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cbxChannel = new MasControls.MasComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.gp_LinkAxis = new System.Windows.Forms.GroupBox();
            this.dgv_PhyChannel0LinkAxis = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btn_PhyChannel0Link = new System.Windows.Forms.Button();
            this.btn_PhyChannel0UnLinkAll = new System.Windows.Forms.Button();
            this.lbl_PhyChannel0LinkedAxes = new System.Windows.Forms.Label();
            this.gp_PhyChannel0SetCmpData = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdo_PhyChannel0SetCmpDataTable = new System.Windows.Forms.RadioButton();
            this.rdo_PhyChannel0SetCmpDataAuto = new System.Windows.Forms.RadioButton();
            this.gp_PhyChannel0Auto = new System.Windows.Forms.GroupBox();
            this.dgv_PhyChannel0CmpAuto = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_PhyChannel0SetCmpAuto = new System.Windows.Forms.Button();
            this.gp_PhyChannel0CmpTable = new System.Windows.Forms.GroupBox();
            this.dgv_PhyChannel0CmpTable = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComparaData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_PhyChannel0SetCmpTable = new System.Windows.Forms.Button();
            this.gp_PhyChannel0CmpData = new System.Windows.Forms.GroupBox();
            this.dgv_PhyChannel0CmpData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_PhyChannel0SoftTrigger = new System.Windows.Forms.Button();
            this.gp_Channel0Proptys = new System.Windows.Forms.GroupBox();
            this.btn_PhyChannel0Apply = new System.Windows.Forms.Button();
            this.gp_PhyChannel0PWMProperties = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txb_PhyChannel0PWMDuty = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txb_PhyChannel0PWMFreq = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txb_PhyChannel0PWMkeepTime = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gp_PhyChannel0AxisProperties = new System.Windows.Forms.GroupBox();
            this.dgv_PhyChannel0AxProperties = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Chann0CmpDeviation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdo_PhyChannel0OutputPWNMode = new System.Windows.Forms.RadioButton();
            this.rdo_PhyChannel0OutputPulseMode = new System.Windows.Forms.RadioButton();
            this.rdo_PhyChannel0OutputToggleMode = new System.Windows.Forms.RadioButton();
            this.cmb_PhyChannel0CmpLogic = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txb_PhyChannel0CmpDoDelay = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txb_PhyChannel0CmpPulseWidthEx = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gp_LinkAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0LinkAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gp_PhyChannel0SetCmpData.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gp_PhyChannel0Auto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0CmpAuto)).BeginInit();
            this.gp_PhyChannel0CmpTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0CmpTable)).BeginInit();
            this.gp_PhyChannel0CmpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0CmpData)).BeginInit();
            this.gp_Channel0Proptys.SuspendLayout();
            this.gp_PhyChannel0PWMProperties.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gp_PhyChannel0AxisProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0AxProperties)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.cbxChannel);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.gp_LinkAxis);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_PhyChannel0LinkedAxes);
            this.splitContainer1.Panel2.Controls.Add(this.gp_PhyChannel0SetCmpData);
            this.splitContainer1.Panel2.Controls.Add(this.gp_PhyChannel0CmpData);
            this.splitContainer1.Panel2.Controls.Add(this.gp_Channel0Proptys);
            // 
            // cbxChannel
            // 
            resources.ApplyResources(this.cbxChannel, "cbxChannel");
            this.cbxChannel.BackColor = System.Drawing.SystemColors.Control;
            this.cbxChannel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.cbxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChannel.FormattingEnabled = true;
            this.cbxChannel.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.cbxChannel.Name = "cbxChannel";
            this.cbxChannel.SelectedIndexChanged += new System.EventHandler(this.cbxChannel_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // gp_LinkAxis
            // 
            this.gp_LinkAxis.Controls.Add(this.dgv_PhyChannel0LinkAxis);
            this.gp_LinkAxis.Controls.Add(this.splitContainer2);
            resources.ApplyResources(this.gp_LinkAxis, "gp_LinkAxis");
            this.gp_LinkAxis.Name = "gp_LinkAxis";
            this.gp_LinkAxis.TabStop = false;
            // 
            // dgv_PhyChannel0LinkAxis
            // 
            this.dgv_PhyChannel0LinkAxis.AllowUserToAddRows = false;
            this.dgv_PhyChannel0LinkAxis.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0LinkAxis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_PhyChannel0LinkAxis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PhyChannel0LinkAxis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            resources.ApplyResources(this.dgv_PhyChannel0LinkAxis, "dgv_PhyChannel0LinkAxis");
            this.dgv_PhyChannel0LinkAxis.Name = "dgv_PhyChannel0LinkAxis";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0LinkAxis.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_PhyChannel0LinkAxis.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_PhyChannel0LinkAxis.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_PhyChannel0LinkAxis.RowTemplate.Height = 23;
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btn_PhyChannel0Link);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btn_PhyChannel0UnLinkAll);
            // 
            // btn_PhyChannel0Link
            // 
            resources.ApplyResources(this.btn_PhyChannel0Link, "btn_PhyChannel0Link");
            this.btn_PhyChannel0Link.Name = "btn_PhyChannel0Link";
            this.btn_PhyChannel0Link.UseVisualStyleBackColor = true;
            this.btn_PhyChannel0Link.Click += new System.EventHandler(this.btn_PhyChannel0Link_Click);
            // 
            // btn_PhyChannel0UnLinkAll
            // 
            resources.ApplyResources(this.btn_PhyChannel0UnLinkAll, "btn_PhyChannel0UnLinkAll");
            this.btn_PhyChannel0UnLinkAll.Name = "btn_PhyChannel0UnLinkAll";
            this.btn_PhyChannel0UnLinkAll.UseVisualStyleBackColor = true;
            this.btn_PhyChannel0UnLinkAll.Click += new System.EventHandler(this.btn_PhyChannel0UnLinkAll_Click);
            // 
            // lbl_PhyChannel0LinkedAxes
            // 
            resources.ApplyResources(this.lbl_PhyChannel0LinkedAxes, "lbl_PhyChannel0LinkedAxes");
            this.lbl_PhyChannel0LinkedAxes.Name = "lbl_PhyChannel0LinkedAxes";
            // 
            // gp_PhyChannel0SetCmpData
            // 
            this.gp_PhyChannel0SetCmpData.Controls.Add(this.groupBox7);
            this.gp_PhyChannel0SetCmpData.Controls.Add(this.gp_PhyChannel0Auto);
            this.gp_PhyChannel0SetCmpData.Controls.Add(this.gp_PhyChannel0CmpTable);
            resources.ApplyResources(this.gp_PhyChannel0SetCmpData, "gp_PhyChannel0SetCmpData");
            this.gp_PhyChannel0SetCmpData.Name = "gp_PhyChannel0SetCmpData";
            this.gp_PhyChannel0SetCmpData.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rdo_PhyChannel0SetCmpDataTable);
            this.groupBox7.Controls.Add(this.rdo_PhyChannel0SetCmpDataAuto);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rdo_PhyChannel0SetCmpDataTable
            // 
            resources.ApplyResources(this.rdo_PhyChannel0SetCmpDataTable, "rdo_PhyChannel0SetCmpDataTable");
            this.rdo_PhyChannel0SetCmpDataTable.Checked = true;
            this.rdo_PhyChannel0SetCmpDataTable.Name = "rdo_PhyChannel0SetCmpDataTable";
            this.rdo_PhyChannel0SetCmpDataTable.TabStop = true;
            this.toolTip1.SetToolTip(this.rdo_PhyChannel0SetCmpDataTable, resources.GetString("rdo_PhyChannel0SetCmpDataTable.ToolTip"));
            this.rdo_PhyChannel0SetCmpDataTable.UseVisualStyleBackColor = true;
            this.rdo_PhyChannel0SetCmpDataTable.CheckedChanged += new System.EventHandler(this.rdo_PhyChannel0SetCmpDataAuto_CheckedChanged);
            // 
            // rdo_PhyChannel0SetCmpDataAuto
            // 
            resources.ApplyResources(this.rdo_PhyChannel0SetCmpDataAuto, "rdo_PhyChannel0SetCmpDataAuto");
            this.rdo_PhyChannel0SetCmpDataAuto.Name = "rdo_PhyChannel0SetCmpDataAuto";
            this.toolTip1.SetToolTip(this.rdo_PhyChannel0SetCmpDataAuto, resources.GetString("rdo_PhyChannel0SetCmpDataAuto.ToolTip"));
            this.rdo_PhyChannel0SetCmpDataAuto.UseVisualStyleBackColor = true;
            this.rdo_PhyChannel0SetCmpDataAuto.CheckedChanged += new System.EventHandler(this.rdo_PhyChannel0SetCmpDataAuto_CheckedChanged);
            // 
            // gp_PhyChannel0Auto
            // 
            this.gp_PhyChannel0Auto.Controls.Add(this.dgv_PhyChannel0CmpAuto);
            this.gp_PhyChannel0Auto.Controls.Add(this.btn_PhyChannel0SetCmpAuto);
            resources.ApplyResources(this.gp_PhyChannel0Auto, "gp_PhyChannel0Auto");
            this.gp_PhyChannel0Auto.Name = "gp_PhyChannel0Auto";
            this.gp_PhyChannel0Auto.TabStop = false;
            // 
            // dgv_PhyChannel0CmpAuto
            // 
            this.dgv_PhyChannel0CmpAuto.AllowUserToAddRows = false;
            this.dgv_PhyChannel0CmpAuto.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0CmpAuto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_PhyChannel0CmpAuto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PhyChannel0CmpAuto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
            resources.ApplyResources(this.dgv_PhyChannel0CmpAuto, "dgv_PhyChannel0CmpAuto");
            this.dgv_PhyChannel0CmpAuto.Name = "dgv_PhyChannel0CmpAuto";
            this.dgv_PhyChannel0CmpAuto.RowHeadersVisible = false;
            this.dgv_PhyChannel0CmpAuto.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_PhyChannel0CmpAuto.RowTemplate.Height = 23;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_PhyChannel0SetCmpAuto
            // 
            resources.ApplyResources(this.btn_PhyChannel0SetCmpAuto, "btn_PhyChannel0SetCmpAuto");
            this.btn_PhyChannel0SetCmpAuto.Name = "btn_PhyChannel0SetCmpAuto";
            this.btn_PhyChannel0SetCmpAuto.UseVisualStyleBackColor = true;
            this.btn_PhyChannel0SetCmpAuto.Click += new System.EventHandler(this.btn_PhyChannel0SetCmpAuto_Click);
            // 
            // gp_PhyChannel0CmpTable
            // 
            this.gp_PhyChannel0CmpTable.Controls.Add(this.dgv_PhyChannel0CmpTable);
            this.gp_PhyChannel0CmpTable.Controls.Add(this.btn_PhyChannel0SetCmpTable);
            this.gp_PhyChannel0CmpTable.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gp_PhyChannel0CmpTable, "gp_PhyChannel0CmpTable");
            this.gp_PhyChannel0CmpTable.Name = "gp_PhyChannel0CmpTable";
            this.gp_PhyChannel0CmpTable.TabStop = false;
            // 
            // dgv_PhyChannel0CmpTable
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0CmpTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_PhyChannel0CmpTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PhyChannel0CmpTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ComparaData,
            this.Column9});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PhyChannel0CmpTable.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.dgv_PhyChannel0CmpTable, "dgv_PhyChannel0CmpTable");
            this.dgv_PhyChannel0CmpTable.Name = "dgv_PhyChannel0CmpTable";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0CmpTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_PhyChannel0CmpTable.RowHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_PhyChannel0CmpTable.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_PhyChannel0CmpTable.RowTemplate.Height = 23;
            // 
            // ID
            // 
            this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ID.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            // 
            // ComparaData
            // 
            this.ComparaData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ComparaData.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.ComparaData, "ComparaData");
            this.ComparaData.Name = "ComparaData";
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            // 
            // btn_PhyChannel0SetCmpTable
            // 
            resources.ApplyResources(this.btn_PhyChannel0SetCmpTable, "btn_PhyChannel0SetCmpTable");
            this.btn_PhyChannel0SetCmpTable.Name = "btn_PhyChannel0SetCmpTable";
            this.btn_PhyChannel0SetCmpTable.UseVisualStyleBackColor = true;
            this.btn_PhyChannel0SetCmpTable.Click += new System.EventHandler(this.btn_PhyChannel0SetCmpTable_Click);
            // 
            // gp_PhyChannel0CmpData
            // 
            this.gp_PhyChannel0CmpData.Controls.Add(this.dgv_PhyChannel0CmpData);
            this.gp_PhyChannel0CmpData.Controls.Add(this.btn_PhyChannel0SoftTrigger);
            this.gp_PhyChannel0CmpData.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.gp_PhyChannel0CmpData, "gp_PhyChannel0CmpData");
            this.gp_PhyChannel0CmpData.Name = "gp_PhyChannel0CmpData";
            this.gp_PhyChannel0CmpData.TabStop = false;
            // 
            // dgv_PhyChannel0CmpData
            // 
            this.dgv_PhyChannel0CmpData.AllowUserToAddRows = false;
            this.dgv_PhyChannel0CmpData.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0CmpData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_PhyChannel0CmpData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PhyChannel0CmpData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column10});
            resources.ApplyResources(this.dgv_PhyChannel0CmpData, "dgv_PhyChannel0CmpData");
            this.dgv_PhyChannel0CmpData.Name = "dgv_PhyChannel0CmpData";
            this.dgv_PhyChannel0CmpData.RowHeadersVisible = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_PhyChannel0CmpData.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgv_PhyChannel0CmpData.RowTemplate.Height = 23;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // Column10
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            // 
            // btn_PhyChannel0SoftTrigger
            // 
            resources.ApplyResources(this.btn_PhyChannel0SoftTrigger, "btn_PhyChannel0SoftTrigger");
            this.btn_PhyChannel0SoftTrigger.Name = "btn_PhyChannel0SoftTrigger";
            this.btn_PhyChannel0SoftTrigger.UseVisualStyleBackColor = true;
            this.btn_PhyChannel0SoftTrigger.Click += new System.EventHandler(this.btn_PhyChannel0SoftTrigger_Click);
            // 
            // gp_Channel0Proptys
            // 
            this.gp_Channel0Proptys.Controls.Add(this.btn_PhyChannel0Apply);
            this.gp_Channel0Proptys.Controls.Add(this.gp_PhyChannel0PWMProperties);
            this.gp_Channel0Proptys.Controls.Add(this.gp_PhyChannel0AxisProperties);
            this.gp_Channel0Proptys.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.gp_Channel0Proptys, "gp_Channel0Proptys");
            this.gp_Channel0Proptys.Name = "gp_Channel0Proptys";
            this.gp_Channel0Proptys.TabStop = false;
            // 
            // btn_PhyChannel0Apply
            // 
            resources.ApplyResources(this.btn_PhyChannel0Apply, "btn_PhyChannel0Apply");
            this.btn_PhyChannel0Apply.Name = "btn_PhyChannel0Apply";
            this.btn_PhyChannel0Apply.UseVisualStyleBackColor = true;
            this.btn_PhyChannel0Apply.Click += new System.EventHandler(this.btn_PhyChannel0Apply_Click);
            // 
            // gp_PhyChannel0PWMProperties
            // 
            this.gp_PhyChannel0PWMProperties.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.gp_PhyChannel0PWMProperties, "gp_PhyChannel0PWMProperties");
            this.gp_PhyChannel0PWMProperties.Name = "gp_PhyChannel0PWMProperties";
            this.gp_PhyChannel0PWMProperties.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txb_PhyChannel0PWMDuty);
            this.panel7.Controls.Add(this.label19);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // txb_PhyChannel0PWMDuty
            // 
            resources.ApplyResources(this.txb_PhyChannel0PWMDuty, "txb_PhyChannel0PWMDuty");
            this.txb_PhyChannel0PWMDuty.Name = "txb_PhyChannel0PWMDuty";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txb_PhyChannel0PWMFreq);
            this.panel6.Controls.Add(this.label18);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // txb_PhyChannel0PWMFreq
            // 
            resources.ApplyResources(this.txb_PhyChannel0PWMFreq, "txb_PhyChannel0PWMFreq");
            this.txb_PhyChannel0PWMFreq.Name = "txb_PhyChannel0PWMFreq";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txb_PhyChannel0PWMkeepTime);
            this.panel5.Controls.Add(this.label17);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // txb_PhyChannel0PWMkeepTime
            // 
            resources.ApplyResources(this.txb_PhyChannel0PWMkeepTime, "txb_PhyChannel0PWMkeepTime");
            this.txb_PhyChannel0PWMkeepTime.Name = "txb_PhyChannel0PWMkeepTime";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // gp_PhyChannel0AxisProperties
            // 
            this.gp_PhyChannel0AxisProperties.Controls.Add(this.dgv_PhyChannel0AxProperties);
            resources.ApplyResources(this.gp_PhyChannel0AxisProperties, "gp_PhyChannel0AxisProperties");
            this.gp_PhyChannel0AxisProperties.Name = "gp_PhyChannel0AxisProperties";
            this.gp_PhyChannel0AxisProperties.TabStop = false;
            // 
            // dgv_PhyChannel0AxProperties
            // 
            this.dgv_PhyChannel0AxProperties.AllowUserToAddRows = false;
            this.dgv_PhyChannel0AxProperties.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0AxProperties.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgv_PhyChannel0AxProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PhyChannel0AxProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4,
            this.Chann0CmpDeviation});
            resources.ApplyResources(this.dgv_PhyChannel0AxProperties, "dgv_PhyChannel0AxProperties");
            this.dgv_PhyChannel0AxProperties.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_PhyChannel0AxProperties.Name = "dgv_PhyChannel0AxProperties";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PhyChannel0AxProperties.RowHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgv_PhyChannel0AxProperties.RowHeadersVisible = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_PhyChannel0AxProperties.RowsDefaultCellStyle = dataGridViewCellStyle23;
            this.dgv_PhyChannel0AxProperties.RowTemplate.Height = 23;
            // 
            // Column3
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle24;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle25;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Items.AddRange(new object[] {
            "Command",
            "Feedback"});
            this.Column4.Name = "Column4";
            // 
            // Chann0CmpDeviation
            // 
            this.Chann0CmpDeviation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Chann0CmpDeviation, "Chann0CmpDeviation");
            this.Chann0CmpDeviation.Name = "Chann0CmpDeviation";
            this.Chann0CmpDeviation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cmb_PhyChannel0CmpLogic, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdo_PhyChannel0OutputPWNMode);
            this.panel1.Controls.Add(this.rdo_PhyChannel0OutputPulseMode);
            this.panel1.Controls.Add(this.rdo_PhyChannel0OutputToggleMode);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rdo_PhyChannel0OutputPWNMode
            // 
            resources.ApplyResources(this.rdo_PhyChannel0OutputPWNMode, "rdo_PhyChannel0OutputPWNMode");
            this.rdo_PhyChannel0OutputPWNMode.Checked = true;
            this.rdo_PhyChannel0OutputPWNMode.Name = "rdo_PhyChannel0OutputPWNMode";
            this.rdo_PhyChannel0OutputPWNMode.TabStop = true;
            this.rdo_PhyChannel0OutputPWNMode.UseVisualStyleBackColor = true;
            this.rdo_PhyChannel0OutputPWNMode.CheckedChanged += new System.EventHandler(this.rdo_PhyChannel0OutputPulseMode_CheckedChanged);
            // 
            // rdo_PhyChannel0OutputPulseMode
            // 
            resources.ApplyResources(this.rdo_PhyChannel0OutputPulseMode, "rdo_PhyChannel0OutputPulseMode");
            this.rdo_PhyChannel0OutputPulseMode.Name = "rdo_PhyChannel0OutputPulseMode";
            this.rdo_PhyChannel0OutputPulseMode.UseVisualStyleBackColor = true;
            this.rdo_PhyChannel0OutputPulseMode.CheckedChanged += new System.EventHandler(this.rdo_PhyChannel0OutputPulseMode_CheckedChanged);
            // 
            // rdo_PhyChannel0OutputToggleMode
            // 
            resources.ApplyResources(this.rdo_PhyChannel0OutputToggleMode, "rdo_PhyChannel0OutputToggleMode");
            this.rdo_PhyChannel0OutputToggleMode.Name = "rdo_PhyChannel0OutputToggleMode";
            this.rdo_PhyChannel0OutputToggleMode.UseVisualStyleBackColor = true;
            this.rdo_PhyChannel0OutputToggleMode.CheckedChanged += new System.EventHandler(this.rdo_PhyChannel0OutputPulseMode_CheckedChanged);
            // 
            // cmb_PhyChannel0CmpLogic
            // 
            this.cmb_PhyChannel0CmpLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PhyChannel0CmpLogic.FormattingEnabled = true;
            this.cmb_PhyChannel0CmpLogic.Items.AddRange(new object[] {
            resources.GetString("cmb_PhyChannel0CmpLogic.Items"),
            resources.GetString("cmb_PhyChannel0CmpLogic.Items1")});
            resources.ApplyResources(this.cmb_PhyChannel0CmpLogic, "cmb_PhyChannel0CmpLogic");
            this.cmb_PhyChannel0CmpLogic.Name = "cmb_PhyChannel0CmpLogic";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txb_PhyChannel0CmpDoDelay);
            this.panel3.Controls.Add(this.label14);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // txb_PhyChannel0CmpDoDelay
            // 
            resources.ApplyResources(this.txb_PhyChannel0CmpDoDelay, "txb_PhyChannel0CmpDoDelay");
            this.txb_PhyChannel0CmpDoDelay.Name = "txb_PhyChannel0CmpDoDelay";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txb_PhyChannel0CmpPulseWidthEx);
            this.panel4.Controls.Add(this.label15);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // txb_PhyChannel0CmpPulseWidthEx
            // 
            resources.ApplyResources(this.txb_PhyChannel0CmpPulseWidthEx, "txb_PhyChannel0CmpPulseWidthEx");
            this.txb_PhyChannel0CmpPulseWidthEx.Name = "txb_PhyChannel0CmpPulseWidthEx";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CloseTheDocument,
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // 
            // toolStripMenuItem_CloseTheDocument
            // 
            this.toolStripMenuItem_CloseTheDocument.Name = "toolStripMenuItem_CloseTheDocument";
            resources.ApplyResources(this.toolStripMenuItem_CloseTheDocument, "toolStripMenuItem_CloseTheDocument");
            this.toolStripMenuItem_CloseTheDocument.Click += new System.EventHandler(this.toolStripMenuItem_CloseTheDocument_Click);
            // 
            // closeAllDocumentToolStripMenuItem
            // 
            this.closeAllDocumentToolStripMenuItem.Name = "closeAllDocumentToolStripMenuItem";
            resources.ApplyResources(this.closeAllDocumentToolStripMenuItem, "closeAllDocumentToolStripMenuItem");
            this.closeAllDocumentToolStripMenuItem.Click += new System.EventHandler(this.closeAllDocumentToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmCompare
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmCompare";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.Load += new System.EventHandler(this.FrmCompare_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gp_LinkAxis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0LinkAxis)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.gp_PhyChannel0SetCmpData.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.gp_PhyChannel0Auto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0CmpAuto)).EndInit();
            this.gp_PhyChannel0CmpTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0CmpTable)).EndInit();
            this.gp_PhyChannel0CmpData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0CmpData)).EndInit();
            this.gp_Channel0Proptys.ResumeLayout(false);
            this.gp_PhyChannel0PWMProperties.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.gp_PhyChannel0AxisProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PhyChannel0AxProperties)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gp_LinkAxis;
        private System.Windows.Forms.GroupBox gp_Channel0Proptys;
        private System.Windows.Forms.GroupBox gp_PhyChannel0AxisProperties;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgv_PhyChannel0AxProperties;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataGridView dgv_PhyChannel0LinkAxis;
        private System.Windows.Forms.GroupBox gp_PhyChannel0PWMProperties;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gp_PhyChannel0CmpData;
        private System.Windows.Forms.DataGridView dgv_PhyChannel0CmpData;
        private System.Windows.Forms.Button btn_PhyChannel0Apply;
        private System.Windows.Forms.TextBox txb_PhyChannel0PWMFreq;
        private System.Windows.Forms.TextBox txb_PhyChannel0PWMDuty;
        private System.Windows.Forms.TextBox txb_PhyChannel0PWMkeepTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txb_PhyChannel0CmpDoDelay;
        private System.Windows.Forms.TextBox txb_PhyChannel0CmpPulseWidthEx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdo_PhyChannel0OutputPWNMode;
        private System.Windows.Forms.RadioButton rdo_PhyChannel0OutputPulseMode;
        private System.Windows.Forms.RadioButton rdo_PhyChannel0OutputToggleMode;
        private System.Windows.Forms.ComboBox cmb_PhyChannel0CmpLogic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btn_PhyChannel0SoftTrigger;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btn_PhyChannel0Link;
        private System.Windows.Forms.Label lbl_PhyChannel0LinkedAxes;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button btn_PhyChannel0UnLinkAll;
        private System.Windows.Forms.GroupBox gp_PhyChannel0SetCmpData;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdo_PhyChannel0SetCmpDataTable;
        private System.Windows.Forms.RadioButton rdo_PhyChannel0SetCmpDataAuto;
        private System.Windows.Forms.GroupBox gp_PhyChannel0CmpTable;
        private System.Windows.Forms.DataGridView dgv_PhyChannel0CmpTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ComparaData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.Button btn_PhyChannel0SetCmpTable;
        private System.Windows.Forms.GroupBox gp_PhyChannel0Auto;
        private System.Windows.Forms.DataGridView dgv_PhyChannel0CmpAuto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.Button btn_PhyChannel0SetCmpAuto;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chann0CmpDeviation;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MasControls.MasComboBox cbxChannel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CloseTheDocument;
    }
}
