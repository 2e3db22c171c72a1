/*
 * Caches each settings section by its file path in the Settings folder of the current user data
 * folder. Each public property calls Get, which on first use loads the section through
 * DataAdapter, records its name and file, runs its Loaded hook and keeps it; later calls return
 * the same instance. Because the key includes the folder, changing UserDataFolder makes the next
 * access load afresh. Save writes only the sections whose file lies in the current folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Settings;

namespace Dranovio.Data
{
	/// <summary>
	/// The program's settings: each section is a JSON file under <see cref="Constants.UserDataFolder"/>\Settings,
	/// loaded on first use (again when the data folder changes) and kept by ValraLin DataAdapter.
	/// </summary>
	public static class Settings
	{
		/// <summary>
		/// Keyed by full file path rather than section name, so one section type can be held once
		/// per data folder. The dictionary also serves as the lock for every access.
		/// </summary>
		static readonly Dictionary<string, Section> loaded = new Dictionary<string, Section>();

		public static ApplicationSection Application => Get<ApplicationSection>();
		public static SoftwareSection Software => Get<SoftwareSection>();
		public static BackupSection Backup => Get<BackupSection>();
		public static SecureSection Secure => Get<SecureSection>();
		public static HandsetSection Handset => Get<HandsetSection>();
		public static ReportsSection Reports => Get<ReportsSection>();
		public static TrialSection Trial => Get<TrialSection>();

		/// <summary>Saves every section in use.</summary>
		public static void Save()
		{
			Section[] sections;
			// Copied under the lock so the saves below run without holding it while another thread
			// may be loading a section.
			lock (loaded) sections = new List<Section>(loaded.Values).ToArray();
			string folder = Folder;
			// Skips sections loaded under an earlier data folder. After UserDataFolder moves from
			// A to B, only the copies loaded from B are written.
			foreach (Section s in sections)
				if (Path.GetDirectoryName(s.file) == folder) s.Save();
		}

		static string Folder => Path.Combine(Constants.UserDataFolder, "Settings");

		static T Get<T>() where T : Section, new()
		{
			// Removes "Section" from the type name, so HandsetSection gives the name Handset and
			// the file Settings\Handset.json.
			string name = typeof(T).Name.Replace("Section", "");
			string file = Path.Combine(Folder, name + ".json");
			lock (loaded)
			{
				if (!loaded.TryGetValue(file, out Section s))
				{
					s = DataAdapter.Load<T>(name);
					s.name = name;
					s.file = file;
					// Loaded runs before the section is stored and while the lock is held, so no
					// caller receives a SecureSection before its check has run.
					s.Loaded();
					loaded[file] = s;
				}
				return (T)s;
			}
		}

		public abstract class Section
		{
			/// <summary>
			/// Get sets both fields. Save passes name to DataAdapter, and Settings.Save compares
			/// the folder part of file.
			/// </summary>
			internal string name, file;

			internal virtual void Loaded() { }

			public virtual void Save()
			{
				DataAdapter.Save(this, name);
			}
		}

		public class ApplicationSection : Section
		{
			/// <summary>The farm database file.</summary>
			[JsonIgnore] public string DbPath => Path.Combine(Constants.UserDataFolder, "Dranovio.mdb");
		}

		public class SoftwareSection : Section
		{
			string updateServer = string.Empty;

			/// <summary>The software's version (that of this assembly, shipped with the program).</summary>
			[JsonIgnore] public string Version => typeof(Settings).Assembly.GetName().Version.ToString();
			/// <summary>The updater's server; empty means its default.</summary>
			public string UpdateServer { get => updateServer; set => updateServer = value ?? string.Empty; }
			public Entry Company { get; set; } = new Entry();
			public SupportEntry Support { get; set; } = new SupportEntry();
			public ProductEntry Product { get; set; } = new ProductEntry();

			public class Entry
			{
				public int Index { get; set; }
			}

			public class SupportEntry : Entry
			{
				static readonly string[] telephones = { "01632 960000" };
				/// <summary>
				/// An Index outside the list falls back to entry 0. For example, Index 3 with one
				/// entry reads entry 0, as does -1.
				/// </summary>
				[JsonIgnore] public string Telephone => telephones[Index >= 0 && Index < telephones.Length ? Index : 0];
			}

			public class ProductEntry : Entry
			{
				static readonly string[] names = { "Dranovio" };
				[JsonIgnore] public string Name => names[Index >= 0 && Index < names.Length ? Index : 0];
			}
		}

		public class BackupSection : Section, ValraLin.Backup.IBackup
		{
			public string ExternalDrive { get; set; } = string.Empty;
			public string PathFolder { get; set; } = string.Empty;
			/// <summary>Prefix of the backup archives' names.</summary>
			[JsonIgnore] public string Filename => "Dranovio";
			/// <summary>Online backup upload (the host is a placeholder: no such service here).</summary>
			[JsonIgnore] public ValraLin.Data.Net.FtpSettings FtpSettings => new ValraLin.Data.Net.FtpSettings { Host = "backup-host.example", Port = 21, TargetFolder = "/" };
			/// <summary>0 (none) to 9 (best).</summary>
			public int CompressionLevel { get; set; } = 6;
			public DateTime LastBackup { get; set; } = Constants.BLANK_DATE;
			public bool ShowBackupReminder { get; set; } = true;
		}

		/// <summary>Saved with a check value; a file changed by hand counts as no licence accepted.</summary>
		public class SecureSection : Section
		{
			public int LicenceVersion { get; set; }
			public string Check { get; set; }

			/// <summary>
			/// The check is the Base64 SHA-256 of a fixed prefix plus the licence version, so it
			/// depends on LicenceVersion alone. Changing the number in the file without a matching
			/// Check fails the test in Loaded.
			/// </summary>
			string Hash()
			{
				using (var sha = SHA256.Create())
					return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes("Dranovio.Secure:" + LicenceVersion)));
			}

			internal override void Loaded()
			{
				// A mismatch, including a missing Check, resets the version to 0 in memory only.
				// The file keeps its values until the next Save.
				if (Check != Hash()) LicenceVersion = 0;
			}

			public override void Save()
			{
				// Check is recomputed before writing, so the saved pair always matches.
				Check = Hash();
				base.Save();
			}
		}

		public class HandsetSection : Section
		{
			/// <summary>Write the handset traffic to the Logs\Debug folder.</summary>
			public bool DebugMode { get; set; }
		}

		public class ReportsSection : Section
		{
			public HoldingRegisterEntry HoldingRegister { get; set; } = new HoldingRegisterEntry();
			public MovementLicenceEntry MovementLicence { get; set; } = new MovementLicenceEntry();

			public class HoldingRegisterEntry
			{
				/// <summary>
				/// These defaults come from the clock when the entry is built, so a new file covers
				/// the year up to today.
				/// </summary>
				public DateTime DateFrom { get; set; } = DateTime.Today.AddYears(-1);
				public DateTime DateTo { get; set; } = DateTime.Today;
				public bool IncludeSection1 { get; set; } = true;
				public bool IncludeSection2 { get; set; } = true;
				public bool IncludeSection3 { get; set; } = true;
				public bool IncludeSection4 { get; set; } = true;
				public bool IncludeSection5 { get; set; } = true;
				public bool IncludeSection6 { get; set; } = true;
				public bool IncludeSection7 { get; set; } = true;
			}

			public class MovementLicenceEntry
			{
				/// <summary>A <see cref="Sheep.Enums.MovementLicenceFormat"/> value.</summary>
				public int Format { get; set; }
				public bool PageNotes { get; set; } = true;
				public bool PageTags { get; set; } = true;
				public bool PopulateDeparture { get; set; } = true;
				public bool PopulateTransport { get; set; } = true;
			}
		}

		/// <summary>The registration wizard's last entries.</summary>
		public class TrialSection : Section
		{
			public string BusinessName { get; set; } = string.Empty;
			/// <summary>Clean form (9 digits).</summary>
			public string HoldingNumber { get; set; } = string.Empty;
			public string Forename { get; set; } = string.Empty;
			public string Surname { get; set; } = string.Empty;
			public string Address1 { get; set; } = string.Empty;
			public string Address2 { get; set; } = string.Empty;
			public string Address3 { get; set; } = string.Empty;
			public string Address4 { get; set; } = string.Empty;
			public string Address5 { get; set; } = string.Empty;
			public string Postcode { get; set; } = string.Empty;
			public string Telephone { get; set; } = string.Empty;
			public string Email { get; set; } = string.Empty;
		}
	}
}
