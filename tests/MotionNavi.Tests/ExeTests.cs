/*
 * Runs the program's main window, or Program.Main itself, on one STA thread that takes work from a
 * queue. The test thread blocks until each body ends. OnUiThread queues a body and installs a
 * repeating step that closes any message box. It records the first exception, disposes every
 * pending step afterwards, and then either rethrows or fails on unexpected boxes. WithMainWindow
 * rescans the cards, opens FrmMain and rescans again after closing it. RunProgram starts
 * Program.Main with a step that acts on the main window once it is visible and then closes it. The
 * tests cover config.ini, the device tree, refresh, saving and loading the config, the view menu,
 * the axis-state pane, About, driver info and Exit.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility;
using MotionNaviUtility.DockForm.GlobalForm;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using static TestSupport;

/// <summary>
/// The program's own jobs (004) through FrmMain's handlers, on a UI thread of their own, against
/// the driver stand-in. Each window is closed again, and closing the main window closes the
/// cards, so they are scanned again afterwards as a new start of the program would.
/// </summary>
public class ExeTests
{
    /// <summary>Steps (TestSupport.Every) still waiting for their moment; a test that ends drops its own.</summary>
    static readonly List<IDisposable> steps = new List<IDisposable>();

    /// <summary>Hands the dialog of type T to act once it is shown (TestSupport.WhenShown), until the test ends.</summary>
    internal static void WhenShown<T>(Action<T> act) where T : Form => steps.Add(TestSupport.WhenShown(act));

    /// <summary>Answers a file dialog with path once it is up.</summary>
    static void AnswerFileDialog(FileDialog dialog, string path) => steps.Add(Every(() => FileDialogAnswered(dialog, path)));

    /// <summary>
    /// The one UI thread (STA, as Program.Main's) that every window of these tests lives on: the
    /// program keeps some windows in statics (FormNowLoading, FormGlobalVar.frmShowMessageBox),
    /// which must stay on the thread that made them.
    /// </summary>
    static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();
    /// <summary>
    /// Static fields initialize in textual order, so uiWork exists before this thread starts
    /// consuming it.
    /// </summary>
    static readonly Thread uiThread = StartUiThread();

    static Thread StartUiThread()
    {
        var thread = new Thread(() =>
        {
            // GetConsumingEnumerable blocks until work arrives and runs items one at a time, so
            // two bodies never overlap.
            foreach (Action work in uiWork.GetConsumingEnumerable())
                work();
        });
        // A background thread does not keep the test process alive after the run.
        thread.IsBackground = true;
        // The apartment state has to be set before Start. The windows need STA, as Program.Main
        // runs them.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        return thread;
    }

    /// <summary>
    /// Runs body on the UI thread. An exception the UI reports or a message box (closed at once,
    /// so that nothing waits for a user) fails the test, unless the caller collects the boxes'
    /// texts in messages.
    /// </summary>
    internal static void OnUiThread(Action body, List<string> messages = null)
    {
        ExceptionDispatchInfo error = null;
        bool messagesExpected = messages != null;
        // Without a caller's list, boxes go into a private list that must stay empty.
        messages = messages ?? new List<string>();
        var done = new ManualResetEventSlim();
        uiWork.Add(() =>
        {
            // Only the first exception the UI reports is kept. Later ones do not replace it.
            ThreadExceptionEventHandler uiError = (s, e) => error = error ?? ExceptionDispatchInfo.Capture(e.Exception);
            Application.ThreadException += uiError;
            // The step returns false, so it never counts as done and keeps closing boxes until the
            // finally block disposes it.
            steps.Add(Every(() => { CloseMessageBoxes(messages); return false; }));
            try
            {
                body();
            }
            catch (Exception e)
            {
                // An exception the UI reported earlier takes precedence over one thrown by body.
                error = error ?? ExceptionDispatchInfo.Capture(e);
            }
            finally
            {
                Application.ThreadException -= uiError;
                // Every step is disposed here, including those that body added through WhenShown
                // or AnswerFileDialog, so none carries over into the next test.
                foreach (IDisposable step in steps)
                    step.Dispose();
                steps.Clear();
                // done is set last, so the test thread resumes only after the steps are cleared.
                done.Set();
            }
        });
        // After 60 seconds the test fails and lists the open forms by type and title, to show
        // which window is still waiting.
        Assert.True(done.Wait(60000), "the UI thread did not finish; open: " +
            string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
        // The exception is rethrown on the test thread with its original stack trace.
        error?.Throw();
        if (!messagesExpected)
            Assert.Empty(messages);
    }

    /// <summary>The main window opened on freshly scanned cards, shown, and closed after body (messages as OnUiThread's).</summary>
    internal static void WithMainWindow(Action<FrmMain> body, List<string> messages = null)
    {
        OnUiThread(() =>
        {
            // Culture and CurLan are both set to en-GB, so windows load their English texts.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
            GlobalVar2.CurLan = "en-GB";
            // Rescanning first means the window binds to fresh device objects even after an
            // earlier test closed the cards.
            Common.UpDate();
            var main = new FrmMain();
            try
            {
                main.Show();
                // Pumping lets the load handlers finish before body looks at the window.
                Pump();
                body(main);
            }
            finally
            {
                // body may already have closed the window itself, as the Exit test does.
                if (!main.IsDisposed)
                    main.Close();
                Pump();
                // Closing the main window closes the cards, so they are scanned again for whatever
                // runs next.
                Common.UpDate();
            }
        }, messages);
    }

    /// <summary>Program.Main as the start command runs it; atStart sees the main window, then closes it.</summary>
    static void RunProgram(Action<FrmMain> atStart)
    {
        OnUiThread(() =>
        {
            // The program starts in en-US. Any other language the tests see has to come from
            // config.ini.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            // This step keeps polling while Main's message loop runs. Once a visible FrmMain
            // exists it runs atStart, closes the window (which ends Main) and returns true to
            // stop.
            steps.Add(Every(() =>
            {
                FrmMain main = Application.OpenForms.OfType<FrmMain>().FirstOrDefault(f => f.Visible);
                if (main != null)
                {
                    atStart(main);
                    main.Close();
                }
                return main != null;
            }));
            // Program is looked up by name and Main is called with no arguments. The call returns
            // only when Main's message loop has ended.
            typeof(FrmMain).Assembly.GetType("MotionNaviUtility.Program").GetMethod("Main", Any).Invoke(null, null);
            Common.UpDate();
        });
    }

    /// <summary>
    /// Returns the texts of the nodes under the tree's first root node, one per card.
    /// </summary>
    static List<string> TreeCards() =>
        CommonVar.frmDevice.tviewDevices.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();

    static DataGridView AxisGrid() => Field<DataGridView>(CommonVar.frmAxisState, "dgvAxisState");

    [Fact]
    public void StartReadsConfigIniAndWritesItBackOnClose()
    {
        // The file sets zh-TW, logging off and an interval of 1500 before the program starts.
        File.WriteAllText(Common.SettingFilePath,
            "[Config]\nLanguage=zh-TW\n[MSLogSection]\nLogEnable=False\n[ErrorHistoryTimerInter]\nTimerInter=1500\n");
        string language = null, culture = null, homeMode = null;
        bool log = true;
        uint interval = 0;
        List<string> cards = null;

        RunProgram(main =>
        {
            language = GlobalVar2.CurLan;
            culture = Thread.CurrentThread.CurrentUICulture.Name;
            log = GlobalVar2.EnableLog;
            interval = GlobalVar2.TimerInterval;
            cards = TreeCards();
            // The interval is changed while the program runs, so the file must hold 2500 after
            // close.
            GlobalVar2.TimerInterval = 2500;
            // Mode 1 chosen in the home-mode dialog of the single-motion window's parameters.
            WhenShown<FrmHomeMode>(dialog =>
            {
                Field<ComboBox>(dialog, "cbxHomeMode").SelectedIndex = 0;
                homeMode = Field<Label>(dialog, "lblDsp").Text;
            });
            // motionParams1's handler shows the home-mode dialog, and the WhenShown callback reads
            // it while it is up.
            Click(Common.DPanel.Contents.OfType<FrmSingleMotion>().Single().motionParams1, "btnHomeMode_Click");
        });

        // All four values read at start must match the file, and the UI culture must follow the
        // language.
        Assert.Equal(("zh-TW", "zh-TW", false, 1500u), (language, culture, log, interval));
        // The dialog's description has to come out in the zh-TW text, so the language reaches the
        // dialogs as well.
        Assert.Equal("回原點模式1：沿回原點方向運動，ORG（原點）信號有效時停止。", homeMode);
        Assert.Equal(Common.LstScanDevices.Select(d => d.DeviceName), cards);
        var ini = new IniFile(Common.SettingFilePath);
        Assert.Equal("zh-TW", ini.IniReadValue("Config", "Language"));
        Assert.Equal("False", ini.IniReadValue("MSLogSection", "LogEnable"));
        Assert.Equal("2500", ini.IniReadValue("ErrorHistoryTimerInter", "TimerInter"));
    }

    [Fact]
    public void StartWithoutConfigIniTakesTheFallbackAndWritesIt()
    {
        // With no file, and logging switched off beforehand, any logging seen afterwards was
        // turned on by startup.
        File.Delete(Common.SettingFilePath);
        GlobalVar2.EnableLog = false;
        string language = null;
        bool log = false;

        RunProgram(main =>
        {
            language = GlobalVar2.CurLan;
            log = GlobalVar2.EnableLog && MSLog.SaveToFileEnable;
        });

        // The fallback is en-GB with logging on, and close writes both to a new file.
        Assert.Equal(("en-GB", true), (language, log));
        var ini = new IniFile(Common.SettingFilePath);
        Assert.Equal("en-GB", ini.IniReadValue("Config", "Language"));
        Assert.Equal("True", ini.IniReadValue("MSLogSection", "LogEnable"));
    }

    [Fact]
    public void DeviceTreeListsTheCardsAndSelectingOneBindsIt()
    {
        WithMainWindow(main =>
        {
            var tree = CommonVar.frmDevice.tviewDevices;
            Assert.Equal(new[] { "PCI-1245 BID#0", "PCI-1245E BID#1", "PCIE-1245 BID#2" }, TreeCards());

            // Selecting a card node binds that card and gives the tree its context menu. Selecting
            // the second root node removes the menu.
            tree.SelectedNode = tree.Nodes[0].Nodes[1];

            Assert.Same(Common.LstScanDevices[1], Field<MotionDevice>(CommonVar.frmDevice, "bindingDevice"));
            Assert.Same(CommonVar.frmDevice.contextMenuStrip1, tree.ContextMenuStrip);
            tree.SelectedNode = tree.Nodes[1];
            Assert.Null(tree.ContextMenuStrip);
        });
    }

    [Fact]
    public void RefreshDevicesScansAgainAndRebindsTheOpenWindows()
    {
        WithMainWindow(main =>
        {
            // The list is copied so the old objects can be compared after refresh replaces them.
            List<MotionDevice> before = Common.LstScanDevices.ToList();

            Field<ToolStripMenuItem>(main, "refreshToolStripMenuItem").PerformClick();

            Assert.Equal(before.Select(d => d.DeviceName), Common.LstScanDevices.Select(d => d.DeviceName));
            // The names stay the same, but none of the old objects remain, so refresh created new
            // devices.
            Assert.All(before, d => Assert.DoesNotContain(d, Common.LstScanDevices));
            Assert.Equal(Common.LstScanDevices.Select(d => d.DeviceName), TreeCards());
            FrmSingleMotion single = Common.DPanel.Contents.OfType<FrmSingleMotion>().Single();
            Assert.Same(Common.LstScanDevices[0], Field<MotionDevice>(single, "bindingDevice"));
            // The axis-state grid has one row per axis in LstAxis.
            Assert.Equal(Common.LstAxis.Count, AxisGrid().Rows.Count);
            Assert.True(Field<ToolStripButton>(main, "tsbSaveConfig").Enabled);
        });
    }

    [Fact]
    public void ConfigurationSavedToAFileLoadsBackThroughTheDriver()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
        WithMainWindow(main =>
        {
            // The file keys each axis by its AxisID, which the 1.0 cards' axes share with the 2.0
            // card's: theirs must not overwrite the section that the load reads.
            Axis axis = Common.LstScanDevices[0].CollectionAxis[1];
            // The two axes get different speeds, so an overwritten section would show 1234 instead
            // of 4321.
            axis.VelHigh = 4321;
            Common.LstScanDevices[1].CollectionAxis[1].VelHigh = 1234;

            // The answer is registered before the click, because the click shows the dialog and
            // waits in it.
            AnswerFileDialog(Field<FileDialog>(main, "SaveConfigFile"), path);
            Field<ToolStripMenuItem>(main, "saveConfigToolStripMenuItem1").PerformClick();
            string lastSection = "AXIS " + Common.LstAxis.Last().AxisID + " Config";
            // The save runs on a pool thread and rewrites the file key by key: wait until the
            // last section is there and the file has stopped changing.
            var quiet = Stopwatch.StartNew();
            // A length of -1 means no file seen yet. Each change in length restarts the timer, so
            // the wait ends only after 500 ms without change and once the last section's Jerk key
            // exists.
            long length = -1;
            PumpUntil(() =>
            {
                long now = File.Exists(path) ? new FileInfo(path).Length : -1;
                if (now != length) { length = now; quiet.Restart(); }
                return quiet.ElapsedMilliseconds > 500 && new IniFile(path).IniReadValue(lastSection, "Jerk") != "";
            }, 30000);
            Assert.Equal("4321", new IniFile(path).IniReadValue("AXIS " + axis.AxisID + " Config", "VelHigh"));

            // The speed is changed before loading, so 4321 can only come back from the file.
            axis.VelHigh = 1111;
            AnswerFileDialog(Field<FileDialog>(main, "OpenConfigFile"), path);
            Field<ToolStripMenuItem>(main, "loadConfigToolStripMenuItem").PerformClick();

            Assert.Equal(4321, axis.VelHigh);
        });
        File.Delete(path);
    }

    [Fact]
    public void ViewMenuHidesAndShowsThePanesClosesAllAndResetsTheView()
    {
        WithMainWindow(main =>
        {
            var tree = Field<ToolStripMenuItem>(main, "tspProjectView");
            var axisState = Field<ToolStripMenuItem>(main, "tspAxisStateView");

            // The first pair of clicks hides both panes. The second pair shows them again at their
            // default dock positions.
            tree.PerformClick();
            axisState.PerformClick();
            Assert.True(CommonVar.frmDevice.IsHidden && CommonVar.frmAxisState.IsHidden);
            tree.PerformClick();
            axisState.PerformClick();
            Assert.Equal((DockState.DockLeft, DockState.DockBottom), (CommonVar.frmDevice.DockState, CommonVar.frmAxisState.DockState));

            // Close All disposes every pane, leaving frmDevice null and the dock panel empty.
            Field<ToolStripMenuItem>(main, "tspCloseAllDocView").PerformClick();
            Assert.Null(CommonVar.frmDevice);
            Assert.Empty(Common.DPanel.Contents);
            // After a refresh, the tree entry brings the device pane back docked on the left.
            Field<ToolStripButton>(main, "tsbRefresh").PerformClick();
            tree.PerformClick();
            Assert.Equal(DockState.DockLeft, CommonVar.frmDevice.DockState);

            Field<ToolStripMenuItem>(main, "tspResetView").PerformClick();
            // Reset View opens six panes.
            Assert.Equal(6, Common.DPanel.Contents.Count);
            // Clicking the View menu refreshes its check marks from the panes now open.
            Field<ToolStripMenuItem>(main, "menuView").PerformClick();
            Assert.True(tree.Checked && axisState.Checked);
        });
    }

    [Fact]
    public void AxisStatePaneFollowsTheAxesAndItsButtonsActOnAllOfThem()
    {
        WithMainWindow(main =>
        {
            var pane = CommonVar.frmAxisState;
            DataGridView grid = AxisGrid();
            // The grid's rows follow LstAxis, so this index is also the row of axis 2 on card 0.
            int row = Common.LstAxis.FindIndex(a => a.DeviceName == "PCI-1245 BID#0" && a.PhyID == 2);
            Axis axis = Common.LstAxis[row];
            // the 1.0 card's axis of the same ID, which stays where it is
            int other = Common.LstAxis.FindIndex(a => a.DeviceName == "PCI-1245E BID#1" && a.AxisID == axis.AxisID);
            var io = new MOTION_IO();

            Field<ToolStripButton>(pane, "tsb_ResetCounter").PerformClick();
            // A soft positive limit at 500 stops a 1000-unit move from 0 with an error stop at
            // 500.
            axis.SwPelEnable = SwLmtEnable.SLMT_EN;
            axis.SwPelValue = 500;
            axis.PTP(ABS_MODE.MOVE_REL, 1000);
            WaitReady(axis);
            // The 300 ms pump gives the pane's timer time to refresh the grid.
            Pump(300);
            // Column 2 holds the state text and column 14 the position of the row.
            Assert.Equal(("ERROR_STOP", 500.0), ((string)grid[2, row].Value, (double)grid[14, row].Value));
            // The other card's axis with the same ID stays READY at 0, so the pane keeps the cards
            // apart.
            Assert.Equal(("READY", 0.0), ((string)grid[2, other].Value, (double)grid[14, other].Value));

            // Resetting the error, disabling the limit and zeroing the counter brings every axis
            // back to READY at 0.
            Field<ToolStripButton>(pane, "tsb_ResetError").PerformClick();
            axis.SwPelEnable = SwLmtEnable.SLMT_DIS;
            Field<ToolStripButton>(pane, "tsb_ResetCounter").PerformClick();
            Pump(300);
            Assert.Equal(("READY", 0.0), ((string)grid[2, row].Value, (double)grid[14, row].Value));
            Assert.All(Common.LstAxis, a => Assert.Equal(AxisState.STA_AX_READY, a.State));

            // The Servo On button acts on every axis, and the grid's column 3 shows the servo
            // state of the row.
            Field<ToolStripButton>(pane, "tsb_SeveoOn").PerformClick();
            Pump(300);
            Assert.All(Common.LstAxis, a => { a.GetMotionIO(ref io); Assert.Equal(1, io.SVON); });
            Assert.True((bool)grid[3, row].Value);
            // Servo off is checked without pumping, so it takes effect on the card as soon as the
            // click returns.
            Field<ToolStripButton>(pane, "tsb_ServoOff").PerformClick();
            Assert.All(Common.LstAxis, a => { a.GetMotionIO(ref io); Assert.Equal(0, io.SVON); });
        });
    }

    [Fact]
    public void AboutShowsTheProgramVersion()
    {
        string version = null;
        WithMainWindow(main =>
        {
            WhenShown<FormAbout>(about =>
            {
                version = Field<Label>(about, "lbl_Version").Text;
                about.Close();
            });
            // The version label must end with the file version of the running executable, which
            // here is the test host.
            Field<ToolStripMenuItem>(main, "aboutAMIDeveloperToolStripMenuItem").PerformClick();
        });
        Assert.EndsWith(FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion, version);
    }

    [Fact]
    public void DeviceAndDriverInfoListsTheCardsAndTheirDriver()
    {
        List<string> cards = null;
        Dictionary<string, string> rows = null;
        MotionDevice card = null;
        WithMainWindow(main =>
        {
            card = Common.LstScanDevices[0];
            WhenShown<FrmInstall>(info =>
            {
                var tree = Field<TreeView>(info, "DeviceTree");
                cards = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                // The rows of the card's driver, as selecting the card adds them after the
                // program's own files (which the form looks for beside the running exe, here the
                // test host).
                info.GetType().GetField("bindingDevice", Any).SetValue(info, card);
                info.GetType().GetField("DeviceType", Any).SetValue(info, card.DeviceType);
                Call(info, "DeviceInstallInfo");
                rows = Field<ListView>(info, "lV_InstallInfo").Items.Cast<ListViewItem>()
                    .ToDictionary(i => i.Text, i => i.SubItems[1].Text);
                // OK closes the dialog, so the menu click returns.
                Field<Button>(info, "btn_OK").PerformClick();
            });
            Field<ToolStripMenuItem>(main, "vmCardToolStripMenuItem1").PerformClick();
        });
        Assert.Equal(Common.LstScanDevices.Select(d => d.DeviceName), cards);
        // The keys come in the order the list view shows its rows.
        Assert.Equal(new[] { "PCI1265s.sys", "PCI1265.dll", "DSP Firmware", "FPGA Firmware", "FPGA1 Firmware" }, rows.Keys);
        // The DSP firmware row is built from the card's FirmVersion and MinorFwVersion.
        Assert.Equal(card.FirmVersion + card.MinorFwVersion, rows["DSP Firmware"]);
    }

    [Fact]
    public void ExitStopsTheAxesTurnsServoOffAndClosesTheWindow()
    {
        // This is a local function, so the lookup happens anew each time. After WithMainWindow has
        // rescanned, it reaches the new device objects.
        Axis Jogging() => Common.LstScanDevices[1].CollectionAxis[3];
        WithMainWindow(main =>
        {
            Assert.Equal(0u, Jogging().SetSvOn(DO_ONOFF.ON));
            Assert.Equal(0u, Jogging().SoftJog(MOTION_DIRECTION.Positive));

            // Exit has to stop the jog, turn servo off and dispose the window.
            Field<ToolStripMenuItem>(main, "exitToolStripMenuItem").PerformClick();

            Assert.True(main.IsDisposed);
        });
        var io = new MOTION_IO();
        Jogging().GetMotionIO(ref io);
        // The rescanned card reports the axis READY with servo off, so the stop and servo off
        // reached the card.
        Assert.Equal((AxisState.STA_AX_READY, 0), (Jogging().State, io.SVON));
    }
}
