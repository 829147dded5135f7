/*
 * Configures, runs and plots the motion DAQ channels of one bound motion device. The constructor
 * binds the device and hooks the board selector; a device change or Mapping calls InitFrom, which
 * reads the device's buffer size, rebuilds the graph axes, refills the grid's combo lists and
 * loads each of the four channel configs into DaqChannelInfo and the grid rows. Start enables
 * timer1, whose ticks poll every channel's count and status until all four report Ready, then read
 * the samples, make sure the curves exist and plot them. Grid edits are written back through
 * MDaqConfig. ChanPeriod, MaxCount, myPane and DaqChannelInfo are shared by all of these steps, so
 * InitGraphPos must run before anything touches myPane.
 */
using MotionNaviUtility.DockForm.GlobalForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Advantech.Motion;

using ZedGraph;
using UtilityControl.CommonClass;
using UtilityControl;
using WeifenLuo.WinFormsUI.Docking;
using MotionNaviUtility.DockForm.GlobalForm;
namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormMotionDAQ : DockContent
    {
        /// <summary>
        /// Device whose DAQ channels this form reads, configures and plots; it is replaced by board
        /// selection and by Mapping, and each replacement is followed by InitFrom so every cached
        /// value is reloaded from the new device.
        /// </summary>
        internal MotionDevice bindingDevice;

        /// <summary>
        /// 记录DAQ数据时，数组起始位置
        /// </summary>
        private ushort StartIndex = 0;
        /// <summary>
        /// 记录DAQ数据时，数组长度
        /// </summary>
        private uint MaxCount;

        /// <summary>
        /// 物理通道的实际周期
        /// </summary>
        private uint ChanPeriod = 10;

        // DAQ绘图面板
        private GraphPane myPane;
        /// <summary>
        /// Set only after MDaqStart succeeds and cleared once all four channels have ended;
        /// timer1_Tick counts a Ready status as an end only while this is true, so channels that
        /// are idle before Start never trigger a data read.
        /// </summary>
        private bool IsStarted = false;
        /// <summary>
        /// Latched per channel by timer1_Tick when a started channel reports Ready; once all four
        /// are set they are cleared together and the capture is read and drawn.
        /// </summary>
        private bool[] IsEnded = new bool[4];                                   // 4个通道是否结束数据采集

        /// <summary>
        /// Indexed by channel 0-3 in every loop of this form; holds each channel's config (period,
        /// axis, method, type, count), its current sample count and status, its sample buffer, its
        /// curve and the curve color.
        /// </summary>
        private DAQChannelInfo[] DaqChannelInfo = new DAQChannelInfo[4];       // 4个DAQ通道的配置信息
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormMotionDAQ(MotionDevice motionDevice)
        {
            // InitializeComponent creates boardSelect1, so it must run before InitEvent subscribes
            // to that control.
            InitializeComponent();
            bindingDevice = motionDevice;
            // The handler is attached before BindingDevice is assigned, so any DeviceSelChanged
            // raised by that assignment already reaches BoardSelect1_DeviceSelChanged.
            InitEvent();
        }

        private void InitEvent()
        {
            boardSelect1.DeviceSelChanged += new BoardSelect.DeviceChangedHandler(BoardSelect1_DeviceSelChanged);
            boardSelect1.BindingDevice = bindingDevice;
        }

        /// <summary>
        /// Order matters here: MaxCount is read first because InitGraphPos uses MaxCount *
        /// ChanPeriod for the X range, InitGraphPos sets myPane which InitDAQConfig uses, and
        /// InitDataGridView fills the Method items that ColValueToString searches while
        /// InitDAQConfig builds the rows.
        /// </summary>
        private void InitFrom()
        {
            // Buffer length in samples; it sizes the data buffers in GetDAQData and is sent as the
            // count in every MDaqConfig call.
            MaxCount = bindingDevice.MDAQMaxBufCount;
            IsStarted = false;
            for (int i = 0; i < 4; i++)
            {
                IsEnded[i] = false;
            }
            InitGraphPos();

            for (int i = 0; i < 4; i++)
            {
                this.IsEnded[i] = false;
            }

            InitDataGridView();
            InitDAQConfig();
        }

        /// <summary>
        /// Rebinds to the device picked in the board selector, reloads the whole form for it and,
        /// when the device tree form exists, highlights that device's node there.
        /// </summary>
        void BoardSelect1_DeviceSelChanged(MotionDevice motionDevice)
        {
            bindingDevice = motionDevice;
            InitFrom();
            if (CommonVar.frmDevice != null)
            {
                CommonVar.frmDevice.SetNodeHighLight(bindingDevice);
            }
        }

        /// <summary>
        /// Looks up the first scanned device with the same DeviceName as the current binding; when
        /// none matches, the current binding and all displayed values stay as they are and nothing
        /// is reloaded.
        /// </summary>
        public void Mapping()
        {
            MotionDevice device = UtilityControl.Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
            if (device == null)
            {
                return;
            }
            bindingDevice = device;
            InitFrom();
        }


        /// <summary>
        /// FormGraph的加载函数
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // 设置通道的颜色             
            colorPickerChan0.Items = new Advantech.ColorPickControl.KnownColorCollection(Advantech.ColorPickControl.KnownColorFilter.System);
            // The designer leaves each picker's Items null, so the color lists are filled here
            // when the form loads.
            colorPickerChan1.Items = new Advantech.ColorPickControl.KnownColorCollection(Advantech.ColorPickControl.KnownColorFilter.System);
            colorPickerChan2.Items = new Advantech.ColorPickControl.KnownColorCollection(Advantech.ColorPickControl.KnownColorFilter.System);
            colorPickerChan3.Items = new Advantech.ColorPickControl.KnownColorCollection(Advantech.ColorPickControl.KnownColorFilter.System);

            // Each picker gets a default color name and the channel's stored color is taken from
            // that name, so curves created later by InitChannelCurve start in blue, green, red and
            // black for channels 0 to 3.
            colorPickerChan0.SelectedText = "Blue";
            this.DaqChannelInfo[0].CurveColor = Color.FromName(colorPickerChan0.SelectedText);
            colorPickerChan1.SelectedText = "Green";
            this.DaqChannelInfo[1].CurveColor = Color.FromName(colorPickerChan1.SelectedText);
            colorPickerChan2.SelectedText = "Red";
            this.DaqChannelInfo[2].CurveColor = Color.FromName(colorPickerChan2.SelectedText);
            colorPickerChan3.SelectedText = "Black";
            this.DaqChannelInfo[3].CurveColor = Color.FromName(colorPickerChan3.SelectedText);
        }

        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitDataGridView()
        {
            // AxisNo
            AxisNo.Items.Clear();
            // Lists every axis description in the device's axis order; these strings are what
            // AxisNoToUint later parses back into an axis number.
            for (int i = 0; i < bindingDevice.CollectionAxis.Count; i++)
            {
                AxisNo.Items.Add(bindingDevice.CollectionAxis[i].Description);
            }

            // Trigger Method
            Method.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                // Bit i of MDAQTrigMap enables trigger method i. Bits 0-2 add that enum name; bit
                // 3 expands into one axis-start entry per axis. For example, a map with bits 0, 1
                // and 3 set on a device with two axes gives two enum names followed by two
                // MQ_TRIG_..._START entries.
                if ((bindingDevice.MDAQTrigMap >> i & 0x1) == 0x1)
                {
                    if (i != 3)
                    {
                        Method.Items.Add(((MDAQTrigMethod)i).ToString());
                    }
                    else
                    {
                        // At most 32 axis-start entries are added, even when the device has more
                        // axes.
                        for (int j = 0; j < Math.Min(bindingDevice.CollectionAxis.Count, 32); j++)
                        {
                            Method.Items.Add("MQ_TRIG_" + bindingDevice.CollectionAxis[j].Description + "_START");
                        }
                    }
                }
            }

            // Channel Type
            ChanType.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                // Bit i of MDAQTrigMap's counterpart MDAQTypeMap enables channel type i; only the
                // low four bits are tested, and each set bit adds that enum's name.
                if ((bindingDevice.MDAQTypeMap >> i & 0x1) == 0x1)
                {
                    ChanType.Items.Add(((DockForm.GlobalForm.ChanType)i).ToString());
                }
            }


            // 设置每列底色
            dgv_MotionDAQConfig.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
            // Columns 0, 5, 6 and 7 (channel, count, current count, status) are read-only in the
            // designer, so they are shaded gray to set them apart from the editable columns.
            dgv_MotionDAQConfig.Columns[5].DefaultCellStyle.BackColor = Color.LightGray;
            dgv_MotionDAQConfig.Columns[6].DefaultCellStyle.BackColor = Color.LightGray;
            dgv_MotionDAQConfig.Columns[7].DefaultCellStyle.BackColor = Color.LightGray;
        }

        /// <summary>
        ///  将Col中保存的数值转换为UI界面上显示的字符串
        /// </summary>
        /// <param name="ColumnNum"></param>
        /// <param name="OriginalColumnData"></param>
        /// <returns></returns>
        private string ColValueToString(int ColumnNum, uint OriginalColumnData, uint PhyID = 0)
        {
            // The column index picks the conversion; only columns 0, 2, 3 and 4 hold coded values,
            // and every other column yields an empty string.
            switch (ColumnNum)
            {
                case 0:
                    {
                        // For example DAQID 2 with PhyID 0 becomes "2-Channel(0)".
                        return string.Format("{0}-Channel({1})", OriginalColumnData, PhyID);
                    }
                case 2:// AxisNo
                    {
                        // Finds the axis by the stored number and shows its description, the same
                        // text the AxisNo combo items hold.
                        return bindingDevice.CollectionAxis.Find(OriginalColumnData).Description;
                    }
                case 3: // Trgger Method
                    {
                        // Values 0-2 are the fixed trigger methods; a value above 2 means an
                        // axis-start trigger on axis value - 3. For example 4 gives axis 1 and the
                        // search looks for the first Method item containing "MQ_TRIG_1".
                        if (OriginalColumnData <= 2)
                        {
                            MDAQTrigMethod Methodi = (MDAQTrigMethod)(int)OriginalColumnData;
                            return Methodi.ToString();
                        }
                        else
                        {
                            uint i = OriginalColumnData - 3;
                            int k = 0;
                            for (int j = 0; j < this.Method.Items.Count; j++)
                            {
                                // The match relies on InitDataGridView having built axis items as
                                // "MQ_TRIG_" + description + "_START"; when no item matches, k
                                // stays 0 and the first Method item is shown.
                                if (this.Method.Items[j].ToString().Contains(string.Format("MQ_TRIG_{0}", i)))
                                {
                                    k = j;
                                    break;
                                }
                            }
                            return Method.Items[k].ToString();
                        }
                    }
                case 4:
                    {
                        return ((DockForm.GlobalForm.ChanType)(int)OriginalColumnData).ToString();
                    }
            }
            return "";

        }

        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitDAQConfig()
        {
            // These locals receive each channel's config through ref parameters and are reused for
            // all four channels.
            uint Cycle = 0;
            uint AxisNo = 0;
            uint Method = 0;
            uint ChannelType = 0;
            uint Count = 0;
            //max chan number 4
            this.dgv_MotionDAQConfig.Height = this.dgv_MotionDAQConfig.ColumnHeadersHeight;
            this.dgv_MotionDAQConfig.Rows.Clear();
            for (int iChannel = 0; iChannel < 4; iChannel++)
            {
                // Reads one channel's config by its DAQID. On failure the hex code is shown, with
                // the driver's message text only when mAcm2_GetErrorMessage returns 0, and the
                // method returns, leaving rows already added for earlier channels in place. For
                // example Err 255 is shown as "0xff".
                uint Err = this.bindingDevice.MDaqGetConfig((uint)bindingDevice.CollectionMDAQ[iChannel].DAQID, ref Cycle, ref AxisNo, ref Method, ref ChannelType, ref Count);
                if (Err != 0)
                {
                    StringBuilder ErrorMessageString = new StringBuilder("", 100);
                    uint Ret = Motion2.mAcm2_GetErrorMessage(Err, ErrorMessageString, 100);
                    string Info = "";
                    if (Ret == 0)
                    {
                        Info = ErrorMessageString.ToString();
                    }
                    MessageBox.Show("Get Motion DAQ Config failed with Error Code=[0x" + Convert.ToString(Err, 16) + "]:" + Info, "Motion DAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                {
                    // DAQ周期发生变化
                    if (this.ChanPeriod != Cycle)
                    {
                        this.ChanPeriod = Cycle;
                        this.myPane.XAxis.Scale.Max = this.ChanPeriod * this.MaxCount;
                        this.advGraphControl_MotionDAQ.AxisChange();
                        this.myPane.XAxis.Scale.MajorStep = (this.myPane.XAxis.Scale.Max - this.myPane.XAxis.Scale.Min) / 10.0;
                        this.myPane.XAxis.Scale.MinorStep = this.myPane.XAxis.Scale.MajorStep / 2;

                        this.advGraphControl_MotionDAQ.Refresh();
                    }

                    // The stored period is the shared ChanPeriod, which at this point equals the
                    // cycle just read.
                    DaqChannelInfo[iChannel].Config.Period = this.ChanPeriod;
                    DaqChannelInfo[iChannel].Config.AxisNo = AxisNo;
                    DaqChannelInfo[iChannel].Config.Method = Method;
                    DaqChannelInfo[iChannel].Config.ChanType = ChannelType;
                    DaqChannelInfo[iChannel].Config.Count = Count;
                    // Count and status are cleared so values left from a previous device or
                    // capture are not drawn or shown.
                    DaqChannelInfo[iChannel].CurrentCnt = 0;
                    DaqChannelInfo[iChannel].Status = 0;

                    this.dgv_MotionDAQConfig.Rows.Add();
                    this.dgv_MotionDAQConfig.Height = this.dgv_MotionDAQConfig.Height + dgv_MotionDAQConfig.Rows[iChannel].Height;

                    // Columns 0, 2, 3 and 4 show converted text while columns 1 and 5 show the raw
                    // period and sample count.
                    this.dgv_MotionDAQConfig.Rows[iChannel].Cells[0].Value = this.ColValueToString(0, this.bindingDevice.CollectionMDAQ[iChannel].DAQID, this.bindingDevice.CollectionMDAQ[iChannel].PhyID);//Channel
                    this.dgv_MotionDAQConfig.Rows[iChannel].Cells[1].Value = this.DaqChannelInfo[iChannel].Config.Period;    //Period
                    this.dgv_MotionDAQConfig.Rows[iChannel].Cells[2].Value = this.ColValueToString(2, this.DaqChannelInfo[iChannel].Config.AxisNo);  // AxisNo
                    this.dgv_MotionDAQConfig.Rows[iChannel].Cells[3].Value = this.ColValueToString(3, this.DaqChannelInfo[iChannel].Config.Method);    //Method
                    this.dgv_MotionDAQConfig.Rows[iChannel].Cells[4].Value = this.ColValueToString(4, this.DaqChannelInfo[iChannel].Config.ChanType);//ChanType 	
                    this.dgv_MotionDAQConfig.Rows[iChannel].Cells[5].Value = this.DaqChannelInfo[iChannel].Config.Count;

                }
            }
        }

        /// <summary>
        /// Start DAQ
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            uint Err = 0;

            // A single call starts capture on the device; only after it succeeds does polling
            // begin.
            Err = bindingDevice.MDaqStart();
            if (Err != 0)
            {
                StringBuilder ErrorMessageString = new StringBuilder("", 100);
                uint Ret = Motion2.mAcm2_GetErrorMessage(Err, ErrorMessageString, 100);
                string Info = "";
                if (Ret == 0)
                {
                    Info = ErrorMessageString.ToString();
                }
                MessageBox.Show("Start Motion DAQ failed with Error Code=[0x" + Convert.ToString(Err, 16) + "]:" + Info, "Motion DAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // IsStarted must be set before the timer ticks so that channels reaching Ready are
            // latched as ended.
            this.IsStarted = true;
            this.timer1.Enabled = true;

            // Scrolls the grid 200 pixels to the right while capturing;
            // dgv_MotionDAQConfig_CellEndEdit scrolls it back to 0.
            this.dgv_MotionDAQConfig.HorizontalScrollingOffset = 200;
        }

        /// <summary>
        /// Stop DAQ
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            uint Err = 0;

            // On success nothing else changes here: timer1 keeps polling, so the capture is still
            // read and drawn once every channel reports Ready.
            Err = bindingDevice.MDaqStop();
            if (Err != 0)
            {
                StringBuilder ErrorMessageString = new StringBuilder("", 100);
                uint Ret = Motion2.mAcm2_GetErrorMessage(Err, ErrorMessageString, 100);
                string Info = "";
                if (Ret == 0)
                {
                    Info = ErrorMessageString.ToString();
                }
                MessageBox.Show("Stop Motion DAQ failed with Error Code=[0x" + Convert.ToString(Err, 16) + "]:" + Info, "Motion DAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Timer1事件函数,用于刷新DataGridView显示和判断DAQ状态
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // DaqCount and Status are reused for each channel; StatusString keeps the previous
            // text when a status is none of the three listed values.
            uint DaqCount = 0;
            uint Status = 0;
            string StatusString = "";
            for (int i = 0; i < 4; i++)
            {
                // 获取DAQ状态
                if (this.bindingDevice.MDaqGetStatus((uint)bindingDevice.CollectionMDAQ[i].DAQID, ref DaqCount, ref Status) == 0)
                {
                    switch ((MDAQStatus)Status)
                    {
                        case MDAQStatus.MDAQST_Ready: StatusString = "Ready."; break;
                        case MDAQStatus.MDAQST_WaitTrig: StatusString = "Wait Trigger."; break;
                        case MDAQStatus.MDAQST_Started: StatusString = "Started"; break;
                    }
                    // 写入DataGridView
                    this.dgv_MotionDAQConfig.Rows[i].Cells[6].Value = DaqCount.ToString();
                    this.DaqChannelInfo[i].CurrentCnt = DaqCount;
                    this.dgv_MotionDAQConfig.Rows[i].Cells[7].Value = StatusString;
                    this.DaqChannelInfo[i].Status = Status;

                    // IsEnd
                    if (this.IsStarted)
                    {
                        // A channel counts as ended only when it reports Ready after Start, so the
                        // Ready status it had before starting is ignored.
                        if ((Status == (int)MDAQStatus.MDAQST_Ready))
                        {
                            this.IsEnded[i] = true; // 通道结束
                        }
                    }
                }
            }

            // All four channels must have ended. Then polling stops, the flags are cleared for the
            // next run, and the data is read, curves are created or removed, and points are
            // plotted, in that order.
            if (IsEnded[0] && IsEnded[1] && IsEnded[2] && IsEnded[3])
            {
                timer1.Enabled = false;
                IsStarted = false;
                for (int i = 0; i < 4; i++)
                {
                    this.IsEnded[i] = false;
                }

                GetDAQData();
                InitChannelCurve();
                DrawChannelCurve();

            }
        }

        /// <summary>
        /// 获取DAQ数据
        /// </summary>
        private void GetDAQData()
        {
            // Reads the captured samples of each channel whose trigger method is not 0; value 0 is
            // MQ_TRIG_DISABLE in MethodToUint, so disabled channels are skipped.
            uint Err = 0;

            for (int i = 0; i < 4; i++)
            {
                if (DaqChannelInfo[i].Config.Method != 0)
                {
                    if (DaqChannelInfo[i].DataBuffer == null || DaqChannelInfo[i].DataBuffer.Length != MaxCount)
                    {
                        // The buffer is allocated with MaxCount samples and zeroed on later
                        // captures, so positions past the read count stay 0.0. StartIndex is 0, so
                        // reading always begins at the first sample.
                        DaqChannelInfo[i].DataBuffer = new double[MaxCount];
                    }
                    else
                    {
                        for (int j = 0; j < MaxCount; j++)
                        {
                            DaqChannelInfo[i].DataBuffer[j] = 0.0;
                        }

                    }
                    // Reads CurrentCnt samples, the count last reported by timer1_Tick, into the
                    // channel's buffer. The first failure shows the error and returns, so channels
                    // after it are not read.
                    Err = bindingDevice.MDaqGetData((uint)bindingDevice.CollectionMDAQ[i].DAQID, StartIndex, (ushort)DaqChannelInfo[i].CurrentCnt, DaqChannelInfo[i].DataBuffer);
                    if (Err != 0)
                    {
                        StringBuilder ErrorMessageString = new StringBuilder("", 100);
                        uint Ret = Motion2.mAcm2_GetErrorMessage(Err, ErrorMessageString, 100);
                        string Info = "";
                        if (Ret == 0)
                        {
                            Info = ErrorMessageString.ToString();
                        }
                        MessageBox.Show("Get Motion DAQ Data failed with Error Code=[0x" + Convert.ToString(Err, 16) + "]:" + Info, "Motion DAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }


        #region 画图程序

        //绘图程序
        private void InitGraphPos()
        {
            // Caches the pane; every other drawing method of this form works through myPane.
            myPane = this.advGraphControl_MotionDAQ.GraphPane;

            // 坐标轴网格
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorGrid.Color = Color.Black;
            myPane.YAxis.MajorGrid.Color = Color.Black;

            // 画布标题
            myPane.Title.Text = "Path Tracing";
            myPane.Title.FontSpec.FontColor = Color.DeepSkyBlue;

            // X,Y 轴标题
            myPane.XAxis.Title.FontSpec.FontColor = Color.Brown;
            myPane.YAxis.Title.FontSpec.FontColor = Color.Brown;

            // X spans 0 to MaxCount * ChanPeriod ms; for example 2000 samples at 10 ms give 20000
            // with major step 2000 and minor step 1000. Y spans -2000 to 8000 with major step 1000
            // and minor step 500.
            myPane.XAxis.Scale.Min = 0.0;
            myPane.XAxis.Scale.Max = this.MaxCount * this.ChanPeriod;
            myPane.YAxis.Scale.Min = -2000;
            myPane.YAxis.Scale.Max = 8000;

            myPane.XAxis.Scale.MajorStep = (myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 10.0;
            myPane.XAxis.Scale.MinorStep = myPane.XAxis.Scale.MajorStep / 2;
            myPane.YAxis.Scale.MajorStep = (myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 10.0;
            myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep / 2;

            // This replaces the "Path Tracing" title set above, so the pane shows "Motion DAQ
            // Curve".
            myPane.Title.Text = "Motion DAQ Curve";
            myPane.XAxis.Title.Text = "Time(ms)";
            myPane.YAxis.Title.Text = "Position(UNIT)";

            // Fill the axis chart background with a gradient
            myPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);

            // Fill the pane background with a color gradient
            myPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

            // AxisChange applies the scales set above before the control draws, and horizontal and
            // vertical zoom are enabled.
            this.advGraphControl_MotionDAQ.AxisChange();
            this.advGraphControl_MotionDAQ.IsEnableHZoom = true;
            this.advGraphControl_MotionDAQ.IsEnableVZoom = true;
        }

        /// <summary>
        /// Channel 0's picker is wired to both SelectedIndexChanged and SelectedValueChanged. The
        /// stored color is always updated so a curve created later uses it, and an existing curve
        /// is recolored at once.
        /// </summary>
        private void colorPickerDiff_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DaqChannelInfo[0].CurveColor = Color.FromName(colorPickerChan0.SelectedText);
            if (this.DaqChannelInfo[0].Curve != null)
            {
                this.DaqChannelInfo[0].Curve.Color = this.DaqChannelInfo[0].CurveColor;
            }
            this.advGraphControl_MotionDAQ.Refresh();
        }

        /// <summary>
        /// Same as channel 0's handler, for channel 1's picker and curve.
        /// </summary>
        private void colorPickerActPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DaqChannelInfo[1].CurveColor = Color.FromName(colorPickerChan1.SelectedText);
            if (this.DaqChannelInfo[1].Curve != null)
            {
                this.DaqChannelInfo[1].Curve.Color = this.DaqChannelInfo[1].CurveColor;
            }
            this.advGraphControl_MotionDAQ.Refresh();
        }

        /// <summary>
        /// Same as channel 0's handler, for channel 2's picker and curve.
        /// </summary>
        private void colorPickerCmdPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DaqChannelInfo[2].CurveColor = Color.FromName(colorPickerChan2.SelectedText);
            if (this.DaqChannelInfo[2].Curve != null)
            {
                this.DaqChannelInfo[2].Curve.Color = this.DaqChannelInfo[2].CurveColor;
            }
            this.advGraphControl_MotionDAQ.Refresh();
        }

        /// <summary>
        /// Same as channel 0's handler, for channel 3's picker and curve.
        /// </summary>
        private void colorPickerChan3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DaqChannelInfo[3].CurveColor = Color.FromName(colorPickerChan3.SelectedText);
            if (this.DaqChannelInfo[3].Curve != null)
            {
                this.DaqChannelInfo[3].Curve.Color = this.DaqChannelInfo[3].CurveColor;
            }
            this.advGraphControl_MotionDAQ.Refresh();
        }

        // 调整坐标系
        private void textBoxVMax_Leave(object sender, EventArgs e)
        {
            // Text that does not parse as a double is ignored and the Y axis stays unchanged.
            double vMax;
            if (!double.TryParse(this.textBoxVMax.Text, out vMax))
            {
                return;
            }
            // Only the Y maximum changes; the steps are a tenth and a twentieth of the new range.
            // For example 5000 with the minimum of -2000 gives a major step of 700 and a minor
            // step of 350.
            this.myPane.YAxis.Scale.Max = vMax;

            this.myPane.YAxis.Scale.MajorStep = (this.myPane.YAxis.Scale.Max - this.myPane.YAxis.Scale.Min) / 10.0;
            this.myPane.YAxis.Scale.MinorStep = this.myPane.YAxis.Scale.MajorStep / 2;

            this.advGraphControl_MotionDAQ.AxisChange();
            this.advGraphControl_MotionDAQ.Refresh();
        }
        /// <summary>
        /// Makes the pane's curves match the trigger methods: a channel with method not 0 gets a
        /// curve if it has none, and a channel with method 0 has its curve removed. An existing
        /// curve is kept, so points from successive captures add to it until ClearChannelCurve
        /// runs.
        /// </summary>
        private void InitChannelCurve()
        {
            for (int i = 0; i < 4; i++)
            {
                if (DaqChannelInfo[i].Config.Method != 0)
                {
                    this.myPane.Title.Text = "Motion DAQ Curve";
                    this.myPane.YAxis.Title.Text = "Position(UNIT)";
                    if (DaqChannelInfo[i].Curve == null)
                    {
                        DaqChannelInfo[i].Curve = myPane.AddCurve("Channel " + i.ToString() + " Curve", this.DaqChannelInfo[i].PointList, DaqChannelInfo[i].CurveColor, SymbolType.Default);
                    }

                }
                else // 清除
                {
                    if (DaqChannelInfo[i].Curve != null)
                    {
                        // The reference is cleared only when the curve is actually found in the
                        // pane's list.
                        int posi = this.myPane.CurveList.IndexOf(DaqChannelInfo[i].Curve);
                        if (posi >= 0)
                        {
                            this.myPane.CurveList.RemoveAt(posi);
                            this.DaqChannelInfo[i].Curve = null;
                        }
                    }
                }
            }
            this.advGraphControl_MotionDAQ.Refresh();
        }
        /// <summary>
        /// Removes every point from each existing curve but keeps the curves in the pane, so the
        /// next capture redraws into them.
        /// </summary>
        private void ClearChannelCurve()
        {
            for (int i = 0; i < 4; i++)
            {
                if (DaqChannelInfo[i].Curve != null)
                {
                    DaqChannelInfo[i].Curve.Clear();
                }
            }
            this.advGraphControl_MotionDAQ.Refresh();
        }

        /// <summary>
        /// Plots each channel's first CurrentCnt samples at X = index * ChanPeriod; for example
        /// sample 3 at 10 ms lands at X = 30. Channels without a curve or buffer get no points, and
        /// the control refreshes once per channel.
        /// </summary>
        private void DrawChannelCurve()
        {
            //添加曲线
            PointPair point = new PointPair();
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < this.DaqChannelInfo[j].CurrentCnt; i++)
                {
                    if (this.DaqChannelInfo[j].Curve != null && this.DaqChannelInfo[j].DataBuffer != null)
                    {
                        point.X = i * this.ChanPeriod;
                        point.Y = this.DaqChannelInfo[j].DataBuffer[i];
                        // The X and Y maxima grow to one unit past any point beyond them; the Y
                        // minimum is never changed.
                        if (point.X > this.myPane.XAxis.Scale.Max)
                        {
                            this.myPane.XAxis.Scale.Max = point.X + 1;
                        }
                        if (point.Y > this.myPane.YAxis.Scale.Max)
                        {
                            this.myPane.YAxis.Scale.Max = point.Y + 1;
                        }
                        this.DaqChannelInfo[j].Curve.AddPoint(point);
                        // Keeps Y at no more than ten major steps by doubling the step. For
                        // example a range of -2000 to 10001 with step 1000 spans about 12 steps,
                        // so the step becomes 2000 and the minor step 1000.
                        if ((this.myPane.YAxis.Scale.Max - this.myPane.YAxis.Scale.Min) / this.myPane.YAxis.Scale.MajorStep > 10)
                        {
                            this.myPane.YAxis.Scale.MajorStep = this.myPane.YAxis.Scale.MajorStep * 2;
                            this.myPane.YAxis.Scale.MinorStep = this.myPane.YAxis.Scale.MajorStep / 2;
                        }
                    }
                }

                this.advGraphControl_MotionDAQ.Refresh();
            }
            //接受DAQ的四路数据，每路数据的显示按照设置，方便用户切换
        }
        #endregion

        /// <summary>
        /// The Clear Curve button runs the full reset, so it resets the device channels as well as
        /// the curves.
        /// </summary>
        private void btn_ClearCurve_Click(object sender, EventArgs e)
        {
            this.buttonReset_Click(sender, e);
        }


        private void buttonReset_Click(object sender, EventArgs e)
        {
            uint Err = 0;

            // Each channel is reset by its DAQID and its current-count cell set to 0; Err is
            // overwritten each time, so the check after the loop sees only the value for channel
            // 3.
            for (int i = 0; i < 4; i++)
            {
                Err = bindingDevice.MDaqReset((uint)bindingDevice.CollectionMDAQ[i].DAQID);
                dgv_MotionDAQConfig.Rows[i].Cells[6].Value = 0;
            }

            if (Err != 0)
            {
                StringBuilder ErrorMessageString = new StringBuilder("", 100);
                uint Ret = Motion2.mAcm2_GetErrorMessage(Err, ErrorMessageString, 100);
                string Info = "";
                if (Ret == 0)
                {
                    Info = ErrorMessageString.ToString();
                }
                MessageBox.Show("Reset Motion DAQ failed with Error Code=[0x" + Convert.ToString(Err, 16) + "]:" + Info, "Motion DAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Curves are cleared only when that check passes.
            this.ClearChannelCurve();

        }

        private void btnChan0Config_Click(object sender, EventArgs e)
        {

        }

        private void btnChan1Config_Click(object sender, EventArgs e)
        {

        }

        private void btnChan2Config_Click(object sender, EventArgs e)
        {

        }

        private void btnChan3Config_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With a DataError handler attached, DataGridView does not show its default error dialog,
        /// so a rejected combo value fails silently.
        /// </summary>
        private void dgv_MotionDAQConfig_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void FormMotionDAQ_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops polling so timer1_Tick does not query the device or touch the grid after the
            // form has closed.
            this.timer1.Enabled = false;
        }

        private uint AxisNoToUint(string AxisNo)
        {
            // Takes the text before the first '-' as the axis number; for example "2-X" gives 2.
            // Text whose leading part is not a number makes Convert.ToUInt32 throw.
            char[] separator = new char[] { '-' };
            return Convert.ToUInt32(AxisNo.Split(separator)[0]);
        }

        private uint MethodToUint(string MethodValue)
        {
            // Reverses ColValueToString for the Method column: the three fixed names map to 0, 1
            // and 2.
            if (MethodValue == "MQ_TRIG_DISABLE")
                return 0;
            if (MethodValue == "MQ_TRIG_SW")
                return 1;
            if (MethodValue == "MQ_TRIG_DI")
                return 2;
            // For axis entries the digits between the 8-character "MQ_TRIG_" prefix and the first
            // '-' are the axis number, and 3 is added. For example text starting "MQ_TRIG_1-Axis"
            // gives 4; any other text gives 0.
            if (MethodValue.Contains("-Axis"))
                return uint.Parse(MethodValue.Substring(8, MethodValue.IndexOf('-') - 8)) + 3;
            return 0;
        }

        private uint ChanTypeToUint(string ChanType)
        {
            // Maps the channel type names back to 0-3; an unknown name gives 0, the same as
            // Cmd_Position.
            switch (ChanType)
            {
                case "Cmd_Position": return 0;
                case "Act_Position": return 1;
                case "Lag_Position": return 2;
                case "Cmd_Velocity": return 3;
            }
            return 0;
        }

        private void dgv_MotionDAQConfig_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The row index of the edited cell is the channel index, because InitDAQConfig adds
            // one row per channel in order.
            uint i = (uint)this.dgv_MotionDAQConfig.CurrentCell.RowIndex;
            if (this.dgv_MotionDAQConfig.CurrentCell.ColumnIndex == 1)// Cycle
            {
                uint value = 10;
                try
                {
                    // Text that does not convert to an unsigned integer reverts the cell to
                    // channel 0's stored period, since the period is shared by all channels.
                    value = Convert.ToUInt32(this.dgv_MotionDAQConfig.CurrentCell.Value.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid Parameters,Period must be 1-255 integer.", "Motion DAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dgv_MotionDAQConfig.CurrentCell.Value = DaqChannelInfo[0].Config.Period;
                    return;
                }

                // The period must be 1-255 ms; 0 or a larger value is rejected and the cell
                // reverted the same way.
                if ((value > 255) || (value == 0))
                {
                    MessageBox.Show("Invalid Parameters,the range of Period:1-255ms.", "Motion DAQ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dgv_MotionDAQConfig.CurrentCell.Value = DaqChannelInfo[0].Config.Period;
                    return;
                }

                // A new period is sent to all four channels together with each one's stored axis,
                // method and type and MaxCount as the count, and every row's period cell is
                // updated to match.
                if (this.ChanPeriod != value)
                {
                    this.ChanPeriod = value;
                    for (int j = 0; j < 4; j++)
                    {
                        bindingDevice.MDaqConfig((uint)bindingDevice.CollectionMDAQ[j].DAQID
                            , this.ChanPeriod
                            , DaqChannelInfo[j].Config.AxisNo
                            , DaqChannelInfo[j].Config.Method
                            , DaqChannelInfo[j].Config.ChanType
                            , MaxCount);
                        DaqChannelInfo[j].Config.Period = value;
                        this.dgv_MotionDAQConfig.Rows[j].Cells[1].Value = value;
                    }
                    // X is rescaled to 2000 samples of the new period; for example 5 ms gives a
                    // maximum of 10000 with major step 1000 and minor step 500.
                    this.myPane.XAxis.Scale.Max = this.ChanPeriod * 2000;
                    this.myPane.XAxis.Scale.MajorStep = (this.myPane.XAxis.Scale.Max - this.myPane.XAxis.Scale.Min) / 10.0;
                    this.myPane.XAxis.Scale.MinorStep = this.myPane.XAxis.Scale.MajorStep / 2;

                    this.advGraphControl_MotionDAQ.AxisChange();
                    this.advGraphControl_MotionDAQ.Refresh();
                }
            }
            else if (this.dgv_MotionDAQConfig.CurrentCell.ColumnIndex == 2) // AxisNo
            {
                // Axis, Method and ChanType edits convert the cell text back to its number and
                // send the full config for this row's channel only when the value actually
                // changed.
                uint value = AxisNoToUint(this.dgv_MotionDAQConfig.CurrentCell.Value.ToString());
                if (this.DaqChannelInfo[i].Config.AxisNo != value)
                {
                    this.DaqChannelInfo[i].Config.AxisNo = value;
                    bindingDevice.MDaqConfig((uint)bindingDevice.CollectionMDAQ[(int)i].DAQID
                            , this.ChanPeriod
                            , DaqChannelInfo[i].Config.AxisNo
                            , DaqChannelInfo[i].Config.Method
                            , DaqChannelInfo[i].Config.ChanType
                            , MaxCount);
                }
            }
            else if (this.dgv_MotionDAQConfig.CurrentCell.ColumnIndex == 3) // Method
            {
                uint value = this.MethodToUint(this.dgv_MotionDAQConfig.CurrentCell.Value.ToString());
                if (this.DaqChannelInfo[i].Config.Method != value)
                {
                    this.DaqChannelInfo[i].Config.Method = value;
                    bindingDevice.MDaqConfig((uint)bindingDevice.CollectionMDAQ[(int)i].DAQID
                            , this.ChanPeriod
                            , DaqChannelInfo[i].Config.AxisNo
                            , DaqChannelInfo[i].Config.Method
                            , DaqChannelInfo[i].Config.ChanType
                            , MaxCount);
                }
            }
            else if (this.dgv_MotionDAQConfig.CurrentCell.ColumnIndex == 4) // ChanType
            {
                uint value = ChanTypeToUint(this.dgv_MotionDAQConfig.CurrentCell.Value.ToString());
                if (this.DaqChannelInfo[i].Config.ChanType != value)
                {
                    this.DaqChannelInfo[i].Config.ChanType = value;
                    bindingDevice.MDaqConfig((uint)bindingDevice.CollectionMDAQ[(int)i].DAQID
                            , this.ChanPeriod
                            , DaqChannelInfo[i].Config.AxisNo
                            , DaqChannelInfo[i].Config.Method
                            , DaqChannelInfo[i].Config.ChanType
                            , MaxCount);
                }
            }

            // Undoes the scroll that buttonStart_Click applies, bringing the first columns back
            // into view.
            this.dgv_MotionDAQConfig.HorizontalScrollingOffset = 0;
        }
        #region 右击菜单
        private void ToolStripMenuItem_closeTheDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the dock panel's active content when it is one of the listed form types;
                // any other content stays open, and exceptions are swallowed.
                IDockContent closingPage = UtilityControl.Common.DPanel.ActiveContent;
                if (closingPage is MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion)
                {
                    ((MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion)
                {
                    ((MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion)
                {
                    ((MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.FunctionalForm.DIO.FrmDIO)
                {
                    ((MotionNaviUtility.FunctionalForm.DIO.FrmDIO)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.FunctionalForm.FrmAIO)
                {
                    ((MotionNaviUtility.FunctionalForm.FrmAIO)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth)
                {
                    ((MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth)closingPage).Close();
                }
                else if (closingPage is FormMotionDAQ)
                {
                    ((FormMotionDAQ)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.DockForm.Motion.FrmLatch)
                {
                    ((MotionNaviUtility.DockForm.Motion.FrmLatch)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.DockForm.Motion.FrmCompare)
                {
                    ((MotionNaviUtility.DockForm.Motion.FrmCompare)closingPage).Close();
                }
                else if (closingPage is MotionNaviUtility.FunctionalForm.PWM.FrmPWM)
                {
                    ((MotionNaviUtility.FunctionalForm.PWM.FrmPWM)closingPage).Close();
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Candidates are collected into a separate list before any Close call, so the loop
                // over DPanel.Contents does not run while closing changes that collection. The
                // device form and the axis-state form are never closed.
                List<IDockContent> panelList = new List<IDockContent>();
                for (int i = 0; i < UtilityControl.Common.DPanel.Contents.Count; i++)
                {
                    if (!(UtilityControl.Common.DPanel.Contents[i] is FormDevices) && !(UtilityControl.Common.DPanel.Contents[i] is DockForm.GlobalForm.FrmAxisState))
                    {
                        panelList.Add(UtilityControl.Common.DPanel.Contents[i]);
                    }
                }
                for (int i = 0; i < panelList.Count; i++)
                {
                    IDockContent closingPage = panelList[i];
                    // Only the listed form types are closed; other content in the list is left
                    // open, and exceptions are swallowed.
                    if (closingPage is MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion)
                    {
                        ((MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion)
                    {
                        ((MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion)
                    {
                        ((MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.DIO.FrmDIO)
                    {
                        ((MotionNaviUtility.FunctionalForm.DIO.FrmDIO)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.FrmAIO)
                    {
                        ((MotionNaviUtility.FunctionalForm.FrmAIO)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth)
                    {
                        ((MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth)closingPage).Close();
                    }
                    else if (closingPage is FormMotionDAQ)
                    {
                        ((FormMotionDAQ)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.DockForm.Motion.FrmLatch)
                    {
                        ((MotionNaviUtility.DockForm.Motion.FrmLatch)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.DockForm.Motion.FrmCompare)
                    {
                        ((MotionNaviUtility.DockForm.Motion.FrmCompare)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.PWM.FrmPWM)
                    {
                        ((MotionNaviUtility.FunctionalForm.PWM.FrmPWM)closingPage).Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as closing all documents, except that the active content is also left out,
                // so only the other documents close.
                List<IDockContent> panelList = new List<IDockContent>();
                for (int i = 0; i < UtilityControl.Common.DPanel.Contents.Count; i++)
                {
                    if (!(UtilityControl.Common.DPanel.Contents[i] is FormDevices) && !(UtilityControl.Common.DPanel.Contents[i] is DockForm.GlobalForm.FrmAxisState) && UtilityControl.Common.DPanel.Contents[i] != UtilityControl.Common.DPanel.ActiveContent)
                    {
                        panelList.Add(UtilityControl.Common.DPanel.Contents[i]);
                    }
                }
                for (int i = 0; i < panelList.Count; i++)
                {
                    IDockContent closingPage = panelList[i];
                    if (closingPage is MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion)
                    {
                        ((MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion)
                    {
                        ((MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion)
                    {
                        ((MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.DIO.FrmDIO)
                    {
                        ((MotionNaviUtility.FunctionalForm.DIO.FrmDIO)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.FrmAIO)
                    {
                        ((MotionNaviUtility.FunctionalForm.FrmAIO)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth)
                    {
                        ((MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth)closingPage).Close();
                    }
                    else if (closingPage is FormMotionDAQ)
                    {
                        ((FormMotionDAQ)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.DockForm.Motion.FrmLatch)
                    {
                        ((MotionNaviUtility.DockForm.Motion.FrmLatch)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.DockForm.Motion.FrmCompare)
                    {
                        ((MotionNaviUtility.DockForm.Motion.FrmCompare)closingPage).Close();
                    }
                    else if (closingPage is MotionNaviUtility.FunctionalForm.PWM.FrmPWM)
                    {
                        ((MotionNaviUtility.FunctionalForm.PWM.FrmPWM)closingPage).Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
        }
        #endregion
    }
}
