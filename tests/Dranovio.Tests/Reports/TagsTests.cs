/*
 * Tests that Create.Tags previews a numbered list of ear tags with a tag count and page label, and
 * that a read-only session's preview offers neither printing nor export.
 */
using System.Collections.Generic;
using System.Linq;
using Dranovio.Reports;
using Xunit;

namespace Dranovio.Tests.Reports
{
	public class TagsTests
	{
		[Fact]
		public void PrintEarTagsListsEachTagNumbered()
		{
			using (new TestData())
			{
				Create.Tags(new List<string> { "UK0123456 00001", "UK0123456 00002" });
				var pages = Previewing.Pages();
				Assert.Single(pages);
				Assert.Contains("2 tags", pages[0]);
				Assert.Contains("Page 1 of 1", pages[0]);
				// The rows start at the first text "1", and each number is followed by its tag.
				var rows = pages[0].SkipWhile(t => t != "1").Take(4).ToArray();
				Assert.Equal(new[] { "1", "UK0123456 00001", "2", "UK0123456 00002" }, rows);
			}
		}

		[Fact]
		public void ReadOnlySessionPreviewsWithoutPrintOrExport()
		{
			using (new TestData())
			{
				Data.Globals.IsReadOnly = true;
				Create.Tags(new List<string> { "UK0123456 00001" });
				var preview = Previewing.Open();
				var items = Previewing.Viewer(preview).Toolbar.ToolStrip.Items;
				// Print stays on the toolbar but is not available, while PDF export is not added
				// at all.
				Assert.False(items["tsbPrint"].Available);
				Assert.Null(items["tsbPdfExport"]);
				preview.Close();
			}
		}
	}
}
