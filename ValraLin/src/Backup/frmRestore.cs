/*
 * Restores a backup zip through an EditForm dialog. The user browses to or types a file name,
 * Validation rejects an empty name or a file that Compression.Verify cannot read, and Save passes
 * the file to Tools.Restore. Before that call, Destinations reads the zip's tagfile.tag to find
 * the folder tags and moves their destinations up one level, while other tags pass unchanged.
 * After a restore, the profile remembers the zip's folder for the next Browse, and Success tells
 * the caller it finished.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Forms;
using ValraLin.Validation;

namespace ValraLin.Backup
{
	/// <summary>
	/// Restores a backup zip made by frmBackup: each tagged item of the zip is copied back to the destination of its tag.
	/// </summary>
	public class frmRestore : EditForm
	{
		private readonly List<BkTag> tags;
		private readonly IBackup profile;
		private readonly UltraLabel lblFile = new UltraLabel { Text = "Backup file:", Location = new Point(16, 28), Size = new Size(80, 23), StyleSetName = "MandatoryLabel" };
		private readonly UltraTextEditor txtFile = new UltraTextEditor { Location = new Point(100, 26), Size = new Size(232, 22) };
		private readonly Button btnBrowse = new Button { Text = "Browse...", Location = new Point(340, 25), Size = new Size(76, 24) };
		private readonly UltraLabel lblNote = new UltraLabel { Location = new Point(16, 64), Size = new Size(400, 40), StyleSetName = "GrayNoteLabel", WrapText = true,
			Text = "The records, settings and layouts in the backup replace the current ones." };

		public frmRestore(List<BkTag> tags, IBackup profile)
		{
			// A null list is replaced by an empty one, so Destinations can always enumerate it.
			// The profile may stay null, and each use of it checks for that.
			this.tags = tags ?? new List<BkTag>();
			this.profile = profile;
			Text = "Restore Backup";
			SaveText = "Restore";
			ClientSize = new Size(432, 220);
			StartPosition = FormStartPosition.CenterParent;
			SetHeader("Restore Backup", "Choose the backup file to restore");
			UltraPanel pnlContent = new UltraPanel { Dock = DockStyle.Fill, StyleSetName = "DialogPanel" };
			pnlContent.ClientArea.Controls.AddRange(new Control[] { lblFile, txtFile, btnBrowse, lblNote });
			Controls.Add(pnlContent);
			// A docked control highest in the z-order is laid out last, so the panel fills the
			// space left by any other docked controls.
			pnlContent.BringToFront();
			btnBrowse.Click += (s, e) => Browse();
		}

		/// <summary>True once the backup has been restored.</summary>
		public bool Success { get; private set; }

		/// <summary>The backup zip to restore.</summary>
		public string FileName { get { return txtFile.Text.Trim(); } set { txtFile.Text = value; } }

		private void Browse()
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Backup files (*.zip)|*.zip", Title = "Restore Backup" })
			{
				// The dialog starts in the folder of the last restore, but only if that folder
				// still exists.
				if (profile != null && Directory.Exists(profile.PathFolder)) dialog.InitialDirectory = profile.PathFolder;
				if (dialog.ShowDialog(this) == DialogResult.OK) FileName = dialog.FileName;
			}
		}

		protected override bool Validation()
		{
			ClearErrors();
			// An empty name is reported alone; the zip is only checked when a name is given.
			if (FileName.Length == 0)
				AddError(new ValidationItem("Please choose the backup file"), txtFile, lblFile);
			else if (!Compression.Verify(FileName))
				AddError(new ValidationItem("The file is not a readable backup"), txtFile, lblFile);
			return CheckValidation();
		}

		protected override void Save()
		{
			// Destinations opens the zip a separate time to read its tag file before Tools.Restore
			// runs.
			Tools.Restore(FileName, Destinations(FileName));
			// GetFullPath comes first so that a relative file name still yields a folder to
			// remember.
			if (profile != null) profile.PathFolder = Path.GetDirectoryName(Path.GetFullPath(FileName));
			// This line is reached only if Tools.Restore returns without throwing.
			Success = true;
		}

		/// <summary>
		/// The tags with their destinations as Tools.Restore wants them: a folder item is copied into
		/// destination\folder-name, so a folder's tag is given the parent of its destination folder.
		/// </summary>
		private List<BkTag> Destinations(string file)
		{
			HashSet<string> folderTags = new HashSet<string>();
			using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(file))
			{
				// A zip without a tag file leaves folderTags empty, so every tag keeps its
				// destination.
				Ionic.Zip.ZipEntry entry = zip["tagfile.tag"];
				if (entry != null)
					using (StreamReader reader = new StreamReader(entry.OpenReader()))
					{
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							// Fields are separated by "|", with field 1 the tag and field 3 the
							// folder flag. Lines with fewer than four fields, or a flag that
							// doesn't parse as true, are skipped.
							string[] parts = line.Split('|');
							bool isFolder;
							if (parts.Length > 3 && bool.TryParse(parts[3], out isFolder) && isFolder) folderTags.Add(parts[1]);
						}
					}
			}
			// Trailing separators are trimmed first so the parent is taken correctly, for example
			// "...\App\Layouts\" becomes "...\App".
			return tags.Select(t => folderTags.Contains(t.Tag) ? new BkTag(t.Tag, Path.GetDirectoryName(t.Destination.TrimEnd(Path.DirectorySeparatorChar, '/'))) : t).ToList();
		}
	}
}
