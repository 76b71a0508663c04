/*
 * Builds a calibration panel with one row per ItemClb: its title and a read-only box for the
 * current reading. valR takes a string of numbers and spreads them over the boxes. The inherited
 * write button turns the titles into a '; '-joined string in val, using the item's Value where a
 * title isn't a number, and then raises EventClbClick. The subclasses only fix the number format:
 * '0.###' for aclbInput, and '0' for both aclbInputLong and aclbInputShort.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Konfigurator.Lib;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Калибровка входа: по строке на канал (название и текущее показание valR),
    /// кнопка "калибровать" записывает в val опорные значения каналов
    /// (название канала, если оно число, иначе его Value).
    /// val и valR - числа через "; ".
    /// </summary>
    public class aclbInputBase : ActiveControl
    {
        private List<ItemClb> items;
        private Label[] titles;
        private TextBox[] readings;
        private int count;
        private string format;
        private string _val = "", _valR = "";

        public event EventHandler valRChanged;
        public event EventHandler EventClbClick;

        protected aclbInputBase(string tag, string tagR, string label, bool labelVisible, ControlPadding labelStyle, List<ItemClb> privateEnums, int count, ViewMode visible, string format)
        {
            Tag = tag;
            TagR = tagR;
            ViewCntrl = visible;
            items = new List<ItemClb>(privateEnums);
            // There is at least one reference value per item; a larger count pads the written
            // string with zeros.
            this.count = Math.Max(count, items.Count);
            this.format = format;

            labelText = label;
            this.label.Visible = labelVisible;
            this.label.AutoSize = false;
            this.label.SetBounds(3, 3, 130, 30);

            titles = new Label[items.Count];
            readings = new TextBox[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                titles[i] = new Label();
                titles[i].Text = items[i].Title;
                titles[i].SetBounds(140, 6 + i * 24, 90, 20);
                readings[i] = new TextBox();
                readings[i].ReadOnly = true;
                readings[i].SetBounds(235, 3 + i * 24, 90, 20);
                panel.Controls.Add(titles[i]);
                panel.Controls.Add(readings[i]);
            }
            // With no items there is no reading box, so control is null.
            control = (items.Count > 0) ? readings[0] : null;

            btn_Write.Text = "калибровать";
            btn_Write.SetBounds(3, 36, 110, 24);
            EventClick += delegate
            {
                // Example: titles '0', '20' and 'Nom' with Values 0, 0 and 100, and count 4, give
                // '0; 20; 100; 0'. Titles are parsed with the current culture and ToString(format)
                // also uses it, so the decimal separator follows the system settings.
                string[] t = new string[this.count];
                for (int i = 0; i < this.count; i++)
                {
                    double v = 0;
                    if (i < items.Count && !double.TryParse(items[i].Title, NumberStyles.Float, CultureInfo.CurrentCulture, out v)) v = items[i].Value;
                    t[i] = v.ToString(format);
                }
                // val is set before EventClbClick fires, so its listeners see the new string. If
                // the string is unchanged, the val setter raises nothing, but EventClbClick still
                // fires.
                val = string.Join("; ", t);
                if (EventClbClick != null) EventClbClick(this, EventArgs.Empty);
            };

            // Runs before Height is computed, because Height adds Padding.Vertical. Two channels
            // give max(66, 54) = 66 and four give 102, plus padding.
            ControlClass.PaddingUpdate(this, labelStyle);
            Dock = DockStyle.Top;
            Height = Math.Max(66, 6 + items.Count * 24) + Padding.Vertical;
        }

        /// <summary>Новые названия каналов (опорные значения)</summary>
        public List<ItemClb> NewprivateEnums
        {
            set
            {
                // Only the first min(value.Count, items.Count) titles change, and each Value is
                // kept. The items list was copied but its ItemClb objects were not, so this also
                // changes the caller's objects. The next click writes the new titles.
                for (int i = 0; i < value.Count && i < items.Count; i++)
                {
                    items[i].Title = value[i].Title;
                    titles[i].Text = value[i].Title;
                }
            }
        }

        /// <summary>Записываемые калибровочные значения</summary>
        public string val
        {
            get { return _val; }
            set
            {
                // без изменения - без события: иначе привязка под Mono гоняет значение между полем и параметром без конца
                if (_val == (value ?? ""))
                    return;
                _val = value ?? "";
                OnValChanged();
            }
        }

        /// <summary>Текущие показания каналов</summary>
        public string valR
        {
            get { return _valR; }
            set
            {
                // Unlike val, this always raises valRChanged, even for an unchanged string. Boxes
                // past the end of the parsed list, or whose value is NaN, are emptied, and extra
                // numbers are ignored.
                _valR = value ?? "";
                List<double> r = MyClass.MatchesDoubleList(_valR);
                for (int i = 0; i < readings.Length; i++)
                    readings[i].Text = (i < r.Count && !double.IsNaN(r[i])) ? r[i].ToString(format) : "";
                if (valRChanged != null) valRChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Калибровка входа, значения с плавающей точкой</summary>
    public class aclbInput : aclbInputBase
    {
        /// <summary>
        /// '0.###' keeps up to three fraction digits: 1.23456 is written as 1.235 and 2.5 stays
        /// 2.5.
        /// </summary>
        public aclbInput(string tag, string tagR, string label, ControlPadding labelStyle, List<ItemClb> privateEnums, int count = 1, ViewMode visible = ViewMode.All)
            : base(tag, tagR, label, true, labelStyle, privateEnums, count, visible, "0.###") { }

        public aclbInput(string tag, string tagR, string label, bool labelVisible, ControlPadding labelStyle, List<ItemClb> privateEnums, int count = 1, ViewMode visible = ViewMode.All)
            : base(tag, tagR, label, labelVisible, labelStyle, privateEnums, count, visible, "0.###") { }
    }

    /// <summary>Калибровка входа, целые значения (32 бита)</summary>
    public class aclbInputLong : aclbInputBase
    {
        public aclbInputLong(string tag, string tagR, string label, ControlPadding labelStyle, List<ItemClb> privateEnums, int count = 1, ViewMode visible = ViewMode.All)
            : base(tag, tagR, label, true, labelStyle, privateEnums, count, visible, "0") { }
    }

    /// <summary>Калибровка входа, целые значения (16 бит)</summary>
    public class aclbInputShort : aclbInputBase
    {
        public aclbInputShort(string tag, string tagR, string label, ControlPadding labelStyle, List<ItemClb> privateEnums, int count = 1, ViewMode visible = ViewMode.All)
            : base(tag, tagR, label, true, labelStyle, privateEnums, count, visible, "0") { }
    }
}
