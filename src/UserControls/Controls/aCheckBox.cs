/*
 * Three checkbox rows turn check states into parameter values and back. aCheckBox maps one box to
 * 1 or 0. aCheckParam packs one box per list item into a bit field whose byte length follows the
 * highest bit number. aCheckedListBox writes a count word followed by the values of the checked
 * items. Each setter raises busy while it changes the boxes and lowers it afterwards; user changes
 * report through OnValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>Флажок: val - 1 (включён) или 0</summary>
    public class aCheckBox : ActiveControl
    {
        CheckBox checkBox;

        /// <param name="offText">надпись у флажка</param>
        public aCheckBox(string tag, string label, string labelDescription, LabelType labelStyle, string offText, bool labelVisible,
                         bool readOnly = false, ControlPadding padding = ControlPadding.Normal, InputSize size = InputSize.Normal,
                         ViewMode visible = ViewMode.All)
        {
            checkBox = new CheckBox { Text = offText };
            checkBox.CheckedChanged += (s, e) => OnValueChanged();
            AddInputs(size, !readOnly, checkBox);
            Init(tag, null, label, labelDescription, labelStyle, labelVisible, readOnly, padding, visible, RowHeight);
        }

        public int val
        {
            get { return checkBox.Checked ? 1 : 0; }
            set
            {
                busy = true;
                // Any nonzero value checks the box, and reading it back gives exactly 1 or 0.
                checkBox.Checked = value != 0;
                busy = false;
            }
        }
    }

    /// <summary>Набор флажков-битов: пункт с Value = n - бит n в байтах параметра</summary>
    public class aCheckParam : ActiveControl
    {
        List<ItemList> items;
        List<CheckBox> boxes = new List<CheckBox>();
        int length;     // число байтов значения

        public aCheckParam(string tag, string label, string labelDescription, bool labelVisible, bool readOnly, ControlPadding padding,
                           List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
        {
            items = privateEnums;
            // Rounds up to whole 16-bit words: a highest Value of 20 gives (20 / 16 + 1) * 2 = 4
            // bytes, and a highest of 15 gives 2. Max throws on an empty list, so at least one
            // item is required.
            length = (items.Max(i => i.Value) / 16 + 1) * 2;
            // Boxes flow four to a row at 22 pixels per row: 9 items give (9 + 3) / 4 = 3 rows,
            // which is 66 pixels.
            FlowLayoutPanel flow = new FlowLayoutPanel { Location = new Point(5, 2), Size = new Size(RowWidth - 45, ((items.Count + 3) / 4) * 22),
                                                         Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            foreach (ItemList item in items)
            {
                CheckBox box = new CheckBox { Text = item.Title, Width = 60, Height = 20 };
                box.CheckedChanged += (s, e) => OnValueChanged();
                boxes.Add(box);
                flow.Controls.Add(box);
            }
            panel.Controls.Add(flow);
            control = flow;
            // The row height is the flow height plus a margin, and never less than RowHeight.
            Init(tag, null, label, labelDescription, LabelType.NoLabel, labelVisible, readOnly, padding, visible, Math.Max(RowHeight, flow.Height + 4));
        }

        public byte[] val
        {
            get
            {
                byte[] b = new byte[length];
                for (int i = 0; i < items.Count; i++)
                    if (boxes[i].Checked) b[items[i].Value / 8] |= (byte)(1 << (items[i].Value % 8));
                return b;
            }
            set
            {
                if (value == null) return;
                // The incoming length is kept so the getter returns an array of the same size.
                length = value.Length;
                busy = true;
                for (int i = 0; i < items.Count; i++)
                {
                    int n = items[i].Value;
                    // Bits beyond the supplied array read as unchecked.
                    boxes[i].Checked = n / 8 < value.Length && (value[n / 8] & (1 << (n % 8))) != 0;
                }
                busy = false;
            }
        }
    }

    /// <summary>
    /// Список пунктов с флажками (порядок показа): val - слово с числом отмеченных пунктов,
    /// за ним значения отмеченных пунктов по порядку
    /// </summary>
    public class aCheckedListBox : ActiveControl
    {
        List<ItemList> items;
        CheckedListBox list;
        int length;     // число слов значения

        public aCheckedListBox(string tag, string labelDescription, ttype_pribor type, bool labelVisible, bool readOnly, ControlPadding padding,
                               List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
        {
            items = privateEnums;
            // One count word, plus room for every item being checked.
            length = items.Count + 1;
            list = new CheckedListBox { CheckOnClick = true, Location = new Point(5, 2), Size = new Size(RowWidth - 45, items.Count * 16 + 8),
                                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            // An empty value leaves every item unchecked, in list order.
            Fill(new short[0]);
            list.ItemCheck += (s, e) =>
            {
                if (!busy) BeginInvoke((MethodInvoker)OnValueChanged);     // состояние пункта меняется после ItemCheck
            };
            panel.Controls.Add(list);
            control = list;
            Init(tag, null, "", labelDescription, LabelType.NoLabel, labelVisible, readOnly, padding, visible, list.Height + 4);
        }

        // отмеченные пункты первыми, в порядке значения, затем остальные
        void Fill(short[] value)
        {
            List<ItemList> check = new List<ItemList>();
            // The loop is bounded by both the array length and the count in value[0]. For {2, 7,
            // 3} it checks the items with values 7 and then 3, in that order. Values not in the
            // list are skipped, and Contains stops a repeated value from adding the same item
            // twice.
            for (int i = 1; i < value.Length && i <= value[0]; i++)
                check.AddRange(items.Where(item => item.Value == value[i] && !check.Contains(item)));
            list.Items.Clear();
            // Checked items come first in value order, then the unchecked ones in list order.
            foreach (ItemList item in check.Concat(items.Except(check)))
                list.Items.Add(item.Title, check.Contains(item));
        }

        public short[] val
        {
            get
            {
                short[] w = new short[length];
                // Each checked index is mapped back to a value through its title, so titles must
                // be unique. w[0] counts the entries, and filling stops when the array is full.
                // Example: with values 7 and 3 checked and length 4, the result is {2, 7, 3, 0}.
                foreach (int i in list.CheckedIndices)
                    if (w[0] + 1 < length) w[++w[0]] = (short)items.First(item => item.Title == (string)list.Items[i]).Value;
                return w;
            }
            set
            {
                if (value == null) return;
                // The incoming length replaces the default, so the getter's array keeps the
                // caller's size.
                length = value.Length;
                busy = true;
                Fill(value);
                busy = false;
            }
        }
    }
}
