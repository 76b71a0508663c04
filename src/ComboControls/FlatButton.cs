/*
 * A Button that, when FlatStyle is Flat, paints itself completely: its background (or the parent's
 * painting when transparent), a hot or pressed button frame or a focus rectangle, an image placed
 * by ImageAlign and Padding, and the text placed by TextAlign. The mouse and keyboard overrides
 * only update the mouseInside and pressed flags and then call the base handler. OnPaint reads
 * those flags to choose what to draw. For any other FlatStyle, painting goes to the base Button.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;


namespace Konfigurator.ComboControls
{
	/// <summary>
	/// Кнопка в плоском исполнении. Имеет возможность устанавливать Image и ImageAlign, в отличие от стандартной.
	/// </summary>
	public class FlatButton : Button
	{
		/// <summary>
		/// Set on mouse enter and cleared on mouse leave. OnPaint uses it for the hot frame only
		/// while the button is enabled.
		/// </summary>
		private bool mouseInside;
		/// <summary>
		/// Set by a mouse down or a Space key down. Cleared by any key up, any mouse up, or leaving
		/// the control. While set, the pressed frame is drawn even if the button is disabled or the
		/// pointer is outside.
		/// </summary>
		private bool pressed;

		public FlatButton()
		{
			// With UserPaint on, the control draws itself through OnPaint instead of leaving that
			// to the system.
			base.SetStyle(ControlStyles.UserPaint, true);
		}

		/// <summary>
		/// Returns the image's top-left corner in client coordinates. The first switch picks the
		/// column from ImageAlign and the second picks the row. Example: a button 100 wide with
		/// Padding left and right of 5 and a centered 16-pixel image gives px = 5 + (100 - 10 - 16)
		/// / 2 = 42.
		/// </summary>
		private Point GetImageLocation()
		{
			Debug.Assert(Image != null);
			// When the assert is compiled out, a missing image yields the origin instead of an
			// exception.
			if (Image == null) return Point.Empty;
			int px = 0, py = 0;
			switch (ImageAlign)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.BottomLeft:
					px = Padding.Left;
					break;
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					px = Padding.Left + (Size.Width - Padding.Horizontal - Image.Width) / 2;
					break;
				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					px = Size.Width - Padding.Right - Image.Width;
					break;
			}
			switch (ImageAlign)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopCenter:
				case ContentAlignment.TopRight:
					py = Padding.Top;
					break;
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					py = Padding.Top + (Size.Height - Padding.Vertical - Image.Height) / 2;
					break;
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:
					py = Size.Height - Padding.Bottom - Image.Height;
					break;
			}
			return new Point(px, py);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Only Space marks the button pressed, but releasing any key clears the flag.
			if (e.KeyCode == Keys.Space)
				pressed = true;
			base.OnKeyDown(e);
		}

		protected override void OnKeyUp(KeyEventArgs kevent)
		{
			pressed = false;
			base.OnKeyUp(kevent);
		}

		protected override void OnLeave(EventArgs e)
		{
			pressed = false;
			base.OnLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			pressed = true;
			base.OnMouseDown(mevent);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			mouseInside = true;
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			mouseInside = false;
			base.OnMouseLeave(e);
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			pressed = false;
			base.OnMouseUp(mevent);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (FlatStyle == FlatStyle.Flat)
			{
				var rect = ClientRectangle;
				// Inflate with negative values moves each side inward. The rectangle therefore
				// loses the full horizontal padding sum on the left and again on the right, and
				// likewise the vertical sum on top and bottom.
				rect.Inflate(-Padding.Horizontal, -Padding.Vertical);
				Rectangle r2 = rect;
				// r2 is the area for the focus rectangle and the text. It is inset 3 pixels when
				// visual styles cover the client area, otherwise by the system 3D border size.
				switch (Application.VisualStyleState)
				{
					case VisualStyleState.ClientAndNonClientAreasEnabled:
					case VisualStyleState.ClientAreaEnabled:
						r2.Inflate(-3, -3);
						break;
					default:
						r2.Inflate(-SystemInformation.Border3DSize.Width, -SystemInformation.Border3DSize.Height);
						break;
				}
				// For a transparent button, the parent's background and content are drawn into
				// this button's Graphics. The translation by -Left,-Top lines parent coordinates
				// up with this control, and the clip is moved into parent coordinates. The
				// container restores the original transform afterwards.
				if (BackColor == Color.Transparent && Parent != null)
				{
					var state = e.Graphics.BeginContainer();
					var rectClip = e.ClipRectangle;
					e.Graphics.TranslateTransform(-Left, -Top);
					rectClip.Offset(Left, Top);
					var pe = new PaintEventArgs(e.Graphics, rectClip);
					InvokePaintBackground(Parent, pe);
					InvokePaint(Parent, pe);
					e.Graphics.EndContainer(state);
				}
				else
				{
					using (var brush = new SolidBrush(BackColor))
					{
						e.Graphics.FillRectangle(brush, ClientRectangle);
					}
				}
				// Pressed wins over hot. With neither, only a focus rectangle is drawn, and only
				// when focused.
				if ((Enabled && mouseInside) || pressed)
				{
					ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Focused,
						pressed ? PushButtonState.Pressed : PushButtonState.Hot);
				}
				else
				{
					if (Focused)
					{
						ControlPaint.DrawFocusRectangle(e.Graphics, r2, ForeColor, BackColor);
					}
				}
				if (Image != null)
				{
					var location = GetImageLocation();
					if (!Enabled)
					{
						ControlPaint.DrawImageDisabled(e.Graphics, Image, location.X, location.Y, Color.Transparent);
					}
					else
					{
						e.Graphics.DrawImageUnscaled(Image, location);
					}
				}
				// Disabled text is drawn in a lightened ForeColor inside r2.
				TextRenderer.DrawText(e.Graphics, Text, Font, r2, Enabled ? ForeColor : ControlPaint.LightLight(ForeColor), GetTextFormatFlags(this.TextAlign));
			}
			else
			{
				base.OnPaint(e);
			}
		}

		/// <summary>
		/// Maps a ContentAlignment to TextFormatFlags. TopLeft, and any value not listed, stays at
		/// Default.
		/// </summary>
		private static TextFormatFlags GetTextFormatFlags(ContentAlignment align)
		{
			var textFormatFlags = TextFormatFlags.Default;
			switch (align)
			{
				case ContentAlignment.TopLeft:
					textFormatFlags = TextFormatFlags.Default;
					break;
				case ContentAlignment.TopCenter:
					textFormatFlags = TextFormatFlags.HorizontalCenter;
					break;
				case ContentAlignment.TopRight:
					textFormatFlags = TextFormatFlags.Right;
					break;
				case ContentAlignment.MiddleLeft:
					textFormatFlags = TextFormatFlags.VerticalCenter;
					break;
				case ContentAlignment.MiddleCenter:
					textFormatFlags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
					break;
				case ContentAlignment.MiddleRight:
					textFormatFlags = TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
					break;
				case ContentAlignment.BottomLeft:
					textFormatFlags = TextFormatFlags.Bottom;
					break;
				case ContentAlignment.BottomCenter:
					textFormatFlags = TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
					break;
				case ContentAlignment.BottomRight:
					textFormatFlags = TextFormatFlags.Bottom | TextFormatFlags.Right;
					break;
			}
			return textFormatFlags;
		}
	}
}
