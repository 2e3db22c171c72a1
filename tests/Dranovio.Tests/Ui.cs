using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dranovio.Tests
{
	/// <summary>Drives the program's windows as a user does: controls found by name, private members reached by reflection, modal windows answered from a timer, the message loop pumped while waiting.</summary>
	internal static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>The one control of that name anywhere inside root.</summary>
		public static T Find<T>(Control root, string name) where T : Control
		{
			Control[] found = root.Controls.Find(name, true);
			Assert.True(found.Length == 1, name);
			return (T)found[0];
		}

		/// <summary>Every control inside c, each followed by its own.</summary>
		public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		/// <summary>Clicks the button of that name inside root.</summary>
		public static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

		/// <summary>Calls a method (private or protected, looked up through the base types) whose parameters take these arguments.</summary>
		public static object Call(object o, string name, params object[] args)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && Takes(x.GetParameters(), args));
				if (m != null) return m.Invoke(o, args);
			}
			throw new MissingMethodException(o.GetType().Name, name);
		}

		static bool Takes(ParameterInfo[] parameters, object[] args) =>
			parameters.Length == args.Length && parameters.Zip(args, (p, a) => a == null ? !p.ParameterType.IsValueType : (p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).IsInstanceOfType(a)).All(ok => ok);

		/// <summary>A field (private or protected, looked up through the base types).</summary>
		public static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>An instance made through its non-public constructor (event arguments the controls make for themselves).</summary>
		public static T Make<T>(params object[] args) => (T)Activator.CreateInstance(typeof(T), Any, null, args, null);

		/// <summary>Pumps messages until done (or the seconds pass); whether it is done.</summary>
		public static bool Wait(Func<bool> done, int seconds = 20)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
			return done();
		}

		/// <summary>
		/// Runs act once on the first visible form of type T (that matches), while the call that shows it waits in its modal loop;
		/// dispose after that call. An act that throws closes the form and its exception is thrown by Dispose.
		/// With ticks (50 ms each) the form must come up within the first half of them, and one still open ticks/2 ticks after
		/// act (or after ticks, unanswered) is closed, so that a dialog nobody closes can't hang a test that has no TestData watchdog.
		/// </summary>
		public static IDisposable When<T>(Action<T> act, Func<T, bool> match = null, int ticks = 0) where T : Form => new Watch<T>(act, match, ticks);

		sealed class Watch<T> : IDisposable where T : Form
		{
			readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			Exception failed;

			public Watch(Action<T> act, Func<T, bool> match, int bound)
			{
				int ticks = 0;
				bool acted = false;
				timer.Tick += (s, e) =>
				{
					T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (match == null || match(x)));
					if (bound > 0 && ++ticks > bound) { timer.Stop(); f?.Close(); return; }
					if (f == null || acted || (bound > 0 && ticks > bound / 2)) return;
					acted = true;
					if (bound > 0) ticks = bound / 2 + 1; else timer.Stop();
					try { act(f); }
					catch (Exception x) { failed = failed ?? x; f.Close(); }
				};
				timer.Start();
			}

			public void Dispose()
			{
				timer.Dispose();
				if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
			}
		}

		/// <summary>Runs entry in a read-only session, the windows it opens answered by acts in turn (others closed); what they were (<see cref="Answers.Shown"/>).</summary>
		public static List<string> ReadOnly(Action entry, params Action<Form>[] acts)
		{
			Dranovio.Data.Globals.IsReadOnly = true;
			try { using (var answers = new Answers(acts)) { entry(); return answers.Shown; } }
			finally { Dranovio.Data.Globals.IsReadOnly = false; }
		}

		/// <summary>An answer (for <see cref="Answers"/>) that clicks the dialog's button giving that result (message boxes), else sets it.</summary>
		public static Action<Form> Answer(DialogResult result) => f =>
		{
			Button b = All(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == result);
			if (b != null) b.PerformClick(); else f.DialogResult = result;
		};
	}

	/// <summary>Answers each modal window that opens, in turn (one Answers at a time), with the next action (unexpected ones are closed); Shown lists them (type, caption, message).</summary>
	internal sealed class Answers : IDisposable
	{
		readonly Queue<Action<Form>> acts;
		readonly HashSet<Form> seen;
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
		public readonly List<string> Shown = new List<string>();

		public Answers(params Action<Form>[] acts)
		{
			this.acts = new Queue<Action<Form>>(acts);
			seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && seen.Add(x)).ToList())
				{
					Shown.Add(f.GetType().Name + " " + f.Text + " " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
					Action<Form> act = this.acts.Count > 0 ? this.acts.Dequeue() : (x => x.Close());
					f.BeginInvoke(new Action(() => act(f)));
				}
			};
			timer.Start();
		}

		public int Left => acts.Count;

		public void Dispose() => timer.Dispose();
	}
}
