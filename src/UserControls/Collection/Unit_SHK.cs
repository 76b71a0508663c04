/*
 * Builds the settings screen for an SHK device and keeps it consistent as the user edits values.
 * The constructor stores the device type, the serial and shared references that later steps read.
 * CreateDynamicControls fills the inherited index and registry collections with tabs, groups and
 * controls, but only when it is passed ttype_pribor.SHK. UpdateAllControlsAndGroups then reads the
 * current values of TypeSHK, UPRAV_K1..3 and param1..3. From them it rewrites the discrete-output
 * notes, shows or hides groups and measurement panels, resizes the calibration tab rows and
 * enables or disables channel fields. The handler checks ContainsKey before doing any SHK-specific
 * work, so calling it before the controls exist leaves the screen unchanged.
 */
using System;
using System.Collections.Generic;

namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// The layout and value state this class works on lives in inherited members (IndexTab,
    /// IndexGroup, IndexControl, AllTab, AllGroup, AllControl); this class only decides what goes
    /// into them and how they react to the current values.
    /// </summary>
    class Unit_SHK : CollectionUnit
    {
        // Конструктор
        public Unit_SHK(ref Dictionary<string, Parameter> parameters, 
                        ref List<Konfigurator.MeasurePanel.RichPanel> AllRichPanel, 
                        ref System.Windows.Forms.GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            // TypePribor is what UpdateAllControlsAndGroups switches on, independently of the
            // value later passed to CreateDynamicControls, so both should name the same device
            // type for the handler to find the controls it expects.
            TypePribor = value;
            // Serial is read while the controls are built: only when it equals 867 do the TypeSHK
            // combo and the Name text box get true as their sixth argument, so it has to be set
            // before CreateDynamicControls runs.
            Serial = serial;

            // The ref parameters are only read and copied into fields, so what is kept is the
            // object each one pointed to at construction time; changes made to those same
            // dictionary, list and group box objects are seen here, but reassigning the caller's
            // variables later is not.
            this.parameters = parameters;
            // AllRichPanel is the list the update handler walks to show or hide the measurement
            // panels named "F", "к12", "к23" and "к13".
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        // Создание динамических интерфейсных элементов
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // _subID is stored before the switch, so it is kept even when the device type is not
            // SHK and nothing else gets built.
            _subID = subID;

            // Only the SHK case is handled; any other ttype_pribor leaves the tab, group and
            // control collections exactly as they were.
            switch (value)
            {
                case ttype_pribor.SHK:
                    // Список вкладок (в порядке их следования в файле, вне зависимости от порядка инициализации)
                    IndexTab.Add("TabRezhim"); 
                    // Each key added to IndexTab here is the same key passed to AddTab below,
                    // which is what lets the layout code pair the ordering list with the
                    // registered tab.
                    IndexTab.Add("TabKanal");
                    IndexTab.Add("TabPort");
                    IndexTab.Add("TabDiscreteOut");
                    IndexTab.Add("TabAnalogOut");
                    IndexTab.Add("TabCalibration");

                    // AddTab takes the tab key, its caption, an icon color, a hint text, a panel
                    // scheme and the view mode; the first five tabs all use the two-column
                    // LeftRight scheme and ViewMode.All.
                    AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabKanal", "Индикация", IconIndex.green, "Параметры индикации каналов", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabDiscreteOut", "Дис.выходы", IconIndex.orange, "Параметры дискретных выходов", PanelSheme.LeftRight, ViewMode.All);
                    AddTab("TabAnalogOut", "Аналог.выходы", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight, ViewMode.All);
                    // Calibration is the one tab with the TopLeftRightBottom scheme and
                    // ViewMode.Extended, which is why it later receives _Top, _Left, _Right and
                    // _Bottom group lists while every other tab gets only _Left and _Right.
                    AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopLeftRightBottom, ViewMode.Extended);

                    // ==========================================
                    //  Вкладка: Режим 
                    // ==========================================   

                    // Список групп на вкладке (порядок важен для 2-колоночного формирования)

                    // Левая колонка
                    IndexGroup.Add("TabRezhim_Left", new List<string> { "grTypeSHK", "grDAparam", "grVer", "grName" });

                    //-----------------
                    // Схема подключения (Щ-К или А-Д)
                    //-----------------

                    AddGroup("grTypeSHK", new ActiveGroup("Схема подключения"));

                    // IndexControl maps a group key to the ordered keys of its controls; the keys
                    // in these lists are the names passed as the first argument of AddControl
                    // below.
                    IndexControl.Add("grTypeSHK", new List<string> { "TypeSHK" });                 
                    // TypeSHK stores 0 for the three-phase item and 1 for the single-phase item;
                    // the update handler branches on exactly these values. Its sixth argument is
                    // true only for serial 867 and false for every other serial.
                    AddControl("TypeSHK", "OneUInt01",
                        new aComboList("TypeSHK", null, "Схема:", "схема подключения ЩК", 
                            LabelType.Normal, Serial == 867 ? true : false, false, ControlPadding.Normal, InputSize.Wide, 
                            new NewItemList { { "трёхфазная", 0 }, { "однофазная", 1 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Параметры для дискретных и аналоговых выходов
                    //-----------------
                    AddGroup("grDAparam", new ActiveGroup("Параметры для дискр. и аналог.выходов", ViewMode.Extended));

                    // The three DAparam combos sit in an Extended-only group, each tied by its
                    // hint to one discrete output and one analog output with the same number.
                    IndexControl.Add("grDAparam", new List<string> { "DAparam1", "DAparam2", "DAparam3" });
                    // All three DAparam lists use the same codes: 0 selects frequency, 1 to 3 a
                    // single channel, and 4 to 6 the channel pairs 1-2, 2-3 and 1-3.
                    AddControl("DAparam1", "OneUInt01",
                        new aComboList("DAparam1", null, "Параметр 1:", "рабочий параметр для\r\n дискретного выхода 1 и аналогового выхода 1",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab,
                            new NewItemList { { "значение частоты", 0 }, 
                                              { "значение канала 1", 1 }, 
                                              { "значение канала 2", 2 },
                                              { "значение канала 3", 3 },
                                              { "знач. канала 1-2", 4 },
                                              { "знач. канала 2-3", 5 },
                                              { "знач. канала 1-3", 6 }
                            }, ViewMode.All) as ActiveControl);
                    // Same item list and codes as DAparam1, but for output pair 2.
                    AddControl("DAparam2", "OneUInt01",
                        new aComboList("DAparam2", null, "Параметр 2:", "рабочий параметр для\r\n дискретного выхода 2 и аналогового выхода 2",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab,
                            new NewItemList { { "значение частоты", 0 }, 
                                              { "значение канала 1", 1 }, 
                                              { "значение канала 2", 2 },
                                              { "значение канала 3", 3 },
                                              { "знач. канала 1-2", 4 },
                                              { "знач. канала 2-3", 5 },
                                              { "знач. канала 1-3", 6 }
                            }, ViewMode.All) as ActiveControl);
                    // Same item list and codes as DAparam1, but for output pair 3.
                    AddControl("DAparam3", "OneUInt01",
                        new aComboList("DAparam3", null, "Параметр 3:", "рабочий параметр для\r\n дискретного выхода 3 и аналогового выхода 3",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab,
                            new NewItemList { { "значение частоты", 0 }, 
                                              { "значение канала 1", 1 }, 
                                              { "значение канала 2", 2 },
                                              { "значение канала 3", 3 },
                                              { "знач. канала 1-2", 4 },
                                              { "знач. канала 2-3", 5 },
                                              { "знач. канала 1-3", 6 }
                            }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Версия программы
                    //-----------------
                    AddGroup("grVer", new ActiveGroup("Версия программы", System.Windows.Forms.DockStyle.Bottom, ViewMode.Admin));

                    // Both the group and its control use ViewMode.Admin, and the group is docked
                    // to the bottom of its column.
                    IndexControl.Add("grVer", new List<string> { "Ver" });
                    // Ver passes false as its sixth argument, unlike most editable controls here,
                    // which pass true.
                    AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора",
                        LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Серийный номер
                    //-----------------
                    AddGroup("grName", new ActiveGroup("Информация", System.Windows.Forms.DockStyle.Bottom, ViewMode.All));

                    IndexControl.Add("grName", new List<string> { "Name" });
                    // Like TypeSHK, Name gets true as its sixth argument only when Serial is 867.
                    AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе",
                        LabelType.Normal, Serial == 867 ? true : false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // Правая колонка
                    IndexGroup.Add("TabRezhim_Right", new List<string> { "grLight", "grTypeScale", "grPeriodIndicate", "grPassword" });

                    //-----------------
                    // Яркость
                    //-----------------
                    AddGroup("grLight", new ActiveGroup("Яркость"));

                    IndexControl.Add("grLight", new List<string> { "light" });
                    // The brightness track bar is limited to the values 0 through 4.
                    AddControl("light", "OneInt01", 
                        new aTrackBar("light", "", "яркость индикации", 
                            true, false, ControlPadding.Normal, 0, 4, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Тип шкалы
                    //-----------------
                    AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));

                    IndexControl.Add("grTypeScale", new List<string> { "ts" });
                    // The scale type is a three-way radio choice stored as 0, 1 or 2, in the order
                    // the options are listed.
                    AddControl("ts", "OneInt01",
                        new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Normal,
                            new NewItemList { { "с трансформацией", 0 }, { "без трансформации", 1 }, { "процентная шкала", 2 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Обновление индикации
                    //-----------------
                    AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));

                    IndexControl.Add("grPeriodIndicate", new List<string> { "UpdateTime", "TestStartIndicate", "TEST_INDICATE" });
                    // The 0.1 to 10 s limit appears only in the hint text; no numeric range is
                    // passed to this text box.
                    AddControl("UpdateTime", "OneFloatString1032", new aTextBox("UpdateTime", null, "Период обновления, с:", "период обновления индикации,\r\nот 0,1 до 10 с",
                        LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    // TEST_INDICATE is a button rather than an input, yet it is registered with
                    // the same "OneUInt01" key as the numeric settings.
                    AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест",
                        LabelType.Normal, ControlPadding.Normal, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Вход в меню
                    //-----------------
                    AddGroup("grPassword", new ActiveGroup("Вход в меню", System.Windows.Forms.DockStyle.Bottom, ViewMode.Extended));

                    IndexControl.Add("grPassword", new List<string> { "PSW" });
                    // The password range 0 to 9999 is enforced by the numeric control's own
                    // bounds, and the hint states that 0 means no password.
                    AddControl("PSW", "OneUInt01",
                        new aNumeric("PSW", ControlClb.None, "Пароль (0-9999):", "пароль для входа в меню\r\n(0 - без пароля)",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 0, 9999, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // ==========================================
                    //  Вкладка: Индикация 
                    // ==========================================   

                    // Список групп на вкладке (порядок важен для 2-колоночного формирования)

                    // Левая колонка
                    IndexGroup.Add("TabKanal_Left", new List<string> { "grKanal1", "grThree" });

                    //-----------------
                    // Индикатор 1
                    //-----------------
                    AddGroup("grKanal1", new ActiveGroup("Индикатор 1"));

                    // Each of the three indicator groups has the same five controls (decimal
                    // point, parameter, nominal value, coefficient, unit), with the indicator
                    // number as a suffix on every key.
                    IndexControl.Add("grKanal1", new List<string> { "dot1", "param1", "value1", "koef1", "pristavka1" });
                    AddControl("dot1", "OneIntString01", 
                        new aDot("dot1", null, "", "позиция десятичной точки",
                            LabelType.NoLabel, true, false, ControlPadding.Normal, 3, false, ViewMode.All) as ActiveControl);
                    // param1 stores 0 for current/voltage and 1 for frequency; in single-phase
                    // mode (TypeSHK 1) the handler enables value1, koef1 and pristavka1 only while
                    // this is 0.
                    AddControl("param1", "OneInt01",
                        new aComboList("param1", null, "Параметр:", "параметр",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab, 
                            new NewItemList { { "ток / напряжение", 0 }, { "частота", 1 } }, ViewMode.All) as ActiveControl);

                    // The nominal value is free text bound with "OneFloatString1032"; no range is
                    // passed to the text box.
                    AddControl("value1", "OneFloatString1032", new aTextBox("value1", null, "Номинальное значение:", "номинальное значение параметра",
                        LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All) as ActiveControl);
                    // The transformation coefficient ranges from 1 to 65535, so 0 cannot be
                    // entered.
                    AddControl("koef1", "OneUInt01",
                        new aNumeric("koef1", ControlClb.None, "Коэффициент:", "коэффициент трансформации параметра",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All) as ActiveControl);
                    // The unit combo offers only a blank entry (0) and the kilo prefix (1), and it
                    // is bound as "ValueInt" rather than "OneUInt01".
                    AddControl("pristavka1", "ValueInt", 
                        new aComboList("pristavka1", null, "Единица измерения:", "единица измерения",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal,
                            new NewItemList { { "-------", 0 }, 
                                              { "Кило", 1 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Параметры индикации
                    //-----------------
                    AddGroup("grThree", new ActiveGroup("Параметры индикации"));

                    // grThree is the shared indication group that the handler shows instead of
                    // grKanal1..3 when TypeSHK is 0.
                    IndexControl.Add("grThree", new List<string> { "dotThree", "valueThree", "koefThree", "pristavkaThree" });
                    // These four controls are registered under the dotThree, valueThree, koefThree
                    // and pristavkaThree keys; the update handler changes only their group's
                    // visibility, never their Enabled state.
                    AddControl("dotThree", "OneIntString01",
                        new aDot("dot1", null, "", "позиция десятичной точки",
                            LabelType.NoLabel, true, false, ControlPadding.Normal, 3, false, ViewMode.All) as ActiveControl);

                    AddControl("valueThree", "OneFloatString1032", new aTextBox("value1", null, "Номинальное значение:", "номинальное значение",
                        LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All) as ActiveControl);
                    AddControl("koefThree", "OneUInt01",
                        new aNumeric("koef1", ControlClb.None, "Коэффициент:", "коэффициент трансформации",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All) as ActiveControl);
                    AddControl("pristavkaThree", "ValueInt",
                        new aComboList("pristavka1", null, "Единица измерения:", "единица измерения",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal,
                            new NewItemList { { "-------", 0 }, 
                                              { "Кило", 1 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // Правая колонка
                    IndexGroup.Add("TabKanal_Right", new List<string> { "grKanal2", "grKanal3" });

                    //-----------------
                    // Индикатор 2
                    //-----------------
                    AddGroup("grKanal2", new ActiveGroup("Индикатор 2"));

                    // Indicator 2 mirrors indicator 1 with the suffix 2; the handler gates value2,
                    // koef2 and pristavka2 on param2 in the same way.
                    IndexControl.Add("grKanal2", new List<string> { "dot2", "param2", "value2", "koef2", "pristavka2" });
                    AddControl("dot2", "OneIntString01",
                        new aDot("dot2", null, "", "позиция десятичной точки",
                            LabelType.NoLabel, true, false, ControlPadding.Normal, 3, false, ViewMode.All) as ActiveControl);
                    // Codes are the same as param1: 0 for current/voltage and 1 for frequency.
                    AddControl("param2", "OneInt01",
                        new aComboList("param2", null, "Параметр:", "параметр",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab,
                            new NewItemList { { "ток / напряжение", 0 }, { "частота", 1 } }, ViewMode.All) as ActiveControl);

                    AddControl("value2", "OneFloatString1032", new aTextBox("value2", null, "Номинальное значение:", "номинальное значение параметра",
                        LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All) as ActiveControl);
                    // Same coefficient range as koef1, from 1 to 65535.
                    AddControl("koef2", "OneUInt01",
                        new aNumeric("koef2", ControlClb.None, "Коэффициент:", "коэффициент трансформации параметра",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All) as ActiveControl);
                    AddControl("pristavka2", "ValueInt",
                        new aComboList("pristavka2", null, "Единица измерения:", "единица измерения",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal,
                            new NewItemList { { "-------", 0 }, 
                                              { "Кило", 1 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Индикатор 3
                    //-----------------
                    AddGroup("grKanal3", new ActiveGroup("Индикатор 3"));

                    // Indicator 3 mirrors indicator 1 with the suffix 3 and is gated on param3 in
                    // the update handler.
                    IndexControl.Add("grKanal3", new List<string> { "dot3", "param3", "value3", "koef3", "pristavka3" });
                    AddControl("dot3", "OneIntString01",
                        new aDot("dot3", null, "", "позиция десятичной точки",
                            LabelType.NoLabel, true, false, ControlPadding.Normal, 3, false, ViewMode.All) as ActiveControl);
                    // Codes are the same as param1: 0 for current/voltage and 1 for frequency.
                    AddControl("param3", "OneInt01",
                        new aComboList("param3", null, "Параметр:", "параметр",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab,
                            new NewItemList { { "ток / напряжение", 0 }, { "частота", 1 } }, ViewMode.All) as ActiveControl);

                    AddControl("value3", "OneFloatString1032", new aTextBox("value3", null, "Номинальное значение:", "номинальное значение параметра",
                        LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All) as ActiveControl);
                    // Same coefficient range as koef1, from 1 to 65535.
                    AddControl("koef3", "OneUInt01",
                        new aNumeric("koef3", ControlClb.None, "Коэффициент:", "коэффициент трансформации параметра",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All) as ActiveControl);
                    AddControl("pristavka3", "ValueInt",
                        new aComboList("pristavka3", null, "Единица измерения:", "единица измерения",
                            LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal,
                            new NewItemList { { "-------", 0 }, 
                                              { "Кило", 1 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // ==========================================
                    //  Вкладка: Порт 
                    // ==========================================   

                    // Список групп на вкладке (порядок важен для 2-колоночного формирования)

                    // Левая колонка
                    IndexGroup.Add("TabPort_Left", new List<string> { "grPort1" });

                    //-----------------
                    // Порт
                    //-----------------
                    AddGroup("grPort1", new ActiveGroup("Порт"));

                    // The port group holds the four serial settings in the order address, baud
                    // rate, parity and stop bits.
                    IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb" });
                    // The device address is limited to 1 through 247 by the numeric control's
                    // bounds.
                    AddControl("INT_Ad", "OneUInt01",
                        new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All) as ActiveControl);
                    // For the baud rate each item's stored number is the rate itself, so choosing
                    // "19200" stores 19200 rather than a list index.
                    AddControl("INT_bd", "OneUInt01",
                        new aComboList("INT_bd", null, "Скорость:", "скорость",
                            LabelType.Small, true, false, ControlPadding.Normal, InputSize.Middle3, 
                            new NewItemList { { "9600", 9600 }, { "19200", 19200 }, 
                                              { "38400", 38400 }, { "57600", 57600 } }, ViewMode.All) as ActiveControl);
                    // Parity is stored as 0 for none, 1 for even and 2 for odd.
                    AddControl("INT_Pb", "OneUInt01",
                        new aComboList("INT_Pb", null, "Паритет:", "бит паритета",
                            LabelType.Small, true, false, ControlPadding.Normal, InputSize.Middle3,
                            new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }, ViewMode.All) as ActiveControl);
                    // Stop bits are stored as codes, not as the shown values: 0.5 becomes 0, 1
                    // becomes 1, 1.5 becomes 2 and 2 becomes 3.
                    AddControl("INT_Sb", "OneUInt01",
                        new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит",
                            LabelType.Small, true, false, ControlPadding.Normal, InputSize.Middle3,
                        new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // ==========================================
                    //  Вкладка: Дискретные выходы 
                    // ==========================================   

                    // Список групп на вкладке (порядок важен для 2-колоночного формирования)

                    // Левая колонка
                    IndexGroup.Add("TabDiscreteOut_Left", new List<string> { "grDout1" });

                    //-----------------
                    // Дискретный выход №1
                    //-----------------
                    AddGroup("grDout1", new ActiveGroup("Дискретный выход 1"));

                    // Every discrete output group ends with a note label; the handler replaces
                    // that label's text according to the selected UPRAV mode.
                    IndexControl.Add("grDout1", new List<string> { "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "MIGANIE_K1", "Dout1_primechanie" });
                    // The mode codes run from 0 to 8 in list order; each label starts with its own
                    // code, except code 2, whose label is the digit with only spaces after it.
                    AddControl("UPRAV_K1", "OneUInt01",
                        new aComboList("UPRAV_K1", null, "Режим:", "режим работы дискретного выхода",
                            LabelType.Small, true, false, ControlPadding.Normal, InputSize.DoubleWideTab,
                            new NewItemList { { "0          выключен", 0 }, 
                                              { "1          включен", 1 }, 
                                              { "2    ",           2 },
                                              { "3          прямой гистерезис", 3 }, 
                                              { "4          обратный гистерезис", 4 }, 
                                              { "5          U-образное управление", 5 },
                                              { "6          П-образное управление", 6 }, 
                                              { "7          L-образное управление", 7 }, 
                                              { "8          Г-образное управление", 8 } }, ViewMode.All) as ActiveControl);
                    // The 0 to 200% setpoint range is stated only in the hint; the text box itself
                    // is given no limit.
                    AddControl("LEVEL_K1", "OneFloatString1032", new aTextBox("LEVEL_K1", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    // The zone range of 0 to 100% is likewise stated only in the hint.
                    AddControl("ZONAD_K1", "OneFloatString1032", new aTextBox("ZONAD_K1", null, "Зона (d), %:", "зона уставки (от 0 до 100%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    // The 0.1% to 2.0% range for the return zone is stated only in the hint text.
                    AddControl("ZONAB_K1", "OneFloatString1032", new aTextBox("ZONAB_K1", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    // The blink flag is a check box bound with "OneUInt01" and uses bottom
                    // padding, unlike the fields above it.
                    AddControl("MIGANIE_K1", "OneUInt01", new aCheckBox("MIGANIE_K1", "Мигание:", "мигание индикацией, если сработало условие",
                        LabelType.SmallTab, "вкл.", true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All) as ActiveControl);
                    // The initial text "1\r\n2\r\n3" is replaced by the update handler through
                    // MainForm.GetTextDiscreteUpravlenie as soon as UPRAV_K1 exists.
                    AddControl("Dout1_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Дискретный выход №2
                    //-----------------
                    AddGroup("grDout2", new ActiveGroup("Дискретный выход 2"));

                    // grDout2 is built here, among the left-column code, but it appears in the
                    // TabDiscreteOut_Right list below, so the order in which groups are built does
                    // not decide which column they land in.
                    IndexControl.Add("grDout2", new List<string> { "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2", "MIGANIE_K2", "Dout2_primechanie" });
                    // Same nine mode codes as UPRAV_K1.
                    AddControl("UPRAV_K2", "OneUInt01",
                        new aComboList("UPRAV_K2", null, "Режим:", "режим работы дискретного выхода",
                            LabelType.Small, true, false, ControlPadding.Normal, InputSize.DoubleWideTab,
                            new NewItemList { { "0          выключен", 0 }, 
                                              { "1          включен", 1 }, 
                                              { "2    ",           2 },
                                              { "3          прямой гистерезис", 3 }, 
                                              { "4          обратный гистерезис", 4 }, 
                                              { "5          U-образное управление", 5 },
                                              { "6          П-образное управление", 6 }, 
                                              { "7          L-образное управление", 7 }, 
                                              { "8          Г-образное управление", 8 } }, ViewMode.All) as ActiveControl);
                    AddControl("LEVEL_K2", "OneFloatString1032", new aTextBox("LEVEL_K2", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    AddControl("ZONAD_K2", "OneFloatString1032", new aTextBox("ZONAD_K2", null, "Зона (d), %:", "зона уставки (от 0 до 100%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    AddControl("ZONAB_K2", "OneFloatString1032", new aTextBox("ZONAB_K2", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    AddControl("MIGANIE_K2", "OneUInt01", new aCheckBox("MIGANIE_K2", "Мигание:", "мигание индикацией, если сработало условие",
                        LabelType.SmallTab, "вкл.", true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All) as ActiveControl);
                    // The handler replaces this placeholder text based on UPRAV_K2.
                    AddControl("Dout2_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // Правая колонка
                    IndexGroup.Add("TabDiscreteOut_Right", new List<string> { "grDout2", "grDout3" });

                    //-----------------
                    // Дискретный выход №3
                    //-----------------
                    AddGroup("grDout3", new ActiveGroup("Дискретный выход 3"));

                    // Output 3 repeats the output 1 layout with the suffix 3.
                    IndexControl.Add("grDout3", new List<string> { "UPRAV_K3", "LEVEL_K3", "ZONAD_K3", "ZONAB_K3", "MIGANIE_K3", "Dout3_primechanie" });
                    // Same nine mode codes as UPRAV_K1.
                    AddControl("UPRAV_K3", "OneUInt01",
                        new aComboList("UPRAV_K3", null, "Режим:", "режим работы дискретного выхода",
                            LabelType.Small, true, false, ControlPadding.Normal, InputSize.DoubleWideTab,
                            new NewItemList { { "0          выключен", 0 }, 
                                              { "1          включен", 1 }, 
                                              { "2    ",           2 },
                                              { "3          прямой гистерезис", 3 }, 
                                              { "4          обратный гистерезис", 4 }, 
                                              { "5          U-образное управление", 5 },
                                              { "6          П-образное управление", 6 }, 
                                              { "7          L-образное управление", 7 }, 
                                              { "8          Г-образное управление", 8 } }, ViewMode.All) as ActiveControl);
                    AddControl("LEVEL_K3", "OneFloatString1032", new aTextBox("LEVEL_K3", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    AddControl("ZONAD_K3", "OneFloatString1032", new aTextBox("ZONAD_K3", null, "Зона (d), %:", "зона уставки (от 0 до 100%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    AddControl("ZONAB_K3", "OneFloatString1032", new aTextBox("ZONAB_K3", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)",
                        LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All) as ActiveControl);
                    AddControl("MIGANIE_K3", "OneUInt01", new aCheckBox("MIGANIE_K3", "Мигание:", "мигание индикацией, если сработало условие",
                        LabelType.SmallTab, "вкл.", true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All) as ActiveControl);
                    // The handler replaces this placeholder text based on UPRAV_K3.
                    AddControl("Dout3_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // ==========================================
                    //  Вкладка: Аналоговые выходы
                    // ==========================================   

                    // Список групп на вкладке (порядок важен для 2-колоночного формирования)

                    // Левая колонка
                    IndexGroup.Add("TabAnalogOut_Left", new List<string> { "grAout1", "grAout2", "grAout3" });

                    //-----------------
                    // Аналоговый выход №1
                    //-----------------
                    AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));

                    // Each analog output group holds a single range selector.
                    IndexControl.Add("grAout1", new List<string> { "DiapazonA1" });
                    // The stored codes do not follow the display order: "A 0 .. 5" is 0, "B 4 ..
                    // 20" is 2, "C 0 .. 20" is 1 and the reserve entry is 3, so picking the second
                    // line stores 2.
                    AddControl("DiapazonA1", "ValueInt",
                        new aComboList("DiapazonA1", null, "Режим, mA:", "диапазон аналогового выхода 1",
                            LabelType.Normal, true, false, ControlPadding.LeftRight, InputSize.Middle3,
                            new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "- резерв -", 3 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Аналоговый выход №2
                    //-----------------
                    AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));

                    IndexControl.Add("grAout2", new List<string> { "DiapazonA2" });
                    // Same out-of-order codes as DiapazonA1.
                    AddControl("DiapazonA2", "ValueInt",
                        new aComboList("DiapazonA2", null, "Режим, mA:", "диапазон аналогового выхода 2",
                            LabelType.Normal, true, false, ControlPadding.LeftRight, InputSize.Middle3,
                            new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "- резерв -", 3 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Аналоговый выход №3
                    //-----------------
                    AddGroup("grAout3", new ActiveGroup("Аналоговый выход 3"));

                    IndexControl.Add("grAout3", new List<string> { "DiapazonA3" });
                    // Same out-of-order codes as DiapazonA1.
                    AddControl("DiapazonA3", "ValueInt",
                        new aComboList("DiapazonA3", null, "Режим, mA:", "диапазон аналогового выхода 3",
                            LabelType.Normal, true, false, ControlPadding.LeftRight, InputSize.Middle3,
                            new NewItemList { { "A 0 .. 5", 0 }, { "B 4 .. 20", 2 }, { "C 0 .. 20", 1 }, { "- резерв -", 3 } }, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // ==========================================
                    //  Вкладка: Калибровка
                    // ==========================================   

                    // Список групп на вкладке (порядок важен для 2-колоночного формирования)

                    //-----------------
                    // Калибровка каналов измерения по входному сигналу
                    //-----------------
                    IndexGroup.Add("TabCalibration_Top", new List<string> { "grCalibrationInput" });
                    // grCalibrationInput is the combined calibration group that the handler shows
                    // only when TypeSHK is 0.
                    AddGroup("grCalibrationInput", new ActiveGroup("Калибровка каналов измерения по входному сигналу"));

                    IndexControl.Add("grCalibrationInput", new List<string> { "ClbInput_primechanie", "ClbInputHI", "ClbInputLO"  });
                    // This label holds the operator warning that the calibrator signals must be
                    // applied before a calibration button is pressed.
                    AddControl("ClbInput_primechanie", "", 
                        new aLabel("Перед нажатием кнопки убедитесь, что поданы соответствующие сигналы с калибратора!", 
                            "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All) as ActiveControl);
                    // The upper-value calibration lists six entries, one for each of channels 1, 2
                    // and 3 and the pairs 12, 23 and 13, each starting at 0, and passes 6 as the
                    // count argument.
                    AddControl("ClbInputHI", "Float1032",
                        new aclbInput("CLB100", "CLB100read", "Калибровка\r\nверхних значений", ControlPadding.TopBottom, new NewItemClb { 
                            { "к1 100%", 0 }, 
                            { "к2 100%", 0 }, 
                            { "к3 100%", 0 },
                            { "к12 100%", 0 },
                            { "к23 100%", 0 },
                            { "к13 100%", 0 }
                        }, 6, ViewMode.All) as ActiveControl);
                    // The lower-value calibration covers only the three single channels.
                    AddControl("ClbInputLO", "Float1032",
                        new aclbInput("CLB0", "CLB0read", "Калибровка\r\nнижних значений", ControlPadding.TopBottom, new NewItemClb { 
                            { "к1 0%", 0 }, 
                            { "к2 0%", 0 }, 
                            { "к3 0%", 0 }
                        }, 6, ViewMode.All) as ActiveControl);

                    // Левая колонка
                    IndexGroup.Add("TabCalibration_Left", new List<string> { "grCalibrationInput0" });

                    //-----------------
                    // Калибровка входных каналов (0%)
                    //-----------------
                    AddGroup("grCalibrationInput0", new ActiveGroup("Калибровка входных каналов (0%)"));

                    // The per-channel 0% group has one aclbInput per channel, each with a single
                    // entry and a count of 1; the handler shows this group only in single-phase
                    // mode.
                    IndexControl.Add("grCalibrationInput0", new List<string> { "ClbInput0_1", "ClbInput0_2", "ClbInput0_3" });
                    // Channel 1 uses its own pair of parameter names, CLB0_1 and CLB0_1read.
                    AddControl("ClbInput0_1", "Float1032",
                        new aclbInput("CLB0_1", "CLB0_1read", "Калибровка\r\nнижнего значения", ControlPadding.TopBottom, new NewItemClb { 
                            { "к1 0%", 0 } 
                        }, 1, ViewMode.All) as ActiveControl);
                    // Channel 2 follows the channel 1 pattern with CLB0_2 and CLB0_2read.
                    AddControl("ClbInput0_2", "Float1032",
                        new aclbInput("CLB0_2", "CLB0_2read", "Калибровка\r\nнижнего значения", ControlPadding.TopBottom, new NewItemClb { 
                            { "к2 0%", 0 } 
                        }, 1, ViewMode.All) as ActiveControl);
                    // Channel 3 follows the channel 1 pattern with CLB0_3 and CLB0_3read.
                    AddControl("ClbInput0_3", "Float1032",
                        new aclbInput("CLB0_3", "CLB0_3read", "Калибровка\r\nнижнего значения", ControlPadding.TopBottom, new NewItemClb { 
                            { "к3 0%", 0 } 
                        }, 1, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    // Правая колонка
                    IndexGroup.Add("TabCalibration_Right", new List<string> { "grCalibrationInput100" });

                    //-----------------
                    // Калибровка входных каналов (100%)
                    //-----------------
                    AddGroup("grCalibrationInput100", new ActiveGroup("Калибровка входных каналов (100%)"));

                    // The per-channel 100% group mirrors the 0% group and is shown or hidden
                    // together with it.
                    IndexControl.Add("grCalibrationInput100", new List<string> { "ClbInput100_1", "ClbInput100_2", "ClbInput100_3" });
                    // Channel 1 uses CLB100_1 and CLB100_1read, matching the naming of the 0%
                    // entries.
                    AddControl("ClbInput100_1", "Float1032",
                        new aclbInput("CLB100_1", "CLB100_1read", "Калибровка\r\nверхнего значения", ControlPadding.TopBottom, new NewItemClb { 
                            { "к1 100%", 0 } 
                        }, 1, ViewMode.All) as ActiveControl);
                    // Channel 2 uses CLB100_2 and CLB100_2read.
                    AddControl("ClbInput100_2", "Float1032",
                        new aclbInput("CLB100_2", "CLB100_2read", "Калибровка\r\nверхнего значения", ControlPadding.TopBottom, new NewItemClb { 
                            { "к2 100%", 0 } 
                        }, 1, ViewMode.All) as ActiveControl);
                    // Channel 3 uses CLB100_3 and CLB100_3read.
                    AddControl("ClbInput100_3", "Float1032",
                        new aclbInput("CLB100_3", "CLB100_3read", "Калибровка\r\nверхнего значения", ControlPadding.TopBottom, new NewItemClb { 
                            { "к3 100%", 0 } 
                        }, 1, ViewMode.All) as ActiveControl);
                    // ***********************************************

                    //-----------------
                    // Калибровка аналоговых выходов
                    //-----------------
                    IndexGroup.Add("TabCalibration_Bottom", new List<string> { "grCalibrationAnalogOut" });
                    // The analog output calibration sits in the bottom slot and is never hidden by
                    // the update handler.
                    AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналоговых выходов"));

                    IndexControl.Add("grCalibrationAnalogOut", new List<string> { "ClbOutput1", "ClbOutput2", "ClbOutput3" });
                    // Each analog output calibration takes one combined parameter name and two
                    // entries, for 0% and 100%, both starting at 0.
                    AddControl("ClbOutput1", "Float1032",
                        new aclbOutput("CLB_A1_ALL", "Аналоговый выход 1", ControlPadding.TopBottom, new NewItemClb { 
                            { "0%", 0 }, 
                            { "100%", 0 } 
                        }, ViewMode.All) as ActiveControl);
                    // Same layout as output 1, using the parameter name CLB_A2_ALL.
                    AddControl("ClbOutput2", "Float1032",
                        new aclbOutput("CLB_A2_ALL", "Аналоговый выход 2", ControlPadding.TopBottom, new NewItemClb { 
                            { "0%", 0 }, 
                            { "100%", 0 } 
                        }, ViewMode.All) as ActiveControl);
                    // Same layout as output 1, using the parameter name CLB_A3_ALL.
                    AddControl("ClbOutput3", "Float1032",
                        new aclbOutput("CLB_A3_ALL", "Аналоговый выход 3", ControlPadding.TopBottom, new NewItemClb { 
                            { "0%", 0 }, 
                            { "100%", 0 } 
                        }, ViewMode.All) as ActiveControl);
                    // ***********************************************
                    break;
            }
        }

        // Переоперделение параметров и значений интерфейсных элементов
        public override void UpdateAllControlsAndGroups(object sender, System.EventArgs e)
        {
            // visible is reused as a scratch flag, first for group and panel visibility and then
            // for the Enabled state of the channel fields.
            bool visible ;

            // Обновление рисунка интерфейсных модулей для дискретных выходов
            switch (TypePribor)
            {
                // Every device type in this case list shares the note refresh below; for a type
                // whose screen has no UPRAV_K keys, the ContainsKey checks make the step do
                // nothing.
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

                    // Обновление вставочного текста рядом с рисунком интерфейсного модуля дискретного выхода
                    if (AllControl.ContainsKey("UPRAV_K1")) { AllControl["Dout1_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K1"] as aComboList).val); }
                    // Checking for UPRAV_K2 is enough to index Dout2_primechanie, because
                    // CreateDynamicControls always adds both in the same group; the same holds for
                    // output 3 below.
                    if (AllControl.ContainsKey("UPRAV_K2")) { AllControl["Dout2_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K2"] as aComboList).val); }
                    if (AllControl.ContainsKey("UPRAV_K3")) { AllControl["Dout3_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K3"] as aComboList).val); }
                    break;
            }

            // The flag is reset before the SHK switch, so nothing carried over from the earlier
            // step can affect the visibility decisions.
            visible = false;
            switch (TypePribor)
            {
                // Only the SHK type changes layout here, and only once TypeSHK exists, which means
                // CreateDynamicControls has run with SHK and every key used below has been
                // created.
                case ttype_pribor.SHK:
                    // Обновление рисунка интерфейсных модулей для SHK
                    if (AllControl.ContainsKey("TypeSHK"))
                    {
                        visible = false;
                        // With value 0, every panel except "F" is made visible and "F" is hidden;
                        // for example, panels named к1, к12 and F end up shown, shown and hidden.
                        if ((AllControl["TypeSHK"] as aComboList).val == 0)  // ЩК
                        {
                            visible = false;
                            foreach (Konfigurator.MeasurePanel.RichPanel item in AllRichPanel)
                            {
                                if (item.Name == "F") item.Visible = false;
                                else item.Visible = true;
                            }
                        }
                        else  // А-Д 
                        {
                            // Any value other than 0 is treated as single-phase, which makes
                            // visible true for the group toggles that follow.
                            visible = true;
                            foreach (Konfigurator.MeasurePanel.RichPanel item in AllRichPanel)
                            {
                                // Only the panels named below are changed; any other panel keeps
                                // its current state, and switching back to value 0 shows all of
                                // them again through the other branch.
                                if (item.Name == "к12") item.Visible = false;
                                if (item.Name == "к23") item.Visible = false;
                                if (item.Name == "к13") item.Visible = false;
                                if (item.Name == "F") item.Visible = true;
                            }
                        }

                        // The three per-indicator groups are shown only in single-phase mode.
                        AllGroup["grKanal1"].Visible = visible;
                        AllGroup["grKanal2"].Visible = visible;
                        AllGroup["grKanal3"].Visible = visible;

                        // The shared grThree group is always the opposite of the per-indicator
                        // groups, so exactly one of the two layouts is on screen.
                        AllGroup["grThree"].Visible = !visible;

                        // The per-channel calibration groups and the combined grCalibrationInput
                        // group also swap places on the same flag.
                        AllGroup["grCalibrationInput100"].Visible = visible;
                        AllGroup["grCalibrationInput0"].Visible = visible;
                        AllGroup["grCalibrationInput"].Visible = !visible;
                        if (visible == true)
                        {
                            // RowStyles is cleared first so that repeated calls do not keep
                            // appending styles; exactly three styles are rebuilt each time.
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Clear();
                            // Percent row styles act as relative weights, so 0, 100, 100 gives the
                            // first row no height and splits the remaining height evenly between
                            // the second and third rows.
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0));
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
                        }
                        else
                        {
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Clear();
                            // Here the weights are 100, 0, 100, so the second row collapses and
                            // the first and third rows share the height equally.
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0));
                            AllTab["TabCalibration"].LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
                        }

                        // This compares with 1 exactly, while the branch above tested 0 versus
                        // anything else; TypeSHK offers only 0 and 1, so both checks pick out the
                        // same case.
                        if ((AllControl["TypeSHK"] as aComboList).val == 1) // А-Д  
                        {
                            visible = false;
                            // A param value of 0 (current/voltage) enables the channel's value,
                            // coefficient and unit fields, and 1 (frequency) disables them; for
                            // example, param2 set to 1 greys out value2, koef2 and pristavka2.
                            if ((AllControl["param1"] as aComboList).val == 0)   //  АЦП
                            {
                                visible = true;
                            }
                            else
                            {
                                visible = false;
                            } 
                            // When TypeSHK is 0 these Enabled assignments are skipped, so the
                            // fields keep their last state while their group is hidden.
                            AllControl["value1"].Enabled = visible;
                            AllControl["koef1"].Enabled = visible;
                            AllControl["pristavka1"].Enabled = visible;

                            // The flag is reset before each channel so that the result for one
                            // channel cannot carry over to the next.
                            visible = false;
                            if ((AllControl["param2"] as aComboList).val == 0)   //  АЦП
                            {
                                visible = true;
                            }
                            else
                            {
                                visible = false;
                            } 
                            AllControl["value2"].Enabled = visible;
                            AllControl["koef2"].Enabled = visible;
                            AllControl["pristavka2"].Enabled = visible;

                            // Channel 3 repeats the same test on param3.
                            visible = false;
                            if ((AllControl["param3"] as aComboList).val == 0)   //  АЦП
                            {
                                visible = true;
                            }
                            else
                            {
                                visible = false;
                            } 
                            AllControl["value3"].Enabled = visible;
                            AllControl["koef3"].Enabled = visible;
                            AllControl["pristavka3"].Enabled = visible;
                        }
                     }
                    // Device types other than SHK leave all groups, panels and row styles
                    // unchanged in this step.
                    break;
            }
        }
    }
}
