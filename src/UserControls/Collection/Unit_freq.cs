/*
 * Builds the settings screen for a frequency instrument as named tabs, groups and controls, then
 * keeps the discrete-output note labels in step with the selected output modes. The constructor
 * stores the shared parameter dictionary, panel list and group box together with the instrument
 * type and serial. CreateDynamicControls then fills the IndexTab, IndexGroup and IndexControl name
 * lists and registers each tab, group and control under those names. UpdateAllControlsAndGroups
 * runs afterwards, takes arguments shaped for an event handler, and looks controls up by the names
 * registered here. Several items are registered twice with the ranges 0–511 and 512–65535, giving
 * two variants of one setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Konfigurator.MeasurePanel;

namespace Konfigurator.UserControls.Collection
{
    class Unit_freq : CollectionUnit
    {
        /// <summary>
        /// The ref parameters are only read. Their references are copied into fields, so this unit
        /// and its caller work on the same dictionary, panel list and group box. TypePribor set
        /// here is what UpdateAllControlsAndGroups switches on later, and Serial is read by
        /// CreateDynamicControls for the serial-867 cases. The constructor builds no controls
        /// itself; CreateDynamicControls must be called for the tabs to exist.
        /// </summary>
        public Unit_freq(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            TypePribor = value;
            Serial = serial;
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        /// <summary>
        /// Only ttype_pribor.freq is handled. Any other value still stores subID into _subID but
        /// registers no tabs, groups or controls, so the later label updates find nothing. The
        /// value switched on here is the argument and not TypePribor, so the two can differ.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            _subID = subID;

            // Each tab name pushed to IndexTab is later suffixed to form IndexGroup keys.
            // LeftRight tabs use "_Left" and "_Right", and the TopBottom calibration tab uses
            // "_Top" and "_Bottom". A rename must change the IndexTab entry, the AddTab name and
            // these group keys together.
            switch (value)
            {
                case ttype_pribor.freq: //5
                    {
                        //-------------------------------------------------------------------
                        IndexTab.Add("TabRezhim");
                        IndexTab.Add("TabPort");
                        IndexTab.Add("TabDiscreteOut");
                        IndexTab.Add("TabAnalogOut");
                        IndexTab.Add("TabCalibration");
                        //Вкладки ----------------------------------------------------------
                        AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight);
                        AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight);
                        // TabDiscreteOut is listed once in IndexTab but registered twice here,
                        // with different captions for the ranges 0–511 and 512–65535. The second
                        // caption adds the word for set points. The two ranges meet at 511/512
                        // without overlap.
                        AddTab("TabDiscreteOut", "Дискретные выходы", IconIndex.orange, "Параметры дискретных выходов", PanelSheme.LeftRight, ViewMode.All, 0, 511);
                        AddTab("TabDiscreteOut", "Дискретные выходы (уставки)", IconIndex.orange, "Параметры дискретных выходов (уставок)", PanelSheme.LeftRight, ViewMode.All, 512, 65535);
                        AddTab("TabAnalogOut", "Аналоговые выходы", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight);
                        // This is the only TopBottom tab and it uses ViewMode.Extended. That is
                        // why its groups are keyed TabCalibration_Top and TabCalibration_Bottom
                        // further down.
                        AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopBottom, ViewMode.Extended);
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabRezhim_Left", new List<string> { "grDot", "grReal", "grVer", "grName" }); //группы для вкладки "Режим (слева)"
                        AddGroup("grDot", new ActiveGroup("Индикация частоты")); //группа "Индикация частоты"
                        IndexControl.Add("grDot", new List<string> { "Dot", "IndQuantity" }); //элементы группы "Индикация частоты"
                        // The "Авто" choice carries -1, the only negative code in this list, while
                        // the fixed formats map directly to their count of decimal places. For
                        // example, "0,00" stores 2.
                        AddControl("Dot", "OneInt01", new aComboList("Dot", null, "Позиция запятой:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 }, { "0,0000", 4 }, { "Авто", -1 } }));
                        // IndQuantity is registered twice. The 0–511 variant offers only codes 4
                        // and 5 in Extended view. The 512–65535 variant adds the colour codes 6
                        // and 7. It is hidden with ViewMode.None when Serial is 867 and shown in
                        // Admin view otherwise.
                        AddControl("IndQuantity", "OneInt01", new aComboList("IndQuantity", null, "Кол-во разрядов:", "кол-во разрядов на лицевой панели,\r\n(зависит от исполнения прибора)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "4 разряда", 4 }, { "5 разрядов", 5 } }, ViewMode.Extended), 0, 511);
                        AddControl("IndQuantity", "OneInt01", new aComboList("IndQuantity", null, "Тип индикации:", "кол-во разрядов на лицевой панели,\r\n(зависит от исполнения прибора)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "4 разряда", 4 }, { "5 разрядов", 5 }, { "цветной (4 разряда) ", 6 }, { "цветной (5 разрядов)", 7 } }, Serial == 867 ? ViewMode.None : ViewMode.Admin), 512, 65535);

                        // The group and both of its controls carry the same 512–65535 range, so
                        // the bar-graph range appears only as a whole.
                        AddGroup("grReal", new ActiveGroup("Диапазон для барграфа"), 512, 65535);
                        IndexControl.Add("grReal", new List<string> { "real_hi", "real_lo" });
                        // The SplitControlList ties this value to FREQ_A1_HI and FREQ_A2_HI with
                        // Operation.CopyAndWrite. Those are the names of the analog-output
                        // upper-limit controls registered on the analog output tab, so one entry
                        // here addresses both outputs. real_lo does the same with the lower
                        // limits.
                        AddControl("real_hi", "OneFloatString1032", new aTextBox("real_hi", new SplitControlList { { "FREQ_A1_HI", Operation.CopyAndWrite }, { "FREQ_A2_HI", Operation.CopyAndWrite } }, "Верхнее значение, Гц:", "верхнее значение диапазона показаний"), 512, 65535);
                        AddControl("real_lo", "OneFloatString1032", new aTextBox("real_lo", new SplitControlList { { "FREQ_A1_LO", Operation.CopyAndWrite }, { "FREQ_A2_LO", Operation.CopyAndWrite } }, "Нижнее значение, Гц:", "нижнее значение диапазона показаний"), 512, 65535);
                        //группа "Информация"
                        AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom));
                        IndexControl.Add("grName", new List<string> { "Name" });
                        // The sixth constructor argument, which the other editable text boxes pass
                        // as true, is true here only when Serial is 867.
                        AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, Serial == 867, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));
                        //группа "Версия ПО"
                        AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                        IndexControl.Add("grVer", new List<string> { "Ver" });
                        AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));

                        IndexGroup.Add("TabRezhim_Right", new List<string> { "grLight", "grPeriodIndicate", "grPassword" }); //группы для вкладки "Режим (справа)"
                        //группа "Яркость индикации" 
                        AddGroup("grLight", new ActiveGroup("Яркость"));
                        IndexControl.Add("grLight", new List<string> { "Light" }); //элементы группы "Яркость индикации"
                        // The trackbar covers 0 to 4, giving five brightness steps.
                        AddControl("Light", "OneInt01", new aTrackBar("Light", "", "яркость", true, false, ControlPadding.Normal, 0, 4));
                        //группа "Обновление индикации"
                        AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                        IndexControl.Add("grPeriodIndicate", new List<string> { "UpdateTime", "MeasureTime", "FixMode", "MainColor", "TEST_INDICATE" }); //элементы группы "Обновление индикации"
                        // The range of 0.1 to 10 s appears only in the hint text. No bounds are
                        // passed to this text box, unlike the numeric controls below, which take
                        // explicit minimum and maximum decimals.
                        AddControl("UpdateTime", "OneFloatString1032", new aTextBox("UpdateTime", null, "Период обновления, с:", "период обновления индикации,\r\nот 0,1 до 10 с", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));
                        // The numeric bounds of 100 and 1000 match the millisecond range given in
                        // the hint.
                        AddControl("MeasureTime", "OneUInt01", new aNumeric("MeasureTime", ControlClb.None, "Время измерения, мс:", "время измерения частоты,\r\nот 100 до 1000 мс", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(100), new decimal(1000), ViewMode.Extended));
                        AddControl("FixMode", "OneUInt01", new aComboList("FixMode", null, "Режим фиксации:", "Режим отображения максимального или минимального измеренного значения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Left, new NewItemList() { { "выключен", 0 }, { "максимум", 1 }, { "минимум", 2 } }), 512, 65535);
                        // Items are listed in display order, but the stored codes are 0 for red, 2
                        // for yellow and 1 for green, so choosing yellow writes 2. The same colour
                        // mapping is repeated in COLOR_K1 and COLOR_K2 and must stay in step with
                        // them.
                        AddControl("MainColor", "OneUInt01", new aComboList("MainColor", null, "Цвет индикации:", "Основной цвет индикации (для приборов с многоцветной индикацией)", LabelType.Normal, true, false, ControlPadding.TopTop, InputSize.Left, new NewItemList { { "красный", 0, System.Drawing.Color.FromArgb(255, 0, 0) }, { "желтый", 2, System.Drawing.Color.FromArgb(255, 255, 0) }, { "зеленый", 1, System.Drawing.Color.FromArgb(0, 255, 0) } }), 512, 65535);
                        // The test button sits inside grPeriodIndicate, so it is only visible in
                        // the Extended view given to that group.
                        AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест"));
                        //группа "Вход в меню (пароль)"
                        AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grPassword", new List<string> { "PSW" }); //элементы группы "Вход в меню"
                        // The bounds of 0 to 9999 allow at most four digits, and the hint states
                        // that 0 disables the password.
                        AddControl("PSW", "OneUInt01", new aNumeric("PSW", ControlClb.None, "Пароль:", "пароль для входа в меню\r\n(0 - без пароля)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(9999), ViewMode.Extended));
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabPort_Left", new List<string> { "grPort1" }); //группы для вкладки "Интерфейс порт 1 (слева)"
                        //группа "Порт 1"
                        AddGroup("grPort1", new ActiveGroup("Порт 1"));
                        IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT_rezhim1", "INT_period1" }); //элементы группы "Порт 1"
                        // The address is limited to 1–247. Port 2 uses the same bounds for
                        // INT_Ad2.
                        AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                        AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }));
                        AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }));
                        // The stop-bit list depends on the range. For 0–511 it offers codes 0–3
                        // for 0.5, 1, 1.5 and 2 bits. For 512–65535 it offers only 1 and 2 bits
                        // but keeps their codes 1 and 3, so a stored 3 means two stop bits in both
                        // variants.
                        AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }), 0, 511);
                        AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "1", 1 }, { "2", 3 } }), 512, 65535);
                        // This aComboList call has no null second argument, unlike the other combo
                        // lists, so a different constructor is used. The control belongs only to
                        // the 512–65535 range.
                        AddControl("INT_rezhim1", "OneInt01", new aComboList("INT_rezhim1", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Middle, new NewItemList { { "выкл.", 0 }, { "на МИ", 1 }, { "на Табло", 2 } }), 512, 65535);
                        // Registered only for 512–65535 and in Extended view. The hint text states
                        // the 0.1–25 s range and its 0.5 default, and no bounds are passed.
                        AddControl("INT_period1", "OneFloatString1032", new aTextBox("INT_period1", null, "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 25 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended), 512, 65535);
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabPort_Right", new List<string> { "grPort2" }); //группы для вкладки "Интерфейс порт 2 (срава)"
                        //группа "Порт 2"
                        AddGroup("grPort2", new ActiveGroup("Порт 2"));
                        // Port 2 repeats the port 1 layout with "2"-suffixed names, including the
                        // same address bounds, speed list, parity codes and range-split stop bits.
                        IndexControl.Add("grPort2", new List<string> { "INT2_rezhim", "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "INT_rezhim2", "INT_period2" }); //элементы группы "Порт 2"
                        AddControl("INT_Ad2", "OneUInt01", new aNumeric("INT_Ad2", ControlClb.None, "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                        AddControl("INT_bd2", "OneUInt01", new aComboList("INT_bd2", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }));
                        AddControl("INT_Pb2", "OneUInt01", new aComboList("INT_Pb2", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }));
                        AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }), 0, 511);
                        AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "1", 1 }, { "2", 3 } }), 512, 65535);
                        AddControl("INT_rezhim2", "OneInt01", new aComboList("INT_rezhim2", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Middle, new NewItemList { { "выкл.", 0 }, { "на МИ", 1 }, { "на Табло", 2 } }), 512, 65535);
                        AddControl("INT_period2", "OneFloatString1032", new aTextBox("INT_period2", null, "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 25 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended), 512, 65535);
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabDiscreteOut_Left", new List<string> { "grDout1", "grDout1prim" }); //группы для вкладки "Дискретные выходы (Дискретный выход 1)"
                        //группа "Дискретный выход 1"

                        AddGroup("grDout1", new ActiveGroup("Дискретный выход 1"));
                        IndexControl.Add("grDout1", new List<string> { "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "COLOR_K1", "MIGANIE_K1" }); //элементы группы "Дискретный выход 1"

                        //k1//////////////////
                        AddControl("UPRAV_K1", "OneUInt01", new aComboList("UPRAV_K1", null, "Режим:", "режим работы дискретного выхода 1", LabelType.SmallTab, true, false, ControlPadding.Bottom2, InputSize.Normal, new NewItemList {
                            { "0          выключен", 0 },
                            { "1          включен", 1 },
                            { "2    ", 2 },
                            { "3          прямой гистерезис", 3 },
                            { "4          обратный гистерезис", 4 },
                            { "5          U-образное управление", 5 },
                            { "6          П-образное управление", 6 },
                            { "7          L-образное управление", 7 },
                            { "8          Г-образное управление", 8 }
                        }));

                        // The hints give the allowed values: level from 0 to 15000 Hz, zone from 0
                        // to 100% of the level, and return zone from 0.1% to 2.0%. None of these
                        // limits is passed to the text boxes.
                        AddControl("LEVEL_K1", "OneFloatString1032", new aTextBox("LEVEL_K1", null, "Уровень уставки, Гц:", "уровень уставки (от 0 до 15000 Гц)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));
                        AddControl("ZONAD_K1", "OneFloatString1032", new aTextBox("ZONAD_K1", null, "Зона (d), %:", "зона уставки (от 0 до 100% от уровня уставки)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));
                        AddControl("ZONAB_K1", "OneFloatString1032", new aTextBox("ZONAB_K1", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));

                        // Registered only for 512–65535, matching the colour-capable indication
                        // variants offered for IndQuantity in that range.
                        AddControl("COLOR_K1", "OneUInt01", new aComboList("COLOR_K1", null, "Цвет индикации:", "цвет индикации, если сработало условие", LabelType.SmallTab, true, false, ControlPadding.Bottom2, InputSize.Left, new NewItemList { { "красный", 0, System.Drawing.Color.FromArgb(255, 0, 0) }, { "желтый", 2, System.Drawing.Color.FromArgb(255, 255, 0) }, { "зеленый", 1, System.Drawing.Color.FromArgb(0, 255, 0) } }), 512, 65535);


                        AddControl("MIGANIE_K1", "OneUInt01", new aCheckBox("MIGANIE_K1", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal));

                        //группа "Примечание к дискретному выходу 1"
                        AddGroup("grDout1prim", new ActiveGroup(""));
                        IndexControl.Add("grDout1prim", new List<string> { "Dout1_primechanie" }); //элементы группы "Дискретный выход 1"
                        // The label's key, Dout1_primechanie, is what UpdateAllControlsAndGroups
                        // looks up. Its three-line initial text is replaced there with the
                        // description for the current UPRAV_K1 mode. The empty format string
                        // reflects that it holds no device value.
                        AddControl("Dout1_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center));

                        IndexGroup.Add("TabDiscreteOut_Right", new List<string> { "grDout2", "grDout2prim" }); //группы для вкладки "Дискретные выходы (Дискретный выход 2)"
                        //группа "Дискретный выход 2"
                        AddGroup("grDout2", new ActiveGroup("Дискретный выход 2"));
                        IndexControl.Add("grDout2", new List<string> { "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2", "COLOR_K2", "MIGANIE_K2" }); //элементы группы "Дискретный выход 2"
                        //k2/////////////////
                        AddControl("UPRAV_K2", "OneUInt01", new aComboList("UPRAV_K2", null, "Режим:", "режим работы дискретного выхода 2", LabelType.SmallTab, true, false, ControlPadding.Bottom2, InputSize.Normal, new NewItemList {
                            { "0          выключен", 0 },
                            { "1          включен", 1 },
                            { "2    ", 2 },
                            { "3          прямой гистерезис", 3 },
                            { "4          обратный гистерезис", 4 },
                            { "5          U-образное управление", 5 },
                            { "6          П-образное управление", 6 },
                            { "7          L-образное управление", 7 },
                            { "8          Г-образное управление", 8 }
                        }));

                        AddControl("LEVEL_K2", "OneFloatString1032", new aTextBox("LEVEL_K2", null, "Уровень уставки, Гц:", "уровень уставки (от 0 до 15000 Гц)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));
                        AddControl("ZONAD_K2", "OneFloatString1032", new aTextBox("ZONAD_K2", null, "Зона (d), %:", "зона уставки (от 0 до 100% от уровня уставки)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));
                        AddControl("ZONAB_K2", "OneFloatString1032", new aTextBox("ZONAB_K2", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));
                        AddControl("COLOR_K2", "OneUInt01", new aComboList("COLOR_K2", null, "Цвет индикации:", "цвет индикации, если сработало условие", LabelType.SmallTab, true, false, ControlPadding.Bottom2, InputSize.Left, new NewItemList { { "красный", 0, System.Drawing.Color.FromArgb(255, 0, 0) }, { "желтый", 2, System.Drawing.Color.FromArgb(255, 255, 0) }, { "зеленый", 1, System.Drawing.Color.FromArgb(0, 255, 0) } }), 512, 65535);


                        AddControl("MIGANIE_K2", "OneUInt01", new aCheckBox("MIGANIE_K2", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal));


                        AddGroup("grDout2prim", new ActiveGroup(""));
                        IndexControl.Add("grDout2prim", new List<string> { "Dout2_primechanie" }); //элементы группы "Дискретный выход 2"
                        // UpdateAllControlsAndGroups casts the control under this key to aLabel
                        // whenever UPRAV_K2 exists, so the key and type must stay paired with
                        // UPRAV_K2.
                        AddControl("Dout2_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center));

                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabAnalogOut_Left", new List<string> { "grAout1" }); //группы для вкладки "Аналоговые выходы (слева)"
                        //группа "Аналоговый выход 1"
                        AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));
                        IndexControl.Add("grAout1", new List<string> { "DiapazonA1", "FREQ_A1_HI", "FREQ_A1_LO" }); //элементы группы "Аналоговый выход 1"
                        // The current-range items are listed by family, but their codes differ
                        // from list order. A and C take 0 and 1, B takes 2, AP takes 3, CP takes
                        // 4, BP takes 5, and the reserve takes 6. Choosing "B 4 .. 20" stores 2.
                        // DiapazonA2 uses the same mapping.
                        AddControl("DiapazonA1", "ValueInt", new aComboList("DiapazonA1", null, "Режим, mA:", "диапазон аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Bottom2, InputSize.Middle, new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 3 }, { "BP 4 .. 12 .. 20", 5 }, { "CP 0 .. 10 .. 20", 4 }, { "- резерв -", 6 } }));
                        // This name is also the target of real_hi's CopyAndWrite link on the mode
                        // tab. Renaming it would break that link.
                        AddControl("FREQ_A1_HI", "OneFloatString1032", new aTextBox("FREQ_A1_HI", null, "Верхнее значение, Гц:", "значение частоты соответствующее верхнему\r\nзначению диапазона аналогового выхода 1"));
                        AddControl("FREQ_A1_LO", "OneFloatString1032", new aTextBox("FREQ_A1_LO", null, "Нижнее значение, Гц:", "значение частоты соответствующее нижнему\r\nзначению диапазона аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.Normal));

                        IndexGroup.Add("TabAnalogOut_Right", new List<string> { "grAout2" }); //группы для вкладки "Аналоговые выходы (справа)"
                        //группа "Аналоговый выход 2"
                        AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));
                        IndexControl.Add("grAout2", new List<string> { "DiapazonA2", "FREQ_A2_HI", "FREQ_A2_LO" }); //элементы группы "Аналоговый выход 2"
                        AddControl("DiapazonA2", "ValueInt", new aComboList("DiapazonA2", null, "Режим, mA:", "диапазон аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Bottom2, InputSize.Middle, new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 3 }, { "BP 4 .. 12 .. 20", 5 }, { "CP 0 .. 10 .. 20", 4 }, { "- резерв -", 6 } }));
                        AddControl("FREQ_A2_HI", "OneFloatString1032", new aTextBox("FREQ_A2_HI", null, "Верхнее значение, Гц:", "значение частоты соответствующее верхнему\r\nзначению диапазона аналогового выхода 2"));
                        AddControl("FREQ_A2_LO", "OneFloatString1032", new aTextBox("FREQ_A2_LO", null, "Нижнее значение, Гц:", "значение частоты соответствующее нижнему\r\nзначению диапазона аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.Normal));

                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabCalibration_Top", new List<string> { "grReset", }); //группы для вкладки "Калибровка"
                        // The reset group, its warning label and its button all carry the
                        // 512–65535 range, so they are registered together.
                        AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки"), 512, 65535);
                        IndexControl.Add("grReset", new List<string> { "RESET_primechanie", "RESET", }); //элементы для группы "Заводские настройки"
                        AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\nПосле нажатия кнопки все настройки будут заменены на заводские.", "", LabelType.Center, ControlPadding.TopBottom), 512, 65535);
                        // The button's SplitControlList names RESET with Operation.ReadConfig, so
                        // pressing it is tied to a configuration read rather than to CopyAndWrite
                        // as used for the bar-graph limits.
                        AddControl("RESET", "OneUInt01", new aButtonCenter("RESET", new SplitControlList { { "RESET", Operation.ReadConfig } }, "Заводские настройки:", "восстановить"), 512, 65535);

                        IndexGroup.Add("TabCalibration_Bottom", new List<string> { "grCalibrationAnalogOut" }); //группы для вкладки "Калибровка"
                        AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналоговых выходов"));
                        IndexControl.Add("grCalibrationAnalogOut", new List<string> { "ClbOutput1", "ClbOutput2" }); //элементы для группы "Калибровка аналоговых выходов"
                        // The control is registered under ClbOutput1, the name listed in
                        // IndexControl, while the aclbOutput itself is built with CLB_A1_ALL. Its
                        // two points, 0% and 100%, both start at 0d.
                        AddControl("ClbOutput1", "Float1032", new aclbOutput("CLB_A1_ALL", "Аналоговый выход 1", ControlPadding.TopBottom, new NewItemClb { { "0%", 0d }, { "100%", 0d } }));
                        AddControl("ClbOutput2", "Float1032", new aclbOutput("CLB_A2_ALL", "Аналоговый выход 2", ControlPadding.TopBottom, new NewItemClb { { "0%", 0d }, { "100%", 0d } }));
                        break;
                    }
            }
        }

        /// <summary>
        /// The switch uses TypePribor from the constructor, not the value given to
        /// CreateDynamicControls. For the first set of types, the note label of each discrete
        /// output is refreshed from its mode combo. The second set and any type not listed leave
        /// the labels as they are.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            switch (TypePribor)
            {
                case ttype_pribor.SHK:
                case ttype_pribor.freq:
                case ttype_pribor.SHM96_120:
                case ttype_pribor.SH00:
                case ttype_pribor.SH01:
                case ttype_pribor.SH0201:
                case ttype_pribor.SW96E:
                case ttype_pribor.SH:
                case ttype_pribor.SH2:
                case ttype_pribor.E1856xEL:
                case ttype_pribor.E900EL:

                    // Only the UPRAV key is checked. The matching primechanie key is then indexed
                    // and cast to aLabel directly, so it must exist with that type whenever the
                    // mode combo exists. For example, when UPRAV_K1 is set to 3, the label shows
                    // GetTextDiscreteUpravlenie(3).
                    if (AllControl.ContainsKey("UPRAV_K1"))
                        ((aLabel)AllControl["Dout1_primechanie"]).labelText = MainForm.GetTextDiscreteUpravlenie(((aComboList)AllControl["UPRAV_K1"]).val);
                    if (AllControl.ContainsKey("UPRAV_K2"))
                        ((aLabel)AllControl["Dout2_primechanie"]).labelText = MainForm.GetTextDiscreteUpravlenie(((aComboList)AllControl["UPRAV_K2"]).val);
                    // CreateDynamicControls registers no UPRAV_K3, so for the freq type this check
                    // is false and only outputs 1 and 2 are refreshed.
                    if (AllControl.ContainsKey("UPRAV_K3"))
                        ((aLabel)AllControl["Dout3_primechanie"]).labelText = MainForm.GetTextDiscreteUpravlenie(((aComboList)AllControl["UPRAV_K3"]).val);
                    break;
                // These types match a case with no action.
                case ttype_pribor.E856EL:
                case ttype_pribor.SHM96:
                case ttype_pribor.MI80:
                case ttype_pribor.MI120:
                case ttype_pribor.K02:
                case ttype_pribor.SHM96AO:
                    break;
            }
        }
    }
}
