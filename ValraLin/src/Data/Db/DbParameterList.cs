using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ValraLin.Data.Db
{
    /// <summary>A named, typed parameter value.</summary>
    public class DbParameterItem
    {
        public DbParameterItem(string name, DbType type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; private set; }

        public DbType Type { get; private set; }

        public object Value { get; private set; }
    }

    /// <summary>Parameters in the order their placeholders appear in the statement.</summary>
    public class DbParameterList : List<DbParameterItem>
    {
    }

    public static class DbCommandExtensions
    {
        /// <summary>Adds the parameters to the command in list order.</summary>
        public static void AddParameters(this DbCommand command, DbParameterList parameters)
        {
            foreach (DbParameterItem item in parameters)
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = item.Name;
                p.DbType = item.Type;
                p.Value = item.Value ?? DBNull.Value;
                command.Parameters.Add(p);
            }
        }
    }
}
