/*
 * Wraps a nullable numeric editor as an integer entry whose blank state maps to a chosen sentinel
 * integer, with a side button that opens the Windows Device Manager console. Value translates
 * between the inner editor and that sentinel: a blank editor reads as EmptyValue, and writing
 * EmptyValue clears the editor. AllowEmpty decides whether Clear and leaving the field may leave
 * it blank or must fall back to 1. Value changes and key-up events from the inner editor are
 * re-raised from this control, so callers subscribe here rather than to the child.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls.Editors
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof (TextBox))]
    public partial class ComPortEditor : UserControl
    {
        #region Variables

        /// <summary>
        /// Read by Clear and the Leave handler; when false, both put 1 in place of a blank field.
        /// </summary>
        private bool allowEmpty;
        /// <summary>
        /// Sentinel integer that stands for a blank inner editor in both directions of Value.
        /// </summary>
        private int emptyValue;

        #endregion

        #region Initialization

        public ComPortEditor()
        {
            this.InitializeComponent();

            // These match the DefaultValue attributes on AllowEmpty and EmptyValue, so the
            // designer serializes them only when changed.
            this.allowEmpty = true;
            this.emptyValue = -1;
            // The inner editor must accept null so that a blank field can represent EmptyValue;
            // while blank it shows "(auto)".
            numValue.Nullable = true;
            numValue.NullText = "(auto)";
        }

        #endregion

        #region Events

        #region Public

        /// <summary>
        /// Raised on each change of the inner editor's value, with this control as sender.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion

        #endregion

        #region Properties

        #region Public

        [Category("Custom")]
        [Description("Get/Set integer value of textbox.")]
        [DefaultValue(0)]
        public int Value
        {
            get 
            {
                // Example: with EmptyValue -1, a blank field reads as -1, and a field showing 9
                // reads as 9.
                if (this.numValue.Empty)
                {
                    return this.emptyValue;    
                }
                
                return this.numValue.AsInteger;
            }
            set
            {
                // Writing the sentinel clears the field instead of storing it, so with EmptyValue
                // -1, setting Value to -1 blanks it; this path does not consult AllowEmpty.
                if (value == this.emptyValue)
                {
                    this.numValue.Clear();    
                }
                else
                {
                    this.numValue.Value = value;
                }
            }
        }

        [Category("Custom")]
        [Description("Get/Set the value used to represent empty")]
        [DefaultValue(-1)]
        public int EmptyValue
        {
            get { return this.emptyValue; }
            set { this.emptyValue = value; }
        }

        /// <summary>
        /// Passes through to the inner editor's bounds, which the designer initializes to 1 and
        /// 9999.
        /// </summary>
        [DefaultValue(Int32.MinValue)]
        public decimal MinValue
        {
            get { return this.numValue.Minimum; }
            set { this.numValue.Minimum = value; }
        }

        [DefaultValue(Int32.MaxValue)]
        public decimal MaxValue
        {
            get { return this.numValue.Maximum; }
            set { this.numValue.Maximum = value; }
        }

        [DefaultValue("")]
        public string RightText
        {
            get { return this.lblRightText.Text; }
            set { this.lblRightText.Text = value; }
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            get { return this.numValue.StyleSetName; }
            set { this.numValue.StyleSetName = value; }
        }

        [DefaultValue(false)]
        public bool Empty
        {
            get { return this.numValue.Empty; }
            set { this.numValue.Clear(); }
        }

        [DefaultValue("(auto)")]
        public string NullText
        {
            get { return this.numValue.NullText; }
            set { this.numValue.NullText = value; }
        }

        [DefaultValue(true)]
        public bool AllowEmpty
        {
            get { return allowEmpty; }
            set { this.allowEmpty = value; }
        }

        #endregion

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Leaves the field blank when empty is allowed; otherwise resets it to 1, the same
        /// fallback used when focus leaves the field.
        /// </summary>
        public void Clear()
        {
            if (allowEmpty)
            {
                this.numValue.Clear();
            }
            else
            {
                this.numValue.Value = 1;
            }
        }

        #endregion

        #endregion

        #region Event Handlers

        #region Private

        /// <summary>
        /// This handler is wired to the inner editor's ValueChanged, not TextChanged, and forwards
        /// the original event args.
        /// </summary>
        private void numValue_TextChanged(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Re-raising through OnKeyUp lets handlers attached to this control's KeyUp see keys typed
        /// in the child.
        /// </summary>
        private void numValue_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnKeyUp(e);
        }

        private void numValue_Leave(object sender, EventArgs e)
        {
            // Enforces AllowEmpty when focus leaves: a blank field becomes 1.
            if (!allowEmpty && Extensions.Empty(numValue))
            {
                numValue.Value = 1;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // Launches the Device Manager console through the shell; any failure to start it
                // is caught and ignored, leaving the editor unchanged.
                System.Diagnostics.Process.Start("devmgmt.msc");
            }
            catch
            {

            }
        }

        #endregion

        #endregion
    }
}
