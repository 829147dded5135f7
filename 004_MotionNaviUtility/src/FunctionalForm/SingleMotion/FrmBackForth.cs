/*
 * Runs repeated back-and-forth point-to-point moves on each axis of a bound motion device, with
 * one grid row of parameters per axis. A start button copies a row into that axis's record and
 * sends the first move. A timer then polls every axis: for those marked Start, RunStep waits out
 * each move's dwell, counts cycles and sends the next move, and every tick also copies positions,
 * state and cycle count into the state grid. Grid rows, backForths entries and lstStateInfo items
 * share one index, the axis's place in CollectionAxis.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Advantech.Motion;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility.FunctionalForm.SingleMotion
{
    public partial class FrmBackForth : DockContent
    {
        internal MotionDevice bindingDevice;
        /// <summary>
        /// One record per axis of the bound device, in the order of its axes and of the grid rows.
        /// </summary>
        private BackAndForth[] backForths;
        /// <summary>
        /// State grid rows, changed in place by the timer, one per axis at the same index as
        /// backForths.
        /// </summary>
        private BindingList<BackForthStateInfo> lstStateInfo = new BindingList<BackForthStateInfo>();

        public FrmBackForth(MotionDevice motionDevice)
        {
            InitializeComponent();
            bindingDevice = motionDevice;//绑定设备
            colDirection.Items.AddRange(Enum.GetNames(typeof(InitialDir)));
            colMotionMode.Items.AddRange(Enum.GetNames(typeof(MovementMode)));
            backForths = new BackAndForth[bindingDevice.CollectionAxis.Count];
            foreach (Axis axis in bindingDevice.CollectionAxis)
            {
                // Defaults: positive point 1000 and negative point -1000, each with a 100 ms dwell
                // (compared with Environment.TickCount in RunStep), 10 cycles, starting positive,
                // relative moves.
                dgvBackForth.Rows.Add(axis.Description, "1000", "100", "-1000", "100", "10", InitialDir.Positive.ToString(), MovementMode.Relative.ToString());
                lstStateInfo.Add(new BackForthStateInfo { Axis = axis.Description });
            }
            dgvState.DataSource = lstStateInfo;
        }

        /// <summary>
        /// Rebinds to the rescanned device with the same DeviceName.
        /// </summary>
        public void Mapping()
        {
            // backForths keeps its length here, which is why timer1_Tick bounds its loop by both
            // counts.
            bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == bindingDevice.DeviceName);
        }

        #region 往返运动
        /// <summary>
        /// Reads the row of an axis into its record; false (after a message) when a value is not a number.
        /// </summary>
        private bool ReadRow(int index)
        {
            DataGridViewCellCollection cells = dgvBackForth.Rows[index].Cells;
            // A null cell, a non-number, a negative dwell or count (uint) or an unknown enum name
            // all throw into the catch, and fields parsed before the throw keep their new values.
            try
            {
                backForths[index].PosDistance = double.Parse(cells[(int)BackForthMotion.PositionP].Value.ToString());
                backForths[index].PosWaitTime = uint.Parse(cells[(int)BackForthMotion.WaitTimeP].Value.ToString());
                backForths[index].NegDistance = double.Parse(cells[(int)BackForthMotion.PositionN].Value.ToString());
                backForths[index].NegWaitTime = uint.Parse(cells[(int)BackForthMotion.WaitTimeN].Value.ToString());
                backForths[index].Times = uint.Parse(cells[(int)BackForthMotion.Times].Value.ToString());
                backForths[index].InitialDir = (uint)(InitialDir)Enum.Parse(typeof(InitialDir), cells[(int)BackForthMotion.Direction].Value.ToString());
                backForths[index].MovementMode = (uint)(MovementMode)Enum.Parse(typeof(MovementMode), cells[(int)BackForthMotion.MotionMode].Value.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid input parameters.", "BackForth", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves the axis to the positive or the negative point, as PosDir says.
        /// </summary>
        private uint MoveLeg(int index)
        {
            // In relative mode the distances are offsets, so 1000 then -1000 returns to the start;
            // in absolute mode they are the two target points.
            ABS_MODE mode = backForths[index].MovementMode == (uint)MovementMode.Absolute ? ABS_MODE.ABSOLUTE : ABS_MODE.RELATIVE_MOVE;
            return bindingDevice.CollectionAxis[index].PTP(mode, backForths[index].PosDir ? backForths[index].PosDistance : backForths[index].NegDistance);
        }

        private void StartAxis(int index)
        {
            if (!ReadRow(index))
                return;
            // The first move goes toward the initial side.
            backForths[index].PosDir = backForths[index].InitialDir == (uint)InitialDir.Positive;
            backForths[index].DoneTimes = 0;
            backForths[index].IsWaiting = false;
            // IsErrMsgShow is read as true on a failed call, after its message, so Start is set
            // only when the first PTP was accepted.
            backForths[index].IsSuccess = !Common.IsErrMsgShow(MoveLeg(index), "PTP", "BackForth");
            backForths[index].Start = backForths[index].IsSuccess;
        }

        private void StopAxis(int index)
        {
            // Cleared before the stop so the next tick cannot send another move once the axis is
            // ready again.
            backForths[index].Start = false;
            Common.IsErrMsgShow(bindingDevice.CollectionAxis[index].AxStopDec(), "Dec Stop", "BackForth");
        }

        /// <summary>
        /// Once a leg has ended, waits that leg's time, counts a cycle when the leg back to the
        /// initial side has ended, and starts the next leg until Times cycles are done.
        /// </summary>
        private void RunStep(int index, Axis axis)
        {
            AxisState state = axis.State;
            if (state == AxisState.STA_AX_ERROR_STOP)
            {
                backForths[index].Start = false;
                return;
            }
            // Any other state means the current move is still running.
            if (state != AxisState.STA_AX_READY)
                return;
            // The dwell starts on the first tick that sees READY, so it can begin up to one timer
            // interval after the move ended.
            if (!backForths[index].IsWaiting)
            {
                backForths[index].IsWaiting = true;
                backForths[index].WaitTime = (uint)Environment.TickCount;
            }
            uint waitTime = backForths[index].PosDir ? backForths[index].PosWaitTime : backForths[index].NegWaitTime;
            // Unsigned subtraction keeps the elapsed time right across the TickCount wrap: a start
            // of 4294967290 and a now of 10 give 16.
            if ((uint)Environment.TickCount - backForths[index].WaitTime < waitTime)
                return;
            backForths[index].IsWaiting = false;
            // PosDir still names the move just finished, and a move away from the initial side
            // completes a cycle. Times=2 from Positive runs +, -(1), +, -(2), then stops. Times=0
            // stops after the first move.
            if (backForths[index].PosDir != (backForths[index].InitialDir == (uint)InitialDir.Positive))
                backForths[index].DoneTimes++;
            if (backForths[index].DoneTimes >= backForths[index].Times)
            {
                backForths[index].Start = false;
                return;
            }
            backForths[index].PosDir = !backForths[index].PosDir;
            // A failed later move ends the run without a message.
            backForths[index].IsSuccess = MoveLeg(index) == (uint)ErrorCode.SUCCESS;
            backForths[index].Start = backForths[index].IsSuccess;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < backForths.Length && i < bindingDevice.CollectionAxis.Count; i++)
            {
                Axis axis = bindingDevice.CollectionAxis[i];
                if (backForths[i].Start)
                    RunStep(i, axis);
                double cmdPos = 0, actPos = 0;
                axis.GetPosition(POSITION_TYPE.CMD_POS, ref cmdPos);
                axis.GetPosition(POSITION_TYPE.FEEDBACK, ref actPos);
                lstStateInfo[i].DPOS = cmdPos;
                lstStateInfo[i].MPOS = actPos;
                // STA_AX_READY shows as READY.
                lstStateInfo[i].State = axis.State.ToString().Replace("STA_AX_", "");
                lstStateInfo[i].DoneCount = (int)backForths[i].DoneTimes;
            }
            dgvState.Refresh();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The row index is the axis index because the rows were added in axis order.
            if (dgvBackForth.CurrentCell != null)
                StartAxis(dgvBackForth.CurrentCell.RowIndex);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (dgvBackForth.CurrentCell != null)
                StopAxis(dgvBackForth.CurrentCell.RowIndex);
        }

        private void btnStartAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < backForths.Length; i++)
                StartAxis(i);
        }

        private void btnStopAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < backForths.Length; i++)
                StopAxis(i);
        }
        #endregion

        #region ContentMenuStrip
        private void toolStripMenuItem_CloseTheDocument_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The predicate accepts every document, this one included.
            CommonVar.CloseDocuments(m => true);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes every document except this one.
            CommonVar.CloseDocuments(m => m != this);
        }
        #endregion
    }
}
