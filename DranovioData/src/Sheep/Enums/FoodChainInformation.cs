using ValraLin.Data;

namespace Dranovio.Data.Sheep.Enums
{
	/// <summary>Food chain information declared on a movement off; -1 is none given.</summary>
	public class FoodChainInformation
	{
		public const int None = -1;
		public const int NotForSlaughter = 0;
		public const int NothingToDeclare = 1;
		public const int SeeNotes = 2;

		/// <param name="includeNone">Adds the "none given" entry (-1).</param>
		public static DisplayPairList<int> ValuePairs(bool includeNone)
		{
			var list = new DisplayPairList<int>();
			if (includeNone) list.Add(None, "Not Specified");
			list.Add(NotForSlaughter, "Not Going to Slaughter");
			list.Add(NothingToDeclare, "Nothing to Declare");
			list.Add(SeeNotes, "See FCI & Notes Page");
			return list;
		}
	}
}
