/*
 * Builds the MI120.5 configuration screen and keeps it consistent as the user edits it.
 * CreateDynamicControls fills the inherited index lists (IndexTab, IndexGroup, IndexControl) and
 * registers every tab, group and input control through AddTab, AddGroup and AddControl.
 * UpdateAllControlsAndGroups then responds to combo-box changes by enabling, hiding and
 * re-captioning what was registered. The two methods share state only through inherited
 * collections and string keys. The handler reads AllControl, AllGroup and AllTab under the keys
 * the builder used, mostly without a ContainsKey guard, so the builder must run for the MI120_5
 * type before any event arrives. The handler changes only Enabled and Visible states and the
 * calibration captions, never the stored values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Konfigurator.MeasurePanel;
using Konfigurator.Lib;


namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// One device type of the configurator. The index lists, the Add* registration methods, the
    /// All* lookup collections and fields such as TypePribor, Serial and _subID are all inherited,
    /// because this class declares no members of its own besides the constructor and the two
    /// overrides.
    /// </summary>
    class Unit_MI120_5 : CollectionUnit
    {
        /// <summary>
        /// Stores the device type, the serial number and three caller-owned objects in inherited
        /// members. The ref modifiers only let the caller pass its own variables. Each field
        /// receives the reference as it is at this moment, so a later reassignment of the caller's
        /// variable is not seen here. Changes made to the shared dictionary, list or group box
        /// themselves are seen on both sides.
        /// </summary>
        public Unit_MI120_5(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            TypePribor = value;
            // Serial is read again while the controls are built. There the value 867 switches the
            // port, SD-card and specialty combo boxes to ViewMode.Admin, and it sets the first
            // flag of the Name text box.
            Serial = serial;

            // The parameter dictionary, the rich-panel list and the group box are only referenced
            // here; nothing in this class replaces or clears them.
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        //--------------------- Создание вкладок и элементов МИ120.5-------------------------
        public override void CreateDynamicControls(ttype_pribor value, UInt16 subID)
        {
            //статическое поле, просто сохраняем на будущее для других объектов, исользуемых в ControlsArchitecture
            _subID = subID;

            // Only ttype_pribor.MI120_5 builds anything. Any other value falls through to the
            // default branch and leaves every index list and collection unchanged, although _subID
            // has already been stored by then. Inside the case, each IndexGroup or IndexControl
            // entry lists keys in display order and is followed by the matching AddGroup or
            // AddControl calls. The handler below looks groups and controls up by these same
            // strings, so renaming a key means changing it in the list, in the Add call and in the
            // handler together.
            switch (value)
            {               
                /*************************************************************************************************/
                /************************************ Моноблок МИ120.5 *******************************************/
                /*************************************************************************************************/
                case ttype_pribor.MI120_5:
                    {
                        // IndexTab receives the five tab keys before the tabs are registered.
                        // AddTab below uses the same strings, and the handler reaches the devices
                        // tab as AllTab["TabPribors"]. Adding a tab therefore needs both an
                        // IndexTab entry and an AddTab call with an identical key.
                        IndexTab.Add("TabRezhim");
                        IndexTab.Add("TabPribors");
                        IndexTab.Add("TabPort");
                        IndexTab.Add("TabMeasure");
                        IndexTab.Add("TabCalibration");

                        // AddTab pairs a key with a caption, an icon colour, a tooltip, a
                        // PanelSheme and a view mode. The position suffixes used for each tab in
                        // IndexGroup below follow the names of the scheme chosen here: TopLeft,
                        // TopRight, BottomLeft and BottomRight for this four-panel scheme.
                        AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);
                        // The devices tab uses Left40Right60AndBottom. It is filled through the
                        // keys TabPribors_Left, TabPribors_Right and TabPribors_Bottom, and its
                        // panels are the ones the Profile branch of the handler suspends and
                        // resumes.
                        AddTab("TabPribors", "Приборы", IconIndex.gray, "Параметры подключаемых приборов", PanelSheme.Left40Right60AndBottom, ViewMode.All);
                        AddTab("TabPort", "Порты", IconIndex.blue, "Параметры интерфейса RS-485 и Ethernet", PanelSheme.TLeftTRight1BLeftBRight1, ViewMode.All);
                        // The specialty tab is visible in every mode. Its groups are enabled or
                        // disabled per measurement type by the MeasureType branch of the handler.
                        AddTab("TabMeasure", "Специсполнение", IconIndex.orange, "Параметры специсполнения (для МИ120.5 с измерительным входным сигналом)", PanelSheme.TLeftTRight1BLeftBRight1, ViewMode.All);
                        // The calibration tab alone uses ViewMode.Extended. Its scheme is filled
                        // through TabCalibration_TopLeft and TabCalibration_TopRight.
                        AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка входного сигнала (для МИ120.5 с измерительным входным сигналом)", PanelSheme.LeftRight3Bottom2, ViewMode.Extended);
                        
                        //вкладка Режим
                        //группы
                        IndexGroup.Add("TabRezhim_TopLeft", new List<string>() { "grPeriodIndicate" });
                        // ActiveGroup takes a caption and, optionally, a DockStyle and a ViewMode.
                        // Here only the caption and ViewMode.All are given; grType below passes
                        // neither a dock style nor a view mode.
                        AddGroup    ("grPeriodIndicate",                       new ActiveGroup("Параметры дисплея",           ViewMode.All                                                                ));

                        IndexGroup.Add("TabRezhim_TopRight", new List<string>() { "grType", "grPribors" });
                        // grType holds the port, SD-card and specialty selectors. A change in any
                        // of them triggers the RS_Count, NET_Count, SD_Count or MeasureType branch
                        // of the handler.
                        AddGroup    ("grType",                                 new ActiveGroup("Параметры подключений"                                                                                     ));

                        IndexGroup.Add("TabRezhim_BottomLeft", new List<string>() { "grVer", "grName" });
                        // grName and grVer are both docked to the bottom of the lower-left panel.
                        // grVer is limited to ViewMode.Admin, while grName shows in every mode.
                        AddGroup    ("grName",                                 new ActiveGroup("Информация",                  DockStyle.Bottom,   ViewMode.All                                            ));
                        AddGroup    ("grVer",                                  new ActiveGroup("Версия программы",            DockStyle.Bottom,   ViewMode.Admin                                          ));

                        IndexGroup.Add("TabRezhim_BottomRight", new List<string>() { "grPassword" });
                        // The menu-password group is bottom-docked and uses ViewMode.Extended.
                        AddGroup    ("grPassword",                             new ActiveGroup("Вход в меню",                 DockStyle.Bottom,   ViewMode.Extended                                       ));

                        //контролы
                        IndexControl.Add("grPeriodIndicate", new List<string>() { "light", "SleepTime", "UpdateTime", "TouchSensitive", "TEST_INDICATE" });

                        // The second AddControl argument is a type string. This file uses
                        // OneInt01, OneUInt01, OneIP, OneMAC, ValueString, Int01, UInt01, Bytes,
                        // Float1032, OneFloatString1032, OneIntString01, OneDateTimeYY,
                        // OneDateTimeNowYY, and an empty string for pure labels. The brightness
                        // trackbar runs from 3 to 100, so brightness can never be set below 3
                        // percent.
                        AddControl("light",           "OneInt01",        new aTrackBar2(      "light", "Яркость, %:",           "Яркость экрана",                                   LabelType.Normal,      true, false,   ControlPadding.Top1,        InputSize.Wide,   3, 100, ViewMode.All));
                        // SleepTime accepts 0 to 65535. According to its tooltip, 0 keeps the
                        // screen awake and any other value is a delay in minutes.
                        AddControl("SleepTime",       "OneUInt01",       new aNumeric(    "SleepTime", ControlClb.None, "Спящий режим, мин:",            "Время перехода экрана в спящий режим,\r\nот 1 до 65535 минут (0 - не переходить в спящий режим)",     LabelType.Normal,      true, false,   ControlPadding.Normal,         InputSize.Normal,   0,  65535,    ViewMode.All));
                        // TouchSensitive accepts 0 to 50000. The tooltip gives 0 as touch disabled
                        // and 2 as the default, and the BottomBottom padding separates it from the
                        // test button.
                        AddControl("TouchSensitive",  "OneUInt01",       new aNumeric( "TouchSensitive", ControlClb.None, "Чувствительность экрана:",   "Чувствительность сенсорного экрана,\r\nот 1 до 50000 (0 - отключить сенсорный экран, 2 - по умолчанию)",      LabelType.Normal,      true, false,   ControlPadding.BottomBottom,         InputSize.Normal,   0,  50000,    ViewMode.All));
                        // The screen-test button is registered with the OneUInt01 type, the same
                        // as the SetTime and SetDate buttons further down.
                        AddControl("TEST_INDICATE",   "OneUInt01",       new aButton(  "TEST_INDICATE",                                                  "Тест экрана",         "Запустить тест ЖК-экрана", LabelType.Normal, ControlPadding.TopTop, ViewMode.All));

                        IndexControl.Add("grType", new List<string>() { "RS_Count", "NET_Count", "SD_Count", "SpecialType", "Pribor_Count" });
                        // RS_Count offers 0 or 1 port. When Serial is 867, this combo and the
                        // three after it are shown only in ViewMode.Admin; otherwise they appear
                        // in all modes. A change here runs the RS_Count branch of the handler,
                        // which enables grPort1 for 1 and disables it for 0.
                        AddControl("RS_Count",       "OneUInt01",       new aComboList(      "RS_Count", "Кол-во RS-485:",        "Количество портов RS-485",    LabelType.Normal,      true, false,   ControlPadding.Normal,      InputSize.Middle,  new NewItemList() { { "0", 0 }, { "1 RS485", 1 } }, Serial == 867 ? ViewMode.Admin : ViewMode.All));
                        // NET_Count 1 enables grEthernet. grSync additionally needs SD_Count to be
                        // non-zero, because the handler checks both counters before enabling it.
                        AddControl("NET_Count",      "OneUInt01",       new aComboList(     "NET_Count", "Кол-во Ethernet:",    "Количество портов Ethernet",   LabelType.Normal,      true, false,   ControlPadding.Normal,      InputSize.Middle,  new NewItemList() { { "0", 0 }, { "1 Ethernet", 1 } }, Serial == 867 ? ViewMode.Admin : ViewMode.All));
                        // SD_Count gates grDateTime on its own and, together with NET_Count, gates
                        // grSync.
                        AddControl("SD_Count",       "OneUInt01",       new aComboList(      "SD_Count", "Поддежрка SD карты:",  "Поддержка SD карты",        LabelType.Normal,      true, false,   ControlPadding.Normal,      InputSize.Middle,  new NewItemList() { { "нет", 0 }, { "есть", 1 } }, Serial == 867 ? ViewMode.Admin : ViewMode.All));
                        // This control is registered under the key SpecialType, but its first
                        // constructor argument is "MeasureType", the same as the combo on the
                        // specialty tab. Its item list, its links to the three calibration
                        // controls and its Serial-dependent view mode are identical to that
                        // combo's. The handler compares sender tags with "MeasureType" and, on a
                        // match, takes the value from the sender instead of from
                        // AllControl["MeasureType"].
                        AddControl("SpecialType",    "OneUInt01",       new aComboList( "MeasureType", new SplitControlList() { { "ClbInputHI", Operation.AfterRead }, { "ClbInputMID", Operation.AfterRead }, { "ClbInputLO", Operation.AfterRead } } , "Специсполнение:", "Тип специсполнения МИ120.5",      LabelType.Normal,      true, false,   ControlPadding.Normal,      InputSize.Middle,  new NewItemList() { { "нет", 0 }, { "постоянный ток", 1 }, { "переменный ток", 2 }, { "частотомер", 3 } }, Serial == 867 ? ViewMode.Admin : ViewMode.All));

                        IndexControl.Add("grName", new List<string>() { "Name" });
                        // The first boolean passed to this text box is Serial == 867. Ver below
                        // passes false there, and most editable controls pass true, so only this
                        // box depends on the serial for that flag.
                        AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о модуле", LabelType.Normal, Serial == 867, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));



                        IndexControl.Add("grVer", new List<string>() { "Ver" });
                        // The software version text box has both leading booleans false and is
                        // shown only in ViewMode.Admin.
                        AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));

                        IndexControl.Add("grPassword", new List<string>() { "PSW" });
                        // The password accepts 0 to 9999. The tooltip gives 0 as no password.
                        AddControl("PSW",            "OneUInt01",       new aNumeric(         "PSW", ControlClb.None,           "Пароль (0-9999):",                                "пароль для входа в меню\r\n(0 - без пароля)",    LabelType.Normal,      true, false,   ControlPadding.Normal,      InputSize.Normal,   0,      9999,   ViewMode.All));
                        
                        //вкладка Порты
                        //группы
                        IndexGroup.Add("TabPort_TopLeft", new List<string>() { "grPort1" });
                        // grPort1 is enabled or disabled only by the RS_Count branch of the
                        // handler.
                        AddGroup    ("grPort1",                           new ActiveGroup(       "Порт RS-485"                                                                                                                                  ));

                        IndexGroup.Add("TabPort_TopRight", new List<string>() { "grDateTime" });
                        // grDateTime is enabled or disabled only by the SD_Count branch.
                        AddGroup    ("grDateTime",                        new ActiveGroup("Установка даты и времени",    ViewMode.All                                                                                                         ));


                        IndexGroup.Add("TabPort_BottomLeft", new List<string>() { "grEthernet" });
                        // grEthernet is enabled or disabled only by the NET_Count branch.
                        AddGroup    ("grEthernet",                        new ActiveGroup(      "Порт Ethernet"                                                                                                                                 ));

                        IndexGroup.Add("TabPort_BottomRight", new List<string>() { "grSync" });
                        // grSync is disabled when either NET_Count or SD_Count goes to 0. It is
                        // enabled only when one of those branches finds the other counter non-zero
                        // as well.
                        AddGroup    ("grSync",                            new ActiveGroup("Сервер синхронизации времени", ViewMode.All                                                                                                         ));




                        //контролы
                        IndexControl.Add("grPort1", new List<string>() { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT_rezhim1" });
                        // The device's own address on the RS-485 port accepts 1 to 247. The
                        // per-device RTU addresses on the devices tab accept 0 to 247.
                        AddControl("INT_Ad",          "OneUInt01",       new aNumeric(     "INT_Ad", ControlClb.None,           "Адрес:",             "Адрес прибора на порту RS-485",                                      LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Middle,       1,     247,   ViewMode.All));
                        // Each baud-rate item's value equals the rate it shows, so choosing 19200
                        // stores 19200 rather than an index.
                        AddControl("INT_bd",          "OneUInt01",       new aComboList(          "INT_bd", null,                        "Скорость:",                      "Скорость", LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Tab,          new NewItemList() { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } },   ViewMode.All));
                        // Parity codes are 0 none, 1 even and 2 odd.
                        AddControl("INT_Pb",          "OneUInt01",       new aComboList(          "INT_Pb", null,                          "Паритет:",             "Бит паритета", LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Tab,          new NewItemList() { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }                                              ,   ViewMode.All));
                        // Stop bits are stored as codes, not counts: 0.5 is 0, 1 is 1, 1.5 is 2
                        // and 2 is 3. Bottom1 padding sets this row apart from the mode combo
                        // below it.
                        AddControl("INT_Sb",          "OneUInt01",       new aComboList(          "INT_Sb", null,                         "Стоп-бит:",  "Количество стоп-бит", LabelType.SmallTab,   true, false,    ControlPadding.Bottom1,     InputSize.Tab,          new NewItemList() { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }                                      ,   ViewMode.All));
                        // The port mode is 0 Slave or 1 Master and uses OneInt01, unlike the
                        // unsigned settings above it. Its SplitControlList names all four
                        // P*_Protocol combos with Operation.AfterRead, and each of those names
                        // INT_rezhim1 back, so the port mode and the device protocols are linked
                        // in both directions.
                        AddControl("INT_rezhim1",     "OneInt01",        new aComboList(     "INT_rezhim1", new SplitControlList() {{ "P1_Protocol", Operation.AfterRead }, { "P2_Protocol", Operation.AfterRead }, { "P3_Protocol", Operation.AfterRead }, { "P4_Protocol", Operation.AfterRead }},    "Режим:",       "Режим работы порта RS-485",  LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Tab,          new NewItemList() { { "Slave", 0 }, { "Master", 1 } }                                                         ,  ViewMode.All));

                        IndexControl.Add("grEthernet", new List<string>() { "NET_IP", "NET_Mask", "NET_Gate", "NET_PortModbusTCP", "NET_MAC" });
                        // The IP address, mask and gateway all use aTextBoxIP with the OneIP type.
                        // Top padding opens the group at the IP address.
                        AddControl("NET_IP",          "OneIP",           new aTextBoxIP(          "NET_IP", null,      "IP адрес:",                      "IP адрес МИ120.5",                                                 LabelType.SmallTab,   true, false,    ControlPadding.Top,         InputSize.Middle,       ViewMode.All));
                        AddControl("NET_Mask",        "OneIP",           new aTextBoxIP(        "NET_Mask", null,        "Маска:",                    "Макса подсети",                                                 LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Middle,       ViewMode.All));
                        AddControl("NET_Gate",        "OneIP",           new aTextBoxIP(        "NET_Gate", null,        "Шлюз:",               "IP адрес шлюза",                                                 LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Middle,       ViewMode.All));
                        // The Modbus TCP port accepts 1 to 65535, so 0 cannot be entered. The
                        // tooltip gives 502 as the default.
                        AddControl("NET_PortModbusTCP","OneUInt01",      new aNumeric("NET_PortModbusTCP", ControlClb.None, "Порт ModbusTCP:",    "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502",      LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Small,    1,  65535,   ViewMode.All));
                        // The MAC address uses aTextBoxMAC with the OneMAC type and is shown only
                        // in ViewMode.Extended. The tooltip describes the meaning of each byte
                        // group.
                        AddControl("NET_MAC",         "OneMAC",           new aTextBoxMAC(          "NET_MAC", null,         "MAC адрес:",     "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (н-р, 01-ЩМ96)\r\n16 - год выпуска\r\n01:23:45 - серийный номер",    LabelType.SmallTab,   true, false,    ControlPadding.TopTop,      InputSize.Wide,       ViewMode.Extended));

                        IndexControl.Add("grDateTime", new List<string>() { "DateTimeR", "DateTimeNow", "DateTimeW", "SetTime", "SetDate", "GMT" });
                        // This box shows the time read from the device. Its SplitControlList links
                        // DateTimeW with Operation.CopyAndWriteTimeAdd1Sec and the SetTime and
                        // SetDate buttons with Operation.Write.
                        AddControl("DateTimeR",               "OneDateTimeYY",   new aTextBoxTime("DateTimeR",      true,      true,   false,           new SplitControlList() { { "DateTimeW", Operation.CopyAndWriteTimeAdd1Sec }, { "SetTime", Operation.Write }, { "SetDate", Operation.Write } },    "На МИ120.5:",              "Текущее время, установленное на модуле индикаци",  LabelType.SmallTab,    true, false,    ControlPadding.Top,         InputSize.Wide,        ViewMode.All));
                        // This control is registered under DateTimeNow with the OneDateTimeNowYY
                        // type, but its first argument is "DateTimeR". Its links match those of
                        // the box above, and only its third boolean differs, true here.
                        AddControl("DateTimeNow",             "OneDateTimeNowYY",new aTextBoxTime("DateTimeR",       true,      true,    true,           new SplitControlList() { { "DateTimeW", Operation.CopyAndWriteTimeAdd1Sec }, { "SetTime", Operation.Write }, { "SetDate", Operation.Write } },    "Системное:",               "Установка системной даты и времени",               LabelType.SmallTab,    true, false,    ControlPadding.Normal,      InputSize.Wide,        ViewMode.All));
                        // DateTimeW is the target named by both link lists above. It has both
                        // leading booleans false, no links of its own and ViewMode.Admin.
                        AddControl("DateTimeW",        "OneDateTimeYY",        new aTextBoxTime("DateTimeW",      false,     false,   false,                           null,    "Дата/время:",                "Поле для записи",                               LabelType.SmallTab,    true, false,    ControlPadding.Normal,      InputSize.Wide,         ViewMode.Admin));
                        // SetTime and SetDate are admin-only buttons, named with Operation.Write
                        // in the date-time links.
                        AddControl("SetTime",              "OneUInt01",        new aButton("SetTime",                                           "Запись времени:",       "Запись времени", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));
                        AddControl("SetDate",              "OneUInt01",        new aButton("SetDate",                                            "Запись даты:",            "Запись даты", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));
                        // Each time zone's value is its offset from GMT in minutes: hours times 60
                        // plus minutes, carrying the sign of the offset. For example, GMT+5:45
                        // gives 5 × 60 + 45 = 345, and GMT-3:30 gives −(3 × 60 + 30) = −210.
                        // Values therefore run from −720 to 780, which is why the type is the
                        // signed OneInt01.
                        AddControl("GMT",             "OneInt01",        new aComboList(          "GMT", null,                       "Часовой пояс:", "Часовой пояс относительно GMT", LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Middle,          new NewItemList() { { "GMT-12:00   Меридиан смены дат (запад)", -720 }, { "GMT-11:00   Американское Самоа, о.Мидуэй, о.Ниуэ", -660 }, { "GMT-10:00   Гавайи, Таити", -600 }, { "GMT-9:30     Маркизские о-ва", -570 }, { "GMT-9:00     Аляска", -540 }, { "GMT-8:00     Тихоокеанское время (США, Канада), Тихуана", -480 }, { "GMT-7:00     Горное время (США и Канада), Аризона, Мексика (Чихуахуа)", -420 }, { "GMT-6:00     Центральное время (США и Канада), Центральная Америка", -360 }, { "GMT-5:00     Восточное время (США и Канада), Индиана (восток)", -300 }, { "GMT-4:30     Каракас", -270 }, { "GMT-4:00     Атлантическое время (Канада), Ла-Пас, Манаос, Сантьяго", -240 }, { "GMT-3:30     Канада (Ньюфаундленд)", -210 }, { "GMT-3:00     Аргентина, Бразилия, Гренландия", -180 }, { "GMT-2:00     Среднеатлантическое время, Антарктика", -120 }, { "GMT-1:00     Азорские о-ва, о-ва Зеленого мыса", -60 }, { "GMT             Время по Гринвичу:  Дублин, Лиссабон, Лондон, Касабланка", 0 }, { "GMT+1:00    Берлин, Рим, Прага, Париж, Западная Центральная Африка", 60 }, { "GMT+2:00    Калининград, Минск, Таллин", 120 }, { "GMT+3:00    Москва, С-Петербург, Волгоград, Тбилиси", 180 }, { "GMT+3:30    Иран", 210 }, { "GMT+4:00    Ижевск, Самара, Кабул, Кавказское время (зима)", 240 }, { "GMT+4:30    Афганистан", 270 }, { "GMT+5:00    Екатеринбург, Ташкент", 300 }, { "GMT+5:30    Индия, Шри-Ланка", 330 }, { "GMT+5:45    Катманду", 345 }, { "GMT+6:00    Новосибирск, Астана", 360 }, { "GMT+6:30    Мьянма", 390 }, { "GMT+7:00    Красноярск, Бангкок", 420 }, { "GMT+8:00    Иркутск, Сингапур", 480 }, { "GMT+9:00    Якутск, Пекин, Токио", 540 }, { "GMT+9:30    Австралия (Аделаида, Дарвин)", 570 }, { "GMT+10:00  Владивосток, Магадан, Сидней", 600 }, { "GMT+10:30  Австралия (о-в Лорд-Хау)", 630 }, { "GMT+11:00  Сахалин, Соломоновы о-ва", 660 }, { "GMT+11:30  Норфолк, о-в", 690 }, { "GMT+12:00  Камчатка, Анадырь, Маршалловы о-ва, Окленд", 720 }, { "GMT+13:00  Нуку-алофа", 780 } }, ViewMode.All));

                        IndexControl.Add("grSync", new List<string>() { "NET_SyncNTP", "NET_SyncIP", "NET_SyncPort", "NET_SyncTime" });
                        // aComboList appears both with and without a second argument (null or a
                        // SplitControlList). This one, like RS_Count, leaves it out.
                        // Synchronisation is stored as 0 off or 1 on.
                        AddControl("NET_SyncNTP",     "OneInt01",        new aComboList(     "NET_SyncNTP",               "Синхронизация:",           "Режим синхронизации времени",  LabelType.SmallTab,   true, false,    ControlPadding.Bottom,      InputSize.Tab,          new NewItemList() { { "выключена", 0 }, { "включена", 1 } }                                                         ,  ViewMode.All));
                        // The IP address of the SNTP server, in the same OneIP form as the
                        // Ethernet addresses.
                        AddControl("NET_SyncIP",      "OneIP",           new aTextBoxIP("NET_SyncIP", null,   "IP адрес SNTP:",               "IP адрес сервера синхронизации",    LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Middle,        ViewMode.All));
                        // The SNTP server port accepts 1 to 65535.
                        AddControl("NET_SyncPort",    "OneUInt01",       new aNumeric("NET_SyncPort", ControlClb.None, "Порт SNTP:",          "Порт сервера синхронизации",   LabelType.SmallTab,   true,  false,   ControlPadding.Normal,      InputSize.Small,        1,  65535,   ViewMode.All));
                        // The sync period is in seconds, from 10 to 65535. Its lower bound of 10
                        // is higher than that of any other numeric field on this tab.
                        AddControl("NET_SyncTime",    "OneUInt01",       new aNumeric("NET_SyncTime", ControlClb.None, "Период синхронизации, с:",  "Перирод синхронизации времени,\r\nот 10 до 65535 с",         LabelType.SmallTab,   true, false,    ControlPadding.Normal,      InputSize.Small,        10,  65535,    ViewMode.All));

                        //вкладка Приборы
                        //группы
                        IndexGroup.Add("TabPribors_Left", new List<string>() { "grProfile1", "grProfile1_Ed", "grProfile1_Scale",
                                                                                                                     "grProfile2", "grProfile2_Ed", "grProfile2_Scale",
                                                                                                                     "grProfile3", "grProfile3_Ed", "grProfile3_Scale",
                                                                                                                     "grProfile4", "grProfile4_Ed", "grProfile4_Scale" });
                        // The left and right panels each list the groups of all four devices,
                        // ordered device by device, so all 24 groups exist at once. The Profile
                        // branch of the handler keeps only the selected device's six groups
                        // visible: grProfileN, grProfileN_Ed, grProfileN_Scale, grProfileN_Param,
                        // grProfileN_SaveParam and grPN_Ustavki.
                        IndexGroup.Add("TabPribors_Right", new List<string>() { "grProfile1_Param", "grProfile1_SaveParam", "grP1_Ustavki",
                                                                                                                       "grProfile2_Param", "grProfile2_SaveParam", "grP2_Ustavki",
                                                                                                                       "grProfile3_Param", "grProfile3_SaveParam", "grP3_Ustavki",
                                                                                                                       "grProfile4_Param", "grProfile4_SaveParam", "grP4_Ustavki" } );

                        //------------- группы прибора 1 --------------------
                        AddGroup    ("grProfile1",                   new ActiveGroup(       "Параметры прибора №1", DockStyle.Top,   ViewMode.All                                                                                                ));

                        // These are the connection settings of device 1. The same eight-key
                        // pattern repeats for P2, P3 and P4 with only the prefix changed. The
                        // handler's protocol branches expect the _AdrRTU, _AdrTCP and _Port keys
                        // to exist for every prefix.
                        IndexControl.Add("grProfile1", new List<string>() { "P1_Name", "P1_Type", "P1_ViewMode", "P1_Protocol", "P1_AdrRTU", "P1_AdrTCP", "P1_Port", "P1_PeriodOpros" });
                        // The name text box uses the widest input size. Its tooltip caps the name
                        // at 51 characters.
                        AddControl("P1_Name",         "ValueString",     new aTextBox(             "P1_Name", null,   "Название:",                   "Название подключаемого прибора (максимум 51 символ)",  LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooWide,       ViewMode.All));
                        // Device-type codes run from 0 to 35 in list order, 36 entries in all, and
                        // code 35 is "свой прибор". The same list is repeated for the other three
                        // devices, so a new type must be added to all four with the same code.
                        AddControl("P1_Type",         "OneUInt01",       new aComboList(              "P1_Type",                 "Тип:",    "Тип подключаемого прибора", LabelType.Normal,     true, false,   ControlPadding.Normal,      InputSize.Big,            new NewItemList() { { "ЩМ96(120) 4-проводный", 0 }, { "ЩМ96(120) 3-проводный", 1 }, { "ЩМ96(120) до 2016 4-пров.", 2 }, { "ЩМ96(120) до 2016 3-пров.", 3 }, { "Е900ЭЛ 4-проводный", 4 }, { "Е900ЭЛ 3-проводный", 5 }, { "Е900ЭЛ до 2017 4-провод.", 6 }, { "Е900ЭЛ до 2017 3-провод.", 7 }, { "Е849ЭЛ 4-проводный", 8 }, { "Е849ЭЛ 3-проводный", 9 }, { "Е849ЭЛ до 2017 4-пров.", 10 }, { "Е849ЭЛ до 2017 3-пров.", 11 }, { "ЩЧ02П(72,96,120)", 12 }, { "Щ02П(72,96,120) V", 13 }, { "Щ02П(72,96,120) A", 14 }, { "Е1854ЭЛ V", 15 }, { "Е1854ЭЛ A", 16 }, { "Е1856ЭЛ V", 17 }, { "Е1856ЭЛ A", 18 }, { "Е1858ЭЛ", 19 }, { "Е854ЭЛ V", 20 }, { "Е854ЭЛ A", 21 }, { "Е856ЭЛ V", 22 }, { "Е856ЭЛ A", 23 }, { "ЩП02П(72,96,120) V", 24 }, { "ЩП02П(72,96,120) A", 25 }, { "ЩП00П(01,02.01) V", 26 }, { "ЩП00П(01,02.01) A", 27 }, { "Щ00П(01,02.01) V", 28 }, { "Щ00П(01,02.01) A", 29 }, { "ЩЧ00П(01,02.01)", 30 }, { "ЩК96(120) 1 канал", 31 }, { "ЩК96(120) 2 канала", 32 }, { "ЩК96(120) 3 канала", 33 }, { "LOVATO_DMG610", 34 }, { "свой прибор", 35 } }, ViewMode.All));
                        // The display style is 0 digital, 1 dial or 2 charts.
                        AddControl("P1_ViewMode",     "OneUInt01",       new aComboList(       "P1_ViewMode",           "Вид отображения:",     "Вид отображения параметров",  LabelType.Normal,     true, false,   ControlPadding.Normal,   InputSize.TooMiddle,     new NewItemList() { { "цифровой", 0 }, { "стрелочный", 1 }, { "графики", 2 } }   ,   ViewMode.All));
                        // Protocol codes 0 and 1 are Modbus RTU slave and master; 2 and 3 are
                        // Modbus TCP slave and master. The P1_Protocol branch relies on this
                        // split: 0, 1 or any unknown value shows P1_AdrRTU and hides P1_AdrTCP and
                        // P1_Port, while 2 and 3 do the opposite. The link back to INT_rezhim1
                        // carries Operation.AfterRead.
                        AddControl("P1_Protocol",     "OneUInt01",       new aComboList(       "P1_Protocol",new SplitControlList() { { "INT_rezhim1", Operation.AfterRead } },  "Тип связи:",             "Тип протокола связи",  LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.TooMiddle,     new NewItemList() { { "ModbusRTU slave", 0 }, { "ModbusRTU master", 1 }, { "ModbusTCP slave", 2 }, { "ModbusTCP master", 3 } }   ,   ViewMode.All));
                        // The RTU address of the polled device accepts 0 to 247. It is visible
                        // only while P1_Protocol is 0 or 1.
                        AddControl("P1_AdrRTU",       "OneUInt01",       new aNumeric(       "P1_AdrRTU", ControlClb.None,                   "Адрес:",       "Адрес подключаемого прибора",                                      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   0,  247,   ViewMode.All));
                        // The device's IP address is visible only while P1_Protocol is 2 or 3.
                        AddControl("P1_AdrTCP",       "OneIP",           new aTextBoxIP(         "P1_AdrTCP", null,                          "IP адрес:",     "IP адрес подключаемого прибора",                                    LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,       ViewMode.All));
                        // The device's TCP port accepts 1 to 65535 and is visible only for TCP
                        // protocols. The tooltip gives 502 as the default.
                        AddControl("P1_Port",         "OneUInt01",       new aNumeric(           "P1_Port", ControlClb.None,                     "Порт:",       "порт для связи с подключаемым прибором,\r\nпо умолчанию: 502",      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.Small,    1,  65535,   ViewMode.All));
                        // The polling period accepts 100 to 65535 ms. The tooltip gives 500 ms as
                        // the default.
                        AddControl("P1_PeriodOpros",  "OneUInt01",       new aNumeric("P1_PeriodOpros", ControlClb.None,  "Частота опроса, мс:",       "Частота опроса прибора,\r\nпо умолчанию: 500 мс",      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   100,   65535,    ViewMode.All));

                        // The scale-limits group is bottom-docked on the left panel and limited to
                        // ViewMode.Extended, so it shows only in extended mode even when device 1
                        // is selected.
                        AddGroup    ("grProfile1_Scale",             new ActiveGroup(          "Пределы шкал", DockStyle.Bottom, ViewMode.Extended                                                                                                  ));

                        IndexControl.Add("grProfile1_Scale", new List<string>() { "P1_ScaleTwoLabel", "P1_ScaleU", "P1_ScaleI", "P1_ScalePQS", "P1_ScaleF" });
                        // aLabelTwo draws only the min and max column headers above the four
                        // aNumericTwo rows. Like the other pure labels in this file, it is
                        // registered with an empty type string.
                        AddControl("P1_ScaleTwoLabel","",                new aLabelTwo(           "min", "max", "",   ControlPadding.Normal,   InputSize.TooMiddle,   ViewMode.All));
                        // Each aNumericTwo holds a minimum and a maximum, typed Int01. Both are
                        // limited to −32768 to 32767, the signed 16-bit range.
                        AddControl("P1_ScaleU",     "Int01",             new aNumericTwo(        "P1_ScaleU", null, "Напряжение:",   "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,   -32768,  32767,   -32768,  32767,   ViewMode.All));
                        AddControl("P1_ScaleI",     "Int01",             new aNumericTwo(        "P1_ScaleI", null, "Ток:",           "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P1_ScalePQS",   "Int01",             new aNumericTwo(      "P1_ScalePQS", null, "Мощность:",      "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P1_ScaleF",     "Int01",             new aNumericTwo(        "P1_ScaleF", null, "Частота:",       "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));

                        // The units group is also bottom-docked and limited to ViewMode.Extended.
                        AddGroup    ("grProfile1_Ed",                new ActiveGroup(       "Единицы измерения", DockStyle.Bottom,   ViewMode.Extended                                                                                           ));

                        IndexControl.Add("grProfile1_Ed", new List<string>() { "P1_EdTwoLabel", "P1_EdU", "P1_EdI", "P1_EdPQS", "P1_EdF" });
                        // aComboListTwo pairs a unit list with a decimal-places list. Both use −1
                        // for automatic. Units count up from 0 for the base unit (0 is В, 1 is
                        // кВ). Decimals 0 to 3 give the number of digits after the comma, so
                        // choosing "0,00" stores 2.
                        AddControl("P1_EdU",        "Int01",             new aComboListTwo(          "P1_EdU", null,      "Напряжение:",       "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "В", 0 }, { "кВ", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P1_EdI",        "Int01",             new aComboListTwo(           "P1_EdI", null,      "Ток:",              "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "А", 0 }, { "кА", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        // Power and frequency have a third unit step: 2 selects МВт here and МГц
                        // for frequency.
                        AddControl("P1_EdPQS",      "Int01",             new aComboListTwo(         "P1_EdPQS", null,     "Мощность:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Вт", 0 }, { "кВт", 1 }, { "МВт", 2 } },   new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P1_EdF",        "Int01",             new aComboListTwo(          "P1_EdF", null,    "Частота:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Гц", 0 }, { "кГц", 1 }, { "МГц", 2 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));


                        // This right-panel group is docked to the top and holds the selection of
                        // parameters shown on the display module.
                        AddGroup    ("grProfile1_Param",             new ActiveGroup(   "Отображаемые параметры", DockStyle.Top, ViewMode.All                                                                                                          ));

                        IndexControl.Add("grProfile1_Param", new List<string>() { "P1_ViewParam" });
                        // aCheckParam lists 33 parameters with item values 0 to 32. The order is
                        // voltages 0–7, currents 8–11, P, Q and S with their phases 12–23, cos
                        // 24–27, frequency 28–31 and ТС at 32. The control is typed Bytes. The
                        // save list below uses the same values, so a value means the same
                        // parameter in both.
                        AddControl("P1_ViewParam",      "Bytes",             new aCheckParam(    "P1_ViewParam", "",   "выберите параметры, которые необходимо отобразить на модуле индикации",    true, false,
                                                                                                     ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));

                        // This group is also top-docked on the right panel. Its checklist is
                        // visible only while P1_Save is 1.
                        AddGroup    ("grProfile1_SaveParam",         new ActiveGroup("Записываемые параметры", DockStyle.Top,  ViewMode.All                                                                                               ));

                        IndexControl.Add("grProfile1_SaveParam", new List<string>() { "P1_Save", "P1_SaveParam" });
                        // Saving to the SD card is 0 off or 1 on. The P1_Save branch of the
                        // handler hides P1_SaveParam for 0 or any other value and shows it only
                        // for 1.
                        AddControl("P1_Save",           "OneUInt01",       new aComboList(           "P1_Save",                     "Сохранять данные на карту",  "флаг, разрешающий сохранение данных на SD карту",          LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.Middle,     new NewItemList() {  { "выкл.", 0 }, { "вкл.", 1 } },  ViewMode.All));
                        // This checklist has the same 33 items and values as P1_ViewParam, so the
                        // same parameter has the same value in both lists.
                        AddControl("P1_SaveParam",      "Bytes",             new aCheckParam(   "P1_SaveParam",  "",   "выберите параметры, которые необходимо сохранять",          true, false,
                                                                                                    ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));

                        // grP1_Ustavki uses DockStyle.Fill, so it takes the space left on the
                        // right panel after the two top-docked groups.
                        AddGroup    ("grP1_Ustavki",         new ActiveGroup("Уставки", DockStyle.Fill,  ViewMode.All));

                        IndexControl.Add("grP1_Ustavki", new List<string>() { "P1_Ustavki" });
                        // The grid receives the device type passed to CreateDynamicControls and a
                        // two-entry preset list numbered 1 and 2, not 0 and 1.
                        AddControl("P1_Ustavki",          "UInt01",       new aDataGridUstavki(      "P1_Ustavki",  "",  value, true, false,    ControlPadding.Normal, new NewItemList() {  { "предустановки №1", 1 }, { "предустановки №2", 2 }  },   ViewMode.All));


                        //------------- группы прибора 2 --------------------
                        AddGroup    ("grProfile2",                   new ActiveGroup(       "Параметры прибора №2", DockStyle.Top,   ViewMode.All                                                                                                ));


                        // Device 2 repeats device 1 with the P2_ prefix and the grProfile2 and
                        // grP2_ group keys. The Profile branch makes its groups visible only when
                        // Profile is 1.
                        IndexControl.Add("grProfile2", new List<string>() { "P2_Name", "P2_Type", "P2_ViewMode", "P2_Protocol", "P2_AdrRTU", "P2_AdrTCP", "P2_Port", "P2_PeriodOpros" });
                        AddControl("P2_Name",         "ValueString",     new aTextBox(             "P2_Name", null,   "Название:",                   "Название подключаемого прибора (максимум 51 символ)",  LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooWide,       ViewMode.All));
                        // The same 36 type codes as P1_Type.
                        AddControl("P2_Type",         "OneUInt01",       new aComboList(              "P2_Type",                 "Тип:",    "Тип подключаемого прибора", LabelType.Normal,     true, false,   ControlPadding.Normal,      InputSize.Big,            new NewItemList() { { "ЩМ96(120) 4-проводный", 0 }, { "ЩМ96(120) 3-проводный", 1 }, { "ЩМ96(120) до 2016 4-пров.", 2 }, { "ЩМ96(120) до 2016 3-пров.", 3 }, { "Е900ЭЛ 4-проводный", 4 }, { "Е900ЭЛ 3-проводный", 5 }, { "Е900ЭЛ до 2017 4-провод.", 6 }, { "Е900ЭЛ до 2017 3-провод.", 7 }, { "Е849ЭЛ 4-проводный", 8 }, { "Е849ЭЛ 3-проводный", 9 }, { "Е849ЭЛ до 2017 4-пров.", 10 }, { "Е849ЭЛ до 2017 3-пров.", 11 }, { "ЩЧ02П(72,96,120)", 12 }, { "Щ02П(72,96,120) V", 13 }, { "Щ02П(72,96,120) A", 14 }, { "Е1854ЭЛ V", 15 }, { "Е1854ЭЛ A", 16 }, { "Е1856ЭЛ V", 17 }, { "Е1856ЭЛ A", 18 }, { "Е1858ЭЛ", 19 }, { "Е854ЭЛ V", 20 }, { "Е854ЭЛ A", 21 }, { "Е856ЭЛ V", 22 }, { "Е856ЭЛ A", 23 }, { "ЩП02П(72,96,120) V", 24 }, { "ЩП02П(72,96,120) A", 25 }, { "ЩП00П(01,02.01) V", 26 }, { "ЩП00П(01,02.01) A", 27 }, { "Щ00П(01,02.01) V", 28 }, { "Щ00П(01,02.01) A", 29 }, { "ЩЧ00П(01,02.01)", 30 }, { "ЩК96(120) 1 канал", 31 }, { "ЩК96(120) 2 канала", 32 }, { "ЩК96(120) 3 канала", 33 }, { "LOVATO_DMG610", 34 }, { "свой прибор", 35 } }, ViewMode.All));
                        AddControl("P2_ViewMode",     "OneUInt01",       new aComboList(       "P2_ViewMode",           "Вид отображения:",     "Вид отображения параметров",  LabelType.Normal,     true, false,   ControlPadding.Normal,   InputSize.TooMiddle,     new NewItemList() { { "цифровой", 0 }, { "стрелочный", 1 }, { "графики", 2 } }   ,   ViewMode.All));
                        // The P2_Protocol branch applies the same RTU/TCP split to device 2's
                        // address and port controls.
                        AddControl("P2_Protocol",     "OneUInt01",       new aComboList(       "P2_Protocol",new SplitControlList() { { "INT_rezhim1", Operation.AfterRead } },  "Тип связи:",             "Тип протокола связи",  LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.TooMiddle,     new NewItemList() { { "ModbusRTU slave", 0 }, { "ModbusRTU master", 1 }, { "ModbusTCP slave", 2 }, { "ModbusTCP master", 3 } }   ,   ViewMode.All));
                        AddControl("P2_AdrRTU",       "OneUInt01",       new aNumeric(       "P2_AdrRTU", ControlClb.None,                   "Адрес:",       "Адрес подключаемого прибора",                                      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   0,  247,   ViewMode.All));
                        AddControl("P2_AdrTCP",       "OneIP",           new aTextBoxIP(         "P2_AdrTCP", null,                          "IP адрес:",     "IP адрес подключаемого прибора",                                    LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,       ViewMode.All));
                        AddControl("P2_Port",         "OneUInt01",       new aNumeric(           "P2_Port", ControlClb.None,                     "Порт:",       "порт для связи с подключаемым прибором,\r\nпо умолчанию: 502",      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.Small,    1,  65535,   ViewMode.All));
                        // The same 100 to 65535 ms polling range as device 1.
                        AddControl("P2_PeriodOpros",  "OneUInt01",       new aNumeric("P2_PeriodOpros", ControlClb.None,  "Частота опроса, мс:",       "Частота опроса прибора,\r\nпо умолчанию: 500 мс",      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   100,   65535,    ViewMode.All));

                        // Extended-only, bottom-docked scale limits for device 2.
                        AddGroup    ("grProfile2_Scale",             new ActiveGroup(          "Пределы шкал", DockStyle.Bottom, ViewMode.Extended                                                                                                  ));

                        IndexControl.Add("grProfile2_Scale", new List<string>() { "P2_ScaleTwoLabel", "P2_ScaleU", "P2_ScaleI", "P2_ScalePQS", "P2_ScaleF" });
                        AddControl("P2_ScaleTwoLabel","",                new aLabelTwo(           "min", "max", "",   ControlPadding.Normal,   InputSize.TooMiddle,   ViewMode.All));
                        // The same signed 16-bit limits for both ends.
                        AddControl("P2_ScaleU",     "Int01",             new aNumericTwo(        "P2_ScaleU", null, "Напряжение:",   "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,   -32768,  32767,   -32768,  32767,   ViewMode.All));
                        AddControl("P2_ScaleI",     "Int01",             new aNumericTwo(        "P2_ScaleI", null, "Ток:",           "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P2_ScalePQS",   "Int01",             new aNumericTwo(      "P2_ScalePQS", null, "Мощность:",      "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P2_ScaleF",     "Int01",             new aNumericTwo(        "P2_ScaleF", null, "Частота:",       "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));

                        AddGroup    ("grProfile2_Ed",                new ActiveGroup(       "Единицы измерения", DockStyle.Bottom,   ViewMode.Extended                                                                                           ));

                        IndexControl.Add("grProfile2_Ed", new List<string>() { "P2_EdTwoLabel", "P2_EdU", "P2_EdI", "P2_EdPQS", "P2_EdF" });
                        // The same unit and decimal codes as device 1, with −1 for automatic.
                        AddControl("P2_EdU",        "Int01",             new aComboListTwo(          "P2_EdU", null,      "Напряжение:",       "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "В", 0 }, { "кВ", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P2_EdI",        "Int01",             new aComboListTwo(           "P2_EdI", null,      "Ток:",              "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "А", 0 }, { "кА", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P2_EdPQS",      "Int01",             new aComboListTwo(         "P2_EdPQS", null,     "Мощность:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Вт", 0 }, { "кВт", 1 }, { "МВт", 2 } },   new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P2_EdF",        "Int01",             new aComboListTwo(          "P2_EdF", null,    "Частота:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Гц", 0 }, { "кГц", 1 }, { "МГц", 2 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));


                        AddGroup    ("grProfile2_Param",             new ActiveGroup(   "Отображаемые параметры", DockStyle.Top, ViewMode.All                                                                                                          ));

                        IndexControl.Add("grProfile2_Param", new List<string>() { "P2_ViewParam" });
                        // The same 33-item display list as device 1.
                        AddControl("P2_ViewParam",      "Bytes",             new aCheckParam(    "P2_ViewParam", "",   "выберите параметры, которые необходимо отобразить на модуле индикации",    true, false,
                                                                                                     ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));

                        AddGroup    ("grProfile2_SaveParam",         new ActiveGroup("Записываемые параметры", DockStyle.Top,  ViewMode.All                                                                                               ));

                        IndexControl.Add("grProfile2_SaveParam", new List<string>() { "P2_Save", "P2_SaveParam" });
                        // The P2_Save branch toggles P2_SaveParam: visible only for 1.
                        AddControl("P2_Save",           "OneUInt01",       new aComboList(           "P2_Save",                     "Сохранять данные на карту",  "флаг, разрешающий сохранение данных на SD карту",          LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.Middle,     new NewItemList() {  { "выкл.", 0 }, { "вкл.", 1 } },  ViewMode.All));
                        // The same 33 items as P2_ViewParam.
                        AddControl("P2_SaveParam",      "Bytes",             new aCheckParam(   "P2_SaveParam",  "",   "выберите параметры, которые необходимо сохранять",          true, false,
                                                                                                    ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));

                        AddGroup    ("grP2_Ustavki",         new ActiveGroup("Уставки", DockStyle.Fill,  ViewMode.All));

                        IndexControl.Add("grP2_Ustavki", new List<string>() { "P2_Ustavki" });
                        // Device 2's grid, with the same presets 1 and 2.
                        AddControl("P2_Ustavki",          "UInt01",       new aDataGridUstavki(      "P2_Ustavki",  "",  value, true, false,    ControlPadding.Normal, new NewItemList() {  { "предустановки №1", 1 }, { "предустановки №2", 2 }  },   ViewMode.All));


                        //------------- группы прибора 3 --------------------
                        AddGroup    ("grProfile3",                   new ActiveGroup(       "Параметры прибора №3", DockStyle.Top,   ViewMode.All                                                                                                ));

                        // Device 3 uses the P3_ prefix, and its groups are shown when Profile is
                        // 2.
                        IndexControl.Add("grProfile3", new List<string>() { "P3_Name", "P3_Type", "P3_ViewMode", "P3_Protocol", "P3_AdrRTU", "P3_AdrTCP", "P3_Port", "P3_PeriodOpros" });
                        AddControl("P3_Name",         "ValueString",     new aTextBox(             "P3_Name", null,   "Название:",                   "Название подключаемого прибора (максимум 51 символ)",  LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooWide,       ViewMode.All));
                        // The same 36 type codes as the other devices.
                        AddControl("P3_Type",         "OneUInt01",       new aComboList(              "P3_Type",                 "Тип:",    "Тип подключаемого прибора", LabelType.Normal,     true, false,   ControlPadding.Normal,      InputSize.Big,            new NewItemList() { { "ЩМ96(120) 4-проводный", 0 }, { "ЩМ96(120) 3-проводный", 1 }, { "ЩМ96(120) до 2016 4-пров.", 2 }, { "ЩМ96(120) до 2016 3-пров.", 3 }, { "Е900ЭЛ 4-проводный", 4 }, { "Е900ЭЛ 3-проводный", 5 }, { "Е900ЭЛ до 2017 4-провод.", 6 }, { "Е900ЭЛ до 2017 3-провод.", 7 }, { "Е849ЭЛ 4-проводный", 8 }, { "Е849ЭЛ 3-проводный", 9 }, { "Е849ЭЛ до 2017 4-пров.", 10 }, { "Е849ЭЛ до 2017 3-пров.", 11 }, { "ЩЧ02П(72,96,120)", 12 }, { "Щ02П(72,96,120) V", 13 }, { "Щ02П(72,96,120) A", 14 }, { "Е1854ЭЛ V", 15 }, { "Е1854ЭЛ A", 16 }, { "Е1856ЭЛ V", 17 }, { "Е1856ЭЛ A", 18 }, { "Е1858ЭЛ", 19 }, { "Е854ЭЛ V", 20 }, { "Е854ЭЛ A", 21 }, { "Е856ЭЛ V", 22 }, { "Е856ЭЛ A", 23 }, { "ЩП02П(72,96,120) V", 24 }, { "ЩП02П(72,96,120) A", 25 }, { "ЩП00П(01,02.01) V", 26 }, { "ЩП00П(01,02.01) A", 27 }, { "Щ00П(01,02.01) V", 28 }, { "Щ00П(01,02.01) A", 29 }, { "ЩЧ00П(01,02.01)", 30 }, { "ЩК96(120) 1 канал", 31 }, { "ЩК96(120) 2 канала", 32 }, { "ЩК96(120) 3 канала", 33 }, { "LOVATO_DMG610", 34 }, { "свой прибор", 35 } }, ViewMode.All));
                        AddControl("P3_ViewMode",     "OneUInt01",       new aComboList(       "P3_ViewMode",           "Вид отображения:",     "Вид отображения параметров",  LabelType.Normal,     true, false,   ControlPadding.Normal,   InputSize.TooMiddle,     new NewItemList() { { "цифровой", 0 }, { "стрелочный", 1 }, { "графики", 2 } }   ,   ViewMode.All));
                        // The P3_Protocol branch switches between P3_AdrRTU and the
                        // P3_AdrTCP/P3_Port pair.
                        AddControl("P3_Protocol",     "OneUInt01",       new aComboList(       "P3_Protocol",new SplitControlList() { { "INT_rezhim1", Operation.AfterRead } },  "Тип связи:",             "Тип протокола связи",  LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.TooMiddle,     new NewItemList() { { "ModbusRTU slave", 0 }, { "ModbusRTU master", 1 }, { "ModbusTCP slave", 2 }, { "ModbusTCP master", 3 } }   ,   ViewMode.All));
                        AddControl("P3_AdrRTU",       "OneUInt01",       new aNumeric(       "P3_AdrRTU", ControlClb.None,                   "Адрес:",       "Адрес подключаемого прибора",                                      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   0,  247,   ViewMode.All));
                        AddControl("P3_AdrTCP",       "OneIP",           new aTextBoxIP(         "P3_AdrTCP", null,                          "IP адрес:",     "IP адрес подключаемого прибора",                                    LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,       ViewMode.All));
                        AddControl("P3_Port",         "OneUInt01",       new aNumeric(           "P3_Port", ControlClb.None,                     "Порт:",       "порт для связи с подключаемым прибором,\r\nпо умолчанию: 502",      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.Small,    1,  65535,   ViewMode.All));
                        AddControl("P3_PeriodOpros",  "OneUInt01",       new aNumeric("P3_PeriodOpros", ControlClb.None,  "Частота опроса, мс:",       "Частота опроса прибора,\r\nпо умолчанию: 500 мс",      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   100,   65535,    ViewMode.All));

                        AddGroup    ("grProfile3_Scale",             new ActiveGroup(          "Пределы шкал", DockStyle.Bottom, ViewMode.Extended                                                                                                  ));

                        IndexControl.Add("grProfile3_Scale", new List<string>() { "P3_ScaleTwoLabel", "P3_ScaleU", "P3_ScaleI", "P3_ScalePQS", "P3_ScaleF" });
                        AddControl("P3_ScaleTwoLabel","",                new aLabelTwo(           "min", "max", "",   ControlPadding.Normal,   InputSize.TooMiddle,   ViewMode.All));
                        // The same signed 16-bit scale limits.
                        AddControl("P3_ScaleU",     "Int01",             new aNumericTwo(        "P3_ScaleU", null, "Напряжение:",   "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,   -32768,  32767,   -32768,  32767,   ViewMode.All));
                        AddControl("P3_ScaleI",     "Int01",             new aNumericTwo(        "P3_ScaleI", null, "Ток:",           "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P3_ScalePQS",   "Int01",             new aNumericTwo(      "P3_ScalePQS", null, "Мощность:",      "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P3_ScaleF",     "Int01",             new aNumericTwo(        "P3_ScaleF", null, "Частота:",       "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));

                        AddGroup    ("grProfile3_Ed",                new ActiveGroup(       "Единицы измерения", DockStyle.Bottom,   ViewMode.Extended                                                                                           ));

                        IndexControl.Add("grProfile3_Ed", new List<string>() { "P3_EdTwoLabel", "P3_EdU", "P3_EdI", "P3_EdPQS", "P3_EdF" });
                        // The same unit and decimal codes, with −1 for automatic.
                        AddControl("P3_EdU",        "Int01",             new aComboListTwo(          "P3_EdU", null,      "Напряжение:",       "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "В", 0 }, { "кВ", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P3_EdI",        "Int01",             new aComboListTwo(           "P3_EdI", null,      "Ток:",              "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "А", 0 }, { "кА", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P3_EdPQS",      "Int01",             new aComboListTwo(         "P3_EdPQS", null,     "Мощность:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Вт", 0 }, { "кВт", 1 }, { "МВт", 2 } },   new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P3_EdF",        "Int01",             new aComboListTwo(          "P3_EdF", null,    "Частота:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Гц", 0 }, { "кГц", 1 }, { "МГц", 2 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));


                        AddGroup    ("grProfile3_Param",             new ActiveGroup(   "Отображаемые параметры", DockStyle.Top, ViewMode.All                                                                                                          ));

                        IndexControl.Add("grProfile3_Param", new List<string>() { "P3_ViewParam" });
                        // The same 33-item display list.
                        AddControl("P3_ViewParam",      "Bytes",             new aCheckParam(    "P3_ViewParam", "",   "выберите параметры, которые необходимо отобразить на модуле индикации",    true, false,
                                                                                                     ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));

                        AddGroup    ("grProfile3_SaveParam",         new ActiveGroup("Записываемые параметры", DockStyle.Top,  ViewMode.All                                                                                               ));

                        IndexControl.Add("grProfile3_SaveParam", new List<string>() { "P3_Save", "P3_SaveParam" });
                        // The P3_Save branch shows P3_SaveParam only for 1.
                        AddControl("P3_Save",           "OneUInt01",       new aComboList(           "P3_Save",                     "Сохранять данные на карту",  "флаг, разрешающий сохранение данных на SD карту",          LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.Middle,     new NewItemList() {  { "выкл.", 0 }, { "вкл.", 1 } },  ViewMode.All));
                        AddControl("P3_SaveParam",      "Bytes",             new aCheckParam(   "P3_SaveParam",  "",   "выберите параметры, которые необходимо сохранять",          true, false,
                                                                                                    ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));

                        // Fill-docked group for device 3's grid.
                        AddGroup    ("grP3_Ustavki",         new ActiveGroup("Уставки", DockStyle.Fill,  ViewMode.All));


                        IndexControl.Add("grP3_Ustavki", new List<string>() { "P3_Ustavki" });
                        // Device 3's grid, with presets 1 and 2.
                        AddControl("P3_Ustavki",          "UInt01",       new aDataGridUstavki(      "P3_Ustavki",  "",  value, true, false,    ControlPadding.Normal, new NewItemList() {  { "предустановки №1", 1 }, { "предустановки №2", 2 }  },   ViewMode.All));


                        //------------- группы прибора 4 --------------------
                        AddGroup    ("grProfile4",                   new ActiveGroup(       "Параметры прибора №4", DockStyle.Top,   ViewMode.All                                                                                                ));

                        // Device 4 uses the P4_ prefix, and its groups are shown when Profile is
                        // 3.
                        IndexControl.Add("grProfile4", new List<string>() { "P4_Name", "P4_Type", "P4_ViewMode", "P4_Protocol", "P4_AdrRTU", "P4_AdrTCP", "P4_Port", "P4_PeriodOpros" });
                        AddControl("P4_Name",         "ValueString",     new aTextBox(             "P4_Name", null,   "Название:",                   "Название подключаемого прибора (максимум 51 символ)",  LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooWide,       ViewMode.All));
                        // The same 36 type codes as the other devices.
                        AddControl("P4_Type",         "OneUInt01",       new aComboList(              "P4_Type",                 "Тип:",    "Тип подключаемого прибора", LabelType.Normal,     true, false,   ControlPadding.Normal,      InputSize.Big,            new NewItemList() { { "ЩМ96(120) 4-проводный", 0 }, { "ЩМ96(120) 3-проводный", 1 }, { "ЩМ96(120) до 2016 4-пров.", 2 }, { "ЩМ96(120) до 2016 3-пров.", 3 }, { "Е900ЭЛ 4-проводный", 4 }, { "Е900ЭЛ 3-проводный", 5 }, { "Е900ЭЛ до 2017 4-провод.", 6 }, { "Е900ЭЛ до 2017 3-провод.", 7 }, { "Е849ЭЛ 4-проводный", 8 }, { "Е849ЭЛ 3-проводный", 9 }, { "Е849ЭЛ до 2017 4-пров.", 10 }, { "Е849ЭЛ до 2017 3-пров.", 11 }, { "ЩЧ02П(72,96,120)", 12 }, { "Щ02П(72,96,120) V", 13 }, { "Щ02П(72,96,120) A", 14 }, { "Е1854ЭЛ V", 15 }, { "Е1854ЭЛ A", 16 }, { "Е1856ЭЛ V", 17 }, { "Е1856ЭЛ A", 18 }, { "Е1858ЭЛ", 19 }, { "Е854ЭЛ V", 20 }, { "Е854ЭЛ A", 21 }, { "Е856ЭЛ V", 22 }, { "Е856ЭЛ A", 23 }, { "ЩП02П(72,96,120) V", 24 }, { "ЩП02П(72,96,120) A", 25 }, { "ЩП00П(01,02.01) V", 26 }, { "ЩП00П(01,02.01) A", 27 }, { "Щ00П(01,02.01) V", 28 }, { "Щ00П(01,02.01) A", 29 }, { "ЩЧ00П(01,02.01)", 30 }, { "ЩК96(120) 1 канал", 31 }, { "ЩК96(120) 2 канала", 32 }, { "ЩК96(120) 3 канала", 33 }, { "LOVATO_DMG610", 34 }, { "свой прибор", 35 } }, ViewMode.All));
                        AddControl("P4_ViewMode",     "OneUInt01",       new aComboList(       "P4_ViewMode",           "Вид отображения:",     "Вид отображения параметров",  LabelType.Normal,     true, false,   ControlPadding.Normal,   InputSize.TooMiddle,     new NewItemList() { { "цифровой", 0 }, { "стрелочный", 1 }, { "графики", 2 } }   ,   ViewMode.All));
                        // The P4_Protocol branch switches between P4_AdrRTU and the
                        // P4_AdrTCP/P4_Port pair.
                        AddControl("P4_Protocol",     "OneUInt01",       new aComboList(       "P4_Protocol",new SplitControlList() { { "INT_rezhim1", Operation.AfterRead } },  "Тип связи:",             "Тип протокола связи",  LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.TooMiddle,     new NewItemList() { { "ModbusRTU slave", 0 }, { "ModbusRTU master", 1 }, { "ModbusTCP slave", 2 }, { "ModbusTCP master", 3 } }   ,   ViewMode.All));
                        AddControl("P4_AdrRTU",       "OneUInt01",       new aNumeric(       "P4_AdrRTU", ControlClb.None,                   "Адрес:",       "Адрес подключаемого прибора",                                      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   0,  247,   ViewMode.All));
                        AddControl("P4_AdrTCP",       "OneIP",           new aTextBoxIP(         "P4_AdrTCP", null,                          "IP адрес:",     "IP адрес подключаемого прибора",                                    LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,       ViewMode.All));
                        AddControl("P4_Port",         "OneUInt01",       new aNumeric(           "P4_Port", ControlClb.None,                     "Порт:",       "порт для связи с подключаемым прибором,\r\nпо умолчанию: 502",      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.Small,    1,  65535,   ViewMode.All));
                        AddControl("P4_PeriodOpros",  "OneUInt01",       new aNumeric("P4_PeriodOpros", ControlClb.None,  "Частота опроса, мс:",       "Частота опроса прибора,\r\nпо умолчанию: 500 мс",      LabelType.Normal,   true, false,   ControlPadding.Normal,      InputSize.TooMiddle,   100,   65535,    ViewMode.All));

                        AddGroup    ("grProfile4_Scale",             new ActiveGroup(          "Пределы шкал", DockStyle.Bottom, ViewMode.Extended                                                                                                  ));

                        IndexControl.Add("grProfile4_Scale", new List<string>() { "P4_ScaleTwoLabel", "P4_ScaleU", "P4_ScaleI", "P4_ScalePQS", "P4_ScaleF" });
                        AddControl("P4_ScaleTwoLabel","",                new aLabelTwo(           "min", "max", "",   ControlPadding.Normal,   InputSize.TooMiddle,   ViewMode.All));
                        // The same signed 16-bit scale limits.
                        AddControl("P4_ScaleU",     "Int01",             new aNumericTwo(        "P4_ScaleU", null, "Напряжение:",   "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,   -32768,  32767,   -32768,  32767,   ViewMode.All));
                        AddControl("P4_ScaleI",     "Int01",             new aNumericTwo(        "P4_ScaleI", null, "Ток:",           "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P4_ScalePQS",   "Int01",             new aNumericTwo(      "P4_ScalePQS", null, "Мощность:",      "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));
                        AddControl("P4_ScaleF",     "Int01",             new aNumericTwo(        "P4_ScaleF", null, "Частота:",       "значения шкал",                                                      LabelType.Normal,   true, false,    ControlPadding.Normal,      InputSize.TooMiddle,    -32768,  32767,  -32768,  32767,   ViewMode.All));

                        AddGroup    ("grProfile4_Ed",                new ActiveGroup(       "Единицы измерения", DockStyle.Bottom,   ViewMode.Extended                                                                                           ));

                        IndexControl.Add("grProfile4_Ed", new List<string>() { "P4_EdTwoLabel", "P4_EdU", "P4_EdI", "P4_EdPQS", "P4_EdF" });
                        // The same unit and decimal codes, with −1 for automatic.
                        AddControl("P4_EdU",        "Int01",             new aComboListTwo(          "P4_EdU", null,      "Напряжение:",       "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "В", 0 }, { "кВ", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P4_EdI",        "Int01",             new aComboListTwo(           "P4_EdI", null,      "Ток:",              "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "А", 0 }, { "кА", 1 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P4_EdPQS",      "Int01",             new aComboListTwo(         "P4_EdPQS", null,     "Мощность:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Вт", 0 }, { "кВт", 1 }, { "МВт", 2 } },   new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));
                        AddControl("P4_EdF",        "Int01",             new aComboListTwo(          "P4_EdF", null,    "Частота:",               "единица измерения и количество десятичных знаков",                         LabelType.Normal,   true,  false,    ControlPadding.Normal,      InputSize.TooMiddle,   new NewItemList(){ { "Авто", -1 }, { "Гц", 0 }, { "кГц", 1 }, { "МГц", 2 } },  new NewItemList(){ { "Авто", -1 }, { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } },              ViewMode.All));


                        AddGroup    ("grProfile4_Param",             new ActiveGroup(   "Отображаемые параметры", DockStyle.Top, ViewMode.All                                                                                                          ));

                        IndexControl.Add("grProfile4_Param", new List<string>() { "P4_ViewParam" });
                        // The same 33-item display list.
                        AddControl("P4_ViewParam",      "Bytes",             new aCheckParam(    "P4_ViewParam", "",   "выберите параметры, которые необходимо отобразить на модуле индикации",    true, false,
                                                                                                     ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));

                        AddGroup    ("grProfile4_SaveParam",         new ActiveGroup("Записываемые параметры", DockStyle.Top,  ViewMode.All                                                                                               ));

                        IndexControl.Add("grProfile4_SaveParam", new List<string>() { "P4_Save", "P4_SaveParam" });
                        // The P4_Save branch shows P4_SaveParam only for 1.
                        AddControl("P4_Save",           "OneUInt01",       new aComboList(           "P4_Save",                     "Сохранять данные на карту",  "флаг, разрешающий сохранение данных на SD карту",          LabelType.Normal,      true, false,    ControlPadding.Normal,      InputSize.Middle,     new NewItemList() {  { "выкл.", 0 }, { "вкл.", 1 } },  ViewMode.All));
                        AddControl("P4_SaveParam",      "Bytes",             new aCheckParam(   "P4_SaveParam",  "",   "выберите параметры, которые необходимо сохранять",          true, false,
                                                                                                    ControlPadding.Normal,
                                                                                                     new NewItemList()
                                                                                                            {  new ItemList("U", 0),  new ItemList("Ua", 1),  new ItemList("Ub", 2),  new ItemList("Uc", 3),  new ItemList("Uл", 4),
                                                                                                               new ItemList("Uab", 5),  new ItemList("Ubc", 6),  new ItemList("Uac", 7),

                                                                                                                       new ItemList("I", 8),  new ItemList("Ia", 9), new ItemList("Ib", 10),new ItemList("Ic", 11),

                                                                                                                       new ItemList("P", 12),new ItemList("Pa", 13), new ItemList("Pb", 14), new ItemList("Pc", 15),
                                                                                                                       new ItemList("Q", 16),new ItemList("Qa", 17), new ItemList("Qb", 18), new ItemList("Qc", 19),
                                                                                                                       new ItemList("S", 20),new ItemList("Sa", 21), new ItemList("Sb", 22), new ItemList("Sc", 23),

                                                                                                                       new ItemList("cos", 24),new ItemList("cosA", 25), new ItemList("cosB", 26), new ItemList("cosC", 27),
                                                                                                                       new ItemList("F",  28),   new ItemList("Fa", 29),  new ItemList("Fb", 30),  new ItemList("Fc", 31),

                                                                                                                       new ItemList("ТС",  32)
                                                                                                            }
                                                                                                      ,   ViewMode.All));


                        // Fill-docked group for device 4's grid.
                        AddGroup    ("grP4_Ustavki",         new ActiveGroup("Уставки", DockStyle.Fill,  ViewMode.All));

                        IndexControl.Add("grP4_Ustavki", new List<string>() { "P4_Ustavki" });
                        // Device 4's grid, with presets 1 and 2.
                        AddControl("P4_Ustavki",          "UInt01",       new aDataGridUstavki(      "P4_Ustavki",  "",  value, true, false,    ControlPadding.Normal, new NewItemList() {  { "предустановки №1", 1 }, { "предустановки №2", 2 }  },   ViewMode.All));


                        //------------- выбор прибора --------------------
                        IndexGroup.Add("TabPribors_Bottom", new List<string>() { "grPribors_Profile" });
                        // The bottom strip of the devices tab has an empty caption and holds only
                        // the device selector.
                        AddGroup    ("grPribors_Profile",    new ActiveGroup("", DockStyle.Bottom,  ViewMode.All));

                        IndexControl.Add("grPribors_Profile", new List<string>() { "Profile" });
                        // Profile values 0 to 3 select devices 1 to 4. Its first boolean is false,
                        // unlike the device settings above. The handler identifies this combo by
                        // its Name, not its Tag, and treats any value outside 0 to 3 as device 1.
                        AddControl("Profile",           "OneUInt01",       new aComboList(           "Profile",                     "Выберите прибор:",  "Выберите прибор для редактирования",          LabelType.Normal,      false, false,    ControlPadding.Normal,      InputSize.Wide,     new NewItemList() {  { "Прибор №1", 0 }, { "Прибор №2", 1 }, { "Прибор №3", 2 }, { "Прибор №4", 3 } },  ViewMode.All));


                        //tabMeasure
                        //группы
                        IndexGroup.Add("TabMeasure_TopLeft", new List<string>() { "grDot" });
                        // The decimal-point group is enabled for measurement types 1 to 3 and
                        // disabled for type 0.
                        AddGroup("grDot", new ActiveGroup("Позиция десятичной точки", ViewMode.All));
                        IndexControl.Add("grDot", new List<string>() { "dt" });
                        // aDot uses the OneIntString01 type and is the only control here with
                        // LabelType.NoLocation. The numeric argument after the padding is 3.
                        AddControl("dt", "OneIntString01", new aDot("dt", null, "", "Позиция десятичной точки", LabelType.NoLocation, true, false, ControlPadding.Normal, 3, true, ViewMode.All));

                        IndexGroup.Add("TabMeasure_BottomLeft", new List<string>() { "grZak", "grReal" });
                        // grZak is created without a dock style or view mode and sits in the
                        // bottom-left panel with grReal. The handler enables both for types 1 and
                        // 2 and disables them for types 0 and 3.
                        AddGroup("grZak", new ActiveGroup("Заказанная шкала"));
                        IndexControl.Add("grZak", new List<string>() { "zak_hi", "zak_lo", "Ed_izm", "prist_Ed_izm" });
                        // The ordered-scale limits are entered as text with the OneFloatString1032
                        // type, not in numeric boxes, so no range is passed to them.
                        AddControl("zak_hi", "OneFloatString1032", new aTextBox("zak_hi", null, "Верхнее значение:", "Верхнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("zak_lo", "OneFloatString1032", new aTextBox("zak_lo", null, "Нижнее значение:", "Нижнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.Normal, ViewMode.All));
                        // The unit name is plain text. The tooltip caps it at 20 characters.
                        AddControl("Ed_izm", "ValueString", new aTextBox("Ed_izm", null, "Единица измерения:", "Единица измерения\r\n(максимум 20 символов)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                        // The frequency scale is used for types 2 and 3. The group is registered
                        // here but placed in the bottom-right panel by TabMeasure_BottomRight.
                        AddGroup("grFZak", new ActiveGroup("Заказанная шкала (для частоты)"));
                        IndexControl.Add("grFZak", new List<string>() { "fzak_hi", "fzak_lo"});
                        AddControl("fzak_hi", "OneFloatString1032", new aTextBox("fzak_hi", null, "Верхнее значение:", "Верхнее значение заказанной шкалы для частоты ", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("fzak_lo", "OneFloatString1032", new aTextBox("fzak_lo", null, "Нижнее значение:", "Нижнее значение заказанной шкалы для частоты", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                        // grTypeScale is placed in the top-right panel by the list that follows.
                        AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                        IndexControl.Add("grTypeScale", new List<string>() { "ts" });
                        // The scale type is a radio set stored as OneInt01: 0 ordered scale, 1
                        // input signal, 2 percent scale.
                        AddControl("ts", "OneInt01", new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Top, new NewItemList() { { "заказанная шкала", 0 }, { "входной сигнал", 1 }, { "процентная шкала", 2 } }, ViewMode.All));

                        // The top-right panel stacks the measurement-type selector, the
                        // measurement parameters and the scale type, in that order.
                        IndexGroup.Add("TabMeasure_TopRight", new List<string>() { "grMeasureType", "grMeasureTime", "grTypeScale" });
                        // This group has an empty caption and holds only the MeasureType combo.
                        AddGroup("grMeasureType", new ActiveGroup(""));
                        IndexControl.Add("grMeasureType", new List<string>() { "MeasureType" });
                        // This combo is the main specialty selector, and its value drives the
                        // MeasureType branch. Type 0 disables the tab's groups and hides
                        // calibration. Type 1 enables the ordered and input scales. Type 2 also
                        // enables the frequency scales. Type 3 keeps only the frequency scales.
                        // Its links name the three calibration inputs with Operation.AfterRead.
                        AddControl("MeasureType", "OneUInt01", new aComboList("MeasureType", 
                            new SplitControlList() { { "ClbInputHI", Operation.AfterRead }, { "ClbInputMID", Operation.AfterRead }, { "ClbInputLO", Operation.AfterRead } }, "Специсполнение:", "Тип специсполнения МИ120.5", LabelType.Normal, true,
                            false, ControlPadding.Normal, InputSize.WideTab, new NewItemList() { { "нет", 0 }, { "постоянный ток", 1 }, { "переменный ток", 2 }, { "частотомер", 3 } }, Serial == 867 ? ViewMode.Admin : ViewMode.All));

                        // This group is shown only in ViewMode.Extended. The handler's type 3 case
                        // also sets it visible explicitly.
                        AddGroup("grMeasureTime", new ActiveGroup("Параметры измерения", ViewMode.Extended));
                        IndexControl.Add("grMeasureTime", new List<string>() {  "MeasureTime", "zona"} );
                        // Measurement time accepts 200 to 1000 ms.
                        AddControl("MeasureTime", "OneUInt01", new aNumeric("MeasureTime", ControlClb.None, "Время измерения, мс:", "время измерения,\r\nот 200 до 1000 мс", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 200, 1000, ViewMode.Extended));
                        // The dead zone is text with the OneFloatString1032 type. Its tooltip
                        // states 0.0 to 2.0 %, but no range is passed to the text box.
                        AddControl("zona", "OneFloatString1032", new aTextBox("zona", null, "Зона нечувствительности:", "зона нечувствительности,\r\nот 0,0 до 2,0%", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));

                        // The frequency scale and frequency input groups share the bottom-right
                        // panel.
                        IndexGroup.Add("TabMeasure_BottomRight", new List<string>() { "grFZak", "grFReal" });
                        // grReal holds real_lo and real_hi. The handler reads both on every call
                        // to compute the calibration captions.
                        AddGroup("grReal", new ActiveGroup("Входной сигнал", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grReal", new List<string>() { "Real_primechanie", "real_hi", "real_lo" });
                        // The upper end of the input-signal range. The handler shows this value as
                        // the caption of ClbInputHI.
                        AddControl("real_hi", "OneFloatString1032", new aTextBox("real_hi", null, "Верхнее значение:", "верхнее значение диапазона входного сигнала,\r\nв соответствии с исполнением прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        // The lower end of the input-signal range. It feeds the ClbInputMID and
                        // ClbInputLO captions.
                        AddControl("real_lo", "OneFloatString1032", new aTextBox("real_lo", null, "Нижнее значение:", "нижнее значение диапазона входного сигнала\r\nв соответствии с исполнением прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                        AddGroup("grFReal", new ActiveGroup("Частота входного сигнала", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grFReal", new List<string>() { "freal_hi", "freal_lo" });
                        // The upper frequency of the input signal in Hz, stored as
                        // OneFloatString1032 like the other range ends.
                        AddControl("freal_hi", "OneFloatString1032", new aTextBox("freal_hi", null, "Верхнее значение, Гц:", "верхнее значение диапазана частоты входного сигнала,\r\nв соответствии с исполнением прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        // The lower frequency of the input signal in Hz.
                        AddControl("freal_lo", "OneFloatString1032", new aTextBox("freal_lo", null, "Нижнее значение, Гц:", "нижнее значение диапазана частоты входного сигнала,\r\nв соответствии с исполнением прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));


                        //tabCalibration
                        //группы
                        IndexGroup.Add("TabCalibration_TopLeft", new List<string>() { "grCalibrationInput" });
                        // The calibration group is hidden by the handler for types 0 and 3 and
                        // shown for types 1 and 2.
                        AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                        IndexControl.Add("grCalibrationInput", new List<string>() { "ClbInput_primechanie", "ClbInputHI" , "ClbInputMID" , "ClbInputLO" });
                        // The centred warning tells the user to make sure the calibrator supplies
                        // the matching signal before pressing a button.
                        AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что \r\nподан соответствующий сигнал с калибратора!", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));
                        
                        // Each aclbInput gets a write name and a read name (CLB100 and CLB100read
                        // here), a caption and a one-entry NewItemClb. The handler replaces that
                        // entry with a value derived from real_lo and real_hi. The key must stay
                        // ClbInputHI, because both MeasureType link lists and the handler use it.
                        AddControl("ClbInputHI", "Float1032", new aclbInput("CLB100", "CLB100read", "Калибровка верхнего значения", ControlPadding.BottomBottom,
                                                                                 new NewItemClb() {  { "100%", 0 } }, 1, ViewMode.All));
                        // The middle calibration point. Its caption becomes real_lo for type 1, or
                        // a value computed from 50 on a 0–100 scale for other types.
                        AddControl("ClbInputMID", "Float1032", new aclbInput("CLB50", "CLB50read", "Калибровка среднего значения ", ControlPadding.BottomBottom,
                                                                                 new NewItemClb() { { "50%", 0 } }, 1, ViewMode.All));
                        // The low calibration point. Its initial "%" caption is replaced on the
                        // handler's first call.
                        AddControl("ClbInputLO", "Float1032", new aclbInput("CLB0", "CLB0read", "Калибровка нижнего значения", ControlPadding.BottomBottom,
                                                                            new NewItemClb() { { "%", 0 } }, 1, ViewMode.All));

                        // grReset is placed in the top-right panel of the calibration tab.
                        IndexGroup.Add("TabCalibration_TopRight", new List<string>() { "grCalibrationInputF", "grReset" });
                        AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки"));
                        IndexControl.Add("grReset", new List<string>() { "RESET_primechanie", "RESET" });
                        // The centred warning says that pressing the button replaces every setting
                        // with factory values.
                        AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\n\r\nПосле нажатия кнопки все настройки будут заменены на заводские.\r\n\r\n", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));
                        // The reset button's SplitControlList names RESET itself with
                        // Operation.ReadConfig.
                        AddControl("RESET", "OneUInt01", new aButtonCenter("RESET", new SplitControlList() { { "RESET", Operation.ReadConfig } }, "Заводские настройки:", "восстановить",
                                                                            LabelType.Normal, ControlPadding.Normal, ViewMode.All));
                        // Ends the only populated case, which every MI120_5 layout goes through.
                        break;
                    }
                // Other device types add nothing here, so no tabs, groups or controls exist for
                // them.
                default:
                    break;
            }
        }
        //----------------Universal Event----------------------
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            // Each recognised sender runs its own branch, and the calibration-caption update runs
            // on every call. iSpecial starts at 0, so if no MeasureType control exists, the
            // captions below use the formulas for types other than 1.
            Int32 iSpecial = 0;

            // Reads the measurement type currently selected. When no MeasureType control was
            // registered, the ContainsKey guard skips this read and iSpecial stays 0.
            if(AllControl.ContainsKey("MeasureType")) { iSpecial = (AllControl["MeasureType"] as aComboList).val; }

            //--------------------- MeasureType ------------------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "MeasureType")
            {
                // When the event comes from a combo tagged MeasureType, the sender's value
                // replaces the one read above. The captions computed below then follow the combo
                // that actually changed.
                iSpecial = (Int32)(sender as aComboList).val;
                // Each case sets Enabled on the specialty groups and Visible on the calibration
                // group. Any value other than 0 to 3 changes nothing, and the groups keep their
                // previous states.
                switch (iSpecial)
                {
                    // Type 0: the calibration group is hidden and all seven specialty groups are
                    // disabled.
                    case 0://выключено
                        AllGroup["grCalibrationInput"].Visible = false;

                        AllGroup["grDot"].Enabled = false;
                        AllGroup["grTypeScale"].Enabled = false;
                        AllGroup["grMeasureTime"].Enabled = false;

                        AllGroup["grZak"].Enabled = false;
                        AllGroup["grReal"].Enabled = false;
                        AllGroup["grFZak"].Enabled = false;
                        AllGroup["grFReal"].Enabled = false;
                        break;

                    // Type 1: calibration is visible, the ordered and input scales are enabled,
                    // and both frequency groups are disabled.
                    case 1://постояный ток - 100,50,0%
                        AllGroup["grDot"].Enabled = true;
                        AllGroup["grTypeScale"].Enabled = true;
                        AllGroup["grMeasureTime"].Enabled = true;

                        AllGroup["grCalibrationInput"].Visible = true;

                        //--------Заказанная шкала
                        AllGroup["grZak"].Enabled = true;
                        //---------------------------------------------
                        AllGroup["grReal"].Enabled = true;
                        AllGroup["grFZak"].Enabled = false;
                        AllGroup["grFReal"].Enabled = false;
                        break;

                    // Type 2: all seven specialty groups are enabled and calibration is visible.
                    case 2://переменное напряжение - 100,0%
                        AllGroup["grDot"].Enabled = true;
                        AllGroup["grTypeScale"].Enabled = true;
                        AllGroup["grMeasureTime"].Enabled = true;

                        AllGroup["grCalibrationInput"].Visible = true;

                        //--------Заказанная шкала

                        AllGroup["grZak"].Enabled = true;
                        //---------------------------------------------
                        AllGroup["grReal"].Enabled = true;
                        AllGroup["grFZak"].Enabled = true;
                        AllGroup["grFReal"].Enabled = true;

                        break;


                    // Type 3: of the scale groups, only the frequency ones stay enabled, and
                    // calibration is hidden.
                    case 3://частотомер
                        AllGroup["grDot"].Enabled = true;
                        AllGroup["grTypeScale"].Enabled = true;
                        AllGroup["grMeasureTime"].Enabled = true;

                        AllGroup["grCalibrationInput"].Visible = false;
                        // Only this case sets grMeasureTime.Visible. The other cases leave its
                        // visibility as it was.
                        AllGroup["grMeasureTime"].Visible = true;

                        //--------Заказанная шкала

                        AllGroup["grZak"].Enabled = false;
                        AllGroup["grReal"].Enabled = false;
                        AllGroup["grFZak"].Enabled = true;
                        AllGroup["grFReal"].Enabled = true;

                        break;

                    default:
                        break;
                }
            }

            //------------------- Вычисление и отображение значений калибратора------------------
            if (AllControl.ContainsKey("real_lo") && AllControl.ContainsKey("real_hi"))
            {
                double dblreallo = Convert.ToDouble(Lib.MyClass.Match_FloatString((AllControl["real_lo"] as aTextBox).val));    //нижнее значение диапазона каллибратора
                double dblrealhi = Convert.ToDouble(Lib.MyClass.Match_FloatString((AllControl["real_hi"] as aTextBox).val));    //верхнее значение диапазона каллибратора

                // The high caption is real_hi for every type, formatted "0.###": at most three
                // decimals with trailing zeros dropped. For example, 20 shows as 20 and 4.12345 as
                // 4.123, with the current culture's decimal separator.
                if (AllControl.ContainsKey("ClbInputHI"))  (AllControl["ClbInputHI"] as aclbInput).NewprivateEnums = new NewItemClb() { { dblrealhi.ToString("0.###")} };     //для всех
                // Only iSpecial 1 takes the first branch and shows real_lo unchanged. Types 0, 2,
                // 3 and any unknown value show Convert_to_Scale_Double applied to 50 with the
                // 0–100 scale and the real range.
                if (AllControl.ContainsKey("ClbInputMID")) (AllControl["ClbInputMID"] as aclbInput).NewprivateEnums = new NewItemClb() { { iSpecial == 1 ? dblreallo.ToString("0.###") : MyClass.Convert_to_Scale_Double(50, 0, 100, dblreallo, dblrealhi).ToString("0.###") } };   //для всех
                // For type 1, the low caption is computed from −100 on the 0–100 scale. Every
                // other type uses 3. Both results are formatted "0.###" like the other two
                // captions.
                if (AllControl.ContainsKey("ClbInputLO")) (AllControl["ClbInputLO"] as aclbInput).NewprivateEnums = new NewItemClb() { { iSpecial == 1 ? MyClass.Convert_to_Scale_Double(-100, 0, 100, dblreallo, dblrealhi).ToString("0.###") : MyClass.Convert_to_Scale_Double(3, 0, 100, dblreallo, dblrealhi).ToString("0.###") } };      //для всех
            } 
            //--------------------- RS_Count ------------------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "RS_Count")
            {
                // Values other than 0 and 1 leave grPort1 in its previous state.
                int iRS_Count = (Int32)(AllControl["RS_Count"] as aComboList).val;
                switch (iRS_Count)
                {
                    case 0://выключено
                        AllGroup["grPort1"].Enabled = false;
                        break;

                    case 1://включено
                        AllGroup["grPort1"].Enabled = true;
                        break;
                }
            }

            //--------------------- NET_Count ------------------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET_Count")
            {
                // 0 disables both grEthernet and grSync. 1 enables grEthernet and enables grSync
                // only if SD_Count is also non-zero. Other values change nothing.
                int iNET_Count = (Int32)(AllControl["NET_Count"] as aComboList).val;
                switch (iNET_Count)
                {
                    case 0://выключено
                        AllGroup["grEthernet"].Enabled = false;
                        AllGroup["grSync"].Enabled = false;
                        break;

                    case 1://включено
                        AllGroup["grEthernet"].Enabled = true;
                        // With SD_Count 0, grSync is not touched here and keeps the state it last
                        // had. For example, setting SD_Count to 0 and then NET_Count to 1 enables
                        // Ethernet but leaves sync disabled. Setting SD_Count to 1 afterwards
                        // enables sync through the SD_Count branch.
                        if ((Int32)(AllControl["SD_Count"] as aComboList).val != 0)
                        {
                            AllGroup["grSync"].Enabled = true;
                        }
                        break;
                }

            }

            //--------------------- SD_Count ------------------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "SD_Count")
            {
                // Mirrors the NET_Count branch: SD_Count alone gates grDateTime, and grSync needs
                // both counters non-zero.
                int iSD_Count = (Int32)(AllControl["SD_Count"] as aComboList).val;
                switch (iSD_Count)
                {
                    case 0://выключено
                        AllGroup["grDateTime"].Enabled = false;
                        AllGroup["grSync"].Enabled = false;
                        break;

                    case 1://включено
                        AllGroup["grDateTime"].Enabled = true;
                        // Reads NET_Count's current value, so grSync ends up enabled no matter
                        // which of the two counters was switched on last.
                        if ((Int32)(AllControl["NET_Count"] as aComboList).val != 0)
                        {
                            AllGroup["grSync"].Enabled = true;
                        }
                        break;
                }
            }

            //------------------------------------------------
            //------------------- Приборы --------------------
            //------------------------------------------------
            if (sender is aComboList && (sender as aComboList).Name == "Profile")
            {
                // Layout of up to four TabPribors panels is suspended before the 24 visibility
                // changes and resumed afterwards, so the panels lay out once. A panel that is null
                // for this scheme is skipped on both sides.
                if (AllTab["TabPribors"].Panel1 != null) AllTab["TabPribors"].Panel1.SuspendLayout();
                if (AllTab["TabPribors"].Panel2 != null) AllTab["TabPribors"].Panel2.SuspendLayout();
                if (AllTab["TabPribors"].Panel3 != null) AllTab["TabPribors"].Panel3.SuspendLayout();
                if (AllTab["TabPribors"].Panel4 != null) AllTab["TabPribors"].Panel4.SuspendLayout();

                if (AllControl.ContainsKey("Profile"))
                {
                    // The selection is read from the Profile entry in AllControl rather than from
                    // the sender.
                    int iProfile = (AllControl["Profile"] as aComboList).val;
                    // Out-of-range selections such as −1 or 4 are treated as 0, which shows device
                    // 1.
                    if (iProfile < 0 || iProfile > 3) iProfile = 0;

                    // Each device block gives all six of its groups the same visibility, true only
                    // for the selected device. Afterwards exactly one device's groups are visible.
                    // For example, Profile 2 shows device 3's groups and hides those of devices 1,
                    // 2 and 4.
                    if (iProfile == 0)
                    {
                        AllGroup["grProfile1"].Visible = true;
                        AllGroup["grProfile1_Param"].Visible = true;
                        AllGroup["grProfile1_SaveParam"].Visible = true;
                        AllGroup["grProfile1_Scale"].Visible = true;
                        AllGroup["grProfile1_Ed"].Visible = true;
                        AllGroup["grP1_Ustavki"].Visible = true;
                    }
                    else
                    {
                        AllGroup["grProfile1"].Visible = false;
                        AllGroup["grProfile1_Param"].Visible = false;
                        AllGroup["grProfile1_SaveParam"].Visible = false;
                        AllGroup["grProfile1_Scale"].Visible = false;
                        AllGroup["grProfile1_Ed"].Visible = false;
                        AllGroup["grP1_Ustavki"].Visible = false;
                    }

                    // Device 2's six groups are visible only for Profile 1.
                    if (iProfile == 1)
                    {
                        AllGroup["grProfile2"].Visible = true;
                        AllGroup["grProfile2_Param"].Visible = true;
                        AllGroup["grProfile2_SaveParam"].Visible = true;
                        AllGroup["grProfile2_Scale"].Visible = true;
                        AllGroup["grProfile2_Ed"].Visible = true;
                        AllGroup["grP2_Ustavki"].Visible = true;
                    }
                    else
                    {
                        AllGroup["grProfile2"].Visible = false;
                        AllGroup["grProfile2_Param"].Visible = false;
                        AllGroup["grProfile2_SaveParam"].Visible = false;
                        AllGroup["grProfile2_Scale"].Visible = false;
                        AllGroup["grProfile2_Ed"].Visible = false;
                        AllGroup["grP2_Ustavki"].Visible = false;
                    }

                    // Device 3's six groups are visible only for Profile 2.
                    if (iProfile == 2)
                    {
                        AllGroup["grProfile3"].Visible = true;
                        AllGroup["grProfile3_Param"].Visible = true;
                        AllGroup["grProfile3_SaveParam"].Visible = true;
                        AllGroup["grProfile3_Scale"].Visible = true;
                        AllGroup["grProfile3_Ed"].Visible = true;
                        AllGroup["grP3_Ustavki"].Visible = true;
                    }
                    else
                    {
                        AllGroup["grProfile3"].Visible = false;
                        AllGroup["grProfile3_Param"].Visible = false;
                        AllGroup["grProfile3_SaveParam"].Visible = false;
                        AllGroup["grProfile3_Scale"].Visible = false;
                        AllGroup["grProfile3_Ed"].Visible = false;
                        AllGroup["grP3_Ustavki"].Visible = false;
                    }

                    // Device 4's six groups are visible only for Profile 3.
                    if (iProfile == 3)
                    {
                        AllGroup["grProfile4"].Visible = true;
                        AllGroup["grProfile4_Param"].Visible = true;
                        AllGroup["grProfile4_SaveParam"].Visible = true;
                        AllGroup["grProfile4_Scale"].Visible = true;
                        AllGroup["grProfile4_Ed"].Visible = true;
                        AllGroup["grP4_Ustavki"].Visible = true;
                    }
                    else
                    {
                        AllGroup["grProfile4"].Visible = false;
                        AllGroup["grProfile4_Param"].Visible = false;
                        AllGroup["grProfile4_SaveParam"].Visible = false;
                        AllGroup["grProfile4_Scale"].Visible = false;
                        AllGroup["grProfile4_Ed"].Visible = false;
                        AllGroup["grP4_Ustavki"].Visible = false;
                    }
                }

                // Layout resumes in the reverse order of suspension. ResumeLayout() without
                // arguments also performs any layout that was requested while suspended.
                if (AllTab["TabPribors"].Panel4 != null) AllTab["TabPribors"].Panel4.ResumeLayout();
                if (AllTab["TabPribors"].Panel3 != null) AllTab["TabPribors"].Panel3.ResumeLayout();
                if (AllTab["TabPribors"].Panel2 != null) AllTab["TabPribors"].Panel2.ResumeLayout();
                if (AllTab["TabPribors"].Panel1 != null) AllTab["TabPribors"].Panel1.ResumeLayout();
            }

            //------------------- Запись на карту -------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P1_Save")
            {
                // The group's layout is suspended while the checklist's visibility changes, and
                // resumed after the switch.
                AllGroup["grProfile1_SaveParam"].SuspendLayout();

                int intsender = (AllControl["P1_Save"] as aComboList).val;
                switch (intsender)
                {
                    // Case 0 and default share the hiding branch, so only a value of exactly 1
                    // shows the checklist.
                    case 0:     //не сохраняем
                    default:
                        AllControl["P1_SaveParam"].Visible = false;
                        break;              
                    case 1://сохраняем
                        AllControl["P1_SaveParam"].Visible = true;
                        break;
                }

                AllGroup["grProfile1_SaveParam"].ResumeLayout();
            }
            // Same rule for device 2: P2_SaveParam is visible only when P2_Save is 1.
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P2_Save")
            {
                AllGroup["grProfile2_SaveParam"].SuspendLayout();

                int intsender = (AllControl["P2_Save"] as aComboList).val;
                switch (intsender)
                {
                    case 0:     //не сохраняем
                    default:
                        AllControl["P2_SaveParam"].Visible = false;
                        break;
                    case 1://сохраняем
                        AllControl["P2_SaveParam"].Visible = true;
                        break;
                }

                AllGroup["grProfile2_SaveParam"].ResumeLayout();
            }
            // Same rule for device 3.
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P3_Save")
            {
                AllGroup["grProfile3_SaveParam"].SuspendLayout();

                int intsender = (AllControl["P3_Save"] as aComboList).val;
                switch (intsender)
                {
                    case 0:     //не сохраняем
                    default:
                        AllControl["P3_SaveParam"].Visible = false;
                        break;
                    case 1://сохраняем
                        AllControl["P3_SaveParam"].Visible = true;
                        break;
                }

                AllGroup["grProfile3_SaveParam"].ResumeLayout();
            }
            // Same rule for device 4.
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P4_Save")
            {
                AllGroup["grProfile4_SaveParam"].SuspendLayout();

                int intsender = (AllControl["P4_Save"] as aComboList).val;
                switch (intsender)
                {
                    case 0:     //не сохраняем
                    default:
                        AllControl["P4_SaveParam"].Visible = false;
                        break;
                    case 1://сохраняем
                        AllControl["P4_SaveParam"].Visible = true;
                        break;
                }

                AllGroup["grProfile4_SaveParam"].ResumeLayout();
            }
            //------------------- прибор 1, RTU/TCP -------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P1_Protocol")
            {
                // The device-1 group is suspended while three controls change visibility, so it
                // lays out once when resumed.
                AllGroup["grProfile1"].SuspendLayout();

                switch ((Int32)(AllControl["P1_Protocol"] as aComboList).val)
                {
                    // RTU codes 0 and 1, and any unknown code, show the RTU address and hide the
                    // TCP address and port.
                    case 0:     //ModbusRTU slave
                    case 1:     //ModbusRTU master
                    default:
                        AllControl["P1_AdrTCP"].Visible = false;
                        AllControl["P1_Port"].Visible = false;
                        AllControl["P1_AdrRTU"].Visible = true;
                        break;
                    // TCP codes 2 and 3 show the IP address and port and hide the RTU address.
                    // After either branch, exactly one addressing style is visible.
                    case 2:     //ModbusTCP slave
                    case 3:     //ModbusTCP master
                        AllControl["P1_AdrTCP"].Visible = true;
                        AllControl["P1_Port"].Visible = true;
                        AllControl["P1_AdrRTU"].Visible = false;
                        break;
                }

                AllGroup["grProfile1"].ResumeLayout();
            }
            //------------------- прибор 2, RTU/TCP -------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P2_Protocol")
            {
                // Device 2 uses the same RTU/TCP split on P2_AdrRTU, P2_AdrTCP and P2_Port.
                AllGroup["grProfile2"].SuspendLayout();

                switch ((Int32)(AllControl["P2_Protocol"] as aComboList).val)
                {
                    case 0:     //ModbusRTU slave
                    case 1:     //ModbusRTU master
                    default:
                        AllControl["P2_AdrTCP"].Visible = false;
                        AllControl["P2_Port"].Visible = false;
                        AllControl["P2_AdrRTU"].Visible = true;
                        break;

                    case 2:     //ModbusTCP slave
                    case 3:     //ModbusTCP master
                        AllControl["P2_AdrTCP"].Visible = true;
                        AllControl["P2_Port"].Visible = true;
                        AllControl["P2_AdrRTU"].Visible = false;
                        break;
                }

                AllGroup["grProfile2"].ResumeLayout();
            }
            //------------------- прибор 3, RTU/TCP -------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P3_Protocol")
            {
                // Device 3 uses the same RTU/TCP split on its P3_ controls.
                AllGroup["grProfile3"].SuspendLayout();

                switch ((Int32)(AllControl["P3_Protocol"] as aComboList).val)
                {
                    case 0:     //ModbusRTU slave
                    case 1:     //ModbusRTU master
                    default:
                        AllControl["P3_AdrTCP"].Visible = false;
                        AllControl["P3_Port"].Visible = false;
                        AllControl["P3_AdrRTU"].Visible = true;
                        break;
                    case 2:     //ModbusTCP slave
                    case 3:     //ModbusTCP master
                        AllControl["P3_AdrTCP"].Visible = true;
                        AllControl["P3_Port"].Visible = true;
                        AllControl["P3_AdrRTU"].Visible = false;
                        break;
                }

                AllGroup["grProfile3"].ResumeLayout();
            }
            //------------------- прибор 4, RTU/TCP -------------------
            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "P4_Protocol")
            {
                // Device 4 uses the same RTU/TCP split on its P4_ controls.
                AllGroup["grProfile4"].SuspendLayout();

                switch ((Int32)(AllControl["P4_Protocol"] as aComboList).val)
                {
                    case 0:     //ModbusRTU slave
                    case 1:     //ModbusRTU master
                    default:
                        AllControl["P4_AdrTCP"].Visible = false;
                        AllControl["P4_Port"].Visible = false;
                        AllControl["P4_AdrRTU"].Visible = true;
                        break;
                    case 2:     //ModbusTCP slave
                    case 3:     //ModbusTCP master
                        AllControl["P4_AdrTCP"].Visible = true;
                        AllControl["P4_Port"].Visible = true;
                        AllControl["P4_AdrRTU"].Visible = false;
                        break;
                }

                AllGroup["grProfile4"].ResumeLayout();
            }
        }
    }
}
