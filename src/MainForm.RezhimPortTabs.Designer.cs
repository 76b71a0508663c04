/*
 * Lays out the settings form's labelled groups, panels and event handlers.
 */
namespace Konfigurator
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Top-docked panels stack in reverse: the last one added sits highest.
        /// </summary>
        private void InitializeComponentPart4()
        {
            groupBox_Info.AutoSize = true;
            groupBox_Info.Controls.Add(panel_Name);
            groupBox_Info.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox_Info.Location = new System.Drawing.Point(0, 469);
            groupBox_Info.Name = "groupBox_Info";
            groupBox_Info.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_Info.Size = new System.Drawing.Size(310, 54);
            groupBox_Info.TabIndex = 23;
            groupBox_Info.TabStop = false;
            groupBox_Info.Text = "Информация";
            // 
            // panel_Name
            // 
            panel_Name.Controls.Add(btn_Write_Name);
            panel_Name.Controls.Add(label_Name);
            panel_Name.Controls.Add(textBox_Name);
            panel_Name.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Name.Location = new System.Drawing.Point(3, 16);
            panel_Name.Name = "panel_Name";
            panel_Name.Size = new System.Drawing.Size(304, 28);
            panel_Name.TabIndex = 31;
            // 
            // label_Name
            // 
            label_Name.AutoSize = true;
            label_Name.Location = new System.Drawing.Point(5, 6);
            label_Name.Name = "label_Name";
            label_Name.Size = new System.Drawing.Size(96, 13);
            label_Name.TabIndex = 9;
            label_Name.Text = "Серийный номер:";
            // 
            // textBox_Name
            // 
            textBox_Name.Location = new System.Drawing.Point(111, 3);
            textBox_Name.Name = "textBox_Name";
            textBox_Name.Size = new System.Drawing.Size(127, 20);
            textBox_Name.TabIndex = 0;
            textBox_Name.MouseDown += new System.Windows.Forms.MouseEventHandler(textBox_Name_MouseDown);
            // 
            // groupBox_Ver
            // 
            groupBox_Ver.AutoSize = true;
            groupBox_Ver.Controls.Add(panel_Ver);
            groupBox_Ver.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox_Ver.Location = new System.Drawing.Point(0, 523);
            groupBox_Ver.Name = "groupBox_Ver";
            groupBox_Ver.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_Ver.Size = new System.Drawing.Size(310, 54);
            groupBox_Ver.TabIndex = 24;
            groupBox_Ver.TabStop = false;
            groupBox_Ver.Text = "Версия программы";
            groupBox_Ver.Visible = false;
            // 
            // panel_Ver
            // 
            panel_Ver.Controls.Add(button_startBootloader);
            panel_Ver.Controls.Add(label_Ver);
            panel_Ver.Controls.Add(textBox_Ver);
            panel_Ver.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Ver.Location = new System.Drawing.Point(3, 16);
            panel_Ver.Name = "panel_Ver";
            panel_Ver.Size = new System.Drawing.Size(304, 28);
            panel_Ver.TabIndex = 32;
            // 
            // label_Ver
            // 
            label_Ver.AutoSize = true;
            label_Ver.Location = new System.Drawing.Point(5, 6);
            label_Ver.Name = "label_Ver";
            label_Ver.Size = new System.Drawing.Size(66, 13);
            label_Ver.TabIndex = 9;
            label_Ver.Text = "Версия ПО:";
            // 
            // groupBox_RealScale
            // 
            groupBox_RealScale.AutoSize = true;
            groupBox_RealScale.Controls.Add(panel_real_lo);
            groupBox_RealScale.Controls.Add(panel_real_hi);
            groupBox_RealScale.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_RealScale.Location = new System.Drawing.Point(0, 476);
            groupBox_RealScale.Name = "groupBox_RealScale";
            groupBox_RealScale.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_RealScale.Size = new System.Drawing.Size(310, 82);
            groupBox_RealScale.TabIndex = 90;
            groupBox_RealScale.TabStop = false;
            groupBox_RealScale.Text = "Диапазон шкалы входного сигнала";
            // 
            // panel_real_lo
            // 
            panel_real_lo.Controls.Add(textBox_real_lo);
            panel_real_lo.Controls.Add(label143);
            panel_real_lo.Controls.Add(button_real_lo);
            panel_real_lo.Dock = System.Windows.Forms.DockStyle.Top;
            panel_real_lo.Location = new System.Drawing.Point(3, 44);
            panel_real_lo.Name = "panel_real_lo";
            panel_real_lo.Size = new System.Drawing.Size(304, 28);
            panel_real_lo.TabIndex = 35;
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Location = new System.Drawing.Point(5, 6);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(100, 13);
            label143.TabIndex = 42;
            label143.Text = "Нижнее значение:";
            // 
            // panel_real_hi
            // 
            panel_real_hi.Controls.Add(label144);
            panel_real_hi.Controls.Add(button_real_hi);
            panel_real_hi.Controls.Add(textBox_real_hi);
            panel_real_hi.Dock = System.Windows.Forms.DockStyle.Top;
            panel_real_hi.Location = new System.Drawing.Point(3, 16);
            panel_real_hi.Name = "panel_real_hi";
            panel_real_hi.Size = new System.Drawing.Size(304, 28);
            panel_real_hi.TabIndex = 34;
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Location = new System.Drawing.Point(5, 6);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(102, 13);
            label144.TabIndex = 28;
            label144.Text = "Верхнее значение:";
            // 
            // groupBox_ZakScale
            // 
            groupBox_ZakScale.AutoSize = true;
            groupBox_ZakScale.Controls.Add(panel_zak_lo);
            groupBox_ZakScale.Controls.Add(panel_zak_hi);
            groupBox_ZakScale.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_ZakScale.Location = new System.Drawing.Point(0, 394);
            groupBox_ZakScale.Name = "groupBox_ZakScale";
            groupBox_ZakScale.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_ZakScale.Size = new System.Drawing.Size(310, 82);
            groupBox_ZakScale.TabIndex = 89;
            groupBox_ZakScale.TabStop = false;
            groupBox_ZakScale.Text = "Заказанная шкала";
            // 
            // panel_zak_lo
            // 
            panel_zak_lo.Controls.Add(textBox_zak_lo);
            panel_zak_lo.Controls.Add(label145);
            panel_zak_lo.Controls.Add(button_zak_lo);
            panel_zak_lo.Dock = System.Windows.Forms.DockStyle.Top;
            panel_zak_lo.Location = new System.Drawing.Point(3, 44);
            panel_zak_lo.Name = "panel_zak_lo";
            panel_zak_lo.Size = new System.Drawing.Size(304, 28);
            panel_zak_lo.TabIndex = 33;
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Location = new System.Drawing.Point(5, 6);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(100, 13);
            label145.TabIndex = 42;
            label145.Text = "Нижнее значение:";
            // 
            // panel_zak_hi
            // 
            panel_zak_hi.Controls.Add(label146);
            panel_zak_hi.Controls.Add(button_zak_hi);
            panel_zak_hi.Controls.Add(textBox_zak_hi);
            panel_zak_hi.Dock = System.Windows.Forms.DockStyle.Top;
            panel_zak_hi.Location = new System.Drawing.Point(3, 16);
            panel_zak_hi.Name = "panel_zak_hi";
            panel_zak_hi.Size = new System.Drawing.Size(304, 28);
            panel_zak_hi.TabIndex = 32;
            // 
            // label146
            // 
            label146.AutoSize = true;
            label146.Location = new System.Drawing.Point(5, 6);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(102, 13);
            label146.TabIndex = 28;
            label146.Text = "Верхнее значение:";
            // 
            // groupBox_SW_dP
            // 
            groupBox_SW_dP.Controls.Add(panel_dP);
            groupBox_SW_dP.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_SW_dP.Location = new System.Drawing.Point(0, 340);
            groupBox_SW_dP.Name = "groupBox_SW_dP";
            groupBox_SW_dP.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_SW_dP.Size = new System.Drawing.Size(310, 54);
            groupBox_SW_dP.TabIndex = 86;
            groupBox_SW_dP.TabStop = false;
            groupBox_SW_dP.Text = "Единица измерения";
            // 
            // panel_dP
            // 
            panel_dP.Controls.Add(comboBox_dP);
            panel_dP.Controls.Add(btn_Write_dP);
            panel_dP.Controls.Add(label25);
            panel_dP.Dock = System.Windows.Forms.DockStyle.Top;
            panel_dP.Location = new System.Drawing.Point(3, 16);
            panel_dP.Name = "panel_dP";
            panel_dP.Size = new System.Drawing.Size(304, 28);
            panel_dP.TabIndex = 30;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(5, 6);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(63, 13);
            label25.TabIndex = 34;
            label25.Text = "Мощность:";
            // 
            // groupBox_SW_IU
            // 
            groupBox_SW_IU.AutoSize = true;
            groupBox_SW_IU.Controls.Add(panel_PU);
            groupBox_SW_IU.Controls.Add(panel_PI);
            groupBox_SW_IU.Controls.Add(panel_SW_IU_blank1);
            groupBox_SW_IU.Controls.Add(panel_rU);
            groupBox_SW_IU.Controls.Add(panel_rI);
            groupBox_SW_IU.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_SW_IU.Location = new System.Drawing.Point(0, 182);
            groupBox_SW_IU.Name = "groupBox_SW_IU";
            groupBox_SW_IU.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_SW_IU.Size = new System.Drawing.Size(310, 158);
            groupBox_SW_IU.TabIndex = 85;
            groupBox_SW_IU.TabStop = false;
            groupBox_SW_IU.Text = "Параметры показаний";
            // 
            // panel_PU
            // 
            panel_PU.AutoSize = true;
            panel_PU.Controls.Add(textBox_PU);
            panel_PU.Controls.Add(label27);
            panel_PU.Controls.Add(btn_Write_PU);
            panel_PU.Dock = System.Windows.Forms.DockStyle.Top;
            panel_PU.Location = new System.Drawing.Point(3, 120);
            panel_PU.Name = "panel_PU";
            panel_PU.Size = new System.Drawing.Size(304, 28);
            panel_PU.TabIndex = 40;
            // 
            // label27
            // 
            label27.Location = new System.Drawing.Point(5, 6);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(130, 13);
            label27.TabIndex = 40;
            label27.Text = "Коэфф. по напряжению:";
            // 
            // panel_PI
            // 
            panel_PI.Controls.Add(label26);
            panel_PI.Controls.Add(textBox_PI);
            panel_PI.Controls.Add(btn_Write_PI);
            panel_PI.Dock = System.Windows.Forms.DockStyle.Top;
            panel_PI.Location = new System.Drawing.Point(3, 92);
            panel_PI.Name = "panel_PI";
            panel_PI.Size = new System.Drawing.Size(304, 28);
            panel_PI.TabIndex = 36;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(5, 6);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(88, 13);
            label26.TabIndex = 37;
            label26.Text = "Коэфф. по току:";
            // 
            // panel_SW_IU_blank1
            // 
            panel_SW_IU_blank1.Dock = System.Windows.Forms.DockStyle.Top;
            panel_SW_IU_blank1.Location = new System.Drawing.Point(3, 72);
            panel_SW_IU_blank1.Name = "panel_SW_IU_blank1";
            panel_SW_IU_blank1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            panel_SW_IU_blank1.Size = new System.Drawing.Size(304, 20);
            panel_SW_IU_blank1.TabIndex = 39;
            // 
            // panel_rU
            // 
            panel_rU.Controls.Add(textBox_rU);
            panel_rU.Controls.Add(label_U);
            panel_rU.Controls.Add(btn_Write_rU);
            panel_rU.Dock = System.Windows.Forms.DockStyle.Top;
            panel_rU.Location = new System.Drawing.Point(3, 44);
            panel_rU.Name = "panel_rU";
            panel_rU.Size = new System.Drawing.Size(304, 28);
            panel_rU.TabIndex = 38;
            // 
            // label_U
            // 
            label_U.AutoSize = true;
            label_U.Location = new System.Drawing.Point(4, 6);
            label_U.Name = "label_U";
            label_U.Size = new System.Drawing.Size(145, 13);
            label_U.TabIndex = 42;
            label_U.Text = "Номинальное напряжение:";
            // 
            // panel_rI
            // 
            panel_rI.Controls.Add(label_I);
            panel_rI.Controls.Add(btn_Write_rI);
            panel_rI.Controls.Add(textBox_rI);
            panel_rI.Dock = System.Windows.Forms.DockStyle.Top;
            panel_rI.Location = new System.Drawing.Point(3, 16);
            panel_rI.Name = "panel_rI";
            panel_rI.Size = new System.Drawing.Size(304, 28);
            panel_rI.TabIndex = 37;
            // 
            // label_I
            // 
            label_I.AutoSize = true;
            label_I.Location = new System.Drawing.Point(5, 6);
            label_I.Name = "label_I";
            label_I.Size = new System.Drawing.Size(102, 13);
            label_I.TabIndex = 28;
            label_I.Text = "Номинальный ток:";
            // 
            // groupBox_type
            // 
            groupBox_type.Controls.Add(panel_type);
            groupBox_type.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_type.Location = new System.Drawing.Point(0, 128);
            groupBox_type.Name = "groupBox_type";
            groupBox_type.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_type.Size = new System.Drawing.Size(310, 54);
            groupBox_type.TabIndex = 91;
            groupBox_type.TabStop = false;
            groupBox_type.Text = "Табло";
            groupBox_type.Visible = false;
            // 
            // panel_type
            // 
            panel_type.Controls.Add(comboBox_type);
            panel_type.Controls.Add(btn_Write_type);
            panel_type.Controls.Add(label_type);
            panel_type.Dock = System.Windows.Forms.DockStyle.Top;
            panel_type.Location = new System.Drawing.Point(3, 16);
            panel_type.Name = "panel_type";
            panel_type.Size = new System.Drawing.Size(304, 28);
            panel_type.TabIndex = 30;
            // 
            // label_type
            // 
            label_type.AutoSize = true;
            label_type.Location = new System.Drawing.Point(5, 6);
            label_type.Name = "label_type";
            label_type.Size = new System.Drawing.Size(61, 13);
            label_type.TabIndex = 34;
            label_type.Text = "Тип табло:";
            // 
            // groupBox_dt
            // 
            groupBox_dt.AutoSize = true;
            groupBox_dt.Controls.Add(tb_dt);
            groupBox_dt.Controls.Add(btn_Write_dt);
            groupBox_dt.Controls.Add(radioPanel_dt);
            groupBox_dt.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_dt.Location = new System.Drawing.Point(0, 5);
            groupBox_dt.Name = "groupBox_dt";
            groupBox_dt.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            groupBox_dt.Size = new System.Drawing.Size(310, 123);
            groupBox_dt.TabIndex = 85;
            groupBox_dt.TabStop = false;
            groupBox_dt.Text = "Позиция десятичной точки";
            // 
            // tb_dt
            // 
            tb_dt.Location = new System.Drawing.Point(249, 18);
            tb_dt.Name = "tb_dt";
            tb_dt.ReadOnly = true;
            tb_dt.Size = new System.Drawing.Size(28, 20);
            tb_dt.TabIndex = 5;
            tb_dt.TextChanged += new System.EventHandler(tb_dt_TextChanged);
            // 
            // radioPanel_dt
            // 
            radioPanel_dt.AutoSize = true;
            radioPanel_dt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            radioPanel_dt.Controls.Add(rb_dot4);
            radioPanel_dt.Controls.Add(rb_dot0);
            radioPanel_dt.Controls.Add(rb_dot3);
            radioPanel_dt.Controls.Add(rb_auto);
            radioPanel_dt.Controls.Add(rb_dot2);
            radioPanel_dt.Controls.Add(rb_dot1);
            radioPanel_dt.Controls.Add(radioPanel2);
            radioPanel_dt.Location = new System.Drawing.Point(3, 16);
            radioPanel_dt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            radioPanel_dt.Name = "radioPanel_dt";
            radioPanel_dt.SelectedIndex = 0;
            radioPanel_dt.Size = new System.Drawing.Size(230, 94);
            radioPanel_dt.TabIndex = 0;
            // 
            // rb_dot4
            // 
            rb_dot4.AutoSize = true;
            rb_dot4.Location = new System.Drawing.Point(10, 54);
            rb_dot4.Name = "rb_dot4";
            rb_dot4.Size = new System.Drawing.Size(14, 13);
            rb_dot4.TabIndex = 81;
            rb_dot4.Tag = "4";
            rb_dot4.UseVisualStyleBackColor = true;
            rb_dot4.CheckedChanged += new System.EventHandler(rb_dot4_CheckedChanged);
            // 
            // rb_dot0
            // 
            rb_dot0.AutoSize = true;
            rb_dot0.Checked = true;
            rb_dot0.FlatAppearance.BorderSize = 2;
            rb_dot0.Location = new System.Drawing.Point(210, 54);
            rb_dot0.Name = "rb_dot0";
            rb_dot0.Size = new System.Drawing.Size(14, 13);
            rb_dot0.TabIndex = 0;
            rb_dot0.TabStop = true;
            rb_dot0.Tag = "0";
            rb_dot0.UseVisualStyleBackColor = true;
            rb_dot0.CheckedChanged += new System.EventHandler(rb_dot0_CheckedChanged);
            // 
            // rb_dot3
            // 
            rb_dot3.AutoSize = true;
            rb_dot3.Location = new System.Drawing.Point(60, 54);
            rb_dot3.Name = "rb_dot3";
            rb_dot3.Size = new System.Drawing.Size(14, 13);
            rb_dot3.TabIndex = 3;
            rb_dot3.Tag = "3";
            rb_dot3.UseVisualStyleBackColor = true;
            rb_dot3.CheckedChanged += new System.EventHandler(rb_dot3_CheckedChanged);
            // 
            // rb_dot2
            // 
            rb_dot2.AutoSize = true;
            rb_dot2.Location = new System.Drawing.Point(110, 54);
            rb_dot2.Name = "rb_dot2";
            rb_dot2.Size = new System.Drawing.Size(14, 13);
            rb_dot2.TabIndex = 2;
            rb_dot2.Tag = "2";
            rb_dot2.UseVisualStyleBackColor = true;
            rb_dot2.CheckedChanged += new System.EventHandler(rb_dot2_CheckedChanged);
            // 
            // rb_dot1
            // 
            rb_dot1.AutoSize = true;
            rb_dot1.Location = new System.Drawing.Point(160, 54);
            rb_dot1.Name = "rb_dot1";
            rb_dot1.Size = new System.Drawing.Size(14, 13);
            rb_dot1.TabIndex = 1;
            rb_dot1.Tag = "1";
            rb_dot1.UseVisualStyleBackColor = true;
            rb_dot1.CheckedChanged += new System.EventHandler(rb_dot1_CheckedChanged);
            // 
            // radioPanel2
            // 
            radioPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            radioPanel2.Controls.Add(pbTablo_sevseg);
            radioPanel2.Location = new System.Drawing.Point(7, 2);
            radioPanel2.Name = "radioPanel2";
            radioPanel2.SelectedIndex = 0;
            radioPanel2.Size = new System.Drawing.Size(220, 67);
            radioPanel2.TabIndex = 80;
            // 
            // pbTablo_sevseg
            // 
            pbTablo_sevseg.Location = new System.Drawing.Point(8, 2);
            pbTablo_sevseg.Name = "pbTablo_sevseg";
            pbTablo_sevseg.Size = new System.Drawing.Size(203, 60);
            pbTablo_sevseg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbTablo_sevseg.TabIndex = 41;
            pbTablo_sevseg.TabStop = false;
            // 
            // pRezhimRight
            // 
            pRezhimRight.Controls.Add(groupBox_pult);
            pRezhimRight.Controls.Add(groupBox_Parol);
            pRezhimRight.Controls.Add(groupBox_to);
            pRezhimRight.Controls.Add(groupBox_UpdateInd);
            pRezhimRight.Controls.Add(groupBox_ts);
            pRezhimRight.Controls.Add(groupBox_light);
            pRezhimRight.Dock = System.Windows.Forms.DockStyle.Fill;
            pRezhimRight.Location = new System.Drawing.Point(329, 3);
            pRezhimRight.Name = "pRezhimRight";
            pRezhimRight.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            pRezhimRight.Size = new System.Drawing.Size(320, 577);
            pRezhimRight.TabIndex = 0;
            // 
            // groupBox_pult
            // 
            groupBox_pult.AutoSize = true;
            groupBox_pult.Controls.Add(panel_pult);
            groupBox_pult.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox_pult.Location = new System.Drawing.Point(10, 469);
            groupBox_pult.Name = "groupBox_pult";
            groupBox_pult.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_pult.Size = new System.Drawing.Size(310, 54);
            groupBox_pult.TabIndex = 87;
            groupBox_pult.TabStop = false;
            groupBox_pult.Text = "Ифракрасный пульт";
            // 
            // panel_pult
            // 
            panel_pult.Controls.Add(label96);
            panel_pult.Controls.Add(comboBox_pult);
            panel_pult.Controls.Add(button_pult);
            panel_pult.Dock = System.Windows.Forms.DockStyle.Top;
            panel_pult.Location = new System.Drawing.Point(3, 16);
            panel_pult.Name = "panel_pult";
            panel_pult.Size = new System.Drawing.Size(304, 28);
            panel_pult.TabIndex = 32;
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(5, 6);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(72, 13);
            label96.TabIndex = 34;
            label96.Text = "Управление:";
            // 
            // groupBox_Parol
            // 
            groupBox_Parol.AutoSize = true;
            groupBox_Parol.Controls.Add(panel_PSW);
            groupBox_Parol.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox_Parol.Location = new System.Drawing.Point(10, 523);
            groupBox_Parol.Name = "groupBox_Parol";
            groupBox_Parol.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_Parol.Size = new System.Drawing.Size(310, 54);
            groupBox_Parol.TabIndex = 84;
            groupBox_Parol.TabStop = false;
            groupBox_Parol.Text = "Вход в меню";
            // 
            // panel_PSW
            // 
            panel_PSW.Controls.Add(textBox_PSW);
            panel_PSW.Controls.Add(label_PSW);
            panel_PSW.Controls.Add(btn_Write_PSW);
            panel_PSW.Dock = System.Windows.Forms.DockStyle.Top;
            panel_PSW.Location = new System.Drawing.Point(3, 16);
            panel_PSW.Name = "panel_PSW";
            panel_PSW.Size = new System.Drawing.Size(304, 28);
            panel_PSW.TabIndex = 32;
            // 
            // label_PSW
            // 
            label_PSW.AutoSize = true;
            label_PSW.Location = new System.Drawing.Point(5, 6);
            label_PSW.Name = "label_PSW";
            label_PSW.Size = new System.Drawing.Size(48, 13);
            label_PSW.TabIndex = 9;
            label_PSW.Text = "Пароль:";
            // 
            // groupBox_to
            // 
            groupBox_to.AutoSize = true;
            groupBox_to.Controls.Add(panel_to_temp);
            groupBox_to.Controls.Add(panel_to_date);
            groupBox_to.Controls.Add(panel_to_time);
            groupBox_to.Controls.Add(panel_to_izm);
            groupBox_to.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_to.Location = new System.Drawing.Point(10, 294);
            groupBox_to.Name = "groupBox_to";
            groupBox_to.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_to.Size = new System.Drawing.Size(310, 138);
            groupBox_to.TabIndex = 84;
            groupBox_to.TabStop = false;
            groupBox_to.Text = "Таймауты";
            // 
            // panel_to_temp
            // 
            panel_to_temp.Controls.Add(textBox_to_temp);
            panel_to_temp.Controls.Add(button_to_temp);
            panel_to_temp.Controls.Add(label90);
            panel_to_temp.Dock = System.Windows.Forms.DockStyle.Top;
            panel_to_temp.Location = new System.Drawing.Point(3, 100);
            panel_to_temp.Name = "panel_to_temp";
            panel_to_temp.Size = new System.Drawing.Size(304, 28);
            panel_to_temp.TabIndex = 30;
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(5, 6);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(135, 13);
            label90.TabIndex = 20;
            label90.Text = "Таймаут температуры, с:";
            // 
            // panel_to_date
            // 
            panel_to_date.Controls.Add(textBox_to_date);
            panel_to_date.Controls.Add(button_to_date);
            panel_to_date.Controls.Add(label82);
            panel_to_date.Dock = System.Windows.Forms.DockStyle.Top;
            panel_to_date.Location = new System.Drawing.Point(3, 72);
            panel_to_date.Name = "panel_to_date";
            panel_to_date.Size = new System.Drawing.Size(304, 28);
            panel_to_date.TabIndex = 28;
            panel_to_date.Visible = false;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(5, 6);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(93, 13);
            label82.TabIndex = 20;
            label82.Text = "Таймаут даты, с:";
            // 
            // panel_to_time
            // 
            panel_to_time.Controls.Add(textBox_to_time);
            panel_to_time.Controls.Add(button_to_time);
            panel_to_time.Controls.Add(label80);
            panel_to_time.Dock = System.Windows.Forms.DockStyle.Top;
            panel_to_time.Location = new System.Drawing.Point(3, 44);
            panel_to_time.Name = "panel_to_time";
            panel_to_time.Size = new System.Drawing.Size(304, 28);
            panel_to_time.TabIndex = 27;
            panel_to_time.Visible = false;
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(5, 6);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(112, 13);
            label80.TabIndex = 20;
            label80.Text = "Таймаут времени, с:";
            // 
            // panel_to_izm
            // 
            panel_to_izm.Controls.Add(textBox_to_izm);
            panel_to_izm.Controls.Add(button_to_izm);
            panel_to_izm.Controls.Add(label84);
            panel_to_izm.Dock = System.Windows.Forms.DockStyle.Top;
            panel_to_izm.Location = new System.Drawing.Point(3, 16);
            panel_to_izm.Name = "panel_to_izm";
            panel_to_izm.Size = new System.Drawing.Size(304, 28);
            panel_to_izm.TabIndex = 29;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(5, 6);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(124, 13);
            label84.TabIndex = 20;
            label84.Text = "Таймаут измерения, с:";
            // 
            // groupBox_UpdateInd
            // 
            groupBox_UpdateInd.AutoSize = true;
            groupBox_UpdateInd.Controls.Add(panel_TEST_INDICATE);
            groupBox_UpdateInd.Controls.Add(panel_MeasureTime);
            groupBox_UpdateInd.Controls.Add(panel_zona);
            groupBox_UpdateInd.Controls.Add(panel_tn);
            groupBox_UpdateInd.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_UpdateInd.Location = new System.Drawing.Point(10, 156);
            groupBox_UpdateInd.Name = "groupBox_UpdateInd";
            groupBox_UpdateInd.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_UpdateInd.Size = new System.Drawing.Size(310, 138);
            groupBox_UpdateInd.TabIndex = 83;
            groupBox_UpdateInd.TabStop = false;
            groupBox_UpdateInd.Text = "Обновление индикации";
            // 
            // panel_TEST_INDICATE
            // 
            panel_TEST_INDICATE.Controls.Add(label_TEST_INDICATE);
            panel_TEST_INDICATE.Controls.Add(btn_Write_TEST_INDICATE);
            panel_TEST_INDICATE.Dock = System.Windows.Forms.DockStyle.Top;
            panel_TEST_INDICATE.Location = new System.Drawing.Point(3, 100);
            panel_TEST_INDICATE.Name = "panel_TEST_INDICATE";
            panel_TEST_INDICATE.Size = new System.Drawing.Size(304, 28);
            panel_TEST_INDICATE.TabIndex = 36;
            // 
            // label_TEST_INDICATE
            // 
            label_TEST_INDICATE.AutoSize = true;
            label_TEST_INDICATE.Location = new System.Drawing.Point(5, 6);
            label_TEST_INDICATE.Name = "label_TEST_INDICATE";
            label_TEST_INDICATE.Size = new System.Drawing.Size(91, 13);
            label_TEST_INDICATE.TabIndex = 20;
            label_TEST_INDICATE.Text = "Тест индикации:";
            // 
            // panel_MeasureTime
            // 
            panel_MeasureTime.Controls.Add(numeric_MeasureTime);
            panel_MeasureTime.Controls.Add(label_MeasureTime);
            panel_MeasureTime.Controls.Add(btn_Write_MeasureTime);
            panel_MeasureTime.Dock = System.Windows.Forms.DockStyle.Top;
            panel_MeasureTime.Location = new System.Drawing.Point(3, 72);
            panel_MeasureTime.Name = "panel_MeasureTime";
            panel_MeasureTime.Size = new System.Drawing.Size(304, 28);
            panel_MeasureTime.TabIndex = 38;
            // 
            // label_MeasureTime
            // 
            label_MeasureTime.AutoSize = true;
            label_MeasureTime.Location = new System.Drawing.Point(5, 6);
            label_MeasureTime.Name = "label_MeasureTime";
            label_MeasureTime.Size = new System.Drawing.Size(122, 13);
            label_MeasureTime.TabIndex = 9;
            label_MeasureTime.Text = "Время измерения, мс:";
            // 
            // panel_zona
            // 
            panel_zona.Controls.Add(textBox_zona);
            panel_zona.Controls.Add(label_zona);
            panel_zona.Controls.Add(btn_Write_zona);
            panel_zona.Dock = System.Windows.Forms.DockStyle.Top;
            panel_zona.Location = new System.Drawing.Point(3, 44);
            panel_zona.Name = "panel_zona";
            panel_zona.Size = new System.Drawing.Size(304, 28);
            panel_zona.TabIndex = 37;
            // 
            // label_zona
            // 
            label_zona.AutoSize = true;
            label_zona.Location = new System.Drawing.Point(5, 6);
            label_zona.Name = "label_zona";
            label_zona.Size = new System.Drawing.Size(141, 13);
            label_zona.TabIndex = 20;
            label_zona.Text = "Зона нечувствительности:";
            // 
            // panel_tn
            // 
            panel_tn.Controls.Add(textBox_tn);
            panel_tn.Controls.Add(label_PERIOD);
            panel_tn.Controls.Add(btn_Write_tn);
            panel_tn.Dock = System.Windows.Forms.DockStyle.Top;
            panel_tn.Location = new System.Drawing.Point(3, 16);
            panel_tn.Name = "panel_tn";
            panel_tn.Size = new System.Drawing.Size(304, 28);
            panel_tn.TabIndex = 35;
            // 
            // label_PERIOD
            // 
            label_PERIOD.AutoSize = true;
            label_PERIOD.Location = new System.Drawing.Point(5, 6);
            label_PERIOD.Name = "label_PERIOD";
            label_PERIOD.Size = new System.Drawing.Size(48, 13);
            label_PERIOD.TabIndex = 20;
            label_PERIOD.Text = "Период:";
            // 
            // groupBox_ts
            // 
            groupBox_ts.AutoSize = true;
            groupBox_ts.Controls.Add(label_ts);
            groupBox_ts.Controls.Add(radioPanel_ts);
            groupBox_ts.Controls.Add(btn_Write_ts);
            groupBox_ts.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_ts.Location = new System.Drawing.Point(10, 66);
            groupBox_ts.Name = "groupBox_ts";
            groupBox_ts.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            groupBox_ts.Size = new System.Drawing.Size(310, 90);
            groupBox_ts.TabIndex = 85;
            groupBox_ts.TabStop = false;
            groupBox_ts.Text = "Тип шкалы";
            // 
            // label_ts
            // 
            label_ts.AutoSize = true;
            label_ts.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label_ts.Location = new System.Drawing.Point(270, 12);
            label_ts.Name = "label_ts";
            label_ts.Size = new System.Drawing.Size(13, 13);
            label_ts.TabIndex = 29;
            label_ts.Text = "()";
            label_ts.Visible = false;
            // 
            // radioPanel_ts
            // 
            radioPanel_ts.Controls.Add(radio_ts_0);
            radioPanel_ts.Controls.Add(radio_ts_2);
            radioPanel_ts.Controls.Add(radio_ts_1);
            radioPanel_ts.Location = new System.Drawing.Point(4, 16);
            radioPanel_ts.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            radioPanel_ts.Name = "radioPanel_ts";
            radioPanel_ts.SelectedIndex = 0;
            radioPanel_ts.Size = new System.Drawing.Size(232, 61);
            radioPanel_ts.TabIndex = 0;
            // 
            // radio_ts_0
            // 
            radio_ts_0.AutoSize = true;
            radio_ts_0.Checked = true;
            radio_ts_0.Location = new System.Drawing.Point(counter_LED_RS_CONST, 1);
            radio_ts_0.Name = "radio_ts_0";
            radio_ts_0.Size = new System.Drawing.Size(120, 17);
            radio_ts_0.TabIndex = 16;
            radio_ts_0.TabStop = true;
            radio_ts_0.Tag = "0";
            radio_ts_0.Text = "заказанная шкала";
            radio_ts_0.UseVisualStyleBackColor = true;
            radio_ts_0.CheckedChanged += new System.EventHandler(radio_ts_0_CheckedChanged);
            // 
            // radio_ts_2
            // 
            radio_ts_2.AutoSize = true;
            radio_ts_2.Location = new System.Drawing.Point(counter_LED_RS_CONST, 41);
            radio_ts_2.Name = "radio_ts_2";
            radio_ts_2.Size = new System.Drawing.Size(119, 17);
            radio_ts_2.TabIndex = 18;
            radio_ts_2.Tag = "2";
            radio_ts_2.Text = "процентная шкала";
            radio_ts_2.UseVisualStyleBackColor = true;
            radio_ts_2.CheckedChanged += new System.EventHandler(radio_ts_2_CheckedChanged);
            // 
            // radio_ts_1
            // 
            radio_ts_1.AutoSize = true;
            radio_ts_1.Location = new System.Drawing.Point(counter_LED_RS_CONST, 21);
            radio_ts_1.Name = "radio_ts_1";
            radio_ts_1.Size = new System.Drawing.Size(150, 17);
            radio_ts_1.TabIndex = 17;
            radio_ts_1.Tag = "1";
            radio_ts_1.Text = "шкала входного сигнала";
            radio_ts_1.UseVisualStyleBackColor = true;
            radio_ts_1.CheckedChanged += new System.EventHandler(radio_ts_1_CheckedChanged);
            // 
            // groupBox_light
            // 
            groupBox_light.AutoSize = true;
            groupBox_light.Controls.Add(label139);
            groupBox_light.Controls.Add(label_Light);
            groupBox_light.Controls.Add(btn_Write_Light);
            groupBox_light.Controls.Add(trackBar_light);
            groupBox_light.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_light.Location = new System.Drawing.Point(10, 5);
            groupBox_light.Name = "groupBox_light";
            groupBox_light.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            groupBox_light.Size = new System.Drawing.Size(310, 61);
            groupBox_light.TabIndex = 82;
            groupBox_light.TabStop = false;
            groupBox_light.Text = "Яркость";
            // 
            // label139
            // 
            label139.AutoSize = true;
            label139.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label139.Location = new System.Drawing.Point(197, 35);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(26, 13);
            label139.TabIndex = 84;
            label139.Text = "max";
            // 
            // label_Light
            // 
            label_Light.AutoSize = true;
            label_Light.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label_Light.Location = new System.Drawing.Point(203, 17);
            label_Light.Name = "label_Light";
            label_Light.Size = new System.Drawing.Size(13, 13);
            label_Light.TabIndex = 28;
            label_Light.Text = "()";
            label_Light.Visible = false;
            // 
            // tabPage_Port
            // 
            tabPage_Port.Controls.Add(tableLayoutPanel4);
            tabPage_Port.ImageIndex = 4;
            tabPage_Port.Location = new System.Drawing.Point(4, 38);
            tabPage_Port.Name = "tabPage_Port";
            tabPage_Port.Size = new System.Drawing.Size(652, 583);
            tabPage_Port.TabIndex = 1;
            tabPage_Port.Text = "Порт";
            tabPage_Port.ToolTipText = "Параметры интерфейса";
            tabPage_Port.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(pPortRight, 1, 0);
            tableLayoutPanel4.Controls.Add(pPortLeft, 0, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new System.Drawing.Size(652, 583);
            tableLayoutPanel4.TabIndex = 54;
            // 
            // pPortRight
            // 
            pPortRight.Controls.Add(groupBox_Port2);
            pPortRight.Dock = System.Windows.Forms.DockStyle.Fill;
            pPortRight.Location = new System.Drawing.Point(329, 3);
            pPortRight.Name = "pPortRight";
            pPortRight.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            pPortRight.Size = new System.Drawing.Size(320, 577);
            pPortRight.TabIndex = 1;
            // 
            // groupBox_Port2
            // 
            groupBox_Port2.AutoSize = true;
            groupBox_Port2.Controls.Add(panel_INT_Sb2);
            groupBox_Port2.Controls.Add(panel_INT_Pb2);
            groupBox_Port2.Controls.Add(panel_INT_bd2);
            groupBox_Port2.Controls.Add(panel_INT_Ad2);
            groupBox_Port2.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_Port2.Location = new System.Drawing.Point(10, 5);
            groupBox_Port2.Name = "groupBox_Port2";
            groupBox_Port2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            groupBox_Port2.Size = new System.Drawing.Size(310, 169);
            groupBox_Port2.TabIndex = 53;
            groupBox_Port2.TabStop = false;
            groupBox_Port2.Text = "Порт 2 (дополнительный)";
            // 
            // panel_INT_Sb2
            // 
            panel_INT_Sb2.Controls.Add(label50);
            panel_INT_Sb2.Controls.Add(textBox_INT_Sb2);
            panel_INT_Sb2.Controls.Add(btn_Write_INT_Sb2);
            panel_INT_Sb2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_Sb2.Location = new System.Drawing.Point(3, 125);
            panel_INT_Sb2.Name = "panel_INT_Sb2";
            panel_INT_Sb2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_Sb2.Size = new System.Drawing.Size(304, 34);
            panel_INT_Sb2.TabIndex = 32;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(42, 6);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(54, 13);
            label50.TabIndex = 22;
            label50.Text = "Стоп-бит:";
            // 
            // panel_INT_Pb2
            // 
            panel_INT_Pb2.Controls.Add(label51);
            panel_INT_Pb2.Controls.Add(btn_Write_INT_Pb2);
            panel_INT_Pb2.Controls.Add(textBox_INT_Pb2);
            panel_INT_Pb2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_Pb2.Location = new System.Drawing.Point(3, 91);
            panel_INT_Pb2.Name = "panel_INT_Pb2";
            panel_INT_Pb2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_Pb2.Size = new System.Drawing.Size(304, 34);
            panel_INT_Pb2.TabIndex = 31;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(42, 6);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(52, 13);
            label51.TabIndex = 21;
            label51.Text = "Паритет:";
            // 
            // panel_INT_bd2
            // 
            panel_INT_bd2.Controls.Add(label52);
            panel_INT_bd2.Controls.Add(textBox_INT_bd2);
            panel_INT_bd2.Controls.Add(btn_Write_INT_bd2);
            panel_INT_bd2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_bd2.Location = new System.Drawing.Point(3, 57);
            panel_INT_bd2.Name = "panel_INT_bd2";
            panel_INT_bd2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_bd2.Size = new System.Drawing.Size(304, 34);
            panel_INT_bd2.TabIndex = 30;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(42, 6);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(58, 13);
            label52.TabIndex = 20;
            label52.Text = "Скорость:";
            // 
            // panel_INT_Ad2
            // 
            panel_INT_Ad2.Controls.Add(label53);
            panel_INT_Ad2.Controls.Add(textBox_INT_Ad2);
            panel_INT_Ad2.Controls.Add(btn_Write_INT_Ad2);
            panel_INT_Ad2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_Ad2.Location = new System.Drawing.Point(3, 23);
            panel_INT_Ad2.Name = "panel_INT_Ad2";
            panel_INT_Ad2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_Ad2.Size = new System.Drawing.Size(304, 34);
            panel_INT_Ad2.TabIndex = 29;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(42, 5);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(41, 13);
            label53.TabIndex = counter_LED_RS_CONST;
            label53.Text = "Адрес:";
            // 
            // pPortLeft
            // 
            pPortLeft.Controls.Add(groupBox_i_Rezhim);
            pPortLeft.Controls.Add(groupBox_Port1);
            pPortLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            pPortLeft.Location = new System.Drawing.Point(3, 3);
            pPortLeft.Name = "pPortLeft";
            pPortLeft.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
            pPortLeft.Size = new System.Drawing.Size(320, 577);
            pPortLeft.TabIndex = 0;
            // 
            // groupBox_i_Rezhim
            // 
            groupBox_i_Rezhim.AutoSize = true;
            groupBox_i_Rezhim.Controls.Add(panel15);
            groupBox_i_Rezhim.Controls.Add(panel14);
            groupBox_i_Rezhim.Controls.Add(panel10);
            groupBox_i_Rezhim.Controls.Add(panel11);
            groupBox_i_Rezhim.Controls.Add(panel12);
            groupBox_i_Rezhim.Controls.Add(panel13);
            groupBox_i_Rezhim.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox_i_Rezhim.Location = new System.Drawing.Point(0, 355);
            groupBox_i_Rezhim.Name = "groupBox_i_Rezhim";
            groupBox_i_Rezhim.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            groupBox_i_Rezhim.Size = new System.Drawing.Size(310, 222);
            groupBox_i_Rezhim.TabIndex = 89;
            groupBox_i_Rezhim.TabStop = false;
            groupBox_i_Rezhim.Text = "Прием данных по интерфейсу";
            // 
            // panel15
            // 
            panel15.Controls.Add(textBox_i_float3);
            panel15.Controls.Add(button_i_float3);
            panel15.Controls.Add(label128);
            panel15.Dock = System.Windows.Forms.DockStyle.Top;
            panel15.Location = new System.Drawing.Point(3, 181);
            panel15.Name = "panel15";
            panel15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            panel15.Size = new System.Drawing.Size(304, 31);
            panel15.TabIndex = 32;
            // 
            // label128
            // 
            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(37, 6);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(97, 13);
            label128.TabIndex = 20;
            label128.Text = "Значение (F3210):";
            // 
            // panel14
            // 
            panel14.Controls.Add(textBox_i_float2);
            panel14.Controls.Add(button_i_float2);
            panel14.Controls.Add(label130);
            panel14.Dock = System.Windows.Forms.DockStyle.Top;
            panel14.Location = new System.Drawing.Point(3, 150);
            panel14.Name = "panel14";
            panel14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            panel14.Size = new System.Drawing.Size(304, 31);
            panel14.TabIndex = 31;
            // 
            // label130
            // 
            label130.AutoSize = true;
            label130.Location = new System.Drawing.Point(37, 6);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(97, 13);
            label130.TabIndex = 20;
            label130.Text = "Значение (F0123):";
            // 
            // panel10
            // 
            panel10.Controls.Add(textBox_i_float1);
            panel10.Controls.Add(button_i_float1);
            panel10.Controls.Add(label126);
            panel10.Dock = System.Windows.Forms.DockStyle.Top;
            panel10.Location = new System.Drawing.Point(3, 119);
            panel10.Name = "panel10";
            panel10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            panel10.Size = new System.Drawing.Size(304, 31);
            panel10.TabIndex = 30;
            // 
            // label126
            // 
            label126.AutoSize = true;
            label126.Location = new System.Drawing.Point(37, 6);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(97, 13);
            label126.TabIndex = 20;
            label126.Text = "Значение (F1032):";
            // 
            // panel11
            // 
            panel11.Controls.Add(textBox_i_int);
            panel11.Controls.Add(button_i_int);
            panel11.Controls.Add(label127);
            panel11.Dock = System.Windows.Forms.DockStyle.Top;
            panel11.Location = new System.Drawing.Point(3, 88);
            panel11.Name = "panel11";
            panel11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            panel11.Size = new System.Drawing.Size(304, 31);
            panel11.TabIndex = 28;
            // 
            // label127
            // 
            label127.AutoSize = true;
            label127.Location = new System.Drawing.Point(37, 6);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(91, 13);
            label127.TabIndex = 20;
            label127.Text = "Значение (Int16):";
            // 
            // panel12
            // 
            panel12.Controls.Add(label116);
            panel12.Dock = System.Windows.Forms.DockStyle.Top;
            panel12.Location = new System.Drawing.Point(3, 47);
            panel12.Name = "panel12";
            panel12.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            panel12.Size = new System.Drawing.Size(304, 41);
            panel12.TabIndex = 27;
            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.Location = new System.Drawing.Point(5, 18);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(174, 13);
            label116.TabIndex = 21;
            label116.Text = "Проверочная отправка значений";
            // 
            // panel13
            // 
            panel13.Controls.Add(comboBox_i_mode);
            panel13.Controls.Add(button_i_mode);
            panel13.Controls.Add(label129);
            panel13.Dock = System.Windows.Forms.DockStyle.Top;
            panel13.Location = new System.Drawing.Point(3, 16);
            panel13.Name = "panel13";
            panel13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            panel13.Size = new System.Drawing.Size(304, 31);
            panel13.TabIndex = 29;
            // 
            // label129
            // 
            label129.AutoSize = true;
            label129.Location = new System.Drawing.Point(5, 6);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(107, 13);
            label129.TabIndex = 20;
            label129.Text = "Режим индикатора:";
            // 
            // groupBox_Port1
            // 
            groupBox_Port1.AutoSize = true;
            groupBox_Port1.Controls.Add(panel_INT_Sb);
            groupBox_Port1.Controls.Add(panel_INT_Pb);
            groupBox_Port1.Controls.Add(panel_INT_bd);
            groupBox_Port1.Controls.Add(panel_INT_Ad);
            groupBox_Port1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_Port1.Location = new System.Drawing.Point(0, 5);
            groupBox_Port1.Name = "groupBox_Port1";
            groupBox_Port1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            groupBox_Port1.Size = new System.Drawing.Size(310, 169);
            groupBox_Port1.TabIndex = 24;
            groupBox_Port1.TabStop = false;
            groupBox_Port1.Text = "Порт 1 (основной)";
            // 
            // panel_INT_Sb
            // 
            panel_INT_Sb.Controls.Add(label49);
            panel_INT_Sb.Controls.Add(textBox_INT_Sb);
            panel_INT_Sb.Controls.Add(btn_Write_INT_Sb);
            panel_INT_Sb.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_Sb.Location = new System.Drawing.Point(3, 125);
            panel_INT_Sb.Name = "panel_INT_Sb";
            panel_INT_Sb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_Sb.Size = new System.Drawing.Size(304, 34);
            panel_INT_Sb.TabIndex = 31;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(42, 6);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(54, 13);
            label49.TabIndex = 22;
            label49.Text = "Стоп-бит:";
            // 
            // panel_INT_Pb
            // 
            panel_INT_Pb.Controls.Add(label48);
            panel_INT_Pb.Controls.Add(btn_Write_INT_Pb);
            panel_INT_Pb.Controls.Add(textBox_INT_Pb);
            panel_INT_Pb.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_Pb.Location = new System.Drawing.Point(3, 91);
            panel_INT_Pb.Name = "panel_INT_Pb";
            panel_INT_Pb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_Pb.Size = new System.Drawing.Size(304, 34);
            panel_INT_Pb.TabIndex = 30;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(42, 6);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(52, 13);
            label48.TabIndex = 21;
            label48.Text = "Паритет:";
            // 
            // panel_INT_bd
            // 
            panel_INT_bd.Controls.Add(label47);
            panel_INT_bd.Controls.Add(textBox_INT_bd);
            panel_INT_bd.Controls.Add(btn_Write_INT_bd);
            panel_INT_bd.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_bd.Location = new System.Drawing.Point(3, 57);
            panel_INT_bd.Name = "panel_INT_bd";
            panel_INT_bd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_bd.Size = new System.Drawing.Size(304, 34);
            panel_INT_bd.TabIndex = 29;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(42, 6);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(58, 13);
            label47.TabIndex = 20;
            label47.Text = "Скорость:";
            // 
            // panel_INT_Ad
            // 
            panel_INT_Ad.Controls.Add(label46);
            panel_INT_Ad.Controls.Add(textBox_INT_Ad);
            panel_INT_Ad.Controls.Add(btn_Write_INT_Ad);
            panel_INT_Ad.Dock = System.Windows.Forms.DockStyle.Top;
            panel_INT_Ad.Location = new System.Drawing.Point(3, 23);
            panel_INT_Ad.Name = "panel_INT_Ad";
            panel_INT_Ad.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_INT_Ad.Size = new System.Drawing.Size(304, 34);
            panel_INT_Ad.TabIndex = 28;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(42, 5);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(41, 13);
            label46.TabIndex = counter_LED_RS_CONST;
            label46.Text = "Адрес:";
            // 
            // tabPage_DiscreteOut
            // 
            tabPage_DiscreteOut.Controls.Add(tableLayoutPanel5);
            tabPage_DiscreteOut.ImageIndex = 1;
            tabPage_DiscreteOut.Location = new System.Drawing.Point(4, 38);
            tabPage_DiscreteOut.Name = "tabPage_DiscreteOut";
            tabPage_DiscreteOut.Size = new System.Drawing.Size(652, 583);
            tabPage_DiscreteOut.TabIndex = 4;
            tabPage_DiscreteOut.Text = "Дискретные выходы";
            tabPage_DiscreteOut.ToolTipText = "Дискретные выходы";
            tabPage_DiscreteOut.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(pDiscreteRight, 1, 0);
            tableLayoutPanel5.Controls.Add(pDiscreteLeft, 0, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.09677F));
            tableLayoutPanel5.Size = new System.Drawing.Size(652, 583);
            tableLayoutPanel5.TabIndex = 56;
            // 
            // pDiscreteRight
            // 
            pDiscreteRight.Controls.Add(groupBox_Discrout2);
            pDiscreteRight.Dock = System.Windows.Forms.DockStyle.Fill;
            pDiscreteRight.Location = new System.Drawing.Point(329, 3);
            pDiscreteRight.Name = "pDiscreteRight";
            pDiscreteRight.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            pDiscreteRight.Size = new System.Drawing.Size(320, 577);
            pDiscreteRight.TabIndex = 1;
            // 
            // groupBox_Discrout2
            // 
            groupBox_Discrout2.AutoSize = true;
            groupBox_Discrout2.Controls.Add(panel_Discrout2_comment);
            groupBox_Discrout2.Controls.Add(panel_Discrout2_blank1);
            groupBox_Discrout2.Controls.Add(panel_MIGANIE_K2);
            groupBox_Discrout2.Controls.Add(panel_ZONAB_K2);
            groupBox_Discrout2.Controls.Add(panel_ZONAD_K2);
            groupBox_Discrout2.Controls.Add(panel_LEVEL_K2);
            groupBox_Discrout2.Controls.Add(panel_UPRAV_K2);
            groupBox_Discrout2.Controls.Add(panel_PARAM_K2);
            groupBox_Discrout2.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox_Discrout2.Location = new System.Drawing.Point(10, 5);
            groupBox_Discrout2.Name = "groupBox_Discrout2";
            groupBox_Discrout2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            groupBox_Discrout2.Size = new System.Drawing.Size(310, 317);
            groupBox_Discrout2.TabIndex = 55;
            groupBox_Discrout2.TabStop = false;
            groupBox_Discrout2.Text = "Дискретный выход 2";
            // 
            // panel_Discrout2_comment
            // 
            panel_Discrout2_comment.Controls.Add(richTextBox_K2);
            panel_Discrout2_comment.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Discrout2_comment.Location = new System.Drawing.Point(3, 247);
            panel_Discrout2_comment.Name = "panel_Discrout2_comment";
            panel_Discrout2_comment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            panel_Discrout2_comment.Size = new System.Drawing.Size(304, 60);
            panel_Discrout2_comment.TabIndex = 35;
            // 
            // richTextBox_K2
            // 
            richTextBox_K2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            richTextBox_K2.Location = new System.Drawing.Point(39, 4);
            richTextBox_K2.Name = "richTextBox_K2";
            richTextBox_K2.ReadOnly = true;
            richTextBox_K2.Size = new System.Drawing.Size(202, 50);
            richTextBox_K2.TabIndex = 51;
            richTextBox_K2.Text = "";
            // 
            // panel_Discrout2_blank1
            // 
            panel_Discrout2_blank1.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Discrout2_blank1.Location = new System.Drawing.Point(3, 227);
            panel_Discrout2_blank1.Name = "panel_Discrout2_blank1";
            panel_Discrout2_blank1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            panel_Discrout2_blank1.Size = new System.Drawing.Size(304, 20);
            panel_Discrout2_blank1.TabIndex = 34;
            // 
            // panel_MIGANIE_K2
            // 
            panel_MIGANIE_K2.Controls.Add(btn_Write_MIGANIE_K2);
            panel_MIGANIE_K2.Controls.Add(label18);
            panel_MIGANIE_K2.Controls.Add(checkBox_MIGANIE_K2);
            panel_MIGANIE_K2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_MIGANIE_K2.Location = new System.Drawing.Point(3, 193);
            panel_MIGANIE_K2.Name = "panel_MIGANIE_K2";
            panel_MIGANIE_K2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_MIGANIE_K2.Size = new System.Drawing.Size(304, 34);
            panel_MIGANIE_K2.TabIndex = 33;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(36, 6);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(54, 13);
            label18.TabIndex = 70;
            label18.Text = "Мигание:";
            // 
            // panel_ZONAB_K2
            // 
            panel_ZONAB_K2.Controls.Add(label17);
            panel_ZONAB_K2.Controls.Add(btn_Write_ZONAB_K2);
            panel_ZONAB_K2.Controls.Add(textBox_ZONAB_K2);
            panel_ZONAB_K2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_ZONAB_K2.Location = new System.Drawing.Point(3, 159);
            panel_ZONAB_K2.Name = "panel_ZONAB_K2";
            panel_ZONAB_K2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_ZONAB_K2.Size = new System.Drawing.Size(304, 34);
            panel_ZONAB_K2.TabIndex = 32;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(36, 7);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(85, 13);
            label17.TabIndex = 69;
            label17.Text = "Зона возврата:";
            // 
            // panel_ZONAD_K2
            // 
            panel_ZONAD_K2.Controls.Add(btn_Write_ZONAD_K2);
            panel_ZONAD_K2.Controls.Add(textBox_ZONAD_K2);
            panel_ZONAD_K2.Controls.Add(label22);
            panel_ZONAD_K2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_ZONAD_K2.Location = new System.Drawing.Point(3, 125);
            panel_ZONAD_K2.Name = "panel_ZONAD_K2";
            panel_ZONAD_K2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            panel_ZONAD_K2.Size = new System.Drawing.Size(304, 34);
            panel_ZONAD_K2.TabIndex = 31;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(36, 7);
            label22.Name = "label22";
        }
    }
}
