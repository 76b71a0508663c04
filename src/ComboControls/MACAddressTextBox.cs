/*
 * Provides a text box for typing MAC addresses: key filtering passes only hex digits, separator
 * keys and editing keys, and when focus leaves, the typed text is copied into the backing field.
 * Setting MACAddress writes the value back to the display.
 */
namespace Konfigurator.ComboControls
{
	using System;
	using System.Windows.Forms;

	public class MACAddressTextBox : TextBox
	{
		private string macAddress;

		public string MACAddress
		{
			get => macAddress;
			set
			{
				// Null is shown as empty text.
				macAddress = value;
				Text = macAddress != null ? macAddress.ToString() : string.Empty;
			}
		}

		public MACAddressTextBox()
		{
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			bool flag = false;
			int num = 0;
			string text = Text;
			// Any key pressed while Control or Alt is held is allowed, so shortcuts keep working.
			flag |= (e.Modifiers & (Keys.LButton | Keys.RButton | Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.F17 | Keys.Control | Keys.Alt)) != 0;
			flag |= e.KeyCode == Keys.OemPeriod && num < 3;
			flag |= e.KeyCode == Keys.Decimal && num < 3;
			// Key codes 48–57 are the top-row digits and 96–105 the numpad digits.
			flag |= ((int)e.KeyCode >= 48 && (int)e.KeyCode <= 57);
			flag |= ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105);
			flag |= (e.KeyCode >= Keys.A && e.KeyCode <= Keys.F);
			flag |= (e.KeyCode == Keys.OemSemicolon || e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract);
			flag |= (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete);
			flag |= (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right);
			flag |= (e.KeyCode == Keys.Home || e.KeyCode == Keys.End);
			// Any key not accepted above is swallowed, so no character reaches the text.
			e.Handled = !flag;
			e.SuppressKeyPress = e.Handled;
		}

		protected override void OnLeave(EventArgs e)
		{
			// The text is stored without validation or reformatting, so MACAddress holds whatever
			// was typed.
			macAddress = Text;
			Text = macAddress != null ? macAddress.ToString() : string.Empty;
			base.OnLeave(e);
		}
	}
}
