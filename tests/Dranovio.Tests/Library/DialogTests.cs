/*
 * Opens library dialogs modally and answers them from When handlers that act on each form once it
 * is shown, then checks what the dialog returns. A first Save on DateRange with no dates brings up
 * an ErrorDialog and leaves the range dialog open. NumberRange submits on Enter in its last box.
 * MemoryDropDown ignores an entry that differs only by case, and its list editor removes an entry
 * both from the items and from the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Dialogs;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using Xunit;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Library
{
	public class DialogTests
	{
		/// <summary>Ticks (of 50 ms) within which a dialog these tests answer must come up and be done with; these tests have no TestData watchdog.</summary>
		internal const int Bound = 200;

		[Fact]
		public void DateRangeKeepsAskingUntilBothDatesAreGivenThenReturnsThem()
		{
			var stayedOpen = false;
			string errors = null;
			using (var dialog = new DateRange("Lambing")) {
				using (When<DateRange>(f => {
					// The nested When closes the ErrorDialog from the first save through its
					// cancel button and keeps its text.
					using (When<ErrorDialog>(d => { errors = d.Text; d.CancelButton.PerformClick(); }, ticks: Bound))
						Find<Button>(f, "btnSave").PerformClick();
					// Read right after the failed save: the range dialog must still be visible,
					// with no result set.
					stayedOpen = f.Visible && f.DialogResult == DialogResult.None;
					Find<DateEditor>(f, "dtpFrom").Value = new DateTime(2024, 3, 1);
					Find<DateEditor>(f, "dtpTo").Value = new DateTime(2024, 4, 30);
					Find<Button>(f, "btnSave").PerformClick();
				}, ticks: Bound))
					Assert.Equal(DialogResult.OK, dialog.ShowDialog());
				Assert.True(stayedOpen);
				Assert.Equal("Unable to Save", errors);
				Assert.Equal(new DateTime(2024, 3, 1), dialog.From);
				Assert.Equal(new DateTime(2024, 4, 30), dialog.To);
			}
		}

		[Fact]
		public void NumberRangeReturnsTheTypedBoundsAndEnterOnTheLastSubmits()
		{
			using (var dialog = new NumberRange("Weight", 1, 0m, 0m)) {
				using (When<NumberRange>(f => {
					Find<Control>(f, "numFrom").Text = "12.5";
					var to = Find<Control>(f, "numTo");
					to.Text = "30";
					// Enter is raised on the To box and Save is never clicked, so the OK result
					// shows that Enter there submits.
					Call(to, "OnKeyUp", new KeyEventArgs(Keys.Return));
				}, ticks: Bound))
					Assert.Equal(DialogResult.OK, dialog.ShowDialog());
				Assert.Equal(12.5m, dialog.FromAsDecimal);
				Assert.Equal(30, dialog.ToAsInteger);
			}
		}

		[Fact]
		public void AnEntryRemovedInTheListEditorLeavesTheMemoryDropDown()
		{
			using (new TestData(false))
			using (var host = new Form())
			using (var dropDown = new MemoryDropDown { Key = "Breed" }) {
				host.Controls.Add(dropDown);
				host.Show();
				// The third entry differs from the first only by case and is not added again.
				foreach (var breed in new[] { "Texel", "Suffolk", "texel" }) {
					dropDown.Text = breed;
					dropDown.Remember();
				}
				Assert.Equal(new[] { "Texel", "Suffolk" }, dropDown.Items.Cast<object>().Select(i => ((Infragistics.Win.ValueListItem)i).DisplayText));

				using (When<MemoryListEditor>(f => {
					var view = Find<Control>(f, "gridList").Controls.OfType<DataGridView>().Single();
					// The Remove column is found by its name, header or bound property, whichever
					// it carries; a click on row 0 removes Texel.
					var remove = view.Columns.Cast<DataGridViewColumn>().Single(c => c.Name == "Remove" || c.HeaderText == "Remove" || c.DataPropertyName == "Remove").Index;
					Call(view, "OnCellClick", new DataGridViewCellEventArgs(remove, 0));
					Find<Button>(f, "btnSave").PerformClick();
				}, ticks: Bound))
					dropDown.EditList();
				Assert.Equal(new[] { "Suffolk" }, dropDown.Items.Cast<object>().Select(i => ((Infragistics.Win.ValueListItem)i).DisplayText));
				// What is left is written to Breed.txt in the memory directory, one entry per
				// line.
				Assert.Equal(new[] { "Suffolk" }, File.ReadAllLines(Path.Combine(MemoryDropDown.MemoryDirectory, "Breed.txt")));
			}
		}
	}
}
