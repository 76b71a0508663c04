/*
 * Wraps a WinForms TrackBar as an ActiveControl whose val is the slider position. User moves reach
 * OnValueChanged, and values written from code are clamped to the range. aTrackBar2 adds nothing
 * and only forwards both constructors.
 */
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>Ползунок (например, яркость): val - положение minimum..maximum</summary>
    public class aTrackBar : ActiveControl
    {
        TrackBar trackBar;

        /// <summary>
        /// The short form uses the normal label style and a wide input.
        /// </summary>
        public aTrackBar(string tag, string label, string labelDescription, bool labelVisible, bool readOnly, ControlPadding padding,
                         int minimum, int maximum, ViewMode visible = ViewMode.All)
            : this(tag, label, labelDescription, LabelType.Normal, labelVisible, readOnly, padding, InputSize.Wide, minimum, maximum, visible)
        {
        }

        public aTrackBar(string tag, string label, string labelDescription, LabelType labelStyle, bool labelVisible, bool readOnly,
                         ControlPadding padding, InputSize size, int minimum, int maximum, ViewMode visible = ViewMode.All)
        {
            // LargeChange = 1 makes Page Up/Down and clicks on the track move the slider by one
            // step, the same as the arrow keys.
            trackBar = new TrackBar { Minimum = minimum, Maximum = maximum, LargeChange = 1 };
            trackBar.ValueChanged += (s, e) => OnValueChanged();
            AddInputs(size, !readOnly, trackBar);
            // The row height follows the TrackBar's own height plus 4 px.
            Init(tag, null, label, labelDescription, labelStyle, labelVisible, readOnly, padding, visible, trackBar.Height + 4);
        }

        public int val
        {
            get { return trackBar.Value; }
            set
            {
                busy = true;
                // TrackBar.Value throws outside Minimum..Maximum, so the value is clamped first:
                // with a range of 0..10, 15 becomes 10 and -3 becomes 0. busy is true only during
                // this assignment, which also raises ValueChanged.
                trackBar.Value = System.Math.Max(trackBar.Minimum, System.Math.Min(trackBar.Maximum, value));
                busy = false;
            }
        }
    }

    /// <summary>Ползунок с меткой и шириной поля</summary>
    public class aTrackBar2 : aTrackBar
    {
        public aTrackBar2(string tag, string label, string labelDescription, bool labelVisible, bool readOnly, ControlPadding padding,
                          int minimum, int maximum, ViewMode visible = ViewMode.All)
            : base(tag, label, labelDescription, labelVisible, readOnly, padding, minimum, maximum, visible)
        {
        }

        public aTrackBar2(string tag, string label, string labelDescription, LabelType labelStyle, bool labelVisible, bool readOnly,
                          ControlPadding padding, InputSize size, int minimum, int maximum, ViewMode visible = ViewMode.All)
            : base(tag, label, labelDescription, labelStyle, labelVisible, readOnly, padding, size, minimum, maximum, visible)
        {
        }
    }
}
