/*
 * A one-row command button: a click sets val to 1 and calls the inherited Write, so pressing the
 * button is itself the write. aButtonCenter builds the same button, then moves it to a fixed
 * 140-pixel width centred on an extra row under the label, and grows the control by one RowHeight
 * to make room.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>Кнопка команды: нажатие записывает в параметр 1</summary>
    public class aButton : ActiveControl
    {
        protected Button button;
        public int val { get; set; }

        public aButton(string tag, string label, string labelDescription, LabelType labelStyle = LabelType.Normal,
                       ControlPadding padding = ControlPadding.Normal, ViewMode visible = ViewMode.All)
            : this(tag, null, label, labelDescription, labelStyle, padding, visible)
        {
        }

        /// <param name="labelDescription">надпись на кнопке</param>
        public aButton(string tag, SplitControlList sList, string label, string labelDescription, LabelType labelStyle = LabelType.Normal,
                       ControlPadding padding = ControlPadding.Normal, ViewMode visible = ViewMode.All)
        {
            button = new Button { Text = labelDescription };
            button.Click += (s, e) =>
            {
                // val is set before Write runs, so the value 1 is in place when the write happens;
                // val is not reset to 0 here.
                val = 1;
                Write();
            };
            AddInputs(InputSize.Wide, true, button);
            if (labelStyle == LabelType.ControlToLabel)
            {
                // With LabelType.ControlToLabel the button starts near the left edge and, anchored
                // left and right, stretches with the row width.
                button.Left = 5;
                button.Width = RowWidth - 41;
                button.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            Init(tag, sList, label, labelDescription, labelStyle, true, false, padding, visible, RowHeight);
            // The click already writes, so the separate write button is hidden.
            btn_Write.Visible = false;
        }
    }

    /// <summary>Кнопка команды по центру строки, под меткой</summary>
    public class aButtonCenter : aButton
    {
        /// <param name="size">надпись на кнопке</param>
        public aButtonCenter(string tag, SplitControlList sList, string label, string size, LabelType labelStyle = LabelType.Normal,
                             ControlPadding padding = ControlPadding.Normal, ViewMode visible = ViewMode.All)
            : base(tag, sList, label, size, labelStyle, padding, visible)
        {
            // Example: with RowWidth 400 the left edge is (400 - 140) / 2 = 130; the top moves
            // down one RowHeight, which is why Height grows on the next line.
            button.Bounds = new Rectangle((RowWidth - 140) / 2, button.Top + RowHeight, 140, button.Height);
            button.Anchor = AnchorStyles.Top;
            Height += RowHeight;
        }
    }
}
