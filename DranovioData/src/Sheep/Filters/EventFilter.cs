using System;
using System.Collections.Generic;

namespace Dranovio.Data.Sheep.Filters
{
	/// <summary>Selections of events (e.g. for a holding register section).</summary>
	public static class EventFilter
	{
		/// <summary>The events of one holding and type (an EventType constant) dated from..to (whole days), by date.</summary>
		public static List<T> Load<T>(int holdingId, int eventType, DateTime from, DateTime to) where T : Event
		{
			return EventFactory.Select<T>("SELECT * FROM [Event] WHERE [Holding] = @p0 AND [EventType] = @p1 AND [EventDate] >= @p2 AND [EventDate] < @p3 ORDER BY [EventDate], [EventId]",
				holdingId, eventType, from.Date, to.Date.AddDays(1));
		}
	}
}
