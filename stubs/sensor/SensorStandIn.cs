// Stands in for the turbidity sensor and its boot loader, on the stand-in's end of the virtual
// serial line that line.sh makes. The answers come from the sensor memory text file: the lines
// under [N] there are sent back for command byte N. A restart, typed as "restart" on this
// program's console, runs the boot loader, which writes the pages it is sent into the image file.
// Every frame received is printed with its bytes in hex.
// Usage: mono SensorStandIn.exe LINE MEMORY_FILE IMAGE_FILE [PAGE_SIZE, default 256]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

class SensorStandIn
{
    const int ACK_cd = 253, ACK_st = 254;
    // The program drains its input about 40 ms after each byte it sends and reads several
    // replies after a fixed 200 ms wait, so a reply goes out about 100 ms after the byte that
    // completes its request.
    const int ReplyDelay = 100;
    // A command's payload is as long as the program lays it out (senders in OEM_Calibration;
    // 205 to 207 vary in length). A command not listed here takes its payload until the line
    // has been quiet this long.
    const int Quiet = 300;
    static readonly Dictionary<int, int> PayloadLength = new Dictionary<int, int>
    {
        { 20, 1 }, { 21, 9 }, { 97, 4 }, { 99, 5 }, { 112, 2 }, { 116, 2 },
        { 120, 1 }, { 121, 1 }, { 122, 1 }, { 123, 14 }, { 124, 70 }, { 125, 13 }, { 126, 20 }, { 127, 20 },
        { 128, 4 }, { 129, 42 }, { 130, 4 }, { 131, 3 }, { 132, 3 }, { 133, 9 }, { 134, 0 }, { 135, 1 },
        { 200, 20 }, { 201, 20 }, { 202, 6 }, { 203, 2 }, { 204, 0 },
    };

    static BlockingCollection<int> received = new BlockingCollection<int>();
    static FileStream line;
    static Dictionary<int, string> memory = new Dictionary<int, string>();
    static string imagePath;
    static int pageSize = 256;
    static volatile bool restart;

    static void Main(string[] args)
    {
        int section = -1;
        foreach (string text in File.ReadAllLines(args[1]))
        {
            if (text.StartsWith("#"))
                continue;
            if (text.StartsWith("["))
                memory[section = int.Parse(text.Trim('[', ']', ' '))] = "";
            else if (section >= 0)
                memory[section] += text + "\n";
        }
        imagePath = args[2];
        if (args.Length > 3)
            pageSize = int.Parse(args[3]);

        FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        line = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        // The sensor sits on a one-wire bus, so every byte the program sends comes straight back
        // to it (the program drains that echo after each byte).
        new Thread(() => { int b; while ((b = input.ReadByte()) >= 0) { Send(b); received.Add(b); } }) { IsBackground = true }.Start();
        new Thread(() => { string s; while ((s = Console.ReadLine()) != null) restart |= s.Trim() == "restart"; }) { IsBackground = true }.Start();
        Console.WriteLine("sensor on " + args[0] + ", page size " + pageSize + "; type restart for the boot loader");

        while (true)
        {
            if (restart)
            {
                restart = false;
                BootLoader();
                continue;
            }
            int command = Next(100);
            if (command >= 0)
                Application(command);
        }
    }

    // Application mode: one command byte and what follows it.
    static void Application(int command)
    {
        string answer;
        int length;
        bool known = PayloadLength.TryGetValue(command, out length);
        List<int> payload;
        if (memory.TryGetValue(command, out answer))
        {
            // The lifetime log request (97) has four bytes (a clear code) before its answer.
            payload = Take(length, 2000);
            Print(command, payload);
            Reply(answer);
        }
        else
        {
            Thread.Sleep(ReplyDelay);
            Send(ACK_st);
            payload = known ? Take(length, 2000) : TakeUntilQuiet();
            // The three compensation set commands send two tables, each taken with ACK_cd.
            if (command >= 205 && command <= 207)
            {
                Send(ACK_cd);
                payload.Add(-1);
                payload.AddRange(TakeUntilQuiet());
                Send(ACK_cd);
            }
            Print(command, payload);
            // Motor control with a wipe mode (5 to 8): a byte when the wipe is over.
            if (command == 20 && payload.Count > 0 && payload[0] >= 5)
            {
                Thread.Sleep(2000);
                Console.WriteLine("wipe over");
                Send(ACK_cd);
            }
        }
    }

