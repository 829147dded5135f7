/*
 * Shows the installed versions of the motion libraries and, for a board picked in a tree, of its
 * drivers and firmware. On load, InitDeviceTree gives the tree's single root node one child per
 * entry of UtilityControl.Common.LstScanDevices, tagging each child with its list index and the
 * root with -1. Selecting the top node then fires AfterSelect, which calls RefreshInstallInfo.
 * That method decodes the chosen device into the DeviceType and bindingDevice fields, clears the
 * list, and calls BasicInstallInfo before DeviceInstallInfo, which reads both fields. Copy puts
 * the name and version columns on the clipboard, and OK updates the main form and closes the
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Advantech.Motion;
using DevTypeID = MelreTro.DevTypeID;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using MotionNaviUtility.FunctionalForm.GroupMotion;
using MotionNaviUtility.DockForm.Motion;
using MotionNaviUtility.FunctionalForm.DIO;
using MotionNaviUtility.FunctionalForm.SyncMotion;
namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FrmInstall : System.Windows.Forms.Form
    {
        /// <summary>
        /// The driver's folder: the system folder, or the program's own folder when ADVMOT.dll is
        /// installed there instead (Program.Main accepts either place).
        /// </summary>
        static readonly string SystemDirectory = File.Exists(Environment.SystemDirectory + "\\ADVMOT.dll")
            ? Environment.SystemDirectory : AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        int DeviceIndex = -1;
        /// <summary>
        /// Holds the type name that RefreshInstallInfo decodes from the selected device.
        /// DeviceInstallInfo picks its block of rows by comparing this exact string, so a name that
        /// matches none of its lists adds no device rows. DeviceInstallInfo is only called right
        /// after RefreshInstallInfo has overwritten this field, so the initial value is never what
        /// picks the rows.
        /// </summary>
        private string DeviceType = "PCI1245";//need to load AdvMoApi will know
        /// <summary>
        /// The device whose versions are listed. It starts as a fresh MotionDevice and is replaced
        /// by the scanned-list entry each time a device node is selected. DeviceInstallInfo reads
        /// its FirmVersion, MinorFwVersion, CPLD1Version, DriverVersion and DllVersion properties,
        /// so it has to be assigned, and opened for CM1 boards, before those rows are built.
        /// </summary>
        UtilityControl.CommonClass.MotionDevice bindingDevice = new UtilityControl.CommonClass.MotionDevice();
        /// <summary>
        /// The main form's docking panel, taken from the constructor. btn_OK_Click walks its
        /// Contents to close motion windows when the scan found no device.
        /// </summary>
        private DockPanel DockPanel;
        /// <summary>
        /// The owning main form, taken from the constructor. On OK its InitToolVisable is called
        /// with true or false depending on whether any device was scanned.
        /// </summary>
        FrmMain MainFrom = null;
        /// <summary>
        /// Stores the docking panel and main form exactly as passed. btn_OK_Click dereferences both
        /// without checks, so both must be non-null for OK to work when its branch needs them.
        /// </summary>
        public FrmInstall(DockPanel dockPanel, FrmMain mainForm)
        {
            // Creates the tree, list view, buttons and tooltip and wires their handlers, including
            // Load and AfterSelect. It runs before the fields are stored; the handlers it wires
            // only fire later, once the form is shown.
            InitializeComponent();
            DockPanel = dockPanel;
            MainFrom = mainForm;
        }
        private void FrmInstall_Load(object sender, EventArgs e)
        {
            // Builds the device nodes first, so every node that can be selected next already
            // carries its Tag. RefreshInstallInfo unboxes that Tag as an int and would throw on a
            // node without one.
            InitDeviceTree();
            // Nothing is selected yet, so this assignment raises AfterSelect and
            // RefreshInstallInfo runs once at load for the root, whose Tag is -1. With scanned
            // devices the list is emptied until a board is chosen; with none it shows only the
            // four library rows. On the freshly built, unscrolled tree, TopNode is the root.
            DeviceTree.SelectedNode = DeviceTree.TopNode;
        }
        #region Event
        /// <summary>
        /// On a right click, reads the selected node's text and marks it as virtual when the text
        /// contains VMCard or Simulator. Every path then sets the tree's ContextMenuStrip to null,
        /// so no node shows a right-click menu. A right click does not change SelectedNode, so the
        /// text examined is that of the current selection, which is not necessarily the node under
        /// the pointer.
        /// </summary>
        private void DeviceTree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Needs a selected node. FrmInstall_Load selects the top node, so a selection
                // exists from load on.
                string nodeText = DeviceTree.SelectedNode.Text;
                bool isVM = false;
                // String.IndexOf(string) is case-sensitive and culture-aware, so a node named
                // vmcard or simulator would not be classed as virtual.
                if (nodeText.IndexOf("VMCard") != -1 || nodeText.IndexOf("Simulator") != -1)
                {
                    isVM = true;
                }
                else if (nodeText == "My System" || nodeText == "系统" || nodeText == "系統")
                {
                    isVM = false;
                }
                // For a virtual node the menu is cleared and the handler returns early. The code
                // after this if clears it the same way, so both outcomes leave the tree without a
                // context menu.
                if (isVM == true)
                {
                    DeviceTree.ContextMenuStrip = null;
                    return;
                }
                DeviceTree.ContextMenuStrip = null;


            }
        }
        /// <summary>
        /// Every change of selection, whether by mouse, by keyboard or by the load code, rebuilds
        /// the list for the newly selected node.
        /// </summary>
        private void DeviceTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshInstallInfo();
        }
        private void btn_Copy_Click(object sender, EventArgs e)
        {
            // i runs over the row indices 0 to Count-1. j is read once, which is fine because the
            // loop does not change the list.
            int i = 0;
            int j = lV_InstallInfo.Items.Count;
            string strContent = "";
            for (i = 0; i < j; i++)
            {
                // SubItems[0] is the row's own Text, the file or firmware name. Every row that
                // BasicInstallInfo and DeviceInstallInfo build adds a version sub-item, so index 1
                // exists for those rows.
                strContent += lV_InstallInfo.Items[i].SubItems[0].Text;
                strContent += ": ";
                strContent += lV_InstallInfo.Items[i].SubItems[1].Text;
                strContent += "\n";
            }
            // Clipboard.SetText throws ArgumentNullException for an empty string, so an empty list
            // skips the copy. The message box below still appears in both cases.
            if (strContent.Length > 0)
                Clipboard.SetText(strContent);
            MessageBox.Show("Copy the version information of the program and assembly to the clipboard", "Motion Navi Utility", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// With at least one scanned device, the main form's tools are switched on and every docked
        /// window stays open. With none, motion-related docked windows are closed and the tools are
        /// switched off. In both cases the dialog closes afterwards.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (UtilityControl.Common.LstScanDevices.Count > 0)
            {
                MainFrom.InitToolVisable(true);

            }
            else
            {
                // Walks Contents from the last index down. If closing a window removes it from the
                // collection, the indices still to be visited are not shifted, so no window is
                // skipped.
                for (int i = DockPanel.Contents.Count - 1; i >= 0; i--)
                {
                    // The cast requires each docked content to be a DockContent. Each one is
                    // tested against the window types in turn, and continue moves on as soon as
                    // one test matches, so at most one Close runs per entry.
                    DockContent formContent = (DockContent)DockPanel.Contents[i];
                    FrmSingleMotion FormSingleMotion = formContent as FrmSingleMotion;
                    if (FormSingleMotion != null)
                    {
                        FormSingleMotion.Close();
                        continue;
                    }
                    FrmGroupMotion FormGroupMotion = formContent as FrmGroupMotion;
                    if (FormGroupMotion != null)
                    {
                        FormGroupMotion.Close();
                        continue;
                    }

                    FrmSyncMotion FormSyncMotion = formContent as FrmSyncMotion;
                    if (FormSyncMotion != null)
                    {
                        FormSyncMotion.Close();
                        continue;
                    }
                    // DIO windows are matched but not closed, so they stay docked even when the
                    // scan found no device.
                    FrmDIO FormDIO = formContent as FrmDIO;
                    if (FormDIO != null)
                    {
                        continue;
                    }

                    FrmBackForth FormBackForth = formContent as FrmBackForth;
                    if (FormBackForth != null)
                    {
                        FormBackForth.Close();
                        continue;
                    }
                    FormMotionDAQ FormDaq = formContent as FormMotionDAQ;
                    if (FormDaq != null)
                    {
                        FormDaq.Close();
                        continue;
                    }

                    FrmLatch FormLatch = formContent as FrmLatch;
                    if (FormLatch != null)
                    {
                        FormLatch.Close();
                        continue;
                    }

                    // This is the last test, so it needs no continue. A window of any other type
                    // falls through and is left open.
                    FrmCompare FormCompare = formContent as FrmCompare;
                    if (FormCompare != null)
                        FormCompare.Close();
                }
                // Called after the loop, once the matching windows have been closed, to switch the
                // main form's tools off.
                MainFrom.InitToolVisable(false);
            }
            // Closes the dialog in both branches.
            this.Close();
        }
        #endregion
        #region Function
        /// <summary>
        /// Rebuilds the children of the first root node from LstScanDevices. Each child shows the
        /// device's DeviceName, uses image 1 when unselected and image 2 when selected, and carries
        /// its list index in Tag, so the first scanned device gets 0. The existing children are
        /// cleared first, so repeated calls do not duplicate nodes. An empty list leaves the root
        /// with no children.
        /// </summary>
        private void InitDeviceTree()
        {
            // -1 is the value RefreshInstallInfo tests to tell the root from a device node. On a
            // tree that has not been scrolled, TopNode and Nodes[0] are the same node.
            DeviceTree.TopNode.Tag = -1;
            DeviceTree.Nodes[0].Nodes.Clear();
            for (int i = 0; i < UtilityControl.Common.LstScanDevices.Count; i++)
            {
                // BeginUpdate and EndUpdate wrap each single add, so redrawing is held back one
                // node at a time rather than for the whole loop.
                DeviceTree.BeginUpdate();
                TreeNodeCollection tncNode = DeviceTree.Nodes[0].Nodes;
                // Casts each entry to Device for its DeviceName. The index stored in Tag below
                // ties the node back to this same entry, so the list must keep its order while the
                // tree is shown.
                TreeNode tn = new TreeNode(((Device)UtilityControl.Common.LstScanDevices[i]).DeviceName);
                tn.ImageIndex = 1;
                tn.SelectedImageIndex = 2;
                // RefreshInstallInfo later uses this Tag as an index into LstScanDevices, so it
                // must stay a boxed int.
                tn.Tag = i;
                tncNode.Add(tn);
                DeviceTree.EndUpdate();
            }
            // Expands the root so every device node is visible without a click.
            DeviceTree.ExpandAll();
        }
        /// <summary>
        /// Rebuilds the list for the selected node. A device node (Tag of 0 or more) is decoded,
        /// and the list is replaced with the library rows followed by the device rows only when
        /// opening succeeds or is skipped. If Open returns a non-zero code, the list keeps what it
        /// showed before. The root (Tag -1) empties the list when devices exist and shows only the
        /// library rows when none do.
        /// </summary>
        private void RefreshInstallInfo()
        {
            // Tag is unboxed as int, so every node reaching here needs an int Tag. InitDeviceTree
            // sets one on the root and on each child.
            if ((int)DeviceTree.SelectedNode.Tag != -1)
            {
                // The type and board id are packed into DeviceNumber and are pulled out by the
                // shifts and masks below.
                uint deviceNumber = ((Device)UtilityControl.Common.LstScanDevices[(int)DeviceTree.SelectedNode.Tag]).DeviceNumber;
                // The same scanned entry is kept in bindingDevice, so the decoded type and id
                // written below, and Open, act on the list's object.
                bindingDevice = UtilityControl.Common.LstScanDevices[(int)DeviceTree.SelectedNode.Tag];
                uint tmp;
                // Worked example: a DeviceNumber of 0x12345678 shifted right by 24 gives 0x12. The
                // mask 0xFF keeps that byte as the type value; for a 32-bit uint shifted by 24 the
                // mask removes nothing.
                tmp = deviceNumber >> 24;
                uint tmpType = tmp & 0xFF;
                // Enum ToString gives the member's name for a defined value. A value with no named
                // member becomes its decimal digits, which match no list in DeviceInstallInfo, so
                // such a board gets only the library rows.
                DeviceType = ((DevTypeID)tmpType).ToString();
                // Continuing the example, 0x12345678 shifted right by 12 gives 0x12345. The mask
                // 0xFFF keeps the low 12 bits, 0x345, as the board id, dropping the type byte and
                // bits 20 to 23.
                tmp = deviceNumber >> 12;
                uint tmpid = tmp & 0xFFF;
                // Stores the decoded type name and board id on the device object before Open is
                // called below.
                bindingDevice.DeviceType = DeviceType;
                bindingDevice.BoardID = tmpid;
                uint ec = 0;
                // Only devices reporting CMVersion.CM1 are opened here. For any other version ec
                // stays 0, so their rows are built from whatever state the device object already
                // holds.
                if (bindingDevice.CMVersion == CMVersion.CM1)
                    ec = bindingDevice.Open();
                else
                    ec = 0;
                // 0 means success. Only then is the list cleared and rebuilt, with the library
                // rows first so the device rows follow them.
                if (ec == 0)
                {
                    lV_InstallInfo.Items.Clear();
                    BasicInstallInfo();
                    DeviceInstallInfo();
                }
            }
            else
            {
                // Tag is -1 in this branch, so the device count decides what is shown. With
                // devices scanned the list stays empty until a board is picked; with none only the
                // four library rows appear.
                if ((int)DeviceTree.SelectedNode.Tag == -1 && UtilityControl.Common.LstScanDevices.Count > 0)
                {
                    lV_InstallInfo.Items.Clear();
                }
                else if ((int)DeviceTree.SelectedNode.Tag == -1 && UtilityControl.Common.LstScanDevices.Count <= 0)
                {
                    lV_InstallInfo.Items.Clear();
                    BasicInstallInfo();
                }
            }

        }
        /// <summary>
        /// Appends four rows in this order: ADVMOT.dll, UtilityControl.dll, AdvMotAPI.dll and the
        /// running executable. Each row holds a name, a FileVersion and, for three cultures, a
        /// description. It appends without clearing, so callers clear the list first.
        /// FileVersionInfo.GetVersionInfo throws FileNotFoundException for a missing file, which
        /// ends the method and leaves the rows added so far.
        /// </summary>
        private void BasicInstallInfo()
        {
            string Disc_FileVersion = "";
            // The culture name is compared exactly. Only en-GB, zh-CN and zh-TW add a description,
            // so under any other UI culture, en-US included, the rows carry just a name and a
            // version.
            string LanguageType = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();//判断是否为中文简体

            //获取ADVMOT.dll 版本信息
            ListViewItem Item_ADV = new ListViewItem();
            Item_ADV.Text = "ADVMOT.dll";
            // Read through the SystemDirectory field rather than the startup path, so this row
            // follows whichever folder that field settled on when the class loaded.
            Disc_FileVersion = FileVersionInfo.GetVersionInfo(SystemDirectory + "\\ADVMOT.dll").FileVersion;
            Item_ADV.SubItems.Add(Disc_FileVersion);
            // Adds the third, description column in the matching language. With no match the row
            // stays at two columns.
            if (LanguageType == "en-GB")
            {
                Item_ADV.SubItems.Add("Common Motion Library");
            }
            else if (LanguageType == "zh-CN")
            {
                Item_ADV.SubItems.Add("Common Motion程序集");
            }
            else if (LanguageType == "zh-TW")
            {
                Item_ADV.SubItems.Add("Common Motion程式集");
            }
            lV_InstallInfo.Items.Add(Item_ADV);


            //获取UtilityControl.dll 版本信息
            ListViewItem Item_UC = new ListViewItem();
            Item_UC.Text = "UtilityControl.dll";
            // Application.StartupPath has no trailing separator, which is why a backslash is added
            // before the file name.
            Disc_FileVersion = FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\UtilityControl.dll").FileVersion;
            Item_UC.SubItems.Add(Disc_FileVersion);
            if (LanguageType == "en-GB")
            {
                Item_UC.SubItems.Add("Motion DOTNET Component Library");
            }
            else if (LanguageType == "zh-CN")
            {
                Item_UC.SubItems.Add("DOTNET运动控件程序集");
            }
            else if (LanguageType == "zh-TW")
            {
                Item_UC.SubItems.Add("DOTNET運動控制項程式集");
            }
            lV_InstallInfo.Items.Add(Item_UC);
            //获取AdvMotAPI.dll 版本信息
            ListViewItem Item_DAPI = new ListViewItem();
            Item_DAPI.Text = "AdvMotAPI.dll";
            // AdvMotAPI.dll, like UtilityControl.dll, is read from the startup folder, not from
            // SystemDirectory.
            Disc_FileVersion = FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\AdvMotAPI.dll").FileVersion;
            Item_DAPI.SubItems.Add(Disc_FileVersion);
            if (LanguageType == "en-GB")
            {
                Item_DAPI.SubItems.Add("Common Motion DOTNET Library");
            }
            else if (LanguageType == "zh-CN")
            {
                Item_DAPI.SubItems.Add("Common Motion DOTNET程序集");
            }
            else if (LanguageType == "zh-TW")
            {
                Item_DAPI.SubItems.Add("Common Motion DOTNET程序集程式集");
            }
            lV_InstallInfo.Items.Add(Item_DAPI);

            ListViewItem Item_MMUAPP = new ListViewItem();
            Item_MMUAPP.Text = "MotionNaviUtility.exe";
            // ExecutablePath is the full path of the running program, so this row reports that
            // file's version under the fixed label MotionNaviUtility.exe, whatever the file is
            // actually named.
            Disc_FileVersion = FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath).FileVersion;
            Item_MMUAPP.SubItems.Add(Disc_FileVersion);
            if (LanguageType == "en-GB")
            {
                Item_MMUAPP.SubItems.Add("MotionNaviUtility Application");
            }
            else if (LanguageType == "zh-CN")
            {
                Item_MMUAPP.SubItems.Add("MotionNaviUtility应用程序");
            }
            else if (LanguageType == "zh-TW")
            {
                Item_MMUAPP.SubItems.Add("MotionNaviUtility應用程式");
            }
            lV_InstallInfo.Items.Add(Item_MMUAPP);
        }
        /// <summary>
        /// Appends rows for the selected board's drivers and firmware, choosing them by comparing
        /// DeviceType with fixed names. The blocks are separate if statements, but no name appears
        /// in two lists, so at most one block runs, and a type in none adds nothing. Most blocks up
        /// to PCI1245HP read driver versions from files on disk. The blocks from MVP3245 through
        /// MAS328X take versions from bindingDevice instead. It relies on RefreshInstallInfo having
        /// already set DeviceType and bindingDevice.
        /// </summary>
        private void DeviceInstallInfo()
        {
            string sInstallDir = "";
            string Disc_FileVersion = "";
            // Uses the same exact culture test as BasicInstallInfo, so other cultures get no
            // description column here either.
            string LanguageType = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();//判断是否为中文简体
            // PCI1240 and PCI1220 get two rows only, a kernel driver and a user driver, with no
            // firmware rows.
            if (DeviceType == "PCI1240" || DeviceType == "PCI1220")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                // Builds the file name from the type. Substring(3) drops the first three
                // characters, so PCI1240 gives ADM1240s.sys and PCI1220 gives ADM1220s.sys.
                Item_DriverKernel.Text = "ADM" + DeviceType.Substring(3) + "s.sys";
                // Kernel drivers are looked up in the drivers subfolder of SystemDirectory.
                // GetVersionInfo throws FileNotFoundException if the file is absent, which ends
                // the method and leaves the rows already added.
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                // Uses the same suffix rule, for example ADM1240.dll, but looks in SystemDirectory
                // itself rather than in drivers.
                Item_DriverUser.Text = "ADM" + DeviceType.Substring(3) + ".dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);


            }


            // This group of four types shares one pair of driver files and gets five rows: kernel
            // driver, user driver, DSP, FPGA and FPGA1.
            if (DeviceType == "PCI1245" || DeviceType == "PCI1265"
                || DeviceType == "PCI1245E" || DeviceType == "PCI1245V")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                // The name is fixed for all four types, so a PCI1245 also reports PCI1265s.sys.
                Item_DriverKernel.Text = "PCI1265s.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1265.dll";
                // User-mode DLLs sit directly in SystemDirectory, while the .sys files sit in its
                // drivers subfolder.
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);


                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                // sFirmVerstion is a string, so + joins the two properties as text with no
                // separator. For example, parts 2.1 and .3 would show as 2.1.3.
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                // The FPGA version comes straight from bindingDevice.CPLD1Version, read at the
                // moment the row is built.
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);

                ListViewItem Item_FPGA1Firmware = new ListViewItem();
                Item_FPGA1Firmware.Text = "FPGA1 Firmware";
                // The FPGA1 row also takes bindingDevice.CPLD1Version as its version column.
                Item_FPGA1Firmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGA1Firmware.SubItems.Add("FPGA1 Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬件的FPGA1固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬體的FPGA1固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGA1Firmware);

            }

            // The four PCI1285 variants share PCI1285s.sys and PCI1285.dll and get DSP and FPGA
            // rows but no FPGA1 row, four rows in all.
            if (DeviceType == "PCI1285" || DeviceType == "PCI1285E" ||
                DeviceType == "PCI1285V" || DeviceType == "PCI1285HT")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCI1285s.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1285.dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);


                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }

            // MIC3245 and MIC3285 both read the MIC3285 driver files, followed by DSP and FPGA
            // rows.
            if (DeviceType == "MIC3245" || DeviceType == "MIC3285")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "MIC3285s.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "MIC3285.dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);


                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }

            // The PCI1245L family, including its LIO and _MAS variants, reads PCI1245L.sys and
            // PCI1245L.dll from disk. A _MAS suffix by itself therefore does not switch to
            // versions reported by the device.
            if (DeviceType == "PCI1245L" || DeviceType == "PCI1245LIO"
                || DeviceType == "PCI1245L_MAS" || DeviceType == "PCI1245LIO_MAS")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCI1245L.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1245L.dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);


                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }

            // The three PCIE1245 variants read PCIE1245s.sys and PCIE1245.dll, then add DSP and
            // FPGA rows.
            if (DeviceType == "PCIE1245" || DeviceType == "PCIE1245E" || DeviceType == "PCIE1245V")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCIE1245s.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCIE1245.dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);


                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }


            // Both PCI1274 variants report the PCI1245L driver files, the same pair the PCI1245L
            // block reads, then add DSP and FPGA rows.
            if (DeviceType == "PCI1274_12AE" || DeviceType == "PCI1274_16AE")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCI1245L.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1245L.dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);



                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }

            // PCI1245S and its _MAS variant get five rows, like the PCI1245 group, from their own
            // PCI1245S driver files.
            if (DeviceType == "PCI1245S" || DeviceType == "PCI1245S_MAS")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCI1245S.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1245S.dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);


                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);

                ListViewItem Item_FPGA1Firmware = new ListViewItem();
                Item_FPGA1Firmware.Text = "FPGA1 Firmware";
                Item_FPGA1Firmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGA1Firmware.SubItems.Add("FPGA1 Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬件的FPGA1固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬體的FPGA1固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGA1Firmware);
            }

            // PCI1245HP reads PCI1245HPs.sys and PCI1245HP.dll, then adds DSP and FPGA rows, four
            // rows in all.
            if (DeviceType == "PCI1245HP")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCI1245HPs.sys";
                sInstallDir = SystemDirectory + "\\drivers\\" + Item_DriverKernel.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                //用户层驱动
                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1245HP.dll";
                sInstallDir = SystemDirectory + "\\" + Item_DriverUser.Text;
                Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }
            // In this block and each later one up to MAS328X, the driver rows do not touch the
            // disk. The kernel row shows bindingDevice.DriverVersion and the user row shows
            // bindingDevice.DllVersion, under fixed labels, so a missing driver file cannot throw
            // here.
            if (DeviceType == "MVP3245" || DeviceType == "MVP3245P")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                // The name is only a label; no file at any path is opened for it.
                Item_DriverKernel.Text = "MVP3245s.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "MVP3245.dll";
                // DllVersion replaces the kernel value in Disc_FileVersion, and both rows receive
                // it. The kernel row, already in the list, gains it as a further sub-item after
                // its version and any description, while the user row gets it as its version
                // column.
                Disc_FileVersion = bindingDevice.DllVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }

            // PCI1245_MAS shows the labels PCI1265.sys and PCI1265.dll with versions from
            // bindingDevice, then DSP, FPGA and FPGA1 rows, five rows in all.
            if (DeviceType == "PCI1245_MAS")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCI1265.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1265.dll";
                Disc_FileVersion = bindingDevice.DllVersion;
                // As in the MVP3245 block, the DLL version is appended to the kernel row as well
                // as forming the user row's version.
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);

                ListViewItem Item_FPGA1Firmware = new ListViewItem();
                Item_FPGA1Firmware.Text = "FPGA1 Firmware";
                Item_FPGA1Firmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGA1Firmware.SubItems.Add("FPGA1 Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬件的FPGA1固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬體的FPGA1固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGA1Firmware);
            }

            // PCI1285_MAS uses device-reported driver versions under the PCI1285 file labels,
            // followed by DSP and FPGA rows.
            if (DeviceType == "PCI1285_MAS")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "PCI1285s.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "PCI1285.dll";
                Disc_FileVersion = bindingDevice.DllVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }
            // MVP3245_MAS builds the same four rows and labels as the MVP3245 block, with versions
            // taken from bindingDevice.
            if (DeviceType == "MVP3245_MAS")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "MVP3245s.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "MVP3245.dll";
                Disc_FileVersion = bindingDevice.DllVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }
            // MVP3285_MAS follows the same pattern with MVP3285 labels: kernel, user, DSP and FPGA
            // rows.
            if (DeviceType == "MVP3285_MAS")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "MVP3285s.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "MVP3285.dll";
                Disc_FileVersion = bindingDevice.DllVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }


            // MVP3265_MAS follows the same pattern with MVP3265 labels and four rows.
            if (DeviceType == "MVP3265_MAS")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "MVP3265s.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "MVP3265.dll";
                Disc_FileVersion = bindingDevice.DllVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }


            // MAS324X gets five rows, including FPGA1, with driver versions from bindingDevice.
            if (DeviceType == "MAS324X")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "MAS324Xs.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "MAS324X.dll";
                Disc_FileVersion = bindingDevice.DllVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);

                ListViewItem Item_FPGA1Firmware = new ListViewItem();
                Item_FPGA1Firmware.Text = "FPGA1 Firmware";
                Item_FPGA1Firmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGA1Firmware.SubItems.Add("FPGA1 Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬件的FPGA1固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGA1Firmware.SubItems.Add("硬體的FPGA1固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGA1Firmware);
            }

            // MAS328X gets four rows, with no FPGA1, and driver versions from bindingDevice.
            if (DeviceType == "MAS328X")
            {
                //内核层驱动
                ListViewItem Item_DriverKernel = new ListViewItem();
                Item_DriverKernel.Text = "MAS328Xs.sys";
                Disc_FileVersion = bindingDevice.DriverVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverKernel.SubItems.Add("内核层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverKernel.SubItems.Add("內核層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverKernel);

                ListViewItem Item_DriverUser = new ListViewItem();
                Item_DriverUser.Text = "MAS328X.dll";
                Disc_FileVersion = bindingDevice.DllVersion;
                Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                Item_DriverUser.SubItems.Add(Disc_FileVersion);
                if (LanguageType == "en-GB")
                {
                    Item_DriverUser.SubItems.Add("User Mode Driver");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DriverUser.SubItems.Add("用户层驱动");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DriverUser.SubItems.Add("用戶層驅動");
                }
                lV_InstallInfo.Items.Add(Item_DriverUser);

                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);

                ListViewItem Item_FPGAFirmware = new ListViewItem();
                Item_FPGAFirmware.Text = "FPGA Firmware";
                Item_FPGAFirmware.SubItems.Add(bindingDevice.CPLD1Version);
                if (LanguageType == "en-GB")
                {
                    Item_FPGAFirmware.SubItems.Add("FPGA Firmware of hardware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_FPGAFirmware.SubItems.Add("硬件的FPGA固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_FPGAFirmware.SubItems.Add("硬體的FPGA固件");
                }
                lV_InstallInfo.Items.Add(Item_FPGAFirmware);
            }
            // PCI1203 and PCI1203_MAS check each driver file with File.Exists before reading its
            // version, so a missing file just drops that row instead of throwing. The DSP row is
            // always added and there are no FPGA rows, so this block yields one to three rows.
            if (DeviceType == "PCI1203" || DeviceType == "PCI1203_MAS")
            {
                //驱动
                sInstallDir = SystemDirectory + "\\drivers\\PCI1203s.sys";
                // The kernel driver path was set just above; only a file that exists gets a row.
                if (File.Exists(sInstallDir))
                {
                    ListViewItem Item_DriverKernel = new ListViewItem();
                    Item_DriverKernel.Text = "PCI1203s.sys";
                    Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                    Item_DriverKernel.SubItems.Add(Disc_FileVersion);
                    if (LanguageType == "en-GB")
                    {
                        Item_DriverKernel.SubItems.Add("Kernel Mode Driver");
                    }
                    else if (LanguageType == "zh-CN")
                    {
                        Item_DriverKernel.SubItems.Add("内核层驱动");
                    }
                    else if (LanguageType == "zh-TW")
                    {
                        Item_DriverKernel.SubItems.Add("內核層驅動");
                    }
                    lV_InstallInfo.Items.Add(Item_DriverKernel);
                }
                // The same path variable is reused for the user DLL, which sits directly in
                // SystemDirectory.
                sInstallDir = SystemDirectory + "\\PCI1203.dll";
                if (File.Exists(sInstallDir))
                {
                    ListViewItem Item_DriverUser = new ListViewItem();
                    Item_DriverUser.Text = "PCI1203.dll";
                    Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                    Item_DriverUser.SubItems.Add(Disc_FileVersion);
                    if (LanguageType == "en-GB")
                    {
                        Item_DriverUser.SubItems.Add("User Mode Driver");
                    }
                    else if (LanguageType == "zh-CN")
                    {
                        Item_DriverUser.SubItems.Add("用户层驱动");
                    }
                    else if (LanguageType == "zh-TW")
                    {
                        Item_DriverUser.SubItems.Add("用戶層驅動");
                    }
                    lV_InstallInfo.Items.Add(Item_DriverUser);
                }
                // Added whether or not either driver file was found.
                ListViewItem Item_DSPFirmware = new ListViewItem();
                Item_DSPFirmware.Text = "DSP Firmware";
                string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                Item_DSPFirmware.SubItems.Add(sFirmVerstion);
                if (LanguageType == "en-GB")
                {
                    Item_DSPFirmware.SubItems.Add("DSP Firmware");
                }
                else if (LanguageType == "zh-CN")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                else if (LanguageType == "zh-TW")
                {
                    Item_DSPFirmware.SubItems.Add("DSP固件");
                }
                lV_InstallInfo.Items.Add(Item_DSPFirmware);
            }
            // A last check, independent of the blocks above: any type name containing an
            // underscore is split at its first one. For PCI1245L_MAS the prefix is PCI1245L, so
            // nothing is added. No type named earlier begins with V_, so only a type not listed
            // above can reach the rows below.
            if (DeviceType.IndexOf("_") != -1)
            {
                // Substring(0, i) takes the i characters before the first underscore. For example,
                // V_ABC gives V and takes the branch below, while PCI1274_12AE gives PCI1274 and
                // does not.
                string strModeType = DeviceType.Substring(0, DeviceType.IndexOf("_"));
                if (strModeType == "V")
                {

                    // AdvVMCard.dll gets a row only if it is present in SystemDirectory. When it
                    // is absent, just the service row appears.
                    sInstallDir = SystemDirectory + "\\AdvVMCard.dll";
                    if (File.Exists(sInstallDir))
                    {
                        ListViewItem Item_AdvVMCard = new ListViewItem();
                        Item_AdvVMCard.Text = "AdvVMCard.dll";
                        Disc_FileVersion = FileVersionInfo.GetVersionInfo(sInstallDir).FileVersion;
                        Item_AdvVMCard.SubItems.Add(Disc_FileVersion);
                        if (LanguageType == "en-GB")
                        {
                            Item_AdvVMCard.SubItems.Add("Virtual Device Driver");
                        }
                        else if (LanguageType == "zh-CN")
                        {
                            Item_AdvVMCard.SubItems.Add("虚拟轴卡驱动");
                        }
                        else if (LanguageType == "zh-TW")
                        {
                            Item_AdvVMCard.SubItems.Add("虛擬軸卡驅動");
                        }
                        lV_InstallInfo.Items.Add(Item_AdvVMCard);
                    }
                    // The service row is always added in this branch. Its version column shows the
                    // board's firmware values from bindingDevice, joined as text, not a version
                    // read from the .exe file.
                    ListViewItem Item_VirtualMotionCardSvc = new ListViewItem();
                    Item_VirtualMotionCardSvc.Text = "AdvVirtualMotionCardSvc.exe";
                    string sFirmVerstion = bindingDevice.FirmVersion + bindingDevice.MinorFwVersion;
                    Item_VirtualMotionCardSvc.SubItems.Add(sFirmVerstion);
                    if (LanguageType == "en-GB")
                    {
                        Item_VirtualMotionCardSvc.SubItems.Add("Service for Virtual Motion Card");
                    }
                    else if (LanguageType == "zh-CN")
                    {
                        Item_VirtualMotionCardSvc.SubItems.Add("虚拟轴卡服务");
                    }
                    else if (LanguageType == "zh-TW")
                    {
                        Item_VirtualMotionCardSvc.SubItems.Add("虛擬軸卡服務");
                    }
                    lV_InstallInfo.Items.Add(Item_VirtualMotionCardSvc);
                }
            }




        }
        #endregion


    }
}
