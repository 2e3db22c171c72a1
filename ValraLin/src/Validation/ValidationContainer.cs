/*
 * Shows validation messages as a stack of ValidationLabel rows inside the error panel, and sizes
 * itself to at most MaximumItems rows of 18 pixels plus one pixel for the top divider. Add and the
 * editor-specific Clear both recompute height, visibility and scroll visibility from the panel's
 * child count. The scroll panel appears only when there are more labels than visible rows, and its
 * buttons rotate the labels' child order to bring the hidden ones into view.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ValraLin;

namespace ValraLin.Validation
{
    [Obsolete("Removed")]
    public partial class ValidationContainer : System.Windows.Forms.UserControl
    {
        private int maximumItems;

        public ValidationContainer()
        {
            InitializeComponent();
            maximumItems = 3;
            // In the designer the constructor stops here, so no images are loaded and the control
            // stays visible for editing.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            btnUp.Image = ValraLin.Images.Size16x16.Normal.GoUp;
            btnDown.Image = ValraLin.Images.Size16x16.Normal.GoDown;
            this.Visible = false;
        }
        [DefaultValue(3)]
        public int MaximumItems
        {
            get { return maximumItems; }
            set
            {
                maximumItems = value;
            }
        }
        public void Add(ValidationItem item)
        {
            ValidationLabel lblMessage = new ValidationLabel(item.Severity, item.Message, item.Editor);
            lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            pnlErrors.ClientArea.Controls.Add(lblMessage);
            lblMessage.SendToBack();
            // For example, with maximumItems 3 and 5 labels: Math.Min(90, 54) + 1 = 55 pixels, so
            // only three rows show.
            this.Height = Math.Min(pnlErrors.ClientArea.Controls.Count*18, maximumItems*18) + 1;
            this.Visible = true;
            pnlScroll.Visible = (pnlErrors.ClientArea.Controls.Count > maximumItems);
        }
        public void Clear()
        {
            // Disposing a control removes it from its parent's collection, so index 0 is always
            // the next label until none remain.
            while (pnlErrors.ClientArea.Controls.Count > 0)
            {
                pnlErrors.ClientArea.Controls[0].Dispose();
            }
            this.Visible = false;
            pnlScroll.Visible = false;
        }
        public void Clear(System.Windows.Forms.Control editor)
        {
            // ToList takes a snapshot first, because each Dispose removes a label from the
            // collection being filtered.
            foreach (ValidationLabel lbl in pnlErrors.ClientArea.Controls.OfType<ValidationLabel>().Where(item => item.Editor == editor).ToList())
            {
                lbl.Dispose();
            }
            this.Height = Math.Min(pnlErrors.ClientArea.Controls.Count*18, maximumItems*18) + 1;
            this.Visible = (pnlErrors.ClientArea.Controls.Count > 0);
            pnlScroll.Visible = (pnlErrors.ClientArea.Controls.Count > maximumItems);
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (pnlErrors.ClientArea.Controls.Count > 0)
            {
                // Moving the last label to the front, or the first to the back in btnDown_Click,
                // shifts each label one slot in the docking order.
                pnlErrors.ClientArea.Controls[pnlErrors.ClientArea.Controls.Count - 1].BringToFront();
            }
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (pnlErrors.ClientArea.Controls.Count > 0)
            {
                pnlErrors.ClientArea.Controls[0].SendToBack();
            }
        }
    }
}
