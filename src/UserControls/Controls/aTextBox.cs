/*
 * Wraps a WinForms TextBox as an ActiveControl whose val is the box's text. The protected
 * constructor takes the box from outside, so subclasses can plug in IPAddressTextBox or
 * MACAddressTextBox or add behaviour. aTextBoxMAC routes writes through the MAC box's own
 * property. aTextBoxTime can make the text read-only, switch off writing of its own parameter and
 * re-read its bound value every second.
 */
using System;
using System.Windows.Forms;
using Konfigurator.ComboControls;

namespace Konfigurator.UserControls
{
    /// <summary>Поле ввода текста: val - текст</summary>
    public class aTextBox : ActiveControl
    {
        protected TextBox textBox;

        public aTextBox(string tag, SplitControlList sList = null, string labelText = "", string labelDescription = "",
                        LabelType labelStyle = LabelType.Normal, bool labelVisible = true, bool readOnly = false,
                        ControlPadding padding = ControlPadding.Normal, InputSize size = InputSize.Normal, ViewMode visible = ViewMode.All)
            : this(new TextBox(), tag, sList, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, size, visible)
        {
        }

        protected aTextBox(TextBox box, string tag, SplitControlList sList, string labelText, string labelDescription, LabelType labelStyle,
                           bool labelVisible, bool readOnly, ControlPadding padding, InputSize size, ViewMode visible)
        {
            textBox = box;
            // Every text change, whether typed or set through val, reaches OnValueChanged; the
            // handler is attached before Init runs.
            textBox.TextChanged += (s, e) => OnValueChanged();
            AddInputs(size, !readOnly, textBox);
            Init(tag, sList, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, visible, RowHeight);
        }

        /// <summary>
        /// Virtual so that a subclass can change how a value is put into its box while keeping the
        /// plain Text getter.
        /// </summary>
        public virtual string val
        {
            get { return textBox.Text; }
            set
            {
                // The assignment also fires TextChanged; busy is raised only around it, so that
                // path can be told apart from typing.
                busy = true;
                textBox.Text = value;
                busy = false;
            }
        }
    }

    /// <summary>IP адрес: 192.168.0.1</summary>
    public class aTextBoxIP : aTextBox
    {
        public aTextBoxIP(string tag, SplitControlList sList, string labelText, string labelDescription, LabelType labelStyle, bool labelVisible,
                          bool readOnly, ControlPadding padding, InputSize size = InputSize.Normal, ViewMode visible = ViewMode.All)
            : base(new IPAddressTextBox(), tag, sList, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, size, visible)
        {
        }
    }

    /// <summary>MAC адрес: F0:01:16:01:23:45</summary>
    public class aTextBoxMAC : aTextBox
    {
        public aTextBoxMAC(string tag, SplitControlList sList, string labelText, string labelDescription, LabelType labelStyle, bool labelVisible,
                           bool readOnly, ControlPadding padding, InputSize size, ViewMode visible = ViewMode.All)
            : base(new MACAddressTextBox(), tag, sList, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, size, visible)
        {
        }

        /// <summary>
        /// The getter reads raw Text, but the setter writes through MACAddress rather than Text.
        /// The cast holds because the constructor always passes a MACAddressTextBox.
        /// </summary>
        public override string val
        {
            get { return textBox.Text; }
            set
            {
                busy = true;
                ((MACAddressTextBox)textBox).MACAddress = value;
                busy = false;
            }
        }
    }

    /// <summary>Дата и время (дд.ММ.гг чч:мм:сс)</summary>
    public class aTextBoxTime : aTextBox
    {
        /// <param name="textReadOnly">время только показывается</param>
        /// <param name="noWrite">сам параметр не записывается (записываются элементы из sList)</param>
        /// <param name="systemTime">показывает системное время: обновляется каждую секунду</param>
        public aTextBoxTime(string tag, bool textReadOnly, bool noWrite, bool systemTime, SplitControlList sList, string labelText,
                            string labelDescription, LabelType labelStyle, bool labelVisible, bool readOnly, ControlPadding padding,
                            InputSize size, ViewMode visible = ViewMode.All)
            : base(new TextBox(), tag, sList, labelText, labelDescription, labelStyle, labelVisible, readOnly, padding, size, visible)
        {
            // textReadOnly locks only the inner TextBox, apart from the readOnly flag handed to
            // the base constructor.
            textBox.ReadOnly = textReadOnly;
            disableWrite = noWrite;
            if (systemTime)
            {
                // Ticks on the UI thread once a second from construction on. Each tick finds the
                // data binding on val and calls ReadValue, which copies the source value into the
                // control, so a bound system time stays current. Until a binding exists, a tick
                // does nothing.
                Timer timer = new Timer { Interval = 1000, Enabled = true };
                timer.Tick += (s, e) =>
                {
                    Binding b = DataBindings["val"];
                    if (b != null) b.ReadValue();
                };
                // Disposes the timer together with the control, so it stops ticking once the
                // control is gone.
                Disposed += (s, e) => timer.Dispose();
            }
        }
    }
}
