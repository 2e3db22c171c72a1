/*
 * Runs frmDranovio.Authentication, the start-up subscription check, against accounts set up in
 * ServiceStandIn and the login stored by Store. It covers read-only mode after a lapsed
 * subscription, a refused or unreachable service, and the outstanding-invoice notice on the main
 * window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Common.Restrictions;
using Dranovio.Data;
using Dranovio.Data.Membership;
using Dranovio.Data.Subscription;
using Dranovio.Membership;
using Dranovio.Tests.Reports;
using ValraLin.Print;
using Xunit;

namespace Dranovio.Tests.Account
{
	public class SubscriptionTests
	{
		static void Store(bool active)
		{
			// The stored login always matches the farmer/secret account the tests set up; only
			// Active varies.
			using (var stored = Credentials.Load()) { stored.Username = "farmer"; stored.Password = "secret"; stored.Active = active; stored.Save(); }
		}

		/// <summary>The start's subscription check (frmDranovio.Authentication); after runs on the main window while it is open.</summary>
		static bool Check(Action<frmDranovio> after = null)
		{
			using (var main = new frmDranovio())
			using (var splash = new frmSplash())
			{
				// after runs before main and splash are disposed, so it can still show and inspect
				// the main window.
				bool passed = main.Authentication(splash);
				after?.Invoke(main);
				return passed;
			}
		}

		/// <summary>The check for a paying account with this expiry; true when frmReadOnly was shown.</summary>
		static bool CheckWithExpiry(DateTime expiry)
		{
			Store(true);
			ServiceStandIn.SetPaying("farmer", "secret", expiry);
			bool shown = false;
			using (Ui.When<frmReadOnly>(f => { shown = true; Ui.Click(f, "btnCancel"); }))
				Assert.True(Check());
			Assert.Equal(expiry, Credentials.Load().SubscriptionExpiry);
			return shown;
		}

		[Fact]
		public void ReadOnlyOnlyMoreThan30DaysAfterExpiry()
		{
			using (new TestData())
			{
				// Boundary: 30 days past expiry stays editable, while 31 days turns
				// Globals.IsReadOnly on.
				Assert.False(CheckWithExpiry(DateTime.Today.AddDays(-30)));
				Assert.False(Globals.IsReadOnly);
				Assert.True(CheckWithExpiry(DateTime.Today.AddDays(-31)));
				Assert.True(Globals.IsReadOnly);
			}
		}

		[Fact]
		public void RefusedOrUnreachableCheckAsksForALoginUnlessTheMachineWasActive()
		{
			using (new TestData())
			{
				DateTime expiry = DateTime.Today.AddYears(1);
				ServiceStandIn.SetPaying("farmer", "secret", expiry);
				int logins = 0;
				// 1: the stored login is refused: a cancelled login stops the start, an accepted one is stored
				using (Ui.When<frmLogin>(l => { logins++; Ui.Click(l, "btnCancel"); }))
					Assert.False(Check());
				using (Ui.When<frmLogin>(l => { logins++; MembershipTests.SignIn(l, "farmer", "secret"); }))
					Assert.True(Check());
				Assert.Equal(2, logins);
				Assert.Equal(expiry, Credentials.Load().SubscriptionExpiry);
				Assert.True(Credentials.Load().Active);

				// 2: the service can't be reached: an active machine carries on with its cached expiry, another must log in
				ServiceStandIn.SetSignInUnreachable();
				using (Ui.When<frmLogin>(l => { logins++; Ui.Click(l, "btnCancel"); }))
				{
					Assert.True(Check());
					Assert.Equal(2, logins);
					Store(false);
					Assert.False(Check());
				}
				Assert.Equal(3, logins);
				Assert.False(Globals.IsReadOnly);
			}
		}

		/// <summary>
		/// Each invoice totals 100 + 20 = 120, so paid 120 is settled and paid 0 is outstanding.
		/// </summary>
		static FmInvoice Invoice(string number, int month, decimal paid, InvoiceType type = InvoiceType.Invoice) => new FmInvoice
		{
			InvoiceNumber = number, InvoiceDate = new DateTime(2024, month, 1), Address = "J. Shepherd\r\nHill Farm",
			Description = "Licence", Amount = 100M, Vat = 20M, Paid = paid, InvoiceType = type
		};

		[Fact]
		public void OutstandingInvoiceNoticePreviewsTheNewestUnpaidInvoiceAndPayReportsNoAccount()
		{
			using (new TestData())
			{
				Store(true);
				ServiceStandIn.SetPaying("farmer", "secret", DateTime.Today.AddYears(1));
				// The preview must show INV-2. INV-3 is paid and INV-4 is a SubscriptionInvoice,
				// which leaves INV-2 as the newest unpaid Invoice.
				ServiceStandIn.SetInvoices("farmer", "secret", Invoice("INV-1", 1, 0M), Invoice("INV-2", 2, 0M), Invoice("INV-3", 3, 120M),
					Invoice("INV-4", 4, 0M, InvoiceType.SubscriptionInvoice));
				Assert.True(Check(main =>
				{
					main.Show();
					PaymentDue due = main.Controls.OfType<PaymentDue>().Single();
					Control message = Ui.Find<Control>(due, "pnlMessage"), close = Ui.Find<Control>(due, "lblErrorClose");

					Ui.Call(due, "lnkInvoice_LinkClicked", null, new Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs(null));
					Assert.True(Ui.Wait(() => message.Visible && Application.OpenForms.OfType<Preview>().Any()));
					Assert.Contains("INV-2", Previewing.Pages().Single());

					// Pay must end with the close label shown and a status beginning Account not
					// found.
					Ui.Click(due, "btnPay");
					Assert.True(Ui.Wait(() => close.Visible));
					Assert.StartsWith("Account not found", Ui.Find<Control>(due, "lblStatus").Text);
				}));
			}
		}
	}
}
