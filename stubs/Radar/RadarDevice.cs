// Stand-in for the radar device, which is not rebuilt. It reports the targets of a text file
// (one a line: id, lateral m, longitudinal m, velocity m/s, type, RCS) every 100 ms as one 0x60A
// status frame and one 0x60B frame per target, in the 14-byte frame AA AA idLo idHi p0..p7 55 55,
// moving each target by its velocity along the longitudinal axis. It answers the version query
// (ID 0x200, p0 0x02) with ID 0x400, p0 0x82, major, minor, patch, customer, and counts the bytes
// that are not command frames, such as a firmware upgrade's.
//
// RadarDevice <targets file> <TCP port on 127.0.0.1 | serial device path> [major.minor.patch] [customer]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

static class RadarDevice
{
    static double[][] targets;
    static byte[] version = { 1, 0, 0 };
    static byte customer = 0;
    static long received = 0;

    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: RadarDevice <targets file> <TCP port | device path> [major.minor.patch] [customer]");
            return 2;
        }
        targets = File.ReadAllLines(args[0]).Where(line => line.Trim().Length > 0)
            .Select(line => line.Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToArray();
        if (args.Length > 2)
        {
            version = args[2].Split('.').Select(byte.Parse).ToArray();
        }
        if (args.Length > 3)
        {
            customer = byte.Parse(args[3]);
        }
        new Thread(Move) { IsBackground = true }.Start();

        int port;
        if (int.TryParse(args[1], out port))
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("radar on 127.0.0.1:" + port);
            while (true)
            {
                NetworkStream stream = listener.AcceptTcpClient().GetStream();
                new Thread(() => Serve(stream, stream)) { IsBackground = true }.Start();
            }
        }
        Console.WriteLine("radar on " + args[1]);
        Serve(new FileStream(args[1], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1),
            new FileStream(args[1], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1));
        return 0;
    }

    /// <summary>
    /// Moves every target by velocity x 0.1 s along the longitudinal axis every 100 ms.
    /// </summary>
    static void Move()
    {
        long printed = 0;
        while (true)
        {
            Thread.Sleep(100);
            lock (targets)
            {
                foreach (double[] t in targets)
                {
                    t[2] += t[3] * 0.1;
                }
            }
            long count = Interlocked.Read(ref received);
            if (count != printed)
            {
                Console.WriteLine("bytes received that are not commands: " + count);
                printed = count;
            }
        }
    }

    static byte[] Frame(int id, params byte[] param)
    {
        byte[] frame = new byte[14];
        frame[0] = frame[1] = 0xAA;
        frame[2] = (byte)(id & 0xFF);
        frame[3] = (byte)(id >> 8);
        Array.Copy(param, 0, frame, 4, param.Length);
        frame[12] = frame[13] = 0x55;
        return frame;
    }

    static int Clamp(double value, int max)
    {
        return (int)Math.Max(0, Math.Min(max, Math.Round(value)));
    }

    /// <summary>
    /// One 0x60B frame: the inverse of the program's decoding.
    /// </summary>
    static byte[] TargetFrame(double[] t)
    {
        int y = Clamp((t[2] + 500) / 0.2, 0x1FFF);
        int x = Clamp((t[1] + 204.6) / 0.2, 0x7FF);
        int v = Clamp((t[3] + 128) / 0.25, 0x3FF);
        return Frame(0x60B, (byte)t[0], (byte)(y >> 5), (byte)(((y & 0x1F) << 3) | (x >> 8)), (byte)(x & 0xFF),
            (byte)(v >> 2), (byte)((v & 0x03) << 6), (byte)((int)t[4] & 0x07), (byte)Clamp((t[5] + 64) / 0.5, 0xFF));
    }

    static void Serve(Stream input, Stream output)
    {
        object writeLock = new object();
        new Thread(() => Read(input, output, writeLock)) { IsBackground = true }.Start();
        try
        {
            while (true)
            {
                List<byte> cycle = new List<byte>(Frame(0x60A, (byte)targets.Length));
                lock (targets)
                {
                    foreach (double[] t in targets)
                    {
                        cycle.AddRange(TargetFrame(t));
                    }
                }
                lock (writeLock)
                {
                    output.Write(cycle.ToArray(), 0, cycle.Count);
                    output.Flush();
                }
                Thread.Sleep(100);
            }
        }
        catch (IOException)
        {
            Console.WriteLine("connection closed");
        }
    }

    /// <summary>
    /// Answers version queries; every byte that is not part of a command frame is counted.
    /// </summary>
    static void Read(Stream input, Stream output, object writeLock)
    {
        List<byte> buffer = new List<byte>();
        byte[] buf = new byte[4096];
        try
        {
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                buffer.AddRange(buf.Take(n));
                while (buffer.Count >= 14 || (buffer.Count > 0 && buffer[0] != 0xAA))
                {
                    if (buffer[0] == 0xAA && buffer[1] == 0xAA && buffer[12] == 0x55 && buffer[13] == 0x55)
                    {
                        if (buffer[2] == 0x00 && buffer[3] == 0x02 && buffer[4] == 0x02)
                        {
                            lock (writeLock)
                            {
                                output.Write(Frame(0x400, 0x82, version[0], version[1], version[2], customer), 0, 14);
                                output.Flush();
                            }
                        }
                        buffer.RemoveRange(0, 14);
                    }
                    else
                    {
                        buffer.RemoveAt(0);
                        Interlocked.Increment(ref received);
                    }
                }
            }
        }
        catch (IOException)
        {
        }
    }
}
