/*
 * Reads flock events from the farm database's Event table and builds each row as the subclass
 * named by its EventType column. Select is the shared path: it gives FarmRecord.Select a row
 * factory that calls Event.Create and then casts the result to T. LoadAll returns every event
 * ordered by date, then id. Each per-type factory calls Load, which also filters on the type that
 * T's constructor sets.
 */
using System.Collections.Generic;
using System.Linq;
using Dranovio.Data.Db;
using ValraLin.Data;
using ValraLin.Data.EntityList;

namespace Dranovio.Data.Sheep
{
	/// <summary>Loads the events of every type.</summary>
	public class EventFactory : DataFactory<Event>
	{
		public override CyvirenConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

		/// <summary>Batching is off for events: none.</summary>
		public override IEnumerable<Event> LoadBatchItems(int batchId)
		{
			// Returns an empty list rather than null, so callers that enumerate the result need no
			// null check.
			return new List<Event>();
		}

		/// <summary>Every event, each as its own type.</summary>
		public static BatchableList<Event> LoadAll()
		{
			return new BatchableList<Event>(Select<Event>("SELECT * FROM [Event] ORDER BY [EventDate], [EventId]"));
		}

		internal static List<T> Select<T>(string sql, params object[] values) where T : Event
		{
			// The cast to T holds only when every row's type maps to T. An unknown type value
			// becomes a plain Event. Load keeps the cast valid by filtering on type, and LoadAll
			// uses Event itself.
			return FarmRecord.Select(r => (T)Event.Create(System.Convert.ToInt32(r["EventType"])), sql, values);
		}

		/// <summary>The event of type T with that id, or null.</summary>
		internal static T Load<T>(int eventId) where T : Event, new()
		{
			// new T() is built only to read the EventType its constructor sets. If no row matches,
			// the result is null.
			return Select<T>("SELECT * FROM [Event] WHERE [EventId] = @p0 AND [EventType] = @p1", eventId, new T().EventType).FirstOrDefault();
		}
	}

	public static class TaggingFactory
	{
		public static Tagging Load(int eventId) => EventFactory.Load<Tagging>(eventId);
	}

	public static class DeathFactory
	{
		public static Death Load(int eventId) => EventFactory.Load<Death>(eventId);
	}

	public static class TagReplacementFactory
	{
		public static TagReplacement Load(int eventId) => EventFactory.Load<TagReplacement>(eventId);
	}

	public static class MovementOnFactory
	{
		public static MovementOn Load(int eventId) => EventFactory.Load<MovementOn>(eventId);
	}

	public static class MovementOffFactory
	{
		public static MovementOff Load(int eventId) => EventFactory.Load<MovementOff>(eventId);
	}

	public static class InventoryFactory
	{
		public static Inventory Load(int eventId) => EventFactory.Load<Inventory>(eventId);
	}
}
