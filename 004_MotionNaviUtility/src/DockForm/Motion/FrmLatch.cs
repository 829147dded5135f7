using System;
using System.Windows.Forms;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;
using Advantech.Motion;

namespace MotionNaviUtility.DockForm.Motion
{
    /// <summary>
    /// Position latch of one axis: its latch and latch-buffer configuration, the software trigger,
    /// and the latched positions and latch buffer as the card reports them.
    /// </summary>
    /// <seealso cref="WeifenLuo.WinFormsUI.Docking.DockContent" />
    public partial class FrmLatch : DockContent
    {
        /// <summary>
        /// The binding device
        /// </summary>
        internal MotionDevice bindingDevice;
        /// <summary>
        /// The chosen axis of bindingDevice
        /// </summary>
        private Axis selAxis;
        /// <summary>
        /// The latch settings, each with its 1.0 and its 2.0 property id at the same index
        /// </summary>
        private Control[] latchSettings;
        private static readonly PropertyID[] CM1PropertyIDs = { PropertyID.CFG_AxLatchEnable, PropertyID.CFG_AxLatchLogic,
            PropertyID.CFG_AxLatchBufEnable, PropertyID.CFG_AxLatchBufSource, PropertyID.CFG_AxLatchBufEdge,
            PropertyID.CFG_AxLatchBufAxisID, PropertyID.CFG_AxLatchBufMinDist, PropertyID.CFG_AxLatchBufEventNum };
        private static readonly PropertyID2[] CM2PropertyIDs = { PropertyID2.CFG_AxLatchEnable, PropertyID2.CFG_AxLatchLogic,
            PropertyID2.CFG_AxLatchBufEnable, PropertyID2.CFG_AxLatchBufSource, PropertyID2.CFG_AxLatchBufEdge,
            PropertyID2.CFG_AxLatchBufAxisID, PropertyID2.CFG_AxLatchBufMinDist, PropertyID2.CFG_AxLatchBufEventNum };

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmLatch"/> class.
        /// </summary>
        /// <param name="motionDevice">The motion device.</param>
        public FrmLatch(MotionDevice motionDevice)
        {
            InitializeComponent();
            bindingDevice = motionDevice;//绑定设备
            latchSettings = new Control[] { cmb_LatchEnable, cmb_LatchLogic, cmb_LatchBufEnable, cmb_LatchBufSource,
                cmb_LatchBufEdge, cmb_LatchBufAxisID, txb_LatchBufMinDist, txb_LatchBufEventNum };
            // The choices are the enums' values from 0 up, so the index is the value.
            Type[] choices = { typeof(MelreTro.LatchEnable), typeof(MelreTro.LatchLogic), typeof(MelreTro.LatchBufEnable),
                typeof(MelreTro.LatchBufSource), typeof(MelreTro.LatchBufEdge) };
            for (int i = 0; i < choices.Length; i++)
            {
                foreach (string name in Enum.GetNames(choices[i]))
                {
                    if (name != "NOT_SUPPORT")
                        ((ComboBox)latchSettings[i]).Items.Add(name);
                }
            }
            InitialAxisItems();
        }

        /// <summary>
        /// 界面初始化，并更新轴的信息
        /// </summary>
        public void Mapping()
        {
            bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
            InitialAxisItems();
        }

        /// <summary>
        /// 初始化轴的个数信息; the axis chosen before keeps its place.
        /// </summary>
        private void InitialAxisItems()
        {
            int index = Math.Max(cbx_Axis.SelectedIndex, 0);
            cbx_Axis.Items.Clear();
            cmb_LatchBufAxisID.Items.Clear();
            for (int i = 0; i < bindingDevice.CollectionAxis.Count; i++)
            {
                cbx_Axis.Items.Add(bindingDevice.CollectionAxis[i].Description);
                cmb_LatchBufAxisID.Items.Add(((MelreTro.LatchBufAxisID)i).ToString());
            }
            // Setting SelectedIndex raises cbx_Axis_SelectedIndexChanged, which loads the axis.
            cbx_Axis.SelectedIndex = Math.Min(index, cbx_Axis.Items.Count - 1);
        }

        private void cbx_Axis_SelectedIndexChanged(object sender, EventArgs e)
        {
            selAxis = bindingDevice.CollectionAxis[cbx_Axis.SelectedIndex];
            lst_LatchBufData.Items.Clear();
            LatchOrignValue();
            if (CommonVar.frmDevice != null)
            {
                CommonVar.frmDevice.SetNodeHighLight(bindingDevice);
            }
        }

        /// <summary>
        /// The 1.0 call on the axis handle or the 2.0 call on the axis id, as the device speaks.
        /// </summary>
        private uint AxisCall(Func<IntPtr, uint> cm1Call, Func<uint, uint> cm2Call)
        {
            return bindingDevice.CMVersion == CMVersion.CM1 ? cm1Call(selAxis.Handle) : cm2Call(selAxis.AxisID);
        }

