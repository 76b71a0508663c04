/*
 * Runs the main window against a separate device process on loopback TCP and checks polling, bulk
 * reads, queued writes, a parameter too long for one request, a calibration button and a peer that
 * never answers. DeviceFixture starts the device once per test class from a register text. Each
 * test builds a MainForm pointed at that port through Form, which sets the port settings and then
 * selects a device the way the program does. Commands reach the window as ReadWriteCommand entries
 * added to its list under a lock. Results are checked in parameters and controls, or by reading
 * holding registers back through Registers over a connection of their own. The device is shared by
 * the class, so values written by one test stay in it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Konfigurator;
using Konfigurator.MeasurePanel;
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>Стенд-прибор stubs/Device на петле TCP со своим файлом регистров</summary>
    public class DeviceFixture : IDisposable
    {
        /// <summary>
        /// Port the device listens on, picked by FreePort.
        /// </summary>
        public readonly int Port;
        /// <summary>
        /// The device process, killed in Dispose.
        /// </summary>
        readonly Process device;

        /// <summary>
        /// Each line of the text pairs a register number with its value; the tests below read 2048
        /// as INT_Ad, write 2049, and use 8464 and 8721 as the ends of a 258-word block (8464 + 257
        /// = 8721).
        /// </summary>
        public DeviceFixture()
        {
            // табло: измерение 1234, точка 2, температура 25; адрес порта 1 = 7; массив МЭК101 Е900ЭЛ: первое и последнее слово
            device = Start("16 1234\n17 2\n9 25\n2048 7\n2049 0\n8464 11\n8721 22\n", out Port);
        }

        /// <summary>Стенд-прибор stubs/Device на свободном порту TCP, адрес 1, регистры из текста</summary>
        public static Process Start(string registers, out int port)
        {
            // Walks up from the test output folder until a folder holding stubs/Device is found;
            // if no ancestor has it, GetDirectoryName ends with null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs/Device/Device.csproj")))
                root = Path.GetDirectoryName(root);
            string dll = Path.Combine(root, "stubs/Device/bin/Debug/net10.0/Device.dll");
            // The device is built only when its Debug output is missing, so an existing build is
            // reused as it is.
            if (!File.Exists(dll))
                Process.Start(new ProcessStartInfo("dotnet", "build \"" + Path.Combine(root, "stubs/Device/Device.csproj") + "\"") { UseShellExecute = false }).WaitForExit();
            // The register text goes to a temp file, whose path is handed to the device as the
            // file for unit 1.
            string regs = Path.GetTempFileName();
            File.WriteAllText(regs, registers);
            port = FreePort();
            Process device = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --tcp {port} --unit 1={regs}") { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is redirected and drained by an empty handler, so the device cannot
            // stall on a full output pipe.
            device.OutputDataReceived += (s, e) => { };
            device.BeginOutputReadLine();
            // Tries up to 100 times, 100 ms apart (about 10 s), until the port accepts a
            // connection; a success breaks out before the sleep, and if no try succeeds the loop
            // just ends and the process is returned anyway.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { }
            return device;
        }

        /// <summary>
        /// Binding port 0 lets the OS pick a free loopback port; its number is read and the
        /// listener is released.
        /// </summary>
        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            // Ends the device once the test class is done with it.
            device.Kill();
        }
    }

    /// <summary>
    /// One device serves the whole class, while xUnit makes a new instance for each test, so every
    /// test gets its own IniBackup restored in Dispose.
    /// </summary>
    public class PoolTests : IClassFixture<DeviceFixture>, IDisposable
    {
        // the settings file beside the program comes back as it was
        readonly IniBackup ini = new IniBackup();
        public void Dispose() { ini.Dispose(); }

        readonly DeviceFixture dev;
        public PoolTests(DeviceFixture dev) { this.dev = dev; }

        /// <summary>Главное окно по Ethernet с прибором, выбранным как в программе: Setting.TypePribor, затем InitDevice</summary>
        internal static MainForm Form(int port, ttype_pribor type = ttype_pribor.tablo)
        {
            // Reading Handle forces the window handle to be created before any settings change;
            // the value itself is not used.
            MainForm f = new MainForm(new string[0]);
            IntPtr h = f.Handle;
            // Settings are reached through the private Setting field; unit address 1 matches the
            // --unit 1 that DeviceFixture.Start passes to the device.
            GlobalSetting s = Dialogs.Field<GlobalSetting>(f, "Setting");
            s.PortConfig.EthernetConnect = true;
            s.PortConfig.IP = "127.0.0.1";
            s.PortConfig.PortTCP = (ushort)port;
            s.PortConfig.AddressPribor = 1;
            s.PortConfig.Timeout = 300;
            // The connection settings are already in place when the device is selected.
            Choose(f, type);
            return f;
        }

        internal static void Choose(MainForm f, ttype_pribor type)
        {
            // TypePribor is set first, and then the private parameterless InitDevice is invoked on
            // the window.
            Dialogs.Field<GlobalSetting>(f, "Setting").TypePribor = type;
            typeof(MainForm).GetMethod("InitDevice", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
        }

        static short[] Registers(int port, ushort start, ushort count)
        {
            // Uses a connection of its own, so the check sees what the device stores and not the
            // window's copy; a failed read returns null, which is why callers use ?. on the
            // result.
            Master m = new Master("127.0.0.1", (ushort)port);
            short[] v = null;
            bool ok = m.ReadHoldingRegisterFlagShort(1, 1, start, count, ref v);
            m.Dispose();
            return ok ? v : null;
        }

        static string Shown(RichPanel p)
        {
            // Reads the private labelValue of a RichPanel and swaps commas for dots, so 12.34
            // compares the same under any culture.
            return ((Label)typeof(RichPanel).GetField("labelValue", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p)).Text.Replace(',', '.');
        }

        [Fact]
        public void Polling_shows_the_measurement_the_device_holds()
        {
            using (MainForm f = Form(dev.Port))
            {
                f.StartPool();
                List<RichPanel> panels = Dialogs.Field<List<RichPanel>>(f, "AllRichPanel");
                // Registers 16 = 1234 and 17 = 2 in the fixture are expected to show as 12.34 on
                // the first panel; on failure the message is the last text shown.
                Assert.True(Dialogs.Until(() => Shown(panels[0]) == "12.34"), Shown(panels[0]));
                // The second panel shows the 25 from register 9.
                Assert.Equal("25", Shown(panels[1]));
                f.StopPool();
            }
        }

        [Fact]
        public void Load_All_without_Start_reads_the_parameters_and_a_write_lands_in_the_device()
        {
            using (MainForm f = Form(dev.Port))
            {
                Dictionary<string, Parameter> p = Dialogs.Field<Dictionary<string, Parameter>>(f, "parameters");
                // Load All is started through its click handler, with no polling running, and the
                // test waits until config_reading turns true.
                Dialogs.Call(f, "button_Load_All_Click");
                Assert.True(Dialogs.Until(() => Dialogs.Field<bool>(f, "config_reading")));
                // INT_Ad holds 7, the value of register 2048 in the fixture.
                Assert.Equal(7, p["INT_Ad"].OneUInt01);
                Assert.True(Dialogs.Field<Button>(f, "button_Save_All").Enabled);

                // The new value goes into the parameter before its Write command is queued; the
                // list is locked while adding because the window's command processing shares it.
                p["INT_bd"].OneUInt01 = 5;
                List<MainForm.ReadWriteCommand> list = Dialogs.Field<List<MainForm.ReadWriteCommand>>(f, "ReadWriteCommandList");
                lock (list)
                    list.Add(new MainForm.ReadWriteCommand("INT_bd", "INT_bd", command.Write));
                // Success is judged by the device itself at register 2049; a failed read gives
                // null, which never equals 5.
                Assert.True(Dialogs.Until(() => Registers(dev.Port, 2049, 1)?[0] == 5));
            }
        }

        [Fact]
        public void A_change_of_device_leaves_Save_All_disabled_until_the_next_read()
        {
            using (MainForm f = Form(dev.Port))
            {
                Button save = Dialogs.Field<Button>(f, "button_Save_All");
                // Save All starts disabled in a fresh window, before anything has been read.
                Assert.False(save.Enabled);
                Dialogs.Call(f, "button_Load_All_Click");
                Assert.True(Dialogs.Until(() => save.Enabled));
                Assert.Equal(7, Dialogs.Field<NumericUpDown>(f, "textBox_INT_Ad").Value);

                // Choosing another device must disable Save All and the INT_Ad write button and
                // drop the 7 read for the previous device.
                Choose(f, ttype_pribor.tablo_time);
                Assert.False(save.Enabled);
                Assert.False(Dialogs.Field<Button>(f, "btn_Write_INT_Ad").Enabled);
                Assert.NotEqual(7, Dialogs.Field<NumericUpDown>(f, "textBox_INT_Ad").Value);
                // Clicking Save All anyway must queue nothing.
                Dialogs.Call(f, "button_Save_All_Click");
                Assert.Empty(Dialogs.Field<List<MainForm.ReadWriteCommand>>(f, "ReadWriteCommandList"));
            }
        }

        [Fact]
        public void A_key_longer_than_one_request_is_read_and_written_whole()
        {
            using (MainForm f = Form(dev.Port, ttype_pribor.E900EL))
            {
                // The key spans more registers than a single request can carry; the fixture sets
                // its first word at 8464 and its last at 8721.
                Parameter p = Dialogs.Field<Dictionary<string, Parameter>>(f, "parameters")["Massive101_1"];     // 258 регистров с 8464
                List<MainForm.ReadWriteCommand> list = Dialogs.Field<List<MainForm.ReadWriteCommand>>(f, "ReadWriteCommandList");
                lock (list)
                    list.Add(new MainForm.ReadWriteCommand(null, "Massive101_1", command.Read));
                // Waiting for all 258 words with the last equal to 22 shows that the tail beyond
                // the first request was read too.
                Assert.True(Dialogs.Until(() => p.ValueShortArray.Length == 258 && p.ValueShortArray[257] == 22));
                Assert.Equal(11, p.ValueShortArray[0]);

                short[] w = p.ValueShortArray;
                // Word 200 lands at register 8464 + 200 = 8664, which is checked below.
                w[200] = 33;
                p.ValueShortArray = w;
                lock (list)
                    list.Add(new MainForm.ReadWriteCommand(null, "Massive101_1", command.Write));
                Assert.True(Dialogs.Until(() => Registers(dev.Port, 8664, 1)?[0] == 33));
                // The first and last words still hold 11 and 22, so the split write put the
                // unchanged parts back at the right places.
                Assert.Equal(new short[] { 11 }, Registers(dev.Port, 8464, 1));
                Assert.Equal(new short[] { 22 }, Registers(dev.Port, 8721, 1));
            }
        }

        [Fact]
        public void An_output_calibration_control_writes_its_fields_with_its_own_button()
        {
            using (MainForm f = Form(dev.Port, ttype_pribor.SH0201))
            {
                // The window is shown so that the controls get real sizes before the width check.
                f.Show();
                var controls = Dialogs.Field<Konfigurator.UserControls.DynamicControls>(f, "DynamicControls").AllControl;
                var c = (Konfigurator.UserControls.aclbOutput)controls["ClbOutput1"];
                Dialogs.Call(f, "расширенныйToolStripMenuItem_Click");     // вкладка "Калибровка" - в расширенном виде
                Control tab = c;
                // Climbs the parent chain to the TabPage holding the control, so that page can be
                // selected.
                while (!(tab is TabPage))
                    tab = tab.Parent;
                Dialogs.Field<TabControl>(f, "tabControl_Main").SelectedTab = (TabPage)tab;
                // DoEvents lets the tab switch and the layout be processed before sizes are read.
                Application.DoEvents();
                c.Width = 290;                                      // самая узкая строка: кнопка в её пределах
                Assert.True(c.btn_Write.Right <= c.Width && c.btn_Write.Bottom <= c.Height);
                // val takes both fields as text, separated by a semicolon.
                c.val = "4; 20";
                // Calling the protected OnClick raises the button's Click just as a real click
                // would.
                typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c.btn_Write, new object[] { EventArgs.Empty });
                Parameter p = Dialogs.Field<Dictionary<string, Parameter>>(f, "parameters")["CLB_A1_ALL"];    // 2307, 4 слова
                short[] words = { 0, 0x4080, 0, 0x41A0 };          // 4.0f и 20.0f, младшее слово первым
                // Four words starting at the parameter's own register must match, with each
                // float's low word first.
                Assert.True(Dialogs.Until(() => Registers(dev.Port, (ushort)p.Register, 4)?.SequenceEqual(words) == true));
            }
        }

        [Fact]
        public void A_device_that_does_not_answer_gives_the_timeout_state()
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);     // принимает соединение и молчит
            silent.Start();
            // The window is pointed at the listener's port, so the connection succeeds but no
            // reply ever comes.
            using (MainForm f = Form(((IPEndPoint)silent.LocalEndpoint).Port))
            {
                f.StartPool();
                ToolStripStatusLabel status = Dialogs.Field<ToolStripStatusLabel>(f, "tool_statusStrip");
                // The status text must come to mention a timeout; on failure the message shows the
                // text it had.
                Assert.True(Dialogs.Until(() => status.Text.Contains("таймаут")), status.Text);
                f.StopPool();
                // StopPool replaces the status text right away.
                Assert.Equal("Опрос остановлен", status.Text);
            }
            // The listener is stopped only after the window has been disposed.
            silent.Stop();
        }
    }
}
