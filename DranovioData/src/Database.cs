using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dranovio.Data.Contacts;
using Dranovio.Data.Db;
using Dranovio.Data.Sheep;
using ValraLin.Data;

namespace Dranovio.Data
{
	/// <summary>The farm database's schema: tables and columns follow the records (FarmRecord.Columns).</summary>
	public static class Database
	{
		static readonly Type[][] tables =
		{
			new[] { typeof(Holding) },
			new[] { typeof(Person) },
			new[] { typeof(Tagging), typeof(Death), typeof(TagReplacement), typeof(MovementOn), typeof(MovementOff), typeof(Inventory) },
		};

		/// <summary>
		/// Creates the missing tables and columns in Settings.Application.DbPath (existing data is kept,
		/// so it can run on any version of the file) and stores the software's version.
		/// </summary>
		public static void Build()
		{
			using (CyvirenConnection cn = Db.Farm.Connection.DbConnection)
			{
				cn.Open(true);
				foreach (Type[] types in tables)
				{
					var record = (FarmRecord)Activator.CreateInstance(types[0]);
					cn.Execute($"CREATE TABLE IF NOT EXISTS [{record.Table}] ([{record.Key}] INTEGER PRIMARY KEY AUTOINCREMENT)");
					var existing = new HashSet<string>(Names(cn, record.Table), StringComparer.OrdinalIgnoreCase);
					foreach (PropertyInfo p in types.SelectMany(FarmRecord.Columns))
						if (existing.Add(p.Name))
							cn.Execute($"ALTER TABLE [{record.Table}] ADD COLUMN [{p.Name}] {SqlType(p.PropertyType)}");
				}
				cn.Execute("CREATE INDEX IF NOT EXISTS [EventHolding] ON [Event] ([Holding])");
				cn.Execute("CREATE TABLE IF NOT EXISTS [Version] ([Version] TEXT NOT NULL)");
				cn.Execute("DELETE FROM [Version]");
				cn.Execute("INSERT INTO [Version] ([Version]) VALUES (@p0)", Settings.Software.Version);
				cn.Commit();
			}
		}

		/// <summary>-1 when the database is older than the software (or has no schema yet), 0 when the same, 1 when newer.</summary>
		public static int VersionCheck(out string dbVersion)
		{
			using (CyvirenConnection cn = Db.Farm.Connection.DbConnection)
			{
				cn.Open();
				dbVersion = Names(cn, "Version").Any() ? (string)cn.Scalar("SELECT [Version] FROM [Version]") : null;
			}
			if (!Version.TryParse(dbVersion ?? string.Empty, out Version db))
			{
				dbVersion = dbVersion ?? "none";
				return -1;
			}
			return Math.Sign(db.CompareTo(Version.Parse(Settings.Software.Version)));
		}

		static List<string> Names(CyvirenConnection cn, string table)
		{
			var names = new List<string>();
			using (var command = cn.CreateCommand($"PRAGMA table_info([{table}])"))
			using (var reader = command.ExecuteReader())
				while (reader.Read()) names.Add(reader.GetString(1));
			return names;
		}

		static string SqlType(Type t)
		{
			if (t == typeof(string)) return "TEXT";
			if (t == typeof(bool)) return "BOOLEAN";
			if (t == typeof(DateTime)) return "DATETIME";
			if (t == typeof(decimal)) return "NUMERIC";
			return "INTEGER";
		}
	}
}
