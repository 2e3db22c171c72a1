/*
 * Pairs a data value with its display text; DisplayPairList builds such pairs from the two values.
 */
using System.Collections.Generic;

namespace ValraLin.Data
{
    /// <summary>A value and the text shown for it.</summary>
    public class DisplayPair<T>
    {
        public DisplayPair(T dataValue, string displayValue)
        {
            DataValue = dataValue;
            DisplayValue = displayValue;
        }

        public T DataValue { get; private set; }

        public string DisplayValue { get; private set; }

        /// <summary>
        /// The display text, not the data value, is what string conversion yields.
        /// </summary>
        public override string ToString()
        {
            return DisplayValue;
        }
    }

    public class DisplayPairList<T> : List<DisplayPair<T>>
    {
        /// <summary>
        /// Wraps the two values in a new DisplayPair and appends it.
        /// </summary>
        public void Add(T dataValue, string displayValue)
        {
            Add(new DisplayPair<T>(dataValue, displayValue));
        }
    }

    /// <summary>Data type of unbound (icon) grid columns.</summary>
    public class EmptyType
    {
    }
}
