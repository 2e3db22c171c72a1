/*
 * Routes message boxes through one static UltraMessageBoxManager, so every Show call uses
 * whichever manager is currently set. Each overload except the one taking an info object builds an
 * UltraMessageBoxInfo, fills in caption, text, buttons and icon, and shows it. The info is
 * disposed when the result returns. ShowCancel and ShowInvalidDate do the same with fixed wording.
 */
using Infragistics.Win.UltraMessageBox;
using System.Windows.Forms;

namespace ValraLin
{
    public static class MessageDialog
    {
        /// <summary>
        /// The field is public and also exposed through Manager, so replacing it either way affects
        /// every later Show call.
        /// </summary>
        public static UltraMessageBoxManager mngr = new UltraMessageBoxManager();

        public static UltraMessageBoxManager Manager { get { return mngr; } set { mngr = value; } }

        /// <summary>
        /// The caller keeps the info object; it is not disposed here.
        /// </summary>
        public static DialogResult Show(UltraMessageBoxInfo info)
        {
            return mngr.ShowMessageBox(info);
        }

        /// <summary>
        /// Uses an OK button and the asterisk icon by default.
        /// </summary>
        public static DialogResult Show(string caption, string message)
        {
            using (UltraMessageBoxInfo MessageInfo = new UltraMessageBoxInfo())
            {
                MessageInfo.Caption = caption;
                MessageInfo.Text = message;
                MessageInfo.Buttons = MessageBoxButtons.OK;
                MessageInfo.Icon = MessageBoxIcon.Asterisk;

                return mngr.ShowMessageBox(MessageInfo);
            }
        }

        public static DialogResult Show(string caption, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (UltraMessageBoxInfo MessageInfo = new UltraMessageBoxInfo())
            {
                MessageInfo.Caption = caption;
                MessageInfo.Text = message;
                MessageInfo.Buttons = buttons;
                MessageInfo.Icon = icon;

                return mngr.ShowMessageBox(MessageInfo);
            }
        }

        /// <summary>
        /// Shows a Yes/No question; callers compare the result with DialogResult.Yes to continue
        /// cancelling.
        /// </summary>
        public static DialogResult ShowCancel()
        {
            using (UltraMessageBoxInfo MessageInfo = new UltraMessageBoxInfo())
            {
                MessageInfo.Caption = "Cancel";
                MessageInfo.Text = "Are you sure you want to cancel the current operation?";
                MessageInfo.Buttons = MessageBoxButtons.YesNo;
                MessageInfo.Icon = MessageBoxIcon.Question;

                return mngr.ShowMessageBox(MessageInfo);
            }
        }

        public static DialogResult ShowInvalidDate()
        {
            using (UltraMessageBoxInfo MessageInfo = new UltraMessageBoxInfo())
            {
                MessageInfo.Caption = "Date";
                MessageInfo.Text = "You have entered an invalid date, please re-enter it correctly";
                MessageInfo.Buttons = MessageBoxButtons.OK;
                MessageInfo.Icon = MessageBoxIcon.Hand;

                return mngr.ShowMessageBox(MessageInfo);
            }
        }
    }
}
