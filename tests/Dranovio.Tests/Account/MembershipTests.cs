/*
 * Tests sign-up and sign-in through frmSubscribe and frmLogin, checking both the panels shown and
 * what Credentials stores. SignIn is also used by SubscriptionTests. It fills in the login form,
 * presses Login and returns null on success or the refusal text, so callers test both outcomes
 * with one helper.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data;
using Dranovio.Data.Membership;
using Dranovio.Data.Subscription;
using Dranovio.Membership;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;

namespace Dranovio.Tests.Account
{
	public class MembershipTests
	{
		/// <summary>Types the login into frmLogin and presses Login; returns the refusal shown, or null when it closed OK.</summary>
		internal static string SignIn(frmLogin login, string user, string password)
		{
			Ui.Find<Control>(login, "txtUsername").Text = user;
			Ui.Find<Control>(login, "txtPassword").Text = password;
			Ui.Click(login, "btnSave");
			Control error = Ui.Find<Control>(login, "pnlErrorStatus");
			// The wait's result is not checked, so if neither outcome arrives the label's current
			// text is returned.
			Ui.Wait(() => login.DialogResult == DialogResult.OK || error.Visible);
			return login.DialogResult == DialogResult.OK ? null : Ui.Find<Control>(login, "lblErrorMessage").Text;
		}

		[Fact]
		public void RegistrationIsRefusedAtTheActivationCode()
		{
			using (new TestData(false))
			using (var form = new frmSubscribe())
			{
				form.Show();
				// a new customer picks "No", which shows within the choice's designed size
				RadioButton no = Ui.All(Ui.Find<YesNoRadio>(form, "optExisting")).OfType<RadioButton>().Single(r => r.Text == "No");
				// The No button must lie wholly inside its parent's client area, so it is not
				// clipped.
				Assert.True(no.Parent.ClientRectangle.Contains(no.Bounds));
				no.PerformClick();
				Ui.Click(form, "btnNext");
				Assert.True(Ui.Find<Control>(form, "pnlActivation").Visible);

				Ui.Find<Control>(form, "txtActivationCode").Text = "ABCD-1234-EFGH";
				bool refused = false;
				// The refused activation code brings up an ErrorDialog. Answering it with Cancel
				// must leave the wizard on the activation panel, short of the business panel.
				using (Ui.When<ErrorDialog>(d => { refused = true; d.DialogResult = DialogResult.Cancel; }))
					Ui.Click(form, "btnNext");
				Assert.True(refused);
				Assert.True(Ui.Find<Control>(form, "pnlActivation").Visible);
				Assert.False(Ui.Find<Control>(form, "pnlBusiness").Visible);
				form.Close();
				// Closing after the refusal leaves the credentials inactive and creates no
				// database file.
				Assert.False(Credentials.Load().Active);
				Assert.False(File.Exists(Settings.Application.DbPath));
			}
		}

		[Fact]
		public void ExistingCustomerWhoseLoginIsRefusedStaysUnregistered()
		{
			using (new TestData(false))
			using (var form = new frmSubscribe())
			{
				form.Show();
				Ui.Find<YesNoRadio>(form, "optExisting").Value = true;
				string refusal = null;
				// Nothing is set up with ServiceStandIn in this test and the login is refused.
				// btnErrorCancel then returns to frmSubscribe at the customer-type step with no
				// dialog result.
				using (Ui.When<frmLogin>(login => { refusal = SignIn(login, "farmer", "secret"); Ui.Click(login, "btnErrorCancel"); }))
					Ui.Click(form, "btnNext");

				Assert.StartsWith("The username or password was not accepted.", refusal);
				Assert.True(Ui.Find<Control>(form, "pnlCustomerType").Visible);
				Assert.Equal(DialogResult.None, form.DialogResult);
				Assert.False(Credentials.Load().Active);
			}
		}

		[Fact]
		public void LoginAcceptedByTheServiceIsStoredAsActive()
		{
			using (new TestData(false))
			using (var login = new frmLogin())
			{
				ServiceStandIn.SetPaying("farmer", "secret", DateTime.Today.AddYears(1));
				login.Show();
				// nothing covers the boxes: the topmost control under the password box's right end is the box
				Control box = Ui.Find<Control>(login, "txtPassword"), hit = login;
				Point end = box.PointToScreen(new Point(box.Width - 4, box.Height / 2));
				// Hit test: starting at the form, each step descends to the visible child under a
				// point four pixels inside the password box's right edge. The deepest control
				// reached must be the box or one of its children.
				for (Control c = login; c != null; c = c.GetChildAtPoint(c.PointToClient(end), GetChildAtPointSkip.Invisible))
					hit = c;
				Assert.True(hit == box || box.Contains(hit));
				Assert.NotNull(SignIn(login, "farmer", "wrong"));
				Assert.False(Credentials.Load().Active);

				// Continue on the error panel gives the Login button back for another try
				Ui.Click(login, "btnErrorContinue");
				Assert.True(Ui.Find<Control>(login, "btnSave").Enabled && Ui.Find<Control>(login, "btnSave").Visible);
				Assert.Null(SignIn(login, "farmer", "secret"));
				// After success the form holds the service's answer: CheckStatus 0 and the
				// one-year expiry that SetPaying gave.
				Assert.Equal(0, login.Subscription.CheckStatus);
				Assert.Equal(DateTime.Today.AddYears(1), login.Subscription.Expiry);
				Credentials credentials = Credentials.Load();
				Assert.True(credentials.Active);
				Assert.Equal("farmer", credentials.Username);
				Assert.Equal("secret", credentials.Password);
			}
		}
	}
}
