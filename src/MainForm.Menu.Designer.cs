namespace Konfigurator
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer method, kept in six consecutive parts.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        private void InitializeComponentPart1()
        {
            this.components = new System.ComponentModel.Container();
            this.btnStop = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.panelConfig = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.помощьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_progress = new System.Windows.Forms.ToolStripProgressBar();
            this.tool_statusStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.tool_ReadParam = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.button_Load_All = new System.Windows.Forms.Button();
            this.button_Save_All = new System.Windows.Forms.Button();
            this.panel_Load_Save = new System.Windows.Forms.Panel();
            this.panel_Start_Stop_button = new System.Windows.Forms.Panel();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_Port = new System.Windows.Forms.TabPage();
            this.tabPage_DiscreteOut = new System.Windows.Forms.TabPage();
            this.tabPage_Calibration = new System.Windows.Forms.TabPage();
            this.panel_LED = new System.Windows.Forms.Panel();
            this.pictureBox_LEDRS = new System.Windows.Forms.PictureBox();
            this.groupBox_Port2 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox_INT_Sb2 = new System.Windows.Forms.ComboBox();
            this.btn_Write_INT_Sb2 = new System.Windows.Forms.Button();
            this.textBox_INT_Pb2 = new System.Windows.Forms.ComboBox();
            this.btn_Write_INT_Pb2 = new System.Windows.Forms.Button();
            this.textBox_INT_bd2 = new System.Windows.Forms.ComboBox();
            this.btn_Write_INT_bd2 = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox_INT_Ad2 = new System.Windows.Forms.NumericUpDown();
            this.btn_Write_INT_Ad2 = new System.Windows.Forms.Button();
            this.groupBox_Port1 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox_INT_Sb = new System.Windows.Forms.ComboBox();
            this.btn_Write_INT_Sb = new System.Windows.Forms.Button();
            this.textBox_INT_Pb = new System.Windows.Forms.ComboBox();
            this.btn_Write_INT_Pb = new System.Windows.Forms.Button();
            this.textBox_INT_bd = new System.Windows.Forms.ComboBox();
            this.btn_Write_INT_bd = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_INT_Ad = new System.Windows.Forms.NumericUpDown();
            this.btn_Write_INT_Ad = new System.Windows.Forms.Button();
            this.groupBox_Discrout2 = new System.Windows.Forms.GroupBox();
            this.groupBox_Discrout1 = new System.Windows.Forms.GroupBox();
            this.richTextBox_K2 = new System.Windows.Forms.RichTextBox();
            this.btn_Write_MIGANIE_K2 = new System.Windows.Forms.Button();
            this.comboBox_UPRAV_K2 = new System.Windows.Forms.ComboBox();
            this.textBox_LEVEL_K2 = new System.Windows.Forms.TextBox();
            this.checkBox_MIGANIE_K2 = new System.Windows.Forms.CheckBox();
            this.btn_Write_LEVEL_K2 = new System.Windows.Forms.Button();
            this.btn_Write_ZONAD_K2 = new System.Windows.Forms.Button();
            this.btn_Write_UPRAV_K2 = new System.Windows.Forms.Button();
            this.textBox_ZONAD_K2 = new System.Windows.Forms.TextBox();
            this.btn_Write_ZONAB_K2 = new System.Windows.Forms.Button();
            this.textBox_ZONAB_K2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label_ZONAB_K1 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.richTextBox_K1 = new System.Windows.Forms.RichTextBox();
            this.btn_Write_MIGANIE_K1 = new System.Windows.Forms.Button();
            this.checkBox_MIGANIE_K1 = new System.Windows.Forms.CheckBox();
            this.comboBox_UPRAV_K1 = new System.Windows.Forms.ComboBox();
            this.textBox_LEVEL_K1 = new System.Windows.Forms.TextBox();
            this.btn_Write_LEVEL_K1 = new System.Windows.Forms.Button();
            this.btn_Write_ZONAD_K1 = new System.Windows.Forms.Button();
            this.btn_Write_UPRAV_K1 = new System.Windows.Forms.Button();
            this.textBox_ZONAD_K1 = new System.Windows.Forms.TextBox();
            this.btn_Write_ZONAB_K1 = new System.Windows.Forms.Button();
            this.textBox_ZONAB_K1 = new System.Windows.Forms.TextBox();
            this.label_LEVEL_K1 = new System.Windows.Forms.Label();
            this.label_ZONAD_K1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_PARAM_K2 = new System.Windows.Forms.ComboBox();
            this.btn_Write_PARAM_K2 = new System.Windows.Forms.Button();
            this.label_PARAM_K1 = new System.Windows.Forms.Label();
            this.comboBox_PARAM_K1 = new System.Windows.Forms.ComboBox();
            this.btn_Write_PARAM_K1 = new System.Windows.Forms.Button();
            this.groupBox_warning_clb = new System.Windows.Forms.GroupBox();
            this.checkBox_BLOCK_CALIBRATION = new System.Windows.Forms.CheckBox();
            this.label_warning_clb = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox_PWM_mA_VALUE100 = new System.Windows.Forms.TextBox();
            this.button_PWM_AUTO = new System.Windows.Forms.Button();
            this.button_SET_PWM100 = new System.Windows.Forms.Button();
            this.textBox_PWM_mA_VALUE0 = new System.Windows.Forms.TextBox();
            this.button_SET_PWM0 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label_CLB_MODE = new System.Windows.Forms.Label();
            this.checkBox_panel_ADC = new System.Windows.Forms.CheckBox();
            this.checkBox_panel_PWM = new System.Windows.Forms.CheckBox();
            this.groupBox_CLB = new System.Windows.Forms.GroupBox();
            this.textBox_U100 = new System.Windows.Forms.TextBox();
            this.btn_Write_U100 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.btn_CALIB_CLBI = new System.Windows.Forms.Button();
            this.btn_CALIB_CLBU = new System.Windows.Forms.Button();
            this.textBox_I100 = new System.Windows.Forms.TextBox();
            this.btn_Write_I100 = new System.Windows.Forms.Button();
            this.groupBox_A2 = new System.Windows.Forms.GroupBox();
            this.label88 = new System.Windows.Forms.Label();
            this.numericUpDown_A2_100 = new System.Windows.Forms.NumericUpDown();
            this.label86 = new System.Windows.Forms.Label();
            this.btn_Write_A2_0 = new System.Windows.Forms.Button();
            this.numericUpDown_A2_0 = new System.Windows.Forms.NumericUpDown();
            this.btn_Write_A2_100 = new System.Windows.Forms.Button();
            this.groupBox_A1 = new System.Windows.Forms.GroupBox();
            this.button_Exit_PWM = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.btn_Write_A1_0 = new System.Windows.Forms.Button();
            this.btn_Write_A1_100 = new System.Windows.Forms.Button();
            this.numericUpDown_A1_0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_A1_100 = new System.Windows.Forms.NumericUpDown();
            this.label73 = new System.Windows.Forms.Label();
            this.button22 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.tabPage_DateTime = new System.Windows.Forms.TabPage();
            this.numericUpDown_zvonok_time = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.checkPanel_dni = new Konfigurator.ComboControls.CheckPanel();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.tabPage_Rezhim = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Ver = new System.Windows.Forms.GroupBox();
            this.button_startBootloader = new System.Windows.Forms.Button();
            this.textBox_Ver = new System.Windows.Forms.TextBox();
            this.label_Ver = new System.Windows.Forms.Label();
            this.groupBox_Info = new System.Windows.Forms.GroupBox();
            this.btn_Write_Name = new System.Windows.Forms.Button();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.pRezhimRight = new System.Windows.Forms.Panel();
            this.groupBox_Parol = new System.Windows.Forms.GroupBox();
            this.textBox_PSW = new System.Windows.Forms.NumericUpDown();
            this.label_PSW = new System.Windows.Forms.Label();
            this.btn_Write_PSW = new System.Windows.Forms.Button();
            this.groupBox_UpdateInd = new System.Windows.Forms.GroupBox();
            this.textBox_tn = new System.Windows.Forms.TextBox();
            this.label_PERIOD = new System.Windows.Forms.Label();
            this.btn_Write_tn = new System.Windows.Forms.Button();
            this.label_ts = new System.Windows.Forms.Label();
            this.radio_ts_0 = new System.Windows.Forms.RadioButton();
            this.btn_Write_ts = new System.Windows.Forms.Button();
            this.radio_ts_1 = new System.Windows.Forms.RadioButton();
            this.radio_ts_2 = new System.Windows.Forms.RadioButton();
            this.groupBox_light = new System.Windows.Forms.GroupBox();
            this.label_Light = new System.Windows.Forms.Label();
            this.btn_Write_Light = new System.Windows.Forms.Button();
            this.trackBar_light = new Welvatia.FusionToolkit.FusionTrackBar.FusionTrackBar();
            this.pRezhimLeft = new System.Windows.Forms.Panel();
            this.groupBox_SW_dP = new System.Windows.Forms.GroupBox();
            this.comboBox_dP = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox_SW_IU = new System.Windows.Forms.GroupBox();
            this.textBox_PU = new System.Windows.Forms.TextBox();
            this.textBox_PI = new System.Windows.Forms.TextBox();
            this.textBox_rU = new System.Windows.Forms.TextBox();
            this.label_U = new System.Windows.Forms.Label();
            this.btn_Write_rU = new System.Windows.Forms.Button();
            this.textBox_rI = new System.Windows.Forms.TextBox();
            this.btn_Write_PU = new System.Windows.Forms.Button();
            this.label_I = new System.Windows.Forms.Label();
            this.btn_Write_rI = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.btn_Write_PI = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.rb_dot0 = new System.Windows.Forms.RadioButton();
            this.rb_dot3 = new System.Windows.Forms.RadioButton();
            this.rb_dot2 = new System.Windows.Forms.RadioButton();
            this.rb_dot1 = new System.Windows.Forms.RadioButton();
            this.radioPanel2 = new Konfigurator.ComboControls.RadioPanel();
            this.pbTablo_sevseg = new System.Windows.Forms.PictureBox();
            this.tb_dt = new System.Windows.Forms.TextBox();
            this.rb_auto = new System.Windows.Forms.RadioButton();
            this.btn_Write_dt = new System.Windows.Forms.Button();
            this.tabPage_AnalogOut = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pAnalogRight = new System.Windows.Forms.Panel();
            this.groupBox_A3_2 = new System.Windows.Forms.GroupBox();
            this.btn_Write_AMODE2 = new System.Windows.Forms.Button();
            this.comboBox_AMODE2 = new System.Windows.Forms.ComboBox();
            this.btn_Write_APARAM2 = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.comboBox_APARAM2 = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.pAnalogLeft = new System.Windows.Forms.Panel();
            this.groupBox_A3_1 = new System.Windows.Forms.GroupBox();
            this.btn_Write_AMODE1 = new System.Windows.Forms.Button();
            this.comboBox_AMODE1 = new System.Windows.Forms.ComboBox();
            this.btn_Write_APARAM1 = new System.Windows.Forms.Button();
            this.label_PWM_MODE = new System.Windows.Forms.Label();
            this.comboBox_APARAM1 = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.groupBox_RealScale = new System.Windows.Forms.GroupBox();
            this.textBox_real_lo = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.button_real_lo = new System.Windows.Forms.Button();
            this.textBox_real_hi = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.button_real_hi = new System.Windows.Forms.Button();
            this.groupBox_ZakScale = new System.Windows.Forms.GroupBox();
            this.textBox_zak_lo = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.button_zak_lo = new System.Windows.Forms.Button();
            this.textBox_zak_hi = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.button_zak_hi = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pPortRight = new System.Windows.Forms.Panel();
            this.pPortLeft = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pDiscreteRight = new System.Windows.Forms.Panel();
            this.pDiscreteLeft = new System.Windows.Forms.Panel();
            this.label139 = new System.Windows.Forms.Label();
            this.groupBox_to = new System.Windows.Forms.GroupBox();
            this.panel_to_temp = new System.Windows.Forms.Panel();
            this.textBox_to_temp = new System.Windows.Forms.TextBox();
            this.button_to_temp = new System.Windows.Forms.Button();
            this.label90 = new System.Windows.Forms.Label();
            this.panel_to_izm = new System.Windows.Forms.Panel();
            this.textBox_to_izm = new System.Windows.Forms.TextBox();
            this.button_to_izm = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.panel_to_date = new System.Windows.Forms.Panel();
            this.textBox_to_date = new System.Windows.Forms.TextBox();
            this.button_to_date = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.panel_to_time = new System.Windows.Forms.Panel();
            this.textBox_to_time = new System.Windows.Forms.TextBox();
            this.button_to_time = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.groupBox_pult = new System.Windows.Forms.GroupBox();
            this.comboBox_pult = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.button_pult = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.pTimeRight = new System.Windows.Forms.Panel();
            this.groupBox_Zvonok = new System.Windows.Forms.GroupBox();
            this.panel_zvonok_time = new System.Windows.Forms.Panel();
            this.label115 = new System.Windows.Forms.Label();
            this.button_zvonok_time = new System.Windows.Forms.Button();
            this.label125 = new System.Windows.Forms.Label();
            this.panel_dni = new System.Windows.Forms.Panel();
            this.label114 = new System.Windows.Forms.Label();
            this.button_dni = new System.Windows.Forms.Button();
            this.panel_zvonok_timeust = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.button_SAVE_ZVONOK = new System.Windows.Forms.Button();
            this.numericUpDown_zvonok_hh = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.numericUpDown_zvonok_mm = new System.Windows.Forms.NumericUpDown();
            this.pTimeLeft = new System.Windows.Forms.Panel();
            this.groupBox_Time = new System.Windows.Forms.GroupBox();
            this.button_SAVE_TIME = new System.Windows.Forms.Button();
            this.label118 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.groupBox_Date = new System.Windows.Forms.GroupBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.button_SAVE_DATE = new System.Windows.Forms.Button();
            this.groupBox_zvonok_out = new System.Windows.Forms.GroupBox();
            this.comboBox_zvonok_out = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_zvonok_out = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox_dt = new System.Windows.Forms.GroupBox();
            this.radioPanel_dt = new Konfigurator.ComboControls.RadioPanel();
            this.groupBox_ts = new System.Windows.Forms.GroupBox();
            this.radioPanel_ts = new Konfigurator.ComboControls.RadioPanel();
            this.datePicker_Date = new System.Windows.Forms.DateTimePicker();
            this.textBox_date_yyyy = new System.Windows.Forms.TextBox();
            this.textBox_date_mm = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.textBox_date_dd = new System.Windows.Forms.TextBox();
            this.textBox_time_ss = new System.Windows.Forms.TextBox();
            this.textBox_time_mm = new System.Windows.Forms.TextBox();
            this.textBox_time_hh = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.datePicker_Time = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_CLB_INPUT = new System.Windows.Forms.Panel();
            this.panel_CLB_OUTPUT = new System.Windows.Forms.Panel();
            this.panel_ACLB = new System.Windows.Forms.Panel();
            this.groupBox_CLB_tablo = new System.Windows.Forms.GroupBox();
            this.textBox_CLB0 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.button_CLB100_tablo = new System.Windows.Forms.Button();
            this.button_CLB0_tablo = new System.Windows.Forms.Button();
            this.textBox_CLB100 = new System.Windows.Forms.TextBox();
            this.groupBox_i_Rezhim = new System.Windows.Forms.GroupBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.textBox_i_float3 = new System.Windows.Forms.TextBox();
            this.button_i_float3 = new System.Windows.Forms.Button();
            this.label128 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.textBox_i_float2 = new System.Windows.Forms.TextBox();
            this.button_i_float2 = new System.Windows.Forms.Button();
            this.label130 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.textBox_i_float1 = new System.Windows.Forms.TextBox();
            this.button_i_float1 = new System.Windows.Forms.Button();
            this.label126 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.textBox_i_int = new System.Windows.Forms.TextBox();
            this.button_i_int = new System.Windows.Forms.Button();
            this.label127 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label116 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.comboBox_i_mode = new System.Windows.Forms.ComboBox();
            this.button_i_mode = new System.Windows.Forms.Button();
            this.label129 = new System.Windows.Forms.Label();
            this.panel_date_writer = new System.Windows.Forms.Panel();
            this.panel_date_set = new System.Windows.Forms.Panel();
            this.panel_time_writer = new System.Windows.Forms.Panel();
            this.panel_time_set = new System.Windows.Forms.Panel();
            this.panel_date_setnow = new System.Windows.Forms.Panel();
            this.panel_time_setnow = new System.Windows.Forms.Panel();
            this.comboBox_SAVE_TIMENOW = new System.Windows.Forms.ComboBox();
            this.comboBox_SAVE_DATENOW = new System.Windows.Forms.ComboBox();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panel_zak_lo = new System.Windows.Forms.Panel();
            this.panel_zak_hi = new System.Windows.Forms.Panel();
            this.panel_dP = new System.Windows.Forms.Panel();
            this.btn_Write_dP = new System.Windows.Forms.Button();
            this.panel_tn = new System.Windows.Forms.Panel();
            this.panel_PU = new System.Windows.Forms.Panel();
            this.panel_PI = new System.Windows.Forms.Panel();
            this.panel_SW_IU_blank1 = new System.Windows.Forms.Panel();
            this.panel_rU = new System.Windows.Forms.Panel();
            this.panel_rI = new System.Windows.Forms.Panel();
            this.panel_real_lo = new System.Windows.Forms.Panel();
            this.panel_real_hi = new System.Windows.Forms.Panel();
            this.panel_pult = new System.Windows.Forms.Panel();
            this.panel_PSW = new System.Windows.Forms.Panel();
            this.panel_Name = new System.Windows.Forms.Panel();
            this.panel_Ver = new System.Windows.Forms.Panel();
            this.panel_INT_Sb2 = new System.Windows.Forms.Panel();
            this.panel_INT_Pb2 = new System.Windows.Forms.Panel();
            this.panel_INT_bd2 = new System.Windows.Forms.Panel();
            this.panel_INT_Ad2 = new System.Windows.Forms.Panel();
            this.panel_INT_Sb = new System.Windows.Forms.Panel();
            this.panel_INT_Pb = new System.Windows.Forms.Panel();
            this.panel_INT_bd = new System.Windows.Forms.Panel();
            this.panel_INT_Ad = new System.Windows.Forms.Panel();
            this.panel_Discrout2_comment = new System.Windows.Forms.Panel();
            this.panel_Discrout2_blank1 = new System.Windows.Forms.Panel();
            this.panel_MIGANIE_K2 = new System.Windows.Forms.Panel();
            this.panel_ZONAB_K2 = new System.Windows.Forms.Panel();
            this.panel_ZONAD_K2 = new System.Windows.Forms.Panel();
            this.panel_LEVEL_K2 = new System.Windows.Forms.Panel();
            this.panel_UPRAV_K2 = new System.Windows.Forms.Panel();
            this.panel_PARAM_K2 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel_Discrout1_comment = new System.Windows.Forms.Panel();
            this.panel_Discrout1_blank1 = new System.Windows.Forms.Panel();
            this.panel_MIGANIE_K1 = new System.Windows.Forms.Panel();
            this.panel_ZONAB_K1 = new System.Windows.Forms.Panel();
            this.panel_ZONAD_K1 = new System.Windows.Forms.Panel();
            this.panel_LEVEL_K1 = new System.Windows.Forms.Panel();
            this.panel_UPRAV_K1 = new System.Windows.Forms.Panel();
            this.panel_PARAM_K1 = new System.Windows.Forms.Panel();
            this.panel_APARAM2 = new System.Windows.Forms.Panel();
            this.panel_AMODE2 = new System.Windows.Forms.Panel();
            this.panel_APARAM1 = new System.Windows.Forms.Panel();
            this.panel_AMODE1 = new System.Windows.Forms.Panel();
            this.panel_zvonok_out = new System.Windows.Forms.Panel();
            this.rb_dot4 = new System.Windows.Forms.RadioButton();
            this.видToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.стандартныйВидToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.расширенныйToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.полныйToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxRich = new System.Windows.Forms.GroupBox();
            this.panelRich = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tool_PortStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox_type = new System.Windows.Forms.GroupBox();
            this.panel_type = new System.Windows.Forms.Panel();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.btn_Write_type = new System.Windows.Forms.Button();
            this.label_type = new System.Windows.Forms.Label();
            this.panel_TEST_INDICATE = new System.Windows.Forms.Panel();
            this.label_TEST_INDICATE = new System.Windows.Forms.Label();
            this.btn_Write_TEST_INDICATE = new System.Windows.Forms.Button();
            this.panel_zona = new System.Windows.Forms.Panel();
            this.textBox_zona = new System.Windows.Forms.TextBox();
            this.label_zona = new System.Windows.Forms.Label();
            this.btn_Write_zona = new System.Windows.Forms.Button();
            this.panel_MeasureTime = new System.Windows.Forms.Panel();
            this.numeric_MeasureTime = new System.Windows.Forms.NumericUpDown();
            this.label_MeasureTime = new System.Windows.Forms.Label();
            this.btn_Write_MeasureTime = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxFont = new System.Windows.Forms.CheckBox();
            this.списокПриборовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_Monitor = new System.Windows.Forms.TabPage();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.базаДанныхToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сменитьПарольToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.добавитьПользователяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьПользователяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A2_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A1_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A1_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_PSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_INT_Ad2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_INT_Ad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_zvonok_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_zvonok_hh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_zvonok_mm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_MeasureTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LEDRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_light)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.panel_LED.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelConfig.SuspendLayout();
            this.groupBoxRich.SuspendLayout();
            this.panel_Load_Save.SuspendLayout();
            this.panel_Start_Stop_button.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_Rezhim.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pRezhimLeft.SuspendLayout();
            this.groupBox_Info.SuspendLayout();
            this.panel_Name.SuspendLayout();
            this.groupBox_Ver.SuspendLayout();
            this.panel_Ver.SuspendLayout();
            this.groupBox_RealScale.SuspendLayout();
            this.panel_real_lo.SuspendLayout();
            this.panel_real_hi.SuspendLayout();
            this.groupBox_ZakScale.SuspendLayout();
            this.panel_zak_lo.SuspendLayout();
            this.panel_zak_hi.SuspendLayout();
            this.groupBox_SW_dP.SuspendLayout();
            this.panel_dP.SuspendLayout();
            this.groupBox_SW_IU.SuspendLayout();
            this.panel_PU.SuspendLayout();
            this.panel_PI.SuspendLayout();
            this.panel_rU.SuspendLayout();
            this.panel_rI.SuspendLayout();
            this.groupBox_type.SuspendLayout();
            this.panel_type.SuspendLayout();
            this.groupBox_dt.SuspendLayout();
            this.radioPanel_dt.SuspendLayout();
            this.radioPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTablo_sevseg)).BeginInit();
            this.pRezhimRight.SuspendLayout();
            this.groupBox_pult.SuspendLayout();
            this.panel_pult.SuspendLayout();
            this.groupBox_Parol.SuspendLayout();
            this.panel_PSW.SuspendLayout();
            this.groupBox_to.SuspendLayout();
            this.panel_to_temp.SuspendLayout();
            this.panel_to_date.SuspendLayout();
            this.panel_to_time.SuspendLayout();
            this.panel_to_izm.SuspendLayout();
            this.groupBox_UpdateInd.SuspendLayout();
            this.panel_TEST_INDICATE.SuspendLayout();
            this.panel_MeasureTime.SuspendLayout();
            this.panel_zona.SuspendLayout();
            this.panel_tn.SuspendLayout();
            this.groupBox_ts.SuspendLayout();
            this.radioPanel_ts.SuspendLayout();
            this.groupBox_light.SuspendLayout();
            this.tabPage_Port.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pPortRight.SuspendLayout();
            this.groupBox_Port2.SuspendLayout();
            this.panel_INT_Sb2.SuspendLayout();
            this.panel_INT_Pb2.SuspendLayout();
            this.panel_INT_bd2.SuspendLayout();
            this.panel_INT_Ad2.SuspendLayout();
            this.pPortLeft.SuspendLayout();
            this.groupBox_i_Rezhim.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.groupBox_Port1.SuspendLayout();
            this.panel_INT_Sb.SuspendLayout();
            this.panel_INT_Pb.SuspendLayout();
            this.panel_INT_bd.SuspendLayout();
            this.panel_INT_Ad.SuspendLayout();
            this.tabPage_DiscreteOut.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pDiscreteRight.SuspendLayout();
            this.groupBox_Discrout2.SuspendLayout();
            this.panel_Discrout2_comment.SuspendLayout();
            this.panel_MIGANIE_K2.SuspendLayout();
            this.panel_ZONAB_K2.SuspendLayout();
            this.panel_ZONAD_K2.SuspendLayout();
            this.panel_LEVEL_K2.SuspendLayout();
            this.panel_UPRAV_K2.SuspendLayout();
            this.panel_PARAM_K2.SuspendLayout();
            this.pDiscreteLeft.SuspendLayout();
            this.groupBox_Discrout1.SuspendLayout();
            this.panel_Discrout1_comment.SuspendLayout();
            this.panel_MIGANIE_K1.SuspendLayout();
            this.panel_ZONAB_K1.SuspendLayout();
            this.panel_ZONAD_K1.SuspendLayout();
            this.panel_LEVEL_K1.SuspendLayout();
            this.panel_UPRAV_K1.SuspendLayout();
            this.panel_PARAM_K1.SuspendLayout();
            this.tabPage_AnalogOut.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pAnalogRight.SuspendLayout();
            this.groupBox_A3_2.SuspendLayout();
            this.panel_APARAM2.SuspendLayout();
            this.panel_AMODE2.SuspendLayout();
            this.pAnalogLeft.SuspendLayout();
            this.groupBox_A3_1.SuspendLayout();
            this.panel_APARAM1.SuspendLayout();
            this.panel_AMODE1.SuspendLayout();
            this.tabPage_DateTime.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.pTimeRight.SuspendLayout();
            this.groupBox_zvonok_out.SuspendLayout();
            this.panel_zvonok_out.SuspendLayout();
            this.groupBox_Zvonok.SuspendLayout();
            this.panel_dni.SuspendLayout();
            this.checkPanel_dni.SuspendLayout();
            this.panel_zvonok_time.SuspendLayout();
            this.panel_zvonok_timeust.SuspendLayout();
            this.pTimeLeft.SuspendLayout();
            this.groupBox_Date.SuspendLayout();
            this.panel_date_writer.SuspendLayout();
            this.panel_date_setnow.SuspendLayout();
            this.panel_date_set.SuspendLayout();
            this.groupBox_Time.SuspendLayout();
            this.panel_time_writer.SuspendLayout();
            this.panel_time_setnow.SuspendLayout();
            this.panel_time_set.SuspendLayout();
            this.tabPage_Calibration.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox_warning_clb.SuspendLayout();
            this.panel_CLB_OUTPUT.SuspendLayout();
            this.panel_ACLB.SuspendLayout();
            this.groupBox_A1.SuspendLayout();
            this.groupBox_A2.SuspendLayout();
            this.panel_CLB_INPUT.SuspendLayout();
            this.groupBox_CLB_tablo.SuspendLayout();
            this.groupBox_CLB.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
        }

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.видToolStripMenuItem,
            this.помощьToolStripMenuItem,
            this.выходToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(862, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // видToolStripMenuItem
            // 
            this.видToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.стандартныйВидToolStripMenuItem,
            this.расширенныйToolStripMenuItem,
            this.полныйToolStripMenuItem,
            this.toolStripSeparator1,
            this.списокПриборовToolStripMenuItem,
            this.базаДанныхToolStripMenuItem,
            this.toolStripSeparator2,
            this.сменитьПарольToolStripMenuItem,
            this.добавитьПользователяToolStripMenuItem,
            this.удалитьПользователяToolStripMenuItem});
            this.видToolStripMenuItem.Name = "видToolStripMenuItem";
            this.видToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.видToolStripMenuItem.Text = "Вид";
            // 
            // стандартныйВидToolStripMenuItem
            // 
            this.стандартныйВидToolStripMenuItem.Name = "стандартныйВидToolStripMenuItem";
            this.стандартныйВидToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.стандартныйВидToolStripMenuItem.Text = "Стандартный";
            this.стандартныйВидToolStripMenuItem.Click += new System.EventHandler(this.стандартныйВидToolStripMenuItem_Click);
            // 
            // расширенныйToolStripMenuItem
            // 
            this.расширенныйToolStripMenuItem.Name = "расширенныйToolStripMenuItem";
            this.расширенныйToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.расширенныйToolStripMenuItem.Text = "Расширенный";
            this.расширенныйToolStripMenuItem.Click += new System.EventHandler(this.расширенныйToolStripMenuItem_Click);
            // 
            // полныйToolStripMenuItem
            // 
            this.полныйToolStripMenuItem.Name = "полныйToolStripMenuItem";
            this.полныйToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.полныйToolStripMenuItem.Text = "Полный";
            this.полныйToolStripMenuItem.Click += new System.EventHandler(this.полныйToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(201, 6);
            // 
            // списокПриборовToolStripMenuItem
            // 
            this.списокПриборовToolStripMenuItem.Name = "списокПриборовToolStripMenuItem";
            this.списокПриборовToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.списокПриборовToolStripMenuItem.Text = "Список приборов...";
            this.списокПриборовToolStripMenuItem.Click += new System.EventHandler(this.списокПриборовToolStripMenuItem_Click);
            // 
            // базаДанныхToolStripMenuItem
            // 
            this.базаДанныхToolStripMenuItem.Name = "базаДанныхToolStripMenuItem";
            this.базаДанныхToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.базаДанныхToolStripMenuItem.Text = "База данных...";
            this.базаДанныхToolStripMenuItem.Click += new System.EventHandler(this.базаДанныхToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(201, 6);
            // 
            // сменитьПарольToolStripMenuItem
            // 
            this.сменитьПарольToolStripMenuItem.Name = "сменитьПарольToolStripMenuItem";
            this.сменитьПарольToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.сменитьПарольToolStripMenuItem.Text = "Сменить пароль";
            this.сменитьПарольToolStripMenuItem.Click += new System.EventHandler(this.сменитьПарольToolStripMenuItem_Click);
            // 
            // помощьToolStripMenuItem
            // 
            this.помощьToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.справкаToolStripMenuItem});
            this.помощьToolStripMenuItem.Name = "помощьToolStripMenuItem";
            this.помощьToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.помощьToolStripMenuItem.Text = "Помощь";
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.справкаToolStripMenuItem.Text = "Справка";
            this.справкаToolStripMenuItem.Click += new System.EventHandler(this.справкаToolStripMenuItem_Click);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_progress,
            this.tool_statusStrip,
            this.tool_ReadParam,
            this.tool_PortStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 650);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(862, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // tool_progress
            // 
            this.tool_progress.Name = "tool_progress";
            this.tool_progress.Size = new System.Drawing.Size(100, 16);
            // 
            // tool_statusStrip
            // 
            this.tool_statusStrip.Name = "tool_statusStrip";
            this.tool_statusStrip.Size = new System.Drawing.Size(547, 17);
            this.tool_statusStrip.Spring = true;
            this.tool_statusStrip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tool_ReadParam
            // 
            this.tool_ReadParam.Name = "tool_ReadParam";
            this.tool_ReadParam.Size = new System.Drawing.Size(100, 17);
            // 
            // tool_PortStatus
            // 
            this.tool_PortStatus.Name = "tool_PortStatus";
            this.tool_PortStatus.Size = new System.Drawing.Size(98, 17);
            this.tool_PortStatus.Text = "порт закрыт";
            // 
            // panelConfig
            // 
            this.panelConfig.AutoScroll = true;
            this.panelConfig.Controls.Add(this.groupBoxRich);
            this.panelConfig.Controls.Add(this.panel_LED);
            this.panelConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConfig.Location = new System.Drawing.Point(10, 0);
            this.panelConfig.Name = "panelConfig";
            this.panelConfig.Size = new System.Drawing.Size(182, 505);
            this.panelConfig.TabIndex = 0;
            this.panelConfig.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panelConfig_Scroll);
            // 
            // panel_LED
            // 
            this.panel_LED.Controls.Add(this.pictureBox1);
            this.panel_LED.Controls.Add(this.pictureBox_LEDRS);
            this.panel_LED.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_LED.Location = new System.Drawing.Point(0, 0);
            this.panel_LED.Name = "panel_LED";
            this.panel_LED.Size = new System.Drawing.Size(182, 24);
            this.panel_LED.TabIndex = 1;
            // 
            // pictureBox_LEDRS
            // 
            this.pictureBox_LEDRS.Location = new System.Drawing.Point(3, 4);
            this.pictureBox_LEDRS.Name = "pictureBox_LEDRS";
            this.pictureBox_LEDRS.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_LEDRS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_LEDRS.TabIndex = 0;
            this.pictureBox_LEDRS.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_LEDRS, "обмен данными с прибором");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(23, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "запись в журнал");
            // 
            // groupBoxRich
            // 
            this.groupBoxRich.AutoSize = true;
            this.groupBoxRich.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxRich.Controls.Add(this.panelRich);
            this.groupBoxRich.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxRich.Location = new System.Drawing.Point(0, 24);
            this.groupBoxRich.Name = "groupBoxRich";
            this.groupBoxRich.Size = new System.Drawing.Size(182, 29);
            this.groupBoxRich.TabIndex = 2;
            this.groupBoxRich.TabStop = false;
            this.groupBoxRich.Text = "Измерения";
            // 
            // panelRich
            // 
            this.panelRich.AutoSize = true;
            this.panelRich.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelRich.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRich.Location = new System.Drawing.Point(3, 16);
            this.panelRich.Name = "panelRich";
            this.panelRich.Size = new System.Drawing.Size(176, 0);
            this.panelRich.TabIndex = 0;
            // 
            // panel_Load_Save
            // 
            this.panel_Load_Save.Controls.Add(this.button_Save_All);
            this.panel_Load_Save.Controls.Add(this.button_Load_All);
            this.panel_Load_Save.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Load_Save.Location = new System.Drawing.Point(10, 505);
            this.panel_Load_Save.Name = "panel_Load_Save";
            this.panel_Load_Save.Size = new System.Drawing.Size(182, 70);
            this.panel_Load_Save.TabIndex = 1;
            // 
            // button_Load_All
            // 
            this.button_Load_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Load_All.Location = new System.Drawing.Point(0, 5);
            this.button_Load_All.Name = "button_Load_All";
            this.button_Load_All.Size = new System.Drawing.Size(182, 28);
            this.button_Load_All.TabIndex = 0;
            this.button_Load_All.Text = "Прочитать всё";
            this.toolTip1.SetToolTip(this.button_Load_All, "прочитать все параметры прибора");
            this.button_Load_All.UseVisualStyleBackColor = true;
            this.button_Load_All.Click += new System.EventHandler(this.button_Load_All_Click);
            // 
            // button_Save_All
            // 
            this.button_Save_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save_All.Location = new System.Drawing.Point(0, 38);
            this.button_Save_All.Name = "button_Save_All";
            this.button_Save_All.Size = new System.Drawing.Size(182, 28);
            this.button_Save_All.TabIndex = 1;
            this.button_Save_All.Text = "Записать всё";
            this.toolTip1.SetToolTip(this.button_Save_All, "записать все параметры в прибор");
            this.button_Save_All.UseVisualStyleBackColor = true;
            this.button_Save_All.Click += new System.EventHandler(this.button_Save_All_Click);
            // 
            // panel_Start_Stop_button
            // 
            this.panel_Start_Stop_button.Controls.Add(this.btnStop);
            this.panel_Start_Stop_button.Controls.Add(this.btnStart);
            this.panel_Start_Stop_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Start_Stop_button.Location = new System.Drawing.Point(10, 575);
            this.panel_Start_Stop_button.Name = "panel_Start_Stop_button";
            this.panel_Start_Stop_button.Size = new System.Drawing.Size(182, 40);
            this.panel_Start_Stop_button.TabIndex = 2;
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnStart.Location = new System.Drawing.Point(0, 5);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(88, 30);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Старт";
            this.toolTip1.SetToolTip(this.btnStart, "начать опрос прибора");
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnStop.Location = new System.Drawing.Point(94, 5);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(88, 30);
            this.btnStop.TabIndex = 1;
            this.btnStop.Text = "Стоп";
            this.toolTip1.SetToolTip(this.btnStop, "остановить опрос прибора");
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // checkBoxFont
            // 
            this.checkBoxFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxFont.AutoSize = true;
            this.checkBoxFont.Location = new System.Drawing.Point(755, 4);
            this.checkBoxFont.Name = "checkBoxFont";
            this.checkBoxFont.Size = new System.Drawing.Size(101, 17);
            this.checkBoxFont.TabIndex = 3;
            this.checkBoxFont.Text = "Крупный шрифт";
            this.toolTip1.SetToolTip(this.checkBoxFont, "крупный шрифт в полях ввода");
            this.checkBoxFont.UseVisualStyleBackColor = true;
            this.checkBoxFont.CheckedChanged += new System.EventHandler(this.checkBoxFont_CheckedChanged);
            // 
            // button22
            // 
            this.button22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button22.Location = new System.Drawing.Point(690, 0);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(28, 24);
            this.button22.TabIndex = 4;
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Visible = false;
            // 
            // button25
            // 
            this.button25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button25.Location = new System.Drawing.Point(720, 0);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(28, 24);
            this.button25.TabIndex = 5;
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Visible = false;
            // 
            // btn_Write_INT_Ad
            // 
            this.btn_Write_INT_Ad.Enabled = false;
            this.btn_Write_INT_Ad.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Ad.Image")));
            this.btn_Write_INT_Ad.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_Ad.Name = "btn_Write_INT_Ad";
            this.btn_Write_INT_Ad.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_Ad.TabIndex = 19;
            this.btn_Write_INT_Ad.Tag = "INT_Ad";
            this.toolTip1.SetToolTip(this.btn_Write_INT_Ad, "записать");
            this.btn_Write_INT_Ad.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Ad.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_INT_bd
            // 
            this.btn_Write_INT_bd.Enabled = false;
            this.btn_Write_INT_bd.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_bd.Image")));
            this.btn_Write_INT_bd.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_bd.Name = "btn_Write_INT_bd";
            this.btn_Write_INT_bd.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_bd.TabIndex = 5;
            this.btn_Write_INT_bd.Tag = "INT_bd";
            this.toolTip1.SetToolTip(this.btn_Write_INT_bd, "записать");
            this.btn_Write_INT_bd.UseVisualStyleBackColor = true;
            this.btn_Write_INT_bd.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_INT_Pb
            // 
            this.btn_Write_INT_Pb.Enabled = false;
            this.btn_Write_INT_Pb.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Pb.Image")));
            this.btn_Write_INT_Pb.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_Pb.Name = "btn_Write_INT_Pb";
            this.btn_Write_INT_Pb.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_Pb.TabIndex = 6;
            this.btn_Write_INT_Pb.Tag = "INT_Pb";
            this.toolTip1.SetToolTip(this.btn_Write_INT_Pb, "записать");
            this.btn_Write_INT_Pb.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Pb.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_INT_Sb
            // 
            this.btn_Write_INT_Sb.Enabled = false;
            this.btn_Write_INT_Sb.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Sb.Image")));
            this.btn_Write_INT_Sb.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_Sb.Name = "btn_Write_INT_Sb";
            this.btn_Write_INT_Sb.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_Sb.TabIndex = 7;
            this.btn_Write_INT_Sb.Tag = "INT_Sb";
            this.toolTip1.SetToolTip(this.btn_Write_INT_Sb, "записать");
            this.btn_Write_INT_Sb.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Sb.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_INT_Ad2
            // 
            this.btn_Write_INT_Ad2.Enabled = false;
            this.btn_Write_INT_Ad2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Ad2.Image")));
            this.btn_Write_INT_Ad2.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_Ad2.Name = "btn_Write_INT_Ad2";
            this.btn_Write_INT_Ad2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_Ad2.TabIndex = 19;
            this.btn_Write_INT_Ad2.Tag = "INT_Ad2";
            this.toolTip1.SetToolTip(this.btn_Write_INT_Ad2, "записать");
            this.btn_Write_INT_Ad2.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Ad2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_INT_bd2
            // 
            this.btn_Write_INT_bd2.Enabled = false;
            this.btn_Write_INT_bd2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_bd2.Image")));
            this.btn_Write_INT_bd2.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_bd2.Name = "btn_Write_INT_bd2";
            this.btn_Write_INT_bd2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_bd2.TabIndex = 5;
            this.btn_Write_INT_bd2.Tag = "INT_bd2";
            this.toolTip1.SetToolTip(this.btn_Write_INT_bd2, "записать");
            this.btn_Write_INT_bd2.UseVisualStyleBackColor = true;
            this.btn_Write_INT_bd2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_INT_Pb2
            // 
            this.btn_Write_INT_Pb2.Enabled = false;
            this.btn_Write_INT_Pb2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Pb2.Image")));
            this.btn_Write_INT_Pb2.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_Pb2.Name = "btn_Write_INT_Pb2";
            this.btn_Write_INT_Pb2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_Pb2.TabIndex = 6;
            this.btn_Write_INT_Pb2.Tag = "INT_Pb2";
            this.toolTip1.SetToolTip(this.btn_Write_INT_Pb2, "записать");
            this.btn_Write_INT_Pb2.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Pb2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_INT_Sb2
            // 
            this.btn_Write_INT_Sb2.Enabled = false;
            this.btn_Write_INT_Sb2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_INT_Sb2.Image")));
            this.btn_Write_INT_Sb2.Location = new System.Drawing.Point(200, 1);
            this.btn_Write_INT_Sb2.Name = "btn_Write_INT_Sb2";
            this.btn_Write_INT_Sb2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_INT_Sb2.TabIndex = 7;
            this.btn_Write_INT_Sb2.Tag = "INT_Sb2";
            this.toolTip1.SetToolTip(this.btn_Write_INT_Sb2, "записать");
            this.btn_Write_INT_Sb2.UseVisualStyleBackColor = true;
            this.btn_Write_INT_Sb2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // comboBox_PARAM_K1
            // 
            this.comboBox_PARAM_K1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PARAM_K1.FormattingEnabled = true;
            this.comboBox_PARAM_K1.Location = new System.Drawing.Point(140, 3);
            this.comboBox_PARAM_K1.Name = "comboBox_PARAM_K1";
            this.comboBox_PARAM_K1.Size = new System.Drawing.Size(98, 21);
            this.comboBox_PARAM_K1.TabIndex = 0;
            this.comboBox_PARAM_K1.Tag = "PARAM_K1";
            this.toolTip1.SetToolTip(this.comboBox_PARAM_K1, "контролируемый параметр");
            // 
            // btn_Write_PARAM_K1
            // 
            this.btn_Write_PARAM_K1.Enabled = false;
            this.btn_Write_PARAM_K1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_PARAM_K1.Image")));
            this.btn_Write_PARAM_K1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_PARAM_K1.Name = "btn_Write_PARAM_K1";
            this.btn_Write_PARAM_K1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_PARAM_K1.TabIndex = 1;
            this.btn_Write_PARAM_K1.Tag = "PARAM_K1";
            this.toolTip1.SetToolTip(this.btn_Write_PARAM_K1, "записать");
            this.btn_Write_PARAM_K1.UseVisualStyleBackColor = true;
            this.btn_Write_PARAM_K1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // comboBox_UPRAV_K1
            // 
            this.comboBox_UPRAV_K1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UPRAV_K1.FormattingEnabled = true;
            this.comboBox_UPRAV_K1.Location = new System.Drawing.Point(140, 3);
            this.comboBox_UPRAV_K1.Name = "comboBox_UPRAV_K1";
            this.comboBox_UPRAV_K1.Size = new System.Drawing.Size(98, 21);
            this.comboBox_UPRAV_K1.TabIndex = 0;
            this.comboBox_UPRAV_K1.Tag = "UPRAV_K1";
            this.toolTip1.SetToolTip(this.comboBox_UPRAV_K1, "режим управления выходом");
            // 
            // btn_Write_UPRAV_K1
            // 
            this.btn_Write_UPRAV_K1.Enabled = false;
            this.btn_Write_UPRAV_K1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_UPRAV_K1.Image")));
            this.btn_Write_UPRAV_K1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_UPRAV_K1.Name = "btn_Write_UPRAV_K1";
            this.btn_Write_UPRAV_K1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_UPRAV_K1.TabIndex = 1;
            this.btn_Write_UPRAV_K1.Tag = "UPRAV_K1";
            this.toolTip1.SetToolTip(this.btn_Write_UPRAV_K1, "записать");
            this.btn_Write_UPRAV_K1.UseVisualStyleBackColor = true;
            this.btn_Write_UPRAV_K1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // textBox_LEVEL_K1
            // 
            this.textBox_LEVEL_K1.Location = new System.Drawing.Point(157, 3);
            this.textBox_LEVEL_K1.Name = "textBox_LEVEL_K1";
            this.textBox_LEVEL_K1.Size = new System.Drawing.Size(81, 20);
            this.textBox_LEVEL_K1.TabIndex = 0;
            this.textBox_LEVEL_K1.Tag = "LEVEL_K1";
            this.toolTip1.SetToolTip(this.textBox_LEVEL_K1, "уровень срабатывания");
            // 
            // btn_Write_LEVEL_K1
            // 
            this.btn_Write_LEVEL_K1.Enabled = false;
            this.btn_Write_LEVEL_K1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_LEVEL_K1.Image")));
            this.btn_Write_LEVEL_K1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_LEVEL_K1.Name = "btn_Write_LEVEL_K1";
            this.btn_Write_LEVEL_K1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_LEVEL_K1.TabIndex = 1;
            this.btn_Write_LEVEL_K1.Tag = "LEVEL_K1";
            this.toolTip1.SetToolTip(this.btn_Write_LEVEL_K1, "записать");
            this.btn_Write_LEVEL_K1.UseVisualStyleBackColor = true;
            this.btn_Write_LEVEL_K1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // textBox_ZONAD_K1
            // 
            this.textBox_ZONAD_K1.Location = new System.Drawing.Point(157, 3);
            this.textBox_ZONAD_K1.Name = "textBox_ZONAD_K1";
            this.textBox_ZONAD_K1.Size = new System.Drawing.Size(81, 20);
            this.textBox_ZONAD_K1.TabIndex = 0;
            this.textBox_ZONAD_K1.Tag = "ZONAD_K1";
            this.toolTip1.SetToolTip(this.textBox_ZONAD_K1, "зона уставки");
            // 
            // btn_Write_ZONAD_K1
            // 
            this.btn_Write_ZONAD_K1.Enabled = false;
            this.btn_Write_ZONAD_K1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_ZONAD_K1.Image")));
            this.btn_Write_ZONAD_K1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_ZONAD_K1.Name = "btn_Write_ZONAD_K1";
            this.btn_Write_ZONAD_K1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_ZONAD_K1.TabIndex = 1;
            this.btn_Write_ZONAD_K1.Tag = "ZONAD_K1";
            this.toolTip1.SetToolTip(this.btn_Write_ZONAD_K1, "записать");
            this.btn_Write_ZONAD_K1.UseVisualStyleBackColor = true;
            this.btn_Write_ZONAD_K1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // textBox_ZONAB_K1
            // 
            this.textBox_ZONAB_K1.Location = new System.Drawing.Point(157, 3);
            this.textBox_ZONAB_K1.Name = "textBox_ZONAB_K1";
            this.textBox_ZONAB_K1.Size = new System.Drawing.Size(81, 20);
            this.textBox_ZONAB_K1.TabIndex = 0;
            this.textBox_ZONAB_K1.Tag = "ZONAB_K1";
            this.toolTip1.SetToolTip(this.textBox_ZONAB_K1, "зона возврата");
            // 
            // btn_Write_ZONAB_K1
            // 
            this.btn_Write_ZONAB_K1.Enabled = false;
            this.btn_Write_ZONAB_K1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_ZONAB_K1.Image")));
            this.btn_Write_ZONAB_K1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_ZONAB_K1.Name = "btn_Write_ZONAB_K1";
            this.btn_Write_ZONAB_K1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_ZONAB_K1.TabIndex = 1;
            this.btn_Write_ZONAB_K1.Tag = "ZONAB_K1";
            this.toolTip1.SetToolTip(this.btn_Write_ZONAB_K1, "записать");
            this.btn_Write_ZONAB_K1.UseVisualStyleBackColor = true;
            this.btn_Write_ZONAB_K1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // checkBox_MIGANIE_K1
            // 
            this.checkBox_MIGANIE_K1.AutoSize = true;
            this.checkBox_MIGANIE_K1.Location = new System.Drawing.Point(157, 6);
            this.checkBox_MIGANIE_K1.Name = "checkBox_MIGANIE_K1";
            this.checkBox_MIGANIE_K1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_MIGANIE_K1.TabIndex = 0;
            this.checkBox_MIGANIE_K1.Tag = "MIGANIE_K1";
            this.toolTip1.SetToolTip(this.checkBox_MIGANIE_K1, "мигание индикатора при срабатывании");
            this.checkBox_MIGANIE_K1.UseVisualStyleBackColor = true;
            // 
            // btn_Write_MIGANIE_K1
            // 
            this.btn_Write_MIGANIE_K1.Enabled = false;
            this.btn_Write_MIGANIE_K1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_MIGANIE_K1.Image")));
            this.btn_Write_MIGANIE_K1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_MIGANIE_K1.Name = "btn_Write_MIGANIE_K1";
            this.btn_Write_MIGANIE_K1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_MIGANIE_K1.TabIndex = 1;
            this.btn_Write_MIGANIE_K1.Tag = "MIGANIE_K1";
            this.toolTip1.SetToolTip(this.btn_Write_MIGANIE_K1, "записать");
            this.btn_Write_MIGANIE_K1.UseVisualStyleBackColor = true;
            this.btn_Write_MIGANIE_K1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // comboBox_PARAM_K2
            // 
            this.comboBox_PARAM_K2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PARAM_K2.FormattingEnabled = true;
            this.comboBox_PARAM_K2.Location = new System.Drawing.Point(140, 3);
            this.comboBox_PARAM_K2.Name = "comboBox_PARAM_K2";
            this.comboBox_PARAM_K2.Size = new System.Drawing.Size(98, 21);
            this.comboBox_PARAM_K2.TabIndex = 0;
            this.comboBox_PARAM_K2.Tag = "PARAM_K2";
            this.toolTip1.SetToolTip(this.comboBox_PARAM_K2, "контролируемый параметр");
            // 
            // btn_Write_PARAM_K2
            // 
            this.btn_Write_PARAM_K2.Enabled = false;
            this.btn_Write_PARAM_K2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_PARAM_K2.Image")));
            this.btn_Write_PARAM_K2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_PARAM_K2.Name = "btn_Write_PARAM_K2";
            this.btn_Write_PARAM_K2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_PARAM_K2.TabIndex = 1;
            this.btn_Write_PARAM_K2.Tag = "PARAM_K2";
            this.toolTip1.SetToolTip(this.btn_Write_PARAM_K2, "записать");
            this.btn_Write_PARAM_K2.UseVisualStyleBackColor = true;
            this.btn_Write_PARAM_K2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // comboBox_UPRAV_K2
            // 
            this.comboBox_UPRAV_K2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UPRAV_K2.FormattingEnabled = true;
            this.comboBox_UPRAV_K2.Location = new System.Drawing.Point(140, 3);
            this.comboBox_UPRAV_K2.Name = "comboBox_UPRAV_K2";
            this.comboBox_UPRAV_K2.Size = new System.Drawing.Size(98, 21);
            this.comboBox_UPRAV_K2.TabIndex = 0;
            this.comboBox_UPRAV_K2.Tag = "UPRAV_K2";
            this.toolTip1.SetToolTip(this.comboBox_UPRAV_K2, "режим управления выходом");
            // 
            // btn_Write_UPRAV_K2
            // 
            this.btn_Write_UPRAV_K2.Enabled = false;
            this.btn_Write_UPRAV_K2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_UPRAV_K2.Image")));
            this.btn_Write_UPRAV_K2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_UPRAV_K2.Name = "btn_Write_UPRAV_K2";
            this.btn_Write_UPRAV_K2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_UPRAV_K2.TabIndex = 1;
            this.btn_Write_UPRAV_K2.Tag = "UPRAV_K2";
            this.toolTip1.SetToolTip(this.btn_Write_UPRAV_K2, "записать");
            this.btn_Write_UPRAV_K2.UseVisualStyleBackColor = true;
            this.btn_Write_UPRAV_K2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // textBox_LEVEL_K2
            // 
            this.textBox_LEVEL_K2.Location = new System.Drawing.Point(157, 3);
            this.textBox_LEVEL_K2.Name = "textBox_LEVEL_K2";
            this.textBox_LEVEL_K2.Size = new System.Drawing.Size(81, 20);
            this.textBox_LEVEL_K2.TabIndex = 0;
            this.textBox_LEVEL_K2.Tag = "LEVEL_K2";
            this.toolTip1.SetToolTip(this.textBox_LEVEL_K2, "уровень срабатывания");
            // 
            // btn_Write_LEVEL_K2
            // 
            this.btn_Write_LEVEL_K2.Enabled = false;
            this.btn_Write_LEVEL_K2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_LEVEL_K2.Image")));
            this.btn_Write_LEVEL_K2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_LEVEL_K2.Name = "btn_Write_LEVEL_K2";
            this.btn_Write_LEVEL_K2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_LEVEL_K2.TabIndex = 1;
            this.btn_Write_LEVEL_K2.Tag = "LEVEL_K2";
            this.toolTip1.SetToolTip(this.btn_Write_LEVEL_K2, "записать");
            this.btn_Write_LEVEL_K2.UseVisualStyleBackColor = true;
            this.btn_Write_LEVEL_K2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // textBox_ZONAD_K2
            // 
            this.textBox_ZONAD_K2.Location = new System.Drawing.Point(157, 3);
            this.textBox_ZONAD_K2.Name = "textBox_ZONAD_K2";
            this.textBox_ZONAD_K2.Size = new System.Drawing.Size(81, 20);
            this.textBox_ZONAD_K2.TabIndex = 0;
            this.textBox_ZONAD_K2.Tag = "ZONAD_K2";
            this.toolTip1.SetToolTip(this.textBox_ZONAD_K2, "зона уставки");
            // 
            // btn_Write_ZONAD_K2
            // 
            this.btn_Write_ZONAD_K2.Enabled = false;
            this.btn_Write_ZONAD_K2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_ZONAD_K2.Image")));
            this.btn_Write_ZONAD_K2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_ZONAD_K2.Name = "btn_Write_ZONAD_K2";
            this.btn_Write_ZONAD_K2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_ZONAD_K2.TabIndex = 1;
            this.btn_Write_ZONAD_K2.Tag = "ZONAD_K2";
            this.toolTip1.SetToolTip(this.btn_Write_ZONAD_K2, "записать");
            this.btn_Write_ZONAD_K2.UseVisualStyleBackColor = true;
            this.btn_Write_ZONAD_K2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // textBox_ZONAB_K2
            // 
            this.textBox_ZONAB_K2.Location = new System.Drawing.Point(157, 3);
            this.textBox_ZONAB_K2.Name = "textBox_ZONAB_K2";
            this.textBox_ZONAB_K2.Size = new System.Drawing.Size(81, 20);
            this.textBox_ZONAB_K2.TabIndex = 0;
            this.textBox_ZONAB_K2.Tag = "ZONAB_K2";
            this.toolTip1.SetToolTip(this.textBox_ZONAB_K2, "зона возврата");
            // 
            // btn_Write_ZONAB_K2
            // 
            this.btn_Write_ZONAB_K2.Enabled = false;
            this.btn_Write_ZONAB_K2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_ZONAB_K2.Image")));
            this.btn_Write_ZONAB_K2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_ZONAB_K2.Name = "btn_Write_ZONAB_K2";
            this.btn_Write_ZONAB_K2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_ZONAB_K2.TabIndex = 1;
            this.btn_Write_ZONAB_K2.Tag = "ZONAB_K2";
            this.toolTip1.SetToolTip(this.btn_Write_ZONAB_K2, "записать");
            this.btn_Write_ZONAB_K2.UseVisualStyleBackColor = true;
            this.btn_Write_ZONAB_K2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // checkBox_MIGANIE_K2
            // 
            this.checkBox_MIGANIE_K2.AutoSize = true;
            this.checkBox_MIGANIE_K2.Location = new System.Drawing.Point(157, 6);
            this.checkBox_MIGANIE_K2.Name = "checkBox_MIGANIE_K2";
            this.checkBox_MIGANIE_K2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_MIGANIE_K2.TabIndex = 0;
            this.checkBox_MIGANIE_K2.Tag = "MIGANIE_K2";
            this.toolTip1.SetToolTip(this.checkBox_MIGANIE_K2, "мигание индикатора при срабатывании");
            this.checkBox_MIGANIE_K2.UseVisualStyleBackColor = true;
            // 
            // btn_Write_MIGANIE_K2
            // 
            this.btn_Write_MIGANIE_K2.Enabled = false;
            this.btn_Write_MIGANIE_K2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_MIGANIE_K2.Image")));
            this.btn_Write_MIGANIE_K2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_MIGANIE_K2.Name = "btn_Write_MIGANIE_K2";
            this.btn_Write_MIGANIE_K2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_MIGANIE_K2.TabIndex = 1;
            this.btn_Write_MIGANIE_K2.Tag = "MIGANIE_K2";
            this.toolTip1.SetToolTip(this.btn_Write_MIGANIE_K2, "записать");
            this.btn_Write_MIGANIE_K2.UseVisualStyleBackColor = true;
            this.btn_Write_MIGANIE_K2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_AMODE1
            // 
            this.btn_Write_AMODE1.Enabled = false;
            this.btn_Write_AMODE1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_AMODE1.Image")));
            this.btn_Write_AMODE1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_AMODE1.Name = "btn_Write_AMODE1";
            this.btn_Write_AMODE1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_AMODE1.TabIndex = 74;
            this.btn_Write_AMODE1.Tag = "AMODE1";
            this.toolTip1.SetToolTip(this.btn_Write_AMODE1, "записать");
            this.btn_Write_AMODE1.UseVisualStyleBackColor = true;
            this.btn_Write_AMODE1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_APARAM1
            // 
            this.btn_Write_APARAM1.Enabled = false;
            this.btn_Write_APARAM1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_APARAM1.Image")));
            this.btn_Write_APARAM1.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_APARAM1.Name = "btn_Write_APARAM1";
            this.btn_Write_APARAM1.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_APARAM1.TabIndex = 76;
            this.btn_Write_APARAM1.Tag = "APARAM1";
            this.toolTip1.SetToolTip(this.btn_Write_APARAM1, "записать");
            this.btn_Write_APARAM1.UseVisualStyleBackColor = true;
            this.btn_Write_APARAM1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_AMODE2
            // 
            this.btn_Write_AMODE2.Enabled = false;
            this.btn_Write_AMODE2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_AMODE2.Image")));
            this.btn_Write_AMODE2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_AMODE2.Name = "btn_Write_AMODE2";
            this.btn_Write_AMODE2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_AMODE2.TabIndex = 74;
            this.btn_Write_AMODE2.Tag = "AMODE2";
            this.toolTip1.SetToolTip(this.btn_Write_AMODE2, "записать");
            this.btn_Write_AMODE2.UseVisualStyleBackColor = true;
            this.btn_Write_AMODE2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_APARAM2
            // 
            this.btn_Write_APARAM2.Enabled = false;
            this.btn_Write_APARAM2.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_APARAM2.Image")));
            this.btn_Write_APARAM2.Location = new System.Drawing.Point(246, 1);
            this.btn_Write_APARAM2.Name = "btn_Write_APARAM2";
            this.btn_Write_APARAM2.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_APARAM2.TabIndex = 76;
            this.btn_Write_APARAM2.Tag = "APARAM2";
            this.toolTip1.SetToolTip(this.btn_Write_APARAM2, "записать");
            this.btn_Write_APARAM2.UseVisualStyleBackColor = true;
            this.btn_Write_APARAM2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_I100
            // 
            this.btn_Write_I100.Enabled = false;
            this.btn_Write_I100.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_I100.Image")));
            this.btn_Write_I100.Location = new System.Drawing.Point(467, 55);
            this.btn_Write_I100.Name = "btn_Write_I100";
            this.btn_Write_I100.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_I100.TabIndex = 70;
            this.btn_Write_I100.Tag = "I100";
            this.toolTip1.SetToolTip(this.btn_Write_I100, "записать");
            this.btn_Write_I100.UseVisualStyleBackColor = true;
            this.btn_Write_I100.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_U100
            // 
            this.btn_Write_U100.Enabled = false;
            this.btn_Write_U100.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_U100.Image")));
            this.btn_Write_U100.Location = new System.Drawing.Point(467, 94);
            this.btn_Write_U100.Name = "btn_Write_U100";
            this.btn_Write_U100.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_U100.TabIndex = 71;
            this.btn_Write_U100.Tag = "U100";
            this.toolTip1.SetToolTip(this.btn_Write_U100, "записать");
            this.btn_Write_U100.UseVisualStyleBackColor = true;
            this.btn_Write_U100.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_A1_0
            // 
            this.btn_Write_A1_0.Enabled = false;
            this.btn_Write_A1_0.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_A1_0.Image")));
            this.btn_Write_A1_0.Location = new System.Drawing.Point(217, 32);
            this.btn_Write_A1_0.Name = "btn_Write_A1_0";
            this.btn_Write_A1_0.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_A1_0.TabIndex = 63;
            this.btn_Write_A1_0.Tag = "A1_0";
            this.toolTip1.SetToolTip(this.btn_Write_A1_0, "записать");
            this.btn_Write_A1_0.UseVisualStyleBackColor = true;
            this.btn_Write_A1_0.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_A1_100
            // 
            this.btn_Write_A1_100.Enabled = false;
            this.btn_Write_A1_100.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_A1_100.Image")));
            this.btn_Write_A1_100.Location = new System.Drawing.Point(217, 82);
            this.btn_Write_A1_100.Name = "btn_Write_A1_100";
            this.btn_Write_A1_100.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_A1_100.TabIndex = 64;
            this.btn_Write_A1_100.Tag = "A1_100";
            this.toolTip1.SetToolTip(this.btn_Write_A1_100, "записать");
            this.btn_Write_A1_100.UseVisualStyleBackColor = true;
            this.btn_Write_A1_100.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_A2_0
            // 
            this.btn_Write_A2_0.Enabled = false;
            this.btn_Write_A2_0.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_A2_0.Image")));
            this.btn_Write_A2_0.Location = new System.Drawing.Point(217, 32);
            this.btn_Write_A2_0.Name = "btn_Write_A2_0";
            this.btn_Write_A2_0.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_A2_0.TabIndex = 63;
            this.btn_Write_A2_0.Tag = "A2_0";
            this.toolTip1.SetToolTip(this.btn_Write_A2_0, "записать");
            this.btn_Write_A2_0.UseVisualStyleBackColor = true;
            this.btn_Write_A2_0.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Write_A2_100
            // 
            this.btn_Write_A2_100.Enabled = false;
            this.btn_Write_A2_100.Image = ((System.Drawing.Image)(resources.GetObject("btn_Write_A2_100.Image")));
            this.btn_Write_A2_100.Location = new System.Drawing.Point(217, 82);
            this.btn_Write_A2_100.Name = "btn_Write_A2_100";
            this.btn_Write_A2_100.Size = new System.Drawing.Size(28, 24);
            this.btn_Write_A2_100.TabIndex = 64;
            this.btn_Write_A2_100.Tag = "A2_100";
            this.toolTip1.SetToolTip(this.btn_Write_A2_100, "записать");
            this.btn_Write_A2_100.UseVisualStyleBackColor = true;
            this.btn_Write_A2_100.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_SAVE_TIME
            // 
            this.button_SAVE_TIME.Enabled = false;
            this.button_SAVE_TIME.Image = ((System.Drawing.Image)(resources.GetObject("button_SAVE_TIME.Image")));
            this.button_SAVE_TIME.Location = new System.Drawing.Point(246, 10);
            this.button_SAVE_TIME.Name = "button_SAVE_TIME";
            this.button_SAVE_TIME.Size = new System.Drawing.Size(28, 24);
            this.button_SAVE_TIME.TabIndex = 40;
            this.button_SAVE_TIME.Tag = "SAVE_TIME";
            this.toolTip1.SetToolTip(this.button_SAVE_TIME, "записать");
            this.button_SAVE_TIME.UseVisualStyleBackColor = true;
            this.button_SAVE_TIME.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_SAVE_DATE
            // 
            this.button_SAVE_DATE.Enabled = false;
            this.button_SAVE_DATE.Image = ((System.Drawing.Image)(resources.GetObject("button_SAVE_DATE.Image")));
            this.button_SAVE_DATE.Location = new System.Drawing.Point(246, 10);
            this.button_SAVE_DATE.Name = "button_SAVE_DATE";
            this.button_SAVE_DATE.Size = new System.Drawing.Size(28, 24);
            this.button_SAVE_DATE.TabIndex = 41;
            this.button_SAVE_DATE.Tag = "SAVE_DATE";
            this.toolTip1.SetToolTip(this.button_SAVE_DATE, "записать");
            this.button_SAVE_DATE.UseVisualStyleBackColor = true;
            this.button_SAVE_DATE.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_SAVE_ZVONOK
            // 
            this.button_SAVE_ZVONOK.Enabled = false;
            this.button_SAVE_ZVONOK.Image = ((System.Drawing.Image)(resources.GetObject("button_SAVE_ZVONOK.Image")));
            this.button_SAVE_ZVONOK.Location = new System.Drawing.Point(246, 10);
            this.button_SAVE_ZVONOK.Name = "button_SAVE_ZVONOK";
            this.button_SAVE_ZVONOK.Size = new System.Drawing.Size(28, 24);
            this.button_SAVE_ZVONOK.TabIndex = 125;
            this.button_SAVE_ZVONOK.Tag = "SAVE_ZVONOK";
            this.toolTip1.SetToolTip(this.button_SAVE_ZVONOK, "записать");
            this.button_SAVE_ZVONOK.UseVisualStyleBackColor = true;
            this.button_SAVE_ZVONOK.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_zvonok_time
            // 
            this.button_zvonok_time.Enabled = false;
            this.button_zvonok_time.Image = ((System.Drawing.Image)(resources.GetObject("button_zvonok_time.Image")));
            this.button_zvonok_time.Location = new System.Drawing.Point(246, 11);
            this.button_zvonok_time.Name = "button_zvonok_time";
            this.button_zvonok_time.Size = new System.Drawing.Size(28, 24);
            this.button_zvonok_time.TabIndex = 78;
            this.button_zvonok_time.Tag = "zvonok_time";
            this.toolTip1.SetToolTip(this.button_zvonok_time, "записать");
            this.button_zvonok_time.UseVisualStyleBackColor = true;
            this.button_zvonok_time.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_zvonok_out
            // 
            this.button_zvonok_out.Enabled = false;
            this.button_zvonok_out.Image = ((System.Drawing.Image)(resources.GetObject("button_zvonok_out.Image")));
            this.button_zvonok_out.Location = new System.Drawing.Point(217, 1);
            this.button_zvonok_out.Name = "button_zvonok_out";
            this.button_zvonok_out.Size = new System.Drawing.Size(28, 24);
            this.button_zvonok_out.TabIndex = 32;
            this.button_zvonok_out.Tag = "zvonok_out";
            this.toolTip1.SetToolTip(this.button_zvonok_out, "записать");
            this.button_zvonok_out.UseVisualStyleBackColor = true;
            this.button_zvonok_out.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_dni
            // 
            this.button_dni.Enabled = false;
            this.button_dni.Image = ((System.Drawing.Image)(resources.GetObject("button_dni.Image")));
            this.button_dni.Location = new System.Drawing.Point(246, 15);
            this.button_dni.Name = "button_dni";
            this.button_dni.Size = new System.Drawing.Size(28, 24);
            this.button_dni.TabIndex = 68;
            this.button_dni.Tag = "dni";
            this.toolTip1.SetToolTip(this.button_dni, "записать");
            this.button_dni.UseVisualStyleBackColor = true;
            this.button_dni.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(3, 3);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(40, 17);
            this.checkBox7.TabIndex = 0;
            this.checkBox7.Tag = "1";
            this.checkBox7.Text = "Пн";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(47, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(40, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Tag = "2";
            this.checkBox1.Text = "Вт";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(91, 3);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(40, 17);
            this.checkBox6.TabIndex = 2;
            this.checkBox6.Tag = "4";
            this.checkBox6.Text = "Ср";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(135, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(40, 17);
            this.checkBox2.TabIndex = 3;
            this.checkBox2.Tag = "8";
            this.checkBox2.Text = "Чт";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(3, 22);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(40, 17);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Tag = "16";
            this.checkBox5.Text = "Пт";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(47, 22);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(40, 17);
            this.checkBox3.TabIndex = 5;
            this.checkBox3.Tag = "32";
            this.checkBox3.Text = "Сб";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(91, 22);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(40, 17);
            this.checkBox4.TabIndex = 6;
            this.checkBox4.Tag = "64";
            this.checkBox4.Text = "Вс";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // button_i_mode
            // 
            this.button_i_mode.Enabled = false;
            this.button_i_mode.Image = ((System.Drawing.Image)(resources.GetObject("button_i_mode.Image")));
            this.button_i_mode.Location = new System.Drawing.Point(240, 1);
            this.button_i_mode.Name = "button_i_mode";
            this.button_i_mode.Size = new System.Drawing.Size(28, 24);
            this.button_i_mode.TabIndex = 33;
            this.button_i_mode.Tag = "i_mode";
            this.toolTip1.SetToolTip(this.button_i_mode, "записать");
            this.button_i_mode.UseVisualStyleBackColor = true;
            this.button_i_mode.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_i_int
            // 
            this.button_i_int.Enabled = false;
            this.button_i_int.Image = ((System.Drawing.Image)(resources.GetObject("button_i_int.Image")));
            this.button_i_int.Location = new System.Drawing.Point(240, 1);
            this.button_i_int.Name = "button_i_int";
            this.button_i_int.Size = new System.Drawing.Size(28, 24);
            this.button_i_int.TabIndex = 27;
            this.button_i_int.Tag = "i_int";
            this.toolTip1.SetToolTip(this.button_i_int, "записать");
            this.button_i_int.UseVisualStyleBackColor = true;
            this.button_i_int.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_i_float1
            // 
            this.button_i_float1.Enabled = false;
            this.button_i_float1.Image = ((System.Drawing.Image)(resources.GetObject("button_i_float1.Image")));
            this.button_i_float1.Location = new System.Drawing.Point(240, 1);
            this.button_i_float1.Name = "button_i_float1";
            this.button_i_float1.Size = new System.Drawing.Size(28, 24);
            this.button_i_float1.TabIndex = 27;
            this.button_i_float1.Tag = "i_float1";
            this.toolTip1.SetToolTip(this.button_i_float1, "записать");
            this.button_i_float1.UseVisualStyleBackColor = true;
            this.button_i_float1.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_i_float2
            // 
            this.button_i_float2.Enabled = false;
            this.button_i_float2.Image = ((System.Drawing.Image)(resources.GetObject("button_i_float2.Image")));
            this.button_i_float2.Location = new System.Drawing.Point(240, 1);
            this.button_i_float2.Name = "button_i_float2";
            this.button_i_float2.Size = new System.Drawing.Size(28, 24);
            this.button_i_float2.TabIndex = 27;
            this.button_i_float2.Tag = "i_float2";
            this.toolTip1.SetToolTip(this.button_i_float2, "записать");
            this.button_i_float2.UseVisualStyleBackColor = true;
            this.button_i_float2.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // button_i_float3
            // 
            this.button_i_float3.Enabled = false;
            this.button_i_float3.Image = ((System.Drawing.Image)(resources.GetObject("button_i_float3.Image")));
            this.button_i_float3.Location = new System.Drawing.Point(240, 1);
            this.button_i_float3.Name = "button_i_float3";
            this.button_i_float3.Size = new System.Drawing.Size(28, 24);
            this.button_i_float3.TabIndex = 27;
            this.button_i_float3.Tag = "i_float3";
            this.toolTip1.SetToolTip(this.button_i_float3, "записать");
            this.button_i_float3.UseVisualStyleBackColor = true;
            this.button_i_float3.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // trackBar_light
            // 
            this.trackBar_light.Location = new System.Drawing.Point(6, 19);
            this.trackBar_light.Name = "trackBar_light";
            this.trackBar_light.Size = new System.Drawing.Size(185, 30);
            this.trackBar_light.TabIndex = 7;
            this.trackBar_light.Tag = "light";
            this.toolTip1.SetToolTip(this.trackBar_light, "яркость индикатора");
            // 
            // rb_auto
            // 
            this.rb_auto.AutoSize = true;
            this.rb_auto.Location = new System.Drawing.Point(10, 73);
            this.rb_auto.Name = "rb_auto";
            this.rb_auto.Size = new System.Drawing.Size(48, 17);
            this.rb_auto.TabIndex = 82;
            this.rb_auto.Tag = "5";
            this.rb_auto.Text = "авто";
            this.toolTip1.SetToolTip(this.rb_auto, "автоматическая позиция точки");
            this.rb_auto.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add("Rezhim", ((System.Drawing.Image)(resources.GetObject("imageList1.Rezhim"))));
            this.imageList1.Images.Add("DiscreteOut", ((System.Drawing.Image)(resources.GetObject("imageList1.DiscreteOut"))));
            this.imageList1.Images.Add("Calibration", ((System.Drawing.Image)(resources.GetObject("imageList1.Calibration"))));
            this.imageList1.Images.Add("Monitor", ((System.Drawing.Image)(resources.GetObject("imageList1.Monitor"))));
            this.imageList1.Images.Add("Port", ((System.Drawing.Image)(resources.GetObject("imageList1.Port"))));
            this.imageList1.Images.Add("AnalogOut", ((System.Drawing.Image)(resources.GetObject("imageList1.AnalogOut"))));
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "Конфигуратор";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_Rezhim);
            this.tabControl_Main.Controls.Add(this.tabPage_Port);
            this.tabControl_Main.Controls.Add(this.tabPage_DiscreteOut);
            this.tabControl_Main.Controls.Add(this.tabPage_AnalogOut);
            this.tabControl_Main.Controls.Add(this.tabPage_DateTime);
            this.tabControl_Main.Controls.Add(this.tabPage_Calibration);
            this.tabControl_Main.Controls.Add(this.tabPage_Monitor);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.ImageList = this.imageList1;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.ShowToolTips = true;
            this.tabControl_Main.Size = new System.Drawing.Size(660, 625);
            this.tabControl_Main.TabIndex = 0;
            // 
            // tabPage_Rezhim
            // 
            this.tabPage_Rezhim.Controls.Add(this.tableLayoutPanel2);
            this.tabPage_Rezhim.ImageIndex = 0;
            this.tabPage_Rezhim.Location = new System.Drawing.Point(4, 38);
            this.tabPage_Rezhim.Name = "tabPage_Rezhim";
            this.tabPage_Rezhim.Size = new System.Drawing.Size(652, 583);
            this.tabPage_Rezhim.TabIndex = 0;
            this.tabPage_Rezhim.Text = "Режим";
            this.tabPage_Rezhim.ToolTipText = "Режим работы";
            this.tabPage_Rezhim.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.pRezhimRight, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pRezhimLeft, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(652, 583);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // pRezhimLeft
            // 
            this.pRezhimLeft.Controls.Add(this.groupBox_Info);
            this.pRezhimLeft.Controls.Add(this.groupBox_Ver);
            this.pRezhimLeft.Controls.Add(this.groupBox_RealScale);
            this.pRezhimLeft.Controls.Add(this.groupBox_ZakScale);
            this.pRezhimLeft.Controls.Add(this.groupBox_SW_dP);
            this.pRezhimLeft.Controls.Add(this.groupBox_SW_IU);
            this.pRezhimLeft.Controls.Add(this.groupBox_type);
            this.pRezhimLeft.Controls.Add(this.groupBox_dt);
            this.pRezhimLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRezhimLeft.Location = new System.Drawing.Point(3, 3);
            this.pRezhimLeft.Name = "pRezhimLeft";
            this.pRezhimLeft.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
            this.pRezhimLeft.Size = new System.Drawing.Size(320, 577);
            this.pRezhimLeft.TabIndex = 0;
            // 
            // groupBox_Info
            // 
        }
    }
}
