using ValraLin.Data;

namespace Dranovio.Data.Db.Farm
{
	/// <summary>The farm database.</summary>
	public static class Connection
	{
		/// <summary>A new, unopened connection to <see cref="Settings.ApplicationSection.DbPath"/> on every call.</summary>
		public static CyvirenConnection DbConnection => new CyvirenConnection(Settings.Application.DbPath);
	}
}
