/*
 * A text editor for holding numbers: nine digits with up to two divider characters between them.
 * Keystrokes are filtered so no more than nine digits or two dividers can be typed unless a
 * selection is being replaced. On leaving the field, validation either restores the text captured
 * on entry and shows an error, or rewrites the text in the formatted layout. Clean and Formatted
 * both pass the current text through HoldingNumber.Parse, without and with the divider symbol.
 * FormattedChanged fires after every text change and after successful validation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValraLin.Controls.Editors {
    public class HoldingEditor : Infragistics.Win.UltraWinEditors.UltraTextEditor {
        public event EventHandler ValidationError;
        public event EventHandler FormattedChanged;

        [DefaultValue(false)]
        public bool AllowEmptyString {
            get; set;
        }

        protected string dividerSymbol;
        [DefaultValue("/")]
        public string DividerSymbol {
            get => dividerSymbol;
            set {
                dividerSymbol = value;
                // Without a divider only the nine digits fit; with one, there is room for nine
                // digits plus two dividers.
                if(dividerSymbol == string.Empty) {
                    MaxLength = 9;
                } else {
                    MaxLength = 11;
                }
            }
        }

        [DefaultValue("")]
        public virtual string Clean {
            get => HoldingNumber.Parse(textValue, "");
            set => base.Text = HoldingNumber.Parse(value, "");
        }

        [DefaultValue("")]
        public virtual string Formatted {
            get => HoldingNumber.Parse(textValue, dividerSymbol);
            set => base.Text = HoldingNumber.Parse(value, dividerSymbol);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        new public string Text {
            // Only a setter is exposed, and whatever is assigned is normalised with the current
            // divider before it reaches the base text.
            set => base.Text = HoldingNumber.Parse(value, dividerSymbol);
        }

        protected string original;
        public HoldingEditor() {
            AllowEmptyString = false;
            dividerSymbol = "/";
            base.Text = string.Empty;
            MaxLength = 11;
        }

        protected override void OnEnter(EventArgs e) {
            base.OnEnter(e);
            // Captured on entry so that a failed validation can put the field back as it was.
            original = base.Text;
        }

        protected override void OnValidating(CancelEventArgs e) {
            base.OnValidating(e);
            // On failure the focus change is cancelled and ValidationError is raised before the
            // text is reverted, so handlers still see the rejected input.
            if(!HoldingNumber.IsValid(textValue, AllowEmptyString)) {
                e.Cancel = true;
                ValidationError?.Invoke(this, e);
                base.Text = original;
                Console.Beep();
                MessageDialog.Show("Holding Number", "You have entered an invalid holding number, please re-enter it correctly", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } else {
                base.Text = HoldingNumber.Parse(textValue, dividerSymbol);
                FormattedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e) {
            base.OnKeyPress(e);
            // With nine digits already present, a digit is accepted only if the selection contains
            // a digit it will overwrite; e.g. in "123/456/789" with "5" selected, typing "2" is
            // allowed.
            if(Char.IsDigit(e.KeyChar) && Regex.Matches(textValue, "[0-9]").Count == 9) {
                var selectedText = SelectedText;

                for(var i = 0; i < selectedText.Length; i++) {
                    if(Char.IsDigit(selectedText[i]))
                        return;
                }

                e.Handled = true;
            } else if(HoldingNumber.DividerCharacters.Contains(e.KeyChar) && Regex.Matches(textValue, "[^0-9]").Count == 2) {
                var selectedText = SelectedText;

                for(var i = 0; i < selectedText.Length; i++) {
                    var character = selectedText[i];
                    if(HoldingNumber.DividerCharacters.Contains(character))
                        return;
                }

                e.Handled = true;
            } else if(Char.IsDigit(e.KeyChar)) {
                return;
            } else if(HoldingNumber.DividerCharacters.Contains(e.KeyChar)) {
                return;
            } else if(e.KeyChar == (char)Keys.Back) {
                return;
            } else {
                e.Handled = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);

            if(e.KeyCode == Keys.V && e.Control) {
                var clipboardText = Clipboard.GetText();

                // The pasted text is accepted whole, as it came from the clipboard, when its
                // cleaned form contains a run of nine digits; it is normalised later, during
                // validation.
                if(Regex.IsMatch(HoldingNumber.Clean(clipboardText), "[0-9]{9}")) {
                    base.Text = clipboardText;
                }
            }
        }

        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            FormattedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
