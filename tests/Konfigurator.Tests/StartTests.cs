/*
 * Checks what a newly created main window holds: its tabs and menu, the port settings it saves to
 * Konfigurator.ini and loads again, and the path taken from a /back argument. IniBackup keeps the
 * file's bytes from before a test and restores them, or deletes the file, in Dispose, so tests can
 * write settings without a lasting effect. Private members of MainForm are reached by reflection
 * through Call and Dialogs.Field.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Konfigurator;
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>Konfigurator.ini рядом с программой: тест его пишет, по окончании файл прежний</summary>
    public class IniBackup : IDisposable
    {
        /// <summary>
        /// The file lies beside the test binaries, where the window saves and loads its settings.
        /// </summary>
        public readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfigurator.ini");
        readonly byte[] old;

        public IniBackup()
        {
            // null marks that no file existed, so Dispose deletes whatever the test created; an
            // empty file gives an empty array and is restored empty.
            old = File.Exists(FileName) ? File.ReadAllBytes(FileName) : null;
        }

        public void Dispose()
        {
            // Restoring writes the saved bytes back whole, so any settings written during the test
            // are lost.
            if (old == null)
                File.Delete(FileName);
            else
                File.WriteAllBytes(FileName, old);
        }
    }

    /// <summary>Запуск программы: главное окно, настройки в Konfigurator.ini, ключ /back</summary>
    public class StartTests
    {
        static object Call(MainForm f, string method)
        {
            // Invokes a private method that takes no arguments; a wrong name makes GetMethod
            // return null and the call fail.
            return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
        }

        [Fact]
        public void Main_window_has_the_seven_designed_tabs_and_the_menu()
        {
            using (new IniBackup())
            using (MainForm f = new MainForm(new string[0]))
            {
                // Field names are tabPage_ plus each suffix, and their captions must come in this
                // same order.
                string[] tabs = { "Rezhim", "Port", "DiscreteOut", "AnalogOut", "DateTime", "Calibration", "Monitor" };
                Assert.Equal(new[] { "Режим", "Порт", "Дискретные выходы", "Аналоговые выходы", "Дата/время", "Калибровка", "Монитор" },
                    tabs.Select(t => Dialogs.Field<TabPage>(f, "tabPage_" + t).Text));
                // Every one of the seven tabs must have at least one child control.
                Assert.All(tabs, t => Assert.True(Dialogs.Field<TabPage>(f, "tabPage_" + t).HasChildren, t));
                Assert.Contains(Dialogs.Field<TabPage>(f, "tabPage_Monitor"), Dialogs.Field<TabControl>(f, "tabControl_Main").TabPages.Cast<TabPage>());

                MenuStrip menu = Dialogs.Field<MenuStrip>(f, "menuStrip1");
                Assert.Equal(new[] { "Вид", "Помощь", "Выход" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                ToolStripMenuItem vid = (ToolStripMenuItem)menu.Items[0];
                // Separators map to an empty string, so their positions in the menu are checked
                // too.
                Assert.Equal(new[] { "Стандартный", "Расширенный", "Полный", "", "Список приборов...", "База данных...", "",
                    "Сменить пароль", "Добавить пользователя", "Удалить пользователя" },
                    vid.DropDownItems.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "" : i.Text));
                Assert.Equal("Справка", ((ToolStripMenuItem)menu.Items[1]).DropDownItems[0].Text);
                // Contains looks at any depth, so panelConfig may sit inside another panel within
                // panelLeft.
                Assert.True(Dialogs.Field<Panel>(f, "panelLeft").Contains(Dialogs.Field<Panel>(f, "panelConfig")));
            }
        }

        [Fact]
        public void Port_settings_saved_by_Update_INI_file_come_back_in_a_new_window()
        {
            using (new IniBackup())
            {
                using (MainForm f = new MainForm(new string[0]))
                {
                    PortConfig port = Dialogs.Field<GlobalSetting>(f, "Setting").PortConfig;
                    port.ComPortText = "COM7";
                    port.AddressPribor = 17;
                    // Settings are saved explicitly before the window is disposed; the second
                    // window reads them back from the file when it is constructed.
                    Call(f, "Update_INI_file");
                }
                using (MainForm f = new MainForm(new string[0]))
                {
                    PortConfig port = Dialogs.Field<GlobalSetting>(f, "Setting").PortConfig;
                    Assert.Equal("COM7", port.ComPortText);
                    Assert.Equal(17, port.AddressPribor);
                }
            }
        }

        [Fact]
        public void CheckBackFromArgs_is_empty_without_the_option_and_the_path_with_it()
        {
            using (new IniBackup())
            {
                // Without the option the result is an empty string, not null.
                using (MainForm f = new MainForm(new string[0]))
                    Assert.Equal("", Call(f, "CheckBackFromArgs"));
                // With the option, the text after /back: is returned as the path.
                using (MainForm f = new MainForm(new[] { @"/back:C:\Программа\Konfigurator.exe" }))
                    Assert.Equal(@"C:\Программа\Konfigurator.exe", Call(f, "CheckBackFromArgs"));
            }
        }
    }
}
