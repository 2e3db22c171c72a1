/*
 * Drives the event list window against six stored events, one of each type. It covers listing and
 * filtering, opening each type's edit form by double-click, undoing with and without confirmation,
 * and enabling the movement licence print. Each test seeds data through Flock inside a TestData
 * scope and opens the window with Open. It then works the grid and toolbar through the Dialogs and
 * Ui helpers, which answer any modal windows in the order they appear.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Common;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using Dranovio.Sheep.EventItems;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Dranovio.Tests.Program.Dialogs;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Program
{
	public class EventsTests
	{
		/// <summary>One event of each type on a new holding, oldest first (the list's order).</summary>
		static Event[] Flock()
		{
			var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
			holding.Update();
			var person = new Person { ContactName = "J Haulier" };
			person.Update();
			// The array order matters. The tests assume that row i of the grid is events[i]; for
			// example, row 3 is the Movement Off.
			Event[] events = { new Tagging(), new TagReplacement { OriginalTags = "UK0123456 00099" }, new MovementOn { MovedFrom = person.ContactId },
				new MovementOff { MovedTo = person.ContactId, Haulier = person.ContactId, HaulierReg = "AB12 CDE" }, new Death(), new Inventory() };
			for (int i = 0; i < events.Length; i++)
			{
				events[i].Holding = holding.HoldingId;
				// Dates run from ten days ago (i = 0) to five days ago (i = 5), which gives the
				// oldest-first order the grid rows are checked against.
				events[i].EventDate = DateTime.Today.AddDays(i - 10);
				// Quantities run from 1 to 6, so the filter ">4" later keeps only the Death (5)
				// and the Inventory (6).
				events[i].Qty = i + 1;
				events[i].Identification = "UK0123456 0000" + i;
				events[i].Update();
			}
			return events;
		}

		static frmEvent Open()
		{
			var form = new frmEvent();
			form.Show();
			// Lets the shown window handle its pending messages before the grid is read.
			Application.DoEvents();
			return form;
		}

		static string Header(frmEvent form) => All(form).OfType<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>().First(l => l.Text.StartsWith("All Events")).Text;

		[Fact]
		public void ListsAllEventsAndFiltersThem()
		{
			using (new TestData())
			{
				Flock();
				using (frmEvent form = Open())
				{
					UltraGrid grid = form.GetMainGrid();
					Assert.Equal(6, grid.Rows.Count);
					Assert.Equal("All Events (6 of 6)", Header(form));
					Assert.Equal("Home Farm", grid.Rows[0].Cells["Holding"].Text);
					Assert.Equal("Movement Off", grid.Rows[3].Cells["EventType"].Text);

					var qty = Field<ValraLin.Filter.Strip>(form, "mainfilter").FilterControl("Qty");
					All(qty).OfType<TextBox>().Single().Text = ">4";
					Assert.Equal(2, grid.Rows.Count);
					// The header's second number stays at the stored total, while the first number
					// follows the filter.
					Assert.Equal("All Events (2 of 6)", Header(form));
				}
			}
		}

		[Fact]
		public void DoubleClickOpensTheEditFormOfEachTypeAndSavesUnlessReadOnly()
		{
			using (new TestData())
			{
				Event[] events = Flock();
				string[] forms = { "frmEditTagging", "frmEditReplacement", "frmEditMovementOn", "frmEditMovementOff", "frmEditDeath", "frmEditInventory" };
				using (frmEvent form = Open())
				{
					UltraGrid grid = form.GetMainGrid();
					for (int i = 0; i < events.Length; i++)
					{
						grid.Selected.Rows.Clear();
						grid.Rows[i].Selected = true;
						// The row's bound object is kept so a reload (a new instance with the same
						// EventId) can be told apart from an untouched row.
						var before = grid.Rows[i].ListObject;
						// read-only: Save shows the notice and goes no further
						Assert.StartsWith("frmReadOnly", ReadOnly(() => DoubleClick(grid, i), f => { Click(f, "btnSave"); f.Close(); }).Last());
						Assert.Same(before, grid.Rows[i].ListObject);
						string opened = null;
						// The second double-click is answered by clicking Save in whatever form
						// opens. Its type name is recorded and compared with forms[i].
						Answer(() => DoubleClick(grid, i), Click("btnSave", f => opened = f.GetType().Name));
						Assert.Equal(forms[i], opened);
						var after = (Event)grid.Rows[i].ListObject;
						Assert.NotSame(before, after);
						Assert.Equal(events[i].EventId, after.EventId);
					}
				}
			}
		}

		[Fact]
		public void UndoDeletesTheSelectedEventsOnlyWhenConfirmedAndReadOnlyNeitherAddsNorUndoes()
		{
			using (new TestData())
			{
				Flock();
				using (frmEvent form = Open())
				{
					UltraGrid grid = form.GetMainGrid();
					// Two rows are selected, so a confirmed delete removes two of the six events
					// and leaves four.
					grid.Rows[0].Selected = grid.Rows[1].Selected = true;
					foreach (string tool in new[] { "AddTagging", "DeleteItem" })
						Assert.StartsWith("frmReadOnly", ReadOnly(() => Tool(form, "Toolbars", tool)).Single());
					// Retry restarts (Application.Restart refuses to start a test host again) and undoes nothing
					Management.ForceRestart = false;
					// Clicking Save in the read-only notice is the retry. The test expects a
					// NotSupportedException at the root of whatever is thrown, and ForceRestart
					// set afterwards.
					Assert.IsType<NotSupportedException>(Record.Exception(() => ReadOnly(() => Tool(form, "Toolbars", "DeleteItem"), f => Click(f, "btnSave")))?.GetBaseException());
					Assert.True(Management.ForceRestart);
					// Answering No leaves all six events stored.
					Answer(() => Tool(form, "Toolbars", "DeleteItem"), Click("No"));
					Assert.Equal(6, EventFactory.LoadAll().Count);

					// Yes confirms the delete, and an OK message follows. Both the grid and the
					// header must then refresh to four.
					Answer(() => Tool(form, "Toolbars", "DeleteItem"), Click("Yes"), Click("OK"));
					Assert.Equal(4, EventFactory.LoadAll().Count);
					Assert.Equal(4, grid.Rows.Count);
					Assert.Equal("All Events (4 of 4)", Header(form));
				}
			}
		}
			[Fact]
		public void PrintAml1OpensTheLicenceForASingleMovementOffOnly()
		{
			using (new TestData())
			{
				Flock();
				using (frmEvent form = Open())
				{
					UltraGrid grid = form.GetMainGrid();
					var tools = Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(form, "Toolbars").Tools;
					// Row 0 is a Tagging and row 3 is a Movement Off; only the Movement Off may
					// enable PrintAml1.
					foreach (int row in new[] { 0, 3 })
					{
						grid.Selected.Rows.Clear();
						grid.Rows[row].Selected = true;
						// a right click on the grid prepares the menu
						Call(form, "ContextMenuPrep");
						Assert.Equal(row == 3, tools["PrintAml1"].SharedProps.Enabled);
					}
					string opened = null;
					// Row 3 is still selected from the loop's last pass, so the tool opens the
					// licence form, which this answer closes.
					Answer(() => Tool(form, "Toolbars", "PrintAml1"), f => { opened = f.GetType().Name; f.Close(); return true; });
					Assert.Equal("frmMovementLicence", opened);
				}
			}
		}
	}
}
