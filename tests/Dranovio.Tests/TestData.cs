using System;
using System.IO;
using Dranovio.Data;
using Dranovio.Data.Subscription;
using ValraLin.Data;

namespace Dranovio.Tests
{
	/// <summary>
	/// Gives one test its own user data folder (settings, logs, sessions) and, unless asked not
	/// to, a new farm database built by <see cref="Database.Build"/>; deletes it afterwards.
	/// </summary>
	public sealed class TestData : IDisposable
	{
		public string Folder { get; }

		public TestData(bool database = true)
		{
			Folder = Path.Combine(Path.GetTempPath(), "dranovio-tests", Guid.NewGuid().ToString("N"));
			Constants.UserDataFolder = Folder;
			Globals.IsReadOnly = false;
			ServiceStandIn.Reset();
			if (database) {
				IO.CreateMdb(Settings.Application.DbPath);
				Database.Build();
			}
		}

		public void Dispose()
		{
			ServiceStandIn.Reset();
			try { Directory.Delete(Folder, true); } catch (IOException) { }
		}
	}
}
