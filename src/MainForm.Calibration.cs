using System;
using System.Windows.Forms;

using Konfigurator.UserControls;

namespace Konfigurator
{
    /// <summary>
    /// Калибровка. Вкладка "Калибровка": замок (BLOCK_CALIBRATION, 1 - разрешена), калибровка входа
    /// по току/напряжению (I100, U100) и в нижней/верхней точке (CLB0, CLB100): команда с опорным
    /// значением, затем чтение ответа прибора (ключ или "ключread") в textBox_&lt;ключ&gt;; ШИМ аналоговых выходов (A1_0, A1_100,
    /// A2_0, A2_100) в режиме калибровки CLB_MODE = 1 следует за полями, выход из калибровки - CLB_MODE = 0.
    /// При запертом замке команды калибровки не ставятся в очередь.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Вкладка "Калибровка"
        private void checkBox_BLOCK_CALIBRATION_CheckedChanged(object sender, EventArgs e)
        {
            CalibrationEnable = checkBox_BLOCK_CALIBRATION.Checked;
            label_warning_clb.Visible = !CalibrationEnable;
            foreach (Control c in new Control[] { checkBox_panel_ADC, checkBox_panel_PWM, btn_CALIB_CLBI, btn_CALIB_CLBU, button_CLB0_tablo, button_CLB100_tablo })
                c.Enabled = CalibrationEnable;
            WriteIfChanged(checkBox_BLOCK_CALIBRATION.Name, "BLOCK_CALIBRATION", CalibrationEnable ? 1 : 0);
        }

        private void checkBox_panel_ADC_CheckedChanged(object sender, EventArgs e)
        {
            Parameter p;
            groupBox_CLB.Visible = checkBox_panel_ADC.Checked && TabloParameter("I100", out p);
            groupBox_CLB_tablo.Visible = checkBox_panel_ADC.Checked && TabloParameter("CLB100", out p);
        }

        // Показ группы ШИМ переводит выходы в режим калибровки, скрытие - в рабочий режим
        private void checkBox_panel_PWM_CheckedChanged(object sender, EventArgs e)
        {
            panel_ACLB.Visible = checkBox_panel_PWM.Checked;
            Parameter p;
            groupBox_A2.Visible = TabloParameter("A2_0", out p);
            WriteIfChanged(checkBox_panel_PWM.Name, "CLB_MODE", checkBox_panel_PWM.Checked ? 1 : 0);
            // у кнопок выхода из калибровки нет обработчика в разметке
            button_Exit_PWM.Click -= button_Exit_PWM_Click;
            button_Exit_PWM.Click += button_Exit_PWM_Click;
            button_PWM_AUTO.Click -= button_Exit_PWM_Click;
            button_PWM_AUTO.Click += button_Exit_PWM_Click;
        }

        // Выход прибора в рабочий режим (button_Exit_PWM, button_PWM_AUTO)
        private void button_Exit_PWM_Click(object sender, EventArgs e)
        {
            checkBox_panel_PWM.Checked = false;
            checkBox_panel_PWM_CheckedChanged(sender, e);
        }

        private void btn_CALIB_CLBI_Click(object sender, EventArgs e) { Calibrate((Control)sender, "I100", "100"); }
        private void btn_CALIB_CLBU_Click(object sender, EventArgs e) { Calibrate((Control)sender, "U100", "100"); }
        private void button_CLB0_tablo_Click(object sender, EventArgs e) { Calibrate((Control)sender, "CLB0", "0"); }
        private void button_CLB100_tablo_Click(object sender, EventArgs e) { Calibrate((Control)sender, "CLB100", "100"); }

        // Сигнал калибратора уже подан: команда калибровки с опорной точкой, затем чтение ответа (ShowParameter)
        private void Calibrate(Control btn, string key, string point)
        {
            Parameter p;
            if (!CalibrationEnable || !TabloParameter(key, out p))
                return;
            SetTabloText(p, point);
            QueueCommand(btn.Name, key, command.Write);
            QueueCommand(btn.Name, parameters.ContainsKey(key + "read") ? key + "read" : key, command.Read);
        }

        private void numericUpDown_A1_0_ValueChanged(object sender, EventArgs e) { PwmFollow(numericUpDown_A1_0, "A1_0", numericUpDown_A1_0.Value); }
        private void numericUpDown_A1_100_ValueChanged(object sender, EventArgs e) { PwmFollow(numericUpDown_A1_100, "A1_100", numericUpDown_A1_100.Value); }
        private void numericUpDown_A2_0_ValueChanged(object sender, EventArgs e) { PwmFollow(numericUpDown_A2_0, "A2_0", numericUpDown_A2_0.Value); }
        private void numericUpDown_A2_100_ValueChanged(object sender, EventArgs e) { PwmFollow(numericUpDown_A2_100, "A2_100", numericUpDown_A2_100.Value); }

        // Набор с клавиатуры: ШИМ следует за набранным, не дожидаясь Enter
        private void numericUpDown_A1_0_KeyUp(object sender, KeyEventArgs e) { PwmTyped(numericUpDown_A1_0, "A1_0"); }
        private void numericUpDown_A1_100_KeyUp(object sender, KeyEventArgs e) { PwmTyped(numericUpDown_A1_100, "A1_100"); }
        private void numericUpDown_A2_0_KeyUp(object sender, KeyEventArgs e) { PwmTyped(numericUpDown_A2_0, "A2_0"); }
        private void numericUpDown_A2_100_KeyUp(object sender, KeyEventArgs e) { PwmTyped(numericUpDown_A2_100, "A2_100"); }

        private void PwmTyped(NumericUpDown n, string key)
        {
            decimal v;
            if (decimal.TryParse(n.Text, out v) && v >= n.Minimum && v <= n.Maximum)
                PwmFollow(n, key, v);
        }

        private void PwmFollow(NumericUpDown n, string key, decimal value)
        {
            if (CalibrationEnable && panel_ACLB.Visible)
                WriteIfChanged(n.Name, key, (int)value);
        }
        #endregion

        #region Экраны прибора (DynamicControls)
        /// <summary>Калибровка на экранах прибора; вызывается из InitDevice после создания DynamicControls</summary>
        void WireCalibration(DynamicControls dc)
        {
            foreach (Konfigurator.UserControls.ActiveControl c in dc.AllControl.Values)
            {
                if (c is aclbInputBase)
                    ((aclbInputBase)c).EventClbClick += ClbInput_Click;
            }
        }

        // val хранит опорную точку: запись ключа, затем чтение TagR (ответ прибора - в valR)
        private void ClbInput_Click(object sender, EventArgs e)
        {
            aclbInputBase c = (aclbInputBase)sender;
            if (c.DataBindings["val"] != null)
                c.DataBindings["val"].WriteValue();
            lock (ReadWriteCommandList)
            {
                CheckAndAddWriteCommand(c.Name, c.Tag.ToString(), command.Write);
                CheckAndAddWriteCommand(c.Name, c.TagR, command.Read);
            }
        }
        #endregion
    }
}
