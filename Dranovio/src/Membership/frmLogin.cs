/*
 * Sign-in dialog. Validation requires both fields. Save then sends them to the service on the save
 * worker and throws when the service refuses them. On acceptance it stores them as the active
 * credentials and exposes the service's answer through Subscription. The username is filled in
 * from the stored credentials when the dialog opens.
 */
namespace Dranovio.Membership
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Dranovio.Data.Membership;
    using Dranovio.Data.Subscription;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Forms;
    using ValraLin.Validation;

    /// <summary>
    /// Sign-in of an existing customer. OK only when the service accepts the username and
    /// password (CheckStatus 0); they are then stored as the active credentials.
    /// </summary>
    public class frmLogin : EditForm
    {
        private UltraLabel lblUsername, lblPassword;
        private UltraTextEditor txtUsername, txtPassword;

        /// <summary>The service's answer for the accepted login.</summary>
        public FmSubscription Subscription { get; private set; }

        public frmLogin()
        {
            lblUsername = new UltraLabel { Text = "Username", Location = new Point(16, 24), Size = new Size(96, 23), Name = "lblUsername" };
            lblPassword = new UltraLabel { Text = "Password", Location = new Point(16, 56), Size = new Size(96, 23), Name = "lblPassword" };
            // Both editors cap input at 150 characters.
            txtUsername = new UltraTextEditor { Location = new Point(120, 24), Size = new Size(200, 23), MaxLength = 150, Name = "txtUsername", TabIndex = 0 };
            txtPassword = new UltraTextEditor { Location = new Point(120, 56), Size = new Size(200, 23), MaxLength = 150, Name = "txtPassword", TabIndex = 1, PasswordChar = '*' };
            // Both editors forward KeyUp to the base form's NavigateControl.
            txtUsername.KeyUp += OnNavigateControl;
            txtPassword.KeyUp += OnNavigateControl;
            // In front of the dialog's own panels, like every dialog's content panel.
            UltraPanel pnlLogin = new UltraPanel { Dock = DockStyle.Fill, Name = "pnlLogin", StyleSetName = "DialogPanel" };
            pnlLogin.ClientArea.Controls.AddRange(new Control[] { lblUsername, lblPassword, txtUsername, txtPassword });
            Controls.Add(pnlLogin);
            Controls.SetChildIndex(pnlLogin, 0);
            ClientSize = new Size(344, 240);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            SaveText = "Login";
            SetHeader("Login", "Existing customer");
            // Only the stored username is filled in; the password editor starts empty. The
            // credentials object is disposed as soon as it has been read.
            using (Credentials credentials = Credentials.Load())
                txtUsername.Text = credentials.Username;
        }

        protected override bool Validation()
        {
            ClearErrors();
            // The username is trimmed for this check, but the password is not, so a password made
            // only of spaces passes and is sent exactly as typed.
            if (txtUsername.Text.Trim().Length == 0)
                AddError(ValidationMessage.MissingEnter("Username", ValidationState.Error), txtUsername, lblUsername);
            if (txtPassword.Text.Length == 0)
                AddError(ValidationMessage.MissingEnter("Password", ValidationState.Error), txtPassword, lblPassword);
            return CheckValidation();
        }

        /// <summary>Runs on the save worker; a refusal is thrown and shown by the dialog.</summary>
        protected override void Save()
        {
            Status = "Contacting Server";
            FmSubscription result;
            // The authentication object is disposed before the result is examined, so only the
            // returned FmSubscription is used afterwards.
            using (Authentication authentication = new Authentication())
                result = authentication.Authenticate(txtUsername.Text.Trim(), txtPassword.Text);
            // Any CheckStatus other than 0 is a refusal. The thrown message appends the service's
            // Instructions only when they are non-empty.
            if (result.CheckStatus != 0)
                throw new Exception("The username or password was not accepted." + (string.IsNullOrEmpty(result.Instructions) ? "" : " " + result.Instructions));

            // Credentials are reloaded and overwritten only after acceptance, so a refused or
            // failed login leaves the stored ones unchanged.
            using (Credentials credentials = Credentials.Load())
            {
                credentials.Username = txtUsername.Text.Trim();
                credentials.Password = txtPassword.Text;
                credentials.Active = true;
                credentials.Save();
            }
            // Set last, so Subscription stays null whenever any earlier step throws.
            Subscription = result;
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
