/*
 * Holds process-wide Modbus connection defaults, codes for value types, read modes and request
 * functions, and read/write address and length fields; every field is static, so all callers share
 * one state and the empty constructor adds nothing.
 */
namespace MSConnection
{
    class Common
    {
      
            public Common()
            {

            }
            public static int readMode = 0;
            /// <summary>
            /// Defaults target the local host on port 502, the standard Modbus TCP port.
            /// </summary>
            public static string IPAddress = "127.0.0.1";
            public static string Port = "502";
            public static string TimeOut = "1000";
            public enum Par
            {
                Short = 0,
                Ushort,
                Int,
                Uint,
                Float
            }
            public enum mode
            {
                VR = 0,
                DI,
                DO,
                STATE
            }
            /// <summary>
            /// Byte-typed so a value can serve directly as a request's function-code byte.
            /// </summary>
            public enum FunctionCode : byte
            {
                Read_DO = 1,
                Read_DI = 2,
                Read_VR = 3,
                Read_State = 4,
                Write_DO = 5,
                Write_Mul_DO = 0x0f,
                Write_VR = 16


            };
            public static int startAddress_Write = 0;
            public static int LengthNumber_Write = 0;
            public static int startAddress_Read = 0;
            public static int LengthNumber_Read = 0;
            /// <summary>
            /// Plain ints, so comparing them with mode or Par needs a cast.
            /// </summary>
            public static int ModeFlag = 0;
            public static int ParFlag = 0;
            public static int DO = 0;
            public enum DOState { Close = 0x00, Open = 0xff };

        }
}
