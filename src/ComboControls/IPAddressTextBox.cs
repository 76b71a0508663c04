/*
 * Keeps a parsed IPAddress in step with a TextBox's text. Keys are filtered to digits, dots,
 * editing and navigation keys. Each text change reparses the text and stores the address only when
 * parsing succeeds, so the field holds the last valid value, which OnLeave writes back as text.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Threading;

namespace Konfigurator.ComboControls
{
	public class IPAddressTextBox : TextBox
	{
		/// <summary>
		/// Last successfully parsed address; null once the text is empty.
		/// </summary>
		private IPAddress ipAddress = null;
		public IPAddress IPAddress
		{
			get
			{
				return ipAddress;
			}
			set
			{
				ipAddress = value;
				Text = (ipAddress != null)? ipAddress.ToString() : String.Empty;
			}
		}


		protected override void OnKeyDown(KeyEventArgs e)
		{
			bool ok = false;

			int nQuotesCount = 0;
			string s = Text;
			string separator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
			s = Convert.ToString(s).Trim().Replace(separator, ".");
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '.') nQuotesCount++;
			}

			ok |= (e.Modifiers & (Keys.Shift | Keys.Control | Keys.Alt)) != 0;
			// A dot is allowed only while fewer than three are present, so at most four groups can
			// be typed; any key combined with Shift, Control or Alt passes unchecked.
			ok |= e.KeyCode == Keys.OemPeriod && nQuotesCount < 3;
			ok |= e.KeyCode == Keys.Decimal && nQuotesCount < 3;
			ok |= e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9;
			ok |= e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9;
			ok |= e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete;
			ok |= e.KeyCode == Keys.Left || e.KeyCode == Keys.Right;
			ok |= e.KeyCode == Keys.Home || e.KeyCode == Keys.End;

			e.Handled = !ok;
			e.SuppressKeyPress = e.Handled;
		}


		protected override void OnLeave(EventArgs e)
		{
			// deny invalid numbers
			Text = (ipAddress != null)? ipAddress.ToString() : String.Empty;
			base.OnLeave(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!String.IsNullOrEmpty(Text))
			{
				IPAddress address;
				string s = Text;
				string separator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
				s = Convert.ToString(s).Trim().Replace(separator, ".");
				// A trailing dot gets a zero appended so partial input still parses while typing,
				// e.g. "10.0." is tried as "10.0.0".
				if (s.Length > 0 && s[s.Length - 1] == '.') s = s + "0";

				if (IPAddress.TryParse(s, out address))
					ipAddress = address;
			}
			else
			{
				ipAddress = null;
			}
			base.OnTextChanged(e);
		}

		protected override void WndProc(ref Message m)
		{
			const int WM_PASTE = 0x0302;
			if (m.Msg != WM_PASTE)
			{
				base.WndProc(ref m);
				return;
			}

			if (Clipboard.ContainsText())
			{
				string text = Clipboard.GetText(TextDataFormat.Text);

				IPAddress address = null;
				// Invalid clipboard text is dropped, and the paste message is never passed to the
				// base, so the current text stays.
				if (IPAddress.TryParse(text, out address))
				{
					IPAddress = address;
				}
			}
		}
	}
}
