/*
 * Настройки программы между запусками: связь с прибором (PortConfig), выбранный прибор, признак
 * пароля и учётные записи. Load/Save переносят их из INI-файла и в него.
 */
using System;
using Konfigurator.Crypt;

namespace Konfigurator
{
    /// <summary>
    /// Holds the settings that persist between runs. Load and Save must be given the same IniFile,
    /// because Save writes back into that object's sections and then saves the whole file.
    /// </summary>
    public class GlobalSetting
    {
        /// <summary>
        /// The connection settings. The database address and port properties below are stored
        /// inside this object, not in fields of their own.
        /// </summary>
        public PortConfig PortConfig = new PortConfig();
        public ttype_pribor TypePribor = ttype_pribor.indefined;
        public ushort SubID = 0;                // исполнение прибора (PriborSpisok.GetsubIDList)
        public int ID = 0;                      // идентификатор прибора в сетевом пакете
        public int Serial = 0;                  // серийный номер копии программы
        /// <summary>
        /// Copied from MainForm when the object is created. A Serial equal to it skips the login on
        /// start, and LoginForm treats it as administrator.
        /// </summary>
        public int ADMIN_SERIAL = MainForm.ADMIN_SERIAL;
        public string LoginPassword = " ";      // " " - пароль отключен
        public bool isLogining = false;         // итог последнего LoginForm
        public AllAccount AllAccount = new AllAccount();
        public Account TempAccount = new Account();
        // Сервер базы данных (dbForm), показан в PortConfig
        public string IP_DBAddress { get { return PortConfig.DBAddress; } set { PortConfig.DBAddress = value; } }
        public int IP_DBPort { get { return PortConfig.DBPort; } set { PortConfig.DBPort = value; } }

        /// <summary>
        /// Any key that is missing from the file, or that is not a number, keeps the default given
        /// here; for example, a missing Baudrate gives 9600. IP and the database address default to
        /// whatever PortConfig already holds.
        /// </summary>
        public void Load(IniFile ini)
        {
            PortConfig.ComPortText = ini.Read("Port", "Name", "");
            PortConfig.BaudrateValue = ini.Read("Port", "Baudrate", 9600);
            PortConfig.ParityIndex = ini.Read("Port", "Parity", 0);
            PortConfig.StopBitIndex = ini.Read("Port", "StopBits", 0);
            PortConfig.AddressPribor = ini.Read("Port", "Address", 1);
            // Any non-zero number turns Ethernet on; Save writes the flag back as 1 or 0.
            PortConfig.EthernetConnect = ini.Read("Port", "Ethernet", 0) != 0;
            PortConfig.IP = ini.Read("Port", "IP", PortConfig.IP);
            // The cast keeps only the low 16 bits, so 70000 in the file becomes 4464.
            PortConfig.PortTCP = (ushort)ini.Read("Port", "PortTCP", 502);
            PortConfig.Timeout = ini.Read("Port", "Timeout", 1000);
            // Save writes the enum name, and that name is what is parsed here. If the text does
            // not parse, TryParse still overwrites TypePribor with the enum's zero value.
            Enum.TryParse(ini.Read("Pribor", "Type", ""), out TypePribor);
            SubID = (ushort)ini.Read("Pribor", "SubID", 0);
            ID = ini.Read("Pribor", "ID", 0);
            Serial = ini.Read("Pribor", "Serial", 0);
            LoginPassword = ini.Read("Login", "Password", " ");
            IP_DBAddress = ini.Read("DataBase", "IP", IP_DBAddress);
            IP_DBPort = ini.Read("DataBase", "Port", IP_DBPort);
        }

        public void Save(IniFile ini)
        {
            ini.Write("Port", "Name", PortConfig.ComPortText);
            ini.Write("Port", "Baudrate", PortConfig.BaudrateValue);
            ini.Write("Port", "Parity", PortConfig.ParityIndex);
            ini.Write("Port", "StopBits", PortConfig.StopBitIndex);
            ini.Write("Port", "Address", PortConfig.AddressPribor);
            ini.Write("Port", "Ethernet", PortConfig.EthernetConnect ? 1 : 0);
            ini.Write("Port", "IP", PortConfig.IP);
            ini.Write("Port", "PortTCP", PortConfig.PortTCP);
            ini.Write("Port", "Timeout", PortConfig.Timeout);
            ini.Write("Pribor", "Type", TypePribor);
            ini.Write("Pribor", "SubID", SubID);
            ini.Write("Pribor", "ID", ID);
            ini.Write("Pribor", "Serial", Serial);
            ini.Write("Login", "Password", LoginPassword);
            ini.Write("DataBase", "IP", IP_DBAddress);
            ini.Write("DataBase", "Port", IP_DBPort);
            // Nothing reaches the disk until this call rewrites the whole file.
            ini.Save();
        }
    }
}
