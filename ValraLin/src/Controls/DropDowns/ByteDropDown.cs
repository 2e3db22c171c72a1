/*
 * A combo editor whose Value reads the selected item's value as a byte and returns 0 when nothing
 * is selected.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Controls.DropDowns {
    public class ByteDropDown : UltraComboEditor {
        private byte defaultValue;

        public ByteDropDown() {
            defaultValue = default(byte);
        }

        [DefaultValue(0)]
        public byte DefaultValue {
            get => defaultValue;
            set => defaultValue = value;
        }

        new public byte Value {
            // Convert.ToByte throws if the stored value is outside 0–255 or cannot be converted to
            // a number.
            get => base.Value == null ? default(byte) : Convert.ToByte(base.Value);
            set => base.Value = value;
        }
    }
}
