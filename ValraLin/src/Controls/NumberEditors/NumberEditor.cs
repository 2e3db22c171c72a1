/*
 * Makes a text editor a numeric field. OnKeyPress filters and rewrites keys so the text stays a
 * number with DecimalLength fraction digits, and validation clamps it into Minimum..Maximum and
 * reformats it with "F" plus DecimalLength. Value, AsDecimal and the As* getters parse the text,
 * and their setters format back into Text. After rejecting characters, OnKeyPress clears any
 * selection through ClearSelection and DeleteText. It then handles the sign, the separator, a lone
 * zero and the fraction part, mostly by selecting one character so the next digit overwrites it
 * instead of inserting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using ValraLin.Data;

namespace ValraLin.Controls.NumberEditors {
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    [DefaultEvent("ValueChanged")]
    [DefaultProperty("Value")]
    public class NumberEditor : UltraTextEditor {
        bool allowNegative;
        bool allowNull;
        decimal minimum;
        decimal maximum;
        int decimalLength;

        List<string> numberSymbols;

        /// <summary>
        /// Both symbols are fixed characters that the key handling compares against; they do not
        /// follow the current culture.
        /// </summary>
        char decimalSeparator = '.';
        char negativeSign = '-';
        #region Start/End
        public NumberEditor() {
            this.allowNegative = false;
            this.allowNull = false;
            this.minimum = Decimal.Zero;
            this.maximum = new Decimal(Int32.MaxValue);
            this.decimalLength = 0;

            // A fresh editor holds "0" rather than empty text.
            this.textValue = "0";
            numberSymbols = new List<string>();
            numberSymbols.Add("-");
            numberSymbols.Add(".");

            this.Multiline = false;
            this.Appearance.TextHAlign = HAlign.Right;
        }
        #endregion

        #region Properties
        [Category("Custom"), Description("Number can be negative or not."), DefaultValue(false)]
        public bool AllowNegative {
            get { return allowNegative; }
            set {
                // Only controls whether the sign can be typed in; whether a negative number is
                // kept at validation is decided by Minimum, which defaults to 0.
                if (this.allowNegative != value)
                    this.allowNegative = value;
            }
        }
        [Category("Custom"), Description("Number can be negative or not."), DefaultValue(false)]
        public bool AllowNull {
            get { return allowNull; }
            set {
                if (this.allowNull != value)
                    this.allowNull = value;
            }
        }

        /// <summary>
        /// A value outside 0..10 sets 0, so 12 gives an integer editor. Existing text is
        /// reformatted at once, so "3.14159" with 2 becomes "3.14".
        /// </summary>
        [Category("Custom"), Description("Set/Get dot length(0 is integer, 10 is maximum)."), DefaultValue(0)]
        public int DecimalLength {
            get { return decimalLength; }
            set {
                if (this.decimalLength != value) {
                    if (value < 0 || value > 10)
                        this.decimalLength = 0;
                    else
                        this.decimalLength = value;

                    if (!Empty)
                        this.Text = this.AsDecimal.ToString("F" + this.decimalLength.ToString());
                }
            }
        }

        [Category("Custom"), Description("Set/Get minimum value."), DefaultValue(typeof(decimal), "0")]
        public decimal Minimum {
            get { return minimum; }
            set {
                // Raising the minimum above the current number clamps it at once. Nothing here
                // checks it against Maximum.
                this.minimum = value;
                if (!this.Empty && this.AsDecimal < minimum)
                    this.Value = this.minimum;
            }
        }

        [Category("Custom"), Description("Set/Get maximum value."), DefaultValue(typeof(decimal), "2147483647")]
        public decimal Maximum {
            get { return maximum; }
            set {
                this.maximum = value;
                if (!this.Empty && this.AsDecimal > maximum)
                    this.Value = this.maximum;
            }
        }

        [Category("Custom"), Description("Get whether the value is null."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Empty {
            get { return this.textValue.Empty(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object Value {
            get {
                if (this.allowNull && this.Text.Empty())
                    return null;

                return this.AsDecimal;
            }
            set {
                if (this.allowNull) {
                    if (value == null || value.ToString().Empty()) {
                        this.Text = string.Empty;
                        return;
                    }
                }

                // Null, or text that does not parse, writes a formatted zero such as "0.00". No
                // range check runs here; clamping happens in ValidateValue and in the Minimum and
                // Maximum setters.
                decimal val;
                if (value != null && Decimal.TryParse(value.ToString(), out val))
                    base.Text = val.ToString("F" + this.decimalLength.ToString());
                else
                    base.Text = 0.ToString("F" + this.decimalLength.ToString());
            }
        }

        [Category("Data"), Description("Get/Set value as a decimal."), DefaultValue(typeof(decimal), "0")]
        public decimal AsDecimal {
            get {
                // Empty or unparsable text reads as zero rather than throwing.
                if (this.textValue == string.Empty) return Decimal.Zero;
                
                decimal result;
                if (Decimal.TryParse(this.textValue, out result))
                    return result;

                return Decimal.Zero;
            }
            // Formats with the current DecimalLength and does not clamp.
            set { this.Text = (value).ToString("F" + this.decimalLength.ToString()); }
        }

        [Description("Gets the value as an integer."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AsInteger { get { return (int)this.AsDecimal; } }
        [Description("Gets the value as an integer."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float AsFloat { get { return (float)this.AsDecimal; } }
        [Description("Gets the value as an double."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double AsDouble { get { return (double)this.AsDecimal; } }

        [DefaultValue("0")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text {
            get { return base.Text; }
            set { base.Text = value; }
        }
        #endregion

        #region Events
        protected override void OnKeyPress( KeyPressEventArgs e ) {
            base.OnKeyPress( e );
            // The base handler has already run, so ReadOnly only skips the filtering below.
            if (ReadOnly)
                return;

            #region []항목 체크
            //엔터,백스페이스,붙여넣기,복사하기,자르기 -> 무조건 허용
            if (e.KeyChar == '\r' || e.KeyChar == '\x16' || e.KeyChar == '\x03' || e.KeyChar == '\x18' || e.KeyChar == '\b') {
                return;
            }
            //소숫점자릿수 0인 경우 소숫점 허용X
            else if (this.decimalLength == 0 && e.KeyChar == this.decimalSeparator) {
                e.Handled = true;
                return;
            }
                //음수 불허 시 부호 추가 X
            else if (!allowNegative && e.KeyChar == negativeSign && this.Text.IndexOf(negativeSign) < 0) {
                e.Handled = true;
                return;
            }
                //숫자,부호,소숫점 외 입력 X
            else if (!char.IsDigit(e.KeyChar) && e.KeyChar != negativeSign && e.KeyChar != decimalSeparator) {
                e.Handled = true;
                return;
            }

            //27 자리 이상이면 입력 X
            if (this.Text.Length >= 27 && e.KeyChar != negativeSign) {
                e.Handled = true;
                return;
            }
            #endregion

            #region []선택영역 지우기
            //소숫점,부접기호는 영역선택초기화 X
            if (e.KeyChar == decimalSeparator || e.KeyChar == negativeSign) {
                this.SelectionLength = 0;
            }
            else {
                ClearSelection();
            }
            #endregion            

            bool negativeVal = (this.Text.FirstOrDefault() == negativeSign);

            // A caret in front of the sign moves past it, so digits are never typed before the
            // '-'.
            if (negativeVal && this.SelectionStart == 0)
                this.SelectionStart = 1;

            #region []부접기호
            if (e.KeyChar == negativeSign) {
                int cursor = this.SelectionStart;
                if (!negativeVal) {
                    // Adding or removing the sign shifts the caret by one, so it stays next to the
                    // same digit.
                    this.Text = this.negativeSign.ToString() + this.Text;
                    this.SelectionStart = cursor + 1;
                }
                else {
                    this.Text = this.Text.Substring(1, this.Text.Length - 1);
                    if (cursor >= 1)
                        this.SelectionStart = cursor - 1;
                    else
                        this.SelectionStart = 0;
                }

                e.Handled = true;
                return;
            }
            #endregion

            // This is the position just after the separator, or 0 when there is none; "12.34"
            // gives 3.
            int dotIndex = this.Text.IndexOf(this.decimalSeparator) + 1;
            #region []소숫점처리
            if (e.KeyChar == decimalSeparator) {

                // A second separator is not inserted; the caret jumps past the existing one
                // instead. In "12.34" with the caret at 1, it moves to 3.
                if (dotIndex > 0) {
                    this.SelectionStart = dotIndex;
                    e.Handled = true;
                    return;
                }

                if (this.decimalLength == 0)
                    e.Handled = true;

                // With no separator yet, the key falls through to the base and the separator is
                // inserted.
                return;
            }
            else if (this.Text == "0") {
                this.SelectionStart = 0;
                this.SelectionLength = 1;
                return;
            }
            else if (this.Text == this.negativeSign.ToString() + "0") {
                this.SelectionStart = 1;
                this.SelectionLength = 1;
                return;
            }
            #endregion

            #region []소숫점컨트롤
            if (this.decimalLength > 0) {
                #region []소숫점처리
                // In "0.25" with the caret before or on the zero, the zero is selected, so typing
                // 7 gives "7.25".
                if (this.Text.FirstOrDefault() == '0' && dotIndex == 2 && this.SelectionStart <= 1) {
                    this.SelectionStart = 0;
                    this.SelectionLength = 1;
                    return;
                }
                else if (this.Text.Length >= 2 && this.Text.Substring(0, 2) == this.negativeSign.ToString() + "0" && dotIndex == 3 && this.SelectionStart <= 2) {
                    this.SelectionStart = 1;
                    this.SelectionLength = 1;
                    return;
                }
                #endregion

                #region []
                // The caret sits after the last allowed fraction digit. With "1.25", dotIndex 2
                // and DecimalLength 2, caret 4 rejects the key.
                if (dotIndex != 0 && this.SelectionStart == dotIndex + this.decimalLength) {
                    e.Handled = true;
                    return;
                }
                #endregion

                #region []
                // Inside the fraction the next digit is selected so typing overwrites it and the
                // fraction keeps its length: "1.25" with the caret at 2 and key 9 gives "1.95".
                if (SelectionStart >= dotIndex) {
                    this.SelectionLength = 1;
                    return;
                }
                #endregion

                #region
                // In the integer part the digit is inserted, not overwritten.
                if (this.SelectionStart < dotIndex - 1) {
                    this.SelectionLength = 0;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Deletes the selection as repeated backspaces from its end, so fraction digits are
        /// refilled with trailing zeros. When everything is selected, the result is empty text
        /// (AllowNull) or a formatted zero instead.
        /// </summary>
        void ClearSelection() {
            #region []
            if (this.SelectionLength == 0)
                return;
            #endregion

            #region [] 지우고나면 텍스트 없음
            if (this.SelectedText.Length == this.Text.Length && this.allowNull) {
                this.Text = string.Empty;
                return;
            }
            #endregion

            #region []
            if (this.SelectedText.Length == this.Text.Length) {
                this.Text = 0.ToString("F" + this.decimalLength);
                return;
            }
            #endregion

            #region []
            int seletLen = this.SelectedText.Length;
            // The separator is not counted because DeleteText steps over it. Example: "12.34" with
            // "2.3" selected gives 2 backspaces from caret 4, first "12.40" and then "1.40".
            if (this.SelectedText.IndexOf(this.decimalSeparator) >= 0)
                seletLen--;

            this.SelectionStart += this.SelectedText.Length;
            this.SelectionLength = 0;
            for (int i = 1; i <= seletLen; i++) {
                DeleteText(Keys.Back);
            }
            #endregion
        }
        /// <summary>
        /// len is the 1-based position of the character to remove: the one after the caret for
        /// Delete, the one before it for Back, stepping over a separator in either direction.
        /// </summary>
        void DeleteText(Keys key) {
            int len = this.SelectionStart;

            #region []
            if (key == Keys.Delete) {
                len = len + 1;

                if (len > this.Text.Length)
                    return;

                if (this.IsSeparator(len - 1))
                    len = len + 1;
            }
            #endregion

            #region []
            else {
                if (len == 0)
                    return;

                if (this.IsSeparator(len - 1))
                    len = len - 1;
            }
            #endregion

            if (len == 0 || len > this.Text.Length)
                return;

            int dotIdx = this.Text.IndexOf(this.decimalSeparator);
            bool negativeVal = (this.Text.IndexOf(this.negativeSign) < 0 ? false : true);

            // A removed fraction digit is replaced by a trailing "0", so the fraction width stays
            // fixed. Backspace after the 2 in "1.25" gives "1.50" with the caret at 2.
            if (len > dotIdx && dotIdx >= 0) {
                this.Text = this.Text.Substring(0, len - 1) + this.Text.Substring(len, this.Text.Length - len) + "0";
                this.SelectionStart = len - 1;
                return;
            }
            else if (len == 1 & negativeVal) {

                if (this.Text.Length == 1)
                    this.Text = "0";
                else if (dotIdx == 1)
                    this.Text = "0" + this.Text.Substring(1, this.Text.Length - 1);
                else this.Text = this.Text.Substring(1, this.Text.Length - 1);

                this.SelectionStart = 0;
                return;
            }
            else if (len == 1) {
                // The only integer digit becomes 0 instead of vanishing, so "5.25" gives "0.25"
                // and "7" gives "0". Other first digits fall through to the plain removal below.
                if (dotIdx == 1 || this.Text.Length == 1) {
                    this.Text = "0" + this.Text.Substring(1, this.Text.Length - 1);
                    this.SelectionStart = 1;
                    return;
                }
            }
            else if (negativeVal && len == 2 && this.Text.Length == 2) {
                this.Text = this.negativeSign.ToString() + "0";
                this.SelectionStart = 1;
                return;
            }
            else if (negativeVal && len == 2 && dotIdx == 2) {
                this.Text = this.negativeSign.ToString() + "0" + this.Text.Substring(2, this.Text.Length - 2);
                this.SelectionStart = 1;
                return;
            }

            // Plain removal of one character: "123" with a backspace at caret 2 gives "13" with
            // the caret at 1.
            this.Text = Text.Substring(0, len - 1) + this.Text.Substring(len, this.Text.Length - len);
            this.SelectionStart = len - 1;
        }
        bool IsSeparator(int index) {
            return IsSeparator(Text[index]);
        }
        /// <summary>
        /// Only the decimal separator counts; the sign is handled by its own branches in
        /// DeleteText.
        /// </summary>
        bool IsSeparator(char c) {
            if (c == this.decimalSeparator)
                return true;

            return false;
        }

        /// <summary>
        /// Returns true when the text may stay as it is. Otherwise it writes a corrected value into
        /// Text, beeps for parse or range failures, and returns false.
        /// </summary>
        bool ValidateValue() {
            #region []
            if (this.textValue.Empty()) {
                if (this.allowNull)
                    return true;

                this.Text = 0.ToString("F" + this.decimalLength.ToString());
                return false;
            }
            #endregion

            decimal value;
            #region []소숫점이 없는 경우
            // Integer editors parse with Int32 and clamp into range: with Minimum 0, "-3" beeps
            // and becomes "0".
            if (this.decimalLength == 0) {
                int ival;
                if (Int32.TryParse(textValue, out ival)) {
                    if (ival < this.minimum) {
                        Console.Beep();
                        this.Text = this.minimum.ToString("F" + this.decimalLength);
                        return false;
                    }
                    else if (ival > this.maximum) {
                        Console.Beep();
                        this.Text = this.maximum.ToString("F" + this.decimalLength);
                        return false;
                    }

                    return true;
                }

                Console.Beep();
                this.Text = (allowNull ? string.Empty : "0");
            }
            #endregion

            #region []소숫점 있는 경우
            // Example: with Maximum 100 and DecimalLength 2, "150.5" beeps and becomes "100.00".
            if (Decimal.TryParse(textValue, out value)) {
                if (value < this.minimum) {
                    Console.Beep();
                    this.Text = this.minimum.ToString("F" + this.decimalLength);
                    return false;
                }
                else if (value > this.maximum) {
                    Console.Beep();
                    this.Text = this.maximum.ToString("F" + this.decimalLength);
                    return false;
                }

                return true;
            }
            #endregion

            Console.Beep();
            this.Text = (allowNull ? string.Empty : 0.ToString("F" + this.decimalLength));
            return false;
        }

        /// <summary>
        /// This override never sets e.Cancel. Invalid text is corrected inside ValidateValue, and
        /// valid text is only reformatted here.
        /// </summary>
        protected override void OnValidating( System.ComponentModel.CancelEventArgs e ) {
            if (ValidateValue()) {
                #region []
                if (!this.textValue.Empty()) {
                    // Normalizes the width of valid text, so "3.5" with DecimalLength 2 becomes
                    // "3.50".
                    this.Text = this.AsDecimal.ToString("F" + this.decimalLength.ToString());
                }
                else if (!this.allowNull && this.textValue.Empty()) {
                    this.Text = 0.ToString("F" + this.decimalLength.ToString());
                }
                #endregion
            }
            base.OnValidating( e );
        }
        #endregion

        #region Methods
        /// <summary>
        /// Without AllowNull, clearing leaves a formatted zero, for example "0.000" when
        /// DecimalLength is 3.
        /// </summary>
        public void Clear() {
            if (this.allowNull) {
                base.Clear();
                return;
            }

            this.Text = 0.ToString("F" + this.decimalLength.ToString());
        }
        #endregion
    }
}
