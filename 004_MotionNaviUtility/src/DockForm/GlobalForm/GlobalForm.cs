/*
 * Shared enums, two data structs and a delegate for the dock forms. The axis state and axis IO
 * state enums are numbered from zero in declaration order, while ObjectType starts at 1 to match
 * the numbering noted on FilterType.ObjectType. DAQConfig stores every setting as a plain uint, so
 * MDAQTrigMethod and ChanType values need an explicit cast when they are put into Method and
 * ChanType. DAQChannelInfo pairs one such config with its running count, its status, a raw double
 * buffer and the ZedGraph point list, curve and colour used to draw it.
 */
using System;

namespace MotionNaviUtility.DockForm.GlobalForm
{
    #region Enum Define

    /// <summary>
    /// 軸狀態值
    /// </summary>
    public enum AxisStateValue
    {
        /// <summary>
        /// Each value depends on its position, so inserting a member shifts every later number.
        /// </summary>
        Ready,			// 0				
        Stopping,		// 1				
        ErrorStop,		// 2				
        Homing,			// 3				
        PtPMotion,	    // 4				
        ContiMotion,	// 5				
        SyncMotion,	    // 6			
        EXT_JOG,		// 7				
        EXT_MPG 		// 8				
    }

    /// <summary>
    /// 軸IO狀態值
    /// </summary>
    public enum AxisIOStateValue
    {
        RDY_ON,		// 0			
        ALM_ON,		// 1			
        LMTP_ON, 	// 2			
        LMTN_ON,	// 3			
        ORG_ON,		// 4			
        DIR_ON,		// 5			
        EMG_ON, 	// 6			
        PCS_ON,		// 7			
        ERC_ON,		// 8			
        EZ_ON,		// 9			
        CLR_ON,		// 10			
        LTC_ON,		// 11		
        SD_ON,		// 12			
        INP_ON,		// 13			
        SVON_ON,	// 14			
        ALRM_ON,	// 15				
        SLMTP_ON,	// 16					
        SLMTN_ON,	// 17					
        CMP_ON,		// 18						
        CAMDO_ON,	// 19					
        RESETREADY_ON	// 20						
    }

    /// <summary>
    /// 物件型態
    /// </summary>
    public enum ObjectType
    {
        /// <summary>
        /// With numbering starting at 1, the value 0 is unused, so default(ObjectType) matches no
        /// named member.
        /// </summary>
        Device = 1,
        Axis = 2,
        Group = 3
    }

    /// <summary>
    /// 資料集存取窗格的顯示控制
    /// </summary>
    public enum DataGridViewRowCellType
    {
        TextBox,
        CheckBox,
        ComBox
    }

    public enum ChanType
    {
        Cmd_Position,
        Act_Position,
        Lag_Position,
        Cmd_Velocity
    }

    /// <summary>
    /// 資料集存取窗格的顯示控制
    /// </summary>
    public enum FilterType
    {
        None,
        LastedTime,
        ObjectType, /* 1, Device, 2, Axis, 3, Group */
        ObjectID,
        ErrorCode,
        AxisState,
        AxisIOState,
        FunctionName,
        Line
    }

    public enum MDAQTrigMethod
    {
        MQ_TRIG_DISABLE = 0, //MDAQ, Trigger mode
        MQ_TRIG_SW = 1, //MDAQ, Trigger mode
        MQ_TRIG_DI = 2  //MDAQ, Trigger mode
    }

    public enum MDAQStatus
    {
        MDAQST_Ready = 0, //MDAQ, Status
        MDAQST_WaitTrig = 1, //MDAQ, Status
        MDAQST_Started = 2 //MDAQ, Status                 
    }

    #endregion

    #region Structure Define

    public struct DAQConfig
    {
        public uint Period;
        public uint AxisNo;
        public uint Method;
        public uint ChanType;
        public uint Count;
    }

    public struct DAQChannelInfo
    {
        /// <summary>
        /// Embedded by value, so changing Config on a copied struct leaves the original unchanged.
        /// </summary>
        public DAQConfig Config;
        public uint CurrentCnt;
        public uint Status;
        /// <summary>
        /// Arrays and ZedGraph objects are references, so copies of this struct share the same
        /// buffer and curve.
        /// </summary>
        public double[] DataBuffer;
        public ZedGraph.PointPairList PointList;
        public ZedGraph.LineItem Curve;
        public System.Drawing.Color CurveColor;
    }

    #endregion

    #region Deletage Define

    public delegate void AddDevice();

    #endregion
}
