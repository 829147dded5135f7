using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.FunctionalForm.DIO;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// The Digital I/O window (FrmDIO) and the back-and-forth window (FrmBackForth) through their
/// handlers, against the driver stand-in.
/// </summary>
public class DioBackForthTests
{
    /// <summary>Card 0 answers the 2.0 calls, card 1 the 1.0 calls.</summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void DoBitClickedReadsBackOnTheCardAndADiSetOnTheCardShows(int card)
    {
        MotionDevice device = Common.LstScanDevices[card];
        using (var form = new FrmDIO(device))
        {
            form.Show();
            var grids = Field<List<DataGridView>>(form, "lstDioDgv");
            DataGridView doGrid = grids.First(g => g.Columns[0].HeaderText.Contains("DOUT") && Common.LstDO[(int)g.Tag].BindingDevice == device && Common.LstDO[(int)g.Tag].DAQID == 1);
            DataGridView diGrid = grids.First(g => g.Columns[0].HeaderText.Contains("DIN") && Common.LstDI[(int)g.Tag].BindingDevice == device && Common.LstDI[(int)g.Tag].DAQID == 1);
            uint port = 0;

            // The window's timer paints each bit before the first click can come.
            Click(form, "timer1_Tick");
            Call(form, "DgvDio_CellClick", doGrid, new DataGridViewCellEventArgs(0, 3));
            Assert.Equal(0u, device.DoGetByte(1, ref port));
            Assert.Equal(0x08u, port);
            Call(form, "DgvDio_CellClick", doGrid, new DataGridViewCellEventArgs(0, 3));
            Assert.Equal(0u, device.DoGetByte(1, ref port));
            Assert.Equal(0u, port);

            // A DI port of the stand-in reads the DO port of its number.
            Assert.Equal(0u, device.DoSetByte(1, 0x20));
            Click(form, "timer1_Tick");
            Assert.Equal(Color.Aqua, diGrid.Rows[5].Cells[0].Style.BackColor);
            Assert.NotEqual(Color.Aqua, diGrid.Rows[4].Cells[0].Style.BackColor);
            Assert.Equal(Color.Aqua, doGrid.Rows[5].Cells[0].Style.BackColor);
            Assert.All(grids.Where(g => g.Columns[0].HeaderText.Contains("DOUT") && Common.LstDO[(int)g.Tag].BindingDevice != device),
                g => Assert.NotEqual(Color.Aqua, g.Rows[5].Cells[0].Style.BackColor));
            Assert.Equal(0u, device.DoSetByte(1, 0));
        }
    }

    /// <summary>Opens the window on card 0 with axis 3's row filled in and selected.</summary>
    static FrmBackForth BackForthOnAxis3(string times)
    {
        var form = new FrmBackForth(Common.LstScanDevices[0]);
        form.Show();
        Common.LstScanDevices[0].CollectionAxis[3].VelHigh = 50000;
        var grid = Field<DataGridView>(form, "dgvBackForth");
        DataGridViewRow row = grid.Rows[3];
        row.Cells[(int)BackForthMotion.PositionP].Value = "700";
        row.Cells[(int)BackForthMotion.WaitTimeP].Value = "20";
        row.Cells[(int)BackForthMotion.PositionN].Value = "-300";
        row.Cells[(int)BackForthMotion.WaitTimeN].Value = "20";
        row.Cells[(int)BackForthMotion.Times].Value = times;
        row.Cells[(int)BackForthMotion.Direction].Value = "Positive";
        row.Cells[(int)BackForthMotion.MotionMode].Value = "Absolute";
        grid.CurrentCell = row.Cells[0];
        return form;
    }

    static BackAndForth Record(FrmBackForth form) => Field<BackAndForth[]>(form, "backForths")[3];

    static void Tick(FrmBackForth form, Func<bool> until)
    {
        var clock = Stopwatch.StartNew();
        do
        {
            Click(form, "timer1_Tick");
            Thread.Sleep(5);
        } while (!until() && clock.ElapsedMilliseconds < 10000);
    }

    static void ReturnHome(Axis axis)
    {
        axis.PTP(ABS_MODE.ABSOLUTE, 0);
        WaitReady(axis);
    }

    [Fact]
    public void BackAndForthRunOfTwoTimesEndsAtItsLastPointWithTwoDone()
    {
        Axis axis = Common.LstScanDevices[0].CollectionAxis[3];
        using (FrmBackForth form = BackForthOnAxis3("2"))
        {
            Click(form, "btnStart_Click");
            Assert.True(Record(form).Start);
            Tick(form, () => !Record(form).Start);

            Assert.False(Record(form).Start);
            Assert.Equal(2u, Record(form).DoneTimes);
            Assert.Equal(-300, Position(axis), 6);
            var state = Field<System.ComponentModel.BindingList<BackForthStateInfo>>(form, "lstStateInfo")[3];
            Assert.Equal(2, state.DoneCount);
            Assert.Equal(-300, state.DPOS, 6);
        }
        ReturnHome(axis);
    }

    [Fact]
    public void StopEndsARunEarly()
    {
        Axis axis = Common.LstScanDevices[0].CollectionAxis[3];
        using (FrmBackForth form = BackForthOnAxis3("100"))
        {
            Click(form, "btnStart_Click");
            Tick(form, () => Record(form).DoneTimes >= 1);
            Click(form, "btnStop_Click");
            Tick(form, () => axis.State == AxisState.STA_AX_READY);
            double stopped = Position(axis);
            Thread.Sleep(100);
            Tick(form, () => true);

            Assert.False(Record(form).Start);
            Assert.InRange(Record(form).DoneTimes, 1u, 2u);
            Assert.Equal(stopped, Position(axis));
        }
        ReturnHome(axis);
    }
}
