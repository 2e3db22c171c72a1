/*
 * Tests that the AML1 licence prints both holding numbers digit by digit, the head count, and
 * every tag on the licence pages. It also checks that the licence ends with an AML1A
 * identification page and leaves out the food chain page once its tick is cleared. The saved
 * setting must then record that tick.
 */
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using Dranovio.Reports;
using Xunit;

namespace Dranovio.Tests.Reports
{
	public class MovementLicenceTests
	{
		[Fact]
		public void Aml1PrintsTheCphBoxesTagsAndTheTickedPages()
		{
			using (new TestData())
			{
				var hill = new Holding { HoldingName = "Hill Farm", HoldingNumber = "123456789" };
				hill.Update();
				var mart = new Person { ContactName = "Mart Ltd", HoldingNumber = "987654321" };
				mart.Update();
				var tags = Enumerable.Range(1, 120).Select(i => "UK0123456 " + i.ToString("00000")).ToList();
				var movement = new MovementOff { Holding = hill.HoldingId, MovedTo = mart.ContactId, Qty = 120, Identification = string.Join("\r\n", tags) };
				movement.Update();

				Previewing.Answer(() => Create.Aml1(movement), "btnSave", f => ((CheckBox)f.Controls.Find("chkFci", true)[0]).Checked = false);
				var document = Previewing.Viewer(Previewing.Open()).Document;
				var pages = Previewing.Pages();
				var licence = pages.TakeWhile(p => !p.Contains("AML1A - Individual Identification")).ToList();

				// The first 18 single-digit texts on page one are the departure holding's nine
				// digits followed by the destination's nine.
				Assert.Equal("123456789987654321".Select(c => c.ToString()), pages[0].Where(t => t.Length == 1 && char.IsDigit(t[0])).Take(18));
				Assert.Contains("120", pages[0]);
				Assert.All(tags, tag => Assert.Contains(licence.SelectMany(p => p), t => t.Contains(tag)));
				// Items may reach the page's bottom edge, within a 0.001 tolerance, but never pass
				// it.
				Assert.All(document.Pages, p => Assert.All(p.Items, i => Assert.InRange(i.Bounds.Bottom, 0F, p.Height + 0.001F)));
				Assert.Contains("AML1A - Individual Identification", pages.Last());
				Assert.Contains("UK0123456 00120", pages.Last());
				Assert.DoesNotContain(pages.SelectMany(p => p), t => t.Contains("Food Chain"));
				// Clearing chkFci is stored in the PageNotes setting.
				Assert.False(Data.Settings.Reports.MovementLicence.PageNotes);
			}
		}
	}
}
