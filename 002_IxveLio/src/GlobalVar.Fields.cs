/*
 * Holds the program's shared state as public static fields of GlobalVar, which any code in the
 * process can read or reassign, since none are readonly. The fields cover UI colors, the loaded
 * project and its programs, connection and device settings, allocation of axis, group, cylinder
 * and I/O address numbers, board ID bookkeeping, editor and tool preferences, autocomplete tables,
 * vision, module and SFC data, and logging switches. No logic runs here: each field gets its start
 * value from its initializer when the class is first used. Many values come in sets: a "used" list
 * beside an "available" map, or a current value beside a "Pre" copy. Keeping the members of a set
 * consistent is left to the code that writes them. Replacing a collection field with a new object
 * leaves any code that kept the old reference working on the old one.
 */
using MelreTro;
using JALBEVIORuntimeAPI;
using MSConnection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace IxveLio
{
    public partial class GlobalVar
    {   
        /// <summary>
        /// Color.FromArgb with three arguments gives a fully opaque color (alpha 255). Color is a
        /// struct, so each field holds its own copy, and reassigning one never changes another,
        /// even where their RGB values match.
        /// </summary>
        public static Color MenuBackColor = Color.FromArgb(159, 182, 196);
        /// <summary>
        /// Lighter than MenuBackColor in every channel: 206/218/224 against 159/182/196.
        /// </summary>
        public static Color ToolBackColor = Color.FromArgb(206, 218, 224);
        /// <summary>
        /// Holds the same 224/224/224 value as DGVGridColor, but the two fields are set
        /// independently.
        /// </summary>
        public static Color StatusBackColor = Color.FromArgb(224, 224, 224);
        /// <summary>
        /// The darkest color in this set, since each of its channels is below 113.
        /// </summary>
        public static Color SystemBackColor = Color.FromArgb(90, 104, 112);
        /// <summary>
        /// Has the same RGB as LightBlueColor (160/217/246); changing either field leaves the other
        /// as it was.
        /// </summary>
        public static Color TabActiveColor = Color.FromArgb(160, 217, 246);
        /// <summary>
        /// Shares 189/189/189 with TabControlBackColor. Equal values on all three channels make it
        /// a neutral gray.
        /// </summary>
        public static Color TabInActiveColor = Color.FromArgb(189, 189, 189);
        /// <summary>
        /// Also a neutral gray, at 158 per channel, so it is darker than the inactive tab gray of
        /// 189.
        /// </summary>
        public static Color ListColumnHeaderBackColor = Color.FromArgb(158, 158, 158);
        public static Color DGVGridColor = Color.FromArgb(224, 224, 224);
        public static Color LightBlueColor = Color.FromArgb(160, 217, 246);
        public static Color TabControlBackColor = Color.FromArgb(189, 189, 189);

        /// <summary>
        /// Project Structure
        /// </summary>
        //Project Name
        public static string ProjectPath = "";
        /// <summary>
        /// Starts as an empty string rather than null, as ProjectPath does, so string operations on
        /// it before a project is loaded do not throw.
        /// </summary>
        public static string ProjectName = "";

        /// <summary>
        /// Starts false, so any reader sees false until other code assigns true.
        /// </summary>
        public static bool IsProjectEncypted = false;

        //Programs in the Project
        public static int ProgramCount = 0;
        /// <summary>
        /// Has a fixed length of 20, set once at initialization. ProgramCount, which starts at 0,
        /// is a separate field, so the array never grows with it; any index of 20 or more throws
        /// IndexOutOfRangeException. Elements start at the default value of Program.
        /// </summary>
        public static Program[] programs = new Program[20];

        //For Compile
        public static List<string> l_CompilePrograms = new List<string>();

        //Program Full Name in Project File
        public static List<string> l_ProgramsInProject = new List<string>();

        /// <summary>
        /// Programs Operation Status
        /// </summary>

        //Application OperationMode
        public static OperationMode operateMode = OperationMode.Disconnected;
        //Recent Projects
        public static List<string> l_RecentProjects = new List<string>();

        /// <summary>
        /// Connection Dialog Params
        /// </summary>
        #region Connection Dialog Params
        public static string ipAddress = "127.0.0.1";
        /// <summary>
        /// Pairs with ipAddress, which starts at the local loopback interface. Both values are used
        /// as given until something assigns new ones.
        /// </summary>
        public static int ipPort = 6000;
        /// <summary>
        /// Both connection-state flags start false.
        /// </summary>
        public static bool hasConnectedController = false;
        public static bool bProjectUploaded = false;
        /// <summary>
        /// Starts different from PreConnectType (Ethernet against Simulator), so comparing the
        /// current and previous connection types at startup finds them unequal.
        /// </summary>
        public static ConnectionType ConnectType = ConnectionType.Ethernet;
        public static ConnectionType PreConnectType = ConnectionType.Simulator;

        /// <summary>
        /// SimulatorType and PreSimulatorType start with identical text. string equality compares
        /// content, so they test equal until one is reassigned.
        /// </summary>
        public static string SimulatorType = "MAS-324X Simulator";
        public static string PreSimulatorType = "MAS-324X Simulator";

        /// <summary>
        /// The four configured-device counters are uint and start at 0. Subtracting 1 from 0 in an
        /// unchecked context wraps to 4294967295 instead of going negative.
        /// </summary>
        public static uint ConfiguredInputDevice = 0;
        public static uint ConfiguredOutputDevice = 0;
        public static uint ConfiguredMotionDevice = 0;
        public static uint ConfiguedECATDevice = 0;

        /// <summary>
        /// Kept apart from AvaiECATGlobalVarConfig, whose 20 slots never resize, so indexes into
        /// that array must stay below 20 whatever this count holds.
        /// </summary>
        public static uint AvaiECATDeviceCount = 0;

        /// <summary>
        /// The input and output config arrays have 40 slots each, and the motion and ECAT arrays
        /// below have 20. Elements start at their types' default values, and none of these arrays
        /// can grow.
        /// </summary>
        public static InputGlobalVarConfig[] inputGlobalVarConfig = new InputGlobalVarConfig[40];
        public static OutputGlobalVarConfig[] outputGlobalVarConfig = new OutputGlobalVarConfig[40];
        public static MotionGlobalVarConfig[] motionGlobalVarConfig = new MotionGlobalVarConfig[20];
        /// <summary>
        /// eCATGlobalVarConfig, AvaiECATGlobalVarConfig and ConfiguredECATGlobalVarConfig are three
        /// distinct 20-slot arrays. Storing into a slot of one leaves the matching slots of the
        /// other two unchanged.
        /// </summary>
        public static ECATGlobalVarConfig[] eCATGlobalVarConfig = new ECATGlobalVarConfig[20];
        public static ECATGlobalVarConfig[] AvaiECATGlobalVarConfig = new ECATGlobalVarConfig[20];
        public static ECATGlobalVarConfig[] ConfiguredECATGlobalVarConfig = new ECATGlobalVarConfig[20];
        
        /// <summary>
        /// A new XmlDocument has no root element, so DocumentElement is null until content is
        /// loaded. Code reading ConfigXML must allow for that, just as JalbevioConfigFileExist
        /// starts false.
        /// </summary>
        public static XmlDocument ConfigXML = new XmlDocument();
        
        public static bool JalbevioConfigFileExist = false;

        public static uint PreBoardID = 0;//Just for MAS-324XMP

        /// <summary>
        /// A separate empty XmlDocument from ConfigXML and VarDetailXML. A node belongs to one
        /// document, so moving a node from one of these into another needs ImportNode; inserting it
        /// directly throws ArgumentException.
        /// </summary>
        public static XmlDocument VarXML = new XmlDocument();

        /// <summary>
        /// Starts false, as do the other two file-existence flags beside the XML documents.
        /// </summary>
        public static bool JalbevioVarFileExist = false;

        public static XmlDocument VarDetailXML = new XmlDocument();

        public static bool JalbevioVarDetailFileExist = false;

        /// <summary>
        /// Axis numbers are tracked in two forms. A List of used numbers allows duplicates and
        /// keeps insertion order. The Dictionary maps keyed by axis number reject a duplicate key
        /// on Add.
        /// </summary>
        public static List<uint> l_UsedAxisNo = new List<uint>();

        /// <summary>
        /// Reading this map through its indexer with an axis number that was never added throws
        /// KeyNotFoundException. TryGetValue or ContainsKey avoids that.
        /// </summary>
        public static Dictionary<uint, string> d_AxisNo_Desp = new Dictionary<uint, string>();

        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool bInitNewMotionDevice = false;

        /// <summary>
        /// Uses the same uint axis-number key as d_AxisNo_Desp, but the two maps are independent.
        /// An axis can therefore appear in one and be missing from the other.
        /// </summary>
        public static Dictionary<uint, uint> d_AxisNo_AxisType = new Dictionary<uint, uint>();

        /// <summary>
        /// Group numbers use the same layout as axis numbers: this used list, paired with the
        /// d_AvaiGroupNo map.
        /// </summary>
        public static List<uint> l_UsedGroupNo = new List<uint>();

        /// <summary>
        /// A uint-to-uint map. Add with an existing key throws ArgumentException, while assigning
        /// through the indexer silently replaces the stored value.
        /// </summary>
        public static Dictionary<uint, uint> d_AvaiAxisNo = new Dictionary<uint, uint>();

        public static Dictionary<uint, uint> d_AvaiGroupNo = new Dictionary<uint, uint>();

        /// <summary>
        /// Input, output and user addresses each have a used list here and an available map below.
        /// List.Remove deletes only the first matching entry, so an address added twice stays
        /// listed once after a single removal.
        /// </summary>
        public static List<uint> l_UsedInputAddress = new List<uint>();

        public static List<uint> l_UsedOutputAddress = new List<uint>();

        public static List<uint> l_UsedUserAddress = new List<uint>();

        /// <summary>
        /// The three available-address maps start empty and are separate objects, so the same uint
        /// key may sit in more than one of them.
        /// </summary>
        public static Dictionary<uint, uint> d_AvaiInputAddress = new Dictionary<uint, uint>();

        public static Dictionary<uint, uint> d_AvaiOutputAddress = new Dictionary<uint, uint>();

        public static Dictionary<uint, uint> d_AvaiUserAddress = new Dictionary<uint, uint>();

        /// <summary>
        /// Cylinder numbers follow the same pairing: l_UsedCylNo together with d_AvaiCylNo.
        /// </summary>
        public static List<uint> l_UsedCylNo = new List<uint>();

        public static Dictionary<uint, uint> d_AvaiCylNo = new Dictionary<uint, uint>();

        /// <summary>
        /// The default string comparer is ordinal and case-sensitive, so two keys that differ only
        /// in letter case are stored as separate entries.
        /// </summary>
        public static Dictionary<string, string> d_VarAddressOfName = new Dictionary<string, string>();

        /// <summary>
        /// The base offsets 0, 2000 and 8000 leave a gap of 2000 between the input and output bases
        /// and 6000 between the output and user bases. All three are writable fields, so these gaps
        /// hold only while nothing reassigns them.
        /// </summary>
        public static uint InputAddrBasicOffset = 0;

        public static uint OutputAddrBasicOffset = 2000;

        public static uint UserAddrBasicOffset = 8000;

        //Device Configuration
        public static List<string> l_2AxesDeviceType = new List<string>() { "PCI-1220" };
        /// <summary>
        /// Holds twelve names; the two-axis list above holds one, the six-axis list two and the
        /// eight-axis list four. List.Contains matches whole strings exactly and case-sensitively,
        /// so a name that differs in case or has extra spaces is not found.
        /// </summary>
        public static List<string> l_4AxesDeviceType = new List<string>() { "PCI-1240", "PCI-1245", "PCI-1245E", "PCI-1245V", "PCI-1245L", "VMCard_PCI-1245", "VMCard_PCI-1245E", "VMCard_PCI-1245V", "VMCard_PCI-1245L", "MVP-3245"
            , "PCI-1245L-MAS", "PCI-1245LIO-MAS" };
        public static List<string> l_6AxesDeviceType = new List<string>() { "PCI-1265", "VMCard_PCI-1265" };
        /// <summary>
        /// No name appears in more than one of the four axis-count lists, so a lookup that tries
        /// each list finds at most one match.
        /// </summary>
        public static List<string> l_8AxesDeviceType = new List<string>() { "PCI-1285", "PCI-1285E", "VMCard_PCI-1285", "VMCard_PCI-1285E" };

        /// <summary>
        /// Configured input, output, motion and robot devices are kept as name lists, separate from
        /// the uint counters above. Nothing ties a list's Count to its counter.
        /// </summary>
        public static List<string> l_ConfiguredInputDevice = new List<string>();

        public static List<string> l_ConfiguredOutputDevice = new List<string>();

        public static List<string> l_ConfiguredMotionDevice = new List<string>();

        public static List<string> l_ConfiguredRobotDevice = new List<string>();

        /// <summary>
        /// Starts empty, so any index into it, including the starting CurSelectECATDeviceIndex, is
        /// out of range until names are added.
        /// </summary>
        public static List<string> l_AvaiECATDevice = new List<string>();

        /// <summary>
        /// -1 lies outside every valid list index, and the List indexer throws
        /// ArgumentOutOfRangeException for it, so the value must be checked before it is used as an
        /// index.
        /// </summary>
        public static int CurSelectECATDeviceIndex = -1;

        /// <summary>
        /// SortedDictionary keeps its keys in ascending order. Enumerating yields entries by
        /// increasing uint key, for example 3, 10, 200, whatever the insertion order was. Lookups
        /// and inserts cost O(log n).
        /// </summary>
        public static SortedDictionary<uint, GlobalVariable> d_InVarInfo = new SortedDictionary<uint, GlobalVariable>();

        public static SortedDictionary<uint, GlobalVariable> d_OutVarInfo = new SortedDictionary<uint, GlobalVariable>();

        /// <summary>
        /// The analog input and output maps share that ordering. The four variable-info maps are
        /// independent objects, so one key may appear in several of them.
        /// </summary>
        public static SortedDictionary<uint, GlobalVariable> d_AinVarInfo = new SortedDictionary<uint, GlobalVariable>();

        public static SortedDictionary<uint, GlobalVariable> d_AoutVarInfo = new SortedDictionary<uint, GlobalVariable>();

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public static string EncryptedString = "";

        #endregion Connection Dialog Params

        /// <summary>
        /// The axis selection lists for params, test, DIO and status are separate lists. The same
        /// axis number can be present in one and absent from another.
        /// </summary>
        public static List<uint> l_AxisParamsSelectAxesNo = new List<uint>();

        public static List<uint> l_AxisTestSelectAxesNo = new List<uint>();

        public static List<uint> l_AxisDIOSelectAxesNo = new List<uint>();

        /// <summary>
        /// Holds strings, while the axis-number lists above hold uint. Nothing here keeps its
        /// entries aligned by index with any of them.
        /// </summary>
        public static List<string> s_AxisSelectedName = new List<string>();

        public static List<uint> l_AxisDigitalIOConfigure = new List<uint>();

        public static List<string> s_AxisIOConfigName = new List<string>();

        public static List<string> s_DeviceIOConfigureName = new List<string>();

        /// <summary>
        /// Group and cylinder selections use the same uint-list form as the axis selections, each
        /// starting empty.
        /// </summary>
        public static List<uint> l_GroupParamSelectGroupNo = new List<uint>();

        public static List<uint> l_AxisStatusSelectAxesNo = new List<uint>();

        public static List<uint> l_CylTestSelectCylNo = new List<uint>();

        /// <summary>
        /// Starts empty. Entries are RobotInfoForTool objects appended in order.
        /// </summary>
        public static List<RobotInfoForTool> l_AvailableRobotInfo = new List<RobotInfoForTool>();

        /// <summary>
        /// A non-generic Hashtable: keys and values are object, so value types are boxed on insert
        /// and must be cast back when read. Indexing a missing key returns null instead of
        /// throwing, unlike the generic Dictionary fields.
        /// </summary>
        public static Hashtable hashtable = new Hashtable();

        /// <summary>
        /// Two separate RangeInfo lists, one for VR ranges and one for table ranges, both empty at
        /// start.
        /// </summary>
        public static List<RangeInfo> l_VRRangeInfo = new List<RangeInfo>();

        public static List<RangeInfo> l_TableRangeInfo = new List<RangeInfo>();

        /// <summary>
        /// Both LockController and IsProjectReleased start false.
        /// </summary>
        public static bool LockController = false;

        public static bool IsProjectReleased = false;

        /// <summary>
        /// Holds uint row indexes. An int value must be cast to uint before Contains accepts it,
        /// and casting a negative int wraps to a large uint in an unchecked context.
        /// </summary>
        public static List<uint> l_VarTitleRowIndex = new List<uint>();

        /// <summary>
        /// Has the same key and value types as d_VarAddressOfName but is a separate map. Any
        /// consistency between the two depends on the code that writes them.
        /// </summary>
        public static Dictionary<string, string> d_VarNameAddress = new Dictionary<string, string>();

        /// <summary>
        /// String-keyed AxisInfo map, empty at start. Indexing a missing name throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, AxisInfo> d_Test = new Dictionary<string, AxisInfo>();

        /// <summary>
        /// In1750UsedBoardID
        /// </summary>
        public static List<uint> l_In_1750UsedBoardID = new List<uint>();

        /// <summary>
        /// In1754UsedBoardID
        /// </summary>
        public static List<uint> l_In_1754UsedBoardID = new List<uint>();

        /// <summary>
        /// In1756UsedBoardID
        /// </summary>
        public static List<uint> l_In_1756UsedBoardID = new List<uint>();

        /// <summary>
        /// In1758DIUsedBoardID
        /// </summary>
        public static List<uint> l_In_1758DIUsedBoardID = new List<uint>();

        /// <summary>
        /// In1758IOUsedBoardID
        /// </summary>
        public static List<uint> l_In_1758IOUsedBoardID = new List<uint>();

        /// <summary>
        /// In1758UDIUsedBoardID
        /// </summary>
        public static List<uint> l_In_1758UDIUsedBoardID = new List<uint>();

        /// <summary>
        /// In1758UDIOUsedBoardID
        /// </summary>
        public static List<uint> l_In_1758UDIOUsedBoardID = new List<uint>();

        /// <summary>
        /// In1265UsedBoardID
        /// </summary>
        public static List<uint> l_In_1265UsedBoardID = new List<uint>();

        /// <summary>
        /// In3245UsedBoardID
        /// </summary>
        public static List<uint> l_In_3245UsedBoardID = new List<uint>();

        /// <summary>
        /// In3245_MASUsedBoardID
        /// </summary>
        public static List<uint> l_In_3245_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// In3265_MASUsedBoardID
        /// </summary>
        public static List<uint> l_In_3265_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// In1245LIO_MASUsedBoardID
        /// </summary>
        public static List<uint> l_In_1245LIO_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// In_E_1730UsedBoardID
        /// </summary>
        public static List<uint> l_In_E_1730UsedBoardID = new List<uint>();

        /// <summary>
        /// In_E_1756UsedBoardID
        /// </summary>
        public static List<uint> l_In_E_1756UsedBoardID = new List<uint>();

        /// <summary>
        /// In_E_1754UsedBoardID
        /// </summary>
        public static List<uint> l_In_E_1754UsedBoardID = new List<uint>();

        /// <summary>
        /// In_E_1758DIUsedBoardID
        /// </summary>
        public static List<uint> l_In_E_1758DIUsedBoardID = new List<uint>();

        /// <summary>
        /// In_E_1758IOUsedBoardID
        /// </summary>
        public static List<uint> l_In_E_1758IOUsedBoardID = new List<uint>();
        /// <summary>
        /// Each board kind and direction has its own List&lt;uint&gt; of used board IDs. All start
        /// empty and allow the same ID more than once.
        /// </summary>
        public static List<uint> l_In_324XUsedBoardID = new List<uint>();

        public static List<uint> l_In_328XUsedBoardID = new List<uint>();

        public static List<uint> l_In_32AXUsedBoardID = new List<uint>();

        public static List<uint> l_In_324XSUsedBoardID = new List<uint>();

        /// <summary>
        /// Like the other used-board-ID lists, it is independent of its Out_ and Motion_
        /// counterparts, so an ID recorded here is not recorded there.
        /// </summary>
        public static List<uint> l_In_3245S_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// In1203UsedBoardID
        /// </summary>
        public static List<uint> l_In_1203UsedBoardID = new List<uint>();

        /// <summary>
        /// The four suffixed 1203 input lists are separate from l_In_1203UsedBoardID and from one
        /// another.
        /// </summary>
        public static List<uint> l_In_1203_06AEUsedBoardID = new List<uint>();

        public static List<uint> l_In_1203_10AEUsedBoardID = new List<uint>();

        public static List<uint> l_In_1203_16AEUsedBoardID = new List<uint>();

        public static List<uint> l_In_1203_32AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Out1750UsedBoardID
        /// </summary>
        public static List<uint> l_Out_1750UsedBoardID = new List<uint>();

        /// <summary>
        /// Out1752UsedBoardID
        /// </summary>
        public static List<uint> l_Out_1752UsedBoardID = new List<uint>();

        /// <summary>
        /// Out_E_1752UsedBoardID
        /// </summary>
        public static List<uint> l_Out_E_1752UsedBoardID = new List<uint>();

        /// <summary>
        /// Out1756UsedBoardID
        /// </summary>
        public static List<uint> l_Out_1756UsedBoardID = new List<uint>();

        /// <summary>
        /// Out1758DOUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1758DOUsedBoardID = new List<uint>();

        /// <summary>
        /// Out1758IOUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1758IOUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_E_1758IOUsedBoardID
        /// </summary>
        public static List<uint> l_Out_E_1758IOUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_E_1758DOUsedBoardID
        /// </summary>
        public static List<uint> l_Out_E_1758DOUsedBoardID = new List<uint>();

        /// <summary>
        /// Out1752UUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1752UUsedBoardID = new List<uint>();

        /// <summary>
        /// Out1752USOUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1752USOUsedBoardID = new List<uint>();

        /// <summary>
        /// Out1265UsedBoardID
        /// </summary>
        public static List<uint> l_Out_1265UsedBoardID = new List<uint>();

        /// <summary>
        /// Out3245UsedBoardID
        /// </summary>
        public static List<uint> l_Out_3245UsedBoardID = new List<uint>();

        /// <summary>
        /// Out3245_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Out_3245_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Out3265_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Out_3265_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Out1245LIO_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1245LIO_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// _E_1730UsedBoardID
        /// </summary>
        public static List<uint> l_Out_E_1730UsedBoardID = new List<uint>();

        /// <summary>
        /// Out_E_1756UsedBoardID
        /// </summary>
        public static List<uint> l_Out_E_1756UsedBoardID = new List<uint>();

        /// <summary>
        /// Out_324XUsedBoardID
        /// </summary>
        public static List<uint> l_Out_324XUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_328XUsedBoardID
        /// </summary>
        public static List<uint> l_Out_328XUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_32AXUsedBoardID
        /// </summary>
        public static List<uint> l_Out_32AXUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_324XSUsedBoardID
        /// </summary>
        public static List<uint> l_Out_324XSUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_3245S_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Out_3245S_MASUsedBoardID = new List<uint>();
        
        /// <summary>
        /// Out_1203UsedBoardID
        /// </summary>
        public static List<uint> l_Out_1203UsedBoardID = new List<uint>();

        /// <summary>
        /// Out_1203_06AEUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1203_06AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_1203_10AEUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1203_10AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_1203_16AEUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1203_16AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Out_1203_32AEUsedBoardID
        /// </summary>
        public static List<uint> l_Out_1203_32AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1240UsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1240UsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1220UsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1220UsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245UsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245UsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1265UsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1265UsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245EUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245EUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245VUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245VUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1285EUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1285EUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1285UsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1285UsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245LUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245LUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_3245UsedBoardID
        /// </summary>
        public static List<uint> l_Motion_3245UsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1285_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1285_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_3245_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_3245_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_3285_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_3285_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_3265_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_3265_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245L_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245L_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245LIO_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245LIO_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_324XUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_324XUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_328XUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_328XUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_32AXUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_32AXUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1245S_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1245S_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_324XSUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_324XSUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_3245S_MASUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_3245S_MASUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1203UsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1203UsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1203_06AEUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1203_06AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1203_10AEUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1203_10AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1203_16AEUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1203_16AEUsedBoardID = new List<uint>();

        /// <summary>
        /// Motion_1203_32AEUsedBoardID
        /// </summary>
        public static List<uint> l_Motion_1203_32AEUsedBoardID = new List<uint>();

        /// <summary>
        /// VIn_1265UsedBoardID
        /// </summary>
        public static List<uint> l_VIn_1265UsedBoardID = new List<uint>();

        /// <summary>
        /// VOut_1265UsedBoardID
        /// </summary>
        public static List<uint> l_VOut_1265UsedBoardID = new List<uint>();

        /// <summary>
        /// VMotion_1245UsedBoardID
        /// </summary>
        public static List<uint> l_VMotion_1245UsedBoardID = new List<uint>();

        /// <summary>
        /// VMotion_1265UsedBoardID
        /// </summary>
        public static List<uint> l_VMotion_1265UsedBoardID = new List<uint>();

        /// <summary>
        /// VMotion_1245EUsedBoardID
        /// </summary>
        public static List<uint> l_VMotion_1245EUsedBoardID = new List<uint>();

        /// <summary>
        /// VMotion_1245VUsedBoardID
        /// </summary>
        public static List<uint> l_VMotion_1245VUsedBoardID = new List<uint>();

        /// <summary>
        /// VMotion_1285EUsedBoardID
        /// </summary>
        public static List<uint> l_VMotion_1285EUsedBoardID = new List<uint>();

        /// <summary>
        /// VMotion_1285UsedBoardID
        /// </summary>
        public static List<uint> l_VMotion_1285UsedBoardID = new List<uint>();

        /// <summary>
        /// VMotion_1245LUsedBoardID
        /// </summary>
        public static List<uint> l_VMotion_1245LUsedBoardID = new List<uint>();

        /// <summary>
        /// The DAQ and motion name lists start empty, as do the two motion-device lists that
        /// follow.
        /// </summary>
        public static List<string> l_DAQActual = new List<string>();

        public static List<string> l_MotionActual = new List<string>();

        public static List<string> l_AvaiConfiguredMotionDevice = new List<string>();

        public static List<string> l_SelectedMotionDevice = new List<string>();

        /// <summary>
        /// Starts empty. CompareToolExePath further down also starts empty and is a separate field.
        /// </summary>
        public static string BCompareExePath = "";

        /// <summary>
        /// Null until assigned, so calling any member on it before then throws
        /// NullReferenceException.
        /// </summary>
        public static MSConnection.MSClient Wrapper = null;

        /// <summary>
        /// Lan and CurLan both start as the culture name "zh-Hans", so they compare equal at
        /// startup until one is changed.
        /// </summary>
        public static string Lan = "zh-Hans";

        /// <summary>
        /// A separate string field, so assigning Lan does not change CurLan.
        /// </summary>
        public static string CurLan = "zh-Hans";

        //Tool Settings
        #region Tool Settings
        /// <summary>
        /// Default UI settings
        /// </summary>
        public static StartupMode IDE_StartupMode = StartupMode.MODE_AT_LAST_SHUTDOWN;

        /// <summary>
        /// Refresh interval of Axis Params of Tool Axis
        /// Default value is 1000ms
        /// </summary>
        public static uint AxisParamsRefresh = 1000;

        /// <summary>
        /// Refresh interval of Axis Test UI of Tool Axis
        /// Default value is 1000ms
        /// </summary>
        public static uint AxisTestRefresh = 1000;

        /// <summary>
        /// Refresh interval of VR Table
        /// Default value is 1000ms
        /// </summary>
        public static uint VRTableRefresh = 1000;

        /// <summary>
        /// Refresh interval of Watch Variables
        /// Default value is 1000ms
        /// </summary>
        public static uint WatchVariablesRefresh = 1000;

        /// <summary>
        /// Refresh interval of DIO Viewer
        /// Default value is 1000ms
        /// </summary>
        public static uint DIOViewerRefresh = 1000;

        /// <summary>
        /// Refresh interval of Axis Stautus
        /// Default value is 1000ms
        /// </summary>
        public static uint AxisStatusRefresh = 1000;

        /// <summary>
        /// Refresh interval of Global Var
        /// Default value is 1000ms
        /// </summary>
        public static uint GlobalVarRefresh = 1000;


        /// <summary>
        /// Editor Fonts
        /// Default value is Courier New
        /// </summary>
        public static string EditorFont = "Courier New";

        /// <summary>
        /// Editor Font Size
        /// Default value is 10
        /// </summary>
        public static float EditorSize = 10;

        /// <summary>
        /// Editor DataType Style
        /// Default value is normal
        /// </summary>
        public static uint EditorStyle = 0;

        /// <summary>
        /// Editor Show LineNumbers
        /// </summary>
        public static bool ShowLineNumbers = true;

        /// <summary>
        /// Editor Show AutoComplete List
        /// </summary>
        public static bool ShowAutoComplete = true;

        /// <summary>
        /// Editor Enable Folding
        /// </summary>
        public static bool EnableFolding = true;

        /// <summary>
        /// Editor Background Color
        /// </summary>
        public static Color EditorBackground = Color.White;

        /// <summary>
        /// Editor Text Color
        /// </summary>
        public static Color EditorText = Color.Black;

        /// <summary>
        /// Editor Breakpoint Color
        /// </summary>
        public static Color EditorBreakpoint = Color.Red;

        /// <summary>
        /// Editor DebugStep Color
        /// </summary>
        public static Color EditorDebugStep = Color.LightGreen;

        /// <summary>
        /// Editor Comment Color
        /// </summary>
        public static Color EditorComment = Color.Green;

        /// <summary>
        /// Editor String Color
        /// </summary>
        public static Color EditorString = Color.Red;

        /// <summary>
        /// Editor Number Color
        /// </summary>
        public static Color EditorNumber = Color.DarkOrange;

        /// <summary>
        /// Editor DefKey Color
        /// </summary>
        public static Color EditorDefKey = Color.Blue;

        /// <summary>
        /// Editor Command Color
        /// </summary>
        public static Color EditorCommand = Color.Purple;

        /// <summary>
        /// Editor Parameter Color
        /// </summary>
        public static Color EditorParameter = Color.Fuchsia;

        /// <summary>
        /// Editor Custom Color
        /// </summary>
        public static Color EditorCustom = Color.Crimson;

        /// <summary>
        /// Path of Compare Tool exe path
        /// Just for 1.0.1.1
        /// </summary>
        public static string CompareToolExePath = "";

        //Save/Load Settings in Other Settings
        /// <summary>
        /// Display Autorun Programs
        /// Default value is true
        /// </summary>
        public static bool DisplayAutorunPrograms = true;

        /// <summary>
        /// DisplayControllerTypeChangeWarning
        /// Default value is true
        /// </summary>
        public static bool DisplayControllerTypeChangeWarning = true;

        /// <summary>
        /// RestoreFromBackupDesktopLayout
        /// Default value is false
        /// </summary>
        public static bool RestoreFromBackupDesktopLayout = false;

        /// <summary>
        /// RestoreFromBackupToolConfig
        /// Default value is true
        /// </summary>
        public static bool RestoreFromBackupToolConfig = true;

        /// <summary>
        /// EnableAutoBackup
        /// Default value is true
        /// </summary>
        public static bool EnableAutoBackup = true;

        /// <summary>
        /// Output Max Line Count
        /// Default value is 10000
        /// </summary>
        public static uint OutputMaxLineCount = 10000;

        /// <summary>
        /// Output Value Decimal Nums
        /// Default value is 3
        /// </summary>
        public static uint Decimal_Num = 3;

        /// <summary>
        /// EnableAutoGotoBreakLine
        /// </summary>
        public static bool EnableAutoGotoBreakLine = false;

        /// <summary>
        /// NotReminderNextTime
        /// </summary>
        public static bool NotReminderNextTime = false;

        /// <summary>
        /// ShowAfterLoadProject
        /// </summary>
        public static bool ShowAfterLoadProject = false;

        /// <summary>
        /// ShowOnStartup
        /// </summary>
        public static bool ShowOnStartup = true;
        #endregion Tool Settings

        //Version Info
        #region Vesrion Info
        public static string MotionStudioVersion = "";

        /// <summary>
        /// The version strings start empty rather than null.
        /// </summary>
        public static string MotionRuntimeVersion = "";

        public static string MotionBASICVersion = "";
        #endregion Vesrion Info

        //AutoComplete List
        #region AutoComplete List
        //Function Define in .def File
        public static Dictionary<string, string> dic_DefineKeys = new Dictionary<string, string>();

        /// <summary>
        /// Like dic_DefineKeys, this map uses the default case-sensitive string comparer, so keys
        /// differing only in case are separate entries.
        /// </summary>
        public static Dictionary<string, string> dic_DefineKeysCode = new Dictionary<string, string>();

        /// <summary>
        /// The key lists allow duplicates and keep insertion order. Unlike the dictionaries, adding
        /// a repeated name does not throw.
        /// </summary>
        public static List<string> list_DefineKeys = new List<string>();

        public static List<string> list_ProjectDefineKeys = new List<string>();

        /// <summary>
        /// A distinct List object from list_ProjectDefineKeys. Assigning one field to the other
        /// makes both refer to the same list, while new List&lt;string&gt;(source) gives an
        /// independent copy.
        /// </summary>
        public static List<string> list_PreProjectDefineKeys = new List<string>();

        public static List<string> list_SubDefines = new List<string>();

        public static List<string> list_FunctionDefines = new List<string>();

        public static List<string> list_TypeDefines = new List<string>();

        /// <summary>
        /// Each *Code map stores one string value per string key. Add throws on a repeated key,
        /// whereas indexer assignment overwrites the existing value.
        /// </summary>
        public static Dictionary<string, string> dic_DimKeysCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_ProjectDefineDimKeysCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_ProjectDefineCommonDimKeysCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_SubDefinesCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_FunctionDefinesCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_TypeDefinesCode = new Dictionary<string, string>();

        /// <summary>
        /// Enum definitions get their own map, separate from the project-level enum map below, so
        /// the same key can hold different code in each.
        /// </summary>
        public static Dictionary<string, string> dic_EnumDefinesCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_ProjectDefineSubDefinesCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_ProjectDefineFunctionDefinesCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_ProjectDefineTypeDefinesCode = new Dictionary<string, string>();

        /// <summary>
        /// Starts empty, like every autocomplete map here.
        /// </summary>
        public static Dictionary<string, string> dic_BasDefineKeysCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_ProjectDefineEnumDefinesCode = new Dictionary<string, string>();

        /// <summary>
        /// Values are List&lt;uint&gt; objects held by reference. Changing a list obtained from
        /// this map changes what the map holds, with no reassignment needed.
        /// </summary>
        public static Dictionary<string, List<uint>> dic_MultiDimKeysCode = new Dictionary<string, List<uint>>();

        /// <summary>
        /// A separate map from dic_MultiDimKeysCode, though both have the same key and value types.
        /// </summary>
        public static Dictionary<string, List<uint>> dic_ProjectDefineMultiDimKeysCode = new Dictionary<string, List<uint>>();

        public static Dictionary<string, string> dic_ProjectDefineBasSubDefinesCode = new Dictionary<string, string>();

        public static Dictionary<string, string> dic_ProjectDefineBasFunctionDefinesCode = new Dictionary<string, string>();

        /// <summary>
        /// Starts empty. CurNaviIndex below begins at -1, one below the first valid index 0, for
        /// which the List indexer throws.
        /// </summary>
        public static List<NavigationInfo> list_NavigationInfo = new List<NavigationInfo>();

        public static int CurNaviIndex = -1;

        /// <summary>
        /// Both search-mode flags start false.
        /// </summary>
        public static bool bGoToDefinition = false;

        public static bool bFindInFile = false;

        /// <summary>
        /// Values are lists, so a key must be added with its list before anything can be appended
        /// through the indexer; indexing a missing key throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, List<string>> dic_TypeUserList = new Dictionary<string, List<string>>();
        #endregion AutoComplete List

        /// <summary>
        /// bVROpend and bTableListOpened start false, and OpenedTableCount starts at 0.
        /// </summary>
        public static bool bVROpend = false;

        public static bool bTableListOpened = false;

        public static uint OpenedTableCount = 0;

        /// <summary>
        /// Two separate string-keyed IODespInitInfo maps. Entries added to one do not appear in the
        /// other.
        /// </summary>
        public static Dictionary<string, IODespInitInfo> dic_PreIODespInitInfo = new Dictionary<string, IODespInitInfo>();

        public static Dictionary<string, IODespInitInfo> dic_IOChanged = new Dictionary<string, IODespInitInfo>();

        /// <summary>
        /// TabWidth and IndentWidth start equal at 4, but they are separate fields and can diverge.
        /// </summary>
        public static int TabWidth = 4;

        public static int IndentWidth = 4;

        /// <summary>
        /// Starts true.
        /// </summary>
        public static bool UseTabs = true;

        /// <summary>
        /// Not BAS Key
        /// </summary>
        public static string strKey_FBKey = "";

        /// <summary>
        /// Not BAS Def
        /// </summary>
        public static string strKey_FBDef = "";

        /// <summary>
        /// Not BAS Data Type
        /// </summary>
        public static string strKey_FBDataType = "";

        /// <summary>
        /// Not BAS Commands
        /// </summary>
        public static string strKey_Motion_Commands = "";

        /// <summary>
        /// Not BAS Params
        /// </summary>
        public static string strKey_Motion_Params = "";

        /// <summary>
        /// Not BAS EnumValues
        /// </summary>
        public static string strKey_Motion_EnumValues = "";

        /// <summary>
        /// Not BAS PreCustomAPI
        /// </summary>
        public static string strKey_PreCustomAPI = "";

        /// <summary>
        /// Not BAS PreCustomStruct
        /// </summary>
        public static string strKey_PreCustomStruct = "";

        /// <summary>
        /// Not BAS CustomAPI
        /// </summary>
        public static string strKey_CustomAPI = "";

        /// <summary>
        /// Not BAS CustomStruct
        /// </summary>
        public static string strKey_CustomStruct = "";

        /// <summary>
        /// Not BAS CustomDefine
        /// </summary>
        public static string strKey_CustomDefine = "";

        /// <summary>
        /// AutoCompleteList and AutoCompleteBiList are separate lists, both empty at start.
        /// </summary>
        public static List<string> AutoCompleteList = new List<string>();

        public static List<string> AutoCompleteBiList = new List<string>();

        public static List<string> AvaiDeviceList = new List<string>();

        /// <summary>
        /// Starts true.
        /// </summary>
        public static bool HasNoted = true;

        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        public static string ProjectKey = "";

        /// <summary>
        /// Starts at ProjectType.Default.
        /// </summary>
        public static ProjectType NewProjectType = ProjectType.Default;

        #region Vision configuration and module configuration
        /// <summary>
        /// CamPointNum and PreCamPointNum both start at 2, so they compare equal until one changes.
        /// </summary>
        public static int CamPointNum = 2;

        public static int PreCamPointNum = 2;

        /// <summary>
        /// PreModuleRange and ModuleRange start equal at 10000.
        /// </summary>
        public static uint PreModuleRange = 10000;

        public static uint ModuleRange = 10000;

        /// <summary>
        /// The X scale spans 10000 - 0 = 10000.
        /// </summary>
        public static double ScaleXMax = 10000;

        public static double ScaleXMin = 0;

        /// <summary>
        /// The Y scale spans 8000 - (-2000) = 10000, the same width as X, but its range extends
        /// down to -2000.
        /// </summary>
        public static double ScaleYMax = 8000;

        public static double ScaleYMin = -2000;

        /// <summary>
        /// Starts false, while EnableModules below starts true.
        /// </summary>
        public static bool EnableVision = false;

        public static List<string> l_VTaskInProject = new List<string>();

        /// <summary>
        /// Has a fixed 8 slots and VTaskCount starts at 0. The array never grows, so index 8 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static VTask[] VTasks = new VTask[8];

        public static int VTaskCount = 0;

        public static bool EnableModules = true;

        /// <summary>
        /// The project and controller module lists are separate objects. A module name in one says
        /// nothing about the other.
        /// </summary>
        public static List<string> l_ModulesInProject = new List<string>();

        public static List<string> l_ModulesInController = new List<string>();

        /// <summary>
        /// A single V_VRRangeWatch instance, created when the class initializes and shared by every
        /// reader of the field. Reassigning the field affects later readers only; code already
        /// holding the old reference keeps the old object.
        /// </summary>
        public static V_VRRangeWatch VRRangeEventSource = new V_VRRangeWatch();

        /// <summary>
        /// Both device flags start false.
        /// </summary>
        public static bool bGetDeviceInfoOK = false;
        public static bool bDeviceReopenFinished = false;
        #endregion Vision configuration and module configuration

        #region FB key words
        /// <summary>
        /// Starts empty.
        /// </summary>
        public static List<string> FBUserKeys = new List<string>();
        #endregion FB key words

        /// <summary>
        /// Starts empty and holds uint indexes.
        /// </summary>
        public static List<uint> l_NoUseDOIndexOf1203 = new List<uint>();

        #region SFC
        /// <summary>
        /// Supprt Multi Bas File
        /// </summary>
        public static bool bSupportMultiBas = false;

        /// <summary>
        /// Support SFC Project
        /// </summary>
        public static bool bSupportSFC = false;

        /// <summary>
        /// The sub-program, sub-action and subchart maps are three separate string-keyed maps with
        /// List&lt;Program&gt; values. A key present in one says nothing about the others.
        /// </summary>
        public static Dictionary<string, List<Program>> d_SubPrograms = new Dictionary<string, List<Program>>();

        /// <summary>
        /// l_SFCTasks and l_SFCSysActions are growable lists, unlike the fixed 10-slot SFCPrograms
        /// array, so adding to them has no slot limit of that kind.
        /// </summary>
        public static List<Program> l_SFCTasks = new List<Program>();

        public static Dictionary<string, List<Program>> d_SubActions = new Dictionary<string, List<Program>>();

        public static List<Program> l_SFCSysActions = new List<Program>();

        public static Dictionary<string, List<Program>> d_Subcharts = new Dictionary<string, List<Program>>();

        /// <summary>
        /// Like VRRangeEventSource, this is one SFCEventWatch instance created at class
        /// initialization and shared through the field.
        /// </summary>
        public static SFCEventWatch SFCEventWatchSource = new SFCEventWatch();
        #endregion SFC

        /// <summary>
        /// SFCTask Num
        /// Main Task Num of the project
        /// </summary>
        public static int SFCTaskCount = 0;

        /// <summary>
        /// SFCTask Instance
        /// Main Task Instance of the project
        /// </summary>
        public static Program[] SFCPrograms = new Program[10];

        /// <summary>
        /// Save All SFCTasks
        /// Main Task Instance of the project
        /// </summary>
        public static List<string> l_SFCTasksInProject = new List<string>();

        //Order of the SFC Tasks in the project
        public static Dictionary<string, uint> d_SFCTaskOrder = new Dictionary<string, uint>();

        /// <summary>
        /// A List, so it allows repeated order values. The keys of d_SFCTaskOrder above cannot
        /// repeat.
        /// </summary>
        public static List<uint> l_SFCUsedOrder = new List<uint>();

        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool ExitWithoutSave = false;

        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        public static string UploadToolFilesPath = "";

        /// <summary>
        /// Keyed by uint like d_AvaiCylNo, but a separate map. A cylinder number can be present
        /// here and absent there.
        /// </summary>
        public static Dictionary<uint, CommonMotionConfig_Cylinder> d_motionCylConfig = new Dictionary<uint, CommonMotionConfig_Cylinder>();

        /// <summary>
        /// Each log-level switch is a separate bool: debug and warn start off, while info, error
        /// and fatal start on. Nothing here ranks the levels, so enabling debug does not turn on
        /// warn.
        /// </summary>
        public static bool EnableDebugLog = false;
        public static bool EnableInfoLog = true;
        public static bool EnableErrorLog = true;
        public static bool EnableWarnLog = false;
        public static bool EnableFatalLog = true;

        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool EnableInThreadOrTimer = false;

        /// <summary>
        /// list_TaskName and list_SFCTaskName are separate string lists, both empty at start.
        /// </summary>
        public static List<string> list_TaskName = new List<string>();

        public static List<string> list_SFCTaskName = new List<string>();
    }
}
