using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Dialogs;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using Xunit;

namespace Dranovio.Tests.Library
{
	public class DialogTests
	{
		/// <summary>Runs act on the first open form of type T once it shows (as a user would), while the caller waits in its modal loop.</summary>
		internal static void WhenOpen<T>(Action<T> act) where T : Form
		{
			var timer = new Timer { Interval = 50 };
			var ticks = 0;
			timer.Tick += (s, e) => {
				var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
				if (++ticks > 200) { timer.Dispose(); f?.Close(); }
				if (f == null || ticks > 200) return;
				if (ticks > 100) return;
				ticks = 101;
				try { act(f); } catch (Exception x) { Console.WriteLine(x); f.Close(); }
			};
			timer.Start();
		}

		internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

		[Fact]
		public void DateRangeKeepsAskingUntilBothDatesAreGivenThenReturnsThem()
		{
			var stayedOpen = false;
			string errors = null;
			using (var dialog = new DateRange("Lambing")) {
				WhenOpen<DateRange>(f => {
					WhenOpen<ErrorDialog>(d => { errors = d.Text; d.CancelButton.PerformClick(); });
					Find<Button>(f, "btnSave").PerformClick();
					stayedOpen = f.Visible && f.DialogResult == DialogResult.None;
					Find<DateEditor>(f, "dtpFrom").Value = new DateTime(2024, 3, 1);
					Find<DateEditor>(f, "dtpTo").Value = new DateTime(2024, 4, 30);
					Find<Button>(f, "btnSave").PerformClick();
				});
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
				WhenOpen<NumberRange>(f => {
					Find<Control>(f, "numFrom").Text = "12.5";
					var to = Find<Control>(f, "numTo");
					to.Text = "30";
					typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(to, new object[] { new KeyEventArgs(Keys.Return) });
				});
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
				foreach (var breed in new[] { "Texel", "Suffolk", "texel" }) {
					dropDown.Text = breed;
					dropDown.Remember();
				}
				Assert.Equal(new[] { "Texel", "Suffolk" }, dropDown.Items.Cast<object>().Select(i => ((Infragistics.Win.ValueListItem)i).DisplayText));

				WhenOpen<MemoryListEditor>(f => {
					var view = f.Controls.Find("gridList", true).Single().Controls.OfType<DataGridView>().Single();
					var remove = view.Columns.Cast<DataGridViewColumn>().Single(c => c.Name == "Remove" || c.HeaderText == "Remove" || c.DataPropertyName == "Remove").Index;
					typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new DataGridViewCellEventArgs(remove, 0) });
					Find<Button>(f, "btnSave").PerformClick();
				});
				dropDown.EditList();
				Assert.Equal(new[] { "Suffolk" }, dropDown.Items.Cast<object>().Select(i => ((Infragistics.Win.ValueListItem)i).DisplayText));
				Assert.Equal(new[] { "Suffolk" }, File.ReadAllLines(Path.Combine(MemoryDropDown.MemoryDirectory, "Breed.txt")));
			}
		}
	}
}
