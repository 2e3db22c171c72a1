using System;
using Dranovio.Data.Db;

namespace Dranovio.Data.Sheep
{
	/// <summary>
	/// A flock event. All types share table Event, told apart by EventType (an Enums.EventType
	/// constant), so EventId is unique across types.
	/// </summary>
	public class Event : FarmRecord
	{
		internal override string Table => "Event";
		internal override string Key => "EventId";

		public int EventId { get => Id; }
		public int EventType { get; protected set; }
		public DateTime EventDate { get; set; } = DateTime.Today;
		/// <summary>HoldingId.</summary>
		public int Holding { get; set; }
		public int Qty { get; set; }
		/// <summary>Ear tags, one a line.</summary>
		public string Identification { get; set; } = string.Empty;
		public string Breed { get; set; } = string.Empty;

		/// <summary>A new record of the type that an EventType constant names.</summary>
		internal static Event Create(int eventType)
		{
			switch (eventType)
			{
				case Enums.EventType.Tagging: return new Tagging();
				case Enums.EventType.Death: return new Death();
				case Enums.EventType.Replacement: return new TagReplacement();
				case Enums.EventType.MovementOn: return new MovementOn();
				case Enums.EventType.MovementOff: return new MovementOff();
				case Enums.EventType.Inventory: return new Inventory();
				default: return new Event { EventType = eventType };
			}
		}
	}

	public class Tagging : Event
	{
		public Tagging() { EventType = Enums.EventType.Tagging; }
		public int BirthYear { get; set; } = DateTime.Today.Year;
		public string Genotype { get; set; } = string.Empty;
	}

	public class Death : Event
	{
		public Death() { EventType = Enums.EventType.Death; }
		public string DisposalRoute { get; set; } = string.Empty;
	}

	/// <summary>Identification holds the replacement tags.</summary>
	public class TagReplacement : Event
	{
		public TagReplacement() { EventType = Enums.EventType.Replacement; }
		public string OriginalTags { get; set; } = string.Empty;
		public string Comments { get; set; } = string.Empty;
	}

	public class MovementOn : Event
	{
		public MovementOn() { EventType = Enums.EventType.MovementOn; }
		/// <summary>ContactId.</summary>
		public int MovedFrom { get; set; }
		/// <summary>A Species value, 0 for none.</summary>
		public int Species { get; set; }
	}

	/// <summary>A movement off, with the details of its AML1 licence.</summary>
	public class MovementOff : Event
	{
		public MovementOff() { EventType = Enums.EventType.MovementOff; }
		/// <summary>ContactId.</summary>
		public int MovedTo { get; set; }
		/// <summary>ContactId.</summary>
		public int Haulier { get; set; }
		public string HaulierReg { get; set; } = string.Empty;
		/// <summary>A Species value, 0 for none.</summary>
		public int Species { get; set; }
		public bool Cprc { get; set; }
		public bool WithinBusiness { get; set; }
		public bool CommonLandRounding { get; set; }
		public bool IsolationUnit { get; set; }
		public bool DestinationExhibition { get; set; }
		/// <summary>A FoodChainInformation value, -1 for none.</summary>
		public int FoodChainInformation { get; set; } = -1;
		/// <summary>Constants.BLANK_DATE for none.</summary>
		public DateTime LoadingDate { get; set; } = ValraLin.Data.Constants.BLANK_DATE;
		/// <summary>HH:mm.</summary>
		public string LoadingTime { get; set; } = string.Empty;
		/// <summary>HH:mm.</summary>
		public string DepartureTime { get; set; } = string.Empty;
		/// <summary>Minutes.</summary>
		public int JourneyDuration { get; set; }
		/// <summary>A HaulierType value, -1 for none.</summary>
		public int HaulierType { get; set; } = -1;
		public string TransporterAuthorisation { get; set; } = string.Empty;
	}

	/// <summary>Annual inventory: Qty is the sheep; EventDate is 1 December of the year.</summary>
	public class Inventory : Event
	{
		public Inventory() { EventType = Enums.EventType.Inventory; }
		public DateTime DateEntered { get; set; } = DateTime.Today;
		public int Goats { get; set; }
	}
}
