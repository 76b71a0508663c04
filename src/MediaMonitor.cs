/*
 * Polls a user-edited list of Modbus reads for each device type, showing results in a grid, a
 * hand-drawn time chart and an optional daily log file. Each grid row's Tag is the MonitorStroka
 * it shows, so cell edits go straight into the list that Poll reads. Poll runs on the main
 * window's poll thread: it copies Spisok under a lock, reads each row through ReadRegisters and
 * logs error transitions and data lines. It then posts ShowValue to the UI thread with
 * BeginInvoke, which fills the Value cell and adds chart points. Lists are kept per device type in
 * XML files beside the program, and SetTypePribor saves the previous list before loading the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using Konfigurator.Lib;

namespace Konfigurator
{
    /// <summary>
    /// Монитор: опрос списка регистров приборов на линии, таблица, график и лог-файл
    /// </summary>
    public class MediaMonitor : UserControl
    {
        public CheckBox checkBox_logfile;
        private CheckBox checkBox_Full;
        private CheckBox checkBox_save;
        private ComboBox comboBox_Pribor;
        private DataGridView dataGrid;
        private PictureBox chart;    // график рисуется сам: Chart в Mono не реализован

        /// <summary>
        /// Once a curve has more than this many points its oldest is dropped, so the time axis
        /// slides forward.
        /// </summary>
        private const int MaxPoints = 300;      // точек одной кривой на графике

        /// <summary>
        /// This list is shared with the poll thread; it is changed under lock(Spisok), and Errors
        /// is guarded by the same lock.
        /// </summary>
        private List<MonitorStroka> Spisok = new List<MonitorStroka>();
        /// <summary>
        /// Records whether the last poll of a row got no response, so that only changes between
        /// failure and success are logged.
        /// </summary>
        private Dictionary<MonitorStroka, bool> Errors = new Dictionary<MonitorStroka, bool>();
        /// <summary>
        /// Rows with a drawn curve. An entry is created together with its first point, so every
        /// curve has at least one point.
        /// </summary>
        private Dictionary<MonitorStroka, Curve> Curves = new Dictionary<MonitorStroka, Curve>();
        private static readonly Color[] CurveColors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.DarkCyan, Color.Magenta };
        private object LogLock = new object();
        /// <summary>
        /// WMI functions are left out of the grid's function choices.
        /// </summary>
        private List<MFunction> Functions = MFunctionSpisok.GetListOfFunction().Values.Where(f => f.Type != mfun.WMI).ToList();
        private List<Formats> FormatList = TypeFormat.GetListOfFormats().Values.ToList();
        private ushort subID;
        /// <summary>
        /// Null until the first SetTypePribor, so the first call saves no list.
        /// </summary>
        private ttype_pribor? shown;            // тип прибора, чей список в таблице
        /// <summary>
        /// Incremented for each read and passed to ReadRegisters as id.
        /// </summary>
        private ushort PollId;
        /// <summary>
        /// Set while SetTypePribor changes the combo, so FillDefault does not replace the list that
        /// ReadFromFile then loads.
        /// </summary>
        private bool fill;

        /// <summary>
        /// Сохранять список регистров при закрытии программы
        /// </summary>
        public bool save_dataGrid
        {
            get { return checkBox_save.Checked; }
        }

        public MediaMonitor()
        {
            Dock = DockStyle.Fill;

            comboBox_Pribor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220, DisplayMember = "Title" };
            comboBox_Pribor.Items.AddRange(PriborSpisok.GetListOfPribor().Values.ToArray());
            // Picking a device or toggling the full list replaces the current list with the
            // default one, dropping unsaved row edits.
            comboBox_Pribor.SelectedIndexChanged += (s, e) => FillDefault();
            checkBox_Full = new CheckBox { Text = "Полный список", AutoSize = true };
            checkBox_Full.CheckedChanged += (s, e) => FillDefault();
            Button button_Add = new Button { Text = "Добавить", AutoSize = true };
            button_Add.Click += button_Add_Click;
            Button button_Remove = new Button { Text = "Удалить", AutoSize = true };
            button_Remove.Click += button_Remove_Click;
            checkBox_save = new CheckBox { Text = "Сохранять список", AutoSize = true, Checked = true };
            checkBox_logfile = new CheckBox { Text = "Запись в лог-файл", AutoSize = true };
            // Both events are forced into the file; without force, switching off would be skipped
            // because the box is already unchecked.
            checkBox_logfile.CheckedChanged += (s, e) =>
                WriteLog(checkBox_logfile.Checked ? JournalEventTypeLogFile.JET_On : JournalEventTypeLogFile.JET_Off, "", true);

            FlowLayoutPanel panelTop = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
            panelTop.Controls.AddRange(new Control[] { comboBox_Pribor, checkBox_Full, button_Add, button_Remove, checkBox_save, checkBox_logfile });

            dataGrid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersWidth = 24,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Address", HeaderText = "Адрес", ValueType = typeof(byte), FillWeight = 40 });
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn { Name = "Function", HeaderText = "Функция", FillWeight = 60 };
            column.Items.AddRange(Functions.Select(f => f.Title).ToArray());
            dataGrid.Columns.Add(column);
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Register", HeaderText = "Регистр", ValueType = typeof(ushort), FillWeight = 50 });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Quantity", HeaderText = "Кол-во", ValueType = typeof(ushort), FillWeight = 40 });
            column = new DataGridViewComboBoxColumn { Name = "Format", HeaderText = "Формат", FillWeight = 80 };
            column.Items.AddRange(FormatList.Select(f => f.Name).ToArray());
            dataGrid.Columns.Add(column);
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Comment", HeaderText = "Комментарий", FillWeight = 150 });
            dataGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Graphic", HeaderText = "График", FillWeight = 35 });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value", HeaderText = "Значение", ReadOnly = true, FillWeight = 120 });
            dataGrid.CellValueChanged += dataGrid_CellValueChanged;
            // Checkbox edits are committed at once, so CellValueChanged, and with it the curve
            // toggle, fires on the click instead of when the cell is left.
            dataGrid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (dataGrid.CurrentCell is DataGridViewCheckBoxCell)
                    dataGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // Any data error, e.g. 300 typed into the byte Address column, is swallowed here
            // instead of reaching the grid's default error dialog.
            dataGrid.DataError += (s, e) => e.Cancel = true;

            chart = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.White };
            chart.Paint += chart_Paint;
            chart.Resize += (s, e) => chart.Invalidate();

            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(dataGrid);
            split.Panel2.Controls.Add(chart);

            // The split is added before panelTop, so the top strip is docked first and the split
            // fills what remains.
            Controls.Add(split);
            Controls.Add(panelTop);
        }

        #region Список регистров
        /// <summary>
        /// Задание типа прибора: список из файла, а если его нет - по умолчанию.
        /// Список прежнего типа перед этим сохраняется, как при закрытии программы
        /// </summary>
        public void SetTypePribor(ttype_pribor type, ushort _subID)
        {
            // Saving follows the "Сохранять список" box, as on program close.
            if (shown.HasValue && save_dataGrid)
                WriteToFile(shown.Value);
            shown = type;
            subID = _subID;
            fill = true;
            // FirstOrDefault yields null for a type no known device has, leaving the combo with no
            // selection.
            comboBox_Pribor.SelectedItem = comboBox_Pribor.Items.Cast<Pribor>().FirstOrDefault(p => p.Type == type);
            fill = false;
            // The list comes from the type's file, or from FillDefault when there is no file.
            ReadFromFile(type);
        }

        private void FillDefault()
        {
            // Returns while SetTypePribor is setting the combo, and when no device is selected.
            if (fill || comboBox_Pribor.SelectedItem == null)
                return;
            // subID is the value last passed to SetTypePribor.
            MonitorStrokaSpisok def = new MonitorStrokaSpisok { FullSpisok = checkBox_Full.Checked };
            SetSpisok(def.Get_Default_Spisok((comboBox_Pribor.SelectedItem as Pribor).Type, subID));
        }

        private void SetSpisok(List<MonitorStroka> spisok)
        {
            // Poll copies Spisok under this lock, so it never sees a half-replaced list; Errors is
            // reset for the new rows.
            lock (Spisok)
            {
                Spisok.Clear();
                Spisok.AddRange(spisok);
                Errors.Clear();
            }
            Curves.Clear();
            chart.Invalidate();
            // Grid rows are rebuilt from the new list, each tagged with its row object.
            dataGrid.Rows.Clear();
            foreach (MonitorStroka s in spisok)
                AddRow(s);
        }

        private void AddRow(MonitorStroka s)
        {
            // First throws InvalidOperationException when a row's function or format is not in the
            // lists, e.g. a WMI function; ReadFromFile relies on that exception type.
            int i = dataGrid.Rows.Add(s.Address, Functions.First(f => f.Type == s.Function).Title, s.Register, s.Quantity,
                FormatList.First(f => f.TypeFormat == s.Format).Name, s.Comment, s.GraphicEnabled, "");
            dataGrid.Rows[i].Tag = s;
        }

        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes in the header row (index -1) and rows with no tagged object are ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dataGrid.Rows[e.RowIndex];
            MonitorStroka s = row.Tag as MonitorStroka;
            if (s == null)
                return;
            object v = row.Cells[e.ColumnIndex].Value;
            // The edited column's name picks the field to update; Function and Format cells hold
            // titles and names, which are mapped back to their types.
            switch (dataGrid.Columns[e.ColumnIndex].Name)
            {
                case "Address": s.Address = Convert.ToInt32(v); break;
                case "Function": s.Function = Functions.First(f => f.Title == (string)v).Type; break;
                case "Register": s.Register = Convert.ToInt32(v); break;
                case "Quantity": s.Quantity = Convert.ToInt32(v); break;
                case "Format": s.Format = FormatList.First(f => f.Name == (string)v).TypeFormat; break;
                case "Comment": s.Comment = Convert.ToString(v); break;
                case "Graphic":
                    s.GraphicEnabled = Convert.ToBoolean(v);
                    // Unticking removes the curve and its points; ticking again starts a new curve
                    // from the next value.
                    if (!s.GraphicEnabled && Curves.Remove(s))
                        chart.Invalidate();
                    break;
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            MonitorStroka last = Spisok.LastOrDefault();
            // A new row continues after the last one with the same address and the next register,
            // e.g. last register 100 with quantity 2 gives 102. An empty list starts at address 1,
            // register 0. New rows read one ushort with function R4.
            MonitorStroka s = new MonitorStroka(last == null ? 1 : last.Address, last == null ? 0 : last.Register + last.Quantity,
                1, tformat.tushort, "", mfun.R4);
            lock (Spisok)
                Spisok.Add(s);
            AddRow(s);
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            // Rows are gathered from the selected cells, deduplicated and copied to a list before
            // any is removed, so the grid's collections are not changed while being enumerated.
            foreach (DataGridViewRow row in dataGrid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow).Distinct().ToList())
            {
                MonitorStroka s = row.Tag as MonitorStroka;
                lock (Spisok)
                    Spisok.Remove(s);
                if (Curves.Remove(s))
                    chart.Invalidate();
                dataGrid.Rows.Remove(row);
            }
        }

        private static string FileName(ttype_pribor type)
        {
            // There is one file per device type, named after the enum value's name.
            return Path.Combine(Application.StartupPath, "monitor_" + type + ".xml");
        }

        /// <summary>
        /// Сохранение списка регистров прибора в файл
        /// </summary>
        public void WriteToFile(ttype_pribor type)
        {
            // Commits an unfinished cell edit so that it reaches the row object through
            // CellValueChanged before serialization.
            dataGrid.EndEdit();
            lock (Spisok)
            {
                // The file is overwritten, and the list stays locked while it is serialized.
                using (StreamWriter w = new StreamWriter(FileName(type)))
                    new XmlSerializer(typeof(List<MonitorStroka>)).Serialize(w, Spisok);
            }
        }

        /// <summary>
        /// Чтение списка регистров прибора из файла, при его отсутствии - список по умолчанию
        /// </summary>
        private void ReadFromFile(ttype_pribor type)
        {
            // With no file, the default list for the selected device is used.
            if (!File.Exists(FileName(type)))
            {
                FillDefault();
                return;
            }
            try
            {
                // Deserialize wraps XML errors in InvalidOperationException, and AddRow's lookups
                // throw the same type for unknown functions or formats, so either case falls back
                // to the default list.
                using (StreamReader r = new StreamReader(FileName(type)))
                    SetSpisok((List<MonitorStroka>)new XmlSerializer(typeof(List<MonitorStroka>)).Deserialize(r));
            }
            catch (InvalidOperationException)
            {
                FillDefault();
            }
        }
        #endregion

        #region Опрос
        /// <summary>
        /// Один опрос всех строк списка (вызывается из потока опроса главного окна).
        /// master != null - Modbus TCP, иначе Modbus RTU через mb
        /// </summary>
        public void Poll(modbus mb, Master master)
        {
            MonitorStroka[] rows;
            lock (Spisok)
                rows = Spisok.ToArray();
            foreach (MonitorStroka s in rows)
            {
                string text = null;     // null - нет ответа
                try
                {
                    // Any exception while reading or formatting counts as no response for this
                    // row.
                    short[] values = Read(mb, master, s);
                    if (values != null)
                        text = TypeFormat.GetValue(s.Function, s.Format, values, s.Quantity).Replace("\0", "");
                }
                catch (Exception)
                {
                }
                // One timestamp serves both the log line and the chart point.
                DateTime time = DateTime.Now;

                bool error;
                lock (Spisok)
                {
                    // A row missing from Errors counts as not failed, so its first failure is
                    // logged.
                    Errors.TryGetValue(s, out error);
                    Errors[s] = text == null;
                }
                // Only transitions are logged: e.g. three failed polls followed by one success
                // write one JET_Data_Error and one JET_Data_Restore.
                if (text == null && !error)
                    WriteLog(JournalEventTypeLogFile.JET_Data_Error, "адрес " + s.Address + ", регистр " + s.Register + " (" + s.Comment + ")");
                if (text != null && error)
                    WriteLog(JournalEventTypeLogFile.JET_Data_Restore, "адрес " + s.Address + ", регистр " + s.Register + " (" + s.Comment + ")");
                // Data lines are tab separated and are written only while logging is on, since
                // WriteLine checks the box.
                if (text != null)
                    WriteLine(time.ToString("dd.MM.yyyy HH:mm:ss.fff") + "\t" + s.Address + "\t" + s.Register + "\t" + s.Comment + "\t" + text, false);

                try
                {
                    // Without a window handle the value is not shown. BeginInvoke on a handle
                    // destroyed in the meantime throws InvalidOperationException, which is caught
                    // below.
                    if (IsHandleCreated)
                        BeginInvoke((MethodInvoker)(() => ShowValue(s, text, time)));
                }
                catch (InvalidOperationException)   // окно уже закрыто
                {
                }
            }
        }

        /// <summary>
        /// Чтение одной строки; null - нет ответа
        /// </summary>
        private short[] Read(modbus mb, Master master, MonitorStroka s)
        {
            // Each read gets a new PollId, and the row's address and register are narrowed to byte
            // and ushort.
            return ReadRegisters(mb, master, ++PollId, (byte)s.Address, s.Function, (ushort)s.Register, (ushort)s.Quantity, true);
        }

        /// <summary>
        /// Чтение функцией f (R1, R2, R3, прочее - функция 4) через Modbus TCP (master) или RTU (mb); null - нет ответа.
        /// Флаги (функции 1, 2): packed - упакованы в слова так, чтобы MyValue.GetBytes дал байты как в ответе
        /// прибора (бит 0 - первый флаг), иначе по слову 0/1 на флаг
        /// </summary>
        internal static short[] ReadRegisters(modbus mb, Master master, ushort id, byte unit, mfun f, ushort start, ushort count, bool packed)
        {
            // Register results come back in values; for flags, bits is filled first and then
            // converted to words below.
            short[] values = new short[count];
            bool[] bits = new bool[count];
            bool ok;
            switch (f)
            {
                case mfun.R1:
                case mfun.R2:
                    if (f == mfun.R1)
                        ok = master != null ? master.ReadCoilsFlag(id, unit, start, count, ref bits) : mb.SendFc1(unit, start, count, ref bits);
                    else
                        ok = master != null ? master.ReadDiscreteInputsFlag(id, unit, start, count, ref bits) : mb.SendFc2(unit, start, count, ref bits);
                    if (!ok)
                        return null;
                    // E.g. count 20 packs into (20 + 15) / 16 = 2 words, while unpacked it gives
                    // 20 words.
                    short[] words = new short[packed ? (count + 15) / 16 : count];
                    for (int i = 0; i < count; i++)
                        if (bits[i])
                            if (packed)
                                words[i / 16] |= (short)(1 << ((i / 8) % 2 == 0 ? 8 : 0) + i % 8);
                            else
                                words[i] = 1;
                    return words;
                case mfun.R3:
                    ok = master != null ? master.ReadHoldingRegisterFlagShort(id, unit, start, count, ref values) : mb.SendFc3(unit, start, count, ref values);
                    return ok ? values : null;
                // R4 and every other function land here and read input registers.
                default:
                    ok = master != null ? master.ReadInputRegisterFlagShort(id, unit, start, count, ref values) : mb.SendFc4(unit, start, count, ref values);
                    return ok ? values : null;
            }
        }

        private void ShowValue(MonitorStroka s, string text, DateTime time)
        {
            // The row is found by reference; a row removed since the poll matches nothing, and its
            // value is dropped.
            DataGridViewRow row = dataGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == s);
            if (row == null)
                return;
            DataGridViewCell cell = row.Cells["Value"];
            cell.Value = text ?? "нет ответа";
            cell.Style.BackColor = text == null ? Color.LightPink : Color.Empty;
            if (text == null || !s.GraphicEnabled)
                return;

            // Only the first number found in the text is plotted; text without a number adds no
            // point.
            List<double> numbers = MyClass.MatchesDoubleList(text);
            if (numbers.Count == 0 || double.IsNaN(numbers[0]))
                return;
            Curve c;
            if (!Curves.TryGetValue(s, out c))
                Curves[s] = c = new Curve { Name = s.Address + ": " + s.Register + " " + s.Comment, Color = CurveColors[Curves.Count % CurveColors.Length] };
            c.Points.Add(new KeyValuePair<DateTime, double>(time, numbers[0]));
            if (c.Points.Count > MaxPoints)
                c.Points.RemoveAt(0);
            chart.Invalidate();
        }

        private class Curve
        {
            public string Name;
            public Color Color;
            public List<KeyValuePair<DateTime, double>> Points = new List<KeyValuePair<DateTime, double>>();
        }

        /// <summary>
        /// График: кривые строк с флагом "График" по времени, подписи внизу
        /// </summary>
        private void chart_Paint(object sender, PaintEventArgs e)
        {
            List<Curve> curves = Curves.Values.ToList();
            // The plot area leaves 70 px on the left for value labels. Below it, it leaves 35 px
            // plus one text line per curve for the time labels and the legend.
            Rectangle r = new Rectangle(70, 10, chart.Width - 80, chart.Height - 35 - Font.Height * curves.Count);
            if (curves.Count == 0 || r.Width <= 0 || r.Height <= 0)
                return;
            // Every curve has at least one point, so Points[0] exists; the time range runs from
            // the earliest first point to the latest last point.
            DateTime t0 = curves.Min(c => c.Points[0].Key), t1 = curves.Max(c => c.Points[c.Points.Count - 1].Key);
            double y0 = curves.Min(c => c.Points.Min(p => p.Value)), y1 = curves.Max(c => c.Points.Max(p => p.Value));
            // A flat range is widened, e.g. all values 5 give 4..6, so the y scale never divides
            // by zero.
            if (y1 == y0)
            {
                y0 -= 1;
                y1 += 1;
            }
            // The time span is at least one second, so a single moment still maps to a finite
            // width.
            double dt = Math.Max((t1 - t0).TotalSeconds, 1);
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.Gray, r);
            g.DrawString(y1.ToString("0.###"), Font, Brushes.Black, 2, r.Top);
            g.DrawString(y0.ToString("0.###"), Font, Brushes.Black, 2, r.Bottom - Font.Height);
            g.DrawString(t0.ToString("HH:mm:ss"), Font, Brushes.Black, r.Left, r.Bottom + 2);
            g.DrawString(t1.ToString("HH:mm:ss"), Font, Brushes.Black, r.Right - 60, r.Bottom + 2);
            for (int i = 0; i < curves.Count; i++)
            {
                using (Pen pen = new Pen(curves[i].Color, 2))
                using (Brush brush = new SolidBrush(curves[i].Color))
                {
                    // Each point maps linearly: x grows with time from t0 at the left edge, and y
                    // grows upward from y0 at the bottom edge.
                    PointF[] pts = curves[i].Points.Select(p => new PointF(
                        r.Left + (float)((p.Key - t0).TotalSeconds / dt * r.Width),
                        r.Bottom - (float)((p.Value - y0) / (y1 - y0) * r.Height))).ToArray();
                    // A curve with a single point draws no line, only its legend entry.
                    if (pts.Length > 1)
                        g.DrawLines(pen, pts);
                    g.DrawString(curves[i].Name, Font, brush, r.Left, r.Bottom + 4 + Font.Height * (i + 1));
                }
            }
        }
        #endregion

        #region Лог-файл
        /// <summary>
        /// Запись события в лог-файл (если включена запись)
        /// </summary>
        public void WriteLog(JournalEventTypeLogFile ev, string text)
        {
            WriteLog(ev, text, false);
        }

        // force - запись и при выключенном флаге (событие JET_Off)
        private void WriteLog(JournalEventTypeLogFile ev, string text, bool force)
        {
            // Each event's text is the Description attribute of its enum member, which this line
            // requires.
            DescriptionAttribute d = (DescriptionAttribute)Attribute.GetCustomAttribute(
                typeof(JournalEventTypeLogFile).GetField(ev.ToString()), typeof(DescriptionAttribute));
            WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff") + "\t" + d.Description + (text == "" ? "" : "\t" + text), force);
        }

        private void WriteLine(string line, bool force)
        {
            // Without force, nothing is written while the box is unchecked.
            if (!checkBox_logfile.Checked && !force)
                return;
            // Both the poll thread and the UI write lines; the lock keeps them from interleaving
            // in the file.
            lock (LogLock)
            {
                try
                {
                    // A new file starts each day, named by the current date and placed beside the
                    // program; on an IOException the line is dropped.
                    File.AppendAllText(Path.Combine(Application.StartupPath, "monitor_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }
        #endregion
    }
}
