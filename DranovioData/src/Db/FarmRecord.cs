using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ValraLin.Data;

namespace Dranovio.Data.Db
{
	/// <summary>
	/// Base of the farm's records. Every property with a setter (except the key) is a column of
	/// <see cref="Table"/>; Update() inserts, updates or deletes by state on the ambient connection,
	/// or on its own committed one when none is open. A loaded record is written back on every
	/// Update (edits are not tracked, so IsDirty stays false).
	/// </summary>
	public abstract class FarmRecord : IDataItem
	{
		static readonly Dictionary<Type, PropertyInfo[]> columns = new Dictionary<Type, PropertyInfo[]>();

		DataItemState state = DataItemState.New;
		internal int Id;

		internal abstract string Table { get; }
		internal abstract string Key { get; }

		public int PrimaryKey => Id;
		public bool IsFresh => state == DataItemState.New;
		public bool IsDirty => state == DataItemState.Edited;
		public bool IsDeleted => state == DataItemState.Deleted;
		public bool IsUnchanged => state == DataItemState.Unchanged;

		public void Delete()
		{
			state = DataItemState.Deleted;
		}

		public void Update()
		{
			CyvirenConnection.Run(Farm.Connection.DbConnection, cn =>
			{
				PropertyInfo[] cols = Columns(GetType());
				if (state == DataItemState.Deleted)
				{
					if (Id != 0) cn.Execute($"DELETE FROM [{Table}] WHERE [{Key}] = @p0", Id);
					return;
				}
				object[] values = cols.Select(p => p.GetValue(this)).Concat(new object[] { Id }).ToArray();
				if (state == DataItemState.New || Id == 0)
				{
					cn.Execute($"INSERT INTO [{Table}] ({string.Join(", ", cols.Select(p => "[" + p.Name + "]"))}) VALUES ({string.Join(", ", cols.Select((p, i) => "@p" + i))})", values);
					Id = cn.LastInsertId();
				}
				else
				{
					cn.Execute($"UPDATE [{Table}] SET {string.Join(", ", cols.Select((p, i) => "[" + p.Name + "] = @p" + i))} WHERE [{Key}] = @p{cols.Length}", values);
				}
				state = DataItemState.Unchanged;
			});
		}

		/// <summary>The stored properties of a record type: those with a setter, the key excepted.</summary>
		internal static PropertyInfo[] Columns(Type type)
		{
			lock (columns)
			{
				if (!columns.TryGetValue(type, out PropertyInfo[] cols))
				{
					string key = ((FarmRecord)Activator.CreateInstance(type)).Key;
					cols = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
						.Where(p => p.GetSetMethod(true) != null && p.GetIndexParameters().Length == 0 && p.Name != key)
						.OrderBy(p => p.MetadataToken).ToArray();
					columns[type] = cols;
				}
				return cols;
			}
		}

		/// <summary>Reads the records that a query returns; create makes the record for each row.</summary>
		internal static List<T> Select<T>(Func<DbDataReader, T> create, string sql, params object[] values) where T : FarmRecord
		{
			return CyvirenConnection.Run(Farm.Connection.DbConnection, cn =>
			{
				var list = new List<T>();
				using (DbCommand command = cn.CreateCommand(sql, values))
				using (DbDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						T item = create(reader);
						item.Fill(reader);
						list.Add(item);
					}
				}
				return list;
			});
		}

		internal static T Scalar<T>(string sql, params object[] values)
		{
			return CyvirenConnection.Run(Farm.Connection.DbConnection, cn => (T)Convert.ChangeType(cn.Scalar(sql, values), typeof(T)));
		}

		internal static void Execute(string sql, params object[] values)
		{
			CyvirenConnection.Run(Farm.Connection.DbConnection, cn => { cn.Execute(sql, values); });
		}

		void Fill(DbDataReader reader)
		{
			PropertyInfo[] cols = Columns(GetType());
			for (int i = 0; i < reader.FieldCount; i++)
			{
				string name = reader.GetName(i);
				object value = reader.GetValue(i);
				if (name == Key)
				{
					Id = Convert.ToInt32(value);
					continue;
				}
				PropertyInfo p = cols.FirstOrDefault(c => c.Name == name);
				if (p == null || value == null || value == DBNull.Value) continue;
				Type t = p.PropertyType;
				if (t == typeof(DateTime) && value is string s)
					value = DateTime.Parse(s, CultureInfo.InvariantCulture);
				else if (t == typeof(bool) && value is string b)
					value = b == "1" || string.Equals(b, "true", StringComparison.OrdinalIgnoreCase);
				else
					value = Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
				p.SetValue(this, value);
			}
			state = DataItemState.Unchanged;
		}
	}
}
