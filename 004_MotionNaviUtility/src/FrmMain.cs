/*
 * Hosts the main window of the motion utility: a docking panel holding a device tree pane, an axis
 * state pane and per-device document forms for single, group and synchronized motion, digital I/O,
 * back-and-forth, motion DAQ, latch, compare and PWM. Menu items and toolbar buttons share the
 * same click handlers. Most handlers first call getActiveDocumentSelectDevice to record a device
 * in GlobalVar2.ActiveDocumnetSelDevice, then look up the device named by the selected tree node
 * in Common.LstScanDevices and open a form bound to it. Shared state lives in static holders such
 * as Common, CommonVar, GlobalVar2 and FormGlobalVar. Activating the window or a document re-runs
 * that document's Mapping, and closing stops and closes each scanned axis before the devices are
 * closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Advantech.Motion;
using MotionNaviUtility.FunctionalForm;
using MotionNaviUtility.FunctionalForm.DIO;
using MotionNaviUtility.FunctionalForm.GroupMotion;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using MotionNaviUtility.FunctionalForm.SyncMotion;
using MotionNaviUtility.FunctionalForm.PWM;
using MotionNaviUtility.DockForm;
using MotionNaviUtility.DockForm.Motion;
using MotionNaviUtility.DockForm.GlobalForm;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionNaviUtility
{
    public partial class FrmMain : Form
    {
        #region  Variable

        MotionDevice bindingDevice;
        /// <summary>
        /// Holds the error history window opened last; FrmMain_KeyDown forwards Ctrl+Alt+P to it,
        /// and each open through tsb_ErrorHistory_Click replaces the reference with a new window.
        /// </summary>
        public ErrorHistory errorHistory;
        /// <summary>
        /// Recreated on every Options click and shown modally, so no option state survives between
        /// openings through this field.
        /// </summary>
        FormOptionMain formOptionMain;

        /// <summary>
        /// Section and key under which the settings INI at Common.SettingFilePath stores the UI
        /// language; InitLanguageAndLog reads them and FrmMain_FormClosed writes the current value
        /// back.
        /// </summary>
        private string LanSecName = "Config";
        private string LanKeyName = "Language";
        /// <summary>
        /// Section and key for the error history timer interval, written from
        /// GlobalVar2.TimerInterval when the form closes.
        /// </summary>
        private string TimerIntervalSecName = "ErrorHistoryTimerInter";
        private string TimerIntervalKeyName = "TimerInter";
        string savePath = "";
        #endregion

        #region Construction Function

        /// <summary>
        /// Applies the skin theme right after the layout is built. InitControlBackColor, called
        /// from Load, reads dockPanel.Theme.Skin, so a theme has to be in place before Load.
        /// Common.DPanel then lets other forms reach this panel.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            dockPanel.Theme = new DockTheme.SkinTheme();
            Common.DPanel = dockPanel;
         }
        
        /// <summary>
        /// Builds the layout and publishes this form's own designer-created dock panel through
        /// Common.DPanel; unlike the parameterless constructor it applies no skin theme.
        /// </summary>
        public FrmMain(DockPanel DockPanel)
        {
            InitializeComponent();
 
            Common.DPanel = dockPanel;

        }

        /// <summary>
        /// The setter only swaps the field. It neither adds the new strip to Controls nor removes
        /// the old one, so the strip on screen stays the designer's.
        /// </summary>
        public MenuStrip MainMemu
        {
            get
            {
                return this.menuStrip1;
            }
            set
            {
                this.menuStrip1 = value;
            }
        }
        /// <summary>
        /// Same pattern as MainMemu: the setter replaces the field only, and the toolbar on screen
        /// is unchanged.
        /// </summary>
        public ToolStrip MainToolBar
        {
            get
            {
                return this.toolStrip;
            }
            set
            {
                this.toolStrip = value;
            }
        }

        /// <summary>
        /// Same pattern as MainMemu for the status strip; the setter replaces only the field.
        /// </summary>
        public StatusStrip MainStatusBar
        {
            get
            {
                return this.statusStrip1;
            }
            set
            {
                this.statusStrip1 = value;
            }
        }

        #endregion

        #region Define Funcition

        /// <summary>
        /// Reads the UI language and the log switch from the settings INI. Any language other than
        /// the three accepted names falls back to en-GB; for example, a stored 'fr-FR' becomes
        /// 'en-GB'.
        /// </summary>
        private void InitLanguageAndLog()
        {
            try
            {
                IniFile ini = new IniFile(Common.SettingFilePath);
                GlobalVar2.CurLan = ini.IniReadValue(LanSecName, LanKeyName);
                if (GlobalVar2.CurLan != "en-GB" && GlobalVar2.CurLan != "zh-CN" && GlobalVar2.CurLan != "zh-TW")
                {
                    GlobalVar2.CurLan = "en-GB";
                }

                // Setting the UI culture on the current thread makes forms created afterwards on
                // this thread load their localized resources for this language through
                // ApplyResources.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalVar2.CurLan);

                // Only the exact text 'True' turns logging on. That is what bool.ToString writes
                // in FrmMain_FormClosed, and any other text, such as 'true' or an empty value,
                // turns it off.
                if (ini.IniReadValue("MSLogSection", "LogEnable") == "True")
                {
                    MSLog.SaveToFileEnable = true;
                    GlobalVar2.EnableLog = true;
                }
                else
                {
                    MSLog.SaveToFileEnable = false;
                    GlobalVar2.EnableLog = false;
                }
            }
            catch (Exception ex)
            {
                // Logs the message together with the stack trace, then passes the exception on to
                // the caller.
                MSLog.Error(ex.Message + ex.StackTrace, false);
                throw ex;
            }
        }

        /// <summary>
        /// Makes sure the axis state pane and the device tree pane exist, rebuilding either one if
        /// it was never made or has been disposed, and then docks both into the panel. The device
        /// tree receives this form.
        /// </summary>
        private void InitMainView()
        {
            try
            {
                if (CommonVar.frmAxisState == null || CommonVar.frmAxisState.IsDisposed)
                {
                    CommonVar.frmAxisState = new FrmAxisState();
                }
                CommonVar.frmAxisState.Show(dockPanel);
                if (CommonVar.frmDevice == null || CommonVar.frmDevice.IsDisposed)
                {
                    CommonVar.frmDevice = new FormDevices(this);
                }

                CommonVar.frmDevice.Show(dockPanel);

                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Closes the motion-related documents already in the panel. When at least one device was
        /// scanned, it then opens fresh single motion, group motion, synchronized motion and
        /// digital I/O documents and brings the single motion one to the front.
        /// </summary>
        private void CreateMotionView()
        {
            // The pass count is fixed before the loop, and index 0 is read on every pass instead
            // of i, since a closed form leaves Contents and the next entry moves to the front.
            int contentCount = this.dockPanel.Contents.Count;
            for (int i = 0; i < contentCount; i++)
			{
   
                IDockContent content = this.dockPanel.Contents[0] ;
                if (content is FrmSingleMotion)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmGroupMotion)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmSyncMotion)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmDIO)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmAIO)
                {
                    ((Form)content).Close();
                }
                else if (content is FormMotionDAQ)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmLatch)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmCompare)
                {
                    ((Form)content).Close();
                }
            }

            // With no scanned device no document is opened, and FrmMain_Load then disables the
            // device-dependent tools.
            if (Common.LstScanDevices.Count > 0)
            {
                // None of these four forms is given a device here; only the single motion form
                // receives this main form.
                FrmSingleMotion frmMotion = new FrmSingleMotion(this);
                frmMotion.Show(dockPanel, DockState.Document);
                new FrmGroupMotion().Show(dockPanel, DockState.Document);
                new FrmSyncMotion().Show(dockPanel, DockState.Document);
                new FrmDIO().Show(dockPanel, DockState.Document);
                // Activated last so the single motion form ends up in front of the three documents
                // opened after it.
                frmMotion.Activate();
            }
        }

        /// <summary>
        /// Paints the dock panel skin from GlobalVar2 colors. The document strip gets the system
        /// back color, tabs get the active and inactive tab colors, tool window captions and the
        /// auto-hide strip get the menu color, and the tool window strip gets the grid color. This
        /// needs a theme with a Skin on the panel, which the parameterless constructor provides.
        /// </summary>
        private void InitControlBackColor()
        {
            this.dockPanel.DockBackColor = GlobalVar2.SystemBackColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.StartColor = GlobalVar2.SystemBackColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.EndColor = GlobalVar2.SystemBackColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.StartColor = GlobalVar2.TabInActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.EndColor = GlobalVar2.TabInActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.StartColor = GlobalVar2.TabActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.EndColor = GlobalVar2.TabActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.InactiveTabGradient.StartColor = GlobalVar2.TabInActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.InactiveTabGradient.EndColor = GlobalVar2.TabInActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.ActiveTabGradient.StartColor = GlobalVar2.TabActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.ActiveTabGradient.EndColor = GlobalVar2.TabActiveColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.InactiveCaptionGradient.StartColor = GlobalVar2.MenuBackColor ;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.InactiveCaptionGradient.EndColor = GlobalVar2.MenuBackColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.ActiveCaptionGradient.StartColor = GlobalVar2.MenuBackColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.ActiveCaptionGradient.EndColor = GlobalVar2.MenuBackColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.DockStripGradient.StartColor = GlobalVar2.DGVGridColor;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.DockStripGradient.EndColor = GlobalVar2.DGVGridColor;

            this.dockPanel.Theme.Skin.AutoHideStripSkin.DockStripGradient.StartColor = GlobalVar2.MenuBackColor;
            this.dockPanel.Theme.Skin.AutoHideStripSkin.DockStripGradient.EndColor = GlobalVar2.MenuBackColor;
            this.dockPanel.Theme.Skin.AutoHideStripSkin.TabGradient.StartColor = GlobalVar2.MenuBackColor;
            this.dockPanel.Theme.Skin.AutoHideStripSkin.TabGradient.EndColor = GlobalVar2.MenuBackColor;

            // Tool window captions and tabs, and auto-hide tabs, all use the system control text
            // color whatever background color was chosen above.
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.InactiveCaptionGradient.TextColor = System.Drawing.SystemColors.ControlText;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.ActiveCaptionGradient.TextColor = System.Drawing.SystemColors.ControlText;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.InactiveTabGradient.TextColor = System.Drawing.SystemColors.ControlText;
            this.dockPanel.Theme.Skin.DockPaneStripSkin.ToolWindowGradient.ActiveTabGradient.TextColor = System.Drawing.SystemColors.ControlText;
            this.dockPanel.Theme.Skin.AutoHideStripSkin.TabGradient.TextColor = System.Drawing.SystemColors.ControlText;
            statusStrip1.BackColor = Color.FromArgb(224, 224, 224);
           
          
        }
        #endregion

        #region Event

        /// <summary>
        /// Close raises FormClosing, which stops and closes the axes and devices, and then
        /// FormClosed, which saves the settings.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolButtonCompare_Click(object sender, EventArgs e)
        {

         }

        /// <summary>
        /// Sets FormGlobalVar.m_Main before any pane is built, because HandleErrorMsg and other
        /// forms reach the main window through it. It then docks the two side panes, applies the
        /// skin colors and opens the default documents while the loading form is shown.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            FormGlobalVar.m_Main = this;
            InitMainView();
            InitControlBackColor();
            FormNowLoading.ShowForm();
            CreateMotionView();
 
            // With no scanned device, every device-dependent menu item and button is disabled.
            // tsbRefresh_Click enables them again once a rescan finds a device.
            if (Common.LstScanDevices.Count < 1)
            {
                InitToolVisable(false);
            }

            FormNowLoading.HideForm();

            string verString = "v" + System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;
            this.Text = this.Text + " " + verString;
        }

        /// <summary>
        /// Menu items and toolbar buttons come in pairs, and each pair must be switched together.
        /// The device tree context menu is switched only when CommonVar.frmDevice exists.
        /// </summary>
        public void InitToolVisable(bool isEnable)
        {
            // Refresh, install, device view, 3D path, error history and options entries are never
            // touched here, so they stay usable whatever isEnable is, including the Refresh that
            // can re-enable the rest.
            saveConfigToolStripMenuItem1.Enabled = isEnable;
            this.loadConfigToolStripMenuItem.Enabled = isEnable;
            this.singleMotionToolStripMenuItem.Enabled = isEnable;
            this.groupMotionToolStripMenuItem.Enabled = isEnable;
            this.synchorizedMotionToolStripMenuItem.Enabled = isEnable;
            this.digitalIOToolStripMenuItem.Enabled = isEnable;
            this.backAndForthToolStripMenuItem.Enabled = isEnable;
            this.downLoadConfigToolStripMenuItem.Enabled = isEnable;
            this.motionDAQToolStripMenuItem.Enabled = isEnable;
            this.latchToolStripMenuItem.Enabled = isEnable;
            this.compareToolStripMenuItem.Enabled = isEnable;
            this.pWMToolStripMenuItem.Enabled = isEnable;
            this.eMGPropertiesSettingsToolStripMenuItem.Enabled = isEnable;

            tsbSaveConfig.Enabled = isEnable;
            tsbDownLoadConfig.Enabled = isEnable;
            DSPDownLoad.Enabled = isEnable;
            tspSingleMotion.Enabled = isEnable;
            tspGroupMotion.Enabled = isEnable;
            tspSyncMotion.Enabled = isEnable;
            tspDIO.Enabled = isEnable;
            tspBackForth.Enabled = isEnable;
            this.toolStripButton_MDAQ.Enabled = isEnable;
            this.toolStripButton_Latch.Enabled = isEnable;
            this.toolStripButton_Compare.Enabled = isEnable;
            this.toolStripButton1.Enabled = isEnable;
            this.toolStripButtonEMGPropertiesSetting.Enabled = isEnable;
            // The device pane can be null after View > Close All, because tspCloseAllDocView_Click
            // clears CommonVar.frmDevice.
            if (CommonVar.frmDevice != null)
            {
                CommonVar.frmDevice.contextMenuStrip1.Enabled = isEnable;
            }
        }

        /// <summary>
        /// Saves the language, the logging switch and the error history timer interval to the
        /// settings INI. The logging flag is written as 'True' or 'False', the text
        /// InitLanguageAndLog compares against.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            IniFile ini = new IniFile(Common.SettingFilePath);
            ini.IniWriteValue(LanSecName, LanKeyName, GlobalVar2.CurLan);
            ini.IniWriteValue("MSLogSection", "LogEnable", GlobalVar2.EnableLog.ToString());

            ini.IniWriteValue(TimerIntervalSecName, TimerIntervalKeyName, GlobalVar2.TimerInterval.ToString());

            // Hides the loading form that FrmMain_FormClosing showed before shutting the axes
            // down.
            FormNowLoading.HideForm();
        }

        private void menuSingleMotion_Click(object sender, EventArgs e)
        {
            // Records the device of the active document into GlobalVar2.ActiveDocumnetSelDevice,
            // or, with no active document, the device selected in the tree under the System node.
            // The return value is ignored here, and only the null test below uses the recorded
            // device.
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                // The active document only decides whether a device counts as selected. The form
                // that opens is bound to the node selected in the device tree, looked up by name.
                // With no selected node, no device is found.
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    // Each click builds a new document, so clicking twice for the same device
                    // opens two single motion forms side by side.
                    FrmSingleMotion frmMotion = new FrmSingleMotion(selMotDevice, this);
                    frmMotion.Show(dockPanel, DockState.Document);
                }
                else
                {
                    // Reached when the tree has no selection or the selected node's text matches
                    // no scanned device name, even though the active document had a device.
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);            
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same gate and lookup as menuSingleMotion_Click; the group motion document is bound to
        /// the device named by the selected tree node.
        /// </summary>
        private void menuGroupMotion_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FrmGroupMotion frmGroupMotion = new FrmGroupMotion(selMotDevice);
                    frmGroupMotion.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same gate and lookup as menuSingleMotion_Click, opening a synchronized motion document
        /// for the device named by the tree selection.
        /// </summary>
        private void menuSyncMotion_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FrmSyncMotion frmSyncMotion = new FrmSyncMotion(selMotDevice);
                    frmSyncMotion.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same gate and lookup as menuSingleMotion_Click, opening a digital I/O document for the
        /// device named by the tree selection.
        /// </summary>
        private void menuDio_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FrmDIO frmDio = new FrmDIO(selMotDevice);
                    frmDio.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Unlike the other openers, this binds the analog I/O form to
        /// GlobalVar2.ActiveDocumnetSelDevice itself, instead of looking up the tree selection by
        /// name.
        /// </summary>
        private void aIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = GlobalVar2.ActiveDocumnetSelDevice;
                if (selMotDevice != null)
                {
                    FrmAIO frmDio = new FrmAIO(selMotDevice);
                    frmDio.Show(dockPanel, DockState.Document);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Both the Install toolbar button and the Help menu's device entry route here. The dialog
        /// gets the dock panel and this form and blocks until it closes.
        /// </summary>
        private void tsbInstall_Click(object sender, EventArgs e)
        {
            FrmInstall f = new FrmInstall(dockPanel,this);
            f.ShowDialog();
        }

        /// <summary>
        /// Closes both side panes and the motion documents, then rebuilds the panes and the default
        /// documents. The close step sets CommonVar.frmDevice and CommonVar.frmAxisState to null,
        /// so InitMainView creates new instances instead of reusing disposed ones.
        /// </summary>
        private void tspResetView_Click(object sender, EventArgs e)
        {
            tspCloseAllDocView_Click(null, null);
            InitMainView();
            CreateMotionView();
        }

        /// <summary>
        /// Toggles on the menu item's own check mark, not on the pane's visibility; menuView_Click
        /// aligns that mark with IsHidden when the View menu is clicked. Showing docks the pane at
        /// the bottom, and creates it first if the field is null.
        /// </summary>
        private void tspAxisStateView_Click(object sender, EventArgs e)
        {
            if (!this.tspAxisStateView.Checked)
            {
                if (CommonVar.frmAxisState == null)
                {
                    CommonVar.frmAxisState = new FrmAxisState();
                }
                CommonVar.frmAxisState.Show(dockPanel, DockState.DockBottom);
                tspAxisStateView.Checked = true;
            }
            else
            {
                CommonVar.frmAxisState.Hide();
                tspAxisStateView.Checked = false;
            }
        }

        /// <summary>
        /// The toolbar's device view button also routes here. When hiding, the selected tree node
        /// is saved in GlobalVar2.selectedTreeNode, and it is restored when showing, so hiding and
        /// showing keeps the device selection.
        /// </summary>
        private void tspProjectView_Click(object sender, EventArgs e)
        {
            if (!this.tspProjectView.Checked)
            {
                if (CommonVar.frmDevice == null)
                {
                    CommonVar.frmDevice = new FormDevices(this);
                }
                CommonVar.frmDevice.Show(dockPanel, DockState.DockLeft);
                // selectedTreeNode is set only on the hide path, so it stays null until the pane
                // has been hidden once while a node was selected.
                if (GlobalVar2.selectedTreeNode != null)
                {
                    CommonVar.frmDevice.tviewDevices.SelectedNode = GlobalVar2.selectedTreeNode;
                }
                tspProjectView.Checked = true;
            }
            else
            {
                if (CommonVar.frmDevice.tviewDevices.SelectedNode != null)
                {
                    GlobalVar2.selectedTreeNode = CommonVar.frmDevice.tviewDevices.SelectedNode;
                }
                CommonVar.frmDevice.Hide();
                tspProjectView.Checked = false;
            }
        }

        /// <summary>
        /// Closes both side panes, clears their View check marks and nulls their CommonVar fields,
        /// then closes every document of the listed motion types.
        /// </summary>
        private void tspCloseAllDocView_Click(object sender, EventArgs e)
        {
            if (CommonVar.frmDevice != null)
            {
                this.tspProjectView.Checked = false;
                CommonVar.frmDevice.Close();
                CommonVar.frmDevice = null;
            }
            if (CommonVar.frmAxisState != null)
            {
                this.tspAxisStateView.Checked = false;
                CommonVar.frmAxisState.Close();
                CommonVar.frmAxisState = null;
            }
            // Same fixed-count, index-0 loop as CreateMotionView. This type list also covers
            // back-and-forth documents but not PWM documents.
            int contentCount = this.dockPanel.Contents.Count;
            for (int i = 0; i < contentCount; i++)
            {
                IDockContent content = this.dockPanel.Contents[0];
                if (content is FrmSingleMotion)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmGroupMotion)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmSyncMotion)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmDIO)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmAIO)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmBackForth)
                {
                    ((Form)content).Close();
                }
                else if (content is FormMotionDAQ)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmLatch)
                {
                    ((Form)content).Close();
                }
                else if (content is FrmCompare)
                {
                    ((Form)content).Close();
                }
            }
           
        }

        /// <summary>
        /// Same gate and lookup as menuSingleMotion_Click, opening a back-and-forth document for
        /// the device named by the tree selection.
        /// </summary>
        private void backAndForthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FrmBackForth frmBackForth = new FrmBackForth(selMotDevice);
                    frmBackForth.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs only when devices were scanned. Refreshes the newly active document through Mapping
        /// and highlights its bound device in the tree. Back-and-forth documents are neither
        /// refreshed nor highlighted, and any unlisted content leaves motionDevice null.
        /// </summary>
        private void dockPanel_ActiveDocumentChanged(object sender, EventArgs e)
        {
            if (Common.LstScanDevices.Count > 0)
            {
                IDockContent frm = dockPanel.ActiveDocument;
                MotionDevice motionDevice = null;
                if (frm is FrmSingleMotion)
                {
                    motionDevice = ((FrmSingleMotion)frm).bindingDevice;
                    ((FrmSingleMotion)frm).Mapping();
                }
                else if (frm is FrmGroupMotion)
                {
                    motionDevice = ((FrmGroupMotion)frm).bindingDevice;
                    ((FrmGroupMotion)frm).Mapping();
                }
                else if (frm is FrmSyncMotion)
                {
                    motionDevice = ((FrmSyncMotion)frm).bindingDevice;
                    ((FrmSyncMotion)frm).Mapping();
                }
                else if (frm is FrmDIO)
                {
                    motionDevice = ((FrmDIO)frm).bindingDevice;
                    ((FrmDIO)frm).Mapping();
                }
                else if (frm is FrmBackForth)
                {
                }
                else if (frm is FormMotionDAQ)
                {
                    motionDevice = ((FormMotionDAQ)frm).bindingDevice;
                    ((FormMotionDAQ)frm).Mapping();
                }
                else if (frm is FrmLatch)
                {
                    motionDevice = ((FrmLatch)frm).bindingDevice;
                    ((FrmLatch)frm).Mapping();
                }
                else if (frm is FrmCompare)
                {
                    motionDevice = ((FrmCompare)frm).bindingDevice;
                    ((FrmCompare)frm).Mapping();
                }
                else if (frm is FrmPWM)
                {
                    motionDevice = ((FrmPWM)frm).bindingDevice;
                    ((FrmPWM)frm).Mapping();
                }
                // Highlighting is skipped when the tree pane has been closed or the active
                // document carries no device.
                if (CommonVar.frmDevice != null && motionDevice != null)
                {
                    CommonVar.frmDevice.SetNodeHighLightMainForm(motionDevice);
                }
            }

        }
      

        /// <summary>
        /// Re-derives both View check marks from the panes' IsHidden, so the toggles in
        /// tspProjectView_Click and tspAxisStateView_Click start from the panes' real visibility. A
        /// null pane leaves its mark as it was.
        /// </summary>
        private void menuView_Click(object sender, EventArgs e)
        {
            if (CommonVar.frmDevice != null)
            {
                tspProjectView.Checked = !CommonVar.frmDevice.IsHidden ;
            }
            if (CommonVar.frmAxisState != null)
            {
                tspAxisStateView.Checked = !CommonVar.frmAxisState.IsHidden;
            }
        }

        private void tsp3DPath_Click(object sender, EventArgs e)
        {
        }

        private void menuProject_Click(object sender, EventArgs e)
        {

        }

        private void aboutAMIDeveloperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout aboutForm = new FormAbout();
            aboutForm.ShowDialog();
        }

        private void tsbMotionDAQ_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads a .cfg file into the devices through mAcm2_DevLoadAllConfig. On success it re-runs
        /// Mapping on the open single and synchronized motion documents; other documents keep their
        /// display until their own Mapping runs, such as on becoming active.
        /// </summary>
        private void tsbDownLoadConfig_Click(object sender, EventArgs e)
        {
            // ret stays 0 if the load call throws. After the catch shows its message, the ret != 0
            // branch is skipped and the documents are refreshed.
            uint ret = 0;
            OpenConfigFile.Filter = "Config files(*.cfg)|*.cfg";
            if (Common.LstScanDevices.Count > 0)
            {
                if (OpenConfigFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                    try
                    {
                        ret = Motion2.mAcm2_DevLoadAllConfig(OpenConfigFile.FileName);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid Config File", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    // A non-zero result is turned into text through mAcm2_GetErrorMessage with a
                    // 100-character buffer. If that lookup fails, only the code is shown, printed
                    // in hex; for example, ret 255 appears as [0xff].
                    if (ret != 0)
                    {
                        MSLog.Error("Load" + OpenConfigFile.FileName + "Failed", false);

                        StringBuilder errString = new StringBuilder("", 100);
                        uint iret = Motion2.mAcm2_GetErrorMessage(ret, errString, 100);
                        string msg = "";
                        if (iret == (uint)ErrorCode.SUCCESS)
                        {
                            msg = errString.ToString();
                        }
                        MessageBox.Show("Load file failed with Error Code[0x" + System.Convert.ToString(ret, 16) + "]:" + msg, "Common Motion Utility", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Only single and synchronized motion documents are refreshed here; the loop
                    // does not close anything, so iterating Contents directly does not change the
                    // collection.
                    foreach (IDockContent content in this.dockPanel.Contents)
                    {
                        if (content is FrmSingleMotion)
                        {
                            ((FrmSingleMotion)content).Mapping();
                        }
                        else if (content is FrmSyncMotion)
                        {
                            ((FrmSyncMotion)content).Mapping();
                        }
                    }
                    
            }
            else
            {
                MessageBox.Show("There is no device in this machine!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void tsbLoadConfig_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rescans the devices through Common.UpDate, enables or disables the device tools
        /// depending on whether any device was found, and then refreshes the axis state pane, the
        /// device tree and every open document in that order.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            Common.UpDate();
            if (Common.LstScanDevices.Count > 0)
            {
                InitToolVisable(true);
            }
            else
            {
                InitToolVisable(false);
            }
            if (CommonVar.frmAxisState != null)
            {
                CommonVar.frmAxisState.Mapping();
            }
            if (CommonVar.frmDevice != null)
            {
                CommonVar.frmDevice.UpdateFormDevices();
            }
            UpDateOpenMotionUIDevice();
        }


        private void tsbUnstall_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Same toggle as tspProjectView_Click, but without creating a missing pane or saving and
        /// restoring the selected node.
        /// </summary>
        private void ShowDevice_Click(object sender, EventArgs e)
        {
            if (!this.tspProjectView.Checked)
            {
                CommonVar.frmDevice.Show(dockPanel, DockState.DockLeft);
                tspProjectView.Checked = true;
            }
            else
            {
                CommonVar.frmDevice.Hide();
                tspProjectView.Checked = false;
            }
        }

        /// <summary>
        /// Picks the firmware dialog by exact, case-sensitive match on the selected device's
        /// DeviceType. Types in the first list open FormFirmwareDownload, types in the second list
        /// open FormFWUpdate owned by this form, and any other type gets an information message.
        /// Ctrl+Alt+D also reaches here.
        /// </summary>
        private void DownLoadDSP_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice m_Device = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (m_Device != null)
                {
                    if (m_Device.DeviceType == "PCI1245" || m_Device.DeviceType == "PCI1265" ||m_Device.DeviceType == "PCI1245E" || m_Device.DeviceType == "PCI1245V"
                       || m_Device.DeviceType == "PCI1285" || m_Device.DeviceType == "PCI1285E" || m_Device.DeviceType == "PCI1285V" || m_Device.DeviceType == "PCI1285HT"
                       || m_Device.DeviceType == "PCI1245L" || m_Device.DeviceType == "PCI1245LIO" || m_Device.DeviceType == "PCI1245S"
                       ||m_Device.DeviceType == "MIC3245" || m_Device.DeviceType == "MIC3285" || m_Device.DeviceType == "PCI1245HP"
                       ||m_Device.DeviceType == "MVP3245"||m_Device.DeviceType == "MVP3245P" || m_Device.DeviceType == "PCI1274_12AE" || m_Device.DeviceType == "PCI1274_16AE")
                    {
                        FormFirmwareDownload dspDownLoad = new FormFirmwareDownload(m_Device);
                        dspDownLoad.ShowDialog();
                    }
                    else if (m_Device.DeviceType == "PCI1203" || m_Device.DeviceType == "PCI1203L" || m_Device.DeviceType == "PCIE1203" || m_Device.DeviceType == "PCIE1203E"
                        || m_Device.DeviceType == "PCIE1203V" || m_Device.DeviceType == "PCIE1203L" || m_Device.DeviceType == "PCIE1245" || m_Device.DeviceType == "PCIE1245E" || m_Device.DeviceType == "PCIE1245V")
                    {
                        FormFWUpdate fwUpdateDlg = new FormFWUpdate(m_Device);
                        fwUpdateDlg.ShowDialog(this);
                    }
                    else
                    {
                        MessageBox.Show("This Device has no firmware to download", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs Common.SaveConfig on a thread-pool thread through the delegate's BeginInvoke, so
        /// this handler returns at once; Callback runs on that worker thread when the save ends.
        /// </summary>
        private void tsbSaveConfig_Click_1(object sender, EventArgs e)
        {
            if (Common.LstScanDevices.Count > 0)
            {
                 // Resets the suggested name on every save, replacing the designer's default name,
                 // which has no extension.
                 SaveConfigFile.FileName = "MotionNavi_Config.cfg";
                if (SaveConfigFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The delegate instance is passed as the async state, so Callback can call
                // EndInvoke on the same instance that started the call.
                SaveConfigDelegate aa = Common.SaveConfig;
                IAsyncResult asResult = aa.BeginInvoke(SaveConfigFile.FileName, new AsyncCallback(Callback), aa);
            }
            else
            {
                MessageBox.Show("There is no device in this machine!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            
        }
        /// <summary>
        /// EndInvoke returns SaveConfig's bool and rethrows any exception the save raised. On a
        /// false result the message box is shown from the worker thread that ran the save.
        /// </summary>
        void Callback(IAsyncResult ar)
        {
            bool isSuccess = ((SaveConfigDelegate)ar.AsyncState).EndInvoke(ar);
            if (!isSuccess)
            {
                MessageBox.Show("Save config failed", "Common Motion Utility", MessageBoxButtons.OK, MessageBoxIcon.Exclamation , MessageBoxDefaultButton.Button1);
                return;
            }

        }
        
        #endregion

        /// <summary>
        /// The designer sets no interval, so the timer ticks at the WinForms default of 100 ms and
        /// writes the local time in the current culture's general 'G' format.
        /// </summary>
        private void UpDate_Tick(object sender, EventArgs e)
        {
            DateTimeLabel.Text = DateTime.Now.ToString("G");
        }

        /// <summary>
        /// Shows the loading form while every scanned device is shut down axis by axis;
        /// FrmMain_FormClosed hides it again afterwards.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormNowLoading.ShowForm();
            try
            {
                // One MOTION_IO instance is reused for all axes and is filled through ref for each
                // axis in turn.
                MOTION_IO motionIo = new MOTION_IO();
                foreach (MotionDevice myDevice in Common.LstScanDevices)
                {
                    // An axis in error stop is reset. Otherwise, an axis whose state falls between
                    // STA_AX_HOMING and STA_AX_SYNC_MOT, compared as integers, is decelerated to a
                    // stop. Axes in any other state get neither call.
                    for (int i = 0; i < myDevice.AxisCount; i++)
                    {
                        //recover from error
                        if (myDevice.CollectionAxis[i].State == AxisState.STA_AX_ERROR_STOP)
                        {
                            myDevice.CollectionAxis[i].ResetError();
                        }

                        //stop motion
                        else
                            if ((int)myDevice.CollectionAxis[i].State >= (int)AxisState.STA_AX_HOMING &&
                                    (int)myDevice.CollectionAxis[i].State <= (int)AxisState.STA_AX_SYNC_MOT)
                            {
                                myDevice.CollectionAxis[i].AxStopDec();
                            }
                        // Servo is switched off only when the SVON value read back is non-zero.
                        // The axis is then closed, whether or not it was moving.
                        myDevice.CollectionAxis[i].GetMotionIO(ref motionIo);
                        if (Convert.ToBoolean(motionIo.SVON) == true)
                        {
                            myDevice.CollectionAxis[i].SetSvOn(DO_ONOFF.DO_OFF);
                        }

                        myDevice.CollectionAxis[i].Close();
                    }
                }

                // The devices are closed through mAcm2_DevAllClose only when
                // Common.Device2InitSuccess is set.
                if (Common.Device2InitSuccess)
                {
                    Advantech.Motion.Motion2.mAcm2_DevAllClose();
                }
               
                
                
            }
            catch (System.Exception)
            {
                throw;
            }
         
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. KeyData
        /// must match exactly, so for example Ctrl+Alt+Shift+D does nothing. Ctrl+Alt+P acts only
        /// after an error history window has been opened once.
        /// </summary>
        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyData)
            {
                case Keys.Control | Keys.Alt | Keys.D:
                    // DownLoadDSP_Click does not read its EventArgs, so null is passed for it.
                    DownLoadDSP_Click(sender, null);
                    break;
                case Keys.Control | Keys.Alt | Keys.C:
                    FormDownLoadPassword frmDownLoadPassword = new FormDownLoadPassword();
                    frmDownLoadPassword.ShowDialog();
                    break; 
                case Keys.Control | Keys.Alt | Keys.P:
                    if (errorHistory != null)
                    {
                        errorHistory.ErrorHistory_KeyDown(null, e);
                    }
                    break;
                default:
                    break;
            }
         
        }

        /// <summary>
        /// Same gate and lookup as menuSingleMotion_Click, opening a motion DAQ document for the
        /// device named by the tree selection.
        /// </summary>
        private void motionDAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FormMotionDAQ frmMotionDaq = new FormMotionDAQ(selMotDevice);
                    frmMotionDaq.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Both Latch entries route here; this opens a latch document for the device named by the
        /// tree selection.
        /// </summary>
        private void toolStripButton_Latch_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FrmLatch frmLatch = new FrmLatch(selMotDevice);
                    frmLatch.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Wired to both the Compare toolbar button and the Compare menu item; this opens a compare
        /// document for the device named by the tree selection.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FrmCompare frmCompare = new FrmCompare(selMotDevice);
                    frmCompare.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same gate and lookup as menuSingleMotion_Click, opening a PWM document for the device
        /// named by the tree selection.
        /// </summary>
        private void pWMToolStripMenuItem_Click(object sender, EventArgs e)
        {

            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    FrmPWM frmPWM = new FrmPWM(selMotDevice);
                    frmPWM.Show(dockPanel, DockState.Document);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Unlike the document openers, the EMG properties form is shown as a modal dialog and is
        /// not docked.
        /// </summary>
        private void eMGPropertiesSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selMotDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selMotDevice != null)
                {
                    EMGPropertiesSetting emgSetting = new EMGPropertiesSetting(selMotDevice);
                    emgSetting.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Opens the release notes HTML file next to the executable through the shell. A
        /// Win32Exception, such as for a missing file or a file type with no associated program, is
        /// reported through HandleErrorMsg with text chosen by GlobalVar2.CurLan, and English is
        /// used for any value not matched.
        /// </summary>
        private void motionNaviUtilityReleaseNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WorkingDirectory = Application.StartupPath;
            startInfo.FileName = Application.StartupPath + "\\Release Notes.html";
            string processName = startInfo.FileName;
            try
            {
                Process.Start(startInfo);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                string msg = "";
                switch (GlobalVar2.CurLan)
                {
                    case "zh-Hans":
                        msg = "由于产生异常，打开Release Notes失败：" + ex.Message;
                        break;
                    case "zh-TW":
                        msg = "由於產生異常，打開Release Notes失敗：" + ex.Message;
                        break;
                    default:
                        msg = "Open Release Notes failed with Error:" + ex.Message;
                        break;
                }
                // Goes through FormGlobalVar.m_Main, which FrmMain_Load set to this form.
                FormGlobalVar.m_Main.HandleErrorMsg(msg, 0);
            }
        }

        /// <summary>
        /// When the main window is activated again, for example on returning from another window,
        /// the active document is refreshed through Mapping. Back-and-forth and PWM documents and
        /// the side panes are not refreshed here.
        /// </summary>
        private void FrmMain_Activated(object sender, EventArgs e)
        {
            IDockContent frm = dockPanel.ActiveDocument;
            if (frm is FrmGroupMotion)
            {
                ((FrmGroupMotion)frm).Mapping();
                return;
            }
            else if (frm is FrmSingleMotion)
            {
                ((FrmSingleMotion)frm).Mapping();
                return;
            }
            else if (frm is FrmSyncMotion)
            {
                ((FrmSyncMotion)frm).Mapping();
                return;
            }
            else if (frm is FrmDIO)
            {
                ((FrmDIO)frm).Mapping();
                return;
            }
            else if (frm is FrmBackForth)
            {
                return;
            }
            else if (frm is FormMotionDAQ)
            {
                ((FormMotionDAQ)frm).Mapping();
                return;
            }
            else if (frm is FrmLatch)
            {
                ((FrmLatch)frm).Mapping();
                return;
            }
            else if (frm is FrmCompare)
            {
                ((FrmCompare)frm).Mapping();
                return;
            }
        }

        /// <summary>
        /// Picks the help file by GlobalVar2.CurLan: zh-CN and zh-TW open a copy in a matching
        /// language subfolder, and any other value opens the copy beside the executable. Errors are
        /// reported the same way as for the release notes.
        /// </summary>
        private void motionNaviUtilityUserManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WorkingDirectory = Application.StartupPath;
            startInfo.FileName = Application.StartupPath + "\\MotionNavi Manual.chm";
             switch (GlobalVar2.CurLan)
             {
                 case "zh-CN": 
                     startInfo.FileName = Application.StartupPath + "\\zh-CN\\MotionNavi Manual.chm";
                     break;
                 case "zh-TW":
                     startInfo.FileName = Application.StartupPath + "\\zh-TW\\MotionNavi Manual.chm";
                     break;
                 default:
                     startInfo.FileName = Application.StartupPath + "\\MotionNavi Manual.chm";
                     break;
             }
            string processName = startInfo.FileName;
            try
            {
                Process.Start(startInfo);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                string msg = "";
                switch (GlobalVar2.CurLan)
                {
                    case "zh-Hans":
                        msg = "由于产生异常，打开手册失败：" + ex.Message;
                        break;
                    case "zh-TW":
                        msg = "由於產生異常，打開手冊失敗：" + ex.Message;
                        break;
                    default:
                        msg = "Open Manual failed with Error:" + ex.Message;
                        break;
                }
                FormGlobalVar.m_Main.HandleErrorMsg(msg, 0);
            }
        }

        /// <summary>
        /// Context menu action. It first collects the candidate contents into a list, because
        /// closing a form removes it from dockPanel.Contents while the loop walks it. The two side
        /// panes are never collected, and only the listed document types are closed. An exception
        /// ends the closing and is caught with no message.
        /// </summary>
        private void closeAllDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<IDockContent> lstIContent = new List<IDockContent>();
                for (int i = 0; i < dockPanel.Contents.Count; i++)
                {
                    if (!(dockPanel.Contents[i] is FormDevices) && !(dockPanel.Contents[i] is FrmAxisState))
                        lstIContent.Add(dockPanel.Contents[i]);
                }
                for (int j = 0; j < lstIContent.Count; j++)
                {
                    IDockContent content = lstIContent[j];
                    if (content is FrmSingleMotion)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmGroupMotion)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmSyncMotion)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmDIO)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmAIO)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmBackForth)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FormMotionDAQ)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmLatch)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmCompare)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmPWM)
                    {
                        ((Form)content).Close();
                    }
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Works like closeAllDocumentToolStripMenuItem_Click but also keeps
        /// dockPanel.ActiveContent. If a side pane holds focus, ActiveContent is that pane, so
        /// every listed document is closed.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                List<IDockContent> lstIContent = new List<IDockContent>();
                for (int i = 0; i < dockPanel.Contents.Count; i++)
                {
                    if (!(dockPanel.Contents[i] is FormDevices) && !(dockPanel.Contents[i] is FrmAxisState) && (dockPanel.Contents[i] != dockPanel.ActiveContent))
                        lstIContent.Add(dockPanel.Contents[i]);
                }
                for (int j = 0; j < lstIContent.Count; j++)
                {
                    IDockContent content = lstIContent[j];
                    if (content is FrmSingleMotion)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmGroupMotion)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmSyncMotion)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmDIO)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmAIO)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmBackForth)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FormMotionDAQ)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmLatch)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmCompare)
                    {
                        ((Form)content).Close();
                    }
                    else if (content is FrmPWM)
                    {
                        ((Form)content).Close();
                    }
                }
            }
            catch (System.Exception ex)
            {

            }
        }


        /// <summary>
        /// Opens a modeless error history window owned by this form for the device named by the
        /// tree selection and keeps it for the Ctrl+Alt+P shortcut. Each open replaces the stored
        /// reference with the new window.
        /// </summary>
        private void tsb_ErrorHistory_Click(object sender, EventArgs e)
        {
            getActiveDocumentSelectDevice();
            if (GlobalVar2.ActiveDocumnetSelDevice != null)
            {
                MotionDevice selDevice = Common.LstScanDevices.Find(m => m.DeviceName == SelectedDeviceNodeText());
                if (selDevice != null)
                {
                    errorHistory = new ErrorHistory(selDevice);
                    errorHistory.Show(this);
                }
                else
                {
                    MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Please select device first!", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
        }

        private void optionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            formOptionMain = new FormOptionMain();
            formOptionMain.ShowDialog(this);
        }

        /// <summary>
        /// For each scanned device, looks for DeviceConfig\&lt;DeviceNumber in hex&gt;.ini under
        /// the current working directory; for example, device number 26 gives 1A.ini.
        /// GlobalVar2.LoadDeviceInfo is overwritten per device, so after the loop it holds the last
        /// device's outcome, and false whenever that file is missing.
        /// </summary>
        private void LoadIniFile()
        {
            try
            {
                if (!Directory.Exists(Path.GetFullPath(".") + "\\DeviceConfig"))
                {
                    Directory.CreateDirectory(Path.GetFullPath(".") + "\\DeviceConfig");
                }
                foreach (MotionDevice motionDevice in Common.LstScanDevices)
                {
                    // Directory.CreateDirectory returns the folder's DirectoryInfo, whose string
                    // form is the folder path, so this line builds the file path and creates the
                    // folder again if it is missing.
                    string iniFilePath = Directory.CreateDirectory(Path.GetFullPath(".") + "\\DeviceConfig") + "\\"
                        + string.Format("{0:X}", motionDevice.DeviceNumber) + ".ini";
                    if (File.Exists(iniFilePath))
                    {
                        // With bLoadConfig set, LoadNewPropertiesOrNot decides
                        // GlobalVar2.IsLoadNewProperties before the file is read. With it cleared,
                        // only the two device types below still load the file, after a notice.
                        if (GlobalVar2.bLoadConfig)
                        {
                            LoadNewPropertiesOrNot(motionDevice);
                            GlobalVar2.LoadDeviceInfo = Common.LoadDeviceInfoFromInifile(motionDevice, iniFilePath);
                        }
                        else if (motionDevice.DeviceType == "PCI1240" || motionDevice.DeviceType == "PCI1220")
                        {
                            MessageBox.Show(motionDevice.DeviceType + " does not support load configuration from device.\r\n"
                                + "Tt will load last saved configuration if exists.\r\n"
                                + "Otherwise,property's value will be the current value of device.", "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            GlobalVar2.LoadDeviceInfo = Common.LoadDeviceInfoFromInifile(motionDevice, iniFilePath);
                        }
                    }
                    else
                    {
                        GlobalVar2.LoadDeviceInfo = false ;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Load IniFile Failed:" + ex.Message, "MotionNaviUtility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Sets GlobalVar2.IsLoadNewProperties from the PrivateBuild field of a driver DLL in the
        /// system directory, chosen by device type. Types with no listed DLL are set to true at
        /// once, except types whose text before the first '_' is exactly 'V'. If the chosen DLL
        /// does not exist, the flag is left unchanged.
        /// </summary>
        private void LoadNewPropertiesOrNot(MotionDevice motionDevice)
        {
            string fileName = "";
            string productVersion = "";
            string dllVname = "";
            string deviceType = motionDevice.DeviceType;

            if (deviceType == "PCI1240" || deviceType == "PCI1220")
            {
                // Builds the DLL name as 'ADM' followed by the device type without its first three
                // characters.
                dllVname = "ADM" + deviceType.Substring(3) + ".dll";
                fileName = Environment.SystemDirectory + "\\" + dllVname;
            }

            else if (deviceType == "PCI1245" || deviceType == "PCI1265" || deviceType == "PCI1245E" || deviceType == "PCI1245V")
            {
                dllVname = "PCI1265.dll";
                fileName = Environment.SystemDirectory + "\\" + dllVname;
            }

            else if (deviceType == "PCI1285" || deviceType == "PCI1285E" || deviceType == "PCI1285V" || deviceType == "PCI1285HT")
            {
                dllVname = "PCI1285.dll";
                fileName = Environment.SystemDirectory + "\\" + dllVname;
            }
            else if (deviceType == "PCI1245L")
            {
                dllVname = "PCI1245L.dll";
                fileName = Environment.SystemDirectory + "\\" + dllVname;
            }
            else if (deviceType == "PCI1245S")
            {
                dllVname = "PCI1245S.dll";
                fileName = Environment.SystemDirectory + "\\" + dllVname;
            }
            else if (deviceType == "MIC3285" || deviceType == "MIC3245")
            {
                dllVname = "MIC3285.dll";
                fileName = Environment.SystemDirectory + "\\" + dllVname;
            }
            else if (deviceType == "PCI1203" || deviceType == "PCI1203_MAS")
            {
                fileName = Environment.SystemDirectory + "\\PCI1203.dll";
            }
            else
            {
                // For example, 'V_X' has 'V' before its first underscore and is checked against
                // the VM card DLL, while 'AB_X', or any type with no underscore, sets the flag to
                // true and returns.
                if (deviceType.IndexOf("_") != -1)
                {
                    if (deviceType.Substring(0, deviceType.IndexOf("_")) == "V")
                    {
                        fileName = Environment.SystemDirectory + "\\AdvVMCard.dll";
                    }
                    else
                    {
                        GlobalVar2.IsLoadNewProperties = true;
                        return;
                    }
                }
                else
                {
                    GlobalVar2.IsLoadNewProperties = true;
                    return;
                }
            }
             
            if (File.Exists(fileName))
            {
                // An empty PrivateBuild gives false. Otherwise the text must parse as an unsigned
                // number at least 20141021. For example, '20150301' passes, '2014' parses but is
                // smaller, and 'abc' throws and is caught, so both of the latter give false.
                productVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName).PrivateBuild;
                if (productVersion == "")
                {
                    GlobalVar2.IsLoadNewProperties = false ;
                    return;
                }

                try
                {
                    if (Convert.ToUInt32(productVersion) >= 20141021)
                    {
                        GlobalVar2.IsLoadNewProperties = true;
                    }
                    else
                    {
                        GlobalVar2.IsLoadNewProperties = false ;
                    }
                }
                catch (System.Exception)
                {
                    GlobalVar2.IsLoadNewProperties = false ;
                }
    
            }
           
        }


        /// <summary>
        /// After a rescan, re-runs Mapping on every open document and on the axis state pane. Group
        /// and synchronized motion forms first rebuild their board selection combo box items, so
        /// their device choices are refreshed before Mapping runs.
        /// </summary>
        private void UpDateOpenMotionUIDevice()
        {
            foreach (IDockContent content in this.dockPanel.Contents)
            {
                // Every content in the panel has to derive from DockContent, or this cast throws
                // InvalidCastException before any type test runs.
                DockContent dockContent = (DockContent)content;
                if (dockContent is FrmSingleMotion)
                {
                    ((FrmSingleMotion)dockContent).Mapping();
                }
                else if (dockContent is FrmGroupMotion)
                {
                    ((FrmGroupMotion)dockContent).boardSelGrp.InitComboboxItems();
                    ((FrmGroupMotion)dockContent).Mapping();
                }
                else if (dockContent is FrmSyncMotion)
                {
                    ((FrmSyncMotion)dockContent).boardSelSync.InitComboboxItems();
                    ((FrmSyncMotion)dockContent).Mapping();
                }
                else if (dockContent is FrmDIO)
                {
                    ((FrmDIO)dockContent).Mapping();
                }
                else if (dockContent is FrmBackForth)
                {
                    ((FrmBackForth)dockContent).Mapping();
                }
                else if (dockContent is FormMotionDAQ)
                {
                    ((FormMotionDAQ)dockContent).Mapping();
                }
                else if (dockContent is FrmLatch)
                {
                    ((FrmLatch)dockContent).Mapping();
                }
                else if (dockContent is FrmCompare)
                {
                    ((FrmCompare)dockContent).Mapping();
                }
                else if (dockContent is FrmPWM)
                {
                    ((FrmPWM)dockContent).Mapping();
                }
                else if (dockContent is FrmAxisState)
                {
                    ((FrmAxisState)dockContent).Mapping();
                }
            }
        }

        /// <summary>
        /// If the shared message box form is visible, it is hidden, then Common.HandleErrorMsg
        /// reports the error, and the form is made visible again only if it was visible before. ret
        /// defaults to 0 and Title to 'Error'.
        /// </summary>
        internal void HandleErrorMsg(string DetailMsg, uint ret = 0, string AdditionalMsg ="", string Title ="Error")
        {
            bool isfrmTerminalVisible = false ;
            if ((FormGlobalVar.frmShowMessageBox != null) && FormGlobalVar.frmShowMessageBox.Visible)
            {
                FormGlobalVar.m_Main.HidefrmShowMessageBox();
                isfrmTerminalVisible = true;
            }

            Common.HandleErrorMsg(DetailMsg, ret, AdditionalMsg, Title);

            if (FormGlobalVar.frmShowMessageBox != null)
            {
                if (isfrmTerminalVisible)
                {
                    FormGlobalVar.frmShowMessageBox.Visible = true;
                }
            }
        }
        internal void HidefrmShowMessageBox()
        {
            if (FormGlobalVar.frmShowMessageBox != null)
            {
                FormGlobalVar.frmShowMessageBox.Hide();
            }
        }
        /// <summary>
        /// Returns null when the tree pane is gone or has no selection. Unless a device name is
        /// itself null, that matches no scanned device in the callers' Find, and they show the
        /// 'Please select device first!' message.
        /// </summary>
        private string SelectedDeviceNodeText()
        {
            if (CommonVar.frmDevice == null || CommonVar.frmDevice.tviewDevices.SelectedNode == null)
            {
                return null;
            }
            return CommonVar.frmDevice.tviewDevices.SelectedNode.Text;
        }
        /// <summary>
        /// Writes the active document's bound device into GlobalVar2.ActiveDocumnetSelDevice and
        /// returns it. A back-and-forth or unlisted document leaves the previous value in place.
        /// With no active document, the tree selection is used only when its parent node's text
        /// equals the localized System label from LanMsg. Otherwise the value becomes null, or
        /// stays unchanged if the tree pane is gone.
        /// </summary>
        private MotionDevice getActiveDocumentSelectDevice()
        {
            IDockContent frm = dockPanel.ActiveDocument;
            if (frm is FrmSingleMotion)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FrmSingleMotion)frm).bindingDevice;
            }
            else if (frm is FrmGroupMotion)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FrmGroupMotion)frm).bindingDevice;
            }
            else if (frm is FrmSyncMotion)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FrmSyncMotion)frm).bindingDevice;
            }
            else if (frm is FrmDIO)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FrmDIO)frm).bindingDevice;
            }
            else if (frm is FrmBackForth)
            {
            }
            else if (frm is FormMotionDAQ)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FormMotionDAQ)frm).bindingDevice;
            }
            else if (frm is FrmLatch)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FrmLatch)frm).bindingDevice;
            }
            else if (frm is FrmCompare)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FrmCompare)frm).bindingDevice;
            }
            else if (frm is FrmPWM)
            {
                GlobalVar2.ActiveDocumnetSelDevice = ((FrmPWM)frm).bindingDevice;
            }
            else if(frm == null)
            {
                if (CommonVar.frmDevice != null)
                {
                    if ((CommonVar.frmDevice.tviewDevices.SelectedNode != null)
                        && (CommonVar.frmDevice.tviewDevices.SelectedNode.Parent != null) 
                        && (CommonVar.frmDevice.tviewDevices.SelectedNode.Parent.Text == LanMsg.GetMessage(MsgKey.System)))
                    {

                        // Matches by exact device name, so a node whose text names no scanned
                        // device stores null.
                        GlobalVar2.ActiveDocumnetSelDevice = Common.LstScanDevices.Find(m => m.DeviceName == CommonVar.frmDevice.tviewDevices.SelectedNode.Text);
                    }
                    else
                    {
                        GlobalVar2.ActiveDocumnetSelDevice = null;
                    }
                }
            }
            return GlobalVar2.ActiveDocumnetSelDevice;
        }
    }
}
