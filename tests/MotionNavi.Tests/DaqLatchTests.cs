/*
 * Drives the motion-DAQ window and the latch window on card 0's axis 3 through their handlers and
 * controls, then checks what the driver reports and what the windows display. EditCell makes a
 * grid change go through the drop-down editor and end the edit, so the window's own edit handling
 * runs as it would for a user. The DAQ test records the command position across a relative move.
 * The latch test sets up a latch buffer, fires three software latches and reads them back before
 * and after a reset.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.DockForm.GlobalForm;
using MotionNaviUtility.DockForm.Motion;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;
using ZedGraphControl = ZedGraph.ZedGraphControl;

/// <summary>
/// The motion-DAQ window (FormMotionDAQ) and the latch window (FrmLatch) through their own
/// handlers, on the 2.0 card of the driver stand-in, with axis 3.
/// </summary>
public class DaqLatchTests
{
    /// <summary>Edits one cell of the channel table as a user does: a choice in its drop-down, then the end of the edit.</summary>
    static void EditCell(FormMotionDAQ form, int row, int column, string value)
    {
        // The channel table is a private grid field read by reflection.
        var grid = Field<DataGridView>(form, "dgv_MotionDAQConfig");
        // Selecting the cell comes first. The cast below expects its editor to be a ComboBox, so
        // column must be one of the drop-down columns.
        grid.CurrentCell = grid[column, row];
        ((ComboBox)grid.EditingControl).SelectedItem = value;
        // Ending the edit commits the choice, so the window receives the end-of-edit event that
        // writes the setting.
        grid.EndEdit();
    }

    [Fact]
    public void MotionDaqCaptureWhileAnAxisMovesRisesWithItsPosition()
    {
        MotionDevice device = Common.LstScanDevices[0];
        Axis axis = device.CollectionAxis[3];
        using (var form = new FormMotionDAQ(device))
        {
            form.Show();
            // Columns 2, 3 and 4 of row 0 take the axis, the trigger and the captured value.
            EditCell(form, 0, 2, axis.Description);
            EditCell(form, 0, 3, "MQ_TRIG_SW");
            EditCell(form, 0, 4, "Cmd_Position");
            uint period = 0, axisNo = 0, method = 0, type = 0, count = 0;
            // Reading the configuration back checks that the three edits reached the driver: the
            // axis number must equal AxisID, and method and type must read 1 and 0.
            Assert.Equal(0u, device.MDaqGetConfig(device.CollectionMDAQ[0].DAQID, ref period, ref axisNo, ref method, ref type, ref count));
            Assert.Equal(new uint[] { axis.AxisID, 1, 0 }, new[] { axisNo, method, type });

            axis.VelHigh = 20000;
            double start = Position(axis);
            // Capture starts before the move, so the first sample is the start position.
            Click(form, "buttonStart_Click");
            Assert.Equal(0u, axis.PTP(ABS_MODE.MOVE_REL, 3000));
            WaitReady(axis);
            // The extra 50 ms lets the capture record the stopped position before Stop.
            Thread.Sleep(50);
            Click(form, "buttonStop_Click");
            // One tick moves the captured data into the graph.
            Click(form, "timer1_Tick");

            var points = Field<ZedGraphControl>(form, "advGraphControl_MotionDAQ").GraphPane.CurveList.Single().Points;
            var ys = Enumerable.Range(0, points.Count).Select(i => points[i].Y).ToArray();
            Assert.True(ys.Length > 10);
            // Comparisons use 6 decimal places. The curve must start at start, end at start+3000,
            // and never fall from one sample to the next.
            Assert.Equal(start, ys.First(), 6);
            Assert.Equal(start + 3000, ys.Last(), 6);
            Assert.True(ys.Zip(ys.Skip(1), (a, b) => b >= a).All(rising => rising));

            // points still refers to the curve's list, so clearing the curve shows up as a count
            // of 0.
            Click(form, "btn_ClearCurve_Click");
            Assert.Equal(0, points.Count);
        }
    }

    [Fact]
    public void LatchConfigurationReadsBackAndTheWindowShowsWhatTheCardLatched()
    {
        MotionDevice device = Common.LstScanDevices[0];
        Axis axis = device.CollectionAxis[3];
        using (var form = new FrmLatch(device))
        {
            form.Show();
            // Index 3 selects axis 3, so Apply writes to the axis this test checks.
            Field<ComboBox>(form, "cbx_Axis").SelectedIndex = 3;
            Field<ComboBox>(form, "cmb_LatchEnable").SelectedItem = "LATCH_EN";
            Field<ComboBox>(form, "cmb_LatchBufEnable").SelectedItem = "LATCH_BUF_EN";
            Field<ComboBox>(form, "cmb_LatchBufSource").SelectedItem = "SRC_ACTUAL_POSITION";
            Field<ComboBox>(form, "cmb_LatchBufEdge").SelectedItem = "LATCH_BUF_BOTH_EDGE";
            Field<TextBox>(form, "txb_LatchBufMinDist").Text = "100";
            Field<TextBox>(form, "txb_LatchBufEventNum").Text = "5";
            Click(form, "btn_Apply_Click");
            double enable = 0, edge = 0;
            // The return codes of these two reads are not checked. Only the values are compared.
            Motion2.mAcm2_GetProperty(axis.AxisID, (uint)PropertyID2.CFG_AxLatchEnable, ref enable);
            Motion2.mAcm2_GetProperty(axis.AxisID, (uint)PropertyID2.CFG_AxLatchBufEdge, ref edge);
            Assert.Equal(new double[] { 1, 2 }, new[] { enable, edge });
            Assert.Equal(LatchBufSource.SRC_ACTUAL_POSITION, axis.LatchBufSource);
            Assert.Equal(new uint[] { 100, 5 }, new[] { axis.LatchBufMinDist, axis.LatchBufEventNum });

            // Two triggers 500 apart fill the buffer twice; the second at 50 from it adds nothing.
            Click(form, "btn_Reset_Click");
            axis.VelHigh = 50000;
            // The actual position at the first trigger is the first entry the buffer must hold.
            double first = Position(axis, POSITION_TYPE.POSITION_ACT);
            Click(form, "btn_SoftTrigger_Click");
            // The triggers fall at first, first+500 and first+550. With a minimum distance of 100,
            // the 500 step is buffered and the 50 step is not, so the buffer ends with 2 entries
            // while the last latch is at first+550.
            foreach (double step in new[] { 500, 50 })
            {
                Assert.Equal(0u, axis.PTP(ABS_MODE.MOVE_REL, step));
                WaitReady(axis);
                Click(form, "btn_SoftTrigger_Click");
            }
            Click(form, "timer1_Tick");
            double command = 0, actual = 0;
            uint remain = 0, space = 0;
            // Index 0 reads the latched command position and index 1 the latched actual position.
            Assert.Equal(0u, Motion2.mAcm2_AxGetLatchData(axis.AxisID, 0, ref command));
            Assert.Equal(0u, Motion2.mAcm2_AxGetLatchData(axis.AxisID, 1, ref actual));
            Assert.Equal(0u, Motion2.mAcm2_AxGetLatchBufferStatus(axis.AxisID, ref remain, ref space));
            // The axis has not moved since the last trigger, so the latched command equals its
            // present position.
            Assert.Equal(Position(axis), command);
            Assert.Equal(first + 550, actual, 6);
            Assert.Equal(2u, remain);
            // Each text box must hold the same value formatted with ToString.
            Assert.Equal(new[] { "Latched", command.ToString(), actual.ToString(), "2" },
                new[] { "txb_LatchFlag", "txb_LatchCmdPos", "txb_LatchActPos", "txb_LatchBufCount" }.Select(name => Field<TextBox>(form, name).Text));

            Click(form, "btn_ReadBuffer_Click");
            // Reading the buffer lists the two stored positions in the order they were latched.
            Assert.Equal(new[] { first.ToString(), (first + 500).ToString() }, Field<ListBox>(form, "lst_LatchBufData").Items.Cast<string>());
            // After Reset and a tick, the flag and the count go back to their empty state.
            Click(form, "btn_Reset_Click");
            Click(form, "timer1_Tick");
            Assert.Equal(new[] { "Not latched", "0" }, new[] { Field<TextBox>(form, "txb_LatchFlag").Text, Field<TextBox>(form, "txb_LatchBufCount").Text });
        }
    }
}
