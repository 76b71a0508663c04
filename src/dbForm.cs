/*
 * Окно базы данных (меню "База данных"). Подключается к серверу MariaDB/MySQL по переданным адресу и
 * порту (база и пользователь konfigurator), создаёт таблицу pribor, если её нет, и показывает
 * сохранённые записи. Кнопка читает по RS-485 (Modbus RTU) серийный номер и версию ПО прибора и
 * сохраняет запись с настройками порта и временем.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using MySqlConnector;

namespace Konfigurator
{
    public class dbForm : Form
    {
        private const string Schema = "CREATE TABLE IF NOT EXISTS pribor (id INT AUTO_INCREMENT PRIMARY KEY, " +
            "serial VARCHAR(40), version VARCHAR(40), id_pribor INT, port VARCHAR(255), address INT, " +
            "baudrate INT, parity VARCHAR(10), stopbits VARCHAR(10), time DATETIME)";

        // pribor.id: просто id в ORDER BY взял бы псевдоним ID (id_pribor)
        private const string Select = "SELECT id AS `№`, serial AS `Серийный номер`, version AS `Версия ПО`, id_pribor AS ID, " +
            "port AS `Порт`, address AS `Адрес`, baudrate AS `Скорость`, parity AS `Чётность`, stopbits AS `Стоп-биты`, " +
            "time AS `Время` FROM pribor ORDER BY pribor.id";

        // Регистры из списка прибора (MonitorStrokaSpisok): 10 слов, tformat.tstring, mfun.R4
        private const ushort RegSerial = 2816;
        private const ushort RegVersion = 256;
        private const ushort Quantity = 10;

        private string connectionString;
        private string comPort;
        private ushort address;
        private ushort id;
        private int baud;
        private Parity parity;
        private StopBits stopBits;

        internal Label labelStatus = new Label();
        internal Button buttonRead = new Button();
        internal DataGridView dataGrid = new DataGridView();

        public dbForm(string ip, int port, string comPort, ushort address, ushort id, int baud, Parity parity, StopBits stopBits)
        {
            connectionString = new MySqlConnectionStringBuilder
            {
                Server = ip,
                Port = (uint)port,
                Database = "konfigurator",
                UserID = "konfigurator",
                Password = "konfigurator",
                ConnectionTimeout = 5
            }.ConnectionString;
            this.comPort = comPort;
            this.address = address;
            this.id = id;
            this.baud = baud;
            this.parity = parity;
            this.stopBits = stopBits;

            Text = "База данных";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(800, 450);

            dataGrid.Dock = DockStyle.Fill;
            dataGrid.ReadOnly = true;
            dataGrid.AllowUserToAddRows = false;
            labelStatus.Dock = DockStyle.Top;
            labelStatus.AutoSize = false;
            labelStatus.Height = 40;
            buttonRead.Dock = DockStyle.Top;
            buttonRead.Text = "Прочитать прибор (" + comPort + ", адрес " + address + ") и сохранить";
            buttonRead.Click += (sender, e) => ReadPribor();
            Controls.Add(dataGrid);
            Controls.Add(labelStatus);
            Controls.Add(buttonRead);
            labelStatus.Text = "Сервер " + ip + ":" + port;
            Load += (sender, e) => ShowRecords();
        }

        /// <summary>Создаёт таблицу при её отсутствии и выводит записи</summary>
        internal bool ShowRecords()
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    new MySqlCommand(Schema, connection).ExecuteNonQuery();
                    DataTable table = new DataTable();
                    new MySqlDataAdapter(Select, connection).Fill(table);
                    dataGrid.DataSource = table;
                }
                return true;
            }
            catch (Exception ex)
            {
                labelStatus.Text = "Нет связи с сервером базы данных: " + ex.Message;
                return false;
            }
        }

        /// <summary>Читает серийный номер и версию ПО прибора и сохраняет запись</summary>
        internal bool ReadPribor()
        {
            string serial, version;
            try
            {
                using (SerialPort sp = new SerialPort(comPort, baud, parity, 8, stopBits))
                {
                    sp.ReadTimeout = 1000;
                    sp.Open();
                    modbus mb = new modbus(sp);
                    serial = ReadString(mb, RegSerial);
                    version = ReadString(mb, RegVersion);
                }
            }
            catch (Exception ex)
            {
                labelStatus.Text = "Нет ответа прибора: " + ex.Message;
                return false;
            }

            try
            {
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    new MySqlCommand(Schema, connection).ExecuteNonQuery();
                    MySqlCommand insert = new MySqlCommand("INSERT INTO pribor (serial, version, id_pribor, port, address, baudrate, parity, stopbits, time) " +
                        "VALUES (@serial, @version, @id, @port, @address, @baudrate, @parity, @stopbits, @time)", connection);
                    insert.Parameters.AddWithValue("@serial", serial);
                    insert.Parameters.AddWithValue("@version", version);
                    insert.Parameters.AddWithValue("@id", (int)id);
                    insert.Parameters.AddWithValue("@port", comPort);
                    insert.Parameters.AddWithValue("@address", (int)address);
                    insert.Parameters.AddWithValue("@baudrate", baud);
                    insert.Parameters.AddWithValue("@parity", parity.ToString());
                    insert.Parameters.AddWithValue("@stopbits", stopBits.ToString());
                    insert.Parameters.AddWithValue("@time", DateTime.Now);
                    insert.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                labelStatus.Text = "Нет связи с сервером базы данных: " + ex.Message;
                return false;
            }
            labelStatus.Text = "Сохранён прибор " + serial + ", версия ПО " + version;
            return ShowRecords();
        }

        private string ReadString(modbus mb, ushort register)
        {
            short[] values = new short[Quantity];
            if (!mb.SendFc4((byte)address, register, Quantity, ref values))
                throw new Exception(mb.modbusStatus);
            return TypeFormat.GetValue(mfun.R4, tformat.tstring, values, Quantity).TrimEnd('\0', ' ');
        }
    }
}
