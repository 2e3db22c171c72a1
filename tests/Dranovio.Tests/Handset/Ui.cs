using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dranovio.Handset;
using Dranovio.Tests.Account;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Dranovio.Tests.Handset
{
	/// <summary>Drives the handset forms as a user does: their own handlers (private, by reflection), dialogs answered in turn, the stand-in handset program.</summary>
	internal static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static object Call(object o, string name, params object[] args) =>
			o.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

		public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

		public static void Tool(Form form, string key) =>
			Call(form, form is frmLoad ? "Toolbars_ToolClick" : "ToolbarsManager_ToolClick", null, new ToolClickEventArgs(new ButtonTool(key)));

		public static void ClickCell(Form form, string handler, UltraGridCell cell) =>
			Call(form, handler, null, Activator.CreateInstance(typeof(ClickCellEventArgs), Any, null, new object[] { cell }, null));

		/// <summary>Clicks the dialog's button that gives that result (message boxes), else sets it.</summary>
		public static Action<Form> Answer(DialogResult result) => f =>
		{
			Button b = All(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == result);
			if (b != null) b.PerformClick(); else f.DialogResult = result;
		};

		/// <summary>Types the name into frmSave and saves.</summary>
		public static Action<Form> SaveAs(string name) => f => { Get<Control>(f, "txtName").Text = name; Call(f, "OnSaveClick", EventArgs.Empty); };

		static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		/// <summary>Starts the stand-in handset (stubs/handset; none when args is null), clicks Download in frmDownload (auto-detect on) and returns it once the read ends.</summary>
		public static frmDownload Download(string args)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			Process handset = args == null ? null : Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir, "Handset.exe")}\" {args}") { UseShellExecute = false, WorkingDirectory = dir });
			if (handset != null) Thread.Sleep(1500);
			try
			{
				var form = new frmDownload();
				form.Show();
				Control result = Get<Control>(form, "lblResult");
				string start = result.Text;
				Call(form, "OnSaveClick", EventArgs.Empty);
				Modal.Wait(() => form.DialogResult == DialogResult.OK || result.Text != start);
				return form;
			}
			finally
			{
				// SIGTERM, so that the stand-in removes its device link.
				if (handset != null) { Process.Start("kill", handset.Id.ToString()).WaitForExit(); handset.WaitForExit(5000); }
			}
		}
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