        /// <summary>
        /// 读取轴的Latch属性 into the setting controls
        /// </summary>
        private void LatchOrignValue()
        {
            for (int i = 0; i < latchSettings.Length; i++)
            {
                uint value = 0, size = sizeof(uint);
                double value2 = 0;
                AxisCall(h => Advantech.Motion.Motion.mAcm_GetProperty(h, CM1PropertyIDs[i], ref value, ref size),
                    id => Motion2.mAcm2_GetProperty(id, (uint)CM2PropertyIDs[i], ref value2));
                if (bindingDevice.CMVersion != CMVersion.CM1)
                {
                    value = (uint)value2;
                }
                if (latchSettings[i] is ComboBox)
                {
                    ((ComboBox)latchSettings[i]).SelectedIndex = value < ((ComboBox)latchSettings[i]).Items.Count ? (int)value : -1;
                }
                else
                {
                    latchSettings[i].Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// 设置轴的Latch属性; on a failure the axis's values are shown again.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < latchSettings.Length; i++)
            {
                uint value = 0;
                if (latchSettings[i] is ComboBox)
                {
                    if (((ComboBox)latchSettings[i]).SelectedIndex < 0)
                    {
                        continue;
                    }
                    value = (uint)((ComboBox)latchSettings[i]).SelectedIndex;
                }
                else if (!uint.TryParse(latchSettings[i].Text, out value))
                {
                    MessageBox.Show("Invalid " + CM1PropertyIDs[i].ToString().Substring(6) + " parameters.", "Latch", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    LatchOrignValue();
                    return;
                }
                if (Common.IsErrMsgShow(AxisCall(h => Advantech.Motion.Motion.mAcm_SetProperty(h, CM1PropertyIDs[i], ref value, sizeof(uint)),
                    id => Motion2.mAcm2_SetProperty(id, (uint)CM2PropertyIDs[i], value)), "Set " + CM1PropertyIDs[i].ToString().Substring(6) + " Failed", "Latch"))
                {
                    LatchOrignValue();
                    return;
                }
            }
        }

        /// <summary>
        /// 软件触发Latch
        /// </summary>
        private void btn_SoftTrigger_Click(object sender, EventArgs e)
        {
            Common.IsErrMsgShow(AxisCall(Advantech.Motion.Motion.mAcm_AxTriggerLatch, Motion2.mAcm2_AxTriggerLatch), "Trigger Latch Failed", "Latch");
        }

        /// <summary>
        /// Re-arms the latch: clears its flag and empties the latch buffer.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (!Common.IsErrMsgShow(AxisCall(Advantech.Motion.Motion.mAcm_AxResetLatch, Motion2.mAcm2_AxResetLatch), "Reset Latch Failed", "Latch"))
            {
                Common.IsErrMsgShow(AxisCall(Advantech.Motion.Motion.mAcm_AxResetLatchBuffer, Motion2.mAcm2_AxResetLatchBuffer), "Reset Latch Buffer Failed", "Latch");
            }
            lst_LatchBufData.Items.Clear();
        }

        /// <summary>
        /// Moves the latched positions out of the card's latch buffer into the list.
        /// </summary>
        private void btn_ReadBuffer_Click(object sender, EventArgs e)
        {
            double[] data = new double[Math.Max(bindingDevice.LTCBufMaxCount, 1)];
            uint count = 0;
            if (!Common.IsErrMsgShow(AxisCall(h => Advantech.Motion.Motion.mAcm_AxReadLatchBuffer(h, data, ref count),
                id => Motion2.mAcm2_AxReadLatchBuffer(id, data, ref count)), "Read Latch Buffer Failed", "Latch"))
            {
                for (int i = 0; i < count; i++)
                {
                    lst_LatchBufData.Items.Add(data[i].ToString());
                }
            }
        }

        /// <summary>
        /// Shows the latch flag, the latched command and actual positions and the latch-buffer
        /// count; a failed read leaves the last shown value.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (selAxis == null)
            {
                return;
            }
            byte flag = 0;
            double position = 0;
            uint remain = 0, space = 0;
            if (AxisCall(h => Advantech.Motion.Motion.mAcm_AxGetLatchFlag(h, ref flag), id => Motion2.mAcm2_AxGetLatchFlag(id, ref flag)) == (uint)ErrorCode.SUCCESS)
            {
                txb_LatchFlag.Text = flag != 0 ? "Latched" : "Not latched";
            }
            if (AxisCall(h => Advantech.Motion.Motion.mAcm_AxGetLatchData(h, 0, ref position), id => Motion2.mAcm2_AxGetLatchData(id, 0, ref position)) == (uint)ErrorCode.SUCCESS)
            {
                txb_LatchCmdPos.Text = position.ToString();
            }
            if (AxisCall(h => Advantech.Motion.Motion.mAcm_AxGetLatchData(h, 1, ref position), id => Motion2.mAcm2_AxGetLatchData(id, 1, ref position)) == (uint)ErrorCode.SUCCESS)
            {
                txb_LatchActPos.Text = position.ToString();
            }
            if (AxisCall(h => Advantech.Motion.Motion.mAcm_AxGetLatchBufferStatus(h, ref remain, ref space), id => Motion2.mAcm2_AxGetLatchBufferStatus(id, ref remain, ref space)) == (uint)ErrorCode.SUCCESS)
            {
                txb_LatchBufCount.Text = remain.ToString();
            }
        }

        /// <summary>
        /// 关闭当前选项卡
        /// </summary>
        private void toolStripMenuItem_CloseTheDocument_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => m == Common.DPanel.ActiveContent);
        }

        /// <summary>
        /// 关闭当前除设备，和选项卡轴状态外的选项卡
        /// </summary>
        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => true);
        }

        /// <summary>
        /// 关闭其他除当前选择的选项卡
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDockContent active = Common.DPanel.ActiveContent;
            CommonVar.CloseDocuments(m => m != active);
        }
    }
}
