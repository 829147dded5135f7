namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class ErrorHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorHistory));
            UtilityControl.CommonClass.MotionDevice motionDevice1 = new UtilityControl.CommonClass.MotionDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice1 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice2 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice3 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice6 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice7 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice8 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.Group group1 = new UtilityControl.CommonClass.Group();
            UtilityControl.CommonClass.Group group2 = new UtilityControl.CommonClass.Group();
            UtilityControl.CommonClass.DAQDevice daqDevice4 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice5 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice9 = new UtilityControl.CommonClass.DAQDevice();
            UtilityControl.CommonClass.DAQDevice daqDevice10 = new UtilityControl.CommonClass.DAQDevice();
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.boardSelect1 = new UtilityControl.BoardSelect();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btn_FilterSet = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_FilterType = new System.Windows.Forms.ComboBox();
            this.panel_TimeStyle = new System.Windows.Forms.Panel();
            this.time_End = new UtilityControl.MasUserControl.DataTime();
            this.time_Start = new UtilityControl.MasUserControl.DataTime();
            this.cmb_FilterValueTime = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_TextBoxStyle = new System.Windows.Forms.Panel();
            this.txb_FilterValueTxb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_CmbStyle = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_FilterValueCmb = new System.Windows.Forms.ComboBox();
            this.dgv_ErrorHistory = new System.Windows.Forms.DataGridView();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnErrorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnErrorMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAxisState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFunctionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAxisIOState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALM = new System.Windows.Forms.DataGridViewImageColumn();
            this.LMTP = new System.Windows.Forms.DataGridViewImageColumn();
            this.LMTN = new System.Windows.Forms.DataGridViewImageColumn();
            this.EMG = new System.Windows.Forms.DataGridViewImageColumn();
            this.SLMTP = new System.Windows.Forms.DataGridViewImageColumn();
            this.SLMTN = new System.Windows.Forms.DataGridViewImageColumn();
            this.btn_ClearErrorHistory = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_Save = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_GetCalledFunctions = new System.Windows.Forms.Button();
            this.rdo_ExpertMode = new System.Windows.Forms.RadioButton();
            this.rdo_UserMode = new System.Windows.Forms.RadioButton();
            this.Mode = new System.Windows.Forms.Label();
            this.saveDialog_ErrorHistory = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel_TimeStyle.SuspendLayout();
            this.panel_TextBoxStyle.SuspendLayout();
            this.panel_CmbStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ErrorHistory)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.boardSelect1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            // 
            // boardSelect1
            // 
            motionDevice1.AxisCount = ((uint)(4u));
            motionDevice1.BoardID = ((uint)(0u));
            motionDevice1.CMVersion = UtilityControl.CommonClass.CMVersion.CM2;
            daqDevice1.BindingDevice = motionDevice1;
            daqDevice1.DAQID = ((uint)(1u));
            daqDevice1.PhyID = ((uint)(0u));
            new UtilityControl.DAQCollection().Add(daqDevice1);
            daqDevice2.BindingDevice = motionDevice1;
            daqDevice2.DAQID = ((uint)(2u));
            daqDevice2.PhyID = ((uint)(0u));
            daqDevice3.BindingDevice = motionDevice1;
            daqDevice3.DAQID = ((uint)(3u));
            daqDevice3.PhyID = ((uint)(1u));
            new UtilityControl.DAQCollection().Add(daqDevice2);
            new UtilityControl.DAQCollection().Add(daqDevice3);
            daqDevice6.BindingDevice = motionDevice1;
            daqDevice6.DAQID = ((uint)(1u));
            daqDevice6.PhyID = ((uint)(0u));
            new UtilityControl.DAQCollection().Add(daqDevice6);
            daqDevice7.BindingDevice = motionDevice1;
            daqDevice7.DAQID = ((uint)(2u));
            daqDevice7.PhyID = ((uint)(0u));
            daqDevice8.BindingDevice = motionDevice1;
            daqDevice8.DAQID = ((uint)(3u));
            daqDevice8.PhyID = ((uint)(1u));
            new UtilityControl.DAQCollection().Add(daqDevice7);
            new UtilityControl.DAQCollection().Add(daqDevice8);
            group1.Acc = 0;
            group1.BindingDevice = motionDevice1;
            group1.BldTime = ((uint)(0u));
            group1.CornerAngelFloor = 0;
            group1.CornerAngleCeiling = 0;
            group1.CornerSpeedRatio = 0;
            group1.Dec = 0;
            group1.GroupID = ((uint)(2u));
            group1.IsGroupCreated = false;
            group1.IsInterplateGroup = false;
            group1.Jerk = 0;
            group1.JerkFactor = 50;
            group1.PhyID = ((uint)(0u));
            group1.VelHigh = 8000;
            group1.VelLow = 0;
            group2.Acc = 0;
            group2.BindingDevice = motionDevice1;
            group2.BldTime = ((uint)(0u));
            group2.CornerAngelFloor = 0;
            group2.CornerAngleCeiling = 0;
            group2.CornerSpeedRatio = 0;
            group2.Dec = 0;
            group2.GroupID = ((uint)(3u));
            group2.IsGroupCreated = false;
            group2.IsInterplateGroup = false;
            group2.Jerk = 0;
            group2.JerkFactor = 50;
            group2.PhyID = ((uint)(1u));
            group2.VelHigh = 8000;
            group2.VelLow = 0;
            new UtilityControl.GroupCollection().Add(group1);
            new UtilityControl.GroupCollection().Add(group2);
            daqDevice4.BindingDevice = motionDevice1;
            daqDevice4.DAQID = ((uint)(4u));
            daqDevice4.PhyID = ((uint)(0u));
            daqDevice5.BindingDevice = motionDevice1;
            daqDevice5.DAQID = ((uint)(5u));
            daqDevice5.PhyID = ((uint)(1u));
            daqDevice9.BindingDevice = motionDevice1;
            daqDevice9.DAQID = ((uint)(6u));
            daqDevice9.PhyID = ((uint)(2u));
            daqDevice10.BindingDevice = motionDevice1;
            daqDevice10.DAQID = ((uint)(7u));
            daqDevice10.PhyID = ((uint)(3u));
            new UtilityControl.DAQCollection().Add(daqDevice4);
            new UtilityControl.DAQCollection().Add(daqDevice5);
            new UtilityControl.DAQCollection().Add(daqDevice9);
            new UtilityControl.DAQCollection().Add(daqDevice10);
            motionDevice1.DeviceGroupIDLimit = ((uint)(4u));
            motionDevice1.DeviceName = "PCIE-1245 (M15)";
            motionDevice1.DeviceNumber = 2952851456u;
            motionDevice1.DeviceType = "PCIE1245";
            motionDevice1.DIFilterBasicTime = 77D;
            motionDevice1.EmgFilterBasicTime = 0.02D;
            motionDevice1.EmgFilterTimeEx = ((uint)(250u));
            motionDevice1.EmgLogic = ((uint)(0u));
            motionDevice1.FtAoMaxChan = ((uint)(0u));
            motionDevice1.FtDiMaxChan = ((uint)(0u));
            motionDevice1.FtDoMaxChan = ((uint)(0u));
            motionDevice1.LogicalID = ((uint)(1u));
            this.boardSelect1.BindingDevice = motionDevice1;
            resources.ApplyResources(this.boardSelect1, "boardSelect1");
            this.boardSelect1.Name = "boardSelect1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btn_FilterSet);
            this.splitContainer2.Panel1.Controls.Add(this.label2);
            this.splitContainer2.Panel1.Controls.Add(this.cmb_FilterType);
            this.splitContainer2.Panel1.Controls.Add(this.panel_TimeStyle);
            this.splitContainer2.Panel1.Controls.Add(this.panel_TextBoxStyle);
            this.splitContainer2.Panel1.Controls.Add(this.panel_CmbStyle);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dgv_ErrorHistory);
            this.splitContainer2.Panel2.Controls.Add(this.btn_ClearErrorHistory);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip1);
            // 
            // btn_FilterSet
            // 
            resources.ApplyResources(this.btn_FilterSet, "btn_FilterSet");
            this.btn_FilterSet.Name = "btn_FilterSet";
            this.btn_FilterSet.UseVisualStyleBackColor = true;
            this.btn_FilterSet.Click += new System.EventHandler(this.btn_FilterSet_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmb_FilterType
            // 
            this.cmb_FilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FilterType.FormattingEnabled = true;
            this.cmb_FilterType.Items.AddRange(new object[] {
            resources.GetString("cmb_FilterType.Items"),
            resources.GetString("cmb_FilterType.Items1"),
            resources.GetString("cmb_FilterType.Items2"),
            resources.GetString("cmb_FilterType.Items3"),
            resources.GetString("cmb_FilterType.Items4"),
            resources.GetString("cmb_FilterType.Items5"),
            resources.GetString("cmb_FilterType.Items6")});
            resources.ApplyResources(this.cmb_FilterType, "cmb_FilterType");
            this.cmb_FilterType.Name = "cmb_FilterType";
            this.cmb_FilterType.SelectedIndexChanged += new System.EventHandler(this.cmb_FilterType_SelectedIndexChanged);
            // 
            // panel_TimeStyle
            // 
            this.panel_TimeStyle.Controls.Add(this.time_End);
            this.panel_TimeStyle.Controls.Add(this.time_Start);
            this.panel_TimeStyle.Controls.Add(this.cmb_FilterValueTime);
            this.panel_TimeStyle.Controls.Add(this.label1);
            resources.ApplyResources(this.panel_TimeStyle, "panel_TimeStyle");
            this.panel_TimeStyle.Name = "panel_TimeStyle";
            // 
            // time_End
            // 
            resources.ApplyResources(this.time_End, "time_End");
            this.time_End.Name = "time_End";
            // 
            // time_Start
            // 
            resources.ApplyResources(this.time_Start, "time_Start");
            this.time_Start.Name = "time_Start";
            // 
            // cmb_FilterValueTime
            // 
            this.cmb_FilterValueTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FilterValueTime.FormattingEnabled = true;
            this.cmb_FilterValueTime.Items.AddRange(new object[] {
            resources.GetString("cmb_FilterValueTime.Items"),
            resources.GetString("cmb_FilterValueTime.Items1"),
            resources.GetString("cmb_FilterValueTime.Items2")});
            resources.ApplyResources(this.cmb_FilterValueTime, "cmb_FilterValueTime");
            this.cmb_FilterValueTime.Name = "cmb_FilterValueTime";
            this.cmb_FilterValueTime.SelectedIndexChanged += new System.EventHandler(this.cmb_FilterValueTime_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel_TextBoxStyle
            // 
            this.panel_TextBoxStyle.Controls.Add(this.txb_FilterValueTxb);
            this.panel_TextBoxStyle.Controls.Add(this.label4);
            resources.ApplyResources(this.panel_TextBoxStyle, "panel_TextBoxStyle");
            this.panel_TextBoxStyle.Name = "panel_TextBoxStyle";
            // 
            // txb_FilterValueTxb
            // 
            resources.ApplyResources(this.txb_FilterValueTxb, "txb_FilterValueTxb");
            this.txb_FilterValueTxb.Name = "txb_FilterValueTxb";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel_CmbStyle
            // 
            this.panel_CmbStyle.Controls.Add(this.label3);
            this.panel_CmbStyle.Controls.Add(this.cmb_FilterValueCmb);
            resources.ApplyResources(this.panel_CmbStyle, "panel_CmbStyle");
            this.panel_CmbStyle.Name = "panel_CmbStyle";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmb_FilterValueCmb
            // 
            this.cmb_FilterValueCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FilterValueCmb.FormattingEnabled = true;
            this.cmb_FilterValueCmb.Items.AddRange(new object[] {
            resources.GetString("cmb_FilterValueCmb.Items"),
            resources.GetString("cmb_FilterValueCmb.Items1"),
            resources.GetString("cmb_FilterValueCmb.Items2")});
            resources.ApplyResources(this.cmb_FilterValueCmb, "cmb_FilterValueCmb");
            this.cmb_FilterValueCmb.Name = "cmb_FilterValueCmb";
            // 
            // dgv_ErrorHistory
            // 
            this.dgv_ErrorHistory.AllowUserToAddRows = false;
            this.dgv_ErrorHistory.AllowUserToDeleteRows = false;
            this.dgv_ErrorHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ErrorHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv_ErrorHistory, "dgv_ErrorHistory");
            this.dgv_ErrorHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_ErrorHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumber,
            this.ColumnTime,
            this.ColumnType,
            this.ColumnID,
            this.ColumnErrorCode,
            this.ColumnErrorMsg,
            this.ColumnAxisState,
            this.ColumnFunctionName,
            this.ColumnLine,
            this.ColumnAxisIOState,
            this.ALM,
            this.LMTP,
            this.LMTN,
            this.EMG,
            this.SLMTP,
            this.SLMTN});
            this.dgv_ErrorHistory.Name = "dgv_ErrorHistory";
            this.dgv_ErrorHistory.ReadOnly = true;
            this.dgv_ErrorHistory.RowHeadersVisible = false;
            this.dgv_ErrorHistory.RowTemplate.Height = 23;
            this.dgv_ErrorHistory.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_ErrorHistory_DataError);
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnNumber.DataPropertyName = "Index";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnNumber.FillWeight = 8F;
            resources.ApplyResources(this.ColumnNumber, "ColumnNumber");
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            this.ColumnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnTime
            // 
            this.ColumnTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnTime.DataPropertyName = "Time";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnTime.FillWeight = 26F;
            resources.ApplyResources(this.ColumnTime, "ColumnTime");
            this.ColumnTime.Name = "ColumnTime";
            this.ColumnTime.ReadOnly = true;
            this.ColumnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnType
            // 
            this.ColumnType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnType.DataPropertyName = "ObjectType";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnType.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnType.FillWeight = 12F;
            resources.ApplyResources(this.ColumnType, "ColumnType");
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnID
            // 
            this.ColumnID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnID.DataPropertyName = "ObjectID";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnID.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnID.FillWeight = 8F;
            resources.ApplyResources(this.ColumnID, "ColumnID");
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            this.ColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnErrorCode
            // 
            this.ColumnErrorCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnErrorCode.DataPropertyName = "ErrorCode";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnErrorCode.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnErrorCode.FillWeight = 18F;
            resources.ApplyResources(this.ColumnErrorCode, "ColumnErrorCode");
            this.ColumnErrorCode.Name = "ColumnErrorCode";
            this.ColumnErrorCode.ReadOnly = true;
            this.ColumnErrorCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnErrorMsg
            // 
            this.ColumnErrorMsg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnErrorMsg.DataPropertyName = "ErrorMsg";
            resources.ApplyResources(this.ColumnErrorMsg, "ColumnErrorMsg");
            this.ColumnErrorMsg.Name = "ColumnErrorMsg";
            this.ColumnErrorMsg.ReadOnly = true;
            this.ColumnErrorMsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnAxisState
            // 
            this.ColumnAxisState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnAxisState.DataPropertyName = "AxisStateValue";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnAxisState.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnAxisState.FillWeight = 13F;
            resources.ApplyResources(this.ColumnAxisState, "ColumnAxisState");
            this.ColumnAxisState.Name = "ColumnAxisState";
            this.ColumnAxisState.ReadOnly = true;
            this.ColumnAxisState.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnAxisState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnFunctionName
            // 
            this.ColumnFunctionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnFunctionName.DataPropertyName = "FunctionName";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnFunctionName.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnFunctionName.FillWeight = 25F;
            resources.ApplyResources(this.ColumnFunctionName, "ColumnFunctionName");
            this.ColumnFunctionName.Name = "ColumnFunctionName";
            this.ColumnFunctionName.ReadOnly = true;
            this.ColumnFunctionName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnLine
            // 
            this.ColumnLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnLine.DataPropertyName = "Line";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnLine.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnLine.FillWeight = 12F;
            resources.ApplyResources(this.ColumnLine, "ColumnLine");
            this.ColumnLine.Name = "ColumnLine";
            this.ColumnLine.ReadOnly = true;
            this.ColumnLine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnAxisIOState
            // 
            this.ColumnAxisIOState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnAxisIOState.DataPropertyName = "AxisIOStateValue";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnAxisIOState.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnAxisIOState.FillWeight = 16F;
            resources.ApplyResources(this.ColumnAxisIOState, "ColumnAxisIOState");
            this.ColumnAxisIOState.Name = "ColumnAxisIOState";
            this.ColumnAxisIOState.ReadOnly = true;
            this.ColumnAxisIOState.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnAxisIOState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ALM
            // 
            this.ALM.DataPropertyName = "ALM";
            resources.ApplyResources(this.ALM, "ALM");
            this.ALM.Name = "ALM";
            this.ALM.ReadOnly = true;
            // 
            // LMTP
            // 
            this.LMTP.DataPropertyName = "LMTP";
            resources.ApplyResources(this.LMTP, "LMTP");
            this.LMTP.Name = "LMTP";
            this.LMTP.ReadOnly = true;
            // 
            // LMTN
            // 
            this.LMTN.DataPropertyName = "LMTN";
            resources.ApplyResources(this.LMTN, "LMTN");
            this.LMTN.Name = "LMTN";
            this.LMTN.ReadOnly = true;
            // 
            // EMG
            // 
            this.EMG.DataPropertyName = "EMG";
            resources.ApplyResources(this.EMG, "EMG");
            this.EMG.Name = "EMG";
            this.EMG.ReadOnly = true;
            // 
            // SLMTP
            // 
            this.SLMTP.DataPropertyName = "SLMTP";
            resources.ApplyResources(this.SLMTP, "SLMTP");
            this.SLMTP.Name = "SLMTP";
            this.SLMTP.ReadOnly = true;
            // 
            // SLMTN
            // 
            this.SLMTN.DataPropertyName = "SLMTN";
            resources.ApplyResources(this.SLMTN, "SLMTN");
            this.SLMTN.Name = "SLMTN";
            this.SLMTN.ReadOnly = true;
            // 
            // btn_ClearErrorHistory
            // 
            resources.ApplyResources(this.btn_ClearErrorHistory, "btn_ClearErrorHistory");
            this.btn_ClearErrorHistory.Name = "btn_ClearErrorHistory";
            this.btn_ClearErrorHistory.UseVisualStyleBackColor = true;
            this.btn_ClearErrorHistory.Click += new System.EventHandler(this.btn_ClearErrorHistory_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Save});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsb_Save
            // 
            this.tsb_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsb_Save, "tsb_Save");
            this.tsb_Save.Name = "tsb_Save";
            this.tsb_Save.Click += new System.EventHandler(this.tsb_Save_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_GetCalledFunctions);
            this.panel1.Controls.Add(this.rdo_ExpertMode);
            this.panel1.Controls.Add(this.rdo_UserMode);
            this.panel1.Controls.Add(this.Mode);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btn_GetCalledFunctions
            // 
            resources.ApplyResources(this.btn_GetCalledFunctions, "btn_GetCalledFunctions");
            this.btn_GetCalledFunctions.Name = "btn_GetCalledFunctions";
            this.btn_GetCalledFunctions.UseVisualStyleBackColor = true;
            this.btn_GetCalledFunctions.Click += new System.EventHandler(this.btn_GetCalledFunctions_Click);
            // 
            // rdo_ExpertMode
            // 
            resources.ApplyResources(this.rdo_ExpertMode, "rdo_ExpertMode");
            this.rdo_ExpertMode.Name = "rdo_ExpertMode";
            this.rdo_ExpertMode.UseVisualStyleBackColor = true;
            this.rdo_ExpertMode.CheckedChanged += new System.EventHandler(this.rdo_ExpertMode_CheckedChanged);
            // 
            // rdo_UserMode
            // 
            resources.ApplyResources(this.rdo_UserMode, "rdo_UserMode");
            this.rdo_UserMode.Checked = true;
            this.rdo_UserMode.Name = "rdo_UserMode";
            this.rdo_UserMode.TabStop = true;
            this.rdo_UserMode.UseVisualStyleBackColor = true;
            // 
            // Mode
            // 
            resources.ApplyResources(this.Mode, "Mode");
            this.Mode.Name = "Mode";
            // 
            // saveDialog_ErrorHistory
            // 
            this.saveDialog_ErrorHistory.FileName = "ErrorHistory";
            resources.ApplyResources(this.saveDialog_ErrorHistory, "saveDialog_ErrorHistory");
            this.saveDialog_ErrorHistory.RestoreDirectory = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            // 
            // ErrorHistory
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "ErrorHistory";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ErrorHistory_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ErrorHistory_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel_TimeStyle.ResumeLayout(false);
            this.panel_TimeStyle.PerformLayout();
            this.panel_TextBoxStyle.ResumeLayout(false);
            this.panel_TextBoxStyle.PerformLayout();
            this.panel_CmbStyle.ResumeLayout(false);
            this.panel_CmbStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ErrorHistory)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button btn_ClearErrorHistory;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView dgv_ErrorHistory;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdo_ExpertMode;
        private System.Windows.Forms.RadioButton rdo_UserMode;
        private System.Windows.Forms.Label Mode;
        private System.Windows.Forms.Button btn_FilterSet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_FilterValueCmb;
        private System.Windows.Forms.ComboBox cmb_FilterType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton tsb_Save;
        private System.Windows.Forms.Button btn_GetCalledFunctions;
        private UtilityControl.BoardSelect boardSelect1;
        private System.Windows.Forms.Panel panel_CmbStyle;
        private System.Windows.Forms.Panel panel_TimeStyle;
        private System.Windows.Forms.ComboBox cmb_FilterValueTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_TextBoxStyle;
        private System.Windows.Forms.TextBox txb_FilterValueTxb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.SaveFileDialog saveDialog_ErrorHistory;
        private System.Windows.Forms.Timer timer1;
        private UtilityControl.MasUserControl.DataTime time_Start;
        private UtilityControl.MasUserControl.DataTime time_End;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnErrorCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnErrorMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAxisState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFunctionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAxisIOState;
        private System.Windows.Forms.DataGridViewImageColumn ALM;
        private System.Windows.Forms.DataGridViewImageColumn LMTP;
        private System.Windows.Forms.DataGridViewImageColumn LMTN;
        private System.Windows.Forms.DataGridViewImageColumn EMG;
        private System.Windows.Forms.DataGridViewImageColumn SLMTP;
        private System.Windows.Forms.DataGridViewImageColumn SLMTN;
    }
}
