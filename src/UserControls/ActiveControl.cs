/*
 * One settings row: a label, one or more input fields and a write button, all on an inner panel
 * that fills the control. A subclass first calls AddInputs to place its fields and then Init,
 * because Init disables and shifts every panel child other than the label and the button, so
 * fields added later would miss both steps. Pressing the button runs Write, which pushes the field
 * value through the "val" binding and then raises EventValidated and EventClick in that order. The
 * busy flag lets the code change a field without raising the value-changed events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Konfigurator.Properties;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Элемент настройки: строка группы с меткой, полем ввода и кнопкой записи.
    /// Tag - ключ параметра, к которому привязано свойство val.
    /// </summary>
    public class ActiveControl : UserControl
    {
        /// <summary>
        /// Stays null until AddInputs runs; AddInputs then sets it to the first input only if
        /// nothing was set before.
        /// </summary>
        public Control control;         // поле ввода (может быть null)
        public Label label;
        public Button btn_Write;
        public Panel panel;             // внешняя панель
        public string tooltip;
        public string TagR;
        public ViewMode ViewCntrl;
        public bool flag = true;
        public bool flagCheckedIsDisabled;
        public bool disableWrite;
        public SplitControlList SplitControls;

        protected const int RowWidth = 290, RowHeight = 27, InputWidth = 100;
        /// <summary>
        /// While true, OnValueChanged returns at once, so values set from code raise neither
        /// valChanged nor EventValueChanged.
        /// </summary>
        protected bool busy;            // значение ставит программа, а не пользователь

        public event EventHandler EventClick;
        public event EventHandler EventValidated;
        public event EventHandler EventValueChanged;
        public event EventHandler valChanged;       // для привязки "val"

        public virtual string labelText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public ActiveControl()
        {
            Size = new Size(RowWidth, RowHeight);
            // The panel gets its size before any child is anchored, so the right-anchored button
            // and fields keep their distance from the right edge when the row is resized.
            panel = new Panel { Size = Size, Dock = DockStyle.Fill };     // размер до привязок (Anchor) полей
            label = new Label { AutoSize = true, Location = new Point(5, 5) };
            // The button sits 32 px in from the right edge: at 290 wide it starts at x = 258.
            btn_Write = new Button { Image = Resources.save, Size = new Size(30, 23), Location = new Point(RowWidth - 32, 1),
                                     Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btn_Write.Click += (s, e) => Write();
            panel.Controls.Add(label);
            panel.Controls.Add(btn_Write);
            Controls.Add(panel);
            Dock = DockStyle.Top;
        }

        /// <summary>Поля ввода на место справа от метки, поровну, с шириной по size</summary>
        protected void AddInputs(InputSize size, bool btnVisible, params Control[] inputs)
        {
            // A template box used only to measure the input area: it starts at 290 - 36 - 100 =
            // 154 and ends at 254, just left of the button, before ControlClass.InputSizeUpdate
            // adjusts it.
            TextBox area = new TextBox { Location = new Point(RowWidth - 36 - InputWidth, 2), Size = new Size(InputWidth, 21) };
            ControlClass.InputSizeUpdate(area, size, btnVisible);
            // The area is split evenly, with a 3 px gap after every field but the last: at 100 px
            // and two inputs, w = 50, so the fields are 47 px at x = 154 and 50 px at x = 204.
            int w = area.Width / inputs.Length;
            for (int i = 0; i < inputs.Length; i++)
            {
                inputs[i].Bounds = new Rectangle(area.Left + i * w, area.Top, w - (i < inputs.Length - 1 ? 3 : 0), inputs[i].Height);
                inputs[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                inputs[i].Font = area.Font;
                inputs[i].Validated += (s, e) => OnEventValidated();
                panel.Controls.Add(inputs[i]);
            }
            if (control == null) control = inputs[0];
            // The template box was only used for its bounds and font, so it is disposed and never
            // added to the panel.
            area.Dispose();
        }

        /// <summary>Общая настройка после размещения полей ввода</summary>
        protected void Init(string tag, SplitControlList sList, string text, string description, LabelType labelStyle,
                            bool labelVisible, bool readOnly, ControlPadding padding, ViewMode visible, int height)
        {
            Tag = tag;
            SplitControls = sList;
            tooltip = description;
            ViewCntrl = visible;
            label.Text = text;
            ControlClass.LabelUpdate(label, labelStyle);
            if (!labelVisible) label.Visible = false;
            btn_Write.Visible = !readOnly;
            if (readOnly)
                foreach (Control c in panel.Controls)
                    if (c != label && c != btn_Write) c.Enabled = false;
            ControlClass.PaddingUpdate(panel, padding);
            foreach (Control c in panel.Controls)
                if (c.Dock == DockStyle.None) c.Top += panel.Padding.Top;
            // The row height is the given height plus the top and bottom padding, so padding does
            // not take space from the fields.
            Height = height + panel.Padding.Vertical;
        }

        /// <summary>Значение из поля - в параметр, затем запись в прибор</summary>
        protected void Write()
        {
            // The binding is written first, so handlers of EventValidated and EventClick already
            // see the new value.
            Binding b = DataBindings["val"];
            if (b != null) b.WriteValue();
            OnEventValidated();
            OnEventClick();
        }

        protected void OnEventClick()
        {
            if (EventClick != null) EventClick(this, EventArgs.Empty);
        }

        protected void OnEventValidated()
        {
            if (EventValidated != null) EventValidated(this, EventArgs.Empty);
        }

        /// <summary>Пользователь изменил значение в поле</summary>
        protected void OnValueChanged()
        {
            if (busy) return;
            OnValChanged();
            if (EventValueChanged != null) EventValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Значение val изменилось (для привязки "val")</summary>
        protected void OnValChanged()
        {
            if (valChanged != null) valChanged(this, EventArgs.Empty);
        }
    }
}
