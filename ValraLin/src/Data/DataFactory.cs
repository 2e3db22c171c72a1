using System.Collections.Generic;

namespace ValraLin.Data
{
    /// <summary>Loads the items of one entity type.</summary>
    public abstract class DataFactory<T> where T : IDataItem
    {
        /// <summary>A new, unopened connection to the entity's database; the caller disposes it.</summary>
        public abstract CyvirenConnection DatabaseConnection { get; }

        /// <summary>The items that belong to the saved batch.</summary>
        public abstract IEnumerable<T> LoadBatchItems(int batchId);
    }
}
