/*
 * Настройки связи с прибором в левой панели главного окна (panelConfig): COM-порт, скорость,
 * чётность, стоп-биты, адрес прибора, Ethernet (IP-адрес и порт TCP), тайм-аут ответа и
 * адрес и порт сервера базы данных (окно dbForm).
 * Под Mono eSerialPort.GetPortNames не находит COM-портов, поэтому имя порта можно ввести.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Konfigurator.ComboControls;
using Konfigurator.Lib;

namespace Konfigurator
{
    /// <summary>
    /// Works as a property front for its controls: callers read and set plain values, and the
    /// setters clamp or ignore values the fields cannot hold.
    /// </summary>
    public class PortConfig : UserControl
    {
        // Порядок элементов списков = ParityIndex, StopBitIndex
        public static readonly string[] Baudrates = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
        /// <summary>
        /// Positions match the combo texts added in the constructor ("нет", "нечёт", "чёт"), so
        /// ParityIndex maps straight into this array.
        /// </summary>
        public static readonly Parity[] ParityList = { Parity.None, Parity.Odd, Parity.Even };
        /// <summary>
        /// StopBitsList is used the same way: StopBitIndex 0 means StopBits.One and 1 means
        /// StopBits.Two.
        /// </summary>
        public static readonly StopBits[] StopBitsList = { StopBits.One, StopBits.Two };

        private ComboBox comboBox_Port = new ComboBox();
        private ComboBox comboBox_Baudrate = new ComboBox();
        private ComboBox comboBox_Parity = new ComboBox();
        private ComboBox comboBox_StopBits = new ComboBox();
        private NumericUpDown numeric_Address = new NumericUpDown();
        private CheckBox checkBox_Ethernet = new CheckBox();
        private IPAddressTextBox textBox_IP = new IPAddressTextBox();
        private NumericUpDown numeric_PortTCP = new NumericUpDown();
        private NumericUpDown numeric_Timeout = new NumericUpDown();
        private IPAddressTextBox textBox_DBAddress = new IPAddressTextBox();
        private NumericUpDown numeric_DBPort = new NumericUpDown();
        private TableLayoutPanel table = new TableLayoutPanel();
        private ToolTip toolTip = new ToolTip();

        public PortConfig()
        {
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.AutoSize = true;
            table.Dock = DockStyle.Top;

            // The port combo keeps its default editable style, so a port name can be typed when
            // the list comes back empty.
            comboBox_Port.Items.AddRange(eSerialPort.GetPortNames());
            // These three are drop-down lists, so only the listed items can be selected and no
            // free text can be entered.
            comboBox_Baudrate.DropDownStyle = comboBox_Parity.DropDownStyle = comboBox_StopBits.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Baudrate.Items.AddRange(Baudrates);
            comboBox_Parity.Items.AddRange(new object[] { "нет", "нечёт", "чёт" });
            comboBox_StopBits.Items.AddRange(new object[] { "1", "2" });
            // 1–247 is the Modbus range for the address of a single device.
            numeric_Address.Minimum = 1;
            numeric_Address.Maximum = 247;
            checkBox_Ethernet.Text = "Ethernet";
            checkBox_Ethernet.CheckedChanged += (sender, e) => ReSetControl();
            numeric_PortTCP.Minimum = 1;
            numeric_PortTCP.Maximum = 65535;
            // The timeout runs from 50 to 10000 ms in steps of 50 on the arrows.
            numeric_Timeout.Minimum = 50;
            numeric_Timeout.Maximum = 10000;
            numeric_Timeout.Increment = 50;
            numeric_DBPort.Minimum = 1;
            numeric_DBPort.Maximum = 65535;

            AddRow("Порт", comboBox_Port);
            AddRow("Скорость", comboBox_Baudrate);
            AddRow("Чётность", comboBox_Parity);
            AddRow("Стоп-биты", comboBox_StopBits);
            AddRow("Адрес", numeric_Address);
            // The empty label keeps the checkbox in the second column of its row.
            AddRow("", checkBox_Ethernet);
            AddRow("IP-адрес", textBox_IP);
            AddRow("Порт TCP", numeric_PortTCP);
            AddRow("Тайм-аут, мс", numeric_Timeout);
            AddRow("Сервер БД", textBox_DBAddress);
            AddRow("Порт БД", numeric_DBPort);
            Controls.Add(table);
            AutoSize = true;
            Dock = DockStyle.Top;

            // Defaults are set only after the combos are filled, because the setters select among
            // existing items. ReSetControl then runs once, since leaving the checkbox unchecked
            // raises no CheckedChanged.
            BaudrateValue = 9600;
            ParityIndex = 0;
            StopBitIndex = 0;
            AddressPribor = 1;
            IP = "192.168.0.1";
            PortTCP = 502;
            Timeout = 1000;
            DBAddress = "127.0.0.1";
            DBPort = 3306;
            ReSetControl();
        }

        /// <summary>
        /// The table has two columns, so each call fills one row: the caption goes left and the
        /// control right, filling its cell.
        /// </summary>
        private void AddRow(string text, Control control)
        {
            control.Dock = DockStyle.Fill;
            table.Controls.Add(new Label() { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
        }

        /// <summary>Имя COM-порта</summary>
        public string ComPortText
        {
            get { return comboBox_Port.Text.Trim(); }
            set { comboBox_Port.Text = value; }
        }

        public int BaudrateValue
        {
            // With no item selected the getter falls back to "9600" and returns 9600.
            get { return int.Parse((string)comboBox_Baudrate.SelectedItem ?? "9600"); }
            set { comboBox_Baudrate.SelectedItem = value.ToString(); }
        }

        /// <summary>Индекс в ParityList</summary>
        public int ParityIndex
        {
            get { return comboBox_Parity.SelectedIndex; }
            // An index outside the list is ignored and the old selection stays.
            set { if (value >= 0 && value < ParityList.Length) comboBox_Parity.SelectedIndex = value; }
        }

        /// <summary>Индекс в StopBitsList</summary>
        public int StopBitIndex
        {
            get { return comboBox_StopBits.SelectedIndex; }
            set { if (value >= 0 && value < StopBitsList.Length) comboBox_StopBits.SelectedIndex = value; }
        }

        /// <summary>Адрес прибора на линии</summary>
        public int AddressPribor
        {
            get { return (int)numeric_Address.Value; }
            // Clamped to the spin range: 0 becomes 1 and 300 becomes 247.
            set { numeric_Address.Value = Math.Max(numeric_Address.Minimum, Math.Min(numeric_Address.Maximum, value)); }
        }

        /// <summary>Связь по Ethernet (Modbus TCP) вместо RS-485</summary>
        public bool EthernetConnect
        {
            get { return checkBox_Ethernet.Checked; }
            set { checkBox_Ethernet.Checked = value; }
        }

        public string IP
        {
            get { return textBox_IP.Text.Trim(); }
            set { textBox_IP.Text = value; }
        }

        public ushort PortTCP
        {
            get { return (ushort)numeric_PortTCP.Value; }
            // Only the low end is clamped here: 0 becomes 1. Any ushort already fits under the
            // 65535 maximum.
            set { numeric_PortTCP.Value = Math.Max(1, (int)value); }
        }

        /// <summary>Тайм-аут ответа прибора, мс</summary>
        public int Timeout
        {
            get { return (int)numeric_Timeout.Value; }
            // Clamped, not rounded to the step: 20 becomes 50 and 20000 becomes 10000, while 1234
            // is kept as is.
            set { numeric_Timeout.Value = Math.Max(numeric_Timeout.Minimum, Math.Min(numeric_Timeout.Maximum, value)); }
        }

        /// <summary>Адрес сервера базы данных</summary>
        public string DBAddress
        {
            get { return textBox_DBAddress.Text.Trim(); }
            set { textBox_DBAddress.Text = value; }
        }

        /// <summary>Порт сервера базы данных</summary>
        public int DBPort
        {
            get { return (int)numeric_DBPort.Value; }
            // Clamped to the same 1–65535 range that the spin box uses.
            set { numeric_DBPort.Value = Math.Max(1, Math.Min(65535, value)); }
        }

        /// <summary>Подсказка при первом запуске: порт ещё не задан</summary>
        public void FirstToolTip()
        {
            // Shown only in serial mode with an empty port name, for 5000 ms, just below the port
            // combo.
            if (ComPortText == "" && !EthernetConnect)
                toolTip.Show("Выберите или введите COM-порт", comboBox_Port, 0, comboBox_Port.Height, 5000);
        }

        /// <summary>Убирает подсказку и приводит доступность полей в соответствие с режимом RS-485/Ethernet</summary>
        public void ReSetControl()
        {
            // Hides the first-run hint, so switching modes or the constructor call clears it.
            toolTip.Hide(comboBox_Port);
            // Serial settings can be edited only in RS-485 mode, and IP and TCP port only in
            // Ethernet mode. Address, timeout and the database fields stay enabled in both modes.
            comboBox_Port.Enabled = comboBox_Baudrate.Enabled = comboBox_Parity.Enabled = comboBox_StopBits.Enabled = !EthernetConnect;
            textBox_IP.Enabled = numeric_PortTCP.Enabled = EthernetConnect;
        }
    }
}
