/*
 * Builds a radio-button group as an ActiveControl. aRadio puts one RadioButton per ItemList into a
 * RadioPanel, reports a user's choice through OnValueChanged and exposes the choice as val through
 * RadioPanel.SelectedIndex. aDot reuses it with a generated item list, so that each row shows
 * where the decimal point falls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Konfigurator.ComboControls;

namespace Konfigurator.UserControls
{
    /// <summary>Переключатель: val - значение (ItemList.Value) выбранного пункта</summary>
    public class aRadio : ActiveControl
    {
        RadioPanel radioPanel;

        public aRadio(string tag, string label, string labelDescription, bool labelVisible, bool readOnly, ControlPadding padding,
                      List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
            : this(tag, null, label, labelDescription, labelVisible, readOnly, padding, privateEnums, visible)
        {
        }

        public aRadio(string tag, SplitControlList sList, string label, string labelDescription, bool labelVisible, bool readOnly,
                      ControlPadding padding, List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
        {
            // метка - первой строкой, если есть текст
            int top = (labelVisible && label != "") ? RowHeight - 5 : 2;
            radioPanel = new RadioPanel { Location = new Point(10, top), Size = new Size(RowWidth - 50, privateEnums.Count * 20),
                                          Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            for (int i = 0; i < privateEnums.Count; i++)
            {
                RadioButton radio = new RadioButton { Text = privateEnums[i].Title, Tag = privateEnums[i].Value.ToString(),
                                                      Location = new Point(0, i * 20), Size = new Size(RowWidth - 50, 20) };
                // Switching the choice raises CheckedChanged on both the old and the new button,
                // so the Checked test makes OnValueChanged run once, for the newly checked one.
                radio.CheckedChanged += (s, e) =>
                {
                    if (((RadioButton)s).Checked) OnValueChanged();
                };
                radioPanel.Controls.Add(radio);
            }
            panel.Controls.Add(radioPanel);
            control = radioPanel;
            // The height is the larger of RowHeight and the buttons' bottom edge plus 2: four
            // items with no label give max(RowHeight, 2 + 80 + 2) = max(RowHeight, 84).
            Init(tag, sList, label, labelDescription, LabelType.Normal, labelVisible && label != "", readOnly, padding, visible,
                 Math.Max(RowHeight, top + radioPanel.Height + 2));
        }

        public int val
        {
            get { return radioPanel.SelectedIndex; }
            set
            {
                // busy is true only while the choice is set from code, so handlers fired by this
                // assignment can tell it apart from a user click.
                busy = true;
                radioPanel.SelectedIndex = value;
                busy = false;
            }
        }
    }

    /// <summary>Позиция десятичной точки: пункты 0..height знаков после точки</summary>
    public class aDot : aRadio
    {
        public aDot(string tag, SplitControlList sList = null, string labelText = "", string labelDescription = "",
                    LabelType labelStyle = LabelType.Normal, bool labelVisible = true, bool readOnly = false,
                    ControlPadding padding = ControlPadding.Normal, int height = 3, bool autoseparateDot = false,
                    ViewMode visible = ViewMode.All)
            : base(tag, sList, labelText, labelDescription, labelVisible && labelStyle != LabelType.NoLabel, readOnly, padding, Positions(height), visible)
        {
        }

        // 8888, 888.8, 88.88, 8.888 ...
        static List<ItemList> Positions(int height)
        {
            List<ItemList> items = new List<ItemList>();
            // Produces height + 1 items whose Value is the number of digits after the point:
            // height 3 and dot 2 give '88' + '.88' = '88.88' with Value 2. A negative height gives
            // an empty list and an empty panel.
            for (int dot = 0; dot <= height; dot++)
                items.Add(new ItemList(new string('8', height + 1 - dot) + (dot > 0 ? "." + new string('8', dot) : ""), dot));
            return items;
        }
    }
}
