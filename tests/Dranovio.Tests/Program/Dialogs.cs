using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Program
{
	/// <summary>Answers the program's modal windows from a timer, in the order they come up (beyond <see cref="Ui"/>: answers that may wait for a later tick, and the main window's menus and grids).</summary>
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
			Call(m, "Click", m.Tools[key]);
		}

		/// <summary>Double-clicks a row of the grid.</summary>
		public static void DoubleClick(UltraGrid grid, int row) =>
			Call(grid.Controls.OfType<DataGridView>().Single(), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
	}
}
