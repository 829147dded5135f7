namespace MotionNaviUtility.DockForm.Motion
{
    partial class FrmLatch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLatch));
            this.gp_Axis = new System.Windows.Forms.GroupBox();
            this.lbl_Axis = new System.Windows.Forms.Label();
            this.cbx_Axis = new System.Windows.Forms.ComboBox();
            this.gp_LatchProperties = new System.Windows.Forms.GroupBox();
            this.lbl_LatchEnable = new System.Windows.Forms.Label();
            this.cmb_LatchEnable = new System.Windows.Forms.ComboBox();
            this.lbl_LatchLogic = new System.Windows.Forms.Label();
            this.cmb_LatchLogic = new System.Windows.Forms.ComboBox();
            this.lbl_LatchBufEnable = new System.Windows.Forms.Label();
            this.cmb_LatchBufEnable = new System.Windows.Forms.ComboBox();
            this.lbl_LatchBufSource = new System.Windows.Forms.Label();
            this.cmb_LatchBufSource = new System.Windows.Forms.ComboBox();
            this.lbl_LatchBufEdge = new System.Windows.Forms.Label();
            this.cmb_LatchBufEdge = new System.Windows.Forms.ComboBox();
            this.lbl_LatchBufAxisID = new System.Windows.Forms.Label();
            this.cmb_LatchBufAxisID = new System.Windows.Forms.ComboBox();
            this.lbl_LatchBufMinDist = new System.Windows.Forms.Label();
            this.txb_LatchBufMinDist = new System.Windows.Forms.TextBox();
            this.lbl_LatchBufEventNum = new System.Windows.Forms.Label();
            this.txb_LatchBufEventNum = new System.Windows.Forms.TextBox();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.gp_LatchData = new System.Windows.Forms.GroupBox();
            this.lbl_LatchFlag = new System.Windows.Forms.Label();
            this.txb_LatchFlag = new System.Windows.Forms.TextBox();
            this.lbl_LatchCmdPos = new System.Windows.Forms.Label();
            this.txb_LatchCmdPos = new System.Windows.Forms.TextBox();
            this.lbl_LatchActPos = new System.Windows.Forms.Label();
            this.txb_LatchActPos = new System.Windows.Forms.TextBox();
            this.lbl_LatchBufCount = new System.Windows.Forms.Label();
            this.txb_LatchBufCount = new System.Windows.Forms.TextBox();
            this.lst_LatchBufData = new System.Windows.Forms.ListBox();
            this.btn_SoftTrigger = new System.Windows.Forms.Button();
            this.btn_ReadBuffer = new System.Windows.Forms.Button();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gp_Axis.SuspendLayout();
            this.gp_LatchProperties.SuspendLayout();
            this.gp_LatchData.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_Axis
            // 
            this.gp_Axis.Controls.Add(this.cbx_Axis);
            this.gp_Axis.Controls.Add(this.lbl_Axis);
            resources.ApplyResources(this.gp_Axis, "gp_Axis");
            this.gp_Axis.Name = "gp_Axis";
            this.gp_Axis.TabStop = false;
            // 
            // lbl_Axis
            // 
            resources.ApplyResources(this.lbl_Axis, "lbl_Axis");
            this.lbl_Axis.Name = "lbl_Axis";
            // 
            // cbx_Axis
            // 
            resources.ApplyResources(this.cbx_Axis, "cbx_Axis");
            this.cbx_Axis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Axis.FormattingEnabled = true;
            this.cbx_Axis.SelectedIndexChanged += new System.EventHandler(this.cbx_Axis_SelectedIndexChanged);
            this.cbx_Axis.Name = "cbx_Axis";
            // 
            // gp_LatchProperties
            // 
            this.gp_LatchProperties.Controls.Add(this.btn_Apply);
            this.gp_LatchProperties.Controls.Add(this.txb_LatchBufEventNum);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchBufEventNum);
            this.gp_LatchProperties.Controls.Add(this.txb_LatchBufMinDist);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchBufMinDist);
            this.gp_LatchProperties.Controls.Add(this.cmb_LatchBufAxisID);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchBufAxisID);
            this.gp_LatchProperties.Controls.Add(this.cmb_LatchBufEdge);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchBufEdge);
            this.gp_LatchProperties.Controls.Add(this.cmb_LatchBufSource);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchBufSource);
            this.gp_LatchProperties.Controls.Add(this.cmb_LatchBufEnable);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchBufEnable);
            this.gp_LatchProperties.Controls.Add(this.cmb_LatchLogic);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchLogic);
            this.gp_LatchProperties.Controls.Add(this.cmb_LatchEnable);
            this.gp_LatchProperties.Controls.Add(this.lbl_LatchEnable);
            resources.ApplyResources(this.gp_LatchProperties, "gp_LatchProperties");
            this.gp_LatchProperties.Name = "gp_LatchProperties";
            this.gp_LatchProperties.TabStop = false;
            // 
            // lbl_LatchEnable
            // 
            resources.ApplyResources(this.lbl_LatchEnable, "lbl_LatchEnable");
            this.lbl_LatchEnable.Name = "lbl_LatchEnable";
            // 
            // cmb_LatchEnable
            // 
            resources.ApplyResources(this.cmb_LatchEnable, "cmb_LatchEnable");
            this.cmb_LatchEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LatchEnable.FormattingEnabled = true;
            this.cmb_LatchEnable.Name = "cmb_LatchEnable";
            // 
            // lbl_LatchLogic
            // 
            resources.ApplyResources(this.lbl_LatchLogic, "lbl_LatchLogic");
            this.lbl_LatchLogic.Name = "lbl_LatchLogic";
            // 
            // cmb_LatchLogic
            // 
            resources.ApplyResources(this.cmb_LatchLogic, "cmb_LatchLogic");
            this.cmb_LatchLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LatchLogic.FormattingEnabled = true;
            this.cmb_LatchLogic.Name = "cmb_LatchLogic";
            // 
            // lbl_LatchBufEnable
            // 
            resources.ApplyResources(this.lbl_LatchBufEnable, "lbl_LatchBufEnable");
            this.lbl_LatchBufEnable.Name = "lbl_LatchBufEnable";
            // 
            // cmb_LatchBufEnable
            // 
            resources.ApplyResources(this.cmb_LatchBufEnable, "cmb_LatchBufEnable");
            this.cmb_LatchBufEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LatchBufEnable.FormattingEnabled = true;
            this.cmb_LatchBufEnable.Name = "cmb_LatchBufEnable";
            // 
            // lbl_LatchBufSource
            // 
            resources.ApplyResources(this.lbl_LatchBufSource, "lbl_LatchBufSource");
            this.lbl_LatchBufSource.Name = "lbl_LatchBufSource";
            // 
            // cmb_LatchBufSource
            // 
            resources.ApplyResources(this.cmb_LatchBufSource, "cmb_LatchBufSource");
            this.cmb_LatchBufSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LatchBufSource.FormattingEnabled = true;
            this.cmb_LatchBufSource.Name = "cmb_LatchBufSource";
            // 
            // lbl_LatchBufEdge
            // 
            resources.ApplyResources(this.lbl_LatchBufEdge, "lbl_LatchBufEdge");
            this.lbl_LatchBufEdge.Name = "lbl_LatchBufEdge";
            // 
            // cmb_LatchBufEdge
            // 
            resources.ApplyResources(this.cmb_LatchBufEdge, "cmb_LatchBufEdge");
            this.cmb_LatchBufEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LatchBufEdge.FormattingEnabled = true;
            this.cmb_LatchBufEdge.Name = "cmb_LatchBufEdge";
            // 
            // lbl_LatchBufAxisID
            // 
            resources.ApplyResources(this.lbl_LatchBufAxisID, "lbl_LatchBufAxisID");
            this.lbl_LatchBufAxisID.Name = "lbl_LatchBufAxisID";
            // 
            // cmb_LatchBufAxisID
            // 
            resources.ApplyResources(this.cmb_LatchBufAxisID, "cmb_LatchBufAxisID");
            this.cmb_LatchBufAxisID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LatchBufAxisID.FormattingEnabled = true;
            this.cmb_LatchBufAxisID.Name = "cmb_LatchBufAxisID";
            // 
            // lbl_LatchBufMinDist
            // 
            resources.ApplyResources(this.lbl_LatchBufMinDist, "lbl_LatchBufMinDist");
            this.lbl_LatchBufMinDist.Name = "lbl_LatchBufMinDist";
            // 
            // txb_LatchBufMinDist
            // 
            resources.ApplyResources(this.txb_LatchBufMinDist, "txb_LatchBufMinDist");
            this.txb_LatchBufMinDist.Name = "txb_LatchBufMinDist";
            // 
            // lbl_LatchBufEventNum
            // 
            resources.ApplyResources(this.lbl_LatchBufEventNum, "lbl_LatchBufEventNum");
            this.lbl_LatchBufEventNum.Name = "lbl_LatchBufEventNum";
            // 
            // txb_LatchBufEventNum
            // 
            resources.ApplyResources(this.txb_LatchBufEventNum, "txb_LatchBufEventNum");
            this.txb_LatchBufEventNum.Name = "txb_LatchBufEventNum";
            // 
            // btn_Apply
            // 
            resources.ApplyResources(this.btn_Apply, "btn_Apply");
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            this.btn_Apply.Name = "btn_Apply";
            // 
            // gp_LatchData
            // 
            this.gp_LatchData.Controls.Add(this.btn_Reset);
            this.gp_LatchData.Controls.Add(this.btn_ReadBuffer);
            this.gp_LatchData.Controls.Add(this.btn_SoftTrigger);
            this.gp_LatchData.Controls.Add(this.lst_LatchBufData);
            this.gp_LatchData.Controls.Add(this.txb_LatchBufCount);
            this.gp_LatchData.Controls.Add(this.lbl_LatchBufCount);
            this.gp_LatchData.Controls.Add(this.txb_LatchActPos);
            this.gp_LatchData.Controls.Add(this.lbl_LatchActPos);
            this.gp_LatchData.Controls.Add(this.txb_LatchCmdPos);
            this.gp_LatchData.Controls.Add(this.lbl_LatchCmdPos);
            this.gp_LatchData.Controls.Add(this.txb_LatchFlag);
            this.gp_LatchData.Controls.Add(this.lbl_LatchFlag);
            resources.ApplyResources(this.gp_LatchData, "gp_LatchData");
            this.gp_LatchData.Name = "gp_LatchData";
            this.gp_LatchData.TabStop = false;
            // 
            // lbl_LatchFlag
            // 
            resources.ApplyResources(this.lbl_LatchFlag, "lbl_LatchFlag");
            this.lbl_LatchFlag.Name = "lbl_LatchFlag";
            // 
            // txb_LatchFlag
            // 
            resources.ApplyResources(this.txb_LatchFlag, "txb_LatchFlag");
            this.txb_LatchFlag.ReadOnly = true;
            this.txb_LatchFlag.Name = "txb_LatchFlag";
            // 
            // lbl_LatchCmdPos
            // 
            resources.ApplyResources(this.lbl_LatchCmdPos, "lbl_LatchCmdPos");
            this.lbl_LatchCmdPos.Name = "lbl_LatchCmdPos";
            // 
            // txb_LatchCmdPos
            // 
            resources.ApplyResources(this.txb_LatchCmdPos, "txb_LatchCmdPos");
            this.txb_LatchCmdPos.ReadOnly = true;
            this.txb_LatchCmdPos.Name = "txb_LatchCmdPos";
            // 
            // lbl_LatchActPos
            // 
            resources.ApplyResources(this.lbl_LatchActPos, "lbl_LatchActPos");
            this.lbl_LatchActPos.Name = "lbl_LatchActPos";
            // 
            // txb_LatchActPos
            // 
            resources.ApplyResources(this.txb_LatchActPos, "txb_LatchActPos");
            this.txb_LatchActPos.ReadOnly = true;
            this.txb_LatchActPos.Name = "txb_LatchActPos";
            // 
            // lbl_LatchBufCount
            // 
            resources.ApplyResources(this.lbl_LatchBufCount, "lbl_LatchBufCount");
            this.lbl_LatchBufCount.Name = "lbl_LatchBufCount";
            // 
            // txb_LatchBufCount
            // 
            resources.ApplyResources(this.txb_LatchBufCount, "txb_LatchBufCount");
            this.txb_LatchBufCount.ReadOnly = true;
            this.txb_LatchBufCount.Name = "txb_LatchBufCount";
            // 
            // lst_LatchBufData
            // 
            resources.ApplyResources(this.lst_LatchBufData, "lst_LatchBufData");
            this.lst_LatchBufData.FormattingEnabled = true;
            this.lst_LatchBufData.Name = "lst_LatchBufData";
            // 
            // btn_SoftTrigger
            // 
            resources.ApplyResources(this.btn_SoftTrigger, "btn_SoftTrigger");
            this.btn_SoftTrigger.UseVisualStyleBackColor = true;
            this.btn_SoftTrigger.Click += new System.EventHandler(this.btn_SoftTrigger_Click);
            this.btn_SoftTrigger.Name = "btn_SoftTrigger";
            // 
            // btn_ReadBuffer
            // 
            resources.ApplyResources(this.btn_ReadBuffer, "btn_ReadBuffer");
            this.btn_ReadBuffer.UseVisualStyleBackColor = true;
            this.btn_ReadBuffer.Click += new System.EventHandler(this.btn_ReadBuffer_Click);
            this.btn_ReadBuffer.Name = "btn_ReadBuffer";
            // 
            // btn_Reset
            // 
            resources.ApplyResources(this.btn_Reset, "btn_Reset");
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            this.btn_Reset.Name = "btn_Reset";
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
            // FrmLatch
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gp_LatchData);
            this.Controls.Add(this.gp_LatchProperties);
            this.Controls.Add(this.gp_Axis);
            this.Name = "FrmLatch";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.gp_Axis.ResumeLayout(false);
            this.gp_Axis.PerformLayout();
            this.gp_LatchProperties.ResumeLayout(false);
            this.gp_LatchProperties.PerformLayout();
            this.gp_LatchData.ResumeLayout(false);
            this.gp_LatchData.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gp_Axis;
        private System.Windows.Forms.Label lbl_Axis;
        private System.Windows.Forms.ComboBox cbx_Axis;
        private System.Windows.Forms.GroupBox gp_LatchProperties;
        private System.Windows.Forms.Label lbl_LatchEnable;
        private System.Windows.Forms.ComboBox cmb_LatchEnable;
        private System.Windows.Forms.Label lbl_LatchLogic;
        private System.Windows.Forms.ComboBox cmb_LatchLogic;
        private System.Windows.Forms.Label lbl_LatchBufEnable;
        private System.Windows.Forms.ComboBox cmb_LatchBufEnable;
        private System.Windows.Forms.Label lbl_LatchBufSource;
        private System.Windows.Forms.ComboBox cmb_LatchBufSource;
        private System.Windows.Forms.Label lbl_LatchBufEdge;
        private System.Windows.Forms.ComboBox cmb_LatchBufEdge;
        private System.Windows.Forms.Label lbl_LatchBufAxisID;
        private System.Windows.Forms.ComboBox cmb_LatchBufAxisID;
        private System.Windows.Forms.Label lbl_LatchBufMinDist;
        private System.Windows.Forms.TextBox txb_LatchBufMinDist;
        private System.Windows.Forms.Label lbl_LatchBufEventNum;
        private System.Windows.Forms.TextBox txb_LatchBufEventNum;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.GroupBox gp_LatchData;
        private System.Windows.Forms.Label lbl_LatchFlag;
        private System.Windows.Forms.TextBox txb_LatchFlag;
        private System.Windows.Forms.Label lbl_LatchCmdPos;
        private System.Windows.Forms.TextBox txb_LatchCmdPos;
        private System.Windows.Forms.Label lbl_LatchActPos;
        private System.Windows.Forms.TextBox txb_LatchActPos;
        private System.Windows.Forms.Label lbl_LatchBufCount;
        private System.Windows.Forms.TextBox txb_LatchBufCount;
        private System.Windows.Forms.ListBox lst_LatchBufData;
        private System.Windows.Forms.Button btn_SoftTrigger;
        private System.Windows.Forms.Button btn_ReadBuffer;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CloseTheDocument;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
    }
}
