/*
 * Drives the group motion window (FrmGroupMotion) and its path table editor (FrmLookAhead) on the
 * UI thread, reaching private controls, fields and handlers by reflection through TestSupport's
 * Field, Click and Call. Each test opens the window with a group of chosen axes and sets the
 * interpolation entries or the editor's path rows. It then runs a move, a stop or a file round
 * trip, waits for the group to report state 1 and compares the axes' command positions. Answers to
 * the modal dialogs are queued with WhenShown before the step that opens them. Every test closes
 * what it opened in finally, and the editor through Close so no save prompt is left waiting.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility.DockForm.Motion.GroupMotion;
using MotionNaviUtility.DockForm.Motion.GroupMotion.Config;
using MotionNaviUtility.FunctionalForm.GroupMotion;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// The group motion window and the path table editor with its dialogs, through their handlers,
/// against the driver stand-in (card 0 answers the 2.0 calls, card 1 the 1.0 calls).
/// </summary>
public class GroupMotionTests
{
    /// <summary>
    /// Polls the group every 10 ms until GetState reports 1 or 10 s have passed, then asserts 1, so
    /// a move that never finishes fails here instead of hanging the run. Unlike
    /// TestSupport.WaitReady(Axis), it sleeps without pumping the message loop.
    /// </summary>
    static void WaitReady(Group group)
    {
        uint state = 0;
        var clock = Stopwatch.StartNew();
        do
        {
            Thread.Sleep(10);
            group.GetState(ref state);
        } while (state != 1 && clock.ElapsedMilliseconds < 10000);
        Assert.Equal(1u, state);
    }

    /// <summary>
    /// Opens the window on a card as the device tree does and creates a group of the given axes.
    /// </summary>
    static FrmGroupMotion OpenWithGroup(int card, params int[] axes)
    {
        var form = new FrmGroupMotion(Common.LstScanDevices[card]);
        form.Show();
        // Each value in axes is a row index of clbAxes, so (0, 1) checks the first two rows.
        var list = Field<CheckedListBox>(form, "clbAxes");
        foreach (int axis in axes)
            list.SetItemChecked(axis, true);
        Click(form, "btnCreateGroup_Click");
        // Fails right away if the handler did not create a group, before any move is tried.
        Assert.True(Field<Group>(form, "selectGroup").IsGroupCreated);
        return form;
    }

    /// <summary>
    /// Closes the editor without its prompt to save the table.
    /// </summary>
    static void Close(FrmLookAhead editor)
    {
        // Marks the table as saved so Close does not stop to ask about saving it.
        editor.GetType().GetField("isPathFileSaved", Any).SetValue(editor, true);
        editor.Close();
    }

    /// <summary>
    /// index is the position within the group's AxisList, not a card axis number: in a group of
    /// axes 2 and 3, index 0 is axis 2.
    /// </summary>
    static Axis GroupAxis(FrmGroupMotion form, int index) => Field<Group>(form, "selectGroup").AxisList[index];

    /// <summary>
    /// Entry i holds the interpolation values the window uses for group axis i.
    /// </summary>
    static BindingList<GroupInterpolationInfo> Entries(FrmGroupMotion form) =>
        Field<BindingList<GroupInterpolationInfo>>(form, "interpolationInfos");

    /// <summary>
    /// Runs once per card, so the same move goes through both driver interfaces.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void LinearMoveOfTwoAxesEndsAtTheEnteredPoint(int card)
    {
        ExeTests.OnUiThread(() =>
        {
            FrmGroupMotion form = OpenWithGroup(card, 0, 1);
            try
            {
                // Targets are offsets from the current command positions, so the test works
                // wherever earlier tests left the axes: starting at (0, 0), the targets are (3000,
                // -1500).
                double x = Position(GroupAxis(form, 0)) + 3000, y = Position(GroupAxis(form, 1)) - 1500;
                Entries(form)[0].LineEnd = x;
                Entries(form)[1].LineEnd = y;
                // rdoAbs makes the LineEnd values absolute targets, so each axis must end on x or
                // y to 6 decimals.
                Field<RadioButton>(form, "rdoAbs").Checked = true;
                Click(form, "btnGpMove_Click");
                WaitReady(Field<Group>(form, "selectGroup"));
                Assert.Equal(x, Position(GroupAxis(form, 0)), 6);
                Assert.Equal(y, Position(GroupAxis(form, 1)), 6);
            }
            finally
            {
                form.Close();
            }
        });
    }

    [Fact]
    public void ArcMoveEndsAtItsEndPoint()
    {
        ExeTests.OnUiThread(() =>
        {
            FrmGroupMotion form = OpenWithGroup(0, 0, 1);
            try
            {
                double x = Position(GroupAxis(form, 0)), y = Position(GroupAxis(form, 1));
                // Only axis 0 gets arc values: a centre 1000 away and an end 2000 away. The
                // asserts then expect axis 0 to finish 2000 past its start and axis 1 back where
                // it began.
                Entries(form)[0].ArcCenter = 1000;
                Entries(form)[0].ArcEnd = 2000;
                Field<RadioButton>(form, "rdoArc").Checked = true;
                Click(form, "btnGpMove_Click");
                WaitReady(Field<Group>(form, "selectGroup"));
                Assert.Equal(x + 2000, Position(GroupAxis(form, 0)), 6);
                Assert.Equal(y, Position(GroupAxis(form, 1)), 6);
            }
            finally
            {
                form.Close();
            }
        });
    }

    [Fact]
    public void StopEndsAMoveOnTheWay()
    {
        ExeTests.OnUiThread(() =>
        {
            // With axes 2 and 3, GroupAxis index 0 is axis 2.
            FrmGroupMotion form = OpenWithGroup(0, 2, 3);
            try
            {
                double x = Position(GroupAxis(form, 0));
                // The target is far enough away that the move is still running when the stop
                // arrives 100 ms later.
                Entries(form)[0].LineEnd = 500000;
                Click(form, "btnGpMove_Click");
                Thread.Sleep(100);
                Click(form, "btnGpStop_Click");
                WaitReady(Field<Group>(form, "selectGroup"));
                double stopped = Position(GroupAxis(form, 0));
                // The lower bound x + 1 shows the axis moved, and the upper bound x + 100000 shows
                // it was halted well short of 500000.
                Assert.InRange(stopped, x + 1, x + 100000);
                // A second read 50 ms later must be the same, so the axis is at rest and not still
                // slowing down.
                Thread.Sleep(50);
                Assert.Equal(stopped, Position(GroupAxis(form, 0)));
            }
            finally
            {
                form.Close();
            }
        });
    }

    /// <summary>
    /// Opens the path table editor of the window's group and adds rows through its Add button,
    /// whose row count comes from FrmAddRowCount: the new rows are 2D relative lines and the last
    /// one is EndPath.
    /// </summary>
    static FrmLookAhead EditorWithRows(FrmGroupMotion form, bool isLookAhead, int rows)
    {
        // The editor works on the window's own device and group and receives the window itself;
        // isLookAhead is passed through unchanged.
        var editor = new FrmLookAhead(Field<MotionDevice>(form, "bindingDevice"), Field<Group>(form, "selectGroup"), form, isLookAhead);
        editor.Show();
        // Queued before the Add click because FrmAddRowCount opens modally inside that handler;
        // the timer answers it from the dialog's own message loop.
        ExeTests.WhenShown<FrmAddRowCount>(d =>
        {
            Field<NumericUpDown>(d, "nudRowCount").Value = rows;
            Click(d, "btnOK_Click");
        });
        Click(editor, "btnPathAddRow_Click");
        return editor;
    }

    /// <summary>
    /// Two relative lines, (1000, 500) then (2000, -500), and EndPath; with wait, a WaitforAxis row
    /// (axis 1, compare value 2500) between the lines.
    /// </summary>
    static DataGridView TwoLines(FrmLookAhead editor, bool wait = false)
    {
        var grid = Field<DataGridView>(editor, "dgvPathData");
        if (wait)
        {
            // Choosing WaitforAxis replaces row 1's command and does not insert a row. Callers
            // must therefore ask for 4 rows with wait and 3 without to get the command lists
            // asserted below.
            ExeTests.WhenShown<WaitForAxis>(d =>
            {
                Field<ComboBox>(d, "cbx_Axis").SelectedIndex = 1;
                Field<TextBox>(d, "txb_CmpValue").Text = "2500";
                Click(d, "btnOK_Click");
            });
            // Column 12 is the cell of row 1 that opens the WaitForAxis dialog answered above.
            EditCell(grid, 1, "WaitforAxis", 12);
        }
        string[] cmds = wait ? new[] { "Rel2DLine", "WaitforAxis", "Rel2DLine", "EndPath" } : new[] { "Rel2DLine", "Rel2DLine", "EndPath" };
        Assert.Equal(cmds, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
        // Columns 10 to 13 hold the four endpoint values. With wait, the line rows are 0 and 2 (2
        // * line) because row 1 is the wait. The two relative lines add up to (3000, 0).
        object[,] ends = { { 1000, 500, 0, 0 }, { 2000, -500, 0, 0 } };
        for (int line = 0; line < 2; line++)
            for (int j = 0; j < 4; j++)
                grid[10 + j, wait ? 2 * line : line].Value = ends[line, j];
        return grid;
    }

    static string[] Cells(DataGridViewRow row) =>
        row.Cells.Cast<DataGridViewCell>().Select(c => c.ColumnIndex == 1 || c.ColumnIndex == 2 ? c.Value.ToString() : Convert.ToDouble(c.Value).ToString()).ToArray();

    [Fact]
    public void PathTableSavedAndLoadedBackIsTheSameAndRunsToItsLastPoint()
    {
        ExeTests.OnUiThread(() =>
        {
            FrmGroupMotion form = OpenWithGroup(0, 0, 1);
            // 4 rows, because TwoLines with wait turns them into line, wait, line, EndPath.
            FrmLookAhead editor = EditorWithRows(form, false, 4);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bin");
            try
            {
                DataGridView grid = TwoLines(editor, true);
                var saved = grid.Rows.Cast<DataGridViewRow>().Select(Cells).ToList();
                Assert.True(editor.BinFileSave(file));
                // Emptying the grid means the open below has to rebuild every row from the file.
                Click(editor, "btnPathClearRow_Click");
                Assert.Equal(0, grid.RowCount);
                Assert.True(editor.BinFileOpen(file));
                Assert.Equal(saved, grid.Rows.Cast<DataGridViewRow>().Select(Cells).ToList());

                Group group = Field<Group>(form, "selectGroup");
                // The path is reset before LoadPath puts the file into the group, and the count
                // box then shows the file's 4 rows.
                Click(form, "btnResetPath_Click");
                Call(form, "LoadPath", file);
                Assert.Equal("4", form.txb_PathCnt.Text);
                double x = Position(GroupAxis(form, 0)), y = Position(GroupAxis(form, 1));
                Click(form, "btnMovePath_Click");
                WaitReady(group);
                // The relative lines (1000, 500) and (2000, -500) add up to (3000, 0), so axis 0
                // ends 3000 past its start and axis 1 where it began.
                Assert.Equal(x + 3000, Position(GroupAxis(form, 0)), 6);
                Assert.Equal(y, Position(GroupAxis(form, 1)), 6);
            }
            finally
            {
                // File.Delete does not throw if the file was never written.
                File.Delete(file);
                Close(editor);
                form.Close();
            }
        });
    }

    /// <summary>
    /// An absolute table whose first row is SetRefPlane, saved and opened again while the editor
    /// shows relative commands: the file's first motion command sets the absolute choice and the
    /// rows come back as saved.
    /// </summary>
    [Theory]
    [InlineData(".bin")]
    [InlineData(".csv")]
    public void AnAbsoluteTableStartingWithSetRefPlaneOpensAsSaved(string extension)
    {
        ExeTests.OnUiThread(() =>
        {
            FrmGroupMotion form = OpenWithGroup(0, 0, 1);
            // 3 rows: after row 0 becomes SetRefPlane, one line row and EndPath are left.
            FrmLookAhead editor = EditorWithRows(form, false, 3);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
            try
            {
                var grid = Field<DataGridView>(editor, "dgvPathData");
                // Absolute is chosen before row 0 is edited, so the line row shows as Abs2DLine,
                // as the assert below expects.
                Field<RadioButton>(editor, "rdoAbsolute").Checked = true;
                ExeTests.WhenShown<SetRefPlane>(d =>
                {
                    Field<ComboBox>(d, "cbx_RefPlane").SelectedIndex = 2;
                    Click(d, "btnOK_Click");
                });
                EditCell(grid, 0, "SetRefPlane", 3);
                var saved = grid.Rows.Cast<DataGridViewRow>().Select(Cells).ToList();
                Assert.Equal(new[] { "SetRefPlane", "Abs2DLine", "EndPath" }, saved.Select(r => r[1]));
                Assert.True(extension == ".bin" ? editor.BinFileSave(file) : editor.CsvFileSave(file));
                // Switching to relative before opening means only the file can turn rdoAbsolute
                // back on.
                Field<RadioButton>(editor, "rdoRelative").Checked = true;
                var dialog = Field<OpenFileDialog>(editor, "openFileDialog");
                // FilterIndex counts from 1: 1 is the .bin filter and 2 is the .csv filter.
                dialog.FilterIndex = extension == ".bin" ? 1 : 2;
                // FileOpen shows the dialog modally. The Every timer types the path into it from
                // the dialog's loop and is disposed once FileOpen returns.
                using (Every(() => FileDialogAnswered(dialog, file)))
                    Assert.True(editor.FileOpen());
                Assert.True(Field<RadioButton>(editor, "rdoAbsolute").Checked);
                Assert.Equal(saved, grid.Rows.Cast<DataGridViewRow>().Select(Cells).ToList());
            }
            finally
            {
                File.Delete(file);
                Close(editor);
                form.Close();
            }
        });
    }

    /// <summary>
    /// Chooses a row's command in its Cmd cell, then enters one of its cells, as the user does,
    /// which opens that command's dialog.
    /// </summary>
    static void EditCell(DataGridView grid, int row, string cmd, int column)
    {
        // Commits the command first, because the chosen command decides the row's cells. Then it
        // enters and leaves the target cell, which is the step that opens the dialog, so the
        // dialog's WhenShown must be queued before this call.
        grid.CurrentCell = grid[1, row];
        grid.BeginEdit(false);
        ((ComboBox)grid.EditingControl).SelectedItem = cmd;
        grid.EndEdit();
        grid.CurrentCell = grid[column, row];
        grid.BeginEdit(false);
        grid.EndEdit();
    }

    [Fact]
    public void EachDialogsValueReachesThePathTable()
    {
        ExeTests.OnUiThread(() =>
        {
            FrmGroupMotion form = OpenWithGroup(0, 0, 1);
            FrmLookAhead editor = EditorWithRows(form, false, 5);
            try
            {
                var grid = Field<DataGridView>(editor, "dgvPathData");
                Assert.Equal(5, grid.RowCount);

                ExeTests.WhenShown<GpDelay>(d =>
                {
                    Field<TextBox>(d, "txb_DelayTime").Text = "250";
                    Click(d, "btnOK_Click");
                });
                EditCell(grid, 0, "GPDELAY", 3);
                // Column 3 takes the delay typed in the dialog.
                Assert.Equal("250", grid[3, 0].Value.ToString());

                ExeTests.WhenShown<SetRefPlane>(d =>
                {
                    Field<ComboBox>(d, "cbx_RefPlane").SelectedIndex = 2;
                    Click(d, "btnOK_Click");
                });
                EditCell(grid, 1, "SetRefPlane", 3);
                // The chosen plane's index, 2, is what the cell stores.
                Assert.Equal("2", grid[3, 1].Value.ToString());

                // A 4-axis card's table has no endpoint 4 (the wait's range); compare mode 1 is
                // the command's default.
                ExeTests.WhenShown<WaitForAxis>(d =>
                {
                    Field<ComboBox>(d, "cbx_Axis").SelectedIndex = 2;
                    Field<TextBox>(d, "txb_CmpValue").Text = "2500";
                    Click(d, "btnOK_Click");
                });
                EditCell(grid, 2, "WaitforAxis", 12);
                // 14 columns (0 to 13), so columns 10 to 13 are the last four.
                Assert.Equal(14, grid.ColumnCount);
                // Column 10 takes the chosen axis's AxisID from the device, not the combo index 2.
                Assert.Equal(Field<MotionDevice>(form, "bindingDevice").CollectionAxis[2].AxisID.ToString(), grid[10, 2].Value.ToString());
                Assert.Equal(new[] { "1", "2500" }, new[] { grid[11, 2].Value.ToString(), grid[12, 2].Value.ToString() });
                // the command's cell rules: vel_low to the centres locked, the endpoints open
                Assert.Equal((true, false), (grid[4, 2].ReadOnly, grid[10, 2].ReadOnly));

                ExeTests.WhenShown<SetValueDialog>(d =>
                {
                    // Clicking pbx_0 and pbx_3 sets bits 0 and 3, which gives 1 + 8 = 9, written
                    // to column 11 as "0x9".
                    Call(d, "pbx_Click", Field<PictureBox>(d, "pbx_0"), EventArgs.Empty);
                    Call(d, "pbx_Click", Field<PictureBox>(d, "pbx_3"), EventArgs.Empty);
                    Click(d, "btn_OK_Click");
                });
                EditCell(grid, 3, "WaitforDevDI", 11);
                Assert.Equal("0x9", grid[11, 3].Value.ToString());

                ExeTests.WhenShown<FrmAngelParams>(d =>
                {
                    Field<TextBox>(d, "txb_AngleFloor").Text = "10";
                    Field<TextBox>(d, "txb_AngleCeiling").Text = "150";
                    Field<TextBox>(d, "txb_SpeedRatio").Text = "0.5";
                    Click(d, "btnOK_Click");
                });
                // The angle dialog opened by this handler hands its floor, ceiling and speed ratio
                // to the group.
                Click(editor, "button1_Click");
                Group group = Field<Group>(form, "selectGroup");
                Assert.Equal(new[] { 10, 150, 0.5 }, new[] { group.CornerAngelFloor, group.CornerAngleCeiling, group.CornerSpeedRatio });
            }
            finally
            {
                Close(editor);
                form.Close();
            }
        });
    }

    [Fact]
    public void LookAheadPreviewLoadsThePathFileAndPlotsIt()
    {
        ExeTests.OnUiThread(() =>
        {
            FrmGroupMotion form = OpenWithGroup(0, 0, 1);
            FrmLookAhead editor = EditorWithRows(form, true, 3);
            try
            {
                TwoLines(editor);
                // Selecting the second tab is what the asserts that follow depend on; the count
                // box is expected to read 2 here.
                Field<TabControl>(editor, "tabControl1").SelectedIndex = 1;
                Assert.Equal("2", form.txb_PathCnt.Text);

                var preview = Field<UtilityControl.LookAhead.advLookAhead>(editor, "advLookAhead1");
                var bar = Field<Control>(preview, "myProgressBar1");
                // Pumps the UI for up to 10 s until the progress bar is hidden and the curve has
                // points.
                PumpUntil(() => !bar.Visible && Field<ZedGraph.LineItem>(preview, "pathCurve").Points.Count > 0, 10000);
                var points = Field<ZedGraph.LineItem>(preview, "pathCurve").Points;
                Assert.True(points.Count > 2);
                // The last plotted point must be the sum of the two relative lines, (3000, 0), to
                // 3 decimals.
                Assert.Equal(3000, points[points.Count - 1].X, 3);
                Assert.Equal(0, points[points.Count - 1].Y, 3);
            }
            finally
            {
                Close(editor);
                form.Close();
            }
        });
    }
}
