/*
 * A setpoint table built on aDataGridView: a single combo column where word 0 shows "нет" and any
 * other word shows the matching list title.
 */
using System.Collections.Generic;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Таблица уставок: для каждого параметра - номер предустановки (0 - нет)
    /// </summary>
    public class aDataGridUstavki : aDataGridView
    {
        public aDataGridUstavki(string tag, string labelText, ttype_pribor type, bool labelVisible, bool readOnly, ControlPadding padding, List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
        {
            Init(tag, labelText, labelVisible, readOnly, padding, visible, ComboColumn("Уставки", "нет", privateEnums));
        }
    }
}
