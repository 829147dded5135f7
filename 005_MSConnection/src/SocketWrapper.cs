/*
 * Keeps a TCP link to the controller at Common.IPAddress alive, and converts numbers to and from
 * bytes. A background loop in SocketWrapper connects a watch socket and polls it about every 10
 * ms. While the watch socket stays up, the loop opens two working sockets to the same endpoint;
 * when it drops, all three are closed and rebuilt on a later pass. Callers exchange frames through
 * Read/Write on the first working socket and Read2/Write2 on the second, which return empty or do
 * nothing while that socket is absent. ValueHelper picks one converter per process that yields
 * big-endian bytes whatever the CPU byte order.
 */
namespace MSConnection
{
    using System;
    using System.Text;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Holds one watch connection plus two working connections to the same controller address on
    /// the port that Common.Port sets. The socket fields are static, so every instance shares them, and each constructor
    /// starts another watch thread.
    /// </summary>
    internal class SocketWrapper
    {
        #region 连接所需变量
        private Thread t;
        /// <summary>
        /// These are parsed once when the type initializes, so a non-numeric Common.Port or
        /// Common.TimeOut makes the first use of SocketWrapper throw. TimeOut is applied as the
        /// send timeout in milliseconds.
        /// </summary>
        private static int Port = int.Parse(Common.Port);
        private static int TimeOut = int.Parse(Common.TimeOut);
        private static Socket socket = null;
        private static IPEndPoint ip = null;
        private static Socket socket2 = null;
        private static IPEndPoint ip2 = null;
        private static Socket socket3 = null;
        private static IPEndPoint ip3 = null;
        /// <summary>
        /// Written only by the watch thread: set true after a poll finds the watch socket healthy
        /// and false after any failure. Connect opens working sockets only while it is true.
        /// </summary>
        private static bool connectFalg = false;
        #endregion

        #region 构造函数
        public SocketWrapper()
        {
            t = new Thread(new ThreadStart(IsConnected));
            t.Start();
        }
        #endregion

        #region Method
        internal bool ConectFalg
        {
            get
            {
                return connectFalg;
            }
        }

        public static object ConfigurationManager { get; private set; }

        public void IsConnected()
        {
            bool needConnect = true;
            socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, TimeOut);
            // Only the first watch socket is bound to any address and an OS-chosen port; sockets
            // rebuilt in the catch block are not bound, and Connect picks their local port.
            IPEndPoint iep = new IPEndPoint(IPAddress.Any, 0); //本地ip、端口
            socket.Bind(iep);//关联绑定
            ip = new IPEndPoint(IPAddress.Parse(Common.IPAddress), Port);//本机

            while (true)
            {
                try
                {
                    //判断链接状态                    
                    if (needConnect)
                    {
                        // Connecting happens only on the first pass and after a failure resets
                        // needConnect, so a healthy socket is not reconnected on every loop.
                        socket.Connect(ip);
                        needConnect = false;
                    }

                    // Poll waits 1000 microseconds (1 ms). With SelectRead it returns true when
                    // the peer has closed or reset the link, or when data is waiting to be read;
                    // either case is thrown into the catch block as a drop.
                    if (!socket.Poll(1000, SelectMode.SelectRead))//断开返回True
                    {
                        connectFalg = true;
                        // Called on every healthy pass. It only creates working sockets that are
                        // null, so after a reset they are reopened on the next healthy pass. A
                        // connect failure inside it also lands in the catch below.
                        Connect();
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {                    
                    // Tears down the watch socket and both working sockets, and nulls the working
                    // ones so Connect rebuilds them. Until reconnection, reads on other threads
                    // get empty arrays and writes do nothing.
                    socket.Close();
                    connectFalg = false;
                    needConnect = true;
                    if (socket2 != null)
                    {
                        socket2.Close();
                        socket2 = null;
                    }
                    if (socket3 != null)
                    {
                        socket3.Close();
                        socket3 = null;
                    }
                    
                    socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);//初始化链接
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, TimeOut);                    
                    ip = new IPEndPoint(IPAddress.Parse(Common.IPAddress), Port);//本机
                }
                // Gives one check roughly every 11 ms (10 ms sleep plus up to 1 ms poll) and keeps
                // a failing loop from running without pause.
                Thread.Sleep(10);
            }
        }


