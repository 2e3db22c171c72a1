/*
 * Checks the licence agreement. Version.Check asks until the terms are agreed, stores licence
 * version 5 on agreement and then stops showing the form. View-only mode offers Close alone.
 */
using System.Windows.Forms;
using Dranovio.Common.Licence;
using Dranovio.Data;
using Xunit;

namespace Dranovio.Tests.Account
{
	public class LicenceTests
	{
		[Fact]
		public void DisagreeStopsAndAgreeStoresVersion5()
		{
			using (new TestData(false))
			{
				using (Ui.When<frmLicence>(f => Ui.Click(f, "btnCancel")))
					Assert.False(Version.Check());
				Assert.Equal(0, Settings.Secure.LicenceVersion);

				using (Ui.When<frmLicence>(f => Ui.Click(f, "btnSave")))
					Assert.True(Version.Check());
				Assert.Equal(5, Settings.Secure.LicenceVersion);

				bool shown = false;
				// With version 5 stored, Check passes without opening frmLicence, so shown stays
				// false.
				using (Ui.When<frmLicence>(f => { shown = true; f.Close(); }))
					Assert.True(Version.Check());
				Assert.False(shown);
			}
		}

		[Fact]
		public void ViewOnlyShowsTheTermsWithCloseOnly()
		{
			using (new TestData(false))
			using (var form = new frmLicence(true))
			{
				Assert.Contains("not part of this source", Ui.Find<RichTextBox>(form, "rtfLicence").Text);
				Assert.Equal("Close", form.CancelText);
				Assert.Equal(string.Empty, form.SaveText);
				Assert.False(Ui.Find<Button>(form, "btnSave").Visible);
			}
		}
	}
}
