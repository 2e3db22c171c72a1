using System.Collections;
using System.Collections.Generic;
using ValraLin.Filter;

namespace ValraLin.Data
{
    /// <summary>The state of a filter strip: one item per filter box.</summary>
    public class FilterCollection
    {
        public List<FilterItem> Items { get; } = new List<FilterItem>();
    }

    /// <summary>The state of one filter box: its column key, mode and values (a box keeps a List&lt;object&gt;).</summary>
    public class FilterItem
    {
        public string Key { get; set; }

        public TextBoxMode Mode { get; set; }

        public object DataValues { get; set; }

        public bool HasData
        {
            get { return DataValues is ICollection c ? c.Count > 0 : DataValues != null; }
        }
    }
}
