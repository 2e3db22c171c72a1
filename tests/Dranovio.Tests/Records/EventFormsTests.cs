/*
 * Tests the add and edit forms of each sheep event type. Each test adds an event with two tags,
 * reloads it from the database, then edits one or two fields and checks that the rest stay; a
 * further test checks the refusal of an empty identification. Shared helpers used by other tests
 * live here too. Drive runs a modal form, fills it, clicks its button and waits for the background
 * save, closing whatever stays open. Saved wraps Drive for forms that must close with OK,
 * ReadErrors collects an error dialog's text, and NewHolding and NewPerson store records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Contacts.HoldingItems;
using Dranovio.Contacts.PersonItems;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using Dranovio.Data.Sheep.Enums;
using Dranovio.Sheep.DeathItems;
using Dranovio.Sheep.InventoryItems;
using Dranovio.Sheep.MovementOffItems;
using Dranovio.Sheep.MovementOnItems;
using Dranovio.Sheep.ReplacementItems;
using Dranovio.Sheep.TaggingItems;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Panels;
using Xunit;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Records
{
	public class EventFormsTests
	{
		/// <summary>
		/// A new list is built on every read, so a form cannot change the list the assertions
		/// compare against.
		/// </summary>
		static List<string> Tags => new List<string> { "UK0123456 00001", "UK0123456 00002" };

		/// <summary>
		/// Runs open; the first modal form that comes up gets fill, then its button is clicked clicks times and its
		/// background save awaited; a form still open then (refused or failed save) is closed. Later modal windows get
		/// answers in turn (others are closed). Returns what each modal window showed.
		/// </summary>
		internal static List<string> Drive(Action open, Action<Form> fill, string button = "btnSave", int clicks = 1, params Action<Form>[] answers)
		{
			// Exceptions from filling, clicking or waiting are caught so the form can still be
			// closed, then rethrown once open returns.
			Exception failed = null;
			Action<Form> drive = f =>
			{
				try
				{
					fill(f);
					for (int i = 0; i < clicks; i++) Click(f, button);
					// The cast requires every driven form to be a BaseDialog. Waiting for IsSaving
					// to clear lets the background save finish before DialogResult is read.
					Wait(() => !((BaseDialog)f).IsSaving);
				}
				catch (Exception x) { failed = x; }
				// A DialogResult still at None means the save did not close the form, so it is
				// closed here to let open return.
				if (f.DialogResult == DialogResult.None) f.Close();
			};
			// drive comes first, so it answers the first modal window; later windows get the given
			// answers in order.
			using (var a = new Answers(new[] { drive }.Concat(answers).ToArray()))
			{
				open();
				if (failed != null) throw failed;
				return a.Shown;
			}
		}

		/// <summary>Shows the form as the program does, fills it and saves; the save must close it with OK and show nothing else.</summary>
		internal static void Saved(Form form, Action<Form> fill)
		{
			using (form)
			{
				List<string> shown = Drive(() => form.ShowDialog(), fill);
				// shown must hold only the driven form itself. Any further entry means something
				// else was shown, and the entries become the failure text.
				Assert.True(shown.Count == 1 && form.DialogResult == DialogResult.OK, string.Join("\n", shown));
			}
		}

		/// <summary>An answer that reads the messages of the ErrorDialog into errors and closes it.</summary>
		internal static Action<Form> ReadErrors(List<string> errors) => f =>
		{
			errors.Add(f.Text);
			// Labels named lblMessage are searched through all nested controls.
			errors.AddRange(f.Controls.Find("lblMessage", true).Select(c => c.Text));
			f.Close();
		};

		internal static Holding NewHolding(string name, string number)
		{
			var h = new Holding { HoldingName = name, HoldingNumber = number };
			h.Update();
			return h;
		}

		internal static Person NewPerson(string name)
		{
			var p = new Person { ContactName = name };
			p.Update();
			return p;
		}

		/// <summary>Two holdings (so that none is preselected); the second one's id.</summary>
		static int Holding()
		{
			// With two holdings nothing is preselected. Each test picks the second holding, and
			// the saved value proves the pick was used.
			NewHolding("Home Farm", "123456789");
			return NewHolding("Hill Farm", "987654321").HoldingId;
		}

		[Fact]
		public void TaggingIsAddedAndEdited()
		{
			using (new TestData())
			{
				int hill = Holding();
				var add = new frmAddTagging(Tags);
				Saved(add, f =>
				{
					Find<HoldingDropDown>(f, "ddHolding").HoldingId = hill;
					Find<MemoryDropDown>(f, "ddBreed").Text = "Texel";
					Find<MemoryDropDown>(f, "ddGenotype").Text = "ARR/ARR";
					Find<NumberEditor>(f, "numBirthYear").Value = 2023;
				});
				Tagging t = TaggingFactory.Load(add.Tagging.EventId);
				// Qty is not filled in, so 2 must come from the two tags passed in; the event date
				// is expected to be today.
				Assert.Equal(new object[] { hill, 2, "Texel", "ARR/ARR", 2023, DateTime.Today }, new object[] { t.Holding, t.Qty, t.Breed, t.Genotype, t.BirthYear, t.EventDate });
				// Identification holds the tags joined by line breaks.
				Assert.Equal(Tags, t.Identification.Split(new[] { Environment.NewLine }, StringSplitOptions.None));

				Saved(new frmEditTagging(t), f =>
				{
					Find<NumberEditor>(f, "numQty").Value = 3;
					// The three lines replace the tags. The breed set when adding must survive the
					// edit.
					Find<NotesSingle>(f, "pnlTags").Notes = "A\r\nB\r\nC";
				});
				t = TaggingFactory.Load(t.EventId);
				Assert.Equal(3, t.Qty);
				Assert.Equal("A\r\nB\r\nC", t.Identification);
				Assert.Equal("Texel", t.Breed);
			}
		}

		[Fact]
		public void DeathIsAddedAndEdited()
		{
			using (new TestData())
			{
				int hill = Holding();
				var add = new frmAddDeath(Tags);
				Saved(add, f =>
				{
					Find<HoldingDropDown>(f, "ddHolding").HoldingId = hill;
					Find<MemoryDropDown>(f, "ddBreed").Text = "Suffolk";
					Find<MemoryDropDown>(f, "ddDisposal").Text = "Knackery";
				});
				Death d = DeathFactory.Load(add.Death.EventId);
				// Here too, Qty 2 comes from the two tags passed in.
				Assert.Equal(new object[] { hill, 2, "Suffolk", "Knackery" }, new object[] { d.Holding, d.Qty, d.Breed, d.DisposalRoute });

				Saved(new frmEditDeath(d), f => Find<MemoryDropDown>(f, "ddDisposal").Text = "Incinerator");
				Assert.Equal("Incinerator", DeathFactory.Load(d.EventId).DisposalRoute);
			}
		}

		[Fact]
		public void TagReplacementIsAddedAndEdited()
		{
			using (new TestData())
			{
				int hill = Holding();
				var add = new frmAddReplacement(Tags);
				Saved(add, f =>
				{
					Find<HoldingDropDown>(f, "ddHolding").HoldingId = hill;
					Find<NotesSingle>(f, "pnlOriginal").Notes = "UK0999999 00001";
					Find<NotesSingle>(f, "pnlComments").Notes = "lost";
				});
				TagReplacement r = TagReplacementFactory.Load(add.Replacement.EventId);
				Assert.Equal(new object[] { hill, "UK0999999 00001", "lost" }, new object[] { r.Holding, r.OriginalTags, r.Comments });
				// The new tags go into Identification, while the text entered for the original
				// tags is kept in OriginalTags.
				Assert.Contains("UK0123456 00002", r.Identification);

				Saved(new frmEditReplacement(r), f => Find<NotesSingle>(f, "pnlComments").Notes = "found");
				r = TagReplacementFactory.Load(r.EventId);
				Assert.Equal("found", r.Comments);
				// Editing the comments leaves OriginalTags as saved.
				Assert.Equal("UK0999999 00001", r.OriginalTags);
			}
		}

		[Fact]
		public void MovementOnIsAddedAndEdited()
		{
			using (new TestData())
			{
				int hill = Holding(), mart = NewPerson("Market Mart").ContactId, farm = NewPerson("Next Farm").ContactId;
				var add = new frmAddMovementOn(Tags);
				Saved(add, f =>
				{
					Find<HoldingDropDown>(f, "ddHolding").HoldingId = hill;
					Find<PersonDropDown>(f, "ddMovedFrom").ContactId = mart;
					Find<IntDropDown>(f, "ddSpecies").Value = Species.Sheep;
				});
				MovementOn m = MovementOnFactory.Load(add.MovementOn.EventId);
				Assert.Equal(new object[] { hill, 2, mart, Species.Sheep }, new object[] { m.Holding, m.Qty, m.MovedFrom, m.Species });

				Saved(new frmEditMovementOn(m), f => Find<PersonDropDown>(f, "ddMovedFrom").ContactId = farm);
				Assert.Equal(farm, MovementOnFactory.Load(m.EventId).MovedFrom);
			}
		}

		[Fact]
		public void MovementOffIsAddedWithItsAml1FieldsAndEdited()
		{
			using (new TestData())
			{
				int hill = Holding(), mart = NewPerson("Market Mart").ContactId, haulier = NewPerson("Haulage Ltd").ContactId;
				var add = new frmAddMovementOff(Tags);
				Saved(add, f =>
				{
					Find<HoldingDropDown>(f, "ddHolding").HoldingId = hill;
					Find<PersonDropDown>(f, "ddMovedTo").ContactId = mart;
					Find<PersonDropDown>(f, "ddHaulier").ContactId = haulier;
					Find<MemoryDropDown>(f, "ddHaulierReg").Text = "AB12 CDE";
					Find<IntDropDown>(f, "ddSpecies").Value = Species.Sheep;
					Find<IntDropDown>(f, "ddFci").Value = FoodChainInformation.NothingToDeclare;
					Find<IntDropDown>(f, "ddHaulierType").Value = HaulierType.Type1;
					// Both check boxes are set in one chained assignment. chkWithinBusiness is
					// left clear and must load as false.
					Find<UltraCheckEditor>(f, "chkCprc").Checked = Find<UltraCheckEditor>(f, "chkIsolation").Checked = true;
					Find<DateEditor>(f, "dtpLoading").Value = new DateTime(2024, 5, 1);
					Find<TimeEditor>(f, "timLoading").Value = "08:30";
					// Ctrl+C with nothing selected copies nothing and does not throw
					Find<TimeEditor>(f, "timLoading").SelectionLength = 0;
					Call(Find<TimeEditor>(f, "timLoading"), "ProcessCmdKey", new Message(), Keys.C | Keys.Control);
					Find<TimeEditor>(f, "timDeparture").Value = "09:15";
					// Hours and minutes are stored as one duration in minutes: 2 × 60 + 30 = 150.
					Find<NumberEditor>(f, "numJourneyHours").Value = 2;
					Find<NumberEditor>(f, "numJourneyMinutes").Value = 30;
					Find<MemoryDropDown>(f, "ddHaulierAuthorisation").Text = "UK/T1/123";
				});
				MovementOff m = MovementOffFactory.Load(add.MovementOff.EventId);
				Assert.Equal(new object[] { hill, 2, mart, haulier, "AB12 CDE", Species.Sheep, FoodChainInformation.NothingToDeclare, HaulierType.Type1, true, true, false },
					new object[] { m.Holding, m.Qty, m.MovedTo, m.Haulier, m.HaulierReg, m.Species, m.FoodChainInformation, m.HaulierType, m.Cprc, m.IsolationUnit, m.WithinBusiness });
				Assert.Equal(new object[] { new DateTime(2024, 5, 1), "08:30", "09:15", 150, "UK/T1/123" },
					new object[] { m.LoadingDate.Date, m.LoadingTime, m.DepartureTime, m.JourneyDuration, m.TransporterAuthorisation });

				Saved(new frmEditMovementOff(m), f =>
				{
					Find<UltraCheckEditor>(f, "chkWithinBusiness").Checked = true;
					Find<MemoryDropDown>(f, "ddHaulierReg").Text = "XY99 ZZZ";
				});
				m = MovementOffFactory.Load(m.EventId);
				// Editing two fields must keep the duration, loading time and haulier type from
				// the first save.
				Assert.Equal(new object[] { true, "XY99 ZZZ", 150, "08:30", HaulierType.Type1 }, new object[] { m.WithinBusiness, m.HaulierReg, m.JourneyDuration, m.LoadingTime, m.HaulierType });
			}
		}

		[Fact]
		public void AnnualInventoryIsAddedForTheFirstOfDecemberAndEdited()
		{
			using (new TestData())
			{
				int hill = Holding();
				var add = new frmAddInventory();
				Saved(add, f =>
				{
					Find<HoldingDropDown>(f, "ddHolding").HoldingId = hill;
					// Only the year is entered. The stored event date must be the first of
					// December of that year.
					Find<NumberEditor>(f, "numYear").Value = 2023;
					Find<NumberEditor>(f, "numSheep").Value = 120;
					Find<NumberEditor>(f, "numGoats").Value = 3;
				});
				Inventory i = InventoryFactory.Load(add.Inventory.EventId);
				// The sheep count is stored as Qty, and goats separately.
				Assert.Equal(new object[] { hill, 120, 3, new DateTime(2023, 12, 1) }, new object[] { i.Holding, i.Qty, i.Goats, i.EventDate });

				Saved(new frmEditInventory(i), f => Find<NumberEditor>(f, "numGoats").Value = 5);
				i = InventoryFactory.Load(i.EventId);
				Assert.Equal(new object[] { 120, 5 }, new object[] { i.Qty, i.Goats });
			}
		}

		[Fact]
		public void AnEmptyIdentificationStopsTheSave()
		{
			using (new TestData())
			{
				int hill = Holding();
				var errors = new List<string>();
				// An empty tag list leaves the identification blank. The errors assertion shows
				// that this is the only complaint.
				using (var add = new frmAddTagging(new List<string>()))
				{
					Drive(() => add.ShowDialog(), f =>
					{
						Find<HoldingDropDown>(f, "ddHolding").HoldingId = hill;
						Find<NumberEditor>(f, "numQty").Value = 1;
					}, answers: ReadErrors(errors));
					// The refused add ends cancelled, with no Tagging and no event stored.
					Assert.Equal(DialogResult.Cancel, add.DialogResult);
					Assert.Null(add.Tagging);
				}
				Assert.Equal(new[] { "Unable to Save", "Please enter the identification" }, errors);
				Assert.Empty(EventFactory.LoadAll());
			}
		}
	}
}
