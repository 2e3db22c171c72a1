/*
 * Tests that the holding register prints only the ticked sections, only for the chosen holding and
 * only events within its date range, keeps every item inside its page, and refuses to preview
 * without a holding. Records are saved to a fresh TestData database. The dialog is opened through
 * Create.HoldingRegister and answered by Previewing, and afterwards the saved report settings show
 * whether the ticks were kept.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Contacts.HoldingItems;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using Dranovio.Reports;
using Dranovio.Reports.HoldingRegister;
using Xunit;

namespace Dranovio.Tests.Reports
{
	public class HoldingRegisterTests
	{
		[Fact]
		public void RegisterPrintsTheTickedSectionsOfTheChosenHoldingInTheDates()
		{
			using (new TestData())
			{
				var other = new Holding { HoldingName = "Low Farm", HoldingNumber = "111111111" };
				var hill = new Holding { HoldingName = "Hill Farm", HoldingNumber = "123456789", SheepFlockNumber = "F-77" };
				other.Update();
				hill.Update();
				// Of the three deaths only this one may print: the next is three years old and the
				// third belongs to the other holding.
				new Death { Holding = hill.HoldingId, EventDate = DateTime.Today.AddDays(-10), Qty = 1, Identification = "UK0123456 00001" }.Update();
				new Death { Holding = hill.HoldingId, EventDate = DateTime.Today.AddYears(-3), Qty = 1, Identification = "UK0123456 00002" }.Update();
				new Death { Holding = other.HoldingId, EventDate = DateTime.Today.AddDays(-10), Qty = 1, Identification = "UK0111111 00003" }.Update();
				// The 120 tags, joined one per line, make the off-movement section run over
				// several pages.
				var tags = Enumerable.Range(1, 120).Select(i => "UK0123456 1" + i.ToString("0000")).ToList();
				new MovementOff { Holding = hill.HoldingId, EventDate = DateTime.Today.AddDays(-5), Qty = 120, Identification = string.Join("\r\n", tags) }.Update();

				Previewing.Answer(Create.HoldingRegister, "btnSave", f =>
				{
					((HoldingDropDown)f.Controls.Find("ddHolding", true)[0]).HoldingId = hill.HoldingId;
					// Unticking sections 2, 3, 6 and 7 leaves 1, 4 and 5, which the page checks
					// below expect in that order.
					foreach (int s in new[] { 2, 3, 6, 7 })
						((CheckBox)f.Controls.Find("chkSection" + s, true)[0]).Checked = false;
				});
				var document = Previewing.Viewer(Previewing.Open()).Document;
				var pages = Previewing.Pages();

				// Every page must carry "Page n of N", with N the final page count.
				Assert.Equal(Enumerable.Range(1, pages.Count).Select(n => "Page " + n + " of " + pages.Count), pages.Select(p => p.Single(t => t.StartsWith("Page "))));
				// Each item's bottom must lie at least 0.499 units above the page's bottom edge.
				Assert.All(document.Pages, p => Assert.All(p.Items, i => Assert.InRange(i.Bounds.Bottom, 0F, p.Height - 0.499F)));
				// Every tag must appear from the third page on, and each of those pages repeats
				// the Section 5 heading.
				Assert.All(tags, tag => Assert.Contains(pages.Skip(2).SelectMany(p => p), t => t.Contains(tag)));
				Assert.All(pages.Skip(2), p => Assert.Contains("Section 5: Off Movements", p));
				Assert.Contains("Section 1: Holding Details", pages[0]);
				// The holding number 123456789 prints grouped as 12/345/6789.
				Assert.Contains("12/345/6789", pages[0]);
				Assert.Contains("F-77", pages[0]);
				Assert.Contains("Section 4: Deaths", pages[1]);
				Assert.Contains("UK0123456 00001", pages[1]);
				Assert.DoesNotContain(pages.SelectMany(p => p), t => t.Contains("00002") || t.Contains("00003") || t.Contains("Low Farm"));
				// Unticking section 2 is saved to the report settings once the dialog is
				// confirmed.
				Assert.False(Data.Settings.Reports.HoldingRegister.IncludeSection2);
			}
		}

		[Fact]
		public void WithoutAChosenHoldingPreviewIsRefusedAndCancelOpensNothing()
		{
			using (new TestData())
			{
				new Holding { HoldingName = "Low Farm" }.Update();
				new Holding { HoldingName = "Hill Farm" }.Update();
				int saves = 0;
				bool refused = false;
				// The button function runs on each timer tick. The register dialog gets Save the
				// first time and Cancel after that. Any other modal form is the refusal message,
				// which is answered with OK and marks refused.
				Previewing.Answer(Create.HoldingRegister, f =>
				{
					if (f is frmHoldingRegister) return (Button)f.Controls.Find(saves++ == 0 ? "btnSave" : "btnCancel", true)[0];
					refused = true;
					return f.Controls.OfType<Button>().First(b => b.Text == "OK");
				}, f => ((CheckBox)f.Controls.Find("chkSection2", true)[0]).Checked = false);
				Assert.True(refused);
				Assert.True(Data.Settings.Reports.HoldingRegister.IncludeSection2);
				// No preview window may be left open after the refusal and the cancel.
				Assert.Empty(Application.OpenForms.OfType<ValraLin.Print.Preview>());
			}
		}
	}
}
