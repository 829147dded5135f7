/*
 * Talks to a controller over a socket using Modbus TCP style frames. Each public reader or writer
 * first checks the connection and the address. It then puts addresses, counts and a mode into the
 * static Common fields and hands over to a private builder. The builder assembles the frame from
 * those fields and sends it through SocketWrapper; for reads, it matches the reply by its request
 * index and copies out the data bytes. Typed reads go through GetData_Init, which splits long
 * register reads into several requests and gathers the bytes in dataList_Read; the axis getters
 * call GetData directly. Because the Common fields are static and rewritten by every call, calls
 * must not run side by side, whether from threads or from two clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MSConnection
{
    /// <summary>
    /// Each client owns its socket wrapper and request counters, while the device id and every
    /// request parameter live in static storage shared with every other MSClient.
    /// </summary>
    public class MSClient
    {
        /// <summary>
        /// Shared by every instance and raised by each constructor, so all clients send the latest
        /// count as their unit id: after two clients are built, both send 2. As a Byte it wraps to
        /// 0 after 255.
        /// </summary>
        private static Byte deviceID = 0;

        //连接服务端
        private SocketWrapper socketWrapper;

        //读写数据下标 
        private Int16 dataIndex_Read;
        /// <summary>
        /// Separate counters for read and write frames. Each starts at 0 and is raised before use,
        /// so the first frame of each kind carries 1. Only the read counter is checked against
        /// replies, in GetData.
        /// </summary>
        private Int16 dataIndex_Write;

        //读取数据最大长度
        private int max_DODIN_No = 128;
        /// <summary>
        /// Sizes of the staging arrays the readers fill before trimming to the requested length:
        /// 128 entries for DIN and DOUT bits (max_DODIN_No above), 4000 for register values.
        /// </summary>
        private int max_VR_No = 4000;

        //存储下位机读取数量
        private List<Byte> dataList_Read = new List<Byte>();

        /// <summary>
        /// Decoded-value lists, cleared and refilled by each typed reader; Value_Read serves both
        /// the signed 16-bit reads and the bit reads.
        /// </summary>
        private List<Int16> Value_Read = new List<Int16>();
        private List<UInt16> Value_Ushort_Read = new List<UInt16>();
        private List<Int32> Value_int_Read = new List<Int32>();
        private List<UInt32> Value_uint_Read = new List<UInt32>();
        private List<float> Value_Single_Read = new List<float>();
        /// <summary>
        /// 初始化MS类,创建连接服务器实例
        /// </summary>
        /// <param name="IP">服务器IP</param>
        public MSClient(string IP)
        {
            // The address goes into the static Common field, not into this instance, so a later
            // client built with another IP rewrites the value every client sees.
            Common.IPAddress = IP;
            deviceID++;
            socketWrapper = new SocketWrapper();
            // The returned flag is discarded here; each public method checks
            // socketWrapper.ConectFalg again before sending anything.
            CheckStatus();
        }
        /// <summary>
        /// 下次要发送的命令帧头
        /// </summary>
        protected Int16 CurrentDataIndex_Read
        {
            get { return dataIndex_Read; }
        }

        protected Int16 NextDataIndex_Read()
        {
            // Pre-increment: the field is raised first and the new value returned, so GetData
            // sends the same number that CurrentDataIndex_Read reports afterwards. In the default
            // unchecked context it wraps from 32767 to -32768.
            return dataIndex_Read += 1;
        }
        /// <summary>
        /// 下次要发送的命令帧头
        /// </summary>
        protected Int16 CurrentDataIndex_Write
        {
            get { return dataIndex_Write; }
        }

        protected Int16 NextDataIndex_Write()
        {
            // Same pre-increment as the read counter; write replies are never compared with it.
            return dataIndex_Write += 1;
        }
        /// <summary>
        /// 检查连接是否正常
        /// </summary>
        public bool CheckStatus()
        {
            // Only reports the wrapper's flag; no traffic is sent.
            bool rtn = socketWrapper.ConectFalg;
            return rtn;
        }
        /// <summary>
        /// 读取数据
        /// </summary>
        /// <returns>返回下位机发送数据</returns>
        private Byte[] GetData()
        {
            // Builds one read request from Common.ModeFlag, Common.startAddress_Read and
            // Common.LengthNumber_Read, so those must be set before the call. The frame is request
            // index (2), protocol flag (2), length (2), device id, function code, start address
            // (2) and count (2): twelve bytes in all.
            List<byte> al = new List<byte>(255);
            // A new index is taken for every request, including each chunk of a split read.
            byte[] requestIndex = ValueHelper.Instance.GetBytes(NextDataIndex_Read());
            al.AddRange(requestIndex);

            byte[] ProtocolFlag = new byte[2];  //protocol flag is always zero 
            al.AddRange(ProtocolFlag);

            // Counts the bytes that follow this field: device id, function code, start address and
            // count, 1 + 1 + 2 + 2 = 6.
            byte[] DataLength = ValueHelper.Instance.GetBytes((Int16)6);
            al.AddRange(DataLength);

            al.Add(deviceID);  //device id

            // The mode picks the function code: 0 sends 3, 1 sends 2, 2 sends 1, 3 sends 4. Any
            // other mode adds no code byte, which leaves an eleven-byte frame.
            switch (Common.ModeFlag)
            {
                case 0:
                    al.Add(3);  //3:VR 0:VRW
                    break;
                case 1:
                    al.Add(2);  //2:DI 1:DIN
                    break;
                case 2:
                    al.Add(1);  //1:DOUT 
                    break;
                case 3:
                    al.Add(4);  //系统状态
                    break;

            }

            // Already 0-based. GetData_Init subtracted 1 from it, while the axis getters store a
            // 0-based value directly.
            byte[] ftdaRead = ValueHelper.Instance.GetBytes((Int16)Common.startAddress_Read);
            al.AddRange(ftdaRead);

            // In register modes this is a register count; in modes 1 and 2 it is the number of
            // bits, as GetData_Init leaves it.
            byte[] datalengthRead = ValueHelper.Instance.GetBytes((Int16)Common.LengthNumber_Read);
            al.AddRange(datalengthRead);

            // Send and receive run in sequence on the same wrapper, and the reply to this request
            // is expected to be the next thing read.
            socketWrapper.Write(al.ToArray());
            byte[] dataBuffer = socketWrapper.Read();
            // An empty read yields an empty array, which every caller treats as failure.
            if (dataBuffer.Length == 0)
                return new Byte[0];
            // The reply's first two bytes, high byte first, must equal the index just sent. A
            // reply to any other request is dropped as empty rather than taken as data.
            Int16 returnIndex = (Int16)((dataBuffer[0] << 8) + dataBuffer[1]);
            if (returnIndex != CurrentDataIndex_Read)
            {
                return new Byte[0];
            }
            // Bytes 0 to 6 are the echoed header, byte 7 is the function code and byte 8 the data
            // byte count, so the data start at offset 9. For 10 registers the count is 20, and
            // bytes 9 to 28 are copied.
            Byte dataLength = dataBuffer[8];
            Byte[] expectedVal = new byte[dataLength];
            Array.Copy(dataBuffer, 9, expectedVal, 0, dataLength);
            return expectedVal;
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="data">数组数据</param>
        private void SetVRData(byte[] data)
        {
            // Writes registers. The frame carries Common.startAddress_Write, the register count
            // Common.LengthNumber_Write and the given bytes, which must hold exactly two bytes per
            // register for the byte-count field to agree with them.
            List<byte> al = new List<byte>(255);
            byte[] requestIndex = ValueHelper.Instance.GetBytes(NextDataIndex_Write());
            al.AddRange(requestIndex);

            byte[] ProtocolFlag = new byte[2];  //protocol flag is always zero 
            al.AddRange(ProtocolFlag);

            // The length field counts device id, function code, address (2), count (2) and byte
            // count (1), which is 7, plus the data: 200 data bytes give 207.
            byte[] datalenth = ValueHelper.Instance.GetBytes((Int16)(data.Length + 7));

            al.AddRange(datalenth);

            al.Add(deviceID);  //device id
            al.Add(16);  //16:VR

            byte[] ftdaRead = ValueHelper.Instance.GetBytes((Int16)Common.startAddress_Write);
            al.AddRange(ftdaRead);

            byte[] datalengthRead = ValueHelper.Instance.GetBytes((Int16)Common.LengthNumber_Write);
            al.AddRange(datalengthRead);

            // The byte count is registers times two. SendData keeps each frame at 100 registers or
            // fewer, so this stays at most 200 and fits the single byte.
            al.Add((byte)(Common.LengthNumber_Write * 2));

            al.AddRange(data);  //加载数据
            // The write path uses Write2 and Read2. The reply is read and discarded, so the caller
            // never learns whether the device rejected the frame.
            socketWrapper.Write2(al.ToArray());
            socketWrapper.Read2();
        }
        /// <summary>
        /// 设置DO数据
        /// </summary>
        private void SetDOData()
        {
            // Sets one output to Common.DO at Common.startAddress_Write with function code 5. The
            // frame length is fixed at 6 because the value field is always two bytes.
            List<byte> al = new List<byte>(255);
            byte[] requestIndex = ValueHelper.Instance.GetBytes(NextDataIndex_Write());
            al.AddRange(requestIndex);

            byte[] ProtocolFlag = new byte[2];  //protocol flag is always zero 
            al.AddRange(ProtocolFlag);

            byte[] datalenth = ValueHelper.Instance.GetBytes((Int16)6);
            al.AddRange(datalenth);

            al.Add(deviceID);     //device id
            al.Add(5);   //5:DOUT

            byte[] ftdaRead = ValueHelper.Instance.GetBytes((Int16)Common.startAddress_Write);
            al.AddRange(ftdaRead);

            // The value field is Common.DO followed by 0. A value of 255 gives 0xFF 0x00 for on,
            // and 0 gives 0x00 0x00 for off; Write_DOUT only ever stores 0 or 255.
            al.Add((Byte)Common.DO);
            al.Add(0);

            socketWrapper.Write2(al.ToArray());

            socketWrapper.Read2();
        }

        /// <summary>
        /// Writes several outputs with function code 15, using bytes already packed by Write_DOUT
        /// at eight outputs per byte.
        /// </summary>
        private void SetMul_DOData(byte[] data)
        {

            List<byte> al = new List<byte>(255);
            byte[] requestIndex = ValueHelper.Instance.GetBytes(NextDataIndex_Write());
            al.AddRange(requestIndex);

            byte[] ProtocolFlag = new byte[2];  //protocol flag is always zero 
            al.AddRange(ProtocolFlag);
            // The length field is 7 fixed bytes plus the packed data, as in SetVRData.
            byte[] datalenth = ValueHelper.Instance.GetBytes((Int16)(7 + data.Length));
            al.AddRange(datalenth);

            al.Add(deviceID);     //device id
            al.Add(15);   //15:DOUT -m

            byte[] ftdaRead = ValueHelper.Instance.GetBytes((Int16)Common.startAddress_Write);
            al.AddRange(ftdaRead);

            byte[] datalengthRead = ValueHelper.Instance.GetBytes((Int16)Common.LengthNumber_Write);
            al.AddRange(datalengthRead);
            // The byte count rounds the output count up to whole bytes: 10 outputs give (10 + 7) /
            // 8 = 2, 16 give 2 and 17 give 3. It agrees with data.Length because Write_DOUT packs
            // the same way.
            al.Add((byte)((Common.LengthNumber_Write + 7) / 8));

            al.AddRange(data);  //写入数据

            socketWrapper.Write2(al.ToArray());

            socketWrapper.Read2();

        }
        /// <summary>
        /// 读取数据初始化
        /// </summary>
        /// <param name="length">数组长度</param>
        /// <param name="startAddress">起始地址</param>
        private void GetData_Init(int length, int startAddress)
        {
            // Cleared first so that bytes from an earlier read never leak into this one; callers
            // test its Count to detect failure.
            dataList_Read.Clear();
            // Callers pass 1-based addresses while requests use 0-based ones, so 1 becomes 0.
            Common.startAddress_Read = startAddress - 1;
            // ParFlag 0 and 1 are 16-bit reads, one register per value. Any other flag (2 and 4
            // here) means two registers per value, so 50 floats ask for 100 registers.
            if (Common.ParFlag == 0 || Common.ParFlag == 1)
            {
                Common.LengthNumber_Read = length;
            }
            else
            {
                Common.LengthNumber_Read = length * 2;
            }

            // One request carries at most 232 data bytes, which is 116 registers. Example: 300
            // registers give 600 bytes, so n = 2 full requests of 116 and m = 136 bytes, a last
            // request of 68. DIN and DOUT (modes 1 and 2) are packed eight to a byte, so their
            // reads of up to 128 points go in one request.
            if (Common.ModeFlag == 1 || Common.ModeFlag == 2 || Common.LengthNumber_Read * 2 - 232 <= 0)
            {
                byte[] arr = GetData();
                if (arr.Length == 0)
                    return;
                for (int i = 0; i < arr.Length; i++)
                {
                    dataList_Read.Add(arr[i]);
                }
            }
            else
            {
                var n = Common.LengthNumber_Read * 2 / 232;
                var m = Common.LengthNumber_Read * 2 % 232;
                for (int i = 0; i < n; i++)
                {
                    // The shared count is overwritten for each chunk, so after this loop
                    // Common.LengthNumber_Read no longer holds the total; n and m were taken from
                    // it beforehand.
                    Common.LengthNumber_Read = 116; //一次性只能发送116个数
                    byte[] arr = GetData();
                    // A failed chunk ends the read at once and leaves the earlier chunks in
                    // dataList_Read. The typed readers then copy the shorter list, and the missing
                    // tail of their result stays 0.
                    if (arr.Length == 0)
                        return;
                    for (int j = 0; j < arr.Length; j++)
                    {
                        dataList_Read.Add(arr[j]);
                    }
                    // Each full chunk moves the start on by 116 registers, so chunks that begin at
                    // address 0 start at 0, 116 and 232.
                    Common.startAddress_Read += 116;
                }
                if (m != 0)
                {
                    // m is a byte count, so halving it gives registers. For 100 floats (400 bytes)
                    // n = 1 and m = 168, so this last request asks for 84 registers at address
                    // 116.
                    Common.LengthNumber_Read = m / 2;
                    // An empty reply here does not return early; it simply adds nothing to the
                    // list.
                    byte[] arr = GetData();
                    for (int i = 0; i < arr.Length; i++)
                    {
                        dataList_Read.Add(arr[i]);
                    }
                }
            }
        }
        /// <summary>
        /// 写入DOUT
        /// </summary>
        public bool Write_DOUT(Int32 addrress, Int32 value)
        {
            // Single-output write. It sends nothing and returns false when disconnected, when the
            // address is below 1, or when value is neither 0 nor 1; output 1 is sent as address 0.
            if (!socketWrapper.ConectFalg)
                return false;
            if (addrress <= 0)
                return false;
            Common.startAddress_Write = addrress - 1;
            if (value == 0)
            {
                Common.DO = 0;
            }
            else if (value == 1)
            {
                Common.DO = 255;
            }
            else
            {
                return false;
            }
            // True means the frame was sent; the reply is not inspected.
            SetDOData();
            return true;
        }
        /// <summary>
        /// 写入DOUT
        /// </summary>
        public bool Write_DOUT(bool[] List, Int32 index, Int32 startAddress, Int32 length)
        {
            // Writes length outputs, taken from List starting at List[index], to outputs
            // startAddress onward (1-based). startAddress + length must not exceed 1024: start
            // 1000 with length 25 is refused, while length 24 is allowed.
            if (!socketWrapper.ConectFalg)
                return false;
            if (startAddress + length > 1024 || startAddress <= 0 || length <= 0)
                return false;
            Common.startAddress_Write = startAddress - 1;
            List<byte> listByte = new List<byte>();
            List<byte> listByte2 = new List<byte>();
            // The output count, which SetMul_DOData uses for both the count field and the byte
            // count.
            Common.LengthNumber_Write = length;
            // List must hold at least index + length entries.
            for (int i = 0; i < length; i++)
            {
                if (List[i + index])
                {
                    listByte.Add(1);
                }
                else
                {
                    listByte.Add(0);
                }
            }

            // Packs eight outputs per byte, with the first output in bit 0: true, false, true
            // gives 1 + 0 + 4 = 5. With length 10, n = 1 full byte and the m = 2 leftover outputs
            // go into a second byte.
            var n = listByte.Count / 8;
            var m = listByte.Count % 8;
            for (int i = 0; i < n; i++)
            {
                Byte temp = 0x00;
                for (int j = 0; j < 8; j++)
                {
                    // Each 0 or 1 is shifted to its bit place and written back into listByte
                    // before being summed. The sum equals a bitwise OR because each bit place is
                    // used exactly once.
                    listByte[8 * i + j] = (Byte)(listByte[8 * i + j] << j);
                    temp = (Byte)(listByte[8 * i + j] + temp);
                }
                listByte2.Add(temp);
            }
            // Leftover outputs fill the low bits of one more byte, and its high bits stay 0.
            Byte dotemp = 0x00;
            for (int i = 0; i < m; i++)
            {
                listByte[8 * n + i] = (Byte)(listByte[8 * n + i] << i);
                dotemp = (Byte)(listByte[8 * n + i] + dotemp);
            }
            // The last, partly filled byte is added only when length is not a multiple of 8.
            if (m != 0)
                listByte2.Add(dotemp);
            // Copies the packed bytes into an array for the frame; its length is (length + 7) / 8.
            byte[] arr = new byte[listByte2.Count];
            for (int i = 0; i < listByte2.Count; i++)
            {
                arr[i] = listByte2[i];
            }
            // Returns true once the frame is sent; SetMul_DOData discards the reply.
            SetMul_DOData(arr);
            return true;
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="b">字节数组</param>
        private void SendData(byte[] b)
        {
            // Sends b in one frame when fewer than 100 registers are written. Otherwise it sends
            // 100-register frames of 200 bytes each, moving Common.startAddress_Write on by 100
            // between them, then one frame for the rest. For example, 250 registers give frames at
            // +0, +100 and +200, the last holding 50 registers and 100 bytes.
            if (Common.LengthNumber_Write < 100)
            {
                SetVRData(b);
            }
            else
            {
                // Exactly 100 registers takes this branch with n = 1 and m = 0: one full frame and
                // no remainder.
                var n = Common.LengthNumber_Write / 100;
                var m = Common.LengthNumber_Write % 100;
                for (int i = 0; i < n; i++)
                {
                    byte[] arr = new byte[200];
                    Array.Copy(b, i * 200, arr, 0, 200);
                    // The shared count is overwritten because SetVRData reads it for both the
                    // count field and the byte count.
                    Common.LengthNumber_Write = 100; //一次性只能发送100个数
                    SetVRData(arr);
                    Common.startAddress_Write += 100;
                }
                if (m != 0)
                {
                    // b must hold 2 bytes per register, and the last slice starts at byte 200 * n.
                    Common.LengthNumber_Write = (Int16)m;
                    byte[] arr = new byte[m * 2];
                    Array.Copy(b, 200 * n, arr, 0, m * 2);
                    SetVRData(arr);
                }
            }
        }
        /// <summary>
        /// 写入16位有符号数
        /// </summary>
        public bool WriteList_I16(Int16[] List, Int32 index, Int32 startAddress, Int32 length)
        {
            // Validates the address as text: it must be five digits with a leading 4, so 40001
            // passes and 400001 does not, unlike the other writers, which also take six digits.
            // The leading 4 is dropped and the rest made 0-based, so 40010 becomes 9.
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if (temp[0] != '4' || temp.Length != 5 || length <= 0)
                return false;
            temp = temp.Substring(1);
            Common.startAddress_Write = int.Parse(temp) - 1;
            Byte[] result = null;
            // One register per value, two bytes per register.
            Common.LengthNumber_Write = length;
            Int16[] indexArr = new Int16[Common.LengthNumber_Write];
            result = new Byte[Common.LengthNumber_Write * 2];
            // List must hold at least index + length entries; the values are copied out before
            // conversion.
            for (int i = 0; i < length; i++)
            {
                indexArr[i] = List[i + index];
            }
            for (int i = 0; i < length; i++)
            {
                // Each value goes high byte first: -2 (0xFFFE) becomes 0xFF, 0xFE.
                result[2 * i + 1] = (Byte)(indexArr[i] & 255);//与上255
                result[2 * i] = (Byte)(indexArr[i] >> 8 & 255);//与上255
            }
            // Returns true after the frames are sent; replies are not checked.
            SendData(result);
            return true;
        }
        /// <summary>
        /// 写入16位无符号数
        /// </summary>
        public bool WriteList_U16(UInt16[] List, Int32 index, Int32 startAddress, Int32 length)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            // Same rules as WriteList_I16, except that six digits are also accepted: 400001 drops
            // the 4 to leave 00001, which becomes address 0.
            if (temp[0] != '4' || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            temp = temp.Substring(1);
            Common.startAddress_Write = int.Parse(temp) - 1;
            Byte[] result = null;
            Common.LengthNumber_Write = length;
            UInt16[] indexArr = new UInt16[Common.LengthNumber_Write];
            result = new Byte[Common.LengthNumber_Write * 2];
            for (int i = 0; i < length; i++)
            {
                indexArr[i] = List[i + index];
            }
            for (int i = 0; i < length; i++)
            {
                // Unsigned values use the same high-byte-first order: 65534 becomes 0xFF, 0xFE.
                result[2 * i + 1] = (Byte)(indexArr[i] & 255);//与上255
                result[2 * i] = (Byte)(indexArr[i] >> 8 & 255);//与上255
            }
            SendData(result);
            return true;
        }
        /// <summary>
        /// 写入32位带符号型数值
        /// </summary>
        public bool WriteList_I32(int[] List, Int32 index, Int32 startAddress, Int32 length)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if (temp[0] != '4' || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            temp = temp.Substring(1);
            Common.startAddress_Write = int.Parse(temp) - 1;
            Byte[] result = null;
            // Each 32-bit value takes two registers, so the register count is length * 2 and the
            // buffer holds 4 bytes per value.
            Common.LengthNumber_Write = length * 2;
            int[] indexArr = new int[length];
            result = new Byte[Common.LengthNumber_Write * 2];
            for (int i = 0; i < length; i++)
            {
                indexArr[i] = List[i + index];
            }
            for (int i = 0; i < length; i++)
            {
                // Low 16-bit word first, each word high byte first: 0x12345678 becomes 0x56, 0x78,
                // 0x12, 0x34. ReadList_I32 reassembles the value in the same order.
                result[4 * i + 1] = (Byte)(indexArr[i] & 255);//与上255
                result[4 * i] = (Byte)(indexArr[i] >> 8 & 255);//与上255
                result[4 * i + 3] = (Byte)(indexArr[i] >> 16 & 255);//与上255
                result[4 * i + 2] = (Byte)(indexArr[i] >> 24 & 255);//与上255
            }
            SendData(result);
            return true;
        }
        /// <summary>
        /// 写入32无符号型数值
        /// </summary>
        public bool WriteList_U32(uint[] List, Int32 index, Int32 startAddress, Int32 length)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if (temp[0] != '4' || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            temp = temp.Substring(1);
            Common.startAddress_Write = int.Parse(temp) - 1;
            Byte[] result = null;
            // Register count and byte order are the same as in WriteList_I32.
            Common.LengthNumber_Write = length * 2;
            uint[] indexArr = new uint[length];
            result = new Byte[Common.LengthNumber_Write * 2];
            for (int i = 0; i < length; i++)
            {
                indexArr[i] = List[i + index];
            }
            for (int i = 0; i < length; i++)
            {
                // Same layout as the signed case: 0xFFFFFFFE becomes 0xFF, 0xFE, 0xFF, 0xFF.
                result[4 * i + 1] = (Byte)(indexArr[i] & 255);//与上255
                result[4 * i] = (Byte)(indexArr[i] >> 8 & 255);//与上255
                result[4 * i + 3] = (Byte)(indexArr[i] >> 16 & 255);//与上255
                result[4 * i + 2] = (Byte)(indexArr[i] >> 24 & 255);//与上255
            }
            SendData(result);
            return true;
        }
        /// <summary>
        /// 写入32位浮点型数
        /// </summary>
        public bool WriteList_F32(float[] List, Int32 index, Int32 startAddress, Int32 length)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if (temp[0] != '4' || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            temp = temp.Substring(1);
            Common.startAddress_Write = int.Parse(temp) - 1;
            Byte[] result = null;
            // Two registers per float, as for the 32-bit integers.
            Common.LengthNumber_Write = length * 2;
            float[] indexArr = new float[length];
            result = new Byte[Common.LengthNumber_Write * 2];
            for (int i = 0; i < length; i++)
            {
                indexArr[i] = List[i + index];
            }
            for (int i = 0; i < length; i++)
            {
                Byte[] temp3 = new Byte[4];
                // BitConverter gives the bytes in the machine's own order. On a little-endian
                // machine temp3[0] is the lowest byte, so the swaps below produce the same word
                // order as WriteList_I32.
                temp3 = BitConverter.GetBytes(indexArr[i]);//浮点数转换为Byte数组
                // On such a machine, 1.0f (bits 0x3F800000) is sent as 0x00, 0x00, 0x3F, 0x80.
                result[4 * i + 1] = temp3[0];
                result[4 * i] = temp3[1];
                result[4 * i + 3] = temp3[2];
                result[4 * i + 2] = temp3[3];
            }
            SendData(result);
            return true;
        }
        /// <summary>
        /// 读取DOUT长度
        /// </summary>
        public byte[] ReadList_DOUT(Int32 length)
        {
            // Reads length outputs from output 1 onward in mode 2 (function code 1) and returns
            // one byte per output, 0 or 1. An empty array means the client was disconnected, the
            // length was bad or there was no reply.
            if (!socketWrapper.ConectFalg)
                return new byte[0];
            if (length <= 0)
                return new byte[0];
            // These shared flags must be set before GetData_Init runs; ParFlag 0 keeps length as
            // the bit count.
            Common.ModeFlag = 2;
            Common.ParFlag = 0;
            GetData_Init(length, 1);
            if (dataList_Read.Count == 0)
                return new byte[0];
            Value_Read.Clear();
            // Unpacks each reply byte from bit 0 upward, eight values per byte: 0x05 gives 1, 0,
            // 1, 0, 0, 0, 0, 0. The shifts consume dataList_Read and leave zeros in it.
            for (int i = 0; i < dataList_Read.Count; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((dataList_Read[i] & 0x01) == 0x01)
                    {
                        Value_Read.Add(1);
                    }
                    else
                    {
                        Value_Read.Add(0);
                    }
                    dataList_Read[i] = (byte)(dataList_Read[i] >> 1);
                }
            }
            // Values are staged in a 128-entry array before the first length entries are copied
            // out; entries the reply did not fill read back as 0.
            Byte[] temp = new Byte[max_DODIN_No];
            for (int i = 0; i < Value_Read.Count; i++)
            {
                temp[i] = (Byte)Value_Read[i];
            }
            Byte[] result = new Byte[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp[i];
            }
            return result;
        }
        /// <summary>
        /// 读取DOUT
        /// </summary>
        public bool ReadList_DOUT(ref byte[] dout, Int32 startAddress, Int32 length)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            if (length <= 0)
                return false;
            // Accepts start addresses 1 to 1024 or 9001 to 9999. Either range is passed on
            // unchanged and made 0-based in GetData_Init, so 9001 is requested as 9000.
            if (startAddress < 1 || startAddress > 1024)
            {
                if (startAddress < 9001 || startAddress > 9999)
                {
                    return false;
                }
            }
            Common.ModeFlag = 2;
            Common.ParFlag = 0;
            // Unlike the DIN reader, this address keeps all of its digits.
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return false;
            Value_Read.Clear();
            for (int i = 0; i < dataList_Read.Count; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((dataList_Read[i] & 0x01) == 0x01)
                    {
                        Value_Read.Add(1);
                    }
                    else
                    {
                        Value_Read.Add(0);
                    }
                    dataList_Read[i] = (byte)(dataList_Read[i] >> 1);
                }
            }
            Byte[] temp = new Byte[max_DODIN_No];
            for (int i = 0; i < Value_Read.Count; i++)
            {
                temp[i] = (Byte)Value_Read[i];
            }
            Byte[] result = new Byte[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp[i];
            }
            // dout is replaced only on success; on failure it keeps whatever the caller passed in.
            dout = result;
            return true;
        }
        /// <summary>
        /// 读取DIN
        /// </summary>
        public byte[] ReadList_DIN(Int32 length)
        {
            // Same as ReadList_DOUT(length) but in mode 1, so function code 2 is sent.
            if (!socketWrapper.ConectFalg)
                return new byte[0];
            if (length <= 0)
                return new byte[0];
            Common.ModeFlag = 1;
            Common.ParFlag = 0;
            GetData_Init(length, 1);
            if (dataList_Read.Count == 0)
                return new byte[0];
            Value_Read.Clear();
            for (int i = 0; i < dataList_Read.Count; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((dataList_Read[i] & 0x01) == 0x01)
                    {
                        Value_Read.Add(1);
                    }
                    else
                    {
                        Value_Read.Add(0);
                    }
                    dataList_Read[i] = (byte)(dataList_Read[i] >> 1);
                }
            }
            Byte[] temp = new Byte[max_DODIN_No];
            for (int i = 0; i < Value_Read.Count; i++)
            {
                temp[i] = (Byte)Value_Read[i];
            }
            Byte[] result = new Byte[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp[i];
            }
            return result;
        }
        /// <summary>
        /// 读取DIN
        /// </summary>
        public bool ReadList_DIN(ref byte[] din, Int32 startAddress, Int32 length)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            if (length <= 0)
                return false;
            // Only 10001 to 11024 are accepted.
            if (startAddress < 10001 || startAddress > 11024)
            {
                return false;
            }
            // Dropping the leading digit turns 10001 into 1 and 11024 into 1024; GetData_Init then
            // makes them 0-based.
            string temp = startAddress.ToString();
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            Common.ModeFlag = 1;
            Common.ParFlag = 0;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return false;
            Value_Read.Clear();
            for (int i = 0; i < dataList_Read.Count; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((dataList_Read[i] & 0x01) == 0x01)
                    {
                        Value_Read.Add(1);
                    }
                    else
                    {
                        Value_Read.Add(0);
                    }
                    dataList_Read[i] = (byte)(dataList_Read[i] >> 1);
                }
            }
            // Same staging as the DOUT readers: a 128-entry array, then the first length entries.
            Byte[] result = new Byte[max_DODIN_No];
            for (int i = 0; i < Value_Read.Count; i++)
            {
                result[i] = (Byte)Value_Read[i];
            }
            Byte[] result2 = new Byte[length];
            for (int i = 0; i < result2.Length; i++)
            {
                result2[i] = result[i];
            }
            din = result2;
            return true;
        }
        /// <summary>
        /// 读取16位有符号数值
        /// </summary>
        public Int16[] ReadList_I16(Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return new Int16[0];
            string temp = startAddress.ToString();
            // The first digit picks the table: 4 gives mode 0 (function code 3) and 3 gives mode 3
            // (function code 4). Five or six digits are allowed and the leading digit is dropped,
            // so 30005 and 300005 both read address 4 once GetData_Init subtracts 1.
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return new Int16[0];
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            // ParFlag 0 asks for one register per value.
            Common.ParFlag = 0;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return new Int16[0];
            Value_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 2; i++)
            {
                // Each register is read high byte first, and the Int16 cast makes 0xFF, 0xFE come
                // out as -2.
                Value_Read.Add((Int16)((dataList_Read[2 * i] << 8) + dataList_Read[2 * i + 1]));
            }
            // Values are staged in a 4000-entry array; if the reply held fewer than length
            // registers, the tail of the result stays 0.
            Int16[] temp3 = new Int16[max_VR_No];
            for (int i = 0; i < Value_Read.Count; i++)
            {
                temp3[i] = Value_Read[i];
            }
            Int16[] result = new Int16[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            return result;
        }
        /// <summary>
        /// 读取16位有符号数值
        /// </summary>
        public bool ReadList_I16(ref Int16[] arr, Int32 length, Int32 startAddress)
        {
            // Same as the method above, but failure is reported as false and arr is left
            // unchanged.
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            Common.ParFlag = 0;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return false;
            Value_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 2; i++)
            {
                Value_Read.Add((Int16)((dataList_Read[2 * i] << 8) + dataList_Read[2 * i + 1]));
            }
            Int16[] temp3 = new Int16[max_VR_No];
            for (int i = 0; i < Value_Read.Count; i++)
            {
                temp3[i] = Value_Read[i];
            }
            Int16[] result = new Int16[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            arr = result;
            return true;
        }
        /// <summary>
        /// 读取16位无符号数值 
        /// </summary>
        public UInt16[] ReadList_U16(Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return new UInt16[0];
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return new UInt16[0];
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            // ParFlag 1 also means one register per value; only the decoding below differs from
            // the signed read.
            Common.ParFlag = 1;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return new UInt16[0];
            Value_Ushort_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 2; i++)
            {
                // Here 0xFF, 0xFE comes out as 65534 rather than -2.
                Value_Ushort_Read.Add((UInt16)((dataList_Read[2 * i] << 8) + dataList_Read[2 * i + 1]));
            }
            UInt16[] temp3 = new UInt16[max_VR_No];
            for (int i = 0; i < Value_Ushort_Read.Count; i++)
            {
                temp3[i] = Value_Ushort_Read[i];
            }
            UInt16[] result = new UInt16[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            return result;
        }
        /// <summary>
        /// 读取16位无符号数值 
        /// </summary>
        public bool ReadList_U16(ref UInt16[] arr, Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            Common.ParFlag = 1;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return false;
            Value_Ushort_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 2; i++)
            {
                Value_Ushort_Read.Add((UInt16)((dataList_Read[2 * i] << 8) + dataList_Read[2 * i + 1]));
            }
            UInt16[] temp3 = new UInt16[max_VR_No];
            for (int i = 0; i < Value_Ushort_Read.Count; i++)
            {
                temp3[i] = Value_Ushort_Read[i];
            }
            UInt16[] result = new UInt16[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            arr = result;
            return true;
        }
        /// <summary>
        /// 读取32位有符号数值
        /// </summary>
        public Int32[] ReadList_I32(Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return new Int32[0];
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return new Int32[0];
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            // ParFlag 2 doubles the register count, so length 10 asks for 20 registers.
            Common.ParFlag = 2;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return new Int32[0];
            Value_int_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 4; i++)
            {
                // Each value spans four bytes, low word first: s1 is the low word, unsigned, and
                // s2 the high word, signed. Bytes 0xFF, 0xFE, 0xFF, 0xFF give s1 = 65534 and s2 =
                // -1, and (-1 << 16) + 65534 = -2.
                var s1 = (UInt16)((dataList_Read[4 * i] << 8) + dataList_Read[4 * i + 1]);
                var s2 = (Int16)((dataList_Read[4 * i + 2] << 8) + dataList_Read[4 * i + 3]);
                Value_int_Read.Add((s2 << 16) + s1);
            }
            Int32[] temp3 = new Int32[max_VR_No];
            for (int i = 0; i < Value_int_Read.Count; i++)
            {
                temp3[i] = Value_int_Read[i];
            }
            Int32[] result = new Int32[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            return result;
        }
        /// <summary>
        /// 读取32位的有符号数值
        /// </summary>
        public bool ReadList_I32(ref Int32[] arr, Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            // Same decoding as the method above; arr receives the values only when the reply held
            // data.
            Common.ParFlag = 2;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return false;
            Value_int_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 4; i++)
            {
                var s1 = (UInt16)((dataList_Read[4 * i] << 8) + dataList_Read[4 * i + 1]);
                var s2 = (Int16)((dataList_Read[4 * i + 2] << 8) + dataList_Read[4 * i + 3]);
                Value_int_Read.Add((s2 << 16) + s1);
            }
            Int32[] temp3 = new Int32[max_VR_No];
            for (int i = 0; i < Value_int_Read.Count; i++)
            {
                temp3[i] = Value_int_Read[i];
            }
            Int32[] result = new Int32[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            arr = result;
            return true;
        }
        /// <summary>
        /// 读取32位无符号数值
        /// </summary>
        public UInt32[] ReadList_U32(Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return new UInt32[0];
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return new UInt32[0];
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            Common.ParFlag = 2;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return new UInt32[0];
            Value_uint_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 4; i++)
            {
                var s1 = (UInt16)((dataList_Read[4 * i] << 8) + dataList_Read[4 * i + 1]);
                // Both words are unsigned here, and the high word is widened to UInt32 before the
                // shift, so 0x56, 0x78, 0x12, 0x34 gives 0x12345678.
                var s2 = (UInt16)((dataList_Read[4 * i + 2] << 8) + dataList_Read[4 * i + 3]);
                Value_uint_Read.Add(((UInt32)s2 << 16) + s1);
            }
            UInt32[] temp3 = new UInt32[max_VR_No];
            for (int i = 0; i < Value_uint_Read.Count; i++)
            {
                temp3[i] = Value_uint_Read[i];
            }
            UInt32[] result = new UInt32[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            return result;
        }
        /// <summary>
        /// 读取32位的无符号数
        /// </summary>
        public bool ReadList_U32(ref UInt32[] arr, Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            Common.ParFlag = 2;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return false;
            Value_uint_Read.Clear();
            for (int i = 0; i < dataList_Read.Count / 4; i++)
            {
                var s1 = (UInt16)((dataList_Read[4 * i] << 8) + dataList_Read[4 * i + 1]);
                var s2 = (UInt16)((dataList_Read[4 * i + 2] << 8) + dataList_Read[4 * i + 3]);
                Value_uint_Read.Add(((UInt32)s2 << 16) + s1);
            }
            UInt32[] temp3 = new UInt32[max_VR_No];
            for (int i = 0; i < Value_uint_Read.Count; i++)
            {
                temp3[i] = Value_uint_Read[i];
            }
            UInt32[] result = new UInt32[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            arr = result;
            return true;
        }
        /// <summary>
        /// 读取32位浮点数
        /// </summary>
        public float[] ReadList_F32(Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return new float[0];
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return new float[0];
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            // ParFlag 4 marks a float read, which GetData_Init treats like ParFlag 2: two
            // registers per value.
            Common.ParFlag = 4;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return new float[0];
            Value_Single_Read.Clear();
            Byte[] temp31;
            for (int i = 0; i < dataList_Read.Count / 4; i++)
            {
                temp31 = new Byte[4];
                // Undoes the order used by WriteList_F32, swapping the bytes of each word back so
                // that BitConverter.ToSingle on a little-endian machine sees the lowest byte
                // first: 0x00, 0x00, 0x3F, 0x80 gives 1.0f.
                temp31[0] = dataList_Read[4 * i + 1];
                temp31[1] = dataList_Read[4 * i];
                temp31[2] = dataList_Read[4 * i + 3];
                temp31[3] = dataList_Read[4 * i + 2];
                Value_Single_Read.Add(BitConverter.ToSingle(temp31, 0));
            }
            float[] temp3 = new float[max_VR_No];
            for (int i = 0; i < Value_Single_Read.Count; i++)
            {
                temp3[i] = Value_Single_Read[i];
            }
            float[] result = new float[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            return result;
        }
        /// <summary>
        /// 读取32位浮点数
        /// </summary>
        public bool ReadList_F32(ref float[] arr, Int32 length, Int32 startAddress)
        {
            if (!socketWrapper.ConectFalg)
                return false;
            string temp = startAddress.ToString();
            if ((temp[0] != '4' && temp[0] != '3') || (temp.Length != 5 && temp.Length != 6) || length <= 0)
                return false;
            if (temp[0] == '4')
            {
                Common.ModeFlag = 0;//VR
            }
            else if (temp[0] == '3')
            {
                Common.ModeFlag = 3;//系统状态
            }
            temp = temp.Substring(1);
            startAddress = int.Parse(temp);
            // ParFlag 4 again; the decoding below matches ReadList_F32(length, startAddress).
            Common.ParFlag = 4;
            GetData_Init(length, startAddress);
            if (dataList_Read.Count == 0)
                return false;
            Value_Single_Read.Clear();
            Byte[] temp31;
            for (int i = 0; i < dataList_Read.Count / 4; i++)
            {
                temp31 = new Byte[4];
                temp31[0] = dataList_Read[4 * i + 1];
                temp31[1] = dataList_Read[4 * i];
                temp31[2] = dataList_Read[4 * i + 3];
                temp31[3] = dataList_Read[4 * i + 2];
                Value_Single_Read.Add(BitConverter.ToSingle(temp31, 0));
            }
            float[] temp3 = new float[max_VR_No];
            for (int i = 0; i < Value_Single_Read.Count; i++)
            {
                temp3[i] = Value_Single_Read[i];
            }
            float[] result = new float[length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp3[i];
            }
            arr = result;
            return true;
        }
        /// <summary>
        /// 获得某一轴的点位信息（机械坐标）
        /// </summary>
        /// <param name="AxisIndex">轴编号</param>
        public float GetAxDPOS(int AxisIndex)
        {
            // The axis getters skip GetData_Init and call GetData directly, so dataList_Read is
            // left untouched and no chunking happens. -1 is returned both for a disconnected
            // client and for a reply of the wrong size, and it cannot be told apart from a stored
            // value of -1.
            if (!socketWrapper.ConectFalg)
                return -1;
            Common.ModeFlag = 3;//系统状态
            // Each axis owns a block of 100 addresses in the mode 3 table. This address is already
            // 0-based, so axis 2 reads addresses 200 and 201.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 0);//起始位置
            Common.LengthNumber_Read = 2;
            // A good reply holds 2 registers (4 bytes); any other size, including an empty reply,
            // is treated as failure.
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                byte[] temp = new byte[4];
                // Same word swap as in ReadList_F32.
                temp[0] = buffer[1];
                temp[1] = buffer[0];
                temp[2] = buffer[3];
                temp[3] = buffer[2];
                return BitConverter.ToSingle(temp, 0);
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// 获得某一轴的点位信息（工件坐标）
        /// </summary>
        public float GetAxMPOS(int AxisIndex)
        {
            if (!socketWrapper.ConectFalg)
                return -1;
            Common.ModeFlag = 3;//系统状态
            // Offset 2 in the axis block, after the two registers read by GetAxDPOS.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 2);
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                byte[] temp = new byte[4];
                temp[0] = buffer[1];
                temp[1] = buffer[0];
                temp[2] = buffer[3];
                temp[3] = buffer[2];
                return BitConverter.ToSingle(temp, 0);
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// 获得某一轴的状态
        /// </summary>
        public ushort GetAxState(int AxisIndex)
        {
            if (!socketWrapper.ConectFalg)
                return 0;
            Common.ModeFlag = 3;//系统状态
            // Offset 4, one register, so a good reply holds 2 bytes; 0 is returned both on failure
            // and for a real zero state.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 4);
            Common.LengthNumber_Read = 1;
            var buffer = GetData();
            if (buffer.Length == 2)
            {
                // The register is built as a signed short and cast back to ushort, which keeps its
                // bits: 0xFF, 0xFE gives 65534.
                short temp1 = (short)((buffer[0] << 8) + buffer[1]);
                return (ushort)temp1;
            }
            return 0;
        }
        /// <summary>
        /// 获得某一轴的运行状态 1：轴停止 ； 2：轴运动中 
        /// </summary>
        public uint GetAxStatus(int AxisIndex)
        {
            if (!socketWrapper.ConectFalg)
                return 0;
            Common.ModeFlag = 3;//系统状态
            // Offset 5, two registers, combined low word first as in ReadList_I32.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 5);
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                // The low word is taken unsigned, as in ReadList_I32. The high word goes through a
                // signed Int16 before shifting, so a set top bit there makes the intermediate
                // negative, and the cast to uint then keeps the raw 32-bit pattern.
                uint temp = (uint)((temp2 << 16) + temp1);
                return temp;
            }
            return 0;
        }
        /// <summary>
        /// 获得某一轴的速度数据
        /// </summary>
        public float GetAxCmdVel(int AxisIndex)
        {
            if (!socketWrapper.ConectFalg)
                return -1;
            Common.ModeFlag = 3;//系统状态
            // Offset 7, two registers decoded as a float as in GetAxDPOS. temp is assigned only on
            // the 4-byte path, because the other path has already returned.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 7);
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            byte[] temp;
            if (buffer.Length == 4)
            {
                temp = new byte[4];
                temp[0] = buffer[1];
                temp[1] = buffer[0];
                temp[2] = buffer[3];
                temp[3] = buffer[2];
            }
            else
            {
                return -1;
            }
            return BitConverter.ToSingle(temp, 0);
        }
        /// <summary>
        /// 获取某一轴的错误号
        /// </summary>
        /// <param name="AxisIndex">获取的轴的编号 从0开始</param>
        public uint GetAxError(int AxisIndex)
        {
            if (!socketWrapper.ConectFalg)
                return 0;
            Common.ModeFlag = 3;//系统状态
            // Offset 11, two registers combined as in GetAxStatus; 0 stands both for no error and
            // for no reply.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 11);
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                uint temp = (uint)((temp2 << 16) + temp1);
                return temp;
            }
            return 0;
        }
        /// <summary>
        /// 获取控制器的错误状态
        /// </summary>
        public uint GetCtrlErr()
        {
            if (!socketWrapper.ConectFalg)
                return 0;
            Common.ModeFlag = 3;//系统状态
            // Controller-wide values sit at fixed 0-based addresses from 4000 upward, two
            // registers each: errors at 4000, axis count at 4002, DOUT count at 4004 and DIN count
            // at 4006.
            Common.startAddress_Read = 4000;
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                uint temp = (uint)((temp2 << 16) + temp1);
                return temp;
            }
            return 0;
        }
        /// <summary>
        /// 获取控制器在线的轴个数
        /// </summary>
        public uint GetAxCnt()
        {
            if (!socketWrapper.ConectFalg)
                return 0;
            Common.ModeFlag = 3;//系统状态
            // Same two-register decoding as GetCtrlErr, at 4002.
            Common.startAddress_Read = 4002;
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                uint temp = (uint)((temp2 << 16) + temp1);
                return temp;
            }
            return 0;
        }
        /// <summary>
        /// 获取DOUT数量
        /// </summary>
        public uint GetDOUTCnt()
        {
            if (!socketWrapper.ConectFalg)
                return 0;
            Common.ModeFlag = 3;//系统状态
            // Same read at 4004; 0 also stands for no reply.
            Common.startAddress_Read = 4004;
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                uint temp = (uint)((temp2 << 16) + temp1);
                return temp;
            }
            return 0;
        }
        /// <summary>
        /// 获取DIN数量
        /// </summary>
        public uint GetDINCnt()
        {
            if (!socketWrapper.ConectFalg)
                return 0;
            Common.ModeFlag = 3;//系统状态
            // Same read at 4006; 0 also stands for no reply.
            Common.startAddress_Read = 4006;
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                uint temp = (uint)((temp2 << 16) + temp1);
                return temp;
            }
            return 0;
        }
        /// <summary>
        /// 获取某一轴的 MIO 口状态
        /// </summary>
        /// <param name="AxisIndex"> 轴的编号，从 0 开始</param>
        /// <param name="index">位位于数值运动 I/O 状态字的第几位 bit，在 [0,19]
        ///区间取值，如 0 表示 I/O1 的状态</param>
        public int GetMIOState(int AxisIndex, int index)
        {
            // Returns -1 when disconnected or when the reply is the wrong size, and 0 for an index
            // outside 0 to 19 without sending anything; otherwise it returns the bit as 1 or 0.
            if (!socketWrapper.ConectFalg)
                return -1;
            if (index < 0 || index > 19)
                return 0;
            uint bitMask = 0;
            // Each case sets bitMask to 1 << index: index 3 gives 8 and index 19 gives 524288.
            switch (index)
            {
                case 0: bitMask = 1; break;
                case 1: bitMask = 1 << 1; break;
                case 2: bitMask = 1 << 2; break;
                case 3: bitMask = 1 << 3; break;
                case 4: bitMask = 1 << 4; break;
                case 5: bitMask = 1 << 5; break;
                case 6: bitMask = 1 << 6; break;
                case 7: bitMask = 1 << 7; break;
                case 8: bitMask = 1 << 8; break;
                case 9: bitMask = 1 << 9; break;
                case 10: bitMask = 1 << 10; break;
                case 11: bitMask = 1 << 11; break;
                case 12: bitMask = 1 << 12; break;
                case 13: bitMask = 1 << 13; break;
                case 14: bitMask = 1 << 14; break;
                case 15: bitMask = 1 << 15; break;
                case 16: bitMask = 1 << 16; break;
                case 17: bitMask = 1 << 17; break;
                case 18: bitMask = 1 << 18; break;
                case 19: bitMask = 1 << 19; break;
            }
            Common.ModeFlag = 3;//系统状态
            // The status word is two registers at offset 9 of the axis block, combined low word
            // first.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 9);
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                uint temp = (uint)((temp2 << 16) + temp1);
                // Any set bit under the mask gives 1. For a word of 0x000A, index 1 tests 0x2 and
                // returns 1, while index 2 tests 0x4 and returns 0.
                if ((temp & bitMask) > 0)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            return -1;
        }
        /// <summary>
        /// 获取某一轴的 MIO 口状态
        /// </summary>
        /// <param name="AxisIndex">轴的编号，从 0 开始</param>
        /// <returns>位位于数值运动 I/O 状态字的第几位 bit，在 [0,19]区间取值，如 0 表示 I/O1 的状态</returns>
        public int GetMIOState(int AxisIndex)
        {
            if (!socketWrapper.ConectFalg)
                return -1;
            Common.ModeFlag = 3;//系统状态
            // Same read as the bit test above, but it returns the whole word. A word with all 32
            // bits set casts to -1, the same value used for failure.
            Common.startAddress_Read = (Int16)(AxisIndex * 100 + 9);
            Common.LengthNumber_Read = 2;
            var buffer = GetData();
            if (buffer.Length == 4)
            {
                UInt16 temp1 = (UInt16)((buffer[0] << 8) + buffer[1]);
                Int16 temp2 = (Int16)((buffer[2] << 8) + buffer[3]);
                uint temp = (uint)((temp2 << 16) + temp1);
                return (int)temp;
            }
            return -1;
        }


        public void Dispose()
        {
            // Releases the wrapper if there is one; the field keeps its reference afterwards, and
            // the shared Common fields are not reset.
            if (socketWrapper != null)
                socketWrapper.dispose();
        }
    }
}
