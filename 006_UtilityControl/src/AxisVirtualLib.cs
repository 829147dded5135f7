/*
 * Declares the uint-backed enums DataType, VMErrorCode and DIOObject, and a Variable struct whose
 * ObjectClass field takes a DIOObject value.
 */
using System.Windows.Forms;

namespace UtilityControl
{
    public enum DataType : uint
    {
        /// <summary>
        /// Values run from BOOLEAN at 0 through DOUBLE at 12.
        /// </summary>
        BOOLEAN,
        BYTE,
        UBYTE,
        SHORT,
        USHORT,
        INTEGER,
        UINTEGER,
        LONG,
        ULONG,
        LONGINT,
        ULONGINT,
        SINGLE,
        DOUBLE
    };

    public enum VMErrorCode : uint
    {
        /// <summary>
        /// Numbering starts at 1, so no member equals 0 and StopServiceFailed is 11.
        /// </summary>
        ServiceAlreadyExit = 1,
        ServiceNotExit,
        InvaildParameter,
        InvaildDeviceType,
        InvaildDeviceId,
        WriteRegistryError,
        DeleteRegistryError,
        InstallServiceFailed,
        UninstallServiceFailed,
        StartServiceFailed,
        StopServiceFailed,
    };

    public enum DIOObject : uint
    {
        /// <summary>
        /// DEVICE is 0, so a default Variable has ObjectClass DEVICE.
        /// </summary>
        DEVICE = 0,
        AXIS
    };

    public struct Variable
    {
        public string VarName;
        public uint VarType;
        public string VarDesp;
        public uint Init;
        public uint ModbusAddress;
        public uint LogicAddress;
        public DIOObject ObjectClass;
        public string DeviceName;
        public int AxisIndex;
    };
}
