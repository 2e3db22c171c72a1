/*
 * Numbers the movement licence layouts and names them for a picker.
 */
using ValraLin.Data;

namespace Dranovio.Data.Sheep.Enums
{
	/// <summary>Layouts of the printed movement licence (Settings.Reports.MovementLicence.Format).</summary>
	public class MovementLicenceFormat
	{
		public const int Aml1 = 0;

		public static DisplayPairList<int> ValuePairs()
		{
			var list = new DisplayPairList<int>();
			list.Add(Aml1, "AML1 (11/15)");
			return list;
		}
	}
}
