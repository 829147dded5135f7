using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility;
using MotionNaviUtility.FunctionalForm.DIO;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// The Digital I/O window (FrmDIO) and the back-and-forth window (FrmBackForth), as startup and
/// the Motion menu open them, through their handlers, against the driver stand-in.
/// </summary>
public class DioBackForthTests
{
    /// <summary>
    /// The Digital I/O tab that startup opens, its own timer refreshing it: card 0 answers the
    /// 2.0 calls, card 1 the 1.0 calls, and a DI port of the stand-in reads the DO port of its
    /// number, so the DI grid shows the DO bit clicked once the grid has drawn it again.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void DoBitClickedReadsBackOnTheCardAndShowsOnItsDiGrid(int card)
    {
        ExeTests.WithMainWindow(main =>
        {
            MotionDevice device = Common.LstScanDevices[card];
            FrmDIO form = Common.DPanel.Contents.OfType<FrmDIO>().Single();
            form.Activate();
            var grids = Field<List<DataGridView>>(form, "lstDioDgv");
            DataGridView doGrid = grids.First(g => g.Columns[0].HeaderText.Contains("DOUT") && Common.LstDO[(int)g.Tag].BindingDevice == device && Common.LstDO[(int)g.Tag].DAQID == 1);
            DataGridView diGrid = grids.First(g => g.Columns[0].HeaderText.Contains("DIN") && Common.LstDI[(int)g.Tag].BindingDevice == device && Common.LstDI[(int)g.Tag].DAQID == 1);
            Field<Panel>(form, "panel2").ScrollControlIntoView(diGrid);
            var drawn = new Dictionary<int, Color>();
            diGrid.CellPainting += (s, e) =>
            {
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                    drawn[e.RowIndex] = e.CellStyle.BackColor;
            };
            uint port = 0;

            // The window's timer paints each bit before the first click can come.
            PumpUntil(() => doGrid.Rows[5].Cells[0].Style.BackColor == GlobalVar2.DGVGridColor && drawn.ContainsKey(5));
            Call(form, "DgvDio_CellClick", doGrid, new DataGridViewCellEventArgs(0, 5));
            Assert.Equal(0u, device.DoGetByte(1, ref port));
            Assert.Equal(0x20u, port);
            uint bit = 0;
            Assert.Equal(0u, device.DoGetBit(13, ref bit));
            Assert.Equal(1u, bit);
            bit = 0;
            Assert.Equal(0u, device.DiGetBit(13, ref bit));
            Assert.Equal(1u, bit);
            PumpUntil(() => drawn[5] == Color.Aqua);
            Assert.Equal(Color.Aqua, drawn[5]);
            Assert.NotEqual(Color.Aqua, drawn[4]);
            Assert.All(grids.Where(g => g.Columns[0].HeaderText.Contains("DOUT") && Common.LstDO[(int)g.Tag].BindingDevice != device),
                g => Assert.NotEqual(Color.Aqua, g.Rows[5].Cells[0].Style.BackColor));

            Call(form, "DgvDio_CellClick", doGrid, new DataGridViewCellEventArgs(0, 5));
            Assert.Equal(0u, device.DoGetByte(1, ref port));
            Assert.Equal(0u, port);
            PumpUntil(() => drawn[5] != Color.Aqua);
            Assert.NotEqual(Color.Aqua, drawn[5]);
        });
    }

    /// <summary>Types text into cell and ends the edit with Enter, as a user does.</summary>
    static void Type(DataGridView grid, DataGridViewCell cell, string text)
    {
        grid.CurrentCell = cell;
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        Call(grid, "ProcessDialogKey", Keys.Enter);
    }

    /// <summary>
    /// Opens the window from the Motion menu on card 0 (the card selected at start) with axis 3's
    /// row typed in and selected.
    /// </summary>
    static FrmBackForth BackForthOnAxis3(FrmMain main, string times)
    {
        Field<ToolStripMenuItem>(main, "backAndForthToolStripMenuItem").PerformClick();
        FrmBackForth form = Common.DPanel.Contents.OfType<FrmBackForth>().Single();
        Common.LstScanDevices[0].CollectionAxis[3].VelHigh = 50000;
        var grid = Field<DataGridView>(form, "dgvBackForth");
        DataGridViewRow row = grid.Rows[3];
        Type(grid, row.Cells[(int)BackForthMotion.PositionP], "700");
        Type(grid, row.Cells[(int)BackForthMotion.WaitTimeP], "20");
        Type(grid, row.Cells[(int)BackForthMotion.PositionN], "-300");
        Type(grid, row.Cells[(int)BackForthMotion.WaitTimeN], "20");
        Type(grid, row.Cells[(int)BackForthMotion.Times], times);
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
        var messages = new List<string>();
        ExeTests.WithMainWindow(main =>
        {
            Axis axis = Common.LstScanDevices[0].CollectionAxis[3];
            FrmBackForth form = BackForthOnAxis3(main, "x");
            // Times typed as "x": the window's own check answers Start, and nothing runs.
            Click(form, "btnStart_Click");
            Assert.False(Record(form).Start);
            Assert.Equal(AxisState.STA_AX_READY, axis.State);

            var grid = Field<DataGridView>(form, "dgvBackForth");
            Type(grid, grid.Rows[3].Cells[(int)BackForthMotion.Times], "2");
            grid.CurrentCell = grid.Rows[3].Cells[0];
            Click(form, "btnStart_Click");
            Assert.True(Record(form).Start);
            Tick(form, () => !Record(form).Start);

            Assert.False(Record(form).Start);
            Assert.Equal(2u, Record(form).DoneTimes);
            Assert.Equal(-300, Position(axis), 6);
            var state = Field<System.ComponentModel.BindingList<BackForthStateInfo>>(form, "lstStateInfo")[3];
            Assert.Equal(2, state.DoneCount);
            Assert.Equal(-300, state.DPOS, 6);
            ReturnHome(axis);
        }, messages);
        Assert.Equal(new[] { "BackForth: Invalid input parameters." }, messages);
    }

    [Fact]
    public void StopEndsARunEarly()
    {
        ExeTests.WithMainWindow(main =>
        {
            Axis axis = Common.LstScanDevices[0].CollectionAxis[3];
            FrmBackForth form = BackForthOnAxis3(main, "100");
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
            ReturnHome(axis);
        });
    }
}
