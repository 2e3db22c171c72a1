/*
 * Contract for a search condition panel: its column, description, table, clause text, an emptiness
 * flag and the DbParameterList that goes with the clause.
 */
using ValraLin.Data.Db;

namespace ValraLin.Search.Panels
{
    public interface IConditionPanel
    {
        string ColumnName { get; }
        string Description { get; }

        bool Empty { get; }
        string Table { get; }
        string Clause { get; }

        DbParameterList Parameters { get; }
    }
}
