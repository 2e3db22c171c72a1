/*
 * A right-aligned, five-character HH:mm editor that turns whatever is typed or assigned into a
 * 24-hour time string, with "00:00" for anything it cannot read. Typed keys are limited to digits
 * and a single colon. Clipboard shortcuts and messages are intercepted, so pasted text arrives one
 * character at a time instead of through the default paste. FormatString does the normalising
 * whenever Text or Value is set and again when focus leaves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace ValraLin.Controls.Editors {
	[
	ToolboxItem(true),
	ToolboxBitmap(typeof(TextBox)),
	DefaultProperty("Time"),
	DefaultEvent("ValueChanged"),
	]
	public class TimeEditor : Infragistics.Win.UltraWinEditors.UltraTextEditor {
		const int WM_CHAR = 0x0102;
		const int WM_CUT = 0x0300;
		const int WM_COPY = 0x0301;
		const int WM_PASTE = 0x0302;
		const int WM_CLEAR = 0x0303;

		char colon;

		public TimeEditor() {
			Multiline = false;
			Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			base.Text = "00:00";
			MaxLength = 5;
			colon = ':';
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(typeof(Infragistics.Win.HAlign), "Right")]
		new public Infragistics.Win.HAlign TextAlign => Appearance.TextHAlign;

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		new public ImeMode ImeMode => base.ImeMode;

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		new public char PasswordChar => base.PasswordChar;

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		new public CharacterCasing CharacterCasing => base.CharacterCasing;

		[DefaultValue("00:00")]
		override public string Text {
			get { return base.Text; }
			set {
				base.Text = FormatString(value);
			}
		}

		[DefaultValue(true)]
		new public bool SupportsSelectableText => true;

		[Category("Custom"), Description("Get/Set the Value."), DefaultValue("00:00")]
		new public string Value {
			get => Text;
			set => Text = value;
		}

		#region Overrides and Input Logic

		protected override void WndProc(ref Message m) {
			if(m.Msg == WM_PASTE) {
				ClearSelection();
				// A paste message is replayed as simulated keystrokes of the clipboard text rather
				// than inserted directly.
				SendKeys.Send(Clipboard.GetText());
				OnTextChanged(EventArgs.Empty);
			} else if(m.Msg == WM_COPY) {
				Clipboard.SetText(SelectedText);
			} else if(m.Msg == WM_CUT) {
				Clipboard.SetText(SelectedText);
				ClearSelection();
				OnTextChanged(EventArgs.Empty);
			} else if(m.Msg == WM_CLEAR) {
				ClearSelection();
				OnTextChanged(EventArgs.Empty);
			} else {
				base.WndProc(ref m);
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Returning true consumes Ctrl+V so the default paste never runs; each clipboard
			// character is instead delivered as its own WM_CHAR message.
			if(keyData == (Keys.V | Keys.Control)) {
				ClearSelection();
				string text = Clipboard.GetText();
				for(int i = 0; i < text.Length; ++i)
					SendCharKey(text[i]);
				return true;
			} else if(keyData == (Keys.C | Keys.Control)) {
				// Ctrl+C is consumed even when nothing is selected, which leaves the clipboard
				// unchanged.
				if(!string.IsNullOrEmpty(SelectedText))
					Clipboard.SetText(SelectedText);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if(!ReadOnly) {
				// Delete and Backspace never remove single characters. A selection covering the
				// whole text resets it to "00:00", and anything smaller is ignored because the key
				// is suppressed.
				if(e.KeyData == Keys.Delete || e.KeyData == Keys.Back) {
					if(SelectionLength > 0) {
						ClearSelection();
					}
					e.SuppressKeyPress = true;
				}
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e) {
			base.OnKeyPress(e);
			if(ReadOnly) return;

			// Enter, Ctrl+C, Ctrl+V, Ctrl+X
			if(e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)3 || e.KeyChar == (char)22 || e.KeyChar == (char)24) {
				return;
			} else if(e.KeyChar == colon && Text.IndexOf(':') != -1 && !SelectedText.Contains(":")) {
				e.Handled = true;
			} else if(!char.IsDigit(e.KeyChar) && e.KeyChar != ':') {
				e.Handled = true;
			}
		}

		protected override void OnLeave(EventArgs e) {
			// The text is normalised before base.OnLeave runs, so Leave handlers see the final
			// value.
			if(string.IsNullOrEmpty(Text))
				base.Text = "00:00";
			else
				base.Text = FormatString(Text);
			base.OnLeave(e);
		}

		#endregion

		#region Private Methods

		private string FormatString(string inputString) {
			var s = inputString;
			int p;
			if(s.IndexOf(':') == -1) // e.g. 1530, 330 or 9
			{
				switch(s.Length) {
					// "1530" gives "15:30", while "2460" gives "00:00" because the hour exceeds
					// 23.
					case 4: {
						var hh = s.Substring(0, 2);
						var mm = s.Substring(2, 2);

						if(!Int32.TryParse(hh, out p)) return "00:00";
						if(p > 23) return "00:00";

						if(!Int32.TryParse(mm, out p)) return "00:00";
						if(p > 59) return "00:00";

						return hh.PadLeft(2, '0') + ":" + mm.PadLeft(2, '0');
					}

					// "930" is read as hour "9" and minutes "30", giving "09:30".
					case 3: {
						var hh = s.Substring(0, 1);
						var mm = s.Substring(1, 2);

						if(!Int32.TryParse(hh, out p)) return "00:00";
						if(p > 23) return "00:00";

						if(!Int32.TryParse(mm, out p)) return "00:00";
						if(p > 59) return "00:00";

						return hh.PadLeft(2, '0') + ":" + mm.PadLeft(2, '0');
					}

					// "15" is taken as an hour, giving "15:00".
					case 2: {
						var hh = s;

						if(!Int32.TryParse(hh, out p)) return "00:00";
						if(p > 23) return "00:00";

						return hh + ":00";
					}


					// A single character becomes the hour, e.g. "7" gives "07:00".
					case 1:
						return s.PadLeft(2, '0') + ":00";
				}
				// An empty string, or more than four characters without a colon, falls through to
				// midnight.
				return "00:00";
			}

			// else string has a colon
			var parts = s.Split(new char[] { ':' });
			// Split always yields at least two parts here; extra parts are ignored, so "1:2:3"
			// gives "01:02".
			if(parts[0] == string.Empty && parts[1] == string.Empty) return "00:00";

			// ":5" gives "00:05"; an empty hour counts as zero.
			if(parts[0] == string.Empty) {
				if(!Int32.TryParse(parts[1], out p)) return "00:00";
				if(p > 59) return "00:00";

				return "00:" + parts[1].PadLeft(2, '0');
			} else if(parts[1] == string.Empty) {
				if(!Int32.TryParse(parts[0], out p)) return "00:00";
				if(p > 23) return "00:00";

				return parts[0].PadLeft(2, '0') + ":00";
			}

			if(!Int32.TryParse(parts[0], out p)) return "00:00";
			if(p > 23) return "00:00";

			if(!Int32.TryParse(parts[1], out p)) return "00:00";
			if(p > 59) return "00:00";

			// "9:5" gives "09:05"; each part is padded separately.
			return parts[0].PadLeft(2, '0') + ":" + parts[1].PadLeft(2, '0');
		}

		/// <summary>
		/// The message is addressed to this control's handle and sent through the overridden
		/// WndProc, which forwards WM_CHAR to the base handler.
		/// </summary>
		private void SendCharKey(char c) {
			Message msg = new Message();
			msg.HWnd = Handle;
			msg.Msg = WM_CHAR;
			msg.WParam = (IntPtr)c;
			msg.LParam = IntPtr.Zero;
			WndProc(ref msg);
		}

		/// <summary>
		/// Only a selection spanning the entire text resets it to "00:00"; partial selections are
		/// left untouched.
		/// </summary>
		private void ClearSelection() {
			if(SelectionLength == 0)
				return;

			if(SelectedText.Length == Text.Length) {
				base.Text = "00:00";
			} else {
				return;
			}
		}

		private bool IsSeparator(int index) { return IsSeparator(Text[index]); }
		private bool IsSeparator(char c) {
			if(c == ':') return true;
			return false;
		}

		#endregion
	}
}
