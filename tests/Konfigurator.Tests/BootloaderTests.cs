/*
 * Tests that drive MainForm from outside: they set its private BootLoader_path field by
 * reflection, then check what the bootloader button and the help menu item do. The first test
 * copies the built Bootloader stub into a fresh temp folder and starts a socat pseudo-terminal
 * pair so the form can open a real serial port. It then clicks the button and reads back the
 * argument line the stub appended. The second test puts a shell script named xdg-open first on
 * PATH to catch the path the help item hands over. The third points the form at a missing file and
 * expects the message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Konfigurator;
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>Кнопка загрузчика: заменитель stubs/Bootloader (собирает .ci/run), линия - пара псевдотерминалов socat; справка через xdg-open</summary>
    public class BootloaderTests : IDisposable
    {
        // the settings file beside the program comes back as it was
        readonly IniBackup ini = new IniBackup();
        /// <summary>
        /// xUnit makes a new instance for every test and disposes it afterwards, so the settings
        /// file is restored after each test, not once per class.
        /// </summary>
        public void Dispose() { ini.Dispose(); }

        static void SetPath(MainForm f, string path)
        {
            // The field is looked up by name; if MainForm renames it, GetField returns null and
            // SetValue throws NullReferenceException.
            typeof(MainForm).GetField("BootLoader_path", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, path);
        }

        [Fact]
        public void The_button_starts_the_bootloader_with_the_port_settings_on_a_freed_port()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs parent folders from the test output until it reaches the one holding the stub
            // project. If none has it, GetDirectoryName finally gives null and Path.Combine
            // throws.
            while (!File.Exists(Path.Combine(root, "stubs/Bootloader/Bootloader.csproj")))
                root = Path.GetDirectoryName(root);
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string exe = Path.Combine(dir, "Bootloader.exe"), com = Path.Combine(dir, "COM7");
            // The stub must already be built to its Debug net48 output, or File.Copy throws.
            File.Copy(Path.Combine(root, "stubs/Bootloader/bin/Debug/net48/Bootloader.exe"), exe);
            // socat joins two raw, echo-less pseudo-terminals: the form opens the COM7 link and
            // the other end is COM7.dev.
            Process line = Process.Start(new ProcessStartInfo("socat", $"pty,link={com},raw,echo=0 pty,link={com}.dev,raw,echo=0") { UseShellExecute = false });
            try
            {
                // The .dev link appears once socat has made both ends, so waiting for it keeps the
                // form from opening the port too early.
                Assert.True(Dialogs.Until(() => File.Exists(com + ".dev")));
                using (MainForm f = new MainForm(new string[0]))
                {
                    // Reading Handle forces the window handle to be created without showing the
                    // form.
                    IntPtr h = f.Handle;
                    SetPath(f, exe);
                    PortConfig port = Dialogs.Field<GlobalSetting>(f, "Setting").PortConfig;
                    port.EthernetConnect = false;
                    port.ComPortText = com;
                    port.BaudrateValue = 19200;
                    // With baud 19200, StopBitIndex 1 and ParityIndex 2, the expected argument
                    // line below ends in "19200 2 E".
                    port.StopBitIndex = 1;
                    port.ParityIndex = 2;
                    f.StartPool();
                    // StartPool does not leave the port open at once, so the test waits until sp
                    // exists and reports IsOpen.
                    Assert.True(Dialogs.Until(() => Dialogs.Field<SerialPort>(f, "sp") != null && Dialogs.Field<SerialPort>(f, "sp").IsOpen));

                    Dialogs.Call(f, "button_startBootloader_Click");
                    Assert.Null(Dialogs.Field<SerialPort>(f, "sp"));      // порт закрыт, пока работает загрузчик
                    string args = Path.Combine(dir, "bootloader-args.txt");
                    // The stub appends the arguments and a newline in one call, so a trailing
                    // newline means the file was not read half written.
                    Assert.True(Dialogs.Until(() => File.Exists(args) && File.ReadAllText(args).EndsWith("\n")));    // строка дописана целиком
                    Assert.Equal(com + " 19200 2 E", File.ReadAllText(args).Trim());
                    // Polling must come back by itself after the stub exits; StopPool then ends it
                    // before the form is disposed.
                    Assert.True(Dialogs.Until(() => Dialogs.Field<CommandProgress>(f, "Command") == CommandProgress.Pool));   // опрос возобновлён
                    f.StopPool();
                }
            }
            finally
            {
                // Killing socat removes both pseudo-terminal links; the temp folder is left in
                // place.
                line.Kill();
            }
        }

        [Fact]
        public void Help_hands_the_help_file_to_xdg_open()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string opener = Path.Combine(dir, "xdg-open"), got = Path.Combine(dir, "got.txt");
            // The fake opener writes its first argument into got.txt, so the file shows which path
            // the menu item passed.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > " + got + "\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The colon is the Unix PATH separator; putting dir first makes this script win over
            // any system xdg-open until finally restores PATH.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (MainForm f = new MainForm(new string[0]))
                    Assert.Empty(Dialogs.Run(() => Dialogs.Call(f, "справкаToolStripMenuItem_Click")));
                Assert.True(Dialogs.Until(() => File.Exists(got) && File.ReadAllText(got).Length > 0));
                // The expected path is Konfigurator.html in the test's base directory.
                Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfigurator.html"), File.ReadAllText(got).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void A_missing_bootloader_gives_the_message()
        {
            using (MainForm f = new MainForm(new string[0]))
            {
                SetPath(f, "/nonexistent/Bootloader.exe");
                Assert.Equal(new[] { "Загрузчик" }, Dialogs.Run(() => Dialogs.Call(f, "button_startBootloader_Click")));
            }
        }
    }
}
