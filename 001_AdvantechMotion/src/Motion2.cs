/*
 * Declares P/Invoke entry points into ADVMOT.dll for the id-based driver interface, plus two enums
 * of property ids. Object calls take uint ids in place of handles, so no handle variable has to be
 * kept or closed per object. mAcm2_DevInitialize takes no arguments and is paired with
 * mAcm2_DevAllClose, which also takes none. Many calls take parameter types such as
 * SPEED_PROFILE_PRM, GEAR_IN_PRM or ABS_MODE where Motion uses raw numbers or separate calls, and
 * HomeMode in the homing calls names MelreTro.HomeMode through the alias in the using directives.
 * The enums at the end map caller-facing names onto PropertyID2 values.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using HomeMode = MelreTro.HomeMode;

namespace Advantech.Motion
{
    /// <summary>
    /// The second-generation driver calls (CM2). After mAcm2_DevInitialize, devices, axes, groups
    /// and channels are addressed by their uint ids from the mapping table. Every call returns an
    /// ErrorCode value, 0 for success. Property values travel as double.
    /// </summary>
    public static class Motion2
    {
        #region Device
        /// <summary>
        /// The driver fills up to MaxEntries records and writes how many it filled to
        /// DevicesCount.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GetAvailableDevs([In, Out] DEV_LIST[] DeviceList, uint MaxEntries, ref uint DevicesCount);
        /// <summary>
        /// The ids the calls below take come from the mapping table, which
        /// mAcm2_DevExportMappingTable and mAcm2_DevImportMappingTable write to and read from a
        /// file.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevInitialize();
        /// <summary>
        /// Takes no ids, so it needs no record of which devices were used.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevAllClose();
        /// <summary>
        /// mAcm2_DevLoadConfig loads one device by id and mAcm2_DevLoadAllConfig takes only a path;
        /// both paths are marshaled as ANSI strings.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevLoadConfig(uint DeviceID, string ConfigPath);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevLoadAllConfig(string ConfigPath);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevExportMappingTable(string FilePath);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevImportMappingTable(string FilePath);
        /// <summary>
        /// The firmware download here is a single call taking the device id and file path; progress
        /// is read as a double through mAcm2_GetDSPFrmWareDwnLoadRate.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevDownLoadDSPFrmWare_STP2(uint DeviceID, string FilePath);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GetDSPFrmWareDwnLoadRate(uint DeviceID, ref double Percentage);
        /// <summary>
        /// Writes the driver's text for ErrorCode into Message, at most MessageSize characters.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GetErrorMessage(uint ErrorCode, StringBuilder Message, uint MessageSize);
        /// <summary>
        /// ObjectType tells the driver what kind of object ObjectID names, since devices, axes and
        /// groups all use uint ids.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GetLastError(ADV_OBJ_TYPE ObjectType, uint ObjectID);
        /// <summary>
        /// Count is the capacity of Errors on entry and the number of records filled on return.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GetErrors(uint DeviceID, [In, Out] ERROR_DEBUG[] Errors, ref uint Count);
        /// <summary>
        /// Takes only the device id that mAcm2_GetErrors also takes.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ResetErrorRecord(uint DeviceID);
        /// <summary>
        /// EventID picks one event kind from ADV_EVENT_SUBSCRIBE for the object ObjectID, and
        /// CallBack is what the driver is given for it.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_EnableCallBackFuncForOneEvent(uint ObjectID, ADV_EVENT_SUBSCRIBE EventID, ptrRegCallBack CallBack);
        /// <summary>
        /// Writes the motion the driver previews for a look-ahead file to files named after
        /// OutputPath (.before_lookahead, .after_lookahead, .deviation).
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevPreviewMotion(uint DeviceID, string LookAheadFile, string OutputPath, ushort AxisCount);
        #endregion

        #region Properties
        /// <summary>
        /// Every numeric property, integer or not, arrives as a double: a count of 4 reads as 4.0
        /// and must be cast back, e.g. (uint)value, before use as an integer.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GetProperty(uint ObjectID, uint PropertyID, ref double Value);
        /// <summary>
        /// Text properties: BufferLength is the capacity of Value on entry and the length written
        /// on return.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GetProperty(uint ObjectID, uint PropertyID, StringBuilder Value, ref uint BufferLength);
        /// <summary>
        /// The value goes by value as a double, so an integer setting such as 3 is passed as 3.0.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_SetProperty(uint ObjectID, uint PropertyID, double Value);
        /// <summary>
        /// Sets Count properties in one call; Results receives one error code per property, in
        /// the order of PropertyIDs.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_SetMultiProperty(uint ObjectID, uint[] PropertyIDs, double[] Values, uint Count, uint[] Results);
        #endregion

        #region Axis
        /// <summary>
        /// OnOff is a DO_ONOFF here rather than the uint of Motion.mAcm_AxSetSvOn.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetSvOn(uint AxisID, DO_ONOFF OnOff);
        /// <summary>
        /// Takes no axis id, unlike mAcm2_AxSetSvOn.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetAllSvOn(DO_ONOFF OnOff);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetErcOn(uint AxisID, DO_ONOFF OnOff);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResetAlm(uint AxisID, DO_ONOFF OnOff);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResetError(uint AxisID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResetAllError();
        /// <summary>
        /// AbsMode decides how Distance is read, so one call covers the absolute and relative moves
        /// for which Motion has mAcm_AxMoveAbs and mAcm_AxMoveRel.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxPTP(uint AxisID, ABS_MODE AbsMode, double Distance);
        /// <summary>
        /// Direction is a MOTION_DIRECTION here in place of Motion's ushort.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxMoveContinue(uint AxisID, MOTION_DIRECTION Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxMoveImpose(uint AxisID, double Position, double NewVel);
        /// <summary>
        /// mAcm2_AxMoveGantryHome and mAcm2_AxHome take the same parameters; HomeMode resolves to
        /// MelreTro.HomeMode through the alias.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxMoveGantryHome(uint AxisID, HomeMode HomeMode, MOTION_DIRECTION Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxHome(uint AxisID, HomeMode HomeMode, MOTION_DIRECTION Direction);
        /// <summary>
        /// Sets speed, acceleration and deceleration together; mAcm2_AxChangeVelByRate swaps NewVel
        /// for a uint Rate.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxChangeVel(uint AxisID, double NewVel, double NewAcc, double NewDec);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxChangeVelByRate(uint AxisID, uint Rate, double NewAcc, double NewDec);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxChangePos(uint AxisID, double NewPosition);
        /// <summary>
        /// The profile setters take separate record types: SPEED_PROFILE_PRM for moves and homing,
        /// and JOG_SPEED_PROFILE_PRM for jogging.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetSpeedProfile(uint AxisID, SPEED_PROFILE_PRM Profile);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetHomeSpeedProfile(uint AxisID, SPEED_PROFILE_PRM Profile);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetJogSpeedProfile(uint AxisID, JOG_SPEED_PROFILE_PRM Profile);
        /// <summary>
        /// AxisArray holds the ids and is pinned for the call, with AxisCount as its length, so
        /// several axes are started in one call; mAcm2_AxMotionStop takes the same pair plus a stop
        /// mode and NewDec.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxMotionStart(uint[] AxisArray, uint AxisCount);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxMotionStop(uint[] AxisArray, uint AxisCount, MOTION_STOP_MODE StopMode, double NewDec);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxPause(uint AxisID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResume(uint AxisID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSoftJog(uint AxisID, MOTION_DIRECTION Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxEnableExternalMode(uint AxisID, EXT_DRIVE_MODE ExtDriveMode);
        /// <summary>
        /// StatusType chooses which kind of state is written to State.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetState(uint AxisID, AXIS_STATUS_TYPE StatusType, ref uint State);
        /// <summary>
        /// MotionIO is a MOTION_IO filled by reference, where Motion's mAcm_AxGetMotionIO returns a
        /// uint.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetMotionIO(uint AxisID, ref MOTION_IO MotionIO);
        /// <summary>
        /// PositionType selects which position is read here, or written in mAcm2_AxSetPosition,
        /// where Motion has separate command and actual position calls.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetPosition(uint AxisID, POSITION_TYPE PositionType, ref double Position);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetPosition(uint AxisID, POSITION_TYPE PositionType, double Position);
        /// <summary>
        /// VelocityType plays the same role for speeds.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetVel(uint AxisID, VELOCITY_TYPE VelocityType, ref double Velocity);
        /// <summary>
        /// Unlike Motion's gear and gantry calls, the master id comes first and the slave second,
        /// and the remaining settings travel in one parameter value.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGearIn(uint MasterAxisID, uint SlaveAxisID, GEAR_IN_PRM GearInPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGantryIn(uint MasterAxisID, uint SlaveAxisID, GANTRY_IN_PRM GantryInPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxPhaseAx(uint AxisID, PHASE_AXIS_PRM PhaseAxisPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSyncOut(uint AxisID);
        /// <summary>
        /// The PT calls share the axis id: mAcm2_AxResetPTData and mAcm2_AxAddPTData take no buffer
        /// argument, mAcm2_AxCheckPTBuffer writes the free space to FreeSpace, and mAcm2_AxMovePT
        /// takes a uint Repeat.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResetPTData(uint AxisID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxAddPTData(uint AxisID, double Position, double Time);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxCheckPTBuffer(uint AxisID, ref uint FreeSpace);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxMovePT(uint AxisID, uint Repeat);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResetPVTTable(uint AxisID);
        /// <summary>
        /// Position, Velocity and Time are pinned arrays read alongside one Count, so each needs at
        /// least Count elements.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxLoadPVTTable(uint AxisID, double[] Position, double[] Velocity, double[] Time, uint Count);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxMovePVT(uint AxisID, uint Repeat);
        /// <summary>
        /// mAcm2_AxSetCmpAuto describes compare points by Start, End and Interval, while
        /// mAcm2_AxSetCmpTable takes an explicit table of Count doubles.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetCmpAuto(uint AxisID, double Start, double End, double Interval);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxSetCmpTable(uint AxisID, double[] Table, uint Count);
        /// <summary>
        /// The compare value comes back by reference as a double.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetCmpData(uint AxisID, ref double CmpData);
        #endregion

        #region Latch
        /// <summary>
        /// The 2.0 twins of Motion's latch calls, on the axis id.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxTriggerLatch(uint AxisID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResetLatch(uint AxisID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetLatchFlag(uint AxisID, ref byte LatchFlag);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetLatchData(uint AxisID, uint PositionNo, ref double Position);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxGetLatchBufferStatus(uint AxisID, ref uint RemainCnt, ref uint SpaceCnt);
        /// <summary>
        /// As in Motion, LatchDataArray is pinned, so the driver's values appear in the caller's
        /// array and DataCnt tells how many there are.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxReadLatchBuffer(uint AxisID, double[] LatchDataArray, ref uint DataCnt);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_AxResetLatchBuffer(uint AxisID);
        #endregion

        #region Group
        /// <summary>
        /// The caller supplies GroupID and the AxisCount ids in AxisArray, so a group is built in
        /// one call, where Motion adds axes one at a time with mAcm_GpAddAxis.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpCreate(uint GroupID, uint[] AxisArray, uint AxisCount);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpGetState(uint GroupID, ref uint State);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpResetError(uint GroupID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpGetVel(uint GroupID, VELOCITY_TYPE VelocityType, ref double Velocity);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpSetSpeedProfile(uint GroupID, SPEED_PROFILE_PRM Profile);
        /// <summary>
        /// ArrayElements is a ref uint, so it must be a variable; it gives the element count for
        /// EndArray, and LineMode sets the kind of line.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpLine(uint GroupID, GP_LINE_MODE LineMode, double[] EndArray, ref uint ArrayElements);
        /// <summary>
        /// ArcMode is an ABS_MODE, so one call covers what Motion splits into Abs and Rel variants.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpArc_Center(uint GroupID, ABS_MODE ArcMode, double[] CenterArray, double[] EndArray, ref uint ArrayElements, ARC_DIRECTION Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpArc_3P(uint GroupID, ABS_MODE ArcMode, double[] RefArray, double[] EndArray, ref uint ArrayElements, ARC_DIRECTION Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpHelix_Center(uint GroupID, ABS_MODE HelixMode, double[] CenterArray, double[] EndArray, ref uint ArrayElements, ARC_DIRECTION Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpHelix_3P(uint GroupID, ABS_MODE HelixMode, double[] RefArray, double[] EndArray, ref uint ArrayElements, ARC_DIRECTION Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_Gp3DArc_Center(uint GroupID, ABS_MODE ArcMode, double[] CenterArray, double[] EndArray, ref uint ArrayElements, ARC_DIRECTION Direction);
        /// <summary>
        /// Describes the arc by a center, a normal vector and a double Angle in place of an end
        /// point.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_Gp3DArc_NormVec(uint GroupID, ABS_MODE ArcMode, double[] CenterArray, double[] NormalVec, ref uint ArrayElements, double Angle, ARC_DIRECTION Direction);
        /// <summary>
        /// The 3-point 3D arc adds a uint CycCount after Direction.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_Gp3DArc_3P(uint GroupID, ABS_MODE ArcMode, double[] RefArray, double[] EndArray, ref uint ArrayElements, ARC_DIRECTION Direction, uint CycCount);
        /// <summary>
        /// Takes acceleration and deceleration along with the speed, which Motion's
        /// mAcm_GpChangeVel does not.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpChangeVel(uint GroupID, double NewVel, double NewAcc, double NewDec);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpChangeVelByRate(uint GroupID, uint Rate, double NewAcc, double NewDec);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpPause(uint GroupID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpResume(uint GroupID);
        /// <summary>
        /// Stopping takes a MOTION_STOP_MODE and a NewDec, the same pair as mAcm2_AxMotionStop.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpMotionStop(uint GroupID, MOTION_STOP_MODE StopMode, double NewDec);
        /// <summary>
        /// No path handle is returned: mAcm2_GpLoadPath reports only PathCount, and
        /// mAcm2_GpMovePath and mAcm2_GpMoveSelPath take just the group id.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpLoadPath(uint GroupID, string FilePath, ref uint PathCount);
        /// <summary>
        /// MoveCmd and MoveMode set the kind of segment, FH, FL, Acc and Dec its speeds, and the
        /// two pinned arrays its end and center points, with ArrayElements as their count.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpAddPath(uint GroupID, uint MoveCmd, PATH_MOVE_MODE_CM2 MoveMode, double FH, double FL, double Acc, double Dec, double[] EndPointArray, double[] CenPointArray, ref uint ArrayElements);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpMovePath(uint GroupID);
        /// <summary>
        /// Repeat is a uint here, where Motion's mAcm_GpMoveSelPath takes a byte.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpMoveSelPath(uint GroupID, uint StartIndex, uint EndIndex, uint Repeat);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpResetPath(uint GroupID);
        /// <summary>
        /// Path status arrives as one PATH_STATUS by reference, where Motion uses four separate
        /// counters.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpGetPathStatus(uint GroupID, ref PATH_STATUS PathStatus);
        /// <summary>
        /// Reads one stored segment back by Index: the scalar fields come through refs, and the
        /// pinned point arrays must be large enough for ArrayElements values.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpGetPathIndexStatus(uint GroupID, uint Index, ref uint CmdFunc, ref uint MoveMode, ref double FH, ref double FL, ref double Acc, ref double Dec, double[] EndPointArray, double[] CenPointArray, ref uint ArrayElements);
        /// <summary>
        /// DelayTime is a uint, unlike the double of Motion's mAcm_GpAddPathDwell.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpDelay(uint GroupID, uint DelayTime);
        /// <summary>
        /// These six calls each take their own parameter type, covering outputs and input waits at
        /// device, axis and sub-device level.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpPathDevDO(uint GroupID, PATH_DEV_DO_PRM DevDOPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpPathAxDO(uint GroupID, PATH_AX_DO_PRM AxDOPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpPathSubDeviceDO(uint GroupID, PATH_SUBDEVICE_DO_PRM SubDeviceDOPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpPathWaitDevDI(uint GroupID, PATH_DEV_DI_WAIT_PRM DevDIPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpPathWaitAxDI(uint GroupID, PATH_AX_DI_WAIT_PRM AxDIPrm);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpPathWaitSubDeviceDI(uint GroupID, PATH_SUBDEVICE_DI_WAIT_PRM SubDeviceDIPrm);
        /// <summary>
        /// Runs the look-ahead over the path file InputFile and writes the result to OutputFile;
        /// SegmentCount receives the number of segments written.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_GpLookAheadPathFile(uint GroupID, uint BufferSize, string InputFile, string OutputFile, ref uint SegmentCount);
        #endregion

        #region Channels (DIO, compare, PWM, motion DAQ)
        /// <summary>
        /// The channel calls take ushort channel or port numbers and no device id.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChGetDIBit(ushort DiChannel, ref uint BitData);
        /// <summary>
        /// ByteDataArray is a pinned uint array, so values read land directly in it; it should hold
        /// NumPort entries starting at StartPort.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChGetDIByte(ushort StartPort, ushort NumPort, uint[] ByteDataArray);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChSetDOBit(ushort DoChannel, byte BitData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChGetDOBit(ushort DoChannel, ref uint BitData);
        /// <summary>
        /// mAcm2_ChSetDOByte passes the same array shape into the driver.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChSetDOByte(ushort StartPort, ushort NumPort, uint[] ByteDataArray);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChGetDOByte(ushort StartPort, ushort NumPort, uint[] ByteDataArray);
        /// <summary>
        /// Enable is a plain uint, while mAcm2_ChSetCmpOut takes a DO_ONOFF.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChEnableCmp(uint ChannelID, uint Enable);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChSetCmpOut(uint ChannelID, DO_ONOFF OnOff);
        /// <summary>
        /// Links the compare channel to the Count axes in AxisArray; an empty array unlinks all.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChLinkCmpFIFO(uint ChannelID, uint[] AxisArray, uint Count);
        /// <summary>
        /// VelocityArray and PWMArray are paired entry by entry, Count pairs in all.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_ChSetPWMTable(uint ChannelID, double[] VelocityArray, double[] PWMArray, uint Count);
        /// <summary>
        /// The MDaq calls share ChannelID: mAcm2_DevMDaqConfig sets Period, AxisNo, Method,
        /// ChanType and Count, and mAcm2_DevMDaqGetConfig reads the same five back by reference.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevMDaqConfig(uint ChannelID, uint Period, uint AxisNo, uint Method, uint ChanType, uint Count);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevMDaqGetConfig(uint ChannelID, ref uint Period, ref uint AxisNo, ref uint Method, ref uint ChanType, ref uint Count);
        /// <summary>
        /// Start, stop and reset take only the channel id.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevMDaqStart(uint ChannelID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevMDaqStop(uint ChannelID);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevMDaqReset(uint ChannelID);
        /// <summary>
        /// CurrentCount and Status come back by reference, and CurrentCount can guide the
        /// StartIndex and MaxCount given to mAcm2_DevMDaqGetData.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevMDaqGetStatus(uint ChannelID, ref uint CurrentCount, ref uint Status);
        /// <summary>
        /// DataBuffer is pinned and should hold at least MaxCount doubles.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm2_DevMDaqGetData(uint ChannelID, uint StartIndex, uint MaxCount, double[] DataBuffer);
        #endregion

        /// <summary>
        /// Device feature ids under the names the callers give them; each takes its value from
        /// the PropertyID2 member of the same meaning.
        /// </summary>
        public enum FT_MotionFeatures : uint
        {
            /// <summary>
            /// The casts are constant expressions, so each member takes PropertyID2's number at
            /// compile time; a change in PropertyID2 reaches these enums only when this code is
            /// recompiled.
            /// </summary>
            FT_FUN_InterpolateCap = (uint)PropertyID2.FT_DevIpoTypeMap,
            FT_FUN_AxisCount = (uint)PropertyID2.FT_DevAxesCount,
            FT_FUN_DevFunctionMap = (uint)PropertyID2.FT_DevFunctionMap,
            FT_FUN_DaqType = (uint)PropertyID2.FT_DevMDAQTypeMap,
            FT_FUN_DaqTrigMode = (uint)PropertyID2.FT_DevMDAQTrigMap,
            FT_FUN_DaqMaxCh = (uint)PropertyID2.FT_DevMDAQMaxChan,
            FT_FUN_DaqMaxBufCount = (uint)PropertyID2.FT_DevMDAQMaxBufCount,
            FT_FUN_LtcBufMaxCount = (uint)PropertyID2.FT_DevLTCBufMaxCount,
            FT_FUN_EmgMap = (uint)PropertyID2.FT_DevEmgMap,
            FT_FUN_DiMaxChan = (uint)PropertyID2.FT_DaqDiMaxChan,
            FT_FUN_DoMaxChan = (uint)PropertyID2.FT_DaqDoMaxChan,
            FT_FUN_AiRangeMap = (uint)PropertyID2.FT_DaqAiRangeMap,
            FT_FUN_AoRangeMap = (uint)PropertyID2.FT_DaqAoRangeMap,
            FT_FUN_AiMaxSingleChan = (uint)PropertyID2.FT_DaqAiMaxSingleChan,
            FT_FUN_AiMaxDiffChan = (uint)PropertyID2.FT_DaqAiMaxDiffChan,
            FT_FUN_AiResolution = (uint)PropertyID2.FT_DaqAiResolution,
            FT_FUN_AoMaxChan = (uint)PropertyID2.FT_DaqAoMaxChan,
            FT_FUN_AoResolution = (uint)PropertyID2.FT_DaqAoResolution,
            FT_FUN_EmgFilterBaiscTime = (uint)PropertyID2.FT_DevEmgFilterBasicTime,
            FT_FUN_DIFilterBasicTime = (uint)PropertyID2.FT_DevDIFilterBasicTime,
            /// <summary>
            /// FT_FUN_EmgLogic and FT_FUN_EmgFilterTimeEx take their values from the configuration
            /// ids CFG_DevEmgLogic and CFG_DevEmgFilterTimeEx.
            /// </summary>
            FT_FUN_EmgLogic = (uint)PropertyID2.CFG_DevEmgLogic,
            FT_FUN_EmgFilterTimeEx = (uint)PropertyID2.CFG_DevEmgFilterTimeEx,
        }

        /// <summary>
        /// Axis property ids under the names the callers give them; each takes its value from
        /// the PropertyID2 member of the same meaning.
        /// </summary>
        public enum PropertyID : uint
        {
            /// <summary>
            /// Values are the PropertyID2 numbers, so passing one to mAcm2_GetProperty, which takes
            /// a uint, needs an explicit cast such as (uint)PropertyID.CFG_AxMaxAcc.
            /// </summary>
            FT_AxGeneralDoMap = (uint)PropertyID2.FT_AxGenDOMap,
            FT_AxGeneralDiMap = (uint)PropertyID2.FT_AxGenDIMap,
            FT_AxSimStartSourceMap = (uint)PropertyID2.FT_AxSimStartSourceMap,
            FT_AxHomeModeMap = (uint)PropertyID2.FT_AxHomeModeMap,
            FT_AxJogMap = (uint)PropertyID2.FT_AxJogMap,
            PAR_AxVelLow = (uint)PropertyID2.PAR_AxVelLow,
            /// <summary>
            /// CFG_AxMaxVelocity is named differently from its source member CFG_AxMaxVel, but the
            /// number is the same.
            /// </summary>
            CFG_AxMaxVelocity = (uint)PropertyID2.CFG_AxMaxVel,
            CFG_AxMaxAcc = (uint)PropertyID2.CFG_AxMaxAcc,
            CFG_AxMaxDec = (uint)PropertyID2.CFG_AxMaxDec,
            CFG_AxMaxJerk = (uint)PropertyID2.CFG_AxMaxJerk,
        }
    }
}
