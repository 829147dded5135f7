using Advantech.Motion;
using MasControls;
namespace UtilityControl
{
    partial class ErrorMsg
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.ToolTip MsgTip;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
           
            base.Dispose(disposing);
      
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorMsg));
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxErrMsg = new MasControls.MasTextBox();
            this.tbxErrCode = new MasControls.MasTextBox();
            this.btnResetErr = new MasControls.MasButton();
            this.btnResetCount = new MasControls.MasButton();
            this.label6 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.tbxErrMsg);
            this.groupBox7.Controls.Add(this.tbxErrCode);
            this.groupBox7.Controls.Add(this.btnResetErr);
            this.groupBox7.Controls.Add(this.btnResetCount);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // tbxErrMsg
            // 
            resources.ApplyResources(this.tbxErrMsg, "tbxErrMsg");
            this.tbxErrMsg.BackColor = System.Drawing.SystemColors.Control;
            this.tbxErrMsg.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxErrMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxErrMsg.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxErrMsg.Name = "tbxErrMsg";
            this.tbxErrMsg.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxErrMsg, resources.GetString("tbxErrMsg.ToolTip"));
            // 
            // tbxErrCode
            // 
            resources.ApplyResources(this.tbxErrCode, "tbxErrCode");
            this.tbxErrCode.BackColor = System.Drawing.SystemColors.Control;
            this.tbxErrCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(182)))), ((int)(((byte)(196)))));
            this.tbxErrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxErrCode.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(217)))), ((int)(((byte)(246)))));
            this.tbxErrCode.Name = "tbxErrCode";
            this.tbxErrCode.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tbxErrCode, resources.GetString("tbxErrCode.ToolTip"));
            // 
            // btnResetErr
            // 
            resources.ApplyResources(this.btnResetErr, "btnResetErr");
            this.btnResetErr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnResetErr.FlatAppearance.BorderSize = 0;
            this.btnResetErr.Name = "btnResetErr";
            this.toolTip1.SetToolTip(this.btnResetErr, resources.GetString("btnResetErr.ToolTip"));
            this.btnResetErr.UseVisualStyleBackColor = false;
            this.btnResetErr.Click += new System.EventHandler(this.btnResetErr_Click);
            // 
            // btnResetCount
            // 
            resources.ApplyResources(this.btnResetCount, "btnResetCount");
            this.btnResetCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnResetCount.FlatAppearance.BorderSize = 0;
            this.btnResetCount.Name = "btnResetCount";
            this.toolTip1.SetToolTip(this.btnResetCount, resources.GetString("btnResetCount.ToolTip"));
            this.btnResetCount.UseVisualStyleBackColor = false;
            this.btnResetCount.Click += new System.EventHandler(this.btnResetCount_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ErrorMsg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.Name = "ErrorMsg";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox7;
        private MasButton btnResetErr;
        private MasButton btnResetCount;
        private System.Windows.Forms.Label label6;
        private MasTextBox tbxErrMsg;
        private MasTextBox tbxErrCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;

    }
}
