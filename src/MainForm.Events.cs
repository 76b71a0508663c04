/*
 * Turns user actions into entries of ReadWriteCommandList, the shared queue of device reads and
 * writes, and handles form-level events. AddWriteCommand expands one control's action into the
 * commands of its SplitControls, placed before and after the control's own command, and ends with
 * a single UpdateForm entry. CheckAndAddWriteCommand limits how many commands a control can have
 * queued and keeps UpdateForm unique; its callers hold the list's lock while it runs. The account
 * menu items open LoginForm, act on Setting once it returns OK, and save the account list to
 * acc.xml. Closing the form saves the monitors and the INI file, stops the timers, and can start
 * the program given by /back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Konfigurator.Crypt;
using Konfigurator.Lib;
using Konfigurator.MeasurePanel;
using Konfigurator.Monitor;
using Konfigurator.UserControls;

using System.Configuration;
using MyClass = Konfigurator.Crypt.MyClass;


namespace Konfigurator
{
    public partial class MainForm : Form
    {
        #region Мучения
        internal delegate void ArgumentMethodInvoker(object sender, string key, short[] value);
        internal delegate void BoolArgumentMethodInvoker(bool flag);
        public delegate void DelegateVerValueChanged(object sender, EventArgs e);
        public delegate void Delegate_Read_Configuration(bool init);
        public delegate void Delegate_Read_Parameters();
        public delegate void GUIClear();
        public delegate void GUIDelegate(short[] values, int quantity, int counter_stroka);
        public delegate void GUIDelegate_Measure(List<RichTextWPristavka> RichText);
        public delegate void GUIDelegate_timer100ms();
        public delegate void GUIStatus(string paramString);
        public delegate void LEDRS(byte on);
        public delegate void LostRS();

        /// <summary>
        /// One queued request. ControlName and KeyParam name the control and its parameter key;
        /// Command says what to do with them.
        /// </summary>
        public class ReadWriteCommand
        {
            public string ControlName { get; set; }
            public string KeyParam { get; set; }
            public command Command { get; set; }
            public ReadWriteCommand(string _ControlName, string _KeyParam, command _Command)
            {
                this.ControlName = _ControlName;
                this.KeyParam = _KeyParam;
                this.Command = _Command;
            }
        }
        /// <summary>
        /// For an ActiveControl with SplitControls, commands are queued in this order. First come
        /// Read, Write and CopyAndWrite partners, then the control's own Command unless
        /// disableWrite is set. After that come the AfterRead, AfterWrite and config partners, and
        /// finally UpdateForm. A sender that is not an ActiveControl queues nothing.
        /// </summary>
        private void AddWriteCommand(object sender, EventArgs e, command Command)
        {
            // The control's Tag holds the parameter key used in the command.
            string ControlName = (sender as Control).Name.ToString();
            string tag = (sender as Control).Tag.ToString();
            // The whole expansion is queued under one lock, so no other holder of the lock sees it
            // half built.
            lock (ReadWriteCommandList)
            {
                if (sender is Konfigurator.UserControls.ActiveControl)
                    if ((sender as Konfigurator.UserControls.ActiveControl).SplitControls != null)
                    {
                        foreach (var splitControlItem in (sender as Konfigurator.UserControls.ActiveControl).SplitControls)
                        {
                            // In this pass, partners missing from DynamicControls.AllControl are
                            // skipped.
                            if (DynamicControls.AllControl.ContainsKey(splitControlItem.ControlName))
                            {
                                switch (splitControlItem.OperationValue)
                                {
                                    case Operation.None:
                                        break;
                                    case Operation.Read:
                                        {
                                            CheckAndAddWriteCommand(splitControlItem.ControlName, DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.Read);
                                            break;
                                        }
                                    case Operation.Write:
                                        {
                                            CheckAndAddWriteCommand(splitControlItem.ControlName, DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.Write);
                                            break;
                                        }
                                    // Both copy operations queue a plain write of the partner.
                                    case Operation.CopyAndWrite:
                                    case Operation.CopyAndWriteTimeAdd1Sec:
                                        CheckAndAddWriteCommand(splitControlItem.ControlName, DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.Write);
                                        break;
                                    // These operations are queued in the second pass, after the
                                    // control's own command.
                                    case Operation.AfterRead:
                                        break;
                                    case Operation.AfterWrite:
                                        break;
                                    case Operation.ReadConfig:
                                        break;
                                    case Operation.ConfigModify:
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                // With disableWrite set, the control only triggers its partners and the form
                // refresh.
                if (sender is Konfigurator.UserControls.ActiveControl)
                    if ((sender as Konfigurator.UserControls.ActiveControl).disableWrite == false)
                    {
                        CheckAndAddWriteCommand(ControlName, tag, Command);
                    }

                // Second pass: these partners are queued behind the control's own command.
                if (sender is Konfigurator.UserControls.ActiveControl)
                    if ((sender as Konfigurator.UserControls.ActiveControl).SplitControls != null)
                    {
                        foreach (var splitControlItem in (sender as Konfigurator.UserControls.ActiveControl).SplitControls)
                        {
                            switch (splitControlItem.OperationValue)
                            {
                                case Operation.AfterRead:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.Read);
                                        break;
                                    }
                                case Operation.AfterWrite:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.Write);
                                        break;
                                    }
                                    
                                case Operation.ReadConfig:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.ReadConfig);
                                        break;
                                    }
                                case Operation.ReadParameters:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.ReadParameters);
                                        break;
                                    }
                                case Operation.ConfigModify:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.ConfigModify);
                                        break;
                                    }
                                case Operation.ConfigKI:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.ConfigKI);
                                        break;
                                    }
                                case Operation.ConfigKU:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.ConfigKU);
                                        break;
                                    }
                                case Operation.JETClear:
                                    {
                                        CheckAndAddWriteCommand(splitControlItem.ControlName,
                                            DynamicControls.AllControl[splitControlItem.ControlName].Tag.ToString(), command.JETClear);
                                        break;
                                    }
                            }
                        }
                    }
                // Added last, so the form refresh follows every command of this action.
                if (sender is Konfigurator.UserControls.ActiveControl)
                    if ((sender as Konfigurator.UserControls.ActiveControl).SplitControls != null)
                    {
                        CheckAndAddWriteCommand(ControlName, tag, command.UpdateForm);
                    }
            }
        }
        /// <summary>
        /// A control that already has two or more queued entries gets no new ones. For example,
        /// once a Write and a Read are queued for it, a further Write is dropped. UpdateForm is not
        /// limited this way. A Command not handled below is never queued.
        /// </summary>
        private void CheckAndAddWriteCommand(string ControlName, string tag, command Command)
        {
            int npos = 0;
            bool isFound = false;
            foreach (var item in ReadWriteCommandList)
            {
                if (item.ControlName == ControlName)
                {
                    npos++;
                    if (npos >= 2)
                    {
                        isFound = true;
                    }
                }
            }
            if (!isFound)
            {
                if (Command == command.Read)
                {
                    ReadWriteCommandList.Add(new ReadWriteCommand(ControlName, tag, command.Read));		//устанавливаем подал команду на чтение
                }
                if (Command == command.Write)
                {
                    ReadWriteCommandList.Add(new ReadWriteCommand(ControlName, tag, command.Write));		//устанавливаем подал команду на запись
                    // Each time a write is queued, the control's button image is updated through
                    // DynamicControls.
                    DynamicControls.SetControlButtonImage(this, ControlName, false);
                }
                if (Command == command.ReadConfig || Command == command.ReadParameters)
                {
                    ReadWriteCommandList.Add(new ReadWriteCommand(ControlName, tag, Command));		//устанавливаем подал команду на чтение
                }
                if (Command == command.ConfigModify || Command == command.ConfigKI || Command == command.ConfigKU || Command == command.JETClear)
                {
                    ReadWriteCommandList.Add(new ReadWriteCommand(ControlName, tag, Command));
                }
            }
            // Only one UpdateForm entry exists at a time. Any earlier one, for any control, is
            // removed, and the new one goes to the end.
            if (Command == command.UpdateForm)
            {
                for (int i = 0; i < ReadWriteCommandList.Count; i++)
                {
                    if (ReadWriteCommandList[i].Command == command.UpdateForm)
                    {
                        ReadWriteCommandList.Remove(ReadWriteCommandList[i]);
                        // Steps back so the element that moved into slot i is checked too.
                        i--;
                    }
                }
                ReadWriteCommandList.Add(new ReadWriteCommand(ControlName, tag, Command));
            }  
        }
        #endregion

        #region GUI
        /// <summary>
        /// Once the control passes validation, pushes its value into its "val" binding source.
        /// Controls not found in DynamicControls.AllControl are ignored.
        /// </summary>
        private void Control_Validated(object sender, EventArgs e)
        {
            if (this.DynamicControls.AllControl.ContainsKey((sender as Control).Name))
            {
                this.DynamicControls.AllControl[(sender as Control).Name].DataBindings["val"].WriteValue();
            }
        }
		#endregion

        /// <summary>
        /// Over Ethernet the screen is paused first. Read_Configuration(true) runs while holding
        /// the queue lock, so other code that takes that lock cannot change the queue meanwhile.
        /// </summary>
        private void button_Load_All_Click(object sender, EventArgs e)
        {
            if (Setting.PortConfig.EthernetConnect)
                Ekran_Pause(300);
            lock (ReadWriteCommandList)
            {
                Read_Configuration(true);    //inicialization
            }
        }

        /// <summary>
        /// Writing is allowed only once config_reading is set; before that the click does nothing.
        /// </summary>
        private void button_Save_All_Click(object sender, EventArgs e)
        {
            if (config_reading)
                Write_Configuration();
        }

        #region Resizing
        /// <summary>
        /// Panel layout is suspended for the whole drag and resumed in MainForm_ResizeEnd.
        /// </summary>
        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
            PanelsSuspendLayout();
        }

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            PanelsResumeLayout();
        }
        #endregion Resizing

        /// <summary>
        /// Stops all four timers. With pause set, the calling thread then sleeps for one second.
        /// </summary>
        private void AllTimerStop(bool pause)
        {
            timer.Enabled = false;
            timer_led.Enabled = false;
            timer_timeout.Enabled = false;
            timer100ms.Enabled = false;
            timer.Stop();
            timer_led.Stop();
            timer_timeout.Stop();
            timer100ms.Stop();
            if (pause)
                System.Threading.Thread.Sleep(1000);
        }

        #region Form
        /// <summary>
        /// On close, each monitor with save_dataGrid writes its data for the current device type,
        /// and the settings are saved to Konfigurator.ini. Then the timers stop,
        /// PortConfig.ReSetControl is called, and the /back program is started if its file is
        /// found.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (var m in AllMediaMonitors)
            {
                if (m.save_dataGrid)
                {
                    m.WriteToFile(Setting.TypePribor);
                }
            }
            Update_INI_file();
            AllTimerStop(false);
            Setting.PortConfig.ReSetControl();
            string file;
            if ((file = CheckBackFromArgs()) != "")
            {
                if (File.Exists(Path.GetFileName(file)))
                {
                    Process.Start(file);
                }
            }
        }

        /// <summary>
        /// The login is skipped when Serial equals ADMIN_SERIAL, or when the password is switched
        /// off (" ").
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            Setting.PortConfig.FirstToolTip();
            if (Setting.Serial != Setting.ADMIN_SERIAL && Setting.LoginPassword != " ")
                Login();
        }

        #endregion

        #region Auth
        /// <summary>
        /// Cancelling the dialog, or failing authorization, closes the main form. A user at level
        /// User loses the three account menu items and cannot turn off logging on the first
        /// monitor.
        /// </summary>
        private void Login()
        {
            LoginForm frm = new LoginForm(ref Setting, AccountOperation.Authorization);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (!Setting.isLogining)
                {
                    MessageBox.Show("Ошибка авторизации!\r\nПосле нажатия на кнопку программа будет закрыта.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
                else
                {
                    if (Setting.AllAccount.CurrentUser.AcountAccess == UserLevel.User)
                    {
                        добавитьПользователяToolStripMenuItem.Enabled =
                            удалитьПользователяToolStripMenuItem.Enabled =
                            сменитьПарольToolStripMenuItem.Enabled = false;
                        // Index 0 of AllMediaMonitors must exist at this point.
                        AllMediaMonitors[0].checkBox_logfile.Checked = true;     //записываем всегда в лог
                        AllMediaMonitors[0].checkBox_logfile.Enabled = false;
                    }
                }
            }
            else
            {
                Close();
            }
        }
        #endregion

        private void panelLeft_Paint(object sender, PaintEventArgs e)
        {

        }

        private void списокПриборовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitGuide();
        }

        private void panelConfig_Scroll(object sender, ScrollEventArgs e)
        {
            tabControl_Main.Select();
        }

        private void базаДанныхToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Parity and stop bits are passed as entries of ParityTypeList and StopBitsTypeList,
            // chosen by the indices stored in the settings.
            dbForm dbform = new dbForm(Setting.IP_DBAddress, Setting.IP_DBPort, Setting.PortConfig.ComPortText, (ushort)Setting.PortConfig.AddressPribor,
                                        (ushort)Setting.ID, Setting.PortConfig.BaudrateValue, ParityTypeList[Setting.PortConfig.ParityIndex], StopBitsTypeList[Setting.PortConfig.StopBitIndex]);

            dbform.ShowDialog();
        }

        /// <summary>
        /// A failed check closes the program. Otherwise the INI file is saved first, so a disabled
        /// password (" ") is stored. acc.xml is rewritten only when a password remains set, and it
        /// then holds the new password.
        /// </summary>
        private void сменитьПарольToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoginForm frm = new LoginForm(ref Setting, AccountOperation.ChangePassword);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (!Setting.isLogining)
                {
                    MessageBox.Show("Ошибка авторизации!\r\nПосле нажатия на кнопку программа будет закрыта.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                Update_INI_file();
                if (Setting.LoginPassword == " ")
                {
                    MessageBox.Show("Пароль отключен.", "Смена пароля", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // This path is relative to the current directory, not to the program directory
                // that Konfigurator.ini uses.
                MyClass.SerializeObject(Setting.AllAccount.AllAccounts, @".\acc.xml");
                MessageBox.Show("Данные авторизации изменены.", "Смена пароля", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// LoginForm has already rejected empty and duplicate logins. A copy of TempAccount is
        /// appended and the whole list is saved. If isLogining is false, meaning no administrator,
        /// nothing changes.
        /// </summary>
        private void добавитьПользователяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoginForm frm = new LoginForm(ref Setting, AccountOperation.AddUser);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Setting.isLogining)
                {
                    Account tempAcc = new Account();
                    tempAcc.Login = Setting.TempAccount.Login;
                    tempAcc.Password = Setting.TempAccount.Password;
                    tempAcc.AcountAccess = Setting.TempAccount.AcountAccess;
                    Setting.AllAccount.AllAccounts.Add(tempAcc);
                    MyClass.SerializeObject(Setting.AllAccount.AllAccounts, @".\acc.xml");
                    MessageBox.Show("Пользователь добавлен", "Добавление пользователя", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Произошла ошибка при добавлении пользователя", "Добавление пользователя", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the first account with the chosen login. If none matches, the list is saved
        /// unchanged and the same success message is shown.
        /// </summary>
        private void удалитьПользователяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoginForm frm = new LoginForm(ref Setting, AccountOperation.RemoveUser);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Setting.isLogining)
                {
                    Account tempAcc = new Account();
                    tempAcc.Login = Setting.TempAccount.Login;
                    tempAcc.Password = Setting.TempAccount.Password;
                    tempAcc.AcountAccess = Setting.TempAccount.AcountAccess;
                    // -1 means that no account has that login.
                    int npos = -1;
                    int index = 0;
                    foreach (Account item in Setting.AllAccount.AllAccounts)
                    {
                        if (item.Login == tempAcc.Login)
                        {
                            npos = index;
                            break;
                        }
                        index++;
                    }
                    if (npos != -1)
                    {
                        Setting.AllAccount.AllAccounts.RemoveAt(npos);
                    }
                    MyClass.SerializeObject(Setting.AllAccount.AllAccounts, @".\acc.xml");
                    MessageBox.Show("Пользователь удален", "Удаление пользователя", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Произошла ошибка при удалении пользователя", "Удаление пользователя", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #region Get default text
        public delegate int del_iGetSelectedIndex(Control control);

        private struct BackgroundWorkerParams
        {
            public string param1;
            public int param2;
            public int param3;
            public int param4;
        }

        #region Замена значков
        /// <summary>
        /// off is 0; Time, Date and DateFull follow as 1, 2 and 3.
        /// </summary>
        private enum ReplaceMode { off=0, Time, Date, DateFull }

        private struct StateBackground
        {
            public bool answer_flag;
            public string text;
            public int adr;
            public string baud;
        }
        #endregion
        #endregion
    }
}
