/*
 * Checks how a WizardNavigator steps through panels that were added out of key order, and how it
 * finishes after its last page.
 */
using System.Windows.Forms;
using ValraLin.Forms.Wizard;
using Xunit;

namespace Dranovio.Tests.Library
{
	public class WizardTests
	{
		[Fact]
		public void PagesFollowTheirKeysAndTheLastNextFinishes()
		{
			var back = new Button();
			var next = new Button();
			var wizard = new WizardNavigator(back, next);
			var pages = new[] { new Panel(), new Panel(), new Panel() };
			// The pages are added as 30, 10, 20 but are still visited 10, 20, 30, so key 20 is
			// page number 2.
			wizard.AddPanel(30, pages[2]);
			wizard.AddPanel(10, pages[0]);
			wizard.AddPanel(20, pages[1]);
			var finished = false;
			wizard.Finished += (s, e) => finished = true;
			wizard.Current = 10;

			wizard.Next();
			Assert.Equal(20, wizard.Current);
			Assert.Equal(2, wizard.PageNumber);
			wizard.Next();
			Assert.Equal("Finish", next.Text);
			Assert.False(finished);
			wizard.Next();
			Assert.True(finished);

			// Once a Validation handler fails, Next stays on page 20, but Back still moves from 30
			// to 20.
			wizard.Validation += (s, e) => e.Passed = false;
			wizard.Back();
			Assert.Equal(20, wizard.Current);
			wizard.Next();
			Assert.Equal(20, wizard.Current);
		}
	}
}
