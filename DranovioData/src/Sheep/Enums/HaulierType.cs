using ValraLin.Data;

namespace Dranovio.Data.Sheep.Enums
{
	/// <summary>Kind of transport on a movement off; -1 is none given.</summary>
	public class HaulierType
	{
		public const int None = -1;
		public const int OwnTransport = 0;
		public const int Type1 = 1;
		public const int Type2 = 2;

		/// <param name="includeNone">Adds the "none given" entry (-1).</param>
		public static DisplayPairList<int> ValuePairs(bool includeNone)
		{
			var list = new DisplayPairList<int>();
			if (includeNone) list.Add(None, "Not Specified");
			list.Add(OwnTransport, "Own Transport");
			list.Add(Type1, "Type 1 Transporter");
			list.Add(Type2, "Type 2 Transporter");
			return list;
		}
	}
}
