/*
 * Builds the settings screen for the E3854EL device type from tabs, groups and controls registered
 * through the CollectionUnit base members. The constructor only stores the device type, the serial
 * and the caller's shared parameter dictionary, panel list and group box. CreateDynamicControls
 * must run afterwards to fill IndexTab, IndexGroup and IndexControl with string keys and to create
 * each tab, group and control under the same keys. Loops build three channels, two ports, three
 * discrete outputs and three analog outputs by appending the index to each key.
 * UpdateAllControlsAndGroups then reads the three discrete-output mode combos and rewrites their
 * note labels, so it depends on those controls being in AllControl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Konfigurator.MeasurePanel;

namespace Konfigurator.UserControls.Collection
{
    //Е3854ЭЛ (многоканальный преобразователь): настройки по списку регистров прибора (MonitorStrokaSpisok)
    class Unit_E3854EL : CollectionUnit
    {
        /// <summary>
        /// Keeps the same dictionary, panel list and group box objects the caller passed, so
        /// anything added through them by the base class is seen by the caller too; no controls are
        /// created here.
        /// </summary>
        public Unit_E3854EL(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            TypePribor = value;
            Serial = serial;
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        /// <summary>
        /// Only ttype_pribor.E3854EL produces controls; any other value records subID and leaves
        /// every index untouched. Keys are linked only by matching strings: a tab key names the tab
        /// made by AddTab, group lists are filed under the tab key plus _Left or _Right (_Top for
        /// the TopBottom calibration tab), and control lists are filed under the group key, so
        /// renaming a key means changing it in every place it appears.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // Set before the switch, so it is stored even when the type does not match.
            _subID = subID;

            switch (value)
            {
                case ttype_pribor.E3854EL:
                    {
                        // Lists the six tab keys in the same order as the AddTab calls below; each
                        // key here must match one of those calls.
                        IndexTab.Add("TabRezhim");
                        IndexTab.Add("TabKanal");
                        IndexTab.Add("TabPort");
                        IndexTab.Add("TabDiscreteOut");
                        IndexTab.Add("TabAnalogOut");
                        IndexTab.Add("TabCalibration");
                        //Вкладки ----------------------------------------------------------
                        AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight);
                        AddTab("TabKanal", "Каналы", IconIndex.green, "Параметры каналов", PanelSheme.LeftRight);
                        AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight);
                        AddTab("TabDiscreteOut", "Дис.выходы", IconIndex.orange, "Параметры дискретных выходов", PanelSheme.LeftRight);
                        AddTab("TabAnalogOut", "Аналог.выходы", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight);
                        // The calibration tab alone uses PanelSheme.TopBottom and
                        // ViewMode.Extended, which is why its groups are filed below under
                        // TabCalibration_Top instead of a Left/Right key.
                        AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopBottom, ViewMode.Extended);
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabRezhim_Left", new List<string> { "grType", "grVer", "grName" });
                        AddGroup("grType", new ActiveGroup("Параметры подключений"));
                        IndexControl.Add("grType", new List<string> { "Scheme", "DO_Count", "AO_Count", "RS_Count" });
                        // The second AddControl argument is a per-control string (OneUInt01 here,
                        // ValueString, OneFloatString1032 or ValueInt elsewhere) passed through as
                        // written.
                        AddControl("Scheme", "OneUInt01", new aComboList("Scheme", null, "Схема:", "схема подключения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "1-фазная (0)", 0 }, { "1-фазная (1)", 1 }, { "1-фазная (2)", 2 }, { "3-фазная", 3 } }));
                        // DO_Count and AO_Count accept 0 to 3, the same as the three discrete and
                        // three analog output groups built below, while RS_Count accepts 1 to 2,
                        // the same as the two port groups.
                        AddControl("DO_Count", "OneUInt01", new aNumeric("DO_Count", ControlClb.None, "Дискретных выходов:", "количество дискретных выходов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(3), ViewMode.All));
                        AddControl("AO_Count", "OneUInt01", new aNumeric("AO_Count", ControlClb.None, "Аналоговых выходов:", "количество аналоговых выходов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(3), ViewMode.All));
                        AddControl("RS_Count", "OneUInt01", new aNumeric("RS_Count", ControlClb.None, "Кол-во RS-485:", "количество портов RS-485", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(1), new decimal(2), ViewMode.All));

                        AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom));
                        IndexControl.Add("grName", new List<string> { "Name" });
                        // The first boolean flag of the Name box is true only when Serial equals
                        // 867; for every other serial it is false, as it always is for the Ver
                        // box.
                        AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, Serial == 867, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));

                        // Ver is limited to ViewMode.Admin at both the group level and the control
                        // level.
                        AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                        IndexControl.Add("grVer", new List<string> { "Ver" });
                        AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));

                        IndexGroup.Add("TabRezhim_Right", new List<string> { "grTypeScale", "grPeriodIndicate" });
                        AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                        IndexControl.Add("grTypeScale", new List<string> { "ts" });
                        AddControl("ts", "OneInt01", new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Normal, new NewItemList { { "с трансформацией", 0 }, { "без трансформации", 1 }, { "процентная шкала", 2 } }, ViewMode.All));

                        // The dead-zone box is marked Extended in its own constructor as well as
                        // through its group.
                        AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                        IndexControl.Add("grPeriodIndicate", new List<string> { "zona" });
                        AddControl("zona", "OneFloatString1032", new aTextBox("zona", null, "Зона нечувствительности:", "зона нечувствительности, %", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));
                        //Каналы 1..3 -------------------------------------------------------
                        IndexGroup.Add("TabKanal_Left", new List<string> { "grKanal1", "grKanal2" });
                        IndexGroup.Add("TabKanal_Right", new List<string> { "grKanal3" });
                        // Example for n = 2: group grKanal2, titled with the channel number, holds
                        // dot2, param2, prim2, sec2, sec_hi2, sec_lo2 and pristavka2; the names in
                        // the IndexControl list and the keys given to AddControl must stay
                        // identical.
                        for (int n = 1; n <= 3; n++)
                        {
                            AddGroup("grKanal" + n, new ActiveGroup("Канал " + n));
                            IndexControl.Add("grKanal" + n, new List<string> { "dot" + n, "param" + n, "prim" + n, "sec" + n, "sec_hi" + n, "sec_lo" + n, "pristavka" + n });
                            // The decimal-point control has no label (LabelType.NoLabel) and gets
                            // 3 as its size argument, where the SW_fase3 dt control gets 4.
                            AddControl("dot" + n, "OneIntString01", new aDot("dot" + n, null, "", "позиция запятой", LabelType.NoLabel, true, false, ControlPadding.Normal, 3, false, ViewMode.All));
                            AddControl("param" + n, "OneInt01", new aComboList("param" + n, null, "Параметр:", "параметр", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab, new NewItemList { { "ток / напряжение", 0 }, { "частота", 1 } }, ViewMode.All));
                            AddControl("prim" + n, "OneFloatString1032", new aTextBox("prim" + n, null, "Первичная обмотка:", "первичная обмотка", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));
                            AddControl("sec" + n, "OneFloatString1032", new aTextBox("sec" + n, null, "Вторичная обмотка:", "вторичная обмотка", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));
                            AddControl("sec_hi" + n, "OneFloatString1032", new aTextBox("sec_hi" + n, null, "Верхняя граница:", "верхняя граница вторичной обмотки", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));
                            AddControl("sec_lo" + n, "OneFloatString1032", new aTextBox("sec_lo" + n, null, "Нижняя граница:", "нижняя граница вторичной обмотки", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));
                            // Unlike param, which uses OneInt01, the unit combo uses ValueInt and
                            // offers only two codes, 0 and 1.
                            AddControl("pristavka" + n, "ValueInt", new aComboList("pristavka" + n, null, "Единица измерения:", "единица измерения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new NewItemList { { "-------", 0 }, { "Кило", 1 } }, ViewMode.All));
                        }
                        //Порты 1, 2 --------------------------------------------------------
                        for (int p = 1; p <= 2; p++)
                        {
                            // Port 1 keys carry no suffix and port 2 keys carry "2": for p = 1 the
                            // serial settings are INT_Ad, INT_bd, INT_Pb, INT_Sb, for p = 2 they
                            // are INT_Ad2, INT_bd2, INT_Pb2, INT_Sb2.
                            string s = (p == 1) ? "" : "2";
                            // Port 1 goes to the left side and port 2 to the right.
                            IndexGroup.Add((p == 1) ? "TabPort_Left" : "TabPort_Right", new List<string> { "grPort" + p });
                            AddGroup("grPort" + p, new ActiveGroup("Порт " + p));
                            // The last four keys always use p, not s, so port 1 gets INT_rezhim1,
                            // INT_period1, INT_param1, INT_AdTablo1, unlike its unsuffixed serial
                            // keys.
                            IndexControl.Add("grPort" + p, new List<string> { "INT_Ad" + s, "INT_bd" + s, "INT_Pb" + s, "INT_Sb" + s, "INT_rezhim" + p, "INT_period" + p, "INT_param" + p, "INT_AdTablo" + p });
                            // The address is limited to 1 through 247.
                            AddControl("INT_Ad" + s, "OneUInt01", new aNumeric("INT_Ad" + s, ControlClb.None, "Адрес:", "адрес прибора на " + p + "-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                            // Each speed entry stores the same number it shows, for example 19200
                            // for "19200".
                            AddControl("INT_bd" + s, "OneUInt01", new aComboList("INT_bd" + s, null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }));
                            AddControl("INT_Pb" + s, "OneUInt01", new aComboList("INT_Pb" + s, null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }));
                            // The stop-bit codes are positions, not counts: 0.5 maps to 0, 1 to 1,
                            // 1.5 to 2 and 2 to 3.
                            AddControl("INT_Sb" + s, "OneUInt01", new aComboList("INT_Sb" + s, null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }));
                            // Two port modes coded 0 and 1; this combo is built with a different
                            // constructor overload that omits the second null argument the other
                            // combos pass.
                            AddControl("INT_rezhim" + p, "OneInt01", new aComboList("INT_rezhim" + p, "Режим:", "режим порта", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Middle, new NewItemList { { "норм.", 0 }, { "табло", 1 } }));
                            // The transmit period is shown only in ViewMode.Extended.
                            AddControl("INT_period" + p, "OneFloatString1032", new aTextBox("INT_period" + p, null, "Период передачи:", "период передачи", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended));
                            // Both display controls take the full 16-bit unsigned range, 0 to
                            // 65535, for the parameter and 1 to 247 for the display address.
                            AddControl("INT_param" + p, "OneUInt01", new aNumeric("INT_param" + p, ControlClb.None, "Параметр на табло:", "параметр на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(0), new decimal(65535)));
                            AddControl("INT_AdTablo" + p, "OneUInt01", new aNumeric("INT_AdTablo" + p, ControlClb.None, "Адрес табло:", "адрес табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                        }
                        //Дискретные выходы 1..3 --------------------------------------------
                        IndexGroup.Add("TabDiscreteOut_Left", new List<string> { "grDout1", "grDout1prim" });
                        IndexGroup.Add("TabDiscreteOut_Right", new List<string> { "grDout2", "grDout2prim", "grDout3", "grDout3prim" });
                        for (int n = 1; n <= 3; n++)
                        {
                            AddGroup("grDout" + n, new ActiveGroup("Дискретный выход " + n));
                            IndexControl.Add("grDout" + n, new List<string> { "Dparam" + n, "UPRAV_K" + n, "LEVEL_K" + n, "ZONAD_K" + n, "ZONAB_K" + n });
                            AddControl("Dparam" + n, "OneUInt01", new aNumeric("Dparam" + n, ControlClb.None, "Параметр:", "параметр для дискретного выхода " + n, LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(0), new decimal(65535)));
                            // Mode codes run 0 to 8. The selected val is what
                            // UpdateAllControlsAndGroups passes to
                            // MainForm.GetTextDiscreteUpravlenie to fill this output's note.
                            AddControl("UPRAV_K" + n, "OneUInt01", new aComboList("UPRAV_K" + n, null, "Режим:", "режим работы дискретного выхода " + n, LabelType.SmallTab, true, false, ControlPadding.Bottom2, InputSize.Normal, new NewItemList {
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
                            // Level and both zones are percent values entered as text with the
                            // OneFloatString1032 string.
                            AddControl("LEVEL_K" + n, "OneFloatString1032", new aTextBox("LEVEL_K" + n, null, "Уровень, %:", "уровень уставки", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));
                            AddControl("ZONAD_K" + n, "OneFloatString1032", new aTextBox("ZONAD_K" + n, null, "Зона (d), %:", "зона уставки", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));
                            AddControl("ZONAB_K" + n, "OneFloatString1032", new aTextBox("ZONAB_K" + n, null, "Зона возврата, %:", "устраняет дребезг контактов", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal));

                            // An untitled group paired with each output that holds only its note
                            // label.
                            AddGroup("grDout" + n + "prim", new ActiveGroup(""));
                            IndexControl.Add("grDout" + n + "prim", new List<string> { "Dout" + n + "_primechanie" });
                            // Added with an empty format string; the "1\r\n2\r\n3" text is only
                            // the starting content, replaced by UpdateAllControlsAndGroups with
                            // the text for the current mode.
                            AddControl("Dout" + n + "_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center));
                        }
                        //Аналоговые выходы 1..3 --------------------------------------------
                        IndexGroup.Add("TabAnalogOut_Left", new List<string> { "grAout1", "grAout2", "grAout3" });
                        for (int n = 1; n <= 3; n++)
                        {
                            AddGroup("grAout" + n, new ActiveGroup("Аналоговый выход " + n));
                            IndexControl.Add("grAout" + n, new List<string> { "DiapazonA" + n, "Aparam" + n });
                            // The codes are not in list order: the second entry (B 4 .. 20)
                            // carries 2 and the third (C 0 .. 20) carries 1, and the same swap
                            // holds for BP (5) and CP (4).
                            AddControl("DiapazonA" + n, "ValueInt", new aComboList("DiapazonA" + n, null, "Режим, mA:", "диапазон аналогового выхода " + n, LabelType.Normal, true, false, ControlPadding.Bottom2, InputSize.Middle, new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 3 }, { "BP 4 .. 12 .. 20", 5 }, { "CP 0 .. 10 .. 20", 4 } }));
                            // The output parameter number accepts 0 to 65535.
                            AddControl("Aparam" + n, "OneUInt01", new aNumeric("Aparam" + n, ControlClb.None, "Параметр:", "параметр для аналогового выхода " + n, LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(0), new decimal(65535)));
                        }
                        //Калибровка --------------------------------------------------------
                        IndexGroup.Add("TabCalibration_Top", new List<string> { "grCalibrationInput" });
                        AddGroup("grCalibrationInput", new ActiveGroup("Калибровка каналов измерения по входному сигналу"));
                        IndexControl.Add("grCalibrationInput", new List<string> { "ClbInput_primechanie", "ClbInputHI" });
                        // A warning label with an empty format string, shown above the calibration
                        // button.
                        AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что поданы соответствующие сигналы с калибратора!", "", LabelType.Center, ControlPadding.TopBottom));
                        // The two name strings CLB100 and CLB100read are passed to the calibration
                        // control; its six entries, one per channel and channel pair, all start at
                        // 0, and the count argument 6 equals the number of entries.
                        AddControl("ClbInputHI", "Float1032", new aclbInput("CLB100", "CLB100read", "Калибровка\r\nверхних значений", ControlPadding.TopBottom, new NewItemClb {
                            { "к1 100%", 0 },
                            { "к2 100%", 0 },
                            { "к3 100%", 0 },
                            { "к12 100%", 0 },
                            { "к23 100%", 0 },
                            { "к13 100%", 0 }
                        }, 6, ViewMode.All));
                        // Ends the only case; there is no default branch.
                        break;
                    }
            }
        }

        /// <summary>
        /// Fits the EventHandler signature and ignores both arguments. For each output n from 1 to
        /// 3 it looks up UPRAV_Kn, converts its code to text through
        /// MainForm.GetTextDiscreteUpravlenie and puts that text into Doutn_primechanie.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            // The check on UPRAV_Kn skips the update when CreateDynamicControls has not built the
            // controls; the note key is not checked separately because both are added in the same
            // loop pass.
            for (int n = 1; n <= 3; n++)
                if (AllControl.ContainsKey("UPRAV_K" + n))
                    ((aLabel)AllControl["Dout" + n + "_primechanie"]).labelText = MainForm.GetTextDiscreteUpravlenie(((aComboList)AllControl["UPRAV_K" + n]).val);
        }
    }
}
