/*
 * Record for one holding, stored through FarmRecord. Each public property with a setter becomes a
 * column of table Holding. HoldingId has no setter, so it is not stored as a column and is read
 * from the inherited Id.
 */
using Dranovio.Data.Db;

namespace Dranovio.Data.Contacts
{
	/// <summary>A holding (CPH) of the business: table Holding.</summary>
	public class Holding : FarmRecord
	{
		internal override string Table => "Holding";
		/// <summary>
		/// The key column, which FarmRecord reads into Id when loading rows and uses in update and
		/// delete statements.
		/// </summary>
		internal override string Key => "HoldingId";

		public int HoldingId { get => Id; }
		/// <summary>
		/// String columns default to empty, so a new holding is inserted with blank text rather
		/// than nulls.
		/// </summary>
		public string HoldingName { get; set; } = string.Empty;
		/// <summary>Clean form: the 9 digits.</summary>
		public string HoldingNumber { get; set; } = string.Empty;
		/// <summary>NN/NNN/NNNN.</summary>
		public string FormattedHoldingNumber => ValraLin.Data.HoldingNumber.Format(HoldingNumber, '/');
		public string Address { get; set; } = string.Empty;
		public string Postcode { get; set; } = string.Empty;
		public string SheepRegisterKeeper { get; set; } = string.Empty;
		public string SheepFlockNumber { get; set; } = string.Empty;
		/// <summary>A Species value.</summary>
		public int SheepSpecies { get; set; }
		public string SheepAdditionalIdentifiers { get; set; } = string.Empty;
		public string SheepKeeperAddress { get; set; } = string.Empty;
		public bool SheepMeat { get; set; }
		public bool SheepWool { get; set; }
		public bool SheepDairy { get; set; }
		public bool SheepBreeding { get; set; }
		public bool SheepOtherUse { get; set; }
	}
}
