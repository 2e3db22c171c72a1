/*
 * Drives the backup, restore, reminder and compact features through their forms and checks the
 * files and records they leave. Each test wraps its work in a TestData and adds its own holding.
 * BackupToFolder is shared by the first two tests: one inspects the zip it returns, and the other
 * restores from it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Common;
using Dranovio.Common.DataSecurity;
using Dranovio.Data;
using Dranovio.Data.Contacts;
using ValraLin.Backup;
using Xunit;

namespace Dranovio.Tests.Account
{
	public class BackupTests
	{
		/// <summary>Backup... to a folder as a user does: Folder, then Save in the file dialog, then Close.</summary>
		static string BackupToFolder(string folder)
		{
			// The folder is saved to Settings.Backup before frmBackup opens. The nested handler
			// answers any form that is not frmBackup, which is the file dialog, by pressing its
			// AcceptButton. Single throws unless exactly one Dranovio*.zip ends up in the folder,
			// so callers pass a newly created folder.
			Settings.Backup.PathFolder = folder;
			Settings.Backup.Save();
			bool done = false;
			using (Ui.When<frmBackup>(backup =>
			{
				using (Ui.When<Form>(dialog => dialog.AcceptButton.PerformClick(), dialog => !(dialog is frmBackup)))
					Ui.Click(backup, "btnFolder");
				done = Ui.Wait(() => backup.Success);
				Ui.Click(backup, "btnCancel");
			}))
				Assert.True(Controller.Backup());
			Assert.True(done);
			return Directory.GetFiles(folder, "Dranovio*.zip").Single();
		}

		[Fact]
		public void BackupToAFolderZipsTheDatabaseAndSettings()
		{
			using (var data = new TestData())
			{
				new Holding { HoldingName = "Hill Farm", HoldingNumber = "111112222" }.Update();
				string zip = BackupToFolder(Directory.CreateDirectory(Path.Combine(data.Folder, "out")).FullName);

				// Only the name's shape is checked: Dranovio, then eight digits, then a, as in
				// Dranovio12345678a.zip.
				Assert.Matches(@"Dranovio\d{8}a\.zip$", zip);
				using (var archive = Ionic.Zip.ZipFile.Read(zip))
				{
					var names = archive.EntryFileNames.ToList();
					Assert.Contains("Dranovio.mdb", names);
					Assert.Contains(names, n => n.StartsWith("Settings/") && n.EndsWith("Backup.json"));
				}
				// A successful backup also stores today as LastBackup, the value the reminder test
				// counts days from.
				Assert.Equal(DateTime.Today, Settings.Backup.LastBackup.Date);
			}
		}

		[Fact]
		public void RestoreFromTheMenuBringsBackTheBackedUpRecordsAndRestartsUnlessReadOnly()
		{
			using (var data = new TestData())
			{
				new Holding { HoldingName = "Hill Farm", HoldingNumber = "111112222" }.Update();
				string zip = BackupToFolder(Directory.CreateDirectory(Path.Combine(data.Folder, "out")).FullName);
				// The loop removes every holding, so the restore has records to bring back.
				foreach (Holding h in HoldingFactory.LoadAll()) { h.Delete(); h.Update(); }
				Assert.Empty(HoldingFactory.LoadAll());

				using (frmDranovio main = Program.MainWindowTests.MainWindow())
				{
					// In read-only mode the RestoreBackup tool shows frmReadOnly instead of
					// restoring, so the holdings stay empty.
					Assert.StartsWith("frmReadOnly", Ui.ReadOnly(() => Program.Dialogs.Tool(main, "ToolbarsManager", "RestoreBackup")).Single());
					Assert.Empty(HoldingFactory.LoadAll());

					// Management.Restart sets ForceRestart, then Application.Restart refuses to start a test host again
					Management.ForceRestart = false;
					using (Ui.When<frmRestore>(f => { f.FileName = zip; Ui.Click(f, "btnSave"); }))
						Assert.IsType<NotSupportedException>(Record.Exception(() => Program.Dialogs.Tool(main, "ToolbarsManager", "RestoreBackup"))?.GetBaseException());
					Assert.True(Management.ForceRestart && Management.AllowBackupCheck);
				}
				Assert.Equal("Hill Farm", HoldingFactory.LoadAll().Single().HoldingName);
			}
		}

		[Fact]
		public void ReminderAfter21DaysOnly()
		{
			using (new TestData(false))
			{
				string warning = null;
				using (Ui.When<frmReminder>(f => { warning = f.Controls.Find("lblWarning", true).Single().Text; Ui.Click(f, "btnCancel"); }))
				{
					// Worked case: 21 days since the last backup shows no frmReminder. At 22 days
					// nothing is shown while AllowBackupCheck is false. Only the third call, with
					// the flag back on, fills warning with the 22-day text.
					Settings.Backup.LastBackup = DateTime.Today.AddDays(-21);
					Management.BackupCheck();
					Assert.Null(warning);

					Settings.Backup.LastBackup = DateTime.Today.AddDays(-22);
					Management.AllowBackupCheck = false;
					Management.BackupCheck();
					Assert.Null(warning);

					Management.AllowBackupCheck = true;
					Management.BackupCheck();
				}
				Assert.Contains("You have not created a backup in 22 days.", warning);
			}
		}

		[Fact]
		public void CompactKeepsTheRecordsAndFailsOnAFileThatIsNoDatabase()
		{
			using (new TestData())
			{
				new Holding { HoldingName = "Hill Farm", HoldingNumber = "111112222" }.Update();
				Assert.True(Controller.DbCompactRepair());
				Assert.Single(HoldingFactory.LoadAll());

				// With plain text written over the database file, DbCompactRepair returns false
				// rather than throwing.
				File.WriteAllText(Settings.Application.DbPath, "not a database");
				Assert.False(Controller.DbCompactRepair());
			}
		}
	}
}
