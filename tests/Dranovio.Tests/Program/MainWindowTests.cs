/*
 * Exercises the main window: start-up and the database version check, switching between the
 * welcome page and the records view, the header buttons and menu tools that open other windows,
 * options, help, the handset firmware alert, account invoices, Excel export and handset-recorded
 * events. Most tests build the window with MainWindow, which sets the private state that start-up
 * would leave, and then reach its private fields and methods by name. Service answers such as
 * firmware versions and invoices are set beforehand through ServiceStandIn. Modal windows are
 * answered in order through Dialogs.Answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dranovio.Data;
using Dranovio.Data.Contacts;
using Dranovio.Data.Handset;
using Dranovio.Data.Membership;
using Dranovio.Data.Sheep;
using Dranovio.Data.Subscription;
using Dranovio.Handset;
using Dranovio.Sheep.EventItems;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Forms;
using Xunit;
using static Dranovio.Tests.Program.Dialogs;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Program
{
	public class MainWindowTests
	{
		/// <summary>The main window as Preparation leaves it once the start's checks have passed.</summary>
		internal static frmDranovio MainWindow()
		{
			var main = new frmDranovio();
			// The private forms dictionary is set to an empty one before any sub-form is loaded.
			// Loading sub-form 0 then leaves the welcome page as current, which the view test
			// checks as frmBlank.
			main.GetType().GetField("forms", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, new Dictionary<int, SubForm>());
			Call(main, "RemoveMDIBorder");
			Call(main, "LoadSubForm", 0);
			main.Show();
			Application.DoEvents();
			return main;
		}

		static SubForm Current(frmDranovio main) => Field<SubForm>(main, "currentForm");
		static bool Enabled(frmDranovio main, string button) => Field<Control>(main, button).Enabled;

		[Fact]
		public void StartShowsTheSplashThenStopsAtRegistration()
		{
			using (new TestData(database: false))
			using (var main = new frmDranovio())
			{
				bool started = true;
				string splash = null;
				// Preparation runs while the answer waits for a Cancel button. The splash label is
				// read before the click, so the captured text is what the splash showed at that
				// moment.
				Answer(() => started = main.Preparation(), Click("Cancel", f => splash = Application.OpenForms.OfType<frmSplash>().Single().Controls.Cast<Control>().First(c => c.Name == "lblStatus").Text));
				Assert.False(started);
				Assert.Equal("Loading", splash);
				// With database: false and registration cancelled, no database file may exist.
				Assert.False(System.IO.File.Exists(Settings.Application.DbPath));
			}
		}

		[Fact]
		public void DatabaseIsBuiltThenUpgradedAndANewerOneIsRefused()
		{
			using (new TestData(database: false))
			{
				ValraLin.Data.IO.CreateMdb(Settings.Application.DbPath);
				// VersionCheck returns -1 for an empty file and 0 once Build has stored the
				// current version. The loop below then expects -1 for an older stored version and
				// 1 for a newer one.
				Assert.Equal(-1, Database.VersionCheck(out string version));
				Database.Build();
				Assert.Equal(0, Database.VersionCheck(out version));
				Assert.Equal(Settings.Software.Version, version);
				foreach (var stored in new[] { "0.0.1", "999.0" })
					using (var cn = Dranovio.Data.Db.Farm.Connection.DbConnection)
					{
						// The update is committed before VersionCheck reads the version back.
						cn.Open(true);
						cn.Execute("UPDATE [Version] SET [Version] = @p0", stored);
						cn.Commit();
						Assert.Equal(stored == "999.0" ? 1 : -1, Database.VersionCheck(out version));
					}
			}
		}

		[Fact]
		public void MainWindowOpensOnTheWelcomePageAndSwitchesViews()
		{
			using (new TestData())
			using (frmDranovio main = MainWindow())
			{
				Assert.IsType<frmBlank>(Current(main));
				Assert.True(Enabled(main, "btnDownload") && Enabled(main, "btnOpen"));
				Assert.False(Enabled(main, "btnSave") || Enabled(main, "btnPrint") || Enabled(main, "btnExcel"));

				// The first click on btnState switches to the records view and the second returns
				// to the welcome page. The enabled buttons differ between the two views.
				Field<Button>(main, "btnState").PerformClick();
				Assert.IsType<frmEvent>(Current(main));
				Assert.True(Current(main).Visible);
				Assert.True(Enabled(main, "btnPrint") && Enabled(main, "btnExcel") && Enabled(main, "btnGridLayout"));
				Assert.False(Enabled(main, "btnPrintTags"));

				Field<Button>(main, "btnState").PerformClick();
				Assert.IsType<frmBlank>(Current(main));
			}
		}

		[Fact]
		public void AnOlderHandsetFirmwareShowsTheAlertWhoseLinkOpensTheUpdate()
		{
			using (new TestData())
			using (frmDranovio main = MainWindow())
			{
				// Of the three handset strings below, only the last must show the alert; the other
				// two must not.
				ServiceStandIn.SetFirmware("00001.6", "00003.0");
				Control alert = Field<Control>(main, "pnlFirmwareAlert");
				foreach (var handset in new[] { "4:V1.6", "2:V3.0", "4:V1.5" })
				{
					Call(main, "CheckFirmware", handset);
					// CheckFirmware runs on a background worker, so the test waits for it to
					// finish and pumps messages before reading the panel's visibility.
					Wait(() => !Field<System.ComponentModel.BackgroundWorker>(main, "firmwareWorker").IsBusy);
					Application.DoEvents();
					Assert.Equal(handset == "4:V1.5", alert.Visible);
				}

				var link = Field<UltraFormattedLinkLabel>(main, "ultraFormattedLinkLabel7");
				link.Refresh();
				// After a refresh, the label's private runs are searched for the first one with an
				// Href. The click is then placed just inside that run's bounds so it lands on the
				// link.
				var run = ((System.Collections.IEnumerable)Field<object>(link, "runs")).Cast<object>().First(r => r.GetType().GetField("Href").GetValue(r) != null);
				var bounds = (System.Drawing.Rectangle)run.GetType().GetField("Bounds").GetValue(run);
				// Update: the download from the vendor's host (not reached here) fails and the form offers Close
				string opened = null;
				bool started = false, shown = false;
				// One answer handles the firmware form across several ticks. It clicks btnSave
				// once, then btnErrorContinue once that button appears, and it succeeds only when
				// Close can be clicked; until then it returns false and is asked again.
				Answer(() => Call(link, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + 2, 0)), f =>
				{
					opened = f.GetType().Name;
					if (!started) started = Click("btnSave")(f);
					if (!shown) shown = Click("btnErrorContinue")(f);
					return shown && Click("Close")(f);
				});
				Assert.Equal("frmFirmware", opened);
			}
		}
			/// <summary>Each header button and menu tool of the sheep records view opens its window.</summary>
		[Theory]
		[InlineData("btnPrint", "frmSetup")]
		[InlineData("btnGridLayout", "frmSetup")]
		[InlineData("btnHoldingRegister", "frmHoldingRegister")]
		[InlineData("btnContacts", "frmPerson")]
		[InlineData("EditHoldings", "frmHolding")]
		[InlineData("Backup", "frmBackup")]
		public void EachEntryOpensItsWindow(string entry, string window)
		{
			using (new TestData())
			using (frmDranovio main = MainWindow())
			{
				// Every entry is opened from the records view. The answer records the type of the
				// first modal window and closes it.
				Field<Button>(main, "btnState").PerformClick();
				string opened = null;
				Answer(() => Open(main, entry), f => { opened = f.GetType().Name; f.Close(); return true; });
				Assert.Equal(window, opened);
			}
		}

		static void Open(frmDranovio main, string entry)
		{
			// Names starting with "btn" are header buttons found by field name; any other name is
			// a tool key of the ToolbarsManager.
			if (entry.StartsWith("btn")) Field<Button>(main, entry).PerformClick();
			else Tool(main, "ToolbarsManager", entry);
		}

		[Fact]
		public void OptionsAreSavedOnF11AndEscapeLeavesThem()
		{
			using (new TestData())
			using (frmDranovio main = MainWindow())
			{
				// F11 is expected to save and close, so the new server is kept. Escape leaves
				// without saving, so the second edit is lost.
				Answer(() => Open(main, "Options"), f =>
				{
					Field<Control>(f, "txtUpdateServer").Text = "http://localhost/updates";
					Call(f, "OnKeyUp", new KeyEventArgs(Keys.F11));
					return true;
				});
				Assert.Equal("http://localhost/updates", Settings.Software.UpdateServer);
				Answer(() => Open(main, "Options"), f =>
				{
					Field<Control>(f, "txtUpdateServer").Text = "other";
					Call(f, "ProcessDialogKey", Keys.Escape);
					return true;
				});
				Assert.Equal("http://localhost/updates", Settings.Software.UpdateServer);
			}
		}

		[Fact]
		public void F1InTheBackupDialogShowsItsHelpVideo()
		{
			using (new TestData())
			using (frmDranovio main = MainWindow())
			{
				// The help video is still open after the backup dialog closes. The help button
				// then opens another one, which must be the only one open.
				Answer(() => Open(main, "Backup"), f => { Call(f, "OnKeyUp", new KeyEventArgs(Keys.F1)); f.Close(); return true; });
				ValraLin.Dialogs.HelpVideo video = Application.OpenForms.OfType<ValraLin.Dialogs.HelpVideo>().Single();
				video.Close();

				Field<Button>(main, "btnHelp").PerformClick();
				Application.OpenForms.OfType<ValraLin.Dialogs.HelpVideo>().Single().Close();
			}
		}

		[Fact]
		public void SelectAllSelectsTheShownRecordsAndExitClosesTheProgram()
		{
			using (new TestData())
			{
				var holding = new Holding { HoldingName = "Home" };
				holding.Update();
				// Three deaths on one holding give SelectAll three rows to select.
				for (int i = 0; i < 3; i++) new Death { Holding = holding.HoldingId, Qty = 1 }.Update();
				// The window is not in a using block. FileExit is expected to close it, and the
				// last assertion accepts it either disposed or hidden.
				frmDranovio main = MainWindow();
				Field<Button>(main, "btnState").PerformClick();
				Open(main, "SelectAll");
				Assert.Equal(3, ((frmEvent)Current(main)).SelectedRowCount());

				// AllowBackupCheck is cleared first, so the assertion after FileExit shows that
				// exiting set it again.
				Common.Management.AllowBackupCheck = false;
				Open(main, "FileExit");
				Application.DoEvents();
				Assert.True(Common.Management.AllowBackupCheck);
				Assert.True(main.IsDisposed || !main.Visible);
			}
		}
			[Fact]
		public void MyAccountListsTheInvoicesOfTheSignedInAccount()
		{
			using (new TestData())
			using (frmDranovio main = MainWindow())
			{
				// The stored credentials match those given to ServiceStandIn, which answers with
				// the paying account and its one invoice.
				using (Credentials credentials = Credentials.Load())
				{
					credentials.Username = "farmer";
					credentials.Password = "secret";
					credentials.Save();
				}
				ServiceStandIn.SetPaying("farmer", "secret", DateTime.Today.AddYears(1));
				ServiceStandIn.SetInvoices("farmer", "secret", new FmInvoice { InvoiceNumber = "INV1", InvoiceDate = DateTime.Today, Address = "1 High St", Amount = 10 });
				int rows = -1;
				Answer(() => Open(main, "MyAccount"), f =>
				{
					var grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gridMain");
					// The grid fills some time after the window opens. An empty grid returns false
					// so the answer is tried again on a later tick.
					if (grid.Rows.Count == 0) return false;
					rows = grid.Rows.Count;
					f.Close();
					return true;
				});
				Assert.Equal(1, rows);
			}
		}

		[Fact]
		public void ExcelExportWritesTheRecordsToTheChosenFile()
		{
			using (var data = new TestData())
			using (frmDranovio main = MainWindow())
			{
				new Death { Qty = 2 }.Update();
				Field<Button>(main, "btnState").PerformClick();
				string file = System.IO.Path.Combine(data.Folder, "events.xls");
				// The first answer either dismisses a warning with OK, returning false so it is
				// asked again for the file dialog, or, finding no OK, types the path into the
				// editable combo box and clicks Save. The second answer replies No to the next
				// window.
				Answer(() => Field<Button>(main, "btnExcel").PerformClick(),
					// Mono's file dialog may first warn that its start folder (the desktop) is missing
					f => !Click("OK")(f) && Click("Save", d => All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file)(f),
					Click("No"));
				// A non-empty file shows that the export wrote data.
				Assert.True(new System.IO.FileInfo(file).Length > 0);
			}
		}
			[Fact]
		public void AnEventRecordedInTheHandsetViewJoinsTheRecordsAndItsTagsPrint()
		{
			using (new TestData())
			using (frmDranovio main = MainWindow())
			{
				new Holding { HoldingName = "Home", HoldingNumber = "123456789" }.Update();
				Field<Button>(main, "btnState").PerformClick();
				var records = (frmEvent)Current(main);
				Call(main, "LoadSubForm", 1);
				var handset = (frmHandset)Current(main);
				// The handset data comes from the emulated session of the handset tests. Its first
				// row is tagged through the SheepTagging tool and saved.
				handset.LoadData(global::Dranovio.Tests.Handset.SessionTests.Emulated(), false);
				Field<Infragistics.Win.UltraWinGrid.UltraGrid>(handset, "gridData").Rows[0].Selected = true;
				Answer(() => Tool(handset, "ToolbarsManager", "SheepTagging"), Click("btnSave"));
				// The records view loaded before the switch must now hold the new event as its
				// only row.
				Assert.Equal("UK12345600000", ((Event)records.GetMainGrid().Rows.Single().ListObject).Identification);

				Field<Button>(main, "btnPrintTags").PerformClick();
				// Printing tags must open exactly one preview, which is closed here.
				Application.OpenForms.OfType<ValraLin.Print.Preview>().Single().Close();
			}
		}
	}
}
