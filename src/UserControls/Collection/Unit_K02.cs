/*
 * Builds the settings screen for the K02 device. The constructor keeps the device type, serial
 * number and the caller's parameter dictionary, panel list and group box. CreateDynamicControls
 * then lays out two tabs: Режим, with a version field and a brightness slider, and Порт, with
 * address, speed, parity and stop-bit controls. Each tab, group and control key is first entered
 * in IndexTab, IndexGroup or IndexControl and then created with the matching Add call under the
 * same key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Konfigurator.MeasurePanel;

namespace Konfigurator.UserControls.Collection
{
    class Unit_K02 : CollectionUnit
    {
        /// <summary>
        /// The ref parameters are only read. The fields hold the same objects the caller passed, so
        /// changes to them are seen on both sides, but the caller's variables are never reassigned.
        /// </summary>
        public Unit_K02(ref Dictionary<string, Parameter> parameters, ref List<RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor value, int serial)
        {
            TypePribor = value;
            Serial = serial;

            this.parameters = parameters;
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;
        }

        public override void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
            // _subID is static on CollectionUnit, so all units share one value and the latest call
            // sets it for every one of them.
            CollectionUnit._subID = subID;

            // Only K02 is handled; for any other value no tab, group or control is added.
            switch (value)
            {
                case ttype_pribor.K02:

                    IndexTab.Add("TabRezhim");
                    IndexTab.Add("TabPort");
                    AddTab("TabRezhim", @"Режим", IconIndex.green, "Основные параметры", PanelSheme.LeftRight, ViewMode.All); //вкладка Режим
                    AddTab("TabPort", @"Порт", IconIndex.blue, "Параметры интерфейса", PanelSheme.LeftRight, ViewMode.All); //вкладка Интерфейс

                    #region [ Режим ]

                    // левая часть
                    IndexGroup.Add("TabRezhim_Left", new List<string>() { "grVer" });
                    // Group keys are the tab key plus _Left or _Right, matching the LeftRight
                    // layout given to each tab in AddTab.
                    AddGroup("grVer", new ActiveGroup(@"Версия программы"));
                    IndexControl.Add("grVer", new List<string>() { "Ver" });
                    AddControl("Ver", "ValueString", new aTextBox("Ver", null, "Версия ПО:", "версия ПО прибора", LabelType.Normal, false, false, ControlPadding.Normal, InputSize.WideTab, ViewMode.All));

                    // правая часть
                    IndexGroup.Add("TabRezhim_Right", new List<string>() { "grLight" });
                    AddGroup("grLight", new ActiveGroup(@"Яркость"));
                    IndexControl.Add("grLight", new List<string>() { "light" });
                    AddControl("light", "OneInt01", new aTrackBar("light", "", "яркость", true, false, ControlPadding.Normal, 0, 2, ViewMode.All));

                    #endregion [ Режим ]

                    #region [ Порт ]

                    // левая часть
                    IndexGroup.Add("TabPort_Left", new List<string>() { "grPort1", "grPort1prim" });
                    AddGroup("grPort1", new ActiveGroup(@"Порт"));
                    IndexControl.Add("grPort1", new List<string>() { "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb" });
                    AddControl("INT_Ad", "OneUInt01", new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All));
                    // Each item pairs the shown speed with the code stored for it. Codes start at
                    // 2, so 9600, the second item, is stored as 3 and not as its list position.
                    AddControl("INT_bd", "OneUInt01", new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle,
                        new NewItemList()
                        {
                            {"4800", 2},
                            {"9600", 3},
                            {"19200", 4},
                            {"38400", 5}
                        }, ViewMode.All));
                    AddControl("INT_Pb", "OneUInt01", new aComboList("INT_Pb", null, "Паритет:", "бит паритета", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle,
                        new NewItemList()
                        {
                            {"нет", 0},
                            {"чет", 1},
                            {"нечет", 2}
                        }, ViewMode.All));
                    // The stored stop-bit code is the count minus one: "1" is stored as 0 and "2"
                    // as 1.
                    AddControl("INT_Sb", "OneUInt01", new aComboList("INT_Sb", null, "Стоп-бит:", "стоповый бит", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle,
                        new NewItemList()
                        {
                            {"1", 0},
                            {"2", 1}
                        }, ViewMode.All));

                    #endregion [ Порт ]

                    break;
            }
        }

        /// <summary>
        /// The body is empty, so calling this handler changes no control or group for this device.
        /// </summary>
        public override void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
        }
    }
}
