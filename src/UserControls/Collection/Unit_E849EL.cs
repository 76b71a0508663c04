/*
 * Builds and maintains the settings screen for an E849EL device. The constructor keeps the device
 * type, the serial number and the caller's parameter, panel and group-box objects.
 * CreateDynamicControls then declares each tab, the groups in each tab region, the controls in
 * each group and the value lists behind each choice. UpdateAllControlsAndGroups is an event
 * handler: it reads current selections from AllControl and AllGroup by string key, toggles Enabled
 * and Visible, and rolls back forbidden combinations. Its keys are the ones CreateDynamicControls
 * registers, so it expects that method to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// Unit for the E849EL type. CreateDynamicControls lays out the screen, and
    /// UpdateAllControlsAndGroups enforces the dependencies between the settings on it, using the
    /// TypePribor and Serial values set here.
    /// </summary>
    class Unit_E849EL : CollectionUnit
    {
        /// <summary>
        /// The ref modifiers take the caller's variables, but the fields below receive plain
        /// assignments. Because the list and dictionary are reference types, the fields point at
        /// the caller's own collections. Visibility changes made later through AllRichPanel
        /// therefore act on the caller's panels.
        /// </summary>
        public Unit_E849EL(ref Dictionary<string, Parameter> parameters, ref List<MeasurePanel.RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            // UpdateAllControlsAndGroups tests TypePribor, not the value argument of
            // CreateDynamicControls. Both must name E849EL for the update rules to find the
            // controls that were built.
            this.TypePribor = value;
            // Serial is compared with 867 while the controls are built. For that serial, the
            // transformer secondary fields and every connection-count selector except typeSHM are
            // created with ViewMode.None, and the Name box gets true as its first flag.
            this.Serial = serial;
            this.parameters = parameters;
            // UpdateAllControlsAndGroups walks this list to hide or show measurement panels by
            // their Name when the wiring scheme selector changes.
            this.AllRichPanel = AllRichPanel;
            // Layout of this group box is suspended around the panel visibility changes, so it
            // reflows once rather than once per panel.
            this.groupBoxRich = groupBoxRich;

        }


        /// <summary>
        /// Declares the whole screen in one pass, in a fixed pattern. First list the tab keys in
        /// IndexTab, then call AddTab for each. For each tab region, map the region key to its
        /// group keys in IndexGroup. For each group, call AddGroup and map the group key to its
        /// control keys in IndexControl. Finally call AddControl for each control with its key,
        /// format tag and control object. The same strings link all four steps, so renaming a key
        /// means renaming it everywhere, including in UpdateAllControlsAndGroups.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            #region Генерация с помощью конструктора контролов вкладки

            // Stored before the type test, so the sub-ID is kept even when value is some other
            // type and nothing else is built.
            _subID = subID;

            #region Блок Рабочий режим

            // Every tab, group and control below is created only inside this branch. For any other
            // value the unit ends up with no tabs, groups or controls.
            if (value == ttype_pribor.E849EL)        // Только для Е849ЭЛ
            {
                // IndexTab keeps the tab keys in this order. Each key is passed again to AddTab
                // below and serves as the prefix of the region keys used with IndexGroup, for
                // example TabRezhim_TopLeft or Tab104_Bottom.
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

                // The region suffixes used later follow each tab's PanelSheme.
                // TLeftTRightBLeftBRight uses TopLeft, TopRight, BottomLeft and BottomRight.
                // LeftRight uses Left and Right. Left70Right30AndBottom uses Left, Right and
                // Bottom. TopBottom uses Top and Bottom. Left3Right2 uses Left and Right.
                AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);         // вкладка "Режим"
                AddTab("TabPort", "RS485", IconIndex.blue, "Параметры интерфейса RS-485", PanelSheme.LeftRight, ViewMode.All);         // вкладка "Порт"
                AddTab("TabNet", "LAN", IconIndex.blue, "Параметры интерфейса Ethernet", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);         // вкладка "Ethernet"
                AddTab("TabWiFi", "Wi-Fi", IconIndex.blue, "Параметры интерфейса Wi-Fi", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);         // вкладка "Wi-Fi"
                AddTab("Tab101", "МЭК101", IconIndex.yellow, "Параметры протокола МЭК60870-5-101", PanelSheme.Left70Right30AndBottom, ViewMode.All);         // вкладка "МЭК101"
                AddTab("Tab104", "МЭК104", IconIndex.yellow, "Параметры протокола МЭК60870-5-104", PanelSheme.Left70Right30AndBottom, ViewMode.All);         // вкладка "МЭК104"
                AddTab("TabDiscreteOut", "Дис.вых.", IconIndex.orange, "Параметры дискретных выходов", PanelSheme.LeftRight, ViewMode.All);         // вкладка "Параметры дискретных выходов"
                AddTab("TabAnalogOut", "Аналог.вых.", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight, ViewMode.All);         // вкладка "Параметры аналоговых выходов"
                // Calibration is the only tab here created with ViewMode.Extended; every other tab
                // uses ViewMode.All.
                AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopBottom, ViewMode.Extended);         // вкладка "Калибровка"

                // Only the journal tab receives the extra pair 0x0301 and 0xFFFF. The same pair is
                // passed to the journal group and controls, to grWebPassword and its field, and a
                // different pair, 0x0300 and 0xFFFF, to the MI controls of each network interface.
                AddTab("TabJET", "Журнал", IconIndex.Nothing, "Журнал событий", PanelSheme.Left3Right2, ViewMode.All, 0x0301, 0xFFFF);         // вкладка "Журнал"

                #region Вкладка Режим ->


                // Maps the top-left region of the Режим tab to its groups in display order; the
                // group keys listed here are the ones passed to AddGroup below.
                IndexGroup.Add("TabRezhim_TopLeft", new List<string>() { "grTransformators", "grTypeScale", "grLight", "grVer", "grName" });


                #region Группа параметры трансформатора

                // The transformer group has a caption and no ViewMode argument. Its IndexControl
                // list gives the six controls in the order primary label, primary current and
                // voltage, secondary label, secondary current and voltage.
                AddGroup("grTransformators", new ActiveGroup("Параметры трансформатора"));
                IndexControl.Add("grTransformators", new List<string>() { "Primechanie1", "Circuit_I1", "Circuit_U1", "Primechanie2", "Circuit_I2", "Circuit_U2" });

                // Plain labels take an empty string where editable controls take a format tag such
                // as OneFloatString1032. These two labels only head the primary and secondary
                // pairs.
                AddControl("Primechanie1", "", new aLabel("Первичная обмотка:", "", LabelType.Normal, ControlPadding.Bottom, ViewMode.All));                // примечание 1
                // Each aTextBox repeats its key as its own first argument. The pair of booleans
                // true, false recurs across most editable fields in this method, while read-only
                // fields such as Ver pass false as the first.
                AddControl("Circuit_I1", "OneFloatString1032", new aTextBox("Circuit_I1", null, "Ток, А:", "ток первичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));                     // Ток трансформатора тока
                AddControl("Circuit_U1", "OneFloatString1032", new aTextBox("Circuit_U1", null, "Напряжение, В:", "напряжение первичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));                     // Напряжение трансформатора напряжения

                AddControl("Primechanie2", "", new aLabel("Вторичная обмотка:", "", LabelType.Normal, ControlPadding.Bottom, ViewMode.All));                // примечание 2
                // For Serial 867 the secondary current and voltage are created with ViewMode.None.
                // The primary values stay visible for every serial.
                AddControl("Circuit_I2", "OneFloatString1032", new aTextBox("Circuit_I2", null, "Ток, А:", "ток вторичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, (Serial != 867) ? ViewMode.All : ViewMode.None));                     // Ток трансформатора тока
                AddControl("Circuit_U2", "OneFloatString1032", new aTextBox("Circuit_U2", null, "Напряжение, В:", "напряжение вторичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, (Serial != 867) ? ViewMode.All : ViewMode.None));                     // Напряжение трансформатора напряжения
                #endregion

                #region Тип шкалы

                AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                IndexControl.Add("grTypeScale", new List<string>() { "ts" });

                // NewItemList pairs shown text with the stored value. Scale type is coded 0, 1 and
                // 2 in display order, so radio position and stored value coincide here, unlike
                // some lists further down.
                NewItemList cbm = new NewItemList();
                cbm.Add("с трансформацией", 0);
                cbm.Add("без трансформации", 1);
                cbm.Add("процентная шкала", 2);
                AddControl("ts", "OneInt01", new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Top1, cbm, ViewMode.All));                  // тип шкалы

                #endregion

                #region Яркость
                // The brightness group has an empty caption and ViewMode.Extended. The track bar
                // inside spans 0 to 4, giving five levels, and is itself ViewMode.All.
                AddGroup("grLight", new ActiveGroup("", ViewMode.Extended));
                IndexControl.Add("grLight", new List<string>() { "light" });
                AddControl("light", "OneInt01", new aTrackBar2("light", "Яркость:", "яркость индикации", LabelType.Normal, true, false, ControlPadding.Top1, InputSize.Wide, 0, 4, ViewMode.All));      // яркость
                #endregion


                // Top-right region of the Режим tab: connection parameters first, then display
                // refresh.
                IndexGroup.Add("TabRezhim_TopRight", new List<string>() { "grType", "grPeriodIndicate" });


                #region Типы

                AddGroup("grType", new ActiveGroup("Параметры подключений"));
                IndexControl.Add("grType", new List<string>() { "Type_Count", "typeSHM", "DI_Count", "DO_Count", "AO_Count", "RS_Count", "NET_Count" });

                // Device variants are coded 1 to 3, with no 0 entry, so the stored value is one
                // more than the list position.
                NewItemList cbtype = new NewItemList();
                cbtype.Add("Е849ЭЛ PQ", 1);
                cbtype.Add("Е849ЭЛ P", 2);
                cbtype.Add("Е849ЭЛ Q", 3);
                
                // This selector and every count selector after it except typeSHM use the Serial
                // check that hides them for 867.
                AddControl("Type_Count", "OneUInt01", new aComboList("Type_Count", "Тип прибора:", "тип прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab, cbtype, (Serial != 867) ? ViewMode.All : ViewMode.None));
                // typeSHM drives UpdateAllControlsAndGroups. Value 0, the 3-wire scheme, hides the
                // voltage and per-phase panels in AllRichPanel; value 1, the 4-wire scheme, shows
                // every panel.
                NewItemList cbtypeSHM = new NewItemList();
                cbtypeSHM.Add("3х проводная", 0);
                cbtypeSHM.Add("4х проводная", 1);
                AddControl("typeSHM", "OneUInt01", new aComboList("typeSHM", "Схема:", "схема подключения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab, cbtypeSHM, ViewMode.All));
                
                // Discrete input count offers only 0 or 8. This list feeds DI_Count, while cbdin
                // below feeds DO_Count.
                NewItemList cbdout = new NewItemList();
                cbdout.Add("0", 0);
                cbdout.Add("8 входов", 8);

                // The SplitControlList names other count selectors with Operation.Write. DI_Count,
                // DO_Count, AO_Count, RS_Count and WiFi_Count each list the other four. NET_Count,
                // typeSHM and Type_Count take no such list.
                AddControl("DI_Count", "OneUInt01", new aComboList("DI_Count", new SplitControlList() { { "DO_Count", Operation.Write}, { "AO_Count", Operation.Write }, { "RS_Count", Operation.Write }, { "WiFi_Count", Operation.Write } }, "Дискретных входов:", "количество дискретных входов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, cbdout, (Serial != 867) ? ViewMode.All : ViewMode.None));       // ДИСКРЕТ ВХОДЫ

                // Values 0 to 3 decide how many of grDout1 to grDout3 UpdateAllControlsAndGroups
                // enables. For example, 2 enables grDout1 and grDout2 and disables grDout3.
                NewItemList cbdin = new NewItemList();
                cbdin.Add("0", 0);
                cbdin.Add("1 выход", 1);
                cbdin.Add("2 выхода", 2);
                cbdin.Add("3 выхода", 3);

                AddControl("DO_Count", "OneUInt01", new aComboList("DO_Count", new SplitControlList() { { "DI_Count", Operation.Write }, { "AO_Count", Operation.Write }, { "RS_Count", Operation.Write }, { "WiFi_Count", Operation.Write } }, "Дискретных выходов:", "количество дискретных выходов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, cbdin, (Serial != 867) ? ViewMode.All : ViewMode.None));        // ДИСКРЕТ ВЫХОДЫ

                // Analog output count 0 to 3. The value enables the same number of grAout groups
                // and ClbOutput calibration controls in UpdateAllControlsAndGroups.
                NewItemList cbais = new NewItemList();
                cbais.Add("0", 0);
                cbais.Add("1 выход", 1);
                cbais.Add("2 выхода", 2);
                cbais.Add("3 выхода", 3);
                // Besides the other counts, AO_Count lists ClbOutput1 to ClbOutput3 with
                // Operation.AfterRead. This ties the analog count to the three calibration
                // controls on the Калибровка tab.
                AddControl("AO_Count", "OneUInt01", new aComboList("AO_Count", new SplitControlList() { { "DI_Count", Operation.Write }, { "DO_Count", Operation.Write }, { "RS_Count", Operation.Write }, { "WiFi_Count", Operation.Write }, { "ClbOutput1", Operation.AfterRead }, { "ClbOutput2", Operation.AfterRead }, { "ClbOutput3", Operation.AfterRead } }, "Аналоговых выходов:", "количество аналоговых выходов", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Normal, cbais, (Serial != 867) ? ViewMode.All : ViewMode.None));        // АНАЛОГ ВЫХОДЫ

                // RS-485 count has no 0 option. In UpdateAllControlsAndGroups, 1 enables only
                // grPort1 and 2 enables both ports. If Wi-Fi is already 1, the value is written
                // back to 1.
                NewItemList cbrs = new NewItemList();
                cbrs.Add("1 RS485", 1);
                cbrs.Add("2 RS485", 2);
                AddControl("RS_Count", "OneUInt01", new aComboList("RS_Count", new SplitControlList() { { "DI_Count", Operation.Write }, { "DO_Count", Operation.Write }, { "AO_Count", Operation.Write }, { "WiFi_Count", Operation.Write } }, "Кол-во RS-485:", "количество портов RS-485", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, cbrs, (Serial != 867) ? ViewMode.All : ViewMode.None));        // Кол-во RS-485

                // Ethernet count 0, 1 or 2 decides which of grEthernet and grEthernet2 are
                // enabled. Together with WiFi_Count, it also decides whether the МЭК104 groups are
                // shown or replaced by the note.
                NewItemList cbnet = new NewItemList();
                cbnet.Add("0", 0);
                cbnet.Add("1 Ethernet", 1);
                cbnet.Add("2 Ethernet", 2); 

                AddControl("NET_Count", "OneUInt01", new aComboList("NET_Count", "Кол-во Ethernet:", "количество портов Ethernet", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, cbnet, (Serial != 867) ? ViewMode.All : ViewMode.None));        // Кол-во Ethernet

                // Wi-Fi count 0 or 1. Value 1 enables grWiFi. Choosing 1 while RS_Count is 2 is
                // reverted to 0 by UpdateAllControlsAndGroups.
                NewItemList cbwfs = new NewItemList();
                cbwfs.Add("0", 0);
                cbwfs.Add("1 Wi-Fi", 1);

                AddControl("WiFi_Count", "OneUInt01", new aComboList("WiFi_Count", new SplitControlList() { { "DI_Count", Operation.Write }, { "DO_Count", Operation.Write }, { "AO_Count", Operation.Write }, { "RS_Count", Operation.Write } }, "Беспроводных портов:", "количество беспроводных портов стандарта IEEE 802.11 n/g/b", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, cbwfs, (Serial != 867) ? ViewMode.All : ViewMode.None));        // Кол-во Wi-Fi

                #endregion


                #region Период обновления индикации

                // The refresh group is Extended, and so are tn and zona. The test button added
                // after the region is ViewMode.All. The IndexControl list gives the display order
                // for all four keys.
                AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                IndexControl.Add("grPeriodIndicate", new List<string>() { "tn", "zona", "smlight", "TEST_INDICATE" });
                // Period and dead zone are text boxes with the OneFloatString1032 tag, like the
                // other fractional settings in this method; integer settings use aNumeric or
                // aComboList instead. The allowed ranges appear in the tooltip text.
                AddControl("tn", "OneFloatString1032", new aTextBox("tn", null, "Период, с:", "период обновления индикации,\r\nот 0,1 до 10 с", LabelType.Normal, true, false, ControlPadding.Top4, InputSize.Normal, ViewMode.Extended));        // Период обновления индикации
                if (value != ttype_pribor.SHM96AO)
                    AddControl("zona", "OneFloatString1032", new aTextBox("zona", null, "Зона нечувствительности:", "зона нечувствительности,\r\nот 0,0 до 5,0%", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));  // Зона нечувствительности
                                   
                #endregion
                // The indication test button uses the OneUInt01 tag like the other buttons here
                // and takes no SplitControlList.
                AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест", LabelType.Normal, ControlPadding.Normal, ViewMode.All));     // кнопка Тест индикации


                // Bottom-left region of the Режим tab: unit, version and device information
                // groups.
                IndexGroup.Add("TabRezhim_BottomLeft", new List<string>() { "grEd", "grVer", "grName" });


                #region О приборе

                // grName is docked with DockStyle.Bottom, as are grVer, grPassword and the bottom
                // groups on the LAN tab.
                AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom, ViewMode.All));         // группа "О приборе"
                IndexControl.Add("grName", new List<string>() { "Name" });


                // The first boolean is true only for Serial 867, the reverse of the other Serial
                // checks here that hide controls for that serial. No ViewMode argument is passed.
                AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, (Serial == 867) ? true : false , false, ControlPadding.Normal, InputSize.WideTab));    // Серийный номер

                #endregion

                #region Версия программы

                // The version group and its field are visible only in ViewMode.Admin. The field
                // passes false as its first boolean, unlike the editable text boxes.
                AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));      // группа "Версия"
                IndexControl.Add("grVer", new List<string>() { "Ver" });

                AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));       // версия ПО

                #endregion


                // Bottom-right region of the Режим tab: decimal places and the menu password.
                IndexGroup.Add("TabRezhim_BottomRight", new List<string>() { "grDot", "grPassword" });

                #region Пароль

                AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));	  // группа "Пароль" 
                IndexControl.Add("grPassword", new List<string>() { "PSW" });

                // Password limited to 0 through 9999; the tooltip states that 0 means no password.
                AddControl("PSW", "OneUInt01", new aNumeric("PSW", ControlClb.None, "Пароль (0-9999):", "пароль для входа в меню\r\n(0 - без пароля)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 0, 9999));          // пароль
                #endregion


                #region Единица измерения

                AddGroup("grEd", new ActiveGroup("Единица измерения", ViewMode.Extended));         // группа "Параметры индикации: Единица измерения" 
                IndexControl.Add("grEd", new List<string>() { "EdI", "EdU", "EdP" });

                // Power units are coded 0, 1 and 2 for base, kilo and mega scales, in display
                // order.
                NewItemList cbedP = new NewItemList();
                cbedP.Add("Вт / ВАр / ВА", 0);
                cbedP.Add("кВт / кВАр / кВА", 1);
                cbedP.Add("МВт / МВАр / МВА", 2);
                AddControl("EdP", "OneUInt01", new aComboList("EdP", null, "Мощность:", "единица измерения мощности", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab, cbedP));           // Мощность, ед.измер.
                #endregion
                #region Знаки после запятой

                AddGroup("grDot", new ActiveGroup("Кол-во десятичных знаков", ViewMode.Extended));       // группа "Параметры индикации: Кол-во десятичных знаков" 
                IndexControl.Add("grDot", new List<string>() { "DotI", "DotU", "DotP" });

                // Decimal places are stored as the count of digits after the comma, so 0,00 is
                // stored as 2.
                NewItemList cbdotP = new NewItemList();
                cbdotP.Add("0", 0);
                cbdotP.Add("0,0", 1);
                cbdotP.Add("0,00", 2);
                cbdotP.Add("0,000", 3);
                AddControl("DotP", "OneUInt01", new aComboList("DotP", null, "Мощность:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, cbdotP));           // Мощность, кол-во знаков
                #endregion

                #endregion

                #region Вкладка Порт ->

                // The RS-485 tab uses the LeftRight scheme, with port 1 on the left and port 2 on
                // the right.
                IndexGroup.Add("TabPort_Left", new List<string>() { "grPort1" });


                #region Порт 1

                // grPort1 and grPort2 are enabled according to RS_Count in
                // UpdateAllControlsAndGroups, and only when RS_Count itself changes.
                AddGroup("grPort1", new ActiveGroup("Порт 1 (RS-485)"));                                      // группа "порт 1 (RS485)"
                IndexControl.Add("grPort1", new List<string>() { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT_rezhim1", "INT_period1", "INT_param1", "INT_AdTablo1", "INT_Profile1" });

                // Device address on port 1 is limited to 1 through 247; port 2 uses the same
                // range.
                AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247));               // адрес

                // Baud rates are stored as their numeric value, not a list index, so choosing
                // 19200 stores 19200.
                NewItemList cbbd = new NewItemList();
                cbbd.Add("9600", 9600);
                cbbd.Add("19200", 19200);
                cbbd.Add("38400", 38400);
                cbbd.Add("57600", 57600);
                AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbbd));        // скорость

                // Parity is coded 0 none, 1 even, 2 odd.
                NewItemList cbpen = new NewItemList();
                cbpen.Add("нет", 0);
                cbpen.Add("чет", 1);
                cbpen.Add("нечет", 2);

                AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbpen));             // паритет

                // Stop bits are stored as an index, not the bit count: 0.5 is 0, 1 is 1, 1.5 is 2
                // and 2 is 3.
                NewItemList cbst = new NewItemList();
                cbst.Add("0.5", 0);
                cbst.Add("1", 1);
                cbst.Add("1.5", 2);
                cbst.Add("2", 3);

                AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Middle, cbst));            // стоп бит

                NewItemList cbrezhim = new NewItemList();
                cbrezhim.Add("выкл.", 0);
                cbrezhim.Add("на МИ", 1);
                cbrezhim.Add("на Табло", 2);
                // Cyclic transfer mode: 0 off, 1 to indication modules, 2 to the display board.
                // UpdateAllControlsAndGroups shows INT_period1 for 1 and 2, and shows INT_param1
                // and INT_AdTablo1 only for 2.
                AddControl("INT_rezhim1", "OneInt01", new aComboList("INT_rezhim1", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbrezhim));            // режим

                // Extended view only. Its visibility is also switched by the INT_rezhim1 rule when
                // the mode changes.
                AddControl("INT_period1", "OneFloatString1032", new aTextBox("INT_period1", null, "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 10 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended));          // период

                // Parameter codes 12 to 23 run from Pa to S in steps of one. The same code table
                // is rebuilt for the port 2 board, the three discrete outputs and the three analog
                // outputs.
                NewItemList cbparam = new NewItemList();
                cbparam.Add("Pa", 12);
                cbparam.Add("Pb", 13);
                cbparam.Add("Pc", 14);
                cbparam.Add("P", 15);
                cbparam.Add("Qa", 16);
                cbparam.Add("Qb", 17);
                cbparam.Add("Qc", 18);
                cbparam.Add("Q", 19);
                cbparam.Add("Sa", 20);
                cbparam.Add("Sb", 21);
                cbparam.Add("Sc", 22);
                cbparam.Add("S", 23);
                AddControl("INT_param1", "OneUInt01", new aComboList("INT_param1", null, "Параметр на Табло:", "параметр, который будет передаваться на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbparam));         // параметр, который передавать на табло
                // Board address range starts at 0, while the device address above starts at 1.
                AddControl("INT_AdTablo1", "OneUInt01", new aNumeric("INT_AdTablo1", ControlClb.None, "Адрес Табло:", "адрес табло, на который будет передаваться значение", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 0, 255));        // адрес табло

                // Profile 0 means none. These values are 1 and 2 for the profiles, whereas
                // Profile101 on the МЭК101 tab stores 0 and 1 for the same two profiles.
                NewItemList cbprofile = new NewItemList();
                cbprofile.Add("нет", 0);
                cbprofile.Add("профиль 1", 1);
                cbprofile.Add("профиль 2", 2);
                // UpdateAllControlsAndGroups resets this selector to 0 when it is set to a nonzero
                // profile already held by INT_Profile2. The port being changed therefore cannot
                // take the other port's profile.
                AddControl("INT_Profile1", "OneInt01", new aComboList("INT_Profile1", "Профиль МЭК101:", "номер используемого профиля настроек МЭК101", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Middle, cbprofile));                // профиль
                #endregion


                IndexGroup.Add("TabPort_Right", new List<string>() { "grPort2" });


                #region Порт 2

                // Port 2 mirrors port 1 key by key with a 2 suffix. UpdateAllControlsAndGroups
                // reads the INT_rezhim2, INT_period2, INT_param2, INT_AdTablo2 and INT_Profile2
                // keys.
                AddGroup("grPort2", new ActiveGroup("Порт 2 (RS-485)"));                                      // группа "порт 2 (RS485)"
                IndexControl.Add("grPort2", new List<string>() { "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "INT_rezhim2", "INT_period2", "INT_param2", "INT_AdTablo2", "INT_Profile2" });

                // Same 1 to 247 range as port 1. Each port builds its own value lists below, with
                // entries identical to port 1.
                AddControl("INT_Ad2", "OneUInt01", new aNumeric("INT_Ad2", ControlClb.None, "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247));             // адрес

                NewItemList cbbd2 = new NewItemList();
                cbbd2.Add("9600", 9600);
                cbbd2.Add("19200", 19200);
                cbbd2.Add("38400", 38400);
                cbbd2.Add("57600", 57600);
                AddControl("INT_bd2", "OneUInt01", new aComboList("INT_bd2", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbbd2));                // скорость

                NewItemList cbpen2 = new NewItemList();
                cbpen2.Add("нет", 0);
                cbpen2.Add("чет", 1);
                cbpen2.Add("нечет", 2);
                AddControl("INT_Pb2", "OneUInt01", new aComboList("INT_Pb2", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbpen2));                // паритет

                NewItemList cbst2 = new NewItemList();
                cbst2.Add("0.5", 0);
                cbst2.Add("1", 1);
                cbst2.Add("1.5", 2);
                cbst2.Add("2", 3);
                AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Bottom, InputSize.Middle, cbst2));            // стоп бит

                NewItemList cbrezhim2 = new NewItemList();
                cbrezhim2.Add("выкл.", 0);
                cbrezhim2.Add("на МИ", 1);
                cbrezhim2.Add("на Табло", 2);
                AddControl("INT_rezhim2", "OneInt01", new aComboList("INT_rezhim2", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbrezhim2));            // режим

                AddControl("INT_period2", "OneFloatString1032", new aTextBox("INT_period2", null, "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 10 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended));          // период

                NewItemList cbparam2 = new NewItemList();
                cbparam2.Add("Pa", 12);
                cbparam2.Add("Pb", 13);
                cbparam2.Add("Pc", 14);
                cbparam2.Add("P", 15);
                cbparam2.Add("Qa", 16);
                cbparam2.Add("Qb", 17);
                cbparam2.Add("Qc", 18);
                cbparam2.Add("Q", 19);
                cbparam2.Add("Sa", 20);
                cbparam2.Add("Sb", 21);
                cbparam2.Add("Sc", 22);
                cbparam2.Add("S", 23);
                AddControl("INT_param2", "OneUInt01", new aComboList("INT_param2", null, "Параметр на Табло:", "параметр, который будет передаваться на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, cbparam2));         // параметр, который передавать на табло
                AddControl("INT_AdTablo2", "OneUInt01", new aNumeric("INT_AdTablo2", ControlClb.None, "Адрес Табло:", "адрес табло, на который будет передаваться значение", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 0, 255));        // адрес табло


                NewItemList cbprofile2 = new NewItemList();
                cbprofile2.Add("нет", 0);
                cbprofile2.Add("профиль 1", 1);
                cbprofile2.Add("профиль 2", 2);
                AddControl("INT_Profile2", "OneInt01", new aComboList("INT_Profile2", "Профиль МЭК101:", "номер используемого профиля настроек МЭК101", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Middle, cbprofile2));                // профиль
                #endregion

                #endregion

                #region Вкладка Ethernet ->

                // The LAN tab uses the four-region scheme: Ethernet 1 top left, Ethernet 2 top
                // right, time sync bottom left, date-time and web password bottom right.
                IndexGroup.Add("TabNet_TopLeft", new List<string>() { "grEthernet" });


                #region Ethernet 1

                // grEthernet is enabled for NET_Count 1 or 2 and disabled for other values, when
                // NET_Count changes.
                AddGroup("grEthernet", new ActiveGroup("Ethernet 1"));
                IndexControl.Add("grEthernet", new List<string>() { "NET_IP", "NET_Mask", "NET_Gate", "NET_PortModbusTCP", "NET_Port104", "NET_Profile", "NET_MI_Mode", "NET_MI_IP", "NET_MI_Port", "NET_MI_Period", "NET_MAC" });

                // Addresses use aTextBoxIP with the OneIP tag and no ViewMode argument.
                AddControl("NET_IP", "OneIP", new aTextBoxIP("NET_IP", null, "IP адрес:", "IP адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Top));                                                     // Ethernet: IP
                AddControl("NET_Mask", "OneIP", new aTextBoxIP("NET_Mask", null, "Маска:", "Макса подсети", LabelType.SmallTab, true, false, ControlPadding.Normal));                           // Ethernet: Маска
                AddControl("NET_Gate", "OneIP", new aTextBoxIP("NET_Gate", null, "Шлюз:", "IP адрес шлюза", LabelType.SmallTab, true, false, ControlPadding.Normal));                                      // Ethernet: Шлюз
                // Ports take 1 to 65535 as min and max. The 502 and 2404 defaults appear only in
                // the tooltip text.
                AddControl("NET_PortModbusTCP", "OneUInt01", new aNumeric("NET_PortModbusTCP", ControlClb.None, "Порт ModbusTCP:", "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, 1, 65535));           // Ethernet: Порт
                AddControl("NET_Port104", "OneUInt01", new aNumeric("NET_Port104", ControlClb.None, "Порт МЭК104:", "порт для связи по протоколу МЭК60870-5-104,\r\nпо умолчанию: 2404", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535));           // Ethernet: Порт
                
                NewItemList cbprofileNET = new NewItemList();
                cbprofileNET.Add("нет", 0);
                cbprofileNET.Add("профиль 1", 1);
                cbprofileNET.Add("профиль 2", 2);
                // NET_Profile, NET2_Profile and WiFi_Profile share profile numbers 1 and 2.
                // Choosing a nonzero profile already held by either of the other two resets the
                // changed selector to 0.
                AddControl("NET_Profile", "OneInt01", new aComboList("NET_Profile", "Профиль МЭК104:", "номер используемого профиля настроек МЭК104", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, cbprofileNET));                // профиль

                NewItemList cbnetMIMode = new NewItemList();
                cbnetMIMode.Add("выкл.", 0);
                cbnetMIMode.Add("на МИ", 1);
                // The mode and the three MI controls after it pass the extra pair 0x0300, 0xFFFF.
                // Their visibility follows NET_MI_Mode.
                AddControl("NET_MI_Mode", "OneInt01", new aComboList("NET_MI_Mode", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, cbnetMIMode), 0x0300, 0xFFFF);            // режим

                // Shown only while NET_MI_Mode is 1, per the NET_MI_Mode rule in
                // UpdateAllControlsAndGroups.
                AddControl("NET_MI_IP", "OneIP", new aTextBoxIP("NET_MI_IP", null, "IP адрес МИ:", "IP адрес модуля индикации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal), 0x0300, 0xFFFF);                                   // IP МИ

                AddControl("NET_MI_Port", "OneUInt01", new aNumeric("NET_MI_Port", ControlClb.None, "Порт МИ:", "порт модуля индикации,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535), 0x0300, 0xFFFF);          // порт МИ
                // The tooltip range starts at 0,5 s here, unlike the 0,1 s stated for the RS-485
                // periods.
                AddControl("NET_MI_Period", "OneFloatString1032", new aTextBox("NET_MI_Period", null, "Период передачи, с:", "период передачи значений,\r\nот 0,5 до 10 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended), 0x0300, 0xFFFF);        // период
                // The MAC field is Extended view only and uses the OneMAC tag with aTextBoxMAC.
                // The tooltip shows the expected colon-separated layout.
                AddControl("NET_MAC", "OneMAC", new aTextBoxMAC("NET_MAC", null, "MAC адрес:", "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (01-ЩМ96, 02-ЩМ120)\r\n16 - год выпуска\r\n01:23:45 - серийный номер", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Wide, ViewMode.Extended));                   // Ethernet: MAC

                #endregion


                IndexGroup.Add("TabNet_TopRight", new List<string>() { "grEthernet2" });


                #region Ethernet 2

                // Ethernet 2 repeats Ethernet 1 with NET2_ keys. It is enabled only when NET_Count
                // is 2.
                AddGroup("grEthernet2", new ActiveGroup("Ethernet 2"));
                IndexControl.Add("grEthernet2", new List<string>() { "NET2_IP", "NET2_Mask", "NET2_Gate", "NET2_PortModbusTCP", "NET2_Port104", "NET2_Profile", "NET2_MI_Mode", "NET2_MI_IP", "NET2_MI_Port", "NET2_MI_Period", "NET2_MAC" });

                AddControl("NET2_IP", "OneIP", new aTextBoxIP("NET2_IP", null, "IP адрес:", "IP адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Top));         // Ethernet: IP
                AddControl("NET2_Mask", "OneIP", new aTextBoxIP("NET2_Mask", null, "Маска:", "Макса подсети", LabelType.SmallTab, true, false, ControlPadding.Normal));                                          // Ethernet: Маска
                AddControl("NET2_Gate", "OneIP", new aTextBoxIP("NET2_Gate", null, "Шлюз:", "IP адрес шлюза", LabelType.SmallTab, true, false, ControlPadding.Normal));                                          // Ethernet: Шлюз
                AddControl("NET2_PortModbusTCP", "OneUInt01", new aNumeric("NET2_PortModbusTCP", ControlClb.None, "Порт ModbusTCP:", "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, 1, 65535));          // Ethernet: Порт
                AddControl("NET2_Port104", "OneUInt01", new aNumeric("NET2_Port104", ControlClb.None, "Порт МЭК104:", "порт для связи по протоколу МЭК60870-5-104,\r\nпо умолчанию: 2404", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535));          // Ethernet: Порт

                NewItemList cbprofileNET2 = new NewItemList();
                cbprofileNET2.Add("нет", 0);
                cbprofileNET2.Add("профиль 1", 1);
                cbprofileNET2.Add("профиль 2", 2);
                AddControl("NET2_Profile", "OneInt01", new aComboList("NET2_Profile", "Профиль МЭК104:", "номер используемого профиля настроек МЭК104", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, cbprofileNET2));                // профиль

                NewItemList cbnetMIMode2 = new NewItemList();
                cbnetMIMode2.Add("выкл.", 0);
                cbnetMIMode2.Add("на МИ", 1);
                AddControl("NET2_MI_Mode", "OneInt01", new aComboList("NET2_MI_Mode", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, cbnetMIMode2), 0x0300, 0xFFFF);            // режим

                AddControl("NET2_MI_IP", "OneIP", new aTextBoxIP("NET2_MI_IP", null, "IP адрес МИ:", "IP адрес модуля индикации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal), 0x0300, 0xFFFF);                                   // IP МИ
                AddControl("NET2_MI_Port", "OneUInt01", new aNumeric("NET2_MI_Port", ControlClb.None, "Порт МИ:", "порт модуля индикации,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535), 0x0300, 0xFFFF);          // порт МИ
                AddControl("NET2_MI_Period", "OneFloatString1032", new aTextBox("NET2_MI_Period", null, "Период передачи, с:", "период передачи значений,\r\nот 0,5 до 10 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended), 0x0300, 0xFFFF);        // период
                AddControl("NET2_MAC", "OneMAC", new aTextBoxMAC("NET2_MAC", null, "MAC адрес:", "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (01-ЩМ96, 02-ЩМ120)\r\n16 - год выпуска\r\n01:23:45 - серийный номер", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Wide, ViewMode.Extended));                   // Ethernet: MAC
                #endregion

                IndexGroup.Add("TabNet_BottomLeft", new List<string>() { "grSync" });



                #region Параметры синхронизации

                // The time sync group is Extended view. It is enabled when NET_Count is nonzero or
                // WiFi_Count is 1, and disabled when neither link exists.
                AddGroup("grSync", new ActiveGroup("Сервер синхронизации", DockStyle.Bottom, ViewMode.Extended));    // группа "Параметры синхронизации времени"
                IndexControl.Add("grSync", new List<string>() { "NET_SyncNTP", "NET_SyncIP", "NET_SyncPort" });

                // Sync source is coded 0 off, 1 via Ethernet 1, 2 via Ethernet 2.
                NewItemList cbNTP = new NewItemList();
                cbNTP.Add("выкл.", 0);
                cbNTP.Add("по Ethernet 1", 1);
                cbNTP.Add("по Ethernet 2", 2);
                AddControl("NET_SyncNTP", "OneInt01", new aComboList("NET_SyncNTP", "Синхронизация:", "Режим синхронизации", LabelType.SmallTab, true, false, ControlPadding.Top4, InputSize.Middle, cbNTP));           // режим
                AddControl("NET_SyncIP", "OneIP", new aTextBoxIP("NET_SyncIP", null, "IP адрес SNTP:", "IP адрес сервера синхронизации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle));           // IP-адрес сервера синхронизации
                // SNTP port takes 1 to 65535 with the small input size.
                AddControl("NET_SyncPort", "OneUInt01", new aNumeric("NET_SyncPort", ControlClb.None, "Порт SNTP:", "Порт сервера синхронизации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535));      // порт сервера синхронизации
                #endregion


                IndexGroup.Add("TabNet_BottomRight", new List<string>() { "grDateTime", "grWebPassword" });

                #region Коррекция времени

                // For E849EL, this group is enabled by a nonzero NET_Count or WiFi_Count. Both
                // branches in UpdateAllControlsAndGroups that disable it exclude E849EL, so for
                // this type it is only ever switched on there.
                AddGroup("grDateTime", new ActiveGroup("Установка даты и времени", DockStyle.Bottom, ViewMode.Extended));       // группа "Коррекция времени"
                IndexControl.Add("grDateTime", new List<string>() { "DateTimeR", "DateTimeNow", "DateTimeW", "SetTime", "SetDate", "GMT" });

                // The device clock field lists DateTimeW with Operation.CopyAndWriteTimeAdd1Sec,
                // and both set buttons with Operation.Write. Its three leading booleans are true,
                // true, false.
                AddControl("DateTimeR", "OneDateTimeYY", new aTextBoxTime("DateTimeR", true, true, false, new SplitControlList { { "DateTimeW", Operation.CopyAndWriteTimeAdd1Sec }, { "SetTime", Operation.Write }, { "SetDate", Operation.Write }  }, "На приборе:", "Текущее время на приборе", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Wide));       // время и дата на устройстве
                // System time is built like DateTimeR, with the same SplitControlList, but uses
                // the OneDateTimeNowYY tag and true as its third boolean.
                AddControl("DateTimeNow", "OneDateTimeNowYY", new aTextBoxTime("DateTimeR", true, true, true, new SplitControlList { { "DateTimeW", Operation.CopyAndWriteTimeAdd1Sec }, { "SetTime", Operation.Write }, { "SetDate", Operation.Write } }, "Системное:", "Установка системной даты и времени", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide));       // системное время
                // The writable date-time field takes no SplitControlList and is visible only in
                // Admin view, as are the two set buttons after it.
                AddControl("DateTimeW", "OneDateTimeYY", new aTextBoxTime("DateTimeW", false, false, false, null, "Дата/время:", "Поле для записи", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, ViewMode.Admin));         // cистемное время настраиваемое
                AddControl("SetTime", "OneUInt01", new aButton("SetTime", "Запись времени:", "Запись времени", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));       // кнопка установки системного времени             
                AddControl("SetDate", "OneUInt01", new aButton("SetDate", "Запись даты:", "Запись даты", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));          // кнопка установки системной даты

                // GMT offsets are stored in minutes: label hours times 60 plus the label minutes.
                // GMT+5:45 gives 5*60+45 = 345, and GMT-3:30 gives -(3*60+30) = -210.
                NewItemList cbgmt = new NewItemList();
                cbgmt.Add("GMT-12:00   Меридиан смены дат (запад)", -720);
                cbgmt.Add("GMT-11:00   Американское Самоа, о.Мидуэй, о.Ниуэ", -660);
                cbgmt.Add("GMT-10:00   Гавайи, Таити", -600);
                cbgmt.Add("GMT-9:30     Маркизские о-ва", -570);
                cbgmt.Add("GMT-9:00     Аляска", -540);
                cbgmt.Add("GMT-8:00     Тихоокеанское время (США, Канада), Тихуана", -480);
                cbgmt.Add("GMT-7:00     Горное время (США и Канада), Аризона, Мексика (Чихуахуа)", -420);
                cbgmt.Add("GMT-6:00     Центральное время (США и Канада), Центральная Америка", -360);
                cbgmt.Add("GMT-5:00     Восточное время (США и Канада), Индиана (восток)", -300);
                cbgmt.Add("GMT-4:30     Каракас", -270);
                cbgmt.Add("GMT-4:00     Атлантическое время (Канада), Ла-Пас, Манаос, Сантьяго", -240);
                cbgmt.Add("GMT-3:30     Канада (Ньюфаундленд)", -210);
                cbgmt.Add("GMT-3:00     Аргентина, Бразилия, Гренландия", -180);
                cbgmt.Add("GMT-2:00     Среднеатлантическое время, Антарктика", -120);
                cbgmt.Add("GMT-1:00     Азорские о-ва, о-ва Зеленого мыса", -60);
                cbgmt.Add("GMT             Время по Гринвичу:  Дублин, Лиссабон, Лондон, Касабланка", 0);
                cbgmt.Add("GMT+1:00    Берлин, Рим, Прага, Париж, Западная Центральная Африка", 60);
                cbgmt.Add("GMT+2:00    Калининград, Минск, Таллин", 120);
                cbgmt.Add("GMT+3:00    Москва, С-Петербург, Волгоград, Тбилиси", 180);
                cbgmt.Add("GMT+3:30    Иран", 210);
                cbgmt.Add("GMT+4:00    Ижевск, Самара, Кабул, Кавказское время (зима)", 240);
                cbgmt.Add("GMT+4:30    Афганистан", 270);
                cbgmt.Add("GMT+5:00    Екатеринбург, Ташкент", 300);
                cbgmt.Add("GMT+5:30    Индия, Шри-Ланка", 330);
                cbgmt.Add("GMT+5:45    Катманду", 345);
                cbgmt.Add("GMT+6:00    Новосибирск, Астана", 360);
                cbgmt.Add("GMT+6:30    Мьянма", 390);
                cbgmt.Add("GMT+7:00    Красноярск, Бангкок", 420);
                cbgmt.Add("GMT+8:00    Иркутск, Сингапур", 480);
                cbgmt.Add("GMT+9:00    Якутск, Пекин, Токио", 540);
                cbgmt.Add("GMT+9:30    Австралия (Аделаида, Дарвин)", 570);
                cbgmt.Add("GMT+10:00  Владивосток, Магадан, Сидней", 600);
                cbgmt.Add("GMT+10:30  Австралия (о-в Лорд-Хау)", 630);
                cbgmt.Add("GMT+11:00  Сахалин, Соломоновы о-ва", 660);
                cbgmt.Add("GMT+11:30  Норфолк, о-в", 690);
                cbgmt.Add("GMT+12:00  Камчатка, Анадырь, Маршалловы о-ва, Окленд", 720);
                cbgmt.Add("GMT+13:00  Нуку-алофа", 780);

                // Tag OneInt01 here, and the stored values include negatives down to -720.
                AddControl("GMT", "OneInt01", new aComboList("GMT", null, "Часовой пояс:", "Часовой пояс относительно GMT", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, cbgmt));          // часовой пояс

                #endregion


                #region Пароль веб

                // The web password group and its field carry the pair 0x0301, 0xFFFF, like the
                // journal.
                AddGroup("grWebPassword", new ActiveGroup("Пароль веб-интерфейса", DockStyle.Bottom, ViewMode.Extended), 0x0301, 0xFFFF);       // группа "Пароль веб-интерфейса"
                IndexControl.Add("grWebPassword", new List<string>() { "WebPassword" });

                // Uses the PassString tag instead of ValueString, which the serial number and
                // version fields use.
                AddControl("WebPassword", "PassString", new aTextBox("WebPassword", null, "Пароль веб:", "пароль для веб-интерфейса", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.WideTab), 0x0301, 0xFFFF);       // пароль веб-интерфейса

                #endregion

                #endregion

                #region Вкладка Wi-Fi ->

                IndexGroup.Add("TabWiFi_TopLeft", new List<string>() { "grWiFi" });

                #region Wi-Fi

                // The Wi-Fi tab has a single group. Its keys mirror Ethernet 1 with a WiFi_
                // prefix, and grWiFi is enabled only when WiFi_Count is 1.
                AddGroup("grWiFi", new ActiveGroup("Wi-Fi"));
                IndexControl.Add("grWiFi", new List<string>() { "WiFi_IP", "WiFi_Mask", "WiFi_Gate", "WiFi_PortModbusTCP", "WiFi_Port104", "WiFi_Profile", "WiFi_MI_Mode", "WiFi_MI_IP", "WiFi_MI_Port", "WiFi_MI_Period", "WiFi_MAC" });

                AddControl("WiFi_IP", "OneIP", new aTextBoxIP("WiFi_IP", null, "IP адрес:", "IP адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Top));         // Ethernet: IP
                AddControl("WiFi_Mask", "OneIP", new aTextBoxIP("WiFi_Mask", null, "Маска:", "Макса подсети", LabelType.SmallTab, true, false, ControlPadding.Normal));                                          // Ethernet: Маска
                AddControl("WiFi_Gate", "OneIP", new aTextBoxIP("WiFi_Gate", null, "Шлюз:", "IP адрес шлюза", LabelType.SmallTab, true, false, ControlPadding.Normal));                                          // Ethernet: Шлюз
                AddControl("WiFi_PortModbusTCP", "OneUInt01", new aNumeric("WiFi_PortModbusTCP", ControlClb.None, "Порт ModbusTCP:", "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, 1, 65535));          // Ethernet: Порт
                AddControl("WiFi_Port104", "OneUInt01", new aNumeric("WiFi_Port104", ControlClb.None, "Порт МЭК104:", "порт для связи по протоколу МЭК60870-5-104,\r\nпо умолчанию: 2404", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535));          // Ethernet: Порт
                
                NewItemList cbprofileWiFi = new NewItemList();
                cbprofileWiFi.Add("нет", 0);
                cbprofileWiFi.Add("профиль 1", 1);
                cbprofileWiFi.Add("профиль 2", 2);
                AddControl("WiFi_Profile", "OneInt01", new aComboList("WiFi_Profile", "Профиль МЭК104:", "номер используемого профиля настроек МЭК104", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, cbprofileWiFi));                // профиль

                NewItemList cbnetMIModeWiFi = new NewItemList();
                cbnetMIModeWiFi.Add("выкл.", 0);
                cbnetMIModeWiFi.Add("на МИ", 1);
                // WiFi_MI_Mode 1 shows WiFi_MI_IP, WiFi_MI_Port and WiFi_MI_Period; any other
                // value hides them.
                AddControl("WiFi_MI_Mode", "OneInt01", new aComboList("WiFi_MI_Mode", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Normal, cbnetMIModeWiFi), 0x0300, 0xFFFF);            // режим

                AddControl("WiFi_MI_IP", "OneIP", new aTextBoxIP("WiFi_MI_IP", null, "IP адрес МИ:", "IP адрес модуля индикации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal), 0x0300, 0xFFFF);                                   // IP МИ
                AddControl("WiFi_MI_Port", "OneUInt01", new aNumeric("WiFi_MI_Port", ControlClb.None, "Порт МИ:", "порт модуля индикации,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535), 0x0300, 0xFFFF);          // порт МИ
                AddControl("WiFi_MI_Period", "OneFloatString1032", new aTextBox("WiFi_MI_Period", null, "Период передачи, с:", "период передачи значений,\r\nот 0,5 до 10 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended), 0x0300, 0xFFFF);        // период
                AddControl("WiFi_MAC", "OneMAC", new aTextBoxMAC("WiFi_MAC", null, "MAC адрес:", "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (01-ЩМ96, 02-ЩМ120)\r\n16 - год выпуска\r\n01:23:45 - серийный номер", LabelType.SmallTab, true, false, ControlPadding.TopTop, InputSize.Wide, ViewMode.Extended));                   // Ethernet: MAC

                #endregion

                #endregion


                #region Вкладка МЭК101 ->

                // The left region of the МЭК101 tab stacks three groups.
                // UpdateAllControlsAndGroups shows the pair for the selected profile, or hides the
                // tables and shows the note when RS_Count is neither 1 nor 2.
                IndexGroup.Add("Tab101_Left", new List<string>() { "grMassive101_1", "grMassive101_2", "grIEC101_comment" });

                // Profile 1 table. It is shown when RS_Count is 1 or 2 and Profile101 is 0.
                AddGroup("grMassive101_1", new ActiveGroup("Настройка параметров (профиль 1)", DockStyle.Fill, ViewMode.All));      // таблица
                IndexControl.Add("grMassive101_1", new List<string>() { "Massive101_1" });

                // Each row choice is coded 1 with timestamp, 2 without timestamp.
                NewItemList cbMassive101_1 = new NewItemList();
                cbMassive101_1.Add("с меткой времени", 1);
                cbMassive101_1.Add("без метки времени", 2);
                // The МЭК101 tables pass a new ProtocolForGrid and the device type to
                // aDataGridView. The МЭК104 tables below use the overload without it.
                AddControl("Massive101_1", "UInt01", new aDataGridView("Massive101_1", "", new ProtocolForGrid(), value, false, false, ControlPadding.Normal, cbMassive101_1));       // таблица

                AddGroup("grMassive101_2", new ActiveGroup("Настройка параметров (профиль 2)", DockStyle.Fill, ViewMode.All));      // таблица
                IndexControl.Add("grMassive101_2", new List<string>() { "Massive101_2" });

                NewItemList cbMassive101_2 = new NewItemList();
                cbMassive101_2.Add("с меткой времени", 1);
                cbMassive101_2.Add("без метки времени", 2);
                AddControl("Massive101_2", "UInt01", new aDataGridView("Massive101_2", "", new ProtocolForGrid(), value, false, false, ControlPadding.Normal, cbMassive101_2));       // таблица

                // The note group is shown in place of the tables and hidden when an RS-485 port
                // count of 1 or 2 is chosen.
                AddGroup("grIEC101_comment", new ActiveGroup("", DockStyle.Fill, ViewMode.All));      // комментарий для TypePribor != IEC101
                IndexControl.Add("grIEC101_comment", new List<string>() { "IEC101_comment" });
                AddControl("IEC101_comment", "", new aLabel("Настройки протокола недоступны в данном приборе.", "", LabelType.Center, ControlPadding.Bottom, ViewMode.All));       // комментарий для TypePribor != IEC101

                IndexGroup.Add("Tab101_Right", new List<string>() { "grIEC101", "grIEC1012" });

                // The profile parameter groups pass false between the dock style and the view
                // mode; the journal's grJET passes true there.
                AddGroup("grIEC101", new ActiveGroup("Параметры протокола (профиль 1)", DockStyle.Fill, false, ViewMode.Extended));
                IndexControl.Add("grIEC101", new List<string>() { "IEC101_Address", "IEC101_DlinaPeredachi", "IEC101_DlinaASDU", "IEC101_DlinaParametra" });

                // Address 1 to 255; cause length and ASDU length 1 to 2 bytes; object address
                // length 1 to 3 bytes. Profile 2 below uses the same limits.
                AddControl("IEC101_Address", "OneUInt01", new aNumeric("IEC101_Address", ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-101", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255));
                AddControl("IEC101_DlinaPeredachi", "OneUInt01", new aNumeric("IEC101_DlinaPeredachi", ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2));
                AddControl("IEC101_DlinaASDU", "OneUInt01", new aNumeric("IEC101_DlinaASDU", ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2));
                AddControl("IEC101_DlinaParametra", "OneUInt01", new aNumeric("IEC101_DlinaParametra", ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3));

                AddGroup("grIEC1012", new ActiveGroup("Параметры протокола (профиль 2)", DockStyle.Fill, false, ViewMode.Extended));
                IndexControl.Add("grIEC1012", new List<string>() { "IEC1012_Address", "IEC1012_DlinaPeredachi", "IEC1012_DlinaASDU", "IEC1012_DlinaParametra" });

                AddControl("IEC1012_Address", "OneUInt01", new aNumeric("IEC1012_Address", ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-101", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255));
                AddControl("IEC1012_DlinaPeredachi", "OneUInt01", new aNumeric("IEC1012_DlinaPeredachi", ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2));
                AddControl("IEC1012_DlinaASDU", "OneUInt01", new aNumeric("IEC1012_DlinaASDU", ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2));
                AddControl("IEC1012_DlinaParametra", "OneUInt01", new aNumeric("IEC1012_DlinaParametra", ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3));

                IndexGroup.Add("Tab101_Bottom", new List<string>() { "grIEC101_Profile" });

                AddGroup("grIEC101_Profile", new ActiveGroup("", DockStyle.Bottom, ViewMode.All));        // группа "Выбор профиля"
                IndexControl.Add("grIEC101_Profile", new List<string>() { "Profile101" });

                // Profile101 stores 0 for profile 1 and 1 for profile 2, unlike INT_Profile1,
                // where 1 is profile 1 and 0 means none.
                NewItemList cbprofile101 = new NewItemList();
                cbprofile101.Add("профиль 1", 0);
                cbprofile101.Add("профиль 2", 1);
                // First boolean is false here, unlike most combo lists. UpdateAllControlsAndGroups
                // uses the value to choose which pair of groups is visible.
                AddControl("Profile101", "OneUInt01", new aComboList("Profile101", "Выберите профиль:", "Выберите нужный профиль для редактирования", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, cbprofile101));      // выбор профиля 
                #endregion



                #region Вкладка МЭК104 ->

                // The МЭК104 tab mirrors the МЭК101 layout. Its visibility depends on NET_Count
                // and WiFi_Count instead of RS_Count.
                IndexGroup.Add("Tab104_Left", new List<string>() { "grMassive", "grMassive2", "grIEC104_comment" });

                AddGroup("grMassive", new ActiveGroup("Настройка параметров (профиль 1)", DockStyle.Fill, ViewMode.All));      // таблица
                IndexControl.Add("grMassive", new List<string>() { "Massive" });

                NewItemList cbMassive = new NewItemList();
                cbMassive.Add("с меткой времени", 1);
                cbMassive.Add("без метки времени", 2);
                AddControl("Massive", "UInt01", new aDataGridView("Massive", "",  value, false, false, ControlPadding.Normal, cbMassive));       // таблица

                AddGroup("grMassive2", new ActiveGroup("Настройка параметров (профиль 2)", DockStyle.Fill, ViewMode.All));      // таблица
                IndexControl.Add("grMassive2", new List<string>() { "Massive2" });

                NewItemList cbMassive2 = new NewItemList();
                cbMassive2.Add("с меткой времени", 1);
                cbMassive2.Add("без метки времени", 2);
                AddControl("Massive2", "UInt01", new aDataGridView("Massive2", "",  value, false, false, ControlPadding.Normal, cbMassive2));       // таблица


                AddGroup("grIEC104_comment", new ActiveGroup("", DockStyle.Fill, ViewMode.All));      // комментарий для TypePribor != IEC104
                IndexControl.Add("grIEC104_comment", new List<string>() { "IEC104_comment" });
                AddControl("IEC104_comment", "", new aLabel("Настройки протокола недоступны в данном приборе.", "", LabelType.Center, ControlPadding.Bottom, ViewMode.All));       // комментарий для TypePribor != IEC104

                
                IndexGroup.Add("Tab104_Right", new List<string>() { "grIEC104", "grIEC1042" });


                AddGroup("grIEC104", new ActiveGroup("Параметры протокола (профиль 1)", DockStyle.Fill, false, ViewMode.Extended));
                // Timeouts and window sizes in this group are constrained against each other by
                // UpdateAllControlsAndGroups, which resets their Min and Max on every call.
                IndexControl.Add("grIEC104", new List<string>() { "IEC104_Address", "IEC104_DlinaPeredachi", "IEC104_DlinaASDU", "IEC104_DlinaParametra", "IEC104_t1", "IEC104_t2", "IEC104_t3", "IEC104_MaxKadrNo", "IEC104_MaxKadrYes" });

                AddControl("IEC104_Address", "OneUInt01", new aNumeric("IEC104_Address", ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255));
                AddControl("IEC104_DlinaPeredachi", "OneUInt01", new aNumeric("IEC104_DlinaPeredachi", ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2));
                AddControl("IEC104_DlinaASDU", "OneUInt01", new aNumeric("IEC104_DlinaASDU", ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2));
                AddControl("IEC104_DlinaParametra", "OneUInt01", new aNumeric("IEC104_DlinaParametra", ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3));

                // Initial limits leave room for the strict order t2 < t1 < t3: t2 starts at 1, t1
                // at 2 and t3 at 3.
                AddControl("IEC104_t1", "OneUInt01", new aNumeric("IEC104_t1", ControlClb.None, "Таймаут t1, с:", "Таймаут t1 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 255));
                AddControl("IEC104_t2", "OneUInt01", new aNumeric("IEC104_t2", ControlClb.None, "Таймаут t2, с:", "Таймаут t2 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 255));
                AddControl("IEC104_t3", "OneUInt01", new aNumeric("IEC104_t3", ControlClb.None, "Таймаут t3, с:", "Таймаут t3 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 3, 255));

                // Initial limits of k from 2 and w from 1 allow the smallest pair that keeps w
                // below k.
                AddControl("IEC104_MaxKadrNo", "OneUInt01", new aNumeric("IEC104_MaxKadrNo", ControlClb.None, "Число кадров k:", "Максимальное число неподтвержденных кадров k по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 32767));
                AddControl("IEC104_MaxKadrYes", "OneUInt01", new aNumeric("IEC104_MaxKadrYes", ControlClb.None, "Число кадров w:", "Максимальное число кадров, требующих подтверждения w по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.MiniStep, 1, 32767));

                AddGroup("grIEC1042", new ActiveGroup("Параметры протокола (профиль 2)", DockStyle.Fill, false, ViewMode.Extended));
                IndexControl.Add("grIEC1042", new List<string>() { "IEC1042_Address", "IEC1042_DlinaPeredachi", "IEC1042_DlinaASDU", "IEC1042_DlinaParametra", "IEC1042_t1", "IEC1042_t2", "IEC1042_t3", "IEC1042_MaxKadrNo", "IEC1042_MaxKadrYes" });

                AddControl("IEC1042_Address", "OneUInt01", new aNumeric("IEC1042_Address", ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255));
                AddControl("IEC1042_DlinaPeredachi", "OneUInt01", new aNumeric("IEC1042_DlinaPeredachi", ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2));
                AddControl("IEC1042_DlinaASDU", "OneUInt01", new aNumeric("IEC1042_DlinaASDU", ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2));
                AddControl("IEC1042_DlinaParametra", "OneUInt01", new aNumeric("IEC1042_DlinaParametra", ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-104, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3));

                AddControl("IEC1042_t1", "OneUInt01", new aNumeric("IEC1042_t1", ControlClb.None, "Таймаут t1, с:", "Таймаут t1 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 255));
                AddControl("IEC1042_t2", "OneUInt01", new aNumeric("IEC1042_t2", ControlClb.None, "Таймаут t2, с:", "Таймаут t2 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 255));
                AddControl("IEC1042_t3", "OneUInt01", new aNumeric("IEC1042_t3", ControlClb.None, "Таймаут t3, с:", "Таймаут t3 по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 3, 255));

                AddControl("IEC1042_MaxKadrNo", "OneUInt01", new aNumeric("IEC1042_MaxKadrNo", ControlClb.None, "Число кадров k:", "Максимальное число неподтвержденных кадров k по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 2, 32767));
                AddControl("IEC1042_MaxKadrYes", "OneUInt01", new aNumeric("IEC1042_MaxKadrYes", ControlClb.None, "Число кадров w:", "Максимальное число кадров, требующих подтверждения w по протоколу МЭК60870-5-104", LabelType.Normal, true, false, ControlPadding.Bottom, InputSize.MiniStep, 1, 32767));


                IndexGroup.Add("Tab104_Bottom", new List<string>() { "grIEC104_Profile" });

                AddGroup("grIEC104_Profile", new ActiveGroup("", DockStyle.Bottom, ViewMode.All));        // группа "Выбор профиля"
                IndexControl.Add("grIEC104_Profile", new List<string>() { "Profile104" });

                // Profile104 is coded 0 for profile 1 and 1 for profile 2, like Profile101.
                NewItemList cbprofile104 = new NewItemList();
                cbprofile104.Add("профиль 1", 0);
                cbprofile104.Add("профиль 2", 1);
                AddControl("Profile104", "OneUInt01", new aComboList("Profile104", "Выберите профиль:", "Выберите нужный профиль для редактирования", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, cbprofile104));      // выбор профиля 
                #endregion


                #region Вкладка ЖУРНАЛ ->

                IndexGroup.Add("TabJET_Left", new List<string>() { "grMassive_JET" });

                // The journal table group fills the left region. Both it and the table carry the
                // pair 0x0301, 0xFFFF.
                AddGroup("grMassive_JET", new ActiveGroup("Журнал событий", DockStyle.Fill, ViewMode.All), 0x0301, 0xFFFF);      // таблица - Журнал событий
                IndexControl.Add("grMassive_JET", new List<string>() { "Massive_JET" });
                AddControl("Massive_JET", "UInt01", new aDataGridJET("Massive_JET", ""), 0x0301, 0xFFFF);       // таблица - Журнал событий



                IndexGroup.Add("TabJET_Right", new List<string>() { "grJET" });

                // grJET passes true where the МЭК profile groups pass false.
                AddGroup("grJET", new ActiveGroup("Работа с журналом", DockStyle.Fill, true, ViewMode.All), 0x0301, 0xFFFF);     // группа "Работа с журналом"
                IndexControl.Add("grJET", new List<string>() { "JET_LOAD", "JET_CLEAR" });

                // Both journal buttons list Massive_JET with Operation.AfterRead and take the
                // ControlToLabel label type.
                AddControl("JET_LOAD", "OneUInt01", new aButton("JET_LOAD", new SplitControlList() { { "Massive_JET", Operation.AfterRead } }, "Прочитать", "Прочитать журнал", LabelType.ControlToLabel, ControlPadding.Normal), 0x0301, 0xFFFF);          // кнопка "Прочитать журнал"
                AddControl("JET_CLEAR", "OneUInt01", new aButton("JET_CLEAR", new SplitControlList() { { "Massive_JET", Operation.AfterRead } }, "Очистить", "Очистить журнал", LabelType.ControlToLabel, ControlPadding.TopTop), 0x0301, 0xFFFF);    // кнопка "Очистить журнал"

                #endregion


                #region Вкладка Дискретные выходы ->

                #region Дискретный выход 1 ->

                // Discrete output 1 sits alone on the left, and outputs 2 and 3 on the right.
                // DO_Count enables the groups in that order.
                IndexGroup.Add("TabDiscreteOut_Left", new List<string>() { "grDout1" });

                AddGroup("grDout1", new ActiveGroup("Дискретный выход 1"));
                IndexControl.Add("grDout1", new List<string>() { "Dparam1_DiscreteOut", "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "MIGANIE_K1", "Dout1_primechanie" });

                NewItemList cbddout1 = new NewItemList();
                cbddout1.Add("Pa", 12);
                cbddout1.Add("Pb", 13);
                cbddout1.Add("Pc", 14);
                cbddout1.Add("P", 15);
                cbddout1.Add("Qa", 16);
                cbddout1.Add("Qb", 17);
                cbddout1.Add("Qc", 18);
                cbddout1.Add("Q", 19);
                cbddout1.Add("Sa", 20);
                cbddout1.Add("Sb", 21);
                cbddout1.Add("Sc", 22);
                cbddout1.Add("S", 23);
                // Registered as Dparam1_DiscreteOut while the combo's own first argument is
                // Dparam1. The other discrete and analog source selectors follow the same pattern.
                AddControl("Dparam1_DiscreteOut", "OneUInt01", new aComboList("Dparam1", null, "Параметр 1:", "параметр-источник для\r\n дискретного выхода 1", LabelType.SmallTab, true, false, ControlPadding.Top4, InputSize.Normal, cbddout1));

                // Mode codes 0 to 8; code 2 shows only its number.
                NewItemList cbctrlk1 = new NewItemList();
                cbctrlk1.Add("0          выключен", 0);
                cbctrlk1.Add("1          включен", 1);
                cbctrlk1.Add("2    ", 2);
                cbctrlk1.Add("3          прямой гистерезис", 3);
                cbctrlk1.Add("4          обратный гистерезис", 4);
                cbctrlk1.Add("5          U-образное управление", 5);
                cbctrlk1.Add("6          П-образное управление", 6);
                cbctrlk1.Add("7          L-образное управление", 7);
                cbctrlk1.Add("8          Г-образное управление", 8);
                // The selected mode value is passed to MainForm.GetTextDiscreteUpravlenie to fill
                // the Dout1_primechanie label.
                AddControl("UPRAV_K1", "OneUInt01", new aComboList("UPRAV_K1", null, "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, cbctrlk1));

                // Setpoint level, zone and return band are text fields. Their ranges, 0 to 200%, 0
                // to 100% and 0,1 to 2,0%, are given in the tooltips.
                AddControl("LEVEL_K1", "OneFloatString1032", new aTextBox("LEVEL_K1", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // LEVEL
                AddControl("ZONAD_K1", "OneFloatString1032", new aTextBox("ZONAD_K1", null, "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // ZONAD
                AddControl("ZONAB_K1", "OneFloatString1032", new aTextBox("ZONAB_K1", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));     // ZONAB
                // Starts with placeholder text on three lines. UpdateAllControlsAndGroups replaces
                // labelText with the description of the current UPRAV_K1 mode.
                AddControl("Dout1_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal));       // Выход 1 примечание
                #endregion

                #region Дискретный выход 2 ->

                // grDout2 is added here but placed by the TabDiscreteOut_Right list below, next to
                // grDout3.
                AddGroup("grDout2", new ActiveGroup("Дискретный выход 2"));
                IndexControl.Add("grDout2", new List<string>() { "Dparam2_DiscreteOut", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2", "MIGANIE_K2", "Dout2_primechanie" });

                NewItemList cbddout2 = new NewItemList();
                cbddout2.Add("Pa", 12);
                cbddout2.Add("Pb", 13);
                cbddout2.Add("Pc", 14);
                cbddout2.Add("P", 15);
                cbddout2.Add("Qa", 16);
                cbddout2.Add("Qb", 17);
                cbddout2.Add("Qc", 18);
                cbddout2.Add("Q", 19);
                cbddout2.Add("Sa", 20);
                cbddout2.Add("Sb", 21);
                cbddout2.Add("Sc", 22);
                cbddout2.Add("S", 23);
                AddControl("Dparam2_DiscreteOut", "OneUInt01", new aComboList("Dparam2", null, "Параметр 2:", "параметр-источник для\r\n дискретного выхода 2", LabelType.SmallTab, true, false, ControlPadding.Top4, InputSize.Normal, cbddout2));

                NewItemList cbctrlk2 = new NewItemList();
                cbctrlk2.Add("0          выключен", 0);
                cbctrlk2.Add("1          включен", 1);
                cbctrlk2.Add("2    ", 2);
                cbctrlk2.Add("3          прямой гистерезис", 3);
                cbctrlk2.Add("4          обратный гистерезис", 4);
                cbctrlk2.Add("5          U-образное управление", 5);
                cbctrlk2.Add("6          П-образное управление", 6);
                cbctrlk2.Add("7          L-образное управление", 7);
                cbctrlk2.Add("8          Г-образное управление", 8);
                AddControl("UPRAV_K2", "OneUInt01", new aComboList("UPRAV_K2", null, "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, cbctrlk2));

                AddControl("LEVEL_K2", "OneFloatString1032", new aTextBox("LEVEL_K2", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // LEVEL
                AddControl("ZONAD_K2", "OneFloatString1032", new aTextBox("ZONAD_K2", null, "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // ZONAD
                AddControl("ZONAB_K2", "OneFloatString1032", new aTextBox("ZONAB_K2", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // ZONAB
                AddControl("Dout2_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal));       // Выход 2 примечание

                #endregion


                // The right region of the discrete outputs tab holds outputs 2 and 3.
                IndexGroup.Add("TabDiscreteOut_Right", new List<string>() { "grDout2", "grDout3" });


                #region Дискретный выход 3 ->

                AddGroup("grDout3", new ActiveGroup("Дискретный выход 3"));
                IndexControl.Add("grDout3", new List<string>() { "Dparam3_DiscreteOut", "UPRAV_K3", "LEVEL_K3", "ZONAD_K3", "ZONAB_K3", "MIGANIE_K3", "Dout3_primechanie" });

                NewItemList cbddout3 = new NewItemList();
                cbddout3.Add("Pa", 12);
                cbddout3.Add("Pb", 13);
                cbddout3.Add("Pc", 14);
                cbddout3.Add("P", 15);
                cbddout3.Add("Qa", 16);
                cbddout3.Add("Qb", 17);
                cbddout3.Add("Qc", 18);
                cbddout3.Add("Q", 19);
                cbddout3.Add("Sa", 20);
                cbddout3.Add("Sb", 21);
                cbddout3.Add("Sc", 22);
                cbddout3.Add("S", 23);
                AddControl("Dparam3_DiscreteOut", "OneUInt01", new aComboList("Dparam3", null, "Параметр 3:", "параметр-источник для\r\n дискретного выхода 3", LabelType.SmallTab, true, false, ControlPadding.Top4, InputSize.Normal, cbddout3));

                NewItemList cbctrlk3 = new NewItemList();
                cbctrlk3.Add("0          выключен", 0);
                cbctrlk3.Add("1          включен", 1);
                cbctrlk3.Add("2    ", 2);
                cbctrlk3.Add("3          прямой гистерезис", 3);
                cbctrlk3.Add("4          обратный гистерезис", 4);
                cbctrlk3.Add("5          U-образное управление", 5);
                cbctrlk3.Add("6          П-образное управление", 6);
                cbctrlk3.Add("7          L-образное управление", 7);
                cbctrlk3.Add("8          Г-образное управление", 8);
                AddControl("UPRAV_K3", "OneUInt01", new aComboList("UPRAV_K3", null, "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, cbctrlk3));

                AddControl("LEVEL_K3", "OneFloatString1032", new aTextBox("LEVEL_K3", null, "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // LEVEL
                AddControl("ZONAD_K3", "OneFloatString1032", new aTextBox("ZONAD_K3", null, "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // ZONAD
                AddControl("ZONAB_K3", "OneFloatString1032", new aTextBox("ZONAB_K3", null, "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal));      // ZONAB
                AddControl("Dout3_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание", LabelType.Center, ControlPadding.Normal));       // Выход 3 примечание

                #endregion

                #endregion


                #region Вкладка Аналоговые выходы ->

                #region Аналоговый выход 1 ->

                // All three analog outputs share the left region of the LeftRight scheme.
                IndexGroup.Add("TabAnalogOut_Left", new List<string>() { "grAout1", "grAout2", "grAout3" });

                AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));
                IndexControl.Add("grAout1", new List<string>() { "DiapazonA1", "Aparam1_AnalogOut", "InputRangeA1" });

                // Range codes are not in display order: C 0..20 is 0, B 4..20 is 1, A 0..5 is 2,
                // the three-point ranges CP, BP and AP are 3, 4 and 5, and EP is 6. The stored
                // value is the code, not the list position.
                NewItemList cbaout1 = new NewItemList();
                cbaout1.Add("A 0 .. 5", 2);
                cbaout1.Add("B 4 .. 20", 1);
                cbaout1.Add("C 0 .. 20", 0);
                cbaout1.Add("AP 0 .. 2,5 .. 5", 5);
                cbaout1.Add("BP 4 .. 12 .. 20", 4);
                cbaout1.Add("CP 0 .. 10 .. 20", 3);
                cbaout1.Add("EP -5 .. 0 .. 5", 6);
                // Uses the ValueInt tag, not OneUInt01 as most combo lists here do.
                AddControl("DiapazonA1", "ValueInt", new aComboList("DiapazonA1", null, "Режим, mA:", "диапазон аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Middle, cbaout1));

                NewItemList cbapram1 = new NewItemList();
                cbapram1.Add("Pa", 12);
                cbapram1.Add("Pb", 13);
                cbapram1.Add("Pc", 14);
                cbapram1.Add("P", 15);
                cbapram1.Add("Qa", 16);
                cbapram1.Add("Qb", 17);
                cbapram1.Add("Qc", 18);
                cbapram1.Add("Q", 19);
                cbapram1.Add("Sa", 20);
                cbapram1.Add("Sb", 21);
                cbapram1.Add("Sc", 22);
                cbapram1.Add("S", 23);
                // The source parameter uses the 12 to 23 code table shared with the discrete
                // outputs and the RS-485 boards.
                AddControl("Aparam1_AnalogOut", "OneUInt01", new aComboList("Aparam1", null, "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Small, cbapram1));

                // Input range is in percent of full scale. The tooltip example works out as 380 /
                // 400 = 0,95, entered as 95%.
                AddControl("InputRangeA1", "OneFloatString1032", new aTextBox("InputRangeA1", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 1\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small));
                #endregion


                #region Аналоговый выход 2 ->

                AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));
                IndexControl.Add("grAout2", new List<string>() { "DiapazonA2", "Aparam2_AnalogOut", "InputRangeA2" });

                NewItemList cbaout2 = new NewItemList();
                cbaout2.Add("A 0 .. 5", 2);
                cbaout2.Add("B 4 .. 20", 1);
                cbaout2.Add("C 0 .. 20", 0);
                cbaout2.Add("AP 0 .. 2,5 .. 5", 5);
                cbaout2.Add("BP 4 .. 12 .. 20", 4);
                cbaout2.Add("CP 0 .. 10 .. 20", 3);
                cbaout2.Add("EP -5 .. 0 .. 5", 6);
                AddControl("DiapazonA2", "ValueInt", new aComboList("DiapazonA2", null, "Режим, mA:", "диапазон аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Middle, cbaout2));

                NewItemList cbapram2 = new NewItemList();
                cbapram2.Add("Pa", 12);
                cbapram2.Add("Pb", 13);
                cbapram2.Add("Pc", 14);
                cbapram2.Add("P", 15);
                cbapram2.Add("Qa", 16);
                cbapram2.Add("Qb", 17);
                cbapram2.Add("Qc", 18);
                cbapram2.Add("Q", 19);
                cbapram2.Add("Sa", 20);
                cbapram2.Add("Sb", 21);
                cbapram2.Add("Sc", 22);
                cbapram2.Add("S", 23);
                AddControl("Aparam2_AnalogOut", "OneUInt01", new aComboList("Aparam2", null, "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Small, cbapram2));
                AddControl("InputRangeA2", "OneFloatString1032", new aTextBox("InputRangeA2", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 2\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small));

                #endregion


                #region Аналоговый выход 3 ->
                // Output 3 mirrors outputs 1 and 2 with the 3 suffix.
                AddGroup("grAout3", new ActiveGroup("Аналоговый выход 3"));
                IndexControl.Add("grAout3", new List<string>() { "DiapazonA3", "Aparam3_AnalogOut", "InputRangeA3" });

                NewItemList cbaout3 = new NewItemList();
                cbaout3.Add("A 0 .. 5", 2);
                cbaout3.Add("B 4 .. 20", 1);
                cbaout3.Add("C 0 .. 20", 0);
                cbaout3.Add("AP 0 .. 2,5 .. 5", 5);
                cbaout3.Add("BP 4 .. 12 .. 20", 4);
                cbaout3.Add("CP 0 .. 10 .. 20", 3);
                cbaout3.Add("EP -5 .. 0 .. 5", 6);
                AddControl("DiapazonA3", "ValueInt", new aComboList("DiapazonA3", null, "Режим, mA:", "диапазон аналогового выхода 3", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Middle, cbaout3));
                
                NewItemList cbapram3 = new NewItemList();
                cbapram3.Add("Pa", 12);
                cbapram3.Add("Pb", 13);
                cbapram3.Add("Pc", 14);
                cbapram3.Add("P", 15);
                cbapram3.Add("Qa", 16);
                cbapram3.Add("Qb", 17);
                cbapram3.Add("Qc", 18);
                cbapram3.Add("Q", 19);
                cbapram3.Add("Sa", 20);
                cbapram3.Add("Sb", 21);
                cbapram3.Add("Sc", 22);
                cbapram3.Add("S", 23);
                AddControl("Aparam3_AnalogOut", "OneUInt01", new aComboList("Aparam3", null, "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 3", LabelType.Normal, true, false, ControlPadding.TopBottom, InputSize.Small, cbapram3));
                AddControl("InputRangeA3", "OneFloatString1032", new aTextBox("InputRangeA3", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 3\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small));

                #endregion

                #endregion


                #region Вкладка Калибровка ->

                #region Калибровка входного сигнала ->

                // The calibration tab uses TopBottom: input calibration and factory reset on top,
                // analog output calibration below.
                IndexGroup.Add("TabCalibration_Top", new List<string>() { "grCalibrationInput", "grReset" });


                AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                IndexControl.Add("grCalibrationInput", new List<string>() { "ClbInput_primechanie", "ClbInputHI", "ClbInputLO" });

                AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что поданы соответствующие сигналы с калибратора!", "", LabelType.Center, ControlPadding.TopBottom));       // примечание

                // Nine upper points: three phase currents, three phase voltages and three line
                // voltages, each starting at 0.
                NewItemClb cblabelhi = new NewItemClb();
                cblabelhi.Add("Ia 100%", 0d);
                cblabelhi.Add("Ib 100%", 0d);
                cblabelhi.Add("Iс 100%", 0d);
                cblabelhi.Add("Ua 100%", 0d);
                cblabelhi.Add("Ub 100%", 0d);
                cblabelhi.Add("Uc 100%", 0d);
                cblabelhi.Add("Uab 100%", 0d);
                cblabelhi.Add("Ubc 100%", 0d);
                cblabelhi.Add("Uca 100%", 0d);

                // aclbInput gets a write key IUABC100 and a read key IUABC100read. The value 9 is
                // passed as the last argument for both the upper and lower calibration.
                AddControl("ClbInputHI", "Float1032", new aclbInput("IUABC100", "IUABC100read", "Калибровка\r\nверхних значений", ControlPadding.BottomBottom, cblabelhi, 9));   // + 100%

                // The lower points cover only the six phase currents and voltages, without the
                // line voltages.
                NewItemClb cblabello = new NewItemClb();
                cblabello.Add("Ia 0%", 0d);
                cblabello.Add("Ib 0%", 0d);
                cblabello.Add("Iс 0%", 0d);
                cblabello.Add("Ua 0%", 0d);
                cblabello.Add("Ub 0%", 0d);
                cblabello.Add("Uc 0%", 0d);

                // Unlike the upper calibration, this call passes an extra false after the caption.
                AddControl("ClbInputLO", "Float1032", new aclbInput("IUABC0", "IUABC0read", "Калибровка\r\nнижних значений", false, ControlPadding.BottomBottom, cblabello, 9));            // 0%
                #endregion


                #region Возврат заводских настроек ->

                AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки"));
                IndexControl.Add("grReset", new List<string>() { "RESET_primechanie", "RESET" });

                AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\nПосле нажатия кнопки все настройки будут заменены на заводские.", "", LabelType.Center, ControlPadding.TopBottom));     // примечание
                // RESET lists itself with Operation.ReadConfig in its SplitControlList.
                AddControl("RESET", "OneUInt01",new aButtonCenter("RESET", new SplitControlList(){ {"RESET", Operation.ReadConfig} }, "Заводские настройки:", "восстановить", LabelType.Normal, ControlPadding.Normal));      // ВОЗВРАТ ЗАВОДСКИХ          

                #endregion


                IndexGroup.Add("TabCalibration_Bottom", new List<string>() { "grCalibrationAnalogOut" });

                #region Калибровка аналоговых выходов ->

                // grCalibrationAnalogOut is enabled only when AO_Count is 1 to 3. Within it,
                // ClbOutput1 to ClbOutput3 are enabled one per configured output.
                AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналоговых выходов"));
                IndexControl.Add("grCalibrationAnalogOut", new List<string>() { "ClbOutput1", "ClbOutput2", "ClbOutput3" });

                NewItemClb cbout1 = new NewItemClb();
                cbout1.Add("0%", 0d);
                cbout1.Add("100%", 0d);
                // Two points per output, 0% and 100%, under one key CLB_A1_ALL; outputs 2 and 3
                // follow with their own keys.
                AddControl("ClbOutput1", "Float1032", new aclbOutput("CLB_A1_ALL", "Аналоговый выход 1", ControlPadding.BottomBottom, cbout1));         // калибровка аналоговм выхода 1

                NewItemClb cbout2 = new NewItemClb();
                cbout2.Add("0%", 0d);
                cbout2.Add("100%", 0d);
                AddControl("ClbOutput2", "Float1032", new aclbOutput("CLB_A2_ALL", "Аналоговый выход 2", ControlPadding.BottomBottom, cbout2));         // калибровка аналоговм выхода 2

                NewItemClb cbout3 = new NewItemClb();
                cbout3.Add("0%", 0d);
                cbout3.Add("100%", 0d);
                AddControl("ClbOutput3", "Float1032", new aclbOutput("CLB_A3_ALL", "Аналоговый выход 3", ControlPadding.BottomBottom, cbout3));         // калибровка аналоговм выхода 3

                #endregion

                #endregion

            }
            #endregion
            #endregion
        }


        /// <summary>
        ///  ОБНОВЛЕНИЕ ГРУПП и КОНТРОЛОВ
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            #region ! Изменение свойств в контролах

            // Runs on a change notification with sender as the control that changed. Some rules
            // run on every call; others only when sender is an aComboList whose Tag or Name
            // matches. E849EL is in this type list, so the three discrete output notes are
            // refreshed on every call.
            if (TypePribor == ttype_pribor.SH ||
                TypePribor == ttype_pribor.freq ||
                TypePribor == ttype_pribor.SHK ||
                TypePribor == ttype_pribor.E1856xEL ||
                TypePribor == ttype_pribor.SH2 ||
                TypePribor == ttype_pribor.SHM96_120 ||
                TypePribor == ttype_pribor.SH00 ||
                TypePribor == ttype_pribor.SH01 ||
                TypePribor == ttype_pribor.SH0201 ||
                TypePribor == ttype_pribor.SW96E ||
                TypePribor == ttype_pribor.E900EL ||
                TypePribor == ttype_pribor.E849EL
                )
            {
                
                // Each note is rewritten from its current mode value. Only the UPRAV key is
                // checked before the matching note key is indexed.
                if (AllControl.ContainsKey("UPRAV_K1"))
                    AllControl["Dout1_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K1"] as aComboList).val);

                if (AllControl.ContainsKey("UPRAV_K2"))
                    AllControl["Dout2_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K2"] as aComboList).val);

                if (AllControl.ContainsKey("UPRAV_K3"))
                    AllControl["Dout3_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K3"] as aComboList).val);

            }


            #endregion

            #region ! Изменение свойств в группах

            // visible collects whether any analog output is configured, and decides at the end of
            // the AO_Count block whether grCalibrationAnalogOut is enabled.
            bool visible = false;

            if (TypePribor == ttype_pribor.E849EL)
            {

                // The wiring-scheme block runs on every call for E849EL, not only when typeSHM
                // changes.
                if (AllControl.ContainsKey("typeSHM"))
                {
                    visible = false;
                    // SuspendLayout and ResumeLayout around the loops let the group box lay out
                    // once after all panel changes.
                    groupBoxRich.SuspendLayout();
                    // Value 0 is the 3-wire scheme. Panels named Ua, Ub, Uc, Ib, Pa to Sc, cosa to
                    // cosc and Ū are hidden, and other panels keep their current state. Any other
                    // value shows every panel.
                    if ((AllControl["typeSHM"] as aComboList).val == 0)
                    {
                        foreach (MeasurePanel.RichPanel panel in AllRichPanel)
                        {
                            if (panel.Name == "Ua" ||
                                panel.Name == "Ub" ||
                                panel.Name == "Uc" ||
                                panel.Name == "Ib" ||

                                panel.Name == "Pa" ||
                                panel.Name == "Pb" ||
                                panel.Name == "Pc" ||
                                panel.Name == "Qa" ||
                                panel.Name == "Qb" ||
                                panel.Name == "Qc" ||
                                panel.Name == "Sa" ||
                                panel.Name == "Sb" ||
                                panel.Name == "Sc" ||
                                panel.Name == "cosa" ||
                                panel.Name == "cosb" ||
                                panel.Name == "cosc" ||
                                panel.Name == "Ū")
                            {
                                panel.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        // Shows every panel, which restores those hidden by the 3-wire branch when
                        // switching back.
                        foreach (MeasurePanel.RichPanel panel in AllRichPanel)
                        {
                            panel.Visible = true;
                        }
                    }

                    groupBoxRich.ResumeLayout();
                }


            }

            // Shared rules for SHM96_120, SW96E and E849EL; the nested block that follows applies
            // only to the first two.
            if (TypePribor == ttype_pribor.SHM96_120 || 
                TypePribor == ttype_pribor.SW96E ||
                TypePribor == ttype_pribor.E849EL)
            {
                
                // В приборах: ЩМ96: Нельзя одновременно: (ДИСКРЕТНЫЕ ВХОДЫ и (+ (ДИСКРЕТНЫЕ_ВЫХОДЫ или АНАЛОГОВЫЕ ВЫХОДЫ))), ДИСКРЕТНЫЕ ВЫХОДЫ и АНАЛОГОВЫЕ ВЫХОДЫ
                
                if (TypePribor == ttype_pribor.SHM96_120 || TypePribor == ttype_pribor.SW96E)
                {

                    // For SHM96_120 and SW96E, a nonzero DI_Count clears DO_Count and AO_Count,
                    // and with RS_Count 2 eight inputs are cut to 6. Example: RS_Count 2 and
                    // DI_Count set to 8 gives DO 0, AO 0 and DI 6.
                    if (sender is aComboList && (sender as aComboList).Tag.ToString() == "DI_Count")
                        if (AllControl.ContainsKey("DI_Count") && (AllControl["DI_Count"] as aComboList).val != 0)
                        {
                            (AllControl["DO_Count"] as aComboList).val = 0;
                            (AllControl["AO_Count"] as aComboList).val = 0;

                            if ((AllControl["RS_Count"] as aComboList).val == 2 && (AllControl["DI_Count"] as aComboList).val == 8)
                                (AllControl["DI_Count"] as aComboList).val = 6;



                        }
                    // A nonzero DO_Count clears DI_Count and AO_Count, so of the three counts only
                    // the last one changed keeps a nonzero value.
                    if (sender is aComboList && (sender as aComboList).Tag.ToString() == "DO_Count")
                        if ((AllControl["DO_Count"] as aComboList).val != 0)
                        {
                            if (AllControl.ContainsKey("DI_Count"))
                                (AllControl["DI_Count"] as aComboList).val = 0;
                            if (AllControl.ContainsKey("AO_Count"))
                                (AllControl["AO_Count"] as aComboList).val = 0;
                        }

                    // A nonzero AO_Count clears DI_Count and DO_Count.
                    if (sender is aComboList && (sender as aComboList).Tag.ToString() == "AO_Count")
                        if ((AllControl["AO_Count"] as aComboList).val != 0)
                        {
                            if (AllControl.ContainsKey("DI_Count"))
                                (AllControl["DI_Count"] as aComboList).val = 0;
                            if (AllControl.ContainsKey("DO_Count"))
                                (AllControl["DO_Count"] as aComboList).val = 0;
                            
                        }
                }


                // группы ДИСКРЕТНЫЕ ВЫХОДЫ
                if (AllControl.ContainsKey("DO_Count"))
                {
                    visible = false;
                    // Runs for every sender. Value n enables the first n of grDout1 to grDout3, so
                    // 1 gives grDout1 only. Values outside 0 to 3 match no case and leave the
                    // groups as they were.
                    switch (((AllControl["DO_Count"]) as aComboList).val)
                    {
                        case 0:
                            if (AllGroup.ContainsKey("grDout1"))
                                AllGroup["grDout1"].Enabled = false;
                            if (AllGroup.ContainsKey("grDout2"))
                                AllGroup["grDout2"].Enabled = false;
                            if (AllGroup.ContainsKey("grDout3"))
                                AllGroup["grDout3"].Enabled = false;
                            break;
                        case 1:
                            if (AllGroup.ContainsKey("grDout1"))
                                AllGroup["grDout1"].Enabled = true;
                            if (AllGroup.ContainsKey("grDout2"))
                                AllGroup["grDout2"].Enabled = false;
                            if (AllGroup.ContainsKey("grDout3"))
                                AllGroup["grDout3"].Enabled = false;
                            break;
                        case 2:
                            if (AllGroup.ContainsKey("grDout1"))
                                AllGroup["grDout1"].Enabled = true;
                            if (AllGroup.ContainsKey("grDout2"))
                                AllGroup["grDout2"].Enabled = true;
                            if (AllGroup.ContainsKey("grDout3"))
                                AllGroup["grDout3"].Enabled = false;
                            break;
                        case 3:
                            if (AllGroup.ContainsKey("grDout1"))
                                AllGroup["grDout1"].Enabled = true;
                            if (AllGroup.ContainsKey("grDout2"))
                                AllGroup["grDout2"].Enabled = true;
                            if (AllGroup.ContainsKey("grDout3"))
                                AllGroup["grDout3"].Enabled = true;
                            break;
                    }
                }



                // группы АНАЛОГ ВЫХОДЫ
                if (AllControl.ContainsKey("AO_Count"))
                {
                    visible = false;
                    // visible is reset before this switch and set true only in cases 1 to 3.
                    // Example, AO_Count 2: grAout1, grAout2, ClbOutput1 and ClbOutput2 are
                    // enabled, the third pair is disabled, and visible becomes true.
                    switch ((AllControl["AO_Count"] as aComboList).val)
                    {
                        case 0:
                            if (AllGroup.ContainsKey("grAout1"))
                                AllGroup["grAout1"].Enabled = false;
                            if (AllGroup.ContainsKey("grAout2"))
                                AllGroup["grAout2"].Enabled = false;
                            if (AllGroup.ContainsKey("grAout3"))
                                AllGroup["grAout3"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput1"))
                                AllControl["ClbOutput1"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput2"))
                                AllControl["ClbOutput2"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput3"))
                                AllControl["ClbOutput3"].Enabled = false;
                            break;
                        case 1:
                            if (AllGroup.ContainsKey("grAout1"))
                                AllGroup["grAout1"].Enabled = true;
                            if (AllGroup.ContainsKey("grAout2"))
                                AllGroup["grAout2"].Enabled = false;
                            if (AllGroup.ContainsKey("grAout3"))
                                AllGroup["grAout3"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput1"))
                                AllControl["ClbOutput1"].Enabled = true;
                            if (AllControl.ContainsKey("ClbOutput2"))
                                AllControl["ClbOutput2"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput3"))
                                AllControl["ClbOutput3"].Enabled = false;
                            visible = true;
                            break;
                        case 2:
                            if (AllGroup.ContainsKey("grAout1"))
                                AllGroup["grAout1"].Enabled = true;
                            if (AllGroup.ContainsKey("grAout2"))
                                AllGroup["grAout2"].Enabled = true;
                            if (AllGroup.ContainsKey("grAout3"))
                                AllGroup["grAout3"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput1"))
                                AllControl["ClbOutput1"].Enabled = true;
                            if (AllControl.ContainsKey("ClbOutput2"))
                                AllControl["ClbOutput2"].Enabled = true;
                            if (AllControl.ContainsKey("ClbOutput3"))
                                AllControl["ClbOutput3"].Enabled = false;
                            visible = true;
                            break;
                        case 3:
                            if (AllGroup.ContainsKey("grAout1"))
                                AllGroup["grAout1"].Enabled = true;
                            if (AllGroup.ContainsKey("grAout2"))
                                AllGroup["grAout2"].Enabled = true;
                            if (AllGroup.ContainsKey("grAout3"))
                                AllGroup["grAout3"].Enabled = true;
                            if (AllControl.ContainsKey("ClbOutput1"))
                                AllControl["ClbOutput1"].Enabled = true;
                            if (AllControl.ContainsKey("ClbOutput2"))
                                AllControl["ClbOutput2"].Enabled = true;
                            if (AllControl.ContainsKey("ClbOutput3"))
                                AllControl["ClbOutput3"].Enabled = true;
                            visible = true;
                            break;
                        // Any value outside 0 to 3 is handled like 0, disabling all three outputs
                        // and their calibration controls.
                        default:
                            if (AllGroup.ContainsKey("grAout1"))
                                AllGroup["grAout1"].Enabled = false;
                            if (AllGroup.ContainsKey("grAout2"))
                                AllGroup["grAout2"].Enabled = false;
                            if (AllGroup.ContainsKey("grAout3"))
                                AllGroup["grAout3"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput1"))
                                AllControl["ClbOutput1"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput2"))
                                AllControl["ClbOutput2"].Enabled = false;
                            if (AllControl.ContainsKey("ClbOutput3"))
                                AllControl["ClbOutput3"].Enabled = false;
                            break;
                    }

                    // Applied after the switch so the calibration group follows its outcome;
                    // AO_Count 0 leaves visible false and disables the group.
                    if(AllGroup.ContainsKey("grCalibrationAnalogOut"))
                        AllGroup["grCalibrationAnalogOut"].Enabled = visible;
                }



                // Runs only when RS_Count itself was changed; other senders leave the port groups
                // as they are.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "RS_Count")
                    if (AllControl.ContainsKey("RS_Count"))
                    switch((AllControl["RS_Count"] as aComboList).val)
                        {
                            case 1:
                                if (AllGroup.ContainsKey("grPort1"))
                                    AllGroup["grPort1"].Enabled = true;
                                if (AllGroup.ContainsKey("grPort2"))
                                    AllGroup["grPort2"].Enabled = false;
                                break;
                            case 2:
                                if (AllGroup.ContainsKey("grPort1"))
                                    AllGroup["grPort1"].Enabled = true;
                                if (AllGroup.ContainsKey("grPort2"))
                                    AllGroup["grPort2"].Enabled = true;

                                // For SHM96_120 and SW96E, two ports combined with eight discrete
                                // inputs fall back to one port.
                                if ((TypePribor == ttype_pribor.SHM96_120 || TypePribor == ttype_pribor.SW96E) && AllControl.ContainsKey("DI_Count") && (AllControl["DI_Count"] as aComboList).val == 8)
                                    (AllControl["RS_Count"] as aComboList).val = 1;
                                // For E849EL, two ports with Wi-Fi already on fall back to one
                                // port. Together with the WiFi_Count rule below, whichever of the
                                // two was changed last is undone. WiFi_Count is indexed directly,
                                // relying on CreateDynamicControls having created it for E849EL.
                                if (TypePribor == ttype_pribor.E849EL && (AllControl["WiFi_Count"] as aComboList).val == 1)
                                    (AllControl["RS_Count"] as aComboList).val = 1;

                                break;
                            default:
                                if (AllGroup.ContainsKey("grPort1"))
                                    AllGroup["grPort1"].Enabled = false;
                                if (AllGroup.ContainsKey("grPort2"))
                                    AllGroup["grPort2"].Enabled = false;
                                break;
                        }

                // Wi-Fi rule for E849EL, checked only when WiFi_Count changed.
                if (TypePribor == ttype_pribor.E849EL && sender is aComboList && (sender as aComboList).Tag.ToString() == "WiFi_Count")
                {
                    if (AllControl.ContainsKey("WiFi_Count"))
                    switch ((AllControl["WiFi_Count"]as aComboList).val)
                    {
                        case 0:
                            // ничего не делаем
                            break;
                        case 1:
                                // Example: RS_Count is 2 and the user picks Wi-Fi 1, so WiFi_Count
                                // goes back to 0.
                                if(AllControl.ContainsKey("RS_Count") && (AllControl["RS_Count"] as aComboList).val == 2)
                                (AllControl["WiFi_Count"] as aComboList).val = 0;
                            // нельзя одновременно сделать 2 порта RS и 1 WiFi
                            break;
                        default:
                            // ничего не делаем
                            break;
                    }
                }

                // INT_rezhim1 changed: 1 shows only the period; 2 shows the period, board
                // parameter and board address; any other value hides all three.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "INT_rezhim1")
                    switch ((AllControl["INT_rezhim1"] as aComboList).val)
                    {
                        case 1: // Передача на МИ
                            (AllControl["INT_period1"] as aTextBox).Visible = true;
                            (AllControl["INT_param1"] as aComboList).Visible = false;
                            (AllControl["INT_AdTablo1"] as aNumeric).Visible = false;
                            break;
                        case 2: // Передача на Табло
                            (AllControl["INT_period1"] as aTextBox).Visible = true;
                            (AllControl["INT_param1"] as aComboList).Visible = true;
                            (AllControl["INT_AdTablo1"] as aNumeric).Visible = true;
                            break;
                        default: // ничего не делаем
                            (AllControl["INT_period1"] as aTextBox).Visible = false;
                            (AllControl["INT_param1"] as aComboList).Visible = false;
                            (AllControl["INT_AdTablo1"] as aNumeric).Visible = false;
                            break;
                    }

                // Port 2 counterpart of the INT_rezhim1 rule, using the keys with the 2 suffix.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "INT_rezhim2")
                    switch ((AllControl["INT_rezhim2"] as aComboList).val)
                    {
                        case 1: // Передача на МИ
                            (AllControl["INT_period2"] as aTextBox).Visible = true;
                            (AllControl["INT_param2"] as aComboList).Visible = false;
                            (AllControl["INT_AdTablo2"] as aNumeric).Visible = false;
                            break;
                        case 2: // Передача на Табло
                            (AllControl["INT_period2"] as aTextBox).Visible = true;
                            (AllControl["INT_param2"] as aComboList).Visible = true;
                            (AllControl["INT_AdTablo2"] as aNumeric).Visible = true;
                            break;
                        default: // ничего не делаем
                            (AllControl["INT_period2"] as aTextBox).Visible = false;
                            (AllControl["INT_param2"] as aComboList).Visible = false;
                            (AllControl["INT_AdTablo2"] as aNumeric).Visible = false;
                            break;
                    }

                // RS_Count changed: 1 or 2 shows both МЭК101 profile pairs and hides the note, and
                // other values do the reverse. The Profile101 block further down runs afterwards
                // on the same change and hides the pair not selected.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "RS_Count")
                    switch ((AllControl["RS_Count"] as aComboList).val)
                    {
                        case 1: // Выбран интерфейс RS485 #1
                            if (AllGroup.ContainsKey("grMassive101_1"))
                                AllGroup["grMassive101_1"].Visible = true;
                            if (AllGroup.ContainsKey("grIEC101"))
                                AllGroup["grIEC101"].Visible = true;
                            if (AllGroup.ContainsKey("grMassive101_2"))
                                AllGroup["grMassive101_2"].Visible = true;
                            if (AllGroup.ContainsKey("grIEC1012"))
                                AllGroup["grIEC1012"].Visible = true;
                            if (AllGroup.ContainsKey("grIEC101_comment"))
                                AllGroup["grIEC101_comment"].Visible = false;
                            break;
                        case 2: // Выбран интерфейс RS485 #2
                            if (AllGroup.ContainsKey("grMassive101_1"))
                                AllGroup["grMassive101_1"].Visible = true;
                            if (AllGroup.ContainsKey("grIEC101"))
                                AllGroup["grIEC101"].Visible = true;
                            if (AllGroup.ContainsKey("grMassive101_2"))
                                AllGroup["grMassive101_2"].Visible = true;
                            if (AllGroup.ContainsKey("grIEC1012"))
                                AllGroup["grIEC1012"].Visible = true;
                            if (AllGroup.ContainsKey("grIEC101_comment"))
                                AllGroup["grIEC101_comment"].Visible = false;
                            break;
                        default:
                            if (AllGroup.ContainsKey("grMassive101_1"))
                                AllGroup["grMassive101_1"].Visible = false;
                            if (AllGroup.ContainsKey("grIEC101"))
                                AllGroup["grIEC101"].Visible = false;
                            if (AllGroup.ContainsKey("grMassive101_2"))
                                AllGroup["grMassive101_2"].Visible = false;
                            if (AllGroup.ContainsKey("grIEC1012"))
                                AllGroup["grIEC1012"].Visible = false;
                            if (AllGroup.ContainsKey("grIEC101_comment"))
                                AllGroup["grIEC101_comment"].Visible = true;
                            break;
                    }

                // NET_Count changed. Value 1 enables Ethernet 1, sync and date-time, shows the
                // МЭК104 profile 1 groups and disables Ethernet 2. Value 2 does the same but also
                // enables Ethernet 2. Other values disable both ports.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET_Count")
                    switch ((AllControl["NET_Count"] as aComboList).val)
                    {
                        case 1: // Выбран интерфейс Ethernet #1
                            if (AllGroup.ContainsKey("grEthernet"))
                                AllGroup["grEthernet"].Enabled = true;
                          
                            if (AllGroup.ContainsKey("grMAC"))
                                AllGroup["grMAC"].Enabled = true;

                            if (AllGroup.ContainsKey("grSync"))
                                AllGroup["grSync"].Enabled = true;

                            if (AllGroup.ContainsKey("grDateTime"))
                                AllGroup["grDateTime"].Enabled = true;

                            if (AllGroup.ContainsKey("grMassive"))
                                AllGroup["grMassive"].Visible = true;

                            if (AllGroup.ContainsKey("grIEC104"))
                                AllGroup["grIEC104"].Visible = true;

                            if (AllGroup.ContainsKey("grIEC104_comment"))
                                AllGroup["grIEC104_comment"].Visible = false;

                            
                            if (AllGroup.ContainsKey("grEthernet2"))
                                AllGroup["grEthernet2"].Enabled = false;
                           
                            if (AllGroup.ContainsKey("grMAC2"))
                                AllGroup["grMAC2"].Enabled = false;
                            break;
                        case 2: // Выбран интерфейс Ethernet #2
                            if (AllGroup.ContainsKey("grEthernet"))
                                AllGroup["grEthernet"].Enabled = true;
                           
                            if (AllGroup.ContainsKey("grMAC"))
                                AllGroup["grMAC"].Enabled = true;

                            if (AllGroup.ContainsKey("grSync"))
                                AllGroup["grSync"].Enabled = true;

                            if (AllGroup.ContainsKey("grDateTime"))
                                AllGroup["grDateTime"].Enabled = true;

                            if (AllGroup.ContainsKey("grMassive"))
                                AllGroup["grMassive"].Visible = true;

                            if (AllGroup.ContainsKey("grIEC104"))
                                AllGroup["grIEC104"].Visible = true;

                            if (AllGroup.ContainsKey("grIEC104_comment"))
                                AllGroup["grIEC104_comment"].Visible = false;

                            if (AllGroup.ContainsKey("grEthernet2"))
                                AllGroup["grEthernet2"].Enabled = true;
                            
                            if (AllGroup.ContainsKey("grMAC2"))
                                AllGroup["grMAC2"].Enabled = true;
                            break;
                        default:
                            if (AllGroup.ContainsKey("grEthernet"))
                                AllGroup["grEthernet"].Enabled = false;
                         
                            if (AllGroup.ContainsKey("grMAC"))
                                AllGroup["grMAC"].Enabled = false;

                            if (AllGroup.ContainsKey("grEthernet2"))
                                AllGroup["grEthernet2"].Enabled = false;
                           
                            if (AllGroup.ContainsKey("grMAC2"))
                                AllGroup["grMAC2"].Enabled = false;


                            // With no Ethernet port, sync and the МЭК104 groups are turned off
                            // only if Wi-Fi is absent or 0. The Wi-Fi rule below likewise treats a
                            // nonzero WiFi_Count as enough for them.
                            if (!AllControl.ContainsKey("WiFi_Count") || (AllControl.ContainsKey("WiFi_Count") && (AllControl["WiFi_Count"] as aComboList).val == 0))
                            {

                                if (AllGroup.ContainsKey("grSync"))
                                    AllGroup["grSync"].Enabled = false;

                                // grDateTime is left enabled for E849EL even when no network link
                                // remains.
                                if (TypePribor != ttype_pribor.E849EL && AllGroup.ContainsKey("grDateTime"))
                                    AllGroup["grDateTime"].Enabled = false;

                                if (AllGroup.ContainsKey("grMassive"))
                                    AllGroup["grMassive"].Visible = false;

                                if (AllGroup.ContainsKey("grIEC104"))
                                    AllGroup["grIEC104"].Visible = false;

                                if (AllGroup.ContainsKey("grIEC104_comment"))
                                    AllGroup["grIEC104_comment"].Visible = true;
                            }
                            break;
                    }


                // Ethernet 1 MI mode: 1 shows the MI address, port and period; any other value
                // hides them.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET_MI_Mode")
                {
                    int mode = (AllControl["NET_MI_Mode"] as aComboList).val;

                    if (mode == 1) // Режим передачи данных "На МИ"
                    {
                        (AllControl["NET_MI_IP"] as aTextBoxIP).Visible = true;
                        (AllControl["NET_MI_Port"] as aNumeric).Visible = true;
                        (AllControl["NET_MI_Period"] as aTextBox).Visible = true;
                    }
                    else
                    {
                        (AllControl["NET_MI_IP"] as aTextBoxIP).Visible = false;
                        (AllControl["NET_MI_Port"] as aNumeric).Visible = false;
                        (AllControl["NET_MI_Period"] as aTextBox).Visible = false;
                    }
                }

                // Ethernet 2 counterpart of the MI mode rule, using NET2_ keys.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "NET2_MI_Mode")
                {
                    int mode = (AllControl["NET2_MI_Mode"] as aComboList).val;

                    if (mode == 1) // Режим передачи данных "На МИ"
                    {
                        (AllControl["NET2_MI_IP"] as aTextBoxIP).Visible = true;
                        (AllControl["NET2_MI_Port"] as aNumeric).Visible = true;
                        (AllControl["NET2_MI_Period"] as aTextBox).Visible = true;
                    }
                    else
                    {
                        (AllControl["NET2_MI_IP"] as aTextBoxIP).Visible = false;
                        (AllControl["NET2_MI_Port"] as aNumeric).Visible = false;
                        (AllControl["NET2_MI_Period"] as aTextBox).Visible = false;
                    }
                }

                // Wi-Fi counterpart of the MI mode rule, using WiFi_ keys.
                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "WiFi_MI_Mode")
                {
                    int mode = (AllControl["WiFi_MI_Mode"] as aComboList).val;

                    if (mode == 1) // Режим передачи данных "На МИ"
                    {
                        (AllControl["WiFi_MI_IP"] as aTextBoxIP).Visible = true;
                        (AllControl["WiFi_MI_Port"] as aNumeric).Visible = true;
                        (AllControl["WiFi_MI_Period"] as aTextBox).Visible = true;
                    }
                    else
                    {
                        (AllControl["WiFi_MI_IP"] as aTextBoxIP).Visible = false;
                        (AllControl["WiFi_MI_Port"] as aNumeric).Visible = false;
                        (AllControl["WiFi_MI_Period"] as aTextBox).Visible = false;
                    }
                }

                if (sender is aComboList && (sender as aComboList).Tag.ToString() == "WiFi_Count")
                {
                    // Reads WiFi_Count after the E849EL rule above may have set it back to 0
                    // during the same call.
                    int val = (AllControl["WiFi_Count"] as aComboList).val;

                    switch (val)
                    {
                        case 1: // включен WiFi
                            if (AllGroup.ContainsKey("grWiFi"))
                                AllGroup["grWiFi"].Enabled = true;
                            break;
                        default:
                            if (AllGroup.ContainsKey("grWiFi"))
                                AllGroup["grWiFi"].Enabled = false;
                            break;
                    }

                    // синхронизация, протоколы, дата и время
                    if ((AllControl.ContainsKey("NET_Count") && (AllControl["NET_Count"] as aComboList).val != 0) || 
                        (AllControl["WiFi_Count"] as aComboList).val != 0)
                    {
                        
                        // Reached when NET_Count is nonzero or WiFi_Count is nonzero; a missing
                        // NET_Count key counts as 0. Example: NET_Count 0 and WiFi 1 enable sync
                        // and date-time and show the МЭК104 profile 1 groups.
                        if (AllGroup.ContainsKey("grSync"))
                            AllGroup["grSync"].Enabled = true;
                        
                        if (AllGroup.ContainsKey("grDateTime"))
                            AllGroup["grDateTime"].Enabled = true;

                        if (AllGroup.ContainsKey("grMassive"))
                            AllGroup["grMassive"].Visible = true;

                        if (AllGroup.ContainsKey("grIEC104"))
                            AllGroup["grIEC104"].Visible = true;

                        if (AllGroup.ContainsKey("grIEC104_comment"))
                            AllGroup["grIEC104_comment"].Visible = false;

                    }
                    else
                    {
                        // Neither link exists: sync is disabled, the МЭК104 groups are hidden and
                        // the note is shown.
                        if (AllGroup.ContainsKey("grSync"))
                            AllGroup["grSync"].Enabled = false;
                        
                        if (TypePribor != ttype_pribor.E849EL && AllGroup.ContainsKey("grDateTime"))
                            AllGroup["grDateTime"].Enabled = false;

                        if (AllGroup.ContainsKey("grMassive"))
                            AllGroup["grMassive"].Visible = false;

                        if (AllGroup.ContainsKey("grIEC104"))
                            AllGroup["grIEC104"].Visible = false;

                        if (AllGroup.ContainsKey("grIEC104_comment"))
                            AllGroup["grIEC104_comment"].Visible = true;
                    }
                }


                // ПРОВЕРКА ТАЙМАУТОВ ПО ПРОТОКОЛУ МЭК104:  t3 > t1 > t2
                if (AllControl.ContainsKey("IEC104_t1") && AllControl.ContainsKey("IEC104_t2") && AllControl.ContainsKey("IEC104_t3"))
                {
                    (AllControl["IEC104_t1"] as aNumeric).Max = Convert.ToDecimal((AllControl["IEC104_t3"] as aNumeric).val) - 1;
                    (AllControl["IEC104_t2"] as aNumeric).Max = Convert.ToDecimal((AllControl["IEC104_t1"] as aNumeric).val) - 1;
                    (AllControl["IEC104_t1"] as aNumeric).Min = Convert.ToDecimal((AllControl["IEC104_t2"] as aNumeric).val) + 1;
                    (AllControl["IEC104_t3"] as aNumeric).Min = Convert.ToDecimal((AllControl["IEC104_t1"] as aNumeric).val) + 1;
                }
                // Window sizes: w max becomes k - 1 and k min becomes w + 1, recomputed on every
                // call. Example: k 12 and w 8 let w go up to 11 and k down to 9.
                if (AllControl.ContainsKey("IEC104_MaxKadrNo") && AllControl.ContainsKey("IEC104_MaxKadrYes"))
                {
                    (AllControl["IEC104_MaxKadrYes"] as aNumeric).Max = Convert.ToDecimal((AllControl["IEC104_MaxKadrNo"] as aNumeric).val) - 1;
                    (AllControl["IEC104_MaxKadrNo"] as aNumeric).Min = Convert.ToDecimal((AllControl["IEC104_MaxKadrYes"] as aNumeric).val) + 1;
                }
                // Timeout chain, the same as for profile 1 just above: t1 max = t3 - 1, t2 max =
                // t1 - 1, t1 min = t2 + 1, t3 min = t1 + 1, on every call. Example: t2 10, t1 15,
                // t3 20 lets t1 range from 11 to 19, t2 go up to 14 and t3 down to 16.
                if (AllControl.ContainsKey("IEC1042_t1") && AllControl.ContainsKey("IEC1042_t2") && AllControl.ContainsKey("IEC1042_t3"))
                {
                    (AllControl["IEC1042_t1"] as aNumeric).Max = Convert.ToDecimal((AllControl["IEC1042_t3"] as aNumeric).val) - 1;
                    (AllControl["IEC1042_t2"] as aNumeric).Max = Convert.ToDecimal((AllControl["IEC1042_t1"] as aNumeric).val) - 1;
                    (AllControl["IEC1042_t1"] as aNumeric).Min = Convert.ToDecimal((AllControl["IEC1042_t2"] as aNumeric).val) + 1;
                    (AllControl["IEC1042_t3"] as aNumeric).Min = Convert.ToDecimal((AllControl["IEC1042_t1"] as aNumeric).val) + 1;
                }
                // Profile 2 window sizes, with the same k and w rule as profile 1.
                if (AllControl.ContainsKey("IEC1042_MaxKadrNo") && AllControl.ContainsKey("IEC1042_MaxKadrYes"))
                {
                    (AllControl["IEC1042_MaxKadrYes"] as aNumeric).Max = Convert.ToDecimal((AllControl["IEC1042_MaxKadrNo"] as aNumeric).val) - 1;
                    (AllControl["IEC1042_MaxKadrNo"] as aNumeric).Min = Convert.ToDecimal((AllControl["IEC1042_MaxKadrYes"] as aNumeric).val) + 1;
                }


                // Runs when Profile101 changes (matched by Name) or RS_Count changes (matched by
                // Tag). It runs after the RS_Count visibility block, so it narrows the four groups
                // to the selected profile.
                if (sender is aComboList && ((sender as aComboList).Name == "Profile101" || (sender is aComboList && (sender as aComboList).Tag.ToString() == "RS_Count")))
                    if (AllControl.ContainsKey("Profile101"))
                    {
                        // Value 0 shows profile 1's table and parameters, 1 shows profile 2's, and
                        // any other value hides all four. The groups are indexed without
                        // ContainsKey.
                        switch ((AllControl["Profile101"] as aComboList).val)
                        {
                            case 0:
                                AllGroup["grMassive101_2"].Visible = false;
                                AllGroup["grIEC1012"].Visible = false;
                                AllGroup["grMassive101_1"].Visible = true;
                                AllGroup["grIEC101"].Visible = true;
                                break;
                            case 1:
                                AllGroup["grMassive101_1"].Visible = false;
                                AllGroup["grIEC101"].Visible = false;
                                AllGroup["grMassive101_2"].Visible = true;
                                AllGroup["grIEC1012"].Visible = true;
                                break;
                            default:
                                AllGroup["grMassive101_1"].Visible = false;
                                AllGroup["grIEC101"].Visible = false;
                                AllGroup["grMassive101_2"].Visible = false;
                                AllGroup["grIEC1012"].Visible = false;
                                break;
                        }
                    }

                // Runs for Profile104, WiFi_Count or NET_Count changes, after those selectors' own
                // blocks above.
                if (sender is aComboList && ((sender as aComboList).Name == "Profile104" || (sender is aComboList && (sender as aComboList).Tag.ToString() == "WiFi_Count" || sender is aComboList && (sender as aComboList).Tag.ToString() == "NET_Count")))
                    if (AllControl.ContainsKey("Profile104"))
                    {
                        // A value of -1 is replaced by 0, so profile 1 becomes the displayed one.
                        if ((AllControl["Profile104"] as aComboList).val == -1)
                        {
                            (AllControl["Profile104"] as aComboList).val = 0;
                        }
                        // est104 is true when NET_Count or WiFi_Count is nonzero; a missing key
                        // counts as no link.
                        bool est104 = (AllControl.ContainsKey("NET_Count") && (AllControl["NET_Count"] as aComboList).val != 0) ||
                            (AllControl.ContainsKey("WiFi_Count") && (AllControl["WiFi_Count"] as aComboList).val != 0);

                        // Without a link, the switch gets -1 and hides all four groups whatever
                        // Profile104 holds. Example: NET_Count 0, WiFi 0 and Profile104 1 give -1,
                        // so all are hidden.
                        switch (est104 ? (AllControl["Profile104"] as aComboList).val : -1)
                        {
                            case 0:
                                AllGroup["grMassive2"].Visible = false;
                                AllGroup["grIEC1042"].Visible = false;
                                AllGroup["grMassive"].Visible = true;
                                AllGroup["grIEC104"].Visible = true;
                                break;
                            case 1:
                                AllGroup["grMassive"].Visible = false;
                                AllGroup["grIEC104"].Visible = false;
                                AllGroup["grMassive2"].Visible = true;
                                AllGroup["grIEC1042"].Visible = true;
                                break;
                            default:
                                AllGroup["grMassive"].Visible = false;
                                AllGroup["grIEC104"].Visible = false;
                                AllGroup["grMassive2"].Visible = false;
                                AllGroup["grIEC1042"].Visible = false;
                                break;
                        }
                    }


                // Two RS-485 ports may not share a nonzero МЭК101 profile. Example: INT_Profile2
                // is 2 and the user picks 2 for port 1, so port 1 returns to 0. Both may be 0.
                if (sender is aComboList && (sender as aComboList).Name == "INT_Profile1")
                    if ((AllControl["INT_Profile1"] as aComboList).val > 0)
                        if ((AllControl["INT_Profile1"] as aComboList).val == (AllControl["INT_Profile2"] as aComboList).val)
                            (AllControl["INT_Profile1"] as aComboList).val = 0;

                // Mirror rule: the port 2 selector is reset when it matches port 1's nonzero
                // profile.
                if (sender is aComboList && (sender as aComboList).Name == "INT_Profile2")
                    if ((AllControl["INT_Profile2"] as aComboList).val > 0)
                        if ((AllControl["INT_Profile1"] as aComboList).val == (AllControl["INT_Profile2"] as aComboList).val)
                            (AllControl["INT_Profile2"] as aComboList).val = 0;


                // Three-way version for МЭК104: NET_Profile is reset to 0 if it equals
                // NET2_Profile or WiFi_Profile. Example: WiFi_Profile 1 and NET_Profile set to 1
                // returns NET_Profile to 0.
                if (sender is aComboList && (sender as aComboList).Name == "NET_Profile")
                    if ((AllControl["NET_Profile"] as aComboList).val > 0)
                        if ((AllControl["NET_Profile"] as aComboList).val == (AllControl["NET2_Profile"] as aComboList).val ||
                            (AllControl["NET_Profile"] as aComboList).val == (AllControl["WiFi_Profile"] as aComboList).val)
                            (AllControl["NET_Profile"] as aComboList).val = 0;

                // Same rule for Ethernet 2 against Ethernet 1 and Wi-Fi.
                if (sender is aComboList && (sender as aComboList).Name == "NET2_Profile")
                    if ((AllControl["NET2_Profile"] as aComboList).val > 0)
                        if ((AllControl["NET2_Profile"] as aComboList).val == (AllControl["NET_Profile"] as aComboList).val ||
                            (AllControl["NET2_Profile"] as aComboList).val == (AllControl["WiFi_Profile"] as aComboList).val) 
                            (AllControl["NET2_Profile"] as aComboList).val = 0;


                // Same rule for Wi-Fi against both Ethernet selectors.
                if (sender is aComboList && (sender as aComboList).Name == "WiFi_Profile")
                    if ((AllControl["WiFi_Profile"] as aComboList).val > 0)
                        if ((AllControl["WiFi_Profile"] as aComboList).val == (AllControl["NET_Profile"] as aComboList).val ||
                            (AllControl["WiFi_Profile"] as aComboList).val == (AllControl["NET2_Profile"] as aComboList).val) 
                            (AllControl["WiFi_Profile"] as aComboList).val = 0;



            }



            #endregion
        }

    }
}
