/*
 * Builds the main window at startup and rebuilds its screens each time a device type is chosen.
 * The constructor parses the arguments, reads the INI file, fills the port and bootloader lists,
 * creates the monitor and measure panels and calls InitPool, then InitDevice. InitDevice stops
 * polling and clears commands and old screens. It builds dynamic tabs when the device supports
 * them, then goes through SetViewMode into ShowTabs, which picks the visible tabs. The bootloader
 * handler stops polling, frees the port and restarts polling when the loader exits, if polling was
 * running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Konfigurator.Lib;
using Konfigurator.UserControls;

namespace Konfigurator
{
    public partial class MainForm : Form
    {
        #region Запуск
        public MainForm(string[] args)
        {
            InitializeComponent();
            this.args = CommandLineArguments.Parse(args);

            // Runs before the lines below, which read Setting.PortConfig and the ini object.
            Read_INI_file();
            panelConfig.Controls.Add(Setting.PortConfig);
            baudrates = PortConfig.Baudrates;
            ParityTypeList = PortConfig.ParityList;
            StopBitsTypeList = PortConfig.StopBitsList;

            // Аргументы загрузчика: индексы те же, что у baudrates, StopBitsTypeList, ParityTypeList
            BootLoader_path = ini.Read("Bootloader", "Path", BootLoader_path_default);
            BootLoader_baudrates = PortConfig.Baudrates;
            // The stop-bit and parity strings line up with the port's indices: StopBitIndex 1
            // gives "2", and ParityIndex 2 gives "E".
            BootLoader_stopbits = new string[] { "1", "2" };
            BootLoader_paritets = new string[] { "N", "O", "E" };
            help_filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfigurator.html");

            // The list holds one monitor, so the code here always uses element 0.
            AllMediaMonitors = new List<MediaMonitor> { new MediaMonitor() };
            AllMediaMonitors[0].Dock = DockStyle.Fill;
            tabPage_Monitor.Controls.Add(AllMediaMonitors[0]);
            seg = new sevseg();
            AllRichPanel = new List<MeasurePanel.RichPanel>();

            InitPool();

            Ver = Assembly.GetExecutingAssembly().GetName().Version;
            strVersion = "v" + Ver.ToString();
            Text = "Конфигуратор " + strVersion;

            // Must be set before InitDevice, because InitDevice passes view_mode to SetViewMode.
            view_mode = mode.Normal;
            InitDevice();
        }
        #endregion

        #region Выбор прибора
        private void InitGuide()
        {
            Guide.Mode = view_mode;
            Guide.TypePribor = Setting.TypePribor;
            Guide.SubID = Setting.SubID;
            // Cancel leaves the device settings and the screens as they were.
            if (Guide.ShowDialog(this) == DialogResult.OK)
            {
                Setting.TypePribor = Guide.TypePribor;
                Setting.SubID = Guide.SubID;
                // The choice is saved before the screens are rebuilt, so it is kept even if the
                // rebuild fails.
                Update_INI_file();
                InitDevice();
            }
        }

        /// <summary>
        /// Экраны выбранного прибора: вкладки (динамические или свои вкладки окна), панель замера
        /// </summary>
        private void InitDevice()
        {
            ttype_pribor type = Setting.TypePribor;
            ushort subID = Setting.SubID;
            Pribor pribor = PriborSpisok.GetListOfPribor()[type];

            // Polling is stopped before the tablo and command list are cleared, so it does not run
            // against the old device's data.
            if (Command != CommandProgress.Stop)
                StopPool();
            ClearTablo();
            // The list is locked because other code locks the same object while using it.
            lock (ReadWriteCommandList)
                ReadWriteCommandList.Clear();
            // Setting this to false here also means "Записать всё" stays disabled until the new
            // device has been read.
            config_reading = false;     // «Записать всё» - после «Прочитать всё» этого прибора
            button_Save_All.Enabled = false;

            SuspendLayout();
            tabControl_Main.TabPages.Clear();
            // Only the dynamically created tab pages are disposed. The window's own fixed pages
            // are only removed from the control, because GetFixedTabs reuses them.
            if (DynamicControls != null)
            {
                foreach (OneTab tab in DynamicControls.AllTab.Values)
                    tab.Tab.Dispose();
                DynamicControls = null;
            }
            foreach (MeasurePanel.RichPanel panel in AllRichPanel)
                panel.Dispose();
            AllRichPanel.Clear();

            parameters = ParameterSpisok.GetListOfParameter(type, subID);
            AllMediaMonitors[0].SetTypePribor(type, subID);

            // Панель замера: Dock = Top, поэтому добавляются с конца списка
            RichPanelConfig = new MeasurePanel.PanelConfig(type, subID);
            // With three entries, panel 2 is created first, then 1, then 0. Each Insert(0) keeps
            // AllRichPanel in the same order as RichTextList.
            for (int i = RichPanelConfig.RichTextList.Count - 1; i >= 0; i--)
            {
                MeasurePanel.RichPanel panel = new MeasurePanel.RichPanel(RichPanelConfig.RichTextList[i]);
                AllRichPanel.Insert(0, panel);
                groupBoxRich.Controls.Add(panel);
            }
            // The group box is shown only when the configuration allows the panel and it is
            // enabled.
            groupBoxRich.Visible = RichPanelConfig.isPossible && RichPanelConfig.Enabled;

            if (pribor.DynamicMode == State.ON)
            {
                // DynamicControls receives the parameter list, the panel list and the group box by
                // reference and adds its groups to the panels.
                DynamicControls = new DynamicControls(ref parameters, ref AllRichPanel, ref groupBoxRich, type, subID);
                DynamicControls.AddGroupsToPanels(true);
                WireCalibration(DynamicControls);
                foreach (var control in DynamicControls.AllControl.Values)
                {
                    // Every dynamic control queues a write command when clicked and runs
                    // Control_Validated after validation.
                    control.EventClick += (s, e) => AddWriteCommand(s, e, command.Write);
                    control.EventValidated += Control_Validated;
                }
                // The font checkbox keeps its state across device changes, so the large font is
                // applied again to the newly built controls.
                if (checkBoxFont.Checked)
                    checkBoxFont_CheckedChanged(checkBoxFont, EventArgs.Empty);
            }

            // Resetting these makes a new device open on its first tab. The tab pages were cleared
            // above, so ShowTabs has no selected tab to remember.
            SelectedTab = 0;
            OldSelectedTabName = null;
            SetViewMode(view_mode);
            ResumeLayout();
            Text = "Конфигуратор " + strVersion + " - " + pribor.Title;
        }

        /// <summary>
        /// Свои вкладки окна у приборов без динамических экранов (State.OFF)
        /// </summary>
        private TabPage[] GetFixedTabs(ttype_pribor type)
        {
            // Device types not listed get no fixed tabs, so only the monitor tab is shown.
            switch (type)
            {
                case ttype_pribor.SW_fase1:
                    return new TabPage[] { tabPage_Rezhim, tabPage_Port, tabPage_DiscreteOut, tabPage_AnalogOut, tabPage_Calibration };
                case ttype_pribor.tablo:
                    return new TabPage[] { tabPage_Rezhim, tabPage_Port, tabPage_DiscreteOut, tabPage_Calibration };
                case ttype_pribor.tablo_freq:
                    return new TabPage[] { tabPage_Rezhim, tabPage_Port, tabPage_DiscreteOut };
                case ttype_pribor.tablo_time:
                    return new TabPage[] { tabPage_Rezhim, tabPage_Port, tabPage_DateTime };
                default:
                    return new TabPage[0];
            }
        }

        /// <summary>
        /// Вкладки прибора, видимые в текущем виде, и вкладка монитора; выбранная вкладка сохраняется
        /// </summary>
        private void ShowTabs()
        {
            // The name is saved before the pages are cleared, so the same tab can be selected
            // again after rebuilding.
            if (tabControl_Main.SelectedTab != null)
                OldSelectedTabName = tabControl_Main.SelectedTab.Name;
            tabControl_Main.TabPages.Clear();
            if (DynamicControls != null)
            {
                // Tabs are added in IndexTab order. Keys missing from AllTab are skipped, and so
                // are tabs whose view mode is not visible in the current view.
                foreach (string key in DynamicControls.IndexTab)
                    if (DynamicControls.AllTab.ContainsKey(key)
                        && DynamicControls.GetVisibleModeAndViewControl(view_mode, DynamicControls.AllTab[key].VMode))
                        tabControl_Main.TabPages.Add(DynamicControls.AllTab[key].Tab);
            }
            else
                tabControl_Main.TabPages.AddRange(GetFixedTabs(Setting.TypePribor));
            // The monitor tab is added last in every case.
            tabControl_Main.TabPages.Add(tabPage_Monitor);

            // If the previously selected tab is hidden in the new view, the code falls back to the
            // tab index SelectedTab.
            if (OldSelectedTabName != null && tabControl_Main.TabPages.ContainsKey(OldSelectedTabName))
                tabControl_Main.SelectedTab = tabControl_Main.TabPages[OldSelectedTabName];
            else
                tabControl_Main.SelectedIndex = SelectedTab;
        }
        #endregion

        #region Вид
        private void SetViewMode(mode value)
        {
            view_mode = value;
            // Exactly one of the three view menu items stays checked.
            стандартныйВидToolStripMenuItem.Checked = value == mode.Normal;
            расширенныйToolStripMenuItem.Checked = value == mode.Extended;
            полныйToolStripMenuItem.Checked = value == mode.Admin;
            if (DynamicControls != null)
            {
                // Layout is suspended while every group and control changes visibility, so the
                // panels are laid out once at the end.
                PanelsSuspendLayout();
                DynamicControls.SetAllGroupVisible(this, view_mode);
                DynamicControls.SetAllControlVisible(this, view_mode);
                PanelsResumeLayout();
            }
            ShowTabs();
        }

        private void стандартныйВидToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetViewMode(mode.Normal);
        }

        private void расширенныйToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetViewMode(mode.Extended);
        }

        private void полныйToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetViewMode(mode.Admin);
        }

        private void checkBoxFont_CheckedChanged(object sender, EventArgs e)
        {
            // Devices with fixed tabs have no dynamic controls to resize.
            if (DynamicControls == null)
                return;
            PanelsSuspendLayout();
            DynamicControls.SetAllGroupBigFont(this, checkBoxFont.Checked);
            DynamicControls.SetAllControlBigFont(this, checkBoxFont.Checked);
            PanelsResumeLayout();
        }

        private void PanelsSuspendLayout()
        {
            if (DynamicControls != null)
                DynamicControls.PanelsSuspendLayout();
        }

        private void PanelsResumeLayout()
        {
            if (DynamicControls != null)
                DynamicControls.PanelsResumeLayout();
        }
        #endregion

        #region Справка, выход
        private void справкаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A missing file and a failed start both end in the same error box.
            string error = File.Exists(help_filename) ? null : "файл не найден";
            if (error == null)
                try
                {
                    // под Mono документ сам не открывается: его открывает xdg-open
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                        Process.Start(new ProcessStartInfo("xdg-open", "\"" + help_filename + "\"") { UseShellExecute = false });
                    else
                        Process.Start(help_filename);
                }
                catch (Exception ex)
                {
                    // The exception message replaces the error text, so it is shown in the message
                    // box below.
                    error = ex.Message;
                }
            if (error != null)
                MessageBox.Show("Справка " + help_filename + ":\r\n" + error, "Справка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Загрузчик
        /// <summary>
        /// Запуск загрузчика ПО прибора на текущем порту; опрос останавливается и порт освобождается,
        /// по завершении загрузчика опрос возобновляется, если шёл
        /// </summary>
        private void button_startBootloader_Click(object sender, EventArgs e)
        {
            // Backslashes in the INI path are converted for the current OS. For example,
            // "Boot\loader.exe" becomes "Boot/loader.exe" on Unix, taken relative to the program
            // folder.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, BootLoader_path.Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
            {
                MessageBox.Show("Не найден загрузчик:\r\n" + path, "Загрузчик", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Whether polling was running is captured before StopPool, because StopPool changes
            // Command.
            bool pooling = Command != CommandProgress.Stop;
            StopPool();

            PortConfig port = Setting.PortConfig;
            // The arguments are port, baud rate, stop bits and parity, for example "COM3 9600 1
            // N". The baud text is found at the same index as the current baud rate in baudrates.
            string arguments = string.Join(" ", port.ComPortText,
                BootLoader_baudrates[Array.IndexOf(baudrates, port.BaudrateValue.ToString())],
                BootLoader_stopbits[port.StopBitIndex], BootLoader_paritets[port.ParityIndex]);
            proc_BootLoader = new Process();
            proc_BootLoader.StartInfo = new ProcessStartInfo(path, arguments) { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(path) };
            proc_BootLoader.EnableRaisingEvents = true;
            // Exited is raised off the UI thread, so BeginInvoke restarts polling on the form's
            // thread.
            proc_BootLoader.Exited += (s, ev) =>
            {
                if (pooling)
                    BeginInvoke(new MethodInvoker(StartPool));
            };
            try
            {
                proc_BootLoader.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Загрузчик", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the loader fails to start, polling is resumed at once, because Exited will
                // not fire.
                if (pooling)
                    StartPool();
            }
        }
        #endregion
    }
}
