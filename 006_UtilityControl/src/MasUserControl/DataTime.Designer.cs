namespace UtilityControl.MasUserControl
{
    partial class DataTime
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

        private void InitializeComponent()
        {
            this.Days = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.Hours = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Minutes = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.Seconds = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Seconds)).BeginInit();
            this.SuspendLayout();
            // 
            // Days
            // 
            this.Days.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Days.Location = new System.Drawing.Point(0, 0);
            this.Days.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.Days.Name = "Days";
            this.Days.Size = new System.Drawing.Size(42, 23);
            this.Days.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(111, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = ":";
            // 
            // Hours
            // 
            this.Hours.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hours.Location = new System.Drawing.Point(73, 0);
            this.Hours.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.Hours.Name = "Hours";
            this.Hours.Size = new System.Drawing.Size(38, 23);
            this.Hours.TabIndex = 0;
            this.Hours.Paint += new System.Windows.Forms.PaintEventHandler(this.hours_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(40, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Days";
            // 
            // Minutes
            // 
            this.Minutes.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minutes.Location = new System.Drawing.Point(121, 0);
            this.Minutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.Minutes.Name = "Minutes";
            this.Minutes.Size = new System.Drawing.Size(38, 23);
            this.Minutes.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(159, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = ":";
            // 
            // Seconds
            // 
            this.Seconds.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Seconds.Location = new System.Drawing.Point(170, 0);
            this.Seconds.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.Seconds.Name = "Seconds";
            this.Seconds.Size = new System.Drawing.Size(35, 23);
            this.Seconds.TabIndex = 0;
            // 
            // DataTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Seconds);
            this.Controls.Add(this.Minutes);
            this.Controls.Add(this.Hours);
            this.Controls.Add(this.Days);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DataTime";
            this.Size = new System.Drawing.Size(207, 23);
            ((System.ComponentModel.ISupportInitialize)(this.Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Minutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Seconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown Days;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown Hours;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Minutes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown Seconds;
    }
}
