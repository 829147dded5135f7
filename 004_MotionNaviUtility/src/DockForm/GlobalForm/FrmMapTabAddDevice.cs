/*
 * Adds one motion card to the shared mapping table. The user picks a card model in the tree and a
 * board ID in the list. On Add, the pair is checked against the existing Device rows, and a
 * conflict shows a warning and keeps the dialog open. Otherwise a device number and a "<model>
 * (M<board>)" name are built, the model's object counts are loaded into ObjCount, and rows for
 * each object kind are appended with logical IDs that continue after the highest existing ones.
 * EventAddDevice is raised after the rows are in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using UtilityControl;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    public partial class FrmMapTabAddDevice : Form
    {
        /// <summary>
        /// Object counts for the card being added. They are zero after InitDictObjCount and are
        /// overwritten by GetDeviceObjCount before SetMappingTableDictItem reads them.
        /// </summary>
        Dictionary<string, int> ObjCount = new Dictionary<string, int>();
        /// <summary>
        /// Copy of the Device rows taken for the conflict check; the check never changes the table
        /// itself.
        /// </summary>
        List<MapTabInfo> deviceinfo = new List<MapTabInfo>();
        /// <summary>
        /// Set in AddMappingTableData before SetMappingTableDict runs, then written into every new
        /// row's DeviceNumber and DeviceName.
        /// </summary>
        private string DeviceNumberNative = ""; 
        private string DeviceNameNative = "";

        MappingTable table;
        /// <summary>
        /// Per-model object counts. Only the "PCIE-1245" entry exists, and GetDeviceObjCount reads
        /// it for every model.
        /// </summary>
        Dictionary<string, Dictionary<string, int>> DeviceObjCount = new Dictionary<string, Dictionary<string, int>> ();//板卡-> (设备名称-> 对象数目)
        /// <summary>
        /// Raised with no arguments after the new rows are appended, so handlers already see them.
        /// </summary>
        public event AddDevice EventAddDevice;
        public FrmMapTabAddDevice(MappingTable FrmMappingTable)
        {
            InitializeComponent();
            table = FrmMappingTable;
            // Both count tables must be filled before any Add click, since the lookups in
            // GetDeviceObjCount index them by key.
            InitDictObjCount();
        }


        /// <summary>
        /// Uses Clear before Add, so a second call rebuilds the tables instead of throwing on
        /// duplicate keys.
        /// </summary>
        private void InitDictObjCount()
        {
            ObjCount.Clear();
            ObjCount.Add("Device", 0);
            ObjCount.Add("Axis", 0);
            ObjCount.Add("Group", 0);
            ObjCount.Add("DIEX", 0);
            ObjCount.Add("DOEX", 0);
            ObjCount.Add("Ring", 0);
            ObjCount.Add("DIGen", 0);
            ObjCount.Add("DOGen", 0);
            ObjCount.Add("AIGen", 0);
            ObjCount.Add("AOGen", 0);
            ObjCount.Add("CounterGen", 0);
            ObjCount.Add("MotionDAQ", 0);

            DeviceObjCount.Clear();
            DeviceObjCount.Add("PCIE-1245", new Dictionary<string, int>());
            DeviceObjCount["PCIE-1245"].Add("Device", 1);
            DeviceObjCount["PCIE-1245"].Add("Axis", 4);
            DeviceObjCount["PCIE-1245"].Add("Group", 2);
            DeviceObjCount["PCIE-1245"].Add("DIEX", 2);
            DeviceObjCount["PCIE-1245"].Add("DOEX", 2);
            DeviceObjCount["PCIE-1245"].Add("Ring", 0);
            DeviceObjCount["PCIE-1245"].Add("DIGen", 1);
            DeviceObjCount["PCIE-1245"].Add("DOGen", 1);
            DeviceObjCount["PCIE-1245"].Add("AIGen", 0);
            DeviceObjCount["PCIE-1245"].Add("AOGen", 0);
            DeviceObjCount["PCIE-1245"].Add("CounterGen", 0);
            DeviceObjCount["PCIE-1245"].Add("MotionDAQ", 4);
        } 
        private void Form1_Load(object sender, EventArgs e)
        {
            InitDeviceTree();
        }
        private void VMTreeView_AfterSelect(object sender,TreeViewEventArgs e)
        {
            
        }
        /// <summary>
        /// Needs the tree resource to hold a root with at least one child and a non-empty board
        /// list. Starting on the first model rather than the root lets Add work without any other
        /// click.
        /// </summary>
        private void FormInstallVitualDevice_Shown(object sender, EventArgs e)
        {
            DeviceTreeView.SelectedNode = DeviceTreeView.Nodes[0].Nodes[0];
            cmb_BoardID.SelectedIndex = 0;
            DeviceTreeView.ExpandAll();
                         
        }

        private void btn_Cancle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has no DialogResult of its own, so the dialog closes only when AddMappingTableData sets
        /// OK.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {

            AddMappingTableData();

        }

        /// <summary>
        /// The form is disposed on every close, so each use needs a new instance.
        /// </summary>
        private void FormAddDevice_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }

        private void InitDeviceTree()
        {
        }


        /// <summary>
        /// Does nothing when the root node "Motion Card" is selected, and the dialog stays open.
        /// MapTabObjInfo must already hold a "Device" key here; SetMappingTableDictItem creates
        /// missing keys only later.
        /// </summary>
        private void AddMappingTableData()
        {
            //如果选中的是根节点，不执行Add操作
            if (DeviceTreeView.SelectedNode.Text != "Motion Card")
            {
                //判断是否和现有板卡冲突
                deviceinfo = MappingTable.MapTabObjInfo["Device"].ToList();
                // 如果和现有卡冲突，返回add失败
                if (deviceinfo.Exists(m =>
                {
                    // Parses names of the form "<model> (M<board>)", as built in
                    // AddMappingTableData. The model is taken up to two characters before the last
                    // 'M', and the board is the text between that 'M' and the last ')'. A stored
                    // name of another form (a card's own name, e.g. "PCI-1245 BID#0") is no such board.
                    int index1 = m.DeviceName.LastIndexOf('M');
                    int index2 = m.DeviceName.LastIndexOf(')');
                    if (index1 < 1 || index2 < index1)
                    {
                        return false;
                    }
                    // For "PCIE-1245 (M3)", the last 'M' is at index 11. Substring(0, 10) gives
                    // "PCIE-1245 " and TrimEnd drops the space.
                    string name = m.DeviceName.Substring(0, index1 - 1).TrimEnd();
                    // Compares as text: the board item's string against "3" from the example, and
                    // the selected node text against "PCIE-1245". Both must match for a conflict.
                    if ((cmb_BoardID.SelectedItem.ToString() == m.DeviceName.Substring(index1 + 1, index2 - index1 - 1)) && (DeviceTreeView.SelectedNode.Text.TrimEnd() == name))
                    {
                        return true;
                    }
                    return false;
                }))
                {
                    MessageBox.Show("BoardID already exist", "Add Device", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Keeps the dialog open so the user can pick another board.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                //获取所要添加设备的DeviceNumber
                DeviceNumberNative = GetDeviceNumber(DeviceTreeView.SelectedNode.Text, Convert.ToUInt32(cmb_BoardID.SelectedItem));
                //获取所要添加设备的Name
                DeviceNameNative = DeviceTreeView.SelectedNode.Text + String.Format(" (M{0})", Convert.ToUInt32(cmb_BoardID.SelectedItem));
                //确定要添加各object的数目
                GetDeviceObjCount(DeviceTreeView.SelectedNode.Text);
                //填充MappingTable的相关字典
                SetMappingTableDict();
                // Runs after SetMappingTableDict, so subscribers read a table that already holds
                // the new card.
                if (EventAddDevice != null)
                {
                    EventAddDevice();
                }
                // The result is set to OK after the entries are added: a runtime that closes the
                // dialog (and this form disposes itself on closing) as soon as it is set would
                // otherwise leave the tree and board list unreadable.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Writes rows for these ten kinds in this order. Ring and CounterGen get no rows here
        /// whatever their counts.
        /// </summary>
        private void SetMappingTableDict()
        {

            SetMappingTableDictItem("Device");
            SetMappingTableDictItem("Axis");
            SetMappingTableDictItem("Group");
            SetMappingTableDictItem("DIEX");
            SetMappingTableDictItem("DOEX");
            SetMappingTableDictItem("DIGen");
            SetMappingTableDictItem("DOGen");
            SetMappingTableDictItem("AIGen");
            SetMappingTableDictItem("AOGen");
            SetMappingTableDictItem("MotionDAQ");
        }
        /// <summary>
        /// Appends ObjCount[name] rows to the list for that kind. The first new row takes the next
        /// free logical ID, so existing rows keep their IDs.
        /// </summary>
        private void SetMappingTableDictItem(string name)
        {
            //如果无对应的key，则增加该条目
            if (!(MappingTable.MapTabObjInfo.ContainsKey(name)))
            {
                // A kind seen for the first time gets an empty list, so the append below always
                // has a target.
                MappingTable.MapTabObjInfo.Add(name, new SortableBindingList<MapTabInfo>());
            }
            //根据所提供的，device、axis、group数目来增加
            if (name == "Device")
            {
                // Device rows carry only the card's name and number; the per-index fields below
                // are left unset.
                int devicenamrMax=this.GetMapingTableLogicalIDMax(name);
                for (uint i = 0; i < this.ObjCount[name]; i++)
                {
                        MappingTable.MapTabObjInfo[name].Add(new MapTabInfo()
                        {
                            LogalID =  (uint)(devicenamrMax+i),
                            Description = DeviceNameNative,
                            DeviceName = DeviceNameNative,
                            DeviceNumber = DeviceNumberNative,
                            // saving writes each row's remark text; an exported table has empty ones
                            Remark = ""
                        });
                }

            }
            else
            {
                int nMax = this.GetMapingTableLogicalIDMax(name);
                for (uint i = 0; i < this.ObjCount[name]; i++)
                {
                    // LogicalRingNo, SlaveID and Local_Logical_Port restart at 0 for each card.
                    // For example, the second axis of "PCIE-1245 (M3)" is "PCIE-1245 (M3)-Axis(1)"
                    // with index 1, while its LogalID continues the table-wide sequence.
                    MappingTable.MapTabObjInfo[name].Add(new MapTabInfo()
                    {
                        LogalID = (uint)(nMax+i),
                        Description = DeviceNameNative + String.Format("-{0}({1})", name, i),
                        DeviceName = DeviceNameNative,
                        DeviceNumber = DeviceNumberNative,
                        LogicalRingNo = i,
                        SlaveID = i,
                        Local_Logical_Port = i,
                        Remark = ""
                    });
                }
            }
        }


        /// <summary>
        /// Returns one more than the largest LogalID in the list, or 0 for an empty list. For IDs
        /// 4, 1, 2 it returns 5.
        /// </summary>
        private int GetMapingTableLogicalIDMax(string name)
        {
            uint nMax = 0;
            for(int i=0;i<MappingTable.MapTabObjInfo[name].Count;i++)
            {
                // nMax stays at the largest ID seen plus one, so a smaller later ID like 1 < 5
                // leaves it unchanged.
                if(MappingTable.MapTabObjInfo[name][i].LogalID>=nMax)
                {
                    nMax = (uint)(1+MappingTable.MapTabObjInfo[name][i].LogalID);
                }

            }
            return (int)nMax;
        }
        /// <summary>
        /// 根据不同的设备，用不同的ObjCount
        /// </summary>
        private void GetDeviceObjCount(string DeviceName)
        {


            // Every model, listed or not, gets the PCIE-1245 counts: 1 device, 4 axes, 2 groups, 2
            // DIEX, 2 DOEX, 1 DIGen, 1 DOGen and 4 MotionDAQ rows.
            switch (DeviceName)
            {
                case "PCIE-1245":
                case "PCIE-1245E":
                case "PCIE-1245V":
                    GetObjCountFromDevice(DeviceObjCount["PCIE-1245"]["Device"],
                DeviceObjCount["PCIE-1245"]["Axis"],
                DeviceObjCount["PCIE-1245"]["Group"],
                DeviceObjCount["PCIE-1245"]["DIEX"],
                DeviceObjCount["PCIE-1245"]["DOEX"],
                DeviceObjCount["PCIE-1245"]["Ring"],
                DeviceObjCount["PCIE-1245"]["DIGen"],
                DeviceObjCount["PCIE-1245"]["DOGen"],
               DeviceObjCount["PCIE-1245"]["AIGen"],
                DeviceObjCount["PCIE-1245"]["AOGen"],
                DeviceObjCount["PCIE-1245"]["CounterGen"],
                DeviceObjCount["PCIE-1245"]["MotionDAQ"]);
                    break;
                default:
                    GetObjCountFromDevice(DeviceObjCount["PCIE-1245"]["Device"],
                DeviceObjCount["PCIE-1245"]["Axis"],
                DeviceObjCount["PCIE-1245"]["Group"],
                DeviceObjCount["PCIE-1245"]["DIEX"],
                DeviceObjCount["PCIE-1245"]["DOEX"],
                DeviceObjCount["PCIE-1245"]["Ring"],
                DeviceObjCount["PCIE-1245"]["DIGen"],
                DeviceObjCount["PCIE-1245"]["DOGen"],
               DeviceObjCount["PCIE-1245"]["AIGen"],
                DeviceObjCount["PCIE-1245"]["AOGen"],
                DeviceObjCount["PCIE-1245"]["CounterGen"],
                DeviceObjCount["PCIE-1245"]["MotionDAQ"]);
            break;
            }
        }

        /// <summary>
        /// Copies the twelve counts into ObjCount by key. It must run before SetMappingTableDict,
        /// or that call would add the zero or previous counts.
        /// </summary>
        private void GetObjCountFromDevice(int deviceCount, int axisCount, int groupCount, int diExCount,
            int doExCount, int RingCount, int diGenCount, int doGenCount, int aiGenCount,
            int aoGenCount, int CounterGenCount, int MDAQCount)
        {
            ObjCount["Device"] = deviceCount;
            ObjCount["Axis"] = axisCount;
            ObjCount["Group"] = groupCount;
            ObjCount["DIEX"] = diExCount;
            ObjCount["DOEX"] = doExCount;
            ObjCount["Ring"] = RingCount;
            ObjCount["DIGen"] = diGenCount;
            ObjCount["DOGen"] = doGenCount;
            ObjCount["AIGen"] = aiGenCount;
            ObjCount["AOGen"] = aoGenCount;
            ObjCount["CounterGen"] = CounterGenCount;
            ObjCount["MotionDAQ"] = MDAQCount;
        }

        /// <summary>
        /// Packs a per-model byte into bits 24 to 31 and the board ID into bits 12 and up. Unlisted
        /// models use the PCIE-1245 byte. Board IDs below 4096 stay clear of the model byte.
        /// </summary>
        private string GetDeviceNumber(string DeviceName, uint BoardID)
        {
            uint DeviceNameEn = 0;

            switch (DeviceName)
            {
                case "PCIE-1245":
                    DeviceNameEn = 0xB0;
                    break;
                case "PCIE-1203":
                    DeviceNameEn = 0x63;
                    break;
                case "PCIE-1245E":
                    DeviceNameEn = 0xB1;
                    break;
                case "PCIE-1245V":
                    DeviceNameEn = 0xB2;
                    break;
                default:
                    DeviceNameEn = 0xB0;
                    break;
            }
            // For "PCIE-1245" and board 3: 0xB0 << 24 = 2952790016, plus 3 << 12 = 12288, gives
            // "2952802304".
            return (((DeviceNameEn & 0xff) << 24) + (BoardID << 12)).ToString();
        }
    }
}
