using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.DIO
{
    public class FrmDIO : DockContent
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        ///  設計工具支援所需的方法 - 請勿使用程式碼編輯器
        ///  修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDIO));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ShowtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CloseTheDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Name = "panel1";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(218)))), ((int)(((byte)(224)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowtoolStripButton});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            // 
            // ShowtoolStripButton
            // 
            resources.ApplyResources(this.ShowtoolStripButton, "ShowtoolStripButton");
            this.ShowtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowtoolStripButton.Image = global::MotionNaviUtility.Properties.Resources.IO_Desc;
            this.ShowtoolStripButton.Name = "ShowtoolStripButton";
            this.ShowtoolStripButton.Click += new System.EventHandler(this.ShowtoolStripButton_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.SizeChanged += new System.EventHandler(this.panel2_SizeChanged);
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
            // FrmDIO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FrmDIO";
            this.TabPageContextMenuStrip = this.contextMenuStrip2;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal MotionDevice bindingDevice;
        private List<DataGridView> lstDioDgv = new List<DataGridView>();
        private int DefaultScale = 100;
        private bool isbrief = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmDIO()
        {
            InitializeComponent();
            bindingDevice = Common.SelDevice;
            InitialDioData();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="motionDevice"></param>
        public FrmDIO(MotionDevice motionDevice)
        {
            InitializeComponent();
            bindingDevice = motionDevice;
            InitialDioData();
        }

        #region 函数

        /// <summary>
        /// DIO的初始化
        /// </summary>
        private void InitialDioData()
        {
            #region DIO
            try
            {
                lstDioDgv.Clear();
                GlobalVar2.lstDiInfos.Clear();
                GlobalVar2.lstDoInfos.Clear();
                for (int i = 0; i < Common.LstDI.Count; i++)
                {
                    InitDataGridViewData(true, i);
                }
                for (int i = 0; i < Common.LstDO.Count; i++)
                {
                    InitDataGridViewData(false, i);
                }
                DataGridViewLayout();
            }
            catch (Exception)
            {
            }
            #endregion
        }

        /// <summary>
        /// 初始化创建DGV
        /// </summary>
        /// <param name="lstDIO"></param>
        /// <param name="varType"></param>
        /// <returns></returns>
        private DataGridView InitDataGridView(List<DAQDevice> lstDIO, VarType varType, int Index)
        {
            // Initilize new DataGridView
            DataGridView dataGridView = new DataGridView();
            //DataGridView columns 
            if (varType == VarType.IN)
            {
                dataGridView.Columns.Add("DIN", $"{lstDIO[Index].DAQID}-DIN({lstDIO[Index].PhyID})(Port)");
            }
            else if (varType == VarType.OUT)
            {
                dataGridView.Columns.Add("DOUT", $"{lstDIO[Index].DAQID}-DOUT({lstDIO[Index].PhyID})(Port)");
            }
            dataGridView.Columns.Add("Desc", LanMsg.GetMessage(MsgKey.Col_Desc));
            //set DataGridView DataPropertyName
            dataGridView.Columns[0].DataPropertyName = "Index";
            dataGridView.Columns[1].DataPropertyName = "Desc";
            //set RowTemplate height 
            dataGridView.RowTemplate.Height = (int)(20F * DefaultScale / 100);
            //set GridColor
            dataGridView.GridColor = System.Drawing.Color.Black;
            //DataGridView Header DefaultCellStyle
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = varType == VarType.IN ? Color.FromArgb(31, 161, 219) : Color.FromArgb(125, 186, 0),
                Font = new Font("微软雅黑", 9F, FontStyle.Bold)
            };
            //设置RowHeadersVisible
            dataGridView.RowHeadersVisible = false;
            //禁用
            dataGridView.EnableHeadersVisualStyles = false;
            dataGridView.DefaultCellStyle.SelectionBackColor = GlobalVar2.LightBlueColor;
            dataGridView.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dataGridView.DefaultCellStyle.Font = new Font("微软雅黑", 9F);
            dataGridView.Columns[0].Width = (int)(120F * DefaultScale / 100);
            dataGridView.Columns[1].Width = (int)(270F * DefaultScale / 100);
            dataGridView.Height = (int)(178F * DefaultScale / 100);
            //DataGridView TableStyle
            dataGridView.BorderStyle = BorderStyle.Fixed3D;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToResizeColumns = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.ColumnHeadersHeight = (int)(16F * DefaultScale / 100);
            dataGridView.Columns[0].DefaultCellStyle.BackColor = GlobalVar2.DGVGridColor;
            dataGridView.Columns[0].DefaultCellStyle.SelectionBackColor = GlobalVar2.DGVGridColor;
            dataGridView.Columns[0].ReadOnly = true;
            dataGridView.Columns[1].ReadOnly = true;
            //Set DataGridView Cell Alignment
            dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridView.MultiSelect = true;
            dataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns[1].Visible = !isbrief;
            dataGridView.Width = isbrief ? dataGridView.Columns[0].Width + 3 : dataGridView.Columns[0].Width + dataGridView.Columns[1].Width + 3;


            dataGridView.CellClick += DgvDio_CellClick;
            dataGridView.CellMouseEnter += DgvDio_CellMouseEnter;
            // Mono's grid does not redraw a cell whose style changes, as timer1_Tick's colours do.
            dataGridView.CellStyleChanged += (sender, e) => dataGridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
            return dataGridView;
        }

        /// <summary>
        /// 初始化DataGridViewData
        /// </summary>
        /// <param name="isDiPort">是否为Di端口</param>
        /// <param name="index">Di,DO端口Index</param>
        private void InitDataGridViewData(bool isDiPort, int index)
        {
            List<DAQDevice> lstDIO = Common.LstDI;
            if (!isDiPort)
            {
                lstDIO = Common.LstDO;
            }
            MotionDevice motionDevice = lstDIO[index].BindingDevice;
            //lstDiInfos
            BindingList<DioInfo> lstInfos = new BindingList<DioInfo>();
            for (int j = 0; j < lstDIO[index].ChannelList.Count; j++)
            {
                lstInfos.Add(
                    new DioInfo
                    {
                        Index = lstDIO[index].ChannelList[j],
                        Desc = isDiPort ? string.Format("Digital Input {0} of {1}", lstDIO[index].ChannelList[j], motionDevice.DeviceName)
                                    : string.Format("Digital Output {0} of {1}", lstDIO[index].ChannelList[j], motionDevice.DeviceName)
                    }
                );
            }
            if (isDiPort)
            {
                GlobalVar2.lstDiInfos.Add(lstInfos);
            }
            else
            {
                GlobalVar2.lstDoInfos.Add(lstInfos);
            }
            //call  InitDataGridView
            DataGridView dgvDio = InitDataGridView(lstDIO, isDiPort ? VarType.IN : VarType.OUT, index);
            dgvDio.Tag = index;
            dgvDio.DataSource = lstInfos;
            //add dgv to list
            lstDioDgv.Add(dgvDio);
        }

        /// <summary>
        /// 布局DataGridView
        /// </summary>
        private void DataGridViewLayout()
        {
            panel2.Controls.Clear();
            if (lstDioDgv.Count < 1)
            {
                return;
            }
            int columnTotal = panel2.Width / (lstDioDgv[0].Width + (isbrief ? 25 : 10)) > 0 ? panel2.Width / (lstDioDgv[0].Width + (isbrief ? 25 : 10)) : 1;
            for (int j = lstDioDgv.Count / columnTotal + 1, i = 0; i < j; i++)
            {
                for (int index = 0; index < columnTotal; index++)
                {
                    if (lstDioDgv.Count <= index + i * columnTotal)
                    {
                        break;
                    }
                    panel2.Controls.Add(lstDioDgv[index + i * columnTotal]);
                    lstDioDgv[index + i * columnTotal].Location = new Point(index * (lstDioDgv[0].Width + 20) + 10, i * (lstDioDgv[0].Height + 5) + 20);
                }
            }
        }
        /// <summary>
        /// 轴映射
        /// </summary>
        public void Mapping()
        {
            InitialDioData();
        }

        #endregion
        #region 事件

        /// <summary>
        /// 鼠标进入时改变ToolTipText
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvDio_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!isbrief)
                {
                    return;
                }
                if (e.ColumnIndex != 0 || e.RowIndex < 0)
                {
                    return;
                }
                DataGridView dgvDio = sender as DataGridView;
                if (dgvDio != null)
                {
                    dgvDio.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = dgvDio.Rows[e.RowIndex].Cells[1].Value.ToString();
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 设置DIO位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvDio_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 0 || e.RowIndex < 0)
                {
                    return;
                }
                uint errCode = 0;
                DataGridView dgvDio = sender as DataGridView, sendDGV = dgvDio;
                if (dgvDio != null && sendDGV.Columns[0].HeaderText.Contains("DOUT"))
                {
                    #region DO卡卡信息
                    MotionDevice curMotionDevice = Common.LstDO[(int)sendDGV.Tag].BindingDevice;
                    #endregion
                    if (sendDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor == GlobalVar2.DGVGridColor)
                    {
                        errCode = curMotionDevice.DoSetBit((UInt16)Common.LstDO[(int)sendDGV.Tag].ChannelList[e.RowIndex], (byte)1);
                        if (errCode == 0)
                        {
                            sendDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Aqua;
                            sendDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Aqua;
                            sendDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            #region  获取错误的描述 
                            System.Text.StringBuilder outputbuf = new System.Text.StringBuilder(100);
                            uint rt = Advantech.Motion.Motion2.mAcm2_GetErrorMessage(errCode, outputbuf, 100u);
                            string errmsg = "";
                            if (rt == 0)
                                errmsg = outputbuf.ToString();
                            MessageBox.Show(string.Format("Set Dout({0})failed with Error Code=[0x", (ushort)Common.LstDO[(int)sendDGV.Tag].ChannelList[e.RowIndex]) + Convert.ToString(errCode, 16)
                                            + "]:" + errmsg, "DIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            #endregion
                            return;
                        }
                    }
                    else
                    {
                        errCode = curMotionDevice.DoSetBit((UInt16)Common.LstDO[(int)sendDGV.Tag].ChannelList[e.RowIndex], (byte)0);
                        if (errCode == 0)
                        {
                            sendDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = GlobalVar2.DGVGridColor;
                            sendDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = GlobalVar2.DGVGridColor;
                            sendDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            #region  获取错误的描述 
                            System.Text.StringBuilder outputbuf = new System.Text.StringBuilder(100);
                            uint rt = Advantech.Motion.Motion2.mAcm2_GetErrorMessage(errCode, outputbuf, 100u);
                            string errmsg = "";
                            if (rt == 0)
                                errmsg = outputbuf.ToString();
                            MessageBox.Show(string.Format("Set Dout({0})failed with Error Code=[0x", (ushort)Common.LstDO[(int)sendDGV.Tag].ChannelList[e.RowIndex]) + Convert.ToString(errCode, 16)
                                            + "]:" + errmsg, "DIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            #endregion
                        }
                    }

                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                //轮询显示DI端口的状态
                uint diByteValue = 0;
                for (ushort i = 0; i < Common.LstDI.Count; i++)
                {
                    //取得运动端口的值
                    if (Common.LstDI[i].BindingDevice.DiGetByte((ushort)Common.LstDI[i].DAQID, ref diByteValue) == 0)
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            if (j < lstDioDgv[i].Rows.Count)
                            {
                                if (((diByteValue >> j) & (UInt32)(0x01)) == (UInt32)0x01)
                                {
                                    lstDioDgv[i].Rows[j].Cells[0].Style.BackColor = Color.Aqua;
                                    lstDioDgv[i].Rows[j].Cells[0].Style.SelectionBackColor = Color.Aqua;
                                    lstDioDgv[i].Rows[j].Cells[0].Style.SelectionForeColor = Color.Black;
                                }
                                else
                                {
                                    lstDioDgv[i].Rows[j].Cells[0].Style.BackColor = GlobalVar2.DGVGridColor;
                                    lstDioDgv[i].Rows[j].Cells[0].Style.SelectionBackColor = GlobalVar2.DGVGridColor;
                                    lstDioDgv[i].Rows[j].Cells[0].Style.SelectionForeColor = Color.Black;
                                }
                            }
                        }
                    }
                }

                //轮询显示DO端口的状态
                uint doByteValue = 0;
                for (int i = 0; i < Common.LstDO.Count; i++)
                {
                    //取得运动端口的值
                    if (Common.LstDO[i].BindingDevice.DoGetByte((ushort)Common.LstDO[i].DAQID, ref doByteValue) == 0)
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            if (j < lstDioDgv[i + Common.LstDI.Count].Rows.Count)
                            {
                                if (((doByteValue >> j) & (uint)(0x01)) == (uint)0x01)
                                {
                                    lstDioDgv[i + Common.LstDI.Count].Rows[j].Cells[0].Style.BackColor = Color.Aqua;
                                    lstDioDgv[i + Common.LstDI.Count].Rows[j].Cells[0].Style.SelectionBackColor = Color.Aqua;
                                    lstDioDgv[i + Common.LstDI.Count].Rows[j].Cells[0].Style.SelectionForeColor = Color.Black;
                                }
                                else
                                {
                                    lstDioDgv[i + Common.LstDI.Count].Rows[j].Cells[0].Style.BackColor = GlobalVar2.DGVGridColor;
                                    lstDioDgv[i + Common.LstDI.Count].Rows[j].Cells[0].Style.SelectionBackColor = GlobalVar2.DGVGridColor;
                                    lstDioDgv[i + Common.LstDI.Count].Rows[j].Cells[0].Style.SelectionForeColor = Color.Black;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }


        private void ShowtoolStripButton_Click(object sender, EventArgs e)
        {
            isbrief = !isbrief;
            foreach (DataGridView dgv in lstDioDgv)
            {
                dgv.Columns[1].Visible = !isbrief;
                dgv.Width = isbrief ? dgv.Columns[0].Width + 3 : dgv.Columns[0].Width + dgv.Columns[1].Width + 3;
            }
            DataGridViewLayout();
        }
        private void panel2_SizeChanged(object sender, EventArgs e)
        {
            DataGridViewLayout();
        }
        protected override Point ScrollToControl(Control activeControl)
        {
            return AutoScrollPosition;
        }

        #region ContentMenuStrip

        // Closes the current document window
        private void toolStripMenuItem_CloseTheDocument_Click(object sender, EventArgs e)
        {
            try
            {
                var dockContent = Common.DPanel.ActiveContent;

                FunctionalForm.SingleMotion.FrmSingleMotion winSingleMotion;
                if ((winSingleMotion = dockContent as FunctionalForm.SingleMotion.FrmSingleMotion) != null)
                {
                    winSingleMotion.Close();
                    return;
                }
                FunctionalForm.GroupMotion.FrmGroupMotion winGroupMotion;
                if ((winGroupMotion = dockContent as FunctionalForm.GroupMotion.FrmGroupMotion) != null)
                {
                    winGroupMotion.Close();
                    return;
                }
                FunctionalForm.SyncMotion.FrmSyncMotion winSynMotion;
                if ((winSynMotion = dockContent as FunctionalForm.SyncMotion.FrmSyncMotion) != null)
                {
                    winSynMotion.Close();
                    return;
                }
                FrmDIO winDio;
                if ((winDio = dockContent as FrmDIO) != null)
                {
                    winDio.Close();
                    return;
                }
                FrmAIO winAIO;
                if ((winAIO = dockContent as FrmAIO) != null)
                {
                    winAIO.Close();
                    return;
                }

                FunctionalForm.SingleMotion.FrmBackForth winSingleBackForth;
                if ((winSingleBackForth = dockContent as FunctionalForm.SingleMotion.FrmBackForth) != null)
                {
                    winSingleBackForth.Close();
                    return;
                }
                MotionNaviUtility.DockForm.GlobalForm.FormMotionDAQ winMtDAQ;
                if ((winMtDAQ = dockContent as MotionNaviUtility.DockForm.GlobalForm.FormMotionDAQ) != null)
                {
                    winMtDAQ.Close();
                    return;
                }
                MotionNaviUtility.DockForm.Motion.FrmLatch frmLatch;
                if ((frmLatch = dockContent as MotionNaviUtility.DockForm.Motion.FrmLatch) != null)
                {
                    frmLatch.Close();
                    return;
                }
                DockForm.Motion.FrmCompare frmCompare;
                if ((frmCompare = dockContent as DockForm.Motion.FrmCompare) != null)
                {
                    frmCompare.Close();
                    return;
                }
                FunctionalForm.PWM.FrmPWM pwmForm;
                if ((pwmForm = dockContent as FunctionalForm.PWM.FrmPWM) != null)
                {
                    pwmForm.Close();
                    return;
                }
            }
            catch (System.Exception)
            {
            }
        }

        // Closes all document windows
        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var allContentWindows = new List<IDockContent>();
                for (int iIndex = 0; iIndex < Common.DPanel.Contents.Count; iIndex++)
                {
                    if (!(Common.DPanel.Contents[iIndex] is DockForm.GlobalForm.FormDevices) &&
                        !(Common.DPanel.Contents[iIndex] is DockForm.GlobalForm.FrmAxisState))
                    {
                        allContentWindows.Add(Common.DPanel.Contents[iIndex]);
                    }
                }
                for (int index = 0; index < allContentWindows.Count; index++)
                {
                    var dockContent = allContentWindows[index];
                    FunctionalForm.SingleMotion.FrmSingleMotion winSingleMotion;
                    if ((winSingleMotion = dockContent as FunctionalForm.SingleMotion.FrmSingleMotion) != null)
                    {
                        winSingleMotion.Close();
                        continue;
                    }
                    FunctionalForm.GroupMotion.FrmGroupMotion winGroupMotion;
                    if ((winGroupMotion = dockContent as FunctionalForm.GroupMotion.FrmGroupMotion) != null)
                    {
                        winGroupMotion.Close();
                        continue;
                    }
                    FunctionalForm.SyncMotion.FrmSyncMotion winSynMotion;
                    if ((winSynMotion = dockContent as FunctionalForm.SyncMotion.FrmSyncMotion) != null)
                    {
                        winSynMotion.Close();
                        continue;
                    }
                    FrmDIO winDio;
                    if ((winDio = dockContent as FrmDIO) != null)
                    {
                        winDio.Close();
                        continue;
                    }
                    FrmAIO winAIO;
                    if ((winAIO = dockContent as FrmAIO) != null)
                    {
                        winAIO.Close();
                        continue;
                    }

                    FunctionalForm.SingleMotion.FrmBackForth winSingleBackForth;
                    if ((winSingleBackForth = dockContent as FunctionalForm.SingleMotion.FrmBackForth) != null)
                    {
                        winSingleBackForth.Close();
                        continue;
                    }
                    MotionNaviUtility.DockForm.GlobalForm.FormMotionDAQ winMtDAQ;
                    if ((winMtDAQ = dockContent as MotionNaviUtility.DockForm.GlobalForm.FormMotionDAQ) != null)
                    {
                        winMtDAQ.Close();
                        continue;
                    }
                    MotionNaviUtility.DockForm.Motion.FrmLatch frmLatch;
                    if ((frmLatch = dockContent as MotionNaviUtility.DockForm.Motion.FrmLatch) != null)
                    {
                        frmLatch.Close();
                        continue;
                    }
                    DockForm.Motion.FrmCompare frmCompare;
                    if ((frmCompare = dockContent as DockForm.Motion.FrmCompare) != null)
                    {
                        frmCompare.Close();
                        continue;
                    }
                    FunctionalForm.PWM.FrmPWM pwmForm;
                    if ((pwmForm = dockContent as FunctionalForm.PWM.FrmPWM) != null)
                    {
                        pwmForm.Close();
                        continue;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        // Closes all other document windows
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var allContentWindows = new List<IDockContent>();
                for (int iIndex = 0; iIndex < Common.DPanel.Contents.Count; iIndex++)
                {
                    if (!(Common.DPanel.Contents[iIndex] is DockForm.GlobalForm.FormDevices) &&
                        !(Common.DPanel.Contents[iIndex] is DockForm.GlobalForm.FrmAxisState) &&
                        Common.DPanel.Contents[iIndex] != Common.DPanel.ActiveContent)
                    {
                        allContentWindows.Add(Common.DPanel.Contents[iIndex]);
                    }
                }
                for (int index = 0; index < allContentWindows.Count; index++)
                {
                    var dockContent = allContentWindows[index];
                    FunctionalForm.SingleMotion.FrmSingleMotion winSingleMotion;
                    if ((winSingleMotion = dockContent as FunctionalForm.SingleMotion.FrmSingleMotion) != null)
                    {
                        winSingleMotion.Close();
                        continue;
                    }
                    FunctionalForm.GroupMotion.FrmGroupMotion winGroupMotion;
                    if ((winGroupMotion = dockContent as FunctionalForm.GroupMotion.FrmGroupMotion) != null)
                    {
                        winGroupMotion.Close();
                        continue;
                    }
                    FunctionalForm.SyncMotion.FrmSyncMotion winSynMotion;
                    if ((winSynMotion = dockContent as FunctionalForm.SyncMotion.FrmSyncMotion) != null)
                    {
                        winSynMotion.Close();
                        continue;
                    }
                    FrmDIO winDio;
                    if ((winDio = dockContent as FrmDIO) != null)
                    {
                        winDio.Close();
                        continue;
                    }
                    FrmAIO winAIO;
                    if ((winAIO = dockContent as FrmAIO) != null)
                    {
                        winAIO.Close();
                        continue;
                    }

                    FunctionalForm.SingleMotion.FrmBackForth winSingleBackForth;
                    if ((winSingleBackForth = dockContent as FunctionalForm.SingleMotion.FrmBackForth) != null)
                    {
                        winSingleBackForth.Close();
                        continue;
                    }
                    MotionNaviUtility.DockForm.GlobalForm.FormMotionDAQ winMtDAQ;
                    if ((winMtDAQ = dockContent as MotionNaviUtility.DockForm.GlobalForm.FormMotionDAQ) != null)
                    {
                        winMtDAQ.Close();
                        continue;
                    }
                    MotionNaviUtility.DockForm.Motion.FrmLatch frmLatch;
                    if ((frmLatch = dockContent as MotionNaviUtility.DockForm.Motion.FrmLatch) != null)
                    {
                        frmLatch.Close();
                        continue;
                    }
                    DockForm.Motion.FrmCompare frmCompare;
                    if ((frmCompare = dockContent as DockForm.Motion.FrmCompare) != null)
                    {
                        frmCompare.Close();
                        continue;
                    }
                    FunctionalForm.PWM.FrmPWM pwmForm;
                    if ((pwmForm = dockContent as FunctionalForm.PWM.FrmPWM) != null)
                    {
                        pwmForm.Close();
                        continue;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion


        #endregion

        #region Variables
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem closeAllDocumentToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem_CloseTheDocument;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private Timer timer1;
        private ToolStripButton ShowtoolStripButton;
        private Panel panel2;
        #endregion

    }
}
