/*
 * Drives the fixed tabs of the main window without a device. Buttons, radio buttons and check
 * boxes are set, or their handlers are invoked by reflection, and the test then looks at the
 * parameter values and the command queue they leave. Form builds a window with its timers stopped
 * and loads the parameter list for a device type, with optional extra entries. It puts that list
 * into the private parameters field and empties the queue, so only commands made by the test
 * appear. Queue renders the queue as Command Key strings, and Same compares a preview image with a
 * freshly drawn sevseg bitmap pixel by pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Konfigurator;
using Konfigurator.ComboControls;
using Konfigurator.Lib;
using Xunit;

// Окна WinForms из нескольких потоков сразу роняют Mono (libgdiplus/GLib): классы тестов - по очереди
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Konfigurator.Tests
{
    /// <summary>Фиксированные вкладки главного окна: запись по кнопкам, десятичная точка, часы, калибровка</summary>
    public class TabloTests : IDisposable
    {
        // the settings file beside the program comes back as it was
        readonly IniBackup ini = new IniBackup();
        public void Dispose() { ini.Dispose(); }

        static void Call(MainForm f, string method, object sender)
        {
            // Invokes a private event handler with the given sender and empty EventArgs, the way a
            // click would.
            typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { sender, EventArgs.Empty });
        }

        /// <summary>Окно с параметрами прибора; опрос не идёт, очередь команд остаётся как есть</summary>
        static MainForm Form(ttype_pribor type, Dictionary<string, Parameter> extra = null)
        {
            MainForm f = new MainForm(new string[0]);
            // Timers are stopped first, so nothing else changes the queue or the parameters during
            // the test.
            typeof(MainForm).GetMethod("AllTimerStop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { false });
            // Variant 0 is used; extra entries then add new keys or replace existing ones.
            Dictionary<string, Parameter> p = ParameterSpisok.GetListOfParameter(type, 0);
            foreach (var e in extra ?? new Dictionary<string, Parameter>())
                p[e.Key] = e.Value;
            // The dictionary replaces the window's parameters after construction, so the handlers
            // work on this one.
            typeof(MainForm).GetField("parameters", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, p);
            // The queue is cleared last, so anything queued while the window was being set up is
            // dropped.
            Dialogs.Field<List<MainForm.ReadWriteCommand>>(f, "ReadWriteCommandList").Clear();
            return f;
        }

        static List<string> Queue(MainForm f)
        {
            // Each entry becomes text such as Write SAVE_TIME, so one comparison checks both the
            // order and the content.
            return Dialogs.Field<List<MainForm.ReadWriteCommand>>(f, "ReadWriteCommandList").Select(c => c.Command + " " + c.KeyParam).ToList();
        }

        static bool Same(Image a, Bitmap b)
        {
            Bitmap x = (Bitmap)a;
            // Images of different sizes count as different before any pixel is read.
            if (x.Size != b.Size)
                return false;
            for (int i = 0; i < x.Width; i++)
                for (int j = 0; j < x.Height; j++)
                    if (x.GetPixel(i, j) != b.GetPixel(i, j))
                        return false;
            return true;
        }

        [Fact]
        public void Each_decimal_point_radio_sets_tb_dt_the_parameter_and_the_preview()
        {
            using (MainForm f = Form(ttype_pribor.tablo))
            {
                Dictionary<string, Parameter> p = Dialogs.Field<Dictionary<string, Parameter>>(f, "parameters");
                // Position 0 comes last, so going from 4 back to 0 is covered too.
                foreach (int pos in new[] { 1, 2, 3, 4, 0 })
                {
                    Dialogs.Field<RadioButton>(f, "rb_dot" + pos).Checked = true;
                    Assert.Equal(pos.ToString(), Dialogs.Field<TextBox>(f, "tb_dt").Text);
                    Assert.Equal(pos, p["dt"].OneUInt01);
                    sevseg s = new sevseg();
                    // The expected preview is drawn for 1234 with the same position, and Same then
                    // requires an identical bitmap.
                    s.CreateGraphics_int(1234, (byte)pos);
                    Assert.True(Same(Dialogs.Field<PictureBox>(f, "pbTablo_sevseg").Image, s.myBMP), "preview " + pos);
                }
                // прочитанная позиция точки выбирает свою кнопку
                p["dt"].OneUInt01 = 3;
                // ShowParameter for dt turns a value that has been read back into the matching
                // radio button, here rb_dot3.
                typeof(MainForm).GetMethod("ShowParameter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { "dt" });
                Assert.True(Dialogs.Field<RadioButton>(f, "rb_dot3").Checked);
            }
        }

        [Fact]
        public void Time_from_the_computer_clock_is_queued_as_that_time()
        {
            using (MainForm f = Form(ttype_pribor.tablo_time))
            {
                // Index 1 is the choice that makes the handler take the time from the computer's
                // clock.
                Dialogs.Field<ComboBox>(f, "comboBox_SAVE_TIMENOW").SelectedIndex = 1;
                // now is taken before the click, and the check below allows a gap of under 2 s
                // either way.
                DateTime now = DateTime.Now;
                Call(f, "btn_Write_Click", Dialogs.Field<Button>(f, "button_SAVE_TIME"));
                Assert.Equal(new[] { "Write SAVE_TIME" }, Queue(f));
                short[] w = Dialogs.Field<Dictionary<string, Parameter>>(f, "parameters")["SAVE_TIME"].Int01;
                // The first three words of Int01 are read as hours, minutes and seconds.
                TimeSpan written = new TimeSpan(w[0], w[1], w[2]);
                Assert.True(Math.Abs((written - now.TimeOfDay).TotalSeconds) < 2, written + " / " + now.TimeOfDay);
            }
        }

        [Fact]
        public void Alarm_weekdays_are_written_as_the_check_panel_bitmask()
        {
            // A dni parameter at register 2588 is added to the tablo_time list, or replaces one
            // already there.
            var dni = new Dictionary<string, Parameter> { { "dni", new Parameter(2588, 1, mfun.R4, register.RW) } };
            using (MainForm f = Form(ttype_pribor.tablo_time, dni))
            {
                // Three days are checked, and the expected mask is 1 + 8 + 64 = 73.
                foreach (string day in new[] { "checkBox7", "checkBox2", "checkBox4" })     // Пн, Чт, Вс
                    Dialogs.Field<CheckBox>(f, day).Checked = true;
                Call(f, "btn_Write_Click", Dialogs.Field<Button>(f, "button_dni"));
                // Both the check panel and the parameter must hold 73, and exactly one write is
                // queued.
                Assert.Equal(1 + 8 + 64, Dialogs.Field<CheckPanel>(f, "checkPanel_dni").SelectedIndex);
                Assert.Equal(1 + 8 + 64, Dialogs.Field<Dictionary<string, Parameter>>(f, "parameters")["dni"].OneUInt01);
                Assert.Equal(new[] { "Write dni" }, Queue(f));
            }
        }

        [Fact]
        public void With_calibration_locked_no_calibration_command_is_queued()
        {
            // I100, U100 and A1_0 are taken from the SW_fase1 list, so these keys exist in the
            // tablo window's dictionary.
            var sw = ParameterSpisok.GetListOfParameter(ttype_pribor.SW_fase1, 0);
            var extra = new[] { "I100", "U100", "A1_0" }.ToDictionary(k => k, k => sw[k]);
            using (MainForm f = Form(ttype_pribor.tablo, extra))
            {
                // The box starts unchecked; in this state no calibration command may be queued.
                Assert.False(Dialogs.Field<CheckBox>(f, "checkBox_BLOCK_CALIBRATION").Checked);
                foreach (string h in new[] { "btn_CALIB_CLBI_Click", "btn_CALIB_CLBU_Click", "button_CLB0_tablo_Click", "button_CLB100_tablo_Click" })
                    Call(f, h, Dialogs.Field<Button>(f, "btn_CALIB_CLBI"));
                Call(f, "btn_Write_Click", Dialogs.Field<Button>(f, "btn_Write_A1_0"));
                // Changing the field must not queue anything either.
                Dialogs.Field<NumericUpDown>(f, "numericUpDown_A1_0").Value = 5;
                Assert.Empty(Queue(f));
                // While calibration is locked, the upper-point button stays disabled.
                Assert.False(Dialogs.Field<Button>(f, "button_CLB100_tablo").Enabled);
            }
        }

        [Fact]
        public void Input_calibration_at_the_upper_point_queues_its_command_and_reads_the_answer()
        {
            using (MainForm f = Form(ttype_pribor.tablo))
            {
                // Checking the box enables the upper-point button.
                Dialogs.Field<CheckBox>(f, "checkBox_BLOCK_CALIBRATION").Checked = true;
                Assert.True(Dialogs.Field<Button>(f, "button_CLB100_tablo").Enabled);
                Call(f, "button_CLB100_tablo_Click", Dialogs.Field<Button>(f, "button_CLB100_tablo"));
                // Exactly two commands are queued, in this order: a write of CLB100, then a read
                // of CLB100read.
                Assert.Equal(new[] { "Write CLB100", "Read CLB100read" }, Queue(f));
                Dictionary<string, Parameter> p = Dialogs.Field<Dictionary<string, Parameter>>(f, "parameters");
                // The value written is 100, read through OneFloatString1032.
                Assert.Equal("100", p["CLB100"].OneFloatString1032);
                // ответ прибора - в поле верхнего значения
                p["CLB100read"].OneFloatString1032 = "12345";
                // ShowParameter for CLB100read copies the device's answer into textBox_CLB100.
                typeof(MainForm).GetMethod("ShowParameter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { "CLB100read" });
                Assert.Equal("12345", Dialogs.Field<TextBox>(f, "textBox_CLB100").Text);
            }
        }
    }
}