        /// <summary>
        /// 建立链接
        /// </summary>
        internal void Connect()
        {
            // socket2 is assigned before its Connect call, so if that connect throws, the watch
            // loop's catch block still finds and closes it.
            if (socket2 == null )
            {
                if (connectFalg)
                {
                    socket2 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    socket2.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, TimeOut);//设置超时时间

                    ip2 = new IPEndPoint(IPAddress.Parse(Common.IPAddress), Port);//本机
                    socket2.Connect(ip2);//绑定ip
                }
            }
            if (socket3 == null)
            {
                if (connectFalg)
                {
                    socket3 = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    socket3.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, TimeOut);//设置超时时间

                    ip3 = new IPEndPoint(IPAddress.Parse(Common.IPAddress), Port);//本机
                    socket3.Connect(ip3);//绑定ip
                }
            }
            
            
        }       
     
        
        /// <summary>
        /// Only the first working connection is closed; socket3 and the watch socket stay open, and
        /// the watch thread's next healthy pass reopens socket2 while connectFalg is true.
        /// </summary>
        internal void Close()
        {            
            if (socket2 != null && socket2.Connected)
            {
                socket2.Close();
                socket2 = null;
            }
        }

        /// <summary>
        /// Returns a fixed 256-byte buffer whatever was received, so trailing bytes past the frame
        /// are zero; the frame length has to come from the frame itself. An empty array means no
        /// channel, a channel closed by the peer or a receive error.
        /// </summary>
        internal byte[] Read()
        {
            if (socket2 == null)
            {
                return new byte[0];
            }
            // Receive blocks until data arrives and returns whatever segment is available, up to
            // 256 bytes, so a longer frame can span several calls.
            try
            {
                //建立缓存区
                byte[] _buf = new byte[256];
                //同步接收数据
                if (socket2.Receive(_buf) == 0)
                {
                    return new byte[0];
                }
                //返回
                return _buf;
            }
            catch (System.Exception)
            {
                return new byte[0];
            }
        }
        /// <summary>
        /// A null socket returns at once and send failures are swallowed, so the caller gets no
        /// sign that the frame was not sent; ConectFalg is the only status exposed.
        /// </summary>
        internal void Write(byte[] data)
        {
            if (socket2 == null)
            {
                return;
            }
            try
            {
                //使用socket发送数据
                socket2.Send(data);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// 从第二条连接读
        /// </summary>
        /// <returns></returns>
        internal byte[] Read2()
        {
            // Because the sockets are static, every SocketWrapper instance reads from the same
            // socket3, so callers reading at the same time split the incoming bytes between them.
            if (socket3 == null)
            {
                return new byte[0];
            }
            try
            {
                //建立缓存区
                byte[] _buf = new byte[256];
                //同步接收数据
                socket3.Receive(_buf);
                //返回
                return _buf;
            }
            catch (System.Exception)
            {
                return new byte[0];
            }
        }
        /// <summary>
        /// Paired with Read2; like Write, it drops the data without notice when socket3 is null or
        /// Send throws.
        /// </summary>
        internal void Write2(byte[] data)
        {
            if (socket3 == null)
            {
                return;
            }
            try
            {
                //使用socket发送数据
                socket3.Send(data);
            }
            catch (Exception)
            {
            }
        }

        internal void dispose()
        {
            try
            {
                t.Abort();
            }
            catch (Exception)
            {
                if (socket != null)
                {
                    socket.Close();
                    socket.Dispose();
                }
            }
        }
        #endregion
    }

    #region  change Endian
    /// <summary>
    /// Base converter used on big-endian CPUs, where BitConverter already yields big-endian bytes;
    /// on little-endian CPUs Instance returns the subclass that reverses them.
    /// </summary>
    public class ValueHelper
    {
        public static bool LittleEndian = false;
        unsafe static ValueHelper()
        {
            int value = 1;
            // Reads the lowest-addressed byte of the int 1. A little-endian CPU stores it as 01 00
            // 00 00, so that byte is 1; a big-endian CPU stores 00 00 00 01 and gives 0. The
            // project must allow unsafe code.
            LittleEndian = (*(byte*)&value == 1); // cpu byte sort flag: true = Little Endian
        }

        public static ValueHelper _Instance;
        internal static ValueHelper Instance
        {
            get
            {
                // Created on first access and reused afterwards; which class is chosen is fixed by
                // LittleEndian from the static constructor.
                if (_Instance == null)
                {
                    _Instance = LittleEndian ? new LittleEndianValueHelper() : new ValueHelper();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Protected, so instances come only from Instance or from subclasses.
        /// </summary>
        protected ValueHelper() { }

        public virtual byte[] GetBytes(Int16 value)
        {
            return BitConverter.GetBytes(value);
        }

        public virtual byte[] GetBytes(Int32 value)
        {
            return BitConverter.GetBytes(value);
        }

        public virtual byte[] GetBytes(Single value)
        {
            return BitConverter.GetBytes(value);
        }

        public virtual byte[] GetBytes(Double value)
        {
            return BitConverter.GetBytes(value);
        }

        /// <summary>
        /// Reads from index 0, so data needs at least 2, 4, 4 or 8 bytes for these four readers;
        /// any bytes after those are ignored.
        /// </summary>
        public virtual Int16 GetShort(byte[] data)
        {
            return BitConverter.ToInt16(data, 0);
        }

        public virtual Int32 GetInt(byte[] data)
        {
            return BitConverter.ToInt32(data, 0);
        }

        public virtual Single GetFloat(byte[] data)
        {
            return BitConverter.ToSingle(data, 0);
        }

        public virtual Double GetDouble(byte[] data)
        {
            return BitConverter.ToDouble(data, 0);
        }
    }

    // save by little endian
    internal class LittleEndianValueHelper : ValueHelper
    {
        /// <summary>
        /// For the value 1 on a little-endian CPU, BitConverter gives {0x01, 0x00} and the reversal
        /// returns {0x00, 0x01}, most significant byte first.
        /// </summary>
        public override byte[] GetBytes(Int16 value)
        {
            return Reverse(BitConverter.GetBytes(value));
        }

        public override byte[] GetBytes(Int32 value)
        {
            return Reverse(BitConverter.GetBytes(value));
        }

        public override byte[] GetBytes(Single value)
        {
            return Reverse(BitConverter.GetBytes(value));
        }

        public override byte[] GetBytes(Double value)
        {
            return Reverse(BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Reverses the whole array, so data must hold exactly 2 bytes: {0x00, 0x01} becomes {0x01,
        /// 0x00} and reads as 1, while a longer buffer would have its trailing bytes read instead.
        /// </summary>
        public override Int16 GetShort(byte[] data)
        {
            return BitConverter.ToInt16(Reverse(data), 0);
        }

        public override Int32 GetInt(byte[] data)
        {
            return BitConverter.ToInt32(Reverse(data), 0);
        }

        public override Single GetFloat(byte[] data)
        {
            return BitConverter.ToSingle(Reverse(data), 0);
        }

        public override Double GetDouble(byte[] data)
        {
            return BitConverter.ToDouble(Reverse(data), 0);
        }

        /// <summary>
        /// Reverses in place and returns the same array, so the readers above leave the caller's
        /// buffer in reversed order.
        /// </summary>
        private byte[] Reverse(byte[] data)
        {
            Array.Reverse(data);
            return data;
        }
    }
    #endregion
}
