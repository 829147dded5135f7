// Stand-in for the motion controller that 005_MSConnection's MSClient connects to: a small
// Modbus-TCP server on a local address. It keeps 65536 each of coils, discrete inputs, holding
// registers and input registers, all zero at start, and answers function codes 1, 2, 3, 4 (reads),
// 5, 15 and 16 (writes) from what was written. Discrete inputs and input registers are the
// controller's inputs and state, which the client only reads: SetDiscreteInputs and
// SetInputRegisters set them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusServer
{
    public class ModbusTcpServer : IDisposable
    {
        private readonly bool[] coils = new bool[65536];
        private readonly bool[] inputs = new bool[65536];
        private readonly ushort[] holding = new ushort[65536];
        private readonly ushort[] inputRegisters = new ushort[65536];
        private readonly object sync = new object();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly TcpListener listener;

        /// <summary>Listens on ip:port (port 0 picks a free one, see Port).</summary>
        public ModbusTcpServer(string ip, int port)
        {
            listener = new TcpListener(IPAddress.Parse(ip), port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>Connections accepted so far.</summary>
        public int Connections { get { lock (sync) return clients.Count; } }

        public void SetDiscreteInputs(int address, params bool[] values)
        {
            lock (sync) Array.Copy(values, 0, inputs, address, values.Length);
        }

        public void SetInputRegisters(int address, params ushort[] values)
        {
            lock (sync) Array.Copy(values, 0, inputRegisters, address, values.Length);
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    lock (sync) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        /// <summary>
        /// Reads frames (7-byte MBAP header: transaction id, protocol id, length, unit id; then the
        /// PDU) and sends one reply frame for each, with the request's transaction and unit id.
        /// </summary>
        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] header = new byte[7];
                while (Fill(stream, header))
                {
                    byte[] pdu = new byte[((header[4] << 8) | header[5]) - 1];
                    if (!Fill(stream, pdu))
                        break;
                    byte[] answer;
                    lock (sync) answer = Answer(pdu);
                    byte[] frame = new byte[7 + answer.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((answer.Length + 1) >> 8);
                    frame[5] = (byte)(answer.Length + 1);
                    frame[6] = header[6];
                    Array.Copy(answer, 0, frame, 7, answer.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
                // the peer or Dispose closed the connection
            }
            client.Close();
        }

        private static bool Fill(Stream stream, byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
                if ((n = stream.Read(buffer, done, buffer.Length - done)) <= 0)
                    return false;
            return true;
        }

        private byte[] Answer(byte[] pdu)
        {
            byte fc = pdu[0];
            int address = (pdu[1] << 8) | pdu[2];
            int count = (pdu[3] << 8) | pdu[4];
            try
            {
                switch (fc)
                {
                    case 1:
                    case 2:
                        bool[] bits = fc == 1 ? coils : inputs;
                        byte[] packed = new byte[2 + (count + 7) / 8];
                        packed[0] = fc;
                        packed[1] = (byte)(packed.Length - 2);
                        for (int i = 0; i < count; i++)
                            if (bits[address + i])
                                packed[2 + i / 8] |= (byte)(1 << (i % 8));
                        return packed;
                    case 3:
                    case 4:
                        ushort[] registers = fc == 3 ? holding : inputRegisters;
                        byte[] words = new byte[2 + 2 * count];
                        words[0] = fc;
                        words[1] = (byte)(2 * count);
                        for (int i = 0; i < count; i++)
                        {
                            words[2 + 2 * i] = (byte)(registers[address + i] >> 8);
                            words[3 + 2 * i] = (byte)registers[address + i];
                        }
                        return words;
                    case 5:
                        coils[address] = count == 0xFF00;
                        return Echo(pdu);
                    case 15:
                        if (pdu[5] != (count + 7) / 8 || pdu.Length != 6 + pdu[5])
                            return new byte[] { (byte)(fc | 0x80), 3 }; // illegal data value
                        for (int i = 0; i < count; i++)
                            coils[address + i] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                        return Echo(pdu);
                    case 16:
                        for (int i = 0; i < count; i++)
                            holding[address + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        return Echo(pdu);
                    default:
                        return new byte[] { (byte)(fc | 0x80), 1 }; // illegal function
                }
            }
            catch (IndexOutOfRangeException)
            {
                return new byte[] { (byte)(fc | 0x80), 2 }; // illegal data address
            }
        }

        /// <summary>A write is answered with its function code, address and count (or value).</summary>
        private static byte[] Echo(byte[] pdu)
        {
            byte[] reply = new byte[5];
            Array.Copy(pdu, reply, 5);
            return reply;
        }

        public void Dispose()
        {
            listener.Stop();
            lock (sync)
                foreach (TcpClient client in clients)
                    client.Close();
        }
    }
}
