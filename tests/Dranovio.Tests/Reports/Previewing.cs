using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using ValraLin.Print;
using Xunit;

namespace Dranovio.Tests.Reports
{
	/// <summary>Answers the report dialogs (a button chosen on each tick, clicked after the tick) and reads what the preview laid out; the rest is <see cref="Ui"/>.</summary>
	internal static class Previewing
	{
		/// <summary>Runs open; the modal dialog that comes up gets act (e.g. ticks) and then its button named button is clicked.</summary>
		public static void Answer(Action open, string button, Action<Form> act = null) =>
			Answer(open, f => f.Controls.Find(button, true).FirstOrDefault() as Button, act);

		/// <summary>Runs open, answering the save file dialog that comes up with path.</summary>
		public static void SaveAs(Action open, string path) =>
			Answer(open, f => f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save"),
				f => f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path);

		/// <summary>Runs open; on each tick the top modal dialog is asked for the button to click (null: none yet; each button once); act runs once before the first click.</summary>
		public static void Answer(Action open, Func<Form, Button> button, Action<Form> act = null)
		{
			var timer = new Timer { Interval = 200 };
			Button last = null;
			timer.Tick += (s, e) =>
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
				Button b = f == null ? null : button(f);
				if (b == null || b == last || !b.Visible || !b.Enabled) return;
				last = b;
				act?.Invoke(f);
				act = null;
				// Clicked after this tick returns, so a dialog that the click opens gets ticks too.
				f.BeginInvoke((Action)b.PerformClick);
			};
			timer.Start();
			try { open(); }
			finally { timer.Dispose(); }
		}

		/// <summary>The open preview (closed afterwards by Close) once its report is built.</summary>
		public static Preview Open()
		{
			Preview p = Application.OpenForms.OfType<Preview>().Last();
			Ui.Wait(() =>
			{
				if (Viewer(p).Document.Pages.Count > 0) return true;
				Assert.Null(Ui.Field<object>(p, "_error"));
				return false;
			}, 60);
			return p;
		}

		/// <summary>Clicks the preview toolbar's item as the mouse does (Mono's PerformClick does not raise ItemClicked).</summary>
		public static void Click(Preview p, string item)
		{
			ToolStrip strip = Viewer(p).Toolbar.ToolStrip;
			Ui.Call(strip, "OnItemClicked", new ToolStripItemClickedEventArgs(strip.Items[item]));
		}

		public static GrapeCity.ActiveReports.Viewer.Win.Viewer Viewer(Preview p) =>
			p.Controls.OfType<GrapeCity.ActiveReports.Viewer.Win.Viewer>().Single();

		/// <summary>Builds the open preview's report and closes it: the text of each page.</summary>
		public static List<string[]> Pages()
		{
			Preview p = Open();
			SectionDocument d = Viewer(p).Document;
			p.Close();
			Assert.NotEmpty(d.Pages);
			return d.Pages.Select(page => page.Items.Where(i => i.Text != null).Select(i => i.Text).ToArray()).ToList();
		}
	}
}
