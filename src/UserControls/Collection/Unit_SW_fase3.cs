/*
 * Builds the settings screen for the SW_fase3 three-phase power meter type: mode, port, analog
 * output and calibration tabs. The constructor only stores the device type, serial and the
 * caller's shared parameter dictionary, panel list and group box; CreateDynamicControls must run
 * afterwards to fill IndexTab, IndexGroup and IndexControl and create each tab, group and control
 * under the same string keys. The two ports and the two analog outputs are written out one by one
 * rather than in loops, so their keys are spelled out literally. UpdateAllControlsAndGroups is
 * empty because no control here rewrites another.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Konfigurator.MeasurePanel;

namespace Konfigurator.UserControls.Collection
{
    //ЩВ96 (трехфазный ваттметр/варметр): настройки по списку регистров прибора (MonitorStrokaSpisok)
    class Unit_SW_fase3 : CollectionUnit
    {
        /// <summary>
        /// Keeps the same dictionary, panel list and group box objects the caller passed; nothing
        /// is created here.
        /// </summary>
        public Unit_SW_fase3(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            TypePribor = value;
            Serial = serial;
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        /// <summary>
        /// Only ttype_pribor.SW_fase3 produces controls; for any other value only subID is stored.
        /// Group lists are filed under the tab key plus _Left/_Right, or _Top/_Bottom for the
        /// TopBottom calibration tab, and control lists under the group key.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // Stored before the switch, so it is set even when the type does not match.
            _subID = subID;

            switch (value)
            {
                case ttype_pribor.SW_fase3:
                    {
                        IndexTab.Add("TabRezhim");
                        IndexTab.Add("TabPort");
                        IndexTab.Add("TabAnalogOut");
                        IndexTab.Add("TabCalibration");
                        //Вкладки ----------------------------------------------------------
                        AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight);
                        AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight);
                        AddTab("TabAnalogOut", "Аналоговые выходы", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight);
                        // Only the calibration tab is limited to ViewMode.Extended and laid out
                        // top and bottom.
                        AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopBottom, ViewMode.Extended);
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabRezhim_Left", new List<string> { "grTypeScale", "grDot", "grEd", "grVer", "grName" });
                        AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                        IndexControl.Add("grTypeScale", new List<string> { "ts" });
                        // Three scale types coded 0, 1 and 2.
                        AddControl("ts", "OneInt01", new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Normal, new NewItemList { { "заказанная шкала", 0 }, { "шкала входного сигнала", 1 }, { "процентная шкала", 2 } }, ViewMode.All));

                        AddGroup("grDot", new ActiveGroup("Позиция десятичной точки"));
                        IndexControl.Add("grDot", new List<string> { "dt" });
                        // The decimal-point control gets 4 as its size argument (the E3854EL
                        // channels get 3) and uses LabelType.NoLocation.
                        AddControl("dt", "OneInt01", new aDot("dt", null, "", "позиция десятичной точки", LabelType.NoLocation, true, false, ControlPadding.Normal, 4, false, ViewMode.All));

                        AddGroup("grEd", new ActiveGroup("Единица измерения"));
                        IndexControl.Add("grEd", new List<string> { "dP" });
                        // Power unit codes 0, 1 and 2 cover the plain, kilo and mega units.
                        AddControl("dP", "OneUInt01", new aComboList("dP", null, "Мощность:", "единица измерения мощности", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "Вт / ВАр / ВА", 0 }, { "кВт / кВАр / кВА", 1 }, { "МВт / МВАр / МВА", 2 } }));

                        AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom));
                        IndexControl.Add("grName", new List<string> { "Name" });
                        // The first boolean flag of the Name box is true only when Serial equals
                        // 867; for every other serial it is false, as it always is for Ver.
                        AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, Serial == 867, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));

                        AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                        IndexControl.Add("grVer", new List<string> { "Ver" });
                        // Ver is limited to ViewMode.Admin at both the group and the control
                        // level.
                        AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));

                        // Right side: brightness, reading parameters, display refresh and the
                        // password group docked to the bottom.
                        IndexGroup.Add("TabRezhim_Right", new List<string> { "grLight", "grIU", "grPeriodIndicate", "grPassword" });
                        AddGroup("grLight", new ActiveGroup("Яркость"));
                        IndexControl.Add("grLight", new List<string> { "light" });
                        // Brightness is a track bar from 0 to 4.
                        AddControl("light", "OneInt01", new aTrackBar("light", "", "яркость", true, false, ControlPadding.Normal, 0, 4));

                        AddGroup("grIU", new ActiveGroup("Параметры показаний"));
                        IndexControl.Add("grIU", new List<string> { "rI", "rU", "PI", "PU" });
                        AddControl("rI", "OneFloatString1032", new aTextBox("rI", null, "Номинальный ток:", "номинальный ток, единица измерения - А", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        // Rated voltage is entered as text but uses OneUIntString01, unlike the
                        // float string used for rated current.
                        AddControl("rU", "OneUIntString01", new aTextBox("rU", null, "Номин. напряжение:", "номинальное напряжение, единица измерения - В", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        // Both transformation ratios start at 1, so zero cannot be entered; the
                        // top is 65535.
                        AddControl("PI", "OneUInt01", new aNumeric("PI", ControlClb.None, "Коэфф. по току:", "коэффициент трансформации по току", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(1), new decimal(65535), ViewMode.All));
                        AddControl("PU", "OneUInt01", new aNumeric("PU", ControlClb.None, "Коэфф. по напряжению:", "коэффициент трансформации по напряжению", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(1), new decimal(65535), ViewMode.All));

                        AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                        IndexControl.Add("grPeriodIndicate", new List<string> { "tn" });
                        // The display refresh period in seconds, shown only in ViewMode.Extended.
                        AddControl("tn", "OneFloatString1032", new aTextBox("tn", null, "Период обновления, с:", "период обновления индикации", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));

                        AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grPassword", new List<string> { "PSW" });
                        // Password from 0 to 9999, where 0 means no password according to its own
                        // hint text; shown only in ViewMode.Extended.
                        AddControl("PSW", "OneUInt01", new aNumeric("PSW", ControlClb.None, "Пароль:", "пароль для входа в меню\r\n(0 - без пароля)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(9999), ViewMode.Extended));
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabPort_Left", new List<string> { "grPort1" });
                        AddGroup("grPort1", new ActiveGroup("Порт 1"));
                        // Port 1 keys carry no suffix and port 2 keys end in 2, the same naming
                        // the other units use.
                        IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb" });
                        // The address is limited to 1 through 247.
                        AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                        AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }));
                        AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }));
                        // The stop-bit codes are positions, not counts: 0.5 maps to 0 and 2 maps
                        // to 3.
                        AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }));

                        IndexGroup.Add("TabPort_Right", new List<string> { "grPort2" });
                        AddGroup("grPort2", new ActiveGroup("Порт 2"));
                        // Unlike E856EL, port 2 here has no on switch and no period, only the same
                        // four settings as port 1.
                        IndexControl.Add("grPort2", new List<string> { "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2" });
                        AddControl("INT_Ad2", "OneUInt01", new aNumeric("INT_Ad2", ControlClb.None, "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                        AddControl("INT_bd2", "OneUInt01", new aComboList("INT_bd2", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }));
                        AddControl("INT_Pb2", "OneUInt01", new aComboList("INT_Pb2", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }));
                        AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }));
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabAnalogOut_Left", new List<string> { "grAout1" });
                        AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));
                        // Each output group holds a range, a source parameter and two raw values
                        // A1_0 and A1_1.
                        IndexControl.Add("grAout1", new List<string> { "DiapazonA1", "Aparam1", "A1_0", "A1_1" });
                        // Here the range codes follow list order 0 to 5, unlike the E3854EL range
                        // list whose codes are out of order.
                        AddControl("DiapazonA1", "ValueInt", new aComboList("DiapazonA1", null, "Режим, mA:", "диапазон аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Bottom2, InputSize.Middle, new NewItemList { { "0 .. 20", 0 }, { "4 .. 20", 1 }, { "0 .. 5", 2 }, { "0 .. 10 .. 20", 3 }, { "4 .. 12 .. 20", 4 }, { "0 .. 2,5 .. 5", 5 } }));
                        // Source parameter codes: P is 0, Q is 1, S is 2.
                        AddControl("Aparam1", "OneInt01", new aComboList("Aparam1", null, "Преобразуемый параметр:", "параметр аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "P", 0 }, { "Q", 1 }, { "S", 2 } }));
                        // Both raw values accept 0 to 65535 and appear only in ViewMode.Extended.
                        AddControl("A1_0", "OneUInt01", new aNumeric("A1_0", ControlClb.None, "A1.0:", "A1.0", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(65535), ViewMode.Extended));
                        AddControl("A1_1", "OneUInt01", new aNumeric("A1_1", ControlClb.None, "A1.1:", "A1.1", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(65535), ViewMode.Extended));

                        IndexGroup.Add("TabAnalogOut_Right", new List<string> { "grAout2" });
                        AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));
                        IndexControl.Add("grAout2", new List<string> { "DiapazonA2", "Aparam2", "A2_0", "A2_1" });
                        // Output 2 repeats output 1 with every key ending in 2 instead of 1.
                        AddControl("DiapazonA2", "ValueInt", new aComboList("DiapazonA2", null, "Режим, mA:", "диапазон аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Bottom2, InputSize.Middle, new NewItemList { { "0 .. 20", 0 }, { "4 .. 20", 1 }, { "0 .. 5", 2 }, { "0 .. 10 .. 20", 3 }, { "4 .. 12 .. 20", 4 }, { "0 .. 2,5 .. 5", 5 } }));
                        AddControl("Aparam2", "OneInt01", new aComboList("Aparam2", null, "Преобразуемый параметр:", "параметр аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "P", 0 }, { "Q", 1 }, { "S", 2 } }));
                        AddControl("A2_0", "OneUInt01", new aNumeric("A2_0", ControlClb.None, "A2.0:", "A2.0", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(65535), ViewMode.Extended));
                        AddControl("A2_1", "OneUInt01", new aNumeric("A2_1", ControlClb.None, "A2.1:", "A2.1", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(65535), ViewMode.Extended));
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabCalibration_Top", new List<string> { "grCalibrationInput" });
                        // Input calibration goes on the top half of the calibration tab.
                        AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                        IndexControl.Add("grCalibrationInput", new List<string> { "ClbInput_primechanie", "ClbInputHI" });
                        // A warning label with an empty format string, shown above the calibration
                        // button.
                        AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что поданы соответствующие сигналы с калибратора!", "", LabelType.Center, ControlPadding.TopBottom));
                        // The two name strings IUABC100 and IUABC100read are passed to the
                        // calibration control; its six entries, three currents and three voltages,
                        // all start at 0.0, and the count argument 6 equals the number of entries.
                        AddControl("ClbInputHI", "Float1032", new aclbInput("IUABC100", "IUABC100read", "Калибровка\r\nверхних значений", ControlPadding.TopBottom, new NewItemClb {
                            { "Ia 100%", 0.0 },
                            { "Ib 100%", 0.0 },
                            { "Iс 100%", 0.0 },
                            { "Ua 100%", 0.0 },
                            { "Ub 100%", 0.0 },
                            { "Uc 100%", 0.0 }
                        }, 6, ViewMode.All));

                        // Output calibration fills the bottom half, matching the TopBottom layout
                        // of this tab.
                        IndexGroup.Add("TabCalibration_Bottom", new List<string> { "grCalibrationAnalogOut" });
                        AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналоговых выходов"));
                        IndexControl.Add("grCalibrationAnalogOut", new List<string> { "ClbOutput1", "ClbOutput2" });
                        // Each output calibration takes a single name string (CLB_A1_ALL,
                        // CLB_A2_ALL) and two points, 0% and 100%, both starting at 0.
                        AddControl("ClbOutput1", "Float1032", new aclbOutput("CLB_A1_ALL", "Аналоговый выход 1", ControlPadding.TopBottom, new NewItemClb { { "0%", 0d }, { "100%", 0d } }));
                        AddControl("ClbOutput2", "Float1032", new aclbOutput("CLB_A2_ALL", "Аналоговый выход 2", ControlPadding.TopBottom, new NewItemClb { { "0%", 0d }, { "100%", 0d } }));
                        // Ends the only case; there is no default branch.
                        break;
                    }
            }
        }

        /// <summary>
        /// Intentionally empty: no control here depends on another, so there is nothing to refresh.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
        }
    }
}
