/*
 * Opens the synchronized-motion window on card 0 and takes its chosen master and slave axes from
 * private fields. Each test couples the slave by gear or gantry through the form's handlers, moves
 * the master with btnP or btnN and checks the slave against its start position. The
 * couple-and-move tests then decouple, so the slave is Ready again. using disposes each form, even
 * when an assertion fails.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.FunctionalForm.SyncMotion;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// The synchronized-motion window (FrmSyncMotion) through its own handlers, on the 2.0 card of
/// the driver stand-in: it selects axis 1 as master and axis 0 as slave.
/// </summary>
public class SyncMotionTests
{
    /// <summary>
    /// master and slave are the Axis objects the form chose when it was built; raising master
    /// VelHigh keeps master moves short.
    /// </summary>
    static FrmSyncMotion Open(out Axis master, out Axis slave)
    {
        var form = new FrmSyncMotion(Common.LstScanDevices[0]);
        master = Field<Axis>(form, "selMasterAxis");
        slave = Field<Axis>(form, "selSlaveAxis");
        master.VelHigh = 50000;
        return form;
    }

    [Fact]
    public void GearInMakesTheSlaveFollowTheMasterByTheRatio()
    {
        using (var form = Open(out Axis master, out Axis slave))
        {
            // Ratio 1/2 with distance 2000: master moves +2000, slave follows by 2000 × 1/2 =
            // 1000.
            Field<TextBox>(form, "tbxSlaveGNume").Text = "1";
            Field<TextBox>(form, "tbxSlaveGDeno").Text = "2";
            Field<TextBox>(form, "tbxDistance").Text = "2000";
            Click(form, "btnSyncGearIn_Click");
            Assert.Equal(AxisState.STA_AX_SYNC_MOT, slave.State);
            double m0 = Position(master), s0 = Position(slave);
            // The master selector is disabled while the slave is geared to it.
            Assert.False(Field<AxisSelect>(form, "axisSelMaster").Enabled);

            Click(form, "btnP_Click");
            WaitReady(master);
            Assert.Equal(m0 + 2000, Position(master), 6);
            Assert.Equal(s0 + 1000, Position(slave), 6);

            // Gearing out returns the slave to Ready and enables the master selector again.
            Click(form, "btnSyncGearOut_Click");
            Assert.Equal(AxisState.STA_AX_READY, slave.State);
            Assert.True(Field<AxisSelect>(form, "axisSelMaster").Enabled);
        }
    }

    [Fact]
    public void GantryInCouplesTheSlaveInTheChosenDirectionAndGantryOutReleasesIt()
    {
        using (var form = Open(out Axis master, out Axis slave))
        {
            Field<RadioButton>(form, "rdoGantry").Checked = true;
            // Opposite direction: a master move of +500 drives the slave -500.
            Field<RadioButton>(form, "rdoGaDirOpp").Checked = true;
            Field<TextBox>(form, "txb_GantryMaxDiffValue").Text = "300";
            Field<TextBox>(form, "tbxDistance").Text = "500";
            Click(form, "btnSyncGantryIn_Click");
            Assert.Equal(AxisState.STA_AX_SYNC_MOT, slave.State);
            double m0 = Position(master), s0 = Position(slave);
            double maxDiff = 0;
            // The typed maximum difference of 300 must be written to the slave's property.
            Motion2.mAcm2_GetProperty(slave.AxisID, (uint)PropertyID.PAR_AxGantryMaxDiffValue, ref maxDiff);
            Assert.Equal(300, maxDiff);

            Click(form, "btnP_Click");
            WaitReady(master);
            Assert.Equal(m0 + 500, Position(master), 6);
            Assert.Equal(s0 - 500, Position(slave), 6);

            Click(form, "btnSyncGantryOut_Click");
            Assert.Equal(AxisState.STA_AX_READY, slave.State);
            // Once decoupled, moving the master back must leave the slave where the gantry move
            // put it.
            Click(form, "btnN_Click");
            WaitReady(master);
            Assert.Equal(s0 - 500, Position(slave), 6);
        }
    }

    [Fact]
    public void ChangePhaseShiftsTheGearedSlaveByTheDistance()
    {
        using (var form = Open(out Axis master, out Axis slave))
        {
            // A 1/1 ratio; the phase change below moves the slave without moving the master.
            Field<TextBox>(form, "tbxSlaveGNume").Text = "1";
            Field<TextBox>(form, "tbxSlaveGDeno").Text = "1";
            Click(form, "btnSyncGearIn_Click");
            double s0 = Position(slave);
            Field<TextBox>(form, "txb_PhaseAxDistance").Text = "250";
            Click(form, "btnChangePhase_Click");
            // The slave is shifted by the phase distance: a start of 100 becomes 350.
            Assert.Equal(s0 + 250, Position(slave), 6);
            Click(form, "btnSyncGearOut_Click");
        }
    }

    [Fact]
    public void ResetCounterZeroesBothAxes()
    {
        using (var form = Open(out Axis master, out Axis slave))
        {
            // The command counter is set on the master and the actual counter on the slave, so the
            // reset must clear both counters on both axes.
            master.SetPosition(POSITION_TYPE.CMD_POS, 1234);
            slave.SetPosition(POSITION_TYPE.CNT_POS, -56);
            Click(form, "btn_ResetCounter_Click");
            foreach (Axis axis in new[] { master, slave })
            {
                Assert.Equal(0, Position(axis, POSITION_TYPE.CMD_POS));
                Assert.Equal(0, Position(axis, POSITION_TYPE.CNT_POS));
            }
        }
    }

    [Fact]
    public void StatusShowsBothAxesPositionsAndStates()
    {
        using (var form = Open(out Axis master, out Axis slave))
        {
            // One tick of the status timer, called directly, fills the status boxes.
            Click(form, "SyncInforUpdate_Tick");
            Assert.Equal(Position(master).ToString(), Field<TextBox>(form, "tbxMasterDPos").Text);
            // The slave box shows the actual counter, not the command position.
            Assert.Equal(Position(slave, POSITION_TYPE.CNT_POS).ToString(), Field<TextBox>(form, "tbxSlaveMPos").Text);
            Assert.Equal("READY", Field<TextBox>(form, "tbxSlaveState").Text);
        }
    }

    [Fact]
    public void PathPlotCollectsPointsWhileTheMasterMoves()
    {
        using (var form = Open(out Axis master, out Axis slave))
        {
            // The form must be shown so the plot window it opens is owned by it.
            form.Show();
            Click(form, "btnPathPlot_Click");
            FrmPathPlot plot = form.OwnedForms.OfType<FrmPathPlot>().Single();
            ZedGraph.PointPairList path = (ZedGraph.PointPairList)Field<ZedGraph.ZedGraphControl>(plot, "GraphControlPath").GraphPane.CurveList[0].Points;

            // Two ticks with the master idle add a single point, so an unchanged position is not
            // stored again.
            Click(plot, "timerPlot_Tick");
            Click(plot, "timerPlot_Tick");
            Assert.Single(path);

            // A lower speed lets several ticks fall inside the 500 move.
            master.VelHigh = 5000;
            Field<TextBox>(form, "tbxDistance").Text = "500";
            Click(form, "btnP_Click");
            var clock = Stopwatch.StartNew();
            // Ticks are driven by hand every 10 ms until the master is Ready, for at most 5 s.
            while (master.State != AxisState.STA_AX_READY && clock.ElapsedMilliseconds < 5000)
            {
                Click(plot, "timerPlot_Tick");
                Thread.Sleep(10);
            }
            // The tick after the stop adds the final point; one more tick must add nothing.
            Click(plot, "timerPlot_Tick");
            int count = path.Count;
            Click(plot, "timerPlot_Tick");
            Assert.Equal(count, path.Count);
            Assert.True(count > 3);
            // The last point holds the master's position as X and the slave's as Y.
            Assert.Equal(Position(master), path.Last().X, 6);
            Assert.Equal(Position(slave), path.Last().Y, 6);
            plot.Close();
        }
    }

    [Fact]
    public void MappingKeepsTheChosenMasterAxis()
    {
        using (var form = Open(out Axis master, out Axis slave))
        {
            // Mapping must keep the chosen master, both in the field and in the selector.
            form.Mapping();
            Assert.Equal(master.AxisID, Field<Axis>(form, "selMasterAxis").AxisID);
            Assert.Equal((int)master.AxisID, Field<AxisSelect>(form, "axisSelMaster").AxisID);
        }
    }
}
