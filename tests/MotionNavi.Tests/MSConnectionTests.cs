/*
 * Tests MSClient against an in-process ModbusTcpServer. A class fixture starts the server on a
 * loopback port chosen by the OS, points the client at it and waits for its connections, and all
 * tests share that one client and server. Each test writes values or seeds the server, reads them
 * back through the client's typed calls, and checks the values, address mapping and refused
 * addresses. The tests use separate address ranges, so their data do not overlap.
 */
using System;
using System.Linq;
using System.Threading;
using ModbusServer;
using MSConnection;
using Xunit;

/// <summary>One stand-in controller on a free loopback port and one client for all the tests: the
/// client's sockets are static, shared by every MSClient in the process.</summary>
public class MSConnectionFixture : IDisposable
{
    /// <summary>
    /// Port 0 lets the OS pick a free port; Server.Port reports the one it chose.
    /// </summary>
    public readonly ModbusTcpServer Server = new ModbusTcpServer("127.0.0.1", 0);
    public readonly MSClient Client;

    public MSConnectionFixture()
    {
        // MSClient connects to the port in the internal setting MSConnection.Common.Port.
        typeof(MSClient).Assembly.GetType("MSConnection.Common").GetField("Port").SetValue(null, Server.Port.ToString());
        Client = new MSClient("127.0.0.1");
        DateTime until = DateTime.Now.AddSeconds(10);
        // Waits up to 10 s for the client to report connected and the server to count at least
        // three connections; reaching the deadline ends the loop without failing.
        while (!(Client.CheckStatus() && Server.Connections >= 3) && DateTime.Now < until)
            Thread.Sleep(10);
        Thread.Sleep(100); // the working connections are stored just after they connect
    }

    public void Dispose()
    {
        Client.Dispose();
        Server.Dispose();
    }
}

public class MSConnectionTests : IClassFixture<MSConnectionFixture>
{
    private readonly MSClient client;
    private readonly ModbusTcpServer server;

    public MSConnectionTests(MSConnectionFixture fixture)
    {
        client = fixture.Client;
        server = fixture.Server;
    }

    /// <summary>A float or 32-bit value as the controller holds it: low word first.</summary>
    private static ushort[] Words(float value)
    {
        // The float's bit pattern is split low word first: 100f is 0x42C80000, which gives {
        // 0x0000, 0x42C8 }.
        uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
        return new[] { (ushort)bits, (ushort)(bits >> 16) };
    }

