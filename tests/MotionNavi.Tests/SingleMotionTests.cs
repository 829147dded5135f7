/*
 * Opens the single-axis motion window and the windows it launches, binds an axis through the
 * form's private fields and runs each action by calling its handler by name. The windows are axis
 * setup, the PT table, external drive, DI binding and the speed chart. Movement is checked through
 * Position and WaitReady, against a start position read first, so an axis left elsewhere by
 * another test does not matter. Most tests use card 0, each on a different axis index. Card 1
 * covers axis choice and home speed on the 1.0 card.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// The single-axis motion window (004) and the windows it opens, on card 0 of the driver
/// stand-in, through their own handlers.
/// </summary>
public class SingleMotionTests
{
    /// <summary>The window on card 0 with the given axis picked in its axis selector.</summary>
    static FrmSingleMotion Open(int axis)
    {
        // The axis is chosen by setting the AxisSelect's AxisID, which rebinds the form's
        // bindingAxis, as the axis-choice test below shows for the combo box.
        var form = new FrmSingleMotion(Common.LstScanDevices[0], null);
        Field<AxisSelect>(form, "axisSelect1").AxisID = (int)Common.LstScanDevices[0].CollectionAxis[axis].AxisID;
        return form;
    }

    [Fact]
    public void PointToPointMovesGoTheParameterDistanceOrToItsPosition()
    {
        FrmSingleMotion form = Open(1);
        // bindingAxis is the Axis object the form's buttons act on.
        Axis axis = Field<Axis>(form, "bindingAxis");
        axis.VelHigh = 50000;
        axis.NewPos = 1500;
        double start = Position(axis);
        // With the default mode, btnP moves relative to the current position by NewPos.
        Click(form, "btnP_Click");
        WaitReady(axis);
        // Compared to six decimal places.
        Assert.Equal(start + 1500, Position(axis), 6);

        // In absolute mode btnN goes to minus NewPos: from any start the axis ends at -1500.
        Field<RadioButton>(form, "rdoAbs").Checked = true;
        Click(form, "btnN_Click");
        WaitReady(axis);
        Assert.Equal(-1500, Position(axis), 6);
        form.Dispose();
    }

    [Fact]
    public void JogMovesUntilStop()
    {
        FrmSingleMotion form = Open(2);
        Axis axis = Field<Axis>(form, "bindingAxis");
        axis.JogVelHigh = 10000;
        // In jog mode btnN starts a negative jog at JogVelHigh that runs until Stop.
        Field<RadioButton>(form, "rdoJog").Checked = true;
        double start = Position(axis);
        Click(form, "btnN_Click");
        // At 10000 per second, 100 ms is enough to move below the start.
        Thread.Sleep(100);
        Assert.True(Position(axis) < start);
        Click(form, "btnStop_Click");
        double stopped = Position(axis);
        // Fifty ms after Stop the position must be unchanged, so the stop leaves the axis still
        // and Ready at once.
        Thread.Sleep(50);
        Assert.Equal(stopped, Position(axis));
        Assert.Equal(AxisState.STA_AX_READY, axis.State);
        form.Dispose();
    }

    [Fact]
    public void ServoButtonFollowsTheCardAndTogglesIt()
    {
        FrmSingleMotion form = Open(0);
        Axis axis = Field<Axis>(form, "bindingAxis");
        // SVON of this record shows the servo output read back from the card.
        var io = new MOTION_IO();
        // Switched on behind the window's back: GetSvonErcRst makes the next click switch it off.
        Assert.Equal(0u, axis.SetSvOn(DO_ONOFF.ON));
        // Reads the servo state back from the card, so the button knows it is already on.
        form.GetSvonErcRst();
        Click(form, "btnServe_Click");
        axis.GetMotionIO(ref io);
        Assert.Equal(0, io.SVON);
        Click(form, "btnServe_Click");
        axis.GetMotionIO(ref io);
        Assert.Equal(1, io.SVON);
        // A third click leaves the servo off.
        Click(form, "btnServe_Click");
        form.Dispose();
    }

    [Fact]
    public void HomeEndsAtZero()
    {
        FrmSingleMotion form = Open(3);
        Axis axis = Field<Axis>(form, "bindingAxis");
        axis.VelHigh = 50000;
        // A 700 relative move straight on the axis puts it away from zero, so homing has distance
        // to cover.
        axis.PTP(ABS_MODE.RELATIVE_MOVE, 700);
        WaitReady(axis);
        Assert.NotEqual(0, Position(axis));
        Field<RadioButton>(form, "rdoHome").Checked = true;
        // In home mode btnN starts the homing run, which must end at 0.
        Click(form, "btnN_Click");
        WaitReady(axis);
        Assert.Equal(0, Position(axis));
        form.Dispose();
    }

    [Fact]
    public void AxisSetupDownloadReachesTheCardAndTheParameterPanel()
    {
        FrmSingleMotion single = Open(1);
        Axis axis = Field<Axis>(single, "bindingAxis");
        var setup = new FrmAxisSetup(axis, single);
        setup.Show();
        var view = Field<AxisSetupView>(setup, "axisSetupView1");
        var tree = Field<TreeView>(view, "treeView1");
        var grid = Field<DataGridView>(view, "dataGridView1");
        // Adding 111 gives a value that differs from the current one, so the download must visibly
        // change it.
        double velHigh = axis.VelHigh + 111;
        // As typed: the Speed Pattern node, Vel High edited and left for the next row, Download
        // (which reloads the node's rows while the next row's cell is current).
        tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(node => node.Text == "Speed Pattern");
        // The row is looked up by name each time because the download reloads the grid's rows.
        Func<int> row = () => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Vel High").Index;
        grid.CurrentCell = grid[1, row()];
        grid.BeginEdit(true);
        grid.EditingControl.Text = velHigh.ToString();
        // Moving to the next row ends the edit as a user leaving the cell would.
        grid.CurrentCell = grid[1, row() + 1];
        bool shown = false;
        // The handler stays registered only inside the using block; the download confirmation is
        // closed as soon as it shows.
        using (WhenShown<UtilityControl.GlobalForm.AxisSetupDownProperty>(dialog => { shown = true; dialog.Close(); }))
            Click(setup, "btnOK_Click");
        Assert.True(shown);
        double value = 0;
        // Property 4001, read straight from the card, must now hold the typed value.
        Assert.Equal(0u, Motion2.mAcm2_GetProperty(axis.AxisID, 4001, ref value));
        Assert.Equal(velHigh, value);
        // The pending edits are emptied once they are downloaded.
        Assert.Empty(view.propertyNameValueModify);
        Assert.Equal(velHigh.ToString(), grid[1, row()].Value.ToString());
        // btnOK reloads the window's parameter panel from the axis.
        Assert.Equal(velHigh.ToString(), Field<TextBox>(single.motionParams1, "tbxVH").Text);
        setup.Dispose();
        single.Dispose();
    }

    [Fact]
    public void AxisSetupCopiesToTheCheckedAxisOfItsOwnDevice()
    {
        // Same axis index on two cards, with different low speeds, so a copy is visible on the
        // target.
        Axis source = Common.LstScanDevices[0].CollectionAxis[1];
        Axis target = Common.LstScanDevices[1].CollectionAxis[1];
        source.VelLow = 1234;
        target.VelLow = 2000;
        var setup = new FrmAxisSetup(source, Open(1));
        var targets = Field<CheckedListBox>(setup, "cbxAxis");
        // Card 0's own axis 1 is left out, card 1's axis 1 (the same ID) is offered.
        Assert.DoesNotContain("1-Axis(1)  PCI-1245 BID#0", targets.Items.Cast<string>());
        // The item is found by its exact listed text, which joins the axis, model and board ID.
        targets.SetItemChecked(targets.Items.IndexOf("1-Axis(1)  PCI-1245E BID#1"), true);
        // The form that appears after the copy is closed as soon as it shows.
        using (WhenShown<Form>(done => done.Close()))
            Click(setup, "btnCopy_Click");
        Assert.Equal(1234, target.VelLow);
        setup.Dispose();
    }

    [Fact]
    public void PtTableRunEndsAtItsLastPoint()
    {
        FrmSingleMotion single = Open(2);
        Axis axis = Field<Axis>(single, "bindingAxis");
        var pt = new FormPtPvt(single);
        pt.Show();
        var table = Field<DataGridView>(pt, "dgvPvtTable");
        double start = Position(axis);
        // The three positions are start +100, +400 and -250, so the run should finish 250 below
        // the start.
        table.Rows.Add(start + 100, "50");
        table.Rows.Add(start + 400, "150");
        table.Rows.Add(start - 250, "300");
        // Entering the new row adds no row (Mono still raises UserAddedRow): the last row stays.
        table.CurrentCell = table[0, table.NewRowIndex];
        // The run starts at once: the axis is in point-to-point motion right after the click.
        Click(pt, "btnStart_Click");
        Assert.Equal(AxisState.STA_AX_PTP_MOT, axis.State);
        WaitReady(axis);
        Assert.Equal(start - 250, Position(axis), 6);
        pt.Dispose();
        single.Dispose();
    }

    [Fact]
    public void MappingRebindsToTheRescannedAxisWithTheSameId()
    {
        FrmSingleMotion form = Open(2);
        // The rescan builds new device and axis objects; the form still holds the old ones until
        // Mapping.
        Common.GenerateDevices();
        form.Mapping();
        // Assert.Same checks that the form now holds the rescanned objects themselves, not just
        // equal IDs.
        Assert.Same(Common.LstScanDevices[0], Field<MotionDevice>(form, "bindingDevice"));
        Assert.Same(Common.LstScanDevices[0].CollectionAxis[2], Field<Axis>(form, "bindingAxis"));
        form.Dispose();
    }

    [Fact]
    public void AxisChoiceOnTheOneZeroCardBindsItsOwnAxis()
    {
        var form = new FrmSingleMotion(Common.LstScanDevices[1], null);
        // Index 2 of the axis combo box on card 1 must bind card 1's axis 2.
        Field<ComboBox>(Field<AxisSelect>(form, "axisSelect1"), "cbxAxisId").SelectedIndex = 2;
        Assert.Same(Common.LstScanDevices[1].CollectionAxis[2], Field<Axis>(form, "bindingAxis"));
        form.Dispose();
    }

    [Fact]
    public void HomeSpeedSetInTheParameterPanelOnTheOneZeroCardIsTheAxisHomeSpeed()
    {
        var form = new FrmSingleMotion(Common.LstScanDevices[1], null);
        Axis axis = Field<Axis>(form, "bindingAxis");
        // VelHigh is recorded to check that it stays as it was; the home speed is raised by 100.
        double velHigh = axis.VelHigh, homeVelHigh = axis.HomeVelHigh + 100;
        Field<RadioButton>(form, "rdoHome").Checked = true;
        // In home mode the panel's VH box sets HomeVelHigh, not VelHigh.
        Field<TextBox>(form.motionParams1, "tbxVH").Text = homeVelHigh.ToString();
        Click(form.motionParams1, "btnSetParams_Click");
        Assert.Equal((homeVelHigh, velHigh), (axis.HomeVelHigh, axis.VelHigh));
        form.Dispose();
    }

    [Fact]
    public void ExternalDriveModeReadsBackAndItsJogRunsWhileHeld()
    {
        Axis axis = Common.LstScanDevices[0].CollectionAxis[3];
        // Opening the external drive window puts the axis in external jog state.
        var drive = new FrmExternalDrive(axis);
        drive.Show();
        Assert.Equal(AxisState.STA_AX_EXT_JOG, axis.State);
        // JOG+ held down jogs the axis; released, it stops.
        axis.JogVelHigh = 10000;
        double start = Position(axis);
        // The same event data serves for press and release; the sender is null.
        var press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        Call(drive, "btnJogP_MouseDown", null, press);
        Thread.Sleep(100);
        Call(drive, "btnJogP_MouseUp", null, press);
        double stopped = Position(axis);
        Assert.True(stopped > start);
        Thread.Sleep(50);
        // Fifty ms after release the axis must not have moved.
        Assert.Equal(stopped, Position(axis));
        Field<RadioButton>(drive, "rdoMPG").Checked = true;
        Assert.Equal(AxisState.STA_AX_EXT_MPG, axis.State);
        drive.Close();
        // Closing the window returns the axis from external mode to Ready.
        Assert.Equal(AxisState.STA_AX_READY, axis.State);
    }

    [Fact]
    public void DiBindingReadsBackAndUnbindingClearsIt()
    {
        Axis axis = Common.LstScanDevices[0].CollectionAxis[0];
        var binding = new BindingDI(axis);
        binding.Show();
        // Row 1 is JOG+ (property 5220); its DI cell opens the binding menu.
        Call(binding, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(2, 1));
        // The cell click opened the binding menu; it is closed here and its item's handler is
        // called directly.
        Field<ContextMenuStrip>(binding, "contextMenuStrip1").Close();
        using (WhenShown<DeviceDIs>(dialog =>
        {
            TreeView tree = Field<TreeView>(dialog, "treeView1");
            // The node at this path is the input that should bind as DIN(11).
            tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[3];
            Click(dialog, "btn_OK_Click");
        }))
            Click(binding, "bindingToolStripMenuItem_Click");
        double di = 0;
        Motion2.mAcm2_GetProperty(axis.AxisID, 5220, ref di);
        // Property 5220 read from the card now holds 11.
        Assert.Equal(11, di);
        Assert.Equal("DIN(11)", Field<DataGridView>(binding, "dataGridView1")[2, 1].Value);

        Click(binding, "unBindingToolStripMenuItem_Click");
        Motion2.mAcm2_GetProperty(axis.AxisID, 5220, ref di);
        // Unbinding writes uint.MaxValue to the same property.
        Assert.Equal(uint.MaxValue, di);
        binding.Dispose();
    }

    [Fact]
    public void ScopeCollectsVelocitySamplesWhileTheAxisMoves()
    {
        FrmSingleMotion single = Open(3);
        Axis axis = Field<Axis>(single, "bindingAxis");
        var chart = new FrmSpeedChart(axis);
        chart.Show();
        axis.JogVelHigh = 5000;
        Field<RadioButton>(single, "rdoJog").Checked = true;
        // Sampling starts before the jog, so the curve covers the rise to jog speed.
        Click(chart, "btnStart_Click");
        Click(single, "btnP_Click");
        // Samples come from the scope's timer: wait for them rather than for a fixed time.
        Func<double> fastest = () =>
        {
            // The curve can still be null before the first sample arrives.
            var curve = Field<ZedGraph.LineItem>(chart.axisScopeView1, "mySpeedCurve");
            double top = 0;
            for (int i = 0; curve != null && i < curve.Points.Count; i++)
                top = Math.Max(top, curve.Points[i].Y);
            // Returns 0 until more than three points exist, so three early points at full speed
            // would still keep waiting.
            return curve != null && curve.Points.Count > 3 ? top : 0;
        };
        var clock = Stopwatch.StartNew();
        // Pumps messages so the scope's timer can run, for at most 10 s.
        while (fastest() < 5000 && clock.ElapsedMilliseconds < 10000)
            Pump(50);
        Click(single, "btnStop_Click");
        Click(chart, "btnStart_Click");
        // The fastest sample equals JogVelHigh exactly.
        Assert.Equal(5000, fastest());
        chart.Dispose();
        single.Dispose();
    }
}
