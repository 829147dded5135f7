using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Advantech.Motion;
using UtilityControl;
using UtilityControl.CommonClass;
using MotionNaviUtility.DockForm.Motion.GroupMotion;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.GroupMotion
{
    public partial class FrmGroupMotion : DockContent
    {
        internal MotionDevice bindingDevice;
        /// <summary>
        /// The group of this window: on a 2.0 device the device's first group, on a 1.0 device a
        /// group of its own whose handle the driver gives on the first added axis.
        /// </summary>
        private Group selectGroup;
        /// <summary>
        /// One row per axis of the group: the line end point, the arc centre (or the passing point
        /// of a 3-point arc) and the arc end point entered for that axis.
        /// </summary>
        private BindingList<GroupInterpolationInfo> interpolationInfos = new BindingList<GroupInterpolationInfo>();

        public FrmGroupMotion()
        {
            InitializeComponent();
            // Without an argument, the window binds to the globally selected device.
            bindingDevice = Common.SelDevice;//绑定设备
            InitFromView();
            // The events are wired last: assigning boardSelGrp.BindingDevice raises
            // DeviceSelChanged, whose handler builds the group on the bound device.
            InitControlEvent();
        }

        ///<summary>
        ///<para>多轴运动功能窗口</para>
        ///<param name="motionDevice"></param>
        /// </summary>
        public FrmGroupMotion(MotionDevice motionDevice)
        {
            InitializeComponent();
            bindingDevice = motionDevice;//绑定设备
            InitFromView();
            InitControlEvent();
        }

        #region 群组建立
        /// <summary>
        /// Creates the group from the checked axes: a 2.0 group is created from their IDs, a 1.0
        /// group is closed and built again by adding the axes.
        /// </summary>
        private void btnCreateGroup_Click(object sender, EventArgs e)
        {
            List<Axis> axes = new List<Axis>();
            GlobalVar2.SelectAxes.Clear();
            foreach (int index in clbAxes.CheckedIndices)
            {
                axes.Add(bindingDevice.CollectionAxis[index]);
                GlobalVar2.SelectAxes.Add(bindingDevice.CollectionAxis[index].AxisID);
            }
            if (axes.Count < 2)
            {
                MessageBox.Show("Please select at least two axes.", "GroupMotion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (bindingDevice.CMVersion == CMVersion.CM1)
            {
                if (selectGroup.Handle != IntPtr.Zero && Common.IsErrMsgShow(selectGroup.Close(), "Close Group", "GroupMotion"))
                    return;
                selectGroup.AxisList.Clear();
                foreach (Axis axis in axes)
                    selectGroup.AxisList.Add(axis);
                if (Common.IsErrMsgShow(selectGroup.Open(), "Create Group", "GroupMotion"))
                {
                    selectGroup.AxisList.Clear();
                    return;
                }
            }
            else
            {
                if (Common.IsErrMsgShow(selectGroup.Creat(GlobalVar2.SelectAxes.ToArray(), (uint)axes.Count), "Create Group", "GroupMotion"))
                    return;
                selectGroup.AxisList.Clear();
                foreach (Axis axis in axes)
                    selectGroup.AxisList.Add(axis);
                selectGroup.AxisArray = new List<uint>(GlobalVar2.SelectAxes);
            }
            selectGroup.IsGroupCreated = true;

            interpolationInfos.Clear();
            foreach (Axis axis in axes)
                interpolationInfos.Add(new GroupInterpolationInfo() { AxId = axis.Description });
            motionParams1.InitalValue();
        }
        #endregion

        #region 插补运动
        /// <summary>
        /// Runs the chosen interpolation to the values entered per axis: a line to the line end
        /// points; an arc, helix or 3D arc about the centres to the arc end points; a 3-point arc
        /// through the passing points to the arc end points.
        /// </summary>
        private void btnGpMove_Click(object sender, EventArgs e)
        {
            if (!selectGroup.IsGroupCreated)
            {
                MessageBox.Show("The group has not been established.", "GroupMotion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dgvInterpolation.EndEdit();

            uint count = (uint)interpolationInfos.Count;
            double[] lineEnd = new double[count];
            double[] arcCenter = new double[count];
            double[] arcEnd = new double[count];
            for (int i = 0; i < count; i++)
            {
                lineEnd[i] = interpolationInfos[i].LineEnd;
                arcCenter[i] = interpolationInfos[i].ArcCenter;
                arcEnd[i] = interpolationInfos[i].ArcEnd;
            }
            ABS_MODE absMode = rdoAbs.Checked ? ABS_MODE.ABS : ABS_MODE.RELATIVE_MOVE;
            ARC_DIRECTION direction = rdoCW.Checked ? ARC_DIRECTION.ARC_CW : ARC_DIRECTION.ARC_CCW;

            if (rdoLine.Checked)
            {
                Common.IsErrMsgShow(selectGroup.Line(rdoAbs.Checked ? GP_LINE_MODE.LINE_ABS : GP_LINE_MODE.LINE_REL, lineEnd, ref count), "Line", "GroupMotion");
            }
            else if (rdoArc.Checked)
            {
                Common.IsErrMsgShow(selectGroup.Arc_Center(absMode, arcCenter, arcEnd, ref count, direction), "Arc", "GroupMotion");
            }
            else if (rdoArc3P.Checked)
            {
                Common.IsErrMsgShow(selectGroup.Arc_3P(absMode, arcCenter, arcEnd, ref count, direction), "Arc 3P", "GroupMotion");
            }
            else if (rdoHelix.Checked)
            {
                Common.IsErrMsgShow(selectGroup.Helix_Center(absMode, arcCenter, arcEnd, ref count, direction), "Helix", "GroupMotion");
            }
            else if (rdo3DArc.Checked)
            {
                Common.IsErrMsgShow(selectGroup.Arc_Center3D(absMode, arcCenter, arcEnd, ref count, direction), "3D Arc", "GroupMotion");
            }
        }

        /// <summary>
        /// 群组减速停止
        /// </summary>
        private void btnGpStop_Click(object sender, EventArgs e)
        {
            if (bindingDevice.CMVersion == CMVersion.CM1)
            {
                Common.IsErrMsgShow(selectGroup.StopDec(), "Dec Stop", "GroupMotion");
            }
            else
            {
                Common.IsErrMsgShow(selectGroup.MotionStop(MOTION_STOP_MODE.STP_DEC, selectGroup.Dec), "Dec Stop", "GroupMotion");
            }
        }

        private void btnGpPause_Click(object sender, EventArgs e)
        {
            Common.IsErrMsgShow(selectGroup.PauseMotion(), "Pause", "GroupMotion");
        }

        private void btnGpResume_Click(object sender, EventArgs e)
        {
            Common.IsErrMsgShow(selectGroup.ResumeMotion(), "Resume", "GroupMotion");
        }

        private void btnChangeVel_Click(object sender, EventArgs e)
        {
            double newVel;
            if (!double.TryParse(txb_NewVel.Text, out newVel))
            {
                MessageBox.Show("Invalid input parameters.", "GroupMotion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Common.IsErrMsgShow(selectGroup.ChangeVel(newVel, selectGroup.Acc, selectGroup.Dec), "Change Velocity", "GroupMotion");
        }
        #endregion

        #region 路径表
        /// <summary>
        /// Opens the path table editor of the group; the look-ahead preview is offered on 2.0
        /// devices, whose driver does the look-ahead.
        /// </summary>
        private void btnPathTable_Click(object sender, EventArgs e)
        {
            FrmLookAhead frmLookAhead = new FrmLookAhead(bindingDevice, selectGroup, this, bindingDevice.CMVersion == CMVersion.CM2);
            frmLookAhead.Show(this);
        }

        private void btnLoadPath_Click(object sender, EventArgs e)
        {
            if (openFileDialogPath.ShowDialog() == DialogResult.OK)
            {
                LoadPath(openFileDialogPath.FileName);
            }
        }

        /// <summary>
        /// Loads a path file saved by the path table editor into the group's path buffer, after
        /// the paths loaded before.
        /// </summary>
        private void LoadPath(string fileName)
        {
            uint totalCount = 0;
            if (Common.IsErrMsgShow(selectGroup.LoadPath(fileName, ref totalCount), "Load Path", "GroupMotion"))
                return;
            PathStatusUpdate();
        }

        private void btnMovePath_Click(object sender, EventArgs e)
        {
            Common.IsErrMsgShow(selectGroup.MovePath(), "Move Path", "GroupMotion");
        }

        private void btnResetPath_Click(object sender, EventArgs e)
        {
            Common.IsErrMsgShow(selectGroup.ResetPath(), "Reset Path", "GroupMotion");
            PathStatusUpdate();
        }

        /// <summary>
        /// Shows the number of paths in the group's buffer.
        /// </summary>
        private void PathStatusUpdate()
        {
            PATH_STATUS pathStatus = new PATH_STATUS();
            if (selectGroup.GetPathStatus(ref pathStatus) == (uint)ErrorCode.SUCCESS)
                txb_PathCnt.Text = pathStatus.RemainCount.ToString();
        }
        #endregion

        private void btnSpeedChart_Click(object sender, EventArgs e)
        {
            FrmSpeedChart frmSpeedChart = new FrmSpeedChart(selectGroup);
            frmSpeedChart.Show(this);
        }

        /// <summary>
        /// 群组状态、速度及各轴位置
        /// </summary>
        private void GroupInfoUpdate_Tick(object sender, EventArgs e)
        {
            if (selectGroup == null || !selectGroup.IsGroupCreated)
                return;

            uint state = 0;
            if (selectGroup.GetState(ref state) == (uint)ErrorCode.SUCCESS)
            {
                txb_GpState.Text = ((MelreTro.GroupState)state).ToString().Replace("STA_Gp_", "").Replace("STA_GP_", "");
            }
            double vel = 0;
            if (selectGroup.GetVel(VELOCITY_TYPE.COMMAND, ref vel) == (uint)ErrorCode.SUCCESS)
            {
                txb_GpVel.Text = vel.ToString();
            }

            if (dgvAxisPos.Rows.Count != selectGroup.AxisList.Count)
            {
                dgvAxisPos.Rows.Clear();
                foreach (Axis axis in selectGroup.AxisList)
                    dgvAxisPos.Rows.Add(axis.Description, 0, 0);
            }
            for (int i = 0; i < selectGroup.AxisList.Count; i++)
            {
                double cmdPos = 0, actPos = 0;
                selectGroup.AxisList[i].GetPosition(POSITION_TYPE.CMD_POS, ref cmdPos);
                selectGroup.AxisList[i].GetPosition(POSITION_TYPE.CNT_POS, ref actPos);
                dgvAxisPos[1, i].Value = cmdPos;
                dgvAxisPos[2, i].Value = actPos;
            }
        }

        #region 右键菜单
        private void toolStripMenuItem_CloseTheDocumnet_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => m == Common.DPanel.ActiveContent);
        }

        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVar.CloseDocuments(m => true);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDockContent active = Common.DPanel.ActiveContent;
            CommonVar.CloseDocuments(m => m != active);
        }
        #endregion

        #region 控件加载
        private void InitControlEvent()
        {
            this.boardSelGrp.DeviceSelChanged += new BoardSelect.DeviceChangedHandler(BoardSelect1_DeviceSelChanged);//板卡选择事件
            this.boardSelGrp.BindingDevice = bindingDevice;
        }

        private void InitFromView()
        {
            dgvInterpolation.DataSource = interpolationInfos;
            motionParams1.blindingtype = MPBlindingType.Group;
            motionParams1.AxisMotionType = MotionType.GroupMotion;
        }

        private void BoardSelect1_DeviceSelChanged(MotionDevice motionDevice)
        {
            ReleaseGroup();
            bindingDevice = motionDevice;
            if (CommonVar.frmDevice != null)
            {
                CommonVar.frmDevice.SetNodeHighLight(bindingDevice);
            }
            InitGroup();
        }

        /// <summary>
        /// Lists the device's axes for a new group and binds the speed profile to the group.
        /// </summary>
        private void InitGroup()
        {
            if (bindingDevice.CMVersion == CMVersion.CM1 || bindingDevice.CollectionGroup.Count == 0)
                selectGroup = new Group() { BindingDevice = bindingDevice, DeviceName = bindingDevice.DeviceName, Description = "Group" };
            else
                selectGroup = bindingDevice.CollectionGroup[0];
            selectGroup.IsGroupCreated = false;

            clbAxes.Items.Clear();
            foreach (Axis axis in bindingDevice.CollectionAxis)
                clbAxes.Items.Add(axis.Description);
            interpolationInfos.Clear();
            dgvAxisPos.Rows.Clear();
            txb_GpState.Text = "";
            txb_GpVel.Text = "";
            txb_PathCnt.Text = "0";

            motionParams1.BindingGroup = selectGroup;
            motionParams1.InitalValue();
        }

        /// <summary>
        /// A 1.0 group holds its axes until it is closed, so it is closed when the window leaves
        /// it.
        /// </summary>
        private void ReleaseGroup()
        {
            if (selectGroup != null && bindingDevice.CMVersion == CMVersion.CM1 && selectGroup.Handle != IntPtr.Zero)
                selectGroup.Close();
        }

        private void FrmGroupMotion_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReleaseGroup();
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            return this.AutoScrollPosition;
        }
        #endregion

        /// <summary>
        /// Rebinds to the rescanned device with the same DeviceName; the group is made again on it.
        /// </summary>
        public void Mapping()
        {
            ReleaseGroup();
            bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
            InitGroup();
        }
    }
}
