//-----------------------------------------------------------------
//    Test ModbusTCP
//-----------------------------------------------------------------
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Konfigurator
{
    class ModbusTCP_Test
    {
        // Registers count
        private const int MAX_REGISTER_COUNT = 60;

        // Port the modbus master
        private Master MBmaster;

        // Ethernet connected flag
        private bool isEthernetConnected;

        /// <summary>
        /// Подключение к Modbus Master'у через Ethernet, IP 192.168.2.33, порт 502
        /// </summary>
        private bool EthernetConnect()
        {
            bool b = false; // return value
            // IP-адрес и порт
            string ip = "192.168.2.33";
            ushort port = 502;

            // Returning early reuses the existing Master, so repeated calls do not subscribe the
            // exception handler a second time.
            if (this.isEthernetConnected == true)
            {
                return true;
            }

            // Only exceptions derived from SystemException are caught here: the message is shown
            // to the user, false is returned, and the connected flag stays false.
            try
            {
                this.MBmaster = new Master(ip, port);                
                this.MBmaster.OnException += new Master.ExceptionData(MBmaster_OnException);
                b = true;
                this.isEthernetConnected = true;
            }
            catch (SystemException ex)
            {
                MessageBox.Show(ex.Message);
                b = false;
            }

            return b;
        }

        /// <summary>
        /// Отключение от Modbus Master'а через Ethernet
        /// </summary>
        private void EthernetDisconnect()
        {
            // After disposal the field is cleared and the flag is reset, so a later
            // EthernetConnect creates a fresh Master.
            if (this.MBmaster != null && this.isEthernetConnected == true)
            {
                this.MBmaster.Dispose();
                this.MBmaster = null;
                this.isEthernetConnected = false;
            }
        }

        /// <summary>
        /// Реакция на исключения
        /// </summary>
        private void MBmaster_OnException(ushort id, byte unit, byte function, byte exception)
        {
            string exc = "ModbusTCP: ";
            // Codes 1 to 4 and 10 follow the Modbus exception codes. Codes 6 to 9, and any value
            // not listed, append no text, so the message is just the "ModbusTCP: " prefix.
            switch (exception)
            {
                case 1:     // illegal function
                    exc += "функция не поддерживается";
                    break;
                case 2:     // illegal data address
                    exc += "неверный адрес регистра";
                    break;
                case 3:     // illegal data value
                    exc += "неверное значение";
                    break;
                case 4:     // slave device failure
                    exc += "ошибка прибора";
                    break;
                case 5:
                    exc += "неизвестная ошибка";
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:    // gateway problem
                    exc += "ошибка шлюза";
                    break;
                case 255:   // response timeout
                    exc += "превышен таймаут ожидания ответа";
                    break;
                case 254:   // connection lost
                    exc += "соединение потеряно";
                    break;
                case 253:   // connection failed
                    exc += "соединение отсутствует";
                    break;
            }
            // Shown for every exception code, including those that add no text.
            MessageBox.Show(exc, "Modbus slave exception");
        }

        private void Test()
        {
            bool msg_ok = false;    // флаг получения положительного ответа master'а
            ushort addr = 0x0100;   // адрес первого регистра                           
            ushort count = 10;      // число регистров
            // The buffer is sized from MAX_REGISTER_COUNT, not from count, so it holds more slots
            // than the read requests.
            short[] values = new short[MAX_REGISTER_COUNT];  // массив для хранения значений регистров

            msg_ok = EthernetConnect();
            if (msg_ok == true)
            {
                // Reads count registers (10) starting at address 0x0100 (256) into values; the
                // arguments 4 and 0 are passed as they stand.
                msg_ok = this.MBmaster.ReadInputRegisterFlagShort(4, 0, addr, count, ref values);
            }            

            // Runs whether or not the connection succeeded; after a failed connect the flag is
            // false, so nothing is disposed.
            EthernetDisconnect();
        }
    }
}
