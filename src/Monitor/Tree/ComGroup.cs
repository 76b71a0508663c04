/*
 * Models a group of devices that share one serial port in the monitor tree. Each ComDevice records
 * an address, a name, a device type, a connection flag, its owning group and a list of
 * MonitorStroka registers. ComGroup builds a SerialPort with eight data bits in its constructor
 * and exposes the port's settings as properties that refuse changes while the port is open. Its
 * device list is changed only under SyncRoot, and Add does not set a device's Parent, which the
 * ComDevice constructor takes instead.
 */
using System;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Konfigurator.Monitor.Tree
{
    public class ComDevice
    {
        /// <summary>
        /// Backing value for IndexOfRegister; a set made while Registers is null stores -1 here.
        /// </summary>
        private int indexOfRegister;

        public int IndexOfRegister
        {
            // Reports -1 whenever Registers is null, whatever value is stored, so -1 means there
            // is no register list.
            get { return Registers == null ? -1 : indexOfRegister; }
            set
            {
                // No range check is made against Registers.Count, so a value of 5 is stored even
                // for a two-item list.
                if (Registers == null)
                {
                    indexOfRegister = -1;
                    return;
                }
                indexOfRegister = value;
            }
        }
        /// <summary>
        /// Public field, so it can be set to null after construction, which switches
        /// IndexOfRegister into its -1 mode.
        /// </summary>
        public List<MonitorStroka> Registers;

        public int Address { get; set; }
        public string Name { get; set; }
        public ttype_pribor TypePribor { get; set; }
        public bool IsConnected { get; set; }
        public ComGroup Parent { get; internal set; }

        /// <summary>
        /// Starts with an empty register list, so a new device's IndexOfRegister returns its stored
        /// value, 0 by default, rather than -1.
        /// </summary>
        public ComDevice(ComGroup parent, string name, ttype_pribor typepribor, int address)
        {
            Parent = parent;
            Name = name;
            TypePribor = typepribor;
            Address = address;
            Registers = new List<MonitorStroka>();
        }
    }

    public class ComGroup : IDisposable
    {
        /// <summary>
        /// Add, Remove and Clear each change this list only inside a lock on SyncRoot.
        /// </summary>
        private List<ComDevice> devices;

        //Этот объект будет синхронизатором монитора при чтении данных с портов.
        internal object SyncRoot { get; private set; }

        public string Name { get; set; }

        /// <summary>
        /// Created in the constructor and released in Dispose; every setting property below reads
        /// or writes it directly.
        /// </summary>
        private SerialPort port;

        /// <summary>
        /// Получает или задаёт имя порта
        /// </summary>
        public string PortName 
        { 
            get 
            {                
                // The empty string is returned only when no port object exists.
                return port == null ? string.Empty : port.PortName;
            }
            set
            {
                // Assigning the current name returns early, so it succeeds even while the port is
                // open.
                if (value == port.PortName)
                    return;

                // A rename is refused while the port is open; the Baudrate, Parity and StopBits
                // setters follow the same rule.
                if (port.IsOpen)
                    throw new InvalidOperationException("Нельзя изменить имя порта, пока порт открыт");

                port.PortName = value;
            }
        }

        /// <summary>
        /// Получает или задаёт скорость передачи данных
        /// </summary>
        public int Baudrate
        {
            // 9600 is reported only when no port object exists; otherwise this is the port's own
            // rate.
            get { return port == null ? 9600 : port.BaudRate; }
            set
            {
                if (port.IsOpen)
                    throw new InvalidOperationException("Нельзя изменить скорость, пока порт открыт");

                port.BaudRate = value;
            }
        }

        /// <summary>
        /// Получает или задаёт значение бита чётности
        /// </summary>
        public Parity Parity
        {
            get { return port == null ? Parity.None : port.Parity; }
            set 
            {
                if (port.IsOpen)
                    throw new InvalidOperationException("Нельзя изменить бит паритета, пока порт открыт");

                port.Parity = value;
            }
        }

        public StopBits StopBits
        {
            get { return port == null ? StopBits.One : port.StopBits; }
            set
            {
                if (port.IsOpen)
                    throw new InvalidOperationException("Нельзя изменить стоп-бит, пока порт открыт");

                port.StopBits = value;
            }
        }

        /// <summary>
        /// В данной реализации: открыт ли SerialPort
        /// </summary>
        public bool PortIsOpen
        {
            get
            {
                return port != null && port.IsOpen;
            }
        }

        /// <summary>
        /// portName is checked before anything is created, and the exceptions name the parameter
        /// "PortName". A name that begins with two backslashes is rejected, while one such as
        /// "COM3" passes.
        /// </summary>
        public ComGroup(string name, string portName, int baudRate, Parity parity, StopBits stopBits)
        {
            if (portName == null)
                throw new ArgumentNullException("PortName");

            if (portName.Length == 0)
                throw new ArgumentException("Значение PortName не может быть пустым.", "PortName");

            if (portName.StartsWith("\\\\", StringComparison.Ordinal))
                throw new ArgumentException("Имя порта не может начинаться с '\\'.", "PortName");            

            // SyncRoot is created and locked in a single expression, so the fields below are
            // assigned under the same lock that Add, Remove and Clear take later.
            lock (SyncRoot = new object())
            {
                Name = name;
                devices = new List<ComDevice>();
                // The data bits are fixed at 8, and the port is constructed here but not opened.
                port = new SerialPort(portName, baudRate, parity, 8, stopBits);
            }
        }

        public void Dispose()
        {
            if (port != null)
            {
                // Close runs before Dispose; the field keeps its reference afterwards.
                port.Close();
                port.Dispose();
            }
        }
        
        /// <summary>
        /// Возвращает <code>null</code>
        /// </summary>
        /// <returns><code>null</code></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Добавляет устройство в группу
        /// </summary>
        /// <param name="device">добавляемое устройство</param>
        public void Add(ComDevice device) 
        {
            // No duplicate check is made, so the same device can be added twice.
            lock (SyncRoot) 
            {                
                devices.Add(device);
            }
        }

        /// <summary>
        /// Удаляет устройство из группы
        /// </summary>
        /// <param name="device">удаляемое устройство</param>
        public void Remove(ComDevice device)
        {
            lock (SyncRoot) 
            {
                // Only the first matching entry is removed, compared by reference since ComDevice
                // does not override Equals.
                devices.Remove(device);
            }
        }

        /// <summary>
        /// Удаляет все устройства из группы
        /// </summary>
        public void Clear() 
        {
            lock (SyncRoot) 
            {
                devices.Clear();
            }
        }
    }
}
