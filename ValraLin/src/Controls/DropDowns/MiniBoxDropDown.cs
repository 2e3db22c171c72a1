/*
 * Wraps a MiniDropDown in four one-pixel labels docked to each edge, styled
 * "CustomControlDivider", so the list sits inside a thin border. Items, Text, Value and
 * StyleSetName pass through to the inner drop-down, and its ValueChanged is re-raised with this
 * control as sender.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ValraLin.Controls.DropDowns
{
    public class MiniBoxDropDown : UserControl
    {

        public event MiniChangedHandler ValueChanged;

        public MiniBoxDropDown()
        {
            InitializeComponent();
        }

        public MiniDropDownList Items
        {
            get
            {
                return ddDropDown.Items;
            }

            set
            {
                ddDropDown.Items = value;
            }
        }

        [DefaultValue("")]
        public string Text
        {
            get
            {
                return ddDropDown.Text;
            }

            set
            {
                ddDropDown.Text = value;
            }
        }

        /// <summary>
        /// DefaultValue only guides the designer; the real value always comes from the inner
        /// drop-down.
        /// </summary>
        [DefaultValue(-1)]
        public int Value
        {
            get
            {
                return ddDropDown.Value;
            }

            set
            {
                ddDropDown.Value = value;
            }
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            get
            {
                return ddDropDown.StyleSetName;
            }

            set
            {
                ddDropDown.StyleSetName = value;
            }
        }

        private void ddDropDown_ValueChanged(object sender, MiniChangedArgs e)
        {
            // Nothing is raised when no handler is subscribed.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        override protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal also disposes the child labels and drop-down held in Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added last dock first, so the four labels claim the edges before ddDropDown
        /// fills the remaining 30 by 21 area of the 32 by 23 control.
        /// </summary>
        private void InitializeComponent()
        {
            lblTop = new Infragistics.Win.Misc.UltraLabel();
            lblBottom = new Infragistics.Win.Misc.UltraLabel();
            lblLeft = new Infragistics.Win.Misc.UltraLabel();
            lblRight = new Infragistics.Win.Misc.UltraLabel();
            ddDropDown = new MiniDropDown();
            SuspendLayout();
            // 
            // lblTop
            // 
            lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            lblTop.Location = new System.Drawing.Point(0, 0);
            lblTop.Name = "lblTop";
            lblTop.Size = new System.Drawing.Size(32, 1);
            lblTop.StyleSetName = "CustomControlDivider";
            lblTop.TabIndex = 0;
            // 
            // lblBottom
            // 
            lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblBottom.Location = new System.Drawing.Point(0, 22);
            lblBottom.Name = "lblBottom";
            lblBottom.Size = new System.Drawing.Size(32, 1);
            lblBottom.StyleSetName = "CustomControlDivider";
            lblBottom.TabIndex = 1;
            // 
            // lblLeft
            // 
            lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            lblLeft.Location = new System.Drawing.Point(0, 1);
            lblLeft.Name = "lblLeft";
            lblLeft.Size = new System.Drawing.Size(1, 21);
            lblLeft.StyleSetName = "CustomControlDivider";
            lblLeft.TabIndex = 2;
            // 
            // lblRight
            // 
            lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            lblRight.Location = new System.Drawing.Point(31, 1);
            lblRight.Name = "lblRight";
            lblRight.Size = new System.Drawing.Size(1, 21);
            lblRight.StyleSetName = "CustomControlDivider";
            lblRight.TabIndex = 3;
            // 
            // ddDropDown
            // 
            ddDropDown.Dock = System.Windows.Forms.DockStyle.Fill;
            ddDropDown.Location = new System.Drawing.Point(1, 1);
            ddDropDown.Name = "ddDropDown";
            ddDropDown.Size = new System.Drawing.Size(30, 21);
            ddDropDown.TabIndex = 4;
            ddDropDown.ValueChanged += new MiniChangedHandler(ddDropDown_ValueChanged);
            // 
            // MiniBoxDropDown
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(ddDropDown);
            Controls.Add(lblRight);
            Controls.Add(lblLeft);
            Controls.Add(lblBottom);
            Controls.Add(lblTop);
            Name = "MiniBoxDropDown";
            Size = new System.Drawing.Size(32, 23);
            ResumeLayout(false);

        }

        private IContainer components;
        private UltraLabel lblTop;
        private UltraLabel lblBottom;
        private UltraLabel lblLeft;
        private UltraLabel lblRight;
        private MiniDropDown ddDropDown;
    }
}
