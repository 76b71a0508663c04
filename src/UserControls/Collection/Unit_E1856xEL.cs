/*
 * Builds and then keeps up to date the settings screen for a converter whose type can be set to
 * Е1854ЭЛ, Е1856ЭЛ or Е1858ЭЛ. CreateDynamicControls registers five tabs, their groups and their
 * controls under string keys through IndexTab, IndexGroup, IndexControl, AddTab, AddGroup and
 * AddControl. UpdateAllControlsAndGroups is an event handler that runs afterwards: it looks the
 * controls up again by the same keys in AllControl, rebuilds option lists, toggles visibility and
 * rewrites explanatory labels based on which control raised the event. Two pieces of state link
 * the two phases: _subID, stored when controls are built and compared with 512 when the
 * calibration hint is written, and the shared parameters dictionary, which the hint reads for the
 * input range and converter type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Konfigurator.Lib;
using Konfigurator.MeasurePanel;


namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// All the state this class writes lives in CollectionUnit members, so the key strings are the
    /// only link between the definitions in CreateDynamicControls and the lookups in
    /// UpdateAllControlsAndGroups and UpdateCalibrationPointForComment. Renaming a key in one place
    /// means renaming it in the others, or those lookups will no longer find the control.
    /// </summary>
    class Unit_E1856xEL : CollectionUnit
    {
        /// <summary>
        /// Only stores its arguments and builds no controls; CreateDynamicControls must be called
        /// afterwards. The dictionary, list and group box are reference types, so the fields share
        /// the caller's objects and anything added through them is visible to the caller. The ref
        /// modifiers have no further effect here because no parameter is reassigned.
        /// </summary>
        public Unit_E1856xEL(ref Dictionary<String, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            this.TypePribor = value;
            // Serial must be set before CreateDynamicControls runs, because that method reads it:
            // when it equals 867, several controls get ViewMode.Extended instead of ViewMode.All,
            // and the first boolean flag of the Name text box becomes true.
            this.Serial = serial;
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        /// <summary>
        /// Only ttype_pribor.E1856xEL builds anything; for any other value, only _subID is stored.
        /// Inside the case the steps follow a fixed order: tab keys, then the tabs themselves, then
        /// for each tab the per-side group lists in IndexGroup, and for each group its control key
        /// list in IndexControl followed by the controls.
        /// </summary>
        override public void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // _subID is stored first because UpdateCalibrationPointForComment later compares it
            // with 512. At 512 or above it writes a hint for the selected model with units; below
            // 512 it writes a hint with lines for both models and no units.
            _subID = subID;
            switch (value)
            {
                case ttype_pribor.E1856xEL:
                    #region еще вкладки
                    // The trailing comments record each key's position in IndexTab (TabPort 1,
                    // TabAnalogOut 3, TabCalibration 4). Inserting or reordering entries changes
                    // those positions.
                    IndexTab.Add("TabRezhim");
                    IndexTab.Add("TabPort"); //Indexof = 1
                    IndexTab.Add("TabDiscreteOut");
                    IndexTab.Add("TabAnalogOut"); //Indexof = 3
                    IndexTab.Add("TabCalibration");//Indexof = 4
                    #endregion

                    #region Вкладки
                    // Each AddTab key matches an IndexTab entry. The first four tabs use
                    // PanelSheme.LeftRight, and their groups are listed under "_Left"/"_Right"
                    // keys. The calibration tab uses PanelSheme.TopBottom, lists its groups under
                    // "_Top"/"_Bottom", and is the only tab limited to ViewMode.Extended.
                    AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabDiscreteOut", "Дискретный выход", IconIndex.orange, "Параметры дискретного выхода", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabAnalogOut", "Аналоговый выход", IconIndex.gray, "Параметры аналогового выхода", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка входного сигнала и аналогового выхода", PanelSheme.TopBottom, ViewMode.Extended);
                    #endregion

                    #region Вкладка 1 - Режим

                    #region Левая сторона
                    #region грНаименованиеПрибора
                    // An IndexGroup key is the tab key plus a side suffix. Every group name listed
                    // here must also be created with AddGroup and given its own IndexControl entry
                    // below.
                    IndexGroup.Add("TabRezhim_Left", new List<String>() { "grZak", "grTypeInput", "grReal", "grVer", "grName" });
                    #endregion
                    #region грЗак
                    AddGroup("grZak", new ActiveGroup("Заказанная шкала"));
                    // IndexControl maps a group key to the keys of its controls, and each listed
                    // key gets an AddControl call with the same key. The second AddControl
                    // argument is a format tag, and tag names such as OneUInt01 also appear as
                    // members of Parameter in UpdateCalibrationPointForComment.
                    IndexControl.Add("grZak", new List<String>() { "zak_hi", "zak_lo", "Ed_izm" }); // Список контролов
                    AddControl("zak_hi", "OneFloatString1032", new aTextBox("zak_hi", null, "Верхнее значение:", "верхнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                    AddControl("zak_lo", "OneFloatString1032", new aTextBox("zak_lo", null, "Нижнее значение:", "нижнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.Normal, ViewMode.All));
                    AddControl("Ed_izm", "ValueString", new aTextBox("Ed_izm", null, "Единица измерения:", "единица измерения\r\n(максимум 20 символов)", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.Normal, ViewMode.All));
                    #endregion
                    #region грТипВхСигнала
                    // The trailing pair 512, 65535 puts this group in the upper part of the range.
                    // Other calls use the complementary pair 0, 511. The split falls at 512, the
                    // same boundary UpdateCalibrationPointForComment applies to _subID.
                    AddGroup("grTypeInput", new ActiveGroup("Тип входного сигнала", ViewMode.Extended), 512, 65535);
                    IndexControl.Add("grTypeInput", new List<String>() { "Input_Type" }); // Список контролов
                    // Input_Type stores 0, 1 or 2 (standard build, non-standard voltage,
                    // non-standard current). Its SplitControlList ties it to the input range, the
                    // real bounds, both input calibration controls and both analogue output
                    // bounds, each with Operation.AfterRead. UpdateAllControlsAndGroups rebuilds
                    // the Input_Range list when the sender is an aRadio whose Tag reads
                    // "Input_Type".
                    AddControl("Input_Type", "OneInt01", new aRadio("Input_Type", new SplitControlList() { { "Input_Range", Operation.AfterRead },
                                                                                                            { "real_hi", Operation.AfterRead }, { "real_lo", Operation.AfterRead },
                                                                                                            { "ClbInputHI", Operation.AfterRead }, { "ClbInputLO", Operation.AfterRead },
                                                                                                            { "Value_A1_HI", Operation.AfterRead }, { "Value_A1_LO", Operation.AfterRead } }, "", "тип входного сигнала", true, false, ControlPadding.TopTop, new NewItemList() { { "стандартное исполнение", 0 }, { "нестандартное напряжение", 1 }, { "нестандартный ток", 2 } }, (Serial == 867) ? ViewMode.Extended : ViewMode.All), 512, 65535);
                    #endregion
                    #region грВхСигнал
                    AddGroup("grReal", new ActiveGroup("Входной сигнал", ViewMode.Extended));
                    IndexControl.Add("grReal", new List<String>() { "Input_Range", "Input_Range_1856", "Input_Range_1854", "Real_primechanie", "real_hi", "real_lo" }); // Список контролов
                    // The full code set 0–20 is installed here. UpdateAllControlsAndGroups
                    // replaces it with the subset that fits the chosen converter type and input
                    // kind. The codes line up with GetMeasureUnit: 0–3 mA, 4–7 A, 8–9 mV, 10–19 V,
                    // 20 A; for example, code 13 "75..125В" gives "В".
                    AddControl("Input_Range", "OneUInt01", new aComboList("Input_Range", new SplitControlList() { { "real_hi", Operation.AfterRead }, { "real_lo", Operation.AfterRead }, { "ClbInputHI", Operation.AfterRead }, { "ClbInputLO", Operation.AfterRead }, { "Value_A1_HI", Operation.AfterRead }, { "Value_A1_LO", Operation.AfterRead } }, "Диапазон:", "диапазон реального электрического входного сигнала", LabelType.Normal, true, false, ControlPadding.Top4, InputSize.Normal, new NewItemList() { { "0..5мА", 0 }, { "4..20мА", 1 }, { "0..20мА", 2 }, { "-5..0..5мА", 3 }, { "0..0,5А", 4 }, { "0..1А", 5 }, { "0..2,5А", 6 }, { "0..5А", 7 }, { "0..75мВ", 8 }, { "-75..0..75мВ", 9 }, { "0..60В", 10 }, { "0..100В", 11 }, { "0..125В", 12 }, { "75..125В", 13 }, { "0..150В", 14 }, { "0..250В", 15 }, { "150..250В", 16 }, { "0..400В", 17 }, { "0..500В", 18 }, {"напряжение", 19}, {"ток", 20}}, ViewMode.All), 512, 65535);
                    // This warning label carries only the lower pair 0, 511, so it is the
                    // counterpart of the upper-range-only Input_Type and Input_Range controls.
                    AddControl("Real_primechanie", "", new aLabel("Строго в соответствии с исполнением прибора!", "", LabelType.Normal, ControlPadding.TopBottom, ViewMode.All), 0, 511);
                    // real_hi and real_lo supply the numbers in the calibration hint:
                    // UpdateCalibrationPointForComment parses both and prints them as the lower
                    // and upper points. Each lists its analogue output counterpart, Value_A1_HI or
                    // Value_A1_LO, with Operation.CopyAndWrite.
                    AddControl("real_hi", "OneFloatString1032", new aTextBox("real_hi", new SplitControlList() { { "Value_A1_HI", Operation.CopyAndWrite } }, "Верхнее значение:", "верхнее значение диапазона входного сигнала,\r\nв соответствии с исполнением прибора", LabelType.Normal, true, false, ControlPadding.TopTop, InputSize.Normal, ViewMode.All));
                    AddControl("real_lo", "OneFloatString1032", new aTextBox("real_lo", new SplitControlList() { { "Value_A1_LO", Operation.CopyAndWrite } }, "Нижнее значение:", "нижнее значение диапазона входного сигнала\r\nв соответствии с исполнением прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                    #endregion
                    #region grНаименованиеПрибора
                    AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom, ViewMode.All));
                    IndexControl.Add("grName", new List<String>() { "Name"}); // Список контролов
                    // The first boolean flag, which the other text boxes pass as true, is true
                    // here only when Serial equals 867.
                    AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, (Serial == 867), false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));
                    #endregion
                    #region грВерсия
                    // The version group and its text box are ViewMode.Admin only. The text box
                    // passes false for the first boolean flag that most other text boxes set to
                    // true.
                    AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                    IndexControl.Add("grVer", new List<String>() { "Ver" });
                    AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));
                    #endregion
                    #endregion

                    #region Правая сторона
                    #region грСновныеПараметры
                    IndexGroup.Add("TabRezhim_Right", new List<String>() { "grType", "grPeriodIndicate", "grResetMinMax", "grPassword" });
                    #endregion
                    #region грТип
                    AddGroup("grType", new ActiveGroup("Параметры подключений"), 512, 65535);
                    IndexControl.Add("grType", new List<String>() { "Type_Pribor", "DO_Count", "AO_Count" });
                    // Type_Pribor codes are 0 Е1854ЭЛ, 1 Е1856ЭЛ, 2 Е1858ЭЛ.
                    // UpdateAllControlsAndGroups switches on this value to pick the Input_Range
                    // list, and UpdateCalibrationPointForComment tests the stored parameter for 1.
                    // The control lists itself with Operation.ReadParameters, and the handler
                    // rebuilds the range list when its Tag reads "Type_Pribor".
                    AddControl("Type_Pribor", "OneUInt01", new aComboList("Type_Pribor", new SplitControlList() { { "Type_Pribor", Operation.ReadParameters } }, "Тип преобразователя:", "тип преобразователя", LabelType.Normal, true, false, ControlPadding.Top4, InputSize.WideTab, new NewItemList() { { "Е1854ЭЛ", 0 }, { "Е1856ЭЛ", 1 }, { "Е1858ЭЛ", 2 } }, (Serial == 867) ? ViewMode.Extended : ViewMode.All), 512, 65535);
                    // DO_Count and AO_Count each offer only 0 or 1. Their view mode drops to
                    // Extended for Serial 867, like Type_Pribor.
                    AddControl("DO_Count", "OneUInt01", new aComboList("DO_Count", null, "Дискретных выходов:", "количество дискретных выходов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab, new NewItemList() { { "0", 0 }, { "1 выход", 1 } }, (Serial == 867) ? ViewMode.Extended : ViewMode.All), 512, 65535);
                    AddControl("AO_Count", "OneUInt01", new aComboList("AO_Count", null, "Аналоговых выходов:", "количество аналоговых выходов", LabelType.Normal, true, false, ControlPadding.Top6, InputSize.WideTab, new NewItemList() { { "0", 0 }, { "1 выход", 1 } }, (Serial == 867) ? ViewMode.Extended : ViewMode.All), 512, 65535);
                    #endregion
                    #region грРешимИндикации
                    AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                    IndexControl.Add("grPeriodIndicate", new List<String>() { "UpdateTime", "MeasureTime", "zona", "TEST_INDICATE" });
                    AddControl("UpdateTime", "OneFloatString1032", new aTextBox("UpdateTime", null, "Период обновления, с:", "период обновления индикации,\r\nот 0,1 до 10 с", LabelType.Normal, true, false, ControlPadding.Top, InputSize.Normal,ViewMode.Extended));
                    // MeasureTime is added twice with complementary ranges, 0–511 and 512–65535.
                    // The two definitions differ only in their limits (200–1000 against 20–10000)
                    // and hint text.
                    AddControl("MeasureTime", "OneUInt01", new aNumeric("MeasureTime", ControlClb.None, "Время измерения, мс:", "время измерения для Е1858ЭЛ,\r\nот 200 до 1000 мс", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 200, 1000, ViewMode.Extended), 0, 511);
                    AddControl("MeasureTime", "OneUInt01", new aNumeric("MeasureTime", ControlClb.None, "Время измерения, мс:", "время измерения от 20 до 10000 миллисекунд\r\n(по умолчанию 200)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 20, 10000, ViewMode.Extended), 512, 65535);
                    AddControl("zona", "OneFloatString1032", new aTextBox("zona", null, "Зона нечувствительности:", "зона нечувствительности,\r\nот 0,0 до 2,0%", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal,ViewMode.Extended));
                    // The test button has no range pair, unlike RESET_MINMAX below, which is
                    // limited to 512–65535 together with its group.
                    AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест", LabelType.Normal, ControlPadding.Normal, ViewMode.All));
                    #endregion
                    #region грResetMinMAx == Мин и Макс
                    AddGroup("grResetMinMax", new ActiveGroup("", ViewMode.Extended), 512, 65535);
                    IndexControl.Add("grResetMinMax", new List<String>() { "RESET_MINMAX" });
                    AddControl("RESET_MINMAX", "OneUInt01", new aButton("RESET_MINMAX", "Минимум и максимум:", "сбросить", LabelType.Normal, ControlPadding.Normal, ViewMode.All), 512, 65535);
                    #endregion             
                    #region грПароль
                    // The password group is docked at the bottom of the right side and shown only
                    // in Extended view.
                    AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));
                    IndexControl.Add("grPassword", new List<String>() { "PSW" });
                    AddControl("PSW", "OneUInt01", new aNumeric("PSW", ControlClb.None, "Пароль (0-99):", "пароль для входа в меню\r\n(0 - без пароля)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 0, 9999, ViewMode.Extended));
                    #endregion
                    #endregion
                    #endregion

                    #region Вкладка 2 - Порт

                    #region Левая сторона
                    #region grPort1
                    IndexGroup.Add("TabPort_Left", new List<String>() { "grPort1" });
                    #endregion
                    #region grPort1
                    AddGroup("grPort1", new ActiveGroup("Порт"));
                    IndexControl.Add("grPort1", new List<String>() { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT_rezhim1", "INT_period1" });
                    // The address is limited to 1–247. The other port settings are combo lists
                    // whose stored values are codes.
                    AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                    // Unlike the other combos, the stored value here is the baud rate itself (9600
                    // to 57600), not a small code.
                    AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList() { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }, ViewMode.All));
                    AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList() { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }, ViewMode.All));
                    // INT_Sb is defined twice. The lower range offers codes 0–3. The upper range
                    // offers only "1" and "2" but keeps their codes 1 and 3, so a stored 3 means
                    // two stop bits in both versions.
                    AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList() { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }, ViewMode.All), 0, 511);
                    AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList() { { "1", 1 }, { "2", 3 } }, ViewMode.All), 512, 65535);
                    // INT_rezhim1 uses the aComboList overload without a SplitControlList. Its
                    // values are 0 off, 1 and 2. UpdateAllControlsAndGroups shows INT_period1 only
                    // for 1 or 2, and both controls exist only in the upper range.
                    AddControl("INT_rezhim1", "OneInt01", new aComboList("INT_rezhim1", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Middle, new NewItemList() { { "выкл.", 0 }, { "на МИ", 1 }, { "на Табло", 2 } }, ViewMode.All), 512, 65535);
                    AddControl("INT_period1", "OneFloatString1032", new aTextBox("INT_period1", null, "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 25 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended), 512, 65535);
                    #endregion
                    #endregion
                    #endregion

                    #region Вкладка 3 - Дискретные Выходы
                    #region Левая сторона
                    #region грDout1
                    IndexGroup.Add("TabDiscreteOut_Left", new List<String>() { "grDout1", "grDout1prim" });
                    #endregion
                    #region grDout1
                    AddGroup("grDout1", new ActiveGroup("Дискретный выход"));
                    IndexControl.Add("grDout1", new List<String>() { "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "MIGANIE_K1" });
                    // The mode codes 0–8 equal the list positions. UpdateAllControlsAndGroups
                    // passes the selected code to MainForm.GetTextDiscreteUpravlenie and writes
                    // the result into Dout1_primechanie.
                    AddControl("UPRAV_K1", "OneUInt01", new aComboList("UPRAV_K1", null, "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Top6, InputSize.Normal, new NewItemList() { { "0          выключен", 0 }, { "1          включен", 1 },{"2    ", 2}, { "3          прямой гистерезис", 3 }, { "4          обратный гистерезис", 4 }, { "5          U-образное управление", 5 }, { "6          П-образное управление", 6 }, { "7          L-образное управление", 7 }, { "8          Г-образное управление", 8 } }, ViewMode.All));
                    AddControl("LEVEL_K1", "OneFloatString1032", new aTextBox("LEVEL_K1", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                    AddControl("ZONAD_K1", "OneFloatString1032", new aTextBox("ZONAD_K1", null, "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                    AddControl("ZONAB_K1", "OneFloatString1032", new aTextBox("ZONAB_K1", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                    AddControl("MIGANIE_K1", "OneUInt01", new aCheckBox("MIGANIE_K1", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                    #endregion

                    #region Примечание
                    AddGroup("grDout1prim", new ActiveGroup(""));
                    IndexControl.Add("grDout1prim", new List<String>() { "Dout1_primechanie" });
                    // The text given here is replaced whenever UpdateAllControlsAndGroups runs and
                    // UPRAV_K1 exists. That method assumes this key exists alongside UPRAV_K1.
                    AddControl("Dout1_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal, ViewMode.All));
                    #endregion
                    #endregion
                    #endregion

                    #region Вкладка 4 - Аналоговые Выходы

                    #region Левая сторона
                    #region grAout1
                    IndexGroup.Add("TabAnalogOut_Left", new List<String>() { "grAout1", "grAout1prim"});
                    #endregion
                    #region grAout1
                    AddGroup("grAout1", new ActiveGroup("Аналоговый выход"));
                    IndexControl.Add("grAout1", new List<String>() { "DiapazonA1", "AO_Type_Microscheme", "Value_A1_HI", "Value_A1_LO" });
                    // The stored codes are not in display order: "B 4 .. 20" is 2, "C 0 .. 20" is
                    // 1, "CP" is 4 and "BP" is 5. Any code that compares DiapazonA1.val must
                    // therefore use these values, not list positions. "EP -5 .. 0 .. +5" is 6, the
                    // only code removed when AO_Type_Microscheme is 1.
                    AddControl("DiapazonA1", "ValueInt", new aComboList("DiapazonA1", null, "Режим, mA:", "диапазон аналогового выхода", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList() { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 3 }, { "BP 4 .. 12 .. 20", 5 }, { "CP 0 .. 10 .. 20", 4 }, { "EP -5 .. 0 .. +5", 6 } }, ViewMode.All));
                    // AO_Type_Microscheme value 0 keeps all seven ranges; value 1 makes
                    // UpdateAllControlsAndGroups rebuild DiapazonA1 without code 6. The control
                    // exists only in the upper range.
                    AddControl("AO_Type_Microscheme", "OneUInt01", new aComboList("AO_Type_Microscheme", null, "Тип микросхемы:", "тип микросхемы аналогового выхода", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Middle, new NewItemList() { { "AD5750", 0 }, { "DACx750", 1 } }, (Serial == 867) ? ViewMode.Extended : ViewMode.All), 512, 65535);
                    AddControl("Value_A1_HI", "OneFloatString1032", new aTextBox("Value_A1_HI", null, "Верхнее значение:", "значение входного сигнала соответствующее\r\nверхнему значению диапазона аналогового выхода", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    // Value_A1_HI and Value_A1_LO are the targets of the CopyAndWrite entries on
                    // real_hi and real_lo. They are also listed with AfterRead by Input_Type and
                    // Input_Range.
                    AddControl("Value_A1_LO", "OneFloatString1032", new aTextBox("Value_A1_LO", null, "Нижнее значение:", "значение входного сигнала соответствующее\r\nнижнему значению диапазона аналогового выхода", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.Middle, ViewMode.All));
                    #endregion
                    #region Примечание
                    AddGroup("grAout1prim", new ActiveGroup(""));
                    IndexControl.Add("grAout1prim", new List<String>() { "Aout1_primechanie" });
                    // The warning relates to DiapazonA1 code 6, the "-5..0..+5" range.
                    AddControl("Aout1_primechanie", "", new aLabel("Внимание!\r\n\r\nПосле смены режима на \"-5..0..+5\" или обратно,\r\nпотребуется перекалибровка аналогового выхода", "", LabelType.Center, ControlPadding.Normal, ViewMode.All));
                    #endregion
                    #endregion
                    #endregion

                    #region Вкладка 5 - Калибровка
                    #region Верхняя сторона
                    #region grCalibrationInput
                    IndexGroup.Add("TabCalibration_Top", new List<String>() { "grCalibrationInput" });
                    #endregion
                    #region grCalibrationInput
                    AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                    IndexControl.Add("grCalibrationInput", new List<String>() { "ClbInput_primechanie", "ClbInputHI", "ClbInputLO" });
                    // The text given here is overwritten by UpdateCalibrationPointForComment with
                    // the actual lower and upper points taken from real_lo and real_hi.
                    AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что подан соответствующий сигнал с калибратора!\r\n-\r\n-", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));
                    // Each input calibration control gets two key strings, a caption and one
                    // labelled point with value 0.0. ClbInputHI and ClbInputLO are also listed
                    // with AfterRead by Input_Type and Input_Range.
                    AddControl("ClbInputHI", "Float1032", new aclbInput("CLB100", "CLB100read", "Калибровка верхнего значения", ControlPadding.TopBottom, new NewItemClb() { { "АЦП 100%", 0.0 } }, 1, ViewMode.All));
                    AddControl("ClbInputLO", "Float1032", new aclbInput("CLB0", "CLB0read", "Калибровка нижнего значения", ControlPadding.TopBottom, new NewItemClb() { { "АЦП %", 0.0 } }, 1, ViewMode.All));
                    #endregion
                    #endregion
                    #region Нижняя сторона
                    #region grCalibrationAnalogOut
                    IndexGroup.Add("TabCalibration_Bottom", new List<String>() { "grCalibrationAnalogOut", "grReset"});
                    AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналогового выхода"));
                    IndexControl.Add("grCalibrationAnalogOut", new List<String>() { "ClbOutput1" });
                    // Output calibration uses a single control with two points, labelled 0% and
                    // 100%, both starting at 0.
                    AddControl("ClbOutput1", "Float1032", new aclbOutput("CLB_A1_ALL", "Аналоговый выход", ControlPadding.TopBottom, new NewItemClb() { { "0%", 0 }, { "100%", 0 } }, ViewMode.All));
                    #endregion
                    #endregion
                    #region grReset
                    // The reset group, its warning and its button all carry the upper pair 512,
                    // 65535, so the calibration tab's bottom list names a group that is given only
                    // that range.
                    AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки", DockStyle.Bottom, ViewMode.All), 512, 65535);
                    IndexControl.Add("grReset", new List<String>() { "RESET_primechanie","RESET" });
                    AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\nПосле нажатия кнопки все настройки будут заменены на заводские.", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All), 512,65535);
                    // The button lists itself with Operation.ReadParameters, the same operation
                    // Type_Pribor uses.
                    AddControl("RESET", "OneUInt01", new aButtonCenter("RESET", new SplitControlList() { { "RESET", Operation.ReadParameters } }, "Заводские настройки:", "восстановить", LabelType.Normal, ControlPadding.Normal, ViewMode.All), 512, 65535);
                    #endregion
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Runs after CreateDynamicControls, with sender being the control that changed. The first
        /// switch refreshes discrete-output explanations for many device types. The second switch,
        /// for E1856xEL only, rebuilds dependent lists or visibility according to sender's Tag,
        /// then always refreshes the calibration hint. Every AllControl lookup assumes the keys
        /// created in CreateDynamicControls.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            // This branch is shared by twelve device types. Each label is updated only when its
            // UPRAV_Kn key exists, so units with fewer discrete outputs skip the missing ones.
            switch (TypePribor)
            {
                case ttype_pribor.SH:
                case ttype_pribor.freq:
                case ttype_pribor.SHK:
                case ttype_pribor.E1856xEL:
                case ttype_pribor.SH2:
                case ttype_pribor.SHM96_120:
                case ttype_pribor.SH00:
                case ttype_pribor.SH01:
                case ttype_pribor.SH0201:
                case ttype_pribor.SW96E:
                case ttype_pribor.E900EL:
                case ttype_pribor.E849EL:
                    // Only UPRAV_K1 is checked, yet Dout1_primechanie is also read. Each UPRAV_Kn
                    // must therefore be created together with its Dout_n_primechanie label, and
                    // UPRAV_Kn must be an aComboList, or the lookup or cast fails.
                    if (AllControl.ContainsKey("UPRAV_K1"))
                        (AllControl["Dout1_primechanie"] as aLabel).labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K1"] as aComboList).val);

                    // This unit creates no UPRAV_K2 or UPRAV_K3, so for E1856xEL these two
                    // branches are skipped.
                    if (AllControl.ContainsKey("UPRAV_K2"))
                        (AllControl["Dout2_primechanie"] as aLabel).labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K2"] as aComboList).val);

                    if (AllControl.ContainsKey("UPRAV_K3"))
                        (AllControl["Dout3_primechanie"] as aLabel).labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K3"] as aComboList).val);
                    break;
                default:
                    break;
            }
            switch (TypePribor)
            {
                case ttype_pribor.E1856xEL:
                    // Tag.ToString() is called on the sender, so this check assumes any aComboList
                    // or aRadio that raises the event has a non-null Tag. A change to Type_Pribor
                    // or Input_Type leads to the same rebuild.
                    if ((sender is aComboList && (sender as aComboList).Tag.ToString() == "Type_Pribor") || (sender is aRadio && (sender as aRadio).Tag.ToString() == "Input_Type"))
                    {
                        // The current code is saved before the items are cleared, because clearing
                        // a combo's items loses its selection. It is assigned back after the new
                        // list is set.
                        int oldValue = (AllControl["Input_Range"] as aComboList).val;
                        (AllControl["Input_Range"] as aComboList).comboBox.Items.Clear();
                        // The outer switch picks the converter type (1 Е1856ЭЛ, 2 Е1858ЭЛ,
                        // anything else Е1854ЭЛ), and the inner switch picks the input kind from
                        // Input_Type. Non-standard inputs leave a single code: 19 for voltage or
                        // 20 for current.
                        switch ((AllControl["Type_Pribor"] as aComboList).val)
                        {
                            case 1: //"Е1856ЭЛ"
                                switch ((AllControl["Input_Type"] as aRadio).val)
                                {
                                    case 1: //нестандартное напряжение
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "вольтовый", 19 } };
                                        break;
                                    case 2: //нестандартный ток
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "амперный", 20 } };
                                        break;
                                    // Е1856ЭЛ standard build offers 12 codes: current 0–3,
                                    // millivolts 8–9 and volts 10, 11, 14, 15, 17, 18. The ampere
                                    // codes 4–7 and the volt codes 12, 13, 16 are left out.
                                    default: //стандартное исполнение
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "0..5мА", 0 }, { "4..20мА", 1 }, { "0..20мА", 2 }, { "-5..0..5мА", 3 }, { "0..75мВ", 8 }, { "-75..0..75мВ", 9 }, { "0..60В", 10 }, { "0..100В", 11 }, { "0..150В", 14 }, { "0..250В", 15 }, { "0..400В", 17 }, { "0..500В", 18 } };
                                        break;
                                }
                                break;
                            case 2: //"Е1858ЭЛ"
                                switch ((AllControl["Input_Type"] as aRadio).val)
                                {
                                    case 1: //нестандартное напряжение
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "вольтовый", 19 } };
                                        break;
                                    case 2: //нестандартный ток
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "вольтовый", 19 } };
                                        break;
                                    // Е1858ЭЛ standard build offers only the seven volt codes 11,
                                    // 12, 13, 15, 16, 17, 18.
                                    default: //стандартное исполнение
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() {{ "0..100В", 11 }, { "0..125В", 12 }, { "75..125В", 13 }, { "0..250В", 15 }, { "150..250В", 16 }, { "0..400В", 17 }, { "0..500В", 18 } };
                                        break;
                                }
                                break;
                            // The default branch covers code 0 and any other value outside 1–2.
                            default: //"Е1854ЭЛ"
                                switch ((AllControl["Input_Type"] as aRadio).val)
                                {
                                    case 1: //нестандартное напряжение
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "вольтовый", 19 } };
                                        break;
                                    case 2: //нестандартный ток
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "амперный", 20 } };
                                        break;
                                    // Е1854ЭЛ standard build offers the ampere codes 4–7 plus volt
                                    // codes 11–18 without 14, eleven codes in all.
                                    default: //стандартное исполнение
                                        (AllControl["Input_Range"] as aComboList).Enums = new NewItemList() { { "0..0,5А", 4 }, { "0..1А", 5 }, { "0..2,5А", 6 }, { "0..5А", 7 }, { "0..100В", 11 }, { "0..125В", 12 }, { "75..125В", 13 }, { "0..250В", 15 }, { "150..250В", 16 }, { "0..400В", 17 }, { "0..500В", 18 } };
                                        break;
                                }
                                break;
                        }
                        (AllControl["Input_Range"] as aComboList).val = oldValue;
                    }

                    // Shows the transmission period box only while cyclic transmission is on (1 or
                    // 2). For 0, or any other value, the box is hidden.
                    if (sender is aComboList && (sender as aComboList).Tag.ToString() == "INT_rezhim1")
                    {
                        switch ((AllControl["INT_rezhim1"] as aComboList).val)
                        {
                            case 1:
                            case 2:
                                (AllControl["INT_period1"] as aTextBox).Visible = true;
                                break;
                            default:
                                (AllControl["INT_period1"] as aTextBox).Visible = false;
                                break;
                        }
                    }

                    // The same save, clear, rebuild and restore sequence as for Input_Range. Here
                    // the only difference between the two lists is whether code 6 (EP) is present.
                    if (sender is aComboList && (sender as aComboList).Tag.ToString() == "AO_Type_Microscheme")
                    {
                        int oldValue = (AllControl["DiapazonA1"] as aComboList).val;
                        (AllControl["DiapazonA1"] as aComboList).comboBox.Items.Clear();
                        if ((AllControl["AO_Type_Microscheme"] as aComboList).val == 1)
                        {
                            (AllControl["DiapazonA1"] as aComboList).Enums = new NewItemList() { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 3 }, { "BP 4 .. 12 .. 20", 5 }, { "CP 0 .. 10 .. 20", 4 } };
                        }
                        else
                        {
                            (AllControl["DiapazonA1"] as aComboList).Enums = new NewItemList() { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 3 }, { "BP 4 .. 12 .. 20", 5 }, { "CP 0 .. 10 .. 20", 4 }, { "EP -5 .. 0 .. +5", 6 } };
                        }
                        (AllControl["DiapazonA1"] as aComboList).val = oldValue;
                    }

                    // Runs on every E1856xEL event, whatever the sender, so the calibration hint
                    // follows edits to real_lo, real_hi and every other control.
                    UpdateCalibrationPointForComment();
                    break;
            }
        }

        /// <summary>
        /// Writes the calibration hint label from the real input bounds. It does nothing unless
        /// both real_lo and real_hi exist. Example for _subID 512 or above, Type_Pribor 1,
        /// Input_Range 1, lo 4 and hi 20: the label ends with "Для 1856ЭЛ - Нижнее значение: 4мА
        /// Верхнее значение: 20мА".
        /// </summary>
        private void UpdateCalibrationPointForComment()
        {
            if (AllControl.ContainsKey("real_lo") && AllControl.ContainsKey("real_hi"))
            {
                double lo = (Convert.ToDouble(MyClass.Match_FloatString((AllControl["real_lo"] as aTextBox).val)));
                double hi = (Convert.ToDouble(MyClass.Match_FloatString((AllControl["real_hi"] as aTextBox).val)));
                // At 512 or above, the hint names one model and adds units. Below 512, the else
                // branch lists both models without units.
                if (_subID >= 512)
                {
                    // The range code comes from the parameters dictionary, not from the
                    // Input_Range combo. The dictionary indexer throws KeyNotFoundException if
                    // "Input_Range" or "Type_Pribor" is absent; the guard above checks only
                    // AllControl keys.
                    string temp = GetMeasureUnit(parameters["Input_Range"].OneUInt01);
                    // An empty unit means the code is outside 0–20. In that case the label keeps
                    // its previous text.
                    if (temp != "")
                    {
                        // Only code 1 gets the 1856ЭЛ line, with lo printed as is. Any other
                        // value, including 2, gets the 1854ЭЛ line, whose lower point is
                        // MyClass.Convert_to_Scale_Double(3, 0, 100, lo, hi). The upper point is
                        // hi in both lines. The unit is appended with no space, as in "20В".
                        if (parameters["Type_Pribor"].OneUInt01 == 1)
                            (AllControl["ClbInput_primechanie"] as aLabel).labelText = "Перед нажатием кнопки убедитесь, что подан соответствующий сигнал с калибратора!\r\n\r\n" + "Для 1856ЭЛ" + " - Нижнее значение: " + String.Format("{0:0.###}", lo) + temp + "   Верхнее значение: " + String.Format("{0:0.###}", hi) + temp + "\r\n";
                        else
                        (AllControl["ClbInput_primechanie"] as aLabel).labelText = "Перед нажатием кнопки убедитесь, что подан соответствующий сигнал с калибратора!\r\n\r\n" + "Для 1854ЭЛ" + " - Нижнее значение: " + String.Format("{0:0.###}", MyClass.Convert_to_Scale_Double(3, 0, 100, lo, hi)) + temp + "   Верхнее значение: " + String.Format("{0:0.###}", hi) + temp + "\r\n";
                    }
                }
                // Е1856ЭЛ Е1854ЭЛ
                else (AllControl["ClbInput_primechanie"] as aLabel).labelText = "Перед нажатием кнопки убедитесь, что подан соответствующий сигнал с калибратора!\r\n" + "Для 1854ЭЛ" + " - Нижнее значение: " + String.Format("{0:0.###}", MyClass.Convert_to_Scale_Double(3, 0, 100, lo, hi)) + "   Верхнее значение: " + String.Format("{0:0.###}", hi) + "\r\n" + "Для 1856ЭЛ" + " - Нижнее значение: " + String.Format("{0:0.###}", lo) + "   Верхнее значение: " + String.Format("{0:0.###}", hi);
            }
        }

        /// <summary>
        /// Maps an Input_Range code to its unit text, following the ranges offered for that code in
        /// the Input_Range combo. Codes 19 and 20, the non-standard voltage and current entries,
        /// map to В and А.
        /// </summary>
        private string GetMeasureUnit(int InputRange)
        {
            string MeasureUnit = "";

            switch (InputRange)
            {
                // Codes 0–3 are the milliampere ranges, including the bipolar -5..0..5 mA.
                case 0:
                    MeasureUnit = "мА";
                    break;
                case 1:
                    MeasureUnit = "мА";
                    break;
                case 2:
                    MeasureUnit = "мА";
                    break;
                case 3:
                    MeasureUnit = "мА";
                    break;
                // Codes 4–7 are the ampere ranges, from 0..0.5 A to 0..5 A.
                case 4:
                    MeasureUnit = "А";
                    break;
                case 5:
                    MeasureUnit = "А";
                    break;
                case 6:
                    MeasureUnit = "А";
                    break;
                case 7:
                    MeasureUnit = "А";
                    break;
                // Codes 8–9 are the millivolt ranges, 0..75 and -75..0..75.
                case 8:
                    MeasureUnit = "мВ";
                    break;
                case 9:
                    MeasureUnit = "мВ";
                    break;
                // Codes 10–18 cover every standard volt range, including the offset ranges 13
                // (75..125) and 16 (150..250).
                case 10:
                    MeasureUnit = "В";
                    break;
                case 11:
                    MeasureUnit = "В";
                    break;
                case 12:
                    MeasureUnit = "В";
                    break;
                case 13:
                    MeasureUnit = "В";
                    break;
                case 14:
                    MeasureUnit = "В";
                    break;
                case 15:
                    MeasureUnit = "В";
                    break;
                case 16:
                    MeasureUnit = "В";
                    break;
                case 17:
                    MeasureUnit = "В";
                    break;
                case 18:
                    MeasureUnit = "В";
                    break;
                case 19:
                    MeasureUnit = "В";
                    break;
                case 20:
                    MeasureUnit = "А";
                    break;
                // Any code outside 0–20, including a negative one, gives an empty string.
                // UpdateCalibrationPointForComment treats that as "do not update the label".
                default:
                    MeasureUnit = "";
                    break;
            }

            // The result is only ever appended directly after a number in the calibration hint, so
            // it carries no leading space.
            return MeasureUnit;
        }
    }
}
