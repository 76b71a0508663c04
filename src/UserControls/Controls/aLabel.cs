/*
 * Text-only rows with no parameter. aLabel uses its label as the control and recomputes its own
 * height each time labelText is set, so longer text gives a taller row. aLabelTwo places two
 * bottom-centred captions in the input slots and hides the write button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>Надпись (примечание) без параметра; высота по тексту</summary>
    public class aLabel : ActiveControl
    {
        public aLabel(string text, string labelDescription = "", LabelType labelStyle = LabelType.Normal,
                      ControlPadding padding = ControlPadding.Normal, ViewMode visible = ViewMode.All)
        {
            control = label;
            Init(null, null, text, labelDescription, labelStyle, true, true, padding, visible, RowHeight);
            label.AutoSize = false;
            label.Dock = DockStyle.Top;
            label.TextAlign = labelStyle == LabelType.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            // labelText is set last, after AutoSize is off and the label is docked, so the height
            // is measured with those settings.
            labelText = text;
        }

        public override string labelText
        {
            get { return label.Text; }
            set
            {
                label.Text = value;
                // The text is measured at the current width with free height, plus 6 pixels: text
                // that needs 30 pixels gives a 36-pixel label.
                label.Height = label.GetPreferredSize(new Size(Width, 0)).Height + 6;
                // The control height adds the panel's vertical padding to the label height.
                Height = label.Height + panel.Padding.Vertical;
            }
        }
    }

    /// <summary>Две надписи над полями строки (например, "min" и "max" над aNumericTwo)</summary>
    public class aLabelTwo : ActiveControl
    {
        public aLabelTwo(string text1, string text2, string labelDescription, ControlPadding padding, InputSize size, ViewMode visible = ViewMode.All)
        {
            AddInputs(size, true, new Label { Text = text1, TextAlign = ContentAlignment.BottomCenter },
                                  new Label { Text = text2, TextAlign = ContentAlignment.BottomCenter });
            Init(null, null, "", labelDescription, LabelType.Normal, false, false, padding, visible, RowHeight);
            btn_Write.Visible = false;
        }
    }
}
