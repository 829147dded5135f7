/*
 * A dialog that shows and changes which digital input channel of an axis's device is tied to three
 * axis functions: JOG-, JOG+ and DI Stop. The constructor reads the three current bindings from
 * the motion library into fields, with uint.MaxValue marking a failed read, and the Load handler
 * turns them into a fixed three-row grid. Clicking a third-column cell remembers its row and opens
 * a context menu. Binding opens a DeviceDIs dialog owned by this form, which reports the chosen
 * channel back through getSelectDIIndex before it closes, and that channel is then written to the
 * axis property for the row. Unbinding writes uint.MaxValue to the same property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Advantech.Motion;
using UtilityControl;
using System.Collections.Generic;
using UtilityControl.CommonClass;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    /// <summary>
    /// 绑定运动轴的数字输入
    /// </summary>
    public class BindingDI : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The three bound channels are held as double because mAcm2_GetProperty fills them by ref;
        /// uint.MaxValue means the read failed and is shown as an empty cell.
        /// </summary>
        private double DINJOGN;//获取JOG-绑定的DI通道号
        private double DINJOGP;//获取JOG+绑定的DI通道号
        private double DINStop;//获取DI Stop绑定的DI通道号
        /// <summary>
        /// Set by DeviceDIs through getSelectDIIndex while its OK handler runs, so it holds the
        /// picked channel only once that dialog returns OK; it is uint.MaxValue when no channel
        /// node was picked.
        /// </summary>
        private uint SelectDIIndex;//选择的DI索引

        /// <summary>
        /// Its AxisID addresses every property read and write here, and its BindingDevice supplies
        /// the channel list that is checked before a channel is shown or bound.
        /// </summary>
        private UtilityControl.CommonClass.Axis bingingAxis;
        private DeviceDIs deviceDIs;

        /// <summary>
        /// Grid position of the last third-column click, recorded by dataGridView1_CellClick; the
        /// menu handlers choose the property from it (row 0 JOG-, row 1 JOG+, row 2 DI Stop).
        /// </summary>
        private int RowIndex;
        private int ColumnsIndex;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bindingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unBindingToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIFunction;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIAxis;
        private System.Windows.Forms.DataGridViewButtonColumn DISelect;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="axis"></param>
        public BindingDI(Axis axis)
        {
            InitializeComponent();
            bingingAxis = axis;
            // Runs inside the constructor, before Load, so the three fields are filled by the time
            // the grid is built.
            getBindingDI();//获取JOG-和JOG+绑定的DI信号
        }

        /// <summary>
        /// 获取JOG-和JOG+绑定的DI信号
        /// </summary>
        private void getBindingDI()
        {
            uint uiRet;
            //获取JOG_N绑定的DIN
            uiRet = Motion2.mAcm2_GetProperty(bingingAxis.AxisID, 5221u, ref DINJOGN);
            if (uiRet != 0)
            {
                MessageBox.Show("Get JogN binging DI Failed", "BindingDI");
                // Sentinel that BindingDI_Load checks to show an empty cell.
                DINJOGN = uint.MaxValue;
            }
            //获取JOG_P绑定的DIN
            uiRet = Motion2.mAcm2_GetProperty(bingingAxis.AxisID, 5220u, ref DINJOGP);
            if (uiRet != 0)
            {
                MessageBox.Show("Get JogP binging DI Failed", "BindingDI");
                DINJOGP = uint.MaxValue;
            }
            //获取DI_STOP绑定的DIN
            uiRet = Motion2.mAcm2_GetProperty(bingingAxis.AxisID, 5223u, ref DINStop);
            if (uiRet != 0)
            {
                MessageBox.Show("Get DI Stop binging DI Failed", "BindingDI");
                DINStop = uint.MaxValue;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BindingDI_Load(object sender, EventArgs e)
        {
            // The row order fixes the mapping the menu handlers rely on: row 0 JOG-, row 1 JOG+,
            // row 2 DI Stop.
            dataGridView1.Rows.Add();//增加一行
            dataGridView1[0, 0].Value = "JOG-";//第一个单元格的值
            dataGridView1[1, 0].Value = bingingAxis.Description;//轴描述
            if (DINJOGN == uint.MaxValue)
            {
                dataGridView1[2, 0].Value = "";
            }
            else if (bingingAxis.BindingDevice.CollectionDIChannel.Exists((uint)DINJOGN))
            {
                dataGridView1[2, 0].Value = string.Format("DIN({0})", DINJOGN);
            }

            dataGridView1.Rows.Add();//增加一行
            dataGridView1[0, 1].Value = "JOG+";//第一个单元格的值
            dataGridView1[1, 1].Value = bingingAxis.Description;
            if (DINJOGP == uint.MaxValue)
            {
                dataGridView1[2, 1].Value = "";
            }
            else if (bingingAxis.BindingDevice.CollectionDIChannel.Exists((uint)DINJOGP))
            {
                dataGridView1[2, 1].Value = string.Format("DIN({0})", DINJOGP);
            }

            dataGridView1.Rows.Add();//增加一行
            dataGridView1[0, 2].Value = "DI Stop";//第一个单元格的值
            dataGridView1[1, 2].Value = bingingAxis.Description;
            if (DINStop == uint.MaxValue)
            {
                dataGridView1[2, 2].Value = "";
            }
            else
            {
                if (bingingAxis.BindingDevice.CollectionDIChannel.Exists((uint)DINStop))
                {
                    dataGridView1[2, 2].Value = string.Format("DIN({0})", DINStop);
                }
            }
        }

        /// <summary>
        /// 获取DeviceDI.cs中选择的索引( DIN(X) )
        /// </summary>
        /// <param name="Index"></param>
        public void getSelectDIIndex(uint Index)
        {
            SelectDIIndex = Index;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the third column of the three fixed rows opens the menu; a header click gives
            // RowIndex -1 and is ignored.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0 && e.RowIndex <= 2)
            {
                RowIndex = e.RowIndex;
                ColumnsIndex = e.ColumnIndex;
                // Places the menu at the cell's top edge, shifted right by the button column's
                // width: a cell at X 150 with width 120 puts the menu at x 270, the cell's right
                // edge when the cell is fully shown.
                int R_X = dataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + DISelect.Width;
                int R_Y = dataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                this.contextMenuStrip1.Show(dataGridView1, new Point(R_X, R_Y));
            }
        }

        /// <summary>
        /// 绑定DI功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uint mRet;
            if (RowIndex == 0 && ColumnsIndex == 2)
            {
                // The current binding is passed in, and the dialog is shown with this form as
                // owner, because DeviceDIs casts its Owner to BindingDI to hand back the chosen
                // channel.
                deviceDIs = new DeviceDIs(bingingAxis.BindingDevice, DINJOGN);
                if (deviceDIs.ShowDialog(this) == DialogResult.OK)
                {
                    // A non-channel pick arrives as uint.MaxValue and fails this check, so nothing
                    // is written and the cell keeps its text.
                    if (bingingAxis.BindingDevice.CollectionDIChannel.Exists(SelectDIIndex))
                    {
                        mRet = Motion2.mAcm2_SetProperty(bingingAxis.AxisID, 5221u, SelectDIIndex);
                        // The cell changes only when IsErrMsgShow returns false for the write's
                        // result, so the grid follows what the library accepted.
                        if (!Common.IsErrMsgShow(mRet, "JogN binging DI Failed", "BindingDI"))
                        {
                            dataGridView1[2, 0].Value = string.Format("DIN({0})", SelectDIIndex);
                        }
                    }
                    deviceDIs.Dispose();
                }
            }
            else if (RowIndex == 1 && ColumnsIndex == 2)
            {
                deviceDIs = new DeviceDIs(bingingAxis.BindingDevice, DINJOGP);
                if (deviceDIs.ShowDialog(this) == DialogResult.OK)
                {
                    if (bingingAxis.BindingDevice.CollectionDIChannel.Exists(SelectDIIndex))
                    {
                        mRet = Motion2.mAcm2_SetProperty(bingingAxis.AxisID, 5220u, SelectDIIndex);
                        if (!Common.IsErrMsgShow(mRet, "JogP binging DI Failed", "BindingDI"))
                        {
                            dataGridView1[2, 1].Value = string.Format("DIN({0})", SelectDIIndex);
                        }
                    }
                    deviceDIs.Dispose();
                }
            }
            else if (RowIndex == 2 && ColumnsIndex == 2)
            {
                deviceDIs = new DeviceDIs(bingingAxis.BindingDevice, DINStop);
                if (deviceDIs.ShowDialog(this) == DialogResult.OK)
                {
                    if (bingingAxis.BindingDevice.CollectionDIChannel.Exists(SelectDIIndex))
                    {
                        mRet = Motion2.mAcm2_SetProperty(bingingAxis.AxisID, 5223u, SelectDIIndex);
                        if (!Common.IsErrMsgShow(mRet, "DIStop binging DI Failed", "BindingDI"))
                        {
                            dataGridView1[2, 2].Value = string.Format("DIN({0})", SelectDIIndex);
                        }
                    }
                    deviceDIs.Dispose();
                }
            }
        }

        /// <summary>
        /// 解除绑定DI功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unBindingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uint uiRet;
            if (RowIndex == 0 && ColumnsIndex == 2)
            {
                // Writing uint.MaxValue clears the binding; on a nonzero return the handler exits
                // before the cell is cleared.
                uiRet = Motion2.mAcm2_SetProperty(bingingAxis.AxisID, 5221u, uint.MaxValue);
                if (uiRet != 0)
                {
                    MessageBox.Show("JogN unbinging DI Failed", "BindingDI");
                    return;
                }
                dataGridView1[2, 0].Value = "";
            }
            else if (RowIndex == 1 && ColumnsIndex == 2)
            {
                uiRet = Motion2.mAcm2_SetProperty(bingingAxis.AxisID, 5220u, uint.MaxValue);
                if (uiRet != 0)
                {
                    MessageBox.Show("JogP unbinging DI Failed", "BindingDI");
                    return;
                }
                dataGridView1[2, 1].Value = "";
            }
            else if (RowIndex == 2 && ColumnsIndex == 2)
            {
                uiRet = Motion2.mAcm2_SetProperty(bingingAxis.AxisID, 5223u, uint.MaxValue);
                if (uiRet != 0)
                {
                    MessageBox.Show("DIStop unbinging DI Failed", "BindingDI");
                    return;
                }
                dataGridView1[2, 2].Value = "";
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BindingDI));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.DIFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bindingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unBindingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DIFunction,
            this.DIAxis,
            this.DISelect});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // DIFunction
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DIFunction.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.DIFunction, "DIFunction");
            this.DIFunction.Name = "DIFunction";
            this.DIFunction.ReadOnly = true;
            this.DIFunction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DIAxis
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DIAxis.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.DIAxis, "DIAxis");
            this.DIAxis.Name = "DIAxis";
            this.DIAxis.ReadOnly = true;
            this.DIAxis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DISelect
            // 
            this.DISelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DISelect, "DISelect");
            this.DISelect.Name = "DISelect";
            this.DISelect.ReadOnly = true;
            this.DISelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingToolStripMenuItem,
            this.unBindingToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // bindingToolStripMenuItem
            // 
            this.bindingToolStripMenuItem.Name = "bindingToolStripMenuItem";
            resources.ApplyResources(this.bindingToolStripMenuItem, "bindingToolStripMenuItem");
            this.bindingToolStripMenuItem.Click += new System.EventHandler(this.bindingToolStripMenuItem_Click);
            // 
            // unBindingToolStripMenuItem
            // 
            this.unBindingToolStripMenuItem.Name = "unBindingToolStripMenuItem";
            resources.ApplyResources(this.unBindingToolStripMenuItem, "unBindingToolStripMenuItem");
            this.unBindingToolStripMenuItem.Click += new System.EventHandler(this.unBindingToolStripMenuItem_Click);
            // 
            // BindingDI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.DoubleBuffered = true;
            this.Name = "BindingDI";
            this.Load += new System.EventHandler(this.BindingDI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
