/*
 * Builds the settings screen for an SHM96 meter as tabs, then groups on each tab side, then
 * controls. Each control is bound to a parameter key and a format key. CreateDynamicControls fills
 * the IndexTab, IndexGroup and IndexControl lists with names and registers a matching object under
 * each name through AddTab, AddGroup and AddControl. The constructor only stores the references
 * the caller shares. UpdateAllControlsAndGroups rewrites the discrete-output note labels for the
 * device types it lists; for any other TypePribor, SHM96 included, it returns without changes.
 */
using System;
using System.Collections.Generic;

namespace Konfigurator.UserControls.Collection
{
  /// <summary>
  /// Device-specific layout unit; the layout is built only by the SHM96 branch of
  /// CreateDynamicControls.
  /// </summary>
  internal class Unit_SHM96 : CollectionUnit
  {
    /// <summary>
    /// The dictionary, panel list and group box are reference types, so the stored fields point at
    /// the caller's objects, and anything added through them is seen by the caller too.
    /// </summary>
    public Unit_SHM96(ref Dictionary<string, Parameter> parameters, ref List<MeasurePanel.RichPanel> AllRichPanel, ref  System.Windows.Forms.GroupBox groupBoxRich, ttype_pribor value, int serial)
    {
      TypePribor = value;
      Serial = serial;
      this.parameters = parameters;
      this.AllRichPanel = AllRichPanel;
      this.groupBoxRich = groupBoxRich;
    }

    /// <summary>
    /// _subID is stored before the switch, so it is set even when value matches no case; any value
    /// other than SHM96 adds no tabs, groups or controls.
    /// </summary>
    public override void CreateDynamicControls(ttype_pribor value, UInt16 subID)
    {
      _subID = subID;
      switch (value)
      {
        case ttype_pribor.SHM96:

          // These tab keys are the ones passed to AddTab below and used as prefixes of the
          // IndexGroup keys, such as "TabRezhim_Left".
          IndexTab.Add("TabRezhim");
          IndexTab.Add("TabEdIzm");
          IndexTab.Add("TabPort");
          IndexTab.Add("TabCalibration");

          AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight);
          AddTab("TabEdIzm", "Единицы измерения", IconIndex.orange, "Единицы измерения", PanelSheme.LeftRight);
          AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight);
          // The calibration tab uses the TopBottom scheme, so its groups are listed under
          // "TabCalibration_Top" instead of Left/Right keys; it also carries ViewMode.Extended.
          AddTab("TabCalibration", "Калибровка", IconIndex.red, "Калибровка", PanelSheme.TopBottom, ViewMode.Extended);

          //#############################################################################################################

          IndexGroup.Add("TabRezhim_Left", new List<string> { "grIU", "grKIKU", "grVer", "grName" });

          // The connection-scheme combo is shown only in Admin view mode.
          AddGroup("grIU", new ActiveGroup("Тип ЩМ"));
          IndexControl.Add("grIU", new List<string> { "typeSHM", "rI", "rU", "label_IU" });
          // The second AddControl argument is a format key chosen per control, not per control
          // type: rI and rU are both text boxes, but rI uses "OneFloatString1032" and rU uses
          // "OneUIntString01".
          AddControl("typeSHM", "OneUInt01", new aComboList("typeSHM", null, "Схема:", "схема подключения ЩМ", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Long, new NewItemList {
            { "3х проводная", 0 },
            { "4х проводная", 1 } }, ViewMode.Admin));
          AddControl("rI", "OneFloatString1032", new aTextBox("rI", null, "Номинальный ток:", "номинальный ток,\r\nединица измерения - А", LabelType.Normal, true));
          AddControl("rU", "OneUIntString01", new aTextBox("rU", null, "Номин. напряжение:", "номинальное напряжение,\r\nединица измерения - В", LabelType.Normal, true));

          AddGroup("grKIKU", new ActiveGroup("Коэффициенты"));
          IndexControl.Add("grKIKU", new List<string> { "KI", "KU" });
          // Both ratios are limited to 1..65535, which fits an unsigned 16-bit value and excludes
          // zero.
          AddControl("KI", "OneUInt01", new aNumeric("KI", ControlClb.None, "Коэффициент по току:", "коэффициент трансформации по току", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535));
          AddControl("KU", "OneUInt01", new aNumeric("KU", ControlClb.None, "Коэфф. по напряжению:", "коэффициент трансформации по напряжению", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, 1, 65535));

