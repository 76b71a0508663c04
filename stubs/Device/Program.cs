//-----------------------------------------------------------------
//    Заменитель настоящего измерительного прибора для этой сборки:
//    Modbus slave (TCP на 127.0.0.1 или RTU на последовательном устройстве),
//    который хранит регистры в памяти, отвечает тем, что хранит, и
//    запоминает записанное. Каждый адрес (unit) - свой банк, начальные
//    значения из текстового файла строк "регистр значение" (десятичные,
//    значение со знаком или без, 16 бит; "c<номер> 0|1" - дискретный выход;
//    после # - комментарий).
//    Хранилище ответов: holding и input регистры - один общий банк (функции
//    3 и 4 читают одно и то же), coils и discrete inputs - тоже один банк.
//
//    dotnet run -- --tcp 1502 --unit 1=regs1.txt --unit 2=regs2.txt
//    dotnet run -- --rtu /path/to/tty --unit 1=regs1.txt
//-----------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

class Unit
{
    public ushort[] Regs = new ushort[65536];
    public bool[] Coils = new bool[65536];
}

static class Program
{
    static Dictionary<byte, Unit> units = new Dictionary<byte, Unit>();

    static int Main(string[] args)
    {
        string tcp = null, rtu = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--tcp")
                tcp = args[i + 1];
            else if (args[i] == "--rtu")
                rtu = args[i + 1];
            else if (args[i] == "--unit")
            {
                string[] p = args[i + 1].Split('=', 2);
                units[byte.Parse(p[0])] = Load(p[1]);
            }
        }
        if (units.Count == 0 || (tcp == null) == (rtu == null))
        {
            Console.Error.WriteLine("Device (--tcp PORT | --rtu TTY) --unit N=FILE [--unit N=FILE ...]");
            return 1;
        }
        if (tcp != null)
            ServeTcp(int.Parse(tcp));
        else
            ServeRtu(rtu);
        return 0;
    }

    static Unit Load(string file)
    {
        Unit u = new Unit();
        foreach (string line in File.ReadAllLines(file))
        {
            string[] t = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (t.Length < 2)
                continue;
            int value = int.Parse(t[1]);
            if (t[0].StartsWith("c"))
                u.Coils[int.Parse(t[0].Substring(1))] = value != 0;
            else
                u.Regs[int.Parse(t[0])] = (ushort)value;
        }
        return u;
    }

    /// <summary>PDU запроса -> PDU ответа; null - такого адреса нет</summary>
    static byte[] Answer(byte unitId, byte[] pdu)
    {
        Unit u;
        if (!units.TryGetValue(unitId, out u))
            return null;
        byte f = pdu[0];
        // Functions 5 and 15, which Modbus defines for writing coils, get exception 1 here.
        // Function 5 falls through to the default case and 15 fails this check, so coils can be
        // set only from the unit file.
        if (f > 6 && f != 16 || pdu.Length < 5)
            return new byte[] { (byte)(f | 0x80), 1 };
        int start = pdu[1] << 8 | pdu[2], n = pdu[3] << 8 | pdu[4];
        lock (u)
        {
            switch (f)
            {
                case 1:
                case 2:
                    {
                        if (n < 1 || n > 2000)
                            return new byte[] { (byte)(f | 0x80), 3 };
                        if (start + n > 65536)
                            return new byte[] { (byte)(f | 0x80), 2 };
                        byte[] r = new byte[2 + (n + 7) / 8];
                        r[0] = f; r[1] = (byte)(r.Length - 2);
                        for (int i = 0; i < n; i++)
                            if (u.Coils[start + i])
                                r[2 + i / 8] |= (byte)(1 << (i % 8));
                        return r;
                    }
                case 3:
                case 4:
                    {
                        if (n < 1 || n > 125)
                            return new byte[] { (byte)(f | 0x80), 3 };
                        if (start + n > 65536)
                            return new byte[] { (byte)(f | 0x80), 2 };
                        byte[] r = new byte[2 + n * 2];
                        r[0] = f; r[1] = (byte)(n * 2);
                        for (int i = 0; i < n; i++)
                        {
                            r[2 + i * 2] = (byte)(u.Regs[start + i] >> 8);
                            r[3 + i * 2] = (byte)u.Regs[start + i];
                        }
                        return r;
                    }
                case 6:
                    u.Regs[start] = (ushort)n;
                    Console.WriteLine("unit {0}: write {1} = {2}", unitId, start, (short)n);
                    return pdu[..5];
                case 16:
                    if (n < 1 || n > 123 || pdu.Length < 6 + n * 2 || pdu[5] != n * 2)
                        return new byte[] { (byte)(f | 0x80), 3 };
                    if (start + n > 65536)
                        return new byte[] { (byte)(f | 0x80), 2 };
                    for (int i = 0; i < n; i++)
                    {
                        u.Regs[start + i] = (ushort)(pdu[6 + i * 2] << 8 | pdu[7 + i * 2]);
                        Console.WriteLine("unit {0}: write {1} = {2}", unitId, start + i, (short)u.Regs[start + i]);
                    }
                    return pdu[..5];
                default:
                    return new byte[] { (byte)(f | 0x80), 1 };
            }
        }
    }

    static void ServeTcp(int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("Modbus TCP 127.0.0.1:{0}", port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Client(client)) { IsBackground = true }.Start();
        }
    }

    static void Client(TcpClient client)
    {
        using (client)
        using (NetworkStream s = client.GetStream())
        {
            byte[] head = new byte[7];
            while (s.ReadAtLeast(head, 7, false) == 7)
            {
                byte[] pdu = new byte[(head[4] << 8 | head[5]) - 1];
                if (pdu.Length < 1 || s.ReadAtLeast(pdu, pdu.Length, false) < pdu.Length)
                    return;
                // адреса нет - ответ шлюза "нет пути" (10)
                byte[] r = Answer(head[6], pdu) ?? new byte[] { (byte)(pdu[0] | 0x80), 10 };
                byte[] frame = new byte[7 + r.Length];
                Array.Copy(head, frame, 4);
                frame[4] = (byte)((r.Length + 1) >> 8); frame[5] = (byte)(r.Length + 1);
                frame[6] = head[6];
                Array.Copy(r, 0, frame, 7, r.Length);
                s.Write(frame);
            }
        }
    }

    static void ServeRtu(string path)
    {
        using (FileStream s = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 0))
        {
            Console.WriteLine("Modbus RTU {0}", path);
            List<byte> buf = new List<byte>();
            byte[] chunk = new byte[512];
            int n;
            while ((n = s.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                    buf.Add(chunk[i]);
                while (buf.Count >= 8)
                {
                    // длина запроса по коду функции: 1-6 - 8 байт, 16 - 9 + число байт данных
                    int len = buf[1] == 16 ? (buf.Count >= 7 ? 9 + buf[6] : int.MaxValue) : buf[1] >= 1 && buf[1] <= 6 ? 8 : buf.Count;
                    if (buf.Count < len)
                        break;
                    byte[] frame = buf.GetRange(0, len).ToArray();
                    buf.RemoveRange(0, len);
                    if (Crc(frame, len - 2) != (frame[len - 2] | frame[len - 1] << 8))
                    {
                        buf.Clear();    // сбой кадра - ждём следующий
                        break;
                    }
                    byte[] pdu = frame[1..(len - 2)];
                    byte[] r = Answer(frame[0], pdu);
                    if (r == null)
                        continue;
                    byte[] answer = new byte[r.Length + 3];
                    answer[0] = frame[0];
                    Array.Copy(r, 0, answer, 1, r.Length);
                    ushort crc = Crc(answer, answer.Length - 2);
                    answer[^2] = (byte)crc;
                    answer[^1] = (byte)(crc >> 8);
                    s.Write(answer);
                    s.Flush();
                }
            }
        }
    }

    static ushort Crc(byte[] buf, int count)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < count; i++)
        {
            crc ^= buf[i];
            for (int b = 0; b < 8; b++)
                crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
        }
        return crc;
    }
}
