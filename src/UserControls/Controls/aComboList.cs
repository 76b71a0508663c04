/*
 * Drop-down rows map a selected list position to an ItemList.Value and back. The static helpers
 * build a combo, fill it in list order and read the value; aComboListTwo reuses all three for its
 * two boxes. Each control remembers the last value set, so a value missing from the list still
 * reads back unchanged instead of being lost.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>Выпадающий список: val - значение (ItemList.Value) выбранного пункта</summary>
    public class aComboList : ActiveControl
    {
        public ComboBox comboBox = NewCombo();
        List<ItemList> enums = new List<ItemList>();
        int last;

        public aComboList(string tag, string labelText, string labelDescription, LabelType labelStyle, bool labelVisible, bool readOnly,
                          ControlPadding padding, InputSize size, List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
            : this(tag, null, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, size, privateEnums, visible)
        {
        }

        public aComboList(string tag, SplitControlList sList, string label, string labelDescription, LabelType labelStyle, bool labelVisible,
                          bool readOnly, ControlPadding padding, InputSize size, List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
        {
            comboBox.SelectedIndexChanged += (s, e) => OnValueChanged();
            AddInputs(size, !readOnly, comboBox);
            // Enums is assigned after Init, while the list is still empty. The value read at that
            // point is last (0), so the item whose Value is 0, if there is one, becomes selected.
            Init(tag, sList, label, labelDescription, labelStyle, labelVisible, readOnly, padding, visible, RowHeight);
            Enums = privateEnums;
        }

        internal static ComboBox NewCombo()
        {
            ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            combo.DropDown += (s, e) => ControlClass.AdjustWidthComboBox_DropDown(s);
            return combo;
        }

        internal static void Fill(ComboBox combo, List<ItemList> items)
        {
            combo.Items.Clear();
            // Combo items keep the list's order, so combo position i corresponds to items[i].
            foreach (ItemList item in items) combo.Items.Add(item.Title);
        }

        // значение выбранного пункта; если ни один не выбран - последнее заданное
        internal static int Get(ComboBox combo, List<ItemList> items, int value)
        {
            int i = combo.SelectedIndex;
            // Any index outside the list, including -1 for no selection, falls back to the given
            // value.
            return (i >= 0 && i < items.Count) ? items[i].Value : value;
        }

        public List<ItemList> Enums
        {
            get { return enums; }
            set
            {
                // The current value is read before Fill clears the items, then reapplied, so the
                // selection follows the value into the new list.
                int v = val;
                // A null list is replaced by an empty one.
                enums = value ?? new List<ItemList>();
                busy = true;
                Fill(comboBox, enums);
                busy = false;
                val = v;
            }
        }

        public int val
        {
            get { return Get(comboBox, enums, last); }
            set
            {
                // FindIndex gives -1 when no item matches, which clears the selection, and the
                // getter then returns last. Example: setting 9 with no item of Value 9 leaves
                // nothing selected, and val still reads 9.
                last = value;
                busy = true;
                comboBox.SelectedIndex = enums.FindIndex(item => item.Value == value);
                busy = false;
            }
        }
    }

    /// <summary>Два списка в одной строке (например, единица измерения и число знаков): val - два слова</summary>
    public class aComboListTwo : ActiveControl
    {
        ComboBox combo1 = aComboList.NewCombo(), combo2 = aComboList.NewCombo();
        List<ItemList> enums1, enums2;
        short[] last = new short[2];

        public aComboListTwo(string tag, SplitControlList sList, string labelText, string labelDescription, LabelType labelStyle, bool labelVisible,
                             bool readOnly, ControlPadding padding, InputSize size, List<ItemList> privateEnums1, List<ItemList> privateEnums2,
                             ViewMode visible = ViewMode.All)
        {
            enums1 = privateEnums1;
            enums2 = privateEnums2;
            aComboList.Fill(combo1, enums1);
            aComboList.Fill(combo2, enums2);
            combo1.SelectedIndexChanged += (s, e) => OnValueChanged();
            combo2.SelectedIndexChanged += (s, e) => OnValueChanged();
            AddInputs(size, !readOnly, combo1, combo2);
            Init(tag, sList, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, visible, RowHeight);
        }

        public short[] val
        {
            // Each selection is read separately, with its own remembered fallback, and cast to a
            // word.
            get { return new short[] { (short)aComboList.Get(combo1, enums1, last[0]), (short)aComboList.Get(combo2, enums2, last[1]) }; }
            set
            {
                // Arrays with fewer than two words are ignored and leave both selections as they
                // were.
                if (value == null || value.Length < 2) return;
                last = value;
                busy = true;
                combo1.SelectedIndex = enums1.FindIndex(item => item.Value == value[0]);
                combo2.SelectedIndex = enums2.FindIndex(item => item.Value == value[1]);
                busy = false;
            }
        }
    }
}
