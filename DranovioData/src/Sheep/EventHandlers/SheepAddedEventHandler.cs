using System;

namespace Dranovio.Data.Sheep.EventHandlers
{
	public delegate void SheepAddedEventHandler(object sender, SheepAddedEventArgs e);

	/// <summary>An event saved elsewhere (the handset screen) that the events list should show.</summary>
	public class SheepAddedEventArgs : EventArgs
	{
		public Event SheepEvent { get; set; }
	}
}
