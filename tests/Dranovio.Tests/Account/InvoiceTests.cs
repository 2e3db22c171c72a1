/*
 * Checks frmInvoice against invoices set up for the stored login, and against a service it cannot
 * reach. Both tests wait on the grid or the error panel after Show before asserting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data.Membership;
using Dranovio.Data.Subscription;
using Dranovio.Membership;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Dranovio.Tests.Account
{
	public class InvoiceTests
	{
		[Fact]
		public void MyInvoicesAreListedWithTheUnpaidInRed()
		{
			using (new TestData(false))
			using (var form = new frmInvoice())
			{
				using (var stored = Credentials.Load()) { stored.Username = "farmer"; stored.Password = "secret"; stored.Save(); }
				// INV-2 totals 100 + 20 = 120 with 100 paid, so it is unpaid. INV-1 totals 10 + 2
				// = 12 and is paid in full.
				ServiceStandIn.SetInvoices("farmer", "secret",
					new FmInvoice { InvoiceNumber = "INV-2", InvoiceDate = new DateTime(2024, 2, 1), Address = "1 High St\r\nTown", Amount = 100M, Vat = 20M, Paid = 100M },
					new FmInvoice { InvoiceNumber = "INV-1", InvoiceDate = new DateTime(2024, 1, 1), Address = "1 High St\r\nTown", Amount = 10M, Vat = 2M, Paid = 12M });
				form.Show();
				var grid = Ui.Find<UltraGrid>(form, "gridMain");
				Assert.True(Ui.Wait(() => grid.Rows.Count == 2));

				// Rows come out INV-1 then INV-2, the reverse of the order given. Only the unpaid
				// row gets the red back colour 255, 181, 181.
				Assert.Equal(new[] { "INV-1", "INV-2" }, grid.Rows.Select(r => r.Cells["InvoiceNumber"].Text));
				Assert.Equal(120M, Convert.ToDecimal(grid.Rows[1].Cells["TotalAmount"].Value));
				Assert.Equal(Color.White, grid.Rows[0].CellAppearance.BackColor);
				Assert.Equal(Color.FromArgb(255, 181, 181), grid.Rows[1].CellAppearance.BackColor);
				Assert.Contains("1 High St", (string)Ui.Find<UltraFormattedLinkLabel>(form, "lblHeader").Value);
			}
		}

		[Fact]
		public void AnUnreachableServiceShowsTheErrorPanel()
		{
			using (new TestData(false))
			using (var form = new frmInvoice())
			{
				form.Show();
				Control error = Ui.Find<Control>(form, "pnlErrorStatus");
				Assert.True(Ui.Wait(() => error.Visible));
				Assert.Contains("Unable to connect", Ui.Find<Control>(form, "lblErrorMessage").Text);
				// The error panel must also show at a usable size, more than 100 pixels each way.
				Assert.True(error.Width > 100 && error.Height > 100);
			}
		}
	}
}
