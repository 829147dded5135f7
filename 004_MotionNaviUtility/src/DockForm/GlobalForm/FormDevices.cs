/*
 * Shows the scanned motion devices as a tree under a System root and a Configuration root, and
 * opens motion, I/O and mapping-table windows for the device the user picks. Selecting a device
 * node under System sets bindingDevice and attaches the context menu. Each menu item then builds a
 * functional form around bindingDevice and docks it in Common.DPanel. Clicking the mapping-table
 * node exports the current mapping through Motion2, reconciles it with a saved copy, fills the
 * static MappingTable.MapTabObjInfo dictionary and shows the MappingTable dialog bound to it.
 * FormDevices_Load and UpdateFormDevices rebuild the tree from Common.LstScanDevices, so they must
 * run again whenever that list changes.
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
using System.Windows.Forms.VisualStyles;
using System.Xml;
using Advantech.Motion;
using UtilityControl;
using UtilityControl.CommonClass;
using WeifenLuo.WinFormsUI.Docking;
using MotionNaviUtility.DockForm.Motion;
using MotionNaviUtility.FunctionalForm.DIO;
using MotionNaviUtility.FunctionalForm.GroupMotion;
using MotionNaviUtility.FunctionalForm.PWM;
using MotionNaviUtility.FunctionalForm.SingleMotion;
using MotionNaviUtility.FunctionalForm.SyncMotion;


namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FormDevices : DockContent
    {
        /// <summary>
        /// Mapping-table dialog, created anew on each click of the mapping-table node; UpDateObjDgv
        /// writes to its grids, so it must be assigned before that call.
        /// </summary>
        MappingTable MapTab;
        /// <summary>
        /// Copy of DockPanel taken once in the constructor; nothing in this class updates it when
        /// the form is docked later.
        /// </summary>
        public DockPanel dockPanel;
       
        /// <summary>
        /// 当前设备列表中选中的具备运动控制功能的设备
        /// </summary>
        public MotionDevice BingdDevice;
        /// <summary>
        /// Device handed to every form the context menu opens. It starts as Common.SelDevice and is
        /// replaced only when a device node under System is selected. It is separate from
        /// BingdDevice, which SetNodeHighLight sets.
        /// </summary>
        private MotionDevice bindingDevice = Common.SelDevice;
        /// <summary>
        /// Owner window, passed to FrmSingleMotion and used after a virtual-device install to show
        /// or hide the main toolbar.
        /// </summary>
        FrmMain mainForm;
        public FormDevices(FrmMain form)
        {
            this.InitializeComponent();
            this.dockPanel = this.DockPanel;
            mainForm = form;
        }

        /// <summary>
        /// Repaints the selection by hand: top-level nodes other than the selected one go white,
        /// and among their children only the selected node gets the highlight colors with white
        /// text. Grandchildren are never visited. It then chooses the context menu and the bound
        /// device from the selected node's place in the tree.
        /// </summary>
        private void masTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode node in this.tviewDevices.Nodes)
            {
                if (node != this.tviewDevices.SelectedNode)
                    node.BackColor = Color.White;
                if (node.Nodes.Count != 0)
                {
                    foreach (TreeNode nodechild in node.Nodes)
                    {
                        if (nodechild == this.tviewDevices.SelectedNode)
                        {
                            nodechild.BackColor = Color.FromArgb(0, 120, 215);
                            nodechild.ForeColor = Color.White;
                        }
                        else
                        {
                            nodechild.BackColor = Color.White;
                            nodechild.ForeColor = Color.Black;
                        }
                    }
                }
            }
            // Only a direct child of the System root is treated as a device; its text is the
            // device name, matched against Common.LstScanDevices.
            if (this.tviewDevices.SelectedNode.Parent != null && this.tviewDevices.SelectedNode.Parent.Text == LanMsg.GetMessage(MsgKey.System))
            {
                // Find returns the first scanned device with that name, so two devices with the
                // same name resolve to the first one.
                bindingDevice = Common.LstScanDevices.Find(m => m.DeviceName == this.tviewDevices.SelectedNode.Text);
                this.tviewDevices.ContextMenuStrip = contextMenuStrip1;

                // For the listed device types, the firmware string is FirmVersion followed
                // directly by MinorFwVersion with no separator, e.g. "1.2" and "3" give "1.23".
                // Other types leave GlobalVar2.FirmVersion at its earlier value.
                if (bindingDevice.DeviceType == "PCI1245" || bindingDevice.DeviceType == "PCI1265" ||
                    bindingDevice.DeviceType == "PCI1245E" ||
                    bindingDevice.DeviceType == "PCI1245V" || bindingDevice.DeviceType == "PCI1285" ||
                    bindingDevice.DeviceType == "PCI1285E" ||
                    bindingDevice.DeviceType == "PCI1285V" || bindingDevice.DeviceType == "PCI1285HT" ||
                    bindingDevice.DeviceType == "PCI1245L" || bindingDevice.DeviceType == "PCI1245LIO" ||
                    bindingDevice.DeviceType == "PCI1245S" || bindingDevice.DeviceType == "MIC3245" ||
                    bindingDevice.DeviceType == "MIC3285" || bindingDevice.DeviceType == "PCI1245HP" ||
                    bindingDevice.DeviceType == "MVP3245" || bindingDevice.DeviceType == "MVP3245P" ||
                    bindingDevice.DeviceType == "PCI1274_12AE" ||
                    bindingDevice.DeviceType == "PCI1274_16AE" || bindingDevice.DeviceType == "PCI1245_MAS" ||
                    bindingDevice.DeviceType == "PCI1285_MAS" || bindingDevice.DeviceType == "MVP3245_MAS" ||
                    bindingDevice.DeviceType == "MVP3285_MAS" || bindingDevice.DeviceType == "MVP3265_MAS" ||
                    bindingDevice.DeviceType == "MAS324X" || bindingDevice.DeviceType == "MAS328X" ||
                    bindingDevice.DeviceType == "V_MAS324X" ||
                    bindingDevice.DeviceType == "V_MAS328X" || bindingDevice.DeviceType == "V_MAS" ||
                    bindingDevice.DeviceType == "PCI1245L_MAS" ||
                    bindingDevice.DeviceType == "PCI1245LIO_MAS" || bindingDevice.DeviceType == "PCI1245S_MAS" ||
                    bindingDevice.DeviceType == "MAS324XS" || bindingDevice.DeviceType == "MVP3245S_MAS"
                    || bindingDevice.DeviceType == "PCI1203" || bindingDevice.DeviceType == "PCI1203_MAS")
                {
                    GlobalVar2.FirmVersion = string.Concat(bindingDevice.FirmVersion, bindingDevice.MinorFwVersion);
                }
                // Returns here so the device keeps the context menu, which the branch below
                // clears.
                return;
            }
            else
            {
                // The System root, the Configuration root and the mapping-table node all end with
                // no context menu, so device commands open only from a device node.
                if (this.tviewDevices.SelectedNode.Text == LanMsg.GetMessage(MsgKey.System))
                {
                    this.tviewDevices.ContextMenuStrip = null;
                    return;
                }
                this.tviewDevices.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Clears and rebuilds the tree: System is added first with image 0, Configuration second
        /// with image 2. TopNode is then used as the System root and TopNode.NextNode as the
        /// Configuration root.
        /// </summary>
        public void FormDevices_Load(object sender, EventArgs e)
        {
            tviewDevices.Nodes.Clear();
            this.tviewDevices.Nodes.Add(new TreeNode(LanMsg.GetMessage(MsgKey.System), 0, 0));
            this.tviewDevices.Nodes.Add(new TreeNode(LanMsg.GetMessage(MsgKey.Configuration), 2, 2));

            // Each device node uses DeviceName as both key and text, with image 1; AfterSelect and
            // SetNodeHighLight find devices by this text.
            for (int i = 0; i < Common.LstScanDevices.Count; i++)
            {
                this.tviewDevices.TopNode.Nodes.Add(Common.LstScanDevices[i].DeviceName, Common.LstScanDevices[i].DeviceName,
                    1, 1);
            }
            // The mapping-table node appears under Configuration only if at least one scanned
            // device reports CMVersion.CM2.
            uint num = 0;
            foreach (var item in Common.LstScanDevices)
            {
                if (item.CMVersion == CMVersion.CM2)
                {
                    num++;
                }
            }
            // The node's text is the localized MappingTable message, which
            // tviewDevices_NodeMouseClick compares against to recognise it.
            if (num > 0)
                this.tviewDevices.TopNode.NextNode.Nodes.Add(LanMsg.GetMessage(MsgKey.MappingTable), LanMsg.GetMessage(MsgKey.MappingTable), 3, 3);


            this.tviewDevices.ExpandAll();
        }

        /// <summary>
        /// Does the same rebuild as FormDevices_Load, then reselects a device: BingdDevice when it
        /// is set, otherwise the first scanned device. With no devices and no BingdDevice, nothing
        /// is selected.
        /// </summary>
        public void UpdateFormDevices()
        {
            tviewDevices.Nodes.Clear();
            this.tviewDevices.Nodes.Add(new TreeNode(LanMsg.GetMessage(MsgKey.System), 0, 0));
            this.tviewDevices.Nodes.Add(new TreeNode(LanMsg.GetMessage(MsgKey.Configuration), 2, 2));
            for (int i = 0; i < Common.LstScanDevices.Count; i++)
            {
                this.tviewDevices.TopNode.Nodes.Add(Common.LstScanDevices[i].DeviceName, Common.LstScanDevices[i].DeviceName,
                    1, 1);
            }
            uint num = 0;
            foreach (var item in Common.LstScanDevices)
            {
                if (item.CMVersion == CMVersion.CM2)
                {
                    num++;
                }
            }
            if (num > 0)
                this.tviewDevices.TopNode.NextNode.Nodes.Add(LanMsg.GetMessage(MsgKey.MappingTable), LanMsg.GetMessage(MsgKey.MappingTable), 3, 3);

            // If BingdDevice's name no longer matches a node, SetNodeHighLight finds nothing and
            // no node is selected.
            if (BingdDevice == null && Common.LstScanDevices.Count > 0)
                SetNodeHighLight(Common.LstScanDevices[0]);
            else if (BingdDevice != null)
                SetNodeHighLight(BingdDevice);

            this.tviewDevices.ExpandAll();
        }

        /// <summary>
        /// Each menu handler creates a new form for bindingDevice and docks it in Common.DPanel as
        /// a document, so repeated clicks open separate windows for the same device.
        /// </summary>
        private void singelMotionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSingleMotion singleMotionForm = new FrmSingleMotion(bindingDevice,mainForm);
            singleMotionForm.Show(Common.DPanel, DockState.Document);
        }

        private void groupMotionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmGroupMotion groupMotionForm = new FrmGroupMotion(bindingDevice);
            groupMotionForm.Show(Common.DPanel, DockState.Document);
        }

        private void syncMotionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSyncMotion syncMotionForm = new FrmSyncMotion(bindingDevice);
            syncMotionForm.Show(Common.DPanel, DockState.Document);
        }

        private void dIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDIO dioForm = new FrmDIO(bindingDevice);
            dioForm.Show(Common.DPanel, DockState.Document);
        }

        private void backAndForthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBackForth backForthForm = new FrmBackForth(bindingDevice);
            backForthForm.Show(Common.DPanel, DockState.Document);
        }

        private void aIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FunctionalForm.FrmAIO frmAio = new FunctionalForm.FrmAIO(bindingDevice);
            frmAio.Show(Common.DPanel, DockState.Document);
        }

        private void motionDAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMotionDAQ formDaq = new FormMotionDAQ(bindingDevice);
            formDaq.Show(Common.DPanel, DockState.Document);
        }

        private void latchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmLatch fLatch = new FrmLatch(bindingDevice);
            fLatch.Show(Common.DPanel, DockState.Document);
        }

        private void compareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCompare fCompare = new FrmCompare(bindingDevice);
            fCompare.Show(Common.DPanel, DockState.Document);
        }

        private void pWMFollowingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmPWM pWMForm = new FrmPWM(bindingDevice);
            pWMForm.Show(Common.DPanel, DockState.Document);
        }

        /// <summary>
        /// Opened modally with ShowDialog, unlike the docked forms above.
        /// </summary>
        private void eMGPropertiesSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EMGPropertiesSetting p = new EMGPropertiesSetting(bindingDevice);
            p.ShowDialog();
        }

        /// <summary>
        /// Acts only on the mapping-table node, found by its localized text. It clears the
        /// dictionary, exports the live mapping to MappingTable.xml in the base directory and then
        /// picks a source. With no saved copy in MappingTableFile it uses the export. If the saved
        /// copy differs from the export, the user chooses between them. Any exception is logged and
        /// reported, and the dialog still opens with whatever was stored before the failure.
        /// </summary>
        private void tviewDevices_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Text == LanMsg.GetMessage(MsgKey.MappingTable))//映射表
            {
                // Making the clicked node the selection also runs AfterSelect, which clears the
                // context menu because this node is not under System.
                this.tviewDevices.SelectedNode = e.Node;
                // MapTabObjStoreDict adds one key per object type with Add, so the keys left from
                // an earlier click must be removed first.
                MappingTable.MapTabObjInfo.Clear();
                XmlDocument xmldoc = new XmlDocument();//从AMC取信息并整理后生成的XmlDoc
                XmlDocument xmldoc_2 = new XmlDocument();//来自当前编辑的Xml文档
                try
                {
                    var ret = Motion2.mAcm2_DevExportMappingTable(AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml");
                    // A true result from IsErrMsgShow is treated as a failed export, and no dialog
                    // is shown. The message is picked by UI culture: zh-CN, zh-TW, otherwise
                    // English, a pattern repeated below.
                    if (Common.IsErrMsgShow(ret, "Export MappingTable", "DeviceTree"))
                    { 
                        string errMsg = "";
                        switch (Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                errMsg = "导出映射表失败";
                                break;
                            case "zh-TW":
                                errMsg = "導出映射表失敗";
                                break;
                            default:
                                errMsg = "Failed to export mapping table";
                                break;
                        }
                        MSLog.Warn(errMsg, true);
                        return;
                    }
                    if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml"))
                    {
                        string errMsg = "";
                        switch (Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            case "zh-CN":
                                errMsg = "没有找到映射表文件在程序同级目录";
                                break;
                            case "zh-TW":
                                errMsg = "沒有找到映射表文件在程序同級目錄";
                                break;
                            default:
                                errMsg = "The mapping table file was not found in the program sibling directory";
                                break;
                        }
                        MSLog.Warn(errMsg, true);
                        return;
                    }
                    xmldoc.Load(AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml");
                    // MappingTableFile\MappingTable.xml is the saved copy that the user keeps;
                    // when it is absent, the fresh export is used as is.
                    if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml"))
                    {
                        UpDateDictMapTabObjInfo(xmldoc);
                    }
                    else
                    {
                        xmldoc_2.Load(AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml");
                        // Remark elements are stripped from a clone, so user remarks do not count
                        // as a mismatch while xmldoc_2 keeps them for display. The test compares
                        // concatenated InnerText only, so element names are ignored and only text
                        // values and their order matter.
                        XmlNode xmlnode_2 = RemoveRemark(((XmlDocument)xmldoc_2.Clone()).DocumentElement);
                        if (xmldoc.InnerText != xmlnode_2.InnerText)
                        {
                            string msg = "";
                            switch (Thread.CurrentThread.CurrentUICulture.Name)
                            {
                                case "zh-CN":
                                    msg = "映射表与当前可用设备不匹配，选择当前可用设备生成？";
                                    break;
                                case "zh-TW":
                                    msg = "映射表與當前可用設備不匹配，選擇當前可用設備生成？";
                                    break;
                                default:
                                    msg = "MappingTable does not match the currently available equipment, select the currently available equipment to generat?";
                                    break;
                            }
                            // Yes is the default button, so pressing Enter picks the regenerated
                            // table.
                            DialogResult r = MessageBox.Show(msg, "DeviceTree ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (r == DialogResult.Yes)
                            {
                                UpDateDictMapTabObjInfo(xmldoc);

                                // Overwrites the saved copy with the export, so the next click
                                // finds them equal and no longer asks.
                                File.Copy(AppDomain.CurrentDomain.BaseDirectory + "MappingTable.xml",
                                    AppDomain.CurrentDomain.BaseDirectory + "MappingTableFile\\MappingTable.xml", true);
                            }
                            else
                            {
                                // Choosing No keeps the saved table in the dialog but does not
                                // change either file, so the question comes back on the next
                                // click.
                                UpDateDictMapTabObjInfo(xmldoc_2);
                            }
                        }
                        else
                        {
                            UpDateDictMapTabObjInfo(xmldoc_2);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string msg = "";
                    switch (Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        case "zh-CN":
                            msg = "读取映射表文件失败";
                            break;
                        case "zh-TW":
                            msg = "讀取映射表文件失敗";
                            break;
                        default:
                            msg = "Failed to read mapping table file";
                            break;
                    }
                    MSLog.Error(msg + ex.ToString(), false);
                    MessageBox.Show(msg, "DeviceTree", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // Built only after the dictionary is filled, because UpDateObjDgv binds its grids
                // straight to the dictionary lists; ShowDialog then blocks until the dialog
                // closes.
                MapTab = new MappingTable(this.DockPanel);
                UpDateObjDgv();

                MapTab.ShowDialog();
                return; 
            }
        }

        /// <summary>
        /// Remove 'Remark' node
        /// </summary>
        /// <param name="xmlnode"></param>
        /// <returns></returns>
        private XmlNode RemoveRemark(XmlNode xmlnode)
        {
            // Walks exactly three levels below the given element: type element, then Obj_Info,
            // then its fields. In each Obj_Info it removes the first Remark and breaks, because
            // removal shifts the ChildNodes indices. A Remark at any other depth stays. The node
            // passed in is changed in place and returned.
            for (int i = 0; i < xmlnode.ChildNodes.Count; i++)
            {
                for (int j = 0; j < xmlnode.ChildNodes[i].ChildNodes.Count; j++)
                {
                    for (int g = 0; g < xmlnode.ChildNodes[i].ChildNodes[j].ChildNodes.Count; g++)
                    {
                        if (xmlnode.ChildNodes[i].ChildNodes[j].ChildNodes[g].Name == "Remark")
                        {
                            xmlnode.ChildNodes[i].ChildNodes[j].RemoveChild(xmlnode.ChildNodes[i].ChildNodes[j].ChildNodes[g]);
                            break;
                        }
                    }
                }
            }
            return xmlnode;
        }

        /// <summary>
        /// After the install dialog returns OK, this rescans devices and shows the main toolbar
        /// only if at least one device exists. It then reloads the tree through the static
        /// CommonVar.frmDevice instance, remaps the axis-state view if one exists and updates the
        /// open motion windows.
        /// </summary>
        private void installVirtualDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmInstallVitualDev FrmIVD = new FrmInstallVitualDev();
            DialogResult ret = FrmIVD.ShowDialog();
            if (ret == DialogResult.OK)
            {
                Common.GenerateDevices();
                if (Common.LstScanDevices.Count > 0)
                {
                    mainForm.InitToolVisable(true);
                }
                else
                {
                    mainForm.InitToolVisable(false);
                }
                CommonVar.frmDevice.FormDevices_Load(null, null);
                if (CommonVar.frmAxisState != null)
                {
                    CommonVar.frmAxisState.Mapping();
                }
                UpDateOpenMotionUIDevice();
            }
        }

        /// <summary>
        /// Reads the children of the ADV_Motion_Card_Object root; each recognised element name
        /// becomes a dictionary key of the same name, and other names are skipped. Each name should
        /// appear once, since MapTabObjStoreDict adds its key with Add.
        /// </summary>
        private void UpDateDictMapTabObjInfo(XmlDocument xmldoc)
        {
            foreach (var item in xmldoc.SelectSingleNode("/ADV_Motion_Card_Object").ChildNodes)
            {
                switch (((XmlNode)item).Name)
                {
                    case "Device":
                        MapTabObjStoreDict("Device", (XmlNode)item);
                        break;
                    case "Axis":
                        MapTabObjStoreDict("Axis", (XmlNode)item);
                        break;
                    case "Group":
                        MapTabObjStoreDict("Group", (XmlNode)item);
                        break;
                    case "DIEX":
                        MapTabObjStoreDict("DIEX", (XmlNode)item);
                        break;
                    case "DOEX":
                        MapTabObjStoreDict("DOEX", (XmlNode)item);
                        break;
                    case "DIGen":
                        MapTabObjStoreDict("DIGen", (XmlNode)item);
                        break;
                    case "DOGen":
                        MapTabObjStoreDict("DOGen", (XmlNode)item);
                        break;
                    case "AIGen":
                        MapTabObjStoreDict("AIGen", (XmlNode)item);
                        break;
                    case "AOGen":
                        MapTabObjStoreDict("AOGen", (XmlNode)item);
                        break;
                    case "MotionDAQ":
                        MapTabObjStoreDict("MotionDAQ", (XmlNode)item);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds a list under objName and fills it with one MapTabInfo per Obj_Info child. DIGen and
        /// DOGen read LogicalRingNo, SlaveID and Local_Logical_Port as the port; other types read
        /// PhysicalID. Missing fields stay 0 or empty. Non-numeric text makes uint.Parse throw,
        /// which reaches the catch in tviewDevices_NodeMouseClick.
        /// </summary>
        private void MapTabObjStoreDict(string objName, XmlNode obj)
        {
            MappingTable.MapTabObjInfo.Add(objName, new SortableBindingList<MapTabInfo>());
            if ((objName == "DIGen") || (objName == "DOGen"))
            {
                foreach (XmlNode node in obj.ChildNodes)
                {
                    if (node.Name == "Obj_Info")
                    {
                        uint LogalID = 0;
                        uint LogicalRingNo = 0;
                        uint SlaveID = 0;
                        uint PhyID = 0;
                        string DeviceName = "";
                        string Description = "";
                        string DeviceNumber = "";
                        string Remark = "";
                        foreach (XmlNode node2 in node.ChildNodes)
                        {
                            switch (node2.Name)
                            {
                                case "LogicalID":
                                    LogalID = uint.Parse(node2.InnerText);
                                    break;
                                case "LogicalRingNo":
                                    LogicalRingNo = uint.Parse(node2.InnerText);
                                    break;
                                case "SlaveID":
                                    SlaveID = uint.Parse(node2.InnerText);
                                    break;
                                case "Local_Logical_Port":
                                    PhyID = uint.Parse(node2.InnerText);
                                    break;
                                case "Device_Name":
                                    DeviceName = node2.InnerText;
                                    break;
                                case "Device_Number":
                                    DeviceNumber = node2.InnerText;
                                    break;
                                case "Remark":
                                    Remark = node2.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Description example: DeviceName "Card0", objName "DIGen", port 2 gives
                        // "Card0-DIGen(2)"; only Device entries use the bare device name.
                        if (objName == "Device")
                            Description = DeviceName;
                        else
                            Description = DeviceName + string.Format("-{0}({1})", objName, PhyID);
                        MappingTable.MapTabObjInfo[objName].Add(new MapTabInfo
                        {
                            LogalID = LogalID,
                            Description = Description,
                            DeviceName = DeviceName,
                            DeviceNumber = DeviceNumber,
                            LogicalRingNo = LogicalRingNo,
                            SlaveID = SlaveID,
                            PhyID = PhyID,                   
                            Remark = Remark
                        });
                    }
                }
            }
            else
            {
                foreach (XmlNode node in obj.ChildNodes)
                {
                    if (node.Name == "Obj_Info")
                    {
                        uint LogalID = 0;
                        uint PhyID = 0;
                        string DeviceName = "";
                        string Description = "";
                        string DeviceNumber = "";
                        string Remark = "";
                        foreach (XmlNode node2 in node.ChildNodes)
                        {
                            switch (node2.Name)
                            {
                                case "LogicalID":
                                    LogalID = uint.Parse(node2.InnerText);
                                    break;
                                case "PhysicalID":
                                    PhyID = uint.Parse(node2.InnerText);
                                    break;
                                case "Device_Name":
                                    DeviceName = node2.InnerText;
                                    break;
                                case "Device_Number":
                                    DeviceNumber = node2.InnerText;
                                    break;
                                case "Remark":
                                    Remark = node2.InnerText;
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Same naming rule as above: "Axis" with PhysicalID 3 on "Card0" gives
                        // "Card0-Axis(3)".
                        if (objName == "Device")
                            Description = DeviceName;
                        else
                            Description = DeviceName + string.Format("-{0}({1})", objName, PhyID);
                        MappingTable.MapTabObjInfo[objName].Add(new MapTabInfo
                        {
                            LogalID = LogalID,
                            Description = Description,
                            DeviceName = DeviceName,
                            DeviceNumber = DeviceNumber,
                            PhyID = PhyID,
                            Remark = Remark
                        });
                    }
                }
            }

            // Reorders the list by logical ID ascending. OrderBy is stable, so entries with equal
            // IDs keep their file order. The key then gets a new SortableBindingList.
            List<MapTabInfo> MapTabObjInfo_Temp = new List<MapTabInfo>();
            MapTabObjInfo_Temp = MappingTable.MapTabObjInfo[objName].ToList();
            MapTabObjInfo_Temp = MapTabObjInfo_Temp.OrderBy(m => m.LogalID).ToList();
            MappingTable.MapTabObjInfo[objName] = new SortableBindingList<MapTabInfo>(MapTabObjInfo_Temp);
        }

        /// <summary>
        /// Binds each grid only when its object type was found in the XML; a missing type leaves
        /// that grid's DataSource as it was.
        /// </summary>
        private void UpDateObjDgv()
        {
            if(MappingTable.MapTabObjInfo.ContainsKey("Device"))
            MapTab.dgvDevice.DataSource = MappingTable.MapTabObjInfo["Device"];
            if (MappingTable.MapTabObjInfo.ContainsKey("Axis"))
                MapTab.dgvAxis.DataSource = MappingTable.MapTabObjInfo["Axis"];
            if (MappingTable.MapTabObjInfo.ContainsKey("Group"))
                MapTab.dgvGroup.DataSource = MappingTable.MapTabObjInfo["Group"];
            if (MappingTable.MapTabObjInfo.ContainsKey("DIEX"))
                MapTab.dgvDIEX.DataSource = MappingTable.MapTabObjInfo["DIEX"];
            if (MappingTable.MapTabObjInfo.ContainsKey("DOEX"))
                MapTab.dgvDOEX.DataSource = MappingTable.MapTabObjInfo["DOEX"];
            if (MappingTable.MapTabObjInfo.ContainsKey("DIGen"))
                MapTab.dgvDIGen.DataSource = MappingTable.MapTabObjInfo["DIGen"];
            if (MappingTable.MapTabObjInfo.ContainsKey("DOGen"))
                MapTab.dgvDOGen.DataSource = MappingTable.MapTabObjInfo["DOGen"];
            if (MappingTable.MapTabObjInfo.ContainsKey("AIGen"))
                MapTab.dgvAIGen.DataSource = MappingTable.MapTabObjInfo["AIGen"];
            if (MappingTable.MapTabObjInfo.ContainsKey("AOGen"))
                MapTab.dgvAOGen.DataSource = MappingTable.MapTabObjInfo["AOGen"];
            if (MappingTable.MapTabObjInfo.ContainsKey("MotionDAQ"))
                MapTab.dgvMDAQ.DataSource = MappingTable.MapTabObjInfo["MotionDAQ"];
        }

        /// <summary>
        /// Refreshes each open window in this form's DockPanel after the device list changes. Most
        /// types re-run Mapping(); the group, sync and DAQ windows rebuild their board combo boxes
        /// instead. The first matching type ends that window's checks through continue, and other
        /// windows are left alone.
        /// </summary>
        private void UpDateOpenMotionUIDevice() //更新界面上相应窗口上的设备信息
        {
            foreach (var i in DockPanel.Contents)
            {
                DockContent dockContent = (DockContent)i;
                FrmSingleMotion frmSingle;
                if ((frmSingle = (dockContent as FrmSingleMotion)) != null)
                {
                    frmSingle.Mapping();
                    continue;
                }
                else
                {
                    FrmGroupMotion frmGrp;
                    if ((frmGrp = (dockContent as FrmGroupMotion)) != null)
                    {
                        frmGrp.boardSelGrp.InitComboboxItems();
                        continue;
                    }
                }
                {
                    FrmSyncMotion frmSync;
                    if ((frmSync = (dockContent as FrmSyncMotion)) != null)
                    {
                        frmSync.boardSelSync.InitComboboxItems();
                        continue;
                    }
                    else
                    {
                        FrmDIO frmDio;
                        if ((frmDio = (dockContent as FrmDIO)) != null)
                        {
                            frmDio.Mapping();
                            continue;
                        }
                        else
                        {
                            FrmBackForth frmBackForth;
                            if ((frmBackForth = (dockContent as FrmBackForth)) != null)
                            {
                                frmBackForth.Mapping();
                                continue;
                            }
                            else
                            {
                                FrmAxisState frmAS;
                                if ((frmAS = (dockContent as FrmAxisState)) != null)
                                {
                                    frmAS.Mapping();
                                    continue;
                                }
                                else
                                {
                                    FormMotionDAQ frmDAQ;
                                    if ((frmDAQ = (dockContent as FormMotionDAQ)) != null)
                                    {
                                        frmDAQ.boardSelect1.InitComboboxItems();
                                        continue;
                                    }
                                    else
                                    {
                                        FrmLatch frmLatch;
                                        if ((frmLatch = (dockContent as FrmLatch)) != null)
                                        {
                                            frmLatch.Mapping();
                                            continue;
                                        }
                                        else
                                        {
                                            FrmCompare frmCompare;
                                            if ((frmCompare = (dockContent as FrmCompare)) != null)
                                            {
                                                frmCompare.Mapping();
                                                continue;
                                            }
                                            else
                                            {
                                                FrmPWM frmPWM;
                                                if ((frmPWM = (dockContent as FrmPWM)) != null)
                                                {
                                                    frmPWM.Mapping();
                                                    continue;
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 当切换设备，选中效果随着变化
        /// </summary>
        /// <param name="device"></param>
        public void SetNodeHighLight(MotionDevice device)
        {
            BingdDevice = device; //绑定设备信息，使运动界面等窗口，设备切换之后，界面绑定设备的信息随着改变
            // Searches only the children of the System root by text. If several nodes share the
            // device name, the last one ends up selected and recorded in
            // GlobalVar2.selectedTreeNode.
            foreach (TreeNode k in tviewDevices.Nodes)
            {
                if (k.Text == LanMsg.GetMessage(MsgKey.System))
                {
                    foreach (TreeNode node in k.Nodes)
                    {
                        if (node.Text == device.DeviceName)
                        {
                            this.tviewDevices.SelectedNode = node;
                            GlobalVar2.selectedTreeNode = node;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 当切换设备，选中效果随着变化（当为主界面 底部导航树部属时使用该函数）
        /// </summary>
        /// <param name="device"></param>
        public void SetNodeHighLightMainForm(MotionDevice device)
        {
            BingdDevice = device; //绑定设备信息，使运动界面等窗口，设备切换之后，界面绑定设备的信息随着改变
            // Same search as SetNodeHighLight, but GlobalVar2.selectedTreeNode is left unchanged.
            foreach (TreeNode k in tviewDevices.Nodes)
            {
                if (k.Text == LanMsg.GetMessage(MsgKey.System))
                {
                    foreach (TreeNode node in k.Nodes)
                    {
                        if (node.Text == device.DeviceName)
                        {
                            this.tviewDevices.SelectedNode = node;
                        }
                    }
                }
            }
        }
    }
}
