using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dranovio.Handset;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Dranovio.Tests.Handset
{
	/// <summary>What only the handset forms need beyond <see cref="Ui"/>: their tool and cell handlers, frmSave, the stand-in handset program.</summary>
	internal static class HandsetUi
	{
		public static void Tool(Form form, string key) =>
			Ui.Call(form, form is frmLoad ? "Toolbars_ToolClick" : "ToolbarsManager_ToolClick", null, new ToolClickEventArgs(new ButtonTool(key)));

		public static void ClickCell(Form form, string handler, UltraGridCell cell) =>
			Ui.Call(form, handler, null, Ui.Make<ClickCellEventArgs>(cell));

		/// <summary>Presses the mouse on the cell in the grid's view, as a click does; returns the view.</summary>
		public static DataGridView Press(UltraGrid grid, UltraGridCell cell)
		{
			DataGridView view = grid.Controls.OfType<DataGridView>().Single();
			Rectangle r = view.GetCellDisplayRectangle(view.Columns[cell.Column.Key].Index, cell.Row.Index, false);
			Ui.Call(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
			return view;
		}

		/// <summary>Types the name into frmSave and saves.</summary>
		public static Action<Form> SaveAs(string name) => f => { Ui.Field<Control>(f, "txtName").Text = name; Ui.Call(f, "OnSaveClick", EventArgs.Empty); };

		/// <summary>Starts the stand-in handset (stubs/handset; none when args is null), clicks Download in frmDownload (auto-detect on) and returns it once the read ends.</summary>
		public static frmDownload Download(string args)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			Process handset = args == null ? null : Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir, "Handset.exe")}\" {args}") { UseShellExecute = false, WorkingDirectory = dir });
			if (handset != null) Ui.Wait(() => File.Exists("/dev/ttyUSB9"), 10);
			try
			{
				var form = new frmDownload();
				form.Show();
				Control result = Ui.Field<Control>(form, "lblResult");
				string start = result.Text;
				Ui.Call(form, "OnSaveClick", EventArgs.Empty);
				Ui.Wait(() => form.DialogResult == DialogResult.OK || result.Text != start);
				return form;
			}
			finally
			{
				// SIGTERM, so that the stand-in removes its device link.
				if (handset != null) { Process.Start("kill", handset.Id.ToString()).WaitForExit(); handset.WaitForExit(5000); }
			}
		}
	}
}
