/*
 * Writes the fixed tabs' fields to the device and fills them from what was read. A write button's
 * Tag holds a parameter key. btn_Write_Click finds the field for that key, and WriteTablo copies
 * the field into the shared Parameter in parameters and queues a Write command on
 * ReadWriteCommandList. ShowParameter later copies a read Parameter back into the same field
 * through ToTablo and enables the button. Keys are matched to fields by control-name suffix, or by
 * the single input beside the button, searched recursively over a fixed set of tab pages. The date
 * and time pickers keep changed flags so a later read does not overwrite a pending edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Konfigurator.ComboControls;
using Konfigurator.Lib;
using Welvatia.FusionToolkit.FusionTrackBar;

namespace Konfigurator
{
    /// <summary>
    /// Фиксированные вкладки (табло, дата/время, порт, выходы): запись по кнопкам и показ прочитанного.
    /// Кнопка записи несёт в Tag ключ параметра; поле ввода этого ключа - элемент с именем "*_ключ"
    /// (textBox_PU, comboBox_dP, numeric_MeasureTime, radioPanel_ts, checkPanel_dni ...), иначе
    /// единственное поле рядом с кнопкой (datePicker_Time у SAVE_TIME). Несколько числовых полей у кнопки
    /// пишутся словами по порядку, кнопка без поля (тест индикации) записывает 1.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Запись
        private void btn_Write_Click(object sender, EventArgs e)
        {
            Control btn = (Control)sender;
            string key = btn.Tag.ToString();
            // Buttons on the calibration page do nothing while CalibrationEnable is false.
            if (!CalibrationEnable && tabPage_Calibration.Contains(btn))
                return;     // калибровка заблокирована
            Control input = TabloInput(key);
            // A button with no field of its own, whose parent holds NumericUpDown controls, passes
            // the parent itself. FromTablo then packs every NumericUpDown in it into words in
            // Controls order, e.g. hours 7 and minutes 30 become {7, 30}.
            if (input == null && btn.Parent != null && btn.Parent.Controls.OfType<NumericUpDown>().Any())
                input = btn.Parent;     // несколько полей у кнопки: слова по порядку (будильник: часы, минуты)
            WriteTablo(btn.Name, key, input);
        }

        private void WriteTablo(string controlName, string key, Control input)
        {
            Parameter p;
            // Only keys present in parameters with a non-negative Register can be written; any
            // other key gets a warning and nothing is queued.
            if (!TabloParameter(key, out p))
            {
                MessageBox.Show("Параметр \"" + key + "\" у этого прибора не записывается.", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A null input means a button with no field, which writes the value 1.
            if (input == null)
                p.OneUInt01 = 1;
            else
                FromTablo(input, p);
            // Only the command is queued; the value travels in the Parameter object already
            // updated above.
            QueueCommand(controlName, key, command.Write);
        }

        private bool TabloParameter(string key, out Parameter p)
        {
            return parameters.TryGetValue(key, out p) && p.Register >= 0;
        }

        private void QueueCommand(string controlName, string key, command Command)
        {
            // The add is made under a lock on the list itself, so it does not interleave with any
            // other code that locks ReadWriteCommandList.
            lock (ReadWriteCommandList)
                ReadWriteCommandList.Add(new ReadWriteCommand(controlName, key, Command));
        }

        // Записать значение, если оно отличается от значения параметра (чтение прибора не пишется обратно)
        private void WriteIfChanged(string controlName, string key, int value)
        {
            Parameter p;
            // With OneUInt01 already 3, a call with 3 returns here. Otherwise the parameter is
            // changed before queuing, so the write carries the new value.
            if (!TabloParameter(key, out p) || p.OneUInt01 == value)
                return;
            p.OneUInt01 = value;
            QueueCommand(controlName, key, command.Write);
        }
        #endregion

        #region Поля ввода <-> параметр
        private static bool IsTabloInput(Control c)
        {
            // These are the control types that FromTablo and ToTablo handle; a control of any
            // other type is never picked as a key's field.
            return c is TextBox || c is ComboBox || c is NumericUpDown || c is CheckBox || c is RadioPanel
                || c is CheckPanel || c is FusionTrackBar || c is DateTimePicker;
        }

        // Поле ключа ("*read" - поле ключа без "read": ответ прибора на команду калибровки)
        private Control TabloInput(string key)
        {
            // E.g. "PUread" becomes "PU" and so finds textBox_PU; 4 is the length of "read".
            if (key.EndsWith("read"))
                key = key.Substring(0, key.Length - 4);
            // The first control, in FindTablo's page order, whose name ends with "_" plus the key
            // wins.
            Control input = FindTablo(c => IsTabloInput(c) && c.Name.EndsWith("_" + key));
            // The button holding this key in its Tag is looked up only when no named field exists,
            // and that Tag must be a string equal to the key.
            Control btn = input == null ? FindTablo(c => c is Button && key.Equals(c.Tag)) : null;
            if (btn != null && btn.Parent != null)
            {
                List<Control> near = btn.Parent.Controls.Cast<Control>().Where(IsTabloInput).ToList();
                // The neighbour is used only when it is unambiguous: zero or several inputs under
                // the button's parent leave the result null.
                if (near.Count == 1)
                    input = near[0];
            }
            return input;
        }

        // Поиск по фиксированным вкладкам, в том числе не показанным у этого прибора
        private Control FindTablo(Func<Control, bool> match)
        {
            // Pages are searched directly, not through the tab control, so fields are found even
            // on pages hidden for the current device. The first page in this order with a match
            // wins.
            foreach (TabPage page in new[] { tabPage_Rezhim, tabPage_Port, tabPage_DiscreteOut, tabPage_AnalogOut, tabPage_DateTime, tabPage_Calibration })
            {
                Control found = FindTablo(page, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static Control FindTablo(Control parent, Func<Control, bool> match)
        {
            foreach (Control c in parent.Controls)
            {
                // The search is depth first: a matching control is returned without searching its
                // children, and otherwise its children are searched before its later siblings.
                Control found = match(c) ? c : FindTablo(c, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Текст по числу слов: больше двух - строка, два - float (1032), одно - целое
        private static string TabloText(Parameter p)
        {
            // E.g. Quantity 2 reads the two words as a float, Quantity 1 as an integer and
            // Quantity 5 as a string.
            return p.Quantity > 2 ? p.ValueString : p.Quantity == 2 ? p.OneFloatString1032 : p.OneIntString01;
        }

        private static void SetTabloText(Parameter p, string text)
        {
            // Mirrors TabloText, so a value shown from a read is written back in the same form.
            if (p.Quantity > 2)
                p.ValueString = text;
            else if (p.Quantity == 2)
                p.OneFloatString1032 = text;
            else
                p.OneIntString01 = text;
        }

        private void FromTablo(Control input, Parameter p)
        {
            switch (input)
            {
                case TextBox t: SetTabloText(p, t.Text); break;
                case NumericUpDown n: SetTabloText(p, n.Value.ToString()); break;
                // An index of -1, meaning nothing is selected, is stored as is.
                case ComboBox cb: p.OneUInt01 = cb.SelectedIndex; break;
                case CheckBox ch: p.OneUInt01 = ch.Checked ? 1 : 0; break;
                case RadioPanel rp: p.OneUInt01 = rp.SelectedIndex; break;
                case CheckPanel cp: p.OneUInt01 = cp.SelectedIndex; break;
                case FusionTrackBar tb: p.OneUInt01 = tb.Value; break;
                case DateTimePicker d: p.Int01 = TabloDateWords(d); break;
                // This case is reached for a container passed by btn_Write_Click; each value is
                // truncated to short.
                default: p.Int01 = input.Controls.OfType<NumericUpDown>().Select(n => (short)n.Value).ToArray(); break;
            }
        }

        private void ToTablo(Control input, Parameter p)
        {
            // A container of several NumericUpDown fields matches no case here, so multi-word
            // values are written but not shown.
            switch (input)
            {
                case TextBox t: t.Text = TabloText(p); break;
                case NumericUpDown n:
                    decimal v;
                    // Text that does not parse leaves the field alone. A parsed value is clamped
                    // to the field's range, e.g. 150 into Maximum 100 shows 100.
                    if (decimal.TryParse(TabloText(p), out v))
                        n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
                    break;
                // An index beyond the item list is ignored rather than selected.
                case ComboBox cb: if (p.OneUInt01 < cb.Items.Count) cb.SelectedIndex = p.OneUInt01; break;
                case CheckBox ch: ch.Checked = p.OneUInt01 != 0; break;
                case RadioPanel rp: rp.SelectedIndex = p.OneUInt01; break;
                case CheckPanel cp: cp.SelectedIndex = p.OneUInt01; break;
                case FusionTrackBar tb: tb.Value = p.OneUInt01; break;
                case DateTimePicker d: ShowTabloDate(d, p.Int01); break;
            }
        }

        /// <summary>Прочитанное значение ключа - в его поле на фиксированной вкладке; кнопка записи становится доступной</summary>
        partial void ShowParameter(string key)
        {
            Parameter p;
            if (!parameters.TryGetValue(key, out p))
                return;
            Control input = TabloInput(key);
            if (input != null && !input.Focused)    // поле, которое сейчас правят, не перезаписывается
                ToTablo(input, p);
            // The button is enabled whether or not a field was found for the key.
            EnableTabloButton(key, true);
            if (key == "Ver")                       // группа версии (и кнопка загрузчика) - когда версия прибора прочитана
                groupBox_Ver.Visible = true;
        }

        /// <summary>Смена прибора: поля фиксированных вкладок не показывают прочитанного у прежнего прибора, их кнопки записи ждут чтения</summary>
        private void ClearTablo()
        {
            // Every known key is visited, not only the shown ones, so every fixed-tab field that
            // maps to a key is reset.
            foreach (string key in parameters.Keys)
            {
                // Only these four types are reset; radio panels, check panels, track bars and date
                // pickers keep their last values.
                switch (TabloInput(key))
                {
                    case TextBox t: t.Text = ""; break;
                    case ComboBox cb: cb.SelectedIndex = -1; break;
                    case CheckBox ch: ch.Checked = false; break;
                    case NumericUpDown n: n.Value = n.Minimum; break;
                }
                EnableTabloButton(key, false);      // до чтения нового прибора, как при запуске
            }
            groupBox_Ver.Visible = false;
        }

        // Кнопка записи ключа на фиксированной вкладке доступна, когда значение прочитано
        private void EnableTabloButton(string key, bool enabled)
        {
            // This is the same lookup as in TabloInput: the first button in FindTablo order whose
            // Tag equals the key.
            Control btn = FindTablo(c => c is Button && key.Equals(c.Tag));
            if (btn != null)
                btn.Enabled = enabled;
        }
        #endregion

        #region Десятичная точка, тип шкалы, серийный номер
        private void rb_dot0_CheckedChanged(object sender, EventArgs e) { DotChecked(rb_dot0); }
        private void rb_dot1_CheckedChanged(object sender, EventArgs e) { DotChecked(rb_dot1); }
        private void rb_dot2_CheckedChanged(object sender, EventArgs e) { DotChecked(rb_dot2); }
        private void rb_dot3_CheckedChanged(object sender, EventArgs e) { DotChecked(rb_dot3); }
        private void rb_dot4_CheckedChanged(object sender, EventArgs e) { DotChecked(rb_dot4); }

        /// <summary>
        /// Only the newly checked button acts; the button being unchecked also raises
        /// CheckedChanged and is ignored. Its Tag is copied into tb_dt, whose handler does the
        /// rest.
        /// </summary>
        private void DotChecked(RadioButton rb)
        {
            if (rb.Checked)
                tb_dt.Text = rb.Tag.ToString();
        }

        private void tb_dt_TextChanged(object sender, EventArgs e)
        {
            int pos;
            // Only whole numbers 0..4 take effect; any other text in tb_dt, e.g. "7" or "",
            // changes nothing.
            if (!int.TryParse(tb_dt.Text, out pos) || pos < 0 || pos > 4)
                return;
            radioPanel_dt.SelectedIndex = pos;
            Parameter p;
            // The parameter is updated but no command is queued; writing is left to the button.
            if (parameters.TryGetValue("dt", out p))
                p.OneUInt01 = pos;
            seg.CreateGraphics_int(1234, (byte)pos);     // образец показаний табло с этой точкой
            pbTablo_sevseg.Image = seg.myBMP;
        }

        private void radio_ts_0_CheckedChanged(object sender, EventArgs e) { TsChecked(radio_ts_0); }
        private void radio_ts_1_CheckedChanged(object sender, EventArgs e) { TsChecked(radio_ts_1); }
        private void radio_ts_2_CheckedChanged(object sender, EventArgs e) { TsChecked(radio_ts_2); }

        private void TsChecked(RadioButton rb)
        {
            Parameter p;
            // The Tag is parsed as an integer, e.g. Tag "2" sets ts to 2. As with dt, nothing is
            // queued here.
            if (rb.Checked && parameters.TryGetValue("ts", out p))
                p.OneUInt01 = int.Parse(rb.Tag.ToString());
        }

        // Серийный номер задаётся на заводе: кнопку записи открывает Ctrl + правая кнопка мыши
        private void textBox_Name_MouseDown(object sender, MouseEventArgs e)
        {
            // ModifierKeys must equal Keys.Control exactly, so Ctrl together with another modifier
            // does not reveal the button.
            if (e.Button == MouseButtons.Right && ModifierKeys == Keys.Control)
                btn_Write_Name.Visible = btn_Write_Name.Enabled = true;
        }
        #endregion

        #region Дата и время
        // Время: часы, минуты, секунды; дата: день, месяц, год (две цифры). "системное" - часы компьютера
        private short[] TabloDateWords(DateTimePicker d)
        {
            // The same method serves both pickers. The picker's identity chooses the time or date
            // words, and which SAVE_*NOW combo and changed flag apply.
            bool time = d == datePicker_Time;
            // Index 1 of the combo takes the computer clock at the moment of writing instead of
            // the picker's value.
            DateTime t = (time ? comboBox_SAVE_TIMENOW : comboBox_SAVE_DATENOW).SelectedIndex == 1 ? DateTime.Now : d.Value;
            // Clearing the flag lets the next read show the device's value in the picker again.
            if (time)
                datePicker_TimeChanged = false;
            else
                datePicker_DateChanged = false;
            // E.g. 14:05:30 gives {14, 5, 30}; a date gives day, month and year % 100.
            return time ? new short[] { (short)t.Hour, (short)t.Minute, (short)t.Second }
                        : new short[] { (short)t.Day, (short)t.Month, (short)(t.Year % 100) };
        }

        private void ShowTabloDate(DateTimePicker d, short[] w)
        {
            bool time = d == datePicker_Time;
            if (time ? datePicker_TimeChanged : datePicker_DateChanged)
                return;     // введённое, но ещё не записанное значение не перезаписывается
            // In computer-clock mode the picker shows the current time instead of the device's
            // value.
            if ((time ? comboBox_SAVE_TIMENOW : comboBox_SAVE_DATENOW).SelectedIndex == 1)
            {
                d.Value = DateTime.Now;
                return;
            }
            try
            {
                // The words are read in the order TabloDateWords writes them, and the year word,
                // taken mod 100, is added to 2000. Words such as month 0 throw
                // ArgumentOutOfRangeException, an ArgumentException caught below.
                d.Value = time ? DateTime.Today.Add(new TimeSpan(w[0], w[1], w[2])) : new DateTime(2000 + w[2] % 100, w[1], w[0]);
            }
            catch (ArgumentException)
            {
                // в словах нет времени/даты (ещё не прочитаны)
            }
        }

        /// <summary>
        /// The value on entry is remembered so that Leave can tell whether the picker really
        /// changed.
        /// </summary>
        private void datePicker_Time_Enter(object sender, EventArgs e) { datePicker_TimeOldValue = datePicker_Time.Value; }
        /// <summary>
        /// Only changes made while the picker has focus count as edits; values set by ShowTabloDate
        /// or SaveNowChanged do not raise the flag.
        /// </summary>
        private void datePicker_Time_ValueChanged(object sender, EventArgs e) { if (datePicker_Time.Focused) datePicker_TimeChanged = true; }
        /// <summary>
        /// Changing the value and then restoring it clears the flag on leaving.
        /// </summary>
        private void datePicker_Time_Leave(object sender, EventArgs e) { if (datePicker_Time.Value == datePicker_TimeOldValue) datePicker_TimeChanged = false; }

        /// <summary>
        /// The date picker uses the same scheme as the time picker.
        /// </summary>
        private void datePicker_Date_Enter(object sender, EventArgs e) { datePicker_DateOldValue = datePicker_Date.Value; }
        private void datePicker_Date_ValueChanged(object sender, EventArgs e) { if (datePicker_Date.Focused) datePicker_DateChanged = true; }
        private void datePicker_Date_Leave(object sender, EventArgs e) { if (datePicker_Date.Value == datePicker_DateOldValue) datePicker_DateChanged = false; }

        private void comboBox_SAVE_TIMENOW_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveNowChanged(comboBox_SAVE_TIMENOW, datePicker_Time, ref datePicker_TimeChanged);
        }

        private void comboBox_SAVE_DATENOW_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveNowChanged(comboBox_SAVE_DATENOW, datePicker_Date, ref datePicker_DateChanged);
        }

        // "системное время/дата": поле показывает часы компьютера и не правится
        private void SaveNowChanged(ComboBox cb, DateTimePicker d, ref bool changed)
        {
            // Index 1 disables the picker; any other index re-enables it and leaves its value as
            // is.
            d.Enabled = cb.SelectedIndex != 1;
            if (!d.Enabled)
            {
                changed = false;
                d.Value = DateTime.Now;
            }
        }
        #endregion
    }
}
