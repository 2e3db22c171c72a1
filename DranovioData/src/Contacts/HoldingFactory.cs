using System.Collections.Generic;
using System.Linq;
using Dranovio.Data.Db;
using ValraLin.Data;

namespace Dranovio.Data.Contacts
{
	public static class HoldingFactory
	{
		public static List<Holding> LoadAll()
		{
			return FarmRecord.Select(r => new Holding(), "SELECT * FROM [Holding] ORDER BY [HoldingName], [HoldingId]");
		}

		/// <summary>The holding, or null.</summary>
		public static Holding Load(int holdingId)
		{
			return FarmRecord.Select(r => new Holding(), "SELECT * FROM [Holding] WHERE [HoldingId] = @p0", holdingId).FirstOrDefault();
		}

		/// <summary>True when an event refers to the holding.</summary>
		public static bool InUse(int holdingId)
		{
			return FarmRecord.Scalar<long>("SELECT COUNT(1) FROM [Event] WHERE [Holding] = @p0", holdingId) > 0;
		}

		/// <summary>Moves the slaves' events to the master (the caller deletes the slaves).</summary>
		public static void Merge(int masterId, IEnumerable<int> slaveIds)
		{
			foreach (int id in slaveIds.Where(id => id != masterId))
				FarmRecord.Execute("UPDATE [Event] SET [Holding] = @p0 WHERE [Holding] = @p1", masterId, id);
		}

		/// <summary>Holding id to name.</summary>
		public static DisplayPairList<int> ValuePairs()
		{
			var list = new DisplayPairList<int>();
			foreach (Holding h in LoadAll()) list.Add(h.HoldingId, h.HoldingName);
			return list;
		}
	}
}
