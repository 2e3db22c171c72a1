using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data;
using Dranovio.Data.Subscription;
using ValraLin.Data;

namespace Dranovio.Tests
{
	/// <summary>
	/// Gives one test its own user data folder (settings, logs, sessions) and, unless asked not
	/// to, a new farm database built by <see cref="Database.Build"/>; deletes it afterwards.
	/// A window still open after two minutes (a dialog nobody answers) is closed and the test fails,
	/// so that one fault can't hang the whole run.
	/// </summary>
	public sealed class TestData : IDisposable
	{
		public string Folder { get; }
		readonly Timer watchdog = new Timer { Interval = 120000 };
		bool timedOut;
		Exception uiFault;

		public TestData(bool database = true)
		{
			Folder = Path.Combine(Path.GetTempPath(), "dranovio-tests", Guid.NewGuid().ToString("N"));
			Constants.UserDataFolder = Folder;
			// Mono's file dialogs fall back to the desktop when their last folder (an earlier test's) is gone.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			Globals.IsReadOnly = false;
			ServiceStandIn.Reset();
			watchdog.Tick += (s, e) => {
				timedOut = true;
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					form.Close();
			};
			watchdog.Start();
			// A fault on a dialog's message loop fails the test instead of opening Mono's error window.
			Application.ThreadException += OnUiFault;
			if (database) {
				IO.CreateMdb(Settings.Application.DbPath);
				Database.Build();
			}
		}

		void OnUiFault(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			uiFault = uiFault ?? e.Exception;
		}

		public void Dispose()
		{
			watchdog.Dispose();
			Application.ThreadException -= OnUiFault;
			// Windows left to the finalizer crash Mono's X11 driver when the test process ends.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				form.Dispose();
			ServiceStandIn.Reset();
			try { Directory.Delete(Folder, true); } catch (IOException) { }
			if (uiFault != null)
				throw new InvalidOperationException("A window's message loop failed.", uiFault);
			if (timedOut)
				throw new TimeoutException("A window was left open for two minutes and closed by the test's watchdog.");
		}
	}
}
