/*
 * Drives frmHandset by calling its private handlers on data from a T4 download or from the
 * emulated download, then checks which tags the data grid still shows as the text filter, batch
 * ticks, row removal and reloads change it. A second test checks that each sheep-event tool saves
 * exactly one event and raises SheepAdded with it. Dialogs that the tools open are answered by
 * Answers handlers in queue order. Fill sets the event forms' contact and haulier fields by their
 * private field names.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dranovio.Data.Contacts;
using Dranovio.Data.Handset;
using Dranovio.Data.Sheep;
using Dranovio.Handset;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Filter;
using Xunit;

namespace Dranovio.Tests.Handset
{
	public class HandsetViewTests
	{
		/// <summary>On a T4 download: filter, filter by batch, remove rows, new data, grid setup.</summary>
		[Fact]
		public void FiltersBatchesRemoveRowsAndGridSetup()
		{
			using (new TestData())
			using (frmDownload download = HandsetUi.Download("--type 4 --version 1.23 --records records-t4.csv"))
			using (var view = new frmHandset())
			{
				DranovioData data = download.Data;
				view.Show();
				view.LoadData(data, false);
				var grid = Ui.Field<UltraGrid>(view, "gridData");
				// Substring(11) keeps the last two characters of a 13-character tag, so
				// UK12345600002 shows as 02; rows hidden by any filter are skipped.
				Func<string> shown = () => string.Join(",", grid.Rows.Where(r => !r.IsFilteredOut).Select(r => ((string)r.GetCellValue("Eartag")).Substring(11)));

				// The filter string goes straight to the handler; an empty string then brings all
				// three rows back.
				Ui.Call(view, "ftrData_FilterChanged", null, new FilterChangeEventArgs("Eartag LIKE '*02'"));
				Assert.Equal("02", shown());
				Ui.Call(view, "ftrData_FilterChanged", null, new FilterChangeEventArgs(""));
				Assert.Equal("01,02,03", shown());

				var batches = Ui.Field<UltraGrid>(view, "gridBatch");
				// Ticking the third batch's button narrows the grid to 03, and ticking the second
				// as well adds 01, so ticked batches add their rows together; BatchClearAll lifts
				// every batch restriction.
				HandsetUi.ClickCell(view, "gridBatch_ClickCell", batches.Rows[2].Cells["ActiveButton"]);
				Assert.Equal("03", shown());
				HandsetUi.ClickCell(view, "gridBatch_ClickCell", batches.Rows[1].Cells["ActiveButton"]);
				Assert.Equal("01,03", shown());
				HandsetUi.Tool(view, "BatchClearAll");
				Assert.Equal("01,02,03", shown());

				grid.Rows[0].Selected = true;
				// Removal asks first: No leaves all three lines, and Yes deletes the selected
				// first row from data.Dranovio4 itself, not just from the grid.
				using (new Answers(Ui.Answer(DialogResult.No)))
					HandsetUi.Tool(view, "RemoveRows");
				Assert.Equal(3, data.Dranovio4.Count);
				using (new Answers(Ui.Answer(DialogResult.Yes)))
					HandsetUi.Tool(view, "RemoveRows");
				Assert.Equal(new[] { "UK12345600002", "UK12345600003" }, data.Dranovio4.Select(l => l.Eartag));
				Assert.Equal("02,03", shown());

				// New data (the session again, then a T2 one) starts with no batch ticked and none of the old data's column filters
				HandsetUi.ClickCell(view, "gridBatch_ClickCell", batches.Rows[2].Cells["ActiveButton"]);
				// The same data reloaded right after batch three was ticked shows 02 and 03 again.
				view.LoadData(data, false);
				Assert.Equal("02,03", shown());
				HandsetUi.ClickCell(view, "gridBatch_ClickCell", batches.Rows[1].Cells["ActiveButton"]);
				// A T2 load fills Dranovio2 rather than Dranovio4, and the grid shows its two tags
				// even though a batch was ticked just before.
				view.LoadData(new DranovioData { Handset = 2, Dranovio2 = { new DranovioLine2 { Eartag = "UK12345600011" }, new DranovioLine2 { Eartag = "UK12345600012" } } }, false);
				Assert.Equal("11,12", shown());

				using (var answers = new Answers(Ui.Answer(DialogResult.Cancel)))
				{
					HandsetUi.Tool(view, "GridSetup");
					// Cancel closes the setup dialog without changes; Shown records each dialog
					// that came up, and this one must be frmSetup.
					Assert.StartsWith("frmSetup", answers.Shown.Single());
				}
			}
		}

		/// <summary>Each sheep event for the selected tags is saved and raises SheepAdded; in a read-only session only the notice shows.</summary>
		[Theory]
		[InlineData("SheepTagging", typeof(Tagging), true)]
		[InlineData("SheepReplacement", typeof(TagReplacement), true)]
		[InlineData("SheepMovementOn", typeof(MovementOn), true)]
		[InlineData("SheepMovementOff", typeof(MovementOff), true)]
		[InlineData("SheepDeath", typeof(Death), true)]
		[InlineData("SheepInventory", typeof(Inventory), false)]
		public void RecordsTheEventForTheSelectedTags(string tool, Type type, bool tags)
		{
			using (new TestData())
			using (var view = new frmHandset())
			{
				// One holding and one contact are stored; the dialogs fill the holding themselves,
				// and Fill picks the contact as the other party.
				new Holding { HoldingName = "Home", HoldingNumber = "123456789" }.Update();
				var other = new Person { ContactName = "Neighbour", HoldingNumber = "987654321" };
				other.Update();
				Event added = null;
				view.SheepAdded += (s, e) => added = e.SheepEvent;
				view.Show();
				// Emulated data numbers tag i at index i, so rows 1 and 2 are UK12345600001 and
				// UK12345600002, the Identification expected below.
				view.LoadData(SessionTests.Emulated(), false);
				var grid = Ui.Field<UltraGrid>(view, "gridData");
				grid.Rows[1].Selected = true;
				grid.Rows[2].Selected = true;
				// In a read-only session the tool shows only frmReadOnly, and the single event
				// loaded later shows that nothing was saved then.
				Assert.StartsWith("frmReadOnly", Ui.ReadOnly(() => HandsetUi.Tool(view, tool)).Single());

				using (new Answers(f => { Fill(f, other.ContactId); Ui.Call(f, "OnSaveClick", EventArgs.Empty); }))
					HandsetUi.Tool(view, tool);

				Event saved = EventFactory.LoadAll().Single();
				Assert.IsType(type, added);
				Assert.IsType(type, saved);
				Assert.Equal(saved.EventId, added.EventId);
				// Identification joins the selected tags with Environment.NewLine; Inventory
				// stores none, so its case expects an empty string.
				Assert.Equal(tags ? "UK12345600001" + Environment.NewLine + "UK12345600002" : "", saved.Identification);
			}
		}

		/// <summary>Fills what the event dialogs ask beyond the selected tags and the only holding: the other party, haulier, original tags.</summary>
		static void Fill(Form form, int contact)
		{
			// The dialogs keep their controls in private fields, so non-public instance fields are
			// scanned and matched by exact name.
			foreach (FieldInfo f in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				// dynamic lets one loop set ContactId, Text or Notes on whichever control type
				// each dialog uses.
				dynamic control = f.GetValue(form);
				if (f.Name == "ddMovedFrom" || f.Name == "ddMovedTo" || f.Name == "ddHaulier") control.ContactId = contact;
				if (f.Name == "ddHaulierReg") control.Text = "AB12 CDE";
				if (f.Name == "pnlOriginal") control.Notes = "UK00000000001" + Environment.NewLine + "UK00000000002";
			}
		}
	}
}