    [Fact]
    public void OutputsRoundTripAndInputsRead()
    {
        Assert.True(client.Write_DOUT(3, 1));
        Assert.True(client.Write_DOUT(5, 1));
        Assert.True(client.Write_DOUT(5, 0));
        // Only 0 and 1 are accepted as an output value, so 2 is refused.
        Assert.False(client.Write_DOUT(4, 2));
        bool[] outputs = { false, true, true, false, true, false, false, false, false, true, true };
        Assert.True(client.Write_DOUT(outputs, 1, 9, 10)); // outputs[1..10] to 9..18
        // Output address n lands at index n - 1: 3 gives index 2, and 9 to 18 give 8 to 17. Output
        // 5 was set and then cleared.
        Assert.Equal(new byte[] { 0, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0, 1, 0, 0, 0, 0, 1, 1, 0, 0 }, client.ReadList_DOUT(20));
        byte[] dout = null;
        // The ref overload takes the address itself, so outputs 9, 10 and 11 read 1, 1, 0.
        Assert.True(client.ReadList_DOUT(ref dout, 9, 3));
        Assert.Equal(new byte[] { 1, 1, 0 }, dout);
        // eight outputs fill whole bytes; 128 points are read in one go
        Assert.True(client.Write_DOUT(new[] { true, false, false, false, false, false, false, true }, 0, 121, 8));
        byte[] all = client.ReadList_DOUT(128);
        Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 0, 0, 1 }, all.Skip(120).ToArray());
        // 8 ones in total: output 3, five of 9 to 18 (9, 10, 12, 17, 18), and 121 and 128.
        Assert.Equal(8, all.Sum(b => b));

        server.SetDiscreteInputs(0, true, false, false, true, true, false, true, false, false, true);
        Assert.Equal(new byte[] { 1, 0, 0, 1, 1, 0, 1, 0, 0, 1 }, client.ReadList_DIN(10));
        byte[] din = null;
        // Address 10004 is input index 3, so indexes 3 to 6 read 1, 1, 0, 1; address 4, outside
        // the 1xxxx range, is refused.
        Assert.True(client.ReadList_DIN(ref din, 10004, 4));
        Assert.Equal(new byte[] { 1, 1, 0, 1 }, din);
        Assert.False(client.ReadList_DIN(ref din, 4, 4));
    }

    [Fact]
    public void SixteenBitListsRoundTripInChunks()
    {
        // Writes 3 values starting at source index 1, so 40011 gets 1, -2, 300; read as unsigned,
        // -2 comes back as 65534.
        Assert.True(client.WriteList_I16(new short[] { 9, 1, -2, 300 }, 1, 40011, 3));
        Assert.Equal(new short[] { 1, -2, 300 }, client.ReadList_I16(3, 40011));
        ushort[] u16 = null;
        Assert.True(client.ReadList_U16(ref u16, 3, 40011));
        Assert.Equal(new ushort[] { 1, 65534, 300 }, u16);
        Assert.False(client.WriteList_I16(new short[] { 1 }, 0, 30011, 1));

        // 250 registers go out in writes of 100 and come back in reads of 116
        ushort[] many = new ushort[250];
        for (int i = 0; i < many.Length; i++)
            many[i] = (ushort)(i * 257);
        Assert.True(client.WriteList_U16(many, 0, 401001, many.Length));
        Assert.Equal(many, client.ReadList_U16(many.Length, 401001));

        server.SetInputRegisters(3000, 7, 65535);
        // Server input register 3000 is address 33001, and 65535 read as a short is -1.
        Assert.Equal(new short[] { 7, -1 }, client.ReadList_I16(2, 33001));
    }

    [Fact]
    public void ThirtyTwoBitListsRoundTrip()
    {
        int[] i32 = { 0x12345678, -5, int.MinValue, 0xFFFF };
        Assert.True(client.WriteList_I32(i32, 0, 400201, i32.Length));
        Assert.Equal(i32, client.ReadList_I32(i32.Length, 400201));
        uint[] u32 = { 0xFFFFFFFF, 0x8000, 1 };
        Assert.True(client.WriteList_U32(u32, 0, 400301, u32.Length));
        uint[] back = null;
        Assert.True(client.ReadList_U32(ref back, u32.Length, 400301));
        Assert.Equal(u32, back);
    }

    [Fact]
    public void FloatListsRoundTrip()
    {
        float[] f32 = { 1.5f, -2.25f, 1e6f, 0.1f };
        Assert.True(client.WriteList_F32(f32, 0, 40101, f32.Length));
        Assert.Equal(f32, client.ReadList_F32(f32.Length, 40101));
        float[] back = null;
        Assert.True(client.ReadList_F32(ref back, 2, 40105));
        Assert.Equal(new[] { 1e6f, 0.1f }, back);
    }

    [Fact]
    public void AxisAndControllerStateReads()
    {
        server.SetInputRegisters(200, Words(12.5f));
        server.SetInputRegisters(202, Words(-3.25f));
        // Register 204 is the state (7); 205 and 206 form status 2 as a 32-bit value, low word
        // first.
        server.SetInputRegisters(204, 7, 2, 0);
        server.SetInputRegisters(207, Words(100f));
        // MIO is 0x8008 low and 0x0004 high, which makes 0x48008: bits 3 and 18 are set and bit 16
        // is clear. The error value in 211 and 212 is 0x9001.
        server.SetInputRegisters(209, 0x8008, 0x0004, 0x9001, 0);
        Assert.Equal(12.5f, client.GetAxDPOS(2));
        Assert.Equal(-3.25f, client.GetAxMPOS(2));
        Assert.Equal((ushort)7, client.GetAxState(2));
        Assert.Equal(2u, client.GetAxStatus(2));
        Assert.Equal(100f, client.GetAxCmdVel(2));
        Assert.Equal(0x48008, client.GetMIOState(2));
        Assert.Equal(1, client.GetMIOState(2, 3));
        Assert.Equal(1, client.GetMIOState(2, 18));
        Assert.Equal(0, client.GetMIOState(2, 16));
        Assert.Equal(0x9001u, client.GetAxError(2));

        // Four 32-bit values, low word first, starting at 4000: error 9, 4 axes, 32 outputs, 16
        // inputs.
        server.SetInputRegisters(4000, 9, 0, 4, 0, 32, 0, 16, 0);
        Assert.Equal(9u, client.GetCtrlErr());
        Assert.Equal(4u, client.GetAxCnt());
        Assert.Equal(32u, client.GetDOUTCnt());
        Assert.Equal(16u, client.GetDINCnt());
    }
}
