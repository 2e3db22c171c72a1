using System.Collections.Generic;
using System.Linq;
using Dranovio.Data.Db;

namespace Dranovio.Data.Contacts
{
	public static class PersonFactory
	{
		public static List<Person> LoadAll()
		{
			return FarmRecord.Select(r => new Person(), "SELECT * FROM [Contact] ORDER BY [ContactName], [ContactId]");
		}

		/// <summary>The contact, or null.</summary>
		public static Person Load(int contactId)
		{
			return FarmRecord.Select(r => new Person(), "SELECT * FROM [Contact] WHERE [ContactId] = @p0", contactId).FirstOrDefault();
		}

		/// <summary>True when a movement refers to the contact.</summary>
		public static bool InUse(int contactId)
		{
			return FarmRecord.Scalar<long>("SELECT COUNT(1) FROM [Event] WHERE [MovedFrom] = @p0 OR [MovedTo] = @p0 OR [Haulier] = @p0", contactId) > 0;
		}

		/// <summary>Moves the slaves' movements to the master (the caller deletes the slaves).</summary>
		public static void Merge(int masterId, IEnumerable<int> slaveIds)
		{
			foreach (int id in slaveIds.Where(id => id != masterId))
				foreach (string column in new[] { "MovedFrom", "MovedTo", "Haulier" })
					FarmRecord.Execute($"UPDATE [Event] SET [{column}] = @p0 WHERE [{column}] = @p1", masterId, id);
		}
	}
}
