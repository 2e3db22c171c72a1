using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Dranovio.Tests.Program
{
	/// <summary>Answers the program's modal windows from a timer, in the order they come up.</summary>
	internal static class Dialogs
	{
		/// <summary>Runs open; each answer gets the newest modal window and returns false to wait for another.</summary>
		public static void Answer(Action open, params Func<Form, bool>[] answers)
		{
			int next = 0;
			var done = new HashSet<Form>();
			string stuck = null;
			var timer = new Timer { Interval = 150 };
			DateTime end = DateTime.Now.AddSeconds(30);
			timer.Tick += (s, e) =>
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
				if (f != null && !done.Contains(f) && next < answers.Length && answers[next](f)) { done.Add(f); next++; }
				else if (f != null && DateTime.Now > end)
				{
					// give up: close the window so the test ends, and say what it showed
					stuck += f.GetType().Name + ": " + string.Join(" | ", All(f).Where(c => c.Visible && c.Text != "").Select(c => c.Text)) + "\n";
					f.DialogResult = DialogResult.Cancel;
					f.Close();
				}
			};
			timer.Start();
			try { open(); }
			finally { timer.Dispose(); }
			Assert.True(stuck == null, stuck);
			Assert.Equal(answers.Length, next);
		}

		/// <summary>An answer that clicks the window's button with this name or text.</summary>
		public static Func<Form, bool> Click(string button, Action<Form> act = null) => f =>
		{
			var b = All(f).OfType<Button>().FirstOrDefault(x => (x.Name == button || x.Text.Replace("&", "") == button) && x.Visible && x.Enabled);
			if (b == null) return false;
			act?.Invoke(f);
			b.PerformClick();
			return true;
		};

		/// <summary>Clicks a menu tool of a toolbars manager (field name of the form) as the menu item does.</summary>
		public static void Tool(object form, string manager, string key)
		{
			var m = Field<UltraToolbarsManager>(form, manager);
			typeof(UltraToolbarsManager).GetMethod("Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { m.Tools[key] });
		}

		/// <summary>Double-clicks a row of the grid.</summary>
		public static void DoubleClick(UltraGrid grid, int row)
		{
			var view = grid.Controls.OfType<DataGridView>().Single();
			typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new DataGridViewCellEventArgs(0, row) });
		}

		/// <summary>A private or protected field, looked up through the base types.</summary>
		public static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		/// <summary>Lets the message loop run until the condition holds (or 20 s pass).</summary>
		public static void Wait(Func<bool> until)
		{
			for (DateTime end = DateTime.Now.AddSeconds(20); !until() && DateTime.Now < end; System.Threading.Thread.Sleep(20))
				Application.DoEvents();
		}
	}
}
