namespace UtilityControl
{
    partial class AxisScopeView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GraphControlAxisScope = new ZedGraph.ZedGraphControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // GraphControlAxisScope
            // 
            this.GraphControlAxisScope.BackColor = System.Drawing.SystemColors.Control;
            this.GraphControlAxisScope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphControlAxisScope.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GraphControlAxisScope.IsEnableHZoom = false;
            this.GraphControlAxisScope.IsEnableVZoom = false;
            this.GraphControlAxisScope.Location = new System.Drawing.Point(0, 0);
            this.GraphControlAxisScope.Name = "GraphControlAxisScope";
            this.GraphControlAxisScope.ScrollGrace = 0D;
            this.GraphControlAxisScope.ScrollMaxX = 0D;
            this.GraphControlAxisScope.ScrollMaxY = 0D;
            this.GraphControlAxisScope.ScrollMaxY2 = 0D;
            this.GraphControlAxisScope.ScrollMinX = 0D;
            this.GraphControlAxisScope.ScrollMinY = 0D;
            this.GraphControlAxisScope.ScrollMinY2 = 0D;
            this.GraphControlAxisScope.Size = new System.Drawing.Size(334, 301);
            this.GraphControlAxisScope.TabIndex = 23;
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AxisScopeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GraphControlAxisScope);
            this.Name = "AxisScopeView";
            this.Size = new System.Drawing.Size(334, 301);
            this.ResumeLayout(false);
        }

        #endregion

        private ZedGraph.ZedGraphControl GraphControlAxisScope;
        private System.Windows.Forms.Timer timer1;
    }
}
