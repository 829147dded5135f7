/*
 * Shows a read-only grid with one row per downResult in the list given to the constructor: the
 * property name and its result, in two columns that fill the window.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityControl.GlobalForm
{
    /// <summary>
    /// Lists each property that AxisSetupView downloaded to the axis with its result ("Success" or
    /// the driver's error text).
    /// </summary>
    public class AxisSetupDownProperty : Form
    {
        private DataGridView dgvDownResult;
        private DataGridViewTextBoxColumn propertyName;
        private DataGridViewTextBoxColumn propertResult;

        public AxisSetupDownProperty(List<downResult> downResults)
        {
            InitializeComponent();
            // Set before DataSource is assigned, so the grid shows only the two designed columns,
            // bound by DataPropertyName to "propertyName" and "propertResult", rather than a
            // column for every public property of downResult.
            dgvDownResult.AutoGenerateColumns = false;
            dgvDownResult.DataSource = downResults;
        }

        private void InitializeComponent()
        {
            this.dgvDownResult = new DataGridView();
            this.propertyName = new DataGridViewTextBoxColumn();
            this.propertResult = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownResult)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDownResult
            // 
            this.dgvDownResult.AllowUserToAddRows = false;
            this.dgvDownResult.AllowUserToDeleteRows = false;
            this.dgvDownResult.BackgroundColor = SystemColors.Window;
            this.dgvDownResult.Columns.AddRange(new DataGridViewColumn[] {
                this.propertyName,
                this.propertResult});
            this.dgvDownResult.Dock = DockStyle.Fill;
            this.dgvDownResult.Name = "dgvDownResult";
            this.dgvDownResult.ReadOnly = true;
            this.dgvDownResult.RowHeadersVisible = false;
            // 
            // propertyName
            // 
            this.propertyName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.propertyName.DataPropertyName = "propertyName";
            this.propertyName.HeaderText = "Property";
            this.propertyName.Name = "propertyName";
            // 
            // propertResult
            // 
            this.propertResult.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.propertResult.DataPropertyName = "propertResult";
            this.propertResult.HeaderText = "Result";
            this.propertResult.Name = "propertResult";
            // 
            // AxisSetupDownProperty
            // 
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.dgvDownResult);
            this.MinimizeBox = false;
            this.Name = "AxisSetupDownProperty";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Download Result";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownResult)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
