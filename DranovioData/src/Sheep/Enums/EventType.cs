/*
 * Numbers the kinds of flock event stored in Event.EventType and gives each a display name.
 */
using ValraLin.Data;

namespace Dranovio.Data.Sheep.Enums
{
	/// <summary>The kinds of flock event (Event.EventType).</summary>
	public class EventType
	{
		public const int Tagging = 1;
		public const int Death = 2;
		public const int Replacement = 3;
		public const int MovementOn = 4;
		public const int MovementOff = 5;
		public const int Inventory = 6;

		/// <summary>
		/// Builds a new list on each call, in id order, with one entry for each constant above.
		/// These are the ids that Event.Create switches on.
		/// </summary>
		public static DisplayPairList<int> ValuePairs()
		{
			var list = new DisplayPairList<int>();
			list.Add(Tagging, "Tagging");
			list.Add(Death, "Death");
			list.Add(Replacement, "Tag Replacement");
			list.Add(MovementOn, "Movement On");
			list.Add(MovementOff, "Movement Off");
			list.Add(Inventory, "Annual Inventory");
			return list;
		}
	}
}
