/*
 * Builds and keeps up to date the configuration screen for the SHM96_120, SHM96AO and SW96E meter
 * types on top of CollectionUnit. The constructor stores the device type, the serial and the
 * caller's parameter map, panel list and group box. CreateDynamicControls then declares tabs,
 * groups and controls by name. It uses IndexTab, IndexGroup and IndexControl together with AddTab,
 * AddGroup and AddControl, and adds the protocol, Ethernet and discrete-output pages only for
 * SHM96_120 and SW96E. UpdateAllControlsAndGroups runs later as an event handler. It looks up
 * AllControl and AllGroup by those same names to enable, hide or correct dependent settings, and
 * its sender decides which rules fire.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Konfigurator.MeasurePanel;

#pragma warning disable 168

namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// One class serves three device types. The differences between them are picked by ttype_pribor
    /// comparisons inside both methods, so supporting another type means touching the case labels
    /// and every one of those comparisons.
    /// </summary>
    class Unit_SHM96A : CollectionUnit
    {
        /// <summary>
        /// Only stores references and builds no controls, so CreateDynamicControls has to run
        /// before UpdateAllControlsAndGroups can find anything in AllControl or AllGroup. The list
        /// and the group box are reference objects, so the unit and its caller work on the same
        /// instances. Visibility changes made later by the handler act on the caller's own
        /// RichPanels.
        /// </summary>
        public Unit_SHM96A (ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            // UpdateAllControlsAndGroups switches on TypePribor, while CreateDynamicControls
            // switches on its own value argument. The rules applied match the controls built only
            // when both carry the same type.
            this.TypePribor = value;
            // Serial is compared with 867 in many AddControl calls. For 867 those controls get
            // ViewMode.Nothing instead of ViewMode.Factory, and the Name text box gets true
            // instead of false as its first boolean argument.
            this.Serial = serial;

            this.parameters = parameters;
            // AllRichPanel is the list the handler walks to show or hide measurement panels by
            // their Name. For example, it hides Ua, Ub and Uc when the connection scheme is set to
            // 0.
            this.AllRichPanel = AllRichPanel;
            // The handler calls SuspendLayout and ResumeLayout on groupBoxRich around the
            // scheme-driven panel loop, so the many Visible changes cause a single layout pass.
            this.groupBoxRich = groupBoxRich;
        }

        /// <summary>
        /// Declarative layout. For each tab it records the tab name in IndexTab and maps tab
        /// regions such as TabRezhim_TopLeft to group names in IndexGroup. It then maps each group
        /// to its control names in IndexControl and creates every group and control under exactly
        /// those names. Types other than the three case labels match no case, so nothing at all is
        /// registered for them.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // Kept for the update handler, which compares _subID with 280 when it decides whether
            // the date/time group stays enabled while Ethernet is off.
            _subID = subID;

            #region Наполнение списков
            // Each NewItemList pairs a display text with the integer stored for that choice; a
            // combo shows the text and holds the number. Here text and code agree, so "3" stores
            // 3. The handler later clamps this value against DI_Count.
            NewItemList valueDI_check_count = new NewItemList               //кол-во входов с проверкой
            {
                { "0", 0 },
                { "1", 1 },
                { "2", 2 },
                { "3", 3 },
                { "4", 4 },
            };

            // Zero to three outputs, one for each grDout group. The handler enables one group per
            // counted output, so a fourth entry would also need a grDout4 group and a new case in
            // the handler's switch.
            NewItemList valueDOCount = new NewItemList                      //кол-во дискретных выходов
            {
                { "0", 0 },
                { "1 выход", 1 },
                { "2 выхода", 2 },
                { "3 выхода", 3 },
            };
            // Codes 0 to 24 run in blocks of four: phases a, b, c, then the total, for I, U, P, Q
            // and S, with Uab, Ubc, Uca and Uл at 8–11 and F last at 24. valueAnalogParam repeats
            // the same numbering, so a change to one list belongs in the other as well.
            NewItemList valueDiscreteParam = new NewItemList                //дискретные параметры
            {
                { "Ia", 0 },
                { "Ib", 1 },
                { "Ic", 2 },
                { "I", 3 },
                { "Ua", 4 },
                { "Ub", 5 },
                { "Uc", 6 },
                { "U", 7 },
                { "Uab", 8 },
                { "Ubc", 9 },
                { "Uca", 10 },
                { "Uл", 11 },
                { "Pa", 12 },
                { "Pb", 13 },
                { "Pc", 14 },
                { "P", 15 },
                { "Qa", 16 },
                { "Qb", 17 },
                { "Qc", 18 },
                { "Q", 19 },
                { "Sa", 20 },
                { "Sb", 21 },
                { "Sc", 22 },
                { "S", 23 },
                { "F", 24 },
            };
            // Mode codes 0 to 8 for the discrete outputs. Whatever code is chosen, the handler
            // passes it to MainForm.GetTextDiscreteUpravlenie and puts the returned text into the
            // matching Dout*_primechanie label.
            NewItemList valueDiscreteMode = new NewItemList                 //режимы работы дискретных выходов
            {
                { "0          выключен", 0 },
                { "1          включен", 1 },
                { "2    ", 2 },
                { "3          прямой гистерезис", 3 },
                { "4          обратный гистерезис", 4 },
                { "5          U-образное управление", 5 },
                { "6          П-образное управление", 6 },
                { "7          L-образное управление", 7 },
                { "8          Г-образное управление", 8 },
            };
            // typeSHM values: 0 is the three-wire scheme and 1 the four-wire one. A 0 makes the
            // handler hide seventeen per-phase and derived panels in groupBoxRich.
            NewItemList valueCountSwitches = new NewItemList                //схема подключения
            {
                { "3х проводная", 0 },
                { "4х проводная", 1 },
            };
            // The stored values are real input counts (0, 4, 6, 8), not list positions. That is
            // why the handler compares DI_Count directly with 8, and with the thresholds 4, 6 and
            // 8 when clamping checked inputs.
            NewItemList valueCountDI = new NewItemList                      //кол-во цифровых входов
            {
                { "0", 0 },
                { "4 входа", 4 },
                { "6 входов", 6 },
                { "8 входов", 8 },
            };
            // Analog output counts 0 to 3. Each count maps to one grAout group and one ClbOutput
            // calibration control in the handler's AOUT block.
            NewItemList valueCountAO = new NewItemList                      //кол-во аналоговых выходов
            {
                { "0", 0 },
                { "1 выход", 1 },
                { "2 выхода", 2 },
                { "3 выхода", 3 },
            };
            // Stored codes do not follow display order. "A 0 .. 5" stores 2, "B 4 .. 20" stores 1
            // and "C 0 .. 20" stores 0. The P variants store 5, 4 and 3, and "EP" stores 6.
            // Picking the first item therefore writes 2. Moving entries around changes only what
            // the user sees, while changing a number changes what is stored.
            NewItemList valueAnalogMod = new NewItemList                    //режимы работы аналогового выхода
            {
                { "A 0 .. 5", 2 },
                { "B 4 .. 20", 1 },
                { "C 0 .. 20", 0 },
                { "AP 0 .. 2,5 .. 5", 5 },
                { "BP 4 .. 12 .. 20", 4 },
                { "CP 0 .. 10 .. 20", 3 },
                { "EP -5 .. 0 .. 5", 6 },
            };
            // Same 25 codes as valueDiscreteParam, used as a separate list by the three
            // analog-output source combos.
            NewItemList valueAnalogParam = new NewItemList                  //параметры аналоговых выходов
            {
                { "Ia", 0 },
                { "Ib", 1 },
                { "Ic", 2 },
                { "I", 3 },
                { "Ua", 4 },
                { "Ub", 5 },
                { "Uc", 6 },
                { "U", 7 },
                { "Uab", 8 },
                { "Ubc", 9 },
                { "Uca", 10 },
                { "Uл", 11 },
                { "Pa", 12 },
                { "Pb", 13 },
                { "Pc", 14 },
                { "P", 15 },
                { "Qa", 16 },
                { "Qb", 17 },
                { "Qc", 18 },
                { "Q", 19 },
                { "Sa", 20 },
                { "Sb", 21 },
                { "Sc", 22 },
                { "S", 23 },
                { "F", 24 },
            };

            // The stored value is a scale step: 0 for the base unit, 1 for the kilo unit.
            NewItemList valueUnitCurrent = new NewItemList                //ток
            {
                { "А", 0 },
                { "кА", 1 },
            };
            // Same scheme for voltage: 0 for volts, 1 for kilovolts.
            NewItemList valueUnitVoltage = new NewItemList                //напряжение
            {
                { "В", 0 },
                { "кВ", 1 },
            };
            // Power adds a third step: 0 base, 1 kilo, 2 mega. Each step covers the active,
            // reactive and apparent units together.
            NewItemList valueUnitPower = new NewItemList                  //мощность
            {
                { "Вт / ВАр / ВА", 0 },
                { "кВт / кВАр / кВА", 1 },
                { "МВт / МВАр / МВА", 2 },
            };

            // Decimal places after the separator. The stored value equals the number of zeros
            // after the comma, so "0,00" stores 2.
            NewItemList valueDotCurrent = new NewItemList                //ток
            {
                { "0", 0 },
                { "0,0", 1 },
                { "0,00", 2 },
                { "0,000", 3 },
            };
            // Identical to the current list; each Dot combo gets its own instance.
            NewItemList valueDotVoltage = new NewItemList                //напряжение
            {
               { "0", 0 },
                { "0,0", 1 },
                { "0,00", 2 },
                { "0,000", 3 },
            };
            // Third copy of the same 0–3 decimal-place mapping, for power.
            NewItemList valueDotPower = new NewItemList                  //мощность
            {
               { "0", 0 },
                { "0,0", 1 },
                { "0,00", 2 },
                { "0,000", 3 },
            };

            // Baud rates are stored as the actual rate, not as a position in the list, so choosing
            // 19200 stores 19200.
            NewItemList baudRate = new NewItemList                       //скорость
            {
                { "9600", 9600 },
                { "19200", 19200 },
                { "38400", 38400 },
                { "57600", 57600 },
            };

            // Parity codes: 0 none, 1 even, 2 odd. Both RS-485 ports share this list.
            NewItemList parity = new NewItemList                        //бит parity
            {
                { "нет", 0 },
                { "чет", 1 },
                { "нечет", 2 },
            };

            // Stop-bit codes are positions, not counts: 0 stands for 0.5 stop bits and 3 stands
            // for 2. The stored number therefore differs from the displayed one.
            NewItemList valueStopBit = new NewItemList                //стоп бит
            {
                { "0.5", 0 },
                { "1", 1 },
                { "1.5", 2 },
                { "2", 3 },
            };

            // RS-485 port count, 0 to 2. The handler enables grPort1 and grPort2 from this value
            // and lowers 2 to 1 when DI_Count is 8.
            NewItemList count485 = new NewItemList                          //кол-во RS-485
            {
                { "0", 0 },
                { "1 RS485", 1 },
                { "2 RS485", 2 }
            };

            // Ethernet port count. A 1 makes the handler enable the Ethernet, MAC, SNTP and
            // date/time groups and show the IEC 104 table. A 0 disables them unless WiFi_Count is
            // non-zero.
            NewItemList countNet = new NewItemList                          //кол-во эзернетов
            {
                { "0", 0 },
                { "1 Ethernet", 1 },
            };

            // Offsets are stored as signed minutes from GMT. "GMT+5:45" stores 345 (5 × 60 + 45)
            // and "GMT-3:30" stores -210. Because the unit is minutes, half-hour and quarter-hour
            // zones need no special handling.
            NewItemList timeZone = new NewItemList
            {
                { "GMT-12:00   Меридиан смены дат (запад)",-720},
                { "GMT-11:00   Американское Самоа, о.Мидуэй, о.Ниуэ", -660},
                { "GMT-10:00   Гавайи, Таити", -600},            
                { "GMT-9:30     Маркизские о-ва", -570},              
                { "GMT-9:00     Аляска", -540 },             
                { "GMT-8:00     Тихоокеанское время (США, Канада), Тихуана", -480 },            
                { "GMT-7:00     Горное время (США и Канада), Аризона, Мексика (Чихуахуа)", -420 },            
                { "GMT-6:00     Центральное время (США и Канада), Центральная Америка", -360 },           
                { "GMT-5:00     Восточное время (США и Канада), Индиана (восток)", -300 },       
                { "GMT-4:30     Каракас", -270 },         
                { "GMT-4:00     Атлантическое время (Канада), Ла-Пас, Манаос, Сантьяго", -240 },        
                { "GMT-3:30     Канада (Ньюфаундленд)", -210 },           
                { "GMT-3:00     Аргентина, Бразилия, Гренландия", -180 },        
                { "GMT-2:00     Среднеатлантическое время, Антарктика", -120 },          
                { "GMT-1:00     Азорские о-ва, о-ва Зеленого мыса", -60 },           
                { "GMT             Время по Гринвичу:  Дублин, Лиссабон, Лондон, Касабланка", 0 },          
                { "GMT+1:00    Берлин, Рим, Прага, Париж, Западная Центральная Африка", 60 },           
                { "GMT+2:00    Калининград, Минск, Таллин", 120 },
                { "GMT+3:00    Москва, С-Петербург, Волгоград, Тбилиси", 180 },
                { "GMT+3:30    Иран", 210 },
                { "GMT+4:00    Ижевск, Самара, Кабул, Кавказское время (зима)", 240 },
                { "GMT+4:30    Афганистан", 270 },
                { "GMT+5:00    Екатеринбург, Ташкент", 300 },
                { "GMT+5:30    Индия, Шри-Ланка", 330 },
                { "GMT+5:45    Катманду", 345 },
                { "GMT+6:00    Новосибирск, Астана", 360 },
                { "GMT+6:30    Мьянма", 390 },
                { "GMT+7:00    Красноярск, Бангкок", 420 },
                { "GMT+8:00    Иркутск, Сингапур", 480 },
                { "GMT+9:00    Якутск, Пекин, Токио", 540 },
                { "GMT+9:30    Австралия (Аделаида, Дарвин)", 570 },
                { "GMT+10:00  Владивосток, Магадан, Сидней", 600 },
                { "GMT+10:30  Австралия (о-в Лорд-Хау)", 630 },
                { "GMT+11:00  Сахалин, Соломоновы о-ва", 660 },
                { "GMT+11:30  Норфолк, о-в", 690 },
                { "GMT+12:00  Камчатка, Анадырь, Маршалловы о-ва, Окленд", 720 },
                { "GMT+13:00  Нуку-алофа", 780 }
            };
            #endregion

            // The three types share one case. Everything that differs between them is in the
            // repeated SHM96_120/SW96E tests below. Without them, SHM96AO is left with the Режим,
            // Порт, analog output, calibration and log tabs only.
            switch (value)
            {
                case ttype_pribor.SHM96_120:
                case ttype_pribor.SHM96AO:
                case ttype_pribor.SW96E:
                    // IndexTab receives the tab names under the same conditions and in the same
                    // order as the AddTab calls that follow. The two sequences must be kept in
                    // step when a tab is added or removed.
                    IndexTab.Add("TabRezhim"); IndexTab.Add("TabPort");
                    // SHM96_120 and SW96E insert the two IEC protocol tabs and the discrete-output
                    // tab between Порт and the analog-output tab.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))  { IndexTab.Add("Tab101"); IndexTab.Add("Tab104"); IndexTab.Add("TabDiscreteOut"); }; 
                    IndexTab.Add("TabAnalogOut");
                    IndexTab.Add("TabCalibration"); IndexTab.Add("TabJET");

                    #region Вкладка РЕЖИМ - верхняя левая вкладка :: параметры трансформатора
                    // The IndexGroup keys used for this tab are TabRezhim_TopLeft, _TopRight,
                    // _BottomLeft and _BottomRight, four regions to match the four-part scheme
                    // name passed here.
                    AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.TLeftTRightBLeftBRight, ViewMode.All);
                    // The port tab uses the TopLeft, TopRight, BottomLeft and BottomRight keys as
                    // well. Its bottom pair is registered only for the networked types.
                    AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса RS-485 и Ethernet", PanelSheme.TLeftTRight55BLeftBRight45, ViewMode.All);
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // Tab101 and TabJET, and every group and control inside them, carry the
                        // extra 280, 65535 argument pair. The same pair appears on only a few
                        // other controls: INT_Protocol1/2, DI_Check_Count and DI_Check_Timeout.
                        AddTab("Tab101", "МЭК101", IconIndex.yellow, "Параметры протокола МЭК60870-5-101", PanelSheme.Left3Right2, ViewMode.All, 280, 65535);
                        AddTab("Tab104", "МЭК104", IconIndex.yellow, "Параметры протокола МЭК60870-5-104", PanelSheme.Left3Right2, ViewMode.All);
                        AddTab("TabDiscreteOut", "Дис.выходы", IconIndex.orange, "Параметры дискретных выходов", PanelSheme.LeftRight, ViewMode.All);
                    }
                    AddTab("TabAnalogOut", "Аналог.выходы", IconIndex.gray, "Параметры аналоговых выходов", PanelSheme.LeftRight, ViewMode.All);
                    // Calibration is the only tab registered with ViewMode.Extended; every other
                    // tab uses ViewMode.All.
                    AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopBottom, ViewMode.Extended);
                    AddTab("TabJET", "Журнал", IconIndex.Nothing, "Журнал событий", PanelSheme.Left3Right2, ViewMode.All, 280, 65535);

                    // Each IndexGroup key maps a tab region to group names, and each IndexControl
                    // entry then maps a group to its control names. AddGroup and AddControl create
                    // the objects under those names, which is all that ties the three steps
                    // together.
                    IndexGroup.Add("TabRezhim_TopLeft", new List<string> { "grTransformators", "grTypeScale", "grLight", "grVer", "grName" });
                    AddGroup("grTransformators", new ActiveGroup("Параметры трансформатора"));
                    // Labels and value fields alternate in the order listed: a heading label, then
                    // current and voltage, first for the primary winding and then for the
                    // secondary.
                    IndexControl.Add("grTransformators", new List<string> { "Primechanie1", "Circuit_I1", "Circuit_U1", "Primechanie2", "Circuit_I2", "Circuit_U2" });

                    // Plain labels are registered with an empty format string, because they hold
                    // no device value.
                    AddControl("Primechanie1", "",
                                new aLabel("Первичная обмотка:", "",
                                    LabelType.Normal, ControlPadding.Bottom, ViewMode.All));
                    // OneFloatString1032 is the storage format passed with each float field. The
                    // SplitControlList attaches Operation.ConfigKI to Circuit_I1 itself. The
                    // secondary fields pass null and carry no follow-up operation.
                    AddControl("Circuit_I1", "OneFloatString1032",
                                new aTextBox("Circuit_I1", new SplitControlList { { "Circuit_I1", Operation.ConfigKI } },
                                    "Ток, А:", "ток первичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                    // Voltage pairs with Operation.ConfigKU in the same way that current pairs
                    // with ConfigKI.
                    AddControl("Circuit_U1", "OneFloatString1032",
                                new aTextBox("Circuit_U1", new SplitControlList { { "Circuit_U1", Operation.ConfigKU } },
                                    "Напряжение, В:", "напряжение первичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                    AddControl("Primechanie2", "",
                                new aLabel("Вторичная обмотка:", "",
                                    LabelType.Normal, ControlPadding.Bottom, ViewMode.All));
                    // The secondary current is hidden (ViewMode.Nothing) when Serial is 867 and is
                    // otherwise shown only in ViewMode.Factory.
                    AddControl("Circuit_I2", "OneFloatString1032",
                                new aTextBox("Circuit_I2", null,
                                    "Ток, А:", "ток вторичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                    // Same visibility rule as the secondary current.
                    AddControl("Circuit_U2", "OneFloatString1032",
                                new aTextBox("Circuit_U2", null,
                                    "Напряжение, В:", "напряжение вторичной обмотки", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));

                    // The scale type group has a title and a single radio control.
                    AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                    IndexControl.Add("grTypeScale", new List<string> { "ts" });
                    // Scale type codes: 0 with transformation, 1 without, 2 percent scale. The
                    // list is built inline because no other control uses it.
                    AddControl("ts", "OneInt01",
                                new aRadio("ts", "",
                                    "тип шкалы", true, false, ControlPadding.Top, new NewItemList
            { 
                { "с трансформацией", 0 }, 
                { "без трансформации", 1 }, 
                { "процентная шкала", 2 },
                
            },
                                    ViewMode.All));

                    // grLight has an empty title and is shown only in ViewMode.Extended.
                    AddGroup("grLight", new ActiveGroup("", ViewMode.Extended));
                    IndexControl.Add("grLight", new List<string> { "light" });
                    // The track bar gets 0 and 4 as its limits, so brightness is stored as one of
                    // five steps.
                    AddControl("light", "OneInt01",
                                new aTrackBar2("light", "Яркость:", "яркость индикации", LabelType.Normal, true, false, ControlPadding.Top1, InputSize.Wide, 0, 4, ViewMode.All));
                    #endregion

                    #region Вкладка РЕЖИМ - верхняя правая вкладка :: режим работы, режим обновления
                    // The top-right region stacks the connection group above the display-refresh
                    // group.
                    IndexGroup.Add("TabRezhim_TopRight", new List<string> { "grType", "grPeriodIndicate"});
                    AddGroup("grType", new ActiveGroup("Параметры подключений"));
                    // These names cover both variants. Which of them are actually created depends
                    // on the type checks that follow; for SHM96AO that is typeSHM alone.
                    IndexControl.Add("grType", new List<string> { "Type_Count", "typeSHM", "DI_Count", "DI_Check_Count", "DI_Check_Timeout", "DO_Count", "AO_Count", "RS_Count", "NET_Count" });

                    // Two different typeSHM controls are created under the same key. Only one
                    // branch runs, so the key is registered once.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // For the networked types the scheme combo is Factory-only, or hidden when
                        // Serial is 867.
                        AddControl("typeSHM", "OneUInt01",
                                    new aComboList("typeSHM", "Схема:", "схема подключения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, valueCountSwitches, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                    }
                    else
                    {
                        // The SHM96AO variant uses the overload with a null SplitControlList,
                        // InputSize.WideTab and ViewMode.All, and passes false where the other
                        // branch passes true.
                        AddControl("typeSHM", "OneUInt01",
                                    new aComboList("typeSHM", null, "Схема:", "схема подключения ЩМ", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, valueCountSwitches, ViewMode.All));
                    }

                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // The device sub-type list depends on the type, so each variant creates
                        // its own Type_Count combo.
                        if (value == ttype_pribor.SHM96_120)
                        {
                            // SHM96_120 offers codes 0, 1, 8 and 9, and SW96E offers 2 to 7. The
                            // two lists never share a code, so a stored value identifies its
                            // family.
                            AddControl("Type_Count", "OneUInt01",
                                        new aComboList("Type_Count", "Тип прибора:", "тип прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle,
                                            new NewItemList
                    { 
                        { "ЩМ96", 0 }, 
                        { "ЩМ120", 1 }, 
                        { "ЩМ96 PQI", 8 }, 
                        { "ЩМ120 PQI", 9 },
                    }, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                        }

                        if (value == ttype_pribor.SW96E)
                        {
                            // SW96E gets the six P/Q variants, coded 2 to 7.
                            AddControl("Type_Count", "OneUInt01",
                                        new aComboList("Type_Count", "Тип прибора:", "тип прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle,
                                            new NewItemList
                    { 
                        { "ЩМ96 PQ", 2 }, 
                        { "ЩМ96 P", 3 }, 
                        { "ЩМ96 Q", 4 },
                        { "ЩМ120 PQ", 5 },
                        { "ЩМ120 P", 6 },
                        { "ЩМ120 Q", 7 },

                    }, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                        }


                        // Each of the four count combos lists the other three with Operation.Write
                        // in its SplitControlList. In the handler, a non-zero DI count resets
                        // DO_Count and AO_Count to 0, so these are the partners whose values may
                        // just have changed.
                        AddControl("DI_Count", "OneUInt01",
                                    new aComboList("DI_Count", new SplitControlList{{ "DO_Count", Operation.Write },{ "AO_Count", Operation.Write },{ "RS_Count", Operation.Write }}, "Дискретных входов:", "количество дискретных входов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, valueCountDI, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                        // DI_Check_Count and DI_Check_Timeout are Extended-only. The handler hides
                        // them and zeroes their values when DI_Count is 0.
                        AddControl("DI_Check_Count", "OneUInt01",
                                    new aComboList("DI_Check_Count", null, "Входов с проверкой:", "количество дискретных входов с проверкой на достоверность", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, valueDI_check_count, ViewMode.Extended), 280, 65535);
                        // The timeout is a float string in seconds and uses the same 280, 65535
                        // pair as DI_Check_Count.
                        AddControl("DI_Check_Timeout", "OneFloatString1032",
                                    new aTextBox("DI_Check_Timeout", null,
                                    "Время проверки, с:", "время для проверки достоверности дискретного входа,\r\nот 0,0 до 100 с (по умолчанию 0,1 с)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended), 280, 65535);
                        // DO_Count's partners are DI, AO and RS. Only DI and AO are reset by the
                        // handler when DO becomes non-zero.
                        AddControl("DO_Count", "OneUInt01",
                                    new aComboList("DO_Count", new SplitControlList{{ "DI_Count", Operation.Write },{ "AO_Count", Operation.Write },{ "RS_Count", Operation.Write }}, "Дискретных выходов:", "количество дискретных выходов", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, valueDOCount, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                        // AO_Count is the only count combo with ControlPadding.Left.
                        AddControl("AO_Count", "OneUInt01",
                                     new aComboList("AO_Count", new SplitControlList{{ "DI_Count", Operation.Write },{ "DO_Count", Operation.Write },{ "RS_Count", Operation.Write }}, "Аналоговых выходов:", "количество аналоговых выходов", LabelType.Normal, true, false, ControlPadding.Left, InputSize.Normal, valueCountAO, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                        // RS_Count lists DI, DO and AO as partners. The handler's RS rule
                        // interacts only with DI_Count, lowering RS to 1 when DI is 8.
                        AddControl("RS_Count", "OneUInt01",
                                    new aComboList("RS_Count", new SplitControlList{{ "DI_Count", Operation.Write },{ "DO_Count", Operation.Write },{ "AO_Count", Operation.Write }}, "Кол-во RS-485:", "количество портов RS-485", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, count485, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                        // NET_Count is the only count combo created without a SplitControlList.
                        AddControl("NET_Count", "OneUInt01",
                                    new aComboList("NET_Count", "Кол-во Ethernet:", "количество портов Ethernet", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, countNet, (Serial == 867) ? ViewMode.Nothing : ViewMode.Factory));
                    }

                    // The refresh group is Extended-only.
                    AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                    // The button TEST_INDICATE is listed last, after the period and dead-band
                    // fields.
                    IndexControl.Add("grPeriodIndicate", new List<string> { "tn", "zona", "smlight", "TEST_INDICATE" });
                    // Refresh period stored as a float string in seconds.
                    AddControl("tn", "OneFloatString1032",
                                new aTextBox("tn", null, "Период, с:", "период обновления индикации,\r\nот 0,1 до 10 с", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));
                    // SHM96AO gets no dead-band field.
                    if (value != ttype_pribor.SHM96AO)
                    {
                        AddControl("zona", "OneFloatString1032",
                                    new aTextBox("zona", null, "Зона нечувствительности:", "зона нечувствительности,\r\nот 0,0 до 5,0%", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));
                    }

                    // Action buttons are registered with the OneUInt01 format, like the other
                    // buttons in this file.
                    AddControl("TEST_INDICATE", "OneUInt01",
                                    new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест", LabelType.Normal, ControlPadding.Normal, ViewMode.All));


                    #endregion

                    #region Вкладка РЕЖИМ - нижняя левая вкладка :: информация
                    // IndexGroup entries may name groups that are created further down, as grEd is
                    // here. What links an entry to its group is the matching name.
                    IndexGroup.Add("TabRezhim_BottomLeft", new List<string> { "grEd", "grVer", "grName" });
                    // The information group is docked to the bottom of its region.
                    AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom, ViewMode.All));
                    IndexControl.Add("grName", new List<string> { "Name" });
                    // The first boolean argument is true only when Serial is 867. Nearly every
                    // other field passes true unconditionally.
                    AddControl("Name", "ValueString",
                                new aTextBox("Name", null,
                                    "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, (Serial == 867) ? true : false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));

                    // The version group and its text box are Admin-only, and the box passes false
                    // as its first boolean.
                    AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                    IndexControl.Add("grVer", new List<string> { "Ver" });
                    AddControl("Ver", "ValueString",
                                new aTextBox("Ver", null,
                                    "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));
                    #endregion

                    #region Вкладка РЕЖИМ - нижняя правая вкладка :: меню, формат и формула
                    // grDot is listed here, while grEd belongs to the bottom-left list above.
                    IndexGroup.Add("TabRezhim_BottomRight", new List<string> { "grDot", "grPassword" });
                    AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));
                    IndexControl.Add("grPassword", new List<string> { "PSW" });
                    // The range 0..9999 is passed to aNumeric as its minimum and maximum, so the
                    // password can have at most four digits.
                    AddControl("PSW", "OneUInt01",
                                new aNumeric("PSW", ControlClb.None,
                                    "Пароль (0-9999):", "пароль для входа в меню\r\n(0 - без пароля)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 0, 9999, ViewMode.All));

                    // The units group and the decimal-places group are both Extended-only.
                    AddGroup("grEd", new ActiveGroup("Единица измерения", ViewMode.Extended));
                    IndexControl.Add("grEd", new List<string> { "EdI", "EdU", "EdP"});

                    // Each unit combo stores the scale step from its own list.
                    AddControl("EdI", "OneUInt01",
                                new aComboList("EdI", null,
                                    "Ток:", "единица измерения тока", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, valueUnitCurrent, ViewMode.All));
                    AddControl("EdU", "OneUInt01",
                                new aComboList("EdU", null,
                                    "Напряжение:", "единица измерения напряжения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, valueUnitVoltage, ViewMode.All));
                    AddControl("EdP", "OneUInt01",
                                new aComboList("EdP", null,
                                    "Мощность:", "единица измерения мощности", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, valueUnitPower, ViewMode.All));

                    // Each decimal-places combo stores the count of digits after the comma.
                    AddGroup("grDot", new ActiveGroup("Кол-во десятичных знаков", ViewMode.Extended));
                    IndexControl.Add("grDot", new List<string> { "DotI", "DotU", "DotP" });

                    // The three Dot combos use identical lists, and each value is the number of
                    // decimal places.
                    AddControl("DotI", "OneUInt01",
                                new aComboList("DotI", null,
                                    "Ток:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, valueDotCurrent, ViewMode.All));
                    AddControl("DotU", "OneUInt01",
                                new aComboList("DotU", null,
                                    "Напряжение:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, valueDotVoltage, ViewMode.All));
                    AddControl("DotP", "OneUInt01",
                                new aComboList("DotP", null,
                                    "Мощность:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, valueDotPower, ViewMode.All));
                    #endregion

                    #region Вкладка ПОРТ
                    // Port 1 always has address, rate, parity and stop bits. Its protocol and
                    // cyclic-transfer fields exist only for SHM96_120 and SW96E.
                    IndexGroup.Add("TabPort_TopLeft", new List<string> {"grPort1"});
                    AddGroup("grPort1", new ActiveGroup("Порт 1 (RS-485)"));
                    IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT_Protocol1", "INT_rezhim1", "INT_period1", "INT_param1", "INT_AdTablo1" });
                    // Addresses 1..247 match the Modbus RTU range for individually addressed
                    // devices.
                    AddControl("INT_Ad", "OneUInt01",
                                new aNumeric("INT_Ad", ControlClb.None,
                                    "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                    // Port speed comes from baudRate, so the stored value is the rate itself.
                    AddControl("INT_bd", "OneUInt01",
                                new aComboList("INT_bd", null,
                                    "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium, baudRate, ViewMode.All));
                    AddControl("INT_Pb", "OneUInt01",
                                new aComboList("INT_Pb", null,
                                    "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium, parity, ViewMode.All));
                    // Stop bits are stored as list positions from valueStopBit, not as bit counts.
                    AddControl("INT_Sb", "OneUInt01",
                                new aComboList("INT_Sb", null,
                                    "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.LeftTop, InputSize.Medium, valueStopBit, ViewMode.All));
                    // The same type condition guards the port 2 extras, the Ethernet area, both
                    // IEC tabs and the discrete outputs.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // Protocol 0 is Modbus RTU and 1 is IEC 101. Choosing 1 makes the handler
                        // set INT_rezhim1 to 0 and disable it, so cyclic transfer can be changed
                        // only under Modbus RTU.
                        AddControl("INT_Protocol1", "OneInt01",
                                 new aComboList("INT_Protocol1", "Протокол обмена:", "Выбор протокола обмена", LabelType.SmallTab, true, false, ControlPadding.Right,
                               InputSize.Medium, new NewItemList { { "Modbus RTU", 0 }, { "МЭК101", 1 }, }, ViewMode.All), 280, 65535);
                        // Cyclic-transfer mode: 0 off, 1 to indication modules, 2 to the display
                        // board. The handler shows INT_period1 for 1 and 2, and the parameter and
                        // board address only for 2.
                        AddControl("INT_rezhim1", "OneInt01",
                                   new aComboList("INT_rezhim1", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium,
                                   new NewItemList { { "выкл.", 0 }, { "на МИ", 1 }, { "на Табло", 2 }, }, ViewMode.All));
                        // The period field is Extended-only and becomes visible only when the
                        // cyclic mode is non-zero.
                        AddControl("INT_period1", "OneFloatString1032",
                            new aTextBox("INT_period1", null,
                            "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 10 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended));
                        // The parameter sent to the board reuses the 25 measured-value codes of
                        // the discrete outputs.
                        AddControl("INT_param1", "OneUInt01",
                                    new aComboList("INT_param1", null,
                                        "Параметр на Табло:", "параметр, который будет передаваться на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium, valueDiscreteParam, ViewMode.All));
                        // The board address range is 0..255, unlike the device address, which
                        // starts at 1.
                        AddControl("INT_AdTablo1", "OneUInt01",
                                        new aNumeric("INT_AdTablo1", ControlClb.None, "Адрес Табло:", "адрес табло, на который будет передаваться значение", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 0, 255, ViewMode.All));
                    }
                    // Port 2 mirrors port 1 with a 2 suffix on every name. The handler enables it
                    // only when RS_Count is 2.
                    IndexGroup.Add("TabPort_TopRight", new List<string> { "grPort2" });
                    // grPort2 has the same title pattern and layout as grPort1.
                    AddGroup("grPort2", new ActiveGroup("Порт 2 (RS-485)"));
                    IndexControl.Add("grPort2", new List<string> { "INT2_rezhim", "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "INT_Protocol2", "INT_rezhim2", "INT_period2", "INT_param2", "INT_AdTablo2" });
                    // Port 2 address has the same 1..247 limits as port 1.
                    AddControl("INT_Ad2", "OneUInt01",
                                new aNumeric("INT_Ad2", ControlClb.None,
                                    "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                    AddControl("INT_bd2", "OneUInt01",
                                new aComboList("INT_bd2", null,
                                    "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium, baudRate, ViewMode.All));
                    AddControl("INT_Pb2", "OneUInt01",
                                new aComboList("INT_Pb2", null,
                                    "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium, parity, ViewMode.All));
                    AddControl("INT_Sb2", "OneUInt01",
                                new aComboList("INT_Sb2", null,
                                    "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.LeftTop, InputSize.Medium, valueStopBit, ViewMode.All));
                    // Same extras as port 1, with 2-suffixed names that the handler looks up
                    // directly.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        AddControl("INT_Protocol2", "OneInt01",
                                 new aComboList("INT_Protocol2", "Протокол обмена:", "Выбор протокола обмена", LabelType.SmallTab, true, false, ControlPadding.Right,
                               InputSize.Medium, new NewItemList { { "Modbus RTU", 0 }, { "МЭК101", 1 }, }, ViewMode.All), 280, 65535);
                        AddControl("INT_rezhim2", "OneInt01",
                                    new aComboList("INT_rezhim2", "Цикл. передача:", "режим циклической передачи данных\r\nна модули индикации или на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium,
                            new NewItemList { { "выкл.", 0 }, { "на МИ", 1 }, { "на Табло", 2 }, }, ViewMode.All));
                        AddControl("INT_period2", "OneFloatString1032",
                            new aTextBox("INT_period2", null,
                            "Период передачи, с:", "период передачи значений,\r\nот 0,1 до 10 с (по умолчанию 0,5)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.Extended));
                        AddControl("INT_param2", "OneUInt01",
                                    new aComboList("INT_param2", null,
                                        "Параметр на Табло:", "параметр, который будет передаваться на табло", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Medium, valueDiscreteParam, ViewMode.All));
                        AddControl("INT_AdTablo2", "OneUInt01",
                                        new aNumeric("INT_AdTablo2", ControlClb.None, "Адрес Табло:", "адрес табло, на который будет передаваться значение", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 0, 255, ViewMode.All));
                    }

                    // The whole bottom half of the port tab exists only for SHM96_120 and SW96E.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // The handler enables grEthernet and grMAC when NET_Count is 1 or 2, and
                        // disables them when it is 0.
                        IndexGroup.Add("TabPort_BottomLeft", new List<string> { "grEthernet", "grMAC" });
                        AddGroup("grEthernet", new ActiveGroup("Параметры Ethernet"));
                        IndexControl.Add("grEthernet", new List<string> { "NET_IP", "NET_Mask", "NET_Gate", "NET_Port104", "NET_PortModbusTCP" });


                        // Address, mask and gateway all use the OneIP format with aTextBoxIP.
                        AddControl("NET_IP", "OneIP", new aTextBoxIP("NET_IP", null, "IP адрес:", "IP адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, ViewMode.All));
                        AddControl("NET_Mask", "OneIP", new aTextBoxIP("NET_Mask", null, "Маска:", "Макса подсети", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        AddControl("NET_Gate", "OneIP", new aTextBoxIP("NET_Gate", null, "Шлюз:", "IP адрес шлюза", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, ViewMode.All));
                        // Both TCP ports accept 1..65535; the minimum of 1 excludes port 0.
                        AddControl("NET_Port104", "OneUInt01", new aNumeric("NET_Port104", ControlClb.None, "Порт МЭК104:", "порт для связи по протоколу МЭК60870-5-104,\r\nпо умолчанию: 2404", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All));

                        // ModbusTCP port, with the same 1..65535 limits as the IEC 104 port above
                        // it.
                        AddControl("NET_PortModbusTCP", "OneUInt01", new aNumeric("NET_PortModbusTCP", ControlClb.None, "Порт ModbusTCP:", "порт для связи по протоколу ModbusTCP,\r\nпо умолчанию: 502", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All));


                        // The MAC group is Extended-only.
                        AddGroup("grMAC", new ActiveGroup("Физический адрес", ViewMode.Extended));
                        IndexControl.Add("grMAC", new List<string> { "NET_MAC" });
                        // The hint lays out the six-byte format the user is expected to enter. The
                        // control itself is given no range arguments here, only the OneMAC format.
                        AddControl("NET_MAC", "OneMAC", new aTextBoxMAC("NET_MAC", null, "MAC адрес:", "Физический адрес прибора в формате:\r\nF0:01:16:01:23:45\r\n\r\nF0 - спецкод\r\n01 - тип прибора (01-ЩМ96, 02-ЩМ120)\r\n16 - год выпуска\r\n01:23:45 - серийный номер", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Wide, ViewMode.All));

                        // The SNTP and date/time groups fill the bottom-right region.
                        IndexGroup.Add("TabPort_BottomRight", new List<string> { "grSync", "grDateTime" });
                        // The handler disables grSync when both NET_Count and WiFi_Count are 0 or
                        // missing.
                        AddGroup("grSync", new ActiveGroup("Сервер синхронизации", ViewMode.Extended));
                        IndexControl.Add("grSync", new List<string> { "NET_SyncIP", "NET_SyncPort", "NET_SyncNTP" });
                        // SNTP server address, using the same OneIP format as the Ethernet fields.
                        AddControl("NET_SyncIP", "OneIP", new aTextBoxIP("NET_SyncIP", null, "IP адрес SNTP:", "IP адрес сервера синхронизации", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Middle, ViewMode.All));
                        AddControl("NET_SyncPort", "OneUInt01", new aNumeric("NET_SyncPort", ControlClb.None, "Порт SNTP:", "Порт сервера синхронизации", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Small, 1, 65535, ViewMode.All));
                        // The SNTP enable flag is a checkbox stored with OneUInt01.
                        AddControl("NET_SyncNTP", "OneUInt01", new aCheckBox("NET_SyncNTP", "Синхронизация по SNTP", "разрешить синхронизацию времени по SNTP", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));

                        // This group lists six controls, three of which are Admin-only.
                        AddGroup("grDateTime", new ActiveGroup("Установка даты и времени", ViewMode.Extended));
                        IndexControl.Add("grDateTime", new List<string> { "DateTimeR", "DateTimeNow", "DateTimeW", "SetTime", "SetDate", "GMT" });
                        // DateTimeR shows the device clock. Its follow-up list holds, in this
                        // order, CopyAndWriteTimeAdd1Sec for DateTimeW and Write for SetTime and
                        // SetDate.
                        AddControl("DateTimeR", "OneDateTimeYY", new aTextBoxTime("DateTimeR", true, true, false, new SplitControlList { { "DateTimeW", Operation.CopyAndWriteTimeAdd1Sec }, { "SetTime", Operation.Write }, { "SetDate", Operation.Write } }, "На приборе:", "Текущее время на приборе", LabelType.SmallTab, true, false, ControlPadding.Top, InputSize.Wide, ViewMode.All));
                        // DateTimeNow uses the OneDateTimeNowYY format and the same three
                        // follow-ups. Its fourth constructor argument is true where DateTimeR
                        // passes false.
                        AddControl("DateTimeNow", "OneDateTimeNowYY", new aTextBoxTime("DateTimeR", true, true, true, new SplitControlList { { "DateTimeW", Operation.CopyAndWriteTimeAdd1Sec }, { "SetTime", Operation.Write }, { "SetDate", Operation.Write } }, "Системное:", "Установка системной даты и времени", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, ViewMode.All));
                        // DateTimeW, SetTime and SetDate are Admin-only. They are the targets
                        // named in the follow-up lists above.
                        AddControl("DateTimeW", "OneDateTimeYY", new aTextBoxTime("DateTimeW", false, false, false, null, "Дата/время:", "Поле для записи", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, ViewMode.Admin));
                        AddControl("SetTime", "OneUInt01", new aButton("SetTime", "Запись времени:", "Запись времени", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));
                        AddControl("SetDate", "OneUInt01", new aButton("SetDate", "Запись даты:", "Запись даты", LabelType.SmallTab, ControlPadding.Normal, ViewMode.Admin));
                        // Offsets from timeZone are minutes, so GMT+3:00 stores 180 and GMT-5:00
                        // stores -300.
                        AddControl("GMT", "OneInt01",
                                    new aComboList("GMT", null, "Часовой пояс:", "Часовой пояс относительно GMT", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, timeZone, ViewMode.All));
                    }
                    #endregion

                    #region Вкладка 101
                    // The IEC 101 tab content exists only when the tab itself was registered.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {

                        // The left side holds the point table and the right side the link
                        // parameters. Both groups and all their controls carry 280, 65535.
                        IndexGroup.Add("Tab101_Left", new List<string> { "grMassive101" });
                        AddGroup("grMassive101", new ActiveGroup("Настройка параметров", DockStyle.Fill, ViewMode.All), 280, 65535);
                        IndexControl.Add("grMassive101", new List<string> { "Massive101" });
                        // The grid receives ProtocolForGrid.IEC101, the device type and a two-item
                        // list: 1 for entries with a time tag, 2 for entries without one.
                        AddControl("Massive101", "UInt01", new aDataGridView("Massive101", "", ProtocolForGrid.IEC101, value, false, false, ControlPadding.Normal, new NewItemList { { "с меткой времени", 1 }, { "без метки времени", 2 } }, ViewMode.All), 280, 65535);

                        IndexGroup.Add("Tab101_Right", new List<string> { "grIEC101" });
                        // grIEC101 is Extended-only and uses the overload with an extra true
                        // argument, as grJET does.
                        AddGroup("grIEC101", new ActiveGroup("Параметры протокола МЭК101", DockStyle.Fill, true, ViewMode.Extended), 280, 65535);
                        IndexControl.Add("grIEC101", new List<string> { "IEC101_Address", "IEC101_DlinaPeredachi", "IEC101_DlinaASDU", "IEC101_DlinaParametra" });
                        // The IEC 101 device address is limited to 1..255.
                        AddControl("IEC101_Address", "OneUInt01", new aNumeric("IEC101_Address", ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-101", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 255, ViewMode.All), 280, 65535);
                        // Field lengths in bytes: cause of transmission 1..2, ASDU address 1..2,
                        // information object address 1..3. These are the sizes IEC 60870-5-101
                        // allows.
                        AddControl("IEC101_DlinaPeredachi", "OneUInt01", new aNumeric("IEC101_DlinaPeredachi", ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Top, InputSize.MiniStep, 1, 2, ViewMode.All), 280, 65535);
                        AddControl("IEC101_DlinaASDU", "OneUInt01", new aNumeric("IEC101_DlinaASDU", ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2, ViewMode.All), 280, 65535);
                        // ControlPadding.BottomBottom closes the length block before the end of
                        // the group.
                        AddControl("IEC101_DlinaParametra", "OneUInt01", new aNumeric("IEC101_DlinaParametra", ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-101, байт", LabelType.Normal, true, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3, ViewMode.All), 280, 65535);
                    }
                    #endregion

                    #region Вкладка 104
                    // Same guard for the IEC 104 tab.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // The left region holds both the point table and a notice label. The
                        // handler makes exactly one of grMassive and grIEC104_comment visible,
                        // depending on the network counts.
                        IndexGroup.Add("Tab104_Left", new List<string> { "grMassive", "grIEC104_comment" });
                        AddGroup("grMassive", new ActiveGroup("Настройка параметров", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grMassive", new List<string> { "Massive" });
                        // Uses the same time-tag item list as the IEC 101 grid.
                        AddControl("Massive", "UInt01", new aDataGridView("Massive", "", ttype_pribor.SHM96_120, false, false, ControlPadding.Normal, new NewItemList { { "с меткой времени", 1 }, { "без метки времени", 2 } }, ViewMode.All));

                        // Notice group with no title, shown in place of the table and parameters.
                        AddGroup("grIEC104_comment", new ActiveGroup("", DockStyle.Fill, ViewMode.All));
                        IndexControl.Add("grIEC104_comment", new List<string> { "IEC104_comment" });
                        // Becomes visible when the handler finds neither Ethernet nor WiFi
                        // selected.
                        AddControl("IEC104_comment", "",
                                        new aLabel("Настройки протокола недоступны в данном приборе.", "",
                                            LabelType.Center, ControlPadding.Bottom, ViewMode.All));

                        // The right region holds only the IEC 104 parameter group.
                        IndexGroup.Add("Tab104_Right", new List<string> { "grIEC104" });

                        // Extended-only. Its visibility is switched together with grMassive.
                        AddGroup("grIEC104", new ActiveGroup("Параметры протокола МЭК104", DockStyle.Fill, ViewMode.Extended));
                        IndexControl.Add("grIEC104", new List<string> { "IEC104_Address", "IEC104_DlinaPeredachi", "IEC104_DlinaASDU", "IEC104_DlinaParametra", "IEC104_t1", "IEC104_t2", "IEC104_t3", "IEC104_MaxKadrNo", "IEC104_MaxKadrYes" });
                        // All IEC 104 numeric fields pass false as their first boolean, unlike the
                        // IEC 101 fields.
                        AddControl("IEC104_Address", "OneUInt01", new aNumeric("IEC104_Address", ControlClb.None, "Адрес прибора:", "Адрес прибора по протоколу МЭК60870-5-104", LabelType.Normal, false, false, ControlPadding.Top, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC104_DlinaPeredachi", "OneUInt01", new aNumeric("IEC104_DlinaPeredachi", ControlClb.None, "Длина причины передачи:", "Длина причины передачи по протоколу МЭК60870-5-104, байт", LabelType.Normal, false, false, ControlPadding.Top, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC104_DlinaASDU", "OneUInt01", new aNumeric("IEC104_DlinaASDU", ControlClb.None, "Длина адреса ASDU:", "Длина адреса ASDU по протоколу МЭК60870-5-104, байт", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.MiniStep, 1, 2, ViewMode.All));
                        AddControl("IEC104_DlinaParametra", "OneUInt01", new aNumeric("IEC104_DlinaParametra", ControlClb.None, "Длина адреса параметра:", "Длина адреса параметра по протоколу МЭК60870-5-104, байт", LabelType.Normal, false, false, ControlPadding.BottomBottom, InputSize.MiniStep, 1, 3, ViewMode.All));

                        // The starting ranges are t1 2..255, t2 1..255 and t3 3..255, which leaves
                        // room for t2 < t1 < t3. The handler then narrows Min and Max from the
                        // current values to keep that order.
                        AddControl("IEC104_t1", "OneUInt01", new aNumeric("IEC104_t1", ControlClb.None, "Таймаут t1, с:", "Таймаут t1 по протоколу МЭК60870-5-104", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.MiniStep, 2, 255, ViewMode.All));
                        AddControl("IEC104_t2", "OneUInt01", new aNumeric("IEC104_t2", ControlClb.None, "Таймаут t2, с:", "Таймаут t2 по протоколу МЭК60870-5-104", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.MiniStep, 1, 255, ViewMode.All));
                        AddControl("IEC104_t3", "OneUInt01", new aNumeric("IEC104_t3", ControlClb.None, "Таймаут t3, с:", "Таймаут t3 по протоколу МЭК60870-5-104", LabelType.Normal, false, false, ControlPadding.BottomBottom, InputSize.MiniStep, 3, 255, ViewMode.All));

                        // k starts at 2 and w at 1, so w below k is possible from the start. The
                        // handler then keeps w at most k − 1.
                        AddControl("IEC104_MaxKadrNo", "OneUInt01", new aNumeric("IEC104_MaxKadrNo", ControlClb.None, "Число кадров k:", "Максимальное число неподтвержденных кадров k по протоколу МЭК60870-5-104", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.MiniStep, 2, 32767, ViewMode.All));
                        // The upper bound for w is overwritten by the handler as soon as it runs.
                        AddControl("IEC104_MaxKadrYes", "OneUInt01", new aNumeric("IEC104_MaxKadrYes", ControlClb.None, "Число кадров w:", "Максимальное число кадров, требующих подтверждения w по протоколу МЭК60870-5-104", LabelType.Normal, false, false, ControlPadding.Bottom, InputSize.MiniStep, 1, 32767, ViewMode.All));
                    }
                    #endregion

                    #region Вкладка Расширенные - дискретные выходы
                    // The discrete-output tab exists only for the networked types.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // grDout1 sits in the left region. grDout2 and grDout3 sit in the right
                        // region, which is registered further down.
                        IndexGroup.Add("TabDiscreteOut_Left", new List<string> { "grDout1" });
                        AddGroup("grDout1", new ActiveGroup("Дискретный выход 1"));
                        IndexControl.Add("grDout1", new List<string> { "DAparam1_DiscreteOut", "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "MIGANIE_K1", "Dout1_primechanie" });

                        // The AddControl key has a _DiscreteOut suffix that keeps it distinct from
                        // DAparam1_AnalogOut, while both combos share the tag DAparam1.
                        AddControl("DAparam1_DiscreteOut", "OneUInt01",
                                    new aComboList("DAparam1", null,
                                        "Параметр 1:", "параметр-источник для\r\n дискретного выхода 1", LabelType.SmallTab, true, false, ControlPadding.Right, InputSize.Normal, valueDiscreteParam, ViewMode.All));
                        // Mode code from valueDiscreteMode. Every handler call rewrites
                        // Dout1_primechanie from this value.
                        AddControl("UPRAV_K1", "OneUInt01",
                                    new aComboList("UPRAV_K1", null,
                                        "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, valueDiscreteMode, ViewMode.All));
                        // Setpoint, band and hysteresis are percent values stored as float
                        // strings.
                        AddControl("LEVEL_K1", "OneFloatString1032",
                                    new aTextBox("LEVEL_K1", null,
                                        "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K1", "OneFloatString1032",
                                    new aTextBox("ZONAD_K1", null,
                                        "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        // Return band, also in percent, with its allowed range given only in the
                        // hint.
                        AddControl("ZONAB_K1", "OneFloatString1032",
                                    new aTextBox("ZONAB_K1", null,
                                        "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        // The blinking flag is a checkbox stored with OneUInt01.
                        AddControl("MIGANIE_K1", "OneUInt01",
                                    new aCheckBox("MIGANIE_K1", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));

                        // Placeholder text only. UpdateAllControlsAndGroups overwrites labelText
                        // with the description of the selected UPRAV_K1 mode.
                        AddControl("Dout1_primechanie", "",
                                    new aLabel("1\r\n2\r\n3", "примечание",
                                        LabelType.Center, ControlPadding.Normal, ViewMode.All));

                        // Outputs 2 and 3 repeat output 1 with the number changed in every name,
                        // and the handler looks those names up directly.
                        AddGroup("grDout2", new ActiveGroup("Дискретный выход 2"));
                        IndexControl.Add("grDout2", new List<string> { "DAparam2_DiscreteOut", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2", "MIGANIE_K2", "Dout2_primechanie" });

                        AddControl("DAparam2_DiscreteOut", "OneUInt01",
                                    new aComboList("DAparam2", null,
                                        "Параметр 2:", "параметр-источник для\r\n дискретного выхода 2", LabelType.SmallTab, true, false, ControlPadding.Right, InputSize.Normal, valueDiscreteParam, ViewMode.All));
                        AddControl("UPRAV_K2", "OneUInt01",
                                    new aComboList("UPRAV_K2", null,
                                        "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, valueDiscreteMode, ViewMode.All));
                        AddControl("LEVEL_K2", "OneFloatString1032",
                                    new aTextBox("LEVEL_K2", null,
                                        "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K2", "OneFloatString1032",
                                    new aTextBox("ZONAD_K2", null,
                                        "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAB_K2", "OneFloatString1032",
                                    new aTextBox("ZONAB_K2", null,
                                        "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("MIGANIE_K2", "OneUInt01",
                                    new aCheckBox("MIGANIE_K2", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));

                        AddControl("Dout2_primechanie", "",
                                    new aLabel("1\r\n2\r\n3", "примечание",
                                        LabelType.Center, ControlPadding.Normal, ViewMode.All));

                        // Right region of the discrete-output tab, holding outputs 2 and 3.
                        IndexGroup.Add("TabDiscreteOut_Right", new List<string> { "grDout2", "grDout3" });

                        // Output 3 is enabled only when DO_Count is 3.
                        AddGroup("grDout3", new ActiveGroup("Дискретный выход 3"));
                        IndexControl.Add("grDout3", new List<string> { "DAparam3_DiscreteOut", "UPRAV_K3", "LEVEL_K3", "ZONAD_K3", "ZONAB_K3", "MIGANIE_K3", "Dout3_primechanie" });

                        AddControl("DAparam3_DiscreteOut", "OneUInt01",
                                    new aComboList("DAparam3", null,
                                        "Параметр 3:", "параметр-источник для\r\n дискретного выхода 3", LabelType.SmallTab, true, false, ControlPadding.Right, InputSize.Normal, valueDiscreteParam, ViewMode.All));
                        AddControl("UPRAV_K3", "OneUInt01",
                                    new aComboList("UPRAV_K3", null,
                                        "Режим:", "режим работы дискретного выхода", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Wide, valueDiscreteMode, ViewMode.All));
                        AddControl("LEVEL_K3", "OneFloatString1032",
                                    new aTextBox("LEVEL_K3", null,
                                        "Уровень уставки, %:", "уровень уставки (от 0 до 200%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAD_K3", "OneFloatString1032",
                                    new aTextBox("ZONAD_K3", null,
                                        "Зона (d), %:", "зона уставки (от 0 до 100%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("ZONAB_K3", "OneFloatString1032",
                                    new aTextBox("ZONAB_K3", null,
                                        "Зона возврата, %:", "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("MIGANIE_K3", "OneUInt01",
                                    new aCheckBox("MIGANIE_K3", "Мигание:", "мигание индикацией, если сработало условие", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Bottom, InputSize.Normal, ViewMode.All));

                        AddControl("Dout3_primechanie", "",
                                    new aLabel("1\r\n2\r\n3", "примечание",
                                        LabelType.Center, ControlPadding.Normal, ViewMode.All));
                    }
                    #endregion

                    #region Вкладка Расширенные - аналоговые выходы
                    // All three analog groups share the left region. The handler enables
                    // grAout1..3 in step with AO_Count.
                    IndexGroup.Add("TabAnalogOut_Left", new List<string> { "grAout1","grAout2","grAout3" });
                    AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));
                    IndexControl.Add("grAout1", new List<string> { "DiapazonA1", "DAparam1_AnalogOut", "InputRangeA1" });

                    // ValueInt with valueAnalogMod, so choosing the first item "A 0 .. 5" stores
                    // 2.
                    AddControl("DiapazonA1", "ValueInt",
                                new aComboList("DiapazonA1", null,
                                    "Режим, mA:", "диапазон аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Left, InputSize.Medium, valueAnalogMod, ViewMode.All));
                    // The source parameter is picked from the 25 codes in valueAnalogParam.
                    AddControl("DAparam1_AnalogOut", "OneUInt01",
                                new aComboList("DAparam1", null,
                                    "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 1", LabelType.Normal, true, false, ControlPadding.Left, InputSize.Small, valueAnalogParam, ViewMode.All));
                    // Input-range scaling exists only on SHM96_120 and SW96E. Following the hint's
                    // example, putting 380 V on a 400 V scale means entering 95, because 380 / 400
                    // = 0.95.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // Percentage stored as a float string.
                        AddControl("InputRangeA1", "OneFloatString1032",
                                    new aTextBox("InputRangeA1", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 1\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));
                    }

                    // Output 2 copies the output 1 layout with 2-suffixed names.
                    AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));
                    IndexControl.Add("grAout2", new List<string> { "DiapazonA2", "DAparam2_AnalogOut", "InputRangeA2" });

                    AddControl("DiapazonA2", "ValueInt",
                                new aComboList("DiapazonA2", null,
                                    "Режим, mA:", "диапазон аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Left, InputSize.Medium, valueAnalogMod, ViewMode.All));
                    AddControl("DAparam2_AnalogOut", "OneUInt01",
                                new aComboList("DAparam2", null,
                                    "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 2", LabelType.Normal, true, false, ControlPadding.Left, InputSize.Small, valueAnalogParam, ViewMode.All));
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        AddControl("InputRangeA2", "OneFloatString1032",
                                    new aTextBox("InputRangeA2", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 2\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));
                    }

                    // Output 3 is enabled only when AO_Count is 3.
                    AddGroup("grAout3", new ActiveGroup("Аналоговый выход 3"));
                    IndexControl.Add("grAout3", new List<string> { "DiapazonA3", "DAparam3_AnalogOut", "InputRangeA3" });

                    AddControl("DiapazonA3", "ValueInt",
                                new aComboList("DiapazonA3", null,
                                    "Режим, mA:", "диапазон аналогового выхода 3", LabelType.Normal, true, false, ControlPadding.Left, InputSize.Medium, valueAnalogMod, ViewMode.All));
                    AddControl("DAparam3_AnalogOut", "OneUInt01",
                                new aComboList("DAparam3", null,
                                    "Преобразуемый параметр:", "параметр-источник для\r\n аналогового выхода 3", LabelType.Normal, true, false, ControlPadding.Left, InputSize.Small, valueAnalogParam, ViewMode.All));
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        AddControl("InputRangeA3", "OneFloatString1032",
                                    new aTextBox("InputRangeA3", null, "Диапазон вх.сигнала, %:", "диапазон входного сигнала, соответствующий диапазону аналогового выхода 3\r\n(н-р, для установки диапазона 380В от 400В введите 95%)", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Small, ViewMode.All));
                    }
                    #endregion

                    #region Вкладка Калибровка - верх
                    // The top half holds input calibration and, for the networked types, the
                    // factory reset.
                    IndexGroup.Add("TabCalibration_Top", new List<string> { "grCalibrationInput", "grReset" });
                    AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                    IndexControl.Add("grCalibrationInput", new List<string> { "ClbInput_primechanie", "ClbInputHI", "ClbInputLO" });

                    AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что поданы соответствующие сигналы с калибратора!", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));

                    // The two leading strings differ only by a read suffix. The NewItemClb holds
                    // nine rows, each starting at 0.0, and the 9 that follows equals that row
                    // count, so both must change together.
                    AddControl("ClbInputHI", "Float1032",
                                new aclbInput(
                                    "IUABC100",
                                    "IUABC100read",
                                    "Калибровка\r\nверхних значений",
                                    ControlPadding.Left1,
                                    new NewItemClb
                { 
                    { "Ia 100%", 0.0 }, 
                    { "Ib 100%", 0.0 }, 
                    { "Iс 100%", 0.0 }, 
                    { "Ua 100%", 0.0 }, 
                    { "Ub 100%", 0.0 }, 
                    { "Uc 100%", 0.0 }, 
                    { "Uab 100%", 0.0 }, 
                    { "Ubc 100%", 0.0 }, 
                    { "Uca 100%", 0.0 },
                }, 9, ViewMode.All));

                    // Factory reset is offered only to SHM96_120 and SW96E.
                    if ((value == ttype_pribor.SHM96_120) || (value == ttype_pribor.SW96E))
                    {
                        // The reset group has a warning label followed by the button.
                        AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки"));
                        IndexControl.Add("grReset", new List<string> { "RESET_primechanie", "RESET" });

                        AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\nПосле нажатия кнопки все настройки будут заменены на заводские.", "", LabelType.Center, ControlPadding.TopBottom, ViewMode.All));

                        // RESET lists itself with Operation.ReadConfig as its follow-up operation.
                        AddControl("RESET", "OneUInt01",
                                    new aButtonCenter("RESET",
                                        new SplitControlList { { "RESET", Operation.ReadConfig } },
                                        "Заводские настройки:", "восстановить", LabelType.Normal, ControlPadding.Normal, ViewMode.All));
                    }

                    #endregion

                    #region Вкладка Калибровка - низ
                    // The handler enables each ClbOutput control from AO_Count, and enables the
                    // whole group only when at least one analog output exists.
                    IndexGroup.Add("TabCalibration_Bottom", new List<string> { "grCalibrationAnalogOut" });
                    AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналоговых выходов"));
                    IndexControl.Add("grCalibrationAnalogOut", new List<string> { "ClbOutput1", "ClbOutput2", "ClbOutput3" });

                    // Two points per output, 0% and 100%, both starting at 0.0 and grouped under
                    // CLB_A1_ALL.
                    AddControl("ClbOutput1", "Float1032",
                                new aclbOutput("CLB_A1_ALL", "Аналоговый выход 1", ControlPadding.Left1, new NewItemClb
                { 
                    { "0%", 0.0 }, 
                    { "100%", 0.0 }
                }, ViewMode.All));

                    AddControl("ClbOutput2", "Float1032",
                                new aclbOutput("CLB_A2_ALL", "Аналоговый выход 2", ControlPadding.Left1, new NewItemClb
                { 
                    { "0%", 0.0 }, 
                    { "100%", 0.0 }
                }, ViewMode.All));

                    AddControl("ClbOutput3", "Float1032",
                                new aclbOutput("CLB_A3_ALL", "Аналоговый выход 3", ControlPadding.Left1, new NewItemClb
                { 
                    { "0%", 0.0 }, 
                    { "100%", 0.0 }
                }, ViewMode.All));
                    #endregion

                    #region Вкладка ЖУРНАЛ
                    // The event-log tab content carries 280, 65535 on its group, grid and buttons,
                    // as the IEC 101 tab does.
                    IndexGroup.Add("TabJET_Left", new List<string> { "grMassive_JET" });
                    AddGroup("grMassive_JET", new ActiveGroup("Журнал событий", DockStyle.Fill, ViewMode.All), 280, 65535);
                    IndexControl.Add("grMassive_JET", new List<string> { "Massive_JET" });
                    // The log grid is stored with the UInt01 format, the same format the IEC
                    // protocol grids use.
                    AddControl("Massive_JET", "UInt01", new aDataGridJET("Massive_JET", "", false, false, ControlPadding.Normal, ViewMode.All),280,65535);

                    // The right region holds the two log buttons.
                    IndexGroup.Add("TabJET_Right", new List<string> { "grJET" });
                    AddGroup("grJET", new ActiveGroup("Работа с журналом", DockStyle.Fill, true, ViewMode.All), 280, 65535);
                    IndexControl.Add("grJET", new List<string> { "JET_LOAD", "JET_CLEAR"});

                    // JET_LOAD attaches Operation.AfterRead for Massive_JET.
                    AddControl("JET_LOAD", "OneUInt01", new aButton("JET_LOAD", new SplitControlList{ { "Massive_JET", Operation.AfterRead } }, "Прочитать", "Прочитать журнал", LabelType.ControlToLabel, ControlPadding.Normal, ViewMode.All), 280, 65535);
                    // JET_CLEAR attaches the same AfterRead for the grid, followed by
                    // Operation.JETClear on itself.
                    AddControl("JET_CLEAR", "OneUInt01", new aButton("JET_CLEAR", new SplitControlList { { "Massive_JET", Operation.AfterRead }, { "JET_CLEAR", Operation.JETClear } }, "Очистить", "Очистить журнал", LabelType.ControlToLabel, ControlPadding.TopTop, ViewMode.All), 280, 65535);
                    #endregion
                    // This is the only exit from the switch. With no default case, an unlisted
                    // type builds nothing.
                    break;
            }
        }
        /// <summary>
        /// Shared event handler. The sender's Tag says which combo changed, and most rules fire
        /// only for that sender. The output-enable blocks, the scheme check and the IEC 104 limits
        /// run on every call. Several lookups, such as INT_rezhim1 and INT_period1, index
        /// AllControl without ContainsKey, so CreateDynamicControls must have created those
        /// controls first.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            // checkbox is a reused scratch flag: first the enable state for the analog calibration
            // group, later the Visible state for the DI, DIQ and DO panels.
            bool checkbox;

            // This switch lists eleven types. SHM96AO is not among them, and it creates no UPRAV
            // controls anyway.
            switch (TypePribor)
            {
                case ttype_pribor.SH: case ttype_pribor.freq: case ttype_pribor.SHK: case ttype_pribor.E1856xEL: case ttype_pribor.SH2:
                case ttype_pribor.SHM96_120: case ttype_pribor.SH00: case ttype_pribor.SH01: case ttype_pribor.SH0201: case ttype_pribor.SW96E:
                case ttype_pribor.E900EL:
                    #region Текуйщее значение дискретных выходов
                    // Only UPRAV_K1 is checked before writing. Dout1_primechanie is taken to exist
                    // alongside it, which holds here because both are created in the same block.
                    if (AllControl.ContainsKey("UPRAV_K1"))
                    {
                        // The label text follows the mode code, so after this call the explanation
                        // under output 1 matches its current mode.
                        AllControl["Dout1_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K1"] as aComboList).val);
                    }
                    if (AllControl.ContainsKey("UPRAV_K2"))
                    {
                        AllControl["Dout2_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K2"] as aComboList).val);
                    }
                    if (AllControl.ContainsKey("UPRAV_K3"))
                    {
                        AllControl["Dout3_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K3"] as aComboList).val);
                    }
                    #endregion
                    break;
            }

            // Reset before the second switch, whose blocks each set checkbox again before using
            // it.
            checkbox = false;
            // The second switch covers only the three types built by this class.
            switch (TypePribor)
            {
                #region SHM96
                // SHM96AO falls through to the same block as the networked types, but skips
                // everything past the scheme check.
                case ttype_pribor.SHM96_120: 
                case ttype_pribor.SHM96AO: 
                case ttype_pribor.SW96E:
                    //проверка варианта схем
                    if (AllControl.ContainsKey("typeSHM"))
                    {
                        // Scheme 0 hides the listed per-phase panels. Any other value makes every
                        // panel visible, DI, DIQ and DO included. Those three are hidden again
                        // only when the DI_Count or DO_Count combo itself raises the event.
                        checkbox = false;
                        // SuspendLayout and ResumeLayout batch the Visible changes into one layout
                        // pass of the group box.
                        groupBoxRich.SuspendLayout();
                        if ((AllControl["typeSHM"] as aComboList).val == 0)
                        {
                            foreach (RichPanel pan in AllRichPanel)
                            {
                                // Seventeen names are hidden: Ua, Ub, Uc, Ib, the a/b/c components
                                // of P, Q and S, cosa, cosb, cosc and Ū.
                                if (pan.Name == "Ua" || pan.Name == "Ub" || pan.Name == "Uc" ||
                                    pan.Name == "Ib" || pan.Name == "Pa" || pan.Name == "Pb" ||
                                    pan.Name == "Pc" || pan.Name == "Qa" || pan.Name == "Qb" ||
                                    pan.Name == "Qc" || pan.Name == "Sa" || pan.Name == "Sb" ||
                                    pan.Name == "Sc" || pan.Name == "cosa" || pan.Name == "cosb" ||
                                    pan.Name == "cosc" || pan.Name == "Ū") { pan.Visible = false;}
                            }
                        }
                        else
                        {
                            // No name filter here, so panels hidden elsewhere come back too.
                            foreach (RichPanel pan in AllRichPanel) { pan.Visible = true; }
                        }
                        // Must pair with the SuspendLayout above, or the box stays in suspended
                        // layout.
                        groupBoxRich.ResumeLayout();
                    }

                    // Everything below runs only for SHM96_120 and SW96E. SHM96AO goes straight to
                    // break, so its count and port controls are never adjusted.
                    if ((TypePribor == ttype_pribor.SHM96_120) || (TypePribor == ttype_pribor.SW96E) || (TypePribor == ttype_pribor.E900EL))
                    {
                        #region Баланс чисел - DI_Count, DO_Count, AO_Count, RS_Count, NET_Count
                        if ((TypePribor == ttype_pribor.SHM96_120) || (TypePribor == ttype_pribor.SW96E))
                        {
                            // Count balancing. A non-zero DI count forces DO and AO to 0, and a
                            // non-zero DO or AO forces the other two discrete/analog counts to 0.
                            // RS_Count is left alone.
                            if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "DI_Count"))
                            {
                                // The DI branch guards only DI_Count with ContainsKey. DO_Count,
                                // AO_Count and RS_Count are indexed directly, which works because
                                // all four are created together.
                                if (AllControl.ContainsKey("DI_Count") && (AllControl["DI_Count"] as aComboList).val != 0)
                                {
                                    (AllControl["DO_Count"] as aComboList).val = 0;
                                    (AllControl["AO_Count"] as aComboList).val = 0;
                                    // 8 inputs and 2 RS-485 ports cannot be selected together.
                                    // With RS_Count 2, choosing DI 8 drops DI to 6. The RS_Count
                                    // branch below applies the mirror rule.
                                    if ((((AllControl["RS_Count"] as aComboList).val == 2) && ((AllControl["DI_Count"] as aComboList).val == 8)))
                                    {
                                        (AllControl["DI_Count"] as aComboList).val = 6;
                                    }
                                }
                            }
                            // Example: with DI 4, choosing DO 2 resets DI and AO to 0, and the DO
                            // block below then enables grDout1 and grDout2.
                            if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "DO_Count"))
                            {
                                if ((AllControl["DO_Count"] as aComboList).val != 0)
                                {
                                    if (AllControl.ContainsKey("DI_Count")) { (AllControl["DI_Count"] as aComboList).val = 0; }
                                    if (AllControl.ContainsKey("AO_Count")) { (AllControl["AO_Count"] as aComboList).val = 0; }
                                }
                            }
                            // AO behaves like DO: a non-zero AO count clears DI and DO.
                            if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "AO_Count"))
                            {
                                if ((AllControl["AO_Count"] as aComboList).val != 0)
                                {
                                    if (AllControl.ContainsKey("DI_Count")) { (AllControl["DI_Count"] as aComboList).val = 0; }
                                    if (AllControl.ContainsKey("DO_Count")) { (AllControl["DO_Count"] as aComboList).val = 0; }
                                }
                            }
                        }
                        #endregion

                        #region Подчистить список - Dout
                        // Runs on every call, not only when DO_Count changes. The groups therefore
                        // stay in step after the balancing above has reset DO_Count to 0.
                        if (AllControl.ContainsKey("DO_Count"))
                        {
                            checkbox = false;
                            // Example: DO_Count 2 enables grDout1 and grDout2 and disables
                            // grDout3.
                            switch ((AllControl["DO_Count"] as aComboList).val)
                            {
                                case 1:
                                    if (AllGroup.ContainsKey("grDout1")) { AllGroup["grDout1"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grDout2")) { AllGroup["grDout2"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grDout3")) { AllGroup["grDout3"].Enabled = false; }
                                    break;
                                case 2:
                                    if (AllGroup.ContainsKey("grDout1")) { AllGroup["grDout1"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grDout2")) { AllGroup["grDout2"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grDout3")) { AllGroup["grDout3"].Enabled = false; }
                                    break;
                                case 3:
                                    if (AllGroup.ContainsKey("grDout1")) { AllGroup["grDout1"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grDout2")) { AllGroup["grDout2"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grDout3")) { AllGroup["grDout3"].Enabled = true; }
                                    break;
                                // 0 or any unlisted value disables all three output groups.
                                default:
                                    if (AllGroup.ContainsKey("grDout1")) { AllGroup["grDout1"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grDout2")) { AllGroup["grDout2"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grDout3")) { AllGroup["grDout3"].Enabled = false; }
                                    break;
                            }
                        }
                        #endregion

                        #region AOUT
                        // Same per-count scheme for analog outputs. It also switches the matching
                        // ClbOutput calibration controls.
                        if (AllControl.ContainsKey("AO_Count"))
                        {
                            checkbox = false;
                            // checkbox becomes true for counts 1 to 3 and then drives the whole
                            // calibration group.
                            switch ((AllControl["AO_Count"] as aComboList).val)
                            {
                                case 1:
                                    if (AllGroup.ContainsKey("grAout1")) { AllGroup["grAout1"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grAout2")) { AllGroup["grAout2"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grAout3")) { AllGroup["grAout3"].Enabled = false; }
                                    if (AllControl.ContainsKey("ClbOutput1")) { AllControl["ClbOutput1"].Enabled = true; }
                                    if (AllControl.ContainsKey("ClbOutput2")) { AllControl["ClbOutput2"].Enabled = false; }
                                    if (AllControl.ContainsKey("ClbOutput3")) { AllControl["ClbOutput3"].Enabled = false; }
                                    // Any non-zero count keeps grCalibrationAnalogOut enabled.
                                    checkbox = true;
                                    break;
                                case 2:
                                    if (AllGroup.ContainsKey("grAout1")) { AllGroup["grAout1"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grAout2")) { AllGroup["grAout2"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grAout3")) { AllGroup["grAout3"].Enabled = false; }
                                    if (AllControl.ContainsKey("ClbOutput1")) { AllControl["ClbOutput1"].Enabled = true; }
                                    if (AllControl.ContainsKey("ClbOutput2")) { AllControl["ClbOutput2"].Enabled = true; }
                                    if (AllControl.ContainsKey("ClbOutput3")) { AllControl["ClbOutput3"].Enabled = false; }
                                    checkbox = true;
                                    break;
                                case 3:
                                    if (AllGroup.ContainsKey("grAout1")) { AllGroup["grAout1"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grAout2")) { AllGroup["grAout2"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grAout3")) { AllGroup["grAout3"].Enabled = true; }
                                    if (AllControl.ContainsKey("ClbOutput1")) { AllControl["ClbOutput1"].Enabled = true; }
                                    if (AllControl.ContainsKey("ClbOutput2")) { AllControl["ClbOutput2"].Enabled = true; }
                                    if (AllControl.ContainsKey("ClbOutput3")) { AllControl["ClbOutput3"].Enabled = true; }
                                    checkbox = true;
                                    break;
                                default:
                                    if (AllGroup.ContainsKey("grAout1")) { AllGroup["grAout1"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grAout2")) { AllGroup["grAout2"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grAout3")) { AllGroup["grAout3"].Enabled = false; }
                                    if (AllControl.ContainsKey("ClbOutput1")) { AllControl["ClbOutput1"].Enabled = false; }
                                    if (AllControl.ContainsKey("ClbOutput2")) { AllControl["ClbOutput2"].Enabled = false; }
                                    if (AllControl.ContainsKey("ClbOutput3")) { AllControl["ClbOutput3"].Enabled = false; }
                                    break;
                            }

                            // With AO_Count 0, every analog group, each ClbOutput and the
                            // calibration group all end up disabled.
                            if (AllGroup.ContainsKey("grCalibrationAnalogOut"))
                            {
                                AllGroup["grCalibrationAnalogOut"].Enabled = checkbox;
                            }
                        }
                        #endregion

                        #region Порт№1 и №2
                        // Port groups are recomputed only when RS_Count itself raised the event,
                        // unlike the output groups above.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "RS_Count"))
                        {
                            if (AllControl.ContainsKey("RS_Count"))
                            {
                                // Example: 1 enables only port 1, 2 enables both ports, and 0
                                // disables both.
                                switch ((AllControl["RS_Count"] as aComboList).val)
                                {
                                    case 1:
                                        if (AllGroup.ContainsKey("grPort1")) { AllGroup["grPort1"].Enabled = true; }
                                        if (AllGroup.ContainsKey("grPort2")) { AllGroup["grPort2"].Enabled = false; }
                                        break;
                                    case 2:
                                        if (AllGroup.ContainsKey("grPort1")) { AllGroup["grPort1"].Enabled = true; }
                                        if (AllGroup.ContainsKey("grPort2")) { AllGroup["grPort2"].Enabled = true; }

                                        // Mirror of the DI rule. Choosing 2 ports while DI_Count
                                        // is 8 drops RS_Count back to 1.
                                        if (((TypePribor == ttype_pribor.SHM96_120) || (TypePribor == ttype_pribor.SW96E)))
                                        {
                                            if ((AllControl.ContainsKey("DI_Count") && ((AllControl["DI_Count"] as aComboList).val == 8)))
                                            {
                                                (AllControl["RS_Count"] as aComboList).val = 1;
                                            }
                                        }
                                        else
                                        {
                                            // For E900EL, a WiFi_Count of 1 lowers RS_Count to 1
                                            // in the same way.
                                            if ((TypePribor == ttype_pribor.E900EL) && ((AllControl["WiFi_Count"] as aComboList).val == 1)) { (AllControl["RS_Count"] as aComboList).val = 1; }
                                        }

                                        break;
                                    default:
                                        if (AllGroup.ContainsKey("grPort1")) { AllGroup["grPort1"].Enabled = false; }
                                        if (AllGroup.ContainsKey("grPort2")) { AllGroup["grPort2"].Enabled = false; }
                                        break;
                                }
                            }
                        }

                        // WiFi side of the same exclusivity. WiFi_Count 1 together with RS_Count 2
                        // resets WiFi_Count to 0.
                        if ((TypePribor == ttype_pribor.E900EL))
                        {
                            if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "WiFi_Count"))
                            {
                                if (AllControl.ContainsKey("WiFi_Count"))
                                {
                                    switch ((AllControl["WiFi_Count"] as aComboList).val)
                                    {
                                        case 0:
                                            break;
                                        case 1:
                                            if (AllControl.ContainsKey("RS_Count") && (AllControl["RS_Count"] as aComboList).val == 2)
                                            {
                                                (AllControl["WiFi_Count"] as aComboList).val = 0;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region Порт Интерфейс №1 и №2
                        // Protocol 1 (IEC 101) clears and locks cyclic transfer. Protocol 0
                        // unlocks it without restoring the earlier mode.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "INT_Protocol1"))
                        {
                            // The protocol code comes straight from the combo value: 0 Modbus RTU,
                            // 1 IEC 101.
                            int proto = (AllControl["INT_Protocol1"] as aComboList).val;
                            if (proto == 1)
                            {
                                (AllControl["INT_rezhim1"] as aComboList).val = 0;
                                (AllControl["INT_rezhim1"] as aComboList).Enabled = false;
                            }
                            else
                            {
                                (AllControl["INT_rezhim1"] as aComboList).Enabled = true;
                            }
                        }

                        // The cyclic mode decides which follow-up fields are visible. Mode 1 shows
                        // only INT_period1, mode 2 shows all three, and 0 or anything else hides
                        // them all.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "INT_rezhim1"))
                        {
                            switch ((AllControl["INT_rezhim1"] as aComboList).val)
                            {
                                case 1:
                                    (AllControl["INT_period1"] as aTextBox).Visible = true;
                                    (AllControl["INT_param1"] as aComboList).Visible = false;
                                    (AllControl["INT_AdTablo1"] as aNumeric).Visible = false;
                                    break;
                                case 2:
                                    (AllControl["INT_period1"] as aTextBox).Visible = true;
                                    (AllControl["INT_param1"] as aComboList).Visible = true;
                                    (AllControl["INT_AdTablo1"] as aNumeric).Visible = true;
                                    break;
                                default:
                                    (AllControl["INT_period1"] as aTextBox).Visible = false;
                                    (AllControl["INT_param1"] as aComboList).Visible = false;
                                    (AllControl["INT_AdTablo1"] as aNumeric).Visible = false;
                                    break;
                            }
                        }


                        // Port 2 repeats the protocol rule with the 2-suffixed controls.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "INT_Protocol2"))
                        {
                            int proto = (AllControl["INT_Protocol2"] as aComboList).val;
                            if (proto == 1)
                            {
                                (AllControl["INT_rezhim2"] as aComboList).val = 0;
                                (AllControl["INT_rezhim2"] as aComboList).Enabled = false;
                            }
                            else
                            {
                                (AllControl["INT_rezhim2"] as aComboList).Enabled = true;
                            }
                        }
                        // Port 2 repeats the cyclic-mode visibility rule.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "INT_rezhim2"))
                        {
                            switch ((AllControl["INT_rezhim2"] as aComboList).val)
                            {
                                case 1:
                                    (AllControl["INT_period2"] as aTextBox).Visible = true;
                                    (AllControl["INT_param2"] as aComboList).Visible = false;
                                    (AllControl["INT_AdTablo2"] as aNumeric).Visible = false;
                                    break;
                                case 2:
                                    (AllControl["INT_period2"] as aTextBox).Visible = true;
                                    (AllControl["INT_param2"] as aComboList).Visible = true;
                                    (AllControl["INT_AdTablo2"] as aNumeric).Visible = true;
                                    break;
                                default:
                                    (AllControl["INT_period2"] as aTextBox).Visible = false;
                                    (AllControl["INT_param2"] as aComboList).Visible = false;
                                    (AllControl["INT_AdTablo2"] as aNumeric).Visible = false;
                                    break;
                            }
                        }
                        #endregion

                        #region Ethernet
                        // Ethernet changes are applied only when the NET_Count combo raised the
                        // event.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "NET_Count"))
                        {
                            switch ((AllControl["NET_Count"] as aComboList).val)
                            {
                                // A count of 1 enables the network, MAC, SNTP and date/time groups
                                // and shows the IEC 104 table and parameters instead of the
                                // notice.
                                case 1:
                                    if (AllGroup.ContainsKey("grEthernet")) { AllGroup["grEthernet"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grMAC")) { AllGroup["grMAC"].Enabled = true; }

                                    if (AllGroup.ContainsKey("grSync")) { AllGroup["grSync"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grDateTime")) { AllGroup["grDateTime"].Enabled = true; }

                                    if (AllGroup.ContainsKey("grMassive")) { AllGroup["grMassive"].Visible = true; }
                                    if (AllGroup.ContainsKey("grIEC104")) { AllGroup["grIEC104"].Visible = true; }
                                    if (AllGroup.ContainsKey("grIEC104_comment")) { AllGroup["grIEC104_comment"].Visible = false; }

                                    if (AllGroup.ContainsKey("grEthernet2")) { AllGroup["grEthernet2"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grMAC2")) { AllGroup["grMAC2"].Enabled = false; }
                                    break;
                                // A count of 2 does the same and also enables grEthernet2 and
                                // grMAC2 if they exist, hence the ContainsKey guards.
                                case 2:
                                    if (AllGroup.ContainsKey("grEthernet")) { AllGroup["grEthernet"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grMAC")) { AllGroup["grMAC"].Enabled = true; }

                                    if (AllGroup.ContainsKey("grSync")) { AllGroup["grSync"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grDateTime")) { AllGroup["grDateTime"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grMassive")) { AllGroup["grMassive"].Visible = true; }
                                    if (AllGroup.ContainsKey("grIEC104")) { AllGroup["grIEC104"].Visible = true; }
                                    if (AllGroup.ContainsKey("grIEC104_comment")) { AllGroup["grIEC104_comment"].Visible = false; }

                                    if (AllGroup.ContainsKey("grEthernet2")) { AllGroup["grEthernet2"].Enabled = true; }
                                    if (AllGroup.ContainsKey("grMAC2")) { AllGroup["grMAC2"].Enabled = true; }
                                    break;

                                // With no Ethernet, the network and MAC groups are disabled
                                // straight away. SNTP, date/time and the IEC 104 swap change only
                                // when WiFi is absent or 0, because the WiFi block below treats
                                // any non-zero WiFi_Count as enough to keep them on.
                                default:
                                    if (AllGroup.ContainsKey("grEthernet")) { AllGroup["grEthernet"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grMAC")) { AllGroup["grMAC"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grEthernet2")) { AllGroup["grEthernet2"].Enabled = false; }
                                    if (AllGroup.ContainsKey("grMAC2")) { AllGroup["grMAC2"].Enabled = false; }

                                    // The check is true when no WiFi_Count control exists at all,
                                    // which is the case for every layout built in this file.
                                    if (((!AllControl.ContainsKey("WiFi_Count")) || ((AllControl.ContainsKey("WiFi_Count")) && ((AllControl["WiFi_Count"] as aComboList).val == 0))))
                                    {
                                        if (AllGroup.ContainsKey("grSync")) { AllGroup["grSync"].Enabled = false; }
                                        if (((TypePribor != ttype_pribor.E900EL) && (AllGroup.ContainsKey("grDateTime"))))
                                        {
                                            {
                                                if (((TypePribor == ttype_pribor.SHM96_120) || (TypePribor == ttype_pribor.SW96E)))
                                                {
                                                    // For SHM96_120 and SW96E, the date/time group stays
                                                    // enabled without Ethernet only when _subID is at
                                                    // least 280. A subID of 279 disables it, while 280
                                                    // keeps it on.
                                                    if (_subID >= 280)
                                                    {
                                                        AllGroup["grDateTime"].Enabled = true;
                                                    }
                                                    else
                                                    {
                                                        AllGroup["grDateTime"].Enabled = false;
                                                    }
                                                }
                                                else
                                                {
                                                    AllGroup["grDateTime"].Enabled = false;
                                                }
                                            }
                                        }
                                        if (AllGroup.ContainsKey("grMassive")) { AllGroup["grMassive"].Visible = false; }
                                        if (AllGroup.ContainsKey("grIEC104")) { AllGroup["grIEC104"].Visible = false; }
                                        if (AllGroup.ContainsKey("grIEC104_comment")) { AllGroup["grIEC104_comment"].Visible = true; }
                                    }
                                    break;
                            }
                        }
                        #endregion

                        #region WiFi
                        // WiFi changes are applied only when WiFi_Count raised the event. A 1
                        // enables grWiFi, and anything else disables it.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "WiFi_Count"))
                        {
                            switch ((AllControl["WiFi_Count"] as aComboList).val)
                            {
                                case 1:
                                    if (AllGroup.ContainsKey("grWiFi")) { AllGroup["grWiFi"].Enabled = true; }
                                    break;
                                default:
                                    if (AllGroup.ContainsKey("grWiFi")) { AllGroup["grWiFi"].Enabled = false; }
                                    break;
                            }

                            // Network features need either a non-zero NET_Count or a non-zero
                            // WiFi_Count. Example: NET_Count 0 with WiFi_Count 1 keeps SNTP and
                            // date/time enabled and the IEC 104 table visible.
                            if ((AllControl.ContainsKey("NET_Count") && ((AllControl["NET_Count"] as aComboList).val != 0)) || ((AllControl["WiFi_Count"] as aComboList).val != 0))
                            {
                                if (AllGroup.ContainsKey("grSync")) { AllGroup["grSync"].Enabled = true; }
                                if (AllGroup.ContainsKey("grDateTime")) { AllGroup["grDateTime"].Enabled = true; }
                                if (AllGroup.ContainsKey("grMassive")) { AllGroup["grMassive"].Visible = true; }
                                if (AllGroup.ContainsKey("grIEC104")) { AllGroup["grIEC104"].Visible = true; }
                                if (AllGroup.ContainsKey("grIEC104_comment")) { AllGroup["grIEC104_comment"].Visible = false; }
                            }
                            else
                            {
                                if (AllGroup.ContainsKey("grSync")) { AllGroup["grSync"].Enabled = false; }
                                // E900EL keeps its date/time group enabled even when no network is
                                // selected.
                                if ((TypePribor != ttype_pribor.E900EL) && (AllGroup.ContainsKey("grDateTime"))) { AllGroup["grDateTime"].Enabled = false; }
                                if (AllGroup.ContainsKey("grMassive")) { AllGroup["grMassive"].Visible = false; }
                                if (AllGroup.ContainsKey("grIEC104")) { AllGroup["grIEC104"].Visible = false; }
                                if (AllGroup.ContainsKey("grIEC104_comment")) { AllGroup["grIEC104_comment"].Visible = true; }
                            }
                        }
                        #endregion

                        #region Протокол МЭК104 - t1,t2,t3 и w и k
                        // Keeps t2 < t1 < t3 by narrowing the bounds from the current values. With
                        // t1 15, t2 10 and t3 20, t1 may range 11..19, t2 up to 14 and t3 from 16.
                        // Because this runs on every call, the limits follow each edit.
                        if (AllControl.ContainsKey("IEC104_t1") && AllControl.ContainsKey("IEC104_t2") && AllControl.ContainsKey("IEC104_t3"))
                        {
                            ((AllControl["IEC104_t1"] as aNumeric).Max) = Convert.ToDecimal((AllControl["IEC104_t3"] as aNumeric).val) - 1;
                            ((AllControl["IEC104_t2"] as aNumeric).Max) = Convert.ToDecimal((AllControl["IEC104_t1"] as aNumeric).val) - 1;
                            ((AllControl["IEC104_t1"] as aNumeric).Min) = Convert.ToDecimal((AllControl["IEC104_t2"] as aNumeric).val) + 1;
                            ((AllControl["IEC104_t3"] as aNumeric).Min) = Convert.ToDecimal((AllControl["IEC104_t1"] as aNumeric).val) + 1;
                        }

                        // Same idea for w < k. With k 12 and w 8, w may go up to 11 and k down to
                        // 9.
                        if (AllControl.ContainsKey("IEC104_MaxKadrNo") && AllControl.ContainsKey("IEC104_MaxKadrYes"))
                        {
                            ((AllControl["IEC104_MaxKadrYes"] as aNumeric).Max) = Convert.ToDecimal((AllControl["IEC104_MaxKadrNo"] as aNumeric).val) - 1;
                            ((AllControl["IEC104_MaxKadrNo"] as aNumeric).Min) = Convert.ToDecimal((AllControl["IEC104_MaxKadrYes"] as aNumeric).val) + 1;
                        }
                        #endregion

                        #region Page 2
                        // Profile104 picks which IEC 104 table and parameter pair is visible. 0
                        // shows grMassive/grIEC104, 1 shows grMassive2/grIEC1042, and 2 hides both
                        // pairs.
                        if ((sender is aComboList))
                        {
                            // The sender is matched by Name for Profile104 but by Tag for the
                            // other two combos.
                            if (((sender as aComboList).Name == "Profile104") || ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "WiFi_Count")) || ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "Net_Count")))
                            {
                                if (AllControl.ContainsKey("Profile104"))
                                {
                                    // A value of -1 is replaced by 0 first, so the switch below
                                    // always has a matching case.
                                    if ((AllControl["Profile104"] as aComboList).val == -1)
                                    {
                                        (AllControl["Profile104"] as aComboList).val = 0;
                                    }

                                    // These four groups are indexed without ContainsKey, so any
                                    // layout that has Profile104 must also create all four groups.
                                    switch ((AllControl["Profile104"] as aComboList).val)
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
                                        case 2:
                                            AllGroup["grMassive"].Visible = false;
                                            AllGroup["grIEC104"].Visible = false;

                                            AllGroup["grMassive2"].Visible = false;
                                            AllGroup["grIEC1042"].Visible = false;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region DI_Count
                        // A non-zero DI count only shows the check controls and keeps their
                        // previous values.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "DI_Count"))
                        {
                            if ((AllControl["DI_Count"] as aComboList).val != 0)
                            {
                                if (AllControl.ContainsKey("DI_Check_Count")) { (AllControl["DI_Check_Count"] as aComboList).Visible = true; }
                                if (AllControl.ContainsKey("DI_Check_Timeout")) { (AllControl["DI_Check_Timeout"] as aTextBox).Visible = true; }
                            }
                            else
                            {
                                // A DI count of 0 hides the checked-input count and resets it to
                                // 0.
                                if (AllControl.ContainsKey("DI_Check_Count")) { (AllControl["DI_Check_Count"] as aComboList).Visible = false; (AllControl["DI_Check_Count"] as aComboList).val = 0; }
                                // The timeout is a text box, so it is reset with the string "0".
                                if (AllControl.ContainsKey("DI_Check_Timeout")) { (AllControl["DI_Check_Timeout"] as aTextBox).Visible = false; (AllControl["DI_Check_Timeout"] as aTextBox).val = "0"; }
                            }
                        }


                        // Caps the checked inputs by the inputs available, testing in order. DI 4
                        // with choice 4: the first test sets 2 and the rest stop. DI 6 with choice
                        // 4: the second test sets 3. DI 8 with choice 4: the third test keeps 4.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "DI_Check_Count"))
                        {
                            if ((AllControl.ContainsKey("DI_Check_Count") && ((AllControl["DI_Check_Count"] as aComboList).val != 0)))
                            {
                                // Each test reads the value the previous test may just have
                                // lowered, so the order of these lines matters.
                                if (((AllControl["DI_Check_Count"] as aComboList).val >= 2) && ((AllControl["DI_Count"] as aComboList).val <= 4)) { (AllControl["DI_Check_Count"] as aComboList).val = 2; }
                                if (((AllControl["DI_Check_Count"] as aComboList).val >= 3) && ((AllControl["DI_Count"] as aComboList).val <= 6)) { (AllControl["DI_Check_Count"] as aComboList).val = 3; }
                                if (((AllControl["DI_Check_Count"] as aComboList).val >= 4) && ((AllControl["DI_Count"] as aComboList).val <= 8)) { (AllControl["DI_Check_Count"] as aComboList).val = 4; }
                            }
                        }

                        // The DI and DIQ measurement panels follow DI_Count: visible for 4, 6 or 8
                        // and hidden for 0. This reacts only when DI_Count raises the event.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "DI_Count"))
                        {
                            if (AllControl.ContainsKey("DI_Count"))
                            {
                                checkbox = false;
                                if ((AllControl["DI_Count"] as aComboList).val != 0)
                                {
                                    checkbox = true;
                                }
                                // Matches the panel Name exactly, so the panels must be named "DI"
                                // and "DIQ".
                                foreach (RichPanel pan in AllRichPanel)
                                {
                                    if (pan.Name == "DI") { pan.Visible = checkbox; }
                                    if (pan.Name == "DIQ") { pan.Visible = checkbox; }
                                }
                            }
                        }
                        #endregion

                        #region DO_Count
                        // The DO panel follows DO_Count the same way, and only when DO_Count
                        // raised the event.
                        if ((sender is aComboList) && ((sender as aComboList).Tag.ToString() == "DO_Count"))
                        {
                            if (AllControl.ContainsKey("DO_Count"))
                            {
                                checkbox = false;
                                if ((AllControl["DO_Count"] as aComboList).val != 0)
                                {
                                    checkbox = true;
                                }
                                foreach (RichPanel pan in AllRichPanel)
                                {
                                    if (pan.Name == "DO") { pan.Visible = checkbox; }
                                }
                            }
                        }
                        #endregion
                    }
                    // SHM96AO arrives here right after the scheme check, with none of the count,
                    // port or protocol rules applied.
                    break;
                #endregion
            }
        }
    }
}
