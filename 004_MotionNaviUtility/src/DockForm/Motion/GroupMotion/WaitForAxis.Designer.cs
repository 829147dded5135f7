namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    partial class WaitForAxis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForAxis));
            this.label1 = new System.Windows.Forms.Label();
            this.cbx_Axis = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_SourceMode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txb_CmpMode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txb_CmpValue = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txb_RangeValue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txb_PauseTime = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbx_Axis
            // 
            resources.ApplyResources(this.cbx_Axis, "cbx_Axis");
            this.cbx_Axis.Name = "cbx_Axis";
            this.cbx_Axis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txb_SourceMode
            // 
            resources.ApplyResources(this.txb_SourceMode, "txb_SourceMode");
            this.txb_SourceMode.Name = "txb_SourceMode";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txb_CmpMode
            // 
            resources.ApplyResources(this.txb_CmpMode, "txb_CmpMode");
            this.txb_CmpMode.Name = "txb_CmpMode";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txb_CmpValue
            // 
            resources.ApplyResources(this.txb_CmpValue, "txb_CmpValue");
            this.txb_CmpValue.Name = "txb_CmpValue";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txb_RangeValue
            // 
            resources.ApplyResources(this.txb_RangeValue, "txb_RangeValue");
            this.txb_RangeValue.Name = "txb_RangeValue";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txb_PauseTime
            // 
            resources.ApplyResources(this.txb_PauseTime, "txb_PauseTime");
            this.txb_PauseTime.Name = "txb_PauseTime";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // WaitForAxis
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txb_PauseTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txb_RangeValue);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txb_CmpValue);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txb_CmpMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txb_SourceMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbx_Axis);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitForAxis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbx_Axis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txb_SourceMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txb_CmpMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txb_CmpValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txb_RangeValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txb_PauseTime;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
