/*
 * Works directly with the scanned MotionDevice and Axis objects in Common and checks what the
 * driver reports. The scan test checks the names, types, CM versions and axis counts of the three
 * cards. The move, jog and servo tests each use a different axis of card 1, so their positions and
 * states do not interfere.
 */
using System.Linq;
using System.Threading;
using Advantech.Motion;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// 006's devices and axes against the driver stand-in (stubs/ADVMOT): card 0 answers the 2.0
/// calls, card 1 the 1.0 calls. The moves, jog and servo are card 1's here; card 0's go through
/// the single-motion window (SingleMotionTests).
/// </summary>
public class DriverTests
{
    /// <summary>
    /// Returns an axis by card index and axis index in scan order.
    /// </summary>
    static Axis AxisOf(int card, int axis) => Common.LstScanDevices[card].CollectionAxis[axis];

    [Fact]
    public void DeviceScanFindsTheCardsWithTheirAxes()
    {
        var devices = Common.LstScanDevices;
        Assert.Equal(new[] { "PCI-1245 BID#0", "PCI-1245E BID#1", "PCIE-1245 BID#2" }, devices.Select(d => d.DeviceName));
        Assert.Equal(new[] { "PCI1245", "PCI1245E", "PCIE1245" }, devices.Select(d => d.DeviceType));
        // Card 0 reports CM2 and the other two CM1, in scan order.
        Assert.Equal(new[] { CMVersion.CM2, CMVersion.CM1, CMVersion.CM1 }, devices.Select(d => d.CMVersion).ToArray());
        Assert.All(devices, d => Assert.Equal(4, d.CollectionAxis.Count));
        // Three cards of four axes each make 12.
        Assert.Equal(12, Common.LstAxis.Count);
    }

    [Fact]
    public void PointToPointMoveEndsAtItsTarget()
    {
        Axis axis = AxisOf(1, 1);
        axis.VelHigh = 50000;
        double target = Position(axis) + 2000;
        Assert.Equal(0u, axis.PTP(ABS_MODE.ABSOLUTE, target));
        // The state is PTP_MOT right after PTP returns, so the call starts the move and does not
        // wait for it to finish.
        Assert.Equal(AxisState.STA_AX_PTP_MOT, axis.State);
        WaitReady(axis);
        Assert.Equal(target, Position(axis), 6);
    }

    [Fact]
    public void JogAdvancesUntilStopped()
    {
        Axis axis = AxisOf(1, 2);
        axis.JogVelHigh = 10000;
        double start = Position(axis);
        Assert.Equal(0u, axis.SoftJog(MOTION_DIRECTION.Positive));
        // Jogging for 100 ms at 10000 must move the axis past its start.
        Thread.Sleep(100);
        Assert.True(Position(axis) > start);
        Assert.Equal(0u, axis.AxStopDec());
        double stopped = Position(axis);
        Thread.Sleep(50);
        // The position is still the same 50 ms after AxStopDec, and the state reads READY, so the
        // stop has completed by the time the call returns.
        Assert.Equal(stopped, Position(axis));
        Assert.Equal(AxisState.STA_AX_READY, axis.State);
    }

    [Fact]
    public void ServoOnAndOffReadBack()
    {
        Axis axis = AxisOf(1, 0);
        var io = new MOTION_IO();
        Assert.Equal(0u, axis.SetSvOn(DO_ONOFF.ON));
        axis.GetMotionIO(ref io);
        // SVON reads 1 after servo on and 0 after servo off.
        Assert.Equal(1, io.SVON);
        Assert.Equal(0u, axis.SetSvOn(DO_ONOFF.OFF));
        axis.GetMotionIO(ref io);
        Assert.Equal(0, io.SVON);
    }
}
