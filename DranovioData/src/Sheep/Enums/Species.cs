using ValraLin.Data;

namespace Dranovio.Data.Sheep.Enums
{
	/// <summary>Species kept or moved; 0 is none given.</summary>
	public class Species
	{
		public const int None = 0;
		public const int Sheep = 1;
		public const int Goats = 2;
		public const int SheepAndGoats = 3;

		/// <param name="includeNone">Adds the "none given" entry (0); forms that store an empty choice as 0 leave it out.</param>
		public static DisplayPairList<int> ValuePairs(bool includeNone)
		{
			var list = new DisplayPairList<int>();
			if (includeNone) list.Add(None, "Not Specified");
			list.Add(Sheep, "Sheep");
			list.Add(Goats, "Goats");
			list.Add(SheepAndGoats, "Sheep & Goats");
			return list;
		}
	}
}
