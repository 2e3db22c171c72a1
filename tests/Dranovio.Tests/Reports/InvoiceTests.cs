/*
 * Tests that Create.Invoicing previews an invoice on one page with its number, date, address,
 * description, VAT rate and money totals, and that a subscription invoice lists each charge by
 * month before its VAT, subtotal and total.
 */
using System;
using System.Linq;
using Dranovio.Data.Subscription;
using Dranovio.Reports;
using Xunit;

namespace Dranovio.Tests.Reports
{
	public class InvoiceTests
	{
		[Fact]
		public void InvoicePreviewShowsTheCustomerLineAndTotals()
		{
			using (new TestData())
			{
				Create.Invoicing(new FmInvoice
				{
					InvoiceId = 7, InvoiceNumber = "INV-0042", InvoiceDate = new DateTime(2024, 3, 5),
					Address = "J. Shepherd\r\nHill Farm\r\nAB1 2CD", Description = "Annual licence", Amount = 100M, Vat = 20M
				});
				var page = Assert.Single(Previewing.Pages());
				Assert.Contains("INV-0042", page);
				// The date is compared in the current culture's short format.
				Assert.Contains(new DateTime(2024, 3, 5).ToShortDateString(), page);
				Assert.Contains("J. Shepherd\r\nHill Farm\r\nAB1 2CD", page);
				Assert.Contains("Annual licence", page);
				Assert.Contains("20.0%", page);
				// The net amount prints twice, and the total is amount plus VAT: 100 + 20 = 120.
				Assert.Equal(2, Array.FindAll(page, t => t == "£100.00").Length);
				Assert.Contains("£20.00", page);
				Assert.Contains("£120.00", page);
				// A control's default name must not show through as printed text.
				Assert.DoesNotContain("textBox1", page);
			}
		}

		[Fact]
		public void SubscriptionInvoiceListsAMonthALineAndSubtotalsTheCharges()
		{
			using (new TestData())
			{
				Create.Invoicing(new FmInvoice
				{
					InvoiceId = 8, InvoiceNumber = "INV-0043", InvoiceType = InvoiceType.SubscriptionInvoice, Description = "Monthly subscription",
					Charges = new[] { new FmCharge { Amount = 10M, VatRate = 20M, DueDate = new DateTime(2024, 1, 1) }, new FmCharge { Amount = 15M, VatRate = 20M, DueDate = new DateTime(2024, 2, 1) }, new FmCharge { Amount = 10.94M, VatRate = 20M, DueDate = new DateTime(2024, 3, 1) } }
				});
				var page = Assert.Single(Previewing.Pages());
				// After the description, each charge shows its VAT rate, month and amount. The
				// charges sum to 10 + 15 + 10.94 = 35.94. VAT at 20% is 7.188, printed as £7.19,
				// and the total of 43.128 prints as £43.13.
				Assert.Equal(new[] { "-", "20.0%", "January 2024", "£10.00", "20.0%", "February 2024", "£15.00", "20.0%", "March 2024", "£10.94", "", "£7.19", "£35.94", "VAT", "Subtotal", "Total Amount Due", "£43.13" },
					page.Skip(Array.IndexOf(page, "Monthly subscription") + 1).Take(17));
			}
		}
	}
}
