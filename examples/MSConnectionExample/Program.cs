using System;
using System.Configuration;
using System.Net.Sockets;
using System.Threading;
using ModbusServer;
using MSConnection;

// Connects an MSClient to the controller at the ControllerIP setting (App.config) on the client's
// port, 502; starts the stand-in controller there first if nothing listens. Writes and reads back
// registers and outputs, and reads axis 1's position and state.
class Program
{
    const int ModbusPort = 502;

    static void Main()
    {
        string ip = ConfigurationManager.AppSettings["ControllerIP"];
        ModbusTcpServer standIn = null;
        try
        {
            new TcpClient(ip, ModbusPort).Close();
        }
        catch (SocketException)
        {
            standIn = new ModbusTcpServer(ip, ModbusPort);
            Console.WriteLine("started the stand-in controller on {0}:{1}", ip, ModbusPort);
            // the controller's own state: axis 1 at position 25.5, moving (status 2)
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(25.5f), 0);
            standIn.SetInputRegisters(100, (ushort)bits, (ushort)(bits >> 16));
            standIn.SetInputRegisters(105, 2, 0);
        }

        MSClient client = new MSClient(ip);
        for (int i = 0; i < 500 && !client.CheckStatus(); i++)
            Thread.Sleep(10);
        Thread.Sleep(100);
        Console.WriteLine("connected: {0}", client.CheckStatus());

        client.WriteList_I16(new short[] { 12, -34, 5678 }, 0, 40011, 3);
        Console.WriteLine("40011..40013 (I16): {0}", string.Join(", ", client.ReadList_I16(3, 40011)));
        client.WriteList_I32(new[] { 123456789, -2 }, 0, 40021, 2);
        Console.WriteLine("40021..40024 (I32): {0}", string.Join(", ", client.ReadList_I32(2, 40021)));
        float[] speeds = { 1.5f, 2.5f };
        client.WriteList_F32(speeds, 0, 40031, 2);
        float[] back = client.ReadList_F32(2, 40031);
        Console.WriteLine("40031..40034 (F32): {0}, sum {1}", string.Join(", ", back), back[0] + back[1]);
        client.Write_DOUT(2, 1);
        client.Write_DOUT(new[] { true, false, true }, 0, 5, 3);
        Console.WriteLine("DOUT 1..8: {0}", string.Join("", client.ReadList_DOUT(8)));
        Console.WriteLine("axis 1: position {0}, status {1}", client.GetAxDPOS(1), client.GetAxStatus(1));

        client.Dispose();
        if (standIn != null)
            standIn.Dispose();
    }
}
