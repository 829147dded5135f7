/*
 * Declares P/Invoke entry points into ADVMOT.dll for the handle-based driver interface, grouped by
 * device, properties, firmware download, axis, latch, group and DAQ. A caller gets a device handle
 * from mAcm_DevOpen and opens axis handles on it with mAcm_AxOpen. Axes can be gathered into a
 * group handle with mAcm_GpAddAxis, and those handles are passed to the remaining calls. No state
 * is held on the managed side: each handle lives in the caller's IntPtr variable, and results come
 * back through the uint return value or through a ref, array or StringBuilder argument. None of
 * the attributes sets CallingConvention or CharSet, so the defaults apply: Winapi calling and ANSI
 * conversion of every string and StringBuilder.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Advantech.Motion
{
    /// <summary>
    /// The first-generation driver calls (CM1). Devices, axes and groups are addressed by the
    /// IntPtr handles that mAcm_DevOpen, mAcm_AxOpen and mAcm_GpAddAxis return. Every call returns
    /// an ErrorCode value, 0 for success.
    /// </summary>
    public static class Motion
    {
        #region Device
        /// <summary>
        /// The driver fills up to MaxEntries records and writes how many it filled to
        /// DevicesCount.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetAvailableDevs([In, Out] DEV_LIST[] DeviceList, uint MaxEntries, ref uint DevicesCount);
        /// <summary>
        /// The new handle is written back through the ref argument, so the variable passed must
        /// keep it for every later device call and for mAcm_DevClose.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DevOpen(uint DeviceNumber, ref IntPtr DeviceHandle);
        /// <summary>
        /// Takes the handle by reference, so the driver can write to the caller's variable; pass
        /// the same variable that mAcm_DevOpen filled.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DevClose(ref IntPtr DeviceHandle);
        /// <summary>
        /// ConfigPath is marshaled as an ANSI string, so a path with characters outside the system
        /// code page may not reach the driver as written.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DevLoadConfig(IntPtr DeviceHandle, string ConfigPath);
        /// <summary>
        /// The parameter is a plain IntPtr, so a device, axis or group handle can be passed alike.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetLastError(IntPtr ObjectHandle);
        #endregion

        #region Properties
        /// <summary>
        /// BufferLength is the size of the value in bytes (4 for uint and int, 8 for double, the
        /// capacity for text and arrays); the driver writes back the size it used.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, uint PropertyID, ref uint Value, ref uint BufferLength);
        /// <summary>
        /// Chosen when the argument is an int variable; the driver sees the same pointer as in the
        /// uint overload, so only the caller's reading of the bits differs, e.g. all bits set reads
        /// as -1 rather than 4294967295.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, uint PropertyID, ref int Value, ref uint BufferLength);
        /// <summary>
        /// A double variable selects this overload; a BufferLength of 4 with it would describe only
        /// half of the 8-byte value.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, uint PropertyID, ref double Value, ref uint BufferLength);
        /// <summary>
        /// The marshaler allocates a native buffer of the StringBuilder's Capacity and copies the
        /// ANSI text back after the call, so Capacity must be at least the BufferLength passed, for
        /// example new StringBuilder(256) with BufferLength 256.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, uint PropertyID, StringBuilder Value, ref uint BufferLength);
        /// <summary>
        /// The uint array is blittable and is pinned for the call, so values the driver writes
        /// appear directly in the caller's array; BufferLength counts bytes, so 8 elements means
        /// 32.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, uint PropertyID, uint[] Value, ref uint BufferLength);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, PropertyID PropertyID, ref uint Value, ref uint BufferLength);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, PropertyID PropertyID, ref int Value, ref uint BufferLength);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetProperty(IntPtr ObjectHandle, PropertyID PropertyID, ref double Value, ref uint BufferLength);

        /// <summary>
        /// Unlike the getters, BufferLength is passed by value here; Value is still by reference,
        /// so it must be a variable and the driver reads the value through that pointer.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_SetProperty(IntPtr ObjectHandle, uint PropertyID, ref uint Value, uint BufferLength);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_SetProperty(IntPtr ObjectHandle, uint PropertyID, ref int Value, uint BufferLength);
        /// <summary>
        /// The value is read as 8 bytes, so BufferLength is 8 for this overload.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_SetProperty(IntPtr ObjectHandle, uint PropertyID, ref double Value, uint BufferLength);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_SetProperty(IntPtr ObjectHandle, PropertyID PropertyID, ref uint Value, uint BufferLength);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_SetProperty(IntPtr ObjectHandle, PropertyID PropertyID, ref int Value, uint BufferLength);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_SetProperty(IntPtr ObjectHandle, PropertyID PropertyID, ref double Value, uint BufferLength);
        #endregion

        #region Firmware download
        /// <summary>
        /// The three DSP firmware calls are separate entry points on the same device handle; only
        /// the second takes the firmware file path, as an ANSI string.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DevDownLoadDSPFrmWare_STP1(IntPtr DeviceHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DevDownLoadDSPFrmWare_STP2(IntPtr DeviceHandle, string FilePath);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DevDownLoadDSPFrmWare_STP3(IntPtr DeviceHandle);
        /// <summary>
        /// Percentage is written through the reference on each call, so a caller reads progress by
        /// calling again.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetDSPFrmWareDwnLoadRate(IntPtr DeviceHandle, ref double Percentage);
        /// <summary>
        /// The CPLD and MCU downloads each come as a pair: the _ST1 call takes the device handle
        /// and a ushort index, the _ST2 call the same plus a file path.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DownLoadCPLD_ST1(IntPtr DeviceHandle, ushort CpldIndex);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DownLoadCPLD_ST2(IntPtr DeviceHandle, ushort CpldIndex, string FilePath);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetCPLDDownLoadRate(IntPtr DeviceHandle, ref double Percentage);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DownLoadMCU_ST1(IntPtr DeviceHandle, ushort McuIndex);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DownLoadMCU_ST2(IntPtr DeviceHandle, ushort McuIndex, string FilePath);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GetMCUDownLoadRate(IntPtr DeviceHandle, ref double Percentage);
        #endregion

        #region Axis
        /// <summary>
        /// PhyAxis is a ushort index on the device whose handle is passed; the new axis handle is
        /// written to AxisHandle.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxOpen(IntPtr DeviceHandle, ushort PhyAxis, ref IntPtr AxisHandle);
        /// <summary>
        /// Takes the handle by reference, like mAcm_DevClose, so the driver can write to the
        /// caller's variable.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxClose(ref IntPtr AxisHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxSetSvOn(IntPtr AxisHandle, uint OnOff);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxSetErcOn(IntPtr AxisHandle, uint OnOff);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxResetAlm(IntPtr AxisHandle, uint OnOff);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxResetError(IntPtr AxisHandle);
        /// <summary>
        /// Position is passed by value as a double; mAcm_AxMoveRel takes a Distance of the same
        /// type.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxMoveAbs(IntPtr AxisHandle, double Position);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxMoveRel(IntPtr AxisHandle, double Distance);
        /// <summary>
        /// Takes a ushort direction and no target, unlike the two moves above.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxMoveVel(IntPtr AxisHandle, ushort Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxMoveImpose(IntPtr AxisHandle, double Position, double NewVel);
        /// <summary>
        /// Sets speed, acceleration and deceleration in one call; mAcm_AxChangeVelExByRate takes
        /// Rate as a uint in place of a velocity.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxChangeVelEx(IntPtr AxisHandle, double NewVel, double NewAcc, double NewDec);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxChangeVelExByRate(IntPtr AxisHandle, uint Rate, double NewAcc, double NewDec);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxChangePos(IntPtr AxisHandle, double NewPosition);
        /// <summary>
        /// HomeMode and Direction are both uint here, while mAcm2_AxHome takes them as HomeMode and
        /// MOTION_DIRECTION.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxHome(IntPtr AxisHandle, uint HomeMode, uint Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxStopDec(IntPtr AxisHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxStopEmg(IntPtr AxisHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxJog(IntPtr AxisHandle, ushort Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxSetExtDrive(IntPtr AxisHandle, ushort ExtDriveMode);
        /// <summary>
        /// The readers below write their result through the ref argument, which must be a variable
        /// of exactly the declared type (ushort here, uint or double below), since the driver
        /// writes that many bytes.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetState(IntPtr AxisHandle, ref ushort State);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetMotionStatus(IntPtr AxisHandle, ref uint Status);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetMotionIO(IntPtr AxisHandle, ref uint Status);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetCmdPosition(IntPtr AxisHandle, ref double Position);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetActualPosition(IntPtr AxisHandle, ref double Position);
        /// <summary>
        /// The setters take the position by value, in contrast to the getters above.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxSetCmdPosition(IntPtr AxisHandle, double Position);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxSetActualPosition(IntPtr AxisHandle, double Position);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetCmdVelocity(IntPtr AxisHandle, ref double Velocity);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetActVelocity(IntPtr AxisHandle, ref double Velocity);
        /// <summary>
        /// The ratio comes as two ints, so a ratio of 0.5 is given as Numerator 1 and Denominator
        /// 2; the slave handle comes first and the master second.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGearInAx(IntPtr SlaveHandle, IntPtr MasterHandle, int Numerator, int Denominator, uint RefSrc, uint Mode);
        /// <summary>
        /// RefSrc and Direction are short here, unlike the uint RefSrc of mAcm_AxGearInAx.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGantryInAx(IntPtr SlaveHandle, IntPtr MasterHandle, short RefSrc, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxPhaseAx(IntPtr AxisHandle, double Acc, double Dec, double PhaseVel, double PhaseDist);
        /// <summary>
        /// StartVectorArray is a short array pinned for the call, and Working_plane is a single
        /// byte.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxTangentInGp(IntPtr AxisHandle, IntPtr GroupHandle, short[] StartVectorArray, byte Working_plane, short Direction);
        /// <summary>
        /// DoChannel picks the output on this axis; BitData is one byte per bit, and
        /// mAcm_AxDoGetBit reads it back the same way.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxDoSetBit(IntPtr AxisHandle, ushort DoChannel, byte BitData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxDoGetBit(IntPtr AxisHandle, ushort DoChannel, ref byte BitData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxDiGetBit(IntPtr AxisHandle, ushort DiChannel, ref byte BitData);
        #endregion

        #region Latch
        /// <summary>
        /// PositionNo of mAcm_AxGetLatchData: 0 the latched command position, 1 the latched actual
        /// position. mAcm_AxReadLatchBuffer empties the latch buffer into LatchDataArray, which must
        /// hold the device's FT_DevLTCBufMaxCount values, and writes how many it read to DataCnt.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxTriggerLatch(IntPtr AxisHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxResetLatch(IntPtr AxisHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetLatchFlag(IntPtr AxisHandle, ref byte LatchFlag);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetLatchData(IntPtr AxisHandle, uint PositionNo, ref double Position);
        /// <summary>
        /// RemainCnt and SpaceCnt both come back by reference, so one call reports how many values
        /// are waiting and how much room is left; RemainCnt shows whether mAcm_AxReadLatchBuffer
        /// has anything to return.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxGetLatchBufferStatus(IntPtr AxisHandle, ref uint RemainCnt, ref uint SpaceCnt);
        /// <summary>
        /// LatchDataArray is a pinned double array, so the values land directly in the caller's
        /// array.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxReadLatchBuffer(IntPtr AxisHandle, double[] LatchDataArray, ref uint DataCnt);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_AxResetLatchBuffer(IntPtr AxisHandle);
        #endregion

        #region Group
        /// <summary>
        /// A zero GroupHandle creates the group; the new handle is written back.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpAddAxis(ref IntPtr GroupHandle, IntPtr AxisHandle);
        /// <summary>
        /// GroupHandle is by value here, unlike in mAcm_GpAddAxis and mAcm_GpClose, so this call
        /// can never change the caller's variable.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpRemAxis(IntPtr GroupHandle, IntPtr AxisHandle);
        /// <summary>
        /// Takes the group handle by reference, so the driver can write to the caller's variable.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpClose(ref IntPtr GroupHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpResetError(IntPtr GroupHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpGetState(IntPtr GroupHandle, ref ushort State);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpGetCmdVel(IntPtr GroupHandle, ref double CmdVel);
        /// <summary>
        /// ArrayElements is passed by reference, so it must be a variable; it gives the element
        /// count for PositionArray, which is pinned during the call.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveLinearAbs(IntPtr GroupHandle, double[] PositionArray, ref uint ArrayElements);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveLinearRel(IntPtr GroupHandle, double[] DistanceArray, ref uint ArrayElements);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveDirectAbs(IntPtr GroupHandle, double[] PositionArray, ref uint ArrayElements);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveDirectRel(IntPtr GroupHandle, double[] DistanceArray, ref uint ArrayElements);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveSyncAbs(IntPtr GroupHandle, double[] PositionArray, ref uint ArrayElements);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveSyncRel(IntPtr GroupHandle, double[] DistanceArray, ref uint ArrayElements);
        /// <summary>
        /// The circular, helix and 3D arc calls take two pinned arrays and one shared ArrayElements
        /// count; Direction is a short.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveCircularAbs(IntPtr GroupHandle, double[] CenterArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveCircularRel(IntPtr GroupHandle, double[] CenterArray, double[] EndArray, ref uint ArrayElements, short Direction);
        /// <summary>
        /// The _3P variants take a reference point in RefArray in place of a center.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveCircularAbs_3P(IntPtr GroupHandle, double[] RefArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveCircularRel_3P(IntPtr GroupHandle, double[] RefArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveHelixAbs(IntPtr GroupHandle, double[] CenterArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveHelixRel(IntPtr GroupHandle, double[] CenterArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveHelixAbs_3P(IntPtr GroupHandle, double[] RefArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveHelixRel_3P(IntPtr GroupHandle, double[] RefArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMove3DArcAbs(IntPtr GroupHandle, double[] CenterArray, double[] EndArray, ref uint ArrayElements, short Direction);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMove3DArcRel(IntPtr GroupHandle, double[] CenterArray, double[] EndArray, ref uint ArrayElements, short Direction);
        /// <summary>
        /// mAcm_GpChangeVel takes a new speed as a double, while mAcm_GpChangeVelByRate takes a
        /// uint Rate.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpChangeVel(IntPtr GroupHandle, double NewVelocity);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpChangeVelByRate(IntPtr GroupHandle, uint Rate);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpPauseMotion(IntPtr GroupHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpResumeMotion(IntPtr GroupHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpStopDec(IntPtr GroupHandle);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpStopEmg(IntPtr GroupHandle);
        /// <summary>
        /// Loads a path file into a new path buffer; PathHandle receives the buffer and
        /// PathCount the number of entries loaded.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpLoadPath(IntPtr GroupHandle, string FilePath, ref IntPtr PathHandle, ref uint PathCount);
        /// <summary>
        /// PathHandle must come from mAcm_GpLoadPath; the same handle serves mAcm_GpMoveSelPath.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMovePath(IntPtr GroupHandle, IntPtr PathHandle);
        /// <summary>
        /// StartIndex and EndIndex are indexes into the loaded entries, of which mAcm_GpLoadPath
        /// reported PathCount; Repeat is a single byte.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpMoveSelPath(IntPtr GroupHandle, IntPtr PathHandle, uint StartIndex, uint EndIndex, byte Repeat);
        /// <summary>
        /// Unlike the other path calls, this one takes the group handle by reference, so the driver
        /// can write to the caller's variable; pass a copy if the original value must survive.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpResetPath(ref IntPtr GroupHandle);
        /// <summary>
        /// DelayTime is a double and EnableAuxOutput a byte flag.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpAddPathDwell(IntPtr GroupHandle, double DelayTime, byte EnableAuxOutput);
        /// <summary>
        /// Fills four counters by reference in one call: the current index, the current command,
        /// the remaining entries and the free space.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_GpGetPathStatus(IntPtr GroupHandle, ref uint CurIndex, ref uint CurCmdFunc, ref uint RemainCount, ref uint FreeSpaceCount);
        #endregion

        #region DAQ
        /// <summary>
        /// The DAQ calls take the device handle, not an axis handle, and bits come back as one byte
        /// each.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqDiGetBit(IntPtr DeviceHandle, ushort DiChannel, ref byte BitData);
        /// <summary>
        /// A whole port is read as one byte, addressed by DiPort.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqDiGetByte(IntPtr DeviceHandle, ushort DiPort, ref byte ByteData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqDoSetBit(IntPtr DeviceHandle, ushort DoChannel, byte BitData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqDoSetByte(IntPtr DeviceHandle, ushort DoPort, byte ByteData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqDoGetBit(IntPtr DeviceHandle, ushort DoChannel, ref byte BitData);
        /// <summary>
        /// Raw AI data is a ushort, while mAcm_DaqAiGetVoltData and mAcm_DaqAiGetCurrData return a
        /// 4-byte float, unlike the doubles used elsewhere in this class.
        /// </summary>
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqAiGetRawData(IntPtr DeviceHandle, ushort AiChannel, ref ushort AiData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqAiGetVoltData(IntPtr DeviceHandle, ushort AiChannel, ref float AiData);
        [DllImport("ADVMOT.dll")]
        public static extern uint mAcm_DaqAiGetCurrData(IntPtr DeviceHandle, ushort AiChannel, ref float AiData);
        #endregion
    }
}
