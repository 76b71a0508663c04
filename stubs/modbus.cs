//-----------------------------------------------------------------
//    Небольшая замена, написанная для этой сборки, библиотеки
//    Modbus RTU master, которой пользовалась программа.
//    RTU поверх уже открытого SerialPort: функции 1, 2, 3, 4, 6, 16.
//-----------------------------------------------------------------
using System;
using System.IO.Ports;

namespace Konfigurator
{
    public class modbus
    {
        private SerialPort sp;

        /// <summary>Текст последнего результата обмена</summary>
        public string modbusStatus;
        /// <summary>0 - норма, 1..4 - исключение Modbus, 255 - таймаут, 254 - ошибка CRC/кадра</summary>
        public byte LastException;

        public modbus(SerialPort sp)
        {
            this.sp = sp;
        }

        public bool SendFc1(byte address, ushort start, ushort count, ref bool[] values)
        {
            return ReadBits(address, 1, start, count, ref values);
        }

        public bool SendFc2(byte address, ushort start, ushort count, ref bool[] values)
        {
            return ReadBits(address, 2, start, count, ref values);
        }

        public bool SendFc3(byte address, ushort start, ushort registers, ref short[] values)
        {
            return ReadRegisters(address, 3, start, registers, ref values);
        }

        public bool SendFc4(byte address, ushort start, ushort registers, ref short[] values)
        {
            return ReadRegisters(address, 4, start, registers, ref values);
        }

        public bool SendFc6(byte address, ushort start, short value)
        {
            return Request(address, 6, new byte[] { (byte)(start >> 8), (byte)start, (byte)(value >> 8), (byte)value }, 8) != null;
        }

        public bool SendFc16(byte address, ushort start, ushort registers, short[] values)
        {
            byte[] data = new byte[5 + registers * 2];
            data[0] = (byte)(start >> 8); data[1] = (byte)start;
            data[2] = (byte)(registers >> 8); data[3] = (byte)registers;
            data[4] = (byte)(registers * 2);
            for (int i = 0; i < registers; i++)
            {
                data[5 + i * 2] = (byte)(values[i] >> 8);
                data[6 + i * 2] = (byte)values[i];
            }
            return Request(address, 16, data, 8) != null;
        }

        private bool ReadBits(byte address, byte function, ushort start, ushort count, ref bool[] values)
        {
            byte[] r = Request(address, function, Range(start, count), 5 + (count + 7) / 8);
            if (r == null)
                return false;
            if (values == null || values.Length < count)
                values = new bool[count];
            for (int i = 0; i < count; i++)
                values[i] = ((r[3 + i / 8] >> (i % 8)) & 1) != 0;
            return true;
        }

        private bool ReadRegisters(byte address, byte function, ushort start, ushort registers, ref short[] values)
        {
            byte[] r = Request(address, function, Range(start, registers), 5 + registers * 2);
            if (r == null)
                return false;
            if (values == null || values.Length < registers)
                values = new short[registers];
            for (int i = 0; i < registers; i++)
                values[i] = (short)((r[3 + i * 2] << 8) | r[4 + i * 2]);
            return true;
        }

        private static byte[] Range(ushort start, ushort count)
        {
            return new byte[] { (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count };
        }

        /// <summary>Отправка запроса и приём ответа ожидаемой длины (вместе с CRC); null при ошибке</summary>
        private byte[] Request(byte address, byte function, byte[] data, int length)
        {
            byte[] frame = new byte[data.Length + 4];
            frame[0] = address;
            frame[1] = function;
            Array.Copy(data, 0, frame, 2, data.Length);
            AddCrc(frame);
            byte[] r = new byte[length];
            try
            {
                sp.DiscardInBuffer();
                sp.Write(frame, 0, frame.Length);
                Receive(r, 0, 2);
                if (r[1] == (function | 0x80))
                    length = 5;
                Receive(r, 2, length - 2);
            }
            catch (TimeoutException)
            {
                return Fail(255, "превышен таймаут ожидания ответа");
            }
            if (Crc(r, length - 2) != (r[length - 2] | r[length - 1] << 8) || r[0] != address)
                return Fail(254, "ошибка CRC");
            if (r[1] == (function | 0x80))
            {
                switch (r[2])
                {
                    case 1: return Fail(1, "функция не поддерживается");
                    case 2: return Fail(2, "неверный адрес регистра");
                    case 3: return Fail(3, "неверное значение");
                    default: return Fail(r[2], "ошибка прибора");
                }
            }
            if (r[1] != function)
                return Fail(254, "ошибка кадра");
            LastException = 0;
            modbusStatus = "OK";
            return r;
        }

        private void Receive(byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = sp.Read(buf, offset, count);
                offset += n;
                count -= n;
            }
        }

        private byte[] Fail(byte code, string text)
        {
            LastException = code;
            modbusStatus = "Modbus: " + text;
            return null;
        }

        private static void AddCrc(byte[] frame)
        {
            ushort crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
        }

        /// <summary>CRC-16 Modbus (полином 0xA001)</summary>
        private static ushort Crc(byte[] buf, int count)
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
}
