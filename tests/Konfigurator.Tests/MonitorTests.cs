/*
 * Tests the monitor panel against a stub device process reached over TCP, with its registers
 * seeded from the Regs table. Each test instance starts its own stub, connects a Master to it and
 * deletes the saved SH row list, so the panel starts from the default rows. Dispose closes the
 * connection, kills the stub and removes the saved lists. The tests poll through Poll, edit rows
 * through private button handlers, save and reload the row list, and use MainForm to poll on the
 * monitor tab and to switch device types.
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
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>Монитор: опрос строк списка у стенд-прибора stubs/Device (адрес 1), лог-файл, сохранённый список</summary>
    public class MonitorTests : IDisposable
    {
        // регистры щитового прибора Щ: float1 12.5, float3 7.25, целое -5, делитель 100, биты 5, строка "12.5",
        // АЦП 70000, версия "v1.2", дискретный выход 1 включен
        static readonly Dictionary<int, short> Regs = new Dictionary<int, short>
        {
            { 1, 0x4148 }, { 2, 0x40E8 }, { 4, -5 }, { 11, 100 }, { 5, 5 }, { 7, 0x3231 }, { 8, 0x352E },
            { 12, 0x1170 }, { 13, 1 }, { 256, 0x3176 }, { 257, 0x322E },
        };
        readonly Process device;
        readonly Master master;
        readonly int port;

        public MonitorTests()
        {
            // Each entry becomes a "register value" line for the stub; the out parameter returns
            // the port it listens on.
            device = DeviceFixture.Start(string.Join("\n", Regs.Select(r => r.Key + " " + r.Value).Concat(new[] { "c0 1" })), out port);
            // The stub may not accept connections at once, so connecting is retried up to 100
            // times, 100 ms apart, about 10 s in all.
            for (int i = 0; master == null && i < 100; i++)
                try { master = new Master("127.0.0.1", (ushort)port) { Timeout = 300 }; } catch (Exception) { Thread.Sleep(100); }
            // A row list saved by another test would replace the default rows, so it is removed
            // before any panel is built.
            File.Delete(Path.Combine(Application.StartupPath, "monitor_SH.xml"));
        }

        public void Dispose()
        {
            master.Dispose();
            device.Kill();
            File.Delete(Path.Combine(Application.StartupPath, "monitor_SH.xml"));
            File.Delete(Path.Combine(Application.StartupPath, "monitor_SHK.xml"));
        }

        static MediaMonitor Monitor()
        {
            MediaMonitor m = new MediaMonitor();
            // Reading Handle creates the window handle without showing the control.
            IntPtr h = m.Handle;
            m.SetTypePribor(ttype_pribor.SH, 0);
            return m;
        }

        static DataGridView Grid(MediaMonitor m)
        {
            return (DataGridView)typeof(MediaMonitor).GetField("dataGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m);
        }

        void Poll(MediaMonitor m)
        {
            m.Poll(null, master);
            // Lets pending window messages run before the grid is read.
            Application.DoEvents();
        }

        static string Shown(MediaMonitor m, int register)
        {
            // Rows are found by the register in their MonitorStroka tag, so the order of the grid
            // does not matter; First throws if no row has that register.
            return (string)Grid(m).Rows.Cast<DataGridViewRow>().First(r => ((MonitorStroka)r.Tag).Register == register).Cells["Value"].Value;
        }

        [Fact]
        public void Default_rows_show_what_the_device_holds()
        {
            using (MediaMonitor m = Monitor())
            {
                Poll(m);
                List<MonitorStroka> rows = new MonitorStrokaSpisok().Get_Default_Spisok(ttype_pribor.SH, 0);
                Assert.Equal(rows.Count, Grid(m).Rows.Count);
                foreach (MonitorStroka s in rows.Where(r => r.Function == mfun.R4))
                {
                    // Registers missing from Regs count as 0 here, as the expected values below
                    // assume.
                    short[] words = Enumerable.Range(s.Register, s.Quantity).Select(r => Regs.ContainsKey(r) ? Regs[r] : (short)0).ToArray();
                    // String formats can leave '\0' padding, which the grid does not show, so it
                    // is stripped before comparing.
                    Assert.Equal(TypeFormat.GetValue(s.Function, s.Format, words, s.Quantity).Replace("\0", ""), Shown(m, s.Register));
                }
                // Trace: register 1 holds 0x4148 and register 0 nothing, so with the low word
                // first the float is 0x41480000 = 12.5. Registers 2 and 3, high word first, give
                // 0x40E80000 = 7.25, and 0x1170 with 1 gives 0x00011170 = 70000. Commas become
                // dots so that the culture's separator does not matter.
                Assert.Equal(new[] { "12.5", "7.25", "-5", "12.5", "70000", "v1.2" },
                    new[] { 0, 2, 4, 7, 12, 256 }.Select(r => Shown(m, r).Replace(',', '.')));
            }
        }

        [Fact]
        public void A_row_without_answer_is_marked_and_logged_and_so_is_the_restore()
        {
            // The log name carries today's date, so a file left by an earlier run on the same day
            // is deleted first.
            string log = Path.Combine(Application.StartupPath, "monitor_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            File.Delete(log);
            using (MediaMonitor m = Monitor())
            {
                m.checkBox_logfile.Checked = true;
                DataGridViewRow row = Grid(m).Rows[2];              // регистр 4
                row.Cells["Address"].Value = (byte)9;               // адреса 9 на линии нет
                Poll(m);
                // A row the device does not answer shows this text and a light pink cell instead
                // of a value.
                Assert.Equal("нет ответа", row.Cells["Value"].Value);
                Assert.Equal(System.Drawing.Color.LightPink, row.Cells["Value"].Style.BackColor);
                row.Cells["Address"].Value = (byte)1;
                Poll(m);
                Assert.Equal("-5", row.Cells["Value"].Value);
                m.checkBox_logfile.Checked = false;
            }
            string[] lines = File.ReadAllLines(log);
            // Single requires exactly one line of each kind. The value line ends with the address,
            // register, comment and value, separated by tabs.
            Assert.Single(lines, l => l.Contains("Ошибка связи: данные отсутствуют\tадрес 9, регистр 4"));
            Assert.Single(lines, l => l.Contains("Связь восстановлена\tадрес 1, регистр 4"));
            Assert.Contains(lines, l => l.EndsWith("\t1\t4\tИзмерение (целое число)\t-5"));
        }

        static void Click(MediaMonitor m, string handler)
        {
            // Calls a private click handler with a null sender, like a button press.
            typeof(MediaMonitor).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void The_row_list_written_to_file_comes_back()
        {
            using (MediaMonitor m = Monitor())
            {
                Grid(m).ClearSelection();
                Grid(m).Rows[1].Cells["Register"].Selected = true;
                Click(m, "button_Remove_Click");                    // без строки регистра 2
                Click(m, "button_Add_Click");                       // новая строка за последней: регистр 266
                Grid(m).Rows[0].Cells["Comment"].Value = "мой";
                // One row removed and one added leave the count equal to the default list, which
                // the reload below checks.
                m.WriteToFile(ttype_pribor.SH);
            }
            using (MediaMonitor m = Monitor())
            {
                // A new panel for the same type picks up the saved list, so row 1 is now register
                // 4 and the last row is register 266.
                List<MonitorStroka> rows = Grid(m).Rows.Cast<DataGridViewRow>().Select(r => (MonitorStroka)r.Tag).ToList();
                Assert.Equal(new MonitorStrokaSpisok().Get_Default_Spisok(ttype_pribor.SH, 0).Count, rows.Count);
                Assert.Equal("мой", rows[0].Comment);
                Assert.Equal(4, rows[1].Register);
                Assert.Equal(266, rows.Last().Register);
            }
        }

        [Fact]
        public void With_a_device_chosen_Start_on_the_Monitor_tab_polls_the_monitor_rows()
        {
            using (MainForm f = PoolTests.Form(port, ttype_pribor.SH))
            {
                f.Show();
                // The form is shown and switched to the monitor tab so that StartPool polls its
                // rows. Until waits up to 10 s for register 4 to read -5 and otherwise reports the
                // last text.
                Dialogs.Field<TabControl>(f, "tabControl_Main").SelectedTab = Dialogs.Field<TabPage>(f, "tabPage_Monitor");
                f.StartPool();
                MediaMonitor m = Dialogs.Field<List<MediaMonitor>>(f, "AllMediaMonitors")[0];
                Assert.True(Dialogs.Until(() => Shown(m, 4) == "-5"), Shown(m, 4));
                f.StopPool();
            }
        }

        [Fact]
        public void A_row_removed_under_one_type_stays_removed_after_another_type()
        {
            using (MainForm f = PoolTests.Form(port, ttype_pribor.SH))
            {
                MediaMonitor m = Dialogs.Field<List<MediaMonitor>>(f, "AllMediaMonitors")[0];
                Grid(m).ClearSelection();
                Grid(m).Rows[1].Cells["Register"].Selected = true;
                Click(m, "button_Remove_Click");                    // без строки регистра 2
                int rows = Grid(m).Rows.Count;
                // Switching to SHK and back reloads SH's rows, which must keep the removal: the
                // same count, and register 4 still in row 1.
                PoolTests.Choose(f, ttype_pribor.SHK);
                PoolTests.Choose(f, ttype_pribor.SH);
                Assert.Equal(rows, Grid(m).Rows.Count);
                Assert.Equal(4, ((MonitorStroka)Grid(m).Rows[1].Tag).Register);
            }
        }
    }
}