    // Boot loader after a restart: 49 every half second for ten seconds; 50 is answered 51 and
    // boot mode runs until a jump (101) or the next restart.
    static void BootLoader()
    {
        Console.WriteLine("restart: boot loader");
        int b = -1;
        for (int i = 0; i < 20 && b != 50; i++)
        {
            Send(49);
            b = Next(500);
        }
        if (b != 50)
        {
            Console.WriteLine("no 50: application running");
            return;
        }
        // The program drains its input for 140 ms after sending 50.
        Thread.Sleep(300);
        Send(51);
        Console.WriteLine("boot loader mode");
        File.WriteAllBytes(imagePath, new byte[0]);
        while (!restart)
        {
            int command = Next(100);
            List<int> payload = new List<int>();
            if (command == 55)
            {
                // Page write: 56, then the page index, read back, and one page, answered 80 (Page
                // Verified). The read-back index is dropped by the program; Mono's ReadExisting
                // there would otherwise wait for a byte until it times out.
                Thread.Sleep(150);
                Send(56);
                payload = Take(1, 2000);
                Thread.Sleep(ReplyDelay);
                Send(payload[0]);
                payload.AddRange(Take(pageSize, 2000));
                using (FileStream image = new FileStream(imagePath, FileMode.OpenOrCreate))
                {
                    image.Position = payload[0] * pageSize;
                    image.Write(payload.Skip(1).Select(x => (byte)x).ToArray(), 0, payload.Count - 1);
                }
                Print(command, payload);
                Thread.Sleep(200);
                Send(80);
            }
            else if (command == 53)
            {
                // Serial number: its length, then one page of characters padded with '+'.
                payload = Take(1 + pageSize, 2000);
                Print(command, payload);
            }
            else if (command == 101)
            {
                // Jump: 102, then the address's high and low bytes; the application runs.
                Thread.Sleep(200);
                Send(102);
                payload = Take(2, 2000);
                Print(command, payload);
                Console.WriteLine("jump: application running");
                return;
            }
            else if (command >= 0)
                Print(command, payload);
        }
    }

    static int Next(int timeout)
    {
        int b;
        return received.TryTake(out b, timeout) ? b : -1;
    }

    static List<int> Take(int count, int timeout)
    {
        List<int> bytes = new List<int>();
        int b;
        while (bytes.Count < count && (b = Next(timeout)) >= 0)
            bytes.Add(b);
        return bytes;
    }

    static List<int> TakeUntilQuiet()
    {
        List<int> bytes = new List<int>();
        int b;
        while ((b = Next(Quiet)) >= 0)
            bytes.Add(b);
        return bytes;
    }

    // A received frame: the command byte, then its payload; "|" marks an ACK_cd point.
    static void Print(int command, List<int> payload)
    {
        Console.WriteLine("frame " + command.ToString("X2") + ":" + string.Concat(payload.Select(x => x < 0 ? " |" : " " + x.ToString("X2"))));
    }

    static void Reply(string answer)
    {
        Thread.Sleep(ReplyDelay);
        byte[] bytes = Encoding.ASCII.GetBytes(answer);
        lock (line)
        {
            line.Write(bytes, 0, bytes.Length);
            line.Flush();
        }
        Console.WriteLine("sent " + bytes.Length + " bytes: " + answer.Split('\n')[0]);
    }

    static void Send(int b)
    {
        lock (line)
        {
            line.WriteByte((byte)b);
            line.Flush();
        }
    }
}
