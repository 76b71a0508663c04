/*
 * Builds the settings screen for the E900EL device type and keeps it consistent while the user
 * edits it. CreateDynamicControls fills the inherited IndexTab, IndexGroup and IndexControl
 * indexes. It registers every tab, group and control through AddTab, AddGroup and AddControl under
 * string keys, and the rest of the class looks those keys up in AllControl and AllGroup.
 * UpdateAllControlsAndGroups reads the current control values and, depending on which combo box
 * raised it, enables, disables, shows or hides groups. It also resets conflicting selections,
 * narrows numeric bounds and hides measurement panels in the shared AllRichPanel list, using keys
 * that CreateDynamicControls must already have created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Konfigurator.MeasurePanel;
using Konfigurator.UserControls;



namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// Unit_E900EL is a CollectionUnit for the E900EL device. It uses the base class's dictionaries
    /// (AllControl, AllGroup) and index collections, so every key written in CreateDynamicControls
    /// has to match the keys that UpdateAllControlsAndGroups looks up, character for character.
    /// Renaming a control key in one method and not the other makes the lookups with a ContainsKey
    /// guard silently skip their work. Lookups without a guard would then fail on the missing key.
    /// </summary>
    class Unit_E900EL : CollectionUnit
    {
        /// <summary>
        /// Stores the device type, its serial number and references to the caller's parameter
        /// dictionary, measurement-panel list and panel group box. No controls are created here:
        /// CreateDynamicControls has to be called afterwards. The ref modifiers are only used to
        /// read the caller's references into fields, so the fields point at the same dictionary,
        /// list and GroupBox objects the caller holds.
        /// </summary>
        public Unit_E900EL(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            // TypePribor is what UpdateAllControlsAndGroups switches on later, not the value
            // passed to CreateDynamicControls. A mismatch between the two would build one layout
            // and apply another type's rules to it.
            TypePribor = value;
            // Serial is read in CreateDynamicControls: when it equals 867, several
            // hardware-composition controls are moved to the Extended view mode, and the first
            // boolean of the Name text box becomes true.
            Serial = serial;
            // These three fields are shared with the caller, not copied.
            // UpdateAllControlsAndGroups suspends layout on groupBoxRich and toggles Visible on
            // the RichPanel objects in AllRichPanel, so changes appear directly on the caller's
            // panels.
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        /// <summary>
        /// Builds the whole layout in one pass. Tabs are added first, then for each tab its region
        /// lists, groups and controls. Only ttype_pribor.E900EL has a case, so any other value
        /// leaves the indexes empty apart from _subID. The same value is handed to each
        /// aDataGridView so the grids know the device type.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // The subID argument is kept in the inherited _subID field before any control is
            // created. The method does not use it again.
            _subID = subID;


            // Only the E900EL case is handled. Calling this for another type returns without
            // adding any tab, group or control.
            switch (value)
            {
                case ttype_pribor.E900EL:
                    {
                        // IndexTab lists the tab keys in display order. Each key must also be
                        // passed to AddTab below and used as the prefix of its region keys in
                        // IndexGroup, for example "TabRezhim" and "TabRezhim_TopLeft".
                        IndexTab.Add("TabRezhim");
                        IndexTab.Add("TabPort");
                        IndexTab.Add("TabNet");
                        IndexTab.Add("TabWiFi");
                        IndexTab.Add("Tab101");
                        IndexTab.Add("Tab104");
                        IndexTab.Add("TabDiscreteOut");
                        IndexTab.Add("TabAnalogOut");
                        IndexTab.Add("TabCalibration");
                        IndexTab.Add("TabJET");

                        //-------------------
                        AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);
                        // Each AddTab call passes the tab key, a short caption, an icon colour, a
                        // longer tooltip text, a PanelSheme layout and a ViewMode. The region
                        // names used later in IndexGroup (TopLeft/TopRight/BottomLeft/BottomRight,
                        // Left/Right, Top/Bottom) are chosen to fit the PanelSheme given here.
                        AddTab("TabPort", "RS485", IconIndex.blue, "Параметры интерфейса RS-485", PanelSheme.LeftRight, ViewMode.All);
                        AddTab("TabNet", "LAN", IconIndex.blue, "Параметры интерфейса Ethernet", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);
                        AddTab("TabWiFi", "Wi-Fi", IconIndex.blue, "Параметры интерфейса Wi-Fi", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);
                        AddTab("Tab101", "МЭК101", IconIndex.yellow, "Параметры протокола МЭК60870-5-101", PanelSheme.Left70Right30AndBottom, ViewMode.All);
                        AddTab("Tab104", "МЭК104", IconIndex.yellow, "Параметры протокола МЭК60870-5-104", PanelSheme.Left70Right30AndBottom, ViewMode.All);
                        AddTab("TabDiscreteOut", "Дис.вых.", IconIndex.orange, "Параметры дискретных выходов", PanelSheme.LeftRight, ViewMode.All);
                        AddTab("TabAnalogOut", "Аналог.вых.", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight, ViewMode.All);
                        // The calibration tab is the only one registered with ViewMode.Extended
                        // instead of ViewMode.All.
                        AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopBottom, ViewMode.Extended);
                        // The event-log tab is the only AddTab call that passes two extra numeric
                        // arguments, 0x0301 and 0xFFFF. Its groups and controls below carry the
                        // same 0x0301 value.
                        AddTab("TabJET", "Журнал", IconIndex.Nothing, "Журнал событий", PanelSheme.Left3Right2, ViewMode.All, 0x0301, 0xFFFF);

                        /* -----------------------------------------------------------------------------------------
                         *  Закладка Режим
                         * -----------------------------------------------------------------------------------------*/

                        /* Левый верхний угол*/
                        IndexGroup.Add("TabRezhim_TopLeft", new List<string> { "grTransformators", "grTypeScale", "grLight", "grVer", "grName" });

                        // AddGroup registers a titled ActiveGroup under a key. The key must match
                        // the name used in an IndexGroup region list, and in IndexControl, so that
                        // the group is placed in that region and given its controls.
                        AddGroup("grTransformators", new ActiveGroup("Параметры трансформатора"));
                        // IndexControl maps a group key to the ordered list of control keys it
                        // contains. Each listed key is then registered with AddControl.
                        // Primechanie1 and Primechanie2 are text labels that split the list into
                        // primary and secondary winding fields.
                        IndexControl.Add("grTransformators", new List<string> { "Primechanie1", "Circuit_I1", "Circuit_U1", "Primechanie2", "Circuit_I2", "Circuit_U2" });
                        // Labels pass an empty second argument to AddControl, unlike the
                        // value-bearing controls, which pass a format key such as
                        // "OneFloatString1032" or "OneUInt01".
                        AddControl("Primechanie1", "", new aLabel("Первичная обмотка:", "", LabelType.Normal, ControlPadding.Bottom, ViewMode.All));
                        // The transformer current and voltage fields are aTextBox controls with
                        // the "OneFloatString1032" format key, which all four winding values
                        // share. The tooltip text comes fourth, after the key, a null argument and
                        // the caption.
                        AddControl("Circuit_I1", "OneFloatString1032", new aTextBox("Circuit_I1", null, "Ток, А:", "ток первичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("Circuit_U1", "OneFloatString1032", new aTextBox("Circuit_U1", null, "Напряжение, В:", "напряжение первичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("Primechanie2", "", new aLabel("Вторичная обмотка:", "", LabelType.Normal, ControlPadding.Bottom, ViewMode.All));
                        // The secondary-winding fields use InputSize.Small. When Serial is 867
                        // they, like the connection-count combo boxes, are registered with
                        // ViewMode.Extended; otherwise they use ViewMode.All.
                        AddControl("Circuit_I2", "OneFloatString1032", new aTextBox("Circuit_I2", null, "Ток, А:", "ток вторичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, (Serial == 867) ? ViewMode.Extended : ViewMode.All));
                        AddControl("Circuit_U2", "OneFloatString1032", new aTextBox("Circuit_U2", null, "Напряжение, В:", "напряжение вторичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                        IndexControl.Add("grTypeScale", new List<string> { "ts" });
                        // Scale type is a radio group whose stored values are 0, 1 and 2, in the
                        // order of the three captions.
                        AddControl("ts", "OneInt01", new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Top1, new List<ItemList> {
                            new ItemList("с трансформацией", 0),
                            new ItemList("без трансформации", 1),
                            new ItemList("процентная шкала", 2)
                        }, ViewMode.All));

                        // An untitled group registered with ViewMode.Extended. Its only control,
                        // light, is itself registered with ViewMode.All.
                        AddGroup("grLight", new ActiveGroup("", ViewMode.Extended));
                        IndexControl.Add("grLight", new List<string> { "light" });
                        // Brightness is a track bar with bounds 0 and 4 (the two numbers before
                        // the view mode).
                        AddControl("light", "OneInt01", new aTrackBar2("light", "Яркость:", "яркость индикации", LabelType.Normal, true, false, ControlPadding.Top1, InputSize.Wide, 0, 4, ViewMode.All));


                        IndexGroup.Add("TabRezhim_TopRight", new List<string> { "grType", "grPeriodIndicate" });

                        // Group with the device composition settings. The DI/DO/AO/RS/NET/Wi-Fi
                        // counts here drive most of the enable/disable logic in
                        // UpdateAllControlsAndGroups.
                        AddGroup("grType", new ActiveGroup("Параметры подключений"));
                        IndexControl.Add("grType", new List<string> { "Type_Count", "typeSHM", "DI_Count", "DO_Count", "AO_Count", "RS_Count", "NET_Count" });

                        // Device-type combo with a single choice, stored as 0.
                        AddControl("Type_Count", "OneUInt01", new aComboList("Type_Count", "Тип прибора:", "тип прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideMiddle, new List<ItemList> {
                            new ItemList("Е900ЭЛ", 0) 
                        }, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        // Wiring scheme: 0 is three-wire and 1 is four-wire.
                        // UpdateAllControlsAndGroups hides the per-phase and related measurement
                        // panels when this value is 0 and shows every panel otherwise.
                        AddControl("typeSHM", "OneUInt01", new aComboList("typeSHM", "Схема:", "схема подключения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideMiddle, new List<ItemList> {
                            new ItemList("3х проводная", 0),
                            new ItemList("4х проводная", 1)
                        }, ViewMode.All));

                        // The SplitControlList pairs other control keys with Operation values.
                        // Here each of the other count combos (DO, AO, RS, Wi-Fi) is paired with
                        // Operation.Write. Discrete inputs offer only 0 or 8.
                        AddControl("DI_Count", "OneUInt01", new aComboList("DI_Count", new SplitControlList("DO_Count", Operation.Write, "AO_Count", Operation.Write, "RS_Count", Operation.Write, "WiFi_Count", Operation.Write), "Дискретных входов:", "количество дискретных входов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("0", 0),
                            new ItemList("8 входов", 8)
                        }, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        // Discrete outputs 0 to 3. UpdateAllControlsAndGroups enables that many of
                        // grDout1..grDout3 in order. For example, 2 enables grDout1 and grDout2
                        // and disables grDout3.
                        AddControl("DO_Count", "OneUInt01", new aComboList("DO_Count", new SplitControlList("DI_Count", Operation.Write, "AO_Count", Operation.Write, "RS_Count", Operation.Write, "WiFi_Count", Operation.Write), "Дискретных выходов:", "количество дискретных выходов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("0", 0),
                            new ItemList("1 выход", 1),
                            new ItemList("2 выхода", 2),
                            new ItemList("3 выхода", 3)
                        }, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        // Analog outputs 0 to 3. Besides the Write links to the other counts, this
                        // list pairs ClbOutput1..ClbOutput3 with Operation.AfterRead. The update
                        // handler enables those calibration controls, and the matching grAout
                        // groups, one per output.
                        AddControl("AO_Count", "OneUInt01", new aComboList("AO_Count", new SplitControlList("DI_Count", Operation.Write, "DO_Count", Operation.Write, "RS_Count", Operation.Write, "WiFi_Count", Operation.Write, "ClbOutput1", Operation.AfterRead, "ClbOutput2", Operation.AfterRead, "ClbOutput3", Operation.AfterRead), "Аналоговых выходов:", "количество аналоговых выходов", LabelType.Normal, true, false, ControlPadding.Right, InputSize.Small, new List<ItemList> {
                            new ItemList("0", 0),
                            new ItemList("1 выход", 1),
                            new ItemList("2 выхода", 2),
                            new ItemList("3 выхода", 3)
                        }, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        // RS-485 count has no zero choice: stored values are 1 and 2. With 2
                        // selected and Wi-Fi present, the update handler sets this back to 1.
                        AddControl("RS_Count", "OneUInt01", new aComboList("RS_Count", new SplitControlList("DI_Count", Operation.Write, "DO_Count", Operation.Write, "AO_Count", Operation.Write, "WiFi_Count", Operation.Write), "Кол-во RS-485:", "количество портов RS-485", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("1 RS485", 1), 
                            new ItemList("2 RS485", 2)
                        }, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        // Ethernet count 0, 1 or 2. It has no SplitControlList. The update handler
                        // uses it to enable the Ethernet groups and to decide whether the IEC 104
                        // groups are shown.
                        AddControl("NET_Count", "OneUInt01", new aComboList("NET_Count", "Кол-во Ethernet:", "количество портов Ethernet", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("0", 0),
                            new ItemList("1 Ethernet", 1), 
                            new ItemList("2 Ethernet", 2)
                        }, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        // Wi-Fi count 0 or 1. It is paired with Write links to the DI, DO, AO and
                        // RS counts. In the update handler, choosing 1 while RS_Count is 2 resets
                        // this to 0.
                        AddControl("WiFi_Count", "OneUInt01", new aComboList("WiFi_Count", new SplitControlList("DI_Count", Operation.Write, "DO_Count", Operation.Write, "AO_Count", Operation.Write, "RS_Count", Operation.Write), "Беспроводных портов:", "количество беспроводных портов стандарта IEEE 802.11 n/g/b", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("0", 0),
                            new ItemList("1 Wi-Fi", 1)
                        }, (Serial == 867) ? ViewMode.Extended : ViewMode.All));

                        // Display refresh group, visible in Extended mode.
                        AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                        IndexControl.Add("grPeriodIndicate", new List<string> { "tn", "zona", "smlight", "TEST_INDICATE" });
                        // Refresh period text box. The tooltip gives the accepted range as 0.1 to
                        // 10 s. The value is entered as text with the float format key.
                        AddControl("tn", "OneFloatString1032", new aTextBox("tn", null, "Период, с:", "период обновления индикации,\r\nот 0,1 до 10 с", LabelType.Normal, true, false, ControlPadding.Top4, InputSize.Normal, ViewMode.Extended));
                        if (value != ttype_pribor.SHM96AO)
                        {
                            AddControl("zona", "OneFloatString1032", new aTextBox("zona", null, "Зона нечувствительности:", "зона нечувствительности,\r\nот 0,0 до 5,0%", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));
                        }
                        // Button that starts the display test. It carries the "OneUInt01" format
                        // key like the plain integer settings.
                        AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест", LabelType.Normal, ControlPadding.Normal, ViewMode.All));

                        /* Левый нижний угол*/
                        IndexGroup.Add("TabRezhim_BottomLeft", new List<string> { "grEd", "grVer", "grName" });

                        // Information group docked at the bottom of its region with
                        // DockStyle.Bottom, holding the serial number or free text about the
                        // device.
                        AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom, ViewMode.All));
                        IndexControl.Add("grName", new List<string>{"Name"});
                        // Name uses the "ValueString" format key. Its first boolean, true for most
                        // editable fields and false for Ver, is true here only when Serial is 867.
                        AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:","серийный номер или информация о приборе",
                            LabelType.Normal, Serial == 867, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));
                        
                        // Firmware version group, shown only in Admin view. Its text box passes
                        // false for the first boolean.
                        AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                        IndexControl.Add("grVer", new List<string>{"Ver"});
                        AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора",
                            LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));

                        /* Правый нижний угол*/
                        IndexGroup.Add("TabRezhim_BottomRight", new List<string> { "grDot", "grPassword" });

                        // Menu password group, docked at the bottom and registered with
                        // ViewMode.Extended.
                        AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grPassword", new List<string> { "PSW" });
                         // aNumeric with bounds 0 and 9999. The tooltip states that 0 means no
                         // password.
                         AddControl("PSW", "OneUInt01", new aNumeric("PSW", Konfigurator.UserControls.ControlClb.None, "Пароль (0-9999):", "пароль для входа в меню\r\n(0 - без пароля)", LabelType.Normal, true, false, ControlPadding.Normal, 
                        InputSize.Normal, 0, 9999, ViewMode.All));

                        // Unit selection group. Each of the three combos stores 0, 1 or 2 for the
                        // base unit, kilo and mega, in that order.
                        AddGroup("grEd", new ActiveGroup("Единица измерения", ViewMode.Extended));
                        IndexControl.Add("grEd", new List<string> { "EdI", "EdU", "EdP" });
                        AddControl("EdI", "OneUInt01", new aComboList("EdI", null, "Ток:", "единица измерения тока", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideMiddle, new List<ItemList> {
                            new ItemList("А", 0),
                            new ItemList("кА", 1),
                            new ItemList("МА", 2)
                        }, ViewMode.All));

                        AddControl("EdU", "OneUInt01", new aComboList("EdU", null, "Напряжение:", "единица измерения напряжения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideMiddle, new List<ItemList> {
                            new ItemList("В", 0),
                            new ItemList("кВ", 1),
                            new ItemList("МВ", 2)
                        }, ViewMode.All));

                        AddControl("EdP", "OneUInt01", new aComboList("EdP", null, "Мощность:", "единица измерения мощности", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideMiddle, new List<ItemList> {
                            new ItemList("Вт / ВАр / ВА", 0),
                            new ItemList("кВт / кВАр / кВА", 1),
                            new ItemList("МВт / МВАр / МВА", 2)
                        }, ViewMode.All));

                        // Decimal places group. Each combo stores the number of digits after the
                        // decimal point, so "0,00" is stored as 2.
                        AddGroup("grDot", new ActiveGroup("Кол-во десятичных знаков", ViewMode.Extended));
                        IndexControl.Add("grDot", new List<string> { "DotI", "DotU", "DotP" });
                        AddControl("DotI", "OneUInt01", new aComboList("DotI", null, "Ток:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small,
                            new List<ItemList> {
                                new ItemList("0", 0),
                                new ItemList("0,0", 1),
                                new ItemList("0,00", 2),
                                new ItemList("0,000", 3)
                            }, ViewMode.All));

                        AddControl("DotU", "OneUInt01", new aComboList("DotU", null, "Напряжение:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("0", 0),
                            new ItemList("0,0", 1),
                            new ItemList("0,00", 2),
                            new ItemList("0,000", 3)
                        }, ViewMode.All));

                        AddControl("DotP", "OneUInt01", new aComboList("DotP", null, "Мощность:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("0", 0),
                            new ItemList("0,0", 1),
                            new ItemList("0,00", 2),
                            new ItemList("0,000", 3)
                        }, ViewMode.All));

                        /* -----------------------------------------------------------------------------------------
                         * Закладка RS485
                         * -----------------------------------------------------------------------------------------*/

                        IndexGroup.Add("TabPort_Left", new List<string>{"grPort1"});

                        // First RS-485 port. Its last four controls (transmission mode, period,
                        // display parameter and display address) are shown or hidden as a set by
                        // the INT_rezhim1 branch of the update handler.
                        AddGroup("grPort1", new ActiveGroup("Порт 1 (RS-485)"));
                        IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT_rezhim1", "INT_period1", "INT_param1", "INT_AdTablo1", "INT_Profile1" });

                        // Device address on port 1, limited to 1 through 247 by the aNumeric
                        // bounds.
                        AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", Konfigurator.UserControls.ControlClb.None, "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                        // Unlike parity and stop bits, the baud-rate items store the rate itself,
                        // so choosing "19200" stores 19200.
                        AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("9600", (int)9600), 
                            new ItemList("19200", (int)19200), 
                            new ItemList("38400", (int)38400), 
                            new ItemList("57600", (int)57600)
                        }, ViewMode.All));

                        // Parity is stored as an index: none 0, even 1, odd 2.
                        AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("нет", 0), 
                            new ItemList("чет", 1), 
                            new ItemList("нечет", 2)
                        }, ViewMode.All));

                        // Stop bits are stored as an index, not a number of bits: "0.5" is 0, "1"
                        // is 1, "1.5" is 2 and "2" is 3.
                        AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, new List<ItemList> {
                            new ItemList("0.5", 0),
                            new ItemList("1", 1), 
                            new ItemList("1.5", 2), 
                            new ItemList("2", 3)
                        }, ViewMode.All));

                        // Cyclic transmission mode: 0 off, 1 to indication modules, 2 to the
                        // display board. In the update handler, 1 shows only INT_period1, 2 also
                        // shows INT_param1 and INT_AdTablo1, and any other value hides all three.
                        AddControl("INT_rezhim1", "OneInt01", new aComboList("INT_rezhim1", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("выкл.", 0),
                            new ItemList("на МИ", 1),
                            new ItemList("на Табло", 2)
                        }, ViewMode.All));

                        // Transmission period text box, Extended view only. Its tooltip states 0.1
                        // to 10 s with a default of 0.5.
                        AddControl("INT_period1", "OneFloatString1032", new aTextBox("INT_period1", null, "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 10 с (по умолчанию 0,5)",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended));

                        // Parameter list with 25 entries stored as 0 through 24 in order (phase
                        // currents, voltages, line voltages, powers, then frequency as 24). The
                        // same list and numbering is repeated for port 2 and for every discrete
                        // and analog output source below.
                        AddControl("INT_param1", "OneUInt01", new aComboList("INT_param1", null, "Параметр на Табло:", "параметр, который будет передаваться на табло",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24)
                        }, ViewMode.All));

                        // Display-board address, bounded 0 to 255. It is only visible when
                        // INT_rezhim1 is 2.
                        AddControl("INT_AdTablo1", "OneUInt01", new aNumeric("INT_AdTablo1", Konfigurator.UserControls.ControlClb.None, "Адрес Табло:", "адрес табло, на который будет передаваться значение", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 0, 255, ViewMode.All));

                        // IEC 101 profile for port 1: 0 none, 1 or 2 for a profile. When the user
                        // picks a non-zero profile that INT_Profile2 already uses, the update
                        // handler resets this combo to 0, so the two ports never share a profile.
                        AddControl("INT_Profile1", "OneInt01", new aComboList("INT_Profile1", "Профиль МЭК101:", "номер используемого профиля настроек МЭК101", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Middle, new List<ItemList> {
                            new ItemList("нет", 0), 
                            new ItemList("профиль 1", 1), 
                            new ItemList("профиль 2", 2)
                        }, ViewMode.All));

                        // The second RS-485 port mirrors port 1 control for control. The key
                        // suffix is 2, and the update handler reads INT_rezhim2 and INT_Profile2
                        // the same way.
                        IndexGroup.Add("TabPort_Right", new List<string>{"grPort2"});
                        AddGroup("grPort2", new ActiveGroup("Порт 2 (RS-485)"));
                        IndexControl.Add("grPort2", new List<string> { "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "INT_rezhim2", "INT_period2", "INT_param2", "INT_AdTablo2", "INT_Profile2" });

                        // Port 2 address, also bounded 1 to 247.
                        AddControl("INT_Ad2", "OneUInt01", new aNumeric("INT_Ad2", Konfigurator.UserControls.ControlClb.None, "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                        AddControl("INT_bd2", "OneUInt01", new aComboList("INT_bd2", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("9600", (int)9600), 
                            new ItemList("19200", (int)19200), 
                            new ItemList("38400", (int)38400), 
                            new ItemList("57600", (int)57600)
                        }, ViewMode.All));

                        AddControl("INT_Pb2", "OneUInt01", new aComboList("INT_Pb2", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("нет", 0), 
                            new ItemList("чет", 1), 
                            new ItemList("нечет", 2)
                        }, ViewMode.All));

                        AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, new List<ItemList> {
                            new ItemList("0.5", 0),
                            new ItemList("1", 1), 
                            new ItemList("1.5", 2), 
                            new ItemList("2", 3)
                        }, ViewMode.All));

                        AddControl("INT_rezhim2", "OneInt01", new aComboList("INT_rezhim2", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("выкл.", 0),
                            new ItemList("на МИ", 1),
                            new ItemList("на Табло", 2)
                        }, ViewMode.All));

                        AddControl("INT_period2", "OneFloatString1032", new aTextBox("INT_period2", null, "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 10 с (по умолчанию 0,5)",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended));

                        AddControl("INT_param2", "OneUInt01", new aComboList("INT_param2", null, "Параметр на Табло:", "параметр, который будет передаваться на табло",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24)
                        }, ViewMode.All));

                        AddControl("INT_AdTablo2", "OneUInt01", new aNumeric("INT_AdTablo2", Konfigurator.UserControls.ControlClb.None, "Адрес Табло:", "адрес табло, на который будет передаваться значение", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 0, 255, ViewMode.All));

                        AddControl("INT_Profile2", "OneInt01", new aComboList("INT_Profile2", "Профиль МЭК101:", "номер используемого профиля настроек МЭК101", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Middle, new List<ItemList> {
                            new ItemList("нет", 0), 
                            new ItemList("профиль 1", 1), 
                            new ItemList("профиль 2", 2)
                        }, ViewMode.All));

                        /* -----------------------------------------------------------------------------------------
                         * Закладка Ethernet
                         * -----------------------------------------------------------------------------------------*/

                        IndexGroup.Add("TabNet_TopLeft", new List<string> { "grEthernet"});

                        // First Ethernet interface. The four MI controls near the end carry an
                        // extra 0x0300 argument and are shown only when NET_MI_Mode is 1.
                        AddGroup("grEthernet", new ActiveGroup("Ethernet 1"));
                        IndexControl.Add("grEthernet", new List<string> { "NET_IP", "NET_Mask", "NET_Gate", "NET_PortModbusTCP", "NET_Port104", "NET_Profile", "NET_MI_Mode", "NET_MI_IP", "NET_MI_Port", "NET_MI_Period", "NET_MAC" });

                        // IP, mask and gateway use aTextBoxIP with the "OneIP" format key.
                        AddControl("NET_IP", "OneIP", new aTextBoxIP("NET_IP", null, "IP адрес:", "IP адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, ViewMode.All));
                        AddControl("NET_Mask", "OneIP", new aTextBoxIP("NET_Mask", null, "Маска:", "Макса подсети", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        AddControl("NET_Gate", "OneIP", new aTextBoxIP("NET_Gate", null, "Шлюз:", "IP адрес шлюза", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        // TCP port fields are bounded 1 to 65535. Their tooltips give the default
                        // ModbusTCP port 502 and IEC 104 port 2404.
                        AddControl("NET_PortModbusTCP", "OneUInt01", new aNumeric("NET_PortModbusTCP", Konfigurator.UserControls.ControlClb.None, "Порт ModbusTCP:", "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502",LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, 1, 65535, ViewMode.All));
                        AddControl("NET_Port104", "OneUInt01", new aNumeric("NET_Port104", Konfigurator.UserControls.ControlClb.None, "Порт МЭК104:", "порт для связи по протоколу МЭК60870-5-104,\r\nпо умолчанию: 2404",  LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535, ViewMode.All));

                        // IEC 104 profile for this interface: 0 none, 1 or 2. NET_Profile,
                        // NET2_Profile and WiFi_Profile share this pool. The update handler resets
                        // the changed combo to 0 if its non-zero choice is already taken by either
                        // of the other two.
                        AddControl("NET_Profile", "OneInt01", new aComboList("NET_Profile", "Профиль МЭК104:", "номер используемого профиля настроек МЭК104", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("нет", 0), 
                            new ItemList("профиль 1", 1), 
                            new ItemList("профиль 2", 2)
                        }, ViewMode.All));

                        // Cyclic transmission to indication modules over Ethernet: 0 off, 1 on.
                        // Its visibility rule is handled by the NET_MI_Mode branch, which reads
                        // the sender's own value.
                        AddControl("NET_MI_Mode", "OneInt01", new aComboList("NET_MI_Mode", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Small, new List<ItemList> {
                            new ItemList("выкл.", 0),
                            new ItemList("на МИ", 1)
                        }, ViewMode.All), 0x0300);

                        // Indication module IP, port and period appear only when NET_MI_Mode is 1.
                        // The period tooltip states 0.5 to 10 s, a higher lower bound than the
                        // RS-485 periods.
                        AddControl("NET_MI_IP", "OneIP", new aTextBoxIP("NET_MI_IP", null, "IP адрес МИ:", "IP адрес модуля индикации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x0300);
                        AddControl("NET_MI_Port", "OneUInt01", new aNumeric("NET_MI_Port", Konfigurator.UserControls.ControlClb.None, "Порт МИ:", "порт модуля индикации,\r\nпо умолчанию: 502",LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535, ViewMode.All), 0x0300);
                        AddControl("NET_MI_Period", "OneFloatString1032", new aTextBox("NET_MI_Period", null, "Период передачи, с:", "период передачи значений,\r\nот 0,5 до 10 с (по умолчанию 0,5)",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended), 0x0300);
                        // MAC address uses aTextBoxMAC with the "OneMAC" format key and is visible
                        // in Extended mode. The tooltip describes the expected colon-separated
                        // format.
                        AddControl("NET_MAC", "OneMAC", new aTextBoxMAC("NET_MAC", null, "MAC адрес:", "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (01-ЩМ96, 02-ЩМ120)\r\n16 - год выпуска\r\n01:23:45 - серийный номер",
                            LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Wide, ViewMode.Extended));

                        IndexGroup.Add("TabNet_TopRight", new List<string> { "grEthernet2" });

                        // Second Ethernet interface, a mirror of the first with the NET2_ prefix.
                        // It is enabled only when NET_Count is 2.
                        AddGroup("grEthernet2", new ActiveGroup("Ethernet 2"));
                        IndexControl.Add("grEthernet2", new List<string> { "NET2_IP", "NET2_Mask", "NET2_Gate", "NET2_PortModbusTCP", "NET2_Port104", "NET2_Profile", "NET2_MI_Mode", "NET2_MI_IP", "NET2_MI_Port", "NET2_MI_Period", "NET2_MAC" });

                        AddControl("NET2_IP", "OneIP", new aTextBoxIP("NET2_IP", null, "IP адрес:", "IP адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, ViewMode.All));
                        AddControl("NET2_Mask", "OneIP", new aTextBoxIP("NET2_Mask", null, "Маска:", "Макса подсети", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        AddControl("NET2_Gate", "OneIP", new aTextBoxIP("NET2_Gate", null, "Шлюз:", "IP адрес шлюза", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        AddControl("NET2_PortModbusTCP", "OneUInt01", new aNumeric("NET2_PortModbusTCP", Konfigurator.UserControls.ControlClb.None, "Порт ModbusTCP:", "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, 1, 65535, ViewMode.All));
                        AddControl("NET2_Port104", "OneUInt01", new aNumeric("NET2_Port104", Konfigurator.UserControls.ControlClb.None, "Порт МЭК104:", "порт для связи по протоколу МЭК60870-5-104,\r\nпо умолчанию: 2404", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535, ViewMode.All));

                        AddControl("NET2_Profile", "OneInt01", new aComboList("NET2_Profile", "Профиль МЭК104:", "номер используемого профиля настроек МЭК104", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("нет", 0), 
                            new ItemList("профиль 1", 1), 
                            new ItemList("профиль 2", 2)
                        }, ViewMode.All));

                        AddControl("NET2_MI_Mode", "OneInt01", new aComboList("NET2_MI_Mode", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Small, new List<ItemList> {
                            new ItemList("выкл.", 0),
                            new ItemList("на МИ", 1)
                        }, ViewMode.All), 0x0300);

                        AddControl("NET2_MI_IP", "OneIP", new aTextBoxIP("NET2_MI_IP", null, "IP адрес МИ:", "IP адрес модуля индикации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x0300);
                        AddControl("NET2_MI_Port", "OneUInt01", new aNumeric("NET2_MI_Port", Konfigurator.UserControls.ControlClb.None, "Порт МИ:", "порт модуля индикации,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535, ViewMode.All), 0x0300);
                        AddControl("NET2_MI_Period", "OneFloatString1032", new aTextBox("NET2_MI_Period", null, "Период передачи, с:", "период передачи значений,\r\nот 0,5 до 10 с (по умолчанию 0,5)",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended), 0x0300);
                        AddControl("NET2_MAC", "OneMAC", new aTextBoxMAC("NET2_MAC", null, "MAC адрес:", "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (01-ЩМ96, 02-ЩМ120)\r\n16 - год выпуска\r\n01:23:45 - серийный номер",
                            LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Wide, ViewMode.Extended));

                        IndexGroup.Add("TabNet_BottomLeft", new List<string> { "grSync" });
                        // SNTP time-sync group, docked at the bottom. The update handler enables
                        // it when there is at least one Ethernet or a Wi-Fi port.
                        AddGroup("grSync", new ActiveGroup("Сервер синхронизации", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grSync", new List<string> { "NET_SyncNTP", "NET_SyncIP", "NET_SyncPort" });
                        // Sync mode: 0 off, 1 via Ethernet 1, 2 via Ethernet 2.
                        AddControl("NET_SyncNTP", "OneInt01", new aComboList("NET_SyncNTP", "Синхронизация:", "Режим синхронизации", LabelType.SmallTab, true, false, ControlPadding.Left, InputSize.Middle, new List<ItemList> {
                            new ItemList("выкл.", 0),
                            new ItemList("по Ethernet 1", 1), 
                            new ItemList("по Ethernet 2",2)
                        }, ViewMode.All));
                        AddControl("NET_SyncIP", "OneIP", new aTextBoxIP("NET_SyncIP", null, "IP адрес SNTP:", "IP адрес сервера синхронизации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        // Sync server port, bounded 1 to 65535.
                        AddControl("NET_SyncPort", "OneUInt01", new aNumeric("NET_SyncPort", Konfigurator.UserControls.ControlClb.None, "Порт SNTP:", "Порт сервера синхронизации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All));

                        IndexGroup.Add("TabNet_BottomRight", new List<string> { "grDateTime", "grWebPassword" });
                        // Date and time group. For E900EL the update handler only ever enables
                        // this group. The branches that disable it are guarded by TypePribor !=
                        // E900EL, so it stays usable without Ethernet or Wi-Fi.
                        AddGroup("grDateTime", new ActiveGroup("Установка даты и времени", DockStyle.Bottom, ViewMode.Extended));
                        IndexControl.Add("grDateTime", new List<string> { "DateTimeR", "DateTimeNow", "DateTimeW", "SetTime", "SetDate", "GMT" });
                        // The device time field links to DateTimeW with
                        // Operation.CopyAndWriteTimeAdd1Sec, and to the SetTime and SetDate
                        // buttons with Operation.Write. The three booleans before the list select
                        // read-only and related options of aTextBoxTime.
                        AddControl("DateTimeR", "OneDateTimeYY", new aTextBoxTime("DateTimeR", true, true, false, new SplitControlList("DateTimeW", Operation.CopyAndWriteTimeAdd1Sec, "SetTime", Operation.Write, "SetDate", Operation.Write),
                            "На приборе:", "Текущее время на приборе", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Wide, ViewMode.All));
                        AddControl("DateTimeNow", "OneDateTimeNowYY", new aTextBoxTime("DateTimeR", true, true, true, new SplitControlList("DateTimeW", Operation.CopyAndWriteTimeAdd1Sec, "SetTime", Operation.Write, "SetDate", Operation.Write),
                            "Системное:", "Установка системной даты и времени", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, ViewMode.All));
                        // Write field for date and time, Admin view only. It has no links (null
                        // SplitControlList) and passes false for all three leading booleans.
                        AddControl("DateTimeW", "OneDateTimeYY", new aTextBoxTime("DateTimeW", false, false, false, null, "Дата/время:", "Поле для записи", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, ViewMode.Admin));
                        // The SetTime and SetDate buttons are Admin-only and are the targets of
                        // the Write links from the time fields above.
                        AddControl("SetTime", "OneUInt01", new aButton("SetTime", "Запись времени:", "Запись времени", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));
                        AddControl("SetDate", "OneUInt01", new aButton("SetDate", "Запись даты:", "Запись даты", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));
                        // Time zone items store the offset from GMT in minutes, with the sign
                        // applied to the whole offset. For example, "GMT-9:30" is (-9*60)-30 =
                        // -570, "GMT+5:45" is (5*60)+45 = 345 and "GMT" is 0.
                        AddControl("GMT", "OneInt01", new aComboList("GMT", null, "Часовой пояс:", "Часовой пояс относительно GMT", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("GMT-12:00   Меридиан смены дат (запад)", (int)(-12*60)),
                            new ItemList("GMT-11:00   Американское Самоа, о.Мидуэй, о.Ниуэ", (int)(-11*60)), 
                            new ItemList("GMT-10:00   Гавайи, Таити", (int)(-10*60)), 
                            new ItemList("GMT-9:30     Маркизские о-ва", (int)((-9*60)-30)), 
                            new ItemList("GMT-9:00     Аляска", (int)((-9*60)-0)), 
                            new ItemList("GMT-8:00     Тихоокеанское время (США, Канада), Тихуана", (int)(-8*60)), 
                            new ItemList("GMT-7:00     Горное время (США и Канада), Аризона, Мексика (Чихуахуа)", (int)(-7*60)), 
                            new ItemList("GMT-6:00     Центральное время (США и Канада), Центральная Америка", (int)(-6*60)), 
                            new ItemList("GMT-5:00     Восточное время (США и Канада), Индиана (восток)", (int)(-5*60)), 
                            new ItemList("GMT-4:30     Каракас", (int)((-4*60)-30)), 
                            new ItemList("GMT-4:00     Атлантическое время (Канада), Ла-Пас, Манаос, Сантьяго", (int)(-4*60)), 
                            new ItemList("GMT-3:30     Канада (Ньюфаундленд)", (int)((-3*60)-30)), 
                            new ItemList("GMT-3:00     Аргентина, Бразилия, Гренландия", (int)(-3*60)), 
                            new ItemList("GMT-2:00     Среднеатлантическое время, Антарктика", (int)(-2*60)), 
                            new ItemList("GMT-1:00     Азорские о-ва, о-ва Зеленого мыса", (int)(-1*60)), 
                            new ItemList("GMT             Время по Гринвичу:  Дублин, Лиссабон, Лондон, Касабланка", (int)((0*60)+0)), 
                            new ItemList("GMT+1:00    Берлин, Рим, Прага, Париж, Западная Центральная Африка", (int)((1*60)+0)), 
                            new ItemList("GMT+2:00    Калининград, Минск, Таллин", (int)((2*60)+0)), 
                            new ItemList("GMT+3:00    Москва, С-Петербург, Волгоград, Тбилиси", (int)((3*60)+0)), 
                            new ItemList("GMT+3:30    Иран", (int)((3*60)+30)), 
                            new ItemList("GMT+4:00    Ижевск, Самара, Кабул, Кавказское время (зима)", (int)((4*60)+0)), 
                            new ItemList("GMT+4:30    Афганистан", (int)((4*60)+30)), 
                            new ItemList("GMT+5:00    Екатеринбург, Ташкент", (int)((5*60)+0)), 
                            new ItemList("GMT+5:30    Индия, Шри-Ланка", (int)((5*60)+30)), 
                            new ItemList("GMT+5:45    Катманду", (int)((5*60)+45)),
                            new ItemList("GMT+6:00    Новосибирск, Астана", (int)((6*60)+0)),
                            new ItemList("GMT+6:30    Мьянма", (int)((6*60)+30)),
                            new ItemList("GMT+7:00    Красноярск, Бангкок", (int)((7*60)+0)),
                            new ItemList("GMT+8:00    Иркутск, Сингапур", (int)((8*60)+0)),
                            new ItemList("GMT+9:00    Якутск, Пекин, Токио", (int)((9*60)+0)),
                            new ItemList("GMT+9:30    Австралия (Аделаида, Дарвин)", (int)((9*60)+30)),
                            new ItemList("GMT+10:00  Владивосток, Магадан, Сидней", (int)((10*60)+0)),
                            new ItemList("GMT+10:30  Австралия (о-в Лорд-Хау)", (int)((10*60)+30)),
                            new ItemList("GMT+11:00  Сахалин, Соломоновы о-ва", (int)((11*60)+0)),
                            new ItemList("GMT+11:30  Норфолк, о-в", (int)((11*60)+30)),
                            new ItemList("GMT+12:00  Камчатка, Анадырь, Маршалловы о-ва, Окленд", (int)((12*60)+0)),
                            new ItemList("GMT+13:00  Нуку-алофа", (int)((13*60)+0))
                        }, ViewMode.All));

                        // Web interface password group. The group and its control carry the extra
                        // value 0x301, which the event-log tab also uses.
                        AddGroup("grWebPassword", new ActiveGroup("Пароль веб-интерфейса", DockStyle.Bottom, ViewMode.Extended), 0x301);
                        IndexControl.Add("grWebPassword", new List<string> { "WebPassword" });
                        // The password uses the "PassString" format key, unlike the "ValueString"
                        // key of the other free-text fields.
                        AddControl("WebPassword", "PassString", new aTextBox("WebPassword", null, "Пароль веб:", "пароль для веб-интерфейса", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All), 0x301);


                        /* -----------------------------------------------------------------------------------------
                         *  Закладка Wi-Fi
                         * -----------------------------------------------------------------------------------------*/

                        IndexGroup.Add("TabWiFi_TopLeft", new List<string> { "grWiFi" });

                        // Wi-Fi interface group with the same control set as the Ethernet groups,
                        // under the WiFi_ prefix. The update handler enables it when WiFi_Count is
                        // 1.
                        AddGroup("grWiFi", new ActiveGroup("Wi-Fi"));
                        IndexControl.Add("grWiFi", new List<string> { "WiFi_IP", "WiFi_Mask", "WiFi_Gate", "WiFi_PortModbusTCP", "WiFi_Port104", "WiFi_Profile", "WiFi_MI_Mode", "WiFi_MI_IP", "WiFi_MI_Port", "WiFi_MI_Period", "WiFi_MAC" });

                        AddControl("WiFi_IP", "OneIP", new aTextBoxIP("WiFi_IP", null, "IP адрес:", "IP адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, ViewMode.All));
                        AddControl("WiFi_Mask", "OneIP", new aTextBoxIP("WiFi_Mask", null, "Маска:", "Макса подсети", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        AddControl("WiFi_Gate", "OneIP", new aTextBoxIP("WiFi_Gate", null, "Шлюз:", "IP адрес шлюза", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        AddControl("WiFi_PortModbusTCP", "OneUInt01", new aNumeric("WiFi_PortModbusTCP", Konfigurator.UserControls.ControlClb.None, "Порт ModbusTCP:", "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, 1, 65535, ViewMode.All));
                        AddControl("WiFi_Port104", "OneUInt01", new aNumeric("WiFi_Port104", Konfigurator.UserControls.ControlClb.None, "Порт МЭК104:", "порт для связи по протоколу МЭК60870-5-104,\r\nпо умолчанию: 2404", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535, ViewMode.All));

                        AddControl("WiFi_Profile", "OneInt01", new aComboList("WiFi_Profile", "Профиль МЭК104:", "номер используемого профиля настроек МЭК104", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, new List<ItemList> {
                            new ItemList("нет", 0), 
                            new ItemList("профиль 1", 1), 
                            new ItemList("профиль 2", 2)
                        }, ViewMode.All));

                        // Wi-Fi indication-module mode. Its IP, port and period fields appear only
                        // when it is 1, through the WiFi_MI_Mode branch of the update handler.
                        AddControl("WiFi_MI_Mode", "OneInt01", new aComboList("WiFi_MI_Mode", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Small, new List<ItemList> {
                            new ItemList("выкл.", 0),
                            new ItemList("на МИ", 1)
                        }, ViewMode.All), 0x0300);

                        AddControl("WiFi_MI_IP", "OneIP", new aTextBoxIP("WiFi_MI_IP", null, "IP адрес МИ:", "IP адрес модуля индикации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All), 0x0300);
                        AddControl("WiFi_MI_Port", "OneUInt01", new aNumeric("WiFi_MI_Port", Konfigurator.UserControls.ControlClb.None, "Порт МИ:", "порт модуля индикации,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535, ViewMode.All), 0x0300);
                        AddControl("WiFi_MI_Period", "OneFloatString1032", new aTextBox("WiFi_MI_Period", null, "Период передачи, с:", "период передачи значений,\r\nот 0,5 до 10 с (по умолчанию 0,5)",
                            LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended), 0x0300);
                        AddControl("WiFi_MAC", "OneMAC", new aTextBoxMAC("WiFi_MAC", null, "MAC адрес:", "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (01-ЩМ96, 02-ЩМ120)\r\n16 - год выпуска\r\n01:23:45 - серийный номер",
                            LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Wide, ViewMode.Extended));

                        /* -----------------------------------------------------------------------------------------
                         *  Закладка МЭК101
                         * -----------------------------------------------------------------------------------------*/

                        IndexGroup.Add("Tab101_Left", new List<string> { "grMassive101_1", "grMassive101_2", "grIEC101_comment" });
                        // IEC 101 parameter grid for profile 1. aDataGridView receives
                        // ProtocolMEK101 and the device type. Its item list stores 1 for "with
                        // time tag" and 2 for "without time tag".
                        AddGroup("grMassive101_1", new ActiveGroup("Настройка параметров (профиль 1)", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grMassive101_1", new List<string> { "Massive101_1" });
                        AddControl("Massive101_1", "UInt01", new aDataGridView("Massive101_1", "", ProtocolForGrid.ProtocolMEK101, value, false, false, ControlPadding.Normal, new List<ItemList> {
                            new ItemList("с меткой времени", 1),
                            new ItemList("без метки времени", 2)
                        }, ViewMode.All));

                        // Profile 2 grid, built the same way. Only one profile's grid and settings
                        // group are visible at a time, chosen by Profile101 in the update handler.
                        AddGroup("grMassive101_2", new ActiveGroup("Настройка параметров (профиль 2)", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grMassive101_2", new List<string> { "Massive101_2" });
                        AddControl("Massive101_2", "UInt01", new aDataGridView("Massive101_2", "", ProtocolForGrid.ProtocolMEK101, value, false, false, ControlPadding.Normal, new List<ItemList> {
                            new ItemList("с меткой времени", 1),
                            new ItemList("без метки времени", 2)
                        }, ViewMode.All));


                        // Untitled group whose label says the protocol settings are unavailable.
                        // The RS_Count branch of the update handler shows it only when RS_Count is
                        // neither 1 nor 2, and otherwise hides it.
                        AddGroup("grIEC101_comment", new ActiveGroup("", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grIEC101_comment", new List<string> { "IEC101_comment" });
                        AddControl("IEC101_comment", "", new aLabel("Настройки протокола недоступны в данном приборе.", "", LabelType.Center, ControlPadding.Bottom, ViewMode.All));


                        IndexGroup.Add("Tab101_Right", new List<string> { "grIEC101", "grIEC1012" });
                        // IEC 101 link settings for profile 1, in Extended view. The boolean after
                        // DockStyle.Fill is false here and true only for grJET.
                        AddGroup("grIEC101", new ActiveGroup("Параметры протокола (профиль 1)", DockStyle.Fill, false, ViewMode.Extended));
                        IndexControl.Add("grIEC101", new List<string> { "IEC101_Address", "IEC101_DlinaPeredachi", "IEC101_DlinaASDU", "IEC101_DlinaParametra" });
                        // Device address 1 to 255. Cause-of-transmission length and ASDU address
                        // length are 1 or 2 bytes, and the parameter address length is 1 to 3
                        // bytes, as set by the aNumeric bounds.
                        AddControl("IEC101_Address", "OneUInt01", new aNumeric("IEC101_Address", Konfigurator.UserControls.ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-101", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC101_DlinaPeredachi", "OneUInt01", new aNumeric("IEC101_DlinaPeredachi", Konfigurator.UserControls.ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC101_DlinaASDU", "OneUInt01", new aNumeric("IEC101_DlinaASDU", Konfigurator.UserControls.ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC101_DlinaParametra", "OneUInt01", new aNumeric("IEC101_DlinaParametra", Konfigurator.UserControls.ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3, ViewMode.All));

                        // Profile 2 IEC 101 settings, same controls and bounds with the IEC1012_
                        // prefix.
                        AddGroup("grIEC1012", new ActiveGroup("Параметры протокола (профиль 2)", DockStyle.Fill, false, ViewMode.Extended));
                        IndexControl.Add("grIEC1012", new List<string> { "IEC1012_Address", "IEC1012_DlinaPeredachi", "IEC1012_DlinaASDU", "IEC1012_DlinaParametra" });
                        AddControl("IEC1012_Address", "OneUInt01", new aNumeric("IEC1012_Address", Konfigurator.UserControls.ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-101", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC1012_DlinaPeredachi", "OneUInt01", new aNumeric("IEC1012_DlinaPeredachi", Konfigurator.UserControls.ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC1012_DlinaASDU", "OneUInt01", new aNumeric("IEC1012_DlinaASDU", Konfigurator.UserControls.ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC1012_DlinaParametra", "OneUInt01", new aNumeric("IEC1012_DlinaParametra", Konfigurator.UserControls.ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3, ViewMode.All));


                        IndexGroup.Add("Tab101_Bottom", new List<string> { "grIEC101_Profile" });
                        AddGroup("grIEC101_Profile", new ActiveGroup("", DockStyle.Bottom, ViewMode.All));
                        IndexControl.Add("grIEC101_Profile", new List<string> { "Profile101" });
                        // Selects which IEC 101 profile is being edited: 0 shows profile 1's grid
                        // and settings, 1 shows profile 2's. This combo passes false for its first
                        // boolean, unlike the stored-setting combos.
                        AddControl("Profile101", "OneUInt01", new aComboList("Profile101", "Выберите профиль:", "Выберите нужный профиль для редактирования", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideMiddle, new List<ItemList> {
                            new ItemList("профиль 1", 0),
                            new ItemList("профиль 2", 1)
                        }, ViewMode.All));



                        /* -----------------------------------------------------------------------------------------
                         *  Закладка МЭК104
                         * -----------------------------------------------------------------------------------------*/

                        IndexGroup.Add("Tab104_Left", new List<string> { "grMassive", "grMassive2", "grIEC104_comment" });

                        // IEC 104 grid for profile 1. This aDataGridView constructor takes no
                        // protocol argument, unlike the IEC 101 grids.
                        AddGroup("grMassive", new ActiveGroup("Настройка параметров (профиль 1)", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grMassive", new List<string> { "Massive" });
                        AddControl("Massive", "UInt01", new aDataGridView("Massive", "", value, false, false, ControlPadding.Normal, new List<ItemList> {
                            new ItemList("с меткой времени", 1),
                            new ItemList("без метки времени", 2)
                        }, ViewMode.All));

                        AddGroup("grMassive2", new ActiveGroup("Настройка параметров (профиль 2)", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grMassive2", new List<string> { "Massive2" });
                        AddControl("Massive2", "UInt01", new aDataGridView("Massive2", "", value, false, false, ControlPadding.Normal, new List<ItemList> {
                            new ItemList("с меткой времени", 1),
                            new ItemList("без метки времени", 2)
                        }, ViewMode.All));

                        // Placeholder label shown when neither Ethernet nor Wi-Fi is configured,
                        // through the NET_Count and WiFi_Count branches.
                        AddGroup("grIEC104_comment", new ActiveGroup("", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grIEC104_comment", new List<string> { "IEC104_comment" });
                        AddControl("IEC104_comment", "", new aLabel("Настройки протокола недоступны в данном приборе.", "", LabelType.Center, ControlPadding.Bottom, ViewMode.All));

                        IndexGroup.Add("Tab104_Right", new List<string> { "grIEC104", "grIEC1042" });
                        // IEC 104 settings for profile 1, Extended view. The timeout and
                        // frame-count bounds given here are only initial: the update handler
                        // rewrites the Max and Min of t1, t2, t3, k and w from each other's values
                        // on every call.
                        AddGroup("grIEC104", new ActiveGroup("Параметры протокола (профиль 1)", DockStyle.Fill, false, ViewMode.Extended));
                        IndexControl.Add("grIEC104", new List<string> { "IEC104_Address", "IEC104_DlinaPeredachi", "IEC104_DlinaASDU", "IEC104_DlinaParametra", "IEC104_t1", "IEC104_t2", "IEC104_t3", "IEC104_MaxKadrNo", "IEC104_MaxKadrYes" });
                        AddControl("IEC104_Address", "OneUInt01", new aNumeric("IEC104_Address", Konfigurator.UserControls.ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC104_DlinaPeredachi", "OneUInt01", new aNumeric("IEC104_DlinaPeredachi", Konfigurator.UserControls.ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC104_DlinaASDU", "OneUInt01", new aNumeric("IEC104_DlinaASDU", Konfigurator.UserControls.ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC104_DlinaParametra", "OneUInt01", new aNumeric("IEC104_DlinaParametra", Konfigurator.UserControls.ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3, ViewMode.All));
                        // Timeouts t1, t2 and t3 start with bounds 2..255, 1..255 and 3..255.
                        // After the update handler runs, t2 < t1 < t3 is enforced through the
                        // controls' Min and Max.
                        AddControl("IEC104_t1", "OneUInt01", new aNumeric("IEC104_t1", Konfigurator.UserControls.ControlClb.None, "Таймаут t1, с:", "Таймаут t1 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 255, ViewMode.All));
                        AddControl("IEC104_t2", "OneUInt01", new aNumeric("IEC104_t2", Konfigurator.UserControls.ControlClb.None, "Таймаут t2, с:", "Таймаут t2 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC104_t3", "OneUInt01", new aNumeric("IEC104_t3", Konfigurator.UserControls.ControlClb.None, "Таймаут t3, с:", "Таймаут t3 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 3, 255, ViewMode.All));
                        // Frame counts k and w start with bounds 2..32767 and 1..32767. The update
                        // handler then keeps w below k.
                        AddControl("IEC104_MaxKadrNo", "OneUInt01", new aNumeric("IEC104_MaxKadrNo", Konfigurator.UserControls.ControlClb.None, "Число кадров k:", "Максимальное число неподтвержденных кадров k по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 32767, ViewMode.All));
                        AddControl("IEC104_MaxKadrYes", "OneUInt01", new aNumeric("IEC104_MaxKadrYes", Konfigurator.UserControls.ControlClb.None, "Число кадров w:", "Максимальное число кадров, требующих подтверждения w по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.MiniStep, 1, 32767, ViewMode.All));

                        // Profile 2 IEC 104 settings, with the IEC1042_ prefix, get the same bound
                        // rewriting in the update handler.
                        AddGroup("grIEC1042", new ActiveGroup("Параметры протокола (профиль 2)", DockStyle.Fill, false, ViewMode.Extended));
                        IndexControl.Add("grIEC1042", new List<string> { "IEC1042_Address", "IEC1042_DlinaPeredachi", "IEC1042_DlinaASDU", "IEC1042_DlinaParametra", "IEC1042_t1", "IEC1042_t2", "IEC1042_t3", "IEC1042_MaxKadrNo", "IEC1042_MaxKadrYes" });
                        AddControl("IEC1042_Address", "OneUInt01", new aNumeric("IEC1042_Address", Konfigurator.UserControls.ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC1042_DlinaPeredachi", "OneUInt01", new aNumeric("IEC1042_DlinaPeredachi", Konfigurator.UserControls.ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC1042_DlinaASDU", "OneUInt01", new aNumeric("IEC1042_DlinaASDU", Konfigurator.UserControls.ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC1042_DlinaParametra", "OneUInt01", new aNumeric("IEC1042_DlinaParametra", Konfigurator.UserControls.ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3, ViewMode.All));
                        AddControl("IEC1042_t1", "OneUInt01", new aNumeric("IEC1042_t1", Konfigurator.UserControls.ControlClb.None, "Таймаут t1, с:", "Таймаут t1 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 255, ViewMode.All));
                        AddControl("IEC1042_t2", "OneUInt01", new aNumeric("IEC1042_t2", Konfigurator.UserControls.ControlClb.None, "Таймаут t2, с:", "Таймаут t2 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC1042_t3", "OneUInt01", new aNumeric("IEC1042_t3", Konfigurator.UserControls.ControlClb.None, "Таймаут t3, с:", "Таймаут t3 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 3, 255, ViewMode.All));
                        AddControl("IEC1042_MaxKadrNo", "OneUInt01", new aNumeric("IEC1042_MaxKadrNo", Konfigurator.UserControls.ControlClb.None, "Число кадров k:", "Максимальное число неподтвержденных кадров k по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 32767, ViewMode.All));
                        AddControl("IEC1042_MaxKadrYes", "OneUInt01", new aNumeric("IEC1042_MaxKadrYes", Konfigurator.UserControls.ControlClb.None, "Число кадров w:", "Максимальное число кадров, требующих подтверждения w по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.MiniStep, 1, 32767, ViewMode.All));


                        IndexGroup.Add("Tab104_Bottom", new List<string> { "grIEC104_Profile" });
                        AddGroup("grIEC104_Profile", new ActiveGroup("", DockStyle.Bottom, ViewMode.All));
                        IndexControl.Add("grIEC104_Profile", new List<string> { "Profile104" });
                        // Selects which IEC 104 profile is edited: 0 or 1. In the update handler a
                        // value of -1 is first replaced with 0 before the groups are chosen.
                        AddControl("Profile104", "OneUInt01", new aComboList("Profile104", "Выберите профиль:", "Выберите нужный профиль для редактирования", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideMiddle, new List<ItemList> {
                            new ItemList("профиль 1", 0),
                            new ItemList("профиль 2", 1)
                        }, ViewMode.All));

                        /* -----------------------------------------------------------------------------------------
                         *  Закладка Журнал (JET)
                         * -----------------------------------------------------------------------------------------*/

                        IndexGroup.Add("TabJET_Left", new List<string> { "grMassive_JET" });
                        // Event log grid group. The group, grid and both buttons carry 0x0301, the
                        // same value given to the log tab.
                        AddGroup("grMassive_JET", new ActiveGroup("Журнал событий", DockStyle.Fill, ViewMode.All), 0x0301);
                        IndexControl.Add("grMassive_JET", new List<string> { "Massive_JET" });
                        AddControl("Massive_JET", "UInt01", new aDataGridJET("Massive_JET", "", false, false, ControlPadding.Normal, ViewMode.All), 0x0301);

                        IndexGroup.Add("TabJET_Right", new List<string> { "grJET" });
                        // The log button group is the only one that passes true as the boolean
                        // after DockStyle.Fill.
                        AddGroup("grJET", new ActiveGroup("Работа с журналом", DockStyle.Fill, true, ViewMode.All), 0x0301);
                        IndexControl.Add("grJET", new List<string> { "JET_LOAD", "JET_CLEAR" });

                        // Both log buttons link to Massive_JET with Operation.AfterRead. They use
                        // LabelType.ControlToLabel so the caption is shown on the button itself.
                        AddControl("JET_LOAD", "OneUInt01", new aButton("JET_LOAD", new SplitControlList("Massive_JET", Operation.AfterRead), 
                            "Прочитать", "Прочитать журнал", LabelType.ControlToLabel, ControlPadding.Normal, ViewMode.All), 0x0301);
                        AddControl("JET_CLEAR", "OneUInt01", new aButton("JET_CLEAR", new SplitControlList("Massive_JET", Operation.AfterRead), 
                            "Очистить", "Очистить журнал", LabelType.ControlToLabel, ControlPadding.TopTop, ViewMode.All), 0x0301);

                        /* -----------------------------------------------------------------------------------------
                         *  Закладка Дискретные выходы
                         * -----------------------------------------------------------------------------------------*/

                        IndexGroup.Add("TabDiscreteOut_Left", new List<string> { "grDout1" });
                        // Discrete output 1. The whole group is enabled by the update handler only
                        // when DO_Count is 1 or more.
                        AddGroup("grDout1", new ActiveGroup("Дискретный выход 1"));
                        IndexControl.Add("grDout1", new List<string> { "Dparam1_DiscreteOut", "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "MIGANIE_K1", "Dout1_primechanie"});

                        // The AddControl key is "Dparam1_DiscreteOut" while the combo's own tag is
                        // "Dparam1". Lookups in this class use the AddControl key. Items use the
                        // shared 0..24 parameter numbering.
                        AddControl("Dparam1_DiscreteOut", "OneUInt01", new aComboList("Dparam1", null,"Параметр 1:", "параметр-источник для\r\n дискретного выхода 1",
                            LabelType.SmallTab, true, false, ControlPadding.Left, InputSize.Small, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24),
                        }, ViewMode.All));
                        // Output mode stored as 0 through 8 in caption order (off, on, direct and
                        // reverse hysteresis, then the shaped control modes). The update handler
                        // passes this value to MainForm.GetTextDiscreteUpravlenie to fill the note
                        // label below.
                        AddControl("UPRAV_K1", "OneUInt01", new aComboList("UPRAV_K1", null, "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, new List<ItemList> {
                            new ItemList("0          выключен", 0),
                            new ItemList("1          включен", 1), 
                            new ItemList("2    ", 2),
                            new ItemList("3          прямой гистерезис", 3),
                            new ItemList("4          обратный гистерезис", 4), 
                            new ItemList("5          U-образное управление", 5),
                            new ItemList("6          П-образное управление", 6), 
                            new ItemList("7          L-образное управление", 7),
                            new ItemList("8          Г-образное управление", 8)
                        }, ViewMode.All));

                        // Setpoint level, zone and return zone are float text fields. Their
                        // tooltips give 0 to 200%, 0 to 100% and 0.1 to 2.0% respectively.
                        AddControl("LEVEL_K1", "OneFloatString1032", new aTextBox("LEVEL_K1", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K1", "OneFloatString1032", new aTextBox("ZONAD_K1", null, "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAB_K1", "OneFloatString1032", new aTextBox("ZONAB_K1", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        // The "1 2 3" text is only an initial value. On each update call the
                        // handler replaces labelText with the description for the selected
                        // UPRAV_K1 mode.
                        AddControl("Dout1_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal, ViewMode.All));


                        // grDout2 is created here but placed in the right-hand region by the
                        // TabDiscreteOut_Right list further down, together with grDout3.
                        AddGroup("grDout2", new ActiveGroup("Дискретный выход 2"));
                        IndexControl.Add("grDout2", new List<string> { "Dparam2_DiscreteOut", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2", "MIGANIE_K2", "Dout2_primechanie" });

                        AddControl("Dparam2_DiscreteOut", "OneUInt01", new aComboList("Dparam2", null, "Параметр 2:", "параметр-источник для\r\n дискретного выхода 2",
                            LabelType.SmallTab, true, false, ControlPadding.Left, InputSize.Small, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24),
                        }, ViewMode.All));
                        // Same mode list and numbering as UPRAV_K1. The handler writes its
                        // description into Dout2_primechanie.
                        AddControl("UPRAV_K2", "OneUInt01", new aComboList("UPRAV_K2", null, "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, new List<ItemList> {
                            new ItemList("0          выключен", 0),
                            new ItemList("1          включен", 1), 
                            new ItemList("2    ", 2),
                            new ItemList("3          прямой гистерезис", 3),
                            new ItemList("4          обратный гистерезис", 4), 
                            new ItemList("5          U-образное управление", 5),
                            new ItemList("6          П-образное управление", 6), 
                            new ItemList("7          L-образное управление", 7),
                            new ItemList("8          Г-образное управление", 8)
                        }, ViewMode.All));

                        AddControl("LEVEL_K2", "OneFloatString1032", new aTextBox("LEVEL_K2", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K2", "OneFloatString1032", new aTextBox("ZONAD_K2", null, "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAB_K2", "OneFloatString1032", new aTextBox("ZONAB_K2", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                       AddControl("Dout2_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal, ViewMode.All));

                        // Right-hand region of the discrete-output tab: outputs 2 and 3 stacked,
                        // while output 1 sits alone on the left.
                        IndexGroup.Add("TabDiscreteOut_Right", new List<string> {"grDout2", "grDout3"});
                        AddGroup("grDout3", new ActiveGroup("Дискретный выход 3"));
                        IndexControl.Add("grDout3", new List<string> { "Dparam3_DiscreteOut", "UPRAV_K3", "LEVEL_K3", "ZONAD_K3", "ZONAB_K3", "MIGANIE_K3", "Dout3_primechanie" });

                        AddControl("Dparam3_DiscreteOut", "OneUInt01", new aComboList("Dparam3", null, "Параметр 3:", "параметр-источник для\r\n дискретного выхода 3",
                            LabelType.SmallTab, true, false, ControlPadding.Left, InputSize.Small, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24),
                        }, ViewMode.All));
                        // Mode combo for output 3. The handler writes its description into
                        // Dout3_primechanie.
                        AddControl("UPRAV_K3", "OneUInt01", new aComboList("UPRAV_K3", null, "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, new List<ItemList> {
                            new ItemList("0          выключен", 0),
                            new ItemList("1          включен", 1), 
                            new ItemList("2    ", 2),
                            new ItemList("3          прямой гистерезис", 3),
                            new ItemList("4          обратный гистерезис", 4), 
                            new ItemList("5          U-образное управление", 5),
                            new ItemList("6          П-образное управление", 6), 
                            new ItemList("7          L-образное управление", 7),
                            new ItemList("8          Г-образное управление", 8)
                        }, ViewMode.All));

                        AddControl("LEVEL_K3", "OneFloatString1032", new aTextBox("LEVEL_K3", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K3", "OneFloatString1032", new aTextBox("ZONAD_K3", null, "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAB_K3", "OneFloatString1032", new aTextBox("ZONAB_K3", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                       AddControl("Dout3_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal, ViewMode.All));

                        IndexGroup.Add("TabAnalogOut_Left", new List<string> { "grAout1", "grAout2", "grAout3" });
                        // Analog output 1. The handler enables the group when AO_Count is 1 or
                        // more.
                        AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));
                        IndexControl.Add("grAout1", new List<string> { "DiapazonA1", "Aparam1_AnalogOut", "InputRangeA1" });
                        // Range items are listed in a different order from their stored values.
                        // For example, "A 0 .. 5" stores 2, "B 4 .. 20" stores 1, "C 0 .. 20"
                        // stores 0, and "EP -5 .. 0 .. 5" stores 6. This combo uses the "ValueInt"
                        // format key rather than "OneUInt01".
                        AddControl("DiapazonA1", "ValueInt", new aComboList("DiapazonA1", null, "Режим, mA:", "диапазон аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Right, InputSize.Middle, new List<ItemList> {
                            new ItemList("A 0 .. 5", 2),
                            new ItemList("B 4 .. 20", 1), 
                            new ItemList("C 0 .. 20", 0),
                            new ItemList("AP 0 .. 2,5 .. 5", 5),
                            new ItemList("BP 4 .. 12 .. 20", 4), 
                            new ItemList("CP 0 .. 10 .. 20", 3),
                            new ItemList("EP -5 .. 0 .. 5", 6)
                        }, ViewMode.All));

                        // Source parameter for the analog output, with the same 0..24 numbering.
                        // The key "Aparam1_AnalogOut" differs from the combo's tag "Aparam1".
                        AddControl("Aparam1_AnalogOut", "OneUInt01", new aComboList("Aparam1", null, "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 1",
                            LabelType.Normal, true, false, ControlPadding.Right, InputSize.MiddleWide, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24),
                        }, ViewMode.All));

                        // Input span in percent mapped onto the output range. From the tooltip's
                        // example: to map 380 V of a 400 V scale, enter 380/400 = 95%.
                        AddControl("InputRangeA1", "OneFloatString1032", new aTextBox("InputRangeA1", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 1\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));

                        AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));
                        IndexControl.Add("grAout2", new List<string> { "DiapazonA2", "Aparam2_AnalogOut", "InputRangeA2" });
                        // Same range list and value mapping as DiapazonA1.
                        AddControl("DiapazonA2", "ValueInt", new aComboList("DiapazonA2", null, "Режим, mA:", "диапазон аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Right, InputSize.Middle, new List<ItemList> {
                            new ItemList("A 0 .. 5", 2),
                            new ItemList("B 4 .. 20", 1), 
                            new ItemList("C 0 .. 20", 0),
                            new ItemList("AP 0 .. 2,5 .. 5", 5),
                            new ItemList("BP 4 .. 12 .. 20", 4), 
                            new ItemList("CP 0 .. 10 .. 20", 3),
                            new ItemList("EP -5 .. 0 .. 5", 6)
                        }, ViewMode.All));

                        AddControl("Aparam2_AnalogOut", "OneUInt01", new aComboList("Aparam2", null, "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 2",
                            LabelType.Normal, true, false, ControlPadding.Right, InputSize.MiddleWide, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24),
                        }, ViewMode.All));

                        AddControl("InputRangeA2", "OneFloatString1032", new aTextBox("InputRangeA2", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 2\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));

                        AddGroup("grAout3", new ActiveGroup("Аналоговый выход 3"));
                        IndexControl.Add("grAout3", new List<string> { "DiapazonA3", "Aparam3_AnalogOut", "InputRangeA3" });
                        // Same range list and value mapping as DiapazonA1.
                        AddControl("DiapazonA3", "ValueInt", new aComboList("DiapazonA3", null, "Режим, mA:", "диапазон аналогового выхода 3", LabelType.Normal, true, false, ControlPadding.Right, InputSize.Middle, new List<ItemList> {
                            new ItemList("A 0 .. 5", 2),
                            new ItemList("B 4 .. 20", 1), 
                            new ItemList("C 0 .. 20", 0),
                            new ItemList("AP 0 .. 2,5 .. 5", 5),
                            new ItemList("BP 4 .. 12 .. 20", 4), 
                            new ItemList("CP 0 .. 10 .. 20", 3),
                            new ItemList("EP -5 .. 0 .. 5", 6)
                        }, ViewMode.All));

                        AddControl("Aparam3_AnalogOut", "OneUInt01", new aComboList("Aparam3", null, "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 3",
                            LabelType.Normal, true, false, ControlPadding.Right, InputSize.MiddleWide, new List<ItemList> {
                            new ItemList("Ia", 0),
                            new ItemList("Ib", 1),
                            new ItemList("Ic", 2),
                            new ItemList("I", 3),
                            new ItemList("Ua", 4),
                            new ItemList("Ub", 5),
                            new ItemList("Uc", 6),
                            new ItemList("U", 7),
                            new ItemList("Uab", 8),
                            new ItemList("Ubc", 9),
                            new ItemList("Uca", 10),
                            new ItemList("Uл", 11),
                            new ItemList("Pa", 12),
                            new ItemList("Pb", 13),
                            new ItemList("Pc", 14),
                            new ItemList("P", 15),
                            new ItemList("Qa", 16),
                            new ItemList("Qb", 17),
                            new ItemList("Qc", 18),
                            new ItemList("Q", 19),
                            new ItemList("Sa", 20),
                            new ItemList("Sb", 21),
                            new ItemList("Sc", 22),
                            new ItemList("S", 23),
                            new ItemList("F", 24),
                        }, ViewMode.All));

                        AddControl("InputRangeA3", "OneFloatString1032", new aTextBox("InputRangeA3", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 3\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));


                        // калибровка
                        IndexGroup.Add("TabCalibration_Top", new List<string> {"grCalibrationInput", "grReset" });
                        // Input calibration group. The note warns that the calibrator signals must
                        // already be applied before a button is pressed.
                        AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                        IndexControl.Add("grCalibrationInput", new List<string> { "ClbInput_primechanie", "ClbInputHI", "ClbInputLO" });
                        AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что поданы соответствующие сигналы с калибратора!", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));
                        // Upper-point calibration with nine named entries (three currents, three
                        // phase voltages, three line voltages), each starting at 0.0. It is bound
                        // to the keys "IUABC100" and "IUABC100read".
                        AddControl("ClbInputHI", "Float1032", new aclbInput("IUABC100", "IUABC100read", "Калибровка\r\nверхних значений", ControlPadding.TopBottom, new NewItemClb {
                            { "Ia 100%", 0.0 },
                            { "Ib 100%", 0.0 },
                            { "Iс 100%", 0.0 },
                            { "Ua 100%", 0.0 },
                            { "Ub 100%", 0.0 },
                            { "Uc 100%", 0.0 },
                            { "Uab 100%", 0.0 },
                            { "Ubc 100%", 0.0 },
                            { "Uca 100%", 0.0 }
                        }, 9, ViewMode.All));

                        // Lower-point calibration with six entries (currents and phase voltages
                        // only), bound to "IUABC0" and "IUABC0read". The false after the caption
                        // is passed only to this aclbInput.
                        AddControl("ClbInputLO", "Float1032", new aclbInput("IUABC0", "IUABC0read", "Калибровка\r\nнижних значений", false, ControlPadding.TopBottom, new NewItemClb {
                            { "Ia 0%", 0.0 },
                            { "Ib 0%", 0.0 },
                            { "Iс 0%", 0.0 },
                            { "Ua 0%", 0.0 },
                            { "Ub 0%", 0.0 },
                            { "Uc 0%", 0.0 }
                        }, 9, ViewMode.All));

                        if (value == ttype_pribor.E900EL)
                        {
                            // Factory reset group, placed next to input calibration in the
                            // TabCalibration_Top region.
                            AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки"));
                            IndexControl.Add("grReset", new List<string> { "RESET_primechanie", "RESET"});
                            AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\nПосле нажатия кнопки все настройки будут заменены на заводские.", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));
                            // The RESET button links to itself with Operation.ReadConfig.
                            AddControl("RESET", "OneUInt01", new aButtonCenter("RESET", new SplitControlList("RESET", Operation.ReadConfig), "Заводские настройки:", "восстановить", LabelType.Normal, ControlPadding.Normal, ViewMode.All));
                        }

                        IndexGroup.Add("TabCalibration_Bottom", new List<string> { "grCalibrationAnalogOut" });
                        // Analog output calibration. The update handler enables this group only
                        // when AO_Count is 1, 2 or 3.
                        AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналоговых выходов"));
                        IndexControl.Add("grCalibrationAnalogOut", new List<string> { "ClbOutput1", "ClbOutput2", "ClbOutput3" });
                        // Each output calibration control has two points, 0% and 100%, starting at
                        // 0.0. The update handler enables ClbOutput1..ClbOutput3 one per
                        // configured analog output.
                        AddControl("ClbOutput1", "Float1032", new aclbOutput("CLB_A1_ALL", "Аналоговый выход 1", ControlPadding.TopBottom, new NewItemClb {
                            { "0%", 0.0 },
                            { "100%", 0.0 }
                        }, ViewMode.All));
                        AddControl("ClbOutput2", "Float1032", new aclbOutput("CLB_A2_ALL", "Аналоговый выход 2", ControlPadding.TopBottom, new NewItemClb {
                            { "0%", 0.0 },
                            { "100%", 0.0 }
                        }, ViewMode.All));

                        AddControl("ClbOutput3", "Float1032", new aclbOutput("CLB_A3_ALL", "Аналоговый выход 3", ControlPadding.TopBottom, new NewItemClb {
                            { "0%", 0.0 },
                            { "100%", 0.0 }
                        }, ViewMode.All));

                    }
                    // Ends the E900EL case. No default case exists, so other device types fall
                    // through with nothing built.
                    break;
            }
        }
        /// <summary>
        /// Runs after a control changes; sender is the control that raised the change. Some steps
        /// run on every call (discrete-mode notes, panel visibility, DO/AO enabling, IEC 104 bound
        /// rewriting). Others run only when sender is an aComboList whose Tag or Name matches a
        /// specific key. A call with a non-combo sender therefore refreshes only the unconditional
        /// parts.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            
            // ok tells whether any analog output exists. It is set true in the AO_Count cases 1 to
            // 3 and then decides whether grCalibrationAnalogOut is enabled.
            bool ok;

            // The note-label refresh is shared by many device types. For E900EL it rewrites all
            // three discrete-output notes from the current UPRAV_K values on every call.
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
                        // The ContainsKey check protects against units built without discrete
                        // outputs. When UPRAV_K1 exists, Dout1_primechanie is assumed to exist
                        // too.
                        if (AllControl.ContainsKey("UPRAV_K1"))
                        {
                            this.AllControl["Dout1_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((this.AllControl["UPRAV_K1"] as aComboList).val);
                        }
                        if (AllControl.ContainsKey("UPRAV_K2"))
                        {
                            this.AllControl["Dout2_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((this.AllControl["UPRAV_K2"] as aComboList).val);
                        }
                        if (AllControl.ContainsKey("UPRAV_K3"))
                        {
                            this.AllControl["Dout3_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((this.AllControl["UPRAV_K3"] as aComboList).val);
                        }
                        break;
                    }
            }

            ok = false;

            // Everything below applies only when TypePribor is E900EL. Other types handled by the
            // first switch stop after the note refresh.
            switch (TypePribor)
            {
                case ttype_pribor.E900EL:
                    {
                        #region ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ПАНЕЛЕЙ ИЗМЕРЕНИЙ ПО СХЕМЕ ПОДКЛЮЧЕНИЯ
                        // Panel visibility follows the wiring scheme on every call, not only when
                        // typeSHM raised the event, so it is reapplied after the control values
                        // are loaded.
                        if (AllControl.ContainsKey("typeSHM"))
                        {
                            ok = false;

                            // SuspendLayout and ResumeLayout bracket the visibility loop so the
                            // group box lays out its panels once, instead of after each Visible
                            // change.
                            groupBoxRich.SuspendLayout();
                            // Three-wire scheme (0): only panels whose Name is in this list are
                            // hidden, and all other panels keep their current visibility. For
                            // example, Ua, Ib and cosa are hidden, while a panel named Ia is not
                            // touched.
                            if ((this.AllControl["typeSHM"] as aComboList).val == 0)
                            {
                                foreach (RichPanel r in AllRichPanel)
                                {
                                    if (r.Name == "Ua" || r.Name == "Ub" || r.Name == "Uc" || r.Name == "Ib" || r.Name == "Pa" ||
                                        r.Name == "Pb" || r.Name == "Pc" || r.Name == "Qa" || r.Name == "Qb" || r.Name == "Qc" ||
                                        r.Name == "Sa" || r.Name == "Sb" || r.Name == "Sc" || r.Name == "cosa" || r.Name == "cosb" ||
                                        r.Name == "cosc" || r.Name == "Ū" || r.Name == "I0" || r.Name == "U0")
                                    {
                                        r.Visible = false;
                                    }

                                }
                            }
                            else
                            {
                                // Four-wire scheme: every panel in AllRichPanel is made visible,
                                // which also undoes a previous three-wire hide.
                                foreach (RichPanel r in AllRichPanel)
                                {
                                    r.Visible = true;
                                }
                            }

                            groupBoxRich.ResumeLayout();
                        }
                        #endregion ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ПАНЕЛЕЙ ИЗМЕРЕНИЙ ПО СХЕМЕ ПОДКЛЮЧЕНИЯ




                        /* -----------------------------------------------------------------------------------------------------
                       *  ОБЩИЕ УСЛОВИЯ
                       * ----------------------------------------------------------------------------------------------------- */
                        if (TypePribor == ttype_pribor.SHM96_120 || TypePribor == ttype_pribor.SW96E || TypePribor == ttype_pribor.E900EL)
                        {
                            //СВЗАЗЬ: DI_Count, DO_Count и AO_Count

                            if (TypePribor == ttype_pribor.SHM96_120 || TypePribor == ttype_pribor.SW96E)
                            {
                                if ((sender is aComboList) && (sender as aComboList).Tag.ToString() == "DI_Count"     //Если мы изменили кол-во дискретных входов
                                        && AllControl.ContainsKey("DI_Count") && (this.AllControl["DI_Count"] as aComboList).val != 0)
                                {
                                    (this.AllControl["DO_Count"] as aComboList).val = 0; //Выходы не могут существовать
                                    (this.AllControl["AO_Count"] as aComboList).val = 0;

                                    if ((this.AllControl["RS_Count"] as aComboList).val == 2 && (this.AllControl["DI_Count"] as aComboList).val == 8)
                                        (this.AllControl["DI_Count"] as aComboList).val = 6; //Не можем использовать одновременно
                                }

                                if ((sender is aComboList) && (sender as aComboList).Tag.ToString() == "DO_Count"     //Если мы изменили кол-во дискретных выходов
                                    && (this.AllControl["DO_Count"] as aComboList).val != 0)
                                {
                                    // Входы не могут существовать
                                    if (AllControl.ContainsKey("DI_Count")) (this.AllControl["DI_Count"] as aComboList).val = 0;
                                    if (AllControl.ContainsKey("AO_Count")) (this.AllControl["AO_Count"] as aComboList).val = 0;  // Выходы не могут существовать
                                }

                                if ((sender is aComboList) && (sender as aComboList).Tag.ToString() == "AO_Count"    //Если мы изменили кол-во аналоговых выходов
                                    && (this.AllControl["AO_Count"] as aComboList).val != 0)
                                {
                                    if (AllControl.ContainsKey("DI_Count")) (this.AllControl["DI_Count"] as aComboList).val = 0; // Входы не могут существовать
                                    if (AllControl.ContainsKey("DO_Count")) (this.AllControl["DO_Count"] as aComboList).val = 0; // Выходы не могут существовать
                                }
                            }
                            //Конец СВЗАЗИ:DI_Count, DO_Count и AO_Count

                            #region ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ГРУПП ДИСКРЕТ.ВЫХОДОВ
                            if (AllControl.ContainsKey("DO_Count"))
                            {
                                // Enables the discrete-output groups from DO_Count on every call.
                                // Values outside 0..3 fall to the default branch and disable all
                                // three.
                                ok = false;
                                // Traced example: DO_Count = 1 enables grDout1 and disables
                                // grDout2 and grDout3. DO_Count = 3 enables all three.
                                switch ((this.AllControl["DO_Count"] as aComboList).val)
                                {
                                    case 0:
                                        {
                                            if (AllGroup.ContainsKey("grDout1")) AllGroup["grDout1"].Enabled = false;
                                            if (AllGroup.ContainsKey("grDout2")) AllGroup["grDout2"].Enabled = false;
                                            if (AllGroup.ContainsKey("grDout3")) AllGroup["grDout3"].Enabled = false;
                                            break;
                                        }
                                    case 1:
                                        {
                                            if (AllGroup.ContainsKey("grDout1")) AllGroup["grDout1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grDout2")) AllGroup["grDout2"].Enabled = false;
                                            if (AllGroup.ContainsKey("grDout3")) AllGroup["grDout3"].Enabled = false;
                                            break;
                                        }
                                    case 2:
                                        {
                                            if (AllGroup.ContainsKey("grDout1")) AllGroup["grDout1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grDout2")) AllGroup["grDout2"].Enabled = true;
                                            if (AllGroup.ContainsKey("grDout3")) AllGroup["grDout3"].Enabled = false;
                                            break;
                                        }
                                    case 3:
                                        {
                                            if (AllGroup.ContainsKey("grDout1")) AllGroup["grDout1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grDout2")) AllGroup["grDout2"].Enabled = true;
                                            if (AllGroup.ContainsKey("grDout3")) AllGroup["grDout3"].Enabled = true;
                                            break;
                                        }
                                    default:
                                        {
                                            if (AllGroup.ContainsKey("grDout1")) AllGroup["grDout1"].Enabled = false;
                                            if (AllGroup.ContainsKey("grDout2")) AllGroup["grDout2"].Enabled = false;
                                            if (AllGroup.ContainsKey("grDout3")) AllGroup["grDout3"].Enabled = false;
                                            break;
                                        }

                                }
                            }
                            #endregion ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ГРУПП ДИСКРЕТ.ВЫХОДОВ

                            #region ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ГРУПП АНАЛОГ.ВЫХОДОВ
                            // Same pattern for analog outputs, but the calibration controls
                            // ClbOutput1..3 follow as well, and ok records whether at least one
                            // output exists.
                            if (AllControl.ContainsKey("AO_Count"))
                            {
                                ok = false; 

                                // There is no case 0: zero falls to default, which disables all
                                // three grAout groups and all three calibration controls and
                                // leaves ok false. For example, AO_Count = 2 enables grAout1,
                                // grAout2, ClbOutput1 and ClbOutput2, and sets ok to true.
                                switch ((this.AllControl["AO_Count"] as aComboList).val)
                                {
                                    case 1:
                                        {
                                            if (AllGroup.ContainsKey("grAout1")) AllGroup["grAout1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grAout2")) AllGroup["grAout2"].Enabled = false;
                                            if (AllGroup.ContainsKey("grAout3")) AllGroup["grAout3"].Enabled = false;

                                            if (AllControl.ContainsKey("ClbOutput1")) AllControl["ClbOutput1"].Enabled = true;
                                            if (AllControl.ContainsKey("ClbOutput2")) AllControl["ClbOutput2"].Enabled = false;
                                            if (AllControl.ContainsKey("ClbOutput3")) AllControl["ClbOutput3"].Enabled = false;

                                            ok = true;
                                            break;
                                        }
                                    case 2:
                                        {
                                            if (AllGroup.ContainsKey("grAout1")) AllGroup["grAout1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grAout2")) AllGroup["grAout2"].Enabled = true;
                                            if (AllGroup.ContainsKey("grAout3")) AllGroup["grAout3"].Enabled = false;
                                            
                                            if (AllControl.ContainsKey("ClbOutput1")) AllControl["ClbOutput1"].Enabled = true;
                                            if (AllControl.ContainsKey("ClbOutput2")) AllControl["ClbOutput2"].Enabled = true;
                                            if (AllControl.ContainsKey("ClbOutput3")) AllControl["ClbOutput3"].Enabled = false;

                                            ok = true;
                                            break;
                                        }
                                    case 3:
                                        {
                                            if (AllGroup.ContainsKey("grAout1")) AllGroup["grAout1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grAout2")) AllGroup["grAout2"].Enabled = true;
                                            if (AllGroup.ContainsKey("grAout3")) AllGroup["grAout3"].Enabled = true;
                                            
                                            if (AllControl.ContainsKey("ClbOutput1")) AllControl["ClbOutput1"].Enabled = true;
                                            if (AllControl.ContainsKey("ClbOutput2")) AllControl["ClbOutput2"].Enabled = true;
                                            if (AllControl.ContainsKey("ClbOutput3")) AllControl["ClbOutput3"].Enabled = true;

                                            ok = true;
                                            break;
                                        }
                                    default:
                                        {
                                            if (AllGroup.ContainsKey("grAout1")) AllGroup["grAout1"].Enabled = false;
                                            if (AllGroup.ContainsKey("grAout2")) AllGroup["grAout2"].Enabled = false;
                                            if (AllGroup.ContainsKey("grAout3")) AllGroup["grAout3"].Enabled = false;

                                            if (AllControl.ContainsKey("ClbOutput1")) AllControl["ClbOutput1"].Enabled = false;
                                            if (AllControl.ContainsKey("ClbOutput2")) AllControl["ClbOutput2"].Enabled = false;
                                            if (AllControl.ContainsKey("ClbOutput3")) AllControl["ClbOutput3"].Enabled = false;
                                            break;
                                        }

                                }
                                
                                // The calibration group is switched with the outcome of the switch
                                // above. Individual ClbOutput controls and their parent group
                                // agree as long as AO_Count stays within 0..3.
                                if (AllGroup.ContainsKey("grCalibrationAnalogOut")) AllGroup["grCalibrationAnalogOut"].Enabled = ok;
                            }
                            #endregion ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ГРУПП АНАЛОГ.ВЫХОДОВ

                            #region ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ГРУПП RS485
                            // Port groups are updated only when RS_Count itself raised the event.
                            // Loading or changing other controls does not re-enable or disable
                            // grPort1 and grPort2.
                            if ((sender is aComboList) && (sender as aComboList).Tag.ToString() == "RS_Count" && AllControl.ContainsKey("RS_Count"))
                            {
                                switch ((this.AllControl["RS_Count"] as aComboList).val)
                                {
                                    case 1:
                                        {
                                            if (AllGroup.ContainsKey("grPort1")) AllGroup["grPort1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grPort2")) AllGroup["grPort2"].Enabled = false;
                                            break;
                                        }
                                    case 2:
                                        {
                                            if (AllGroup.ContainsKey("grPort1")) AllGroup["grPort1"].Enabled = true;
                                            if (AllGroup.ContainsKey("grPort2")) AllGroup["grPort2"].Enabled = true;

                                            if (TypePribor == ttype_pribor.SHM96_120 || TypePribor == ttype_pribor.SW96E)
                                            {
                                                if (AllControl.ContainsKey("DI_Count") && (this.AllControl["DI_Count"] as aComboList).val == 8)
                                                    (this.AllControl["RS_Count"] as aComboList).val = 1; //Не можем использовать одновременно
                                            }
                                            // For E900EL, two RS-485 ports and a Wi-Fi port cannot
                                            // coexist. If RS_Count becomes 2 while WiFi_Count is
                                            // 1, RS_Count is set back to 1. The port groups were
                                            // already set for 2 just above.
                                            if (TypePribor == ttype_pribor.E900EL)
                                            {
                                                if ((this.AllControl["WiFi_Count"] as aComboList).val == 1)
                                                    (this.AllControl["RS_Count"] as aComboList).val = 1; //Не можем использовать одновременно
                                            }

                                            break;
                                        }
                                    // RS_Count offers only 1 and 2, so this branch, which disables
                                    // both port groups, is reached only if the control holds some
                                    // other value.
                                    default:
                                        {
                                            if (AllGroup.ContainsKey("grPort1")) AllGroup["grPort1"].Enabled = false;
                                            if (AllGroup.ContainsKey("grPort2")) AllGroup["grPort2"].Enabled = false;
                                            break;
                                        }

                                }

                            }
                            #endregion ВКЛЮЧЕНИЕ/ОТКЛЮЧЕНИЕ ГРУПП RS485

                            #region E900 ENABLE GROUPS
                            // The mirror of the RS-485 rule. When the user selects Wi-Fi (1) while
                            // RS_Count is already 2, WiFi_Count is reset to 0. For example,
                            // RS_Count = 2 with Wi-Fi chosen ends with WiFi_Count = 0.
                            if (TypePribor == ttype_pribor.E900EL && (sender is aComboList) && (sender as aComboList).Tag.ToString() == "WiFi_Count" && AllControl.ContainsKey("WiFi_Count"))
                            {
                                switch ((this.AllControl["WiFi_Count"] as aComboList).val)
                                {
                                    case 1: // есть Wi-Fi
                                        {
                                            if (AllControl.ContainsKey("RS_Count"))
                                            {
                                                if ((this.AllControl["RS_Count"] as aComboList).val == 2) // есть обязательно один обычный RS значит не больше
                                                    // 2х RS485.
                                                    (this.AllControl["WiFi_Count"] as aComboList).val = 0; //Не можем использовать одновременно
                                            }
                                            break;
                                        }
                                    default:
                                        { break; }
                                }
                            }

                            // Applies the INT_rezhim1 visibility rule described at that control,
                            // only when that combo raised the event. The casts assume INT_period1,
                            // INT_param1 and INT_AdTablo1 exist, with no ContainsKey guard.
                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "INT_rezhim1")
                            {
                                switch ((this.AllControl["INT_rezhim1"] as aComboList).val)
                                {
                                    case 1:
                                        {
                                            (this.AllControl["INT_period1"] as aTextBox).Visible = true;
                                            (this.AllControl["INT_param1"] as aComboList).Visible = false;
                                            (this.AllControl["INT_AdTablo1"] as aNumeric).Visible = false;
                                            break;
                                        }
                                    case 2:
                                        {
                                            (this.AllControl["INT_period1"] as aTextBox).Visible = true;
                                            (this.AllControl["INT_param1"] as aComboList).Visible = true;
                                            (this.AllControl["INT_AdTablo1"] as aNumeric).Visible = true;
                                            break;
                                        }
                                    default:
                                        {
                                            (this.AllControl["INT_period1"] as aTextBox).Visible = false;
                                            (this.AllControl["INT_param1"] as aComboList).Visible = false;
                                            (this.AllControl["INT_AdTablo1"] as aNumeric).Visible = false;
                                            break;
                                        }
                                }
                            }

                            // Same visibility rule for port 2, using the INT_rezhim2 value.
                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "INT_rezhim2")
                            {
                                switch ((this.AllControl["INT_rezhim2"] as aComboList).val)
                                {
                                    case 1:
                                        {
                                            (this.AllControl["INT_period2"] as aTextBox).Visible = true;
                                            (this.AllControl["INT_param2"] as aComboList).Visible = false;
                                            (this.AllControl["INT_AdTablo2"] as aNumeric).Visible = false;
                                            break;
                                        }
                                    case 2:
                                        {
                                            (this.AllControl["INT_period2"] as aTextBox).Visible = true;
                                            (this.AllControl["INT_param2"] as aComboList).Visible = true;
                                            (this.AllControl["INT_AdTablo2"] as aNumeric).Visible = true;
                                            break;
                                        }
                                    default:
                                        {
                                            (this.AllControl["INT_period2"] as aTextBox).Visible = false;
                                            (this.AllControl["INT_param2"] as aComboList).Visible = false;
                                            (this.AllControl["INT_AdTablo2"] as aNumeric).Visible = false;
                                            break;
                                        }
                                }
                            }

                            // When RS_Count changes, 1 or 2 shows all four IEC 101 groups and
                            // hides the unavailable-settings label. The Profile101 block further
                            // down runs after this for the same sender and hides the groups of the
                            // profile not selected.
                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "RS_Count")
                            {
                                switch ((this.AllControl["RS_Count"] as aComboList).val)
                                {
                                    case 1:
                                        {
                                            if (AllGroup.ContainsKey("grMassive101_1")) AllGroup["grMassive101_1"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC101")) AllGroup["grIEC101"].Visible = true;
                                            if (AllGroup.ContainsKey("grMassive101_2")) AllGroup["grMassive101_2"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC1012")) AllGroup["grIEC1012"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC101_comment")) AllGroup["grIEC101_comment"].Visible = false;
                                            break;
                                        }
                                    case 2:
                                        {
                                            if (AllGroup.ContainsKey("grMassive101_1")) AllGroup["grMassive101_1"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC101")) AllGroup["grIEC101"].Visible = true;
                                            if (AllGroup.ContainsKey("grMassive101_2")) AllGroup["grMassive101_2"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC1012")) AllGroup["grIEC1012"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC101_comment")) AllGroup["grIEC101_comment"].Visible = false;
                                            break;
                                        }
                                    default:
                                        {
                                            if (AllGroup.ContainsKey("grMassive101_1")) AllGroup["grMassive101_1"].Visible = false;
                                            if (AllGroup.ContainsKey("grIEC101")) AllGroup["grIEC101"].Visible = false;
                                            if (AllGroup.ContainsKey("grMassive101_2")) AllGroup["grMassive101_2"].Visible = false;
                                            if (AllGroup.ContainsKey("grIEC1012")) AllGroup["grIEC1012"].Visible = false;
                                            if (AllGroup.ContainsKey("grIEC101_comment")) AllGroup["grIEC101_comment"].Visible = true;
                                            break;
                                        }
                                }
                            }

                            // When NET_Count changes, 1 enables Ethernet 1, sync and date/time
                            // groups and shows the IEC 104 groups. 2 does the same and also
                            // enables Ethernet 2.
                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET_Count")
                            {
                                switch ((this.AllControl["NET_Count"] as aComboList).val)
                                {
                                    case 1: // 1 Ethernet
                                        {
                                            if (AllGroup.ContainsKey("grEthernet")) AllGroup["grEthernet"].Enabled = true;
                                            if (AllGroup.ContainsKey("grMAC")) AllGroup["grMAC"].Enabled = true;

                                            if (AllGroup.ContainsKey("grSync")) AllGroup["grSync"].Enabled = true;
                                            if (AllGroup.ContainsKey("grDateTime")) AllGroup["grDateTime"].Enabled = true;

                                            if (AllGroup.ContainsKey("grMassive")) AllGroup["grMassive"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC104")) AllGroup["grIEC104"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC104_comment")) AllGroup["grIEC104_comment"].Visible = false;

                                            if (AllGroup.ContainsKey("grEthernet2")) AllGroup["grEthernet2"].Enabled = false;
                                            if (AllGroup.ContainsKey("grMAC2")) AllGroup["grMAC2"].Enabled = false;
                                            break;
                                        }

                                    case 2: // 2 Ethernet
                                        {
                                            if (AllGroup.ContainsKey("grEthernet")) AllGroup["grEthernet"].Enabled = true;
                                            if (AllGroup.ContainsKey("grMAC")) AllGroup["grMAC"].Enabled = true;

                                            if (AllGroup.ContainsKey("grSync")) AllGroup["grSync"].Enabled = true;
                                            if (AllGroup.ContainsKey("grDateTime")) AllGroup["grDateTime"].Enabled = true;

                                            if (AllGroup.ContainsKey("grMassive")) AllGroup["grMassive"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC104")) AllGroup["grIEC104"].Visible = true;
                                            if (AllGroup.ContainsKey("grIEC104_comment")) AllGroup["grIEC104_comment"].Visible = false;

                                            if (AllGroup.ContainsKey("grEthernet2")) AllGroup["grEthernet2"].Enabled = true;
                                            if (AllGroup.ContainsKey("grMAC2")) AllGroup["grMAC2"].Enabled = true;
                                            break;
                                        }
                                    // Zero Ethernet ports: both Ethernet groups are disabled. Sync
                                    // and the IEC 104 view are turned off only if Wi-Fi is also
                                    // absent.
                                    default: // Нет Ethernet
                                        {
                                            if (AllGroup.ContainsKey("grEthernet")) AllGroup["grEthernet"].Enabled = false;
                                            if (AllGroup.ContainsKey("grMAC")) AllGroup["grMAC"].Enabled = false;
                                            if (AllGroup.ContainsKey("grEthernet2")) AllGroup["grEthernet2"].Enabled = false;
                                            if (AllGroup.ContainsKey("grMAC2")) AllGroup["grMAC2"].Enabled = false;


                                            // The check passes when the WiFi_Count control does
                                            // not exist or its value is 0. If Wi-Fi is present,
                                            // sync and IEC 104 stay as they were, because Wi-Fi
                                            // can still carry them.
                                            if (!AllControl.ContainsKey("WiFi_Count") || (AllControl.ContainsKey("WiFi_Count") && (this.AllControl["WiFi_Count"] as aComboList).val == 0))
                                            {
                                                if (AllGroup.ContainsKey("grSync")) AllGroup["grSync"].Enabled = false;
                                                // For E900EL the date/time group is left enabled
                                                // even with no network interface.
                                                if (TypePribor != ttype_pribor.E900EL) { if (AllGroup.ContainsKey("grDateTime")) AllGroup["grDateTime"].Enabled = false; }

                                                if (AllGroup.ContainsKey("grMassive")) AllGroup["grMassive"].Visible = false;
                                                if (AllGroup.ContainsKey("grIEC104")) AllGroup["grIEC104"].Visible = false;
                                                if (AllGroup.ContainsKey("grIEC104_comment")) AllGroup["grIEC104_comment"].Visible = true;
                                            }
                                            break;
                                        }
                                }
                            }

                            // The indication-module fields follow the sender's own value: 1 shows
                            // IP, port and period, and anything else hides them. The same pattern
                            // repeats for NET2 and Wi-Fi.
                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET_MI_Mode")
                            {
                                if ((sender as aComboList).val == 1)
                                {
                                    ((aTextBoxIP)AllControl["NET_MI_IP"]).Visible = true;
                                    ((aNumeric)AllControl["NET_MI_Port"]).Visible = true;
                                    (AllControl["NET_MI_Period"] as aTextBox).Visible = true;
                                }
                                else
                                {
                                    ((aTextBoxIP)AllControl["NET_MI_IP"]).Visible = false;
                                    ((aNumeric)AllControl["NET_MI_Port"]).Visible = false;
                                    (AllControl["NET_MI_Period"] as aTextBox).Visible = false;
                                }
                            }

                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET2_MI_Mode")
                            {
                                if ((sender as aComboList).val == 1)
                                {
                                    ((aTextBoxIP)AllControl["NET2_MI_IP"]).Visible = true;
                                    ((aNumeric)AllControl["NET2_MI_Port"]).Visible = true;
                                    (AllControl["NET2_MI_Period"] as aTextBox).Visible = true;
                                }
                                else
                                {
                                    ((aTextBoxIP)AllControl["NET2_MI_IP"]).Visible = false;
                                    ((aNumeric)AllControl["NET2_MI_Port"]).Visible = false;
                                    (AllControl["NET2_MI_Period"] as aTextBox).Visible = false;
                                }
                            }

                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "WiFi_MI_Mode")
                            {
                                if ((sender as aComboList).val == 1)
                                {
                                    ((aTextBoxIP)AllControl["WiFi_MI_IP"]).Visible = true;
                                    ((aNumeric)AllControl["WiFi_MI_Port"]).Visible = true;
                                    (AllControl["WiFi_MI_Period"] as aTextBox).Visible = true;
                                }
                                else
                                {
                                    ((aTextBoxIP)AllControl["WiFi_MI_IP"]).Visible = false;
                                    ((aNumeric)AllControl["WiFi_MI_Port"]).Visible = false;
                                    (AllControl["WiFi_MI_Period"] as aTextBox).Visible = false;
                                }
                            }

                            // When WiFi_Count changes, grWiFi is enabled only for 1. Sync and IEC
                            // 104 are then re-evaluated from both Ethernet and Wi-Fi counts.
                            if (sender is aComboList && (sender as aComboList).Tag.ToString() == "WiFi_Count")
                            {
                                switch ((this.AllControl["WiFi_Count"] as aComboList).val)
                                {
                                    case 1: // есть wifi
                                        {
                                            if (AllGroup.ContainsKey("grWiFi")) AllGroup["grWiFi"].Enabled = true;
                                            break;
                                        }
                                    default: // нет wifi
                                        {
                                            if (AllGroup.ContainsKey("grWiFi")) AllGroup["grWiFi"].Enabled = false;
                                            break;
                                        }
                                }

                                // IEC 104 and sync need at least one carrier. For example,
                                // NET_Count = 0 with WiFi_Count = 1 keeps sync enabled and the IEC
                                // 104 groups visible, while both at 0 shows the unavailable label
                                // instead.
                                if ((AllControl.ContainsKey("NET_Count") && (this.AllControl["NET_Count"] as aComboList).val != 0) ||
                                    (this.AllControl["WiFi_Count"] as aComboList).val != 0)
                                {
                                    if (AllGroup.ContainsKey("grSync")) AllGroup["grSync"].Enabled = true;
                                    if (AllGroup.ContainsKey("grDateTime")) AllGroup["grDateTime"].Enabled = true;

                                    if (AllGroup.ContainsKey("grMassive")) AllGroup["grMassive"].Visible = true;
                                    if (AllGroup.ContainsKey("grIEC104")) AllGroup["grIEC104"].Visible = true;
                                    if (AllGroup.ContainsKey("grIEC104_comment")) AllGroup["grIEC104_comment"].Visible = false;
                                }
                                else
                                {
                                    if (AllGroup.ContainsKey("grSync")) AllGroup["grSync"].Enabled = false;
                                    if (TypePribor != ttype_pribor.E900EL) { if (AllGroup.ContainsKey("grDateTime")) AllGroup["grDateTime"].Enabled = false; }

                                    if (AllGroup.ContainsKey("grMassive")) AllGroup["grMassive"].Visible = false;
                                    if (AllGroup.ContainsKey("grIEC104")) AllGroup["grIEC104"].Visible = false;
                                    if (AllGroup.ContainsKey("grIEC104_comment")) AllGroup["grIEC104_comment"].Visible = true;
                                }
                            }

                            // Recomputed on every call to keep t2 < t1 < t3. Traced example with
                            // t3 = 20, t1 = 15, t2 = 10: t1.Max becomes 19, t2.Max 14, t1.Min 11
                            // and t3.Min 16. Each bound is taken from the other controls' current
                            // val, so the statement order decides which value each bound is based
                            // on.
                            if (AllControl.ContainsKey("IEC104_t1") && AllControl.ContainsKey("IEC104_t2") && AllControl.ContainsKey("IEC104_t3"))
                            {
                                (this.AllControl["IEC104_t1"] as aNumeric).Max = Convert.ToDecimal((this.AllControl["IEC104_t3"] as aNumeric).val) - 1;
                                (this.AllControl["IEC104_t2"] as aNumeric).Max = Convert.ToDecimal((this.AllControl["IEC104_t1"] as aNumeric).val) - 1;
                                (this.AllControl["IEC104_t1"] as aNumeric).Min = Convert.ToDecimal((this.AllControl["IEC104_t2"] as aNumeric).val) + 1;
                                (this.AllControl["IEC104_t3"] as aNumeric).Min = Convert.ToDecimal((this.AllControl["IEC104_t1"] as aNumeric).val) + 1;
                            }

                            // Keeps w below k. With k = 12 and w = 8, w.Max becomes 11 and k.Min
                            // becomes 9, so neither control can be moved to a value that breaks
                            // the rule.
                            if (AllControl.ContainsKey("IEC104_MaxKadrNo") && AllControl.ContainsKey("IEC104_MaxKadrYes"))
                            {
                                (this.AllControl["IEC104_MaxKadrYes"] as aNumeric).Max = Convert.ToDecimal((this.AllControl["IEC104_MaxKadrNo"] as aNumeric).val) - 1;
                                (this.AllControl["IEC104_MaxKadrNo"] as aNumeric).Min = Convert.ToDecimal((this.AllControl["IEC104_MaxKadrYes"] as aNumeric).val) + 1;
                            }

                            // The same t1/t2/t3 rule for IEC 104 profile 2.
                            if (AllControl.ContainsKey("IEC1042_t1") && AllControl.ContainsKey("IEC1042_t2") && AllControl.ContainsKey("IEC1042_t3"))
                            {
                                (this.AllControl["IEC1042_t1"] as aNumeric).Max = Convert.ToDecimal((this.AllControl["IEC1042_t3"] as aNumeric).val) - 1;
                                (this.AllControl["IEC1042_t2"] as aNumeric).Max = Convert.ToDecimal((this.AllControl["IEC1042_t1"] as aNumeric).val) - 1;
                                (this.AllControl["IEC1042_t1"] as aNumeric).Min = Convert.ToDecimal((this.AllControl["IEC1042_t2"] as aNumeric).val) + 1;
                                (this.AllControl["IEC1042_t3"] as aNumeric).Min = Convert.ToDecimal((this.AllControl["IEC1042_t1"] as aNumeric).val) + 1;
                            }

                            // The same k/w rule for IEC 104 profile 2.
                            if (AllControl.ContainsKey("IEC1042_MaxKadrNo") && AllControl.ContainsKey("IEC1042_MaxKadrYes"))
                            {
                                (this.AllControl["IEC1042_MaxKadrYes"] as aNumeric).Max = Convert.ToDecimal((this.AllControl["IEC1042_MaxKadrNo"] as aNumeric).val) - 1;
                                (this.AllControl["IEC1042_MaxKadrNo"] as aNumeric).Min = Convert.ToDecimal((this.AllControl["IEC1042_MaxKadrYes"] as aNumeric).val) + 1;
                            }
                            // Runs when Profile101 changes, and also after an RS_Count change, so
                            // that only the selected profile's grid and settings stay visible.
                            // Unlike most lookups here, the AllGroup indexers have no ContainsKey
                            // guard and assume all four groups exist.
                            if ((sender is aComboList))
                            {
                                // Profile101 = 0 shows grMassive101_1 and grIEC101 and hides
                                // profile 2. 1 does the reverse. Any other value hides all four.
                                if ((sender as aComboList).Name == "Profile101" || (sender is aComboList && (sender as aComboList).Tag.ToString() == "RS_Count"))
                                switch ((int)((this.AllControl["Profile101"] as aComboList).val))
                                {
                                    case 0:
                                        {
                                            AllGroup["grMassive101_2"].Visible = false;
                                            AllGroup["grIEC1012"].Visible = false;
                                            AllGroup["grMassive101_1"].Visible = true;
                                            AllGroup["grIEC101"].Visible = true;
                                            break;
                                        }
                                    case 1:
                                        {
                                            AllGroup["grMassive101_1"].Visible = false;
                                            AllGroup["grIEC101"].Visible = false;
                                            AllGroup["grMassive101_2"].Visible = true;
                                            AllGroup["grIEC1012"].Visible = true;
                                            break;
                                        }
                                    default:
                                        {
                                            AllGroup["grMassive101_1"].Visible = false;
                                            AllGroup["grIEC101"].Visible = false;
                                            AllGroup["grMassive101_2"].Visible = false;
                                            AllGroup["grIEC1012"].Visible = false;
                                            break;
                                        }
                                }
                            }
                            // This block also contains the profile-uniqueness checks for the
                            // RS-485 ports (INT_Profile1/2) and the IEC 104 interfaces. Each check
                            // fires only for the combo that was changed, so only that combo is
                            // reset.
                            if ((sender is aComboList))
                            {
                                // The IEC 104 profile view is recomputed when Profile104,
                                // WiFi_Count or NET_Count changes. It runs after the NET_Count and
                                // WiFi_Count blocks above and narrows their result to one profile.
                                if ((sender as aComboList).Name == "Profile104" || (sender is aComboList && (sender as aComboList).Tag.ToString() == "WiFi_Count"
                                    || (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET_Count")))
                                {
                                    if (AllControl.ContainsKey("Profile104"))
                                    {
                                        // A value of -1 is replaced with 0 so that profile 1 is
                                        // shown by default.
                                        if ((this.AllControl["Profile104"] as aComboList).val == -1) (this.AllControl["Profile104"] as aComboList).val = 0;

                                        // est104 is true when there is at least one Ethernet or a
                                        // Wi-Fi port. When it is false the switch receives -1 and
                                        // all four IEC 104 groups are hidden, whatever Profile104
                                        // holds.
                                        bool est104 = (AllControl.ContainsKey("NET_Count") && (this.AllControl["NET_Count"] as aComboList).val != 0) ||
                                            (AllControl.ContainsKey("WiFi_Count") && (this.AllControl["WiFi_Count"] as aComboList).val != 0);

                                        // Traced example: NET_Count = 1 and Profile104 = 1 shows
                                        // grMassive2 and grIEC1042 and hides profile 1.
                                        // grIEC104_comment is not changed here.
                                        switch (est104 ? (this.AllControl["Profile104"] as aComboList).val : -1)
                                        {
                                            case 0:
                                                {
                                                    AllGroup["grMassive2"].Visible = false;
                                                    AllGroup["grIEC1042"].Visible = false;
                                                    AllGroup["grMassive"].Visible = true;
                                                    AllGroup["grIEC104"].Visible = true;
                                                    break;
                                                }
                                            case 1:
                                                {
                                                    AllGroup["grMassive"].Visible = false;
                                                    AllGroup["grIEC104"].Visible = false;
                                                    AllGroup["grMassive2"].Visible = true;
                                                    AllGroup["grIEC1042"].Visible = true;
                                                    break;
                                                }
                                            default:
                                                {
                                                    AllGroup["grMassive"].Visible = false;
                                                    AllGroup["grIEC104"].Visible = false;
                                                    AllGroup["grMassive2"].Visible = false;
                                                    AllGroup["grIEC1042"].Visible = false;
                                                    break;
                                                }
                                        }
                                    }
                                }

                                //Профиль 1 RS485
                                if ((sender is aComboList) && (sender as aComboList).Name == "INT_Profile1")
                                    if ((this.AllControl["INT_Profile1"] as aComboList).val > 0
                                        && (this.AllControl["INT_Profile1"] as aComboList).val == (this.AllControl["INT_Profile2"] as aComboList).val)
                                        (this.AllControl["INT_Profile1"] as aComboList).val = 0;
                                //Профиль 2 RS485
                                if ((sender is aComboList) && (sender as aComboList).Name == "INT_Profile2")
                                    if ((this.AllControl["INT_Profile2"] as aComboList).val > 0
                                        && (this.AllControl["INT_Profile1"] as aComboList).val == (this.AllControl["INT_Profile2"] as aComboList).val)
                                        (this.AllControl["INT_Profile2"] as aComboList).val = 0;

                                //Профиль 1 Ethernet
                                if ((sender is aComboList) && (sender as aComboList).Name == "NET_Profile")
                                {
                                    // Ethernet 1's IEC 104 profile must differ from Ethernet 2's
                                    // and Wi-Fi's when non-zero. For example, with NET2_Profile =
                                    // 2, picking 2 here resets NET_Profile to 0, while 0 ("none")
                                    // may repeat freely.
                                    if ((this.AllControl["NET_Profile"] as aComboList).val > 0)
                                    {
                                        if ((this.AllControl["NET_Profile"] as aComboList).val == (this.AllControl["NET2_Profile"] as aComboList).val ||
                                            (this.AllControl["NET_Profile"] as aComboList).val == (this.AllControl["WiFi_Profile"] as aComboList).val)
                                        {
                                            (this.AllControl["NET_Profile"] as aComboList).val = 0;
                                        }
                                    }
                                }
                                //Профиль 2 Ethernet
                                if ((sender is aComboList) && (sender as aComboList).Name == "NET2_Profile")
                                {
                                    // Same uniqueness rule from Ethernet 2's side: a non-zero
                                    // NET2_Profile equal to NET_Profile or WiFi_Profile is reset
                                    // to 0.
                                    if ((this.AllControl["NET2_Profile"] as aComboList).val > 0)
                                    {
                                        if ((this.AllControl["NET2_Profile"] as aComboList).val == (this.AllControl["NET_Profile"] as aComboList).val ||
                                            (this.AllControl["NET2_Profile"] as aComboList).val == (this.AllControl["WiFi_Profile"] as aComboList).val)
                                        {
                                            (this.AllControl["NET2_Profile"] as aComboList).val = 0;
                                        }
                                    }
                                }

                                //Профиль Wi-Fi
                                if ((sender is aComboList) && (sender as aComboList).Name == "WiFi_Profile")
                                {
                                    // Same uniqueness rule from Wi-Fi's side, compared against
                                    // both Ethernet profiles.
                                    if ((this.AllControl["WiFi_Profile"] as aComboList).val > 0)
                                    {
                                        if ((this.AllControl["WiFi_Profile"] as aComboList).val == (this.AllControl["NET_Profile"] as aComboList).val ||
                                            (this.AllControl["WiFi_Profile"] as aComboList).val == (this.AllControl["NET2_Profile"] as aComboList).val)
                                        {
                                            (this.AllControl["WiFi_Profile"] as aComboList).val = 0;
                                        }
                                    }
                                }
                            }
                            #endregion E900 ENABLE GROUPS
                        }
                        // Ends the E900EL case of the second switch. Other device types get no
                        // further handling in this method.
                        break;
                    }
            }

        }

    }
}
