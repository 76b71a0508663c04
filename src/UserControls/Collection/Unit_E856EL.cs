/*
 * Builds the settings screen for the E856EL device type: a mode tab with input and scale groups
 * and a port tab with two serial ports. The constructor only stores the device type, serial and
 * the caller's shared parameter dictionary, panel list and group box, and CreateDynamicControls
 * must run afterwards to fill IndexTab, IndexGroup and IndexControl and create each tab, group and
 * control under the same string keys. No control depends on another, so UpdateAllControlsAndGroups
 * has nothing to refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Konfigurator.MeasurePanel;

namespace Konfigurator.UserControls.Collection
{
    //Е856ЭЛ (преобразователь постоянного тока/напряжения): настройки по списку регистров прибора (MonitorStrokaSpisok)
    class Unit_E856EL : CollectionUnit
    {
        /// <summary>
        /// The dictionary, panel list and group box are kept as the same objects the caller passed;
        /// nothing is created here.
        /// </summary>
        public Unit_E856EL(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            TypePribor = value;
            Serial = serial;
            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        /// <summary>
        /// Only ttype_pribor.E856EL produces controls; for any other value only subID is stored.
        /// Group lists are filed under the tab key plus _Left or _Right, and control lists under
        /// the group key, so these strings must match the AddTab and AddGroup keys exactly.
        /// </summary>
        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // Stored before the switch, so it is set even when the type does not match.
            _subID = subID;

            switch (value)
            {
                case ttype_pribor.E856EL:
                    {
                        // Only two tabs, Rezhim and Port; this device gets no output or
                        // calibration tabs and no name or version groups.
                        IndexTab.Add("TabRezhim");
                        IndexTab.Add("TabPort");
                        //Вкладки ----------------------------------------------------------
                        AddTab("TabRezhim", "Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight);
                        AddTab("TabPort", "Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight);
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabRezhim_Left", new List<string> { "grInput", "grZak" });
                        AddGroup("grInput", new ActiveGroup("Входной сигнал"));
                        IndexControl.Add("grInput", new List<string> { "MeasureType", "Input_Range" });
                        // The input kind is a two-entry combo coded 0 and 1.
                        AddControl("MeasureType", "OneUInt01", new aComboList("MeasureType", null, "Тип преобразователя:", "тип преобразователя", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "напряжение", 0 }, { "ток", 1 } }));
                        // The range number is not limited beyond 0 to 65535.
                        AddControl("Input_Range", "OneUInt01", new aNumeric("Input_Range", ControlClb.None, "Номер диапазона:", "номер диапазона входного сигнала", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(65535), ViewMode.All));

                        AddGroup("grZak", new ActiveGroup("Заказанная шкала"));
                        IndexControl.Add("grZak", new List<string> { "zak_hi", "zak_lo" });
                        // Both scale ends use OneFloatString3210, while float text boxes in the
                        // other units use OneFloatString1032; keep each string as given.
                        AddControl("zak_hi", "OneFloatString3210", new aTextBox("zak_hi", null, "Верхнее значение:", "верхнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));
                        AddControl("zak_lo", "OneFloatString3210", new aTextBox("zak_lo", null, "Нижнее значение:", "нижнее значение заказанного диапазона", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, ViewMode.All));

                        IndexGroup.Add("TabRezhim_Right", new List<string> { "grMode" });
                        AddGroup("grMode", new ActiveGroup("Режим работы"));
                        IndexControl.Add("grMode", new List<string> { "Mode_MI80" });
                        // A numeric control limited to 0 and 1, used here as a two-state switch.
                        AddControl("Mode_MI80", "OneUInt01", new aNumeric("Mode_MI80", ControlClb.None, "Режим Табло/МИ80.3:", "режим Табло/МИ80.3", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Normal, new decimal(0), new decimal(1), ViewMode.All));
                        //-------------------------------------------------------------------
                        IndexGroup.Add("TabPort_Left", new List<string> { "grPort1" });
                        AddGroup("grPort1", new ActiveGroup("Порт 1"));
                        // Port 1 keys have no suffix, as in the other units.
                        IndexControl.Add("grPort1", new List<string> { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb" });
                        // The address is limited to 1 through 247.
                        AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора на 1-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                        // Each speed entry stores the number it shows.
                        AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }));
                        AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }));
                        // The stop-bit codes are positions, not counts: 0.5 maps to 0 and 2 maps
                        // to 3.
                        AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }));

                        IndexGroup.Add("TabPort_Right", new List<string> { "grPort2" });
                        AddGroup("grPort2", new ActiveGroup("Порт 2"));
                        // Port 2 has six controls, two more than port 1: the INT2_On switch and
                        // the send period.
                        IndexControl.Add("grPort2", new List<string> { "INT2_On", "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "INT_period2" });
                        // A checkbox that switches port 2 on; the other port 2 controls are built
                        // regardless of its state.
                        AddControl("INT2_On", "OneUInt01", new aCheckBox("INT2_On", "Порт 2:", "включение порта 2", LabelType.SmallTab, "вкл.", true, false, ControlPadding.Normal, InputSize.Normal));
                        AddControl("INT_Ad2", "OneUInt01", new aNumeric("INT_Ad2", ControlClb.None, "Адрес:", "адрес прибора на 2-ом порту", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(1), new decimal(247)));
                        AddControl("INT_bd2", "OneUInt01", new aComboList("INT_bd2", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "9600", 9600 }, { "19200", 19200 }, { "38400", 38400 }, { "57600", 57600 } }));
                        AddControl("INT_Pb2", "OneUInt01", new aComboList("INT_Pb2", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "нет", 0 }, { "чет", 1 }, { "нечет", 2 } }));
                        AddControl("INT_Sb2", "OneUInt01", new aComboList("INT_Sb2", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new NewItemList { { "0.5", 0 }, { "1", 1 }, { "1.5", 2 }, { "2", 3 } }));
                        // The send period in milliseconds, limited to 0 through 65535.
                        AddControl("INT_period2", "OneUInt01", new aNumeric("INT_period2", ControlClb.None, "Период, мс:", "период отправки данных", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, new decimal(0), new decimal(65535)));
                        break;
                    }
            }
        }

        /// <summary>
        /// Intentionally empty: no control here changes another control's text or visibility.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
        }
    }
}
