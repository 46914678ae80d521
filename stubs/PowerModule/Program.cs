// Stand-in for the power module: there is no real module here. This console program plays one
// or more Modbus nodes of four slots each, over Modbus TCP on a loopback port and over Modbus RTU
// on a pty path (one end of a socat pair), and prints one line per request it handles.
//
//   PowerModule [--nodes 1,2] [--tcp PORT] [--serial PATH] [--empty 4]
//
// --empty names slots (1 to 4) that are left empty in every node.
using System.Net;
using System.Net.Sockets;

class Node
{
    public byte Id;
    public byte NewId;
    public int Framing;
    public bool Watchdog = true;
    public int WatchdogTime = 100;
    public DateTime Clock = DateTime.Now;
    public DateTime ClockSetAt = DateTime.Now;
}

static class Program
{
    static readonly Dictionary<byte, Node> Nodes = new Dictionary<byte, Node>();
    static readonly HashSet<int> EmptySlots = new HashSet<int>();
    static readonly DateTime Started = DateTime.Now;
    static readonly object Sync = new object();

    static int Main(string[] args)
    {
        string nodes = "1", serial = null;
        int port = 0;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--nodes": nodes = args[i + 1]; break;
                case "--tcp": port = int.Parse(args[i + 1]); break;
                case "--serial": serial = args[i + 1]; break;
                case "--empty":
                    foreach (string slot in args[i + 1].Split(',')) EmptySlots.Add(int.Parse(slot) - 1);
                    break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        foreach (string id in nodes.Split(','))
        {
            byte node = byte.Parse(id);
            Nodes[node] = new Node { Id = node, NewId = node };
        }
        if (port == 0 && serial == null)
        {
            Console.Error.WriteLine("usage: PowerModule [--nodes 1,2] [--tcp PORT] [--serial PATH] [--empty 4]");
            return 2;
        }

        var threads = new List<Thread>();
        if (port != 0)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            threads.Add(new Thread(() => ServeTcp(listener)));
        }
        if (serial != null)
        {
            var stream = new FileStream(serial, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 0);
            threads.Add(new Thread(() => ServeSerial(stream)));
        }
        Console.WriteLine("ready: nodes " + nodes + (port != 0 ? ", tcp 127.0.0.1:" + port : "") + (serial != null ? ", serial " + serial : ""));
        foreach (Thread thread in threads) thread.Start();
        foreach (Thread thread in threads) thread.Join();
        return 0;
    }

    static void ServeTcp(TcpListener listener)
    {
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => ServeClient(client)) { IsBackground = true }.Start();
        }
    }

    // Header: transaction(2), protocol(2), length(2); then node, function, data, as many bytes
    // as the length counts.
    static void ServeClient(TcpClient client)
    {
        using NetworkStream stream = client.GetStream();
        byte[] header = new byte[6];
        byte[] frame = new byte[300];
        try
        {
            while (ReadFull(stream, header, 6))
            {
                int length = (header[4] << 8) | header[5];
                if (length > frame.Length || !ReadFull(stream, frame, length)) return;

                byte[] reply = Handle(frame, length);
                if (reply == null) continue;
                byte[] answer = new byte[6 + reply.Length];
                Array.Copy(header, answer, 4);
                answer[4] = (byte)(reply.Length >> 8);
                answer[5] = (byte)reply.Length;
                Array.Copy(reply, 0, answer, 6, reply.Length);
                stream.Write(answer, 0, answer.Length);
            }
        }
        catch (IOException)
        {
        }
        finally
        {
            client.Close();
        }
    }

    static bool ReadFull(Stream stream, byte[] buffer, int count)
    {
        int offset = 0;
        while (offset < count)
        {
            int read = stream.Read(buffer, offset, count - offset);
            if (read == 0) return false;
            offset += read;
        }
        return true;
    }

    // RTU: node, function, data, CRC low, CRC high. A frame with a bad CRC is dropped.
    static void ServeSerial(FileStream stream)
    {
        byte[] buffer = new byte[600];
        int have = 0;
        while (true)
        {
            int read = stream.Read(buffer, have, buffer.Length - have);
            if (read == 0) { Thread.Sleep(10); continue; }
            have += read;
            while (have >= 2)
            {
                // Real Modbus RTU devices mark frame boundaries by a silent gap of at least 3.5
                // character times; this stub instead takes the length from the function code and
                // treats everything buffered as one frame when the function is unknown.
                int length = FrameLength(buffer, have);
                if (length < 0) break;
                length = (length == 0) ? have : length + 2;
                if (length > have) break;

                ushort crc = Crc16(buffer, length - 2);
                if (buffer[length - 2] != (byte)crc || buffer[length - 1] != (byte)(crc >> 8))
                {
                    Console.WriteLine("dropped " + length + " bytes: bad CRC");
                }
                else
                {
                    byte[] reply = Handle(buffer, length - 2);
                    if (reply != null)
                    {
                        crc = Crc16(reply, reply.Length);
                        byte[] answer = reply.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
                        stream.Write(answer, 0, answer.Length);
                        stream.Flush();
                    }
                }
                Array.Copy(buffer, length, buffer, 0, have - length);
                have -= length;
            }
        }
    }

    // Length of node, function and data (no header, no CRC) once enough is known: -1 needs
    // more bytes, 0 is an unknown function.
    static int FrameLength(byte[] frame, int have)
    {
        switch (frame[1])
        {
            case 0x03: case 0x05: case 0x06: return 6;
            case 0x70: return have < 7 ? -1 : 7 + frame[6];
            default: return 0;
        }
    }

    static ushort Crc16(byte[] data, int length)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            crc ^= data[i];
            for (int bit = 0; bit < 8; bit++)
                crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
        }
        return crc;
    }

    // The reply (node, function, data) to one request, or null: a node not played is silent.
    static byte[] Handle(byte[] frame, int length)
    {
        lock (Sync)
        {
            // In Modbus node 0 is the broadcast address, which real devices act on for writes
            // without replying; this stub ignores node 0 entirely unless it is listed in --nodes.
            if (length < 2 || !Nodes.TryGetValue(frame[0], out Node node)) return null;
            byte function = frame[1];
            int address = length >= 4 ? (frame[2] << 8) | frame[3] : 0;
            int value = length >= 6 ? (frame[4] << 8) | frame[5] : 0;
            Console.WriteLine($"node {node.Id} function 0x{function:X2} address 0x{address:X4} value {value}");

            switch (function)
            {
                case 0x03:
                    if (value < 1 || value > 125) return Error(node, function, 3);
                    var reply = new List<byte> { node.Id, function, (byte)(2 * value) };
                    var read = new List<int>();
                    for (int register = address; register < address + value; register++)
                    {
                        int? content = Read(node, register);
                        if (content == null) return Error(node, function, 2);
                        reply.Add((byte)(content.Value >> 8));
                        reply.Add((byte)content.Value);
                        read.Add(content.Value);
                    }
                    Console.WriteLine("  read " + string.Join(" ", read));
                    return reply.ToArray();
                case 0x06:
                    if (address == 0x01F4 && value >= 1 && value <= 255) node.NewId = (byte)value;
                    else if (address == 0x01F5) node.Framing = value;
                    else if (address == 0x01F8) node.WatchdogTime = value;
                    else return Error(node, function, 2);
                    return frame.Take(6).ToArray();
                case 0x05:
                    if (value != 0xFF00 && value != 0x0000) return Error(node, function, 3);
                    if (address == 0x0064) node.Watchdog = (value == 0xFF00);
                    else if (address == 0x01F4) { if (value == 0xFF00) Reboot(node); }
                    else return Error(node, function, 2);
                    Console.WriteLine($"  watchdog {(node.Watchdog ? "on" : "off")}, time {node.WatchdogTime}");
                    return frame.Take(6).ToArray();
                case 0x70:
                    if (address != 0 || value != 7 || length < 7 + 14) return Error(node, function, 3);
                    int[] clock = new int[7];
                    for (int i = 0; i < 7; i++) clock[i] = (frame[7 + 2 * i] << 8) | frame[8 + 2 * i];
                    try
                    {
                        node.Clock = new DateTime(clock[0], clock[1], clock[2], clock[4], clock[5], clock[6]);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        return Error(node, function, 3);
                    }
                    node.ClockSetAt = DateTime.Now;
                    Console.WriteLine($"  clock set to {node.Clock:yyyy/MM/dd HH:mm:ss}");
                    return frame.Take(6).ToArray();
                default:
                    return Error(node, function, 1);
            }
        }
    }

    static byte[] Error(Node node, byte function, byte code)
    {
        Console.WriteLine($"  exception {code}");
        return new byte[] { node.Id, (byte)(function | 0x80), code };
    }

    // A new node id and framing take effect at the reboot.
    static void Reboot(Node node)
    {
        Nodes.Remove(node.Id);
        node.Id = node.NewId;
        Nodes[node.Id] = node;
        Console.WriteLine($"  reboot: node id {node.Id}, framing 0x{node.Framing:X2}");
    }

    static int? Read(Node node, int register)
    {
        DateTime now = node.Clock + (DateTime.Now - node.ClockSetAt);
        double seconds = (DateTime.Now - Started).TotalSeconds;
        int hours = (int)(seconds / 3600);
        switch (register)
        {
            case 0: return now.Year;
            case 1: return now.Month;
            case 2: return now.Day;
            case 3: return (int)now.DayOfWeek;
            case 4: return now.Hour;
            case 5: return now.Minute;
            case 6: return now.Second;
            case 7: return 0x0105;                  // firmware 1.05
            case 0x01F4: return node.Id;
            case 0x01F5: return node.Framing;
            case 0x01F8: return node.WatchdogTime;
        }
        int slot = (register - 0x10) / 0x10, field = (register - 0x10) % 0x10;
        if (register < 0x10 || slot > 3 || field > 4) return null;
        if (EmptySlots.Contains(slot)) return 0;
        switch (field)
        {
            case 0: return 0x03;                    // detected, valid
            case 1: return (int)(150 + 50 * slot + 40 * Math.Sin(seconds / 10 + slot));       // 0.01 A
            case 2: return (ushort)(short)(300 + 10 * slot + 30 * Math.Sin(seconds / 30 + slot));   // 0.1 degC
            case 3: return hours;
            default: return 1200 + 100 * slot + hours;
        }
    }
}
