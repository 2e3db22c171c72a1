/*
 * Builds one section of the holding register as an rptTable. The constructor takes the section's
 * title, caption row and column widths from parallel arrays indexed by section - 1, and Rows turns
 * the holding or the events into text rows for rptTable to print. Section 1 lists the holding's
 * own fields, and each later section keeps only the events of one subclass through OfType. Date,
 * Display and Contact format the cells and are also used by the licence pages. Rows runs again
 * each time a section is constructed, so Contact's lookups repeat on every construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using ValraLin.Data;

namespace Dranovio.Reports.HoldingRegister.Version2
{
	/// <summary>
	/// One section (1-7) of the holding register, landscape like rptBlank: section 1 the holding's
	/// details, sections 2-7 a table of the given events of the section's type.
	/// </summary>
	public class rptSection : rptTable
	{
		/// <summary>
		/// Indexed by section - 1. A section outside 1-7 fails here before Rows runs, and so does
		/// the lookup in Captions and Widths.
		/// </summary>
		public static readonly string[] Titles =
		{
			"Holding Details", "Replacement Tags", "Identification of Animals and Births", "Deaths",
			"Off Movements", "On Movements", "Annual Inventory"
		};

		/// <summary>
		/// Section 1 describes the holding, so its subtitle drops the date range; other sections
		/// get name, three spaces, CPH, three spaces, then "dd/MM/yyyy to dd/MM/yyyy".
		/// </summary>
		public rptSection(int section, Holding holding, DateTime from, DateTime to, IEnumerable<Event> events)
			: base("Section " + section + ": " + Titles[section - 1],
				holding.HoldingName + "   CPH " + holding.FormattedHoldingNumber + (section == 1 ? "" : "   " + from.ToString("dd/MM/yyyy") + " to " + to.ToString("dd/MM/yyyy")),
				Captions[section - 1], Widths[section - 1], Rows(section, holding, events), true)
		{
		}

		/// <summary>
		/// rptTable makes one column per caption and reads widths[i] for each, so each inner array
		/// must be as long as the matching Widths entry. A row from Rows that is shorter than its
		/// captions leaves the extra cells empty.
		/// </summary>
		private static readonly string[][] Captions =
		{
			new[] { "Detail", "Value" },
			new[] { "Date", "Qty", "Original Tags", "Replacement Tags", "Comments" },
			new[] { "Date", "Qty", "Identification", "Breed", "Birth Year", "Genotype" },
			new[] { "Date", "Qty", "Identification", "Breed", "Disposal Route" },
			new[] { "Date", "Qty", "Identification", "Moved To", "Haulier", "Vehicle Reg", "Loading" },
			new[] { "Date", "Qty", "Identification", "Moved From", "Species" },
			new[] { "Date", "Sheep", "Goats", "Date Entered" }
		};

		/// <summary>
		/// Inches. Each of the first six sections sums to 10.49, the landscape A4 print width
		/// (11.69 - 1.2), for example 1 + 0.6 + 2.6 + 2.6 + 3.69 in section 2; section 7 uses only
		/// 6.
		/// </summary>
		private static readonly float[][] Widths =
		{
			new[] { 2.5F, 7.99F },
			new[] { 1F, 0.6F, 2.6F, 2.6F, 3.69F },
			new[] { 1F, 0.6F, 3F, 2.4F, 1F, 2.49F },
			new[] { 1F, 0.6F, 3F, 2.4F, 3.49F },
			new[] { 1F, 0.6F, 2.2F, 2.4F, 1.9F, 1.19F, 1.2F },
			new[] { 1F, 0.6F, 3F, 3.4F, 2.49F },
			new[] { 1.5F, 1.5F, 1.5F, 1.5F }
		};

		/// <summary>
		/// The sequences are lazy and rptTable materialises them. The caller has already limited
		/// events to the holding and dates, so this only splits them by type.
		/// </summary>
		private static IEnumerable<object[]> Rows(int section, Holding h, IEnumerable<Event> events)
		{
			switch (section)
			{
				// Kept For joins only the ticked uses, so meat and wool ticked gives "Meat, Wool"
				// and none ticked gives an empty cell.
				case 1:
					return new[]
					{
						new object[] { "Holding Name", h.HoldingName },
						new object[] { "Holding Number (CPH)", h.FormattedHoldingNumber },
						new object[] { "Address", h.Address },
						new object[] { "Postcode", h.Postcode },
						new object[] { "Flock Number", h.SheepFlockNumber },
						new object[] { "Keeper", h.SheepRegisterKeeper },
						new object[] { "Keeper Address", h.SheepKeeperAddress },
						new object[] { "Species", Display(Data.Sheep.Enums.Species.ValuePairs(true), h.SheepSpecies) },
						new object[] { "Kept For", string.Join(", ", new[] { h.SheepMeat ? "Meat" : null, h.SheepWool ? "Wool" : null, h.SheepDairy ? "Dairy" : null, h.SheepBreeding ? "Breeding" : null, h.SheepOtherUse ? "Other" : null }.Where(s => s != null)) },
						new object[] { "Additional Identifiers", h.SheepAdditionalIdentifiers }
					};
				case 2:
					// The Replacement Tags column is filled from the event's Identification.
					return events.OfType<TagReplacement>().Select(e => new object[] { Date(e.EventDate), e.Qty.ToString(), e.OriginalTags, e.Identification, e.Comments });
				case 3:
					return events.OfType<Tagging>().Select(e => new object[] { Date(e.EventDate), e.Qty.ToString(), e.Identification, e.Breed, e.BirthYear.ToString(), e.Genotype });
				case 4:
					return events.OfType<Death>().Select(e => new object[] { Date(e.EventDate), e.Qty.ToString(), e.Identification, e.Breed, e.DisposalRoute });
				case 5:
					// A blank loading date leaves only the time. Otherwise Trim drops the trailing
					// space when there is no time, leaving only the date.
					return events.OfType<MovementOff>().Select(e => new object[] { Date(e.EventDate), e.Qty.ToString(), e.Identification, Contact(e.MovedTo), Contact(e.Haulier), e.HaulierReg,
						e.LoadingDate == Constants.BLANK_DATE ? e.LoadingTime : (Date(e.LoadingDate) + " " + e.LoadingTime).Trim() });
				case 6:
					return events.OfType<MovementOn>().Select(e => new object[] { Date(e.EventDate), e.Qty.ToString(), e.Identification, Contact(e.MovedFrom), Display(Data.Sheep.Enums.Species.ValuePairs(true), e.Species) });
				// Reached only for section 7, because any other number has already failed at
				// Titles. Qty fills the Sheep column.
				default:
					return events.OfType<Inventory>().Select(e => new object[] { Date(e.EventDate), e.Qty.ToString(), e.Goats.ToString(), Date(e.DateEntered) });
			}
		}

		/// <summary>
		/// The "/" in this pattern is the current culture's date separator.
		/// </summary>
		private static string Date(DateTime date) => date.ToString("dd/MM/yyyy");

		/// <summary>
		/// A value with no matching pair shows as an empty cell.
		/// </summary>
		internal static string Display(DisplayPairList<int> pairs, int value) => pairs.Find(p => p.DataValue == value)?.DisplayValue ?? "";

		/// <summary>A contact's name and CPH, one a line.</summary>
		internal static string Contact(int contactId)
		{
			// An id of 0 or less means no contact and skips the database load.
			Person p = contactId > 0 ? PersonFactory.Load(contactId) : null;
			// The name and the number formatted with "/" go on two lines. Trim removes the line
			// break when the number part is blank.
			return p == null ? "" : (p.ContactName + "\n" + HoldingNumber.Format(p.HoldingNumber, '/')).Trim();
		}
	}
}
