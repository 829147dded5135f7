namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    partial class FrmBackForth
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackForth));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStartAll = new System.Windows.Forms.Button();
            this.btnStopAll = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvBackForth = new System.Windows.Forms.DataGridView();
            this.colAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPositionP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaitTimeP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPositionN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaitTimeN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvState = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackForth)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvState)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnStopAll);
            this.panel1.Controls.Add(this.btnStartAll);
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Name = "panel1";
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStartAll
            // 
            resources.ApplyResources(this.btnStartAll, "btnStartAll");
            this.btnStartAll.Name = "btnStartAll";
            this.btnStartAll.UseVisualStyleBackColor = true;
            this.btnStartAll.Click += new System.EventHandler(this.btnStartAll_Click);
            // 
            // btnStopAll
            // 
            resources.ApplyResources(this.btnStopAll, "btnStopAll");
            this.btnStopAll.Name = "btnStopAll";
            this.btnStopAll.UseVisualStyleBackColor = true;
            this.btnStopAll.Click += new System.EventHandler(this.btnStopAll_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.dgvBackForth);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // dgvBackForth
            // 
            this.dgvBackForth.AllowUserToAddRows = false;
            this.dgvBackForth.AllowUserToDeleteRows = false;
            this.dgvBackForth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBackForth.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAxis,
            this.colPositionP,
            this.colWaitTimeP,
            this.colPositionN,
            this.colWaitTimeN,
            this.colTimes,
            this.colDirection,
            this.colMotionMode});
            resources.ApplyResources(this.dgvBackForth, "dgvBackForth");
            this.dgvBackForth.MultiSelect = false;
            this.dgvBackForth.Name = "dgvBackForth";
            this.dgvBackForth.RowHeadersVisible = false;
            // 
            // colAxis
            // 
            resources.ApplyResources(this.colAxis, "colAxis");
            this.colAxis.Name = "colAxis";
            this.colAxis.ReadOnly = true;
            this.colAxis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPositionP
            // 
            resources.ApplyResources(this.colPositionP, "colPositionP");
            this.colPositionP.Name = "colPositionP";
            this.colPositionP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colWaitTimeP
            // 
            resources.ApplyResources(this.colWaitTimeP, "colWaitTimeP");
            this.colWaitTimeP.Name = "colWaitTimeP";
            this.colWaitTimeP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPositionN
            // 
            resources.ApplyResources(this.colPositionN, "colPositionN");
            this.colPositionN.Name = "colPositionN";
            this.colPositionN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colWaitTimeN
            // 
            resources.ApplyResources(this.colWaitTimeN, "colWaitTimeN");
            this.colWaitTimeN.Name = "colWaitTimeN";
            this.colWaitTimeN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTimes
            // 
            resources.ApplyResources(this.colTimes, "colTimes");
            this.colTimes.Name = "colTimes";
            this.colTimes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDirection
            // 
            resources.ApplyResources(this.colDirection, "colDirection");
            this.colDirection.Name = "colDirection";
            // 
            // colMotionMode
            // 
            resources.ApplyResources(this.colMotionMode, "colMotionMode");
            this.colMotionMode.Name = "colMotionMode";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.dgvState);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // dgvState
            // 
            this.dgvState.AllowUserToAddRows = false;
            this.dgvState.AllowUserToDeleteRows = false;
            this.dgvState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvState, "dgvState");
            this.dgvState.Name = "dgvState";
            this.dgvState.ReadOnly = true;
            this.dgvState.RowHeadersVisible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CloseTheDocument,
            this.closeAllDocumentToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // toolStripMenuItem_CloseTheDocument
            // 
            resources.ApplyResources(this.toolStripMenuItem_CloseTheDocument, "toolStripMenuItem_CloseTheDocument");
            this.toolStripMenuItem_CloseTheDocument.Name = "toolStripMenuItem_CloseTheDocument";
            this.toolStripMenuItem_CloseTheDocument.Click += new System.EventHandler(this.toolStripMenuItem_CloseTheDocument_Click);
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
            // FrmBackForth
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmBackForth";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackForth)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvState)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStartAll;
        private System.Windows.Forms.Button btnStopAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvBackForth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAxis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPositionP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaitTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPositionN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaitTimeN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimes;
        private System.Windows.Forms.DataGridViewComboBoxColumn colDirection;
        private System.Windows.Forms.DataGridViewComboBoxColumn colMotionMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvState;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CloseTheDocument;
        private System.Windows.Forms.ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
    }
}
