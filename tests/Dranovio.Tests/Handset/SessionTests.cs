using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data.Handset;
using Dranovio.Handset;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Dranovio.Tests.Handset
{
	public class SessionTests
	{
		/// <summary>The 20 tags of the emulated download (Ctrl+Shift+E).</summary>
		internal static DranovioData Emulated()
		{
			using (var download = new frmDownload())
			{
				Ui.Call(download, "OnKeyUp", new KeyEventArgs(Keys.E | Keys.Control | Keys.Shift));
				return download.Data;
			}
		}

		/// <summary>Save asks for a name (refusing one that can't be a file name, or a saved session's); closing with unsaved data offers to save it.</summary>
		[Fact]
		public void SaveAndTheUnsavedDataPromptWriteTheSession()
		{
			using (var data = new TestData())
			using (var view = new frmHandset())
			{
				view.Show();
				view.LoadData(Emulated(), false);
				bool refused = false;
				using (var answers = new Answers(f => { HandsetUi.SaveAs("bad/name")(f); refused = !((frmSave)f).IsSaving; HandsetUi.SaveAs("Lambs")(f); }, f => f.Close(), Ui.Answer(DialogResult.OK)))
				{
					view.Save();
					Assert.Equal(0, answers.Left);
					Assert.True(refused);
					Assert.Contains(answers.Shown, s => s.Contains("Save Complete"));
				}
				Assert.Equal(20, DranovioData.Load("Lambs").Dranovio4.Count);

				view.LoadData(Emulated(), false);
				// a new save refuses the name of a saved session
				refused = false;
				using (var answers = new Answers(Ui.Answer(DialogResult.Yes), f => { HandsetUi.SaveAs("Lambs")(f); refused = !((frmSave)f).IsSaving; HandsetUi.SaveAs("Closed")(f); }))
				{
					view.Close();
					Assert.Contains(answers.Shown, s => s.Contains("You have not saved"));
					Assert.True(refused);
				}
				Assert.True(File.Exists(Path.Combine(data.Folder, "Data", "Closed.json")));
			}
		}

		/// <summary>The Open Session list renames (not onto another session), deletes and opens sessions.</summary>
		[Fact]
		public void OpenSessionRenamesDeletesAndOpens()
		{
			using (var data = new TestData())
			{
				DranovioData.Save(Emulated(), "One");
				DranovioData.Save(Emulated(), "Two");
				string folder = Path.Combine(data.Folder, "Data");
				using (var load = new frmLoad())
				{
					load.Show();
					var grid = Ui.Field<UltraGrid>(load, "batchgrid");
					Func<string, UltraGridRow> row = name => grid.Rows.First(r => (string)r.GetCellValue("Filename") == name);
					// Edit renames the session clicked, not the one selected before
					row("Two").Selected = true;
					bool refused = false;
					using (new Answers(f => { HandsetUi.SaveAs("Two")(f); refused = !((frmSave)f).IsSaving; HandsetUi.SaveAs("Renamed")(f); }, f => f.Close()))
						HandsetUi.Press(grid, row("One").Cells["Edit"]);
					Assert.True(refused);
					Assert.True(File.Exists(Path.Combine(folder, "Renamed.json")));
					Assert.False(File.Exists(Path.Combine(folder, "One.json")));

					using (var answers = new Answers(Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)))
						HandsetUi.ClickCell(load, "batchgrid_ClickCell", row("Renamed").Cells["Remove"]);
					Assert.False(File.Exists(Path.Combine(folder, "Renamed.json")));
					Assert.Equal(1, grid.Rows.Count);

					// A double-click on the selected session opens it: its first click starts no edit, which would take the second
					HandsetUi.Press(grid, row("Two").Cells["Filename"]);
					Assert.False(HandsetUi.Press(grid, row("Two").Cells["Filename"]).IsCurrentCellInEditMode);
					Program.Dialogs.DoubleClick(grid, 0);
					Assert.Equal(DialogResult.OK, load.DialogResult);
					Assert.Equal("Two", load.Filename);
					load.DialogResult = DialogResult.None;
					HandsetUi.Tool(load, "LoadSession");
					Assert.Equal(DialogResult.OK, load.DialogResult);
				}
			}
		}
	}
}
