/*
 * Runs the Modbus exchange with the instrument over a serial port or Modbus TCP. A repeating timer
 * runs Pool_Work on a pool thread: it opens the link, drains the ReadWriteCommandList queue, then
 * reads either the monitor rows or the RichList measurement registers. The pool_busy flag is taken
 * with Interlocked.CompareExchange, so only one cycle runs at a time, whether it came from the
 * timer or from PoolOnce. PoolOnce handles queued commands while polling is stopped. Every request
 * ends in PoolAnswer, which drives the LED, the status text and the timer_timeout watchdog.
 * Results reach controls only through Gui, which posts them to the form thread; Measure turns raw
 * registers into panel text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using Konfigurator.MeasurePanel;

namespace Konfigurator
{
    /// <summary>
    /// Связь с прибором (RS-485 / Ethernet), цикл опроса на таймере, очередь команд чтения-записи,
    /// светодиод обмена и строка состояния
    /// </summary>
    public partial class MainForm
    {
        /// <summary>Показать на фиксированных вкладках значение параметра, прочитанное из прибора (поток формы)</summary>
        partial void ShowParameter(string key);

        /// <summary>
        /// Set to 1 only by CompareExchange and back to 0 by the plain assignment at the end of
        /// Pool_Work. PoolWait and timer100ms read it to see whether a cycle is running.
        /// </summary>
        int pool_busy = 0;              // 1 - идёт обмен (защита от повторного входа таймера)
        int pool_progress = -1;         // ход чтения/записи всех параметров, %; -1 - нет
        /// <summary>
        /// Last percentage pushed to the progress bar. timer100ms compares it with pool_progress,
        /// so the form is invoked only when the value changed.
        /// </summary>
        int pool_progress_shown = -1;
        bool pool_fail = false;         // последний обмен без ответа
        bool pool_lost = false;         // сработал timer_timeout: связи нет
        volatile bool monitor_tab;      // выбрана вкладка "Монитор": опрос строк монитора вместо замера
        /// <summary>
        /// Reset to 0 before each read or write. It is then set by MBmaster's exception event over
        /// Ethernet, or from mb.LastException over serial. Values of 253 and up make batch callers
        /// stop instead of skipping one parameter.
        /// </summary>
        byte pool_error;                // код последней ошибки обмена: 1..4 исключение, 253..255 нет связи
        /// <summary>
        /// Incremented after every request. Being a ushort, it continues from 0 after 65535.
        /// </summary>
        ushort pool_id = 0;             // номер транзакции Modbus TCP
        /// <summary>
        /// These pool_ fields are a snapshot copied by PoolSettings on the form thread, so the
        /// worker thread never reads the PortConfig controls.
        /// </summary>
        byte pool_address;
        bool pool_eth;
        string pool_ip, pool_com, pool_port;
        ushort pool_tcp;
        int pool_baud;
        Parity pool_parity;
        StopBits pool_stopbits;

        /// <summary>
        /// System.Timers.Timer raises Elapsed on pool threads, so every handler below posts UI
        /// changes through Gui. The polling timer and the watchdog are created stopped. Only the
        /// LED timer and the 100 ms timer are started here.
        /// </summary>
        private void InitPool()
        {
            ReadWriteCommandList = new List<ReadWriteCommand>();
            Pause_millisecond = 250;
            timer100ms_interval = 100;
            timer = new System.Timers.Timer(Pause_millisecond);
            timer.Elapsed += timer_Elapsed;
            timer_led = new System.Timers.Timer(10);
            timer_led.Elapsed += timer_led_Elapsed;
            timer_led.Start();
            // The watchdog is one-shot and is restarted after each good answer by PoolAnswer. If
            // its interval passes without one, timer_timeout_Elapsed reports the lost link.
            timer_timeout = new System.Timers.Timer(3000);
            timer_timeout.AutoReset = false;
            timer_timeout.Elapsed += timer_timeout_Elapsed;
            timer100ms = new System.Timers.Timer(timer100ms_interval);
            timer100ms.Elapsed += timer100ms_Elapsed;
            timer100ms.Start();
            // Kept in a volatile field because Pool_Work reads it on the timer thread, where
            // tabControl_Main must not be touched.
            tabControl_Main.SelectedIndexChanged += (s, e) => monitor_tab = tabControl_Main.SelectedTab == tabPage_Monitor;
            Command = CommandProgress.Stop;
        }

        #region Пуск / Стоп
        private void btnStart_Click(object sender, EventArgs e)
        {
            StartPool();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            StopPool();
        }

        /// <summary>Открыть связь, которую задаёт PortConfig, и начать циклический опрос</summary>
        internal void StartPool()
        {
            // A second start while polling is already running is ignored.
            if (Command != CommandProgress.Stop)
                return;
            // A PoolOnce exchange may still hold the link open; waiting lets it finish before
            // polling takes over.
            PoolWait();
            PoolSettings();
            RichList = RichStroka.GetRichStrokaList(Setting.TypePribor, Setting.SubID);
            Command = CommandProgress.Pool;
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            Setting.PortConfig.Enabled = false;
            tool_PortStatus.Text = pool_port;
            SetStatus("Опрос прибора");
            // The watchdog waits at least three read timeouts, never less than 3000 ms. With a
            // 2000 ms timeout it fires after 6000 ms, so single slow answers show as failures
            // before the link is declared lost.
            timer_timeout.Interval = Math.Max(3000, 3 * ReadTimeout_millisecond);
            timer_timeout.Start();
            timer.Start();
        }

        /// <summary>Закончить опрос и закрыть порт</summary>
        internal void StopPool()
        {
            // Command is set to Stop first, so a running cycle returns after its queue and closes
            // the port in its own finally block. PoolClose below covers the case where no cycle
            // was running.
            Command = CommandProgress.Stop;
            timer.Stop();
            timer_timeout.Stop();
            PoolWait();
            PoolClose();
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            Setting.PortConfig.Enabled = true;
            SetLED(0);
            tool_PortStatus.Text = "Порт закрыт";
            SetStatus("Опрос остановлен");
        }

        /// <summary>Дождаться конца текущего обмена (ответы идут в форму через BeginInvoke, поток формы можно держать)</summary>
        void PoolWait()
        {
            // Waits at most 500 × 10 ms = 5 s. If the exchange is still busy after that, the
            // caller continues regardless.
            for (int i = 0; i < 500 && pool_busy == 1; i++)
                Thread.Sleep(10);
        }

        /// <summary>Настройки связи из PortConfig (читаются в потоке формы)</summary>
        void PoolSettings()
        {
            PortConfig pc = Setting.PortConfig;
            pool_eth = pc.EthernetConnect;
            pool_address = (byte)pc.AddressPribor;
            pool_ip = pc.IP;
            pool_tcp = pc.PortTCP;
            pool_com = pc.ComPortText;
            pool_baud = pc.BaudrateValue;
            // Math.Max turns an index of -1 (nothing selected) into the first entry. The form's
            // list is used when present, otherwise the one from PortConfig.
            pool_parity = (ParityTypeList ?? PortConfig.ParityList)[Math.Max(0, pc.ParityIndex)];
            pool_stopbits = (StopBitsTypeList ?? PortConfig.StopBitsList)[Math.Max(0, pc.StopBitIndex)];
            ReadTimeout_millisecond = WriteTimeout_millisecond = pc.Timeout;
            // Text used for the status bar and the journal: ip:port for Ethernet, or for example
            // "COM3, 9600" for serial.
            pool_port = pool_eth ? pool_ip + ":" + pool_tcp : pool_com + ", " + pool_baud;
        }

        /// <summary>Без опроса: открыть связь на время обмена очереди команд и закрыть после</summary>
        void PoolOnce()
        {
            // Runs only while polling is stopped and takes pool_busy itself, so it never overlaps
            // a timer cycle. Pool_Work releases the flag when done.
            if (Command == CommandProgress.Stop && Interlocked.CompareExchange(ref pool_busy, 1, 0) == 0)
            {
                PoolSettings();
                tool_PortStatus.Text = pool_port;
                // The exchange runs off the form thread. Since Command is Stop, Pool_Work closes
                // the link after the queue is drained.
                ThreadPool.QueueUserWorkItem(s => Pool_Work());
            }
        }

        /// <summary>
        /// Opens the link lazily: an existing TCP master or an open serial port is reused, so
        /// during polling the connection stays open between cycles. On failure both handles are
        /// cleared, error 253 goes through PoolAnswer, and false is returned.
        /// </summary>
        bool PoolOpen()
        {
            try
            {
                if (pool_eth)
                {
                    if (MBmaster == null)
                    {
                        // Created only when none exists. PoolAnswer disposes it after a link
                        // error, so the next cycle builds a new one.
                        MBmaster = new Master(pool_ip, pool_tcp);
                        MBmaster.Timeout = ReadTimeout_millisecond;
                        MBmaster.OnException += MBmaster_OnException;
                    }
                }
                else if (sp == null || !sp.IsOpen)
                {
                    sp = new SerialPort(pool_com, pool_baud, pool_parity, 8, pool_stopbits);
                    sp.ReadTimeout = ReadTimeout_millisecond;
                    sp.WriteTimeout = WriteTimeout_millisecond;
                    sp.Open();
                    // mb wraps the newly opened port and is what PoolRead and PoolWrite use for
                    // serial requests.
                    mb = new modbus(sp);
                }
                return true;
            }
            catch (Exception ex)
            {
                MBmaster = null;
                sp = null;
                pool_error = 253;
                PoolAnswer(false);
                Gui(new GUIStatus(SetStatus), "Нет соединения с " + pool_port + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Errors while closing are swallowed, and the three handles are always nulled so the next
        /// PoolOpen starts from scratch.
        /// </summary>
        void PoolClose()
        {
            try
            {
                if (MBmaster != null)
                    MBmaster.Dispose();
                if (sp != null && sp.IsOpen)
                    sp.Close();
            }
            catch (Exception) { }
            MBmaster = null;
            sp = null;
            mb = null;
        }

        /// <summary>
        /// Over Ethernet this event is the only source of the device exception code. PoolRead and
        /// PoolWrite reset pool_error first, so an old code is not reported again.
        /// </summary>
        void MBmaster_OnException(ushort id, byte unit, byte function, byte exception)
        {
            pool_error = exception;
        }
        #endregion

        #region Таймеры
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // If the previous cycle is still running, this tick is skipped rather than queued
            // behind it.
            if (Interlocked.CompareExchange(ref pool_busy, 1, 0) == 0)
                Pool_Work();
        }

        private void timer_led_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Counts down the ticks set by PoolAnswer. At 0 the LED turns grey, so green stays lit
            // about counter_LED_RS_CONST × 10 ms after the last good answer.
            if (counter_LED_RS > 0 && --counter_LED_RS == 0)
                Gui(new LEDRS(SetLED), (byte)0);
        }

        private void timer_timeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Fires once per loss. pool_lost stays true until PoolAnswer sees a good answer, so
            // the journal gets one loss entry and one restore entry.
            if (Command == CommandProgress.Stop || pool_lost)
                return;
            pool_lost = true;
            Gui(new LostRS(LostConnection));
            WriteLog(JournalEventTypeLogFile.JET_Data_Error, pool_port);
        }

        private void timer100ms_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Progress updates go to the form at most once per 100 ms, and only when the value
            // changed.
            if (pool_progress != pool_progress_shown)
                Gui(new GUIDelegate_timer100ms(Timer100ms_GUI));
            // команды, поданные без опроса (запись, "Прочитать все", "Записать все")
            if (Command == CommandProgress.Stop && pool_busy == 0 && ReadWriteCommandList.Count > 0)
                Gui(new Action(PoolOnce));
        }
        #endregion

        #region Цикл обмена (поток таймера)
        /// <summary>Один цикл: очередь команд, затем замер (или монитор: режим монитора, вкладка "Монитор"). Вызывается с занятым pool_busy.</summary>
        void Pool_Work()
        {
            try
            {
                // If the link cannot be opened while polling is stopped, the queue is dropped so
                // timer100ms does not retry it every 100 ms. During polling the commands stay
                // queued for the next cycle.
                if (!PoolOpen())
                {
                    if (Command == CommandProgress.Stop)
                        PoolDrop();
                    return;
                }
                PoolCommands();
                // Either Stop was requested while commands ran, or the cycle came from PoolOnce;
                // in both cases the measurement is skipped.
                if (Command == CommandProgress.Stop)
                    return;
                // Monitor rows replace the measurement when the Monitor tab is shown, or when the
                // device type is undefined or monitor.
                if (monitor_tab || Setting.TypePribor == ttype_pribor.indefined || Setting.TypePribor == ttype_pribor.monitor)
                {
                    if (AllMediaMonitors != null && AllMediaMonitors.Count > 0)
                    {
                        pool_error = 0;
                        AllMediaMonitors[0].Poll(mb, MBmaster);
                        // Success is judged by pool_error over Ethernet, which OnException sets,
                        // and by mb.LastException over serial.
                        PoolAnswer(pool_eth ? pool_error == 0 : mb.LastException == 0);
                    }
                }
                else
                    PoolMeasure();
            }
            catch (Exception ex)
            {
                Gui(new GUIStatus(SetStatus), ex.Message);
            }
            finally
            {
                // Runs on every exit path. The link is closed only when not polling, the progress
                // bar is hidden, and pool_busy is released last so no new cycle starts before
                // cleanup.
                if (Command == CommandProgress.Stop)
                    PoolClose();
                pool_progress = -1;
                pool_busy = 0;
            }
        }

        /// <summary>Очередь ReadWriteCommandList: по одной команде, пока не опустеет</summary>
        void PoolCommands()
        {
            // Each command is taken out under the lock and run outside it, so the form thread can
            // keep adding commands during an exchange. A command is removed before it runs, so a
            // failed one is not retried.
            while (true)
            {
                ReadWriteCommand c;
                lock (ReadWriteCommandList)
                {
                    if (ReadWriteCommandList.Count == 0)
                        return;
                    c = ReadWriteCommandList[0];
                    ReadWriteCommandList.RemoveAt(0);
                }
                bool ok = true;
                switch (c.Command)
                {
                    case command.Read:
                        ok = PoolReadKey(c.KeyParam, this);
                        break;
                    case command.Write:     // KeyParam == null - Write_Configuration
                        // A Write with no key is the write-all request that Write_Configuration
                        // queues.
                        ok = c.KeyParam == null ? PoolWriteAll() : PoolWriteKey(c.ControlName, c.KeyParam);
                        break;
                    case command.ReadConfig:
                        ok = PoolReadAll(true);
                        break;
                    case command.ReadParameters:
                        ok = PoolReadAll(false);
                        break;
                    case command.ConfigModify:
                        ok = PoolWriteKey(c.ControlName, c.KeyParam, JournalEventTypeLogFile.JET_Config_Edit);
                        break;
                    case command.ConfigKI:
                        ok = PoolWriteKey(c.ControlName, c.KeyParam, JournalEventTypeLogFile.JET_Config_KI);
                        break;
                    case command.ConfigKU:
                        ok = PoolWriteKey(c.ControlName, c.KeyParam, JournalEventTypeLogFile.JET_Config_KU);
                        break;
                    case command.JETClear:
                        ok = PoolWriteKey(c.ControlName, c.KeyParam, JournalEventTypeLogFile.JET_Clear);
                        break;
                    // UpdateForm sends no request. It only asks the form to refresh the dynamic
                    // controls, in turn with the other commands.
                    case command.UpdateForm:
                        if (DynamicControls != null)
                            Gui(new Action(() => DynamicControls.DoUpdateAllControlsAndGroups(this, EventArgs.Empty)));
                        break;
                }
                // A lost link (253 and up) while not polling empties the queue. Device exceptions,
                // and any failure during polling, let the remaining commands run.
                if (!ok && pool_error >= 253 && Command == CommandProgress.Stop)
                {
                    PoolDrop();
                    return;
                }
            }
        }

        /// <summary>Связи нет, а опрос не запущен: команды очереди снимаются, кнопки записи возвращаются</summary>
        void PoolDrop()
        {
            // Cleared under the same lock that guards adds from the form thread.
            lock (ReadWriteCommandList)
                ReadWriteCommandList.Clear();
            if (DynamicControls != null)
                Gui(new Action(() => DynamicControls.SetAllControlButtonImage(this, true)));
        }

        /// <summary>
        /// W and CONFW are not in this set, so PoolReadAll never reads them.
        /// </summary>
        static bool Readable(register r)
        {
            return r == register.R || r == register.RW || r == register.CONF || r == register.CONFR;
        }

        /// <summary>Прочитать параметр; sender != null - одиночное чтение (сразу обновить привязки)</summary>
        /// <returns>false - связи нет</returns>
        bool PoolReadKey(string key, object sender)
        {
            Parameter p;
            // An unknown or null key, or a negative register, counts as success without a request,
            // so it never stops a batch.
            if (key == null || !parameters.TryGetValue(key, out p) || p.Register < 0)
                return true;
            Gui(new GUIStatus(SetReadParam), key);
            short[] v;
            bool ok = PoolRead(p.Function, p.Register, p.Quantity, false, out v);
            // A lost link (253 and up) leaves p.flag as it was.
            if (ok || pool_error < 253)
                p.flag = ok;        // исключение прибора: параметра нет, элемент станет недоступен
            if (ok)
                Gui(new ArgumentMethodInvoker(ShowKey), sender, key, v);
            // Device exceptions count as success, so PoolReadAll moves on to the next key; only a
            // lost link returns false.
            return ok || pool_error < 253;
        }

        /// <summary>Read_Configuration (config) / ReadParameters: все читаемые параметры</summary>
        bool PoolReadAll(bool config)
        {
            // Keys are copied into a list first, so progress is computed against a fixed count.
            List<string> keys = parameters.Where(p => p.Value.Register >= 0 && Readable(p.Value.TypeRegister)).Select(p => p.Key).ToList();
            bool ok = true;
            for (int i = 0; i < keys.Count && ok; i++)
            {
                // Integer division: with 8 keys progress goes 12, 25, 37 … 100, reaching 100 on
                // the last key.
                pool_progress = (i + 1) * 100 / keys.Count;
                ok = PoolReadKey(keys[i], null);
            }
            bool done = ok;
            // ShowConfiguration is called even after a failed batch, with done false, so partial
            // results are still shown.
            Gui(new Action(() => ShowConfiguration(config, done)));
            return ok;
        }

        /// <summary>Записать ValueShortArray параметра (функция 16); после записи вернуть картинку кнопки</summary>
        bool PoolWriteKey(string controlName, string key, JournalEventTypeLogFile log = JournalEventTypeLogFile.JET_Empty)
        {
            Parameter p;
            bool ok = true;
            // Unknown keys, negative registers and the read-only kinds R and CONFR are skipped
            // without a request and counted as success.
            if (key != null && parameters.TryGetValue(key, out p) && p.Register >= 0
                && p.TypeRegister != register.R && p.TypeRegister != register.CONFR)
            {
                Gui(new GUIStatus(SetReadParam), key);
                // The buffer is sized by p.Quantity. A shorter ValueShortArray leaves trailing
                // zeros and a longer one is cut: Quantity 4 with stored words {7, 9} sends 7 9 0
                // 0.
                short[] w = new short[p.Quantity];
                Array.Copy(p.ValueShortArray, w, Math.Min(w.Length, p.ValueShortArray.Length));
                ok = PoolWrite(p.Register, w);
                if (ok && log != JournalEventTypeLogFile.JET_Empty)
                    WriteLog(log, key + " = " + string.Join(" ", w));
            }
            // The button image is reset whether or not the write succeeded.
            if (controlName != null && DynamicControls != null && DynamicControls.AllControl.ContainsKey(controlName))
                Gui(new Action(() => DynamicControls.SetControlButtonImage(this, controlName, true)));
            return ok;
        }

        /// <summary>Write_Configuration: все параметры, которые пишутся (RW, CONF, CONFW; команды W - нет)</summary>
        bool PoolWriteAll()
        {
            List<string> keys = parameters.Where(p => p.Value.TypeRegister == register.RW || p.Value.TypeRegister == register.CONF
                || p.Value.TypeRegister == register.CONFW).Select(p => p.Key).ToList();
            bool ok = true;
            for (int i = 0; i < keys.Count && ok; i++)
            {
                pool_progress = (i + 1) * 100 / keys.Count;
                // Device exceptions do not stop the batch. A lost link (253 and up) does, and then
                // no save entry is logged.
                ok = PoolWriteKey(null, keys[i]) || pool_error < 253;
            }
            if (ok)
            {
                WriteLog(JournalEventTypeLogFile.JET_Config_Save, pool_port);
                Gui(new GUIStatus(SetStatus), "Конфигурация записана");
            }
            return ok;
        }

        /// <summary>Регистры замера (RichList) -> панели замера</summary>
        void PoolMeasure()
        {
            // Nothing is polled until both the measurement list and the panels exist.
            if (RichList == null || AllRichPanel == null)
                return;
            foreach (RichStroka s in RichList)
            {
                short[] v;
                // One failed row ends the cycle without touching the panels, so they keep their
                // old values. Rows already read keep their new Values.
                if (!PoolRead(s.Function, s.Register, s.Quantity, true, out v))
                    return;
                s.Values = v;
            }
            // Measure runs on the worker thread; only the finished list is posted to the form.
            Gui(new GUIDelegate_Measure(ShowMeasure), Measure());
        }
        #endregion

        #region Обмен Modbus
        const int MaxRead = 125, MaxWrite = 123;    // регистров в одном запросе Modbus: чтение (3, 4), запись (16)

        /// <summary>Чтение: R3 - функция 3, R1/R2 - флаги функциями 1/2 (packed: байтами, как в ответе,
        /// иначе по флагу на слово), остальное - функция 4</summary>
        bool PoolRead(mfun f, int start, int count, bool packed, out short[] values)
        {
            values = null;
            pool_error = 0;
            // No open handle for the selected link type counts as no connection and is reported as
            // 253.
            if (pool_eth ? MBmaster == null : mb == null)
            {
                pool_error = 253;
                return PoolAnswer(false);
            }
            // ключ длиннее одного запроса (массивы МЭК) читается частями
            List<short> all = new List<short>();
            // Example: count 300 reads 125 words at start, 125 at start+125, then 50 at start+250.
            int i = 0;
            do
            {
                short[] part = MediaMonitor.ReadRegisters(mb, pool_eth ? MBmaster : null, pool_id++, pool_address, f, (ushort)(start + i), (ushort)Math.Min(MaxRead, count - i), packed);
                // Any failed part fails the whole read: parts already read are discarded and
                // values stays null.
                if (part == null)
                    return PoolAnswer(false);
                all.AddRange(part);
                i += MaxRead;
            } while (i < count);
            values = all.ToArray();
            return PoolAnswer(true);
        }

        /// <summary>Запись слов функцией 16 (частями, если слов больше, чем в одном запросе)</summary>
        bool PoolWrite(int start, short[] words)
        {
            pool_error = 0;
            if (pool_eth ? MBmaster == null : mb == null)
            {
                pool_error = 253;
                return PoolAnswer(false);
            }
            int i = 0;
            do
            {
                // Example: 300 words go out as 123 at start, 123 at start+123, then 54 at
                // start+246.
                short[] part = words.Skip(i).Take(MaxWrite).ToArray();
                // Each part goes through PoolAnswer, so the LED and the watchdog follow every
                // request. The first failure ends the write, and parts already sent stay written.
                if (!PoolAnswer(pool_eth ? MBmaster.WriteMultipleRegisterFlag(pool_id++, pool_address, (ushort)(start + i), part)
                                         : mb.SendFc16(pool_address, (ushort)(start + i), (ushort)part.Length, part)))
                    return false;
                i += MaxWrite;
            } while (i < words.Length);
            return true;
        }

        /// <summary>Итог обмена: светодиод, строка состояния, сторож связи</summary>
        bool PoolAnswer(bool ok)
        {
            // Returns ok unchanged, so callers can end with return PoolAnswer(...).
            if (ok)
            {
                counter_LED_RS = counter_LED_RS_CONST;
                Gui(new LEDRS(SetLED), (byte)1);
                // Stopping and starting restarts the full interval. With polling stopped the
                // watchdog stays off, so PoolOnce exchanges never raise a lost-link report.
                timer_timeout.Stop();
                if (Command != CommandProgress.Stop)
                    timer_timeout.Start();
                // The recovery message appears once, on the first good answer after a failure.
                if (pool_fail || pool_lost)
                {
                    if (pool_lost)
                        WriteLog(JournalEventTypeLogFile.JET_Data_Restore, pool_port);
                    pool_fail = pool_lost = false;
                    Gui(new GUIStatus(SetStatus), "Связь с прибором есть");
                    Gui(new GUIStatus(SetPortStatus), pool_port);
                }
                return true;
            }
            // Over serial the code comes from mb, unless the caller already set one such as 253.
            if (!pool_eth && mb != null && pool_error == 0)
                pool_error = mb.LastException;
            pool_fail = true;
            counter_LED_RS = 0;
            Gui(new LEDRS(SetLED), (byte)2);
            string text;
            switch (pool_error)
            {
                case 255: text = "Прибор не отвечает: превышен таймаут"; break;
                case 254: text = pool_eth ? "Соединение с прибором потеряно" : "Ошибка CRC в ответе прибора"; break;
                case 253: text = "Нет соединения с прибором"; break;
                case 10: text = "Шлюз: прибора с таким адресом нет"; break;
                default: text = "Прибор ответил ошибкой " + pool_error; break;
            }
            Gui(new GUIStatus(SetStatus), text);
            // Only link-level errors drop the TCP master; device exceptions keep the connection.
            if (pool_eth && pool_error >= 253 && MBmaster != null)
            {
                MBmaster.Dispose();     // следующий цикл соединится заново
                MBmaster = null;
            }
            return false;
        }
        #endregion

        #region Показания замера
        /// <summary>Показания по прочитанным строкам RichList, по одному на панель AllRichPanel (null - не менять)</summary>
        List<RichTextWPristavka> Measure()
        {
            // имя панели (null - следующая по порядку) и показание
            var vals = new List<KeyValuePair<string, RichTextWPristavka>>();
            // add appends one reading with a panel name. A null name means the reading goes to the
            // next panel in order (see the matching loop below).
            Action<string, string, Pristavka> add = (name, text, pr) =>
                vals.Add(new KeyValuePair<string, RichTextWPristavka>(name, new RichTextWPristavka { RichText = text, Pristavka = pr }));
            // значение, число десятичных знаков, единица (0, 1 - кило, 2 - мега; < 0 - нет)
            Action<string, short[], int, int, int, bool> triple = (name, w, v, dec, unit, signed) =>
                add(name, Num(signed ? (int)w[v] : (ushort)w[v], w[dec]), unit < 0 ? Pristavka.OFF : (w[unit] == 1 ? Pristavka.KILO : w[unit] == 2 ? Pristavka.MEGA : Pristavka.OFF));
            Func<int, string> text = i => TypeFormat.GetIndicateValue(RichList[i]);
            // r[i] holds the words of RichList row i. triple takes word indexes into one row: v
            // for the value, dec for the decimal places, unit for the prefix word. Example: words
            // {1234, 2, 1} give 12.34 (separator per current culture) with KILO. With signed,
            // 0xFFF6 and dec 1 give -1.0.
            short[][] r = RichList.Select(s => s.Values).ToArray();

            switch (Setting.TypePribor)
            {
                case ttype_pribor.tablo:
                case ttype_pribor.tablo_freq:   // значение с позицией точки, температура
                    // tablo reads the value as signed and tablo_freq as unsigned; r[1][0] is the
                    // decimal position.
                    add(null, Num(Setting.TypePribor == ttype_pribor.tablo ? (int)r[0][0] : (ushort)r[0][0], r[1][0]), Pristavka.OFF);
                    add(null, text(2), Pristavka.OFF);
                    break;
                case ttype_pribor.tablo_time:
                    // Each word prints as a two-digit field: 9, 5, 7 gives "09:05:07".
                    add(null, string.Format("{0:D2}:{1:D2}:{2:D2}", r[0][0], r[0][1], r[0][2]), Pristavka.OFF);
                    add(null, string.Format("{0:D2}.{1:D2}.{2:D2}", r[1][0], r[1][1], r[1][2]), Pristavka.OFF);
                    add(null, text(2), Pristavka.OFF);
                    break;
                case ttype_pribor.freq:         // значение (F1032) с позицией запятой
                    // A 32-bit value with the low word first: words 0x86A0 and 0x0001 give 100000,
                    // and with 2 decimals that shows as 1000.00.
                    add(null, Num((ushort)r[0][0] | r[0][1] << 16, r[1][0]), Pristavka.OFF);
                    break;
                case ttype_pribor.SH00:
                case ttype_pribor.SH01:
                case ttype_pribor.SH0201:       // индикация + позиция запятой, частота, % (делить на 100)
                    add(null, Num(r[0][0], r[0][1]), Pristavka.OFF);
                    add(null, text(1), Pristavka.OFF);
                    // Num(x, 2) divides by 100, so 4567 shows as 45.67.
                    add(null, Num(r[2][0], 2), Pristavka.OFF);
                    break;
                case ttype_pribor.E1856xEL:
                    add(null, text(0), Pristavka.OFF);
                    add(null, text(1), Pristavka.OFF);
                    add(null, Num(r[2][0], 2), Pristavka.OFF);
                    break;
                case ttype_pribor.SW_fase1:     // P, Q, S: значение, делитель 10^, множитель 1000^
                    // Each triple uses three consecutive words; only the second, Q, is signed.
                    triple(null, r[0], 0, 1, 2, false);
                    triple(null, r[0], 3, 4, 5, true);
                    triple(null, r[0], 6, 7, 8, false);
                    break;
                case ttype_pribor.SW_fase3:     // суммы P, Q, S из четвёрок с делителем и множителем
                    // Value words are 0, 6 and 12, with the divider and multiplier at +4 and +5.
                    // The words in between are not shown.
                    triple(null, r[0], 0, 4, 5, false);
                    triple(null, r[0], 6, 10, 11, true);
                    triple(null, r[0], 12, 16, 17, false);
                    break;
                case ttype_pribor.E3854EL:      // каналы 1-3, частоты (делить на 100), каналы 1-2, 2-3, 1-3; ТУ
                    // Words 0–8 are three channel triples, 9–11 are frequencies, and 12–20 are the
                    // three line-to-line triples.
                    for (int i = 0; i < 9; i += 3)
                        triple(null, r[0], i, i + 1, i + 2, true);
                    for (int i = 9; i < 12; i++)
                        add(null, Num(r[0][i], 2), Pristavka.OFF);
                    for (int i = 12; i < 21; i += 3)
                        triple(null, r[0], i, i + 1, i + 2, true);
                    add(null, text(1), Pristavka.OFF);
                    break;
                case ttype_pribor.SHK:          // частота (делить на 100), затем каналы по три слова
                    // Six triples from words 2 to 19 come first, then the frequency from word 0,
                    // so the frequency lands on the panel after the channels.
                    for (int i = 2; i < 20; i += 3)
                        triple(null, r[0], i, i + 1, i + 2, true);
                    add(null, Num(r[0][0], 2), Pristavka.OFF);
                    break;
                default:
                    // Rows are handled by register. Register 157 with at least 43 words is the
                    // full three-phase block, 0x420 is the zero-sequence block, and anything else
                    // is formatted by TypeFormat.
                    for (int i = 0; i < RichList.Count; i++)
                    {
                        short[] w = r[i];
                        if (RichList[i].Register == 157 && w.Length >= 43)
                        {
                            // Ia Ib Ic I, знаки, ед. | Ua.. | Uab.. | Pa.. | Qa.. | Sa.. | cosA.., знаки | F, знаки
                            string[] phase = { "a", "b", "c" };
                            // These readings are named, so they go to panels by name. In each
                            // group the three phases use words o, o+1 and o+2, sharing the divider
                            // at o+4 and the unit at o+5. The o = 12 group is named Uab, Ubc, Uca,
                            // which keeps it apart from the phase U group at o = 6.
                            foreach (var g in new[] { new { n = "U", o = 6, s = false }, new { n = "U", o = 12, s = false }, new { n = "I", o = 0, s = false },
                                                      new { n = "P", o = 18, s = true }, new { n = "Q", o = 24, s = true }, new { n = "S", o = 30, s = false } })
                                for (int j = 0; j < 3; j++)
                                    triple(g.o == 12 ? new[] { "Uab", "Ubc", "Uca" }[j] : g.n + phase[j], w, g.o + j, g.o + 4, g.o + 5, g.s);
                            // Per-phase cos takes words 36–38, with decimals from word 40 and no
                            // prefix.
                            for (int j = 0; j < 3; j++)
                                triple("cos" + phase[j], w, 36 + j, 40, -1, true);
                            // Word o+3 of each group is its total, which shares the group's
                            // divider and unit words.
                            triple("ΣP", w, 21, 22, 23, true);
                            triple("ΣQ", w, 27, 28, 29, true);
                            triple("ΣS", w, 33, 34, 35, false);
                            triple("Ū", w, 9, 10, 11, false);
                            triple("Ūл", w, 15, 16, 17, false);
                            triple("Ī", w, 3, 4, 5, false);
                            // Frequency is word 41, with its decimals in word 42.
                            triple("F", w, 41, 42, -1, false);
                            triple("cos", w, 39, 40, -1, true);
                        }
                        else if (RichList[i].Register == 0x420)     // I0, U0 (уст.ед., знаки, ед.); tп, Uп, tпрер, tпер, f, ABC
                        {
                            triple(null, w, 0, 1, 2, false);
                            triple(null, w, 3, 4, 5, false);
                            // Words from 6 on go out as plain integers, one panel each.
                            for (int j = 6; j < w.Length; j++)
                                add(null, w[j].ToString(), Pristavka.OFF);
                        }
                        else
                            add(null, text(i), Pristavka.OFF);
                    }
                    break;
            }

            // Panels are walked in order. An unnamed reading is taken as it comes, while named
            // readings are skipped until one matches the panel. Example: readings [Ua, Ub] with
            // panels [Ub, Ua] give Ub to the first panel and null to the second, since Ua was
            // already passed.
            List<RichTextWPristavka> res = new List<RichTextWPristavka>();
            int k = 0;
            foreach (RichPanel panel in AllRichPanel)
            {
                while (k < vals.Count && vals[k].Key != null && vals[k].Key != panel.Name)
                    k++;
                res.Add(k < vals.Count ? vals[k++].Value : null);
            }
            return res;
        }

        /// <summary>
        /// dec is clamped to 0..6. Num(-1234, 2) gives -12.34, and Num(5, 9) acts as dec 6, giving
        /// 0.000005 (separator per current culture).
        /// </summary>
        static string Num(long value, int dec)
        {
            dec = Math.Max(0, Math.Min(6, dec));
            return dec == 0 ? value.ToString() : (value / Math.Pow(10, dec)).ToString("F" + dec);
        }
        #endregion

        #region Поток формы
        /// <summary>
        /// Posts d to the form thread without waiting. Calls before the handle exists or after
        /// disposal are dropped, and an InvalidOperationException from a handle closing in between
        /// is swallowed.
        /// </summary>
        void Gui(Delegate d, params object[] args)
        {
            try
            {
                if (IsHandleCreated && !IsDisposed)
                    BeginInvoke(d, args);
            }
            catch (InvalidOperationException) { }
        }

        void SetStatus(string text)
        {
            tool_statusStrip.Text = text;
        }

        void SetReadParam(string text)
        {
            tool_ReadParam.Text = text;
        }

        void SetPortStatus(string text)
        {
            tool_PortStatus.Text = text;
        }

        /// <summary>0 - погашен, 1 - ответ прибора, 2 - нет ответа</summary>
        void SetLED(byte on)
        {
            pictureBox_LEDRS.BackColor = on == 1 ? Color.Lime : on == 2 ? Color.Red : Color.DarkGray;
        }

        void LostConnection()
        {
            SetLED(2);
            // The port label keeps this text until PoolAnswer restores it after the next good
            // answer.
            tool_PortStatus.Text = pool_port + ": нет связи";
        }

        void Timer100ms_GUI()
        {
            pool_progress_shown = pool_progress;
            // pool_progress is -1 when idle; clamping turns that into an empty bar.
            tool_progress.Value = Math.Max(0, Math.Min(100, pool_progress));
        }

        /// <summary>Значение параметра из прибора; sender != null - одиночное чтение</summary>
        void ShowKey(object sender, string key, short[] value)
        {
            Parameter p;
            if (!parameters.TryGetValue(key, out p))
                return;
            // Stored on the form thread, which also owns the dynamic controls bound to this
            // parameter.
            p.ValueShortArray = value;
            if (sender != null && DynamicControls != null)
                DynamicControls.AllControlReadValue(true);   // под Mono привязки сами не обновляются
            ShowParameter(key);
        }

        void ShowConfiguration(bool config, bool ok)
        {
            if (DynamicControls != null)
            {
                // Controls are refreshed even when the batch failed partway, so whatever was read
                // is shown.
                DynamicControls.AllControlReadValue(true);
                DynamicControls.SetAllControlEnabled(this, true);
                // прочитанное значение, как выбор пользователя: группы, что зависят от элемента, следуют за ним
                foreach (var control in DynamicControls.AllControl.Values.ToList())
                    DynamicControls.DoUpdateAllControlsAndGroups(control, EventArgs.Empty);
            }
            // Only a complete configuration read marks the configuration as loaded, enables Save
            // All and writes the journal entry.
            if (!ok || !config)
                return;
            config_reading = true;
            button_Save_All.Enabled = true;
            SetStatus("Конфигурация прочитана");
            WriteLog(JournalEventTypeLogFile.JET_Config_Load, pool_port);
        }

        void ShowMeasure(List<RichTextWPristavka> RichText)
        {
            // Null entries leave their panel untouched, and extra entries on either side are
            // ignored.
            for (int i = 0; i < RichText.Count && i < AllRichPanel.Count; i++)
                if (RichText[i] != null)
                    AllRichPanel[i].SetValue(RichText[i].RichText, RichText[i].Pristavka);
        }

        void WriteLog(JournalEventTypeLogFile type, string text)
        {
            // The journal belongs to the first media monitor and is written on the form thread;
            // with no monitor nothing is logged.
            if (AllMediaMonitors != null && AllMediaMonitors.Count > 0)
                Gui(new Action(() => AllMediaMonitors[0].WriteLog(type, text)));
        }
        #endregion

        /// <summary>Чтение всех параметров прибора ("Прочитать все"); без опроса связь открывается на время чтения</summary>
        private void Read_Configuration(bool init)
        {
            // Only queues the request. PoolOnce runs it now if polling is stopped; otherwise the
            // next timer cycle picks it up.
            lock (ReadWriteCommandList)
                ReadWriteCommandList.Add(new ReadWriteCommand(null, null, command.ReadConfig));
            PoolOnce();
        }

        /// <summary>Запись всех параметров настройки ("Записать все")</summary>
        private void Write_Configuration()
        {
            // The null key makes PoolCommands call PoolWriteAll.
            lock (ReadWriteCommandList)
                ReadWriteCommandList.Add(new ReadWriteCommand(null, null, command.Write));
            PoolOnce();
        }

        /// <summary>Пауза опроса (перед чтением по Ethernet прибор заканчивает текущий обмен)</summary>
        private void Ekran_Pause(int ms)
        {
            // Blocks the calling thread for ms. Stopping the timer prevents new cycles, though one
            // already running continues. Polling resumes only if it is still on.
            timer.Stop();
            Thread.Sleep(ms);
            if (Command != CommandProgress.Stop)
                timer.Start();
        }
    }
}
