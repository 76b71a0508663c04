/*
 * Numeric rows that wrap NumericUpDown. Setters go through Set, which clamps to the field's range,
 * so an out-of-range value stops at Minimum or Maximum instead of being rejected by NumericUpDown.
 * aNumericTwo keeps two fields in one row and exchanges them as a pair of words.
 */
using System;
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>Числовое поле: val - число в пределах Min..Max</summary>
    public class aNumeric : ActiveControl
    {
        /// <summary>
        /// Marks the field as a calibration coefficient or a plain one.
        /// </summary>
        public ControlClb TypeClb;
        NumericUpDown numeric;

        public aNumeric(string tag, ControlClb controlClb, string labelText, string labelDescription, LabelType labelStyle = LabelType.Normal,
                        bool labelVisible = true, bool readOnly = false, ControlPadding padding = ControlPadding.Normal,
                        InputSize size = InputSize.Normal, decimal minimum = 0, decimal maximum = 65535, ViewMode visible = ViewMode.All)
        {
            TypeClb = controlClb;
            // By default the field allows 0 to 65535.
            numeric = new NumericUpDown { Minimum = minimum, Maximum = maximum };
            numeric.ValueChanged += (s, e) => OnValueChanged();
            AddInputs(size, !readOnly, numeric);
            Init(tag, null, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, visible, RowHeight);
        }

        // значение в пределах поля
        internal static void Set(NumericUpDown n, decimal value)
        {
            // Example: with a range of 0..100, 150 becomes 100 and -5 becomes 0.
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, value));
        }

        public decimal Max
        {
            get { return numeric.Maximum; }
            set { numeric.Maximum = value; }
        }

        public decimal Min
        {
            get { return numeric.Minimum; }
            set { numeric.Minimum = value; }
        }

        public decimal val
        {
            get { return numeric.Value; }
            set
            {
                busy = true;
                Set(numeric, value);
                busy = false;
            }
        }
    }

    /// <summary>Два числовых поля в одной строке (например, min и max шкалы): val - два слова</summary>
    public class aNumericTwo : ActiveControl
    {
        NumericUpDown numeric1, numeric2;

        public aNumericTwo(string tag, SplitControlList sList, string labelText, string labelDescription, LabelType labelStyle, bool labelVisible,
                           bool readOnly, ControlPadding padding, InputSize size, decimal minimum1, decimal maximum1, decimal minimum2,
                           decimal maximum2, ViewMode visible = ViewMode.All)
        {
            numeric1 = new NumericUpDown { Minimum = minimum1, Maximum = maximum1 };
            numeric2 = new NumericUpDown { Minimum = minimum2, Maximum = maximum2 };
            numeric1.ValueChanged += (s, e) => OnValueChanged();
            numeric2.ValueChanged += (s, e) => OnValueChanged();
            AddInputs(size, !readOnly, numeric1, numeric2);
            Init(tag, sList, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, visible, RowHeight);
        }

        public short[] val
        {
            // Both values are cast to short, so field ranges must stay within -32768..32767; the
            // decimal-to-short cast throws OverflowException outside that range.
            get { return new short[] { (short)numeric1.Value, (short)numeric2.Value }; }
            set
            {
                // Arrays with fewer than two words are ignored.
                if (value == null || value.Length < 2) return;
                busy = true;
                // Each word is clamped to its own field's range.
                aNumeric.Set(numeric1, value[0]);
                aNumeric.Set(numeric2, value[1]);
                busy = false;
            }
        }
    }
}
