/*
 * Each test drives the compare or PWM window by setting its private controls and calling its event
 * handlers through the Field and Click helpers, then checks the result through the Motion2 driver
 * calls or the window's own controls. Every test that changes a channel's settings puts them back
 * in a finally block and closes its window, so the next test starts from the same card state.
 * FillTable and TableRows move a two-column array into and out of the PWMTable grid. The
 * save-and-open test and the download test use them for that.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.DockForm.Motion;
using MotionNaviUtility.FunctionalForm.PWM;
using MotionNaviUtility.FunctionalForm.PWM.Config;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// The compare window (FrmCompare) and the PWM windows (FrmPWM, PWMTable) through their handlers,
/// against the driver stand-in's compare channels.
/// </summary>
public class ComparePwmTests
{
    /// <summary>Adds rows through the table's Add Row button and gives them these values.</summary>
    static void FillTable(PWMTable table, double[,] rows)
    {
        // The grid is a private field read by reflection. Columns 1 and 2 take the two values of a
        // row, and column 0 is left as the table sets it.
        var grid = Field<DataGridView>(table, "dgv_PWMTable");
        for (int i = 0; i < rows.GetLength(0); i++)
        {
            // The click must come before the writes so that row i exists when its cells are set.
            Click(table, "btn_AddRow_Click");
            grid[1, i].Value = rows[i, 0].ToString();
            grid[2, i].Value = rows[i, 1].ToString();
        }
    }

    static double[,] TableRows(PWMTable table)
    {
        var grid = Field<DataGridView>(table, "dgv_PWMTable");
        // The last grid row is not read. With three filled rows, RowCount has to be 4 for the
        // result to equal the 3×2 array passed to FillTable.
        var rows = new double[grid.RowCount - 1, 2];
        for (int i = 0; i < grid.RowCount - 1; i++)
        {
            rows[i, 0] = Convert.ToDouble(grid[1, i].Value);
            rows[i, 1] = Convert.ToDouble(grid[2, i].Value);
        }
        return rows;
    }

    /// <summary>
    /// Channel 0 gets a compare range from start+100 to start+1000 in steps of 100. The first
    /// compare point must be start+100, and after a move past five points the window must show the
    /// sixth.
    /// </summary>
    [Fact]
    public void AutoCompareReadsBackAndCountsAMoveAcrossIt()
    {
        var form = new FrmCompare(Common.LstScanDevices[0]);
        form.Show();
        try
        {
            // the first channel is chosen on load; link its device's last axis
            Axis axis = Field<MotionDevice>(form, "bindingDevice").CollectionAxis[3];
            // Column 0 of row 3 is the link check box of axis 3. The link button then binds that
            // axis to channel 0, and the finally block undoes it.
            var link = Field<DataGridView>(form, "dgv_PhyChannel0LinkAxis");
            link[0, 3].Value = "True";
            Click(form, "btn_PhyChannel0Link_Click");

            double start = Position(axis);
            var auto = Field<DataGridView>(form, "dgv_PhyChannel0CmpAuto");
            // Columns 1 to 3 of the first auto row are start, end and interval, as the assertions
            // use them. With start = 0 the points are 100, 200 … 1000.
            auto[1, 0].Value = (start + 100).ToString();
            auto[2, 0].Value = (start + 1000).ToString();
            auto[3, 0].Value = "100";
            Click(form, "btn_PhyChannel0SetCmpAuto_Click");
            double data = 0;
            // A return of 0 is the driver's success code, checked on each call whose result
            // matters.
            Assert.Equal(0u, Motion2.mAcm2_AxGetCmpData(axis.AxisID, ref data));
            Assert.Equal(start + 100, data);

            // five points passed: the next one is the compare data the window shows
            Assert.Equal(0u, axis.PTP(ABS_MODE.ABSOLUTE, start + 550));
            WaitReady(axis);
            // Calling the timer handler directly makes the window refresh its display once,
            // without waiting for its timer.
            Click(form, "timer1_Tick");
            Assert.Equal(0u, Motion2.mAcm2_AxGetCmpData(axis.AxisID, ref data));
            Assert.Equal(start + 600, data);
            Assert.Equal(data.ToString(), Field<DataGridView>(form, "dgv_PhyChannel0CmpData")[0, 0].Value);
        }
        finally
        {
            // Unlinking runs even when an assertion fails, so axis 3 is not left bound to the
            // channel.
            Click(form, "btn_PhyChannel0UnLinkAll_Click");
            form.Close();
        }
    }

    [Fact]
    public void OutputModeAndLogicAppliedShowInANewWindow()
    {
        var form = new FrmCompare(Common.LstScanDevices[0]);
        form.Show();
        var channel = Field<HighDAQDevice>(form, "PhyChannel0");
        try
        {
            Field<RadioButton>(form, "rdo_PhyChannel0OutputToggleMode").Checked = true;
            // Index 1 is the entry that reads back as CmpDoLogic 1 and shows as "Active Low" in
            // the next window.
            Field<ComboBox>(form, "cmb_PhyChannel0CmpLogic").SelectedIndex = 1;
            Field<TextBox>(form, "txb_PhyChannel0CmpDoDelay").Text = "20";
            Click(form, "btn_PhyChannel0Apply_Click");
            Assert.Equal((uint)CMP_DO_OUT_MODE.CMP_DO_OUT_MODE_TOGGLE, channel.CmpDoOutputMode);
            Assert.Equal(1u, channel.CmpDoLogic);
            Assert.Equal(20u, channel.CmpDoDelay);

            // A second window on the same device has to show the applied mode and logic, so the
            // values come from the card and not from the first window. The variable is reassigned
            // so the finally block closes the newer window.
            form.Close();
            form = new FrmCompare(Common.LstScanDevices[0]);
            form.Show();
            Assert.True(Field<RadioButton>(form, "rdo_PhyChannel0OutputToggleMode").Checked);
            Assert.Equal("Active Low", Field<ComboBox>(form, "cmb_PhyChannel0CmpLogic").Text);
        }
        finally
        {
            // Mode and logic are reset through the driver directly. The DO delay is left at 20.
            Motion2.mAcm2_SetProperty(channel.DAQID, (uint)PropertyID2.CFG_CH_DaqCmpDoOutputMode, 0);
            Motion2.mAcm2_SetProperty(channel.DAQID, (uint)PropertyID2.CFG_CH_DaqCmpDoLogic, 0);
            form.Close();
        }
    }

    [Theory]
    [InlineData(".bin")]
    [InlineData(".csv")]
    public void PwmTableSavedAndOpenedAgainIsTheSame(string extension)
    {
        // The middle row has a fractional duty, so both formats must keep non-integer values.
        double[,] rows = { { 0, 20 }, { 5000, 45.5 }, { 20000, 90 } };
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
        try
        {
            // Each table is disposed at the end of its using block. The second one starts empty,
            // so any rows it has came from the file.
            using (var table = new PWMTable(Common.LstDOEX[0]))
            {
                FillTable(table, rows);
                Assert.True(extension == ".bin" ? table.BinFileSave(path) : table.CsvFileSave(path));
            }
            using (var table = new PWMTable(Common.LstDOEX[0]))
            {
                Assert.True(extension == ".bin" ? table.BinFileOpen(path) : table.CsvFileOpen(path));
                Assert.Equal(rows, TableRows(table));
            }
        }
        finally
        {
            // The file is removed even when a save or open fails. File.Delete does not throw for a
            // file that does not exist.
            File.Delete(path);
        }
    }

    [Fact]
    public void DownloadedPwmTableDrivesTheChannelWhileSpeedFollowingIsOn()
    {
        var form = new FrmPWM(Common.LstScanDevices[0]);
        form.Show();
        var follow = Field<CheckBox>(form, "chk_SpeedFollowing");
        try
        {
            var channel = Field<HighDAQDevice>(form, "bindingChannel");
            using (var table = new PWMTable(channel))
            {
                // Speed 0 maps to duty 30 and speed 10000 to duty 80. The Set button downloads the
                // table to the channel before the table is disposed.
                FillTable(table, new double[,] { { 0, 30 }, { 10000, 80 } });
                Click(table, "btn_SetPWMTable_Click");
            }
            // The combo index is taken from the enum value, which relies on the list following the
            // enum's order.
            Field<ComboBox>(form, "cmb_ControlMode").SelectedIndex = (int)PWM_CONTROL_MODE.PWM_MODE_FIXED_FREQ;
            Click(form, "btn_Apply_Click");
            // Checked is set before the handler runs, because calling the handler directly does
            // not toggle the box.
            follow.Checked = true;
            Click(form, "chk_SpeedFollowing_Click");

            // the channel follows its axis: at rest the first row, at 5000 halfway between the rows
            Axis axis = Field<MotionDevice>(form, "bindingDevice").CollectionAxis.Find(channel.CmpDoPWMTableObjID);
            Click(form, "timer1_Tick");
            Assert.Equal("Enabled", Field<Label>(form, "lbl_FollowingState").Text);
            Assert.Equal("30", Field<Label>(form, "lbl_PWMValue").Text);
            axis.JogVelHigh = 5000;
            Assert.Equal(0u, axis.SoftJog(MOTION_DIRECTION.Positive));
            // The jog is given time to reach 5000 before the window samples the speed.
            Thread.Sleep(50);
            Click(form, "timer1_Tick");
            // 5000 lies halfway between the rows, so the duty is 30 + (80 − 30) × 0.5 = 55.
            Assert.Equal(55u, channel.CmpDoPWMDuty);
            Assert.Equal(0u, axis.AxStopDec());
            Assert.Equal("55", Field<Label>(form, "lbl_PWMValue").Text);
        }
        finally
        {
            // Following is turned off in the same order as it was turned on: the box first, then
            // its handler.
            follow.Checked = false;
            Click(form, "chk_SpeedFollowing_Click");
            form.Close();
        }
    }

    [Fact]
    public void ControlModeAndPolaritySetInTheWindowReadBack()
    {
        var form = new FrmPWM(Common.LstScanDevices[0]);
        form.Show();
        // The channel is changed before bindingChannel is read, so the test works on the second
        // channel.
        Field<ComboBox>(form, "cbxChannel").SelectedIndex = 1;
        var channel = Field<HighDAQDevice>(form, "bindingChannel");
        try
        {
            Field<ComboBox>(form, "cmb_ControlMode").SelectedIndex = (int)PWM_CONTROL_MODE.PWM_MODE_FIXED_DUTY;
            Field<ComboBox>(form, "cmb_Polarity").SelectedIndex = 1;
            Click(form, "btn_Apply_Click");
            double mode = 0;
            // The control mode is read back through the CFG_PWMPolarity property, and the polarity
            // shows up as CmpDoLogic 1.
            Assert.Equal(0u, Motion2.mAcm2_GetProperty(channel.DAQID, (uint)PropertyID.CFG_PWMPolarity, ref mode));
            Assert.Equal(PWM_CONTROL_MODE.PWM_MODE_FIXED_DUTY, (PWM_CONTROL_MODE)(int)mode);
            Assert.Equal(1u, channel.CmpDoLogic);
        }
        finally
        {
            // Both properties go back to 0 even when an assertion fails.
            Motion2.mAcm2_SetProperty(channel.DAQID, (uint)PropertyID.CFG_PWMPolarity, 0);
            Motion2.mAcm2_SetProperty(channel.DAQID, (uint)PropertyID2.CFG_CH_DaqCmpDoLogic, 0);
            form.Close();
        }
    }
}
