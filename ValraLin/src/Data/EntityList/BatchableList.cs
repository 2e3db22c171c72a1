using System.Collections.Generic;

namespace ValraLin.Data.EntityList
{
    /// <summary>A list of data items that a batch can be built from.</summary>
    public class BatchableList<T> : List<T> where T : IDataItem
    {
        public BatchableList()
        {
        }

        public BatchableList(IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>Puts item in the place of the element with the same primary key (adds it when there is none).</summary>
        public void Replace(T item)
        {
            int index = FindIndex(a => a.PrimaryKey == item.PrimaryKey);
            if (index < 0)
            {
                Add(item);
            }
            else
            {
                this[index] = item;
            }
        }
    }
}
