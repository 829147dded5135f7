/*
 * Edits a mapping table of twelve object tables: Device, Axis, Group, the I/O, ring and counter
 * tables, and MotionDAQ. Each table has its own grid, bound to a SortableBindingList held in the
 * static MapTabObjInfo dictionary. Opening a file parses its XML into that dictionary and rebinds
 * the grids. Saving reads the grid cells back out, orders rows by logical ID and writes them under
 * one fixed root element. Every toolbar action first commits pending cell edits, and each save or
 * download first rejects duplicate logical IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Advantech.Motion;

using UtilityControl;

using WeifenLuo.WinFormsUI.Docking;

using MotionNaviUtility.Properties;
using MotionNaviUtility.DockForm.Motion;
using MotionNaviUtility.FunctionalForm.PWM;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    /// <summary>
    /// MappingTable Dock Form.
    /// </summary>
    public partial class MappingTable : Form
    {
        /// <summary>
        /// Initialize Dock Form.
        /// </summary>
        /// <param name="dockPanel">Dock Panel Object.</param>
        public MappingTable(DockPanel dockPanel)
        {
            // Designer setup must run first so the grids exist before InitDataGridView turns off
            // their column auto-generation.
            InitializeComponent();
            this.InitDataGridView();
            this.DockPanel = dockPanel;
        }

        #region Variables

        /// <summary>
        /// Add Device.
        /// </summary>
        private FrmMapTabAddDevice AddDevice;
        /// <summary>
        /// Kept so that a successful download can walk every docked form and call its Mapping
        /// method.
        /// </summary>
        public DockPanel DockPanel;
        /// <summary>
        /// Scratch list, refilled on each paint of an ID cell with all column-0 values of that
        /// grid. After Distinct, its count shows whether any duplicate is left.
        /// </summary>
        private List<uint> dgvLogcalIDList = new List<uint>();
        /// <summary>
        /// Scratch list that DeleteSelectDevice uses to hold one table's IDs, sorted, while it
        /// renumbers them.
        /// </summary>
        private List<uint> SortLogicaID = new List<uint>();
        /// <summary>
        /// Last committed logical ID of the cell being validated. dgv_CellValidating saves it, and
        /// dgv_CellPainting writes it back when a new value is out of range.
        /// </summary>
        private int cellForeValue;
        private static object lock_o = new object();
        /// <summary>
        /// Static, so all instances of this form share it. The key is the table name used in the
        /// XML (for example "MotionDAQ", not "MDAQ"), and the value is the list a grid binds to.
        /// Editing a cell changes the MapTabInfo object held here.
        /// </summary>
        public static Dictionary<string, SortableBindingList<MapTabInfo>> MapTabObjInfo = new Dictionary<string, SortableBindingList<MapTabInfo>>();
        /// <summary>
        /// Static working copy for deletion. toolStripButton2_Click copies each bound list here,
        /// and DeleteSelectDevice edits it and then rebuilds MapTabObjInfo from it.
        /// </summary>
        public static Dictionary<string, List<MapTabInfo>> MapTabObjInfoList = new Dictionary<string, List<MapTabInfo>>();

        /// <summary>
        /// Sort list of old otherNode
        /// </summary>
        List<XmlNode> otherNodelistOrign = new List<XmlNode>();

        /// <summary>
        /// Sort list of sorted otherNode 
        /// </summary>
        List<XmlNode> otherNodelistOrder = new List<XmlNode>();

        #endregion

        #region Button Event

        /// <summary>
        /// Save the MapTab Xml Document to File.
        /// </summary>
        private void tbl_SaveMapTabXml_Click(object sender, EventArgs e)
        {
            // Commits any half-typed cell first so that the duplicate check and the XML see the
            // user's latest values.
            this.EndAllDataGridViewEdit();
            // On duplicates, CheckRepetitiveLogicID has already shown its messages, so the save
            // stops and writes nothing.
            if (CheckRepetitiveLogicID("Save"))
            {
                return;
            }
            // The working copy lives in a MappingTableFile folder beside the executable.
            // tbl_OpenMapTable_Click copies to this same path and MappingTable_FormClosing
            // compares against it, so saving here is what quiets the unsaved-changes prompt on
            // close.
            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile"))
            {
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile");
            }
            SaveXmlFile(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml", true);
        }

        /// <summary>
        /// Returns true when at least one logical ID in any of the twelve grids is a duplicate. It
        /// also shows the error box and the duplicate list; callers only need to stop. The check
        /// compares the ID cell values directly, so rows that were never painted are also seen.
        /// </summary>
        private bool CheckRepetitiveLogicID(string OperateName)
        {
            // Two string columns, the table name and the repeated ID, form the shape that
            // RepetitiveIDList receives for display.
            DataTable dt = new DataTable();
            DataColumn dtColumnTableName = new DataColumn("TableName", typeof(string));
            DataColumn dtColumnRepetitiveLogicalID = new DataColumn("RepetitiveLogicalID", typeof(string));
            dt.Columns.AddRange(new DataColumn[] { dtColumnTableName, dtColumnRepetitiveLogicalID });
            // Each grid is checked on its own, so the same ID in two different tables does not
            // count as a duplicate.
            RepeatAddTable(this.dgvDevice, dt);
            RepeatAddTable(this.dgvAxis, dt);
            RepeatAddTable(this.dgvGroup, dt);
            RepeatAddTable(this.dgvMDAQ, dt);
            RepeatAddTable(this.dgvDIEX, dt);
            RepeatAddTable(this.dgvDOEX, dt);
            RepeatAddTable(this.dgvDIGen, dt);
            RepeatAddTable(this.dgvDOGen, dt);
            RepeatAddTable(this.dgvAIGen, dt);
            RepeatAddTable(this.dgvAOGen, dt);
            RepeatAddTable(this.dgvRing, dt);
            RepeatAddTable(this.dgvCounterGen, dt);
            // Any row at all means some table has a repeated ID.
            if (dt.Rows.Count > 0)
            {
                // Passing this form as owner makes the message box modal to this window. The list
                // form is then shown modeless, so the user can fix IDs while reading it.
                MessageBox.Show(this, "Please Ensure No Repetitive Logical ID Exists", OperateName + " Failed");
                RepetitiveIDList RepetitiveIDForm = new RepetitiveIDList(dt);
                RepetitiveIDForm.Show(this);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds one row per ID cell whose value an earlier row already holds: the table name and
        /// the ID. Grid names all
        /// start with "dgv", so Remove(0, 3) leaves the table name. For example, "dgvAxis" becomes
        /// "Axis".
        /// </summary>
        private void RepeatAddTable(DataGridView dgv, DataTable dataTable)
        {
            foreach (DataGridViewRow dgvRepetitiveID in dgv.Rows)
            {
                // Only rows above the current one are compared, so a value seen n times yields n -
                // 1 rows. For example, IDs 0, 1, 1, 1 add rows for indexes 2 and 3. The cost grows
                // with the square of the row count.
                if (dgv.Rows.Cast<DataGridViewRow>().Take(dgvRepetitiveID.Index).Any(r => object.Equals(r.Cells[0].Value, dgvRepetitiveID.Cells[0].Value)))
                {
                    dataTable.Rows.Add(dgv.Name.Remove(0, 3), dgvRepetitiveID.Cells[0].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Import MapTab Xml File and Show Content in DataGridView.
        /// </summary>
        private void tbl_OpenMapTable_Click(object sender, EventArgs e)
        {
            this.EndAllDataGridViewEdit();
            // Nothing changes when the dialog is cancelled.
            if (this.OpenMapTable.ShowDialog() == DialogResult.OK)
            {
                // The dictionary is emptied first because MapTabObjStoreDict adds each table with
                // Add, which throws on a key that already exists.
                MapTabObjInfo.Clear();
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // With no resolver, external DTDs or entities that the file references are not
                    // fetched.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(this.OpenMapTable.FileName);
                    // Order matters here: the dictionary must be filled before UpDateDgvControl
                    // runs, since that method only rebinds grids whose key exists.
                    this.UpDateDictMapTabObjInfo(xmldoc);
                    this.UpDateDgvControl();
                    // Overwriting the working copy makes the opened file the baseline for the
                    // close check. The copy runs after the grids are rebound. If it throws, for
                    // example when the MappingTableFile folder does not exist yet, the grids
                    // already show the new file and only the log records the failure.
                    File.Copy(this.OpenMapTable.FileName, AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml", true);
                }
                catch (Exception ex)
                {
                    string MapTabFileLoadError = "";
                    // The log text is chosen by UI culture name. Any culture other than zh-CN or
                    // zh-TW gets English.
                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        case "zh-CN":
                            MapTabFileLoadError = "打开映射表文件失败";
                            break;
                        case "zh-TW":
                            MapTabFileLoadError = "打開映射表文件失敗";
                            break;
                        default:
                            MapTabFileLoadError = "Failed to open mapping table file";
                            break;
                    }
                    // Appending ex.ToString() keeps the exception type and stack trace in the log
                    // line.
                    MSLog.Error(MapTabFileLoadError + ex.ToString(), false);
                }
            }
        }

        /// <summary>
        /// Imports the current table through Motion2.mAcm2_DevImportMappingTable. On success it
        /// rebuilds the scanned device list, remaps the axis state form and every matching docked
        /// form, and finally saves the working copy as well.
        /// </summary>
        private void tbl_DownLoadMapTab_Click(object sender, EventArgs e)
        {
            this.EndAllDataGridViewEdit();
            // Same duplicate rule as saving; the operation name only changes the error box
            // caption, here to "DownLoad Failed".
            if (CheckRepetitiveLogicID("DownLoad"))
            {
                return;
            }
            try
            {
                // Moves focus from any grid to the tab control before the table is written out.
                this.ActiveControl = this.tabMapTab;
                // The download uses its own file directly in the base directory, separate from the
                // MappingTableFile working copy, so no folder needs creating.
                this.SaveXmlFile(AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml", true);
                // A failed Save would already have thrown into the catch below, so this check
                // guards only against the file being absent afterwards.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml"))
                {
                    // IsErrMsgShow receives the library's return code and a caption. A true result
                    // is treated as failure and only logged; false leads to the device refresh and
                    // remapping.
                    if ((Common.IsErrMsgShow(Motion2.mAcm2_DevImportMappingTable(AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml"), "DownLoad MappingTable", "MappingTable")))
                    {
                        string DownLoadMapTableLoadError = "";
                        switch (Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                DownLoadMapTableLoadError = "下载映射表失败";
                                break;
                            case "zh-TW":
                                DownLoadMapTableLoadError = "下載映射表失敗";
                                break;
                            default:
                                DownLoadMapTableLoadError = "Failed to download mapping table";
                                break;
                        }
                        MSLog.Error(DownLoadMapTableLoadError, false);
                    }
                    else
                    {
                        // Rebuilds the device list after the import. If it comes back empty, the
                        // method returns here, before any form is remapped and before the final
                        // working-copy save.
                        Common.GenerateDevices();
                        if (Common.LstScanDevices.Count < 1)
                        {
                            return;
                        }

                        // The axis state form is held in a shared variable and remapped only when
                        // it exists.
                        if (CommonVar.frmAxisState != null)
                        {
                            CommonVar.frmAxisState.Mapping();
                        }
                        // Each docked content is tested against the known form types in turn. The
                        // first match gets Mapping(), and continue skips the remaining tests.
                        // Contents of any other type are left untouched.
                        foreach (IDockContent dockContent in DockPanel.Contents)
                        {
                            DockContent dock = (DockContent)dockContent;
                            MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion FrmSingleMotion;
                            if ((FrmSingleMotion = dock as MotionNaviUtility.FunctionalForm.SingleMotion.FrmSingleMotion) != null)
                            {
                                FrmSingleMotion.Mapping();
                                continue;
                            }
                            MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion FrmSyncMotion;
                            if ((FrmSyncMotion = dock as MotionNaviUtility.FunctionalForm.SyncMotion.FrmSyncMotion) != null)
                            {
                                FrmSyncMotion.Mapping();
                                continue;
                            }
                            MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion FrmGroupMotion;
                            if ((FrmGroupMotion = dock as MotionNaviUtility.FunctionalForm.GroupMotion.FrmGroupMotion) != null)
                            {
                                FrmGroupMotion.Mapping();
                                continue;
                            }
                            MotionNaviUtility.FunctionalForm.DIO.FrmDIO FrmDIO;
                            if ((FrmDIO = dock as MotionNaviUtility.FunctionalForm.DIO.FrmDIO) != null)
                            {
                                FrmDIO.Mapping();
                                continue;
                            }
                            // FrmBackForth Mapping
                            MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth FrmBackForth;
                            if ((FrmBackForth = dock as MotionNaviUtility.FunctionalForm.SingleMotion.FrmBackForth) != null)
                            {
                                FrmBackForth.Mapping();
                                continue;
                            }
                            // FrmMotionDAQ Mapping
                            FormMotionDAQ FrmMotionDAQ;
                            if ((FrmMotionDAQ = dock as FormMotionDAQ) != null)
                            {
                                FrmMotionDAQ.Mapping();
                                continue;
                            }
                            // FrmLatch Mapping
                            FrmLatch frmLatch;
                            if ((frmLatch = dock as FrmLatch) != null)
                            {
                                frmLatch.Mapping();
                                continue;
                            }
                            // FrmCompare Mapping
                            FrmCompare frmCompare;
                            if ((frmCompare = dock as FrmCompare) != null)
                            {
                                frmCompare.Mapping();
                                continue;
                            }
                            // FrmPWM Mapping
                            FrmPWM frmPWM;
                            if ((frmPWM= dock as FrmPWM) != null)
                            {
                                frmPWM.Mapping();
                                continue;
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the file is not found right after writing it; the problem is
                    // both logged and shown.
                    string DownLoadMapTableLoadError = "";
                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        case "zh-CN":
                            DownLoadMapTableLoadError = "映射表文件不存在";
                            break;
                        case "zh-TW":
                            DownLoadMapTableLoadError = "映射表文件不存在";
                            break;
                        default:
                            DownLoadMapTableLoadError = "The mapping table file does not exist";
                            break;
                    }
                    MSLog.Warn(DownLoadMapTableLoadError, false);
                    MessageBox.Show(DownLoadMapTableLoadError, "MappingTable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached after every path above except the empty-device return and exceptions.
                // The table therefore also goes to the working copy, which re-runs the duplicate
                // check on the same grid values.
                tbl_SaveMapTabXml_Click(null, null);
            }
            catch (Exception ex)
            {
                string DownLoadMapTableLoadError = "";
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        DownLoadMapTableLoadError = "下载映射表异常";
                        break;
                    case "zh-TW":
                        DownLoadMapTableLoadError = "下載映射表異常";
                        break;
                    default:
                        DownLoadMapTableLoadError = "Download mapping table exception";
                        break;
                }
                MSLog.Error(DownLoadMapTableLoadError + ex.ToString(), false);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.EndAllDataGridViewEdit();
            // The previous dialog is disposed once ShowDialog returns, so each click builds a
            // fresh one. The guard only skips creation while an undisposed instance still exists.
            if (this.AddDevice == null || this.AddDevice.IsDisposed)
            {
                this.AddDevice = new FrmMapTabAddDevice(this);
                // Whenever the dialog raises EventAddDevice, UpDateDgvControl rebinds all grids
                // from MapTabObjInfo.
                this.AddDevice.EventAddDevice += new AddDevice(this.UpDateDgvControl);
                this.AddDevice.ShowDialog();
                this.AddDevice.Dispose();
            }
        }

        private void FrmMappingTable_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Delete button: removes the device selected in the Device grid together with its rows in
        /// every other table, then renumbers IDs where a gap is left.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.EndAllDataGridViewEdit();
            // SelectedRows is non-empty only when a whole row is selected, so a single selected
            // cell leads to the warning branch instead.
            if (this.dgvDevice.SelectedRows.Count > 0)
            {
                // Column 1 of the Device grid is Description, which MapTabObjStoreDict sets to the
                // bare device name for Device rows. Every table's rows are then deleted by
                // matching that name.
                string DeviceName = this.dgvDevice[1, this.dgvDevice.SelectedCells[0].RowIndex].Value.ToString();
                // Copies each bound list into MapTabObjInfoList first. ToList copies the
                // references, so cell edits already made on those MapTabInfo objects carry over.
                foreach (string objName in MapTabObjInfo.Keys)
                {
                    MapTabObjInfoList[objName] = MapTabObjInfo[objName].ToList();
                }
                // All twelve table names are processed, including any that MapTabObjInfo lacks.
                // For those, the existing MapTabObjInfoList entry is used as it stands, and the
                // indexer assignment in DeleteSelectDevice creates the key in MapTabObjInfo.
                DeleteSelectDevice("Device", DeviceName);
                DeleteSelectDevice("Axis", DeviceName);
                DeleteSelectDevice("Group", DeviceName);
                DeleteSelectDevice("DIEX", DeviceName);
                DeleteSelectDevice("DOEX", DeviceName);
                DeleteSelectDevice("Ring", DeviceName);
                DeleteSelectDevice("DIGen", DeviceName);
                DeleteSelectDevice("DOGen", DeviceName);
                DeleteSelectDevice("AIGen", DeviceName);
                DeleteSelectDevice("AOGen", DeviceName);
                DeleteSelectDevice("CounterGen", DeviceName);
                DeleteSelectDevice("MotionDAQ", DeviceName);
                // Rebinding is needed because DeleteSelectDevice replaced each bound list with a
                // new object.
                this.UpDateDgvControl();
            }
            else
            {
                MessageBox.Show("Choose The Device Table And Select The Entire Row To Delete", "MappingTable", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tbl_SaveAsMapTabXml_Click(object sender, EventArgs e)
        {
            this.EndAllDataGridViewEdit();
            if (CheckRepetitiveLogicID("Save As"))
            {
                return;
            }
            // Unlike Save, this writes only to the chosen file. The working copy in
            // MappingTableFile stays unchanged, so the close check may still report unsaved edits.
            if (this.SaveMapTable.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SaveXmlFile(this.SaveMapTable.FileName, true);
                }
                catch (Exception)
                {
                    // Only the localized text is logged here; the exception itself is not
                    // recorded.
                    string MapTabFileSaveAsError = "";
                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        case "zh-CN":
                            MapTabFileSaveAsError = "将映射表另存为文件失败";
                            break;
                        case "zh-TW":
                            MapTabFileSaveAsError = "將映射表另存為文件失敗";
                            break;
                        default:
                            MapTabFileSaveAsError = "Failed to save mapping table as file";
                            break;
                    }
                    MSLog.Error(MapTabFileSaveAsError, false);
                }
            }
        }

        #endregion

        #region DataGridView Event

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only real rows of the logical ID column are handled; header cells have RowIndex -1.
            if (e.ColumnIndex != 0 || e.RowIndex < 0) { return; }
            DataGridView tempDataGridView = sender as DataGridView;
            // While validating, the cell's Value still holds the last committed ID and the typed
            // text sits in e.FormattedValue. This line therefore stores the value to return to.
            this.cellForeValue = Convert.ToInt32(tempDataGridView[e.ColumnIndex, e.RowIndex].Value);
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Boolean flag = false;
            // This handler fires for every repaint of an ID cell, so the checks below also rerun
            // on scrolling, resizing and rebinding, not only after edits.
            if (e.ColumnIndex != 0 || e.RowIndex < 0) { return; }
            DataGridView tempDataGridView = sender as DataGridView;
            int rownum = e.RowIndex;
            int columnindex = e.ColumnIndex;

            // Accepted IDs run from 0 to RowCount - 1. With 4 rows, 0 to 3 pass, while 4 or -1
            // bring up the warning.
            if (Convert.ToInt32(tempDataGridView[e.ColumnIndex, e.RowIndex].Value) >= tempDataGridView.RowCount || Convert.ToInt32(tempDataGridView[e.ColumnIndex, e.RowIndex].Value) < 0)
            {
                MessageBox.Show("Value Should Between 0 And " + (tempDataGridView.RowCount - 1).ToString(), "MappingTable", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Puts back the value saved in dgv_CellValidating; setting Value invalidates the
                // cell, so it paints again with the old ID.
                tempDataGridView[columnindex, rownum].Value = this.cellForeValue;
                return;
            }
            // A cell turns red when another row holds the same ID and that row's cell is not red
            // already. With two rows both set to 1, whichever paints first turns red and the other
            // resets to normal, so one cell per pair is flagged.
            for (int i = 0; i < tempDataGridView.RowCount; i++)
            {
                if (i != e.RowIndex && tempDataGridView[e.ColumnIndex, e.RowIndex].Value.Equals(tempDataGridView[0, i].Value) && tempDataGridView[0, i].Style.ForeColor != Color.Red)
                {
                    tempDataGridView[e.ColumnIndex, e.RowIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red, SelectionForeColor = Color.Red };
                    flag = true;
                }
            }
            if (!flag)
            {
                tempDataGridView[e.ColumnIndex, e.RowIndex].Style = new DataGridViewCellStyle { ForeColor = SystemColors.ControlText, SelectionForeColor = SystemColors.ControlText };
            }
            // Gathers all IDs in the grid again. If they are all distinct, any red left from an
            // earlier conflict is cleared on every row. For example, IDs 0, 2, 1 give a distinct
            // count of 3, which equals RowCount 3, so every cell returns to ControlText.
            this.dgvLogcalIDList.Clear();
            for (int i = 0; i < tempDataGridView.RowCount; i++)
            {
                this.dgvLogcalIDList.Add(Convert.ToUInt32(tempDataGridView[0, i].Value));
            }
            this.dgvLogcalIDList = this.dgvLogcalIDList.Distinct().ToList();
            if (this.dgvLogcalIDList.Count == tempDataGridView.RowCount)
            {
                for (int i = 0; i < tempDataGridView.RowCount; i++)
                {
                    tempDataGridView[0, i].Style = new DataGridViewCellStyle { ForeColor = SystemColors.ControlText, SelectionForeColor = SystemColors.ControlText };
                }
            }
        }

        /// <summary>
        /// Set Delete Button when SelectedIndex Changed
        /// </summary>
        private void tabMapTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deletion works from the Device grid's selection, so the button is enabled on the
            // first tab (Device) and disabled on the other eleven.
            if (this.tabMapTab.SelectedIndex == 0)
            {
                this.tbl_DeleteMapTab.Enabled = true;
            }
            else if (this.tabMapTab.SelectedIndex == 1 || this.tabMapTab.SelectedIndex == 2 || this.tabMapTab.SelectedIndex == 3 || this.tabMapTab.SelectedIndex == 4 || this.tabMapTab.SelectedIndex == 5 || this.tabMapTab.SelectedIndex == 6 || this.tabMapTab.SelectedIndex == 7 || this.tabMapTab.SelectedIndex == 8 || this.tabMapTab.SelectedIndex == 9 || this.tabMapTab.SelectedIndex == 10 || this.tabMapTab.SelectedIndex == 11)
            {
                this.tbl_DeleteMapTab.Enabled = false;                
            }
        }

        #endregion
        /// <summary>
        /// Save file.
        /// </summary>
        /// <returns> XmlDocument object.</returns>
        private XmlDocument SaveXmlFile(string FileName, bool isSaved)
        {
            // The document is built from the grid cells, not from MapTabObjInfo, so the file holds
            // exactly what the cells show.
            XmlDocument MapTabXml = new XmlDocument();
            XmlNode rootnode = MapTabXml.CreateElement("ADV_Motion_Card_Object");
            MapTabXml.AppendChild(rootnode);
            // Tables are written in this fixed order, each with an Obj_Size equal to its row
            // count. The dgvMDAQ grid goes out under the name MotionDAQ, the same key
            // MapTabObjStoreDict reads back.
            this.CreateObjNode(MapTabXml, rootnode, "Device", this.dgvDevice.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "Axis", this.dgvAxis.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "Group", this.dgvGroup.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "DIEX", this.dgvDIEX.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "DOEX", this.dgvDOEX.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "Ring", this.dgvRing.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "DIGen", this.dgvDIGen.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "DOGen", this.dgvDOGen.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "AIGen", this.dgvAIGen.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "AOGen", this.dgvAOGen.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "CounterGen", this.dgvCounterGen.Rows.Count);
            this.CreateObjNode(MapTabXml, rootnode, "MotionDAQ", this.dgvMDAQ.Rows.Count);
            // With isSaved false nothing touches the disk and FileName is ignored.
            // MappingTable_FormClosing relies on this to build an in-memory copy for comparison.
            if (isSaved)
            {
                MapTabXml.Save(FileName);
            }
            return MapTabXml;
        }

        private void InitDataGridView()
        {
            this.InitDataGridViewStyle();
            // MapTabObjInfoList is static, so keys left by an earlier instance are kept and only
            // missing ones are added. These names must match the ones DeleteSelectDevice looks up,
            // or its indexer would throw KeyNotFoundException.
            if (!MapTabObjInfoList.Keys.Contains("Device"))
            {
                MapTabObjInfoList.Add("Device", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("Axis"))
            {
                MapTabObjInfoList.Add("Axis", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("Group"))
            {
                MapTabObjInfoList.Add("Group", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("DIEX"))
            {
                MapTabObjInfoList.Add("DIEX", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("DOEX"))
            {
                MapTabObjInfoList.Add("DOEX", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("Ring"))
            {
                MapTabObjInfoList.Add("Ring", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("DIGen"))
            {
                MapTabObjInfoList.Add("DIGen", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("DOGen"))
            {
                MapTabObjInfoList.Add("DOGen", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("AIGen"))
            {
                MapTabObjInfoList.Add("AIGen", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("AOGen"))
            {
                MapTabObjInfoList.Add("AOGen", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("CounterGen"))
            {
                MapTabObjInfoList.Add("CounterGen", new List<MapTabInfo>());
            }
            if (!MapTabObjInfoList.Keys.Contains("MotionDAQ"))
            {
                MapTabObjInfoList.Add("MotionDAQ", new List<MapTabInfo>());
            }
        }

        /// <summary>
        /// Initialize DataGridView's Style.
        /// </summary>
        private void InitDataGridViewStyle()
        {
            // Columns then come only from the designer and match MapTabInfo properties through
            // DataPropertyName. Without this, binding would add a column for every other public
            // property of MapTabInfo.
            this.dgvAxis.AutoGenerateColumns = false;
            this.dgvDevice.AutoGenerateColumns = false;
            this.dgvGroup.AutoGenerateColumns = false;
            this.dgvDIEX.AutoGenerateColumns = false;
            this.dgvDOEX.AutoGenerateColumns = false;
            this.dgvRing.AutoGenerateColumns = false;
            this.dgvDIGen.AutoGenerateColumns = false;
            this.dgvDOGen.AutoGenerateColumns = false;
            this.dgvAIGen.AutoGenerateColumns = false;
            this.dgvAOGen.AutoGenerateColumns = false;
            this.dgvCounterGen.AutoGenerateColumns = false;
            this.dgvMDAQ.AutoGenerateColumns = false;
        }

        private void UpDateDictMapTabObjInfo(XmlDocument xmldoc)
        {
            // Only direct children of the ADV_Motion_Card_Object root are read, and names outside
            // the twelve tables are skipped. A file without that root makes SelectSingleNode
            // return null so the loop throws, which the caller's catch logs. A table name that
            // appears twice throws on its second Add.
            foreach (XmlNode child in xmldoc.SelectSingleNode("/ADV_Motion_Card_Object").ChildNodes)
            {
                switch (child.Name)
                {
                    case "Device":
                        this.MapTabObjStoreDict("Device", child);
                        break;
                    case "Axis":
                        this.MapTabObjStoreDict("Axis", child);
                        break;
                    case "Group":
                        this.MapTabObjStoreDict("Group", child);
                        break;
                    case "DIEX":
                        this.MapTabObjStoreDict("DIEX", child);
                        break;
                    case "DOEX":
                        this.MapTabObjStoreDict("DOEX", child);
                        break;
                    case "Ring":
                        this.MapTabObjStoreDict("Ring", child);
                        break;
                    case "DIGen":
                        this.MapTabObjStoreDict("DIGen", child);
                        break;
                    case "DOGen":
                        this.MapTabObjStoreDict("DOGen", child);
                        break;
                    case "AIGen":
                        this.MapTabObjStoreDict("AIGen", child);
                        break;
                    case "AOGen":
                        this.MapTabObjStoreDict("AOGen", child);
                        break;
                    case "CounterGen":
                        this.MapTabObjStoreDict("CounterGen", child);
                        break;
                    case "MotionDAQ":
                        this.MapTabObjStoreDict("MotionDAQ", child);
                        break;
                }
            }
        }


        /// <summary>
        /// 創建生成符合FUB規格的Mapping-Table的Xml文檔
        /// </summary>
        private void CreateObjNode(XmlDocument MapTabXml, XmlNode rootnode, string objName, int objCnt)
        {
            // Obj_Size is written first and always, so an empty table still appears as an element
            // holding only a size of 0.
            XmlNode objNode = MapTabXml.CreateElement(objName);
            XmlNode objSizeNode = MapTabXml.CreateElement("Obj_Size");
            objSizeNode.InnerText = objCnt.ToString();
            objNode.AppendChild(objSizeNode);
            rootnode.AppendChild(objNode);

            if (objCnt == 0)
            {
                return;
            }
            switch (objName)
            {
                case "Device":
                    // Device children are written as LogicalID, Device_Number, Device_Name,
                    // Remark, which differs from the grid's column order.
                    List<XmlNode> oldSort = new List<XmlNode>();
                    List<XmlNode> newSort = new List<XmlNode>();
                    for (int iDeviceObjInfoList = 0; iDeviceObjInfoList < this.dgvDevice.RowCount; iDeviceObjInfoList++)
                    {
                        XmlNode objInfoNode = MapTabXml.CreateElement("Obj_Info");
                        XmlNode logicalIDNode = MapTabXml.CreateElement("LogicalID");
                        logicalIDNode.InnerText = this.dgvDevice[0, iDeviceObjInfoList].Value.ToString();
                        XmlNode deviceNameNode = MapTabXml.CreateElement("Device_Name");
                        deviceNameNode.InnerText = this.dgvDevice[1, iDeviceObjInfoList].Value.ToString();
                        XmlNode deviceNumberNode = MapTabXml.CreateElement("Device_Number");
                        deviceNumberNode.InnerText = this.dgvDevice[2, iDeviceObjInfoList].Value.ToString();
                        XmlNode remarkNode = MapTabXml.CreateElement("Remark");
                        remarkNode.InnerText = this.dgvDevice[3, iDeviceObjInfoList].Value.ToString();
                        objInfoNode.AppendChild(logicalIDNode);
                        objInfoNode.AppendChild(deviceNumberNode);
                        objInfoNode.AppendChild(deviceNameNode);
                        objInfoNode.AppendChild(remarkNode);
                        oldSort.Add(objInfoNode);
                    }
                    // Sorting uses the LogicalID text, so the order is by string: IDs 0, 2, 10
                    // come out as 0, 10, 2. MapTabObjStoreDict sorts numerically when it reads
                    // them back.
                    newSort = oldSort.OrderBy(u => u.FirstChild.InnerText).ToList();
                    // The loop bound is RowCount, which equals newSort.Count because one node was
                    // built per row.
                    for (int iDeviceObjInfoList = 0; iDeviceObjInfoList < this.dgvDevice.RowCount; iDeviceObjInfoList++)
                    {
                        objNode.AppendChild(newSort[iDeviceObjInfoList]);
                    }
                    break;
                case "Axis":
                    AddNode(MapTabXml, this.dgvAxis, objNode);
                    break;
                case "Group":
                    AddNode(MapTabXml, this.dgvGroup, objNode);
                    break;
                case "DIEX":
                    AddNode(MapTabXml, this.dgvDIEX, objNode);
                    break;
                case "DOEX":
                    AddNode(MapTabXml, this.dgvDOEX, objNode);
                    break;
                case "Ring":
                    AddNode(MapTabXml, this.dgvRing, objNode);
                    break;
                case "DIGen":
                    AddNode(MapTabXml, this.dgvDIGen, objNode);
                    break;
                case "DOGen":
                    AddNode(MapTabXml, this.dgvDOGen, objNode);
                    break;
                case "AIGen":
                    AddNode(MapTabXml, this.dgvAIGen, objNode);
                    break;
                case "AOGen":
                    AddNode(MapTabXml, this.dgvAOGen, objNode);
                    break;
                case "CounterGen":
                    AddNode(MapTabXml, this.dgvCounterGen, objNode);
                    break;
                case "MotionDAQ":
                    AddNode(MapTabXml, this.dgvMDAQ, objNode);
                    break;
            }
        }

        /// <summary>
        /// Writes one Obj_Info per row of a non-device grid into ObjNode, with the rows ordered by
        /// LogicalID.
        /// </summary>
        private void AddNode(XmlDocument MapTabXml, DataGridView gridView, XmlNode ObjNode)
        {
            // The two list fields are shared by every table written in turn, so they are cleared
            // at the start of each call.
            otherNodelistOrign.Clear();
            otherNodelistOrder.Clear();
            // DIGen and DOGen grids have seven columns: ID, ring number, slave ID, port,
            // description, device number and remark. The other grids have four.
            if (ObjNode.Name == "DIGen" || ObjNode.Name == "DOGen")
            {
                for (int iObjInfoList = 0; iObjInfoList < gridView.RowCount; iObjInfoList++)
                {
                    XmlNode objInfoNode = MapTabXml.CreateElement("Obj_Info");
                    XmlNode logicalIDNode = MapTabXml.CreateElement("LogicalID");
                    logicalIDNode.InnerText = gridView[0, iObjInfoList].Value.ToString();
                    XmlNode logicalRingNoNode = MapTabXml.CreateElement("LogicalRingNo");
                    logicalRingNoNode.InnerText = gridView[1, iObjInfoList].Value.ToString();
                    XmlNode slaveIDNode = MapTabXml.CreateElement("SlaveID");
                    slaveIDNode.InnerText = gridView[2, iObjInfoList].Value.ToString();
                    // The port written out is not taken from column 3. It is parsed back out of
                    // the Description, whose name-Table(port) shape MapTabObjStoreDict builds.
                    string describ = gridView[4, iObjInfoList].Value.ToString();
                    int lftIndex = describ.LastIndexOf('(');
                    int rtIndex = describ.LastIndexOf(')');
                    // Text between the last '(' and the last ')' becomes the port, and text before
                    // the last '-' becomes the device name. For "A-B-DIGen(3)" these are "3" and
                    // "A-B", so hyphens inside a device name survive.
                    string lstrPhyID = describ.Substring(lftIndex + 1, rtIndex - lftIndex - 1);
                    XmlNode phyIDNode = MapTabXml.CreateElement("Local_Logical_Port");
                    phyIDNode.InnerText = lstrPhyID;
                    int str = describ.LastIndexOf('-');
                    string devName = describ.Substring(0, str);
                    XmlNode deviceNameNode = MapTabXml.CreateElement("Device_Name");
                    deviceNameNode.InnerText = devName;
                    XmlNode deviceNumberNode = MapTabXml.CreateElement("Device_Number");
                    deviceNumberNode.InnerText = gridView[5, iObjInfoList].Value.ToString();
                    XmlNode remarkNode = MapTabXml.CreateElement("Remark");
                    remarkNode.InnerText = gridView[6, iObjInfoList].Value.ToString();
                    objInfoNode.AppendChild(logicalIDNode);
                    objInfoNode.AppendChild(logicalRingNoNode);
                    objInfoNode.AppendChild(slaveIDNode);
                    objInfoNode.AppendChild(phyIDNode);
                    objInfoNode.AppendChild(deviceNumberNode);
                    objInfoNode.AppendChild(deviceNameNode);
                    objInfoNode.AppendChild(remarkNode);
                    otherNodelistOrign.Add(objInfoNode);
                }
            }
            else
            {
                for (int iObjInfoList = 0; iObjInfoList < gridView.RowCount; iObjInfoList++)
                {
                    XmlNode objInfoNode = MapTabXml.CreateElement("Obj_Info");
                    XmlNode logicalIDNode = MapTabXml.CreateElement("LogicalID");
                    logicalIDNode.InnerText = gridView[0, iObjInfoList].Value.ToString();
                    // Parsed the same way as above, but the number goes to PhysicalID, and columns
                    // 2 and 3 hold device number and remark. For "Dev-Axis(2)", PhysicalID is 2
                    // and Device_Name is "Dev".
                    string describ = gridView[1, iObjInfoList].Value.ToString();
                    int lftIndex = describ.LastIndexOf('(');
                    int rtIndex = describ.LastIndexOf(')');
                    string lstrPhyID = describ.Substring(lftIndex + 1, rtIndex - lftIndex - 1);
                    XmlNode phyIDNode = MapTabXml.CreateElement("PhysicalID");
                    phyIDNode.InnerText = lstrPhyID;
                    int str = describ.LastIndexOf('-');
                    string devName = describ.Substring(0, str);
                    XmlNode deviceNameNode = MapTabXml.CreateElement("Device_Name");
                    deviceNameNode.InnerText = devName;
                    XmlNode deviceNumberNode = MapTabXml.CreateElement("Device_Number");
                    deviceNumberNode.InnerText = gridView[2, iObjInfoList].Value.ToString();
                    XmlNode remarkNode = MapTabXml.CreateElement("Remark");
                    remarkNode.InnerText = gridView[3, iObjInfoList].Value.ToString();
                    objInfoNode.AppendChild(logicalIDNode);
                    objInfoNode.AppendChild(phyIDNode);
                    objInfoNode.AppendChild(deviceNumberNode);
                    objInfoNode.AppendChild(deviceNameNode);
                    objInfoNode.AppendChild(remarkNode);
                    otherNodelistOrign.Add(objInfoNode);
                }
            }
            // Ordered by LogicalID text, the same string ordering used for the Device table.
            otherNodelistOrder = otherNodelistOrign.OrderBy(m => m.FirstChild.InnerText).ToList();
            for (int iObjInfoList = 0; iObjInfoList < gridView.RowCount; iObjInfoList++)
            {
                ObjNode.AppendChild(otherNodelistOrder[iObjInfoList]);
            }
        }

        /// <summary>
        /// 存储于MapTabObjInfo这个全局变量中
        /// </summary>
        private void MapTabObjStoreDict(string objName, XmlNode obj)
        {
            // Each table gets a fresh list; a key that is already present makes Add throw.
            MapTabObjInfo.Add(objName, new SortableBindingList<MapTabInfo>());
            // DIGen and DOGen entries also carry LogicalRingNo, SlaveID and a Local_Logical_Port
            // that fills PhyID. The other tables carry PhysicalID instead.
            if (objName == "DIGen" || objName == "DOGen")
            {
                foreach (XmlNode objInfo in obj.ChildNodes)
                {
                    if (objInfo.Name == "Obj_Info")
                    {
                        uint LogicalID = 0;
                        uint logicalRingNo = 0;
                        uint slaveID = 0;
                        uint lstrPhyID = 0;
                        string devName = "";
                        string describ = "";
                        string DeviceNumber = "";
                        string Remark = "";
                        // Child elements are matched by name, so their order in the file does not
                        // matter. A missing one keeps its default of 0 or an empty string.
                        // uint.Parse throws on text that is not an unsigned number, and the
                        // exception reaches the caller's catch.
                        foreach (XmlNode child in objInfo.ChildNodes)
                        {
                            if (child.Name == "LogicalID")
                            {
                                LogicalID = uint.Parse(child.InnerText);
                            }
                            if (child.Name == "LogicalRingNo")
                            {
                                logicalRingNo = uint.Parse(child.InnerText);
                            }
                            if (child.Name == "SlaveID")
                            {
                                slaveID = uint.Parse(child.InnerText);
                            }
                            if (child.Name == "Local_Logical_Port")
                            {
                                lstrPhyID = uint.Parse(child.InnerText);
                            }
                            if (child.Name == "Device_Name")
                            {
                                devName = child.InnerText;
                            }
                            if (child.Name == "Device_Number")
                            {
                                DeviceNumber = child.InnerText;
                            }
                            if (child.Name == "Remark")
                            {
                                Remark = child.InnerText;
                            }
                        }
                        if (objName == "Device")
                        {
                            describ = devName;
                        }
                        else
                        {
                            // Descriptions are composed as name-Table(port). For example, name
                            // "Dev", table "DIGen" and port 3 give "Dev-DIGen(3)". AddNode parses
                            // exactly this shape when saving.
                            describ = devName + string.Format("-{0}({1})", objName, lstrPhyID);
                        }
                        MapTabObjInfo[objName].Add(
                                new MapTabInfo
                                {
                                    LogalID = LogicalID,
                                    Description = describ,
                                    DeviceName = devName,
                                    DeviceNumber = DeviceNumber,
                                    LogicalRingNo = logicalRingNo,
                                    SlaveID = slaveID,
                                    PhyID = lstrPhyID,
                                    Remark = Remark
                                }
                            );
                    }
                }
            }
            else
            {
                foreach (XmlNode objInfo in obj.ChildNodes)
                {
                    if (objInfo.Name == "Obj_Info")
                    {
                        uint LogicalID = 0;
                        uint lstrPhyID = 0;
                        string devName = "";
                        string describ = "";
                        string DeviceNumber = "";
                        string Remark = "";
                        foreach (XmlNode child in objInfo.ChildNodes)
                        {
                            if (child.Name == "LogicalID")
                            {
                                LogicalID = uint.Parse(child.InnerText);
                            }
                            if (child.Name == "PhysicalID")
                            {
                                lstrPhyID = uint.Parse(child.InnerText);
                            }
                            if (child.Name == "Device_Name")
                            {
                                devName = child.InnerText;
                            }
                            if (child.Name == "Device_Number")
                            {
                                DeviceNumber = child.InnerText;
                            }
                            if (child.Name == "Remark")
                            {
                                Remark = child.InnerText;
                            }
                        }
                        // Device rows use the bare name as Description, which
                        // toolStripButton2_Click relies on when it reads the name from column 1.
                        if (objName == "Device")
                        {
                            describ = devName;
                        }
                        else
                        {
                            describ = devName + string.Format("-{0}({1})", objName, lstrPhyID);
                        }
                        MapTabObjInfo[objName].Add(
                                new MapTabInfo
                                {
                                    LogalID = LogicalID,
                                    Description = describ,
                                    DeviceName = devName,
                                    DeviceNumber = DeviceNumber,
                                    PhyID = lstrPhyID,
                                    Remark = Remark
                                }
                            );
                    }
                }
            }
            // The list is rebuilt in numeric LogalID order, so rows appear ID-sorted: IDs 2, 0, 10
            // become 0, 2, 10.
            List<MapTabInfo> objInfoList = new List<MapTabInfo>();
            objInfoList = MapTabObjInfo[objName].ToList<MapTabInfo>();
            objInfoList = objInfoList.OrderBy(m => m.LogalID).ToList();
            MapTabObjInfo[objName] = new SortableBindingList<MapTabInfo>(objInfoList);
        }

        /// <summary>
        /// 用存储于MapTabObjInfo这个全局变量的内容更新主界面的ObjInfo部分的DataGridView控件
        /// </summary>
        private void UpDateDgvControl()
        {
            // Each grid is rebound only when its key exists; a grid whose key is missing keeps its
            // previous DataSource. The grids bind straight to these lists, so editing a cell
            // writes into the MapTabInfo object itself.
            if (MapTabObjInfo.ContainsKey("Device"))
            {
                this.dgvDevice.DataSource = MapTabObjInfo["Device"];
            }
            if (MapTabObjInfo.ContainsKey("Axis"))
            {
                this.dgvAxis.DataSource = MapTabObjInfo["Axis"];
            }
            if (MapTabObjInfo.ContainsKey("Group"))
            {
                this.dgvGroup.DataSource = MapTabObjInfo["Group"];
            }
            if (MapTabObjInfo.ContainsKey("DIEX"))
            {
                this.dgvDIEX.DataSource = MapTabObjInfo["DIEX"];
            }
            if (MapTabObjInfo.ContainsKey("DOEX"))
            {
                this.dgvDOEX.DataSource = MapTabObjInfo["DOEX"];
            }
            if (MapTabObjInfo.ContainsKey("Ring"))
            {
                this.dgvRing.DataSource = MapTabObjInfo["Ring"];
            }
            if (MapTabObjInfo.ContainsKey("DIGen"))
            {
                this.dgvDIGen.DataSource = MapTabObjInfo["DIGen"];
            }
            if (MapTabObjInfo.ContainsKey("DOGen"))
            {
                this.dgvDOGen.DataSource = MapTabObjInfo["DOGen"];
            }
            if (MapTabObjInfo.ContainsKey("AIGen"))
            {
                this.dgvAIGen.DataSource = MapTabObjInfo["AIGen"];
            }
            if (MapTabObjInfo.ContainsKey("AOGen"))
            {
                this.dgvAOGen.DataSource = MapTabObjInfo["AOGen"];
            }
            if (MapTabObjInfo.ContainsKey("CounterGen"))
            {
                this.dgvCounterGen.DataSource = MapTabObjInfo["CounterGen"];
            }
            if (MapTabObjInfo.ContainsKey("MotionDAQ"))
            {
                this.dgvMDAQ.DataSource = MapTabObjInfo["MotionDAQ"];
            }
        }

        /// <summary>
        /// 删除指定的这种Dict的对象
        /// </summary>
        private void DeleteSelectDevice(string name, string devicename)
        {
            // Removes every entry owned by the device, matched on DeviceName exactly.
            if (MapTabObjInfoList[name].Exists(m => m.DeviceName == devicename))
            {
                MapTabObjInfoList[name].RemoveAll(m => m.DeviceName == devicename);            
            }
            // Renumbers only if some ID is now at or above the entry count. Removing ID 1 from 0,
            // 1, 2, 3 leaves 0, 2, 3 with count 3; since 3 >= 3, the sorted IDs get their rank, so
            // 0 stays 0, 2 becomes 1 and 3 becomes 2. Removing the top ID 3 instead leaves 0, 1, 2
            // unchanged.
            if (MapTabObjInfoList[name].Exists(m => m.LogalID >= MapTabObjInfoList[name].Count))
            {
                SortLogicaID.Clear();
                foreach (MapTabInfo objlist in MapTabObjInfoList[name])
                {
                    SortLogicaID.Add(objlist.LogalID);
                }
                SortLogicaID.Sort();
                for (int iCount = 0; iCount < SortLogicaID.Count; iCount++)
                {
                    for (int iCounter = 0; iCounter < MapTabObjInfoList[name].Count; iCounter++)
                    {
                        // The break gives each sorted position to one entry only, so repeated IDs
                        // receive consecutive ranks. For example, 0, 3, 3 become 0, 1, 2.
                        if (SortLogicaID[iCount] == MapTabObjInfoList[name][iCounter].LogalID)
                        {
                            MapTabObjInfoList[name][iCounter].LogalID = (uint)(iCount);
                            break;
                        }
                    }
                }
            }
            
            // The bound list is replaced rather than edited in place, so the grid shows the change
            // only after UpDateDgvControl rebinds.
            MapTabObjInfo[name] = new SortableBindingList<MapTabInfo>(MapTabObjInfoList[name]);
        }

        private void MappingTable_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending edits are committed so the comparison below sees them.
            this.EndAllDataGridViewEdit();
            XmlDocument io_MapTabXmlDoc = new XmlDocument();
            io_MapTabXmlDoc.XmlResolver = null;
            // No working copy exists yet, so the user is asked to save whether or not anything was
            // entered.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml"))
            {
                string MapTableNotSaved = "";
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    case "zh-CN":
                        MapTableNotSaved = "当前编辑内容尚未保存，是否选择保存？";
                        break;
                    case "zh-TW":
                        MapTableNotSaved = "當前編輯內容尚未保存，是否選擇保存？";
                        break;
                    default:
                        MapTableNotSaved = "The current edited content has not been saved. Do you want to save it?";
                        break;
                }
                // Answering No lets the form close without writing anything.
                if (MessageBox.Show(MapTableNotSaved, "MappingTable ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // A duplicate ID cancels the close, keeping the form open with the duplicate
                    // list shown so the user can fix it.
                    if (CheckRepetitiveLogicID("Save"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile"))
                    {
                        Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile");
                    }
                    SaveXmlFile(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml", true);
                }
            }
            else
            {
                io_MapTabXmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml");
                // Rebuilds the table in memory without saving and compares it to the file by
                // InnerText, the concatenated text of all elements. Element names and nesting play
                // no part; only the sequence of values is compared.
                if (SaveXmlFile("", false).InnerText != io_MapTabXmlDoc.InnerText)
                {
                    string MapTableNotSaved = "";
                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        case "zh-CN":
                            MapTableNotSaved = "当前编辑内容尚未保存，是否选择保存？";
                            break;
                        case "zh-TW":
                            MapTableNotSaved = "當前編輯內容尚未保存，是否選擇保存？";
                            break;
                        default:
                            MapTableNotSaved = "The current edited content has not been saved. Do you want to save it?";
                            break;
                    }
                    if (MessageBox.Show(MapTableNotSaved, "MappingTable ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {                
                        if (CheckRepetitiveLogicID("Save"))
                        {
                            e.Cancel = true;
                            return;                    
                        }
                        if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile"))
                        {
                            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile");
                        }
                        // Saves to the same working path as the Save button, after the same folder
                        // check.
                        SaveXmlFile(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml", true);
                    }
                }
            }
        }

        private void MappingTable_Load(object sender, EventArgs e)
        {
            // Header rows size themselves to their wrapped text in every grid when the form loads.
            this.dgvDevice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAxis.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMDAQ.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDIEX.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDOEX.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDIGen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDOGen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAIGen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAOGen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRing.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCounterGen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        /// <summary>
        /// Commits the cell being edited in each grid, so the typed value reaches both the cell and
        /// its bound object before callers read the grids. Update then processes the form's pending
        /// paint at once.
        /// </summary>
        private void EndAllDataGridViewEdit()
        {
            this.dgvDevice.EndEdit();
            this.dgvAxis.EndEdit();
            this.dgvGroup.EndEdit();
            this.dgvMDAQ.EndEdit();
            this.dgvDIEX.EndEdit();
            this.dgvDOEX.EndEdit();
            this.dgvDIGen.EndEdit();
            this.dgvDOGen.EndEdit();
            this.dgvAIGen.EndEdit();
            this.dgvAOGen.EndEdit();
            this.dgvRing.EndEdit();
            this.dgvCounterGen.EndEdit();
            this.Update();
        }
    }
}
