/*
 * Builds the configuration screen for the SH00, SH01 and SH0201 device types and keeps it
 * consistent while values change. CreateDynamicControls registers ordered keys in IndexTab,
 * IndexGroup and IndexControl and creates the matching tabs, groups and controls through AddTab,
 * AddGroup and AddControl, leaving out output parts for the smaller types.
 * UpdateAllControlsAndGroups later refreshes discrete-output notes, enables or hides groups for
 * the selected MeasureType, resets output sources when MeasureType itself changed, toggles rich
 * panels and recomputes input calibration captions from real_lo and real_hi. Optional controls are
 * checked with ContainsKey before use, so one update body fits every type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Konfigurator;
using Konfigurator.Lib;

namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// Collection unit for three related device types. The outputs each type gets are decided by
    /// value checks spread through CreateDynamicControls: SH00 gets no discrete or analog outputs,
    /// SH01 gets one of each, and SH0201 gets two of each. SH0201 also gets the prist_Ed_izm
    /// checkbox.
    /// </summary>
    class Unit_SH00 : CollectionUnit
    {
        #region Constructor

        /// <summary>
        /// Takes the shared parameter dictionary, the list of rich panels and the group box that
        /// holds them, plus the device type and serial. Nothing is built here. Controls appear only
        /// when CreateDynamicControls runs, and UpdateAllControlsAndGroups expects the collections
        /// stored here to be the ones the rest of the form uses.
        /// </summary>
        public Unit_SH00(ref Dictionary<string, Parameter> parameters, ref List<MeasurePanel.RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            // TypePribor is what UpdateAllControlsAndGroups switches on, so it must match the type
            // later passed to CreateDynamicControls. Serial is compared with 867 when building
            // Name and MeasureType to pick label visibility and view mode.
            TypePribor = value;
            Serial = serial;

            // Dictionary and List are reference types, so these fields point at the caller's own
            // objects. Writes made later through parameters[...] in UpdateAllControlsAndGroups are
            // therefore seen by every other holder of that dictionary, and the visibility changes
            // to AllRichPanel affect the panels the caller shows.
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        #endregion

        /// <summary>
        /// Builds the whole layout in one pass, in three phases: tabs, then groups per tab region,
        /// then controls per group. Every optional part depends on the same kind of check against
        /// value. This keeps an index entry and its instance in step for tabs and for most groups
        /// and controls. A type outside the three handled cases creates nothing.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // _subID is stored before the switch, so it is set even when the default branch
            // returns without building anything.
            _subID = subID;

            // The case labels stack, so SH00, SH01 and SH0201 all run the same body. Differences
            // between them come only from the inner if checks. Any other ttype_pribor value
            // reaches default and leaves the unit empty.
            switch (value)
            {
                case ttype_pribor.SH00:
                case ttype_pribor.SH01:
                case ttype_pribor.SH0201:

                    #region Tabs

                    // Add Tabs on the sequence
                    IndexTab.Add("TabRezhim");
                    // TabDiscreteOut and TabAnalogOut are inserted between TabPort and
                    // TabCalibration only when the type is not SH00. Tab order is therefore
                    // Rezhim, Port, [DiscreteOut, AnalogOut], Calibration. The check here must
                    // stay the same as the one guarding AddTab below, or an index key would have
                    // no tab instance.
                    IndexTab.Add("TabPort");
                    if (value != ttype_pribor.SH00)
                    {
                        IndexTab.Add("TabDiscreteOut");
                        IndexTab.Add("TabAnalogOut");
                    }
                    // TabCalibration is appended last for every type, so it always ends the
                    // sequence whether or not the output tabs were added.
                    IndexTab.Add("TabCalibration");

                    // Add Tab instances
                    AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight, ViewMode.All);
                    // Each AddTab call takes the key from IndexTab, a caption, an icon colour, a
                    // description, a panel scheme and a view mode. The key must be spelled exactly
                    // as in IndexTab.
                    AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight, ViewMode.All);
                    // This check repeats the one at the IndexTab step, so SH00 gets neither the
                    // index keys nor the tab instances for the output tabs.
                    if (value != ttype_pribor.SH00)
                    {
                        AddTab("TabDiscreteOut", "Дискретный выход", IconIndex.orange, "Параметры дискретного выхода", PanelSheme.LeftRight, ViewMode.All);
                        AddTab("TabAnalogOut", "Аналоговый выход", IconIndex.gray, "Параметры аналогового выхода", PanelSheme.LeftRight, ViewMode.All);
                    }
                    // This is the only tab built with PanelSheme.LeftRight3Bottom2 and with
                    // ViewMode.Extended. Its group keys use the suffixes TopLeft, TopRight and
                    // Bottom, where the other tabs use Left and Right.
                    AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка входного сигнала и аналогового выхода", PanelSheme.LeftRight3Bottom2, ViewMode.Extended);

                    #endregion

                    #region Groups

                    #region TabRezhim
                    #region Left
                    // Add Groups on the sequence
                    IndexGroup.Add("TabRezhim_Left", new List<string> 
                    { 
                        "grDot",                // Позиция DP
                        "grZak",                // Заказанная шкала
                        "grReal",               // Реальный входной сигнал
                        "grTypeScale",          // Тип шкалы
                        "grVer",                // Информация о версии ПО
                        "grName"                // Информация о серийном номере 
                    });

                    // Add Group instances
                    AddGroup("grDot", new ActiveGroup("Позиция десятичной точки"));
                    // IndexGroup keys join a tab key and a region name, such as TabRezhim_Left,
                    // and map to the ordered list of group keys for that region. The ActiveGroup
                    // constructor is used in three forms here: title only, title with a ViewMode,
                    // and title with a DockStyle and a ViewMode.
                    AddGroup("grZak", new ActiveGroup("Заказанная шкала"));
                    // grReal is limited to ViewMode.Extended, while grZak above it uses the
                    // default form of the constructor. UpdateAllControlsAndGroups toggles the
                    // Enabled state of both groups according to MeasureType.
                    AddGroup("grReal", new ActiveGroup("Входной сигнал", ViewMode.Extended));
                    AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
                    // grVer and grName are docked to the bottom. grVer is restricted to
                    // ViewMode.Admin and grName is visible in ViewMode.All.
                    AddGroup("grVer", new ActiveGroup("Версия программы", DockStyle.Bottom, ViewMode.Admin));
                    AddGroup("grName", new ActiveGroup("Информация", DockStyle.Bottom, ViewMode.All));
                    #endregion
                    #region Right
                    // Add Groups on the sequence
                    IndexGroup.Add("TabRezhim_Right", new List<string>
                    { 
                        "grMeasureType",        // Тип измеряемого сигнала
                        "grLight",              // Яркость индикации
                        "grFZak",               // Заказанная шкала частоты 
                        "grFReal",              // Входной частотный сигнал
                        "grPeriodIndicate",     // Период обновления индикации
                        "grPassword"            // Пароль
                    });

                    // Add Group instances

                    AddGroup("grMeasureType", new ActiveGroup("Прибор"));
                    // The right column of TabRezhim holds the measure type, brightness, frequency
                    // scale groups, indication period and password. grFZak and grFReal are the
                    // groups UpdateAllControlsAndGroups enables for AC and frequency measurement
                    // and disables for DC.
                    AddGroup("grLight", new ActiveGroup("Яркость"));
                    AddGroup("grFZak", new ActiveGroup("Заказанная шкала (для частоты)"));
                    AddGroup("grFReal", new ActiveGroup("Частота входного сигнала", ViewMode.Extended));
                    AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
                    // Only grPassword on this side is docked to the bottom, and it is limited to
                    // ViewMode.Extended.
                    AddGroup("grPassword", new ActiveGroup("Вход в меню", DockStyle.Bottom, ViewMode.Extended));
                    #endregion
                    #endregion

                    #region TabPort
                    #region Left
                    // The port tab has a single region with a single group. Its four interface
                    // settings are listed later under grPort1 in IndexControl.
                    IndexGroup.Add("TabPort_Left", new List<string> 
                    { 
                        "grPort1"
                    });

                    AddGroup("grPort1", new ActiveGroup("Порт"));
                    #endregion
                    #endregion

                    #region TabDiscreteOut
                        #region Left
                        // TabDiscreteOut exists only when the type is not SH00, so its group index
                        // and group instance are guarded by the same condition as the tab.
                        if (value != ttype_pribor.SH00)
                        {
                            IndexGroup.Add("TabDiscreteOut_Left", new List<string> 
                            { 
                                "grDout1"     
                            });

                            AddGroup("grDout1", new ActiveGroup("Дискретный выход 1"));
                        }
                        #endregion
                        #region Right
                        if (value != ttype_pribor.SH00)
                        {
                            // The nested checks leave SH0201 as the only type with a second
                            // discrete output. SH01 keeps just grDout1 on the left.
                            if(value != ttype_pribor.SH01)
                            {
                                IndexGroup.Add("TabDiscreteOut_Right", new List<string> 
                                { 
                                    "grDout2"
                                });

                                AddGroup("grDout2", new ActiveGroup("Дискретный выход 2"));
                            }
                        }
                        #endregion
                    #endregion

                    #region TabAnalogOut
                        #region Left
                        // This guard mirrors the discrete-output one. The first analog output
                        // group exists for SH01 and SH0201.
                        if (value != ttype_pribor.SH00)
                        {
                            IndexGroup.Add("TabAnalogOut_Left", new List<string> 
                            { 
                                "grAout1"    
                            });
                            AddGroup("grAout1", new ActiveGroup("Аналоговый выход 1"));
                        }
                        #endregion
                        #region Right
                        if (value != ttype_pribor.SH00)
                        {
                            // As on the discrete tab, only SH0201 passes both checks and gets
                            // grAout2.
                            if (value != ttype_pribor.SH01)
                            {
                                IndexGroup.Add("TabAnalogOut_Right", new List<string> 
                                { 
                                    "grAout2"
                                });
                                AddGroup("grAout2", new ActiveGroup("Аналоговый выход 2"));
                            }
                        }
                        #endregion
                    #endregion

                    #region TabCalibration
                        #region TopLeft
                        // The top-left region holds the input calibration group.
                        // UpdateAllControlsAndGroups hides it when MeasureType is 2 and shows it
                        // for 0 and 1.
                        IndexGroup.Add("TabCalibration_TopLeft", new List<string> 
                        { 
                            "grCalibrationInput"
                        });
                        AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
                         
                        #endregion
                        #region TopRight
                        // Two group keys are listed for the top-right region. grReset is created
                        // just below, and it holds the factory-reset note and button.
                        IndexGroup.Add("TabCalibration_TopRight", new List<string> 
                        { 
                             "grCalibrationInputF", "grReset"     
                        });

                        AddGroup("grReset", new ActiveGroup("Вернуть заводские настройки"));
                        #endregion
                        #region Bottom
                        // The bottom region key is registered for every type. Whether the
                        // analog-output calibration group is created is decided by the check that
                        // follows.
                        IndexGroup.Add("TabCalibration_Bottom", new List<string>
						{
                            "grCalibrationAnalogOut"
						});

                        // SH00 has no analog outputs, so no analog-output calibration group is
                        // created for it.
                        if(value != ttype_pribor.SH00)
                            AddGroup("grCalibrationAnalogOut", new ActiveGroup("Калибровка аналогового выхода"));
                        #endregion
                    #endregion

                    #endregion


                    #region Controls

                    #region TabRezhim
                        #region Left
                        #region grDot
                        // IndexControl maps a group key to the ordered keys of its controls. Each
                        // AddControl call takes the control key, a string naming how the value is
                        // stored, and the control instance. OneUInt01 also appears in
                        // UpdateAllControlsAndGroups as the Parameter member written for the combo
                        // boxes.
                        IndexControl.Add("grDot", new List<string> { "dt" });

                        // aDot gets height 3, autoseparateDot set to true and an empty label text.
                        // The label style is NoLocation, which no other control in this method
                        // uses.
                        AddControl("dt", "OneIntString01", new aDot("dt",
                                                                    labelText: "", 
                                                                    labelDescription: "позиция десятичной точки",
                                                                    labelStyle: LabelType.NoLocation, 
                                                                    labelVisible: true, 
                                                                    readOnly: false, 
                                                                    padding: ControlPadding.Normal, 
                                                                    height: 3,
                                                                    autoseparateDot: true,
                                                                    visible: ViewMode.All));
                        #endregion
                        #region grZak
                        // The order of this list fixes the order in which the group's controls are
                        // listed. prist_Ed_izm is in the list for every type, but the checkbox
                        // itself is created only for SH0201.
                        IndexControl.Add("grZak", new List<string> { "zak_hi", "zak_lo", "Ed_izm", "prist_Ed_izm" });

                        // Both scale limits are free-text boxes stored as OneFloatString1032.
                        // Neither control is given a minimum or maximum, unlike the aNumeric
                        // controls further down.
                        AddControl("zak_hi", "OneFloatString1032", new aTextBox("zak_hi",
                                                                                labelText: "Верхнее значение:",
                                                                                labelDescription: "верхнее значение заказанного диапазона",
                                                                                padding: ControlPadding.Normal,
                                                                                visible: ViewMode.All));

                        // zak_lo uses ControlPadding.BottomBottom, which no other control in this
                        // method uses. zak_hi above it uses Normal padding.
                        AddControl("zak_lo", "OneFloatString1032", new aTextBox("zak_lo",
                                                                                    labelText: "Нижнее значение:",
                                                                                    labelDescription: "нижнее значение заказанного диапазона",
                                                                                    padding: ControlPadding.BottomBottom,
                                                                                    visible: ViewMode.All));

                        // Ed_izm is stored as ValueString. Its description mentions a 20-character
                        // limit, but no length argument is passed to the text box.
                        AddControl("Ed_izm", "ValueString", new aTextBox("Ed_izm",
                                                                         labelText: "Единица измерения:",
                                                                         labelDescription: "единица измерения\r\n(максимум 20 символов)",
                                                                         padding: ControlPadding.Normal,
                                                                         visible: ViewMode.All));
                        
                        // The if has no braces, so it governs only this single AddControl call.
                        // SH00 and SH01 get no prist_Ed_izm control.
                        if(value == ttype_pribor.SH0201)
                        AddControl("prist_Ed_izm", "OneUInt01", new aCheckBox("prist_Ed_izm",
                                                                              label: "Единичный индикатор:",
                                                                              labelDescription: "индикатор приставки к единице измерения",
                                                                              offText: "вкл.",
                                                                              labelStyle: LabelType.Normal,
                                                                              labelVisible: true,
                                                                              padding: ControlPadding.Normal,
                                                                              size: InputSize.Normal,
                                                                              visible: ViewMode.All));
                        #endregion
                        #region grFZak
                        // The frequency scale limits mirror zak_hi and zak_lo, using the same
                        // storage kind and default padding. Whether they can be edited is set
                        // through grFZak.Enabled in UpdateAllControlsAndGroups.
                        IndexControl.Add("grFZak", new List<string> { "fzak_hi", "fzak_lo" });

                        AddControl("fzak_hi", "OneFloatString1032", new aTextBox("fzak_hi",
                                                                                labelText: "Верхнее значение:",
                                                                                labelDescription: "верхнее значение заказанной шкалы для частоты ",
                                                                                padding: ControlPadding.Normal,
                                                                                visible: ViewMode.All));

                        AddControl("fzak_lo", "OneFloatString1032", new aTextBox("fzak_lo",
                                                                                    labelText: "Нижнее значение:",
                                                                                    labelDescription: "нижнее значение заказанного шкалы для частоты",
                                                                                    padding: ControlPadding.Normal,
                                                                                    visible: ViewMode.All));
                        #endregion
                        #region grTypeScale
                        IndexControl.Add("grTypeScale", new List<string> { "ts" });

                        // The radio stores 0, 1 or 2. The trailing comments sp, dm and pr sit next
                        // to the three entries in that order. Label text is empty while
                        // labelVisible is true, and the Top4 padding is used only here.
                        AddControl("ts", "OneInt01", new aRadio("ts",
                                                                         label: "",
                                                                         labelDescription: "тип шкалы",
                                                                         labelVisible: true,
                                                                         readOnly: false,
                                                                         padding: ControlPadding.Top4,
                                                                         privateEnums: new NewItemList
                                                                         { 
                                                                            { "заказанная шкала", 0 },                // sp
                                                                            { "входной сигнал", 1 },                  // dm
                                                                            { "процентная шкала", 2 }                 // pr
                                                                         },
                                                                         visible: ViewMode.All));
                        #endregion
                        #region grVer
                        IndexControl.Add("grVer", new List<string> { "Ver" });

                        // Ver is visible only in ViewMode.Admin, which matches its parent group
                        // grVer. It uses the WideTab size and keeps its label hidden.
                        AddControl("Ver", "ValueString", new aTextBox("Ver",
                                                                      labelText: "Версия ПО:",
                                                                      labelDescription: "версия ПО прибора",
                                                                      labelVisible: false,
                                                                      readOnly: false,
                                                                      padding: ControlPadding.Normal,
                                                                      size: InputSize.WideTab,
                                                                      visible: ViewMode.Admin));
                        #endregion
                        #region grName
                        IndexControl.Add("grName", new List<string> { "Name" });

                        // The label of Name is shown only when Serial equals 867. For every other
                        // serial the label is hidden, but the text box itself is visible in
                        // ViewMode.All either way.
                        AddControl("Name", "ValueString", new aTextBox("Name",
                                                                        labelText: "Серийный номер:",
                                                                        labelDescription: "серийный номер или информация о приборе",
                                                                        labelVisible: (Serial == 867) ? true : false,
                                                                        readOnly: false,
                                                                        padding: ControlPadding.Normal,
                                                                        size: InputSize.WideTab,
                                                                        visible: ViewMode.All));
                        #endregion
                        #endregion

                        #region Right
                        #region grMeasureType
                        // MeasureType is one key, but one of three differently configured combo
                        // boxes is created for it below, chosen by device type. Its value 0, 1 or
                        // 2 drives all the branching in UpdateAllControlsAndGroups.
                        IndexControl.Add("grMeasureType", new List<string> { "MeasureType" });

                        // For SH00 the split list names only the three input calibration controls,
                        // each paired with Operation.AfterRead. SH00 has no output controls to
                        // list. With Serial 867 the combo is limited to ViewMode.Engineer.
                        if (value == ttype_pribor.SH00)
                        {
                            AddControl("MeasureType", "OneUInt01", new aComboList("MeasureType",
                                                                                  new SplitControlList
                                                                                  { 
                                                                                    { "ClbInputHI", Operation.AfterRead },
                                                                                    { "ClbInputMID", Operation.AfterRead }, 
                                                                                    { "ClbInputLO", Operation.AfterRead }                                                                              
                                                                                  },
                                                                                  label: "Тип сигнала:",
                                                                                  labelDescription: "Тип измеряемого входного сигнала",
                                                                                  labelStyle: LabelType.Normal,
                                                                                  labelVisible: true,
                                                                                  readOnly: false,
                                                                                  padding: ControlPadding.Normal,
                                                                                  size: InputSize.WideTab,
                                                                                  privateEnums: new NewItemList
                                                                                  { 
                                                                                    { "постоянный ток", 0 },                                                        // DC_I
                                                                                    { "переменный ток", 1 },                                                        // AC_I
                                                                                    { "частота", 2 }                                                                // F
                                                                                  },
                                                                                  visible: (Serial == 867) ? ViewMode.Engineer : ViewMode.All));

                        }


                        // SH01 adds Param_A1 and PARAM_K1 with Operation.AfterWrite ahead of the
                        // calibration entries. These are exactly the output-source controls SH01
                        // creates. The enum entries and view-mode rule are the same as for SH00.
                        if (value == ttype_pribor.SH01)
                        {
                            AddControl("MeasureType", "OneUInt01", new aComboList("MeasureType",
                                                                                  new SplitControlList
                                                                                  { 
                                                                                    { "Param_A1", Operation.AfterWrite },
                                                                                    { "PARAM_K1", Operation.AfterWrite }, 
                                                                                    { "ClbInputHI", Operation.AfterRead },
                                                                                    { "ClbInputMID", Operation.AfterRead }, 
                                                                                    { "ClbInputLO", Operation.AfterRead }                                                            
                                                                                  },

                                                                                  label: "Тип сигнала:",
                                                                                  labelDescription: "Тип измеряемого входного сигнала",
                                                                                  labelStyle: LabelType.Normal,
                                                                                  labelVisible: true,
                                                                                  readOnly: false,
                                                                                  padding: ControlPadding.Normal,
                                                                                  size: InputSize.WideTab,
                                                                                  privateEnums: new NewItemList
                                                                                  { 
                                                                                    { "постоянный ток", 0 },                                                        // DC_I
                                                                                    { "переменный ток", 1 },                                                        // AC_I
                                                                                    { "частота", 2 }                                                                // F
                                                                                  },
                                                                                  visible: (Serial == 867) ? ViewMode.Engineer : ViewMode.All));
                        }

                        // SH0201 lists both analog (Param_A1, Param_A2) and both discrete
                        // (PARAM_K1, PARAM_K2) source controls with Operation.AfterWrite, because
                        // it is the only type that creates all four. The three calibration inputs
                        // follow with Operation.AfterRead.
                        if (value == ttype_pribor.SH0201)
                        {
                            AddControl("MeasureType", "OneUInt01", new aComboList("MeasureType",
                                                                                  new SplitControlList
                                                                                  { 
                                                                                    { "Param_A1", Operation.AfterWrite },
                                                                                    { "Param_A2", Operation.AfterWrite }, 
                                                                                    { "PARAM_K1", Operation.AfterWrite }, 
                                                                                    { "PARAM_K2", Operation.AfterWrite }, 
                                                                                    { "ClbInputHI", Operation.AfterRead },
                                                                                    { "ClbInputMID", Operation.AfterRead }, 
                                                                                    { "ClbInputLO", Operation.AfterRead }                                                            
                                                                                  },

                                                                                  label: "Тип сигнала:",
                                                                                  labelDescription: "Тип измеряемого входного сигнала",
                                                                                  labelStyle: LabelType.Normal,
                                                                                  labelVisible: true,
                                                                                  readOnly: false,
                                                                                  padding: ControlPadding.Normal,
                                                                                  size: InputSize.WideTab,
                                                                                  privateEnums: new NewItemList
                                                                                  { 
                                                                                    { "постоянный ток", 0 },                                                        // DC_I
                                                                                    { "переменный ток", 1 },                                                        // AC_I
                                                                                    { "частота", 2 }                                                                // F
                                                                                  },
                                                                                  visible: (Serial == 867) ? ViewMode.Engineer : ViewMode.All));
                        }
                        #endregion
                        #region grReal
                        // Controls are created here in the order real_hi, real_lo, while this list
                        // gives their order in the group. real_hi and real_lo are read in
                        // UpdateAllControlsAndGroups to build the input calibration captions.
                        IndexControl.Add("grReal", new List<string> { "Real_primechanie", "real_hi", "real_lo" });

                        // Both real_hi and real_lo carry split lists that pair the analog-output
                        // values of the same bound (Value_A1_HI and Value_A2_HI here) with
                        // Operation.CopyAndWrite. The _A2 keys refer to controls that only SH0201
                        // creates.
                        AddControl("real_hi", "OneFloatString1032", new aTextBox("real_hi",
                                                                                 new SplitControlList
                                                                                 { 
                                                                                    { "Value_A1_HI", Operation.CopyAndWrite }
                                                                                    , { "Value_A2_HI", Operation.CopyAndWrite }
                                                                                 },
                                                                                labelText: "Верхнее значение:",
                                                                                labelDescription: "верхнее значение диапазона входного сигнала,\r\nв соответствии с исполнением прибора",
                                                                                padding: ControlPadding.Normal,
                                                                                visible: ViewMode.All));

                        AddControl("real_lo", "OneFloatString1032", new aTextBox("real_lo",
                                                                                    new SplitControlList
                                                                                    { 
                                                                                        { "Value_A1_LO", Operation.CopyAndWrite }
                                                                                        , { "Value_A2_LO", Operation.CopyAndWrite }
                                                                                    },
                                                                                    labelText: "Нижнее значение:",
                                                                                    labelDescription: "нижнее значение диапазона входного сигнала\r\nв соответствии с исполнением прибора",
                                                                                    padding: ControlPadding.Normal,
                                                                                    visible: ViewMode.All));
                        #endregion
                        #region grFReal
                        IndexControl.Add("grFReal", new List<string> { "freal_hi", "freal_lo" });

                        // The frequency range boxes carry the Hz unit in their labels. They have
                        // no split list, so unlike real_hi and real_lo they are not paired with
                        // analog-output values.
                        AddControl("freal_hi", "OneFloatString1032", new aTextBox("freal_hi",
                                                                                labelText: "Верхнее значение, Гц:",
                                                                                labelDescription: "верхнее значение диапазана частоты входного сигнала,\r\nв соответствии с исполнением прибора",
                                                                                labelVisible: true,
                                                                                readOnly: false,
                                                                                padding: ControlPadding.Normal,
                                                                                visible: ViewMode.All));

                        AddControl("freal_lo", "OneFloatString1032", new aTextBox("freal_lo",
                                                                                    labelText: "Нижнее значение, Гц:",
                                                                                    labelDescription: "нижнее значение диапазана частоты входного сигнала,\r\nв соответствии с исполнением прибора",
                                                                                    padding: ControlPadding.Normal,
                                                                                    visible: ViewMode.All));
                        #endregion
                        #region grPeriodIndicate
                        // This group mixes three storage kinds: a float text box, a bounded
                        // numeric, a float text box, and a test button.
                        IndexControl.Add("grPeriodIndicate", new List<string> { "UpdateTime", "MeasureTime", "zona", "TEST_INDICATE" });

                        // The description text gives a range of 0.1 to 10 s, but this text box
                        // receives no bounds.
                        AddControl("UpdateTime", "OneFloatString1032", new aTextBox("UpdateTime",
                                                                                    labelText: "Период обновления, с:",
                                                                                    labelDescription: "период обновления индикации,\r\nот 0,1 до 10 с",
                                                                                    padding: ControlPadding.Normal,
                                                                                    visible: ViewMode.Extended));

                        // The numeric range 200 to 1000 matches the range in the description text.
                        // ControlClb.None is passed by name here, while INT_Ad below passes it by
                        // position.
                        AddControl("MeasureTime", "OneUInt01", new aNumeric("MeasureTime",
                                                                            controlClb: ControlClb.None,
                                                                            labelText: "Время измерения, мс:",
                                                                            labelDescription: "время измерения,\r\nот 200 до 1000 мс",
                                                                            padding: ControlPadding.Normal,
                                                                            minimum: 200,
                                                                            maximum: 1000,
                                                                            visible: ViewMode.Extended));

                        AddControl("zona", "OneFloatString1032", new aTextBox("zona",
                                                                            labelText: "Зона нечувствительности:",
                                                                            labelDescription: "зона нечувствительности,\r\nот 0,0 до 2,0%",
                                                                            padding: ControlPadding.Normal,
                                                                            visible: ViewMode.Extended));

                        // TEST_INDICATE is stored as OneUInt01 like a setting. It is visible in
                        // ViewMode.All even though its parent group grPeriodIndicate is limited to
                        // ViewMode.Extended.
                        AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE",
                                                                             label: "Тест индикации:",
                                                                             labelDescription: "запустить тест",
                                                                             labelStyle: LabelType.Normal,
                                                                             padding: ControlPadding.Normal,
                                                                             visible: ViewMode.All));
                        #endregion
                        #region grLight
                        IndexControl.Add("grLight", new List<string> { "light" });

                        // The track bar runs from 0 to 4, which gives five brightness steps stored
                        // as OneInt01.
                        AddControl("light", "OneInt01", new aTrackBar("light",
                                                                      label: "",
                                                                      labelDescription: "яркость",
                                                                      labelVisible: true,
                                                                      readOnly: false,
                                                                      padding: ControlPadding.Normal,
                                                                      minimum: 0,
                                                                      maximum: 4,
                                                                      visible: ViewMode.All));
                        #endregion 
                        #region grPassword
                        IndexControl.Add("grPassword", new List<string> { "PSW" });

                        // The range 0 to 9999 allows up to four digits and matches the limits
                        // shown in the label text.
                        AddControl("PSW", "OneUInt01", new aNumeric("PSW",
                                                                    controlClb: ControlClb.None,
                                                                    labelText: "Пароль (0-9999):",
                                                                    labelDescription: "пароль для входа в меню\r\n(0 - без пароля)",
                                                                    padding: ControlPadding.Normal,
                                                                    minimum: 0,
                                                                    maximum: 9999,
                                                                    visible: ViewMode.Extended));
                        #endregion 
                        #endregion
                    #endregion

                    #region TabPort
                        #region Left
                        #region grPort1
                        // The four serial settings share the SmallTab label style and the Middle
                        // size, so they line up in one column.
                        IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb" });

                        // The address is bounded from 1 to 247, so neither 0 nor anything above
                        // 247 can be chosen with this control.
                        AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad",
                                                                       ControlClb.None,
                                                                       labelText: "Адрес:",
                                                                       labelDescription: "адрес прибора",
                                                                       labelStyle: LabelType.SmallTab,
                                                                       labelVisible: true,
                                                                       readOnly: false,
                                                                       padding: ControlPadding.Normal,
                                                                       size: InputSize.Middle,
                                                                       minimum: 1,
                                                                       maximum: 247,
                                                                       visible: ViewMode.All));

                        // The stored values here are the baud rates themselves. Picking 19200
                        // stores 19200, where INT_Pb and INT_Sb store small indices.
                        AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd",
                                                                       labelText: "Скорость:",
                                                                       labelDescription: "скорость",
                                                                       labelStyle: LabelType.SmallTab,
                                                                       labelVisible: true,
                                                                       readOnly: false,
                                                                       padding: ControlPadding.Normal,
                                                                       size: InputSize.Middle,
                                                                       privateEnums: new NewItemList 
                                                                       {
                                                                            { "9600", 9600 },                               // _9600BPS
                                                                            { "19200", 19200 },                             // _19200BPS
                                                                            { "38400", 38400 },                             // _38400BPS
                                                                            { "57600", 57600 }                             // _57600BPS                                                                    
                                                                       },
                                                                       visible: ViewMode.All));


                        // Parity is stored as 0, 1 or 2 in the order the three entries are listed,
                        // following the trailing comments NO, CHET and NECH.
                        AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb",
                                                                       labelText: "Паритет:",
                                                                       labelDescription: "бит паритета",
                                                                       labelStyle: LabelType.SmallTab,
                                                                       labelVisible: true,
                                                                       readOnly: false,
                                                                       padding: ControlPadding.Normal,
                                                                       size: InputSize.Middle,
                                                                       privateEnums: new NewItemList
                                                                       { 
                                                                            { "нет", 0 },                                   // NO
                                                                            { "чет", 1 },                                   // CHET
                                                                            { "нечет", 2 }                                  // NECH
                                                                       },
                                                                       visible: ViewMode.All));

                        // The stored value is an index, not the stop-bit count. For example,
                        // choosing 1.5 stores 2 and choosing 2 stores 3.
                        AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb",
                                                                       labelText: "Стоп-бит:",
                                                                       labelDescription: "стоповый бит",
                                                                       labelStyle: LabelType.SmallTab,
                                                                       labelVisible: true,
                                                                       readOnly: false,
                                                                       padding: ControlPadding.Normal,
                                                                       size: InputSize.Middle,
                                                                       privateEnums: new NewItemList
                                                                       { 
                                                                            { "0.5", 0 },                                   // PB_5
                                                                            { "1", 1 },                                     // PB_1
                                                                            { "1.5", 2 },                                   // PB_1_5
                                                                            { "2", 3 }                                      // PB_2
                                                                       },
                                                                       visible: ViewMode.All));

                        #endregion
                        #endregion
                    #endregion

                    #region TabDiscreteOut
                        #region Left
                        // The whole first discrete-output block is skipped for SH00, so none of
                        // the K1 keys exist there. This is why UpdateAllControlsAndGroups checks
                        // for UPRAV_K1 and PARAM_K1 before touching them.
                        if (value != ttype_pribor.SH00)
                        {
                            #region grDout1
                            IndexControl.Add("grDout1", new List<string> 
                            { 
                                "PARAM_K1", "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1",
                                "MIGANIE_K1", "Dout1_primechanie"
                            });

                            // PARAM_K1 offers 0 and 1, with the trailing comments RI and F.
                            // UpdateAllControlsAndGroups overwrites both the combo and the
                            // parameter behind it whenever MeasureType is changed.
                            AddControl("PARAM_K1", "OneUInt01", new aComboList("PARAM_K1",
                                                                       labelText: "Параметр 1:",
                                                                       labelDescription: "параметр-источник для дискретного выхода 1\r\n(реальный входной сигнал или частота)",
                                                                       labelStyle: LabelType.SmallTab,
                                                                       labelVisible: true,
                                                                       readOnly: false,
                                                                       padding: ControlPadding.Normal,
                                                                       size: InputSize.WideTab,
                                                                       privateEnums: new NewItemList
                                                                       { 
                                                                            { "вход.сигнал", 0 },                           // RI
                                                                            { "частота", 1 }                                // F
                                                                       },
                                                                       visible: ViewMode.All));


                            // The mode is stored as 0 to 8. The caption of each entry starts with
                            // that same number. Entry 2 carries only its number and no
                            // description. The selected value is passed to
                            // MainForm.GetTextDiscreteUpravlenie to fill Dout1_primechanie.
                            AddControl("UPRAV_K1", "OneUInt01", new aComboList("UPRAV_K1",
                                                                       labelText: "Режим:",
                                                                       labelDescription: "режим работы дискретного выхода",
                                                                       labelStyle: LabelType.SmallTab,
                                                                       labelVisible: true,
                                                                       readOnly: false,
                                                                       padding: ControlPadding.Normal,
                                                                       size: InputSize.Normal,
                                                                       privateEnums: new NewItemList
                                                                       { 
                                                                            { "0          выключен", 0 },                     // OFF_K
                                                                            { "1          включен", 1 },                      // ON_K
                                                                            { "2    ", 2 },                                   
                                                                            { "3          прямой гистерезис", 3 },               // DIRECT_GYST
                                                                            { "4          обратный гистерезис", 4 },             // REVERSE_GYST
                                                                            { "5          U-образное управление", 5 },          // CNTRL_U
                                                                            { "6          П-образное управление", 6 },          // CNTRL_PI
                                                                            { "7          L-образное управление", 7 },          // CNTRL_L
                                                                            { "8          Г-образное управление", 8 }           // CNTRL_P                                                              
                                                                        },
                                                                       visible: ViewMode.All));


                            // Setpoint level, zone d and return zone are free float text boxes.
                            // The ranges in their descriptions (0 to 200%, 0 to 100%, 0.1 to 2.0%)
                            // are not passed to the controls as bounds.
                            AddControl("LEVEL_K1", "OneFloatString1032", new aTextBox("LEVEL_K1",
                                                                            labelText: "Уровень уставки, %:",
                                                                            labelDescription: "уровень уставки (от 0 до 200%)",
                                                                            labelStyle: LabelType.SmallTab,
                                                                            labelVisible: true,
                                                                            readOnly: false,
                                                                            padding: ControlPadding.Normal,
                                                                            size: InputSize.Normal,
                                                                            visible: ViewMode.All));

                            AddControl("ZONAD_K1", "OneFloatString1032", new aTextBox("ZONAD_K1",
                                                                            labelText: "Зона (d), %:",
                                                                            labelDescription: "зона уставки (от 0 до 100%)",
                                                                            labelStyle: LabelType.SmallTab,
                                                                            labelVisible: true,
                                                                            readOnly: false,
                                                                            padding: ControlPadding.Normal,
                                                                            size: InputSize.Normal,
                                                                            visible: ViewMode.All));

                            AddControl("ZONAB_K1", "OneFloatString1032", new aTextBox("ZONAB_K1",
                                                                            labelText: "Зона возврата, %:",
                                                                            labelDescription: "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)",
                                                                            labelStyle: LabelType.SmallTab,
                                                                            labelVisible: true,
                                                                            readOnly: false,
                                                                            padding: ControlPadding.Normal,
                                                                            size: InputSize.Normal,
                                                                            visible: ViewMode.All));

                            // MIGANIE_K1 is the last input in the group and uses
                            // ControlPadding.Bottom, while the other K1 inputs use Normal padding.
                            AddControl("MIGANIE_K1", "OneUInt01", new aCheckBox("MIGANIE_K1",
                                                                        label: "Мигание:",
                                                                        labelDescription: "мигание индикацией, если сработало условие",
                                                                        labelStyle: LabelType.SmallTab,
                                                                        offText: "вкл.",
                                                                        labelVisible: true,
                                                                        padding: ControlPadding.Bottom,
                                                                        size: InputSize.Normal,
                                                                        visible: ViewMode.All));

                            // The empty storage kind marks this as a display-only label. Its
                            // starting text "1\r\n2\r\n3" is replaced by
                            // UpdateAllControlsAndGroups with the text for the selected UPRAV_K1
                            // mode.
                            AddControl("Dout1_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание",
                                                                        LabelType.Center,
                                                                        ControlPadding.Normal,
                                                                        ViewMode.All));
                            #endregion
                        }
                        #endregion
                        #region Right
                        // The checks are in the opposite order from the group section above, but
                        // the result is the same: only SH0201 builds the K2 controls.
                        if (value != ttype_pribor.SH01)
                        {
                            if (value != ttype_pribor.SH00)
                            {
                                #region grDout2
                                IndexControl.Add("grDout2", new List<string> 
                            { 
                                "PARAM_K2", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2",
                                "MIGANIE_K2", "Dout2_primechanie"
                            });


                                AddControl("PARAM_K2", "OneUInt01", new aComboList("PARAM_K2",
                                                                           labelText: "Параметр 2:",
                                                                           labelDescription: "параметр-источник для дискретного выхода 2\r\n(реальный входной сигнал или частота)",
                                                                           labelStyle: LabelType.SmallTab,
                                                                           labelVisible: true,
                                                                           readOnly: false,
                                                                           padding: ControlPadding.Normal,
                                                                           size: InputSize.WideTab,
                                                                           privateEnums: new NewItemList 
                                                                            { 
                                                                                { "вход.сигнал", 0 },                           // RI
                                                                                { "частота", 1 }                                // F
                                                                            },
                                                                           visible: ViewMode.All));


                                AddControl("UPRAV_K2", "OneUInt01", new aComboList("UPRAV_K2",
                                                                           labelText: "Режим:",
                                                                           labelDescription: "режим работы дискретного выхода",
                                                                           labelStyle: LabelType.SmallTab,
                                                                           labelVisible: true,
                                                                           readOnly: false,
                                                                           padding: ControlPadding.Normal,
                                                                           size: InputSize.Normal,
                                                                           privateEnums: new NewItemList
                                                                           { 
                                                                            { "0          выключен", 0 },                     // OFF_K
                                                                            { "1          включен", 1 },                      // ON_K
                                                                            { "2    ", 2 },                                   
                                                                            { "3          прямой гистерезис", 3 },            // DIRECT_GYST
                                                                            { "4          обратный гистерезис", 4 },          // REVERSE_GYST
                                                                            { "5          U-образное управление", 5 },        // CNTRL_U
                                                                            { "6          П-образное управление", 6 },        // CNTRL_PI
                                                                            { "7          L-образное управление", 7 },        // CNTRL_L
                                                                            { "8          Г-образное управление", 8 }         // CNTRL_P                                                        
                                                                           },
                                                                           visible: ViewMode.All));

                                AddControl("LEVEL_K2", "OneFloatString1032", new aTextBox("LEVEL_K2",
                                                                                labelText: "Уровень уставки, %:",
                                                                                labelDescription: "уровень уставки (от 0 до 200%)",
                                                                                labelStyle: LabelType.SmallTab,
                                                                                labelVisible: true,
                                                                                readOnly: false,
                                                                                padding: ControlPadding.Normal,
                                                                                size: InputSize.Normal,
                                                                                visible: ViewMode.All));

                                AddControl("ZONAD_K2", "OneFloatString1032", new aTextBox("ZONAD_K2",
                                                                                labelText: "Зона (d), %:",
                                                                                labelDescription: "зона уставки (от 0 до 100%)",
                                                                                labelStyle: LabelType.SmallTab,
                                                                                labelVisible: true,
                                                                                readOnly: false,
                                                                                padding: ControlPadding.Normal,
                                                                                size: InputSize.Normal,
                                                                                visible: ViewMode.All));

                                AddControl("ZONAB_K2", "OneFloatString1032", new aTextBox("ZONAB_K2",
                                                                                labelText: "Зона возврата, %:",
                                                                                labelDescription: "устраняет дребезг контактов\r\n(допустимые значения от 0,1% до 2,0%)",
                                                                                labelStyle: LabelType.SmallTab,
                                                                                labelVisible: true,
                                                                                readOnly: false,
                                                                                padding: ControlPadding.Normal,
                                                                                size: InputSize.Normal,
                                                                                visible: ViewMode.All));


                                AddControl("MIGANIE_K2", "OneUInt01", new aCheckBox("MIGANIE_K2",
                                                                            label: "Мигание:",
                                                                            labelDescription: "мигание индикацией, если сработало условие",
                                                                            labelStyle: LabelType.SmallTab,
                                                                            offText: "вкл.",
                                                                            labelVisible: true,
                                                                            padding: ControlPadding.Bottom,
                                                                            size: InputSize.Normal,
                                                                            visible: ViewMode.All));

                                AddControl("Dout2_primechanie", "", new aLabel("1\r\n2\r\n3", "примечание",
                                                                            LabelType.Center,
                                                                            ControlPadding.Normal,
                                                                            ViewMode.All));
                                #endregion
                            }
                        }
                        #endregion
                    #endregion

                    #region TabAnalogOut
                        #region Left
                        // The analog-output-1 block exists for SH01 and SH0201. Its Param_A1 key
                        // must exist for the split list of the SH01 and SH0201 MeasureType combo
                        // to name a real control.
                        if (value != ttype_pribor.SH00)
                        {
                            #region grAout1
                            IndexControl.Add("grAout1", new List<string> 
                            { 
                                "DiapazonA1", "Param_A1",                           // REZHIM
                                "Value_A1_HI", "Value_A1_LO"
                            });

                            // The stored codes do not follow the list order. "B 4 .. 20" stores 2
                            // and "C 0 .. 20" stores 1, and the P modes are swapped the same way
                            // (BP stores 5, CP stores 4). Moving an entry changes only where it
                            // appears in the list, not its stored value. Unlike the other combos,
                            // this one is stored as ValueInt.
                            AddControl("DiapazonA1", "ValueInt", new aComboList("DiapazonA1",
                                                                           labelText: "Режим, mA:",
                                                                           labelDescription: "диапазон аналогового выхода",
                                                                           labelStyle: LabelType.Normal,
                                                                           labelVisible: true,
                                                                           readOnly: false,
                                                                           padding: ControlPadding.TopBottom,
                                                                           size: InputSize.Middle,
                                                                           privateEnums: new NewItemList
                                                                           { 
                                                                                { "A 0 .. 5", 0 },                           // REZIM_A
                                                                                { "B 4 .. 20", 2 },                          // REZIM_B
                                                                                { "C 0 .. 20", 1 },                          // REZIM_C
                                                                                { "AP 0 .. 2,5 .. 5", 3 },                   // REZIM_AP
                                                                                { "BP 4 .. 12 .. 20", 5 },                   // REZIM_BP
                                                                                { "CP 0 .. 10 .. 20", 4 },                   // REZIM_CP
                                                                                { "EP -5 .. 0 .. 5", 6 }                     // REZIM_EP 
                                                                           },
                                                                           visible: ViewMode.All));



                            // UpdateAllControlsAndGroups sets Param_A1 to enttypeParam_A_mA.RI for
                            // DC and AC, and to enttypeParam_A_mA.F for frequency, whenever
                            // MeasureType itself changes.
                            AddControl("Param_A1", "OneUInt01", new aComboList("Param_A1",
                                                                           labelText: "Преобразуем. параметр:",
                                                                           labelDescription: "параметр-источник для аналогового выхода 1\r\n(реальный входной сигнал или частота)",
                                                                           labelStyle: LabelType.Normal,
                                                                           labelVisible: true,
                                                                           readOnly: false,
                                                                           padding: ControlPadding.Normal,
                                                                           size: InputSize.WideTab,
                                                                           privateEnums: new NewItemList
                                                                           { 
                                                                                { "вход.сигнал", 0 },                           // RI
                                                                                { "частота", 1 }                                // F
                                                                           },
                                                                           visible: ViewMode.All));


                            // Value_A1_HI and Value_A1_LO are the keys named in the split lists of
                            // real_hi and real_lo with Operation.CopyAndWrite. Renaming them would
                            // break those references.
                            AddControl("Value_A1_HI", "OneFloatString1032", new aTextBox("Value_A1_HI",
                                                                                labelText: "Верхнее значение:",
                                                                                labelDescription: "значение входного сигнала соответствующее\r\nверхнему значению диапазона аналогового выхода\r\n\r\nПримечание:\r\nзадается в единицах реального входного сигнала",
                                                                                labelVisible: true,
                                                                                readOnly: false,
                                                                                padding: ControlPadding.Normal,
                                                                                size: InputSize.Normal,
                                                                                visible: ViewMode.All));


                            AddControl("Value_A1_LO", "OneFloatString1032", new aTextBox("Value_A1_LO",
                                                                                labelText: "Нижнее значение:",
                                                                                labelDescription: "значение входного сигнала соответствующее\r\nнижнему значению диапазона аналогового выхода\r\n\r\nПримечание:\r\nзадается в единицах реального входного сигнала",
                                                                                labelVisible: true,
                                                                                readOnly: false,
                                                                                padding: ControlPadding.Bottom,
                                                                                size: InputSize.Normal,
                                                                                visible: ViewMode.All));

                            #endregion
                        }
                        #endregion
                        #region Right
                        // Only SH0201 passes both checks and builds DiapazonA2, Param_A2,
                        // Value_A2_HI and Value_A2_LO. They use the same stored codes and layout
                        // as output 1.
                        if (value != ttype_pribor.SH01)
                        {
                            if (value != ttype_pribor.SH00)
                            {
                                #region grAout2
                                IndexControl.Add("grAout2", new List<string> 
                                { 
                                    "DiapazonA2", "Param_A2",                           // REZHIM
                                    "Value_A2_HI", "Value_A2_LO"
                                });

                                AddControl("DiapazonA2", "ValueInt", new aComboList("DiapazonA2",
                                                                               labelText: "Режим, mA:",
                                                                               labelDescription: "диапазон аналогового выхода",
                                                                               labelStyle: LabelType.Normal,
                                                                               labelVisible: true,
                                                                               readOnly: false,
                                                                               padding: ControlPadding.TopBottom,
                                                                               size: InputSize.Middle,
                                                                               privateEnums: new NewItemList
                                                                               { 
                                                                                    { "A 0 .. 5", 0 },                          // REZIM_A
                                                                                    { "B 4 .. 20", 2 },                         // REZIM_B
                                                                                    { "C 0 .. 20", 1 },                         // REZIM_C
                                                                                    { "AP 0 .. 2,5 .. 5", 3 },                  // REZIM_AP
                                                                                    { "BP 4 .. 12 .. 20", 5 },                  // REZIM_BP
                                                                                    { "CP 0 .. 10 .. 20", 4 },                  // REZIM_CP
                                                                                    { "EP -5 .. 0 .. 5", 6 }                    // REZIM_EP 
                                                                               },
                                                                               visible: ViewMode.All));



                                AddControl("Param_A2", "OneUInt01", new aComboList("Param_A2",
                                                                               labelText: "Преобразуем. параметр:",
                                                                               labelDescription: "параметр-источник для аналогового выхода 2\r\n(реальный входной сигнал или частота)",
                                                                               labelStyle: LabelType.Normal,
                                                                               labelVisible: true,
                                                                               readOnly: false,
                                                                               padding: ControlPadding.Normal,
                                                                               size: InputSize.WideTab,
                                                                               privateEnums: new NewItemList 
                                                                               { 
                                                                                    { "вход.сигнал", 0 },                       // RI
                                                                                    { "частота", 1 }                            // F
                                                                               },
                                                                               visible: ViewMode.All));


                                AddControl("Value_A2_HI", "OneFloatString1032", new aTextBox("Value_A2_HI",
                                                                                    labelText: "Верхнее значение:",
                                                                                    labelDescription: "значение входного сигнала соответствующее\r\nверхнему значению диапазона аналогового выхода\r\n\r\nПримечание:\r\nзадается в единицах реального входного сигнала",
                                                                                    labelVisible: true,
                                                                                    readOnly: false,
                                                                                    padding: ControlPadding.Normal,
                                                                                    size: InputSize.Normal,
                                                                                    visible: ViewMode.All));


                                AddControl("Value_A2_LO", "OneFloatString1032", new aTextBox("Value_A2_LO",
                                                                                    labelText: "Нижнее значение:",
                                                                                    labelDescription: "значение входного сигнала соответствующее\r\nнижнему значению диапазона аналогового выхода\r\n\r\nПримечание:\r\nзадается в единицах реального входного сигнала",
                                                                                    labelVisible: true,
                                                                                    readOnly: false,
                                                                                    padding: ControlPadding.Bottom,
                                                                                    size: InputSize.Normal,
                                                                                    visible: ViewMode.All));
                                #endregion
                            }
                        }
                        #endregion
                    #endregion

                    #region TabCalibration
                        #region TopLeft
                        // The note label comes first, then the high, middle and low calibration
                        // controls. These three keys are the ones named with Operation.AfterRead
                        // in every MeasureType split list.
                        IndexControl.Add("grCalibrationInput", new List<string> 
                        { 
                             "ClbInput_primechanie", "ClbInputHI", "ClbInputMID", "ClbInputLO"                 // CLB
                        });

                        // This note is display-only, with an empty storage kind and TopBottom
                        // padding. It stays visible as part of grCalibrationInput unless
                        // MeasureType 2 hides the whole group.
                        AddControl("ClbInput_primechanie", "", new aLabel(text: "Перед нажатием кнопки убедитесь, что \r\nподан соответствующий сигнал с калибратора!",
                                                                          padding: ControlPadding.TopBottom,
                                                                          visible: ViewMode.All));




                        // Each input calibration control gets two names (CLB100 and CLB100read
                        // here) and a single caption entry holding 0d. UpdateAllControlsAndGroups
                        // replaces the caption through NewprivateEnums with a value formatted from
                        // real_hi.
                        AddControl("ClbInputHI", "Float1032", new aclbInput("CLB100", "CLB100read",
                                                                            label: "Калибровка верхнего значения",
                                                                            labelStyle: ControlPadding.TopBottom,
                                                                            privateEnums: new NewItemClb 
                                                                            { 
                                                                                { "100%", 0d }
                                                                            },
                                                                            visible: ViewMode.All));

                        // The middle point starts with the caption "50%". For MeasureType 0 the
                        // update replaces it with real_lo itself, and otherwise with the result of
                        // Convert_to_Scale_Double for 50.
                        AddControl("ClbInputMID", "Float1032", new aclbInput("CLB50", "CLB50read",
                                                                           label: "Калибровка среднего значения ",
                                                                           labelStyle: ControlPadding.TopBottom,
                                                                           privateEnums: new NewItemClb 
                                                                            { 
                                                                                { "50%", 0d }
                                                                            },
                                                                           visible: ViewMode.All));

                        // The low point starts with the caption "%". The update chooses its
                        // replacement from the -100 argument for DC and from the 3 argument for AC
                        // and frequency.
                        AddControl("ClbInputLO", "Float1032", new aclbInput("CLB0", "CLB0read",
                                                                            label: "Калибровка нижнего значения",
                                                                            labelStyle: ControlPadding.TopBottom,
                                                                            privateEnums: new NewItemClb 
                                                                            { 
                                                                                { "%", 0d }
                                                                            },
                                                                            visible: ViewMode.All));

                        #endregion
                        #region TopRight
                        // The note and the button share grReset, so the warning text always
                        // appears directly above the reset action.
                        IndexControl.Add("grReset", new List<string> 
                        { 
                            "RESET_primechanie", "RESET"
                        });

                        AddControl("RESET_primechanie", "", new aLabel("Внимание!\r\n\r\nПосле нажатия кнопки все настройки будут заменены на заводские.\r\n\r\n", "",
                                                                          padding: ControlPadding.TopBottom,
                                                                          visible: ViewMode.All));


                        // The button's split list names RESET itself with Operation.ReadConfig.
                        // The button lists itself as its own follow-up control.
                        AddControl("RESET", "OneUInt01", new aButtonCenter("RESET",
                                                                    sList: new SplitControlList
                                                                    {
                                                                        { "RESET", Operation.ReadConfig }
                                                                    },
                                                                    label: "Заводские настройки:",
                                                                    size: "восстановить",
                                                                    visible: ViewMode.All));
                        #endregion
                        #region Bottom
                        // Analog-output calibration is built for SH01 and SH0201. For SH00 no
                        // grCalibrationAnalogOut group or output calibration controls exist.
                        if (value != ttype_pribor.SH00)
                        {
                            IndexControl.Add("grCalibrationAnalogOut", new List<string> 
                            { 
                                "ClbOutput1", "ClbOutput2"
                            });

                            // Output calibration takes one name, CLB_A1_ALL, and two caption
                            // entries (0% and 100%). The input calibration controls take two names
                            // and one entry.
                            AddControl("ClbOutput1", "Float1032", new aclbOutput("CLB_A1_ALL", label: "Аналоговый выход 1",
                                                                        labelStyle: ControlPadding.TopBottom,
                                                                        privateEnums: new NewItemClb { { "0%", 0d }, { "100%", 0d } },
                                                                        visible: ViewMode.All));

                            // The if has no braces and governs only this single call, so
                            // ClbOutput2 exists only for SH0201, which has a second analog output.
                            if (value != ttype_pribor.SH01)
                                AddControl("ClbOutput2", "Float1032", new aclbOutput("CLB_A2_ALL", label: "Аналоговый выход 2",
                                                                        labelStyle: ControlPadding.TopBottom,
                                                                        privateEnums: new NewItemClb { { "0%", 0d }, { "100%", 0d } },
                                                                        visible: ViewMode.All));
                        }


                        #endregion

                    #endregion


                    #endregion

                    // After the switch nothing else runs, so break here and the return in default
                    // end the method the same way.
                    break;

                // Unsupported types leave IndexTab, IndexGroup and IndexControl untouched, and the
                // unit shows nothing.
                default:
                    return;
            }
        }

        #region Events
        /// <summary>
        /// Handler for control changes. It runs in three stages: note labels for discrete modes,
        /// then MeasureType-driven group state, output resets and rich-panel visibility, then
        /// calibration captions. sender is expected to be the control that changed, because the
        /// output reset is restricted by comparing its Name with MeasureType.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            // This first switch also accepts device types that this class never builds. For any
            // type not listed it simply falls through to the second switch.
            switch (TypePribor)
            {
                #region Grouping Pribor
                // Grouping pribor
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
                    // Only the mode combo is checked before the lookup. The matching
                    // Dout*_primechanie label is assumed to exist whenever its UPRAV_K* combo
                    // does, which holds for the pairs created in CreateDynamicControls.
                    if (AllControl.ContainsKey("UPRAV_K1"))
                    {
                        AllControl["Dout1_primechanie"].labelText =  MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K1"] as aComboList).val);
                    }
                    if (AllControl.ContainsKey("UPRAV_K2"))
                    {
                        AllControl["Dout2_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K2"] as aComboList).val);
                    }

                    // A third discrete output is handled with the same pattern.
                    // CreateDynamicControls in this class adds only K1 and K2.
                    if (AllControl.ContainsKey("UPRAV_K3"))
                    {
                        AllControl["Dout3_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie((AllControl["UPRAV_K3"] as aComboList).val);
                    }


                    break;
                #endregion
            }

            // The second switch does the MeasureType-specific work and the caption update. Types
            // other than SH00, SH01 and SH0201 return here after the note labels.
            switch (TypePribor)
            {
                case ttype_pribor.SH00:
                case ttype_pribor.SH01: 
                case ttype_pribor.SH0201:
                    // All lookups of MeasureType inside this block, including the rich-panel
                    // check, rely on this guard.
                    if (AllControl.ContainsKey("MeasureType"))
                    {

                        #region DC
                        // The value 0, 1 or 2 comes from the privateEnums entries commented DC_I,
                        // AC_I and F. Any other value matches no case, so group states and output
                        // sources stay as they were.
                        switch ((AllControl["MeasureType"] as aComboList).val)
                        {
                            // DC shows input calibration and enables the main and real scale
                            // groups, while both frequency groups are disabled.
                            case 0:
                                #region ttypeMeasure.DC

                                if (AllGroup.ContainsKey("grCalibrationInput"))
                                {
                                    AllGroup["grCalibrationInput"].Visible = true;
                                }

                                if (AllGroup.ContainsKey("grZak"))
                                {
                                    AllGroup["grZak"].Enabled = true;
                                }
                                if (AllGroup.ContainsKey("grReal"))
                                {
                                    AllGroup["grReal"].Enabled = true;
                                }
                                if (AllGroup.ContainsKey("grFZak"))
                                {
                                    AllGroup["grFZak"].Enabled = false;
                                }
                                if (AllGroup.ContainsKey("grFReal"))
                                {
                                    AllGroup["grFReal"].Enabled = false;
                                }


                                // The sender's Name is compared with MeasureType so that output
                                // sources are reset only when MeasureType itself was changed.
                                // Changes to other controls leave the user's chosen sources alone.
                                // Cases 0 and 1 force the same signal sources, and case 2 forces
                                // the frequency sources.
                                if ((sender as Control).Name == "MeasureType")
                                {
                                    if (AllControl.ContainsKey("PARAM_K1"))
                                    {
                                        (AllControl["PARAM_K1"] as aComboList).val = (int)enttypeParam_K.SIGNAL;
                                        // Each reset writes both the combo's val and the OneUInt01
                                        // of the Parameter found by the control's Tag. This keeps
                                        // the screen and the shared dictionary in step. If the Tag
                                        // is not a key of the dictionary, the Dictionary indexer
                                        // throws KeyNotFoundException.
                                        parameters[AllControl["PARAM_K1"].Tag.ToString()].OneUInt01 = (int)enttypeParam_K.SIGNAL;
                                    }

                                    if (AllControl.ContainsKey("PARAM_K2"))
                                    {
                                        (AllControl["PARAM_K2"] as aComboList).val = (int)enttypeParam_K.SIGNAL;
                                        // PARAM_K2 exists only for SH0201. For SH01 the
                                        // ContainsKey check skips this write.
                                        parameters[AllControl["PARAM_K2"].Tag.ToString()].OneUInt01 = (int)enttypeParam_K.SIGNAL;
                                    }

                                    if (AllControl.ContainsKey("Param_A1"))
                                    {
                                        (AllControl["Param_A1"] as aComboList).val = (int)enttypeParam_A_mA.RI;
                                        parameters[AllControl["Param_A1"].Tag.ToString()].OneUInt01 = (int)enttypeParam_A_mA.RI;
                                    }

                                    if (AllControl.ContainsKey("Param_A2"))
                                    {
                                        (AllControl["Param_A2"] as aComboList).val = (int)enttypeParam_A_mA.RI;
                                        // Analog sources use the enttypeParam_A_mA values, while
                                        // the discrete sources above use enttypeParam_K, even
                                        // though both kinds of combo list the same two entries.
                                        parameters[AllControl["Param_A2"].Tag.ToString()].OneUInt01 = (int)enttypeParam_A_mA.RI;
                                    }
                                }
                                #endregion
                                break;
                            // AC differs from DC only in the group states: the frequency groups
                            // are also enabled, so all four scale groups can be edited. The output
                            // resets below match case 0.
                            case 1:
                                #region ttypeMeasure.AC

                                if (AllGroup.ContainsKey("grCalibrationInput"))
                                {
                                    AllGroup["grCalibrationInput"].Visible = true;
                                }

                                if (AllGroup.ContainsKey("grZak"))
                                {
                                    AllGroup["grZak"].Enabled = true;
                                }
                                if (AllGroup.ContainsKey("grReal"))
                                {
                                    AllGroup["grReal"].Enabled = true;
                                }
                                if (AllGroup.ContainsKey("grFZak"))
                                {
                                    AllGroup["grFZak"].Enabled = true;
                                }
                                if (AllGroup.ContainsKey("grFReal"))
                                {
                                    AllGroup["grFReal"].Enabled = true;
                                }

                                // The same MeasureType-only reset as in DC. Outputs are forced
                                // back to the signal source when switching to AC.
                                if ((sender as Control).Name == "MeasureType")
                                {
                                    if (AllControl.ContainsKey("PARAM_K1"))
                                    {
                                        (AllControl["PARAM_K1"] as aComboList).val = (int)enttypeParam_K.SIGNAL;
                                        parameters[AllControl["PARAM_K1"].Tag.ToString()].OneUInt01 = (int)enttypeParam_K.SIGNAL;
                                    }

                                    if (AllControl.ContainsKey("PARAM_K2"))
                                    {
                                        (AllControl["PARAM_K2"] as aComboList).val = (int)enttypeParam_K.SIGNAL;
                                        parameters[AllControl["PARAM_K2"].Tag.ToString()].OneUInt01 = (int)enttypeParam_K.SIGNAL;
                                    }

                                    if (AllControl.ContainsKey("Param_A1"))
                                    {
                                        (AllControl["Param_A1"] as aComboList).val = (int)enttypeParam_A_mA.RI;
                                        parameters[AllControl["Param_A1"].Tag.ToString()].OneUInt01 = (int)enttypeParam_A_mA.RI;
                                    }

                                    if (AllControl.ContainsKey("Param_A2"))
                                    {
                                        (AllControl["Param_A2"] as aComboList).val = (int)enttypeParam_A_mA.RI;
                                        parameters[AllControl["Param_A2"].Tag.ToString()].OneUInt01 = (int)enttypeParam_A_mA.RI;
                                    }
                                }
                                #endregion
                                break;
                            // Frequency hides the input calibration group and disables the
                            // current-scale groups, leaving only the frequency scales editable.
                            case 2:
                                #region ttypeMeasure.F

                                if (AllGroup.ContainsKey("grCalibrationInput"))
                                {
                                    AllGroup["grCalibrationInput"].Visible = false;
                                }

                                if (AllGroup.ContainsKey("grZak"))
                                {
                                    AllGroup["grZak"].Enabled = false;
                                }
                                if (AllGroup.ContainsKey("grReal"))
                                {
                                    AllGroup["grReal"].Enabled = false;
                                }
                                if (AllGroup.ContainsKey("grFZak"))
                                {
                                    AllGroup["grFZak"].Enabled = true;
                                }
                                if (AllGroup.ContainsKey("grFReal"))
                                {
                                    AllGroup["grFReal"].Enabled = true;
                                }

                                // Switching to frequency sets each existing output source to the
                                // frequency value, both in the combo and in the parameter behind
                                // it.
                                if ((sender as Control).Name == "MeasureType")
                                {
                                    #region DataPicker AutoSet Outputs
                                    // Устанавливаем выход на частоту при выборе Измеряемого сигнала по частоте
                                    if (AllControl.ContainsKey("PARAM_K1"))
                                    {
                                        (AllControl["PARAM_K1"] as aComboList).val = (int)enttypeParam_K.FREQ;
                                        parameters[AllControl["PARAM_K1"].Tag.ToString()].OneUInt01 = (int)enttypeParam_K.FREQ;
                                    }

                                    if (AllControl.ContainsKey("PARAM_K2"))
                                    {
                                        (AllControl["PARAM_K2"] as aComboList).val = (int)enttypeParam_K.FREQ;
                                        parameters[AllControl["PARAM_K2"].Tag.ToString()].OneUInt01 = (int)enttypeParam_K.FREQ;
                                    }

                                    if (AllControl.ContainsKey("Param_A1"))
                                    {
                                        (AllControl["Param_A1"] as aComboList).val = (int)enttypeParam_A_mA.F;
                                        parameters[AllControl["Param_A1"].Tag.ToString()].OneUInt01 = (int)enttypeParam_A_mA.F;
                                    }

                                    if (AllControl.ContainsKey("Param_A2"))
                                    {
                                        (AllControl["Param_A2"] as aComboList).val = (int)enttypeParam_A_mA.F;
                                        parameters[AllControl["Param_A2"].Tag.ToString()].OneUInt01 = (int)enttypeParam_A_mA.F;
                                    }
                                    #endregion
                                }
                                #endregion
                                break;
                        }
                        #endregion

                        #region Control visiblity


                        // Layout of the rich-panel box is suspended while the visibility of
                        // several panels changes, so it is laid out once at ResumeLayout instead
                        // of once per panel.
                        groupBoxRich.SuspendLayout();

                        #region Control richpanel visiblity


                        // For DC, only panels whose Name is exactly "F" are hidden, and the others
                        // keep their current visibility. For AC or frequency every panel is made
                        // visible. For example, going from 0 to 2 brings the "F" panels back, and
                        // going from 2 to 0 hides them again.
                        if ((AllControl["MeasureType"] as aComboList).val == 0)
                        {
                            foreach (var panel in AllRichPanel)
                            {
                                if (panel.Name == "F")
                                {
                                    panel.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // This branch also covers any MeasureType value other than 0, not just
                            // 1 and 2.
                            foreach (var panel in AllRichPanel)
                            {
                                panel.Visible = true;
                            }
                        }

                        #endregion

                        // ResumeLayout must be called after every SuspendLayout. Both branches
                        // above only set Visible and fall through to it.
                        groupBoxRich.ResumeLayout();

                        #endregion
                    }
 
                    // The captions need both range bounds and the measure type, so the
                    // recalculation is skipped unless all three controls exist. This part runs
                    // after the rich-panel block on every call for these types.
                    if (AllControl.ContainsKey("real_lo") && AllControl.ContainsKey("real_hi") && AllControl.ContainsKey("MeasureType"))
                    {
                        int Measure = (AllControl["MeasureType"] as aComboList).val;
                        // Both bounds are converted to double before any caption is changed, so if
                        // either conversion throws, no caption is left half-updated.
                        double RL = System.Convert.ToDouble(Lib.MyClass.Match_FloatString((AllControl["real_lo"] as aTextBox).val));
                        double RH = System.Convert.ToDouble(Lib.MyClass.Match_FloatString((AllControl["real_hi"] as aTextBox).val));

                        // The high caption is real_hi formatted with "0.###": up to three decimals
                        // with trailing zeros dropped, so 20.0 shows "20" and 4.12345 shows
                        // "4.123".
                        if (AllControl.ContainsKey("ClbInputHI"))
                        {
                            (AllControl["ClbInputHI"] as aclbInput).NewprivateEnums = new NewItemClb { { RH.ToString("0.###") } };
                        }
                        // For DC the middle caption is simply real_lo. For AC and frequency it is
                        // Convert_to_Scale_Double called with 50 over 0 to 100 and the RL to RH
                        // range. Both results use the same "0.###" format.
                        if (AllControl.ContainsKey("ClbInputMID"))
                        {
                            (AllControl["ClbInputMID"] as aclbInput).NewprivateEnums = new NewItemClb
                            {{(Measure == 0) ? RL.ToString("0.###") : (Lib.MyClass.Convert_to_Scale_Double(50, 0, 100, RL, RH)).ToString("0.###")}};
                        }
                        // The low caption always comes from Convert_to_Scale_Double over 0 to 100
                        // and RL to RH. DC passes -100 and the other measure types pass 3.
                        // Changing either argument changes what the low calibration point
                        // displays.
                        if (AllControl.ContainsKey("ClbInputLO"))
                        {
                            (AllControl["ClbInputLO"] as aclbInput).NewprivateEnums = new NewItemClb{{(Measure == 0) ? Lib.MyClass.Convert_to_Scale_Double(-100, 0, 100, RL, RH).ToString("0.###") :
                                                                                                        (Lib.MyClass.Convert_to_Scale_Double(3, 0, 100, RL, RH)).ToString("0.###")}};
                        }
                    }

                    // The break ends processing for the three supported types. Nothing else runs
                    // after this switch.
                    break;

                // For other types the method returns after the note-label stage, without touching
                // groups, panels or captions.
                default:
                    return;
            }
        }

        #endregion

    }
}
