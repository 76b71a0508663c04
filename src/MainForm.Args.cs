using System;
using System.IO;

namespace Konfigurator
{
    public partial class MainForm
    {
        /// <summary>
        /// Программа, которую надо запустить снова при закрытии: ключ /back:путь командной строки, иначе ""
        /// </summary>
        private string CheckBackFromArgs()
        {
            if (args != null && args.OptionExists("back"))
                return args.GetOptionValue("back");
            return "";
        }

        /// <summary>Читает настройки из Konfigurator.ini рядом с программой</summary>
        private void Read_INI_file()
        {
            ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfigurator.ini"));
            Setting = new GlobalSetting();
            Setting.Load(ini);
        }

        /// <summary>Сохраняет настройки в Konfigurator.ini</summary>
        private void Update_INI_file()
        {
            Setting.Save(ini);
        }
    }
}
