/*
 * Lets the user pick a firmware image and flash it onto the bound motion device. One panel takes a
 * DSP (.ldr) or MCU (.bin) image and the other an FPGA (.bin) image, and each Start button checks
 * the file against the device type before handing the write to a background thread. The file-open
 * handlers read identifying text out of the image and show its version. FwDownloadThread and
 * threadStart step through the device's erase and write calls and record the current phase in
 * DSPStatus or status. While DownloadMCU or DownloadFPGA is set, timer1 polls the device's
 * progress and turns those phase fields into label text; its Elapsed handler runs on the form
 * thread because its SynchronizingObject is the form. Workers marshal their final UI changes back
 * through Invoke, and FormClosing refuses to close mid-download and waits for a finished worker.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Advantech.Motion;
using UtilityControl;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormFirmwareDownload :  Form
    {
        /// <summary>
        /// Device passed in by the caller. Every device-specific branch below keys on its
        /// DeviceType string, and it is cast to CommonClass.Device wherever the version properties
        /// are read.
        /// </summary>
        UtilityControl.CommonClass.MotionDevice blindingDevice = null;
        
        //Saving updating result value
        uint result;
        /// <summary>
        /// Worker for the DSP/MCU download, created by btnStartDownload_Click; FormClosing joins it
        /// once its bar reaches 100.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// Worker for the FPGA download, created by btn_FPGA_StartDownload_Click and joined by
        /// FormClosing.
        /// </summary>
        private Thread thread1;
        /// <summary>
        /// FPGA phase, written by threadStart and shown by timer1_Elapsed: 0 is idle, 1 is erasing
        /// and 2 is writing; any other value also shows as Ready.
        /// </summary>
        ushort status = 0;
        /// <summary>
        /// DSP/MCU phase with the same meaning, written by FwDownloadThread and shown in
        /// lbl_DSPStatus.
        /// </summary>
        ushort DSPStatus = 0;
        /// <summary>
        /// Each flag is set just after its worker starts. While a flag is true, timer1_Elapsed
        /// polls that side's progress; FormClosing clears it before joining the finished thread.
        /// </summary>
        bool DownloadMCU = false, DownloadFPGA = false;
        /// <summary>
        /// Marker text searched for in a DSP image. button1_Click replaces it per device type
        /// before searching, and the characters after the match are taken as the file's version.
        /// </summary>
        string fwStr = "+.+.+.+.+.+.+.+._08_PCI-1245LT_";
        /// <summary>
        /// Product name read from characters 4–19 of a .bin header. button1_Click stores it with
        /// '\0' trimmed off, while btn_FPGA_OpenFile_Click stores it untrimmed, which is the form
        /// the padded comparisons in btn_FPGA_StartDownload_Click expect. The FPGA check therefore
        /// sees whichever file was opened last.
        /// </summary>
        string ProName = "";
        /// <summary>
        /// Version text from characters 36–48 of an MCU image, shown as the file version for the
        /// four MCU device types.
        /// </summary>
        string MCUVersion = "";
        /// <summary>
        /// Minimum installed firmware version needed before images over 128 KB are accepted.
        /// CheckFirmwareFile overwrites it per device type, and the error message in
        /// btnStartDownload_Click quotes it; types without a case keep the last value assigned.
        /// </summary>
        string strNeededVersion = "1.3.1.9";
        
        /// <summary>
        /// Configures the FPGA panel for the device family and fills in the current-version labels.
        /// </summary>
        public FormFirmwareDownload(UtilityControl.CommonClass.MotionDevice motionDevice)
        {
            // Must run first so the controls exist before the device-specific visibility and
            // checked changes below.
            InitializeComponent();
            //Saving the selected device object
            blindingDevice = motionDevice;
            // Stays empty for device types outside the second group and for PCI1245HP, so the FPGA
            // label then shows only its caption.
            string FPGAVersion = "";
            if (blindingDevice.DeviceType == "PCI1245" || blindingDevice.DeviceType == "PCI1265" || 
                blindingDevice.DeviceType == "PCI1245E" || blindingDevice.DeviceType == "PCI1245V" ||
                blindingDevice.DeviceType == "PCI1245S" || blindingDevice.DeviceType == "PCI1245S_MAS" ||
                blindingDevice.DeviceType == "MAS324XS" || blindingDevice.DeviceType == "PCI1245_MAS" ||
                blindingDevice.DeviceType=="MAS324X")
            {
                // This group keeps both radio buttons visible so the user can choose U7 or U2. The
                // choice later becomes the type argument passed to the FPGA and MCU download
                // calls: U7 gives 1 and U2 gives 0.
                rb_U7.Checked = true;
            }
            else if (blindingDevice.DeviceType == "PCI1285" || blindingDevice.DeviceType == "PCI1285E" ||
                blindingDevice.DeviceType == "PCI1285V" || blindingDevice.DeviceType == "PCI1285HT" || 
                blindingDevice.DeviceType == "PCI1245L"||blindingDevice.DeviceType == "PCI1245LIO" ||
                blindingDevice.DeviceType == "MIC3245" || blindingDevice.DeviceType == "MIC3285" || 
                blindingDevice.DeviceType == "PCI1245HP" || blindingDevice.DeviceType == "MVP3245" ||
                blindingDevice.DeviceType == "MVP3245P" || blindingDevice.DeviceType == "PCI1274_12AE" || 
                blindingDevice.DeviceType == "PCI1274_16AE" || blindingDevice.DeviceType == "MVP3245_MAS"||
                blindingDevice.DeviceType == "MVP3285_MAS" || blindingDevice.DeviceType == "MVP3265_MAS" ||
                blindingDevice.DeviceType == "MVP3245S_MAS" || blindingDevice.DeviceType == "PCI1285_MAS" ||
                blindingDevice.DeviceType=="MAS328X" || blindingDevice.DeviceType == "PCI1245L_MAS" ||
                blindingDevice.DeviceType == "PCI1245LIO_MAS")
            {
                // For this group the target is fixed at U2 and the choice is hidden, so both
                // workers pass type 0. Checking U2 unchecks U7 because they share groupBox2, and
                // it also raises rb_U2_CheckedChanged before the labels below are set.
                rb_U2.Checked = true;
                rb_U2.Visible = false;
                rb_U7.Visible = false;
                if (blindingDevice.DeviceType != "PCI1245HP")
                {
                    FPGAVersion = ((UtilityControl.CommonClass.Device)blindingDevice).CPLD1Version;
                }
            }
            else if (blindingDevice.DeviceType == "PCI1203" || blindingDevice.DeviceType == "PCI1203_MAS")
            {
                // These boards have no FPGA panel. Hiding groupBox2, the file-version box and its
                // label2, then shrinking the form to 420×260, leaves only the DSP file path and
                // Start controls.
                groupBox2.Visible = false;
                label2.Visible = false;
                txb_FileVersion.Visible = false;
                this.Size = new System.Drawing.Size(420,260);
            }

            // Only these three language codes rewrite the labels; any other keeps the text applied
            // from resources. The DSP version is shown as FirmVersion, a dot, then MinorFwVersion.
            if (GlobalVar2.CurLan == "en-GB")
            {
                this.lbl_CurrentVersion.Text = "Current DSP Firmware Version:" + ((UtilityControl.CommonClass.Device)blindingDevice).FirmVersion + "." + ((UtilityControl.CommonClass.Device)blindingDevice).MinorFwVersion;
                this.lbl_CurrentCPLD.Text = "Current FPGA Firmware Version:" + FPGAVersion;
            }
            else if (GlobalVar2.CurLan =="zh-CN")
            {
                this.lbl_CurrentVersion.Text = "当前DSP固件版本号:" + ((UtilityControl.CommonClass.Device)blindingDevice).FirmVersion + "." + ((UtilityControl.CommonClass.Device)blindingDevice).MinorFwVersion;
                this.lbl_CurrentCPLD.Text = "当前FPGA固件版本号:" + FPGAVersion;
            }
            else if (GlobalVar2.CurLan == "zh-TW")
            {
                this.lbl_CurrentVersion.Text = "當前DSP固件版本號:" + ((UtilityControl.CommonClass.Device)blindingDevice).FirmVersion + "." + ((UtilityControl.CommonClass.Device)blindingDevice).MinorFwVersion;
                this.lbl_CurrentCPLD.Text = "當前FPGA固件版本號:" + FPGAVersion;
            }
        }      

        #region controls events

        /// <summary>
        /// Opens a firmware image for the DSP/MCU panel and decides whether it fits the device.
        /// flag stays -1 for a rejected file, which clears txb_FileVersion so
        /// btnStartDownload_Click refuses to start.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int flag = -1;//The file selected can be used or not.(-1--Can not use)
            string firmwareContent = "";//firmware file content
            //--------------For PCI1245L,PCI1245LIO,PCI1274--------------------
            if (blindingDevice.DeviceType == "PCI1245L" || blindingDevice.DeviceType == "PCI1245LIO" ||
                blindingDevice.DeviceType == "PCI1274_12AE" || blindingDevice.DeviceType == "PCI1274_16AE")
            {
                string StrAll = "";
                string StrType = "";
                // MCU devices take a .bin image whose header is read as fixed character ranges:
                // 4–19 is the product name, 20–22 the image type, 28–35 goes into startaddr, and
                // 36–48 is the version.
                openFileDialog1.Filter = "MCU Firmware(*.bin)|*.bin";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txb_FilePath.Text = openFileDialog1.FileName;
                    // Reads the whole file as ASCII text. A file shorter than 49 characters makes
                    // one of the Substring calls throw ArgumentOutOfRangeException.
                    StreamReader sr = new StreamReader(txb_FilePath.Text, System.Text.Encoding.ASCII);
                    StrAll = sr.ReadToEnd();
                    ProName = StrAll.Substring(4, 16);
                    StrType = StrAll.Substring(20, 3);
                    string startaddr = StrAll.Substring(28, 8);
                    MCUVersion = StrAll.Substring(36, 13);
                    sr.Close();
                }
                else
                {
                    // Cancelling the dialog leaves the previous path and version in place.
                    return;
                }
                string a = "\0";
                // Header fields are padded with '\0'. Trimming lets, for example, a 16-character
                // field holding PCI-1245L followed by seven '\0' compare equal to "PCI-1245L".
                ProName = ProName.Trim(a.ToCharArray());
                // The file is accepted (flag 0) only when its product name belongs to the device's
                // family and its type field reads MCU. A PCI-1245L image is therefore accepted on
                // a PCI1245LIO board, and the reverse.
                if (ProName == "PCI-1245L" || ProName == "PCI-1245LIO")
                {
                    if (blindingDevice.DeviceType == "PCI1245L" || blindingDevice.DeviceType == "PCI1245LIO")
                    {
                        if (StrType.Trim() == "MCU")
                        {
                            flag = 0;
                        }
                    }
                }
                // Each PCI1274 variant accepts only the image bearing its own product name.
                if (ProName == "PCI-1274-12AE")
                {
                    if (blindingDevice.DeviceType == "PCI1274_12AE" && StrType.Trim() == "MCU")
                    {
                        flag = 0;
                    }
                }
                else if (ProName == "PCI-1274-16AE")
                {
                    if (blindingDevice.DeviceType == "PCI1274_16AE" && StrType.Trim() == "MCU")
                    {
                        flag = 0;
                    }
                }
            }
            else
            {
                if (blindingDevice.DeviceType == "PCI1203" || blindingDevice.DeviceType == "PCI1203L" ||
                    blindingDevice.DeviceType == "PCIE1203" || blindingDevice.DeviceType == "PCIE1203E" ||
                    blindingDevice.DeviceType == "PCIE1203V" || blindingDevice.DeviceType == "PCIE1203L")
                {
                    openFileDialog1.Filter = "Firmware(*.*)|*.*";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        txb_FileVersion.Text = "0.0.0.0";
                        txb_FilePath.Text = openFileDialog1.FileName;
                    }
                    return;
                }
                // Other devices take a .ldr DSP image, which is read whole as ASCII text and
                // searched for a device-specific marker.
                openFileDialog1.Filter = "DSP Firmware(*.ldr)|*.ldr";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txb_FilePath.Text = openFileDialog1.FileName;
                    // OpenFile opens the file chosen in the dialog read-only.
                    FileStream fm = (FileStream)openFileDialog1.OpenFile();
                    StreamReader sr = new StreamReader(fm, System.Text.Encoding.ASCII);
                    firmwareContent = sr.ReadToEnd();
                    if (blindingDevice.DeviceType == "PCI1245")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1245LT_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1265")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1265LT_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1245E")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1245E_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1245V")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1245V_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1285")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1285LT_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1285E")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1285E_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1285V")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1285V_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1285HT")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1285HT_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1245S")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1245S_";
                    }
                    else if (blindingDevice.DeviceType == "MIC3245")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_MIC-3245LT_";
                    }
                    else if (blindingDevice.DeviceType == "MIC3285")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_MIC-3285LT_";
                    }
                    else if (blindingDevice.DeviceType == "PCI1245HP")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_PCI-1245HP_";
                        // The PCI1245HP image stores the marker with three '\0' after each
                        // character, so the marker is widened the same way before searching.
                        fwStr = this.AddPointForPCI1245HP(fwStr);
                    }
                    else if (blindingDevice.DeviceType == "MVP3245")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_MVP-3245LT_";
                    }
                    else if (blindingDevice.DeviceType == "MVP3245P")
                    {
                        fwStr = "+.+.+.+.+.+.+.+._08_MVP-3245P_";
                    }
                    else
                    {
                        // Device types without a marker in this chain cannot load a DSP image
                        // through this dialog.
                        MessageBox.Show("This Device has no firmware to download", "Firmware Download",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        return;
                    }
                    // IndexOf returns -1 when the marker is absent, which rejects the file below;
                    // otherwise flag holds the marker's start and is used to locate the version.
                    flag = firmwareContent.IndexOf(fwStr);
                }
                else
                {
                    return;
                }
            }
            if (flag == -1)
            {
                // Clearing the version blocks btnStartDownload_Click even though the rejected path
                // stays in txb_FilePath.
                txb_FileVersion.Text = "";
                return;
            }
            if (blindingDevice.DeviceType == "PCI1245L" || blindingDevice.DeviceType == "PCI1245LIO" ||
                blindingDevice.DeviceType == "PCI1274_12AE" || blindingDevice.DeviceType == "PCI1274_16AE")
            {
                // MCU types show the version parsed from the header rather than a marker search.
                txb_FileVersion.Text = MCUVersion;
            }
            else
            {
                string temp = "";
                if (blindingDevice.DeviceType != "PCI1245HP")
                {
                    // The version is the 13 characters right after the marker. For example, a
                    // 31-character marker found at index 500 puts the version at characters
                    // 531–543.
                    temp = firmwareContent.Substring(flag + fwStr.Length, 13);
                }
                else
                {
                    // For PCI1245HP, 52 characters hold the same 13 version characters, each
                    // followed by three '\0' (13 × 4 = 52). RemovePointForPCI1245HP keeps indexes
                    // 0, 4, …, 48 to recover them.
                    temp = firmwareContent.Substring(flag + fwStr.Length, 52);
                    temp = this.RemovePointForPCI1245HP(temp);
                }
                txb_FileVersion.Text = temp;
            }
        }

        /// <summary>
        /// For PCI1245HP, insert three '\0' after each character of the identifier.
        /// </summary>
        /// <param name="strIdenty"></param>
        /// <returns></returns>
        private string AddPointForPCI1245HP(string strIdenty)
        {
            // Worked example: "PC" becomes P,\0,\0,\0,C,\0,\0,\0. The 31-character PCI1245HP
            // marker therefore grows to 124 characters.
            string strValue = "";
            for (int i = 0; i < strIdenty.Length; i++)
            {
                strValue = strValue + strIdenty[i].ToString() + "\0\0\0";
            }
            return strValue;
        }



        /// <summary>
        /// For PCI1245HP, keep every fourth character of the version text read from the firmware file.
        /// </summary>
        /// <param name="strIdenty"></param>
        /// <returns></returns>
        private string RemovePointForPCI1245HP(string strIdenty)
        {
            // Only indexes divisible by 4 are kept, so an input of length n yields ceil(n/4)
            // characters; the 52-character version slice yields 13.
            string strValue = "";
            for (int i = 0; i < strIdenty.Length; i++)
            {
                if (i % 4 == 0)
                {
                    strValue = strValue + strIdenty[i].ToString();
                }
            }
            return strValue;
        }

        /// <summary>
        /// Returns false only for a large image on a device whose installed firmware is older than
        /// the version that accepts such images. The MCU types, the PCIE1245 types and the
        /// PCI1203-style types skip the check entirely.
        /// </summary>
        private bool CheckFirmwareFile()
        {
            FileInfo f1 = new FileInfo(txb_FilePath.Text);
            // Integer division truncates to whole kilobytes. 131,071 bytes gives 127 and 132,095
            // gives 128, both allowed, while 132,096 gives 129 and goes on to the version check.
            long len = f1.Length / 1024;
            //to prevent customer from downloading firmware over 128KB size
            if (blindingDevice.DeviceType != "PCI1245L" && blindingDevice.DeviceType != "PCI1245LIO" && 
				blindingDevice.DeviceType != "PCI1274_12AE" && blindingDevice.DeviceType != "PCI1274_16AE" &&
                blindingDevice.DeviceType != "PCIE1245" && blindingDevice.DeviceType != "PCIE1245E" && 
                blindingDevice.DeviceType != "PCIE1245V" && blindingDevice.DeviceType != "PCI1203" &&
                blindingDevice.DeviceType != "PCI1203L" && blindingDevice.DeviceType != "PCIE1203" &&
                blindingDevice.DeviceType != "PCIE1203E" && blindingDevice.DeviceType != "PCIE1203V" &&
                blindingDevice.DeviceType != "PCIE1203L" && 
                len > 128.0)
            {
                // Picks the minimum installed version per type; the default case leaves
                // strNeededVersion as set by an earlier call or at its initial 1.3.1.9.
                switch(blindingDevice.DeviceType)
                {
                    case "PCI1285":
                    case "PCI1285V":
                    case "PCI1285E":
                        strNeededVersion = "1.3.2.0";
                        break;
                    case "PCI1245":
                    case "PCI1245V":
                    case "PCI1245E":
                    case "PCI1265":
                        strNeededVersion = "1.3.1.9";
                        break;
					case "PCI1245S":
						strNeededVersion = "1.0.0.4";
						break;
                    default: 
                        break;
                }
                System.Version curVer = new System.Version(strNeededVersion);
                
                string strFWVersion = ((UtilityControl.CommonClass.Device)blindingDevice).FirmVersion;
                strFWVersion = strFWVersion.Substring(0, strFWVersion.Length-1);
                System.Version srcVer = new System.Version(strFWVersion);
                if (srcVer.CompareTo(curVer)<0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Starts a DSP/MCU download only when a file version was accepted, the path still exists
        /// and CheckFirmwareFile passes.
        /// </summary>
        private void btnStartDownload_Click(object sender, EventArgs e)
        {
            // An empty version means button1_Click rejected the file or none was opened.
            if (txb_FileVersion.Text == "")
            {
                return;
            }
            if (!File.Exists(txb_FilePath.Text))
            {
                return;
            }
            else if(!CheckFirmwareFile()) 
            {
                // For languages other than these three the message stays empty, but the error box
                // is still shown.
                string strMsg = "";
                if(GlobalVar2.CurLan == "en-GB")
                {
                    strMsg = "This version does not support the file more than 128KB!" + "\r\n" +
                            "Please update the firmware to " + strNeededVersion + " or above first," +
                            "and then try again.";
                }
                else if(GlobalVar2.CurLan == "zh-CN")
                {
                    strMsg = "此固件版本不支持下载大于128KB的文件！" + "\r\n" +
                            "请先更新到版本" + strNeededVersion + "或以上的固件后再下载。";
                }
                else if(GlobalVar2.CurLan == "zh-TW")
                {
                    strMsg = "此固件版本不支持下載大於128KB的檔，" +
                            "請先更新到版本" + strNeededVersion + "或以上的固件後再下載。";
                }
                
                MessageBox.Show(strMsg, "Firmware Download",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // FwDownloadThread turns the timer on itself, and DownloadMCU, set just after Start,
            // makes each tick read DSP/MCU progress. Disabling the button prevents a second
            // download until Write or UpdateState re-enables it.
            thread = new Thread(new ThreadStart(FwDownloadThread));
            thread.Start();
            DownloadMCU = true;
            this.btn_StartDownload.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Shared signature for Write, Write1, UpdateState and UpdateState1, so worker threads can
        /// marshal them to the form thread through Invoke.
        /// </summary>
        private delegate void WriteInvoke(string text);
        /// <summary>
        /// Called on success with "100.00%". It shows the final percentage and re-enables the DSP
        /// Start button.
        /// </summary>
        private void Write(string text)
        {
            lbl_Percentage.Text = text;
            this.btn_StartDownload.Enabled = true;
        }
        /// <summary>
        /// FPGA counterpart of Write, used by threadStart on success.
        /// </summary>
        private void Write1(string text)
        {
            lbl_FPGA_Perc.Text = text;
            this.btn_FPGA_StartDownload.Enabled = true;
        }

        /// <summary>
        /// Failure path for the DSP side: re-enables Start only. The text argument is not read; it
        /// matches WriteInvoke.
        /// </summary>
        private void UpdateState(string text)
        {
            btn_StartDownload.Enabled = true;
        }

        /// <summary>
        /// Failure path for the FPGA side, with the same unread argument.
        /// </summary>
        private void UpdateState1(string text)
        {
            btn_FPGA_StartDownload.Enabled = true;
        }

        /// <summary>
        /// Worker body for the DSP/MCU download. Each device call returns 0 on success; the first
        /// nonzero result shows an error, re-enables Start through UpdateState and stops, so the
        /// write never runs after a failed erase.
        /// </summary>
        private void FwDownloadThread()
        {
            // Turns on polling. Because SynchronizingObject is the form, the Elapsed handler still
            // runs on the form thread even though the timer is enabled from this worker.
            timer1.Enabled = true;
            try
            {
                if (blindingDevice.DeviceType == "PCI1245L" || blindingDevice.DeviceType == "PCI1245LIO" ||
                    blindingDevice.DeviceType == "PCI1274_12AE" || blindingDevice.DeviceType == "PCI1274_16AE")
                {
                    // U7 selected gives type 1, otherwise 0. The constructor fixes U2 for all four
                    // MCU types handled here, so type is 0 for them.
                    ushort type = (ushort)(rb_U7.Checked ? 1 : 0);
                    try
                    {
                        // Phase 1 is the erase; the timer shows Erasing.... while it runs.
                        DSPStatus = 1;
                        result = blindingDevice.DownLoadMCU_ST1(type);
                        if (result != 0)
                        {
                            MessageBox.Show("Erase MCU sector error!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Invoke(new WriteInvoke(this.UpdateState), new object[] { "" });
                            return;
                        }
                        // Phase 2 writes the image from the path shown in txb_FilePath.
                        DSPStatus = 2;
                        result = blindingDevice.DownLoadMCU_ST2(type, txb_FilePath.Text);
                        if (result != 0)
                        {
                            MessageBox.Show("Download MCU Error!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Invoke(new WriteInvoke(this.UpdateState), new object[] { "" });
                        }
                        else
                        {
                            this.Invoke(new WriteInvoke(this.Write), new object[] { "100.00%" });
                            MessageBox.Show("Download MCU firmware has completed!" + "\r\n" + "Please restart computer before the operation!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Returns to Ready once the write call returns, whether or not it
                        // succeeded.
                        DSPStatus = 0;
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show("There is some system exception." + "\r\n" + "Please check the file path is right,Or if there is/are Chinese word(s) in file path!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // The DSP path makes three device calls: erase, write from file, then a final
                    // step. DSPStatus marks only the first two.
                    DSPStatus = 1;
                    result = blindingDevice.DownLoadDSPFrmWare_STP1();//Download Flash erase command.
                    if (result != 0)
                    {
                        // The error text comes from mAcm2_GetErrorMessage into a 100-character
                        // buffer and is used only when that call returns 0; otherwise the message
                        // shows no detail.
                        System.Text.StringBuilder str = new System.Text.StringBuilder("", 100);
                        UInt32 errHr;
                        errHr = Motion2.mAcm2_GetErrorMessage(result, str, 100);
                        string strError = "";
                        if (errHr == 0)
                        {
                            strError = str.ToString();
                        }
                        MessageBox.Show("Download DSP firmware failed with Error:" + strError, "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Invoke(new WriteInvoke(this.UpdateState), new object[] { "" });
                        return;
                    }
                    DSPStatus = 2;
                    result = blindingDevice.DownLoadDSPFrmWare_STP2(txb_FilePath.Text);
                    if (result != 0)
                    {
                        System.Text.StringBuilder str = new System.Text.StringBuilder("", 100);
                        UInt32 errHr;
                        errHr = Motion2.mAcm2_GetErrorMessage(result, str, 100);
                        string strError = "";
                        if (errHr == 0)
                        {
                            strError = str.ToString();
                        }
                        MessageBox.Show("Download DSP firmware failed with Error:" + strError, "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Invoke(new WriteInvoke(this.UpdateState), new object[] { "" });
                        return;
                    }
                    // The third call alone decides between the success and failure messages.
                    result = blindingDevice.DownLoadDSPFrmWare_STP3();
                    if (result != 0)
                    {
                        System.Text.StringBuilder str = new System.Text.StringBuilder("", 100);
                        UInt32 errHr;
                        errHr = Motion2.mAcm2_GetErrorMessage(result, str, 100);
                        string strError = "";
                        if (errHr == 0)
                        {
                            strError = str.ToString();
                        }
                        MessageBox.Show("Download DSP firmware failed with Error:" + strError, "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Invoke(new WriteInvoke(this.UpdateState), new object[] { "" });
                    }
                    else
                    {
                        // Invoke blocks until Write has run on the form thread, so the label reads
                        // 100.00% and Start is enabled before the message box appears.
                        this.Invoke(new WriteInvoke(this.Write), new object[] { "100.00%" });
                        MessageBox.Show("Download DSP firmware has completed!" + "\r\n" + "Please restart computer before the operation!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    DSPStatus = 0;
                }
            }//End of try
            catch (System.Exception ex)
            {
                // Catches exceptions outside the inner MCU try, which includes everything on the
                // DSP path, and appends the exception text to the message.
                MessageBox.Show("There is some system exception." + "\r\n" + "Please check the file path is right,Or if there is/are Chinese word(s) in file path!" + "\r\n" + "Exception:" + ex.ToString(), "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs on the form thread on each tick. For each side whose flag is set, it reads the
        /// device's percentage into that side's progress bar and label, then renders both phase
        /// fields. A failed read shows the error text and stops the timer for both sides.
        /// </summary>
        private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            double percent = 0;
            try
            {
                if (DownloadMCU)
                {
                    if (blindingDevice.DeviceType == "PCI1245L" || blindingDevice.DeviceType == "PCI1245LIO" ||
                        blindingDevice.DeviceType == "PCI1274_12AE" || blindingDevice.DeviceType == "PCI1274_16AE")
                    {
                        result = blindingDevice.GetMCUDownLoadRate(ref percent);
                        if (result != 0)
                        {
                            System.Text.StringBuilder str = new System.Text.StringBuilder("", 100);
                            UInt32 errHr;
                            errHr = Motion2.mAcm2_GetErrorMessage(result, str, 100);
                            string strError = "";
                            if (errHr == 0)
                            {
                                strError = str.ToString();
                            }
                            statusStrip1.Text = "Get MCU firmware download rate failed with Error:" + strError;
                            timer1.Enabled = false;
                        }
                        // The bar takes the percentage truncated to an int, while the label keeps
                        // two decimals. For example, 57.836 shows as 57 on the bar and 57.84 % in
                        // the label.
                        pb_Firmware.Value = (int)percent;
                        lbl_Percentage.Text = string.Format("{0:N2} %", percent);
                    }
                    else
                    {
                        result = blindingDevice.GetDSPFrmWareDwnLoadRate(ref percent);
                        if (result != 0)
                        {
                            System.Text.StringBuilder str = new System.Text.StringBuilder("", 100);
                            UInt32 errHr;
                            errHr = Motion2.mAcm2_GetErrorMessage(result, str, 100);
                            string strError = "";
                            if (errHr == 0)
                            {
                                strError = str.ToString();
                            }
                            statusStrip1.Text = "Get DSP firmware download rate failed with Error:" + strError;
                            timer1.Enabled = false;
                        }
                        pb_Firmware.Value = (int)percent;
                        lbl_Percentage.Text = string.Format("{0:N2} %", percent);
                    }
                }
                // Both flags can be set at once, in which case one tick updates both panels.
                if (DownloadFPGA)
                {
                    double process = 0;
                    result = blindingDevice.GetCPLDDownLoadRate(ref process);
                    if (result != 0)
                    {
                        System.Text.StringBuilder str = new System.Text.StringBuilder("", 100);
                        UInt32 errHr;
                        errHr = Motion2.mAcm2_GetErrorMessage(result, str, 100);
                        string strError = "";
                        if (errHr == 0)
                        {
                            strError = str.ToString();
                        }
                        statusStrip1.Text = "Get FPGA firmware download rate failed with Error:" + strError;
                        timer1.Enabled = false;
                    }
                    // Same truncation as on the DSP side; FormClosing later reads this bar value
                    // to judge whether a download is in progress.
                    pb_FPGA.Value = (int)process;
                    lbl_FPGA_Perc.Text = string.Format("{0:N2} %", process);
                }
                // Phase texts are 0 Ready, 1 Erasing.... and 2 Downloading....; any other value
                // shows Ready. status drives the FPGA label and DSPStatus the DSP one below.
                switch (status)
                {
                    case 0:
                        lbl_Status.Text = "Ready";
                        break;
                    case 1:
                        lbl_Status.Text = "Erasing....";
                        break;
                    case 2:
                        lbl_Status.Text = "Downloading....";
                        break;
                    default:
                        lbl_Status.Text = "Ready";
                        break;
                }
                switch (DSPStatus)
                {
                    case 0:
                        lbl_DSPStatus.Text = "Ready";
                        break;
                    case 1:
                        lbl_DSPStatus.Text = "Erasing....";
                        break;
                    case 2:
                        lbl_DSPStatus.Text = "Downloading....";
                        break;
                    default:
                        lbl_DSPStatus.Text = "Ready";
                        break;
                }
            }
            catch (System.Exception)
            {
                // Any exception, including a progress value the bar rejects, stops polling for
                // both downloads.
                timer1.Enabled = false;
                MessageBox.Show("There is some system exception." + "\r\n" + "Please check whether the device run normally!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Blocks closing while either progress bar sits strictly between 0 and 100. A bar at 0 or
        /// 100 counts as idle or finished.
        /// </summary>
        private void FormFirmwareDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((pb_Firmware.Value > 0 && pb_Firmware.Value < 100) || (pb_FPGA.Value > 0 && pb_FPGA.Value < 100))
            {
                MessageBox.Show("Download firmware has not completed!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            else if (pb_Firmware.Value == 100)
            {
                if (DownloadMCU)
                {
                    DownloadMCU = false;
                    // Waits for the finished worker in 10 ms slices while pumping messages. A
                    // worker still inside this.Invoke or showing a message box can then complete,
                    // instead of waiting forever on a blocked form thread.
                    while (!thread.Join(10))
                    {
                        Application.DoEvents();
                    }
                    e.Cancel = false;
                }
            }
            else if (pb_FPGA.Value == 100)
            {
                // Reached only when the DSP bar is not at 100, so when both bars are at 100 only
                // the DSP worker is joined.
                if (DownloadFPGA)
                {
                    DownloadFPGA = false;
                    while (!thread1.Join(10))
                    {
                        Application.DoEvents();
                    }
                    e.Cancel = false;
                }
            }
            // Polling stops on every path that does not cancel the close.
            timer1.Enabled = false;
        }

        /// <summary>
        /// Loads an FPGA image and shows header fields: characters 4–19 go into ProName with their
        /// '\0' padding kept, 20–27 into tb_DevFunc, 28–35 into tb_hwVersion and 36–43 into
        /// tb_CPLDVersion. Cancelling keeps the previous values, and a file shorter than 44
        /// characters makes a Substring call throw.
        /// </summary>
        private void btn_FPGA_OpenFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "FPGA Firmware(*.bin)|*.bin";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txb_FPGAFilePath.Text = openFileDialog1.FileName;
                StreamReader sr = new StreamReader(txb_FPGAFilePath.Text, System.Text.Encoding.ASCII);
                string StrAll = sr.ReadToEnd();
                ProName = StrAll.Substring(4, 16);
                this.tb_DevFunc.Text = StrAll.Substring(20, 8);
                tb_hwVersion.Text = StrAll.Substring(28, 8);
                tb_CPLDVersion.Text = StrAll.Substring(36, 8);
                sr.Close();
            }
        }

        /// <summary>
        /// Accepts the FPGA image only when its header matches the device. The first family matches
        /// the selected radio button against a U7 or U2 function field; the others need an exact
        /// 16-character padded product name and the function U6. Device types not listed are always
        /// rejected.
        /// </summary>
        private void btn_FPGA_StartDownload_Click(object sender, EventArgs e)
        {
            bool fileEq = false;//Indicate the file is same as the device or not
            if (blindingDevice.DeviceType == "PCI1245" || blindingDevice.DeviceType == "PCI1265" ||
                blindingDevice.DeviceType == "PCI1245E" || blindingDevice.DeviceType == "PCI1245V" ||
                blindingDevice.DeviceType == "PCI1245S")
            {
                // Case-insensitive comparison after trimming; for example, " u7 " matches when U7
                // is selected. ProName is not checked for this family.
                if ((rb_U7.Checked && (string.Compare(tb_DevFunc.Text.Trim(), "U7", true) == 0)) || (rb_U2.Checked && (string.Compare(tb_DevFunc.Text.Trim(), "U2", true) == 0)))
                {
                    fileEq = true;
                }
            }
            else if (blindingDevice.DeviceType == "PCI1285" || blindingDevice.DeviceType == "PCI1285E" ||
                blindingDevice.DeviceType == "PCI1285V" || blindingDevice.DeviceType == "PCI1285HT")
            {
                // ProName is compared untrimmed: "PCI-1285(E)" is 11 characters plus five '\0',
                // which fills the 16-character header field exactly.
                if (ProName == "PCI-1285(E)\0\0\0\0\0")
                {
                    if (string.Compare(this.tb_DevFunc.Text.Trim(), "U6", true) == 0)
                    {
                        fileEq = true;
                    }
                }
            }
            else if (blindingDevice.DeviceType == "MIC3245" || blindingDevice.DeviceType == "MIC3285")
            {
                // "MIC-3245/85" is likewise 11 characters plus five '\0'; one image name covers
                // both MIC types.
                if (ProName == "MIC-3245/85\0\0\0\0\0")
                {
                    if (string.Compare(this.tb_DevFunc.Text.Trim(), "U6", true) == 0)
                    {
                        fileEq = true;
                    }
                }
            }
            else if (blindingDevice.DeviceType == "PCI1245HP")
            {
                // 10 characters plus six '\0' make up the 16-character field.
                if (ProName == "PCI-1245HP\0\0\0\0\0\0")
                {
                    if (string.Compare(this.tb_DevFunc.Text.Trim(), "U6", true) == 0)
                    {
                        fileEq = true;
                    }
                }
            }
            else if (blindingDevice.DeviceType == "MVP3245" || blindingDevice.DeviceType == "MVP3245P")
            {
                // 8 characters plus eight '\0'; one image name covers both MVP types.
                if (ProName == "MVP-3245\0\0\0\0\0\0\0\0")
                {
                    if (string.Compare(this.tb_DevFunc.Text.Trim(), "U6", true) == 0)
                    {
                        fileEq = true;
                    }
                }
            }
            else if (blindingDevice.DeviceType == "PCI1245L" || blindingDevice.DeviceType == "PCI1245LIO")
            {
                if (ProName == "PCI-1245L\0\0\0\0\0\0\0")
                {
                    if (string.Compare(this.tb_DevFunc.Text.Trim(), "U6", true) == 0)
                    {
                        fileEq = true;
                    }
                }
            }
            else if (blindingDevice.DeviceType == "PCI1274_12AE" || blindingDevice.DeviceType == "PCI1274_16AE")
            {
                // The PCI1274 boards accept the same product name as PCI-1245L images.
                if (ProName == "PCI-1245L\0\0\0\0\0\0\0")
                {
                    if (string.Compare(this.tb_DevFunc.Text.Trim(), "U6", true) == 0)
                    {
                        fileEq = true;
                    }
                }
            }
            if (!fileEq)
            {
                MessageBox.Show("The file is not right.", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Starts the worker, then enables polling; timer1.Start has the same effect as setting
            // Enabled to true.
            thread1 = new Thread(new ThreadStart(threadStart));
            thread1.Start();
            DownloadFPGA = true;
            this.btn_FPGA_StartDownload.Enabled = false;
            timer1.Start();
        }

        /// <summary>
        /// FPGA worker, mirroring the MCU path of FwDownloadThread with status as its phase field.
        /// It erases with DownLoadCPLD_ST1, then writes the file with DownLoadCPLD_ST2, both for
        /// the selected U7 (1) or U2 (0) target.
        /// </summary>
        private void threadStart()
        {
            ushort type = (ushort)(rb_U7.Checked ? 1 : 0);
            try
            {
                status = 1;
                result = blindingDevice.DownLoadCPLD_ST1(type);
                if (result != 0)
                {
                    MessageBox.Show("Erase FPGA sector error!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Invoke(new WriteInvoke(this.UpdateState1), new object[] { "" });
                    return;
                }
                status = 2;
                result = blindingDevice.DownLoadCPLD_ST2(type, txb_FPGAFilePath.Text);
                if (result != 0)
                {
                    MessageBox.Show("Download FPGA Error!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Invoke(new WriteInvoke(this.UpdateState1), new object[] { "" });
                }
                else
                {
                    this.Invoke(new WriteInvoke(this.Write1), new object[] { "100.00%" });
                    MessageBox.Show("Download FPGA firmware has completed!" + "\r\n" + "Please restart computer after shutdown before the operation!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Returns to Ready once the write call returns, whether or not it succeeded.
                status = 0;
            }
            catch (System.Exception)
            {
                MessageBox.Show("There is some system exception." + "\r\n" + "Please check the file path is right,Or if there is/are Chinese word(s) in file path!", "Firmware Download", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Rebuilds the FPGA version label from CPLD1Version in the current language, whichever
        /// state U2 is in; other languages leave the label unchanged. When the constructor checks
        /// U2 this also fires, but the constructor's own label assignment runs afterwards and wins.
        /// </summary>
        private void rb_U2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_U2.Checked == false)
            {
                if (GlobalVar2.CurLan == "en-GB")
                {
                    this.lbl_CurrentCPLD.Text = "Current FPGA Firmware Version:" + ((UtilityControl.CommonClass.Device)blindingDevice).CPLD1Version;
                }
                else if (GlobalVar2.CurLan=="zh-CN")
                {
                    this.lbl_CurrentCPLD.Text = "当前FPGA固件版本号:" + ((UtilityControl.CommonClass.Device)blindingDevice).CPLD1Version;                   
                }
                else if (GlobalVar2.CurLan == "zh-TW")
                {
                    this.lbl_CurrentCPLD.Text = "當前FPGA固件版本號:" + ((UtilityControl.CommonClass.Device)blindingDevice).CPLD1Version;
                }
            }
            else
            {
                if (GlobalVar2.CurLan == "en-GB")
                {
                    this.lbl_CurrentCPLD.Text = "Current FPGA Firmware Version:" + ((UtilityControl.CommonClass.Device)blindingDevice).CPLD1Version;
                }
                else if (GlobalVar2.CurLan == "zh-CN")
                {
                    this.lbl_CurrentCPLD.Text = "当前FPGA固件版本号:" + ((UtilityControl.CommonClass.Device)blindingDevice).CPLD1Version;
                }
                else if (GlobalVar2.CurLan == "zh-TW")
                {
                    this.lbl_CurrentCPLD.Text = "當前FPGA固件版本號:" + ((UtilityControl.CommonClass.Device)blindingDevice).CPLD1Version;
                }
            }
        }
    }
}
