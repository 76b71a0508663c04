/*
 * Builds the settings screen for SH and SH2 devices and keeps linked fields consistent while the
 * user edits. CreateDynamicControls registers tab keys first. It then registers group lists for
 * each tab side, keyed as the tab name plus _Left, _Right, _Top or _Bottom, and then each group's
 * controls, many of them in several variants with different trailing bound pairs.
 * UpdateAllControlsAndGroups is the change handler. It rewrites the discrete-output notes from the
 * chosen output mode. When the input-signal combo changes, it fills the input range and ADC range
 * through comboBox_SH_SelectedInput and copies them into the shared parameters dictionary. That
 * helper reads the sub-ID saved during creation, so creation has to run first.
 */
using System.Collections.Generic;
using Konfigurator.MeasurePanel;
using System.Windows.Forms;
using System.Drawing;
using System;
using Konfigurator.Lib;
using Konfigurator;

namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// The constructor accepts any ttype_pribor, but CreateDynamicControls builds controls only for
    /// SH and SH2. The handler's first switch names further types, and for those only its
    /// key-guarded note updates can act.
    /// </summary>
    class Unit_SH : CollectionUnit
    {
        /// <summary>
        /// Stores its arguments and builds no controls. The ref modifiers only let a method
        /// reassign the caller's variables, which this constructor never does. The fields therefore
        /// point at the same dictionary, list and group box the caller holds, and later writes
        /// through parameters are visible to the caller.
        /// </summary>
        public Unit_SH(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            // TypePribor picks the branches in UpdateAllControlsAndGroups, while
            // CreateDynamicControls switches on its own value argument. The two need to match for
            // the handler to find the controls it names.
            TypePribor = value;
            // Serial is read once, at creation, to decide the flag passed to the Name text box in
            // the grName group.
            Serial = serial;
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        //2.(Стр.)Создаем таблицу вкладок и контролы к ним
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // _subID is not read again during creation. comboBox_SH_SelectedInput compares it with
            // 0x5200 when choosing the ADC range for several current inputs, so it must be set
            // before any input-signal change is handled.
            _subID = subID;

            // SH and SH2 share one body. Common groups are added unconditionally and the
            // type-specific ones sit in if blocks on value. Any other value adds nothing and
            // leaves the index collections as they were.
            switch (value)
            {
                case ttype_pribor.SH:
                case ttype_pribor.SH2:
                    {
                        // IndexTab lists each tab key once, even though TabDiscreteOut is
                        // registered twice below. The group-list keys later in this method are
                        // these names plus a side suffix.
                        IndexTab.Add("TabRezhim");
                        IndexTab.Add("TabPort");
                        IndexTab.Add("TabDiscreteOut");
                        IndexTab.Add("TabAnalogOut");
                        IndexTab.Add("TabCalibration");

                        // Each AddTab call takes key, caption, icon, hint, panel scheme and view
                        // mode. LeftRight here pairs with the TabRezhim_Left/TabRezhim_Right and
                        // TabPort_Left/TabPort_Right group lists built further down.
                        AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight, ViewMode.All);
                        AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight, ViewMode.All);
                        // The two registrations share the key TabDiscreteOut and differ only in
                        // caption and trailing bounds: 0–0x5001 for the first and 0x5200–0xFFFF
                        // for the second. Numbers from 0x5002 to 0x51FF fall in neither pair.
                        AddTab("TabDiscreteOut", "Дискретные выходы", IconIndex.orange, "Параметры дискретных выходов", PanelSheme.LeftRight, ViewMode.All, 0, 0x5001);
                        AddTab("TabDiscreteOut", "Дискретные выходы (уставки)", IconIndex.orange, "Параметры дискретных выходов (уставок)", PanelSheme.LeftRight, ViewMode.All, 0x5200, 0xFFFF);
                        AddTab("TabAnalogOut", "Аналоговые выходы", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight, ViewMode.All);
                        // Calibration uses a top/bottom scheme instead of left/right, so its group
                        // lists are keyed TabCalibration_Top and TabCalibration_Bottom. It is the
                        // only tab given ViewMode.Extended rather than ViewMode.All.
                        AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка прибора", PanelSheme.Top3Bottom2, ViewMode.Extended);

                        // The order of this list sets the order of the left column. grInput comes
                        // from the SH or SH2 block below, with a different title per type, and
                        // grReal is added only for SH.
                        IndexGroup.Add("TabRezhim_Left", new List<string>() { "grDot", "grZak", "grInput", "grReal", "grVer", "grName" });

                        AddGroup("grDot", new ActiveGroup("Позиция десятичной точки"));
                        IndexControl.Add("grDot", new List<string>() { "dt" });
                        AddControl("dt", "OneInt01", new aDot("dt", null, "", "позиция десятичной точки",
                            LabelType.NoLocation, true, false, ControlPadding.Normal, 4, false, ViewMode.All));

                        AddGroup("grZak", new ActiveGroup("Заказанная шкала"));
                        // Each key is listed once here, but zak_hi and zak_lo are then added three
                        // times each with different trailing bounds.
                        IndexControl.Add("grZak", new List<string>() { "zak_hi", "zak_lo", "Ed_izm", "prist_Ed_izm" });
                        // The bounds 0–0x51FF, 0x5200–0x52FF and 0x5300–0xFFFF do not overlap and
                        // together span every ushort, so any one sub-ID number matches exactly one
                        // zak_hi variant and one zak_lo variant. The second argument names the
                        // Parameter member holding the value; the handler writes real_hi through
                        // that same OneFloatString1032 member.
                        AddControl("zak_hi", "OneFloatString1032", new aTextBox("zak_hi", null, "Верхнее значение:", "верхнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0, 0x51FF);
                        AddControl("zak_lo", "OneFloatString1032", new aTextBox("zak_lo", null, "Нижнее значение:", "нижнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.Normal, ViewMode.All), 0, 0x51FF);
                        // From 0x5200 the split list also names INP_A1_HI and INP_A2_HI with
                        // AfterRead. Those analog-output fields are themselves added only from
                        // 0x5200, so each variant lists only controls that exist alongside it.
                        AddControl("zak_hi", "OneFloatString1032", new aTextBox("zak_hi", new SplitControlList() { { "zak_hi", Operation.AfterRead }, { "INP_A1_HI", Operation.AfterRead }, { "INP_A2_HI", Operation.AfterRead } }, "Верхнее значение:", "верхнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x5200, 0x52FF);
                        AddControl("zak_lo", "OneFloatString1032", new aTextBox("zak_lo", new SplitControlList() { { "zak_lo", Operation.AfterRead }, { "INP_A1_LO", Operation.AfterRead }, { "INP_A2_LO", Operation.AfterRead } }, "Нижнее значение:", "нижнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.Normal, ViewMode.All), 0x5200, 0x52FF);
                        // From 0x5300 BAR_HI joins the list with CopyAndWrite rather than
                        // AfterRead. grBar and its BAR_HI/BAR_LO fields are also added only from
                        // 0x5300, so the lower variants leave them out.
                        AddControl("zak_hi", "OneFloatString1032", new aTextBox("zak_hi", new SplitControlList() { { "zak_hi", Operation.AfterRead }, { "BAR_HI", Operation.CopyAndWrite }, { "INP_A1_HI", Operation.AfterRead }, { "INP_A2_HI", Operation.AfterRead } }, "Верхнее значение:", "верхнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x5300, 0xFFFF);
                        AddControl("zak_lo", "OneFloatString1032", new aTextBox("zak_lo", new SplitControlList() { { "zak_lo", Operation.AfterRead }, { "BAR_LO", Operation.CopyAndWrite }, { "INP_A1_LO", Operation.AfterRead }, { "INP_A2_LO", Operation.AfterRead } }, "Нижнее значение:", "нижнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.Normal, ViewMode.All), 0x5300, 0xFFFF);
                        // Ed_izm is stored through ValueString rather than a numeric member. The
                        // six-character limit appears only in its hint text.
                        AddControl("Ed_izm", "ValueString", new aTextBox("Ed_izm", null, "Единица измерения:", "единица измерения (не более 6 символов)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("prist_Ed_izm", "OneUInt01", new aCheckBox("prist_Ed_izm", "Единичный индикатор:", "индикатор приставки к единице измерения", LabelType.Normal, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                        // SH has a single input chosen from a fixed list, so it gets the
                        // Vhod_signal combo plus a grReal group for manual range entry. SH2
                        // instead exposes two raw ADC range combos below.
                        if (value == ttype_pribor.SH)
                        {
                            AddGroup("grInput", new ActiveGroup("Входной сигнал", ViewMode.Extended));
                            IndexControl.Add("grInput", new List<string>() { "Input_primechanie", "Vhod_signal" });
                            AddControl("Input_primechanie", "", new aLabel("Строго в соответствии с исполнением прибора!", "", LabelType.Normal, ControlPadding.Bottom, ViewMode.All));
                            // Item numbers are not list positions: 300V is 37 and 1mA is 36, each
                            // placed beside items of similar size, and другой is 35. The handler
                            // passes the selected number to comboBox_SH_SelectedInput, whose cases
                            // use the same numbers; for example 4-20mA is 26, which gives 4 to 20
                            // with ADC range 2. The split list names the three fields that this
                            // choice overwrites.
                            AddControl(
                            "Vhod_signal",
                            "OneInt01",
                            new aComboList("Vhod_signal",
                            new SplitControlList() { { "real_hi", Operation.Write }, { "real_lo", Operation.Write }, { "ADC_range", Operation.Write } },
                            "Входной сигнал:",
                            "входной сигнал\r\n(устанавливать строго в соответствии с исполнением прибора)",
                            LabelType.Normal,
                            true,
                            false,
                            ControlPadding.Normal,
                            InputSize.Normal,
                             new NewItemList { { "60mV", 0 }, { "75mV", 1 }, { "100mV", 2 }, { "150mV", 3 }, { "200mV", 4 }, { "250mV", 5 }, { "500mV", 6 }, { "1000mV", 7 }, { "2000mV", 8 }, { "1V", 9 }, { "2V", 10 }, { "2.5V", 11 }, { "5V", 12 }, { "10V", 13 }, { "2-10V", 14 }, { "20V", 15 }, { "50V", 16 }, { "100V", 17 }, { "200V", 18 }, { "250V", 19 }, { "300V", 37 }, { "500V", 20 }, { "750V", 21 }, { "1mA", 36 }, { "2mA", 22 }, { "5mA", 23 }, { "10mA", 24 }, { "20mA", 25 }, { "4-20mA", 26 }, { "50mA", 27 }, { "100mA", 28 }, { "200mA", 29 }, { "500mA", 30 }, { "1000mA", 31 }, { "1A", 32 }, { "2000mA", 33 }, { "2A", 34 }, { "другой", 35 } }, ViewMode.All),
                            0,
                            0x51FF
                            );
                            // The same combo is registered for bounds 0x5200–0xFFFF. Together with
                            // the 0–0x51FF variant above, the pair covers every ushort, and both
                            // carry the key Vhod_signal that the handler tests for.
                            AddControl(
                                "Vhod_signal",
                                "OneInt01",
                                new aComboList("Vhod_signal",
                                new SplitControlList() { { "real_hi", Operation.Write }, { "real_lo", Operation.Write }, { "ADC_range", Operation.Write } },
                                "Входной сигнал:",
                                "входной сигнал\r\n(устанавливать строго в соответствии с исполнением прибора)",
                                LabelType.Normal,
                                true,
                                false,
                                ControlPadding.Normal,
                                InputSize.Normal,
                                 new NewItemList { { "60mV", 0 }, { "75mV", 1 }, { "100mV", 2 }, { "150mV", 3 }, { "200mV", 4 }, { "250mV", 5 }, { "500mV", 6 }, { "1000mV", 7 }, { "2000mV", 8 }, { "1V", 9 }, { "2V", 10 }, { "2.5V", 11 }, { "5V", 12 }, { "10V", 13 }, { "2-10V", 14 }, { "20V", 15 }, { "50V", 16 }, { "100V", 17 }, { "200V", 18 }, { "250V", 19 }, { "300V", 37 }, { "500V", 20 }, { "750V", 21 }, { "1mA", 36 }, { "2mA", 22 }, { "5mA", 23 }, { "10mA", 24 }, { "20mA", 25 }, { "4-20mA", 26 }, { "50mA", 27 }, { "100mA", 28 }, { "200mA", 29 }, { "500mA", 30 }, { "1000mA", 31 }, { "1A", 32 }, { "2000mA", 33 }, { "2A", 34 }, { "другой", 35 } }, ViewMode.All),
                                0x5200,
                                0xFFFF
                                );
                            // grReal holds the derived input range. The handler enables it only
                            // when Vhod_signal is 35 (другой). For every other choice it is
                            // disabled and its fields are filled from the table in
                            // comboBox_SH_SelectedInput.
                            AddGroup("grReal", new ActiveGroup("Настройка входного сигнала", ViewMode.Extended));
                            IndexControl.Add("grReal", new List<string>() { "real_hi", "real_lo", "ADC_range" });
                            AddControl("real_hi", "OneFloatString1032", new aTextBox("real_hi", null, "Верхнее значение:", "верхнее значение диапазона входного сигнала", LabelType.Normal, true, false, ControlPadding.Top, InputSize.Normal,ViewMode.All));
                            AddControl("real_lo", "OneFloatString1032", new aTextBox("real_lo", null, "Нижнее значение:", "нижнее значение диапазона входного сигнала", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                            // The ADC_range item numbers 0 to 7 run from 2.5V down to 19.53mV,
                            // each step about half the previous one. The helper sets this combo's
                            // val directly with numbers from 0 to 4; for example 3 selects
                            // 312.5mV.
                            AddControl("ADC_range", "OneInt01", new aComboList("ADC_range", null, "Диапазон АЦП:", "настройка диапазона АЦП", 0, true, false, 0, (InputSize)3,
                                new NewItemList() { { "2.5V", 0 }, { "1.25V", 1 }, { "625mV", 2 }, { "312.5mV", 3 }, { "156.2mV", 4 }, { "78.125mV", 5 }, { "39.06mV", 6 }, { "19.53mV", 7 } }, ViewMode.All));
                        }

                        // SH2 gets ADC range combos for its first and second inputs and no
                        // Vhod_signal, so the handler's input branch never runs for it: its
                        // ContainsKey check on Vhod_signal fails. grInput holds the range fields
                        // directly here, since grReal is not created.
                        if (value == ttype_pribor.SH2)
                        {
                            AddGroup("grInput", new ActiveGroup("Настройка входного сигнала", ViewMode.Extended));
                            IndexControl.Add("grInput", new List<string>() { "Input_primechanie", "ADC_range", "ADC1_range", "real_hi", "real_lo" });
                            AddControl("Input_primechanie", "", new aLabel("В соотв. с таблицей Г.14 входных сигналов (см.РЭ)", "", LabelType.Normal, ControlPadding.Bottom, ViewMode.All));
                            AddControl("ADC_range", "OneInt01", new aComboList("ADC_range", null, "Диапазон АЦП 1 входа:", "диапазон АЦП первого входа\r\n (устанавливать в соответствии с таблицей Г.14 руководства по эксплуатации)", 0, true, false, 0, (InputSize)3,
                                new NewItemList() { { "2.5V", 0 }, { "1.25V", 1 }, { "625mV", 2 }, { "312.5mV", 3 }, { "156.2mV", 4 }, { "78.125mV", 5 }, { "39.06mV", 6 }, { "19.53mV", 7 } }, ViewMode.All));
                            AddControl("ADC1_range", "OneInt01", new aComboList("ADC1_range", null, "Диапазон АЦП 2 входа:", "диапазон АЦП второго входа\r\n  (устанавливать в соответствии с таблицей Г.14 руководства по эксплуатации)", 0, true, false, 0, (InputSize)3,
                                new NewItemList() { { "2.5V", 0 }, { "1.25V", 1 }, { "625mV", 2 }, { "312.5mV", 3 }, { "156.2mV", 4 }, { "78.125mV", 5 }, { "39.06mV", 6 }, { "19.53mV", 7 } }, ViewMode.All));
                        }


                        AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom, ViewMode.All));
                        IndexControl.Add("grName", new List<string>() { "Name" });
                        // The boolean after the label type is true only when Serial equals 867.
                        // Elsewhere in this layout that position is true for nearly every field
                        // and false for the version field below.
                        AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, (Serial == 867) ? true : false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));

                        // The firmware-version group and its field use ViewMode.Admin, unlike
                        // every other group on this tab.
                        AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                        IndexControl.Add("grVer", new List<string>() { "Ver" });
                        AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));


                        // This is the right column of the Режим tab, and its order sets display
                        // order. grBar is in this list for every sub-ID, but AddGroup registers it
                        // only from 0x5300.
                        IndexGroup.Add("TabRezhim_Right", new List<string>() { "grLight", "grTypeScale", "grPeriodIndicate", "grBar", "grPassword" });

                        AddGroup("grLight", new ActiveGroup("Яркость"));
                        IndexControl.Add("grLight", new List<string>() { "light" });
                        // Brightness track bar with a range of 0 to 3.
                        AddControl("light", "OneInt01", new aTrackBar("light", "", "яркость", true, false, ControlPadding.Normal, 0, 3, ViewMode.All));

                        AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                        IndexControl.Add("grTypeScale", new List<string>() { "ts" });
                        // ts stores 0 for the ordered scale, 1 for the input signal and 2 for the
                        // percent scale.
                        AddControl("ts", "OneInt01", new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Normal, new NewItemList { { "заказанная шкала", 0 }, { "входной сигнал", 1 }, { "процентная шкала (100.00%)", 2 } }, ViewMode.All));

                        AddGroup("grPeriodIndicate", new ActiveGroup("Параметры индикации", ViewMode.Extended));
                        // The list names both TEST_INDICATE and GR. SH adds only the test button
                        // and SH2 only the GR check box, so each type gets one of the two.
                        IndexControl.Add("grPeriodIndicate", new List<string>() { "tn", "chuv_ind", "FL", "zona_nechuv", "FixMode", "MainColor", "TEST_INDICATE", "GR" });
                        // The numeric control bounds the refresh period to 200–5000 ms; FL below
                        // is bounded to 1–8.
                        AddControl("tn", "OneUInt01", new aNumeric("tn", ControlClb.None, "Период, мс:", "период обновления индикации в мс", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 200, 5000, ViewMode.All));
                        // chuv_ind is added only for 0–0x51FF. From 0x5200 the group has no
                        // sensitivity field, while FixMode appears from 0x5200 and MainColor from
                        // 0x5300.
                        AddControl("chuv_ind", "OneFloatString1032", new aTextBox("chuv_ind", null, "Чувствительность, %:", "фиксация показаний при незначительных колебаниях\r\n (задается в % от диапазона)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0, 0x51FF);
                        AddControl("FL", "OneUInt01", new aNumeric("FL", ControlClb.None, "Кол-во усреднений:", "количество усреднений измеренного значения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 1, 8, ViewMode.All));
                        AddControl("zona_nechuv", "OneFloatString1032", new aTextBox("zona_nechuv", null, "Зона нечувствительности:", "зона нечувствительности около нижней границы\r\n (от 0,0% до 5,0% от диапазона)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("FixMode", "OneUInt01", new aComboList("FixMode", null, "Режим фиксации:", "Режим отображения максимального или минимального измеренного значения", 0, true, false, 0, (InputSize)3, new NewItemList() { { "выключен", 0 }, { "максимум", 1 }, { "минимум", 2 } }, ViewMode.All), 0x5200, 0xFFFF);
                        // The colour items are shown red, yellow, green but store 0, 2, 1, so
                        // picking yellow writes 2. COLOR_K1 and COLOR_K2 use the same numbering.
                        AddControl("MainColor", "OneUInt01", new aComboList("MainColor", null, "Цвет индикации:", "Основной цвет индикации (для приборов с многоцветной индикацией)", 0, true, false, 0, (InputSize)3, new NewItemList() { { "красный", 0, Color.FromArgb(255,0,0) }, { "желтый", 2, Color.FromArgb(255, 255, 0) }, { "зеленый", 1, Color.FromArgb(0, 255, 0) } }, ViewMode.All), 0x5300, 0xFFFF);
                        if (value == ttype_pribor.SH)
                        {
                            AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест", LabelType.Normal, ControlPadding.TopTop, ViewMode.All));
                        }
                        if (value == ttype_pribor.SH2)
                        {
                            AddControl("GR", "OneUInt01", new aCheckBox("GR", "Ограничение снизу:", "не выводить показания меньше\r\n нижнего значения диапазона", LabelType.Normal, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        }

                        // Unlike the other groups, grBar itself carries the bounds 0x5300–0xFFFF.
                        // This matches its two fields and the zak_hi/zak_lo variant whose split
                        // list copies into BAR_HI and BAR_LO.
                        AddGroup("grBar", new ActiveGroup("Диапазон для барграфа", DockStyle.Top, ViewMode.Extended), 0x5300, 0xFFFF);
                        IndexControl.Add("grBar", new List<string>() { "BAR_HI", "BAR_LO" });
                        AddControl("BAR_HI", "OneFloatString1032", new aTextBox("BAR_HI", null, "Верхнее значение:", "значение заказанного диапазона соответствующее\r\nверхнему значению линейной шкалы (барграфа)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x5300, 0xFFFF);
                        AddControl("BAR_LO", "OneFloatString1032", new aTextBox("BAR_LO", null, "Нижнее значение:", "значение заказанного диапазона соответствующее\r\nнижнему значению линейной шкалы (барграфа)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x5300, 0xFFFF);

                        AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grPassword", new List<string>() { "PSW" });
                        // Menu password from 0 to 999; the hint says 0 means no password.
                        AddControl("PSW", "OneUInt01", new aNumeric("PSW", ControlClb.None, "Пароль:", "пароль для входа в меню\r\n(0 - без пароля)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 0, 999, ViewMode.All));


                        // Port tab layout: port 1 on the left and port 2 on the right, each
                        // followed by a note group.
                        IndexGroup.Add("TabPort_Left", new List<string>() { "grPort1", "grPort1prim" });

                        AddGroup("grPort1", new ActiveGroup("Порт 1"));
                        IndexControl.Add("grPort1", new List<string>() { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT1_rezhim", "INT1_period" });
                        // The numeric control limits addresses to 1–247.
                        AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                        // Baud items store 2 to 7 for 4800 to 115200, and no item uses 0 or 1.
                        // Parity stores 0–2, and stop bits store 0 for one and 1 for two.
                        AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", (LabelType)1, true, false, (ControlPadding)4, (InputSize)4, new NewItemList() { { "4800", 2 }, { "9600", 3 }, { "19200", 4 }, { "38400", 5 }, { "57600", 6 }, { "115200", 7 } }, ViewMode.All));
                        AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", (LabelType)1, true, false, (ControlPadding)4, (InputSize)4, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }, ViewMode.All));
                        AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", (LabelType)1, true, false, (ControlPadding)4, (InputSize)4, new NewItemList { { "1", 0 }, { "2", 1 } }, ViewMode.All));
                        // Port 1's cyclic-transfer mode and period are added only from 0x5200.
                        // Port 2's matching pair, at the end of its group, has no bounds and
                        // appears for every sub-ID.
                        AddControl("INT1_rezhim", "OneInt01", new aComboList("INT1_rezhim", null, "Цикл. передача:", "режим циклической передачи данных", (LabelType)1, true, false, (ControlPadding)5, (InputSize)4, new NewItemList { { "выключена", 0 }, { "на Табло/МИ", 1 }, { "в формате ЩМ", 2 } }, ViewMode.All), 0x5200, 0xFFFF);
                        // The send period is bounded to 500–9999 ms and is shown only in Extended
                        // view.
                        AddControl("INT1_period", "OneUInt01", new aNumeric("INT_period", ControlClb.None, "Период, мс:", "период отправки данных", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, 500, 9999, ViewMode.Extended), 0x5200, 0xFFFF);

                        AddGroup("grPort1prim", new ActiveGroup(""));
                        IndexControl.Add("grPort1prim", new List<string>() { "Port1_primechanie" });
                        // A static warning that interface changes take effect after the device's
                        // power is cycled. It stores nothing, hence the empty type string.
                        AddControl("Port1_primechanie", "", new aLabel("Внимание!\r\n\r\nИзмененные параметры интерфейса вступят\r\nв силу после сброса питания прибора", "", LabelType.Center, ControlPadding.Bottom, ViewMode.All));

                        IndexGroup.Add("TabPort_Right", new List<string>() { "grPort2", "grPort2prim" });

                        AddGroup("grPort2", new ActiveGroup("Порт 2"));
                        IndexControl.Add("grPort2", new List<string>() { "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "INT2_rezhim", "INT2_period" });
                        AddControl("INT_Ad2", "OneUInt01", new aNumeric("INT_Ad2", ControlClb.None, "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                        AddControl("INT_bd2", "OneUInt01", new aComboList("INT_bd2", null, "Скорость:", "скорость", (LabelType)1, true, false, (ControlPadding)4, (InputSize)4, new NewItemList() { { "4800", 2 }, { "9600", 3 }, { "19200", 4 }, { "38400", 5 }, { "57600", 6 }, { "115200", 7 } }, ViewMode.All));
                        AddControl("INT_Pb2", "OneUInt01", new aComboList("INT_Pb2", null, "Паритет:", "бит паритета", (LabelType)1, true, false, (ControlPadding)4, (InputSize)4, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }, ViewMode.All));
                        AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", (LabelType)1, true, false, (ControlPadding)4, (InputSize)4, new NewItemList { { "1", 0 }, { "2", 1 } }, ViewMode.All));
                        AddControl("INT2_rezhim", "OneInt01", new aComboList("INT2_rezhim", null, "Цикл. передача:", "режим циклической передачи данных", (LabelType)1, true, false, (ControlPadding)5, (InputSize)4, new NewItemList { { "выключена", 0 }, { "на Табло/МИ", 1 }, { "в формате ЩМ", 2 } }, ViewMode.All));
                        AddControl("INT2_period", "OneUInt01", new aNumeric("INT_period", ControlClb.None, "Период, мс:", "период отправки данных", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, 500, 9999, ViewMode.Extended));

                        AddGroup("grPort2prim", new ActiveGroup(""));
                        IndexControl.Add("grPort2prim", new List<string>() { "Port2_primechanie" });
                        AddControl("Port2_primechanie", "", new aLabel("Внимание!\r\n\r\nИзмененные параметры интерфейса вступят\r\nв силу после сброса питания прибора", "", LabelType.Center, ControlPadding.Bottom, ViewMode.All));

                        // Discrete-output tab layout: output 1 on the left and output 2 on the
                        // right, each followed by a note group that the handler rewrites.
                        IndexGroup.Add("TabDiscreteOut_Left", new List<string>() { "grDout1", "grDout1prim" });

                        AddGroup("grDout1", new ActiveGroup("Дискретный выход 1"));
                        IndexControl.Add("grDout1", new List<string>() { "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "ZONAB_K11", "COLOR_K1", "MIGANIE_K1" });
                        // UPRAV mode numbers 0 to 8 equal their list positions. The handler passes
                        // the selected number to MainForm.GetTextDiscreteUpravlenie and puts the
                        // returned text into Dout1_primechanie.
                        AddControl("UPRAV_K1", "OneUInt01", new aComboList("UPRAV_K1", null, "Режим:", "режим работы дискретного выхода 1", (LabelType)1, true, false, (ControlPadding)6, 0,
                            new NewItemList { { "0          выключен", 0 }, { "1          включен", 1 }, { "2    ", 2 }, { "3          прямой гистерезис", 3 }, { "4          обратный гистерезис", 4 }, { "5          U-образное управление", 5 }, { "6          П-образное управление", 6 }, { "7          L-образное управление", 7 }, { "8          Г-образное управление", 8 } }, ViewMode.All));
                        AddControl("LEVEL_K1", "OneFloatString1032", new aTextBox("LEVEL_K1", null, "Уровень:", "уровень уставки в единицах заказанной шкалы", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K1", "OneFloatString1032", new aTextBox("ZONAD_K1", null, "Зона (d):", "зона уставки в единицах заказанной шкалы", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAB_K1", "OneFloatString1032", new aTextBox("ZONAB", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                        // The per-output indication colour exists only from 0x5300, like
                        // MainColor, and uses the same numbering: red 0, yellow 2, green 1.
                        AddControl("COLOR_K1", "OneUInt01", new aComboList("COLOR_K1", null, "Цвет индикации:", "цвет индикации, если сработало условие", (LabelType)1, true, false, (ControlPadding)6, (InputSize)3, new NewItemList { { "красный", 0, Color.FromArgb(255, 0, 0) }, { "желтый", 2, Color.FromArgb(255, 255, 0) }, { "зеленый", 1, Color.FromArgb(0, 255, 0) } }, ViewMode.All), 0x5300, 0xFFFF);
                        AddControl("MIGANIE_K1", "OneUInt01", new aCheckBox("MIGANIE_K1", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                        AddGroup("grDout1prim", new ActiveGroup(""));
                        IndexControl.Add("grDout1prim", new List<string>() { "Dout1_primechanie" });
                        // The 1/2/3 text is a placeholder. Once the handler runs for one of its
                        // listed types, it replaces labelText with the description of the selected
                        // UPRAV_K1 mode.
                        AddControl("Dout1_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание",
                            LabelType.Center, ControlPadding.Normal, ViewMode.All));

                        IndexGroup.Add("TabDiscreteOut_Right", new List<string>() { "grDout2", "grDout2prim" });

                        AddGroup("grDout2", new ActiveGroup("Дискретный выход 2"));
                        IndexControl.Add("grDout2", new List<string>() { "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2", "COLOR_K2", "MIGANIE_K2" });
                        AddControl("UPRAV_K2", "OneUInt01", new aComboList("UPRAV_K2", null, "Режим:", "режим работы дискретного выхода 2", (LabelType)1, true, false, (ControlPadding)6, 0,
                            new NewItemList { { "0          выключен", 0 }, { "1          включен", 1 }, { "2    ", 2 }, { "3          прямой гистерезис", 3 }, { "4          обратный гистерезис", 4 }, { "5          U-образное управление", 5 }, { "6          П-образное управление", 6 }, { "7          L-образное управление", 7 }, { "8          Г-образное управление", 8 } }, ViewMode.All));
                        AddControl("LEVEL_K2", "OneFloatString1032", new aTextBox("LEVEL_K2", null, "Уровень:", "уровень уставки в единицах заказанной шкалы", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K2", "OneFloatString1032", new aTextBox("ZONAD_K2", null, "Зона (d):", "зона уставки в единицах заказанной шкалы", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAB_K2", "OneFloatString1032", new aTextBox("ZONAB", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));
                        AddControl("COLOR_K2", "OneUInt01", new aComboList("COLOR_K2", null, "Цвет индикации:", "цвет индикации, если сработало условие", (LabelType)1, true, false, (ControlPadding)6, (InputSize)3, new NewItemList { { "красный", 0, Color.FromArgb(255, 0, 0) }, { "желтый", 2, Color.FromArgb(255, 255, 0) }, { "зеленый", 1, Color.FromArgb(0, 255, 0) } }, ViewMode.All), 0x5300, 0xFFFF);
                        AddControl("MIGANIE_K2", "OneUInt01", new aCheckBox("MIGANIE_K2", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                        AddGroup("grDout2prim", new ActiveGroup(""));
                        IndexControl.Add("grDout2prim", new List<string>() { "Dout2_primechanie" });
                        // The same placeholder for output 2, replaced from UPRAV_K2.
                        AddControl("Dout2_primechanie", "", new aLabel("1\r\n2\r\n3", "прмечание", LabelType.Center,
                            ControlPadding.Normal, ViewMode.All));

                        IndexGroup.Add("TabAnalogOut_Left", new List<string>() { "grAout1", "grAout1prim", "grMassive" });

                        AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));
                        IndexControl.Add("grAout1", new List<string>() { "AOUT1_MODE", "INP_A1_HI", "INP_A1_LO" });
                        // Stored numbers do not follow display order: B 4..20 writes 2, C 0..20
                        // writes 1, AP, BP and CP write 4, 6 and 5, and the reserve item, 3, is
                        // listed last.
                        AddControl("AOUT1_MODE", "OneInt01", new aComboList("AOUT1_MODE", null, "Режим, mA:", "диапазон аналогового выхода", 0, true, false, (ControlPadding)6, (InputSize)4, new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 4 }, { "BP 4 .. 12 .. 20", 6 }, { "CP 0 .. 10 .. 20", 5 }, { "- резерв -", 3 } }, ViewMode.All));
                        // INP_A1_HI and INP_A1_LO exist only from 0x5200. They are the AfterRead
                        // targets in the zak_hi/zak_lo split lists for the same range.
                        AddControl("INP_A1_HI", "OneFloatString1032", new aTextBox("INP_A1_HI", null, "Верхнее значение:", "значение заказанного диапазона соответствующее верхнему\r\nзначению диапазона аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x5200, 0xFFFF);
                        AddControl("INP_A1_LO", "OneFloatString1032", new aTextBox("INP_A1_LO", null, "Нижнее значение:", "значение заказанного диапазона соответствующее нижнему\r\nзначению диапазона аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All), 0x5200, 0xFFFF);
                        AddGroup("grAout1prim", new ActiveGroup(""));
                        IndexControl.Add("grAout1prim", new List<string>() { "Aout1_primechanie" });
                        AddControl("Aout1_primechanie", "", new aLabel("Внимание!\r\n\r\nДиапазон аналогового выхода устанавливать\r\nв соответствии с исполнением прибора", "", LabelType.Center, ControlPadding.Normal, ViewMode.All));

                        IndexGroup.Add("TabAnalogOut_Right", new List<string>() { "grAout2", "grAout2prim" });

                        AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));
                        IndexControl.Add("grAout2", new List<string>() { "AOUT2_MODE", "INP_A2_HI", "INP_A2_LO" });
                        // Output 2 uses output 1's mode numbering.
                        AddControl("AOUT2_MODE", "OneInt01", new aComboList("AOUT2_MODE", null, "Режим, mA:", "диапазон аналогового выхода", 0, true, false, (ControlPadding)6, (InputSize)4, new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "AP 0 .. 2,5 .. 5", 4 }, { "BP 4 .. 12 .. 20", 6 }, { "CP 0 .. 10 .. 20", 5 }, { "- резерв -", 3 } }, ViewMode.All));
                        AddControl("INP_A2_HI", "OneFloatString1032", new aTextBox("INP_A2_HI", null, "Верхнее значение:", "значение заказанного диапазона соответствующее верхнему\r\nзначению диапазона аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x5200, 0xFFFF);
                        AddControl("INP_A2_LO", "OneFloatString1032", new aTextBox("INP_A2_LO", null, "Нижнее значение:", "значение заказанного диапазона соответствующее нижнему\r\nзначению диапазона аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All), 0x5200, 0xFFFF);
                        AddGroup("grAout2prim", new ActiveGroup(""));
                        IndexControl.Add("grAout2prim", new List<string>() { "Aout2_primechanie" });
                        AddControl("Aout2_primechanie", "", new aLabel("Внимание!\r\n\r\nДиапазон аналогового выхода устанавливать\r\nв соответствии с исполнением прибора", "", LabelType.Center, ControlPadding.Normal, ViewMode.All));


                        // SH calibration layout: one input with high and low buttons, plus a
                        // factory-reset group.
                        if (value == ttype_pribor.SH)
                        {
                            IndexGroup.Add("TabCalibration_Top", new List<string>() { "grCalibrationInput", "grReset", "grConfig" });

                            AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                            IndexControl.Add("grCalibrationInput", new List<string>() { "ClbInput_primechanie", "ClbInputHI", "ClbInputLO" });
                            AddControl("ClbInput_primechanie", "", new aLabel("Внимание! Не нажимать без необходимости!\r\n\r\nПеред нажатием кнопки убедитесь, что подан соответствующий сигнал с калибратора!", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));
                            // АЦП 100% is only the starting caption. When Vhod_signal changes, the
                            // handler replaces it with real_hi formatted as 0.###, for example 20
                            // for 4-20mA. ClbInputLO gets real_lo the same way, for example 4.
                            AddControl("ClbInputHI", "ULongInt1032", new aclbInputLong("CLB100", "CLB100read", "Откалибровать верхнее значение", ControlPadding.TopBottom, new NewItemClb() { { "АЦП 100%", 0 } }, 1, ViewMode.All));
                            AddControl("ClbInputLO", "ULongInt1032", new aclbInputLong("CLB0", "CLB0read", "Откалибровать нижнее значение", ControlPadding.TopBottom, new NewItemClb() { { "АЦП 0%", 0 } }, 1, ViewMode.All));

                            // The reset group and both of its controls carry the bounds
                            // 0x5200–0xFFFF. The RESET button's split list pairs its own key with
                            // Operation.ReadConfig.
                            AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки"), 0x5200, 0xFFFF);
                            IndexControl.Add("grReset", new List<string>() { "RESET_primechanie", "RESET" });
                            AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\nПосле нажатия кнопки все настройки будут заменены на заводские.", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All), 0x5200, 0xFFFF);
                            AddControl("RESET", "OneUInt01", new aButtonCenter("RESET", new SplitControlList() { { "RESET", Operation.ReadConfig } }, "Заводские настройки:", "восстановить", LabelType.Normal, ControlPadding.Normal, ViewMode.All), 0x5200, 0xFFFF);
                        }


                        // SH2 calibrates two inputs, each at 0% and 100%, and has no reset group.
                        // Its keys end in 1 and 2, so the handler's caption update, which looks
                        // for ClbInputHI and ClbInputLO, leaves them unchanged.
                        if (value == ttype_pribor.SH2)
                        {
                            IndexGroup.Add("TabCalibration_Top", new List<string>() { "grCalibrationInput" });

                            AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входов (первого и второго)"));
                            IndexControl.Add("grCalibrationInput", new List<string>() { "ClbInput_primechanie", "ClbInputHI1", "ClbInputLO1", "ClbInputHI2", "ClbInputLO2" });
                            AddControl("ClbInput_primechanie", "", new aLabel("Внимание! Перед нажатием кнопок убедитесь, что подан соответствующий сигнал с калибратора!", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));
                            AddControl("ClbInputHI1", "ULongInt1032", new aclbInputLong("CLB1100", "CLB1100read", "Верхнее значение первого входа (1)", ControlPadding.Normal, new NewItemClb() { { "Вх1 100%", 0 } }, 1, ViewMode.All));
                            AddControl("ClbInputLO1", "ULongInt1032", new aclbInputLong("CLB10", "CLB10read", "Нижнее значение первого входа (1)", ControlPadding.Normal, new NewItemClb() { { "Вх1 0%", 0 } }, 1, ViewMode.All));
                            AddControl("ClbInputHI2", "ULongInt1032", new aclbInputLong("CLB2100", "CLB2100read", "Верхнее значение второго входа (2)", ControlPadding.Normal, new NewItemClb() { { "Вх2 100%", 0 } }, 1, ViewMode.All));
                            AddControl("ClbInputLO2", "ULongInt1032", new aclbInputLong("CLB20", "CLB20read", "Нижнее значение второго входа (2)", ControlPadding.Normal, new NewItemClb() { { "Вх2 0%", 0 } }, 1, ViewMode.All));
                        }


                        // The bottom row is shared by both types and calibrates each analog output
                        // at 0% and 100%.
                        IndexGroup.Add("TabCalibration_Bottom", new List<string>() { "grCalibrationAnalogOut" });

                        AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналоговых выходов"));
                        IndexControl.Add("grCalibrationAnalogOut", new List<string>() { "ClbOutput1", "ClbOutput2" });
                        AddControl("ClbOutput1", "UInt01", new aclbOutputSH("CLB_A1_ALL", "Аналоговый выход 1", ControlPadding.TopBottom, new NewItemClb() { { "0%", 0 }, { "100%", 0 } }, ViewMode.All));
                        AddControl("ClbOutput2", "UInt01", new aclbOutputSH("CLB_A2_ALL", "Аналоговый выход 2", ControlPadding.TopBottom, new NewItemClb() { { "0%", 0 }, { "100%", 0 } }, ViewMode.All));

                        // SH and SH2 are the only cases, so any other value skips the whole switch
                        // and creates no tabs, groups or controls.
                        break;
                    }
            }
        }

        //1. Обновляем состояния контролов и групп
        public override void UpdateAllControlsAndGroups(System.Object sender, System.EventArgs e)
        {
            // The mode notes are refreshed for many device types, not only SH and SH2. Any type
            // outside this list leaves the notes unchanged.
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
                    {
                        // Each line checks only the UPRAV key and then indexes the matching note
                        // directly, relying on both being added together as in
                        // CreateDynamicControls. The as cast gives null for a control of another
                        // class, so the UPRAV keys must hold aComboList controls.
                        if (AllControl.ContainsKey("UPRAV_K1")) { AllControl["Dout1_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K1"] as aComboList).val); }
                        if (AllControl.ContainsKey("UPRAV_K2")) { AllControl["Dout2_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K2"] as aComboList).val); }
                        // No UPRAV_K3 is added in this file, so here the guard is false unless
                        // AllControl already holds that key.
                        if (AllControl.ContainsKey("UPRAV_K3")) { AllControl["Dout3_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K3"] as aComboList).val); }
                        break;
                    }
            }

            //Обновляем значения в доп. группе

            bool flag = false;

            // This second pass reacts only to the input-signal combo, and only for SH and SH2.
            switch (TypePribor)
            {
                case ttype_pribor.SH:
                case ttype_pribor.SH2:
                    {
                        // The type test keeps other senders out and the Tag comparison picks
                        // Vhod_signal. The ContainsKey check excludes SH2, which has neither
                        // Vhod_signal nor grReal.
                        if (sender is aComboList && ((sender as aComboList).Tag).ToString() == "Vhod_signal" && AllControl.ContainsKey("Vhod_signal"))
                        {
                            flag = false;
                            int i = (AllControl["Vhod_signal"] as aComboList).val;
                            // 35 is the другой item, the only choice for which the range is typed
                            // by hand.
                            if (i == 35)
                            {
                                flag = true;
                            }
                            else
                            {
                                flag = false;
                            } 
                            // Enabling grReal only for 35 keeps the fixed ranges from being edited
                            // by hand. The helper still runs for 35 but then leaves the fields as
                            // they are.
                            AllGroup["grReal"].Enabled = flag;
                             // This call must come before the copies below, which read the text
                             // boxes the helper has just filled. With the order reversed,
                             // parameters would receive the previous choice's values.
                             comboBox_SH_SelectedInput(i);
                            // parameters is keyed by each control's Tag, so each Tag must be a
                            // parameter name. A missing key makes the Dictionary indexer throw
                            // KeyNotFoundException.
                            parameters[AllControl["real_hi"].Tag.ToString()].OneFloatString1032 = (AllControl["real_hi"] as aTextBox).val;
                            parameters[AllControl["real_lo"].Tag.ToString()].OneFloatString1032 = (AllControl["real_lo"] as aTextBox).val;
                            // Convert.ToInt16 narrows the combo value to short and throws
                            // OverflowException outside -32768..32767; the ADC_range numbers used
                            // here run from 0 to 7.
                            parameters[AllControl["ADC_range"].Tag.ToString()].OneInt01 = Convert.ToInt16((AllControl["ADC_range"] as aComboList).val);
                            if (AllControl.ContainsKey("real_lo") && AllControl.ContainsKey("real_hi"))
                            {
                                // Both bounds are parsed back from the text boxes after the helper
                                // filled them, so for 4-20mA Low is 4 and High is 20.
                                double Low = Convert.ToDouble(MyClass.Match_FloatString((AllControl["real_lo"] as aTextBox).val));
                                double High = Convert.ToDouble(MyClass.Match_FloatString((AllControl["real_hi"] as aTextBox).val));
                                // Only SH has ClbInputHI and ClbInputLO. The format 0.### keeps at
                                // most three decimals and drops trailing zeros, so 20 becomes 20
                                // and 2.5 keeps one decimal, written with the current culture's
                                // separator.
                                if(AllControl.ContainsKey("ClbInputHI"))
                                {
                                    (AllControl["ClbInputHI"] as aclbInputLong).NewprivateEnums =  new NewItemClb() { High.ToString("0.###") } ;
                                }
                                if (AllControl.ContainsKey("ClbInputLO"))
                                {
                                    (AllControl["ClbInputLO"] as aclbInputLong).NewprivateEnums = new NewItemClb() { Low.ToString("0.###") };
                                }
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Looks up the fixed input range and ADC range for a Vhod_signal item number and writes
        /// them into real_lo, real_hi and ADC_range. Values are in the chosen item's own unit, so
        /// 60mV gives 0 to 60 and 1V gives 0 to 1. It needs _subID from CreateDynamicControls and
        /// all three controls in AllControl, because the writes index them without checks.
        /// </summary>
        private void comboBox_SH_SelectedInput(int SelectedIndex)
        {
            double realLo;
            double realHi;
            int ADC_range;

            // Cases use item numbers, not positions; for example 9 is 1V, giving 0 to 1 with ADC
            // range 0 (2.5V).
            switch (SelectedIndex)
            {
                case 0:
                    realLo = 0; realHi = 60; ADC_range = 3;
                    break;
                case 1:
                    realLo = 0; realHi = 75; ADC_range = 3;
                    break;
                case 2:
                    realLo = 0; realHi = 100; ADC_range = 3;
                    break;
                case 3:
                    realLo = 0; realHi = 150; ADC_range = 2;
                    break;
                case 4:
                    realLo = 0; realHi = 200; ADC_range = 2;
                    break;
                case 5:
                    realLo = 0; realHi = 250; ADC_range = 2;
                    break;
                case 6:
                    realLo = 0; realHi = 500; ADC_range = 1;
                    break;
                case 7:
                    realLo = 0; realHi = 1000; ADC_range = 0;
                    break;
                case 8:
                    realLo = 0; realHi = 2000; ADC_range = 2;
                    break;
                case 9:
                    realLo = 0; realHi = 1; ADC_range = 0;
                    break;
                case 10:
                    realLo = 0; realHi = 2; ADC_range = 2;
                    break;
                case 11:
                    realLo = 0; realHi = 2.5; ADC_range = 3;
                    break;
                case 12:
                    realLo = 0; realHi = 5; ADC_range = 2;
                    break;
                case 13:
                    realLo = 0; realHi = 10; ADC_range = 3;
                    break;
                case 14:
                    // 2-10V is the only voltage item with a non-zero lower bound.
                    realLo = 2; realHi = 10; ADC_range = 3;
                    break;
                case 15:
                    realLo = 0; realHi = 20; ADC_range = 2;
                    break;
                case 16:
                    realLo = 0; realHi = 50; ADC_range = 2;
                    break;
                case 17:
                    realLo = 0; realHi = 100; ADC_range = 3;
                    break;
                case 18:
                    realLo = 0; realHi = 200; ADC_range = 2;
                    break;
                case 19:
                    realLo = 0; realHi = 250; ADC_range = 2;
                    break;
                case 20:
                    realLo = 0; realHi = 500; ADC_range = 3;
                    break;
                case 21:
                    realLo = 0; realHi = 750; ADC_range = 3;
                    break;
                case 22:
                    realLo = 0; realHi = 2; ADC_range = 2;
                    break;
                case 23:
                    realLo = 0; realHi = 5; ADC_range = 3;
                    break;
                case 24:
                    realLo = 0; realHi = 10; ADC_range = 3;
                    break;
                case 25:
                    realLo = 0; realHi = 20; ADC_range = 2;
                    break;
                case 26:
                    // 4-20mA gives a range of 4 to 20 with ADC range 2 (625mV).
                    realLo = 4; realHi = 20; ADC_range = 2;
                    break;
                case 27:
                    // Five current items change their ADC range at _subID 0x5200. For 50mA the
                    // range is 3 (312.5mV) below it and 4 (156.2mV) from it on; 100mA, 500mA,
                    // 1000mA and 1A step from 2 to 3 in the same way.
                    realLo = 0; realHi = 50; ADC_range = _subID < 0x5200 ? 3 : 4;
                    break;
                case 28:
                    realLo = 0; realHi = 100; ADC_range = _subID < 0x5200 ? 2 : 3;
                    break;
                case 29:
                    realLo = 0; realHi = 200; ADC_range = 2;
                    break;
                case 30:
                    realLo = 0; realHi = 500; ADC_range = _subID < 0x5200 ? 3 : 4;
                    break;
                case 31:
                    realLo = 0; realHi = 1000; ADC_range = _subID < 0x5200 ? 2 : 3;
                    break;
                case 32:
                    realLo = 0; realHi = 1; ADC_range = _subID < 0x5200 ? 2 : 3;
                    break;
                case 33:
                    realLo = 0; realHi = 2000; ADC_range = 2;
                    break;
                case 34:
                    realLo = 0; realHi = 2; ADC_range = 2;
                    break;
                // 36 (1mA) and 37 (300V) sit at the end of this switch, although the combo shows
                // them next to items of similar size.
                case 36:
                    realLo = 0; realHi = 1; ADC_range = 3;
                    break;
                case 37:
                    realLo = 0; realHi = 300; ADC_range = 3;
                    break;
                default:
                    // No case exists for 35, so другой lands here along with any unknown number.
                    // The guard below discards the result only for 35, so any other unlisted
                    // number writes 0 to 10000 with ADC range 0.
                    realLo = 0; realHi = 10000; ADC_range = 0;
                    break;
            }

            // For 35 the text boxes keep what the user typed, since grReal is enabled for manual
            // entry in that case. Convert.ToString formats the doubles in the current culture, so
            // 2.5 may appear with a comma.
            if (SelectedIndex != 35)
            {
                (AllControl["real_lo"] as aTextBox).val = Convert.ToString(realLo);
                (AllControl["real_hi"] as aTextBox).val = Convert.ToString(realHi);
                (AllControl["ADC_range"] as aComboList).val = ADC_range;
            }
            
        }

    }
}
