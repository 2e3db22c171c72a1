/*
 * Exercises the update check and the options form. The update test points the update server at a
 * version.txt file and the updater's process at the executable in the test folder. It then writes
 * a lower and a higher version and expects exit codes 0 and 2. The options test saves settings and
 * reads the JSON files back.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Common.Update;
using Dranovio.Data;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dranovio.Tests.Account
{
	public class UpdateAndOptionsTests
	{
		[Fact]
		public void UpdaterExitCode2ShowsTheUpdatePanelAndLaterDismissesIt()
		{
			using (var data = new TestData(false))
			using (var main = new frmDranovio())
			{
				main.Show();
				string latest = Path.Combine(data.Folder, "version.txt");
				Settings.Software.UpdateServer = latest;
				var updater = new Updater();
				// Updater runs wyUpdate.exe beside the program: under the test host that is the test's own folder
				var process = Ui.Field<Process>(updater, "process");
				process.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wyUpdate.exe");
				int code = -1;
				// This callback, under a random key, receives each exit code. The later one-shot
				// Guid.Empty entry leaves actionList once it has run, and the wait uses that as
				// its signal.
				updater.Add(Guid.NewGuid(), c => code = c, false);
				var actions = Ui.Field<ConcurrentDictionary<Guid, Action<int>>>(updater, "actionList");

				foreach (string version in new[] { "0.0.1", "999.0" })
				{
					File.WriteAllText(latest, version);
					code = -1;
					updater.Add(Guid.Empty, main.UpdateCheck, true);
					// the one-shot check runs after the test's callback, and the panel comes through BeginInvoke
					Assert.True(Ui.Wait(() => code != -1 && !actions.ContainsKey(Guid.Empty) && (version == "0.0.1" || main.Controls.OfType<UpdatePanel>().Any())));
					// 0.0.1 is not newer, giving code 0 and no panel; 999.0 is newer, giving code
					// 2 and an UpdatePanel.
					Assert.Equal(version == "999.0" ? 2 : 0, code);
					Assert.Equal(version == "999.0", main.Controls.OfType<UpdatePanel>().Any());
				}

				UpdatePanel panel = main.Controls.OfType<UpdatePanel>().Single();
				Assert.Contains(Settings.Software.Product.Name, (string)Ui.Find<UltraFormattedLinkLabel>(panel, "lblHeader").Value);
				// Clicking Later must remove the panel from the main window.
				Ui.Call(Ui.Find<Label>(panel, "lblLater"), "OnClick", EventArgs.Empty);
				Assert.Empty(main.Controls.OfType<UpdatePanel>());
			}
		}

		[Fact]
		public void OptionsSaveTheUpdateServerAndDebugModeAndAFolderThatWontOpenIsReported()
		{
			using (var data = new TestData(false))
			using (var form = new frmOptions())
			{
				form.Show();
				// the folder (a Windows path) can't be opened here (no file opener either): the program says so
				string message = null;
				// Any form other than the options form is recorded by its title and closed; the
				// expected title is Open Folder.
				using (Ui.When<Form>(f => { message = f.Text; f.Close(); }, f => f != form))
					Ui.Call(form, "lnkDebugFolder_LinkClicked", null, new Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs(null));
				Assert.Equal("Open Folder", message);

				Ui.Find<UltraTextEditor>(form, "txtUpdateServer").Text = "/srv/updates";
				Ui.Find<UltraCheckEditor>(form, "chkDebugMode").Checked = true;
				Ui.Click(form, "btnSave");
				Assert.True(Ui.Wait(() => form.DialogResult == DialogResult.OK));
				// Each settings section saves to its own JSON file under Settings: the update
				// server in Software.json and debug mode in Handset.json.
				Func<string, JObject> saved = name => JObject.Parse(File.ReadAllText(Path.Combine(data.Folder, "Settings", name + ".json")));
				Assert.Equal("/srv/updates", (string)saved("Software")["UpdateServer"]);
				Assert.True((bool)saved("Handset")["DebugMode"]);
			}
		}
	}
}
