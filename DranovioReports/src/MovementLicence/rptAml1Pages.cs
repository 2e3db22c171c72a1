/*
 * Builds two licence pages that Create.Aml1 appends after the AML1 form, both as portrait rptTable
 * reports. rptAml1Notes lays out a Detail/Value table from the MovementOff and adds the departure
 * and transport groups only when their flags are set. rptAml1A splits the movement's
 * Identification text into one numbered row per tag. Both pages use Subtitle, which names the
 * departing holding, and they borrow rptSection's Display and Contact formatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using Dranovio.Data.Sheep.Enums;
using Dranovio.Reports.HoldingRegister.Version2;
using ValraLin.Data;

namespace Dranovio.Reports.MovementLicence
{
	/// <summary>
	/// The licence's "FCI &amp; Notes" page: the food chain information and the movement's details,
	/// with the departure and transport details when the dialog asks to populate them.
	/// </summary>
	public class rptAml1Notes : rptTable
	{
		/// <summary>
		/// 2.5 + 4.57 = 7.07, the portrait print width (8.27 - 1.2).
		/// </summary>
		public rptAml1Notes(MovementOff movement, bool departure, bool transport)
			: base("AML1 - Food Chain Information & Notes", Subtitle(movement), new[] { "Detail", "Value" }, new[] { 2.5F, 4.57F }, Rows(movement, departure, transport), false)
		{
		}

		internal static string Subtitle(MovementOff m)
		{
			// A holding that isn't found becomes an empty Holding, so the subtitle still builds
			// with blank name and number.
			Holding from = HoldingFactory.Load(m.Holding) ?? new Holding();
			return "Movement of " + m.EventDate.ToString("dd/MM/yyyy") + " from " + from.HoldingName + " (CPH " + from.FormattedHoldingNumber + ")";
		}

		private static IEnumerable<object[]> Rows(MovementOff m, bool departure, bool transport)
		{
			// These four rows are always present, so this page never shows rptTable's "None
			// recorded." row.
			var rows = new List<object[]>
			{
				new object[] { "Food Chain Information", rptSection.Display(FoodChainInformation.ValuePairs(true), m.FoodChainInformation) },
				new object[] { "Species", rptSection.Display(Species.ValuePairs(true), m.Species) },
				new object[] { "Number of Animals", m.Qty.ToString() },
				new object[] { "Destination", rptSection.Contact(m.MovedTo) }
			};
			if (departure)
			{
				rows.Add(new object[] { "Departure Date", m.EventDate.ToString("dd/MM/yyyy") });
				// A blank loading date leaves just the time, and Trim removes the space in front
				// of it.
				rows.Add(new object[] { "Loading", ((m.LoadingDate == Constants.BLANK_DATE ? "" : m.LoadingDate.ToString("dd/MM/yyyy")) + " " + m.LoadingTime).Trim() });
				rows.Add(new object[] { "Departure Time", m.DepartureTime });
				// The duration is held in minutes: 135 gives "2h 15m" and 65 gives "1h 05m". A
				// value of 0 or less leaves the cell blank.
				rows.Add(new object[] { "Expected Journey Duration", m.JourneyDuration > 0 ? (m.JourneyDuration / 60) + "h " + (m.JourneyDuration % 60).ToString("00") + "m" : "" });
				// Both flags share one row, for example "Yes / No".
				rows.Add(new object[] { "CPRC / Within Business", YesNo(m.Cprc) + " / " + YesNo(m.WithinBusiness) });
				rows.Add(new object[] { "Common Land Rounding", YesNo(m.CommonLandRounding) });
				rows.Add(new object[] { "Isolation Unit", YesNo(m.IsolationUnit) });
				rows.Add(new object[] { "Destination Exhibition", YesNo(m.DestinationExhibition) });
			}
			if (transport)
			{
				rows.Add(new object[] { "Haulier", rptSection.Contact(m.Haulier) });
				rows.Add(new object[] { "Haulier Type", rptSection.Display(HaulierType.ValuePairs(true), m.HaulierType) });
				rows.Add(new object[] { "Vehicle Registration", m.HaulierReg });
				rows.Add(new object[] { "Transporter Authorisation", m.TransporterAuthorisation });
			}
			return rows;
		}

		private static string YesNo(bool value) => value ? "Yes" : "No";
	}

	/// <summary>The licence's AML1A page: the movement's ear tags, numbered, one a row.</summary>
	public class rptAml1A : rptTable
	{
		/// <summary>
		/// Identification is split on CR and LF, so "A\r\nB" gives rows "1 A" and "2 B". Blank and
		/// whitespace-only lines are dropped. A null value gives no rows, which rptTable prints as
		/// "None recorded."
		/// </summary>
		public rptAml1A(MovementOff movement)
			: base("AML1A - Individual Identification", rptAml1Notes.Subtitle(movement), new[] { "No.", "Ear Tag" }, new[] { 0.8F, 3F },
				(movement.Identification ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).Where(t => t != "")
					.Select((tag, i) => new object[] { (i + 1).ToString(), tag }), false)
		{
		}
	}
}
