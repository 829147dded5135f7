/*
 * Shows a caller-supplied DataTable in a read-only grid with two fixed columns. The constructor
 * only stores the table, and the Load handler binds it to the grid. Closing the form disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Xml.Serialization;
using System.Resources;
using log4net;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    internal class Table
    {
        public Table() { }

        public string LogicID
        {
            get;
            set;
        }

        public uint PhysicalID
        {
            get;
            set;
        }

        public string DeviceNumber
        {
            get;
            set;
        }

        public string DeviceName
        {
            get;
            set;
        }
    }

    public class RepetitiveIDList : Form
    {
        private DataTable RepetitiveTable;
        private System.ComponentModel.IContainer components;
        private DataGridView dgv_RepetitiveIDList;
        private DataGridViewTextBoxColumn TableName;
        private DataGridViewTextBoxColumn RepetitiveLogicalID;

        /// <summary>
        /// Only the reference is kept here; nothing touches the grid until Load.
        /// </summary>
        public RepetitiveIDList(System.Data.DataTable dataTable)
        {
            InitializeComponent();
            RepetitiveTable = dataTable;
        }

        private void RepetitiveIDList_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the two designer columns appear, filled from source
            // columns named TableName and RepetitiveLogicalID.
            dgv_RepetitiveIDList.AutoGenerateColumns = false;
            this.dgv_RepetitiveIDList.DataSource = RepetitiveTable;
        }

        private void RepetitiveIDList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After closing, the form is disposed, so callers must not show it again.
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch does
            // not run.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle tableNameCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepetitiveIDList));
            DataGridViewCellStyle logicalIdCellStyle = new DataGridViewCellStyle();
            this.dgv_RepetitiveIDList = new DataGridView();
            this.TableName = new DataGridViewTextBoxColumn();
            this.RepetitiveLogicalID = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RepetitiveIDList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_RepetitiveIDList
            // 
            this.dgv_RepetitiveIDList.AllowUserToAddRows = false;
            this.dgv_RepetitiveIDList.AllowUserToDeleteRows = false;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_RepetitiveIDList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_RepetitiveIDList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_RepetitiveIDList.Columns.AddRange(new DataGridViewColumn[] {
                this.TableName,
                this.RepetitiveLogicalID});
            resources.ApplyResources(this.dgv_RepetitiveIDList, "dgv_RepetitiveIDList");
            this.dgv_RepetitiveIDList.Name = "dgv_RepetitiveIDList";
            this.dgv_RepetitiveIDList.ReadOnly = true;
            this.dgv_RepetitiveIDList.RowHeadersVisible = false;
            this.dgv_RepetitiveIDList.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgv_RepetitiveIDList.RowTemplate.Height = 23;
            // 
            // TableName
            // 
            this.TableName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.TableName.DataPropertyName = "TableName";
            tableNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.TableName.DefaultCellStyle = tableNameCellStyle;
            resources.ApplyResources(this.TableName, "TableName");
            this.TableName.Name = "TableName";
            this.TableName.ReadOnly = true;
            // 
            // RepetitiveLogicalID
            // 
            this.RepetitiveLogicalID.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.RepetitiveLogicalID.DataPropertyName = "RepetitiveLogicalID";
            logicalIdCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.RepetitiveLogicalID.DefaultCellStyle = logicalIdCellStyle;
            resources.ApplyResources(this.RepetitiveLogicalID, "RepetitiveLogicalID");
            this.RepetitiveLogicalID.Name = "RepetitiveLogicalID";
            this.RepetitiveLogicalID.ReadOnly = true;
            // 
            // RepetitiveIDList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgv_RepetitiveIDList);
            this.Name = "RepetitiveIDList";
            this.FormClosed += new FormClosedEventHandler(this.RepetitiveIDList_FormClosed);
            this.Load += new EventHandler(this.RepetitiveIDList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RepetitiveIDList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
