using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Dranovio.Tests.Account
{
	/// <summary>Drives modal dialogs from a timer on the UI thread while ShowDialog runs.</summary>
	internal static class Modal
	{
		/// <summary>Runs act once on the first visible form of type T (that matches); dispose the timer after the call that shows it.</summary>
		public static IDisposable When<T>(Action<T> act, Func<T, bool> match = null) where T : Form
		{
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
				if (form == null) return;
				timer.Stop();
				act(form);
			};
			timer.Start();
			return timer;
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true).Single();
		}

		public static void Click(Control root, string name)
		{
			Find<Button>(root, name).PerformClick();
		}

		/// <summary>Pumps messages until done (or 20 s).</summary>
		public static bool Wait(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
			return done();
		}
	}
}
