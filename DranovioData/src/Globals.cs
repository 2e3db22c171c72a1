namespace Dranovio.Data
{
	/// <summary>Session state.</summary>
	public static class Globals
	{
		/// <summary>True when the subscription expired more than 30 days ago: the records can be read, not changed.</summary>
		public static bool IsReadOnly { get; set; }
	}
}
