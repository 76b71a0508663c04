namespace Konfigurator
{
	partial class MainForm
	{
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfigurator.MainForm));
			// 
			// checkBox_BLOCK_CALIBRATION
			// 
			this.checkBox_BLOCK_CALIBRATION.Name = "checkBox_BLOCK_CALIBRATION";
			this.checkBox_BLOCK_CALIBRATION.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
			this.checkBox_BLOCK_CALIBRATION.Size = new System.Drawing.Size(241, 21);
			this.checkBox_BLOCK_CALIBRATION.TabIndex = 0;
			this.checkBox_BLOCK_CALIBRATION.Text = "разрешить калибровку через интерфейс";
			this.checkBox_BLOCK_CALIBRATION.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.toolTip1.SetToolTip(this.checkBox_BLOCK_CALIBRATION, "блокировка калибровки через интерфейс");
			this.checkBox_BLOCK_CALIBRATION.UseVisualStyleBackColor = true;
			this.checkBox_BLOCK_CALIBRATION.CheckedChanged += new System.EventHandler(this.checkBox_BLOCK_CALIBRATION_CheckedChanged);
			// 
			// textBox_U100
			// 
			this.textBox_U100.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBox_U100.Location = new System.Drawing.Point(350, 93);
			this.textBox_U100.Name = "textBox_U100";
			this.textBox_U100.ReadOnly = true;
			this.textBox_U100.Size = new System.Drawing.Size(111, 26);
			this.textBox_U100.TabIndex = 69;
			this.textBox_U100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.textBox_U100, "текущее значение калибровки");
			// 
			// btn_CALIB_CLBI
			// 
			this.btn_CALIB_CLBI.Enabled = false;
			this.btn_CALIB_CLBI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_CALIB_CLBI.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.btn_CALIB_CLBI.Location = new System.Drawing.Point(93, 54);
			this.btn_CALIB_CLBI.Name = "btn_CALIB_CLBI";
			this.btn_CALIB_CLBI.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btn_CALIB_CLBI.Size = new System.Drawing.Size(235, 26);
			this.btn_CALIB_CLBI.TabIndex = 8;
			this.btn_CALIB_CLBI.Text = "Откалибровать по току";
			this.btn_CALIB_CLBI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.btn_CALIB_CLBI, "Перед нажатием кнопки убедитесь, \r\nчто подан соответствующий сигнал с калибратора");
			this.btn_CALIB_CLBI.UseVisualStyleBackColor = true;
			this.btn_CALIB_CLBI.Click += new System.EventHandler(this.btn_CALIB_CLBI_Click);
			// 
			// btn_CALIB_CLBU
			// 
			this.btn_CALIB_CLBU.Enabled = false;
			this.btn_CALIB_CLBU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btn_CALIB_CLBU.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_CALIB_CLBU.Location = new System.Drawing.Point(93, 93);
			this.btn_CALIB_CLBU.Name = "btn_CALIB_CLBU";
			this.btn_CALIB_CLBU.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btn_CALIB_CLBU.Size = new System.Drawing.Size(235, 26);
			this.btn_CALIB_CLBU.TabIndex = 8;
			this.btn_CALIB_CLBU.Text = "Откалибровать по напряжению";
			this.btn_CALIB_CLBU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_CALIB_CLBU.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.btn_CALIB_CLBU, "Перед нажатием кнопки убедитесь, \r\nчто подан соответствующий сигнал с калибратора");
			this.btn_CALIB_CLBU.UseVisualStyleBackColor = true;
			this.btn_CALIB_CLBU.Click += new System.EventHandler(this.btn_CALIB_CLBU_Click);
			// 
			// textBox_I100
			// 
			this.textBox_I100.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBox_I100.Location = new System.Drawing.Point(350, 54);
			this.textBox_I100.Name = "textBox_I100";
			this.textBox_I100.ReadOnly = true;
			this.textBox_I100.Size = new System.Drawing.Size(111, 26);
			this.textBox_I100.TabIndex = 68;
			this.textBox_I100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.textBox_I100, "текущее значение калибровки");
			// 
			// numericUpDown_A2_100
			// 
			this.numericUpDown_A2_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.numericUpDown_A2_100.Location = new System.Drawing.Point(129, 80);
			this.numericUpDown_A2_100.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_A2_100.Name = "numericUpDown_A2_100";
			this.numericUpDown_A2_100.Size = new System.Drawing.Size(82, 29);
			this.numericUpDown_A2_100.TabIndex = 56;
			this.toolTip1.SetToolTip(this.numericUpDown_A2_100, "подстройка верх.значения ШИМ");
			this.numericUpDown_A2_100.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_A2_100.ValueChanged += new System.EventHandler(this.numericUpDown_A2_100_ValueChanged);
			this.numericUpDown_A2_100.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_A2_100_KeyUp);
			// 
			// numericUpDown_A2_0
			// 
			this.numericUpDown_A2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.numericUpDown_A2_0.Location = new System.Drawing.Point(129, 30);
			this.numericUpDown_A2_0.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_A2_0.Name = "numericUpDown_A2_0";
			this.numericUpDown_A2_0.Size = new System.Drawing.Size(82, 29);
			this.numericUpDown_A2_0.TabIndex = 55;
			this.toolTip1.SetToolTip(this.numericUpDown_A2_0, "подстройка ниж.значения ШИМ");
			this.numericUpDown_A2_0.ValueChanged += new System.EventHandler(this.numericUpDown_A2_0_ValueChanged);
			this.numericUpDown_A2_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_A2_0_KeyUp);
			// 
			// button_Exit_PWM
			// 
			this.button_Exit_PWM.Location = new System.Drawing.Point(70, 163);
			this.button_Exit_PWM.Name = "button_Exit_PWM";
			this.button_Exit_PWM.Size = new System.Drawing.Size(134, 23);
			this.button_Exit_PWM.TabIndex = 67;
			this.button_Exit_PWM.Text = "выйти из калибровки";
			this.toolTip1.SetToolTip(this.button_Exit_PWM, "выход прибора в рабочий режим");
			this.button_Exit_PWM.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_A1_0
			// 
			this.numericUpDown_A1_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.numericUpDown_A1_0.Location = new System.Drawing.Point(129, 30);
			this.numericUpDown_A1_0.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_A1_0.Name = "numericUpDown_A1_0";
			this.numericUpDown_A1_0.Size = new System.Drawing.Size(82, 29);
			this.numericUpDown_A1_0.TabIndex = 55;
			this.toolTip1.SetToolTip(this.numericUpDown_A1_0, "подстройка ниж.значения ШИМ");
			this.numericUpDown_A1_0.ValueChanged += new System.EventHandler(this.numericUpDown_A1_0_ValueChanged);
			this.numericUpDown_A1_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_A1_0_KeyUp);
			// 
			// numericUpDown_A1_100
			// 
			this.numericUpDown_A1_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.numericUpDown_A1_100.Location = new System.Drawing.Point(129, 80);
			this.numericUpDown_A1_100.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_A1_100.Name = "numericUpDown_A1_100";
			this.numericUpDown_A1_100.Size = new System.Drawing.Size(82, 29);
			this.numericUpDown_A1_100.TabIndex = 56;
			this.toolTip1.SetToolTip(this.numericUpDown_A1_100, "подстройка верх.значения ШИМ");
			this.numericUpDown_A1_100.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_A1_100.ValueChanged += new System.EventHandler(this.numericUpDown_A1_100_ValueChanged);
			this.numericUpDown_A1_100.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_A1_100_KeyUp);
			// 
			// textBox_PU
			// 
			this.textBox_PU.Location = new System.Drawing.Point(157, 3);
			this.textBox_PU.Name = "textBox_PU";
			this.textBox_PU.Size = new System.Drawing.Size(81, 20);
			this.textBox_PU.TabIndex = 47;
			this.toolTip1.SetToolTip(this.textBox_PU, "коэффициент трансформации по напряжению");
			// 
			// textBox_PI
			// 
			this.textBox_PI.Location = new System.Drawing.Point(157, 3);
			this.textBox_PI.Name = "textBox_PI";
			this.textBox_PI.Size = new System.Drawing.Size(81, 20);
			this.textBox_PI.TabIndex = 46;
			this.toolTip1.SetToolTip(this.textBox_PI, "коэффициент трансформации по току");
			// 
			// textBox_rU
			// 
			this.textBox_rU.Location = new System.Drawing.Point(157, 3);
			this.textBox_rU.Name = "textBox_rU";
			this.textBox_rU.Size = new System.Drawing.Size(81, 20);
			this.textBox_rU.TabIndex = 43;
			this.toolTip1.SetToolTip(this.textBox_rU, "номинальное значение напряжения");
			// 
			// textBox_rI
			// 
			this.textBox_rI.Location = new System.Drawing.Point(157, 3);
			this.textBox_rI.Name = "textBox_rI";
			this.textBox_rI.Size = new System.Drawing.Size(81, 20);
			this.textBox_rI.TabIndex = 29;
			this.textBox_rI.Tag = "";
			this.toolTip1.SetToolTip(this.textBox_rI, "номинальное значение тока");
			// 
			// comboBox_dP
			// 
			this.comboBox_dP.DisplayMember = "2";
			this.comboBox_dP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_dP.FormattingEnabled = true;
			this.comboBox_dP.Items.AddRange(new object[] {
            "Вт / ВАр / ВА",
            "кВт / кВАр / кВА",
            "МВт / МВАр / МВА"});
			this.comboBox_dP.Location = new System.Drawing.Point(110, 3);
			this.comboBox_dP.Name = "comboBox_dP";
			this.comboBox_dP.Size = new System.Drawing.Size(128, 21);
			this.comboBox_dP.TabIndex = 31;
			this.toolTip1.SetToolTip(this.comboBox_dP, "единица измерения мощности");
			// 
			// textBox_Ver
			// 
			this.textBox_Ver.Location = new System.Drawing.Point(111, 3);
			this.textBox_Ver.Name = "textBox_Ver";
			this.textBox_Ver.ReadOnly = true;
			this.textBox_Ver.Size = new System.Drawing.Size(127, 20);
			this.textBox_Ver.TabIndex = 22;
			this.toolTip1.SetToolTip(this.textBox_Ver, "версия программного обеспечения прибора");
			// 
			// textBox_tn
			// 
			this.textBox_tn.Location = new System.Drawing.Point(157, 3);
			this.textBox_tn.Name = "textBox_tn";
			this.textBox_tn.Size = new System.Drawing.Size(81, 20);
			this.textBox_tn.TabIndex = 26;
			this.toolTip1.SetToolTip(this.textBox_tn, "период обновления индикации измерения");
			// 
			// textBox_PSW
			// 
			this.textBox_PSW.Location = new System.Drawing.Point(157, 3);
			this.textBox_PSW.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.textBox_PSW.Name = "textBox_PSW";
			this.textBox_PSW.Size = new System.Drawing.Size(81, 20);
			this.textBox_PSW.TabIndex = 18;
			this.toolTip1.SetToolTip(this.textBox_PSW, "пароль для входа в меню");
			// 
			// comboBox_AMODE1
			// 
			this.comboBox_AMODE1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_AMODE1.DropDownWidth = 95;
			this.comboBox_AMODE1.FormattingEnabled = true;
			this.comboBox_AMODE1.Items.AddRange(new object[] {
            "0 .. 20",
            "4 .. 20",
            "0 .. 5",
            "0 .. 10 .. 20",
            "4 .. 12 .. 20",
            "0 .. 2,5 .. 5"});
			this.comboBox_AMODE1.Location = new System.Drawing.Point(140, 3);
			this.comboBox_AMODE1.Name = "comboBox_AMODE1";
			this.comboBox_AMODE1.Size = new System.Drawing.Size(98, 21);
			this.comboBox_AMODE1.TabIndex = 73;
			this.toolTip1.SetToolTip(this.comboBox_AMODE1, "режим 1-го аналогового выхода");
			// 
			// comboBox_APARAM1
			// 
			this.comboBox_APARAM1.DisplayMember = "2";
			this.comboBox_APARAM1.DropDownHeight = 130;
			this.comboBox_APARAM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_APARAM1.DropDownWidth = 69;
			this.comboBox_APARAM1.FormattingEnabled = true;
			this.comboBox_APARAM1.IntegralHeight = false;
			this.comboBox_APARAM1.Items.AddRange(new object[] {
            "P",
            "Q",
            "S"});
			this.comboBox_APARAM1.Location = new System.Drawing.Point(166, 3);
			this.comboBox_APARAM1.Name = "comboBox_APARAM1";
			this.comboBox_APARAM1.Size = new System.Drawing.Size(72, 21);
			this.comboBox_APARAM1.TabIndex = 75;
			this.toolTip1.SetToolTip(this.comboBox_APARAM1, "преобразуемый параметр");
			// 
			// comboBox_AMODE2
			// 
			this.comboBox_AMODE2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_AMODE2.DropDownWidth = 95;
			this.comboBox_AMODE2.FormattingEnabled = true;
			this.comboBox_AMODE2.Items.AddRange(new object[] {
            "0 .. 20",
            "4 .. 20",
            "0 .. 5",
            "0 .. 10 .. 20",
            "4 .. 12 .. 20",
            "0 .. 2,5 .. 5"});
			this.comboBox_AMODE2.Location = new System.Drawing.Point(140, 3);
			this.comboBox_AMODE2.Name = "comboBox_AMODE2";
			this.comboBox_AMODE2.Size = new System.Drawing.Size(98, 21);
			this.comboBox_AMODE2.TabIndex = 73;
			this.toolTip1.SetToolTip(this.comboBox_AMODE2, "режим 2-го аналогового выхода");
			// 
			// comboBox_APARAM2
			// 
			this.comboBox_APARAM2.DisplayMember = "2";
			this.comboBox_APARAM2.DropDownHeight = 130;
			this.comboBox_APARAM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_APARAM2.DropDownWidth = 69;
			this.comboBox_APARAM2.FormattingEnabled = true;
			this.comboBox_APARAM2.IntegralHeight = false;
			this.comboBox_APARAM2.Items.AddRange(new object[] {
            "P",
            "Q",
            "S"});
			this.comboBox_APARAM2.Location = new System.Drawing.Point(166, 3);
			this.comboBox_APARAM2.Name = "comboBox_APARAM2";
			this.comboBox_APARAM2.Size = new System.Drawing.Size(72, 21);
			this.comboBox_APARAM2.TabIndex = 75;
			this.toolTip1.SetToolTip(this.comboBox_APARAM2, "преобразуемый параметр");
			// 
			// textBox_zak_lo
			// 
			this.textBox_zak_lo.Location = new System.Drawing.Point(157, 3);
			this.textBox_zak_lo.Name = "textBox_zak_lo";
			this.textBox_zak_lo.Size = new System.Drawing.Size(81, 20);
			this.textBox_zak_lo.TabIndex = 43;
			this.textBox_zak_lo.Tag = "zak_lo";
			this.toolTip1.SetToolTip(this.textBox_zak_lo, "нижнее значение заказанной шкалы");
			// 
			// textBox_zak_hi
			// 
			this.textBox_zak_hi.Location = new System.Drawing.Point(157, 3);
			this.textBox_zak_hi.Name = "textBox_zak_hi";
			this.textBox_zak_hi.Size = new System.Drawing.Size(81, 20);
			this.textBox_zak_hi.TabIndex = 29;
			this.textBox_zak_hi.Tag = "zak_hi";
			this.toolTip1.SetToolTip(this.textBox_zak_hi, "верхнее значение заказанной шкалы");
			// 
			// textBox_real_lo
			// 
			this.textBox_real_lo.Location = new System.Drawing.Point(157, 3);
			this.textBox_real_lo.Name = "textBox_real_lo";
			this.textBox_real_lo.Size = new System.Drawing.Size(81, 20);
			this.textBox_real_lo.TabIndex = 43;
			this.textBox_real_lo.Tag = "real_lo";
			this.toolTip1.SetToolTip(this.textBox_real_lo, "нижнее значение входного сигнала");
			// 
			// textBox_real_hi
			// 
			this.textBox_real_hi.Location = new System.Drawing.Point(157, 3);
			this.textBox_real_hi.Name = "textBox_real_hi";
			this.textBox_real_hi.Size = new System.Drawing.Size(81, 20);
			this.textBox_real_hi.TabIndex = 29;
			this.textBox_real_hi.Tag = "real_hi";
			this.toolTip1.SetToolTip(this.textBox_real_hi, "верхнее значение входного сигнала");
			// 
			// textBox_to_time
			// 
			this.textBox_to_time.Location = new System.Drawing.Point(157, 3);
			this.textBox_to_time.Name = "textBox_to_time";
			this.textBox_to_time.Size = new System.Drawing.Size(81, 20);
			this.textBox_to_time.TabIndex = 26;
			this.textBox_to_time.Tag = "to_time";
			this.toolTip1.SetToolTip(this.textBox_to_time, "длительность экрана времени (0 - выключен)");
			// 
			// textBox_to_date
			// 
			this.textBox_to_date.Location = new System.Drawing.Point(157, 3);
			this.textBox_to_date.Name = "textBox_to_date";
			this.textBox_to_date.Size = new System.Drawing.Size(81, 20);
			this.textBox_to_date.TabIndex = 26;
			this.textBox_to_date.Tag = "to_date";
			this.toolTip1.SetToolTip(this.textBox_to_date, "длительность экрана даты (0 - выключен)");
			// 
			// textBox_to_izm
			// 
			this.textBox_to_izm.Location = new System.Drawing.Point(157, 3);
			this.textBox_to_izm.Name = "textBox_to_izm";
			this.textBox_to_izm.Size = new System.Drawing.Size(81, 20);
			this.textBox_to_izm.TabIndex = 26;
			this.textBox_to_izm.Tag = "to_izm";
			this.toolTip1.SetToolTip(this.textBox_to_izm, "длительность экрана измерения (0 - выключен)");
			// 
			// textBox_to_temp
			// 
			this.textBox_to_temp.Location = new System.Drawing.Point(157, 3);
			this.textBox_to_temp.Name = "textBox_to_temp";
			this.textBox_to_temp.Size = new System.Drawing.Size(81, 20);
			this.textBox_to_temp.TabIndex = 26;
			this.textBox_to_temp.Tag = "to_temp";
			this.toolTip1.SetToolTip(this.textBox_to_temp, "длительность экрана температуры (0 - выключен)");
			// 
			// comboBox_pult
			// 
			this.comboBox_pult.DisplayMember = "2";
			this.comboBox_pult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_pult.FormattingEnabled = true;
			this.comboBox_pult.Items.AddRange(new object[] {
            "пульт выключен",
            "пульт включен"});
			this.comboBox_pult.Location = new System.Drawing.Point(110, 3);
			this.comboBox_pult.Name = "comboBox_pult";
			this.comboBox_pult.Size = new System.Drawing.Size(128, 21);
			this.comboBox_pult.TabIndex = 31;
			this.comboBox_pult.Tag = "pult";
			this.toolTip1.SetToolTip(this.comboBox_pult, "управление через пульт");
			// 
			// comboBox_zvonok_out
			// 
			this.comboBox_zvonok_out.DisplayMember = "2";
			this.comboBox_zvonok_out.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_zvonok_out.FormattingEnabled = true;
			this.comboBox_zvonok_out.Items.AddRange(new object[] {
            "по будильнику",
            "всегда включен",
            "всегда выключен"});
			this.comboBox_zvonok_out.Location = new System.Drawing.Point(91, 3);
			this.comboBox_zvonok_out.Name = "comboBox_zvonok_out";
			this.comboBox_zvonok_out.Size = new System.Drawing.Size(120, 21);
			this.comboBox_zvonok_out.TabIndex = 31;
			this.comboBox_zvonok_out.Tag = "zvonok_out";
			this.toolTip1.SetToolTip(this.comboBox_zvonok_out, "проверочное управление выходом будильника");
			// 
			// datePicker_Date
			// 
			this.datePicker_Date.Checked = false;
			this.datePicker_Date.CustomFormat = "dd.MM.yyyy";
			this.datePicker_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.datePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.datePicker_Date.Location = new System.Drawing.Point(30, 9);
			this.datePicker_Date.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.datePicker_Date.Name = "datePicker_Date";
			this.datePicker_Date.Size = new System.Drawing.Size(123, 29);
			this.datePicker_Date.TabIndex = 38;
			this.toolTip1.SetToolTip(this.datePicker_Date, "задать дату");
			this.datePicker_Date.ValueChanged += new System.EventHandler(this.datePicker_Date_ValueChanged);
			this.datePicker_Date.Enter += new System.EventHandler(this.datePicker_Date_Enter);
			this.datePicker_Date.Leave += new System.EventHandler(this.datePicker_Date_Leave);
			// 
			// datePicker_Time
			// 
			this.datePicker_Time.CustomFormat = "dd.mm.yyyy";
			this.datePicker_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.datePicker_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.datePicker_Time.Location = new System.Drawing.Point(30, 8);
			this.datePicker_Time.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.datePicker_Time.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.datePicker_Time.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.datePicker_Time.Name = "datePicker_Time";
			this.datePicker_Time.ShowUpDown = true;
			this.datePicker_Time.Size = new System.Drawing.Size(107, 29);
			this.datePicker_Time.TabIndex = 39;
			this.toolTip1.SetToolTip(this.datePicker_Time, "задать время");
			this.datePicker_Time.ValueChanged += new System.EventHandler(this.datePicker_Time_ValueChanged);
			this.datePicker_Time.Enter += new System.EventHandler(this.datePicker_Time_Enter);
			this.datePicker_Time.Leave += new System.EventHandler(this.datePicker_Time_Leave);
			// 
			// textBox_CLB0
			// 
			this.textBox_CLB0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBox_CLB0.Location = new System.Drawing.Point(350, 93);
			this.textBox_CLB0.Name = "textBox_CLB0";
			this.textBox_CLB0.ReadOnly = true;
			this.textBox_CLB0.Size = new System.Drawing.Size(111, 26);
			this.textBox_CLB0.TabIndex = 69;
			this.textBox_CLB0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.textBox_CLB0, "текущее значение калибровки");
			// 
			// button_CLB100_tablo
			// 
			this.button_CLB100_tablo.Enabled = false;
			this.button_CLB100_tablo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.button_CLB100_tablo.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.button_CLB100_tablo.Location = new System.Drawing.Point(93, 54);
			this.button_CLB100_tablo.Name = "button_CLB100_tablo";
			this.button_CLB100_tablo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.button_CLB100_tablo.Size = new System.Drawing.Size(235, 26);
			this.button_CLB100_tablo.TabIndex = 8;
			this.button_CLB100_tablo.Text = "Откалибровать верхнее значение";
			this.button_CLB100_tablo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.button_CLB100_tablo, "Перед нажатием кнопки убедитесь, \r\nчто подан соответствующий сигнал с калибратора" +
        "");
			this.button_CLB100_tablo.UseVisualStyleBackColor = true;
			this.button_CLB100_tablo.Click += new System.EventHandler(this.button_CLB100_tablo_Click);
			// 
			// button_CLB0_tablo
			// 
			this.button_CLB0_tablo.Enabled = false;
			this.button_CLB0_tablo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.button_CLB0_tablo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_CLB0_tablo.Location = new System.Drawing.Point(93, 93);
			this.button_CLB0_tablo.Name = "button_CLB0_tablo";
			this.button_CLB0_tablo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.button_CLB0_tablo.Size = new System.Drawing.Size(235, 26);
			this.button_CLB0_tablo.TabIndex = 8;
			this.button_CLB0_tablo.Text = "Откалибровать нижнее значение";
			this.button_CLB0_tablo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_CLB0_tablo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.button_CLB0_tablo, "Перед нажатием кнопки убедитесь, \r\nчто подан соответствующий сигнал с калибратора" +
        "");
			this.button_CLB0_tablo.UseVisualStyleBackColor = true;
			this.button_CLB0_tablo.Click += new System.EventHandler(this.button_CLB0_tablo_Click);
			// 
			// textBox_CLB100
			// 
			this.textBox_CLB100.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBox_CLB100.Location = new System.Drawing.Point(350, 54);
			this.textBox_CLB100.Name = "textBox_CLB100";
			this.textBox_CLB100.ReadOnly = true;
			this.textBox_CLB100.Size = new System.Drawing.Size(111, 26);
			this.textBox_CLB100.TabIndex = 68;
			this.textBox_CLB100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.textBox_CLB100, "текущее значение калибровки");
			// 
			// textBox_i_float1
			// 
			this.textBox_i_float1.Location = new System.Drawing.Point(153, 3);
			this.textBox_i_float1.Name = "textBox_i_float1";
			this.textBox_i_float1.Size = new System.Drawing.Size(81, 20);
			this.textBox_i_float1.TabIndex = 26;
			this.textBox_i_float1.Tag = "to_temp";
			this.toolTip1.SetToolTip(this.textBox_i_float1, "значение в формате вещественного числа");
			// 
			// textBox_i_int
			// 
			this.textBox_i_int.Location = new System.Drawing.Point(153, 3);
			this.textBox_i_int.Name = "textBox_i_int";
			this.textBox_i_int.Size = new System.Drawing.Size(81, 20);
			this.textBox_i_int.TabIndex = 26;
			this.textBox_i_int.Tag = "";
			this.toolTip1.SetToolTip(this.textBox_i_int, "значение в формате целого числа");
			// 
			// textBox_i_float2
			// 
			this.textBox_i_float2.Location = new System.Drawing.Point(153, 3);
			this.textBox_i_float2.Name = "textBox_i_float2";
			this.textBox_i_float2.Size = new System.Drawing.Size(81, 20);
			this.textBox_i_float2.TabIndex = 26;
			this.textBox_i_float2.Tag = "to_izm";
			this.toolTip1.SetToolTip(this.textBox_i_float2, "значение в формате вещественного числа");
			// 
			// comboBox_i_mode
			// 
			this.comboBox_i_mode.DisplayMember = "2";
			this.comboBox_i_mode.FormattingEnabled = true;
			this.comboBox_i_mode.Items.AddRange(new object[] {
            "выключен",
            "включен"});
			this.comboBox_i_mode.Location = new System.Drawing.Point(124, 3);
			this.comboBox_i_mode.Name = "comboBox_i_mode";
			this.comboBox_i_mode.Size = new System.Drawing.Size(110, 21);
			this.comboBox_i_mode.TabIndex = 32;
			this.comboBox_i_mode.Tag = "";
			this.toolTip1.SetToolTip(this.comboBox_i_mode, "режим отображения данных, принятых по интерфейсу");
			// 
			// textBox_i_float3
			// 
			this.textBox_i_float3.Location = new System.Drawing.Point(153, 3);
			this.textBox_i_float3.Name = "textBox_i_float3";
			this.textBox_i_float3.Size = new System.Drawing.Size(81, 20);
			this.textBox_i_float3.TabIndex = 26;
			this.textBox_i_float3.Tag = "to_izm";
			this.toolTip1.SetToolTip(this.textBox_i_float3, "значение в формате вещественного числа");
			// 
			// comboBox_SAVE_TIMENOW
			// 
			this.comboBox_SAVE_TIMENOW.DisplayMember = "2";
			this.comboBox_SAVE_TIMENOW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_SAVE_TIMENOW.FormattingEnabled = true;
			this.comboBox_SAVE_TIMENOW.Items.AddRange(new object[] {
            "время на табло",
            "системное время"});
			this.comboBox_SAVE_TIMENOW.Location = new System.Drawing.Point(30, 3);
			this.comboBox_SAVE_TIMENOW.Name = "comboBox_SAVE_TIMENOW";
			this.comboBox_SAVE_TIMENOW.Size = new System.Drawing.Size(168, 21);
			this.comboBox_SAVE_TIMENOW.TabIndex = 77;
			this.comboBox_SAVE_TIMENOW.Tag = "";
			this.toolTip1.SetToolTip(this.comboBox_SAVE_TIMENOW, "варианты");
			this.comboBox_SAVE_TIMENOW.SelectedIndexChanged += new System.EventHandler(this.comboBox_SAVE_TIMENOW_SelectedIndexChanged);
			// 
			// comboBox_SAVE_DATENOW
			// 
			this.comboBox_SAVE_DATENOW.DisplayMember = "2";
			this.comboBox_SAVE_DATENOW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_SAVE_DATENOW.FormattingEnabled = true;
			this.comboBox_SAVE_DATENOW.Items.AddRange(new object[] {
            "дата на табло",
            "системная дата"});
			this.comboBox_SAVE_DATENOW.Location = new System.Drawing.Point(30, 3);
			this.comboBox_SAVE_DATENOW.Name = "comboBox_SAVE_DATENOW";
			this.comboBox_SAVE_DATENOW.Size = new System.Drawing.Size(168, 21);
			this.comboBox_SAVE_DATENOW.TabIndex = 78;
			this.comboBox_SAVE_DATENOW.Tag = "";
			this.toolTip1.SetToolTip(this.comboBox_SAVE_DATENOW, "варианты");
			this.comboBox_SAVE_DATENOW.SelectedIndexChanged += new System.EventHandler(this.comboBox_SAVE_DATENOW_SelectedIndexChanged);
			// 
			// textBox_INT_Sb2
			// 
			this.textBox_INT_Sb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textBox_INT_Sb2.FormattingEnabled = true;
			this.textBox_INT_Sb2.Items.AddRange(new object[] {
            "0.5",
            "1",
            "1.5",
            "2"});
			this.textBox_INT_Sb2.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_Sb2.Name = "textBox_INT_Sb2";
			this.textBox_INT_Sb2.Size = new System.Drawing.Size(81, 21);
			this.textBox_INT_Sb2.TabIndex = 4;
			this.toolTip1.SetToolTip(this.textBox_INT_Sb2, "количествово стоп-бит");
			// 
			// textBox_INT_Pb2
			// 
			this.textBox_INT_Pb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textBox_INT_Pb2.FormattingEnabled = true;
			this.textBox_INT_Pb2.Items.AddRange(new object[] {
            "Нет",
            "Чет",
            "Нечет"});
			this.textBox_INT_Pb2.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_Pb2.Name = "textBox_INT_Pb2";
			this.textBox_INT_Pb2.Size = new System.Drawing.Size(81, 21);
			this.textBox_INT_Pb2.TabIndex = 3;
			this.toolTip1.SetToolTip(this.textBox_INT_Pb2, "паритет");
			// 
			// textBox_INT_bd2
			// 
			this.textBox_INT_bd2.DisplayMember = "2";
			this.textBox_INT_bd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textBox_INT_bd2.FormattingEnabled = true;
			this.textBox_INT_bd2.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
			this.textBox_INT_bd2.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_bd2.Name = "textBox_INT_bd2";
			this.textBox_INT_bd2.Size = new System.Drawing.Size(81, 21);
			this.textBox_INT_bd2.TabIndex = 2;
			this.toolTip1.SetToolTip(this.textBox_INT_bd2, "скорость");
			// 
			// textBox_INT_Ad2
			// 
			this.textBox_INT_Ad2.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_Ad2.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
			this.textBox_INT_Ad2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.textBox_INT_Ad2.Name = "textBox_INT_Ad2";
			this.textBox_INT_Ad2.Size = new System.Drawing.Size(81, 20);
			this.textBox_INT_Ad2.TabIndex = 18;
			this.toolTip1.SetToolTip(this.textBox_INT_Ad2, "адрес прибора");
			this.textBox_INT_Ad2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// textBox_INT_Sb
			// 
			this.textBox_INT_Sb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textBox_INT_Sb.FormattingEnabled = true;
			this.textBox_INT_Sb.Items.AddRange(new object[] {
            "0.5",
            "1",
            "1.5",
            "2"});
			this.textBox_INT_Sb.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_Sb.Name = "textBox_INT_Sb";
			this.textBox_INT_Sb.Size = new System.Drawing.Size(81, 21);
			this.textBox_INT_Sb.TabIndex = 4;
			this.toolTip1.SetToolTip(this.textBox_INT_Sb, "количествово стоп-бит");
			// 
			// textBox_INT_Pb
			// 
			this.textBox_INT_Pb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textBox_INT_Pb.FormattingEnabled = true;
			this.textBox_INT_Pb.Items.AddRange(new object[] {
            "Нет",
            "Чет",
            "Нечет"});
			this.textBox_INT_Pb.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_Pb.Name = "textBox_INT_Pb";
			this.textBox_INT_Pb.Size = new System.Drawing.Size(81, 21);
			this.textBox_INT_Pb.TabIndex = 3;
			this.toolTip1.SetToolTip(this.textBox_INT_Pb, "паритет");
			// 
			// textBox_INT_bd
			// 
			this.textBox_INT_bd.DisplayMember = "2";
			this.textBox_INT_bd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textBox_INT_bd.FormattingEnabled = true;
			this.textBox_INT_bd.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
			this.textBox_INT_bd.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_bd.Name = "textBox_INT_bd";
			this.textBox_INT_bd.Size = new System.Drawing.Size(81, 21);
			this.textBox_INT_bd.TabIndex = 2;
			this.toolTip1.SetToolTip(this.textBox_INT_bd, "скорость");
			// 
			// textBox_INT_Ad
			// 
			this.textBox_INT_Ad.Location = new System.Drawing.Point(113, 3);
			this.textBox_INT_Ad.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
			this.textBox_INT_Ad.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.textBox_INT_Ad.Name = "textBox_INT_Ad";
			this.textBox_INT_Ad.Size = new System.Drawing.Size(81, 20);
			this.textBox_INT_Ad.TabIndex = 18;
			this.toolTip1.SetToolTip(this.textBox_INT_Ad, "адрес прибора");
			this.textBox_INT_Ad.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDown_zvonok_time
			// 
			this.numericUpDown_zvonok_time.Location = new System.Drawing.Point(160, 13);
			this.numericUpDown_zvonok_time.Name = "numericUpDown_zvonok_time";
			this.numericUpDown_zvonok_time.Size = new System.Drawing.Size(51, 20);
			this.numericUpDown_zvonok_time.TabIndex = 77;
			this.numericUpDown_zvonok_time.Tag = "zvonok_time";
			this.toolTip1.SetToolTip(this.numericUpDown_zvonok_time, "длительность сигнала будильника");
			this.numericUpDown_zvonok_time.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// numericUpDown_zvonok_hh
			// 
			this.numericUpDown_zvonok_hh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.numericUpDown_zvonok_hh.Location = new System.Drawing.Point(91, 8);
			this.numericUpDown_zvonok_hh.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.numericUpDown_zvonok_hh.Name = "numericUpDown_zvonok_hh";
			this.numericUpDown_zvonok_hh.Size = new System.Drawing.Size(51, 29);
			this.numericUpDown_zvonok_hh.TabIndex = 122;
			this.numericUpDown_zvonok_hh.Tag = "zvonok_hh";
			this.toolTip1.SetToolTip(this.numericUpDown_zvonok_hh, "время будильника");
			// 
			// numericUpDown_zvonok_mm
			// 
			this.numericUpDown_zvonok_mm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.numericUpDown_zvonok_mm.Location = new System.Drawing.Point(160, 8);
			this.numericUpDown_zvonok_mm.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_zvonok_mm.Name = "numericUpDown_zvonok_mm";
			this.numericUpDown_zvonok_mm.Size = new System.Drawing.Size(51, 29);
			this.numericUpDown_zvonok_mm.TabIndex = 123;
			this.numericUpDown_zvonok_mm.Tag = "zvonok_mm";
			this.toolTip1.SetToolTip(this.numericUpDown_zvonok_mm, "время будильника");
			// 
			// comboBox_type
			// 
			this.comboBox_type.DisplayMember = "2";
			this.comboBox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_type.FormattingEnabled = true;
			this.comboBox_type.Items.AddRange(new object[] {
            "Т74",
            "Т54",
            "Т44"});
			this.comboBox_type.Location = new System.Drawing.Point(157, 3);
			this.comboBox_type.Name = "comboBox_type";
			this.comboBox_type.Size = new System.Drawing.Size(81, 21);
			this.comboBox_type.TabIndex = 31;
			this.toolTip1.SetToolTip(this.comboBox_type, "тип табло");
			// 
			// btn_Write_TEST_INDICATE
			// 
			this.btn_Write_TEST_INDICATE.Enabled = false;
			this.btn_Write_TEST_INDICATE.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_TEST_INDICATE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_TEST_INDICATE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_TEST_INDICATE.Location = new System.Drawing.Point(157, 1);
			this.btn_Write_TEST_INDICATE.Name = "btn_Write_TEST_INDICATE";
			this.btn_Write_TEST_INDICATE.Size = new System.Drawing.Size(117, 24);
			this.btn_Write_TEST_INDICATE.TabIndex = counter_LED_RS_CONST;
			this.btn_Write_TEST_INDICATE.Tag = "TEST_INDICATE";
			this.btn_Write_TEST_INDICATE.Text = "запустить тест";
			this.btn_Write_TEST_INDICATE.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolTip1.SetToolTip(this.btn_Write_TEST_INDICATE, "запустить тест");
			this.btn_Write_TEST_INDICATE.UseVisualStyleBackColor = true;
			this.btn_Write_TEST_INDICATE.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// textBox_zona
			// 
			this.textBox_zona.Location = new System.Drawing.Point(157, 3);
			this.textBox_zona.Name = "textBox_zona";
			this.textBox_zona.Size = new System.Drawing.Size(81, 20);
			this.textBox_zona.TabIndex = 26;
			this.toolTip1.SetToolTip(this.textBox_zona, "зона нечувствительности\r\n(от 0 до 2%)");
			// 
			// numeric_MeasureTime
			// 
			this.numeric_MeasureTime.Location = new System.Drawing.Point(157, 3);
			this.numeric_MeasureTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numeric_MeasureTime.Name = "numeric_MeasureTime";
			this.numeric_MeasureTime.Size = new System.Drawing.Size(81, 20);
			this.numeric_MeasureTime.TabIndex = 18;
			this.toolTip1.SetToolTip(this.numeric_MeasureTime, "время измерения сигнала");
			// 
			// btn_Write_Name
			// 
			this.btn_Write_Name.Enabled = false;
			this.btn_Write_Name.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_Name.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_Name.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_Name.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Name.Image")));
			this.btn_Write_Name.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_Name.Name = "btn_Write_Name";
			this.btn_Write_Name.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_Name.TabIndex = 8;
			this.btn_Write_Name.Tag = "Name";
			this.toolTip1.SetToolTip(this.btn_Write_Name, "записать");
			this.btn_Write_Name.UseVisualStyleBackColor = true;
			this.btn_Write_Name.Visible = false;
			this.btn_Write_Name.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_startBootloader
			// 
			this.button_startBootloader.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_startBootloader.FlatAppearance.BorderSize = 0;
			this.button_startBootloader.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_startBootloader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_startBootloader.Image = ((System.Drawing.Image)(resources.GetObject("button_startBootloader.Image")));
			this.button_startBootloader.Location = new System.Drawing.Point(246, 1);
			this.button_startBootloader.Name = "button_startBootloader";
			this.button_startBootloader.Size = new System.Drawing.Size(28, 24);
			this.button_startBootloader.TabIndex = 10;
			this.toolTip1.SetToolTip(this.button_startBootloader, "запустить программу обновления ПО прибора");
			this.button_startBootloader.UseVisualStyleBackColor = false;
			this.button_startBootloader.Click += new System.EventHandler(this.button_startBootloader_Click);
			// 
			// button_real_lo
			// 
			this.button_real_lo.Enabled = false;
			this.button_real_lo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_real_lo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_real_lo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_real_lo.Image = ((System.Drawing.Image)(resources.GetObject("button_real_lo.Image")));
			this.button_real_lo.Location = new System.Drawing.Point(246, 1);
			this.button_real_lo.Name = "button_real_lo";
			this.button_real_lo.Size = new System.Drawing.Size(28, 24);
			this.button_real_lo.TabIndex = 41;
			this.button_real_lo.Tag = "real_lo";
			this.toolTip1.SetToolTip(this.button_real_lo, "записать");
			this.button_real_lo.UseVisualStyleBackColor = true;
			this.button_real_lo.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_real_hi
			// 
			this.button_real_hi.Enabled = false;
			this.button_real_hi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_real_hi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_real_hi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_real_hi.Image = ((System.Drawing.Image)(resources.GetObject("button_real_hi.Image")));
			this.button_real_hi.Location = new System.Drawing.Point(246, 1);
			this.button_real_hi.Name = "button_real_hi";
			this.button_real_hi.Size = new System.Drawing.Size(28, 24);
			this.button_real_hi.TabIndex = 27;
			this.button_real_hi.Tag = "real_hi";
			this.toolTip1.SetToolTip(this.button_real_hi, "записать");
			this.button_real_hi.UseVisualStyleBackColor = true;
			this.button_real_hi.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_zak_lo
			// 
			this.button_zak_lo.Enabled = false;
			this.button_zak_lo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_zak_lo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_zak_lo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_zak_lo.Image = ((System.Drawing.Image)(resources.GetObject("button_zak_lo.Image")));
			this.button_zak_lo.Location = new System.Drawing.Point(246, 1);
			this.button_zak_lo.Name = "button_zak_lo";
			this.button_zak_lo.Size = new System.Drawing.Size(28, 24);
			this.button_zak_lo.TabIndex = 41;
			this.button_zak_lo.Tag = "zak_lo";
			this.toolTip1.SetToolTip(this.button_zak_lo, "записать");
			this.button_zak_lo.UseVisualStyleBackColor = true;
			this.button_zak_lo.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_zak_hi
			// 
			this.button_zak_hi.Enabled = false;
			this.button_zak_hi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_zak_hi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_zak_hi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_zak_hi.Image = ((System.Drawing.Image)(resources.GetObject("button_zak_hi.Image")));
			this.button_zak_hi.Location = new System.Drawing.Point(246, 1);
			this.button_zak_hi.Name = "button_zak_hi";
			this.button_zak_hi.Size = new System.Drawing.Size(28, 24);
			this.button_zak_hi.TabIndex = 27;
			this.button_zak_hi.Tag = "zak_hi";
			this.toolTip1.SetToolTip(this.button_zak_hi, "записать");
			this.button_zak_hi.UseVisualStyleBackColor = true;
			this.button_zak_hi.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_dP
			// 
			this.btn_Write_dP.Enabled = false;
			this.btn_Write_dP.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_dP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_dP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_dP.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_dP.Image")));
			this.btn_Write_dP.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_dP.Name = "btn_Write_dP";
			this.btn_Write_dP.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_dP.TabIndex = counter_LED_RS_CONST;
			this.btn_Write_dP.Tag = "dP";
			this.toolTip1.SetToolTip(this.btn_Write_dP, "записать");
			this.btn_Write_dP.UseVisualStyleBackColor = true;
			this.btn_Write_dP.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_PU
			// 
			this.btn_Write_PU.Enabled = false;
			this.btn_Write_PU.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_PU.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_PU.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_PU.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_PU.Image")));
			this.btn_Write_PU.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_PU.Name = "btn_Write_PU";
			this.btn_Write_PU.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_PU.TabIndex = 38;
			this.btn_Write_PU.Tag = "PU";
			this.toolTip1.SetToolTip(this.btn_Write_PU, "записать");
			this.btn_Write_PU.UseVisualStyleBackColor = true;
			this.btn_Write_PU.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_PI
			// 
			this.btn_Write_PI.Enabled = false;
			this.btn_Write_PI.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_PI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_PI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_PI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_PI.Image")));
			this.btn_Write_PI.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_PI.Name = "btn_Write_PI";
			this.btn_Write_PI.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_PI.TabIndex = 35;
			this.btn_Write_PI.Tag = "PI";
			this.toolTip1.SetToolTip(this.btn_Write_PI, "записать");
			this.btn_Write_PI.UseVisualStyleBackColor = true;
			this.btn_Write_PI.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_rU
			// 
			this.btn_Write_rU.Enabled = false;
			this.btn_Write_rU.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_rU.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_rU.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_rU.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_rU.Image")));
			this.btn_Write_rU.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_rU.Name = "btn_Write_rU";
			this.btn_Write_rU.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_rU.TabIndex = 41;
			this.btn_Write_rU.Tag = "rU";
			this.toolTip1.SetToolTip(this.btn_Write_rU, "записать");
			this.btn_Write_rU.UseVisualStyleBackColor = true;
			this.btn_Write_rU.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_rI
			// 
			this.btn_Write_rI.Enabled = false;
			this.btn_Write_rI.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_rI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_rI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_rI.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_rI.Image")));
			this.btn_Write_rI.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_rI.Name = "btn_Write_rI";
			this.btn_Write_rI.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_rI.TabIndex = 27;
			this.btn_Write_rI.Tag = "rI";
			this.toolTip1.SetToolTip(this.btn_Write_rI, "записать");
			this.btn_Write_rI.UseVisualStyleBackColor = true;
			this.btn_Write_rI.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_type
			// 
			this.btn_Write_type.Enabled = false;
			this.btn_Write_type.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_type.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_type.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_type.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_type.Image")));
			this.btn_Write_type.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_type.Name = "btn_Write_type";
			this.btn_Write_type.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_type.TabIndex = counter_LED_RS_CONST;
			this.btn_Write_type.Tag = "type";
			this.toolTip1.SetToolTip(this.btn_Write_type, "записать");
			this.btn_Write_type.UseVisualStyleBackColor = true;
			this.btn_Write_type.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_dt
			// 
			this.btn_Write_dt.Enabled = false;
			this.btn_Write_dt.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_dt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_dt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_dt.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_dt.Image")));
			this.btn_Write_dt.Location = new System.Drawing.Point(249, 61);
			this.btn_Write_dt.Name = "btn_Write_dt";
			this.btn_Write_dt.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_dt.TabIndex = 30;
			this.btn_Write_dt.Tag = "dt";
			this.toolTip1.SetToolTip(this.btn_Write_dt, "записать");
			this.btn_Write_dt.UseVisualStyleBackColor = true;
			this.btn_Write_dt.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_pult
			// 
			this.button_pult.Enabled = false;
			this.button_pult.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_pult.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_pult.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_pult.Image = ((System.Drawing.Image)(resources.GetObject("button_pult.Image")));
			this.button_pult.Location = new System.Drawing.Point(246, 1);
			this.button_pult.Name = "button_pult";
			this.button_pult.Size = new System.Drawing.Size(28, 24);
			this.button_pult.TabIndex = counter_LED_RS_CONST;
			this.button_pult.Tag = "pult";
			this.toolTip1.SetToolTip(this.button_pult, "записать");
			this.button_pult.UseVisualStyleBackColor = true;
			this.button_pult.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_PSW
			// 
			this.btn_Write_PSW.Enabled = false;
			this.btn_Write_PSW.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_PSW.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_PSW.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_PSW.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_PSW.Image")));
			this.btn_Write_PSW.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_PSW.Name = "btn_Write_PSW";
			this.btn_Write_PSW.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_PSW.TabIndex = 8;
			this.btn_Write_PSW.Tag = "PSW";
			this.toolTip1.SetToolTip(this.btn_Write_PSW, "записать");
			this.btn_Write_PSW.UseVisualStyleBackColor = true;
			this.btn_Write_PSW.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_to_temp
			// 
			this.button_to_temp.Enabled = false;
			this.button_to_temp.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_to_temp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_to_temp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_to_temp.Image = ((System.Drawing.Image)(resources.GetObject("button_to_temp.Image")));
			this.button_to_temp.Location = new System.Drawing.Point(246, 1);
			this.button_to_temp.Name = "button_to_temp";
			this.button_to_temp.Size = new System.Drawing.Size(28, 24);
			this.button_to_temp.TabIndex = counter_LED_RS_CONST;
			this.button_to_temp.Tag = "to_temp";
			this.toolTip1.SetToolTip(this.button_to_temp, "записать");
			this.button_to_temp.UseVisualStyleBackColor = true;
			this.button_to_temp.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_to_date
			// 
			this.button_to_date.Enabled = false;
			this.button_to_date.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_to_date.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_to_date.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_to_date.Image = ((System.Drawing.Image)(resources.GetObject("button_to_date.Image")));
			this.button_to_date.Location = new System.Drawing.Point(246, 1);
			this.button_to_date.Name = "button_to_date";
			this.button_to_date.Size = new System.Drawing.Size(28, 24);
			this.button_to_date.TabIndex = counter_LED_RS_CONST;
			this.button_to_date.Tag = "to_date";
			this.toolTip1.SetToolTip(this.button_to_date, "записать");
			this.button_to_date.UseVisualStyleBackColor = true;
			this.button_to_date.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_to_time
			// 
			this.button_to_time.Enabled = false;
			this.button_to_time.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_to_time.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_to_time.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_to_time.Image = ((System.Drawing.Image)(resources.GetObject("button_to_time.Image")));
			this.button_to_time.Location = new System.Drawing.Point(246, 1);
			this.button_to_time.Name = "button_to_time";
			this.button_to_time.Size = new System.Drawing.Size(28, 24);
			this.button_to_time.TabIndex = counter_LED_RS_CONST;
			this.button_to_time.Tag = "to_time";
			this.toolTip1.SetToolTip(this.button_to_time, "записать");
			this.button_to_time.UseVisualStyleBackColor = true;
			this.button_to_time.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// button_to_izm
			// 
			this.button_to_izm.Enabled = false;
			this.button_to_izm.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.button_to_izm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.button_to_izm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_to_izm.Image = ((System.Drawing.Image)(resources.GetObject("button_to_izm.Image")));
			this.button_to_izm.Location = new System.Drawing.Point(246, 1);
			this.button_to_izm.Name = "button_to_izm";
			this.button_to_izm.Size = new System.Drawing.Size(28, 24);
			this.button_to_izm.TabIndex = counter_LED_RS_CONST;
			this.button_to_izm.Tag = "to_izm";
			this.toolTip1.SetToolTip(this.button_to_izm, "записать");
			this.button_to_izm.UseVisualStyleBackColor = true;
			this.button_to_izm.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_MeasureTime
			// 
			this.btn_Write_MeasureTime.Enabled = false;
			this.btn_Write_MeasureTime.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_MeasureTime.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_MeasureTime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_MeasureTime.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_MeasureTime.Image")));
			this.btn_Write_MeasureTime.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_MeasureTime.Name = "btn_Write_MeasureTime";
			this.btn_Write_MeasureTime.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_MeasureTime.TabIndex = 8;
			this.btn_Write_MeasureTime.Tag = "MeasureTime";
			this.toolTip1.SetToolTip(this.btn_Write_MeasureTime, "записать");
			this.btn_Write_MeasureTime.UseVisualStyleBackColor = true;
			this.btn_Write_MeasureTime.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_zona
			// 
			this.btn_Write_zona.Enabled = false;
			this.btn_Write_zona.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_zona.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_zona.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_zona.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_zona.Image")));
			this.btn_Write_zona.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_zona.Name = "btn_Write_zona";
			this.btn_Write_zona.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_zona.TabIndex = counter_LED_RS_CONST;
			this.btn_Write_zona.Tag = "zona";
			this.toolTip1.SetToolTip(this.btn_Write_zona, "записать");
			this.btn_Write_zona.UseVisualStyleBackColor = true;
			this.btn_Write_zona.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_tn
			// 
			this.btn_Write_tn.Enabled = false;
			this.btn_Write_tn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_tn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_tn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_tn.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_tn.Image")));
			this.btn_Write_tn.Location = new System.Drawing.Point(246, 1);
			this.btn_Write_tn.Name = "btn_Write_tn";
			this.btn_Write_tn.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_tn.TabIndex = counter_LED_RS_CONST;
			this.btn_Write_tn.Tag = "tn";
			this.toolTip1.SetToolTip(this.btn_Write_tn, "записать");
			this.btn_Write_tn.UseVisualStyleBackColor = true;
			this.btn_Write_tn.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_ts
			// 
			this.btn_Write_ts.Enabled = false;
			this.btn_Write_ts.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_ts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_ts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_ts.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_ts.Image")));
			this.btn_Write_ts.Location = new System.Drawing.Point(249, 53);
			this.btn_Write_ts.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btn_Write_ts.Name = "btn_Write_ts";
			this.btn_Write_ts.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_ts.TabIndex = 34;
			this.btn_Write_ts.Tag = "ts";
			this.toolTip1.SetToolTip(this.btn_Write_ts, "записать");
			this.btn_Write_ts.UseVisualStyleBackColor = true;
			this.btn_Write_ts.Click += new System.EventHandler(this.btn_Write_Click);
			// 
			// btn_Write_Light
			// 
			this.btn_Write_Light.Enabled = false;
			this.btn_Write_Light.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_Write_Light.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.btn_Write_Light.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btn_Write_Light.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_Light.Image")));
			this.btn_Write_Light.Location = new System.Drawing.Point(249, counter_LED_RS_CONST);
			this.btn_Write_Light.Name = "btn_Write_Light";
			this.btn_Write_Light.Size = new System.Drawing.Size(28, 24);
			this.btn_Write_Light.TabIndex = 8;
			this.btn_Write_Light.Tag = "light";
			this.toolTip1.SetToolTip(this.btn_Write_Light, "записать");
			this.btn_Write_Light.UseVisualStyleBackColor = true;
			this.btn_Write_Light.Click += new System.EventHandler(this.btn_Write_Click);
		}
	}
}
