/*
 * Opens the mapping-table editor through the device tree's click handler, inside a minimal docked
 * main window. The tests edit its grids as a user would, then check the saved files, the message
 * boxes and the logical axis ids the driver ends up with. WithMappingTable is the shared harness:
 * it resets the editor's save folder and may seed it with a table. It then registers two Every
 * steps, one closing message boxes until done and one waiting for the editor and running the test
 * body on it, and only then clicks the node. Failures inside steps and UI-thread exceptions are
 * kept in the static error field and rethrown after cleanup, so they fail the test only once the
 * windows are closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility;
using MotionNaviUtility.DockForm.GlobalForm;
using MotionNaviUtility.FunctionalForm.SyncMotion;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using static TestSupport;

/// <summary>
/// The mapping-table editor (MappingTable, FrmMapTabAddDevice, RepetitiveIDList) opened as the
/// device tree's "Mapping Table" node opens it, on the 2.0 card of the driver stand-in. Its
/// dialogs are answered from a timer on the test's thread, which the modal loops run.
/// </summary>
public class MappingTableTests
{
    /// <summary>The editor's own folder and file, named as it names them.</summary>
    static readonly string SaveFolder = AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile";
    /// <summary>
    /// The tests check this file's existence and content after each Save click.
    /// </summary>
    static readonly string SavedTable = SaveFolder + "/MappingTable.xml";

    /// <summary>The first failure of a step or of the windows, reported at the end of the test.</summary>
    static Exception error;

    /// <summary>Runs step from this thread's message loops (TestSupport.Every) until it returns true or fails.</summary>
    static void Every(Func<bool> step) => TestSupport.Every(() =>
    {
        // A thrown exception is recorded and the step returns true, so it is not run again.
        try
        {
            return step();
        }
        catch (Exception failure)
        {
            // Only the first failure is kept; later ones are usually consequences of it.
            error = error ?? failure;
            return true;
        }
    });

    /// <summary>Answers the file dialog with path once it is up.</summary>
    static void Answer(FileDialog dialog, string path) => Every(() => FileDialogAnswered(dialog, path));

    /// <summary>Types text into a cell as a user does and leaves the cell.</summary>
    static void Edit(DataGridView grid, int column, int row, string text)
    {
        // Setting CurrentCell first lets BeginEdit create the editing control for that cell.
        grid.CurrentCell = grid[column, row];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        // EndEdit commits the typed text to the cell's value, as leaving the cell does.
        grid.EndEdit();
        grid.Refresh();
    }

    static void Show(MappingTable table, string page)
    {
        // The page is picked by the name of its TabPage field, e.g. "AxisPage".
        Field<TabControl>(table, "tabMapTab").SelectedTab = Field<TabPage>(table, page);
        table.Refresh();
    }

    /// <summary>
    /// Values of one column in row order, as stored; column 0 of the axis grid holds uint ids.
    /// </summary>
    static object[] Column(DataGridView grid, int column) =>
        grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();

    /// <summary>
    /// A main-window stand-in as FrmMain builds it (dock panel, axis-state pane, device tree), with
    /// the synchronized-motion window open; clicks the tree's "Mapping Table" node and hands the
    /// editor to act, closing it afterwards. Message boxes are closed and their texts returned.
    /// editedCopy, when given, is the edited table the editor keeps in its folder before the click.
    /// </summary>
    static List<string> WithMappingTable(Action<MappingTable, FrmSyncMotion> act, string editedCopy = null)
    {
        var messages = new List<string>();
        bool done = false;
        // Reset on each call so that an earlier test's failure cannot carry over.
        error = null;
        // Saved here because the harness replaces it and restores it in finally.
        FrmAxisState axisState = CommonVar.frmAxisState;
        // Removing leftovers lets the "no saved file" checks start from an empty folder.
        if (Directory.Exists(SaveFolder))
            Directory.Delete(SaveFolder, true);
        if (editedCopy != null)
        {
            Directory.CreateDirectory(SaveFolder);
            // The seeded table is what the editor finds in its folder when it opens.
            File.WriteAllText(SavedTable, editedCopy);
        }
        bool opened = false;
        var main = new Form { Size = new System.Drawing.Size(1000, 700), IsMdiContainer = true };
        var panel = new DockPanel { Dock = DockStyle.Fill, Theme = new DockTheme.SkinTheme() };
        main.Controls.Add(panel);
        // With a ThreadException handler attached, UI exceptions reach error instead of the
        // default exception dialog.
        System.Threading.ThreadExceptionEventHandler uiError = (s, e) => error = error ?? e.Exception;
        Application.ThreadException += uiError;
        try
        {
            main.Show();
            CommonVar.frmAxisState = new FrmAxisState();
            CommonVar.frmAxisState.Show(panel);
            var tree = new FormDevices(null);
            tree.Show(panel);
            var sync = new FrmSyncMotion(Common.LstScanDevices[0]);
            sync.Show(panel, DockState.Document);
            // Keeps closing boxes until done is set in finally.
            Every(() =>
            {
                CloseMessageBoxes(messages);
                return done;
            });
            // Waits for a visible MappingTable and runs the body on it; the table is closed even
            // if act throws.
            Every(() =>
            {
                MappingTable table = Application.OpenForms.OfType<MappingTable>().FirstOrDefault(f => f.Visible);
                if (table == null)
                    return false;
                opened = true;
                try
                {
                    act(table, sync);
                }
                finally
                {
                    table.Close();
                }
                return true;
            });
            // The node is looked up by its localized text under the second root node.
            TreeNode node = tree.tviewDevices.Nodes[1].Nodes[LanMsg.GetMessage(MsgKey.MappingTable)];
            // A direct call with a left single click; the editor opens from here, and the Every
            // steps run from the message loops inside this call.
            Call(tree, "tviewDevices_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }
        finally
        {
            done = true;
            Application.ThreadException -= uiError;
            main.Close();
            main.Dispose();
            CommonVar.frmAxisState = axisState;
            if (Directory.Exists(SaveFolder))
                Directory.Delete(SaveFolder, true);
        }
        // Wrapped so that the cause keeps its own stack trace.
        if (error != null)
            throw new Exception("in the mapping table", error);
        // False means the editor never appeared, so act never ran.
        Assert.True(opened, "the mapping table did not open");
        return messages;
    }

    [Fact]
    public void TableSavedAndOpenedAgainIsTheSame()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        try
        {
            var messages = WithMappingTable((table, sync) =>
            {
                Show(table, "AxisPage");
                // Save writes SavedTable; the Save As dialog is answered with path, registered
                // before the click because the dialog blocks the click.
                Edit(table.dgvAxis, 3, 2, "Z axis");
                Click(table, "tbl_SaveMapTabXml_Click");
                Answer(Field<FileDialog>(table, "SaveMapTable"), path);
                Click(table, "tbl_SaveAsMapTabXml_Click");
                Assert.True(File.Exists(path));

                // Changing the cell proves that opening the file replaces the grid's contents.
                Edit(table.dgvAxis, 3, 2, "changed");
                Answer(Field<FileDialog>(table, "OpenMapTable"), path);
                Click(table, "tbl_OpenMapTable_Click");
                // Only row 2 holds the edited text, and the ids 0 to 3 are unchanged.
                Assert.Equal(new object[] { "", "", "Z axis", "" }, Column(table.dgvAxis, 3));
                Assert.Equal(new object[] { 0u, 1u, 2u, 3u }, Column(table.dgvAxis, 0));
                Click(table, "tbl_SaveMapTabXml_Click");
                // A save after reopening must equal the saved-as file, so nothing is lost in the
                // round trip.
                Assert.Equal(File.ReadAllText(path), File.ReadAllText(SavedTable));
            });
            Assert.Empty(messages);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void AnEditedTableThatIsTheDriversOwnExportOpensWithoutTheMismatchQuestion()
    {
        string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        try
        {
            // The driver's own export is seeded as the edited copy; no box at all means no
            // mismatch question was asked.
            Assert.Equal(0u, Motion2.mAcm2_DevExportMappingTable(export));
            Assert.StartsWith("<?xml", File.ReadAllText(export));
            Assert.Empty(WithMappingTable((table, sync) => { }, File.ReadAllText(export)));
        }
        finally
        {
            File.Delete(export);
        }
    }

    [Fact]
    public void DuplicateLogicalIdIsCaughtAndListedAndStopsTheSave()
    {
        var messages = WithMappingTable((table, sync) =>
        {
            Show(table, "AxisPage");
            // Setting row 1's id to 3 duplicates row 3's id (ids 0 to 3), so the save is refused
            // and the list names "Axis 3".
            Edit(table.dgvAxis, 0, 1, "3");
            Click(table, "tbl_SaveMapTabXml_Click");
            Assert.False(File.Exists(SavedTable));
            RepetitiveIDList list = Application.OpenForms.OfType<RepetitiveIDList>().Single();
            var rows = Field<DataGridView>(list, "dgv_RepetitiveIDList").Rows.Cast<DataGridViewRow>();
            Assert.Equal(new[] { "Axis 3" }, rows.Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
            list.Close();

            // Restoring 1 lets the save succeed, so only the one failure box appears.
            Edit(table.dgvAxis, 0, 1, "1");
            Click(table, "tbl_SaveMapTabXml_Click");
            Assert.True(File.Exists(SavedTable));
        });
        Assert.Equal(new[] { "Save Failed: Please Ensure No Repetitive Logical ID Exists" }, messages);
    }

    [Fact]
    public void AddedDeviceAppearsWithItsObjectsAndADeletedOneIsGone()
    {
        WithMappingTable((table, sync) =>
        {
            // Registered before the click so that the add dialog gets answered: it picks the model
            // under the first node, board id 3, then Add.
            Every(() =>
            {
                FrmMapTabAddDevice add = Application.OpenForms.OfType<FrmMapTabAddDevice>().FirstOrDefault(f => f.Visible);
                if (add == null)
                    return false;
                TreeView models = Field<TreeView>(add, "DeviceTreeView");
                models.SelectedNode = models.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "PCIE-1245E");
                Field<ComboBox>(add, "cmb_BoardID").SelectedItem = "3";
                Field<Button>(add, "btn_Add").PerformClick();
                return true;
            });
            Click(table, "toolStripButton1_Click");
            string added = "PCIE-1245E (M3)";
            // The device grid grows to two rows; the new name carries "(M3)" from board id 3.
            Assert.Equal(new object[] { 0u, 1u }, Column(table.dgvDevice, 0));
            Assert.Equal(added, table.dgvDevice[1, 1].Value);
            // 0xB1 << 24 is 2969567232, plus 3 << 12 = 12288, which gives "2969579520".
            Assert.Equal(((0xB1u << 24) + (3u << 12)).ToString(), table.dgvDevice[2, 1].Value);
            // The axes grow from 4 to 8, and row 7 is the new card's axis 3.
            Assert.Equal(new object[] { 0u, 1u, 2u, 3u, 4u, 5u, 6u, 7u }, Column(table.dgvAxis, 0));
            Assert.Equal(added + "-Axis(3)", table.dgvAxis[1, 7].Value);
            // The general DI grid grows from 2 rows to 3.
            Assert.Equal(3, table.dgvDIGen.RowCount);
            Click(table, "tbl_SaveMapTabXml_Click");
            Assert.Contains("<Device_Name>" + added + "</Device_Name>", File.ReadAllText(SavedTable));

            Show(table, "DevicePage");
            table.dgvDevice.CurrentCell = table.dgvDevice[0, 1];
            // Both the current cell and the row selection are set before the delete click.
            table.dgvDevice.Rows[1].Selected = true;
            Click(table, "toolStripButton2_Click");
            // After the delete only the scanned card remains, with its 4 axes and 2 DI rows.
            Assert.Equal(new[] { Common.LstScanDevices[0].DeviceName }, Column(table.dgvDevice, 1));
            Assert.Equal(new object[] { 0u, 1u, 2u, 3u }, Column(table.dgvAxis, 0));
            Assert.DoesNotContain(Column(table.dgvDIGen, 4), d => ((string)d).StartsWith(added));
            Assert.Equal(2, table.dgvDIGen.RowCount);
        });
    }

    [Fact]
    public void DownloadedLogicalIdIsWhatTheDeviceScanThenShowsAndOpenWindowsRemap()
    {
        // The driver's table before the edit, kept for the restore in finally.
        string original = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        Assert.Equal(0u, Motion2.mAcm2_DevExportMappingTable(original));
        try
        {
            var messages = WithMappingTable((table, sync) =>
            {
                Show(table, "AxisPage");
                // Swaps the logical ids of the rows for physical axes 0 and 1.
                Edit(table.dgvAxis, 0, 0, "1");
                Edit(table.dgvAxis, 0, 1, "0");
                Click(table, "tbl_DownLoadMapTab_Click");

                MotionDevice card = Common.LstScanDevices[0];
                // For physical ids 0 to 3 the card's axes now have logical ids 1, 0, 2, 3.
                Assert.Equal(new[] { 1u, 0u, 2u, 3u }, Enumerable.Range(0, 4).Select(p => card.CollectionAxis.Cast<Axis>().Single(a => a.PhyID == p).AxisID));
                // The synchronized-motion window is still bound to the same card object after the
                // download.
                Assert.Same(card, Field<MotionDevice>(sync, "bindingDevice"));
                Assert.True(File.Exists(SavedTable));
            });
            Assert.Empty(messages);
        }
        finally
        {
            // the other tests use the cards' default logical ids
            Motion2.mAcm2_DevImportMappingTable(original);
            // The import and a new scan put back the default ids.
            Common.GenerateDevices();
            File.Delete(original);
        }
    }
}
