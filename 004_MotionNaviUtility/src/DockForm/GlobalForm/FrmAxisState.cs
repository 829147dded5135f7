/*
 * A docked grid with one row per axis in Common.LstAxis, refreshed by a timer, plus buttons that
 * apply error reset, position zeroing and servo on/off to every axis. Columns are made once, in
 * the constructor, from the non-UInt32 properties of AxisStatusInfo. Rows come from GetDgvData,
 * which reads state, positions, velocity, motion I/O and the last error from each axis. Each tick
 * writes fresh values into the existing cells by fixed column index and recolors the State cell.
 * Mapping must be called when the axis list changes, because the tick never adds or removes rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;
using UtilityControl;
using CommonClass = UtilityControl.CommonClass;
using Advantech.Motion;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FrmAxisState : DockContent
    {
        /// <summary>
        /// Reused as scratch by InitDatagridView; each loop pass assigns a new row before adding
        /// it.
        /// </summary>
        private DataGridViewRow row;

        /// <summary>
        /// Columns must exist before InitDgvControl's final InitDatagridView adds rows, which is
        /// why both happen in this order.
        /// </summary>
        public FrmAxisState()
        {
            InitializeComponent();
            InitDgvControl();//软件初始化时，对整个控件的数据初始化
        }
        #region 每列背景色的修改
        /// <summary>
        /// 修改第3列到第13列的每列单元格的背景图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void collaDgvState_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 3 to 13 hold Booleans, SVON through RST. Only the displayed value is swapped
            // for a lamp image, so "True" shows light_on while the cell keeps its Boolean. Null or
            // non-Boolean text is left as it is.
            if (e.ColumnIndex >= 3 && e.ColumnIndex <= 13)
            {
                if (dgvAxisState.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    return;
                }

                bool state;
                if (bool.TryParse(dgvAxisState.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out state))
                {
                    if (state)
                    {
                        e.Value = MotionNaviUtility.Properties.Resources.light_on;
                    }
                    else
                    {
                        e.Value = MotionNaviUtility.Properties.Resources.light_off;
                    }
                }
            }
        }
        #endregion

        #region 更新界面数据
        /// <summary>
        /// Timer定时器，实时刷新整个控件的数据及State列的背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Data is written first because RefreshAxisStatusInfo colors cells from the State text
            // just written.
            RefreshDgvAxisData();
            RefreshAxisStatusInfo();
        }

        /// <summary>
        /// 清除所有轴的故障
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetErr_Click(System.Object sender, System.EventArgs e)
        {
            // Called on every axis in turn; the results of ResetError are not checked.
            foreach (CommonClass.Axis axis in Common.LstAxis)
            {
                axis.ResetError();
            }
        }

        /// <summary>
        /// 将所有轴的CNT设为0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetCount_Click(System.Object sender, System.EventArgs e)
        {
            // Zeroes both command and feedback positions of every axis, so the two counters stay
            // equal right after the reset.
            foreach (CommonClass.Axis axis in Common.LstAxis)
            {
                axis.SetPosition(POSITION_TYPE.COMMAND, 0);
                axis.SetPosition(POSITION_TYPE.FEEDBACK, 0);
            }
        }

        /// <summary>
        /// 伺服使能(ON)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ServoOn_Click(System.Object sender, System.EventArgs e)
        {
            // Turns servo on for all axes at once; there is no per-axis choice here.
            foreach (CommonClass.Axis axis in Common.LstAxis)
            {
                axis.SetSvOn(DO_ONOFF.ON);
            }
        }

        /// <summary>
        /// 伺服使能(OFF)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ServoOff_Click(System.Object sender, System.EventArgs e)
        {
            foreach (CommonClass.Axis axis in Common.LstAxis)
            {
                axis.SetSvOn(DO_ONOFF.OFF);
            }
        }

        /// <summary>
        /// AxisState数据读取出错时的回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void collaDgvState_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the rows from the current axis list; columns stay as created in the
        /// constructor.
        /// </summary>
        public void Mapping()
        {
            InitDatagridView();
        }

        /// <summary>
        /// 对AxisState控件进行数据初始化
        /// </summary>
        private void InitDgvControl()
        {
            try
            {
                // UInt32 properties, the *Enable flags, get no column; they only set cell
                // background colors. The fixed indices used elsewhere (2 for State, 3 to 17 for
                // the rest) depend on the order in which GetProperties returns the remaining
                // properties.
                foreach (PropertyInfo p in typeof(AxisStatusInfo).GetProperties())
                {
                    if (p.PropertyType.Name != "UInt32")
                    {
                        dgvAxisState.Columns.Add(new DataGridViewTextBoxColumn()
                        {
                            HeaderText = p.Name,
                            ToolTipText = p.Name,
                            ReadOnly = true,
                            SortMode = DataGridViewColumnSortMode.NotSortable,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
                        });
                    }
                }
                dgvAxisState.ColumnHeadersDefaultCellStyle.BackColor = GlobalVar2.ListColumnHeaderBackColor;//设置列标题背景色
                // Column 2 is State; it has a fixed width so the red error color stays readable.
                dgvAxisState.Columns[2].Width = 150;//State列的宽度
                dgvAxisState.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//设置列不能调整大小
                dgvAxisState.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;//列单元格边框显示方式
                dgvAxisState.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular);//设置列标题的样式的字体
                dgvAxisState.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;//设置State列宽度不受影响
                dgvAxisState.Columns[dgvAxisState.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;//设置最后一列铺满
                dgvAxisState.Columns[dgvAxisState.ColumnCount - 1].MinimumWidth = 85;//设置最后一列的最小宽度
                dgvAxisState.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                dgvAxisState.AllowUserToAddRows = false;
                dgvAxisState.AllowUserToDeleteRows = false;
                dgvAxisState.AllowUserToOrderColumns = false;//不允许用户拖拽列标，用以改变显示位置
                dgvAxisState.AllowUserToResizeColumns = false;//不允许用户调整列宽
                dgvAxisState.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvAxisState.EnableHeadersVisualStyles = false;//解决当用户点在列的时候会造成列背景颜色改变的问题
                // Runs inside the try, so a failure while reading the axes is logged with the
                // initialization message.
                InitDatagridView();//重新初始化原定数据
            }
            catch (Exception ex)
            {
                string lab = "";
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        lab = "AxisSate初始化失败";
                        break;
                    case "zh-TW":
                        lab = "AxisSate初始化失敗";
                        break;
                    default:
                        lab = "Axisate initialization failed";
                        break;
                }
                MSLog.Error(lab + ex.ToString(), false);
            }
        }

        /// <summary>
        /// 初始化原定数据
        /// </summary>
        private void InitDatagridView()
        {
            // Adds one row per axis in list order. String and Double properties become text cells
            // and Boolean ones image cells; UInt32 properties add no cell, so the cell count
            // matches the column count.
            dgvAxisState.Rows.Clear();
            List<AxisStatusInfo> lstAxisstatutsinfo = GetDgvData();
            for (int i = 0; i < lstAxisstatutsinfo.Count; i++)
            {
                row = new DataGridViewRow();
                foreach (var p in lstAxisstatutsinfo[i].GetType().GetProperties())
                {
                    if (p.PropertyType.Name == "String" || p.PropertyType.Name == "Double")
                    {
                        row.Cells.Add(new DataGridViewTextBoxCell()
                        {
                            Value = p.GetValue(lstAxisstatutsinfo[i], null)
                        });
                    }
                    else if (p.PropertyType.Name == "Boolean")
                    {
                        row.Cells.Add(new DataGridViewImageCell()
                        {
                            Value = (Boolean)p.GetValue(lstAxisstatutsinfo[i], null),
                            Style = new DataGridViewCellStyle()
                            {
                                Alignment = DataGridViewContentAlignment.MiddleCenter,
                            }
                        });
                    }
                }

                // Cells 4, 5, 7, 8, 9 and 10 are ELP, ELN, ALM, SELP, SELN and INP. Each turns
                // gray when its enable flag is not 1, so ELPEnable 0 grays cell 4. ORG in cell 6
                // has no enable flag.
                row.Cells[4].Style.BackColor = lstAxisstatutsinfo[i].ELPEnable == 1 ? Color.White : Color.Gray;
                row.Cells[5].Style.BackColor = lstAxisstatutsinfo[i].ELNEnable == 1 ? Color.White : Color.Gray;
                row.Cells[7].Style.BackColor = lstAxisstatutsinfo[i].ALMEnable == 1 ? Color.White : Color.Gray;
                row.Cells[8].Style.BackColor = lstAxisstatutsinfo[i].SELPEnable == 1 ? Color.White : Color.Gray;
                row.Cells[9].Style.BackColor = lstAxisstatutsinfo[i].SELNEnable == 1 ? Color.White : Color.Gray;
                row.Cells[10].Style.BackColor = lstAxisstatutsinfo[i].INPEnable == 1 ? Color.White : Color.Gray;

                dgvAxisState.Rows.Add(row);
            }
        }

        /// <summary>
        /// 获取AxisStatus控件每轴的数据
        /// </summary>
        /// <returns>AxisStatus控件每轴的数据</returns>
        private List<AxisStatusInfo> GetDgvData()
        {
            // Builds one AxisStatusInfo per axis in Common.LstAxis order; the return codes of the
            // Get calls are not checked. If an exception occurs, the list returned holds only the
            // axes read before it.
            List<AxisStatusInfo> lstAxisstatutsinfo = new List<AxisStatusInfo>();
            try
            {
                // One MOTION_IO instance is shared by all axes. Each GetMotionIO call
                // overwrites it before its fields are copied out.
                MOTION_IO motionIo = new MOTION_IO();
                for (int i = 0; i < Common.LstAxis.Count; i++)
                {
                    uint state = 0;
                    double command = 0, feedback = 0, commandVel = 0;
                    Common.LstAxis[i].GetState(AXIS_STATUS_TYPE.STA, ref state);
                    Common.LstAxis[i].GetPosition(POSITION_TYPE.COMMAND, ref command);
                    Common.LstAxis[i].GetPosition(POSITION_TYPE.FEEDBACK, ref feedback);
                    Common.LstAxis[i].GetVel(VELOCITY_TYPE.COMMAND, ref commandVel);
                    Common.LstAxis[i].GetMotionIO(ref motionIo);
                    // Trailing periods are trimmed from the error text, e.g. "Axis busy." becomes
                    // "Axis busy".
                    string runError = Common.GetErrorMessage(Common.LstAxis[i].GetLastError()).TrimEnd(new char[] { '.' });
                    // The enum name loses its prefix, so STA_AX_ERROR_STOP becomes ERROR_STOP, the
                    // text RefreshAxisStatusInfo tests for.
                    string staString = ((AxisState)state).ToString().Replace("STA_AX_", "");

                    AxisStatusInfo axisStatusInfo = new AxisStatusInfo()
                    {
                        Id = string.Format("{0}", Common.LstAxis[i].AxisID),
                        Description = string.Format("{0}-{1}({2})", Common.LstAxis[i].DeviceName, CommonClass.LanMsg.GetMessage(CommonClass.MsgKey.Axis), Common.LstAxis[i].PhyID),
                        State = staString,
                        Command = command,
                        Feedback = feedback,
                        RunError = runError
                    };
                    axisStatusInfo.CommandVel = commandVel;
                    // Convert.ToBoolean maps any nonzero I/O field to true and zero to false.
                    axisStatusInfo.SVON = Convert.ToBoolean(motionIo.SVON);
                    axisStatusInfo.ELP = Convert.ToBoolean(motionIo.LMT_P);
                    // Enable flags are copied as uint; only a value of exactly 1 leaves the cell
                    // white in the grid.
                    axisStatusInfo.ELPEnable = (uint)Common.LstAxis[i].PelEnable;
                    axisStatusInfo.ELN = Convert.ToBoolean(motionIo.LMT_N);
                    axisStatusInfo.ELNEnable = (uint)Common.LstAxis[i].MelEnable;
                    axisStatusInfo.ORG = Convert.ToBoolean(motionIo.ORG);
                    axisStatusInfo.ALM = Convert.ToBoolean(motionIo.ALM);
                    axisStatusInfo.ALMEnable = (uint)Common.LstAxis[i].AlarmEnable;
                    axisStatusInfo.SELP = Convert.ToBoolean(motionIo.SLMT_P);
                    axisStatusInfo.SELPEnable = (uint)Common.LstAxis[i].SwPelEnable;
                    axisStatusInfo.SELN = Convert.ToBoolean(motionIo.SLMT_N);
                    axisStatusInfo.SELNEnable = (uint)Common.LstAxis[i].SwMelEnable;
                    axisStatusInfo.INP = Convert.ToBoolean(motionIo.INP);
                    axisStatusInfo.INPEnable = (uint)Common.LstAxis[i].InpEnable;
                    axisStatusInfo.EMG = Convert.ToBoolean(motionIo.EMG);
                    axisStatusInfo.ERC = Convert.ToBoolean(motionIo.ERC);
                    axisStatusInfo.RST = Convert.ToBoolean(motionIo.RESETREADY);
                    lstAxisstatutsinfo.Add(axisStatusInfo);
                }
            }
            catch (Exception ex)
            {
                string lab = "";
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        lab = "获取轴数据失败";
                        break;
                    case "zh-TW":
                        lab = "獲取軸數據失敗";
                        break;
                    default:
                        lab = "Failed to get axis data";
                        break;
                }
                MSLog.Error(lab + ex.ToString(), false);
            }
            return lstAxisstatutsinfo;
        }

        /// <summary>
        /// 更新AxisState控件中每轴的数据
        /// </summary>
        private void RefreshDgvAxisData()
        {
            try
            {
                // Row i takes axis i from a fresh read, so rows must still line up with
                // Common.LstAxis order. If the list holds fewer entries than there are rows, the
                // index error is caught and logged below.
                List<AxisStatusInfo> lstAxisstatutsinfo = GetDgvData();
                for (int i = 0; i < dgvAxisState.Rows.Count; i++)
                {
                    dgvAxisState.Rows[i].Cells[0].Value = lstAxisstatutsinfo[i].Id;
                    dgvAxisState.Rows[i].Cells[1].Value = lstAxisstatutsinfo[i].Description;
                    dgvAxisState.Rows[i].Cells[2].Value = lstAxisstatutsinfo[i].State;
                    dgvAxisState.Rows[i].Cells[3].Value = lstAxisstatutsinfo[i].SVON;
                    dgvAxisState.Rows[i].Cells[4].Value = lstAxisstatutsinfo[i].ELP;
                    dgvAxisState.Rows[i].Cells[4].Value = lstAxisstatutsinfo[i].ELP;
                    dgvAxisState.Rows[i].Cells[5].Value = lstAxisstatutsinfo[i].ELN;
                    dgvAxisState.Rows[i].Cells[6].Value = lstAxisstatutsinfo[i].ORG;
                    dgvAxisState.Rows[i].Cells[7].Value = lstAxisstatutsinfo[i].ALM;
                    dgvAxisState.Rows[i].Cells[8].Value = lstAxisstatutsinfo[i].SELP;
                    dgvAxisState.Rows[i].Cells[9].Value = lstAxisstatutsinfo[i].SELN;
                    dgvAxisState.Rows[i].Cells[10].Value = lstAxisstatutsinfo[i].INP;
                    dgvAxisState.Rows[i].Cells[11].Value = lstAxisstatutsinfo[i].EMG;
                    dgvAxisState.Rows[i].Cells[12].Value = lstAxisstatutsinfo[i].ERC;
                    dgvAxisState.Rows[i].Cells[13].Value = lstAxisstatutsinfo[i].RST;
                    dgvAxisState.Rows[i].Cells[14].Value = lstAxisstatutsinfo[i].Command;
                    dgvAxisState.Rows[i].Cells[15].Value = lstAxisstatutsinfo[i].Feedback;
                    dgvAxisState.Rows[i].Cells[16].Value = lstAxisstatutsinfo[i].CommandVel;
                    dgvAxisState.Rows[i].Cells[17].Value = lstAxisstatutsinfo[i].RunError;
                    // Backgrounds are recomputed each tick, because the enable flags can change
                    // while the window is open.
                    dgvAxisState.Rows[i].Cells[4].Style.BackColor = lstAxisstatutsinfo[i].ELPEnable == 1 ? Color.White : Color.Gray;
                    dgvAxisState.Rows[i].Cells[5].Style.BackColor = lstAxisstatutsinfo[i].ELNEnable == 1 ? Color.White : Color.Gray;
                    dgvAxisState.Rows[i].Cells[7].Style.BackColor = lstAxisstatutsinfo[i].ALMEnable == 1 ? Color.White : Color.Gray;
                    dgvAxisState.Rows[i].Cells[8].Style.BackColor = lstAxisstatutsinfo[i].SELPEnable == 1 ? Color.White : Color.Gray;
                    dgvAxisState.Rows[i].Cells[9].Style.BackColor = lstAxisstatutsinfo[i].SELNEnable == 1 ? Color.White : Color.Gray;
                    dgvAxisState.Rows[i].Cells[10].Style.BackColor = lstAxisstatutsinfo[i].INPEnable == 1 ? Color.White : Color.Gray;
                }
            }
            catch (Exception ex)
            {
                string lab = "";
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        lab = "更新AxisSate控件中每轴的数据";
                        break;
                    case "zh-TW":
                        lab = "更新AxisSate控件中每軸的數據";
                        break;
                    default:
                        lab = "Update the data of each axis in the axisate control";
                        break;
                }
                MSLog.Error(lab + ex.ToString(), false);
            }
        }

        /// <summary>
        /// 根据轴的状态更新AxisState控件State列的背景色
        /// </summary>
        private void RefreshAxisStatusInfo()
        {
            // The State cell turns red for ERROR_STOP or DISABLE. Any other state restores the
            // grid's default back color, so the red clears once the axis recovers.
            try
            {
                for (int i = 0; i < dgvAxisState.RowCount; i++)
                {
                    if (dgvAxisState.Rows[i].Cells[2].Value != null)
                    {
                        if ((dgvAxisState.Rows[i].Cells[2].Value.ToString() == "ERROR_STOP") || ((dgvAxisState.Rows[i].Cells[2].Value.ToString() == "DISABLE")))
                        {
                            dgvAxisState.Rows[i].Cells[2].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            dgvAxisState.Rows[i].Cells[2].Style.BackColor = dgvAxisState.DefaultCellStyle.BackColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string lab = "";
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        lab = "更新AxisSate控件每列的背景色通过轴的数据";
                        break;
                    case "zh-TW":
                        lab = "更新AxisSate控件每列的背景色通過軸的數據";
                        break;
                    default:
                        lab = "Updates the background color of each column of the axisate control through the axis data";
                        break;
                }
                MSLog.Error(lab + ex.ToString(), false);
            }
        }
        #endregion

        /// <summary>
        /// 不允许窗体自动滚动，从而防止用户操作时鼠标位置改变
        /// </summary>
        /// <param name="activeControl"></param>
        /// <returns></returns>
        protected override Point ScrollToControl(System.Windows.Forms.Control activeControl)
        {
            // Returning the current scroll position keeps the form from scrolling when a control
            // such as a grid cell gets focus.
            return this.AutoScrollPosition; ;//永远返回原始位置，即点击时位置不会改变
        }
    }
}
