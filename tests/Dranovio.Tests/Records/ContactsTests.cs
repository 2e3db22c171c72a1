/*
 * Tests the contact and holding list windows and the merge forms. It covers adding through their
 * wizards, editing, and refusing deletes of records in use, of the last holding or in read-only
 * mode. It also checks that merging moves events to the kept record. Data are seeded through
 * NewHolding and NewPerson plus MovedFrom, which ties a person and a holding to one stored
 * movement so that neither can be deleted. Private form methods are called by name with their
 * message boxes answered in order, and the add and edit forms are run through Drive and Saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Contacts.HoldingItems;
using Dranovio.Contacts.PersonItems;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls.Editors;
using ValraLin.Data.Binding;
using Xunit;
using static Dranovio.Tests.Ui;
using static Dranovio.Tests.Records.EventFormsTests;

namespace Dranovio.Tests.Records
{
	public class ContactsTests
	{
		static MovementOn MovedFrom(Holding holding, Person person)
		{
			// A movement dated today with quantity one is enough to mark both the holding and the
			// person as used by events.
			var m = new MovementOn { Holding = holding.HoldingId, EventDate = DateTime.Today, Qty = 1, MovedFrom = person.ContactId };
			m.Update();
			return m;
		}

		/// <summary>Calls the form's private method (a grid cell's Edit or Remove) with the message boxes it shows answered in turn; what they said.</summary>
		static List<string> Call(Form form, string method, object item, params DialogResult[] replies)
		{
			// Each reply is turned into an answer through Ui.Answer. The messages shown while the
			// method runs are collected and returned.
			using (var a = new Answers(replies.Select(Ui.Answer).ToArray()))
			{
				// Ui.Call is written in full because this method's name hides it.
				Ui.Call(form, method, item);
				return a.Shown;
			}
		}

		[Fact]
		public void ContactsAreListedAddedEditedAndDeletedUnlessInUseOrReadOnly()
		{
			using (new TestData())
			{
				Person used = NewPerson("Used Mart");
				MovedFrom(NewHolding("Home Farm", "123456789"), used);
				using (var form = new frmPerson(true))
				{
					form.Show();
					var persons = Ui.Field<BindingListView<Person>>(form, "persons");
					var grid = Ui.Field<UltraGrid>(form, "gridPerson");
					Assert.Equal("Used Mart", grid.Rows.Single().Cells["ContactName"].Text);

					// The add wizard is filled on its first page, and Next is clicked twice; the
					// test then expects the new contact in the grid.
					Drive(() => Click(form, "btnAdd"), f =>
					{
						Find<UltraTextEditor>(f, "txtContactName").Text = "Market Mart";
						// The holding number is entered formatted and stored as nine digits:
						// 55/555/5555 becomes 555555555.
						Find<HoldingEditor>(f, "txtHoldingNumber").Formatted = "55/555/5555";
						Find<UltraTextEditor>(f, "txtAddress").Text = "Market Street";
						Find<UltraTextEditor>(f, "txtPostcode").Text = "MK1 1MK";
						Find<UltraTextEditor>(f, "txtTelephone").Text = "01234 567890";
					}, "btnNext", 2);
					Assert.Equal(2, grid.Rows.Count);
					Person added = PersonFactory.LoadAll().Single(p => p.ContactName == "Market Mart");
					Assert.Equal(new[] { "555555555", "Market Street", "MK1 1MK", "01234 567890" }, new[] { added.HoldingNumber, added.Address, added.Postcode, added.Telephone });

					// The grid's own instance, rather than one loaded from the database, is passed
					// to the form's methods.
					Person shown = persons.Single(p => p.ContactId == added.ContactId);
					// In read-only mode, adding, editing and deleting each show only the read-only
					// notice.
					foreach (Action entry in new Action[] { () => Click(form, "btnAdd"), () => Ui.Call(form, "EditPerson", shown), () => Ui.Call(form, "DeletePerson", shown) })
						Assert.StartsWith("frmReadOnly", ReadOnly(entry).Single());
					Drive(() => Ui.Call(form, "EditPerson", shown), f => Find<UltraTextEditor>(f, "txtTelephone").Text = "099");
					Assert.Equal("099", PersonFactory.Load(added.ContactId).Telephone);

					// Deleting the used contact shows a single message, which is answered OK.
					Assert.Contains("Used Mart cannot be deleted as they are associated with events", Call(form, "DeletePerson", persons.Single(p => p.ContactId == used.ContactId), DialogResult.OK).Single());
					// Answering No keeps both contacts. Answering Yes then deletes the added one,
					// leaving only the used contact in the grid.
					Call(form, "DeletePerson", shown, DialogResult.No);
					Assert.Equal(2, PersonFactory.LoadAll().Count);
					Call(form, "DeletePerson", shown, DialogResult.Yes);
					Assert.Null(PersonFactory.Load(added.ContactId));
					Assert.Equal("Used Mart", grid.Rows.Single().Cells["ContactName"].Text);
				}
			}
		}

		[Fact]
		public void HoldingsAreListedAddedEditedAndDeletedUnlessInUseOrTheLastOrReadOnly()
		{
			using (new TestData())
			{
				Holding home = NewHolding("Home Farm", "123456789");
				MovedFrom(home, NewPerson("Market Mart"));
				using (var form = new frmHolding())
				{
					form.Show();
					var holdings = Ui.Field<BindingListView<Holding>>(form, "holdings");
					var grid = Ui.Field<UltraGrid>(form, "gridHolding");
					// The stored 123456789 is shown formatted as 12/345/6789.
					Assert.Equal("12/345/6789", grid.Rows.Single().Cells["FormattedHoldingNumber"].Text);
					// The only holding cannot be deleted, even though it is also in use.
					Assert.Contains("You must have at least one holding", Call(form, "DeleteHolding", holdings.Single(), DialogResult.OK).Single());

					// the wizard's first page refuses an empty name
					var errors = new List<string>();
					// One click of Next reaches the refusal. ReadErrors records the error dialog's
					// title and message, and no holding is added.
					Drive(() => Click(form, "btnAdd"), f => Find<HoldingEditor>(f, "txtHoldingNumber").Formatted = "11/111/1111", "btnNext", 1, ReadErrors(errors));
					Assert.Equal(new[] { "Unable to Save", "Please enter the holding name" }, errors);
					Assert.Single(HoldingFactory.LoadAll());

					Drive(() => Click(form, "btnAdd"), f =>
					{
						Find<UltraTextEditor>(f, "txtHoldingName").Text = "Hill Farm";
						Find<HoldingEditor>(f, "txtHoldingNumber").Formatted = "98/765/4321";
						Find<UltraTextEditor>(f, "txtAddress").Text = "1 Hill Lane";
						Find<UltraTextEditor>(f, "txtPostcode").Text = "AB1 2CD";
						Find<UltraTextEditor>(f, "txtSheepRegisteredKeeper").Text = "J Smith";
						Find<UltraTextEditor>(f, "txtSheepFlockNumber").Text = "UK 123456";
						Find<UltraCheckEditor>(f, "chkSheepMeat").Checked = true;
					}, "btnNext", 4);
					Assert.Equal(2, grid.Rows.Count);
					Holding hill = HoldingFactory.LoadAll().Single(h => h.HoldingName == "Hill Farm");
					Assert.Equal(new object[] { "987654321", "1 Hill Lane", "AB1 2CD", "J Smith", "UK 123456", true },
						new object[] { hill.HoldingNumber, hill.Address, hill.Postcode, hill.SheepRegisterKeeper, hill.SheepFlockNumber, hill.SheepMeat });

					hill = holdings.Single(h => h.HoldingId == hill.HoldingId);
					foreach (Action entry in new Action[] { () => Click(form, "btnAdd"), () => Ui.Call(form, "EditHolding", hill), () => Ui.Call(form, "DeleteHolding", hill) })
						Assert.StartsWith("frmReadOnly", ReadOnly(entry).Single());
					Drive(() => Ui.Call(form, "EditHolding", hill), f =>
					{
						// The edit form names the holding field txtLocationName. Fields left
						// untouched must keep their saved values.
						Find<UltraTextEditor>(f, "txtLocationName").Text = "Hill Farm East";
						Find<UltraTextEditor>(f, "txtPostcode").Text = "ZZ9 9ZZ";
					});
					Holding edited = HoldingFactory.Load(hill.HoldingId);
					Assert.Equal(new[] { "Hill Farm East", "ZZ9 9ZZ", "987654321", "UK 123456" }, new[] { edited.HoldingName, edited.Postcode, edited.HoldingNumber, edited.SheepFlockNumber });

					Assert.Contains("Holding Home Farm cannot be deleted as it is associated with events", Call(form, "DeleteHolding", holdings.Single(h => h.HoldingId == home.HoldingId), DialogResult.OK).Single());
					Call(form, "DeleteHolding", hill, DialogResult.Yes);
					Assert.Equal(new[] { home.HoldingId }, HoldingFactory.LoadAll().Select(h => h.HoldingId));
					Assert.Equal("Home Farm", grid.Rows.Single().Cells["HoldingName"].Text);
				}
			}
		}

		[Fact]
		public void MergingContactsMovesTheirEventsToTheMasterAndDeletesTheOthers()
		{
			using (new TestData())
			{
				Person master = NewPerson("Market Mart"), slave = NewPerson("Market Mart Ltd");
				MovementOn moved = MovedFrom(NewHolding("Home Farm", "123456789"), slave);
				// The merge keeps only the master, gives it the new telephone and points the other
				// contact's movement at it.
				Saved(new frmMergePerson(master, new List<Person> { slave }), f => Find<UltraTextEditor>(f, "txtTelephone").Text = "099");
				Assert.Equal(new[] { master.ContactId }, PersonFactory.LoadAll().Select(p => p.ContactId));
				Assert.Equal("099", PersonFactory.Load(master.ContactId).Telephone);
				Assert.Equal(master.ContactId, MovementOnFactory.Load(moved.EventId).MovedFrom);
			}
		}

		[Fact]
		public void MergingHoldingsMovesTheirEventsAndAFailedMergeChangesNothing()
		{
			using (new TestData())
			{
				Holding master = NewHolding("Hill Farm", "987654321");
				var slaves = new List<Holding> { NewHolding("Home Farm", "123456789"), NewHolding("Spare", "111111111") };
				Person mart = NewPerson("Market Mart");
				int[] events = { MovedFrom(slaves[0], mart).EventId, MovedFrom(slaves[1], mart).EventId, MovedFrom(master, mart).EventId };
				// state joins the holding names and each event's holding into one string, so any
				// partial change shows up as a difference.
				Func<string> state = () => string.Join(";", HoldingFactory.LoadAll().Select(h => h.HoldingName)) + " | " + string.Join(";", events.Select(id => MovementOnFactory.Load(id).Holding));
				string before = state();

				// deleting a holding fails half-way: the error shows on the form, which stays open, and nothing is kept
				using (var cn = Dranovio.Data.Db.Farm.Connection.DbConnection) { cn.Open(); cn.Execute("CREATE TRIGGER [NoDelete] BEFORE DELETE ON [Holding] BEGIN SELECT RAISE(ABORT, 'refused'); END"); }
				// The trigger created just above aborts every delete on Holding with "refused", so
				// the merge fails when it removes the other holdings.
				using (var form = new frmMergeHolding(master, slaves))
				{
					Drive(() => form.ShowDialog(), f => Find<UltraTextEditor>(f, "txtLocationName").Text = "Renamed");
					// The failed save leaves the dialog cancelled, with the trigger's message in
					// its error label.
					Assert.Equal(DialogResult.Cancel, form.DialogResult);
					Assert.Contains("refused", Find<Control>(form, "lblErrorMessage").Text);
				}
				// Renames and event moves made before the refused delete must not be kept either.
				Assert.Equal(before, state());

				using (var cn = Dranovio.Data.Db.Farm.Connection.DbConnection) { cn.Open(); cn.Execute("DROP TRIGGER [NoDelete]"); }
				// The master is reloaded for the second attempt. With the trigger dropped, the
				// result is one holding, "Renamed", holding all three events.
				Saved(new frmMergeHolding(HoldingFactory.Load(master.HoldingId), slaves), f => Find<UltraTextEditor>(f, "txtLocationName").Text = "Renamed");
				Assert.Equal($"Renamed | {master.HoldingId};{master.HoldingId};{master.HoldingId}", state());
			}
		}
	}
}
