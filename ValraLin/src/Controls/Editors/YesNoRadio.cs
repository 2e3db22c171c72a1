/*
 * A two-option radio set whose items hold true ("Yes") and false ("No") and which is drawn with
 * the NoFocusRect draw filter. Value reports EmptyValue, which starts as false, while nothing is
 * selected. TextTrue and TextFalse rename the two items' captions in place.
 */
using Infragistics.Win;
using ValraLin.Controls.DrawFilters;
using System.ComponentModel;

namespace ValraLin.Controls.Editors {
    public class YesNoRadio : Infragistics.Win.UltraWinEditors.UltraOptionSet {
        private readonly ValueListItem yes;
        private readonly ValueListItem no;

        public YesNoRadio() {
            // References to both items are kept so the caption properties can edit them after
            // construction.
            yes = Items.Add(true, "Yes");
            no = Items.Add(false, "No");

            EmptyValue = false;
            DrawFilter = new NoFocusRect();
        }

        public bool IsEmpty => base.Value == null;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        new public ValueListItemsCollection Items => base.Items;

        [DefaultValue(false)]
        public bool EmptyValue {
            get; set;
        }

        [DefaultValue(false)]
        new public bool Value {
            // The cast assumes the selected item holds a bool, as both built-in items do.
            get => base.Value == null ? EmptyValue : (bool)base.Value;
            set => base.Value = value;
        }

        [DefaultValue("Yes")]
        public string TextTrue {
            get => yes.DisplayText;
            set => yes.DisplayText = value;
        }

        [DefaultValue("No")]
        public string TextFalse {
            get => no.DisplayText;
            set => no.DisplayText = value;
        }
    }
}
