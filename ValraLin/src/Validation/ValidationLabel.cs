/*
 * Shows one validation message with a severity icon for the editor it belongs to; double-clicking
 * the row, its icon or its text moves focus to that editor.
 */
using System;

namespace ValraLin.Validation
{
    [Obsolete("Removed")]
    public partial class ValidationLabel : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Control editor;

        public ValidationLabel(int severity, string message, System.Windows.Forms.Control editor)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
            this.editor = editor;
            // Severity 0 shows the cancel icon and 1 the warning icon; any other value leaves the
            // icon empty.
            switch (severity)
            {
                case 0:
                    this.picSeverity.Image = ValraLin.Images.Size16x16.Normal.Cancel;
                    break;
                case 1:
                    this.picSeverity.Image = ValraLin.Images.Size16x16.Normal.Warning;
                    break;
            }
        }
        public System.Windows.Forms.Control Editor
        {
            get { return editor; }
        }
        private void Control_DoubleClick(object sender, EventArgs e)
        {
            editor.Focus();
        }
    }
}
