//-----------------------------------------------------------------
//    Небольшая замена, написанная для этой сборки, библиотеки
//    Modbus TCP master, которой пользовалась программа.
//    Заголовок MBAP: номер транзакции, протокол 0, длина, адрес (unit).
//-----------------------------------------------------------------
using System;
using System.IO;
using System.Net.Sockets;

namespace Konfigurator
{
    public class Master
    {
        private TcpClient tcp;
        private NetworkStream stream;

        public delegate void ExceptionData(ushort id, byte unit, byte function, byte exception);
        /// <summary>Коды 1-4, 10 - исключения прибора/шлюза; 253 - нет соединения, 254 - соединение потеряно, 255 - таймаут</summary>
        public event ExceptionData OnException;

        /// <summary>Таймаут ожидания ответа, мс</summary>
        public int Timeout { get; set; } = 500;

        public Master(string ip, ushort port)
        {
            tcp = new TcpClient();
            tcp.Connect(ip, port);
            stream = tcp.GetStream();
        }

        public void Dispose()
        {
            if (tcp != null)
                tcp.Close();
            tcp = null;
            stream = null;
        }

        public bool ReadCoilsFlag(ushort id, byte unit, ushort start, ushort count, ref bool[] values)
        {
            return ReadBits(id, unit, 1, start, count, ref values);
        }

        public bool ReadDiscreteInputsFlag(ushort id, byte unit, ushort start, ushort count, ref bool[] values)
        {
            return ReadBits(id, unit, 2, start, count, ref values);
        }

        public bool ReadHoldingRegisterFlagShort(ushort id, byte unit, ushort start, ushort count, ref short[] values)
        {
            return ReadRegisters(id, unit, 3, start, count, ref values);
        }

        public bool ReadInputRegisterFlagShort(ushort id, byte unit, ushort start, ushort count, ref short[] values)
        {
            return ReadRegisters(id, unit, 4, start, count, ref values);
        }

        public bool WriteSingleRegisterFlag(ushort id, byte unit, ushort start, short value)
        {
            return Request(id, unit, 6, new byte[] { (byte)(start >> 8), (byte)start, (byte)(value >> 8), (byte)value }) != null;
        }

        public bool WriteMultipleRegisterFlag(ushort id, byte unit, ushort start, short[] values)
        {
            byte[] data = new byte[5 + values.Length * 2];
            data[0] = (byte)(start >> 8); data[1] = (byte)start;
            data[2] = (byte)(values.Length >> 8); data[3] = (byte)values.Length;
            data[4] = (byte)(values.Length * 2);
            for (int i = 0; i < values.Length; i++)
            {
                data[5 + i * 2] = (byte)(values[i] >> 8);
                data[6 + i * 2] = (byte)values[i];
            }
            return Request(id, unit, 16, data) != null;
        }

        private bool ReadBits(ushort id, byte unit, byte function, ushort start, ushort count, ref bool[] values)
        {
            byte[] r = Request(id, unit, function, Range(start, count));
            if (r == null)
                return false;
            if (values == null || values.Length < count)
                values = new bool[count];
            for (int i = 0; i < count; i++)
                values[i] = ((r[2 + i / 8] >> (i % 8)) & 1) != 0;
            return true;
        }

        private bool ReadRegisters(ushort id, byte unit, byte function, ushort start, ushort count, ref short[] values)
        {
            byte[] r = Request(id, unit, function, Range(start, count));
            if (r == null)
                return false;
            if (values == null || values.Length < count)
                values = new short[count];
            for (int i = 0; i < count; i++)
                values[i] = (short)((r[2 + i * 2] << 8) | r[3 + i * 2]);
            return true;
        }

        private static byte[] Range(ushort start, ushort count)
        {
            return new byte[] { (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count };
        }

        /// <summary>Запрос и ответ; возвращает PDU ответа (код функции, данные), null при ошибке</summary>
        private byte[] Request(ushort id, byte unit, byte function, byte[] data)
        {
            if (tcp == null || !tcp.Connected)
                return Fail(id, unit, function, 253);
            byte[] frame = new byte[8 + data.Length];
            frame[0] = (byte)(id >> 8); frame[1] = (byte)id;
            frame[4] = (byte)((data.Length + 2) >> 8); frame[5] = (byte)(data.Length + 2);
            frame[6] = unit;
            frame[7] = function;
            Array.Copy(data, 0, frame, 8, data.Length);
            byte[] head = new byte[7];
            byte[] pdu;
            try
            {
                stream.ReadTimeout = Timeout;
                while (stream.DataAvailable)        // опоздавшие ответы прошлых запросов
                    stream.Read(new byte[256], 0, 256);
                stream.Write(frame, 0, frame.Length);
                do
                {
                    Receive(head);
                    pdu = new byte[((head[4] << 8) | head[5]) - 1];
                    Receive(pdu);
                }
                while (((head[0] << 8) | head[1]) != id);
            }
            catch (IOException ex)
            {
                SocketException se = ex.InnerException as SocketException;
                return Fail(id, unit, function, (byte)(se != null && (se.SocketErrorCode == SocketError.TimedOut || se.SocketErrorCode == SocketError.WouldBlock) ? 255 : 254));
            }
            catch (ObjectDisposedException)
            {
                return Fail(id, unit, function, 254);
            }
            if (pdu.Length >= 2 && pdu[0] == (function | 0x80))
                return Fail(id, unit, function, pdu[1]);
            return pdu;
        }

        private void Receive(byte[] buf)
        {
            for (int offset = 0; offset < buf.Length; )
            {
                int n = stream.Read(buf, offset, buf.Length - offset);
                if (n == 0)
                    throw new IOException("connection closed");
                offset += n;
            }
        }

        private byte[] Fail(ushort id, byte unit, byte function, byte exception)
        {
            OnException?.Invoke(id, unit, function, exception);
            return null;
        }
    }
}
