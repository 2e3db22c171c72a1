using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dranovio.Data;
using Dranovio.Handset;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Dranovio.Tests.Handset
{
	public class DownloadTests
	{
		/// <summary>Download with auto-detect finds the stand-in handset on its serial device and the records fill the handset view; debug mode logs the link's lines.</summary>
		[Theory]
		[InlineData("--type 4 --version 1.23 --records records-t4.csv", 4, "T4:1.23", 3, 3)]
		[InlineData("--type 2 --version 2.07 --records records-t2.csv", 2, "T2:2.07", 2, 2)]
		public void AutoDetectDownloadsTheRecordsIntoTheGrid(string handset, int type, string firmware, int rows, int batches)
		{
			using (var data = new TestData())
			{
				Settings.Handset.DebugMode = true;
				using (frmDownload download = HandsetUi.Download(handset))
				using (var view = new frmHandset())
				{
					Assert.Equal(DialogResult.OK, download.DialogResult);
					Assert.Equal(type, download.Data.Handset);
					Assert.Equal(firmware, download.FirmwareVersion);
					view.Show();
					view.LoadData(download.Data, false);
					Application.DoEvents();
					Assert.Equal(rows, Ui.Field<UltraGrid>(view, "gridData").Rows.Count);
					Assert.Equal(batches, Ui.Field<UltraGrid>(view, "gridBatch").Rows.Count);
				}
				string log = File.ReadAllText(Directory.GetFiles(Path.Combine(data.Folder, "Logs", "Debug")).Single());
				Assert.Contains("> DUMP", log);
				Assert.Contains("< " + firmware, log);
			}
		}

		/// <summary>A handset with no records, one that never answers and none at all keep the dialog open with the reason.</summary>
		[Theory]
		[InlineData("--type 4", "No Tags Found")]
		[InlineData("--type 4 --silent", "Connection Timed Out")]
		[InlineData(null, "Connection Timed Out")]
		public void AFailedDownloadShowsWhy(string handset, string message)
		{
			using (new TestData())
			using (frmDownload download = HandsetUi.Download(handset))
			{
				Assert.NotEqual(DialogResult.OK, download.DialogResult);
				Assert.StartsWith(message, Ui.Field<Control>(download, "lblResult").Text);
			}
		}

		/// <summary>Ctrl+Shift+E emulates a T4 download of 20 tags without a handset.</summary>
		[Fact]
		public void CtrlShiftEEmulatesADownload()
		{
			using (new TestData(false))
			using (var download = new frmDownload())
			{
				download.Show();
				Ui.Call(download, "OnKeyUp", new KeyEventArgs(Keys.E | Keys.Control | Keys.Shift));
				Assert.Equal(DialogResult.OK, download.DialogResult);
				Assert.Equal(20, download.Data.Dranovio4.Count);
				Assert.Equal("UK12345600019", download.Data.Dranovio4[19].Eartag);
				Assert.Null(download.FirmwareVersion);
			}
		}
	}
}
