/*
 * Checks three library pieces against a test database. A holding merge whose event update fails
 * leaves both holdings as they were, and a retry applies the merge in full. Filter-strip boxes set
 * a BindingListView's Filter, and the view sorts and rebuilds after its source list changes. A
 * last test checks MD5 output. Rename breaks and restores the Event table with raw SQL, and Merge
 * drives frmMergeHolding and waits for either outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Contacts.HoldingItems;
using Dranovio.Data.Contacts;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Data.Binding;
using Xunit;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Library
{
	public class DataTests
	{
		static void Rename(string from, string to)
		{
			using (var cn = Dranovio.Data.Db.Farm.Connection.DbConnection) {
				cn.Open();
				// With Event renamed away, any statement on that table fails while the rest of the
				// database stays usable.
				cn.Execute("ALTER TABLE [" + from + "] RENAME TO [" + to + "]");
			}
		}

		/// <summary>Clicks Save on the merge form and waits for its save worker: true when it closed with OK.</summary>
		static bool Merge(Holding master, Holding slave, string name, string number)
		{
			using (var form = new frmMergeHolding(master, new List<Holding> { slave })) {
				form.Show();
				Find<Control>(form, "txtLocationName").Text = name;
				Find<Control>(form, "txtHoldingNumber").Text = number;
				Find<Button>(form, "btnSave").PerformClick();
				var error = Find<Control>(form, "pnlErrorStatus");
				// The save runs on a worker, so the form is polled until it either closes with OK
				// or shows its error panel.
				Wait(() => form.DialogResult == DialogResult.OK || error.Visible);
				return form.DialogResult == DialogResult.OK;
			}
		}

		[Fact]
		public void AMergeThatFailsMidwayLeavesNothingAndTheRetryCommitsEverything()
		{
			using (new TestData()) {
				var master = new Holding { HoldingName = "Home", HoldingNumber = "123456789" };
				var slave = new Holding { HoldingName = "Away", HoldingNumber = "987654321" };
				master.Update();
				slave.Update();
				// The merge's own UPDATE of events fails after master.Update() joined the open connection.
				Rename("Event", "EventGone");
				Assert.False(Merge(master, slave, "Home Farm", "11-222-3333"));
				// Both holdings still exist under their old names, so the failed merge neither
				// deleted nor renamed anything.
				Assert.Equal(new[] { "Away", "Home" }, HoldingFactory.LoadAll().Select(h => h.HoldingName).OrderBy(n => n));

				Rename("EventGone", "Event");
				// The retry reloads both holdings from the database instead of reusing the objects
				// from the failed attempt.
				Assert.True(Merge(HoldingFactory.Load(master.HoldingId), HoldingFactory.Load(slave.HoldingId), "Home Farm", "11-222-3333"));
				var left = HoldingFactory.LoadAll().Single();
				Assert.Equal("Home Farm", left.HoldingName);
				// The number is stored without its separators, so 11-222-3333 becomes 112223333,
				// and it is formatted back as 11/222/3333.
				Assert.Equal("112223333", left.HoldingNumber);
				Assert.Equal("11/222/3333", left.FormattedHoldingNumber);
			}
		}

		public class Ewe
		{
			public string Tag { get; set; }
			public int Weight { get; set; }
		}

		[Fact]
		public void TheFilterStripsBoxesFilterTheViewAndTheViewSorts()
		{
			var ewes = new List<Ewe> { new Ewe { Tag = "UK0123", Weight = 70 }, new Ewe { Tag = "UK0456", Weight = 55 }, new Ewe { Tag = "IE0789", Weight = 62 } };
			var view = new BindingListView<Ewe>(ewes);
			using (var form = new Form())
			using (var grid = new UltraGrid { DataSource = view, Dock = DockStyle.Fill })
			using (var strip = new ValraLin.Filter.Strip { Dock = DockStyle.Top }) {
				form.Controls.Add(grid);
				form.Controls.Add(strip);
				form.Show();
				strip.Grid = grid;
				// As Listing joins them.
				strip.FilterChanged += (s, e) => view.Filter = e.FilterString;
				// Typing UK keeps the two UK tags; adding >60 on Weight then keeps only UK0123 at
				// 70, so the two box filters combine.
				Input(strip.FilterControl("Tag")).Text = "UK";
				Assert.Equal(new[] { "UK0123", "UK0456" }, view.Select(e => e.Tag));
				Input(strip.FilterControl("Weight")).Text = ">60";
				Assert.Equal(new[] { "UK0123" }, view.Select(e => e.Tag));
				Assert.Equal(1, grid.Rows.Count);

				strip.ClearFilters();
				// After the filters are cleared, sorting by Weight gives 55, 62, 70; a ewe added
				// to the source list appears only after UpdateView, in sorted place at 60.
				view.ApplySort(TypeDescriptor.GetProperties(typeof(Ewe))["Weight"], ListSortDirection.Ascending);
				Assert.Equal(new[] { 55, 62, 70 }, view.Select(e => e.Weight));
				ewes.Add(new Ewe { Tag = "UK0999", Weight = 60 });
				view.UpdateView();
				Assert.Equal(new[] { 55, 60, 62, 70 }, view.Select(e => e.Weight));
			}
		}

		/// <summary>
		/// Returns the box itself if it is a text box, otherwise the first text box found
		/// depth-first among its children, or null if there is none.
		/// </summary>
		static Control Input(Control box) => box is TextBoxBase ? box : box.Controls.Cast<Control>().Select(Input).FirstOrDefault(c => c != null);

		[Fact]
		public void Md5OfAKnownText()
		{
			// The digest comes back as lowercase hexadecimal.
			Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ValraLin.Data.Cryptology.MD5.Encrypt("abc"));
		}
	}
}