          AddGroup("grName", new ActiveGroup("Информация", System.Windows.Forms.DockStyle.Bottom));
          IndexControl.Add("grName", new List<string> { "Name" });
          // Here the flag takes the value of the Serial passed at construction and is true only
          // when Serial equals 867; most controls in this file pass a literal in that position.
          AddControl("Name", "ValueString", new aTextBox("Name", null, "Серийный номер:", "серийный номер или информация о приборе", LabelType.Normal, Serial == 867, false, ControlPadding.Normal, InputSize.WideTab));
          // grVer is listed before grName in IndexGroup but registered after it; both groups dock
          // to the bottom, and grVer appears only in Admin view.
          AddGroup("grVer", new ActiveGroup("Версия программы", System.Windows.Forms.DockStyle.Bottom, ViewMode.Admin));
          IndexControl.Add("grVer", new List<string> { "Ver" });
          AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.Admin));


          IndexGroup.Add("TabRezhim_Right", new List<string> { "grLight", "grTypeScale", "grPeriodIndicate" });

          AddGroup("grLight", new ActiveGroup("Яркость", ViewMode.Extended));
          IndexControl.Add("grLight", new List<string> { "light" });
          // The brightness track bar spans 0 to 4 and, like its group, is limited to Extended
          // view.
          AddControl("light", "OneInt01", new aTrackBar("light", "", "яркость", true, false, ControlPadding.Normal, 0, 4, ViewMode.Extended));

          AddGroup("grTypeScale", new ActiveGroup("Тип шкалы"));
          IndexControl.Add("grTypeScale", new List<string> { "ts" });
          // Each radio item maps its text to a stored integer, for example "процентная шкала"
          // stores 2.
          AddControl("ts", "OneInt01", new aRadio("ts", "", "тип шкалы", true, false, ControlPadding.Normal, new NewItemList {
            { "с коэфф.трансформации", 0 }, { "без трансформации", 1 },  { "процентная шкала", 2 }}));

          AddGroup("grPeriodIndicate", new ActiveGroup("Обновление индикации", ViewMode.Extended));
          IndexControl.Add("grPeriodIndicate", new List<string> { "tn", "TEST_INDICATE" });
          // The 0.1 to 10 s range appears only in the hint text given to this text box.
          AddControl("tn", "OneFloatString1032", new aTextBox("tn", null, "Период, с:", "период обновления индикации,\r\nот 0,1 до 10 с", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.Extended));
          // The test button sits in the same group as the period and also gets the "OneUInt01"
          // format key.
          AddControl("TEST_INDICATE", "OneUInt01", new aButton("TEST_INDICATE", "Тест индикации:", "запустить тест", LabelType.Normal));

          //#############################################################################################################

          IndexGroup.Add("TabEdIzm_Left", new List<string> { "grEd" });

          AddGroup("grEd", new ActiveGroup("Единица измерения"));
          IndexControl.Add("grEd", new List<string> { "EdI", "EdU", "EdP" });
          // The stored value is the item's number, so "кА" stores 1.
          AddControl("EdI", "OneUInt01", new aComboList("EdI", null, "Ток:", "единица измерения тока", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Long, new NewItemList {
            { "А", 0 }, { "кА", 1 } }));
          AddControl("EdU", "OneUInt01", new aComboList("EdU", null, "Напряжение:", "единица измерения напряжения", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Long, new NewItemList {
            { "В", 0 }, { "кВ", 1 } }));
          AddControl("EdP", "OneUInt01", new aComboList("EdP", null, "Мощность:", "единица измерения мощности", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Long, new NewItemList {
            { "Вт / ВАр / ВА", 0 }, { "кВт / кВАр / кВА", 1 }, { "МВт / МВАр / МВА", 2 } }));

          IndexGroup.Add("TabEdIzm_Right", new List<string> { "grDot" });
          AddGroup("grDot", new ActiveGroup("Кол-во десятичных знаков"));
          IndexControl.Add("grDot", new List<string> { "DotI", "DotU", "DotP" });
          // The stored value equals the count of digits after the comma, for example "0,00" stores
          // 2.
          AddControl("DotI", "OneUInt01", new aComboList("DotI", null, "Ток:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } }));
          AddControl("DotU", "OneUInt01", new aComboList("DotU", null, "Напряжение:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } }));
          AddControl("DotP", "OneUInt01", new aComboList("DotP", null, "Мощность:", "кол-во десятичных знаков после запятой", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "0", 0 }, { "0,0", 1 }, { "0,00", 2 }, { "0,000", 3 } }));

          //#############################################################################################################

          IndexGroup.Add("TabPort_Left", new List<string> { "grPort1" });

          AddGroup("grPort1", new ActiveGroup("Порт 1"));
          IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb" });
          // The port-1 address is limited to 1..247.
          AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247));
          // For baud rate, the stored value is the rate itself (19200 stores 19200), unlike the
          // parity and stop-bit combos, which store item codes.
          AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "9600", 9600 }, 
            { "19200", 19200 }, 
            { "38400", 38400 }, 
            { "57600", 57600 }
          }));
          AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "нет", 0 }, 
            { "чет", 1 }, 
            { "нечет", 2 }
          }));
          // Stop bits are stored as codes 0..3 for 0.5, 1, 1.5 and 2, so one stop bit stores 1.
          AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "0.5", 0 }, 
            { "1", 1 }, 
            { "1.5", 2 }, 
            { "2", 3 }
          }));

          IndexGroup.Add("TabPort_Right", new List<string> { "grPort2" });

          AddGroup("grPort2", new ActiveGroup("Порт 2"));
          IndexControl.Add("grPort2", new List<string> { "INT2_rezhim", "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2" });
          // Port 2 repeats port 1's address range and item codes under keys ending in "2".
          AddControl("INT_Ad2", "OneUInt01", new aNumeric("INT_Ad2", ControlClb.None, "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247));
          AddControl("INT_bd2", "OneUInt01", new aComboList("INT_bd2", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "9600", 9600 }, 
            { "19200", 19200 }, 
            { "38400", 38400 }, 
            { "57600", 57600 }
          }));
          AddControl("INT_Pb2", "OneUInt01", new aComboList("INT_Pb2", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "нет", 0 }, 
            { "чет", 1 }, 
            { "нечет", 2 }
          }));
          AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList {
            { "0.5", 0 }, 
            { "1", 1 }, 
            { "1.5", 2 }, 
            { "2", 3 }
          }));

          //#############################################################################################################

          IndexGroup.Add("TabCalibration_Top", new List<string> { "grCalibrationInput" });

          AddGroup("grCalibrationInput", new ActiveGroup("Калибровка входного сигнала"));
          IndexControl.Add("grCalibrationInput", new List<string> { "ClbInput_primechanie", "ClbInputHI", "ClbInputLO" });
          // A static centred note with an empty format key, placed above the two calibration
          // controls.
          AddControl("ClbInput_primechanie", "", new aLabel("Перед нажатием кнопки убедитесь, что поданы соответствующие сигналы с калибратора!", "", LabelType.Center, ControlPadding.TopBottom));
          // The upper calibration uses write key "IUABC100" and read key "IUABC100read". It has
          // nine channels: three currents at 150% and three phase plus three line voltages at
          // 100%, each starting at 0.0.
          AddControl("ClbInputHI", "Float1032", new aclbInput("IUABC100", "IUABC100read", "Калибровка\r\nверхних значений", ControlPadding.TopBottom, new NewItemClb
          {
            {"Ia 150%", 0.0},
            {"Ib 150%", 0.0},
            {"Iс 150%", 0.0},
            {"Ua 100%", 0.0},
            {"Ub 100%", 0.0},
            {"Uc 100%", 0.0},
            {"Uab 100%", 0.0},
            {"Ubc 100%", 0.0},
            {"Uca 100%", 0.0}
          }, 9));
          // The lower calibration has six channels: the three currents and three phase voltages at
          // 0%, with no line voltages. It uses write key "IUABC0" and read key "IUABC0read".
          AddControl("ClbInputLO", "Float1032", new aclbInput("IUABC0", "IUABC0read", "Калибровка\r\nнижних значений", ControlPadding.TopBottom, new NewItemClb
          {
            {"Ia 0%", 0.0},
            {"Ib 0%", 0.0},
            {"Iс 0%", 0.0},
            {"Ua 0%", 0.0},
            {"Ub 0%", 0.0},
            {"Uc 0%", 0.0}
          }, 9));
          break;
      }
    }

    /// <summary>
    /// The EventHandler signature lets this method be attached to control events; it branches on
    /// the TypePribor stored by the constructor, not on anything in its arguments.
    /// </summary>
    public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
    {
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

          // Only the UPRAV_K1 key is checked. Dout1_primechanie is then indexed directly, so the
          // lookup throws KeyNotFoundException if that label is absent. Its text comes from
          // MainForm.GetTextDiscreteUpravlenie applied to the combo's val; the same pattern
          // repeats for outputs 2 and 3.
          if (AllControl.ContainsKey("UPRAV_K1"))
            AllControl["Dout1_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie(((aComboList)AllControl["UPRAV_K1"]).val);
          if (AllControl.ContainsKey("UPRAV_K2"))
            AllControl["Dout2_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie(((aComboList)AllControl["UPRAV_K2"]).val);
          if (AllControl.ContainsKey("UPRAV_K3"))
            AllControl["Dout3_primechanie"].labelText = MainForm.GetTextDiscreteUpravlenie(((aComboList)AllControl["UPRAV_K3"]).val);
          break;
        // Every type not listed above, SHM96 among them, returns here without touching any
        // control.
        default:
          return;
      }
    }
  }
}
