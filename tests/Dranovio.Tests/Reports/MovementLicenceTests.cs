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
				var movement = new MovementOff { Holding = hill.HoldingId, MovedTo = mart.ContactId, Qty = 2, Identification = "UK0123456 00001\r\nUK0123456 00002" };
				movement.Update();

				Previewing.Answer(() => Create.Aml1(movement), "btnSave", f => ((CheckBox)f.Controls.Find("chkFci", true)[0]).Checked = false);
				var pages = Previewing.Pages();

				Assert.Equal(2, pages.Count);
				Assert.Equal("123456789987654321".Select(c => c.ToString()), pages[0].Where(t => t.Length == 1 && char.IsDigit(t[0])).Take(18));
				Assert.Contains("2", pages[0]);
				Assert.Contains("UK0123456 00001\r\nUK0123456 00002", pages[0]);
				Assert.Contains("AML1A - Individual Identification", pages[1]);
				Assert.Contains("UK0123456 00002", pages[1]);
				Assert.DoesNotContain(pages[1], t => t.Contains("Food Chain"));
				Assert.False(Data.Settings.Reports.MovementLicence.PageNotes);
			}
		}
	}
}
