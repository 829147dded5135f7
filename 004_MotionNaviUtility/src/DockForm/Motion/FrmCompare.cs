/*
 * Shows and edits the compare-output setup of one channel chosen from Common.LstDOEX. Selecting a
 * channel sets bindingDevice and PhyChannel0, enables or disables the panels by the device's
 * compare support, and reads the channel's linked-axis mask and output properties through Motion2
 * into grids and text boxes. PhyChannel0AxisList holds the linked axis IDs in ascending order; its
 * positions are the rows of the axis-property and auto grids and the columns of the table and data
 * grids, and later handlers index those grids by list position. Button handlers write the values
 * back, link or unlink axes, load compare data and trigger output, while timer1 refreshes the
 * compare-data row; the context-menu handlers close other dock documents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;
using Advantech.Motion;
using MotionNaviUtility.FunctionalForm;
using MotionNaviUtility.FunctionalForm.DIO;
using MotionNaviUtility.FunctionalForm.GroupMotion;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using MotionNaviUtility.FunctionalForm.SyncMotion;
using MotionNaviUtility.DockForm.GlobalForm;
using MotionNaviUtility.FunctionalForm.PWM;

namespace MotionNaviUtility.DockForm.Motion
{
    /// <summary>
    /// Class FrmCompare.
    /// </summary>
    /// <seealso cref="WeifenLuo.WinFormsUI.Docking.DockContent" />
    public partial class FrmCompare : DockContent
    {
        /// <summary>
        /// The physical channel0 binding axis
        /// </summary>
        private double PhyChannel0BindingAxis = 0xff;
        /// <summary>
        /// The binding device
        /// </summary>
        internal MotionDevice bindingDevice;
        /// <summary>
        /// The physical channel0 axis list
        /// </summary>
        private List<uint> PhyChannel0AxisList = new List<uint>();
        /// <summary>
        /// The physical channel0
        /// </summary>
        private HighDAQDevice PhyChannel0;
        /// <summary>
        /// The compare data
        /// </summary>
        private double Channel0CompareData;
        /// <summary>
        /// The sel channel d aq identifier
        /// </summary>
        private int selChannelDAQID = -1;
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmCompare"/> class.
        /// </summary>
        /// <param name="motionDevice">The motion device.</param>
        public FrmCompare(MotionDevice motionDevice)
        {
            // InitializeComponent must run first: it creates the grids, radio buttons and timer1
            // that every handler touches, and it hooks FrmCompare_Load and the other event
            // handlers.
            InitializeComponent();
            // The device passed in is only a starting value; cbxChannel_SelectedIndexChanged and
            // Mapping overwrite bindingDevice with the selected channel's BindingDevice.
            bindingDevice = motionDevice;
        }

        /// <summary>
        /// Runs on every channel change, including when InitialChannelItems sets SelectedIndex.
        /// Order matters: bindingDevice must be set before InitStyle, because ISSupportCompare
        /// reads its axes, and PhyChannel0 before InitChannelTabDate, which reads its DAQID. The
        /// DAQID is stored last so a later refresh can reselect this channel.
        /// </summary>
        private void cbxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //--1 绑定轴
            bindingDevice = Common.LstDOEX[cbxChannel.SelectedIndex].BindingDevice;
            //--2 当前通道改变
            PhyChannel0 = Common.LstDOEX[cbxChannel.SelectedIndex];
            //--3 初始化窗体样式
            InitStyle();
            //--4 初始化数据
            InitChannelTabDate();
            //--5 左侧树节点设置为绑定轴的颜色 方面轴的确认
            if (CommonVar.frmDevice != null)
            {
                // The null check lets this handler run when the device form does not exist; only
                // the tree highlight is skipped then.
                CommonVar.frmDevice.SetNodeHighLight(bindingDevice);
            }
            // InitialChannelItems compares this value with each entry's DAQID after the list is
            // rebuilt; the starting value of -1 marks that no channel has been selected yet.
            selChannelDAQID = (int)Common.LstDOEX[cbxChannel.SelectedIndex].DAQID;

        }

        /// <summary>
        /// 初始化界面样式
        /// </summary>
        private void InitStyle()
        {
            // One switch covers all five panels: with compare support they are enabled and new
            // link-grid rows get a white background, otherwise they are disabled and new rows take
            // the scroll-bar colour. Only RowTemplate changes, so the colour reaches rows added
            // afterwards; InitChannelTabDate, called after this, rebuilds the link rows.
            if (ISSupportCompare())
            {
                gp_LinkAxis.Enabled = true;
                gp_Channel0Proptys.Enabled = true;
                gp_PhyChannel0SetCmpData.Enabled = true;
                gp_PhyChannel0CmpData.Enabled = true;
                lbl_PhyChannel0LinkedAxes.Enabled = true;
                this.dgv_PhyChannel0LinkAxis.RowTemplate.DefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.White };
            }
            else
            {
                gp_LinkAxis.Enabled = false;
                gp_Channel0Proptys.Enabled = false;
                gp_PhyChannel0SetCmpData.Enabled = false;
                gp_PhyChannel0CmpData.Enabled = false;
                lbl_PhyChannel0LinkedAxes.Enabled = false;
                this.dgv_PhyChannel0LinkAxis.RowTemplate.DefaultCellStyle = new DataGridViewCellStyle { BackColor = SystemColors.ScrollBar };
            }

        }

        /// <summary>
        /// 关闭当前选项卡，以及怼其他项目不会关闭的选项卡，进行关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_CloseTheDocument_Click(object sender, EventArgs e)
        {
            // Closes only the active content, and only when it is one of the listed form types;
            // any other active content is left open. Exceptions thrown by Close are swallowed, so
            // a failed close shows nothing.
            try
            {
                IDockContent actCont = Common.DPanel.ActiveContent;
                // Each branch casts with as and closes on the first matching type; content that
                // matches none of them falls through untouched.
                if (actCont as FrmSingleMotion != null)
                    (actCont as FrmSingleMotion).Close();
                else if (actCont as FrmGroupMotion != null)
                    (actCont as FrmGroupMotion).Close();
                else if (actCont as FrmSyncMotion != null)
                    (actCont as FrmSyncMotion).Close();
                else if (actCont as FrmDIO != null)
                    (actCont as FrmDIO).Close();
                else if (actCont as FrmAIO != null)
                    (actCont as FrmAIO).Close();
                else if (actCont as FrmBackForth != null)
                    (actCont as FrmBackForth).Close();
                else if (actCont as FormMotionDAQ != null)
                    (actCont as FormMotionDAQ).Close();
                else if (actCont as FrmLatch != null)
                    (actCont as FrmLatch).Close();
                else if (actCont as FrmCompare != null)
                    (actCont as FrmCompare).Close();
                else if (actCont as FrmPWM != null)
                    (actCont as FrmPWM).Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 关闭当前除设备，和选项卡轴状态外的选项卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes every document except FormDevices and FrmAxisState, as long as its type
            // appears in the list below, which includes this FrmCompare as well.
            try
            {
                // Candidates are copied into a list before any Close, so closing a document does
                // not change the collection being walked by index.
                List<IDockContent> lstDocums = new List<IDockContent>();
                for (int i = 0; i < Common.DPanel.Contents.Count; i++)
                {
                    if (!(Common.DPanel.Contents[i] is FormDevices) && !(Common.DPanel.Contents[i] is FrmAxisState))
                    {
                        lstDocums.Add(Common.DPanel.Contents[i]);
                    }
                }

                for (int i = 0; i < lstDocums.Count; i++)
                {
                    IDockContent actCont = lstDocums[i];
                    if (actCont as FrmSingleMotion != null)
                        (actCont as FrmSingleMotion).Close();
                    else if (actCont as FrmGroupMotion != null)
                        (actCont as FrmGroupMotion).Close();
                    else if (actCont as FrmSyncMotion != null)
                        (actCont as FrmSyncMotion).Close();
                    else if (actCont as FrmDIO != null)
                        (actCont as FrmDIO).Close();
                    else if (actCont as FrmAIO != null)
                        (actCont as FrmAIO).Close();
                    else if (actCont as FrmBackForth != null)
                        (actCont as FrmBackForth).Close();
                    else if (actCont as FormMotionDAQ != null)
                        (actCont as FormMotionDAQ).Close();
                    else if (actCont as FrmLatch != null)
                        (actCont as FrmLatch).Close();
                    else if (actCont as FrmCompare != null)
                        (actCont as FrmCompare).Close();
                    else if (actCont as FrmPWM != null)
                        (actCont as FrmPWM).Close();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// 关闭其他除当前选择的选项卡，以及怼其他项目不会关闭的选项卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as closing all documents, except that the active content is also kept, so the
            // user's current tab stays open.
            try
            {
                List<IDockContent> lstDocums = new List<IDockContent>();
                for (int i = 0; i < Common.DPanel.Contents.Count; i++)
                {
                    // ActiveContent is compared by reference; when it is FormDevices or
                    // FrmAxisState it is already excluded by the first two tests.
                    if (!(Common.DPanel.Contents[i] is FormDevices) && !(Common.DPanel.Contents[i] is FrmAxisState) && Common.DPanel.Contents[i] != Common.DPanel.ActiveContent)
                    {
                        lstDocums.Add(Common.DPanel.Contents[i]);
                    }
                }

                for (int i = 0; i < lstDocums.Count; i++)
                {
                    IDockContent actCont = lstDocums[i];
                    if (actCont as FrmSingleMotion != null)
                        (actCont as FrmSingleMotion).Close();
                    else if (actCont as FrmGroupMotion != null)
                        (actCont as FrmGroupMotion).Close();
                    else if (actCont as FrmSyncMotion != null)
                        (actCont as FrmSyncMotion).Close();
                    else if (actCont as FrmDIO != null)
                        (actCont as FrmDIO).Close();
                    else if (actCont as FrmAIO != null)
                        (actCont as FrmAIO).Close();
                    else if (actCont as FrmBackForth != null)
                        (actCont as FrmBackForth).Close();
                    else if (actCont as FormMotionDAQ != null)
                        (actCont as FormMotionDAQ).Close();
                    else if (actCont as FrmLatch != null)
                        (actCont as FrmLatch).Close();
                    else if (actCont as FrmCompare != null)
                        (actCont as FrmCompare).Close();
                    else if (actCont as FrmPWM != null)
                        (actCont as FrmPWM).Close();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 界面初始化，并更新轴的信息
        /// </summary>
        public void Mapping()
        {
            //-- 初始化加载所有轴通道信息
            InitialChannelItems();
            // 绑定轴
            bindingDevice = Common.LstDOEX[cbxChannel.SelectedIndex].BindingDevice;
            //当前通道
            PhyChannel0 = Common.LstDOEX[cbxChannel.SelectedIndex];
            //初始化界面样式
            InitStyle();
            //初始化选项卡数据
            InitChannelTabDate();

        }

        /// <summary>
        /// 初始化轴的个数信息
        /// </summary>
        private void InitialChannelItems()
        {
            // The items are rebuilt in the same order as Common.LstDOEX, so a combo index is also
            // a list index for every handler that reads Common.LstDOEX[cbxChannel.SelectedIndex].
            cbxChannel.Items.Clear();
            for (int i = 0; i < Common.LstDOEX.Count; i++)
            {
                // Each entry is the channel description, two spaces and the device name; the text
                // is for display only, since the selection is tracked by index and DAQID.
                cbxChannel.Items.Add(Common.LstDOEX[i].Description + "  " + Common.LstDOEX[i].BindingDevice.DeviceName);
            }
            // The first load selects the first channel. Later refreshes reselect the channel whose
            // DAQID matches the last selection, or the first channel if it is gone. Setting
            // SelectedIndex raises cbxChannel_SelectedIndexChanged, which runs the full channel
            // initialisation.
            if (selChannelDAQID == -1)
            {
                // Common.LstDOEX must hold at least one channel here, because index 0 of an empty
                // combo box is out of range and the assignment throws.
                cbxChannel.SelectedIndex = 0;
                return;
            }
            for (int i = 0; i < Common.LstDOEX.Count; i++)
            {
                // Example: entries with DAQIDs 3, 7 and 9 and a saved selChannelDAQID of 7 select
                // index 1; if 7 is no longer present, the fall-through below selects index 0.
                long tempid = Common.LstDOEX[i].DAQID;
                if (tempid == selChannelDAQID)
                {
                    cbxChannel.SelectedIndex = i;
                    return;
                }
            }
            cbxChannel.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化选项卡相关的数据
        /// </summary>
        private void InitChannelTabDate()
        {

            // Every channel starts in auto mode. Setting Checked raises
            // rdo_PhyChannel0SetCmpDataAuto_CheckedChanged, which shows the auto group and hides
            // the table group.
            gp_PhyChannel0Auto.Visible = true;
            rdo_PhyChannel0SetCmpDataAuto.Checked = true;
            //--1 初始化通道的轴信息
            dgv_PhyChannel0LinkAxis.Rows.Clear();
            // One link row per axis of bindingDevice, in CollectionAxis order, all unchecked. The
            // cell values are the strings "True" and "False", which the link handler compares as
            // text, and the row index is the CollectionAxis index used by the link and unlink
            // handlers.
            for (int index = 0; index < bindingDevice.CollectionAxis.Count; index++)
            {
                dgv_PhyChannel0LinkAxis.Rows.Add();
                dgv_PhyChannel0LinkAxis[0, index].Value = "False";
                dgv_PhyChannel0LinkAxis[1, index].Value = bindingDevice.CollectionAxis[index].Description;
            }
            //获取本通道绑定的轴
            if (Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30005, ref PhyChannel0BindingAxis) != (uint)ErrorCode.SUCCESS)
            {
                // A failed read stops here, so PhyChannel0AxisList and the grids built by
                // InitBindingAxisRelateData keep their previous contents, and the output-property
                // controls are not refreshed.
                return;
            }
            // The mask just read is rebuilt into PhyChannel0AxisList: a set bit n adds axis ID n.
            PhyChannel0AxisList.Clear();
            int count = 0;
            // The bit range covers the axes of every scanned device, not just bindingDevice. An
            // index with no axis in bindingDevice has no row in this device's link grid and is
            // skipped.
            for (int index = 0; index < Common.LstScanDevices.Count; index++)
            {
                MotionDevice tempDev = Common.LstScanDevices[index];
                count += tempDev.CollectionAxis.Count;
            }
            // Example: a mask of 5 (binary 101) with eight axes across all scanned devices sets
            // bits 0 and 2, so IDs 0 and 2 are added if bindingDevice has axes with those IDs. The
            // loop runs upward, so the list comes out in ascending order, like the sorted list the
            // link handler stores.
            for (int index = 0; index < count; index++)
            {
                // The double is truncated to int before the shift; the Find test drops IDs that
                // have no axis in bindingDevice.
                if ((((int)PhyChannel0BindingAxis >> index) & 0x01) != 0 && bindingDevice.CollectionAxis.Find((uint)index) != null)
                {
                    PhyChannel0AxisList.Add((uint)index);
                }
            }
            //初始化绑定这个通道的轴的相关数据
            InitBindingAxisRelateData();
            //--3 获取输好的通道的输出属性
            double CmpLogic = 0;
            // The return codes of these reads are ignored, so a failed read leaves the starting
            // value in the control: 0 for logic, delay and mode, and 250 for the pulse width.
            double CmpDoDelay = 0;
            double CmpPulseWidthEx = 250;
            double CmpOutputMode = 0;
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30002, ref CmpLogic);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30009, ref CmpDoDelay);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30010, ref CmpPulseWidthEx);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30001, ref CmpOutputMode);
            // Only the LOW value selects item 1; every other value read selects item 0.
            if (CmpLogic == (double)CMP_LOGIC.CMP_LOGIC_LOW)
            {
                cmb_PhyChannel0CmpLogic.SelectedIndex = 1;
            }
            else
            {
                cmb_PhyChannel0CmpLogic.SelectedIndex = 0;
            }
            txb_PhyChannel0CmpDoDelay.Text = CmpDoDelay.ToString();
            txb_PhyChannel0CmpPulseWidthEx.Text = CmpPulseWidthEx.ToString();
            // Toggle and PWM are matched explicitly, and every other mode shows as pulse. Setting
            // Checked raises rdo_PhyChannel0OutputPulseMode_CheckedChanged, which sets the same
            // PWM-group state and, for PWM, reads the PWM values that the lines below read again.
            if (CmpOutputMode == (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_TOGGLE)
            {
                rdo_PhyChannel0OutputToggleMode.Checked = true;
                gp_PhyChannel0PWMProperties.Enabled = false;
            }
            else if (CmpOutputMode == (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_PWM)
            {
                rdo_PhyChannel0OutputPWNMode.Checked = true;
                gp_PhyChannel0PWMProperties.Enabled = true;
            }
            else
            {
                rdo_PhyChannel0OutputPulseMode.Checked = true;
                gp_PhyChannel0PWMProperties.Enabled = false;
            }
            //--4 获取PWM的值
            double PWMKeepTime = 0;
            double PWMDuty = 0;
            double PWMFreq = 0;
            // The PWM values are read whatever the output mode, so the text boxes are filled even
            // while the PWM group is disabled.
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30016, ref PWMKeepTime);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30015, ref PWMDuty);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30014, ref PWMFreq);
            txb_PhyChannel0PWMkeepTime.Text = PWMKeepTime.ToString();
            txb_PhyChannel0PWMDuty.Text = PWMDuty.ToString();
            txb_PhyChannel0PWMFreq.Text = PWMFreq.ToString();
        }

        /// <summary>
        /// 检查是否支持比较输出
        /// </summary>
        /// <returns></returns>
        private bool ISSupportCompare()
        {
            // A device with no axes counts as unsupported. Only the first axis's FtFunctionMap is
            // checked, and its result decides for the whole device.
            if (bindingDevice.CollectionAxis.Count > 0)
            {
                AxisMotionFunction FT0 = (AxisMotionFunction)bindingDevice.CollectionAxis[0].FtFunctionMap;
                // The map is written as binary, left-padded to 32 digits, and character 19 is
                // taken, which is bit 12 counted from the right. Example: a map of 0x1000 puts a 1
                // at that position and returns true, while 0x0800 puts a 0 there and returns
                // false.
                uint FtCompare = uint.Parse(Convert.ToString((long)FT0, 2).PadLeft(32, '0').Substring(19, 1));
                if (FtCompare == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 初始化通道原有的值
        /// </summary>
        private void Channel0OrignValue()
        {
            // Re-reads the device state after a failed apply, so the controls show the values the
            // device holds instead of the rejected input. It writes into existing rows by list
            // position, so dgv_PhyChannel0AxProperties must still have one row for each entry of
            // PhyChannel0AxisList, as built by InitBindingAxisRelateData.
            double[] tmp1 = new double[PhyChannel0AxisList.Count];
            double[] tmp2 = new double[PhyChannel0AxisList.Count];
            for (int index = 0; index < PhyChannel0AxisList.Count; index++)
            {
                uint tempValue = PhyChannel0AxisList[index];
                Motion2.mAcm2_GetProperty(tempValue, 5102, ref tmp1[index]);
                Motion2.mAcm2_GetProperty(tempValue, 5186, ref tmp2[index]);
                // Zero reads as Command and any other value as Feedback, the reverse of the apply
                // handler, which writes 1 for Feedback and 0 otherwise; both strings must match
                // the items of Column4.
                if (tmp1[index] == 0)
                {
                    dgv_PhyChannel0AxProperties[1, index].Value = "Command";
                }
                else
                {
                    dgv_PhyChannel0AxProperties[1, index].Value = "Feedback";
                }
                dgv_PhyChannel0AxProperties[2, index].Value = tmp2[index].ToString();
            }
            //获取通道0的输出属性
            double CmpLogic = 0;
            double CmpDoDelay = 0;
            double CmpPulseWidthEx = 250;
            double CmpOutputMode = 0;
            // The channel-level reads below use the same start values and the same mode-to-radio
            // mapping as InitChannelTabDate, so a failed apply ends with the same control state as
            // a fresh load.
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30002, ref CmpLogic);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30009, ref CmpDoDelay);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30010, ref CmpPulseWidthEx);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30001, ref CmpOutputMode);
            if (CmpLogic == (double)CMP_LOGIC.CMP_LOGIC_LOW)
            {
                cmb_PhyChannel0CmpLogic.SelectedIndex = 1;
            }
            else
            {
                cmb_PhyChannel0CmpLogic.SelectedIndex = 0;
            }
            txb_PhyChannel0CmpDoDelay.Text = CmpDoDelay.ToString();
            txb_PhyChannel0CmpPulseWidthEx.Text = CmpPulseWidthEx.ToString();
            if (CmpOutputMode == (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_TOGGLE)
            {
                rdo_PhyChannel0OutputToggleMode.Checked = true;
                gp_PhyChannel0PWMProperties.Enabled = false;
            }
            else if (CmpOutputMode == (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_PWM)
            {
                rdo_PhyChannel0OutputPWNMode.Checked = true;
                gp_PhyChannel0PWMProperties.Enabled = true;
            }
            else
            {
                rdo_PhyChannel0OutputPulseMode.Checked = true;
                gp_PhyChannel0PWMProperties.Enabled = false;
            }
            //获取PWM的值
            double PWMKeepTime = 0;
            double PWMDuty = 0;
            double PWMFreq = 0;
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30016, ref PWMKeepTime);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30015, ref PWMDuty);
            Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30014, ref PWMFreq);
            txb_PhyChannel0PWMkeepTime.Text = PWMKeepTime.ToString();
            txb_PhyChannel0PWMDuty.Text = PWMDuty.ToString();
            txb_PhyChannel0PWMFreq.Text = PWMFreq.ToString();
        }

        /// <summary>
        /// 初始化绑定轴的相应的数据
        /// </summary>
        private void InitBindingAxisRelateData()
        {
            // The label text grows as axes are added. For example, linked axes described A and B
            // give "Linked Axes:A;B;", and with no linked axes the text stays "Linked Axes:".
            string strLinkedAxex = "Linked Axes:";
            // Clearing the columns of the table and data grids also removes their rows, so
            // compare-table entries typed earlier and the shown compare data are dropped on every
            // rebuild.
            if (PhyChannel0AxisList.Count > 0)
            {
                gp_PhyChannel0AxisProperties.Enabled = true;
                gp_PhyChannel0SetCmpData.Enabled = true;
                dgv_PhyChannel0CmpData.Enabled = true;
                //1 选中链接在这个通道的状态
                dgv_PhyChannel0AxProperties.Rows.Clear();
                dgv_PhyChannel0CmpAuto.Rows.Clear();
                dgv_PhyChannel0CmpTable.Columns.Clear();
                dgv_PhyChannel0CmpData.Columns.Clear();
                dgv_PhyChannel0CmpData.Rows.Clear();

                double[] tmp1 = new double[PhyChannel0AxisList.Count];
                double[] tmp2 = new double[PhyChannel0AxisList.Count];
                for (int index = 0; index < PhyChannel0AxisList.Count; index++)
                {
                    uint tempValue = PhyChannel0AxisList[index];
                    // Maps the axis ID to its row in the link grid. The list holds only axes of
                    // bindingDevice.
                    int indexRow = bindingDevice.CollectionAxis.IndexOf(bindingDevice.CollectionAxis.Find(tempValue));
                    // Only rows of linked axes are set here; rows of other axes keep their current
                    // value.
                    dgv_PhyChannel0LinkAxis[0, indexRow].Value = "True";
                    // These are the same two per-axis reads as in Channel0OrignValue, turned into
                    // the Command/Feedback choice and the deviation text.
                    Motion2.mAcm2_GetProperty(tempValue, 5102, ref tmp1[index]);
                    Motion2.mAcm2_GetProperty(tempValue, 5186, ref tmp2[index]);
                    dgv_PhyChannel0AxProperties.Rows.Add();
                    dgv_PhyChannel0AxProperties[0, index].Value = bindingDevice.CollectionAxis.Find(tempValue).Description;
                    strLinkedAxex += bindingDevice.CollectionAxis.Find(tempValue).Description + ";";

                    if (tmp1[index] == 0)
                    {
                        dgv_PhyChannel0AxProperties[1, index].Value = "Command";
                    }
                    else
                    {
                        dgv_PhyChannel0AxProperties[1, index].Value = "Feedback";
                    }
                    dgv_PhyChannel0AxProperties[2, index].Value = tmp2[index].ToString();
                    //初始化set Auto
                    dgv_PhyChannel0CmpAuto.Rows.Add();
                    dgv_PhyChannel0CmpAuto[0, index].Value = bindingDevice.CollectionAxis.Find(tempValue).Description;
                    // Starting values for the auto grid's three editable columns, which
                    // btn_PhyChannel0SetCmpAuto_Click passes to mAcm2_AxSetCmpAuto as typed;
                    // column 0 holds the read-only axis name.
                    dgv_PhyChannel0CmpAuto[1, index].Value = "1000";
                    dgv_PhyChannel0CmpAuto[2, index].Value = "10000";
                    dgv_PhyChannel0CmpAuto[3, index].Value = "100";
                    //初始化Set Table
                    dgv_PhyChannel0CmpTable.Columns.Add(string.Format("CmpTableColumns{0}", index), bindingDevice.CollectionAxis.Find(tempValue).Description);

                    //初始化比较内容以及Ax Cmp Data
                    dgv_PhyChannel0CmpData.Columns.Add(string.Format("CmpDataColumns{0}", index), bindingDevice.CollectionAxis.Find(tempValue).Description);
                    // The data grid is display-only; timer1_Tick writes each axis's value into the
                    // matching column.
                    dgv_PhyChannel0CmpData.Columns[string.Format("CmpDataColumns{0}", index)].ReadOnly = true;
                }
                // Exactly one row is added, because timer1_Tick fills the grid only while it has
                // one row and one column per linked axis.
                dgv_PhyChannel0CmpData.Rows.Add();

            }
            else
            {
                //--this channel has not bind any axis,so set the items of this channel's axes as disable
                gp_PhyChannel0AxisProperties.Enabled = false;
                // With no linked axis, the dependent panels are disabled, every link row is
                // unchecked and the four grids are emptied, which also stops timer1_Tick from
                // writing.
                gp_PhyChannel0SetCmpData.Enabled = false;
                dgv_PhyChannel0CmpData.Enabled = false;
                for (int index = 0; index < bindingDevice.CollectionAxis.Count; index++)
                {
                    dgv_PhyChannel0LinkAxis[0, index].Value = "False";
                }
                dgv_PhyChannel0AxProperties.Rows.Clear();
                dgv_PhyChannel0CmpAuto.Rows.Clear();
                dgv_PhyChannel0CmpTable.Columns.Clear();
                dgv_PhyChannel0CmpData.Columns.Clear();
                dgv_PhyChannel0CmpData.Rows.Clear();
            }
            lbl_PhyChannel0LinkedAxes.Text = strLinkedAxex;
        }

        /// <summary>
        /// 窗体Load方法
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FrmCompare_Load(object sender, EventArgs e)
        {
            //初始化加载所有轴通道信息
            InitialChannelItems();
            //当前通道
            PhyChannel0 = Common.LstDOEX[cbxChannel.SelectedIndex];
            //初始化界面样式
            InitStyle();
            // The channel list is filled first so that cbxChannel.SelectedIndex is valid for the
            // PhyChannel0 lookup; bindingDevice comes from the constructor or from
            // cbxChannel_SelectedIndexChanged, which is raised while the list is filled.
            InitChannelTabDate();

        }

        /// <summary>
        /// 通道一的应用事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btn_PhyChannel0Apply_Click(object sender, EventArgs e)
        {
            //--1 比较源
            if (PhyChannel0AxisList.Count > 0)
            {
                // The writes happen one at a time in a fixed order: per-axis source and deviation,
                // then logic, delay, pulse width, output mode and, in PWM mode only, keep time,
                // duty and frequency. The first failure stops the sequence, so writes already made
                // stay on the device while Channel0OrignValue refreshes the controls from it.
                double CmpSource = 0;
                double cmpDeviation = 0;
                try
                {
                    //--遍历轴的值
                    for (int index = 0; index < PhyChannel0AxisList.Count; index++)
                    {
                        // A cell whose value is null throws here and reaches the catch below,
                        // which reports it with the same deviation message as non-numeric input.
                        if (dgv_PhyChannel0AxProperties[1, index].Value.ToString() == "Feedback")
                        {
                            CmpSource = 1;
                        }
                        else
                        {
                            CmpSource = 0;
                        }
                        // double.Parse uses the current culture, so the decimal separator must
                        // match the system settings; text such as "abc" or an empty string throws
                        // FormatException.
                        cmpDeviation = double.Parse(dgv_PhyChannel0AxProperties[2, index].Value.ToString());
                        uint tempValue = PhyChannel0AxisList[index];
                        // When Common.IsErrMsgShow returns true, the call is treated as failed:
                        // the controls are restored from the device and the handler stops.
                        if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(tempValue, 5102, CmpSource), "Set CmpSouce Failed", "Compare"))
                        {
                            Channel0OrignValue();
                            return;
                        }
                        if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(tempValue, 5186, cmpDeviation), "Set CmpDeviation Failed", "Compare"))
                        {
                            Channel0OrignValue();
                            return;
                        }
                    }

                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid CmpDeviation parameters.", "Compare", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Channel0OrignValue();
                    return;
                }
            }
            //--2 CompareLogic
            int Logic = cmb_PhyChannel0CmpLogic.SelectedIndex;
            // The selected index is sent as the logic value, so the item order of
            // cmb_PhyChannel0CmpLogic must agree with the read side, which shows the LOW value as
            // index 1.
            if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(PhyChannel0.DAQID, 30002, Logic), "Set CmpLogic Failed", "Compare"))
            {
                Channel0OrignValue();
                return ;
            }
            //--3 CmpDoDelay
            try
            {
                // Parse failures and device errors end the same way: a message box names the
                // field, Channel0OrignValue runs and the handler returns.
                double delay  = double.Parse(txb_PhyChannel0CmpDoDelay.Text);
                if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(PhyChannel0.DAQID, 30009, delay), "Set CmpDoDelay Failed", "Compare"))
                {
                    Channel0OrignValue();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid CmpDoDelay parameters.", "Compare", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Channel0OrignValue();
                return;
            }

            //--4 PulseWidthEx
            try
            {
                double width = double.Parse(txb_PhyChannel0CmpPulseWidthEx.Text);
                if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(PhyChannel0.DAQID, 30010, width), "Set PulseWidthEx Failed", "Compare"))
                {
                    Channel0OrignValue();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid ComparePulseWidthEx parameters.", "Compare", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Channel0OrignValue();
                return;
            }
            //--5 Output Mode
            double OutputMode = 0;
            // The radio state maps to the mode value, and pulse is the fallback when neither
            // toggle nor PWM is checked.
            if (rdo_PhyChannel0OutputToggleMode.Checked)
            {
                OutputMode = (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_TOGGLE;
            }
            else if (rdo_PhyChannel0OutputPWNMode.Checked)
            {
                OutputMode = (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_PWM;
            }
            else
            {
                OutputMode = (double)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_PULSE;
            }
            if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(PhyChannel0.DAQID, 30001, OutputMode), "Set CmpDoOutputMode Failed", "Compare"))
            {
                Channel0OrignValue();
                return;
            }

            //5--PWM properties
            if (rdo_PhyChannel0OutputPWNMode.Checked)
            {

                // The PWM values are written only in PWM mode and only after the mode write
                // succeeded; in other modes the PWM text boxes are ignored.
                try
                {
                    double pwmKeepTime = double.Parse(txb_PhyChannel0PWMkeepTime.Text);
                    if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(PhyChannel0.DAQID, 30016, pwmKeepTime), "Set PWMKeepTime Failed", "Compare"))
                    {
                        Channel0OrignValue();
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid PWMKeepTime parameters.", "Compare", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Channel0OrignValue();
                    return;
                }
                try
                {
                    double PWMDuty = double.Parse(txb_PhyChannel0PWMDuty.Text);
                    if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(PhyChannel0.DAQID, 30015, PWMDuty), "Set PWMDuty Failed", "Compare"))
                    {
                        Channel0OrignValue();
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid PWMDuty parameters.", "Compare", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Channel0OrignValue();
                    return;
                }
                try
                {
                    double PWMFreq = double.Parse(txb_PhyChannel0PWMFreq.Text);
                    if (Common.IsErrMsgShow(Motion2.mAcm2_SetProperty(PhyChannel0.DAQID, 30014, PWMFreq), "Set PWMFreq Failed", "Compare"))
                    {
                        Channel0OrignValue();
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid PWMFreq parameters.", "Compare", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Channel0OrignValue();

                    return;
                }
            }
        }

        /// <summary>
        /// 通道比较模式切换时触发的事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void rdo_PhyChannel0OutputPulseMode_CheckedChanged(object sender, EventArgs e)
        {
            // All three output radios share this handler, so one switch can raise it once for each
            // button whose state changes; the outcome depends only on which button is checked when
            // it runs. Choosing PWM reloads the three PWM boxes from the device, replacing any
            // typed values that were not applied.
            if (rdo_PhyChannel0OutputPulseMode.Checked || rdo_PhyChannel0OutputToggleMode.Checked)
            {
                gp_PhyChannel0PWMProperties.Enabled = false;
            }
            else
            {
                gp_PhyChannel0PWMProperties.Enabled = true;
                double PWMKeepTime = 0;
                double PWMDuty = 0;
                double PWMFreq = 0;
                Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30016, ref PWMKeepTime);
                Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30015, ref PWMDuty);
                Motion2.mAcm2_GetProperty(PhyChannel0.DAQID, 30014, ref PWMFreq);
                txb_PhyChannel0PWMkeepTime.Text = PWMKeepTime.ToString();
                txb_PhyChannel0PWMDuty.Text = PWMDuty.ToString();
                txb_PhyChannel0PWMFreq.Text = PWMFreq.ToString();
            }
        }

        /// <summary>
        /// 通道Set Compare Data选择改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void rdo_PhyChannel0SetCmpDataAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both data-mode radios and decided only by rdo_PhyChannel0SetCmpDataAuto,
            // so every call for one switch reaches the same visibility. BringToFront puts the
            // shown group above the other inside gp_PhyChannel0SetCmpData.
            if (rdo_PhyChannel0SetCmpDataAuto.Checked)
            {
                gp_PhyChannel0Auto.Visible = true;
                gp_PhyChannel0Auto.BringToFront();
                gp_PhyChannel0CmpTable.Visible = false;
            }
            else
            {
                gp_PhyChannel0Auto.Visible = false;
                gp_PhyChannel0CmpTable.Visible = true;
                gp_PhyChannel0CmpTable.BringToFront();
            }
        }

        /// <summary>
        /// 通道的选择的单元改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgv_PhyChannel0LinkAxis_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 设置Compare Auto
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btn_PhyChannel0SetCmpAuto_Click(object sender, EventArgs e)
        {
            // Does nothing when no axis is linked. Compare is disabled on the channel before
            // loading and enabled again only after every axis succeeded; a failure returns with
            // compare left disabled.
            if (PhyChannel0AxisList.Count > 0)
            {
                //先关闭通道的比较功能
                if (Common.IsErrMsgShow(Motion2.mAcm2_ChEnableCmp(PhyChannel0.DAQID, 0), "Disable Compare Failed", "Compare"))
                {
                    return;
                }
                for (int index = 0; index < PhyChannel0AxisList.Count; index++)
                {
                    if (Common.IsErrMsgShow(Motion2.mAcm2_AxSetCmpAuto(
                        PhyChannel0AxisList[index],
                        Convert.ToDouble(dgv_PhyChannel0CmpAuto[1, index].Value),
                        Convert.ToDouble(dgv_PhyChannel0CmpAuto[2, index].Value),
                        Convert.ToDouble(dgv_PhyChannel0CmpAuto[3, index].Value)), "Set Compare Auto", "Compare"))
                    {
                        return;
                    }
                }
                //打开比较功能
                Common.IsErrMsgShow(Motion2.mAcm2_ChEnableCmp(PhyChannel0.DAQID, 1), "Enable Compare Failed", "Compare");
            }
        }

        /// <summary>
        /// Sets the physical channel0 command compare table.
        /// </summary>
        private void btn_PhyChannel0SetCmpTable_Click(object sender, EventArgs e)
        {
            // Uses the same disable, load and enable sequence as the auto handler, with the values
            // taken from one table column per axis.
            if (PhyChannel0AxisList.Count > 0)
            {
                //先关闭比较功能
                if (Common.IsErrMsgShow(Motion2.mAcm2_ChEnableCmp(PhyChannel0.DAQID, 0), "Disable Compare Failed", "Compare"))
                {
                    return;
                }
                // One buffer is reused and cleared for each axis; ToArray hands each call its own
                // array.
                List<double> tempvalue = new List<double>();
                for (int index = 0; index < PhyChannel0AxisList.Count; index++)
                {
                    tempvalue.Clear();
                    //读取通道个数
                    for (int row = 0; row < dgv_PhyChannel0CmpTable.RowCount - 1; row++)
                    {
                        // The column index equals the list position because the columns were added
                        // in PhyChannel0AxisList order. RowCount - 1 skips the grid's new-row
                        // placeholder, since this grid lets the user add rows; three typed values
                        // give RowCount 4, and rows 0 to 2 are read. A cell never edited holds
                        // null and is read as 0.
                        tempvalue.Add(Convert.ToDouble(dgv_PhyChannel0CmpTable[index, row].Value));
                    }
                    if (Common.IsErrMsgShow(
                    Motion2.mAcm2_AxSetCmpTable(
                    PhyChannel0AxisList[index],
                    tempvalue.ToArray(),
                    (uint)tempvalue.Count), "Set Compare Table", "Compare"))
                    {
                        return;
                    }
                }
                //打开比较功能
                Common.IsErrMsgShow(Motion2.mAcm2_ChEnableCmp(PhyChannel0.DAQID, 1), "Enable Compare Failed", "Compare");
            }
        }

        /// <summary>
        /// 通道软件触发比较的事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btn_PhyChannel0SoftTrigger_Click(object sender, EventArgs e)
        {
            // Switches the channel's compare output on directly, independent of the linked axes
            // and their data; only a failure is reported.
            var ret = Motion2.mAcm2_ChSetCmpOut(PhyChannel0.DAQID, DO_ONOFF.DO_ON);
            if (ret != (uint)ErrorCode.SUCCESS)
            {
                // The error text is fetched into a 100-character buffer. If that lookup fails, the
                // message shows only the hex code; a code of 255, for example, appears as "0xff".
                StringBuilder sb = new StringBuilder("", 100);
                uint ret1 = Motion2.mAcm2_GetErrorMessage(ret, sb, 100);
                string errString = "";
                if (ret1 == (uint)ErrorCode.SUCCESS)
                    errString = sb.ToString();
                MessageBox.Show("Trigger Compare failed with Error Code=[0x" + Convert.ToString((long)ret, 16) + "]:" + errString, "Latch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Tick event of the timer1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is enabled in InitializeComponent with no interval set, so it ticks at the
            // default of 100 ms from construction on. The shape check skips every tick while no
            // axis is linked or while the data grid does not have one row and one column per
            // linked axis.
            if (PhyChannel0AxisList.Count > 0 && (PhyChannel0AxisList.Count == dgv_PhyChannel0CmpData.Columns.Count && dgv_PhyChannel0CmpData.Rows.Count == 1))
            {
                for (int index = 0; index < PhyChannel0AxisList.Count; index++)
                {
                    // Channel0CompareData is a single field reused for every axis; a failed read
                    // leaves that axis's cell showing its last value.
                    if (Motion2.mAcm2_AxGetCmpData(PhyChannel0AxisList[index], ref Channel0CompareData) == (uint)ErrorCode.SUCCESS)
                    {
                        dgv_PhyChannel0CmpData[index, 0].Value = Channel0CompareData.ToString();
                    }
                }
            }

        }

        /// <summary>
        /// link事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btn_PhyChannel0Link_Click(object sender, EventArgs e)
        {

            // Collects the AxisID of each checked link row in grid order by comparing the cell's
            // text form with "True".
            List<uint> TableList = new List<uint>();
            for (int index = 0; index < bindingDevice.CollectionAxis.Count; index++)
            {
                if (dgv_PhyChannel0LinkAxis[0, index].Value.ToString() == "True")
                {
                    TableList.Add(bindingDevice.CollectionAxis[index].AxisID);
                }
            }
            // The checked set is sent in one call; an empty set goes through the same call in the
            // unlink handler. TableList is in grid order and is sorted only when it is copied into
            // PhyChannel0AxisList.
            var result = Motion2.mAcm2_ChLinkCmpFIFO(PhyChannel0.DAQID, TableList.ToArray(), (uint)TableList.Count);
            if (result != (uint)ErrorCode.SUCCESS)
            {
                // On failure, the checkboxes are reset from PhyChannel0AxisList, which still holds
                // the last successful link, matched by AxisID; the grids built from the list stay
                // unchanged.
                PhyChannel0AxisList.Sort();
                for (int index = 0; index < bindingDevice.CollectionAxis.Count; index++)
                {
                    dgv_PhyChannel0LinkAxis[0, index].Value = "False";
                }
                for (int i = 0; i < PhyChannel0AxisList.Count; i++)
                {
                    for (int j = 0; j < bindingDevice.CollectionAxis.Count; j++)
                    {
                        if (PhyChannel0AxisList[i] == bindingDevice.CollectionAxis[j].AxisID)
                        {
                            dgv_PhyChannel0LinkAxis[0, j].Value = "True";
                            break;
                        }
                    }
                }


                StringBuilder sb = new StringBuilder("", 100);
                uint ret1 = Motion2.mAcm2_GetErrorMessage(result, sb, 100);
                string errString = "";
                if (ret1 == (uint)ErrorCode.SUCCESS)
                    errString = sb.ToString();
                MessageBox.Show("Link axes failed with error code=[0x" + Convert.ToString((long)result, 16) + "]:" + errString, "Compare", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // On success, the list takes the new IDs in ascending order, and
                // InitBindingAxisRelateData rebuilds the property, auto, table and data grids for
                // them.
                PhyChannel0AxisList.Clear();
                PhyChannel0AxisList.AddRange(TableList);
                PhyChannel0AxisList.Sort();
                //初始化绑定轴的相关参数
                InitBindingAxisRelateData();
            }
        }
        /// <summary>
        /// Handles the Click event of the btn_PhyChannel0UnLinkAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_PhyChannel0UnLinkAll_Click(object sender, EventArgs e)
        {
            // Sends an empty array with a count of 0 through the link call. On success, the list
            // becomes empty, and InitBindingAxisRelateData takes its branch that unchecks every
            // link row and disables the axis panels.
            List<uint> TableList = new List<uint>();
            var result = Motion2.mAcm2_ChLinkCmpFIFO(PhyChannel0.DAQID, TableList.ToArray(), (uint)TableList.Count);
            if (result != (uint)ErrorCode.SUCCESS)
            {
                // Failure handling matches btn_PhyChannel0Link_Click: the checkboxes are restored
                // from the unchanged list, and the code is shown in hex with the library's message
                // when that lookup succeeds.
                PhyChannel0AxisList.Sort();
                for (int index = 0; index < bindingDevice.CollectionAxis.Count; index++)
                {
                    dgv_PhyChannel0LinkAxis[0, index].Value = "False";
                }
                for (int i = 0; i < PhyChannel0AxisList.Count; i++)
                {
                    for (int j = 0; j < bindingDevice.CollectionAxis.Count; j++)
                    {
                        if (PhyChannel0AxisList[i] == bindingDevice.CollectionAxis[j].AxisID)
                        {
                            dgv_PhyChannel0LinkAxis[0, j].Value = "True";
                            break;
                        }
                    }
                }


                StringBuilder sb = new StringBuilder("", 100);
                uint ret1 = Motion2.mAcm2_GetErrorMessage(result, sb, 100);
                string errString = "";
                if (ret1 == (uint)ErrorCode.SUCCESS)
                    errString = sb.ToString();
                MessageBox.Show("Unlink all axes failed with error code=[0x" + Convert.ToString((long)result, 16) + "]:" + errString, "Compare", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                PhyChannel0AxisList.Clear();
                PhyChannel0AxisList.AddRange(TableList);
                PhyChannel0AxisList.Sort();
                //初始化绑定轴的相关参数
                InitBindingAxisRelateData();
            }
        }
        /// <summary>
        /// Handles the Click event of the label9 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void label9_Click(object sender, EventArgs e)
        {

        }



    }//end class
}
