/*
 * Drives the EMG dialog, the error history window, its expert mode, the options dialog and the
 * download password form. Each test sets their private controls through Field and clicks buttons
 * or calls handlers by name, inside the ExeTests helpers that run on the UI thread. The error
 * tests cause a real error by pausing an idle axis, then pump messages until the history's timer
 * refresh has loaded the row. Shared state is reset or restored after the test that changes it, so
 * later tests see the values they expect. Those values are EmgLogic, the settings file, CurLan,
 * EnableLog and TimerInterval.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Advantech.Motion;
using MotionNaviUtility;
using MotionNaviUtility.DockForm.GlobalForm;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// EMG properties, error history, options and the download password (004) through their own
/// handlers, on the UI thread that ExeTests keeps, against the driver stand-in's 2.0 card.
/// </summary>
public class OptionsErrorTests
{
    /// <summary>
    /// Always the first entry of the scanned device list, so these tests act on whichever device
    /// the scan put first.
    /// </summary>
    static MotionDevice Card => Common.LstScanDevices[0];

    /// <summary>An error history of the card, refreshed every 100 ms, shown for body and closed.</summary>
    static void WithErrorHistory(Action<ErrorHistory, DataGridView> body)
    {
        ExeTests.OnUiThread(() =>
        {
            // The interval is changed only around the constructor, so the history is built with
            // 100 ms while the global value is already back when body runs.
            uint interval = GlobalVar2.TimerInterval;
            GlobalVar2.TimerInterval = 100;
            var history = new ErrorHistory(Card);
            GlobalVar2.TimerInterval = interval;
            try
            {
                history.Show();
                // The grid comes from a private field so the tests can read its rows directly.
                body(history, Field<DataGridView>(history, "dgv_ErrorHistory"));
            }
            finally
            {
                // Closing in finally stops a failed assertion in body from leaving the form and
                // its refresh timer running on the shared UI thread.
                history.Close();
            }
        });
    }

    /// <summary>An axis of the card at rest refuses a pause: the card records the error.</summary>
    static uint CauseError(int axis) => Motion2.mAcm2_AxPause(Card.CollectionAxis[axis].AxisID);

    /// <summary>
    /// Returns the text of the named cell in every row, in grid order; a null cell value becomes an
    /// empty string through Convert.ToString.
    /// </summary>
    static List<string> Column(DataGridView grid, string column) =>
        grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();

    [Fact]
    public void EmgLogicAndFilterTimeAppliedOnEitherCardShowWhenTheDialogOpensAgain()
    {
        // Gets one (logic index, filter text) pair per card, read from a second, fresh opening of
        // the dialog.
        var shown = new List<(int, string)>();
        ExeTests.WithMainWindow(main =>
        {
            var tree = CommonVar.frmDevice.tviewDevices;
            var menu = Field<ToolStripMenuItem>(main, "eMGPropertiesSettingsToolStripMenuItem");
            // the 2.0 card, then the 1.0 card
            foreach (TreeNode card in tree.Nodes[0].Nodes.Cast<TreeNode>().Take(2).ToList())
            {
                // The selected tree node decides which card the EMG menu item opens its dialog
                // for.
                tree.SelectedNode = card;
                // The handler is registered before the menu click that opens the dialog; it sets
                // logic index 1 and filter time 125, then applies.
                ExeTests.WhenShown<EMGPropertiesSetting>(emg =>
                {
                    Field<ComboBox>(emg, "cmb_EmgLogic").SelectedIndex = 1;
                    Field<TextBox>(emg, "txb_EmgFilterTime").Text = "125";
                    Field<Button>(emg, "btn_Apply").PerformClick();
                });
                menu.PerformClick();
                // The second opening only reads the two controls, so any value found there was
                // loaded again from the card, not kept from the first dialog.
                ExeTests.WhenShown<EMGPropertiesSetting>(emg =>
                    shown.Add((Field<ComboBox>(emg, "cmb_EmgLogic").SelectedIndex, Field<TextBox>(emg, "txb_EmgFilterTime").Text)));
                menu.PerformClick();
            }
            // Sets EmgLogic back to 0 on every scanned device so later tests start from logic 0.
            Common.LstScanDevices.ForEach(d => d.EmgLogic = 0);
        });
        Assert.Equal(new[] { (1, "125"), (1, "125") }, shown);
    }

    [Fact]
    public void AnErrorOnTheCardShowsInTheHistoryAndClearEmptiesIt()
    {
        WithErrorHistory((history, grid) =>
        {
            // Clearing first means the only row that can appear next is the error caused below.
            Field<Button>(history, "btn_ClearErrorHistory").PerformClick();
            Assert.Equal(0, grid.Rows.Count);

            uint code = CauseError(3);
            // Waits for the 100 ms timer refresh instead of a fixed sleep.
            PumpUntil(() => grid.Rows.Count > 0);

            Assert.Equal(new[] { "Axis" }, Column(grid, "ColumnType"));
            Assert.Equal(new[] { Card.CollectionAxis[3].AxisID.ToString() }, Column(grid, "ColumnID"));
            // The code is shown as lowercase hex without a prefix; a code of 255, for example,
            // would read "ff".
            Assert.Equal(new[] { Convert.ToString((long)code, 16) }, Column(grid, "ColumnErrorCode"));
            // The pause failed, so the axis stayed at rest and its state column reads Ready.
            Assert.Equal(new[] { "Ready" }, Column(grid, "ColumnAxisState"));
            Field<Button>(history, "btn_ClearErrorHistory").PerformClick();
            // 300 ms spans about three refreshes, so the grid must stay empty through later
            // reloads, not just right after the click.
            Pump(300);
            Assert.Equal(0, grid.Rows.Count);
        });
    }

    [Fact]
    public void AnObjectIdFilterHidesTheOtherObjectsRowsThroughTheRefreshes()
    {
        // Both errors are caused before the window opens, so its first load already holds rows for
        // axes 1 and 2.
        string kept = Card.CollectionAxis[1].AxisID.ToString();
        CauseError(1);
        CauseError(2);
        WithErrorHistory((history, grid) =>
        {
            // Axis 2's row is present before filtering, so its absence afterwards comes from the
            // filter.
            Assert.Contains(Card.CollectionAxis[2].AxisID.ToString(), Column(grid, "ColumnID"));

            // Filter type index 3 is used with the kept axis ID as its value.
            Field<ComboBox>(history, "cmb_FilterType").SelectedIndex = 3;
            Field<TextBox>(history, "txb_FilterValueTxb").Text = kept;
            Field<Button>(history, "btn_FilterSet").PerformClick();
            // Three refreshes pass, so the filter must survive the timer reloading the rows.
            Pump(300);

            // Without this check, the Assert.All below would also pass on an empty grid.
            Assert.NotEmpty(Column(grid, "ColumnID"));
            Assert.All(Column(grid, "ColumnID"), id => Assert.Equal(kept, id));
        });
    }

    [Fact]
    public void CtrlAltPInTheMainWindowShowsTheExpertViewWithTheCalledFunctions()
    {
        // The same key event is sent twice: the first press shows the expert controls and the
        // second hides them.
        var pressed = new KeyEventArgs(Keys.Control | Keys.Alt | Keys.P);
        List<string> functions = null;
        bool shown = false, hiddenAgain = false;
        ExeTests.WithMainWindow(main =>
        {
            // Picks the first device under the root node before the toolbar opens the history.
            CommonVar.frmDevice.tviewDevices.SelectedNode = CommonVar.frmDevice.tviewDevices.Nodes[0].Nodes[0];
            // The failed pause makes mAcm2_AxPause one of the called functions the expert view
            // lists.
            CauseError(0);
            Field<ToolStripButton>(main, "tsb_ErrorHistory").PerformClick();
            ErrorHistory history = main.errorHistory;
            var expert = Field<RadioButton>(history, "rdo_ExpertMode");
            var calledFunctions = Field<Button>(history, "btn_GetCalledFunctions");

            // Calls the private key handler directly, with main as sender.
            Call(main, "FrmMain_KeyDown", main, pressed);
            shown = expert.Visible && calledFunctions.Visible;
            expert.Checked = true;
            calledFunctions.PerformClick();
            // The called-functions view opens as a form owned by the history, and it must be the
            // only one.
            Form view = history.OwnedForms.Single();
            functions = view.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
            view.Close();
            // The second press must also uncheck expert mode, not only hide its controls.
            Call(main, "FrmMain_KeyDown", main, pressed);
            hiddenAgain = !expert.Visible && !calledFunctions.Visible && !expert.Checked;
            history.Close();
        });
        Assert.True(shown);
        Assert.Contains("mAcm2_AxPause", functions);
        Assert.True(hiddenAgain);
    }

    /// <summary>
    /// language is the field name of a radio button on the language page and button the field name
    /// of OK or Cancel; the handler is registered before the menu click that opens the dialog.
    /// </summary>
    static void ChooseOptions(FrmMain main, string language, bool log, string button)
    {
        ExeTests.WhenShown<FormOptionMain>(options =>
        {
            Field<RadioButton>(Field<FormLanguage>(options, "formLanguage"), language).Checked = true;
            Field<CheckBox>(Field<FormLogConfig>(options, "formLogConfig"), "cb_EnableOperateLog").Checked = log;
            Field<Button>(options, button).PerformClick();
        });
        Field<ToolStripMenuItem>(main, "optionToolStripMenuItem1").PerformClick();
    }

    [Fact]
    public void OptionsOkIsWhatConfigIniHoldsAfterClosingTheMainWindowAndCancelChangesNothing()
    {
        // Keeps the current settings file text, or null if there is none, so finally can put it
        // back.
        string settings = File.Exists(Common.SettingFilePath) ? File.ReadAllText(Common.SettingFilePath) : null;
        string language = GlobalVar2.CurLan;
        bool log = GlobalVar2.EnableLog;
        // A known start of en-GB with logging on, so that both values written by OK show up as
        // changes.
        File.WriteAllText(Common.SettingFilePath,
            "[Config]\nLanguage=en-GB\n[MSLogSection]\nLogEnable=True\n[ErrorHistoryTimerInter]\nTimerInter=3000\n");
        try
        {
            ExeTests.WithMainWindow(main =>
            {
                // OK picks Simplified Chinese with logging off; the Cancel after it picks other
                // values that must not reach the file.
                ChooseOptions(main, "rdo_SimChinese", false, "btn_OK");
                ChooseOptions(main, "rdo_TraChinese", true, "btn_Cancel");
            });
            // Read after WithMainWindow returns, so the check covers what is on disk once the main
            // window has closed.
            var ini = new IniFile(Common.SettingFilePath);
            Assert.Equal(("zh-CN", "False"), (ini.IniReadValue("Config", "Language"), ini.IniReadValue("MSLogSection", "LogEnable")));
        }
        finally
        {
            // If no settings file existed before, the one written by this test is deleted.
            if (settings == null)
                File.Delete(Common.SettingFilePath);
            else
                File.WriteAllText(Common.SettingFilePath, settings);
            // The options dialog changes these globals, so they are restored along with the file.
            GlobalVar2.CurLan = language;
            GlobalVar2.EnableLog = log;
        }
    }

    [Fact]
    public void EveryPasswordIsRefusedAndTheDialogStaysOpen()
    {
        bool open = false;
        var messages = new List<string>();
        ExeTests.OnUiThread(() =>
        {
            // Shown modeless so the form can still be inspected after OK.
            var password = new FormDownLoadPassword();
            password.Show();
            Field<TextBox>(password, "txb_Password").Text = "1234";
            Field<Button>(password, "btn_OK").PerformClick();
            Pump(100);
            // Staying open means three things: still visible, no dialog result set and the
            // password box emptied.
            open = password.Visible && password.DialogResult == DialogResult.None && Field<TextBox>(password, "txb_Password").Text == "";
            password.Close();
        }, messages);
        Assert.True(open);
        Assert.Equal(new[] { "MotionNaviUtility: The password is incorrect!" }, messages);
    }
}
