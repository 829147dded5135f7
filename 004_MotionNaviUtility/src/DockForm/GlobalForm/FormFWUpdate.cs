/*
 * Lets the user open a packed firmware file, lists the entries that match the bound motion card in
 * a grid, pre-ticks the highest version of each file name and downloads the ticked entries to the
 * card on a background thread. LoadPackage fills the grid from pack and tags each row with its
 * index in the package; AutoCheck then sets the tick boxes. btn_StartDownload_Click copies the
 * ticked indices into downloadItemsIndex and sets restCount before starting FwDownloadThread,
 * which extracts each entry to a hidden Temp folder and calls the card's download steps. Meanwhile
 * timerUpdate, raised on the UI thread, polls the progress rate and highlights the row being sent.
 * restCount is shared by all three: it counts items still to send, blocks closing while nonzero,
 * and is zeroed by ResetState on success and on failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;


namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormFWUpdate : Form
    {
        /// <summary>
        /// Package opened by the user; null until a file is chosen, and the grid is rebuilt for a
        /// newly selected card only when it is set.
        /// </summary>
        Advantech.FWPacker.FWPack pack;
        /// <summary>
        /// Number of ticked items not yet sent; the worker decrements it after each success, the
        /// timer uses it to find the current row, and FormClosing refuses to close while it is
        /// nonzero.
        /// </summary>
        int restCount;            
        Thread downloadThread;            
        /// <summary>
        /// Card whose DeviceType filters the grid rows and which receives the download; replaced
        /// whenever boardSelect1 reports a new selection.
        /// </summary>
        UtilityControl.CommonClass.MotionDevice blindingDevice;

        /// <summary>
        /// Package indices (row Tag values) of the ticked rows in grid order, rebuilt on each
        /// start; the timer relies on this order to locate the row in progress.
        /// </summary>
        List<int> downloadItemsIndex = new List<int>();
        /// <summary>
        /// The device passed in replaces the default device that InitializeComponent binds to
        /// boardSelect1.
        /// </summary>
        public FormFWUpdate(UtilityControl.CommonClass.MotionDevice motionDevice)
        {
            InitializeComponent();
            blindingDevice = motionDevice;

            // Every tick cell is set to these two values, and the selection counts compare cell
            // values against TrueValue.
            colSel.TrueValue = true;
            colSel.FalseValue = false;

            // The handler is attached before BindingDevice is assigned, so any selection event
            // raised by that assignment already reaches BoardSelect1_DeviceSelChanged.
            InitControlEvent();
        }

        private void InitControlEvent()
        {
            boardSelect1.DeviceSelChanged += BoardSelect1_DeviceSelChanged;
            boardSelect1.BindingDevice = blindingDevice;
        }

        void BoardSelect1_DeviceSelChanged(UtilityControl.CommonClass.MotionDevice motionDevice)
        {
            blindingDevice = motionDevice;

            // The Load handler is reused to refresh the version label for the newly selected card.
            // The grid is then rebuilt from the loaded package for the new card.
            FormFWUpdate_Load(this, null);
            if (pack != null)
            {
                try
                {
                    LoadPackage();
                    AutoCheck();
                }
                catch
                {
                    // A package that fails to list for the new card leaves an empty grid rather
                    // than rows ticked for the previous card.
                    dgvPack.Rows.Clear();
                }
            }

            // The progress display from an earlier download is cleared for the new card.
            this.pbFirmware.Value = 0;
            this.lblPercentage.Text = String.Format("{0:N2} %", 0);
        }

        private void FormFWUpdate_Load(object sender, EventArgs e)
        {
            // Only the three language codes below set the label; any other CurLan value leaves its
            // previous text. FirmVersion and MinorFwVersion are joined with no separator between
            // them.
            if (UtilityControl.GlobalVar2.CurLan == "en-GB")  //English                               
                lblCurrentVersion.Text = "Device Type:" + this.blindingDevice.DeviceName + "    DSP Firmware Version:" + this.blindingDevice.FirmVersion + this.blindingDevice.MinorFwVersion +  "     FPGA Version:" + this.blindingDevice.CPLD1Version;
            else if (UtilityControl.GlobalVar2.CurLan == "zh-CN") //简体
                lblCurrentVersion.Text = "板卡型号:" + this.blindingDevice.DeviceName + "     固件版本号:" + this.blindingDevice.FirmVersion + this.blindingDevice.MinorFwVersion + "     FPGA 版本号:" + this.blindingDevice.CPLD1Version;
            else if (UtilityControl.GlobalVar2.CurLan == "zh-TW") //繁體
                lblCurrentVersion.Text = "板卡型號:" + this.blindingDevice.DeviceName + "     韌體版本號:" + this.blindingDevice.FirmVersion + this.blindingDevice.MinorFwVersion + "     FPGA 版本號:" + this.blindingDevice.CPLD1Version;
           
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Firmware (*.bin)|*.bin";
            ofd.Multiselect = false;
            // Cancelling the dialog keeps the current package and grid unchanged.
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            // pack is replaced before Load is tried, so after a failure the previous package is no
            // longer held, while txbFilePath keeps the old path because it is set only after
            // LoadPackage succeeds.
            pack = new Advantech.FWPacker.FWPack();
            try
            {
                pack.Load(ofd.FileName);
                LoadPackage();
                txbFilePath.Text = ofd.FileName;                 
                 AutoCheck();
            }
            catch
            {
                MessageBox.Show("Failed to load firmware package.", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one row per supported-device entry of each file. With DiffDeviceType true, only
        /// entries whose Type equals the card's DeviceType are kept; with it false, every entry
        /// adds a row, so a file listing three devices yields three rows with the same name.
        /// </summary>
        private void LoadPackage()
        {
            dgvPack.Rows.Clear();
            for (int index = 0; index < pack.Info.FileInfos.Count; index++)
            {
                Advantech.FWPacker.PackInfo.FileInfo info = pack.Info.FileInfos[index];
                foreach (Advantech.FWPacker.PackInfo.FileInfo.DeviceType supportedDevice in info.SupportedDevices)
                {
                    if (supportedDevice.Type != blindingDevice.DeviceType && UtilityControl.GlobalVar2.DiffDeviceType)
                        continue;

                    int rowIx = dgvPack.Rows.Add();
                    DataGridViewRow row= dgvPack.Rows[rowIx];
                    row.Cells[colName.Index].Value = info.Filename;

                    // These two device-tree files are hidden but still in the grid, so AutoCheck
                    // can tick them and they are downloaded like any other ticked row;
                    // double-clicking label2 shows them.
                    if (info.Filename == "advantech_zynq_ethercat.dtb" || info.Filename == "devicetree.dtb")
                        row.Visible = false;

                    row.Cells[colVersion.Index].Value = info.Version;
                    row.Cells[colDescrip.Index].Value = info.Description;
                    // Tag holds the index into FileInfos, which ExtractPackage later uses; rows
                    // from the same file share one tag.
                    row.Tag = index;
                }
            }
            // Also shown when the package lists no files at all.
            if (dgvPack.Rows.Count == 0)
                MessageBox.Show("No supported firmware in this package.", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Two passes: the first clears every tick and keeps the highest version seen for each file
        /// name, the second ticks each row whose version equals that highest. Example: rows A 1.9,
        /// A 1.10 and B 2.0 leave A 1.10 and B 2.0 ticked; rows with equal name and version are all
        /// ticked.
        /// </summary>
        private void AutoCheck()
        {
            Dictionary<string, string> highestVersions = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgvPack.Rows)
            {
                (row.Cells[colSel.Index] as DataGridViewCheckBoxCell).Value = colSel.FalseValue;
                if (highestVersions.ContainsKey(row.Cells[colName.Index].Value.ToString()))
                {
                    // Versions are compared part by part, numerically where both parts are
                    // numbers. Example: "1.10" sorts after "1.9".
                    if (CompareVersion(highestVersions[row.Cells[colName.Index].Value.ToString()], row.Cells[colVersion.Index].Value.ToString()) < 0)
                        highestVersions[row.Cells[colName.Index].Value.ToString()] = row.Cells[colVersion.Index].Value.ToString();
                }
                else
                    highestVersions.Add(row.Cells[colName.Index].Value.ToString(), row.Cells[colVersion.Index].Value.ToString());
            }
            foreach (DataGridViewRow row in dgvPack.Rows)
            {
                if (highestVersions.ContainsKey(row.Cells[colName.Index].Value.ToString()) &&
                    highestVersions[row.Cells[colName.Index].Value.ToString()] == row.Cells[colVersion.Index].Value.ToString())
                {
                    (row.Cells[colSel.Index] as DataGridViewCheckBoxCell).Value = colSel.TrueValue;
                }
            }
        }

        /// <summary>
        /// Returns a negative, zero or positive value. Dot-separated parts are compared in turn, as
        /// integers when both parse and with string CompareTo otherwise; the first difference
        /// decides. If all shared parts match, the version with more parts is greater, so "1.2" is
        /// lower than "1.2.0".
        /// </summary>
        private static int CompareVersion(string a, string b)
        {
            string[] pa = a.Split('.');
            string[] pb = b.Split('.');
            for (int i = 0; i < Math.Min(pa.Length, pb.Length); i++)
            {
                int na, nb;
                int c = (int.TryParse(pa[i], out na) && int.TryParse(pb[i], out nb)) ? na.CompareTo(nb) : pa[i].CompareTo(pb[i]);
                if (c != 0)
                    return c;
            }
            return pa.Length.CompareTo(pb.Length);
        }

        private void btn_StartDownload_Click(object sender, EventArgs e)
        {
            string warningMessage = "";
            // The warning text depends on the card family; for a type outside both families the
            // message is empty but must still be confirmed with OK.
            if ((this.blindingDevice.DeviceType == "PCI1203") || (this.blindingDevice.DeviceType == "PCI1203L") || (this.blindingDevice.DeviceType == "PCIE1203") || (this.blindingDevice.DeviceType == "PCIE1203E") || (this.blindingDevice.DeviceType == "PCIE1203V") || (this.blindingDevice.DeviceType == "PCIE1203L"))
            {
                warningMessage = "Warning !\n\n" +
                                 "(1) PCI/PCIE-1203 will servo-off all the axes and disconnect all connections to slaves." +
                                 "If you are connecting PCI/PCIE-1203 to your machine, please make sure the machine is in a safe state.\n\n" +
                                 "(2) DO NOT power off your computer or do any other operation while Firmware Update is in progress, damage may occur.\n\n";
                warningMessage = warningMessage + "Are you sure you want to update the firmware ?";
            }
            else if ((this.blindingDevice.DeviceType == "PCIE1245") || (this.blindingDevice.DeviceType == "PCIE1245E") || (this.blindingDevice.DeviceType == "PCIE1245V"))
            {
                warningMessage = "Warning !\n\n" +
                                 "DO NOT power off your computer or do any other operation while Firmware Update is in progress, damage may occur.\n\n";
                warningMessage = warningMessage + "Are you sure you want to update the firmware ?";
            }

            if (MessageBox.Show(warningMessage, "Firmware Download", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;

            int selCount = 0;
            foreach (DataGridViewRow row in dgvPack.Rows)
            {
                if ((row.Cells[colSel.Index] as DataGridViewCheckBoxCell).Value == colSel.TrueValue)
                    selCount++;
            }
            // With nothing ticked the method returns after the confirmation, leaving every control
            // enabled.
            if (selCount == 0)
                return;
            // Grid, card selector and buttons stay disabled until ResetState runs on the UI thread
            // after the worker finishes or stops.
            dgvPack.Enabled = false;
            btnStartDownload.Enabled = false;
            boardSelect1.Enabled = false;
            btnOpenFile.Enabled = false;
            // Waits for an earlier worker to end before a new one is created.
            if (downloadThread != null && downloadThread.IsAlive)
                downloadThread.Join();
            downloadThread = new Thread(new ThreadStart(FwDownloadThread));
            downloadThread.Name = "Download";
            // Set before the thread starts so the timer and FormClosing see the pending work from
            // the first moment.
            restCount = selCount;
            downloadItemsIndex.Clear();
            foreach (DataGridViewRow row in dgvPack.Rows)
            {
                if ((row.Cells[colSel.Index] as DataGridViewCheckBoxCell).Value == colSel.TrueValue)
                    downloadItemsIndex.Add((int)row.Tag);
            }
            downloadThread.Start();
        }
        /// <summary>
        /// Lets the worker pass a string to ResetState or FinishedDownload through Invoke.
        /// </summary>
        private delegate void WriteInvoke(string text);
        /// <summary>
        /// The text argument is not used; zeroing restCount here is what allows the form to close
        /// again.
        /// </summary>
        private void ResetState(string text)
        {
            restCount = 0;
            dgvPack.Enabled = true;
            timerUpdate.Enabled = false;
            btnOpenFile.Enabled = true;
            btnStartDownload.Enabled = true;
            boardSelect1.Enabled = true;
        }
        private void FinishedDownload(string text)
        {
            lblPercentage.Text = text;
            ResetState(text);
        }
        /// <summary>
        /// Runs on the worker thread. Enabling timerUpdate here starts polling, and its Elapsed
        /// handler runs on the form's thread through SynchronizingObject. Each item is extracted
        /// and then sent with the steps for the card's family; any failure shows a message, resets
        /// the controls and returns, skipping the remaining items and the Temp cleanup. For a type
        /// outside both families nothing is sent, yet the item is counted as done.
        /// </summary>
        private void FwDownloadThread()
        {
            timerUpdate.Enabled = true;
            foreach (int ix in downloadItemsIndex)
            {
                string temFilePath;
                try
                {
                    temFilePath = ExtractPackage(ix);
                }
                catch
                {                    
                    // Invoke blocks until the message box is closed, so ResetState runs only after
                    // the user dismisses it.
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show(this, "Failed to extract package", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }));

                    Invoke(new WriteInvoke(ResetState), "");
                    return;
                }

                // The 1203 family needs three steps in this order: STP1, STP2 with the extracted
                // file, then STP3; a nonzero code from any step, or an exception from STP2, stops
                // the batch.
                if ((this.blindingDevice.DeviceType == "PCI1203") || (this.blindingDevice.DeviceType == "PCI1203L") || (this.blindingDevice.DeviceType == "PCIE1203") || (this.blindingDevice.DeviceType == "PCIE1203E") || (this.blindingDevice.DeviceType == "PCIE1203V") || (this.blindingDevice.DeviceType == "PCIE1203L"))
                {
                    uint rv = blindingDevice.DownLoadDSPFrmWare_STP1();
                    if (rv != 0)
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(this, "Download DSP firmware failed with Error:" + GetErrorMessage(rv), "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }));
                        Invoke(new WriteInvoke(ResetState), "");
                        return;
                    }
                    try
                    {
                        // The extracted path is relative, so it is made absolute against the
                        // current directory before the card is given it.
                        rv = blindingDevice.DownLoadDSPFrmWare_STP2(Path.GetFullPath(temFilePath));
                    }
                    catch
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(this, "Download DSP firmware failed", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }));
                        Invoke(new WriteInvoke(ResetState), "");
                        return;
                    }
                    if (rv != 0)
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(this, "Download DSP firmware failed with Error:" + GetErrorMessage(rv), "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }));
                        Invoke(new WriteInvoke(ResetState), "");
                        return;
                    }
                    rv = blindingDevice.DownLoadDSPFrmWare_STP3();
                    if (rv != 0)
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(this, "Download DSP firmware failed with Error:" + GetErrorMessage(rv), "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }));
                        Invoke(new WriteInvoke(ResetState), "");
                        return;
                    }
                }
                else if ((this.blindingDevice.DeviceType == "PCIE1245") || (this.blindingDevice.DeviceType == "PCIE1245E") || (this.blindingDevice.DeviceType == "PCIE1245V"))
                {
                    uint rv = 0;
                    try
                    {
                        // For the 1245 family only step two is called. An exception or a nonzero
                        // return code stops the batch.
                        rv = blindingDevice.DownLoadDSPFrmWare_STP2(Path.GetFullPath(temFilePath));
                    }
                    catch
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(this, "Download DSP firmware failed", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }));
                        Invoke(new WriteInvoke(ResetState), "");
                        return;
                    }
                    if (rv != 0)
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(this, "Download DSP firmware failed with Error:" + GetErrorMessage(rv), "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }));
                        Invoke(new WriteInvoke(ResetState), "");
                        return;
                    }
                }
                // Counted only after the item succeeds; the timer reads this to move the highlight
                // to the next row.
                restCount--;
            }
            try
            {
                // Removes Temp with every extracted file; a failure to delete is ignored so the
                // completion message still appears.
                Directory.Delete("Temp", true);
            }
            catch { }
            this.Invoke(new Action(() =>
            {
                MessageBox.Show(this, "Download DSP firmware has completed!\r\nPlease 'power down' your computer and restart it before the operation!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }));
            // Sets the label to "100.00%" and re-enables the controls.
            Invoke(new WriteInvoke(FinishedDownload), "100.00%");
        }

        /// <summary>
        /// Creates Temp under the current working directory (no error if it exists), marks it
        /// hidden, extracts entry ix under its file name and returns that relative path.
        /// </summary>
        private string ExtractPackage(int ix)
        {
            DirectoryInfo dir = Directory.CreateDirectory("Temp");
            dir.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
            pack.Extract(ix, "Temp\\" + pack.Info.FileInfos[ix].Filename);

            return "Temp\\" + pack.Info.FileInfos[ix].Filename;
        }

        private void FormFWUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while any ticked item remains; ResetState zeroes restCount after
            // a failure, so a stopped download does not block closing.
            if (restCount != 0)
            {
                MessageBox.Show("Download firmware has not completed!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // Waits for the worker to end before the timer is stopped.
            if (downloadThread != null && downloadThread.IsAlive)
                downloadThread.Join();
            timerUpdate.Enabled = false;
        }
        //DSP update process bar
        private void timerUpdate_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on the UI thread every 250 ms. The rate is a percentage; the cast truncates it
            // for the bar, so 42.7 shows 42 on the bar and "42.70 %" on the label.
            double DSPDwnLoadRate = 0.0;
            uint rv = 0;

            rv = this.blindingDevice.GetDSPFrmWareDwnLoadRate(ref DSPDwnLoadRate);
            if (rv != 0)
            {
                // On an error the timer stops, but the bar and label below are still set from
                // whatever value DSPDwnLoadRate holds.
                statusStrip.Text = "Get DSP firmware download rate failed with Error:" + GetErrorMessage(rv);
                timerUpdate.Enabled = false;
            }
            pbFirmware.Value = (int)DSPDwnLoadRate;
            lblPercentage.Text = String.Format("{0:N2} %", DSPDwnLoadRate);

            // tmpSelIx counts the ticked rows seen so far, starting at -1, and the target Count -
            // restCount is the zero-based position of the item being sent. Example: three items
            // with restCount 2 give target 1, so the second ticked row is selected.
            if (restCount > 0)
            {
                foreach (DataGridViewRow row in dgvPack.Rows)
                    row.Selected = false;

                int tmpSelIx = -1;
                foreach (DataGridViewRow row in dgvPack.Rows)
                {
                    if ((row.Cells[colSel.Index] as DataGridViewCheckBoxCell).Value == colSel.TrueValue)
                    {
                        tmpSelIx++;
                    }

                    if (tmpSelIx == downloadItemsIndex.Count - restCount)
                    {
                        row.Selected = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Asks the motion library for the text of the code in a 100-character buffer; returns an
        /// empty string when that lookup fails.
        /// </summary>
        private string GetErrorMessage(UInt32 retCode)
        {
            System.Text.StringBuilder strMessage = new System.Text.StringBuilder("", 100);

            if (Advantech.Motion.Motion2.mAcm2_GetErrorMessage(retCode, strMessage, 100) == 0)
                return strMessage.ToString();
            else
                return "";
        }
        /// <summary>
        /// Shows every row, including the device-tree rows that LoadPackage hides.
        /// </summary>
        private void label2_DoubleClick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvPack.Rows)
            {
                row.Visible = true;
            }
        }
    }
}
