/*
 * Runs the device-record form against a real database server and a stub RS-485 line started as a
 * shell script. The storing test lays out a generated serial number and a version string as
 * register text. It starts the stub line on a temporary directory holding those registers, has the
 * form read the device, and checks that the grid shows exactly one matching row. The failure test
 * points the form at a closed port and expects a status message with the form still visible.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using Konfigurator;
using Xunit;

namespace Konfigurator.Tests
{
    // Needs the database server that .ci/run starts (127.0.0.1:3306, base and user konfigurator) and
    // LD_PRELOAD=ptyfix.so in the test process (.ci/run sets it) for the RS-485 line of stubs/line.sh.
    public class DbFormTests
    {
        /// <summary>
        /// Walks up from the test binary's folder until one holds stubs/line.sh. TrimEnd is needed
        /// because the base directory ends in a separator, and without it the first
        /// GetDirectoryName would return the same folder. Once the walk passes the filesystem root
        /// the directory becomes null and Path.Combine throws.
        /// </summary>
        static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "line.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        // "регистр значение" lines of the text, two windows-1251 bytes a register, low byte first
        static string Regs(int register, string text)
        {
            // Padding to 20 characters with zeros gives exactly ten registers. For "SN1234" the
            // first register is 'S' 0x53 plus 'N' 0x4E shifted up, 0x4E53 = 20051. A text over 20
            // characters is not cut, but only its first 20 bytes are used.
            byte[] b = Encoding.GetEncoding("windows-1251").GetBytes(text.PadRight(20, '\0'));
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < 10; i++)
                s.AppendLine((register + i) + " " + (b[i * 2] | b[i * 2 + 1] << 8));
            return s.ToString();
        }

        [Fact]
        public void Stores_the_device_record_and_lists_it()
        {
            // Ticks modulo 10^8 make a match with a row left by an earlier run unlikely, which
            // matters because Single below throws on two matches.
            string serial = "SN" + DateTime.Now.Ticks % 100000000;
            string dir = Path.Combine(Path.GetTempPath(), "konf-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "regs.txt"), Regs(2816, serial) + Regs(256, "1.07"));
            Process line = Process.Start(new ProcessStartInfo("sh", Path.Combine(Root(), "stubs", "line.sh") + " COM7 " + dir + " --unit 1=regs.txt")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            try
            {
                string s;
                // Reads the stub's output until its "Modbus RTU" banner; null means the script
                // ended without printing it.
                while ((s = line.StandardOutput.ReadLine()) != null && !s.StartsWith("Modbus RTU")) { }
                Assert.True(s != null, "the stand-in line did not start");

                // The 5 and 9600 given here are the values that the stored row's ID and Скорость
                // columns are checked against.
                using (dbForm form = new dbForm("127.0.0.1", 3306, Path.Combine(dir, "COM7"), 1, 5, 9600, Parity.None, StopBits.One))
                {
                    form.Show();
                    Assert.True(form.ReadPribor(), form.labelStatus.Text);
                    DataRow row = ((DataTable)form.dataGrid.DataSource).Rows.Cast<DataRow>().Single(r => (string)r["Серийный номер"] == serial);
                    Assert.Equal("1.07", row["Версия ПО"]);
                    Assert.Equal(9600, row["Скорость"]);
                    Assert.Equal(5, row["ID"]);
                    Assert.Contains(form.dataGrid.Rows.Cast<System.Windows.Forms.DataGridViewRow>(), r => (string)r.Cells["Серийный номер"].Value == serial);
                }
            }
            finally
            {
                // The external kill stops the shell process, and WaitForExit then waits for it
                // before the directory it serves from is deleted.
                Process.Start("kill", line.Id.ToString()).WaitForExit();
                line.WaitForExit();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Reports_a_failed_connection_and_stays_open()
        {
            // Nothing listens on port 1 of localhost, so the database connection fails; the form
            // must report this in labelStatus and stay shown.
            using (dbForm form = new dbForm("127.0.0.1", 1, "COM7", 1, 0, 9600, Parity.None, StopBits.One))
            {
                form.Show();
                Assert.StartsWith("Нет связи с сервером базы данных", form.labelStatus.Text);
                Assert.True(form.Visible);
            }
        }
    }
}
