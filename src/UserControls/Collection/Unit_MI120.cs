/*
 * Builds the configuration screen for the MI120 and MI80 indicator modules and keeps part of it in
 * step with what the user picks. The constructor only stores the device type, the serial and the
 * shared parameter dictionary, panel list and group box. CreateDynamicControls must then run to
 * register four tabs, the left and right groups of each tab, and the controls of each group, all
 * linked by string keys. UpdateAllControlsAndGroups reads the unit combo boxes created there and
 * enables or disables the matching decimal-places boxes, so it depends on CreateDynamicControls
 * having run first for the same device type. Any other device type gets no controls and no
 * updates.
 */
using Konfigurator.MeasurePanel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// One unit serves both MI120 and MI80. The two share one layout and differ only in the i_ind
    /// controls and in the item list of POSLED.
    /// </summary>
    internal class Unit_MI120 : CollectionUnit
    {

        /// <summary>
        /// The ref modifiers do not let the unit write back to the caller's variables later,
        /// because the fields below hold the objects, not the variables. The unit still works on
        /// the same dictionary, list and group box instances as the caller, so anything added to
        /// them is visible on both sides.
        /// </summary>
        public Unit_MI120(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            // TypePribor is read later by UpdateAllControlsAndGroups. Serial is read by
            // CreateDynamicControls to set one flag on the Name text box.
            TypePribor = value;
            Serial = serial;

            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }



        #region Общие эл-ты и события всех контролов и VerticalGroup
        /// <summary>
        /// Registers the whole layout in one pass. Tab ids go into IndexTab, group names go under
        /// "&lt;tab&gt;_Left" and "&lt;tab&gt;_Right" keys in IndexGroup, and control names go
        /// under their group name in IndexControl, each followed by the AddTab, AddGroup or
        /// AddControl call that registers it. The switch checks the value argument, not TypePribor,
        /// so a type other than MI120 or MI80 leaves every index empty.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // _subID is stored before the switch, so it is set even when no controls are created.
            _subID = subID;

            switch (value)
            {
                case ttype_pribor.MI120:
                case ttype_pribor.MI80:
                    // The four ids added here are the same strings passed to AddTab below and used
                    // as prefixes of the IndexGroup keys, so renaming one means renaming it in
                    // every place.
                    IndexTab.Add("TabDisplay");
                    IndexTab.Add("TabPort");
                    IndexTab.Add("TabUstavki");
                    IndexTab.Add("TabEdIzm");

                    // Every tab uses PanelSheme.LeftRight, which matches each tab having both a
                    // _Left and a _Right group list further down, except TabPort, which only gets
                    // TabPort_Left.
                    AddTab("TabDisplay", "Дисплей", IconIndex.green, "Основные параметры индикации", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabUstavki", "Уставки", IconIndex.red, "Параметры уставок", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabEdIzm", "Единицы измерения", IconIndex.orange, "Единицы измерения параметров", PanelSheme.LeftRight, ViewMode.All);


                    // The display tab's left side lists four groups; grVer, grName and grProverka
                    // are created with DockStyle.Bottom, while grPeriodIndicate uses the
                    // ActiveGroup constructor that takes only a title.
                    IndexGroup.Add("TabDisplay_Left", new List<string>() { "grPeriodIndicate", "grVer", "grName", "grProverka" });

                    AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации"));
                    IndexControl.Add("grPeriodIndicate", new List<string>() { "UpdateTime", "INDICATOR_TIMEOUT", "light" });

                    // The numeric box limits the update period to 150 to 5000, matching the range
                    // given in its hint text.
                    AddControl("UpdateTime", "OneUInt01", new aNumeric("UpdateTime", ControlClb.None, "Период обновления, мс:", "период обновления индикации\r\n от 150 мс до 5000 мс", LabelType.Normal, false, false, ControlPadding.TopBottom, InputSize.Middle, 150, 5000, ViewMode.All));
                    // Unlike the other two controls in this group, the timeout is only shown in
                    // ViewMode.Extended; its numeric limits are 0 to 999.
                    AddControl("INDICATOR_TIMEOUT", "OneUInt01", new aNumeric("INDICATOR_TIMEOUT", ControlClb.None, "Таймаут, с:", "время ожидания нового значения от 1 с до 999 с\r\n (по истечении таймаута выводятся символы \"----\")", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, 0, 999, ViewMode.Extended));
                    // Brightness is a track bar with four steps, 0 to 3.
                    AddControl("light", "OneInt01", new aTrackBar2("light", "Яркость:", "яркость индикации", false, false, ControlPadding.TopBottom, 0, 3, ViewMode.All));

                    // The version group is created with ViewMode.Admin, although the Ver control
                    // inside it is marked ViewMode.All.
                    AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                    IndexControl.Add("grVer", new List<string>() { "Ver" });

                    AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));

                    AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom, ViewMode.All));
                    IndexControl.Add("grName", new List<string>() { "Name" });

                    // The sixth argument is false for most controls and true for the test-send
                    // controls. Here it depends on the serial passed to the constructor and is
                    // true only when that serial equals 867.
                    AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, Serial == 867, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));

                    AddGroup("grProverka", new ActiveGroup("Проверочная отправка значения", DockStyle.Bottom, ViewMode.Extended));
                    IndexControl.Add("grProverka", new List<string>() { "i_float1", "i_int", "i_ind_label", "i_ind_enable" });


                    // Both test-send boxes pass true in the same position as the Name box, and
                    // each is stored through a different parameter format string, one for a float
                    // and one for an integer.
                    AddControl("i_float1", "OneFloatString1032", new aTextBox("i_float1", null, "В формате Float:", "проверочная отправка значения\r\n в формате вещественного числа", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("i_int", "OneInt01", new aTextBox("i_int", null, "В формате Int16:", "проверочная отправка значения\r\n в формате целого числа", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));

                    // Only MI120 registers the two i_ind controls named in the grProverka list
                    // above.
                    if (value == ttype_pribor.MI120)
                    {
                        AddControl("i_ind_label", "", new aLabel("Разрешение индикаторов:", "", LabelType.NoLabel, ControlPadding.BottomBottom, ViewMode.Extended));
                        // Each item value packs the three display rows as bits: row 1 is 1, row 2
                        // is 2, row 3 is 4. For example "ВКЛ / выкл / ВКЛ" turns rows 1 and 3 on,
                        // giving 1 + 4 = 5, and "все включены" gives 1 + 2 + 4 = 7. The
                        // SplitControlList links this control to i_int, which is registered just
                        // above, with Operation.AfterWrite.
                        AddControl("i_ind_enable", "OneInt01", new aComboList("i_ind_enable",
                                                                           new SplitControlList
                                                                           {
                                                                               { "i_int", Operation.AfterWrite }
                                                                           },
                                                                           "Строки 1/2/3:", "режимы отображения строк\r\n (работает только для одиночных значений)",
                                                                           LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Wide,
                                                                           new NewItemList
                                                                           {
                                                                                { "все включены" ,7},
                                                                                { "ВКЛ / выкл / выкл" ,1},
                                                                                { "выкл / ВКЛ / выкл" ,2},
                                                                                { "выкл / выкл / ВКЛ" ,4},
                                                                                { "ВКЛ / ВКЛ / Выкл" ,3},
                                                                                { "выкл / ВКЛ / ВКЛ" ,6},
                                                                                { "ВКЛ / выкл / ВКЛ" ,5},
                                                                                { "все выключены" ,0}
                                                                           }, ViewMode.Extended));
                    }



                    // The right side of the display tab holds only the POSLED checked list, with
                    // the group docked to Fill.
                    IndexGroup.Add("TabDisplay_Right", new List<string>() { "grPOSLED" });

                    AddGroup("grPOSLED", new ActiveGroup("Отображение параметров (ЩМ120 / ЭНИП-2)", DockStyle.Fill, ViewMode.All));
                    IndexControl.Add("grPOSLED", new List<string>() { "POSLED" });


                    // Exactly one of the two POSLED branches runs, because this case is reached
                    // only for MI80 or MI120. Both register under the same key but store different
                    // item values for the same label. "ЩМ (4-проводная схема)" stores 1 on MI80
                    // and 13 on MI120, so values read for one type cannot be reused for the other.
                    if (value == ttype_pribor.MI80)
                    {
                        AddControl("POSLED", "UInt01", new aCheckedListBox("POSLED", "порядок отображения параметров", value, false, false, ControlPadding.Normal, new NewItemList { { "ЩМ (4-проводная схема)", 1 }, { "ЩМ (3-проводная схема)", 2 }, { "ЭНИП (4-проводная схема)", 3 }, { "ЭНИП (3-проводная схема)", 4 }, { "одиночное значение", 5 } }, ViewMode.All));
                    }
                    // MI120 adds three extra entries, 10 to 12, in front of the five entries it
                    // shares with MI80, and numbers them all from 10 to 17.
                    if (value == ttype_pribor.MI120)
                    {
                        AddControl("POSLED", "UInt01", new aCheckedListBox("POSLED", "порядок отображения параметров", value, false, false, ControlPadding.Normal, new NewItemList {
                        { "МИ120.1", 10 }, { "МИ120.2", 11 }, { "МИ120.3", 12 }, { "ЩМ (4-проводная схема)", 13 }, { "ЩМ (3-проводная схема)", 14 }, { "ЭНИП (4-проводная схема)", 15 }, { "ЭНИП (3-проводная схема)", 16 }, { "одиночное значение", 17 } }, ViewMode.All));
                    }
                    IndexGroup.Add("TabPort_Left", new List<string>() { "grPort1", "grPort1prim" });

                    AddGroup("grPort1", new ActiveGroup("Порт"));
                    IndexControl.Add("grPort1", new List<string>() { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb" });


                    // The module address is accepted from 1 to 247.
                    AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес модуля индикации", LabelType.SmallTab, false, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                    // The value stored is the item number, not the baud rate. For example,
                    // choosing "19200" stores 4 and "57600" stores 6.
                    AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, false, false, ControlPadding.Normal, InputSize.Extra, new NewItemList { { "9600", 3 }, { "19200", 4 }, { "38400", 5 }, { "57600", 6 } }, ViewMode.All));
                    // Parity is stored as 0 for none, 1 for even and 2 for odd.
                    AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, false, false, ControlPadding.Normal, InputSize.Extra, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }, ViewMode.All));
                    // The stop-bit count is stored as one less than the number shown, so "1"
                    // stores 0 and "2" stores 1.
                    AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "кол-во стоповых бит", LabelType.SmallTab, false, false, ControlPadding.Normal, InputSize.Extra, new NewItemList { { "1", 0 }, { "2", 1 } }, ViewMode.All));

                    // This group has an empty title and holds only a label. Its key "" in
                    // AddControl means it is not tied to any parameter.
                    AddGroup("grPort1prim", new ActiveGroup(""));
                    IndexControl.Add("grPort1prim", new List<string>() { "Port1_primechanie" });
                    AddControl("Port1_primechanie", "", new aLabel("Внимание!\r\n\r\nИзмененные параметры интерфейса вступят\r\nв силу после сброса питания модуля индикации", "", LabelType.Center, ControlPadding.Bottom, ViewMode.All));




                    // The setpoint tab puts minimum values on the left and maximum values on the
                    // right.
                    IndexGroup.Add("TabUstavki_Left", new List<string>() { "grMinimum" });
                    AddGroup("grMinimum", new ActiveGroup("Минимальные уставки"));
                    IndexControl.Add("grMinimum", new List<string>() { "LEVEL_U_MIN", "LEVEL_UL_MIN", "LEVEL_I_MIN", "LEVEL_P_MIN", "LEVEL_Q_MIN", "LEVEL_S_MIN", "LEVEL_HZ_MIN", "LEVEL_ONE_MIN" });

                    // Every setpoint is a text box stored with the OneFloatString3210 format,
                    // which differs from the OneFloatString1032 format used by i_float1 on the
                    // display tab.
                    AddControl("LEVEL_U_MIN", "OneFloatString3210", new aTextBox("LEVEL_U_MIN", null, "Напряжение, В", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_UL_MIN", "OneFloatString3210", new aTextBox("LEVEL_UL_MIN", null, "Линейное напряжение, В", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_I_MIN", "OneFloatString3210", new aTextBox("LEVEL_I_MIN", null, "Ток, А", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_P_MIN", "OneFloatString3210", new aTextBox("LEVEL_P_MIN", null, "Активная мощность, Вт", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_Q_MIN", "OneFloatString3210", new aTextBox("LEVEL_Q_MIN", null, "Рекативная мощность, ВАр", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_S_MIN", "OneFloatString3210", new aTextBox("LEVEL_S_MIN", null, "Полная мощность, ВА", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    // The frequency entry uses BottomBottom padding and the single-value entry
                    // after it uses TopTop. This spacing sets the single-value setpoint apart from
                    // the three-phase quantities above it, and the maximum group repeats the same
                    // layout.
                    AddControl("LEVEL_HZ_MIN", "OneFloatString3210", new aTextBox("LEVEL_HZ_MIN", null, "Частота, Гц", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.BottomBottom, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_ONE_MIN", "OneFloatString3210", new aTextBox("LEVEL_ONE_MIN", null, "Одиночное значение (Щ, ЩП)", "минимальное значение уставки", LabelType.Normal, false, false, ControlPadding.TopTop, InputSize.Middle, ViewMode.All));


                    // The maximum group mirrors the minimum group key for key, with only _MIN
                    // changed to _MAX, so a quantity added to one side needs a matching entry on
                    // the other.
                    IndexGroup.Add("TabUstavki_Right", new List<string>() { "grMaximum" });
                    AddGroup("grMaximum", new ActiveGroup("Максимальные уставки"));
                    IndexControl.Add("grMaximum", new List<string>() { "LEVEL_U_MAX", "LEVEL_UL_MAX", "LEVEL_I_MAX", "LEVEL_P_MAX", "LEVEL_Q_MAX", "LEVEL_S_MAX", "LEVEL_HZ_MAX", "LEVEL_ONE_MAX" });

                    AddControl("LEVEL_U_MAX", "OneFloatString3210", new aTextBox("LEVEL_U_MAX", null, "Напряжение, В", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_UL_MAX", "OneFloatString3210", new aTextBox("LEVEL_UL_MAX", null, "Линейное напряжение, В", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_I_MAX", "OneFloatString3210", new aTextBox("LEVEL_I_MAX", null, "Ток, А", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_P_MAX", "OneFloatString3210", new aTextBox("LEVEL_P_MAX", null, "Активная мощность, Вт", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_Q_MAX", "OneFloatString3210", new aTextBox("LEVEL_Q_MAX", null, "Рекативная мощность, ВАр", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_S_MAX", "OneFloatString3210", new aTextBox("LEVEL_S_MAX", null, "Полная мощность, ВА", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_HZ_MAX", "OneFloatString3210", new aTextBox("LEVEL_HZ_MAX", null, "Частота, Гц", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.BottomBottom, InputSize.Middle, ViewMode.All));
                    AddControl("LEVEL_ONE_MAX", "OneFloatString3210", new aTextBox("LEVEL_ONE_MAX", null, "Одиночное значение (Щ, ЩП)", "максимальное значение уставки", LabelType.Normal, false, false, ControlPadding.TopTop, InputSize.Middle, ViewMode.All));








                    // The unit tab pairs each EDIND_ combo box on the left with a DOTIND_ combo
                    // box of the same suffix on the right. UpdateAllControlsAndGroups depends on
                    // this pairing.
                    IndexGroup.Add("TabEdIzm_Left", new List<string>() { "grEd" });

                    AddGroup("grEd", new ActiveGroup("Единица измерения"));
                    IndexControl.Add("grEd", new List<string>() { "EDIND_I", "EDIND_U", "EDIND_PQS", "EDIND_ONE" });

                    // In every unit list "Авто" has value 0. That value is the one
                    // UpdateAllControlsAndGroups checks to disable the matching decimal-places
                    // box.
                    AddControl("EDIND_I", "OneUInt01", new aComboList("EDIND_I", null, "Ток:", "единица измерения тока\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "А", 1 }, { "кА", 2 } }, ViewMode.All));
                    AddControl("EDIND_U", "OneUInt01", new aComboList("EDIND_U", null, "Напряжение:", "единица измерения напряжения\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "В", 1 }, { "кВ", 2 } }, ViewMode.All));
                    AddControl("EDIND_PQS", "OneUInt01", new aComboList("EDIND_PQS", null, "Мощность:", "единица измерения мощности\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "Вт / ВАр / ВА", 1 }, { "кВт / кВАр / кВА", 2 }, { "МВт / МВАр / МВА", 3 } }, ViewMode.All));
                    AddControl("EDIND_ONE", "OneUInt01", new aComboList("EDIND_ONE", null, "Одиночное значение:", "единица измерения\r\n для одиночного значения (Щ, ЩП)", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "по умолчанию", 1 }, { "Кило", 2 }, { "Мега", 3 } }, ViewMode.All));




                    IndexGroup.Add("TabEdIzm_Right", new List<string>() { "grDot" });

                    // The decimal-places group has six boxes but the unit group has only four,
                    // with no unit choice for frequency and power factor.
                    AddGroup("grDot", new ActiveGroup("Количество десятичных знаков"));
                    IndexControl.Add("grDot", new List<string>() { "DOTIND_I", "DOTIND_U", "DOTIND_PQS", "DOTIND_HZ", "DOTIND_COSF", "DOTIND_ONE" });

                    // The stored value is the digit count plus one, with 0 reserved for "Авто".
                    // For example, choosing "2" decimal places stores 3 and "0" stores 1.
                    AddControl("DOTIND_I", "OneUInt01", new aComboList("DOTIND_I", null, "Ток:", "кол-во десятичных знаков после запятой\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "0", 1 }, { "1", 2 }, { "2", 3 }, { "3", 4 } }, ViewMode.All));
                    AddControl("DOTIND_U", "OneUInt01", new aComboList("DOTIND_U", null, "Напряжение:", "кол-во десятичных знаков после запятой\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "0", 1 }, { "1", 2 }, { "2", 3 }, { "3", 4 } }, ViewMode.All));
                    AddControl("DOTIND_PQS", "OneUInt01", new aComboList("DOTIND_PQS", null, "Мощность:", "кол-во десятичных знаков после запятой\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "0", 1 }, { "1", 2 }, { "2", 3 }, { "3", 4 } }, ViewMode.All));
                    // DOTIND_HZ and DOTIND_COSF have no EDIND_ counterpart, so
                    // UpdateAllControlsAndGroups leaves their enabled state as it is.
                    AddControl("DOTIND_HZ", "OneUInt01", new aComboList("DOTIND_HZ", null, "Частота:", "кол-во десятичных знаков после запятой\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "0", 1 }, { "1", 2 }, { "2", 3 }, { "3", 4 } }, ViewMode.All));
                    AddControl("DOTIND_COSF", "OneUInt01", new aComboList("DOTIND_COSF", null, "Коэфф.мощности:", "кол-во десятичных знаков после запятой\r\n при подключении к ЩМ120", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "0", 1 }, { "1", 2 }, { "2", 3 }, { "3", 4 } }, ViewMode.All));
                    AddControl("DOTIND_ONE", "OneUInt01", new aComboList("DOTIND_ONE", null, "Одиночное значение:", "кол-во десятичных знаков после запятой\r\n для одиночного значения (Щ, ЩП)", LabelType.Normal, false, false, ControlPadding.None, InputSize.WideTab, new NewItemList { { "Авто", 0 }, { "0", 1 }, { "1", 2 }, { "2", 3 }, { "3", 4 } }, ViewMode.All));

                    break;
            }
        }
        #endregion

        #region Общие функции
        /// <summary>
        /// Works as an event handler with the usual sender and EventArgs signature and ignores
        /// both. It switches on the stored TypePribor, so it must meet the same device type that
        /// CreateDynamicControls built controls for.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            switch (TypePribor)
            {
                case ttype_pribor.MI120:
                case ttype_pribor.MI80:

                    // The as-cast yields null if the control under this key is not an aComboList,
                    // and reading val then fails. A key missing from AllControl also fails here,
                    // so these keys must match the ones registered in CreateDynamicControls.
                    if ((AllControl["EDIND_I"] as aComboList).val == 0)
                        AllControl["DOTIND_I"].Enabled = false;
                    else
                        AllControl["DOTIND_I"].Enabled = true;

                    // Each of the four unit/decimal pairs follows the same rule: when "Авто" (0)
                    // is chosen for the unit, the decimal box is disabled, and any other unit
                    // enables it. For example, EDIND_U = 2 ("кВ") enables DOTIND_U, and EDIND_U =
                    // 0 disables it.
                    if ((AllControl["EDIND_U"] as aComboList).val == 0)
                        AllControl["DOTIND_U"].Enabled = false;
                    else
                        AllControl["DOTIND_U"].Enabled = true;

                    if ((AllControl["EDIND_PQS"] as aComboList).val == 0)
                        AllControl["DOTIND_PQS"].Enabled = false;
                    else
                        AllControl["DOTIND_PQS"].Enabled = true;

                    // The single-value pair follows the same rule. Here "по умолчанию" is value 1,
                    // not 0, so picking it still enables DOTIND_ONE.
                    if ((AllControl["EDIND_ONE"] as aComboList).val == 0)
                        AllControl["DOTIND_ONE"].Enabled = false;
                    else
                        AllControl["DOTIND_ONE"].Enabled = true;
                    // Types other than MI120 and MI80 fall through the switch without any control
                    // being touched.
                    break;
            }
        }
        #endregion
    }
}
